namespace IBMiMonitoringFacilityCheck
{
    partial class CriticalMessageConfigHomePanel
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
            this.btnMsgQueueAlarms = new System.Windows.Forms.Button();
            this.btnHistoryLogAlarms = new System.Windows.Forms.Button();
            this.SuspendLayout();
            MenuButtons.Place(this, this.btnMsgQueueAlarms, "MESSAGE QUEUE ALARMS", 0, this.btnMsgQueueAlarms_Click);
            MenuButtons.Place(this, this.btnHistoryLogAlarms, "HISTORY LOG ALARMS", 1, this.btnHistoryLogAlarms_Click);
            // 
            // CriticalMessageConfigHomePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Name = "CriticalMessageConfigHomePanel";
            this.Size = new System.Drawing.Size(1200, 650);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button btnMsgQueueAlarms;
        public System.Windows.Forms.Button btnHistoryLogAlarms;

    }
}
