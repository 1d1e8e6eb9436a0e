namespace IBMiMonitoringFacilityCheck
{
    partial class FormJobLogDetails
    {
        public System.Windows.Forms.Button btnCloseJobLogDetails;
        public System.Windows.Forms.DataGridView dataGridJobLogDetails;


        private System.ComponentModel.IContainer components = null;

        #region DISPOSE

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region COMPONENT ONT BOARD

        private System.Windows.Forms.Label labelCurrentServer;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormJobLogDetails));
            this.btnCloseJobLogDetails = new System.Windows.Forms.Button();
            this.dataGridJobLogDetails = new System.Windows.Forms.DataGridView();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridJobLogDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCloseJobLogDetails
            // 
            this.btnCloseJobLogDetails.BackColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnCloseJobLogDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseJobLogDetails.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnCloseJobLogDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseJobLogDetails.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.btnCloseJobLogDetails.ForeColor = System.Drawing.Color.White;
            this.btnCloseJobLogDetails.Location = new System.Drawing.Point(17, 39);
            this.btnCloseJobLogDetails.Margin = new System.Windows.Forms.Padding(4);
            this.btnCloseJobLogDetails.Name = "btnCloseJobLogDetails";
            this.btnCloseJobLogDetails.Size = new System.Drawing.Size(100, 31);
            this.btnCloseJobLogDetails.TabIndex = 281;
            this.btnCloseJobLogDetails.Text = "CLOSE";
            this.btnCloseJobLogDetails.UseVisualStyleBackColor = false;
            this.btnCloseJobLogDetails.Click += new System.EventHandler(this.btnCloseJobLogDetails_Click);
            this.btnCloseJobLogDetails.MouseEnter += new System.EventHandler(this.btnCloseJobLogDetails_MouseEnter);
            this.btnCloseJobLogDetails.MouseLeave += new System.EventHandler(this.btnCloseJobLogDetails_MouseLeave);
            // 
            // dataGridJobLogDetails
            // 
            this.dataGridJobLogDetails.AllowUserToAddRows = false;
            this.dataGridJobLogDetails.AllowUserToDeleteRows = false;
            this.dataGridJobLogDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridJobLogDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridJobLogDetails.BackgroundColor = System.Drawing.Color.White;
            this.dataGridJobLogDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridJobLogDetails.Location = new System.Drawing.Point(16, 89);
            this.dataGridJobLogDetails.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridJobLogDetails.Name = "dataGridJobLogDetails";
            this.dataGridJobLogDetails.RowHeadersWidth = 51;
            this.dataGridJobLogDetails.Size = new System.Drawing.Size(611, 581);
            this.dataGridJobLogDetails.TabIndex = 282;
            this.dataGridJobLogDetails.Visible = false;
            this.dataGridJobLogDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridJobLogDetails_CellClick);
            this.dataGridJobLogDetails.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridJobLogDetails_CellValidating);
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
            // FormJobLogDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(643, 684);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.dataGridJobLogDetails);
            this.Controls.Add(this.btnCloseJobLogDetails);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormJobLogDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormJobLogDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridJobLogDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
