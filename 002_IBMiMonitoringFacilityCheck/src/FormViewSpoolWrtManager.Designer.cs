namespace IBMiMonitoringFacilityCheck {
    partial class FormViewSpoolWrtManager {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormViewSpoolWrtManager));
            this.dataGridViewSpoolFile = new System.Windows.Forms.DataGridView();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.pictureConnected = new System.Windows.Forms.PictureBox();
            this.lblExportFull = new System.Windows.Forms.Label();
            this.jobLogFullDownload = new System.Windows.Forms.PictureBox();
            this.saveFileJobLogFull = new System.Windows.Forms.SaveFileDialog();
            this.loadingTableGifJobLog = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSpoolFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConnected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobLogFullDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingTableGifJobLog)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewSpoolFile
            // 
            this.dataGridViewSpoolFile.AllowUserToAddRows = false;
            this.dataGridViewSpoolFile.AllowUserToDeleteRows = false;
            this.dataGridViewSpoolFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewSpoolFile.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewSpoolFile.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewSpoolFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Courier New", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewSpoolFile.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewSpoolFile.Location = new System.Drawing.Point(4, 75);
            this.dataGridViewSpoolFile.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewSpoolFile.Name = "dataGridViewSpoolFile";
            this.dataGridViewSpoolFile.RowHeadersWidth = 51;
            this.dataGridViewSpoolFile.Size = new System.Drawing.Size(1165, 494);
            this.dataGridViewSpoolFile.TabIndex = 237;
            this.dataGridViewSpoolFile.Visible = false;
            this.dataGridViewSpoolFile.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewSpoolFile_CellValidating);
            this.dataGridViewSpoolFile.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewSpoolFile_DataBindingComplete);
            // 
            // labelCurrentServer
            // 
            this.labelCurrentServer.AutoSize = true;
            this.labelCurrentServer.BackColor = System.Drawing.Color.Silver;
            this.labelCurrentServer.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.labelCurrentServer.Location = new System.Drawing.Point(29, 9);
            this.labelCurrentServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentServer.Name = "labelCurrentServer";
            this.labelCurrentServer.Size = new System.Drawing.Size(120, 21);
            this.labelCurrentServer.TabIndex = 292;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // pictureConnected
            // 
            this.pictureConnected.BackColor = System.Drawing.Color.Transparent;
            this.pictureConnected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureConnected.Image = ((System.Drawing.Image)(resources.GetObject("pictureConnected.Image")));
            this.pictureConnected.Location = new System.Drawing.Point(5, 8);
            this.pictureConnected.Margin = new System.Windows.Forms.Padding(4);
            this.pictureConnected.Name = "pictureConnected";
            this.pictureConnected.Size = new System.Drawing.Size(21, 21);
            this.pictureConnected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureConnected.TabIndex = 315;
            this.pictureConnected.TabStop = false;
            // 
            // lblExportFull
            // 
            this.lblExportFull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExportFull.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.lblExportFull.Location = new System.Drawing.Point(893, 16);
            this.lblExportFull.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExportFull.Name = "lblExportFull";
            this.lblExportFull.Size = new System.Drawing.Size(179, 30);
            this.lblExportFull.TabIndex = 317;
            this.lblExportFull.Text = "export text format";
            this.lblExportFull.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // jobLogFullDownload
            // 
            this.jobLogFullDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.jobLogFullDownload.BackColor = System.Drawing.Color.Transparent;
            this.jobLogFullDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jobLogFullDownload.Image = ((System.Drawing.Image)(resources.GetObject("jobLogFullDownload.Image")));
            this.jobLogFullDownload.Location = new System.Drawing.Point(1079, 8);
            this.jobLogFullDownload.Name = "jobLogFullDownload";
            this.jobLogFullDownload.Size = new System.Drawing.Size(38, 38);
            this.jobLogFullDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.jobLogFullDownload.TabIndex = 316;
            this.jobLogFullDownload.TabStop = false;
            this.jobLogFullDownload.Click += new System.EventHandler(this.jobLogFullDownload_Click);
            // 
            // loadingTableGifJobLog
            // 
            this.loadingTableGifJobLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadingTableGifJobLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.loadingTableGifJobLog.Image = ((System.Drawing.Image)(resources.GetObject("loadingTableGifJobLog.Image")));
            this.loadingTableGifJobLog.Location = new System.Drawing.Point(1124, 0);
            this.loadingTableGifJobLog.Margin = new System.Windows.Forms.Padding(4);
            this.loadingTableGifJobLog.Name = "loadingTableGifJobLog";
            this.loadingTableGifJobLog.Size = new System.Drawing.Size(51, 46);
            this.loadingTableGifJobLog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.loadingTableGifJobLog.TabIndex = 318;
            this.loadingTableGifJobLog.TabStop = false;
            this.loadingTableGifJobLog.Visible = false;
            // 
            // FormViewSpoolWrtManager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1173, 571);
            this.Controls.Add(this.loadingTableGifJobLog);
            this.Controls.Add(this.lblExportFull);
            this.Controls.Add(this.jobLogFullDownload);
            this.Controls.Add(this.pictureConnected);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.dataGridViewSpoolFile);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1123, 47);
            this.Name = "FormViewSpoolWrtManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormViewSpoolWrtManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSpoolFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConnected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobLogFullDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingTableGifJobLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.DataGridView dataGridViewSpoolFile;
        private System.Windows.Forms.Label labelCurrentServer;
        private System.Windows.Forms.PictureBox pictureConnected;
        public System.Windows.Forms.Label lblExportFull;
        private System.Windows.Forms.PictureBox jobLogFullDownload;
        private System.Windows.Forms.SaveFileDialog saveFileJobLogFull;
        private System.Windows.Forms.PictureBox loadingTableGifJobLog;
    }
}
