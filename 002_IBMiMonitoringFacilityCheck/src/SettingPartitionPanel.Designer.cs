namespace IBMiMonitoringFacilityCheck
{
    partial class SettingPartitionPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingPartitionPanel));
            this.labelCurrentPartitionConfig = new System.Windows.Forms.Label();
            this.txtBoxCurrentPartitionConfig = new System.Windows.Forms.TextBox();
            this.labelBoxUserPartitionConfig = new System.Windows.Forms.Label();
            this.txtBoxUserPartition = new System.Windows.Forms.TextBox();
            this.labelPwdPartitionConfig = new System.Windows.Forms.Label();
            this.txtBoxPwdConfig = new System.Windows.Forms.TextBox();
            this.crossMissingUserPartitionConfig = new System.Windows.Forms.PictureBox();
            this.crossMissingPwdPartitionConfig = new System.Windows.Forms.PictureBox();
            this.btnUpdateSettingPartition = new System.Windows.Forms.Button();
            this.btnDeleteSettingPartition = new System.Windows.Forms.Button();
            this.testCredentialGeneralSettings = new System.Windows.Forms.Button();
            this.labelIASPPartitionConfig = new System.Windows.Forms.Label();
            this.txtBoxIASPConfig = new System.Windows.Forms.TextBox();
            this.labelChangedSettings = new System.Windows.Forms.Label();
            this.tooltipUserServer = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingUserPartitionConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingPwdPartitionConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipUserServer)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCurrentPartitionConfig
            // 
            this.labelCurrentPartitionConfig.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCurrentPartitionConfig.Location = new System.Drawing.Point(167, 38);
            this.labelCurrentPartitionConfig.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentPartitionConfig.Name = "labelCurrentPartitionConfig";
            this.labelCurrentPartitionConfig.Size = new System.Drawing.Size(263, 23);
            this.labelCurrentPartitionConfig.TabIndex = 1;
            this.labelCurrentPartitionConfig.Text = "current IBM i partition";
            // 
            // txtBoxCurrentPartitionConfig
            // 
            this.txtBoxCurrentPartitionConfig.Enabled = false;
            this.txtBoxCurrentPartitionConfig.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxCurrentPartitionConfig.Location = new System.Drawing.Point(171, 65);
            this.txtBoxCurrentPartitionConfig.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxCurrentPartitionConfig.Name = "txtBoxCurrentPartitionConfig";
            this.txtBoxCurrentPartitionConfig.Size = new System.Drawing.Size(259, 27);
            this.txtBoxCurrentPartitionConfig.TabIndex = 2;
            // 
            // labelBoxUserPartitionConfig
            // 
            this.labelBoxUserPartitionConfig.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelBoxUserPartitionConfig.Location = new System.Drawing.Point(167, 101);
            this.labelBoxUserPartitionConfig.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBoxUserPartitionConfig.Name = "labelBoxUserPartitionConfig";
            this.labelBoxUserPartitionConfig.Size = new System.Drawing.Size(193, 23);
            this.labelBoxUserPartitionConfig.TabIndex = 3;
            this.labelBoxUserPartitionConfig.Text = "user for batch monitoring";
            // 
            // txtBoxUserPartition
            // 
            this.txtBoxUserPartition.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxUserPartition.Location = new System.Drawing.Point(171, 128);
            this.txtBoxUserPartition.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxUserPartition.Name = "txtBoxUserPartition";
            this.txtBoxUserPartition.Size = new System.Drawing.Size(259, 27);
            this.txtBoxUserPartition.TabIndex = 4;
            // 
            // labelPwdPartitionConfig
            // 
            this.labelPwdPartitionConfig.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelPwdPartitionConfig.Location = new System.Drawing.Point(165, 166);
            this.labelPwdPartitionConfig.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPwdPartitionConfig.Name = "labelPwdPartitionConfig";
            this.labelPwdPartitionConfig.Size = new System.Drawing.Size(244, 23);
            this.labelPwdPartitionConfig.TabIndex = 5;
            this.labelPwdPartitionConfig.Text = "password";
            // 
            // txtBoxPwdConfig
            // 
            this.txtBoxPwdConfig.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxPwdConfig.Location = new System.Drawing.Point(171, 193);
            this.txtBoxPwdConfig.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxPwdConfig.Name = "txtBoxPwdConfig";
            this.txtBoxPwdConfig.Size = new System.Drawing.Size(259, 27);
            this.txtBoxPwdConfig.TabIndex = 6;
            this.txtBoxPwdConfig.UseSystemPasswordChar = true;
            this.txtBoxPwdConfig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxPwdConfig_KeyDown);
            // 
            // crossMissingUserPartitionConfig
            // 
            this.crossMissingUserPartitionConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingUserPartitionConfig.BackgroundImage")));
            this.crossMissingUserPartitionConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingUserPartitionConfig.Location = new System.Drawing.Point(405, 104);
            this.crossMissingUserPartitionConfig.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingUserPartitionConfig.Name = "crossMissingUserPartitionConfig";
            this.crossMissingUserPartitionConfig.Size = new System.Drawing.Size(25, 20);
            this.crossMissingUserPartitionConfig.TabIndex = 294;
            this.crossMissingUserPartitionConfig.TabStop = false;
            this.crossMissingUserPartitionConfig.Visible = false;
            // 
            // crossMissingPwdPartitionConfig
            // 
            this.crossMissingPwdPartitionConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingPwdPartitionConfig.BackgroundImage")));
            this.crossMissingPwdPartitionConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingPwdPartitionConfig.Location = new System.Drawing.Point(405, 169);
            this.crossMissingPwdPartitionConfig.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingPwdPartitionConfig.Name = "crossMissingPwdPartitionConfig";
            this.crossMissingPwdPartitionConfig.Size = new System.Drawing.Size(25, 20);
            this.crossMissingPwdPartitionConfig.TabIndex = 295;
            this.crossMissingPwdPartitionConfig.TabStop = false;
            this.crossMissingPwdPartitionConfig.Visible = false;
            // 
            // btnUpdateSettingPartition
            // 
            this.btnUpdateSettingPartition.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnUpdateSettingPartition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdateSettingPartition.Enabled = false;
            this.btnUpdateSettingPartition.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnUpdateSettingPartition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateSettingPartition.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnUpdateSettingPartition.ForeColor = System.Drawing.Color.White;
            this.btnUpdateSettingPartition.Location = new System.Drawing.Point(171, 310);
            this.btnUpdateSettingPartition.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdateSettingPartition.Name = "btnUpdateSettingPartition";
            this.btnUpdateSettingPartition.Size = new System.Drawing.Size(123, 39);
            this.btnUpdateSettingPartition.TabIndex = 10;
            this.btnUpdateSettingPartition.Text = "OK";
            this.btnUpdateSettingPartition.UseVisualStyleBackColor = false;
            this.btnUpdateSettingPartition.Click += new System.EventHandler(this.btnUpdateSettingPartition_Click);
            this.btnUpdateSettingPartition.MouseEnter += new System.EventHandler(this.btnUpdateSettingPartition_MouseEnter);
            this.btnUpdateSettingPartition.MouseLeave += new System.EventHandler(this.btnUpdateSettingPartition_MouseLeave);
            // 
            // btnDeleteSettingPartition
            // 
            this.btnDeleteSettingPartition.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnDeleteSettingPartition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteSettingPartition.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnDeleteSettingPartition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteSettingPartition.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnDeleteSettingPartition.ForeColor = System.Drawing.Color.White;
            this.btnDeleteSettingPartition.Location = new System.Drawing.Point(436, 310);
            this.btnDeleteSettingPartition.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeleteSettingPartition.Name = "btnDeleteSettingPartition";
            this.btnDeleteSettingPartition.Size = new System.Drawing.Size(123, 39);
            this.btnDeleteSettingPartition.TabIndex = 0;
            this.btnDeleteSettingPartition.Text = "DELETE";
            this.btnDeleteSettingPartition.UseVisualStyleBackColor = false;
            this.btnDeleteSettingPartition.Click += new System.EventHandler(this.btnDeleteSettingPartition_Click);
            this.btnDeleteSettingPartition.MouseEnter += new System.EventHandler(this.btnDeleteSettingPartition_MouseEnter);
            this.btnDeleteSettingPartition.MouseLeave += new System.EventHandler(this.btnDeleteSettingPartition_MouseLeave);
            // 
            // testCredentialGeneralSettings
            // 
            this.testCredentialGeneralSettings.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.testCredentialGeneralSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.testCredentialGeneralSettings.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.testCredentialGeneralSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.testCredentialGeneralSettings.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.testCredentialGeneralSettings.ForeColor = System.Drawing.Color.White;
            this.testCredentialGeneralSettings.Location = new System.Drawing.Point(305, 310);
            this.testCredentialGeneralSettings.Margin = new System.Windows.Forms.Padding(4);
            this.testCredentialGeneralSettings.Name = "testCredentialGeneralSettings";
            this.testCredentialGeneralSettings.Size = new System.Drawing.Size(123, 39);
            this.testCredentialGeneralSettings.TabIndex = 9;
            this.testCredentialGeneralSettings.Text = "TEST";
            this.testCredentialGeneralSettings.UseVisualStyleBackColor = false;
            this.testCredentialGeneralSettings.Click += new System.EventHandler(this.testCredentialGeneralSettings_Click);
            this.testCredentialGeneralSettings.MouseEnter += new System.EventHandler(this.testCredentialGeneralSettings_MouseEnter);
            this.testCredentialGeneralSettings.MouseLeave += new System.EventHandler(this.testCredentialGeneralSettings_MouseLeave);
            // 
            // labelIASPPartitionConfig
            // 
            this.labelIASPPartitionConfig.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelIASPPartitionConfig.Location = new System.Drawing.Point(167, 236);
            this.labelIASPPartitionConfig.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelIASPPartitionConfig.Name = "labelIASPPartitionConfig";
            this.labelIASPPartitionConfig.Size = new System.Drawing.Size(429, 23);
            this.labelIASPPartitionConfig.TabIndex = 7;
            this.labelIASPPartitionConfig.Text = "add id IASP (only if an external disk is present)";
            // 
            // txtBoxIASPConfig
            // 
            this.txtBoxIASPConfig.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxIASPConfig.Location = new System.Drawing.Point(171, 263);
            this.txtBoxIASPConfig.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxIASPConfig.Name = "txtBoxIASPConfig";
            this.txtBoxIASPConfig.Size = new System.Drawing.Size(259, 27);
            this.txtBoxIASPConfig.TabIndex = 8;
            // 
            // labelChangedSettings
            // 
            this.labelChangedSettings.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChangedSettings.ForeColor = System.Drawing.Color.LimeGreen;
            this.labelChangedSettings.Location = new System.Drawing.Point(165, 378);
            this.labelChangedSettings.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelChangedSettings.Name = "labelChangedSettings";
            this.labelChangedSettings.Size = new System.Drawing.Size(846, 31);
            this.labelChangedSettings.TabIndex = 296;
            this.labelChangedSettings.Text = "#labelsettingschanged#";
            this.labelChangedSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelChangedSettings.Visible = false;
            // 
            // tooltipUserServer
            // 
            this.tooltipUserServer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tooltipUserServer.Image = ((System.Drawing.Image)(resources.GetObject("tooltipUserServer.Image")));
            this.tooltipUserServer.Location = new System.Drawing.Point(136, 128);
            this.tooltipUserServer.Margin = new System.Windows.Forms.Padding(4);
            this.tooltipUserServer.Name = "tooltipUserServer";
            this.tooltipUserServer.Size = new System.Drawing.Size(27, 25);
            this.tooltipUserServer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tooltipUserServer.TabIndex = 297;
            this.tooltipUserServer.TabStop = false;
            this.tooltipUserServer.Click += new System.EventHandler(this.tooltipUserServer_Click);
            // 
            // SettingPartitionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tooltipUserServer);
            this.Controls.Add(this.labelChangedSettings);
            this.Controls.Add(this.txtBoxIASPConfig);
            this.Controls.Add(this.labelIASPPartitionConfig);
            this.Controls.Add(this.testCredentialGeneralSettings);
            this.Controls.Add(this.btnDeleteSettingPartition);
            this.Controls.Add(this.btnUpdateSettingPartition);
            this.Controls.Add(this.crossMissingPwdPartitionConfig);
            this.Controls.Add(this.crossMissingUserPartitionConfig);
            this.Controls.Add(this.txtBoxPwdConfig);
            this.Controls.Add(this.labelPwdPartitionConfig);
            this.Controls.Add(this.txtBoxUserPartition);
            this.Controls.Add(this.labelBoxUserPartitionConfig);
            this.Controls.Add(this.txtBoxCurrentPartitionConfig);
            this.Controls.Add(this.labelCurrentPartitionConfig);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SettingPartitionPanel";
            this.Size = new System.Drawing.Size(1015, 443);
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingUserPartitionConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingPwdPartitionConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipUserServer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label labelCurrentPartitionConfig;
        public System.Windows.Forms.TextBox txtBoxCurrentPartitionConfig;
        public System.Windows.Forms.Label labelBoxUserPartitionConfig;
        public System.Windows.Forms.TextBox txtBoxUserPartition;
        public System.Windows.Forms.Label labelPwdPartitionConfig;
        public System.Windows.Forms.TextBox txtBoxPwdConfig;
        public System.Windows.Forms.Button btnUpdateSettingPartition;
        public System.Windows.Forms.Button btnDeleteSettingPartition;
        public System.Windows.Forms.PictureBox crossMissingUserPartitionConfig;
        public System.Windows.Forms.PictureBox crossMissingPwdPartitionConfig;
        public System.Windows.Forms.Button testCredentialGeneralSettings;
        public System.Windows.Forms.Label labelIASPPartitionConfig;
        public System.Windows.Forms.TextBox txtBoxIASPConfig;
        public System.Windows.Forms.Label labelChangedSettings;
        public System.Windows.Forms.PictureBox tooltipUserServer;
    }
}
