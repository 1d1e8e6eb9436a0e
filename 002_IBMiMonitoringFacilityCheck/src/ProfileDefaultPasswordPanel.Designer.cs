namespace IBMiMonitoringFacilityCheck
{
    partial class ProfileDefaultPasswordPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileDefaultPasswordPanel));
            this.dataGridUserSecurity = new System.Windows.Forms.DataGridView();
            this.btnTableExportOds = new System.Windows.Forms.Button();
            this.labelExport = new System.Windows.Forms.Label();
            this.buttonSearchAdvUsers = new System.Windows.Forms.PictureBox();
            this.btnTableExportExcel = new System.Windows.Forms.Button();
            this.btnShowProfile = new System.Windows.Forms.Button();
            this.txtUserSecurity = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridUserSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchAdvUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridUserSecurity
            // 
            this.dataGridUserSecurity.AllowUserToAddRows = false;
            this.dataGridUserSecurity.AllowUserToDeleteRows = false;
            this.dataGridUserSecurity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridUserSecurity.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridUserSecurity.BackgroundColor = System.Drawing.Color.White;
            this.dataGridUserSecurity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridUserSecurity.Location = new System.Drawing.Point(20, 93);
            this.dataGridUserSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridUserSecurity.Name = "dataGridUserSecurity";
            this.dataGridUserSecurity.RowHeadersWidth = 51;
            this.dataGridUserSecurity.Size = new System.Drawing.Size(1233, 440);
            this.dataGridUserSecurity.TabIndex = 32;
            this.dataGridUserSecurity.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridUserSecurity_CellClick);
            this.dataGridUserSecurity.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridUserSecurity_CellValidating);
            this.dataGridUserSecurity.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridUserSecurity_DataBindingComplete);
            this.dataGridUserSecurity.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridUserSecurity_RowPrePaint);
            // 
            // btnTableExportOds
            // 
            this.btnTableExportOds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportOds.BackColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportOds.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportOds.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportOds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportOds.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportOds.ForeColor = System.Drawing.Color.White;
            this.btnTableExportOds.Location = new System.Drawing.Point(1162, 47);
            this.btnTableExportOds.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportOds.Name = "btnTableExportOds";
            this.btnTableExportOds.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportOds.TabIndex = 290;
            this.btnTableExportOds.Text = "ods";
            this.btnTableExportOds.UseVisualStyleBackColor = false;
            this.btnTableExportOds.Click += new System.EventHandler(this.btnTableExportOds_Click);
            this.btnTableExportOds.MouseEnter += new System.EventHandler(this.btnTableExportOds_MouseEnter);
            this.btnTableExportOds.MouseLeave += new System.EventHandler(this.btnTableExportOds_MouseLeave);
            // 
            // labelExport
            // 
            this.labelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExport.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelExport.Location = new System.Drawing.Point(1081, 12);
            this.labelExport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new System.Drawing.Size(159, 22);
            this.labelExport.TabIndex = 289;
            this.labelExport.Text = "export this page";
            this.labelExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSearchAdvUsers
            // 
            this.buttonSearchAdvUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearchAdvUsers.BackColor = System.Drawing.Color.White;
            this.buttonSearchAdvUsers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSearchAdvUsers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchAdvUsers.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchAdvUsers.Image")));
            this.buttonSearchAdvUsers.Location = new System.Drawing.Point(1009, 39);
            this.buttonSearchAdvUsers.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSearchAdvUsers.Name = "buttonSearchAdvUsers";
            this.buttonSearchAdvUsers.Size = new System.Drawing.Size(48, 46);
            this.buttonSearchAdvUsers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonSearchAdvUsers.TabIndex = 288;
            this.buttonSearchAdvUsers.TabStop = false;
            this.buttonSearchAdvUsers.Click += new System.EventHandler(this.buttonSearchAdvUsers_Click);
            // 
            // btnTableExportExcel
            // 
            this.btnTableExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportExcel.BackColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportExcel.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportExcel.ForeColor = System.Drawing.Color.White;
            this.btnTableExportExcel.Location = new System.Drawing.Point(1076, 47);
            this.btnTableExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportExcel.Name = "btnTableExportExcel";
            this.btnTableExportExcel.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportExcel.TabIndex = 287;
            this.btnTableExportExcel.Text = "excel";
            this.btnTableExportExcel.UseVisualStyleBackColor = false;
            this.btnTableExportExcel.Click += new System.EventHandler(this.btnTableExportExcel_Click);
            this.btnTableExportExcel.MouseEnter += new System.EventHandler(this.btnTableExportExcel_MouseEnter);
            this.btnTableExportExcel.MouseLeave += new System.EventHandler(this.btnTableExportExcel_MouseLeave);
            // 
            // btnShowProfile
            // 
            this.btnShowProfile.BackColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnShowProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowProfile.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnShowProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowProfile.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnShowProfile.ForeColor = System.Drawing.Color.White;
            this.btnShowProfile.Location = new System.Drawing.Point(20, 47);
            this.btnShowProfile.Margin = new System.Windows.Forms.Padding(4);
            this.btnShowProfile.Name = "btnShowProfile";
            this.btnShowProfile.Size = new System.Drawing.Size(265, 38);
            this.btnShowProfile.TabIndex = 291;
            this.btnShowProfile.Text = "show profile name";
            this.btnShowProfile.UseVisualStyleBackColor = false;
            this.btnShowProfile.Click += new System.EventHandler(this.btnShowProfile_Click);
            this.btnShowProfile.MouseEnter += new System.EventHandler(this.btnShowProfile_MouseEnter);
            this.btnShowProfile.MouseLeave += new System.EventHandler(this.btnShowProfile_MouseLeave);
            // 
            // txtUserSecurity
            // 
            this.txtUserSecurity.BackColor = System.Drawing.Color.White;
            this.txtUserSecurity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserSecurity.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserSecurity.Location = new System.Drawing.Point(20, 12);
            this.txtUserSecurity.Name = "txtUserSecurity";
            this.txtUserSecurity.ReadOnly = true;
            this.txtUserSecurity.Size = new System.Drawing.Size(874, 25);
            this.txtUserSecurity.TabIndex = 292;
            // 
            // ProfileDefaultPasswordPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.txtUserSecurity);
            this.Controls.Add(this.btnShowProfile);
            this.Controls.Add(this.btnTableExportOds);
            this.Controls.Add(this.labelExport);
            this.Controls.Add(this.buttonSearchAdvUsers);
            this.Controls.Add(this.btnTableExportExcel);
            this.Controls.Add(this.dataGridUserSecurity);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ProfileDefaultPasswordPanel";
            this.Size = new System.Drawing.Size(1269, 554);
            this.Load += new System.EventHandler(this.SameUserPwdPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridUserSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchAdvUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
