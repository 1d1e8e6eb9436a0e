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
            this.SuspendLayout();
            // 
            // btnUserAccessEvents
            // 
            this.btnUserAccessEvents.Location = new System.Drawing.Point(20, 20);
            this.btnUserAccessEvents.Name = "btnUserAccessEvents";
            this.btnUserAccessEvents.Size = new System.Drawing.Size(160, 31);
            this.btnUserAccessEvents.Text = "USER ACCESS EVENTS";
            this.btnUserAccessEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnUserAccessEvents.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUserAccessEvents.ForeColor = System.Drawing.Color.White;
            this.btnUserAccessEvents.UseVisualStyleBackColor = false;
            // 
            // btnSwapAccessEvents
            // 
            this.btnSwapAccessEvents.Location = new System.Drawing.Point(20, 61);
            this.btnSwapAccessEvents.Name = "btnSwapAccessEvents";
            this.btnSwapAccessEvents.Size = new System.Drawing.Size(160, 31);
            this.btnSwapAccessEvents.Text = "SWAP ACCESS EVENTS";
            this.btnSwapAccessEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnSwapAccessEvents.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSwapAccessEvents.ForeColor = System.Drawing.Color.White;
            this.btnSwapAccessEvents.UseVisualStyleBackColor = false;
            // 
            // btnFailedLogon
            // 
            this.btnFailedLogon.Location = new System.Drawing.Point(20, 102);
            this.btnFailedLogon.Name = "btnFailedLogon";
            this.btnFailedLogon.Size = new System.Drawing.Size(160, 31);
            this.btnFailedLogon.Text = "FAILED LOGON";
            this.btnFailedLogon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnFailedLogon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFailedLogon.ForeColor = System.Drawing.Color.White;
            this.btnFailedLogon.UseVisualStyleBackColor = false;
            // 
            // btnFailedLogonNet
            // 
            this.btnFailedLogonNet.Location = new System.Drawing.Point(20, 143);
            this.btnFailedLogonNet.Name = "btnFailedLogonNet";
            this.btnFailedLogonNet.Size = new System.Drawing.Size(160, 31);
            this.btnFailedLogonNet.Text = "FAILED LOGON NETSERVER";
            this.btnFailedLogonNet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnFailedLogonNet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFailedLogonNet.ForeColor = System.Drawing.Color.White;
            this.btnFailedLogonNet.UseVisualStyleBackColor = false;
            // 
            // btnSystemValuesChanges
            // 
            this.btnSystemValuesChanges.Location = new System.Drawing.Point(20, 184);
            this.btnSystemValuesChanges.Name = "btnSystemValuesChanges";
            this.btnSystemValuesChanges.Size = new System.Drawing.Size(160, 31);
            this.btnSystemValuesChanges.Text = "SYSTEM VALUES CHANGES";
            this.btnSystemValuesChanges.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnSystemValuesChanges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSystemValuesChanges.ForeColor = System.Drawing.Color.White;
            this.btnSystemValuesChanges.UseVisualStyleBackColor = false;
            // 
            // btnReports
            // 
            this.btnReports.Location = new System.Drawing.Point(20, 225);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(160, 31);
            this.btnReports.Text = "REPORTS";
            this.btnReports.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReports.ForeColor = System.Drawing.Color.White;
            this.btnReports.UseVisualStyleBackColor = false;
            // 
            // btnEventsMaintenance
            // 
            this.btnEventsMaintenance.Location = new System.Drawing.Point(20, 266);
            this.btnEventsMaintenance.Name = "btnEventsMaintenance";
            this.btnEventsMaintenance.Size = new System.Drawing.Size(160, 31);
            this.btnEventsMaintenance.Text = "EVENTS MAINTENANCE";
            this.btnEventsMaintenance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnEventsMaintenance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEventsMaintenance.ForeColor = System.Drawing.Color.White;
            this.btnEventsMaintenance.UseVisualStyleBackColor = false;
            // 
            // SecurityMonitoringHomePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.btnUserAccessEvents);
            this.Controls.Add(this.btnSwapAccessEvents);
            this.Controls.Add(this.btnFailedLogon);
            this.Controls.Add(this.btnFailedLogonNet);
            this.Controls.Add(this.btnSystemValuesChanges);
            this.Controls.Add(this.btnReports);
            this.Controls.Add(this.btnEventsMaintenance);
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
    }
}
