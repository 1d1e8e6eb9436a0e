namespace IBMiMonitoringFacilityCheck
{
    partial class HealthStateAlarmHomePanel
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
            this.btnSysbasAlarm = new System.Windows.Forms.Button();
            this.btnIASPAlarm = new System.Windows.Forms.Button();
            this.btnCpuAlarm = new System.Windows.Forms.Button();
            this.btnTempStorageAlarm = new System.Windows.Forms.Button();
            this.btnPingAlarm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            MenuButtons.Place(this, this.btnSysbasAlarm, "SYSBAS ALARM", 0, this.btnSysbasAlarm_Click);
            MenuButtons.Place(this, this.btnIASPAlarm, "IASP ALARM", 1, this.btnIASPAlarm_Click);
            MenuButtons.Place(this, this.btnCpuAlarm, "CPU ALARM", 2, this.btnCpuAlarm_Click);
            MenuButtons.Place(this, this.btnTempStorageAlarm, "TEMPORARY STORAGE ALARM", 3, this.btnTempStorageAlarm_Click);
            MenuButtons.Place(this, this.btnPingAlarm, "PING ALARM", 4, this.btnPingAlarm_Click);
            // 
            // HealthStateAlarmHomePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Name = "HealthStateAlarmHomePanel";
            this.Size = new System.Drawing.Size(1200, 650);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button btnSysbasAlarm;
        public System.Windows.Forms.Button btnIASPAlarm;
        public System.Windows.Forms.Button btnCpuAlarm;
        public System.Windows.Forms.Button btnTempStorageAlarm;
        public System.Windows.Forms.Button btnPingAlarm;
    }
}
