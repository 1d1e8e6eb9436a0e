namespace IBMiMonitoringFacilityCheck
{
    partial class MessageBoxHelp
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

        private void InitializeComponent()
        {
            this.textBoxMoreInfo = new System.Windows.Forms.TextBox();
            this.linkLabelMailSupport = new System.Windows.Forms.LinkLabel();
            this.linkLabelIBMiCheckPage = new System.Windows.Forms.LinkLabel();
            this.buttonQuitForm = new System.Windows.Forms.Button();
            this.linkNewVersion = new System.Windows.Forms.LinkLabel();
            this.linkManual = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxMoreInfo
            // 
            this.textBoxMoreInfo.Location = new System.Drawing.Point(41, 15);
            this.textBoxMoreInfo.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMoreInfo.Multiline = true;
            this.textBoxMoreInfo.Name = "textBoxMoreInfo";
            this.textBoxMoreInfo.Size = new System.Drawing.Size(372, 182);
            this.textBoxMoreInfo.TabIndex = 1;
            // 
            // linkLabelMailSupport
            // 
            this.linkLabelMailSupport.AutoSize = true;
            this.linkLabelMailSupport.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.linkLabelMailSupport.Location = new System.Drawing.Point(101, 77);
            this.linkLabelMailSupport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabelMailSupport.Name = "linkLabelMailSupport";
            this.linkLabelMailSupport.Size = new System.Drawing.Size(179, 19);
            this.linkLabelMailSupport.TabIndex = 4;
            this.linkLabelMailSupport.TabStop = true;
            this.linkLabelMailSupport.Text = "support@vendor.example";
            this.linkLabelMailSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMailSupport_LinkClicked);
            // 
            // linkLabelIBMiCheckPage
            // 
            this.linkLabelIBMiCheckPage.AutoSize = true;
            this.linkLabelIBMiCheckPage.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.linkLabelIBMiCheckPage.Location = new System.Drawing.Point(101, 97);
            this.linkLabelIBMiCheckPage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabelIBMiCheckPage.Name = "linkLabelIBMiCheckPage";
            this.linkLabelIBMiCheckPage.Size = new System.Drawing.Size(73, 19);
            this.linkLabelIBMiCheckPage.TabIndex = 5;
            this.linkLabelIBMiCheckPage.TabStop = true;
            this.linkLabelIBMiCheckPage.Text = "this page";
            this.linkLabelIBMiCheckPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelIBMiCheckPage_LinkClicked);
            // 
            // buttonQuitForm
            // 
            this.buttonQuitForm.BackColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.buttonQuitForm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonQuitForm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.buttonQuitForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonQuitForm.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuitForm.ForeColor = System.Drawing.Color.White;
            this.buttonQuitForm.Location = new System.Drawing.Point(399, 166);
            this.buttonQuitForm.Margin = new System.Windows.Forms.Padding(4);
            this.buttonQuitForm.Name = "buttonQuitForm";
            this.buttonQuitForm.Size = new System.Drawing.Size(47, 31);
            this.buttonQuitForm.TabIndex = 6;
            this.buttonQuitForm.Text = "OK";
            this.buttonQuitForm.UseVisualStyleBackColor = false;
            this.buttonQuitForm.Click += new System.EventHandler(this.buttonQuitForm_Click);
            this.buttonQuitForm.MouseEnter += new System.EventHandler(this.buttonQuitForm_MouseEnter);
            this.buttonQuitForm.MouseLeave += new System.EventHandler(this.buttonQuitForm_MouseLeave);
            // 
            // linkNewVersion
            // 
            this.linkNewVersion.AutoSize = true;
            this.linkNewVersion.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.linkNewVersion.Location = new System.Drawing.Point(37, 130);
            this.linkNewVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkNewVersion.Name = "linkNewVersion";
            this.linkNewVersion.Size = new System.Drawing.Size(174, 19);
            this.linkNewVersion.TabIndex = 7;
            this.linkNewVersion.TabStop = true;
            this.linkNewVersion.Text = "Check for a new version";
            this.linkNewVersion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkNewVersion_LinkClicked);
            // 
            // linkManual
            // 
            this.linkManual.AutoSize = true;
            this.linkManual.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.linkManual.Location = new System.Drawing.Point(37, 166);
            this.linkManual.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkManual.Name = "linkManual";
            this.linkManual.Size = new System.Drawing.Size(227, 19);
            this.linkManual.TabIndex = 8;
            this.linkManual.TabStop = true;
            this.linkManual.Text = "Download User Manual (italian)";
            this.linkManual.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkManual_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "write to";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(42, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 16);
            this.label2.TabIndex = 10;
            this.label2.Text = "or go to";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MessageBoxHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(459, 210);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkManual);
            this.Controls.Add(this.linkNewVersion);
            this.Controls.Add(this.buttonQuitForm);
            this.Controls.Add(this.linkLabelIBMiCheckPage);
            this.Controls.Add(this.linkLabelMailSupport);
            this.Controls.Add(this.textBoxMoreInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxHelp";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.Load += new System.EventHandler(this.CustomMessageBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxMoreInfo;
        private System.Windows.Forms.LinkLabel linkLabelMailSupport;
        private System.Windows.Forms.LinkLabel linkLabelIBMiCheckPage;
        private System.Windows.Forms.Button buttonQuitForm;
        private System.Windows.Forms.LinkLabel linkNewVersion;
        private System.Windows.Forms.LinkLabel linkManual;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
