namespace IBMiMonitoringFacilityCheck
{
    partial class SecurityMonitoringHomePanel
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
            this.btnUserAccessEvents = new System.Windows.Forms.Button();
            this.btnSwapAccessEvents = new System.Windows.Forms.Button();
            this.btnFailedLogon = new System.Windows.Forms.Button();
            this.btnFailedLogonNet = new System.Windows.Forms.Button();
            this.btnSystemValuesChanges = new System.Windows.Forms.Button();
            this.btnReports = new System.Windows.Forms.Button();
            this.btnEventsMaintenance = new System.Windows.Forms.Button();
            this.btnReportsAWSS3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            MenuButtons.Place(this, this.btnUserAccessEvents, "USER ACCESS EVENTS", 0, this.btnUserAccessEvents_Click);
            MenuButtons.Place(this, this.btnSwapAccessEvents, "USER SWAP ACCESS EVENTS", 1, this.btnSwapAccessEvents_Click);
            MenuButtons.Place(this, this.btnFailedLogon, "FAILED LOGON ACCESS EVENTS", 2, this.btnFailedLogon_Click);
            MenuButtons.Place(this, this.btnFailedLogonNet, "FAILED LOGON NET SERVER ACCESS EVENTS", 3, this.btnFailedLogonNet_Click);
            MenuButtons.Place(this, this.btnSystemValuesChanges, "SYSTEM VALUES CHANGES EVENTS", 4, this.btnSystemValuesChanges_Click);
            MenuButtons.Place(this, this.btnReports, "REPORTS", 5, null);
            MenuButtons.Place(this, this.btnEventsMaintenance, "EVENTS MAINTENANCE", 6, this.btnEventsMaintenance_Click);
            MenuButtons.Place(this, this.btnReportsAWSS3, "AWS S3 CLOUD", 7, this.btnReportsAWSS3_Click);
            // 
            // SecurityMonitoringHomePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Name = "SecurityMonitoringHomePanel";
            this.Size = new System.Drawing.Size(1200, 650);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button btnUserAccessEvents;
        public System.Windows.Forms.Button btnSwapAccessEvents;
        public System.Windows.Forms.Button btnFailedLogon;
        public System.Windows.Forms.Button btnFailedLogonNet;
        public System.Windows.Forms.Button btnSystemValuesChanges;
        public System.Windows.Forms.Button btnReports;
        public System.Windows.Forms.Button btnEventsMaintenance;
        public System.Windows.Forms.Button btnReportsAWSS3;
    }
}
