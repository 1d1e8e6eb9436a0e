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
            this.btnExclusionFilters = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnExclusionFilters
            // 
            this.btnExclusionFilters.Location = new System.Drawing.Point(20, 20);
            this.btnExclusionFilters.Name = "btnExclusionFilters";
            this.btnExclusionFilters.Size = new System.Drawing.Size(160, 31);
            this.btnExclusionFilters.Text = "EXCLUSION FILTERS";
            this.btnExclusionFilters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnExclusionFilters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExclusionFilters.ForeColor = System.Drawing.Color.White;
            this.btnExclusionFilters.UseVisualStyleBackColor = false;
            // 
            // SecurityMonitoringActionsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.btnExclusionFilters);
            this.Name = "SecurityMonitoringActionsPanel";
            this.Size = new System.Drawing.Size(1200, 650);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button btnExclusionFilters;
    }
}
