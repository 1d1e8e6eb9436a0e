namespace IBMiMonitoringFacilityCheck
{
    partial class AdvancedProfilePanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedProfilePanel));
            this.textBoxSearchUser = new System.Windows.Forms.TextBox();
            this.dataGridAdvancedUser = new System.Windows.Forms.DataGridView();
            this.labelTotalProfiles = new System.Windows.Forms.Label();
            this.btnTableExportExcel = new System.Windows.Forms.Button();
            this.labelSearch = new System.Windows.Forms.Label();
            this.buttonSearchAdvUsers = new System.Windows.Forms.PictureBox();
            this.btnTableExportOds = new System.Windows.Forms.Button();
            this.labelExport = new System.Windows.Forms.Label();
            this.labelUserClass = new System.Windows.Forms.Label();
            this.checkBoxNetServer = new System.Windows.Forms.CheckBox();
            this.checkBoxOnlyDisabled = new System.Windows.Forms.CheckBox();
            this.labelSearchType = new System.Windows.Forms.Label();
            this.lblCaseSensitive = new System.Windows.Forms.Label();
            this.comboWhereSearch = new CheckComboBoxTest.CheckedComboBox();
            this.comboBoxUserClass = new CheckComboBoxTest.CheckedComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAdvancedUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchAdvUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxSearchUser
            // 
            this.textBoxSearchUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSearchUser.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.textBoxSearchUser.Location = new System.Drawing.Point(685, 42);
            this.textBoxSearchUser.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSearchUser.Name = "textBoxSearchUser";
            this.textBoxSearchUser.Size = new System.Drawing.Size(178, 27);
            this.textBoxSearchUser.TabIndex = 64;
            this.textBoxSearchUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSearchUser_KeyDown);
            // 
            // dataGridAdvancedUser
            // 
            this.dataGridAdvancedUser.AllowUserToAddRows = false;
            this.dataGridAdvancedUser.AllowUserToDeleteRows = false;
            this.dataGridAdvancedUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridAdvancedUser.BackgroundColor = System.Drawing.Color.White;
            this.dataGridAdvancedUser.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridAdvancedUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridAdvancedUser.Location = new System.Drawing.Point(4, 90);
            this.dataGridAdvancedUser.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridAdvancedUser.Name = "dataGridAdvancedUser";
            this.dataGridAdvancedUser.RowHeadersWidth = 51;
            this.dataGridAdvancedUser.Size = new System.Drawing.Size(1120, 456);
            this.dataGridAdvancedUser.TabIndex = 66;
            this.dataGridAdvancedUser.Visible = false;
            this.dataGridAdvancedUser.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridAdvancedUser_CellClick);
            this.dataGridAdvancedUser.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridAdvancedUser_CellMouseEnter);
            this.dataGridAdvancedUser.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridAdvancedUser_CellMouseLeave);
            this.dataGridAdvancedUser.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridAdvancedUser_CellValidating);
            this.dataGridAdvancedUser.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridAdvancedUser_DataBindingComplete);
            // 
            // labelTotalProfiles
            // 
            this.labelTotalProfiles.BackColor = System.Drawing.Color.Silver;
            this.labelTotalProfiles.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalProfiles.Location = new System.Drawing.Point(4, 0);
            this.labelTotalProfiles.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTotalProfiles.Name = "labelTotalProfiles";
            this.labelTotalProfiles.Size = new System.Drawing.Size(257, 23);
            this.labelTotalProfiles.TabIndex = 67;
            this.labelTotalProfiles.Text = "#totalProfiles#";
            this.labelTotalProfiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTotalProfiles.Visible = false;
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
            this.btnTableExportExcel.Location = new System.Drawing.Point(960, 31);
            this.btnTableExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportExcel.Name = "btnTableExportExcel";
            this.btnTableExportExcel.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportExcel.TabIndex = 258;
            this.btnTableExportExcel.Text = "excel";
            this.btnTableExportExcel.UseVisualStyleBackColor = false;
            this.btnTableExportExcel.Click += new System.EventHandler(this.btnTableExportExcel_Click);
            this.btnTableExportExcel.MouseEnter += new System.EventHandler(this.btnTableExportExcel_MouseEnter);
            this.btnTableExportExcel.MouseLeave += new System.EventHandler(this.btnTableExportExcel_MouseLeave);
            // 
            // labelSearch
            // 
            this.labelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSearch.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSearch.Location = new System.Drawing.Point(685, 15);
            this.labelSearch.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Size = new System.Drawing.Size(178, 23);
            this.labelSearch.TabIndex = 259;
            this.labelSearch.Text = "search (can use *)";
            this.labelSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSearchAdvUsers
            // 
            this.buttonSearchAdvUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearchAdvUsers.BackColor = System.Drawing.Color.White;
            this.buttonSearchAdvUsers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSearchAdvUsers.BackgroundImage")));
            this.buttonSearchAdvUsers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSearchAdvUsers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchAdvUsers.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchAdvUsers.Image")));
            this.buttonSearchAdvUsers.Location = new System.Drawing.Point(880, 23);
            this.buttonSearchAdvUsers.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSearchAdvUsers.Name = "buttonSearchAdvUsers";
            this.buttonSearchAdvUsers.Size = new System.Drawing.Size(48, 46);
            this.buttonSearchAdvUsers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonSearchAdvUsers.TabIndex = 260;
            this.buttonSearchAdvUsers.TabStop = false;
            this.buttonSearchAdvUsers.Click += new System.EventHandler(this.buttonSearchAdvUsers_Click);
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
            this.btnTableExportOds.Location = new System.Drawing.Point(1046, 31);
            this.btnTableExportOds.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportOds.Name = "btnTableExportOds";
            this.btnTableExportOds.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportOds.TabIndex = 286;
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
            this.labelExport.Location = new System.Drawing.Point(965, -4);
            this.labelExport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new System.Drawing.Size(159, 22);
            this.labelExport.TabIndex = 285;
            this.labelExport.Text = "export this page";
            this.labelExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelExport.Click += new System.EventHandler(this.labelExport_Click);
            // 
            // labelUserClass
            // 
            this.labelUserClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUserClass.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelUserClass.Location = new System.Drawing.Point(273, 15);
            this.labelUserClass.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelUserClass.Name = "labelUserClass";
            this.labelUserClass.Size = new System.Drawing.Size(197, 23);
            this.labelUserClass.TabIndex = 287;
            this.labelUserClass.Text = "userclass";
            this.labelUserClass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxNetServer
            // 
            this.checkBoxNetServer.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.checkBoxNetServer.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            this.checkBoxNetServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxNetServer.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxNetServer.Location = new System.Drawing.Point(4, 23);
            this.checkBoxNetServer.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxNetServer.Name = "checkBoxNetServer";
            this.checkBoxNetServer.Size = new System.Drawing.Size(229, 23);
            this.checkBoxNetServer.TabIndex = 289;
            this.checkBoxNetServer.Text = "only NetServer Disabled";
            this.checkBoxNetServer.UseVisualStyleBackColor = true;
            this.checkBoxNetServer.Visible = false;
            this.checkBoxNetServer.CheckedChanged += new System.EventHandler(this.checkBtnNetServer_CheckedChanged);
            // 
            // checkBoxOnlyDisabled
            // 
            this.checkBoxOnlyDisabled.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.checkBoxOnlyDisabled.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            this.checkBoxOnlyDisabled.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxOnlyDisabled.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxOnlyDisabled.Location = new System.Drawing.Point(4, 46);
            this.checkBoxOnlyDisabled.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxOnlyDisabled.Name = "checkBoxOnlyDisabled";
            this.checkBoxOnlyDisabled.Size = new System.Drawing.Size(163, 23);
            this.checkBoxOnlyDisabled.TabIndex = 290;
            this.checkBoxOnlyDisabled.Text = "only Disabled";
            this.checkBoxOnlyDisabled.UseVisualStyleBackColor = true;
            this.checkBoxOnlyDisabled.CheckedChanged += new System.EventHandler(this.checkBoxOnlyDisabled_CheckedChanged);
            // 
            // labelSearchType
            // 
            this.labelSearchType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSearchType.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSearchType.Location = new System.Drawing.Point(480, 15);
            this.labelSearchType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSearchType.Name = "labelSearchType";
            this.labelSearchType.Size = new System.Drawing.Size(197, 23);
            this.labelSearchType.TabIndex = 292;
            this.labelSearchType.Text = "where";
            this.labelSearchType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCaseSensitive
            // 
            this.lblCaseSensitive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCaseSensitive.BackColor = System.Drawing.Color.Gainsboro;
            this.lblCaseSensitive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCaseSensitive.Font = new System.Drawing.Font("Century Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaseSensitive.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblCaseSensitive.Location = new System.Drawing.Point(686, 69);
            this.lblCaseSensitive.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCaseSensitive.Name = "lblCaseSensitive";
            this.lblCaseSensitive.Size = new System.Drawing.Size(104, 17);
            this.lblCaseSensitive.TabIndex = 293;
            this.lblCaseSensitive.Text = "case sensitive";
            this.lblCaseSensitive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCaseSensitive.Click += new System.EventHandler(this.lblCaseSensitive_Click);
            this.lblCaseSensitive.MouseEnter += new System.EventHandler(this.lblCaseSensitive_MouseEnter);
            this.lblCaseSensitive.MouseLeave += new System.EventHandler(this.lblCaseSensitive_MouseLeave);
            // 
            // comboWhereSearch
            // 
            this.comboWhereSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboWhereSearch.CheckOnClick = true;
            this.comboWhereSearch.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboWhereSearch.DropDownHeight = 1;
            this.comboWhereSearch.FormattingEnabled = true;
            this.comboWhereSearch.IntegralHeight = false;
            this.comboWhereSearch.Location = new System.Drawing.Point(480, 42);
            this.comboWhereSearch.Margin = new System.Windows.Forms.Padding(4);
            this.comboWhereSearch.Name = "comboWhereSearch";
            this.comboWhereSearch.Size = new System.Drawing.Size(197, 23);
            this.comboWhereSearch.TabIndex = 291;
            this.comboWhereSearch.ValueSeparator = ", ";
            // 
            // comboBoxUserClass
            // 
            this.comboBoxUserClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxUserClass.CheckOnClick = true;
            this.comboBoxUserClass.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxUserClass.DropDownHeight = 1;
            this.comboBoxUserClass.FormattingEnabled = true;
            this.comboBoxUserClass.IntegralHeight = false;
            this.comboBoxUserClass.Location = new System.Drawing.Point(273, 42);
            this.comboBoxUserClass.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxUserClass.Name = "comboBoxUserClass";
            this.comboBoxUserClass.Size = new System.Drawing.Size(197, 23);
            this.comboBoxUserClass.TabIndex = 288;
            this.comboBoxUserClass.ValueSeparator = ", ";
            this.comboBoxUserClass.DropDown += new System.EventHandler(this.comboBoxUserClass_DropDown);
            this.comboBoxUserClass.DropDownClosed += new System.EventHandler(this.comboBoxUserClass_DropDownClosed);
            // 
            // AdvancedProfilePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblCaseSensitive);
            this.Controls.Add(this.labelSearchType);
            this.Controls.Add(this.comboWhereSearch);
            this.Controls.Add(this.checkBoxOnlyDisabled);
            this.Controls.Add(this.checkBoxNetServer);
            this.Controls.Add(this.comboBoxUserClass);
            this.Controls.Add(this.labelUserClass);
            this.Controls.Add(this.btnTableExportOds);
            this.Controls.Add(this.labelExport);
            this.Controls.Add(this.buttonSearchAdvUsers);
            this.Controls.Add(this.labelSearch);
            this.Controls.Add(this.btnTableExportExcel);
            this.Controls.Add(this.labelTotalProfiles);
            this.Controls.Add(this.dataGridAdvancedUser);
            this.Controls.Add(this.textBoxSearchUser);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AdvancedProfilePanel";
            this.Size = new System.Drawing.Size(1140, 554);
            this.Load += new System.EventHandler(this.AdvancedProfilePanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAdvancedUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchAdvUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox textBoxSearchUser;
        public System.Windows.Forms.DataGridView dataGridAdvancedUser;
        public System.Windows.Forms.Label labelTotalProfiles;
        public System.Windows.Forms.Button btnTableExportExcel;
        public System.Windows.Forms.Label labelSearch;
        public System.Windows.Forms.PictureBox buttonSearchAdvUsers;
        public System.Windows.Forms.Button btnTableExportOds;
        public System.Windows.Forms.Label labelExport;
        public CheckComboBoxTest.CheckedComboBox comboBoxUserClass;
        public System.Windows.Forms.Label labelUserClass;
        public System.Windows.Forms.CheckBox checkBoxNetServer;
        public System.Windows.Forms.CheckBox checkBoxOnlyDisabled;
        public CheckComboBoxTest.CheckedComboBox comboWhereSearch;
        public System.Windows.Forms.Label labelSearchType;
        public System.Windows.Forms.Label lblCaseSensitive;
    }
}
