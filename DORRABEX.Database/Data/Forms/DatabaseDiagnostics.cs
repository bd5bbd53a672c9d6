/*
 * A fixed dialog that, after InitializeComponent, writes the library's DLL version from Info into
 * its label and closes on its Close button.
 */
using System;
using System.Windows.Forms;

namespace DORRABEX.Database.Data.Forms
{
    /// <summary>
    /// Shows the library's version.
    /// </summary>
    public partial class DatabaseDiagnostics : Form
    {
        public DatabaseDiagnostics()
        {
            InitializeComponent();
            versionLbl.Text = "DORRABEX.Database " + new Info().DLLVersion;
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
