namespace IBMiMonitoringFacilityCheck
{
    partial class FormJobLog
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
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.loadingLabel = new System.Windows.Forms.Label();
            this.dataGridJobLog = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridJobLog)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCurrentServer
            // 
            this.labelCurrentServer.AutoSize = true;
            this.labelCurrentServer.BackColor = System.Drawing.Color.Silver;
            this.labelCurrentServer.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCurrentServer.Location = new System.Drawing.Point(18, 9);
            this.labelCurrentServer.Name = "labelCurrentServer";
            this.labelCurrentServer.Text = "currentServer";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(17, 39);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 31);
            this.btnClose.Text = "CLOSE";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // loadingLabel
            // 
            this.loadingLabel.AutoSize = true;
            this.loadingLabel.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.loadingLabel.Location = new System.Drawing.Point(140, 45);
            this.loadingLabel.Name = "loadingLabel";
            this.loadingLabel.Text = "LOADING...";
            this.loadingLabel.Visible = false;
            // 
            // dataGridJobLog
            // 
            this.dataGridJobLog.AllowUserToAddRows = false;
            this.dataGridJobLog.AllowUserToDeleteRows = false;
            this.dataGridJobLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridJobLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridJobLog.BackgroundColor = System.Drawing.Color.White;
            this.dataGridJobLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridJobLog.Location = new System.Drawing.Point(16, 89);
            this.dataGridJobLog.Name = "dataGridJobLog";
            this.dataGridJobLog.ReadOnly = true;
            this.dataGridJobLog.Size = new System.Drawing.Size(968, 581);
            this.dataGridJobLog.Visible = false;
            this.dataGridJobLog.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridJobLog_CellClick);
            // 
            // FormJobLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1000, 690);
            this.Controls.Add(this.dataGridJobLog);
            this.Controls.Add(this.loadingLabel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labelCurrentServer);
            this.Name = "FormJobLog";
            this.Load += new System.EventHandler(this.FormJobLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridJobLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCurrentServer;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label loadingLabel;
        public System.Windows.Forms.DataGridView dataGridJobLog;
    }
}
