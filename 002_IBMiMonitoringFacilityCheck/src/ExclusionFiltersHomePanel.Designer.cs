namespace IBMiMonitoringFacilityCheck
{
    partial class ExclusionFiltersHomePanel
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
            this.btnIpFilter = new System.Windows.Forms.Button();
            this.btnUsersFilter = new System.Windows.Forms.Button();
            this.btnIpUsersFilter = new System.Windows.Forms.Button();
            this.btnJobIpUsersFilter = new System.Windows.Forms.Button();
            this.SuspendLayout();
            MenuButtons.Place(this, this.btnIpFilter, "IP ADDRESSES EXCLUSION FILTER", 0, this.btnIpFilter_Click);
            MenuButtons.Place(this, this.btnUsersFilter, "USERS EXCLUSION FILTER", 1, this.btnUsersFilter_Click);
            MenuButtons.Place(this, this.btnIpUsersFilter, "IP-USERS EXCLUSION FILTER", 2, this.btnIpUsersFilter_Click);
            MenuButtons.Place(this, this.btnJobIpUsersFilter, "JOB-IP-USERS EXCLUSION FILTER", 3, this.btnJobIpUsersFilter_Click);
            // 
            // ExclusionFiltersHomePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Name = "ExclusionFiltersHomePanel";
            this.Size = new System.Drawing.Size(1200, 650);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button btnIpFilter;
        public System.Windows.Forms.Button btnUsersFilter;
        public System.Windows.Forms.Button btnIpUsersFilter;
        public System.Windows.Forms.Button btnJobIpUsersFilter;
    }
}
