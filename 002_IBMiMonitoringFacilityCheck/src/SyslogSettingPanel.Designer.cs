namespace IBMiMonitoringFacilityCheck
{
    partial class SyslogSettingPanel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyslogSettingPanel));
            this.labelSyslogServer = new System.Windows.Forms.Label();
            this.txtBoxSyslogServer = new System.Windows.Forms.TextBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.txtBoxPort = new System.Windows.Forms.TextBox();
            this.panelCheckActivity = new System.Windows.Forms.Panel();
            this.radioTCP = new System.Windows.Forms.RadioButton();
            this.radioUDP = new System.Windows.Forms.RadioButton();
            this.labelSyslogType = new System.Windows.Forms.Label();
            this.labelFormat = new System.Windows.Forms.Label();
            this.panelCheckStatus = new System.Windows.Forms.Panel();
            this.radioFormatRFC5424 = new System.Windows.Forms.RadioButton();
            this.radioFormatRFC3164 = new System.Windows.Forms.RadioButton();
            this.labelAppName = new System.Windows.Forms.Label();
            this.txtBoxAppName = new System.Windows.Forms.TextBox();
            this.labelOutputTemplate = new System.Windows.Forms.Label();
            this.txtBoxOutputTemplate = new System.Windows.Forms.TextBox();
            this.labelFacility = new System.Windows.Forms.Label();
            this.comboBoxFacility = new System.Windows.Forms.ComboBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.crossMissingPort = new System.Windows.Forms.PictureBox();
            this.crossMissingHost = new System.Windows.Forms.PictureBox();
            this.comboBoxSeverity = new System.Windows.Forms.ComboBox();
            this.labelSeverity = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.labelChangedSettings = new System.Windows.Forms.Label();
            this.btnDeleted = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTabularSeparator = new System.Windows.Forms.Label();
            this.txtTabularSeparator = new System.Windows.Forms.TextBox();
            this.radioTabularStruct = new System.Windows.Forms.RadioButton();
            this.radioDescriptiveStruct = new System.Windows.Forms.RadioButton();
            this.labelMessageStructure = new System.Windows.Forms.Label();
            this.panelCheckActivity.SuspendLayout();
            this.panelCheckStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingHost)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSyslogServer
            // 
            this.labelSyslogServer.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSyslogServer.Location = new System.Drawing.Point(52, 21);
            this.labelSyslogServer.Name = "labelSyslogServer";
            this.labelSyslogServer.Size = new System.Drawing.Size(202, 19);
            this.labelSyslogServer.TabIndex = 1;
            this.labelSyslogServer.Text = "Syslog Server (name or IP)";
            // 
            // txtBoxSyslogServer
            // 
            this.txtBoxSyslogServer.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxSyslogServer.Location = new System.Drawing.Point(55, 43);
            this.txtBoxSyslogServer.Name = "txtBoxSyslogServer";
            this.txtBoxSyslogServer.Size = new System.Drawing.Size(188, 23);
            this.txtBoxSyslogServer.TabIndex = 2;
            // 
            // labelPort
            // 
            this.labelPort.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelPort.Location = new System.Drawing.Point(52, 69);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(190, 19);
            this.labelPort.TabIndex = 3;
            this.labelPort.Text = "Port";
            // 
            // txtBoxPort
            // 
            this.txtBoxPort.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxPort.Location = new System.Drawing.Point(56, 91);
            this.txtBoxPort.Name = "txtBoxPort";
            this.txtBoxPort.Size = new System.Drawing.Size(187, 23);
            this.txtBoxPort.TabIndex = 4;
            // 
            // panelCheckActivity
            // 
            this.panelCheckActivity.Controls.Add(this.radioTCP);
            this.panelCheckActivity.Controls.Add(this.radioUDP);
            this.panelCheckActivity.Location = new System.Drawing.Point(43, 139);
            this.panelCheckActivity.Name = "panelCheckActivity";
            this.panelCheckActivity.Size = new System.Drawing.Size(230, 36);
            this.panelCheckActivity.TabIndex = 6;
            // 
            // radioTCP
            // 
            this.radioTCP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioTCP.AutoSize = true;
            this.radioTCP.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioTCP.Location = new System.Drawing.Point(95, 2);
            this.radioTCP.Name = "radioTCP";
            this.radioTCP.Size = new System.Drawing.Size(51, 23);
            this.radioTCP.TabIndex = 1;
            this.radioTCP.Text = "TCP";
            this.radioTCP.UseVisualStyleBackColor = true;
            // 
            // radioUDP
            // 
            this.radioUDP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioUDP.AutoSize = true;
            this.radioUDP.Checked = true;
            this.radioUDP.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioUDP.Location = new System.Drawing.Point(13, 2);
            this.radioUDP.Name = "radioUDP";
            this.radioUDP.Size = new System.Drawing.Size(54, 23);
            this.radioUDP.TabIndex = 0;
            this.radioUDP.TabStop = true;
            this.radioUDP.Text = "UDP";
            this.radioUDP.UseVisualStyleBackColor = true;
            // 
            // labelSyslogType
            // 
            this.labelSyslogType.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSyslogType.Location = new System.Drawing.Point(52, 117);
            this.labelSyslogType.Name = "labelSyslogType";
            this.labelSyslogType.Size = new System.Drawing.Size(191, 19);
            this.labelSyslogType.TabIndex = 5;
            this.labelSyslogType.Text = "Syslog Type";
            // 
            // labelFormat
            // 
            this.labelFormat.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelFormat.Location = new System.Drawing.Point(52, 178);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(149, 19);
            this.labelFormat.TabIndex = 7;
            this.labelFormat.Text = "Format";
            // 
            // panelCheckStatus
            // 
            this.panelCheckStatus.Controls.Add(this.radioFormatRFC5424);
            this.panelCheckStatus.Controls.Add(this.radioFormatRFC3164);
            this.panelCheckStatus.Location = new System.Drawing.Point(43, 200);
            this.panelCheckStatus.Name = "panelCheckStatus";
            this.panelCheckStatus.Size = new System.Drawing.Size(230, 39);
            this.panelCheckStatus.TabIndex = 8;
            // 
            // radioFormatRFC5424
            // 
            this.radioFormatRFC5424.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioFormatRFC5424.AutoSize = true;
            this.radioFormatRFC5424.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioFormatRFC5424.Location = new System.Drawing.Point(95, 3);
            this.radioFormatRFC5424.Name = "radioFormatRFC5424";
            this.radioFormatRFC5424.Size = new System.Drawing.Size(86, 23);
            this.radioFormatRFC5424.TabIndex = 1;
            this.radioFormatRFC5424.Text = "RFC5424";
            this.radioFormatRFC5424.UseVisualStyleBackColor = true;
            // 
            // radioFormatRFC3164
            // 
            this.radioFormatRFC3164.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioFormatRFC3164.AutoSize = true;
            this.radioFormatRFC3164.Checked = true;
            this.radioFormatRFC3164.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioFormatRFC3164.Location = new System.Drawing.Point(12, 3);
            this.radioFormatRFC3164.Name = "radioFormatRFC3164";
            this.radioFormatRFC3164.Size = new System.Drawing.Size(86, 23);
            this.radioFormatRFC3164.TabIndex = 0;
            this.radioFormatRFC3164.TabStop = true;
            this.radioFormatRFC3164.Text = "RFC3164";
            this.radioFormatRFC3164.UseVisualStyleBackColor = true;
            // 
            // labelAppName
            // 
            this.labelAppName.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelAppName.Location = new System.Drawing.Point(291, 195);
            this.labelAppName.Name = "labelAppName";
            this.labelAppName.Size = new System.Drawing.Size(186, 19);
            this.labelAppName.TabIndex = 9;
            this.labelAppName.Text = "App Name";
            // 
            // txtBoxAppName
            // 
            this.txtBoxAppName.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxAppName.Location = new System.Drawing.Point(291, 217);
            this.txtBoxAppName.Name = "txtBoxAppName";
            this.txtBoxAppName.Size = new System.Drawing.Size(187, 23);
            this.txtBoxAppName.TabIndex = 10;
            // 
            // labelOutputTemplate
            // 
            this.labelOutputTemplate.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelOutputTemplate.Location = new System.Drawing.Point(291, 131);
            this.labelOutputTemplate.Name = "labelOutputTemplate";
            this.labelOutputTemplate.Size = new System.Drawing.Size(186, 19);
            this.labelOutputTemplate.TabIndex = 13;
            this.labelOutputTemplate.Text = "Output template";
            // 
            // txtBoxOutputTemplate
            // 
            this.txtBoxOutputTemplate.Enabled = false;
            this.txtBoxOutputTemplate.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxOutputTemplate.Location = new System.Drawing.Point(291, 153);
            this.txtBoxOutputTemplate.Name = "txtBoxOutputTemplate";
            this.txtBoxOutputTemplate.Size = new System.Drawing.Size(187, 23);
            this.txtBoxOutputTemplate.TabIndex = 14;
            // 
            // labelFacility
            // 
            this.labelFacility.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelFacility.Location = new System.Drawing.Point(288, 20);
            this.labelFacility.Name = "labelFacility";
            this.labelFacility.Size = new System.Drawing.Size(189, 19);
            this.labelFacility.TabIndex = 17;
            this.labelFacility.Text = "Facility";
            // 
            // comboBoxFacility
            // 
            this.comboBoxFacility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFacility.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxFacility.FormattingEnabled = true;
            this.comboBoxFacility.Items.AddRange(new object[] {
            "Kernel",
            "User",
            "Mail",
            "Daemons",
            "Auth",
            "Syslog",
            "LPR",
            "News",
            "UUCP",
            "Cron",
            "Auth2",
            "FTP",
            "NTP",
            "LogAudit",
            "LogAlert",
            "Cron2",
            "Local0",
            "Local1",
            "Local2",
            "Local3",
            "Local4",
            "Local5",
            "Local6",
            "Local7"});
            this.comboBoxFacility.Location = new System.Drawing.Point(291, 41);
            this.comboBoxFacility.Name = "comboBoxFacility";
            this.comboBoxFacility.Size = new System.Drawing.Size(187, 25);
            this.comboBoxFacility.TabIndex = 18;
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Location = new System.Drawing.Point(43, 391);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(92, 32);
            this.btnUpdate.TabIndex = 24;
            this.btnUpdate.Text = "OK";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnUpdate.MouseEnter += new System.EventHandler(this.btnUpdate_MouseEnter);
            this.btnUpdate.MouseLeave += new System.EventHandler(this.btnUpdate_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(239, 391);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 32);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // crossMissingPort
            // 
            this.crossMissingPort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingPort.BackgroundImage")));
            this.crossMissingPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingPort.Location = new System.Drawing.Point(27, 72);
            this.crossMissingPort.Name = "crossMissingPort";
            this.crossMissingPort.Size = new System.Drawing.Size(19, 16);
            this.crossMissingPort.TabIndex = 324;
            this.crossMissingPort.TabStop = false;
            this.crossMissingPort.Visible = false;
            // 
            // crossMissingHost
            // 
            this.crossMissingHost.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingHost.BackgroundImage")));
            this.crossMissingHost.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingHost.Location = new System.Drawing.Point(27, 24);
            this.crossMissingHost.Name = "crossMissingHost";
            this.crossMissingHost.Size = new System.Drawing.Size(19, 16);
            this.crossMissingHost.TabIndex = 293;
            this.crossMissingHost.TabStop = false;
            this.crossMissingHost.Visible = false;
            // 
            // comboBoxSeverity
            // 
            this.comboBoxSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSeverity.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxSeverity.FormattingEnabled = true;
            this.comboBoxSeverity.Items.AddRange(new object[] {
            "Debug",
            "Information",
            "Warning",
            "Error",
            "Fatal/Emergency"});
            this.comboBoxSeverity.Location = new System.Drawing.Point(291, 91);
            this.comboBoxSeverity.Name = "comboBoxSeverity";
            this.comboBoxSeverity.Size = new System.Drawing.Size(187, 25);
            this.comboBoxSeverity.TabIndex = 326;
            // 
            // labelSeverity
            // 
            this.labelSeverity.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSeverity.Location = new System.Drawing.Point(288, 69);
            this.labelSeverity.Name = "labelSeverity";
            this.labelSeverity.Size = new System.Drawing.Size(189, 19);
            this.labelSeverity.TabIndex = 325;
            this.labelSeverity.Text = "Severity";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDescription.Enabled = false;
            this.textBoxDescription.Location = new System.Drawing.Point(43, 245);
            this.textBoxDescription.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(724, 130);
            this.textBoxDescription.TabIndex = 327;
            this.textBoxDescription.Text = resources.GetString("textBoxDescription.Text");
            // 
            // labelChangedSettings
            // 
            this.labelChangedSettings.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChangedSettings.ForeColor = System.Drawing.Color.LimeGreen;
            this.labelChangedSettings.Location = new System.Drawing.Point(337, 398);
            this.labelChangedSettings.Name = "labelChangedSettings";
            this.labelChangedSettings.Size = new System.Drawing.Size(429, 25);
            this.labelChangedSettings.TabIndex = 328;
            this.labelChangedSettings.Text = "labelChangeSetting";
            this.labelChangedSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelChangedSettings.Visible = false;
            // 
            // btnDeleted
            // 
            this.btnDeleted.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnDeleted.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleted.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnDeleted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleted.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnDeleted.ForeColor = System.Drawing.Color.White;
            this.btnDeleted.Location = new System.Drawing.Point(141, 391);
            this.btnDeleted.Name = "btnDeleted";
            this.btnDeleted.Size = new System.Drawing.Size(92, 32);
            this.btnDeleted.TabIndex = 329;
            this.btnDeleted.Text = "DELETE SETTING";
            this.btnDeleted.UseVisualStyleBackColor = false;
            this.btnDeleted.Click += new System.EventHandler(this.btnDeleted_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTabularSeparator);
            this.panel1.Controls.Add(this.txtTabularSeparator);
            this.panel1.Controls.Add(this.radioTabularStruct);
            this.panel1.Controls.Add(this.radioDescriptiveStruct);
            this.panel1.Location = new System.Drawing.Point(521, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(265, 104);
            this.panel1.TabIndex = 331;
            // 
            // lblTabularSeparator
            // 
            this.lblTabularSeparator.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.lblTabularSeparator.Location = new System.Drawing.Point(70, 63);
            this.lblTabularSeparator.Name = "lblTabularSeparator";
            this.lblTabularSeparator.Size = new System.Drawing.Size(176, 19);
            this.lblTabularSeparator.TabIndex = 332;
            this.lblTabularSeparator.Text = "Tabular separator";
            // 
            // txtTabularSeparator
            // 
            this.txtTabularSeparator.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtTabularSeparator.Location = new System.Drawing.Point(3, 61);
            this.txtTabularSeparator.Name = "txtTabularSeparator";
            this.txtTabularSeparator.Size = new System.Drawing.Size(61, 23);
            this.txtTabularSeparator.TabIndex = 332;
            this.txtTabularSeparator.Text = "@@";
            // 
            // radioTabularStruct
            // 
            this.radioTabularStruct.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioTabularStruct.AutoSize = true;
            this.radioTabularStruct.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioTabularStruct.Location = new System.Drawing.Point(3, 32);
            this.radioTabularStruct.Name = "radioTabularStruct";
            this.radioTabularStruct.Size = new System.Drawing.Size(258, 23);
            this.radioTabularStruct.TabIndex = 1;
            this.radioTabularStruct.Text = "Tabular (es. Cyberoo connection)";
            this.radioTabularStruct.UseVisualStyleBackColor = true;
            this.radioTabularStruct.CheckedChanged += new System.EventHandler(this.radioTabularStruct_CheckedChanged);
            // 
            // radioDescriptiveStruct
            // 
            this.radioDescriptiveStruct.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioDescriptiveStruct.AutoSize = true;
            this.radioDescriptiveStruct.Checked = true;
            this.radioDescriptiveStruct.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioDescriptiveStruct.Location = new System.Drawing.Point(3, 3);
            this.radioDescriptiveStruct.Name = "radioDescriptiveStruct";
            this.radioDescriptiveStruct.Size = new System.Drawing.Size(102, 23);
            this.radioDescriptiveStruct.TabIndex = 0;
            this.radioDescriptiveStruct.TabStop = true;
            this.radioDescriptiveStruct.Text = "Descriptive";
            this.radioDescriptiveStruct.UseVisualStyleBackColor = true;
            this.radioDescriptiveStruct.CheckedChanged += new System.EventHandler(this.radioDescriptiveStruct_CheckedChanged);
            // 
            // labelMessageStructure
            // 
            this.labelMessageStructure.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelMessageStructure.Location = new System.Drawing.Point(517, 24);
            this.labelMessageStructure.Name = "labelMessageStructure";
            this.labelMessageStructure.Size = new System.Drawing.Size(191, 19);
            this.labelMessageStructure.TabIndex = 330;
            this.labelMessageStructure.Text = "Message Structure Type";
            // 
            // SyslogSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelMessageStructure);
            this.Controls.Add(this.btnDeleted);
            this.Controls.Add(this.labelChangedSettings);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.comboBoxSeverity);
            this.Controls.Add(this.labelSeverity);
            this.Controls.Add(this.crossMissingPort);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.comboBoxFacility);
            this.Controls.Add(this.labelFacility);
            this.Controls.Add(this.txtBoxOutputTemplate);
            this.Controls.Add(this.labelOutputTemplate);
            this.Controls.Add(this.txtBoxAppName);
            this.Controls.Add(this.labelAppName);
            this.Controls.Add(this.panelCheckStatus);
            this.Controls.Add(this.labelFormat);
            this.Controls.Add(this.labelSyslogType);
            this.Controls.Add(this.panelCheckActivity);
            this.Controls.Add(this.txtBoxPort);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.crossMissingHost);
            this.Controls.Add(this.txtBoxSyslogServer);
            this.Controls.Add(this.labelSyslogServer);
            this.Name = "SyslogSettingPanel";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(842, 437);
            this.Load += new System.EventHandler(this.SyslogSettingPanel_Load);
            this.panelCheckActivity.ResumeLayout(false);
            this.panelCheckActivity.PerformLayout();
            this.panelCheckStatus.ResumeLayout(false);
            this.panelCheckStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingHost)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label labelSyslogServer;
        public System.Windows.Forms.TextBox txtBoxSyslogServer;
        public System.Windows.Forms.PictureBox crossMissingHost;
        public System.Windows.Forms.Label labelPort;
        public System.Windows.Forms.TextBox txtBoxPort;
        public System.Windows.Forms.Label labelSyslogType;
        public System.Windows.Forms.RadioButton radioTCP;
        public System.Windows.Forms.RadioButton radioUDP;
        public System.Windows.Forms.Label labelFormat;
        public System.Windows.Forms.RadioButton radioFormatRFC5424;
        public System.Windows.Forms.RadioButton radioFormatRFC3164;
        public System.Windows.Forms.Label labelAppName;
        public System.Windows.Forms.TextBox txtBoxAppName;
        public System.Windows.Forms.Label labelOutputTemplate;
        public System.Windows.Forms.TextBox txtBoxOutputTemplate;
        public System.Windows.Forms.Label labelFacility;
        public System.Windows.Forms.ComboBox comboBoxFacility;
        public System.Windows.Forms.Button btnUpdate;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Panel panelCheckActivity;
        public System.Windows.Forms.Panel panelCheckStatus;
        public System.Windows.Forms.PictureBox crossMissingPort;
        public System.Windows.Forms.ComboBox comboBoxSeverity;
        public System.Windows.Forms.Label labelSeverity;
        private System.Windows.Forms.TextBox textBoxDescription;
        public System.Windows.Forms.Label labelChangedSettings;
        public System.Windows.Forms.Button btnDeleted;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.RadioButton radioTabularStruct;
        public System.Windows.Forms.RadioButton radioDescriptiveStruct;
        public System.Windows.Forms.Label labelMessageStructure;
        public System.Windows.Forms.Label lblTabularSeparator;
        public System.Windows.Forms.TextBox txtTabularSeparator;
    }
}
