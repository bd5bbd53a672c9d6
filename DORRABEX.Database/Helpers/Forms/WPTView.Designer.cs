namespace DORRABEX.Database.Helpers.Forms
{
    partial class WPTView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.wptTV = new System.Windows.Forms.TreeView();
            this.wptTB = new System.Windows.Forms.TextBox();
            this.wptDGV = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.wptDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // wptTV
            // 
            this.wptTV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wptTV.Location = new System.Drawing.Point(12, 216);
            this.wptTV.Name = "wptTV";
            this.wptTV.Size = new System.Drawing.Size(873, 416);
            this.wptTV.TabIndex = 27;
            // 
            // wptTB
            // 
            this.wptTB.Enabled = false;
            this.wptTB.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wptTB.Location = new System.Drawing.Point(12, 180);
            this.wptTB.Name = "wptTB";
            this.wptTB.Size = new System.Drawing.Size(332, 30);
            this.wptTB.TabIndex = 26;
            this.wptTB.Text = "WPT";
            // 
            // wptDGV
            // 
            this.wptDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wptDGV.Location = new System.Drawing.Point(12, 12);
            this.wptDGV.Name = "wptDGV";
            this.wptDGV.Size = new System.Drawing.Size(873, 162);
            this.wptDGV.TabIndex = 105;
            this.wptDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.wptDGV_CellContentClick);
            this.wptDGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.wptDGV_CellContentClick);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(722, 181);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(163, 29);
            this.button1.TabIndex = 106;
            this.button1.Text = "Select";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // WPTView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 644);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.wptDGV);
            this.Controls.Add(this.wptTV);
            this.Controls.Add(this.wptTB);
            this.Name = "WPTView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "WPTView";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WPTView_FormClosing);
            this.Load += new System.EventHandler(this.WPTView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wptDGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TreeView wptTV;
        public System.Windows.Forms.TextBox wptTB;
        public System.Windows.Forms.DataGridView wptDGV;
        private System.Windows.Forms.Button button1;
    }
}
