namespace IBMiMonitoringFacilityCheck
{
    partial class FormJobDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormJobDetails));
            this.btnClose = new System.Windows.Forms.Button();
            this.dataGridData = new System.Windows.Forms.DataGridView();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.ibmHelpIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibmHelpIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(17, 39);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 31);
            this.btnClose.TabIndex = 281;
            this.btnClose.Text = "CLOSE";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnCloseJobDetails_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnCloseJobDetails_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnCloseJobDetails_MouseLeave);
            // 
            // dataGridData
            // 
            this.dataGridData.AllowUserToAddRows = false;
            this.dataGridData.AllowUserToDeleteRows = false;
            this.dataGridData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridData.BackgroundColor = System.Drawing.Color.White;
            this.dataGridData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridData.Location = new System.Drawing.Point(16, 89);
            this.dataGridData.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridData.Name = "dataGridData";
            this.dataGridData.RowHeadersWidth = 51;
            this.dataGridData.Size = new System.Drawing.Size(611, 581);
            this.dataGridData.TabIndex = 282;
            this.dataGridData.Visible = false;
            this.dataGridData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridJobDetails_CellClick);
            this.dataGridData.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridJobDetails_CellValidating);
            // 
            // labelCurrentServer
            // 
            this.labelCurrentServer.AutoSize = true;
            this.labelCurrentServer.BackColor = System.Drawing.Color.Silver;
            this.labelCurrentServer.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCurrentServer.Location = new System.Drawing.Point(18, 9);
            this.labelCurrentServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentServer.Name = "labelCurrentServer";
            this.labelCurrentServer.Size = new System.Drawing.Size(135, 22);
            this.labelCurrentServer.TabIndex = 312;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // ibmHelpIcon
            // 
            this.ibmHelpIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ibmHelpIcon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.ibmHelpIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ibmHelpIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ibmHelpIcon.Image = ((System.Drawing.Image)(resources.GetObject("ibmHelpIcon.Image")));
            this.ibmHelpIcon.Location = new System.Drawing.Point(589, 32);
            this.ibmHelpIcon.Margin = new System.Windows.Forms.Padding(4);
            this.ibmHelpIcon.Name = "ibmHelpIcon";
            this.ibmHelpIcon.Size = new System.Drawing.Size(38, 38);
            this.ibmHelpIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ibmHelpIcon.TabIndex = 313;
            this.ibmHelpIcon.TabStop = false;
            this.ibmHelpIcon.Click += new System.EventHandler(this.ibmHelpIcon_Click);
            // 
            // FormJobDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(643, 684);
            this.Controls.Add(this.ibmHelpIcon);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.dataGridData);
            this.Controls.Add(this.btnClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormJobDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormJobDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibmHelpIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.DataGridView dataGridData;
        private System.Windows.Forms.Label labelCurrentServer;
        public System.Windows.Forms.PictureBox ibmHelpIcon;
    }
}
