using System.Windows.Forms;

namespace DORRABEX.Database.Helpers.Forms
{
    partial class WPSView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public TextBox prodWPSTB;
        public DataGridView wpsLayersDGV;
        public TreeView prodWPSTV;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WPSView));
            this.wpsLayersDGV = new System.Windows.Forms.DataGridView();
            this.prodWPSTV = new System.Windows.Forms.TreeView();
            this.prodWPSTB = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.wpsLayersDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // wpsLayersDGV
            // 
            this.wpsLayersDGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wpsLayersDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wpsLayersDGV.Location = new System.Drawing.Point(12, 465);
            this.wpsLayersDGV.Name = "wpsLayersDGV";
            this.wpsLayersDGV.Size = new System.Drawing.Size(875, 167);
            this.wpsLayersDGV.TabIndex = 26;
            // 
            // prodWPSTV
            // 
            this.prodWPSTV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prodWPSTV.Location = new System.Drawing.Point(12, 42);
            this.prodWPSTV.Name = "prodWPSTV";
            this.prodWPSTV.Size = new System.Drawing.Size(875, 417);
            this.prodWPSTV.TabIndex = 25;
            // 
            // prodWPSTB
            // 
            this.prodWPSTB.Enabled = false;
            this.prodWPSTB.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prodWPSTB.Location = new System.Drawing.Point(12, 6);
            this.prodWPSTB.Name = "prodWPSTB";
            this.prodWPSTB.Size = new System.Drawing.Size(332, 30);
            this.prodWPSTB.TabIndex = 24;
            this.prodWPSTB.Text = "WPS";
            // 
            // WPSView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 644);
            this.Controls.Add(this.wpsLayersDGV);
            this.Controls.Add(this.prodWPSTV);
            this.Controls.Add(this.prodWPSTB);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WPSView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WPSView";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WPSView_FormClosing);
            this.Load += new System.EventHandler(this.WPSView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wpsLayersDGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
