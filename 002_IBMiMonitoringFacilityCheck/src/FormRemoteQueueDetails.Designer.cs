namespace IBMiMonitoringFacilityCheck
{
    partial class FormRemoteQueueDetails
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRemoteQueueDetails));
            this.btnCloseFormRemoteQueueDetails = new System.Windows.Forms.Button();
            this.dataGridRemoteQueueDetails = new System.Windows.Forms.DataGridView();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRemoteQueueDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCloseFormRemoteQueueDetails
            // 
            this.btnCloseFormRemoteQueueDetails.BackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            this.btnCloseFormRemoteQueueDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseFormRemoteQueueDetails.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(84, 80, 136);
            this.btnCloseFormRemoteQueueDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseFormRemoteQueueDetails.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.btnCloseFormRemoteQueueDetails.ForeColor = System.Drawing.Color.White;
            this.btnCloseFormRemoteQueueDetails.Location = new System.Drawing.Point(17, 50);
            this.btnCloseFormRemoteQueueDetails.Margin = new System.Windows.Forms.Padding(4);
            this.btnCloseFormRemoteQueueDetails.Name = "btnCloseFormRemoteQueueDetails";
            this.btnCloseFormRemoteQueueDetails.Size = new System.Drawing.Size(100, 31);
            this.btnCloseFormRemoteQueueDetails.TabIndex = 281;
            this.btnCloseFormRemoteQueueDetails.Text = "CLOSE";
            this.btnCloseFormRemoteQueueDetails.UseVisualStyleBackColor = false;
            this.btnCloseFormRemoteQueueDetails.Click += new System.EventHandler(this.btnCloseFormRemoteQueueDetails_Click);
            this.btnCloseFormRemoteQueueDetails.MouseEnter += new System.EventHandler(this.btnCloseFormRemoteQueueDetails_MouseEnter);
            this.btnCloseFormRemoteQueueDetails.MouseLeave += new System.EventHandler(this.btnCloseFormRemoteQueueDetails_MouseLeave);
            // 
            // dataGridRemoteQueueDetails
            // 
            this.dataGridRemoteQueueDetails.AllowUserToAddRows = false;
            this.dataGridRemoteQueueDetails.AllowUserToDeleteRows = false;
            this.dataGridRemoteQueueDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridRemoteQueueDetails.BackgroundColor = System.Drawing.Color.White;
            this.dataGridRemoteQueueDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridRemoteQueueDetails.Location = new System.Drawing.Point(16, 89);
            this.dataGridRemoteQueueDetails.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridRemoteQueueDetails.Name = "dataGridRemoteQueueDetails";
            this.dataGridRemoteQueueDetails.RowHeadersWidth = 51;
            this.dataGridRemoteQueueDetails.Size = new System.Drawing.Size(611, 581);
            this.dataGridRemoteQueueDetails.TabIndex = 282;
            this.dataGridRemoteQueueDetails.Visible = false;
            this.dataGridRemoteQueueDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridRemoteQueueDetails_CellClick);
            this.dataGridRemoteQueueDetails.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridRemoteQueueDetails_CellValidating);
            this.dataGridRemoteQueueDetails.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridRemoteQueueDetails_DataBindingComplete);
            // 
            // labelCurrentServer
            // 
            this.labelCurrentServer.AutoSize = true;
            this.labelCurrentServer.BackColor = System.Drawing.Color.Silver;
            this.labelCurrentServer.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCurrentServer.Location = new System.Drawing.Point(13, 9);
            this.labelCurrentServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentServer.Name = "labelCurrentServer";
            this.labelCurrentServer.Size = new System.Drawing.Size(135, 22);
            this.labelCurrentServer.TabIndex = 315;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // FormRemoteQueueDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(643, 684);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.dataGridRemoteQueueDetails);
            this.Controls.Add(this.btnCloseFormRemoteQueueDetails);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormRemoteQueueDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormRemoteQueueDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRemoteQueueDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Button btnCloseFormRemoteQueueDetails;
        public System.Windows.Forms.DataGridView dataGridRemoteQueueDetails;
        private System.Windows.Forms.Label labelCurrentServer;
    }
}
