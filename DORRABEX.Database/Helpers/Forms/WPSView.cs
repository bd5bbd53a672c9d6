/*
 * A window whose close by the user is cancelled and turned into a hide, so the same instance can
 * be shown again; its Load handler does nothing.
 */
using System;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;

namespace DORRABEX.Database.Helpers.Forms
{
    public partial class WPSView : Form
    {
        public WPSView()
        {
            InitializeComponent();
        }

        private void WPSView_Load(object sender, EventArgs e)
        {

        }

        private void WPSView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;

                this.Hide();
            }
        }
    }
}
