namespace IBMiMonitoringFacilityCheck
{
    partial class FormGestioneMail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGestioneMail));
            this.crossMissingTestRecipient = new System.Windows.Forms.PictureBox();
            this.txtBoxTestRecipient = new System.Windows.Forms.TextBox();
            this.labelTestRecipient = new System.Windows.Forms.Label();
            this.labelChangedSettings = new System.Windows.Forms.Label();
            this.btnDeleteSettingsServer = new System.Windows.Forms.Button();
            this.btnUpdateSettingServer = new System.Windows.Forms.Button();
            this.btnTestMailSettings = new System.Windows.Forms.Button();
            this.txtBoxDefaultSender = new System.Windows.Forms.TextBox();
            this.labelDefaultSender = new System.Windows.Forms.Label();
            this.radioBtnTLSConnectionType = new System.Windows.Forms.RadioButton();
            this.radioBtnSSLConnectionType = new System.Windows.Forms.RadioButton();
            this.radioBtnNoneEncryptedConnection = new System.Windows.Forms.RadioButton();
            this.labelEncryptedConnectionType = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.txtBoxPassword = new System.Windows.Forms.TextBox();
            this.txtBoxUser = new System.Windows.Forms.TextBox();
            this.labelUser = new System.Windows.Forms.Label();
            this.crossMissingUser = new System.Windows.Forms.PictureBox();
            this.radioUserPwdAuth = new System.Windows.Forms.RadioButton();
            this.radioBtnNoAuthentication = new System.Windows.Forms.RadioButton();
            this.labelAuthType = new System.Windows.Forms.Label();
            this.txtBoxPortSMTP = new System.Windows.Forms.TextBox();
            this.labelPortSMTP = new System.Windows.Forms.Label();
            this.txtBoxServerSMTP = new System.Windows.Forms.TextBox();
            this.labelServerSMTP = new System.Windows.Forms.Label();
            this.crossMissingSMTPServer = new System.Windows.Forms.PictureBox();
            this.crossMissingSMTPPort = new System.Windows.Forms.PictureBox();
            this.crossMissingSender = new System.Windows.Forms.PictureBox();
            this.firstPanelGeneralSettings = new System.Windows.Forms.Panel();
            this.crossMissingPassword = new System.Windows.Forms.PictureBox();
            this.secondPanelGeneralSettings = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingTestRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSMTPServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSMTPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSender)).BeginInit();
            this.firstPanelGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingPassword)).BeginInit();
            this.secondPanelGeneralSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // crossMissingTestRecipient
            // 
            this.crossMissingTestRecipient.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.crossMissingTestRecipient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingTestRecipient.BackgroundImage")));
            this.crossMissingTestRecipient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingTestRecipient.Location = new System.Drawing.Point(993, 206);
            this.crossMissingTestRecipient.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingTestRecipient.Name = "crossMissingTestRecipient";
            this.crossMissingTestRecipient.Size = new System.Drawing.Size(25, 20);
            this.crossMissingTestRecipient.TabIndex = 306;
            this.crossMissingTestRecipient.TabStop = false;
            this.crossMissingTestRecipient.Visible = false;
            // 
            // txtBoxTestRecipient
            // 
            this.txtBoxTestRecipient.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBoxTestRecipient.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxTestRecipient.Location = new System.Drawing.Point(578, 203);
            this.txtBoxTestRecipient.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxTestRecipient.Name = "txtBoxTestRecipient";
            this.txtBoxTestRecipient.Size = new System.Drawing.Size(407, 27);
            this.txtBoxTestRecipient.TabIndex = 305;
            // 
            // labelTestRecipient
            // 
            this.labelTestRecipient.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTestRecipient.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelTestRecipient.Location = new System.Drawing.Point(578, 147);
            this.labelTestRecipient.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTestRecipient.Name = "labelTestRecipient";
            this.labelTestRecipient.Size = new System.Drawing.Size(407, 52);
            this.labelTestRecipient.TabIndex = 304;
            this.labelTestRecipient.Text = "test recipient used like default for alarms\r\n(separate with \",\" or \";\")\r\n";
            // 
            // labelChangedSettings
            // 
            this.labelChangedSettings.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChangedSettings.ForeColor = System.Drawing.Color.LimeGreen;
            this.labelChangedSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelChangedSettings.Location = new System.Drawing.Point(33, 285);
            this.labelChangedSettings.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelChangedSettings.Name = "labelChangedSettings";
            this.labelChangedSettings.Size = new System.Drawing.Size(796, 31);
            this.labelChangedSettings.TabIndex = 303;
            this.labelChangedSettings.Text = "#labelsettingschanged#";
            this.labelChangedSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelChangedSettings.Visible = false;
            // 
            // btnDeleteSettingsServer
            // 
            this.btnDeleteSettingsServer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDeleteSettingsServer.BackColor = System.Drawing.Color.White;
            this.btnDeleteSettingsServer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteSettingsServer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.btnDeleteSettingsServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteSettingsServer.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnDeleteSettingsServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.btnDeleteSettingsServer.Location = new System.Drawing.Point(569, 242);
            this.btnDeleteSettingsServer.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeleteSettingsServer.Name = "btnDeleteSettingsServer";
            this.btnDeleteSettingsServer.Size = new System.Drawing.Size(260, 39);
            this.btnDeleteSettingsServer.TabIndex = 302;
            this.btnDeleteSettingsServer.Text = "DELETE";
            this.btnDeleteSettingsServer.UseVisualStyleBackColor = false;
            this.btnDeleteSettingsServer.Click += new System.EventHandler(this.btnDeleteSettingsServer_Click);
            // 
            // btnUpdateSettingServer
            // 
            this.btnUpdateSettingServer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUpdateSettingServer.BackColor = System.Drawing.Color.White;
            this.btnUpdateSettingServer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdateSettingServer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.btnUpdateSettingServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateSettingServer.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnUpdateSettingServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.btnUpdateSettingServer.Location = new System.Drawing.Point(33, 242);
            this.btnUpdateSettingServer.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdateSettingServer.Name = "btnUpdateSettingServer";
            this.btnUpdateSettingServer.Size = new System.Drawing.Size(260, 39);
            this.btnUpdateSettingServer.TabIndex = 301;
            this.btnUpdateSettingServer.Text = "OK";
            this.btnUpdateSettingServer.UseVisualStyleBackColor = false;
            this.btnUpdateSettingServer.Click += new System.EventHandler(this.btnUpdateSettingServer_Click);
            // 
            // btnTestMailSettings
            // 
            this.btnTestMailSettings.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTestMailSettings.BackColor = System.Drawing.Color.White;
            this.btnTestMailSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTestMailSettings.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.btnTestMailSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTestMailSettings.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnTestMailSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.btnTestMailSettings.Location = new System.Drawing.Point(301, 242);
            this.btnTestMailSettings.Margin = new System.Windows.Forms.Padding(4);
            this.btnTestMailSettings.Name = "btnTestMailSettings";
            this.btnTestMailSettings.Size = new System.Drawing.Size(260, 39);
            this.btnTestMailSettings.TabIndex = 300;
            this.btnTestMailSettings.Text = "TEST EMAIL";
            this.btnTestMailSettings.UseVisualStyleBackColor = false;
            this.btnTestMailSettings.Click += new System.EventHandler(this.btnTestMailSettings_Click);
            // 
            // txtBoxDefaultSender
            // 
            this.txtBoxDefaultSender.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBoxDefaultSender.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxDefaultSender.Location = new System.Drawing.Point(33, 207);
            this.txtBoxDefaultSender.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxDefaultSender.Name = "txtBoxDefaultSender";
            this.txtBoxDefaultSender.Size = new System.Drawing.Size(407, 27);
            this.txtBoxDefaultSender.TabIndex = 299;
            this.txtBoxDefaultSender.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxDefaultSender_KeyDown);
            // 
            // labelDefaultSender
            // 
            this.labelDefaultSender.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefaultSender.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelDefaultSender.Location = new System.Drawing.Point(29, 176);
            this.labelDefaultSender.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDefaultSender.Name = "labelDefaultSender";
            this.labelDefaultSender.Size = new System.Drawing.Size(169, 23);
            this.labelDefaultSender.TabIndex = 298;
            this.labelDefaultSender.Text = "default sender";
            // 
            // radioBtnTLSConnectionType
            // 
            this.radioBtnTLSConnectionType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioBtnTLSConnectionType.AutoSize = true;
            this.radioBtnTLSConnectionType.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioBtnTLSConnectionType.Location = new System.Drawing.Point(326, 129);
            this.radioBtnTLSConnectionType.Margin = new System.Windows.Forms.Padding(4);
            this.radioBtnTLSConnectionType.Name = "radioBtnTLSConnectionType";
            this.radioBtnTLSConnectionType.Size = new System.Drawing.Size(102, 25);
            this.radioBtnTLSConnectionType.TabIndex = 297;
            this.radioBtnTLSConnectionType.Text = "STARTTLS";
            this.radioBtnTLSConnectionType.UseVisualStyleBackColor = true;
            // 
            // radioBtnSSLConnectionType
            // 
            this.radioBtnSSLConnectionType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioBtnSSLConnectionType.AutoSize = true;
            this.radioBtnSSLConnectionType.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioBtnSSLConnectionType.Location = new System.Drawing.Point(166, 129);
            this.radioBtnSSLConnectionType.Margin = new System.Windows.Forms.Padding(4);
            this.radioBtnSSLConnectionType.Name = "radioBtnSSLConnectionType";
            this.radioBtnSSLConnectionType.Size = new System.Drawing.Size(86, 25);
            this.radioBtnSSLConnectionType.TabIndex = 296;
            this.radioBtnSSLConnectionType.Text = "SSL/TLS";
            this.radioBtnSSLConnectionType.UseVisualStyleBackColor = true;
            // 
            // radioBtnNoneEncryptedConnection
            // 
            this.radioBtnNoneEncryptedConnection.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioBtnNoneEncryptedConnection.AutoSize = true;
            this.radioBtnNoneEncryptedConnection.Checked = true;
            this.radioBtnNoneEncryptedConnection.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioBtnNoneEncryptedConnection.Location = new System.Drawing.Point(33, 129);
            this.radioBtnNoneEncryptedConnection.Margin = new System.Windows.Forms.Padding(4);
            this.radioBtnNoneEncryptedConnection.Name = "radioBtnNoneEncryptedConnection";
            this.radioBtnNoneEncryptedConnection.Size = new System.Drawing.Size(76, 25);
            this.radioBtnNoneEncryptedConnection.TabIndex = 295;
            this.radioBtnNoneEncryptedConnection.TabStop = true;
            this.radioBtnNoneEncryptedConnection.Text = "None";
            this.radioBtnNoneEncryptedConnection.UseVisualStyleBackColor = true;
            // 
            // labelEncryptedConnectionType
            // 
            this.labelEncryptedConnectionType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelEncryptedConnectionType.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelEncryptedConnectionType.Location = new System.Drawing.Point(29, 87);
            this.labelEncryptedConnectionType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEncryptedConnectionType.Name = "labelEncryptedConnectionType";
            this.labelEncryptedConnectionType.Size = new System.Drawing.Size(299, 23);
            this.labelEncryptedConnectionType.TabIndex = 294;
            this.labelEncryptedConnectionType.Text = "encrypted connection type";
            // 
            // labelPassword
            // 
            this.labelPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelPassword.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelPassword.Location = new System.Drawing.Point(574, 11);
            this.labelPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(109, 23);
            this.labelPassword.TabIndex = 293;
            this.labelPassword.Text = "password";
            // 
            // txtBoxPassword
            // 
            this.txtBoxPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBoxPassword.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxPassword.Location = new System.Drawing.Point(578, 42);
            this.txtBoxPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxPassword.Name = "txtBoxPassword";
            this.txtBoxPassword.Size = new System.Drawing.Size(407, 27);
            this.txtBoxPassword.TabIndex = 292;
            this.txtBoxPassword.UseSystemPasswordChar = true;
            // 
            // txtBoxUser
            // 
            this.txtBoxUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBoxUser.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxUser.Location = new System.Drawing.Point(33, 42);
            this.txtBoxUser.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxUser.Name = "txtBoxUser";
            this.txtBoxUser.Size = new System.Drawing.Size(407, 27);
            this.txtBoxUser.TabIndex = 291;
            // 
            // labelUser
            // 
            this.labelUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelUser.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelUser.Location = new System.Drawing.Point(29, 11);
            this.labelUser.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(73, 23);
            this.labelUser.TabIndex = 290;
            this.labelUser.Text = "user";
            // 
            // crossMissingUser
            // 
            this.crossMissingUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.crossMissingUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingUser.BackgroundImage")));
            this.crossMissingUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingUser.Location = new System.Drawing.Point(448, 45);
            this.crossMissingUser.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingUser.Name = "crossMissingUser";
            this.crossMissingUser.Size = new System.Drawing.Size(25, 20);
            this.crossMissingUser.TabIndex = 270;
            this.crossMissingUser.TabStop = false;
            this.crossMissingUser.Visible = false;
            // 
            // radioUserPwdAuth
            // 
            this.radioUserPwdAuth.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioUserPwdAuth.AutoSize = true;
            this.radioUserPwdAuth.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioUserPwdAuth.Location = new System.Drawing.Point(172, 132);
            this.radioUserPwdAuth.Margin = new System.Windows.Forms.Padding(4);
            this.radioUserPwdAuth.Name = "radioUserPwdAuth";
            this.radioUserPwdAuth.Size = new System.Drawing.Size(188, 25);
            this.radioUserPwdAuth.TabIndex = 295;
            this.radioUserPwdAuth.Text = "User and Password";
            this.radioUserPwdAuth.UseVisualStyleBackColor = true;
            // 
            // radioBtnNoAuthentication
            // 
            this.radioBtnNoAuthentication.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioBtnNoAuthentication.AutoSize = true;
            this.radioBtnNoAuthentication.Checked = true;
            this.radioBtnNoAuthentication.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioBtnNoAuthentication.Location = new System.Drawing.Point(39, 132);
            this.radioBtnNoAuthentication.Margin = new System.Windows.Forms.Padding(4);
            this.radioBtnNoAuthentication.Name = "radioBtnNoAuthentication";
            this.radioBtnNoAuthentication.Size = new System.Drawing.Size(76, 25);
            this.radioBtnNoAuthentication.TabIndex = 294;
            this.radioBtnNoAuthentication.TabStop = true;
            this.radioBtnNoAuthentication.Text = "None";
            this.radioBtnNoAuthentication.UseVisualStyleBackColor = true;
            this.radioBtnNoAuthentication.CheckedChanged += new System.EventHandler(this.radioBtnNoAuthentication_CheckedChanged);
            // 
            // labelAuthType
            // 
            this.labelAuthType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelAuthType.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelAuthType.Location = new System.Drawing.Point(35, 90);
            this.labelAuthType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAuthType.Name = "labelAuthType";
            this.labelAuthType.Size = new System.Drawing.Size(229, 23);
            this.labelAuthType.TabIndex = 293;
            this.labelAuthType.Text = "authentication type";
            // 
            // txtBoxPortSMTP
            // 
            this.txtBoxPortSMTP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBoxPortSMTP.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxPortSMTP.Location = new System.Drawing.Point(584, 42);
            this.txtBoxPortSMTP.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxPortSMTP.Name = "txtBoxPortSMTP";
            this.txtBoxPortSMTP.Size = new System.Drawing.Size(407, 27);
            this.txtBoxPortSMTP.TabIndex = 292;
            // 
            // labelPortSMTP
            // 
            this.labelPortSMTP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelPortSMTP.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelPortSMTP.Location = new System.Drawing.Point(580, 11);
            this.labelPortSMTP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPortSMTP.Name = "labelPortSMTP";
            this.labelPortSMTP.Size = new System.Drawing.Size(117, 23);
            this.labelPortSMTP.TabIndex = 291;
            this.labelPortSMTP.Text = "SMTP port";
            // 
            // txtBoxServerSMTP
            // 
            this.txtBoxServerSMTP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBoxServerSMTP.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxServerSMTP.Location = new System.Drawing.Point(39, 42);
            this.txtBoxServerSMTP.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxServerSMTP.Name = "txtBoxServerSMTP";
            this.txtBoxServerSMTP.Size = new System.Drawing.Size(407, 27);
            this.txtBoxServerSMTP.TabIndex = 290;
            // 
            // labelServerSMTP
            // 
            this.labelServerSMTP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelServerSMTP.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelServerSMTP.Location = new System.Drawing.Point(35, 15);
            this.labelServerSMTP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelServerSMTP.Name = "labelServerSMTP";
            this.labelServerSMTP.Size = new System.Drawing.Size(143, 23);
            this.labelServerSMTP.TabIndex = 289;
            this.labelServerSMTP.Text = "SMTP server";
            // 
            // crossMissingSMTPServer
            // 
            this.crossMissingSMTPServer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.crossMissingSMTPServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingSMTPServer.BackgroundImage")));
            this.crossMissingSMTPServer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingSMTPServer.Location = new System.Drawing.Point(454, 45);
            this.crossMissingSMTPServer.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingSMTPServer.Name = "crossMissingSMTPServer";
            this.crossMissingSMTPServer.Size = new System.Drawing.Size(25, 20);
            this.crossMissingSMTPServer.TabIndex = 268;
            this.crossMissingSMTPServer.TabStop = false;
            this.crossMissingSMTPServer.Visible = false;
            // 
            // crossMissingSMTPPort
            // 
            this.crossMissingSMTPPort.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.crossMissingSMTPPort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingSMTPPort.BackgroundImage")));
            this.crossMissingSMTPPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingSMTPPort.Location = new System.Drawing.Point(999, 46);
            this.crossMissingSMTPPort.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingSMTPPort.Name = "crossMissingSMTPPort";
            this.crossMissingSMTPPort.Size = new System.Drawing.Size(25, 20);
            this.crossMissingSMTPPort.TabIndex = 269;
            this.crossMissingSMTPPort.TabStop = false;
            this.crossMissingSMTPPort.Visible = false;
            // 
            // crossMissingSender
            // 
            this.crossMissingSender.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.crossMissingSender.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingSender.BackgroundImage")));
            this.crossMissingSender.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingSender.Location = new System.Drawing.Point(448, 209);
            this.crossMissingSender.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingSender.Name = "crossMissingSender";
            this.crossMissingSender.Size = new System.Drawing.Size(25, 20);
            this.crossMissingSender.TabIndex = 272;
            this.crossMissingSender.TabStop = false;
            this.crossMissingSender.Visible = false;
            // 
            // firstPanelGeneralSettings
            // 
            this.firstPanelGeneralSettings.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.firstPanelGeneralSettings.BackColor = System.Drawing.Color.White;
            this.firstPanelGeneralSettings.Controls.Add(this.radioUserPwdAuth);
            this.firstPanelGeneralSettings.Controls.Add(this.radioBtnNoAuthentication);
            this.firstPanelGeneralSettings.Controls.Add(this.labelAuthType);
            this.firstPanelGeneralSettings.Controls.Add(this.txtBoxPortSMTP);
            this.firstPanelGeneralSettings.Controls.Add(this.labelPortSMTP);
            this.firstPanelGeneralSettings.Controls.Add(this.txtBoxServerSMTP);
            this.firstPanelGeneralSettings.Controls.Add(this.labelServerSMTP);
            this.firstPanelGeneralSettings.Controls.Add(this.crossMissingSMTPServer);
            this.firstPanelGeneralSettings.Controls.Add(this.crossMissingSMTPPort);
            this.firstPanelGeneralSettings.Location = new System.Drawing.Point(3, 9);
            this.firstPanelGeneralSettings.Margin = new System.Windows.Forms.Padding(4);
            this.firstPanelGeneralSettings.Name = "firstPanelGeneralSettings";
            this.firstPanelGeneralSettings.Size = new System.Drawing.Size(1124, 172);
            this.firstPanelGeneralSettings.TabIndex = 277;
            // 
            // crossMissingPassword
            // 
            this.crossMissingPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.crossMissingPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingPassword.BackgroundImage")));
            this.crossMissingPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingPassword.Location = new System.Drawing.Point(993, 45);
            this.crossMissingPassword.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingPassword.Name = "crossMissingPassword";
            this.crossMissingPassword.Size = new System.Drawing.Size(25, 20);
            this.crossMissingPassword.TabIndex = 271;
            this.crossMissingPassword.TabStop = false;
            this.crossMissingPassword.Visible = false;
            // 
            // secondPanelGeneralSettings
            // 
            this.secondPanelGeneralSettings.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.secondPanelGeneralSettings.BackColor = System.Drawing.Color.White;
            this.secondPanelGeneralSettings.Controls.Add(this.crossMissingTestRecipient);
            this.secondPanelGeneralSettings.Controls.Add(this.txtBoxTestRecipient);
            this.secondPanelGeneralSettings.Controls.Add(this.labelTestRecipient);
            this.secondPanelGeneralSettings.Controls.Add(this.labelChangedSettings);
            this.secondPanelGeneralSettings.Controls.Add(this.btnDeleteSettingsServer);
            this.secondPanelGeneralSettings.Controls.Add(this.btnUpdateSettingServer);
            this.secondPanelGeneralSettings.Controls.Add(this.btnTestMailSettings);
            this.secondPanelGeneralSettings.Controls.Add(this.txtBoxDefaultSender);
            this.secondPanelGeneralSettings.Controls.Add(this.labelDefaultSender);
            this.secondPanelGeneralSettings.Controls.Add(this.radioBtnTLSConnectionType);
            this.secondPanelGeneralSettings.Controls.Add(this.radioBtnSSLConnectionType);
            this.secondPanelGeneralSettings.Controls.Add(this.radioBtnNoneEncryptedConnection);
            this.secondPanelGeneralSettings.Controls.Add(this.labelEncryptedConnectionType);
            this.secondPanelGeneralSettings.Controls.Add(this.labelPassword);
            this.secondPanelGeneralSettings.Controls.Add(this.txtBoxPassword);
            this.secondPanelGeneralSettings.Controls.Add(this.txtBoxUser);
            this.secondPanelGeneralSettings.Controls.Add(this.labelUser);
            this.secondPanelGeneralSettings.Controls.Add(this.crossMissingUser);
            this.secondPanelGeneralSettings.Controls.Add(this.crossMissingSender);
            this.secondPanelGeneralSettings.Controls.Add(this.crossMissingPassword);
            this.secondPanelGeneralSettings.Location = new System.Drawing.Point(3, 189);
            this.secondPanelGeneralSettings.Margin = new System.Windows.Forms.Padding(4);
            this.secondPanelGeneralSettings.Name = "secondPanelGeneralSettings";
            this.secondPanelGeneralSettings.Size = new System.Drawing.Size(1106, 354);
            this.secondPanelGeneralSettings.TabIndex = 278;
            // 
            // FormGestioneMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1122, 553);
            this.Controls.Add(this.firstPanelGeneralSettings);
            this.Controls.Add(this.secondPanelGeneralSettings);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormGestioneMail";
            this.Text = "Manage mail configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMailConfig_FormClosing);
            this.Load += new System.EventHandler(this.FormMailConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingTestRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSMTPServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSMTPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSender)).EndInit();
            this.firstPanelGeneralSettings.ResumeLayout(false);
            this.firstPanelGeneralSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingPassword)).EndInit();
            this.secondPanelGeneralSettings.ResumeLayout(false);
            this.secondPanelGeneralSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.PictureBox crossMissingTestRecipient;
        public System.Windows.Forms.TextBox txtBoxTestRecipient;
        public System.Windows.Forms.Label labelTestRecipient;
        public System.Windows.Forms.Label labelChangedSettings;
        public System.Windows.Forms.Button btnDeleteSettingsServer;
        public System.Windows.Forms.Button btnUpdateSettingServer;
        public System.Windows.Forms.TextBox txtBoxDefaultSender;
        public System.Windows.Forms.Label labelDefaultSender;
        public System.Windows.Forms.RadioButton radioBtnTLSConnectionType;
        public System.Windows.Forms.RadioButton radioBtnSSLConnectionType;
        public System.Windows.Forms.RadioButton radioBtnNoneEncryptedConnection;
        public System.Windows.Forms.Label labelEncryptedConnectionType;
        public System.Windows.Forms.Label labelPassword;
        public System.Windows.Forms.TextBox txtBoxPassword;
        public System.Windows.Forms.TextBox txtBoxUser;
        public System.Windows.Forms.Label labelUser;
        public System.Windows.Forms.PictureBox crossMissingUser;
        public System.Windows.Forms.RadioButton radioUserPwdAuth;
        public System.Windows.Forms.RadioButton radioBtnNoAuthentication;
        public System.Windows.Forms.Label labelAuthType;
        public System.Windows.Forms.TextBox txtBoxPortSMTP;
        public System.Windows.Forms.Label labelPortSMTP;
        public System.Windows.Forms.TextBox txtBoxServerSMTP;
        public System.Windows.Forms.Label labelServerSMTP;
        public System.Windows.Forms.PictureBox crossMissingSMTPServer;
        public System.Windows.Forms.PictureBox crossMissingSMTPPort;
        public System.Windows.Forms.PictureBox crossMissingSender;
        private System.Windows.Forms.Panel firstPanelGeneralSettings;
        public System.Windows.Forms.PictureBox crossMissingPassword;
        private System.Windows.Forms.Panel secondPanelGeneralSettings;
        public System.Windows.Forms.Button btnTestMailSettings;
    }
}
