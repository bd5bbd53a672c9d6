using System.Windows.Forms;

namespace DORRABEX.Database.Helpers.Forms
{
    /// <summary>
    /// The sign-in dialog: user name, password and RFID, closed by OK or Cancel. The caller fills
    /// and reads the text boxes.
    /// </summary>
    public partial class DatabaseLoginForm : Form
    {
        public DatabaseLoginForm()
        {
            InitializeComponent();
        }
    }
}
