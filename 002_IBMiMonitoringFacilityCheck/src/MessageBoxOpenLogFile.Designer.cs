namespace IBMiMonitoringFacilityCheck
{
    partial class MessageBoxOpenLogFile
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
            this.textBoxFileOpenLog = new System.Windows.Forms.TextBox();
            this.linkOpenLogFile = new System.Windows.Forms.LinkLabel();
            this.buttonQuitForm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxFileOpenLog
            // 
            this.textBoxFileOpenLog.Location = new System.Drawing.Point(12, 31);
            this.textBoxFileOpenLog.Multiline = true;
            this.textBoxFileOpenLog.Name = "textBoxFileOpenLog";
            this.textBoxFileOpenLog.Size = new System.Drawing.Size(369, 102);
            this.textBoxFileOpenLog.TabIndex = 1;
            this.textBoxFileOpenLog.Text = "Error - see log file";
            // 
            // linkOpenLogFile
            // 
            this.linkOpenLogFile.AutoSize = true;
            this.linkOpenLogFile.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.linkOpenLogFile.Location = new System.Drawing.Point(303, 9);
            this.linkOpenLogFile.Name = "linkOpenLogFile";
            this.linkOpenLogFile.Size = new System.Drawing.Size(81, 16);
            this.linkOpenLogFile.TabIndex = 4;
            this.linkOpenLogFile.TabStop = true;
            this.linkOpenLogFile.Text = "Open Log File";
            this.linkOpenLogFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMailSupport_LinkClicked);
            // 
            // buttonQuitForm
            // 
            this.buttonQuitForm.BackColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.buttonQuitForm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonQuitForm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.buttonQuitForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonQuitForm.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuitForm.ForeColor = System.Drawing.Color.White;
            this.buttonQuitForm.Location = new System.Drawing.Point(306, 139);
            this.buttonQuitForm.Name = "buttonQuitForm";
            this.buttonQuitForm.Size = new System.Drawing.Size(75, 25);
            this.buttonQuitForm.TabIndex = 6;
            this.buttonQuitForm.Text = "OK";
            this.buttonQuitForm.UseVisualStyleBackColor = false;
            this.buttonQuitForm.Click += new System.EventHandler(this.buttonQuitForm_Click);
            this.buttonQuitForm.MouseEnter += new System.EventHandler(this.buttonQuitForm_MouseEnter);
            this.buttonQuitForm.MouseLeave += new System.EventHandler(this.buttonQuitForm_MouseLeave);
            // 
            // MessageBoxOpenLogFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(393, 185);
            this.Controls.Add(this.buttonQuitForm);
            this.Controls.Add(this.linkOpenLogFile);
            this.Controls.Add(this.textBoxFileOpenLog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxOpenLogFile";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MessageBoxSaveExcel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxFileOpenLog;
        private System.Windows.Forms.LinkLabel linkOpenLogFile;
        private System.Windows.Forms.Button buttonQuitForm;
    }
}
