using System.Windows.Forms;

namespace DORRABEX.Database.Helpers.Forms
{
    partial class WeldLogView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label36;
        private Label label35;
        private Label label34;
        public TextBox prodProjectTB;
        private Label label32;
        public TextBox prodWeldLogsId;
        private Label label31;
        public DataGridView weldLogsDGV;
        public DataGridView prodDetailDGV;
        public PictureBox prodP1;
        public PictureBox prodP3;
        public TextBox prodInstructionsTB;
        public PictureBox prodP2;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeldLogView));
            this.weldLogsDGV = new System.Windows.Forms.DataGridView();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.prodDetailDGV = new System.Windows.Forms.DataGridView();
            this.prodP1 = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.prodProjectTB = new System.Windows.Forms.TextBox();
            this.prodP3 = new System.Windows.Forms.PictureBox();
            this.label32 = new System.Windows.Forms.Label();
            this.prodInstructionsTB = new System.Windows.Forms.TextBox();
            this.prodP2 = new System.Windows.Forms.PictureBox();
            this.prodWeldLogsId = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.weldLogsDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodDetailDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodP2)).BeginInit();
            this.SuspendLayout();
            // 
            // weldLogsDGV
            // 
            this.weldLogsDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.weldLogsDGV.Location = new System.Drawing.Point(12, 27);
            this.weldLogsDGV.Name = "weldLogsDGV";
            this.weldLogsDGV.Size = new System.Drawing.Size(994, 162);
            this.weldLogsDGV.TabIndex = 98;
            this.weldLogsDGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.weldLogsDGV_CellClick);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.label36.Location = new System.Drawing.Point(696, 228);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(63, 15);
            this.label36.TabIndex = 119;
            this.label36.Text = "Weld Log";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.label35.Location = new System.Drawing.Point(12, 386);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(119, 15);
            this.label35.TabIndex = 118;
            this.label35.Text = "Weld Log Details";
            // 
            // prodDetailDGV
            // 
            this.prodDetailDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.prodDetailDGV.Location = new System.Drawing.Point(12, 408);
            this.prodDetailDGV.Name = "prodDetailDGV";
            this.prodDetailDGV.Size = new System.Drawing.Size(994, 165);
            this.prodDetailDGV.TabIndex = 108;
            this.prodDetailDGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.prodDetailDGV_CellClick);
            // 
            // prodP1
            // 
            this.prodP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prodP1.Location = new System.Drawing.Point(12, 246);
            this.prodP1.Name = "prodP1";
            this.prodP1.Size = new System.Drawing.Size(222, 133);
            this.prodP1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.prodP1.TabIndex = 114;
            this.prodP1.TabStop = false;
            this.prodP1.Click += new System.EventHandler(this.prodP1_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.label34.Location = new System.Drawing.Point(12, 228);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(161, 15);
            this.label34.TabIndex = 117;
            this.label34.Text = "Weld Log Detail Images";
            // 
            // prodProjectTB
            // 
            this.prodProjectTB.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prodProjectTB.Location = new System.Drawing.Point(207, 199);
            this.prodProjectTB.Multiline = true;
            this.prodProjectTB.Name = "prodProjectTB";
            this.prodProjectTB.Size = new System.Drawing.Size(332, 20);
            this.prodProjectTB.TabIndex = 109;
            // 
            // prodP3
            // 
            this.prodP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prodP3.Location = new System.Drawing.Point(468, 246);
            this.prodP3.Name = "prodP3";
            this.prodP3.Size = new System.Drawing.Size(222, 133);
            this.prodP3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.prodP3.TabIndex = 116;
            this.prodP3.TabStop = false;
            this.prodP3.Click += new System.EventHandler(this.prodP3_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.label32.Location = new System.Drawing.Point(145, 199);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(56, 15);
            this.label32.TabIndex = 110;
            this.label32.Text = "Project";
            // 
            // prodInstructionsTB
            // 
            this.prodInstructionsTB.BackColor = System.Drawing.SystemColors.Menu;
            this.prodInstructionsTB.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prodInstructionsTB.Location = new System.Drawing.Point(696, 246);
            this.prodInstructionsTB.Multiline = true;
            this.prodInstructionsTB.Name = "prodInstructionsTB";
            this.prodInstructionsTB.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.prodInstructionsTB.Size = new System.Drawing.Size(310, 133);
            this.prodInstructionsTB.TabIndex = 113;
            // 
            // prodP2
            // 
            this.prodP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prodP2.Location = new System.Drawing.Point(240, 246);
            this.prodP2.Name = "prodP2";
            this.prodP2.Size = new System.Drawing.Size(222, 133);
            this.prodP2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.prodP2.TabIndex = 115;
            this.prodP2.TabStop = false;
            this.prodP2.Click += new System.EventHandler(this.prodP2_Click);
            // 
            // prodWeldLogsId
            // 
            this.prodWeldLogsId.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prodWeldLogsId.Location = new System.Drawing.Point(96, 199);
            this.prodWeldLogsId.Multiline = true;
            this.prodWeldLogsId.Name = "prodWeldLogsId";
            this.prodWeldLogsId.Size = new System.Drawing.Size(43, 20);
            this.prodWeldLogsId.TabIndex = 111;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.label31.Location = new System.Drawing.Point(13, 199);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(77, 15);
            this.label31.TabIndex = 112;
            this.label31.Text = "Project ID";
            // 
            // WeldLogView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 585);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.prodDetailDGV);
            this.Controls.Add(this.prodP1);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.prodProjectTB);
            this.Controls.Add(this.prodP3);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.prodInstructionsTB);
            this.Controls.Add(this.prodP2);
            this.Controls.Add(this.prodWeldLogsId);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.weldLogsDGV);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WeldLogView";
            this.Text = "Weld Log View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WeldLogView_FormClosing);
            this.Load += new System.EventHandler(this.WeldLogView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.weldLogsDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodDetailDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodP3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodP2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
