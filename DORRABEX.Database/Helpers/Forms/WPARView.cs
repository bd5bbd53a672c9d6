/*
 * A window that lists WPARs in a grid above a tree. Clicking a cell's content in a data row stores
 * that row's first-column text in selectedWPAR and raises wparSelected, so a subscriber reads
 * selectedWPAR in its handler. A close by the user and the Done button both only hide the form, so
 * the same instance and its selection remain to be shown again.
 */
using System;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;

namespace DORRABEX.Database.Helpers.Forms
{
    public partial class WPARView : Form
    {
        public int selectedWeldLog = 0;
        public int selectedDetail = 0;
        public string selectedWPAR = "";
        expandedViewForm ev = new expandedViewForm();

        public event EventHandler wparSelected;
        public WPARView()
        {
            InitializeComponent();
        }

        private void WPARView_Load(object sender, EventArgs e)
        {

        }

        private void WPARView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;

                this.Hide();
            }
        }

        private void wmsDGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void wmsDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row reports index -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
     
            selectedWPAR = wmsDGV.Rows[e.RowIndex].Cells[0].Value.ToString();

            if (wparSelected != null) wparSelected(this, new EventArgs());
        }

        private void sendLayer1_Click(object sender, EventArgs e)
        {

        }

        private void doneBtn_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
