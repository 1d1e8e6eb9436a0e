namespace IBMiMonitoringFacilityCheck
{
    partial class MessageBoxSaveExport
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
            this.textBoxFileExcelSaved = new System.Windows.Forms.TextBox();
            this.linkOpenExcelFile = new System.Windows.Forms.LinkLabel();
            this.buttonQuitForm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxFileExcelSaved
            // 
            this.textBoxFileExcelSaved.Location = new System.Drawing.Point(16, 15);
            this.textBoxFileExcelSaved.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxFileExcelSaved.Multiline = true;
            this.textBoxFileExcelSaved.Name = "textBoxFileExcelSaved";
            this.textBoxFileExcelSaved.Size = new System.Drawing.Size(232, 32);
            this.textBoxFileExcelSaved.TabIndex = 1;
            this.textBoxFileExcelSaved.Text = " File saved!";
            // 
            // linkOpenExcelFile
            // 
            this.linkOpenExcelFile.AutoSize = true;
            this.linkOpenExcelFile.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.linkOpenExcelFile.Location = new System.Drawing.Point(161, 16);
            this.linkOpenExcelFile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkOpenExcelFile.Name = "linkOpenExcelFile";
            this.linkOpenExcelFile.Size = new System.Drawing.Size(75, 19);
            this.linkOpenExcelFile.TabIndex = 4;
            this.linkOpenExcelFile.TabStop = true;
            this.linkOpenExcelFile.Text = "Open File";
            this.linkOpenExcelFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMailSupport_LinkClicked);
            // 
            // buttonQuitForm
            // 
            this.buttonQuitForm.BackColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.buttonQuitForm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonQuitForm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.buttonQuitForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonQuitForm.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuitForm.ForeColor = System.Drawing.Color.White;
            this.buttonQuitForm.Location = new System.Drawing.Point(149, 55);
            this.buttonQuitForm.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonQuitForm.Name = "buttonQuitForm";
            this.buttonQuitForm.Size = new System.Drawing.Size(100, 31);
            this.buttonQuitForm.TabIndex = 6;
            this.buttonQuitForm.Text = "OK";
            this.buttonQuitForm.UseVisualStyleBackColor = false;
            this.buttonQuitForm.Click += new System.EventHandler(this.buttonQuitForm_Click);
            this.buttonQuitForm.MouseEnter += new System.EventHandler(this.buttonQuitForm_MouseEnter);
            this.buttonQuitForm.MouseLeave += new System.EventHandler(this.buttonQuitForm_MouseLeave);
            // 
            // MessageBoxSaveExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(265, 95);
            this.Controls.Add(this.buttonQuitForm);
            this.Controls.Add(this.linkOpenExcelFile);
            this.Controls.Add(this.textBoxFileExcelSaved);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxSaveExcel";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MessageBoxSaveExcel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxFileExcelSaved;
        private System.Windows.Forms.LinkLabel linkOpenExcelFile;
        private System.Windows.Forms.Button buttonQuitForm;
    }
}
