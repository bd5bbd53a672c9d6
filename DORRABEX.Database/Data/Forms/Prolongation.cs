using System;
using System.Windows.Forms;

namespace DORRABEX.Database.Data.Forms
{
    /// <summary>
    /// The prolongation screen: a plain dialog, since nothing hands it data yet.
    /// </summary>
    public partial class Prolongation : Form
    {
        public Prolongation()
        {
            InitializeComponent();
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
