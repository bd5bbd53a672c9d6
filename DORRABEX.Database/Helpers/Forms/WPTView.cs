/*
 * Lets the user pick a row in a grid: a cell click stores the row's first-column value in
 * selectedWPT, then raises wptSelected. A user close and the Select button only hide the form, so
 * it can be shown again.
 */
using System;
using System.Windows.Forms;

namespace DORRABEX.Database.Helpers.Forms
{
    public partial class WPTView : Form
    {
        public int selectedWPT = 0;

        public event EventHandler wptSelected;
        public WPTView()
        {
            InitializeComponent();
        }
        private void WPTView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes made by the user are cancelled; closes from shutdown or from code still
            // go ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
        private void wptDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if(e.RowIndex < 0)
            {
                return;
            }
            object cellValue = wptDGV.Rows[e.RowIndex].Cells[0].Value;
            if (cellValue == null)
            {
                return;
            }
            // Convert.ToInt32 throws FormatException if the cell text is not an integer; "12"
            // gives 12.
            selectedWPT = Convert.ToInt32(cellValue.ToString());
            if (wptSelected == null) { return; }
            wptSelected(this, new EventArgs());
        }

        private void WPTView_Load(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
