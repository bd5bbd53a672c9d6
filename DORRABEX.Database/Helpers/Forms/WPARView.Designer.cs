using System.Windows.Forms;

namespace DORRABEX.Database.Helpers.Forms
{
    partial class WPARView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public DataGridView wmsDGV;
        public TreeView wparTV;
        private RoundedButton doneBtn;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WPARView));
            this.wmsDGV = new System.Windows.Forms.DataGridView();
            this.wparTV = new System.Windows.Forms.TreeView();
            this.doneBtn = new RoundedButton();
            ((System.ComponentModel.ISupportInitialize)(this.wmsDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // wmsDGV
            // 
            this.wmsDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wmsDGV.Location = new System.Drawing.Point(12, 6);
            this.wmsDGV.Name = "wmsDGV";
            this.wmsDGV.Size = new System.Drawing.Size(873, 190);
            this.wmsDGV.TabIndex = 93;
            this.wmsDGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.wmsDGV_CellClick);
            this.wmsDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.wmsDGV_CellContentClick);
            // 
            // wparTV
            // 
            this.wparTV.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.wparTV.Location = new System.Drawing.Point(12, 202);
            this.wparTV.Name = "wparTV";
            this.wparTV.Size = new System.Drawing.Size(873, 400);
            this.wparTV.TabIndex = 94;
            // 
            // doneBtn
            // 
            this.doneBtn.Location = new System.Drawing.Point(789, 609);
            this.doneBtn.Name = "doneBtn";
            this.doneBtn.Size = new System.Drawing.Size(96, 23);
            this.doneBtn.TabIndex = 96;
            this.doneBtn.Text = "Done";
            this.doneBtn.UseVisualStyleBackColor = true;
            this.doneBtn.Click += new System.EventHandler(this.doneBtn_Click);
            // 
            // WPARView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 644);
            this.Controls.Add(this.doneBtn);
            this.Controls.Add(this.wparTV);
            this.Controls.Add(this.wmsDGV);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WPARView";
            this.Text = "Weld Log View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WPARView_FormClosing);
            this.Load += new System.EventHandler(this.WPARView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wmsDGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
