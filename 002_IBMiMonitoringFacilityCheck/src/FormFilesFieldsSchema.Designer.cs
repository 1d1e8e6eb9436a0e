namespace IBMiMonitoringFacilityCheck
{
    partial class FormFilesFieldsSchema
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFilesFieldsSchema));
            this.dataGridFilesFieldsSearched = new System.Windows.Forms.DataGridView();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.btnTableExportExcel = new System.Windows.Forms.Button();
            this.btnTableExportOds = new System.Windows.Forms.Button();
            this.labelExport = new System.Windows.Forms.Label();
            this.pictureConnected = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFilesFieldsSearched)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConnected)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridFilesFieldsSearched
            // 
            this.dataGridFilesFieldsSearched.AllowUserToAddRows = false;
            this.dataGridFilesFieldsSearched.AllowUserToDeleteRows = false;
            this.dataGridFilesFieldsSearched.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridFilesFieldsSearched.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridFilesFieldsSearched.BackgroundColor = System.Drawing.Color.White;
            this.dataGridFilesFieldsSearched.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridFilesFieldsSearched.Location = new System.Drawing.Point(16, 82);
            this.dataGridFilesFieldsSearched.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridFilesFieldsSearched.Name = "dataGridFilesFieldsSearched";
            this.dataGridFilesFieldsSearched.RowHeadersWidth = 51;
            this.dataGridFilesFieldsSearched.Size = new System.Drawing.Size(1209, 407);
            this.dataGridFilesFieldsSearched.TabIndex = 217;
            this.dataGridFilesFieldsSearched.Visible = false;
            this.dataGridFilesFieldsSearched.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridFilesFieldsSearched_CellClick);
            this.dataGridFilesFieldsSearched.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridFilesFieldsSearched_CellMouseEnter);
            this.dataGridFilesFieldsSearched.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridFilesFieldsSearched_CellMouseLeave);
            this.dataGridFilesFieldsSearched.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridFilesFieldsSearched_CellValidating);
            // 
            // labelCurrentServer
            // 
            this.labelCurrentServer.AutoSize = true;
            this.labelCurrentServer.BackColor = System.Drawing.Color.Silver;
            this.labelCurrentServer.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.labelCurrentServer.Location = new System.Drawing.Point(31, 11);
            this.labelCurrentServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentServer.Name = "labelCurrentServer";
            this.labelCurrentServer.Size = new System.Drawing.Size(120, 21);
            this.labelCurrentServer.TabIndex = 274;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // btnTableExportExcel
            // 
            this.btnTableExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportExcel.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportExcel.ForeColor = System.Drawing.Color.White;
            this.btnTableExportExcel.Location = new System.Drawing.Point(1061, 36);
            this.btnTableExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportExcel.Name = "btnTableExportExcel";
            this.btnTableExportExcel.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportExcel.TabIndex = 275;
            this.btnTableExportExcel.Text = "excel";
            this.btnTableExportExcel.UseVisualStyleBackColor = false;
            this.btnTableExportExcel.Click += new System.EventHandler(this.btnTableExportExcel_Click);
            this.btnTableExportExcel.MouseEnter += new System.EventHandler(this.btnTableExportExcel_MouseEnter);
            this.btnTableExportExcel.MouseLeave += new System.EventHandler(this.btnTableExportExcel_MouseLeave);
            // 
            // btnTableExportOds
            // 
            this.btnTableExportOds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportOds.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportOds.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportOds.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportOds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportOds.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportOds.ForeColor = System.Drawing.Color.White;
            this.btnTableExportOds.Location = new System.Drawing.Point(1147, 36);
            this.btnTableExportOds.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportOds.Name = "btnTableExportOds";
            this.btnTableExportOds.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportOds.TabIndex = 289;
            this.btnTableExportOds.Text = "ods";
            this.btnTableExportOds.UseVisualStyleBackColor = false;
            this.btnTableExportOds.Click += new System.EventHandler(this.btnTableExportOds_Click);
            this.btnTableExportOds.MouseEnter += new System.EventHandler(this.btnTableExportOds_MouseEnter);
            this.btnTableExportOds.MouseLeave += new System.EventHandler(this.btnTableExportOds_MouseLeave);
            // 
            // labelExport
            // 
            this.labelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExport.AutoSize = true;
            this.labelExport.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelExport.Location = new System.Drawing.Point(1066, 9);
            this.labelExport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new System.Drawing.Size(159, 22);
            this.labelExport.TabIndex = 288;
            this.labelExport.Text = "export this page";
            this.labelExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureConnected
            // 
            this.pictureConnected.BackColor = System.Drawing.Color.Transparent;
            this.pictureConnected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureConnected.Image = ((System.Drawing.Image)(resources.GetObject("pictureConnected.Image")));
            this.pictureConnected.Location = new System.Drawing.Point(7, 10);
            this.pictureConnected.Margin = new System.Windows.Forms.Padding(4);
            this.pictureConnected.Name = "pictureConnected";
            this.pictureConnected.Size = new System.Drawing.Size(21, 21);
            this.pictureConnected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureConnected.TabIndex = 315;
            this.pictureConnected.TabStop = false;
            // 
            // FormFilesFieldsSchema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1241, 505);
            this.Controls.Add(this.pictureConnected);
            this.Controls.Add(this.btnTableExportOds);
            this.Controls.Add(this.labelExport);
            this.Controls.Add(this.btnTableExportExcel);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.dataGridFilesFieldsSearched);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1123, 47);
            this.Name = "FormFilesFieldsSchema";
            this.Load += new System.EventHandler(this.FormFilesFieldsSchema_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFilesFieldsSearched)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConnected)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridFilesFieldsSearched;
        private System.Windows.Forms.Label labelCurrentServer;
        public System.Windows.Forms.Button btnTableExportExcel;
        public System.Windows.Forms.Button btnTableExportOds;
        public System.Windows.Forms.Label labelExport;
        private System.Windows.Forms.PictureBox pictureConnected;
    }
}
