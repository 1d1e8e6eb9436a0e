namespace IBMiMonitoringFacilityCheck
{
    partial class ServerVersionHomePanel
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
            this.btnGeneralSettings = new System.Windows.Forms.Button();
            this.btnMailSettings = new System.Windows.Forms.Button();
            this.btnCalendarSettings = new System.Windows.Forms.Button();
            this.btnHealthStateAlarms = new System.Windows.Forms.Button();
            this.btnSbsAlarms = new System.Windows.Forms.Button();
            this.btnJobAlarms = new System.Windows.Forms.Button();
            this.btnSecurityMonitoring = new System.Windows.Forms.Button();
            this.btnObjectMonitoring = new System.Windows.Forms.Button();
            this.btnSyslogSetting = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // home buttons, laid out like the object monitoring home
            // 
            MenuButtons.Place(this, this.btnGeneralSettings, "GENERAL SETTINGS", 0, this.btnGeneralSettings_Click);
            MenuButtons.Place(this, this.btnMailSettings, "MAIL SETTINGS", 1, this.btnMailSettings_Click);
            MenuButtons.Place(this, this.btnCalendarSettings, "CALENDARS SETTINGS", 2, this.btnCalendarSettings_Click);
            MenuButtons.Place(this, this.btnHealthStateAlarms, "HEALTH STATE ALARMS", 3, this.btnHealthStateAlarms_Click);
            MenuButtons.Place(this, this.btnSbsAlarms, "SUBSYSTEM ALARMS", 4, this.btnSbsAlarms_Click);
            MenuButtons.Place(this, this.btnJobAlarms, "JOB ALARMS", 5, this.btnJobAlarms_Click);
            MenuButtons.Place(this, this.btnSecurityMonitoring, "SECURITY MONITORING", 6, this.btnSecurityMonitoring_Click);
            MenuButtons.Place(this, this.btnObjectMonitoring, "OBJECT MONITORING", 7, this.btnObjectMonitoring_Click);
            MenuButtons.Place(this, this.btnSyslogSetting, "SYSLOG SETTING", 8, this.btnSyslogSetting_Click);
            // 
            // ServerVersionHomePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Name = "ServerVersionHomePanel";
            this.Size = new System.Drawing.Size(1200, 650);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button btnGeneralSettings;
        public System.Windows.Forms.Button btnMailSettings;
        public System.Windows.Forms.Button btnCalendarSettings;
        public System.Windows.Forms.Button btnHealthStateAlarms;
        public System.Windows.Forms.Button btnSbsAlarms;
        public System.Windows.Forms.Button btnJobAlarms;
        public System.Windows.Forms.Button btnSecurityMonitoring;
        public System.Windows.Forms.Button btnObjectMonitoring;
        public System.Windows.Forms.Button btnSyslogSetting;
    }
}
