namespace IBMiMonitoringFacilityCheck
{
    partial class FormNewRelease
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.textBoxReleaseNotes = new System.Windows.Forms.TextBox();
            this.buttonQuitForm = new System.Windows.Forms.Button();
            this.linkDownload = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // textBoxReleaseNotes
            // 
            this.textBoxReleaseNotes.BackColor = System.Drawing.Color.White;
            this.textBoxReleaseNotes.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.textBoxReleaseNotes.Location = new System.Drawing.Point(12, 12);
            this.textBoxReleaseNotes.Multiline = true;
            this.textBoxReleaseNotes.Name = "textBoxReleaseNotes";
            this.textBoxReleaseNotes.ReadOnly = true;
            this.textBoxReleaseNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxReleaseNotes.Size = new System.Drawing.Size(560, 380);
            // 
            // buttonQuitForm
            // 
            this.buttonQuitForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.buttonQuitForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonQuitForm.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.buttonQuitForm.ForeColor = System.Drawing.Color.White;
            this.buttonQuitForm.Location = new System.Drawing.Point(472, 402);
            this.buttonQuitForm.Name = "buttonQuitForm";
            this.buttonQuitForm.Size = new System.Drawing.Size(100, 31);
            this.buttonQuitForm.Text = "OK";
            this.buttonQuitForm.UseVisualStyleBackColor = false;
            this.buttonQuitForm.Click += new System.EventHandler(this.buttonQuitForm_Click);
            // 
            // linkDownload
            // 
            this.linkDownload.AutoSize = true;
            this.linkDownload.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.linkDownload.Location = new System.Drawing.Point(12, 410);
            this.linkDownload.Name = "linkDownload";
            this.linkDownload.Text = "Download the new version";
            this.linkDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDownload_LinkClicked);
            // 
            // FormNewRelease
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(584, 445);
            this.Controls.Add(this.linkDownload);
            this.Controls.Add(this.buttonQuitForm);
            this.Controls.Add(this.textBoxReleaseNotes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNewRelease";
            this.Text = "NEW VERSION AVAILABLE";
            this.Load += new System.EventHandler(this.FormNewRelease_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox textBoxReleaseNotes;
        private System.Windows.Forms.Button buttonQuitForm;
        private System.Windows.Forms.LinkLabel linkDownload;
    }
}
