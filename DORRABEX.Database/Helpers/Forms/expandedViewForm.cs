using System.Windows.Forms;

namespace DORRABEX.Database.Helpers.Forms
{
    /// <summary>
    /// A plain window that shows a drawing enlarged; its callers set its size and background image.
    /// </summary>
    public class expandedViewForm : Form
    {
        public expandedViewForm()
        {
            Text = "Drawing";
        }
    }
}
