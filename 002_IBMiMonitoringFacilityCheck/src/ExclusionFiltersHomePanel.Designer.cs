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
            this.SuspendLayout();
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

    }
}
