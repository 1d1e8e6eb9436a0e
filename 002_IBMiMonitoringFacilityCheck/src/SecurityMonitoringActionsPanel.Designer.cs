namespace IBMiMonitoringFacilityCheck
{
    partial class SecurityMonitoringActionsPanel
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
            this.btnExamineEvents = new System.Windows.Forms.Button();
            this.btnExclusionFilters = new System.Windows.Forms.Button();
            this.SuspendLayout();
            MenuButtons.Place(this, this.btnExamineEvents, "EXAMINE EVENTS", 0, this.btnExamineEvents_Click);
            MenuButtons.Place(this, this.btnExclusionFilters, "EXCLUSION FILTERS", 1, this.btnExclusionFilters_Click);
            // 
            // SecurityMonitoringActionsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Name = "SecurityMonitoringActionsPanel";
            this.Size = new System.Drawing.Size(1200, 650);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button btnExamineEvents;
        public System.Windows.Forms.Button btnExclusionFilters;
    }
}
