/*
 * A window with a weld-log grid, a production-detail grid and three drawing thumbnails. A click on
 * a weld-log row parses the row's first cell as an int into selectedWeldLog and raises
 * weldLogSelected. A click on a detail row stores that row's index in selectedDetail and raises
 * detailSelected, so subscribers read the two fields inside their handlers. Clicking a thumbnail
 * opens a new 1024 by 768 expandedViewForm with that picture stretched over it, unless the last
 * one opened is still visible, so at most one enlarged view is open at a time. A close by the user
 * only hides the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;

namespace DORRABEX.Database.Helpers.Forms
{
    public partial class WeldLogView : Form
    {
        public int selectedWeldLog = 0;
        public int selectedDetail = 0;
        expandedViewForm ev = new expandedViewForm();

        public event EventHandler weldLogSelected;
        public event EventHandler detailSelected;

        public WeldLogView()
        {
            InitializeComponent();
        }

        private void WeldLogView_Load(object sender, EventArgs e)
        {

        }

        private void WeldLogView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;

                this.Hide();
            }
        }

        private void weldLogsDGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            var idCell = weldLogsDGV.Rows[e.RowIndex].Cells[0].Value;
            // A cell holding "42" gives 42; text that is not a whole number makes Convert.ToInt32
            // throw, and an empty cell makes ToString throw.
            selectedWeldLog = Convert.ToInt32(idCell.ToString());

            if (weldLogSelected != null) weldLogSelected(this, new EventArgs());
        }

        private void prodDetailDGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // This is the row's position, not an ID from the data: the third row gives 2.
            selectedDetail = e.RowIndex;

            if (detailSelected != null) detailSelected(this, new EventArgs());
        }

        private void prodP1_Click(object sender, EventArgs e)
        {
            // ev starts as a form that was never shown, so the first click always opens a view;
            // once that view is closed it reports Visible false and a new form replaces it.
            if (!ev.Visible)
            {
                ev = new expandedViewForm();

                ev.StartPosition = FormStartPosition.CenterScreen;
                ev.WindowState = FormWindowState.Normal;
                ev.Width = 1024;
                ev.Height = 768;

                ev.BackgroundImage = prodP1.Image;
                ev.BackgroundImageLayout = ImageLayout.Stretch;
                ev.Show();
            }
        }

        private void prodP2_Click(object sender, EventArgs e)
        {
            if (!ev.Visible)
            {
                ev = new expandedViewForm();

                ev.StartPosition = FormStartPosition.CenterScreen;
                ev.WindowState = FormWindowState.Normal;
                ev.Width = 1024;
                ev.Height = 768;

                ev.BackgroundImage = prodP2.Image;
                ev.BackgroundImageLayout = ImageLayout.Stretch;
                ev.Show();
            }
        }

        private void prodP3_Click(object sender, EventArgs e)
        {
            if (!ev.Visible)
            {
                ev = new expandedViewForm();

                ev.StartPosition = FormStartPosition.CenterScreen;
                ev.WindowState = FormWindowState.Normal;
                ev.Width = 1024;
                ev.Height = 768;

                ev.BackgroundImage = prodP3.Image;
                ev.BackgroundImageLayout = ImageLayout.Stretch;
                ev.Show();
            }
        }
    }
}
