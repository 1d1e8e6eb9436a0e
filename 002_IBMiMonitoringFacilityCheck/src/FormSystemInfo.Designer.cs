namespace IBMiMonitoringFacilityCheck
{
    partial class FormSystemInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSystemInfo));
            this.textBoxSystemInfo = new System.Windows.Forms.TextBox();
            this.buttonQuitForm = new System.Windows.Forms.Button();
            this.buttonCopyTxtSystemInfo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxSystemInfo
            // 
            this.textBoxSystemInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSystemInfo.BackColor = System.Drawing.Color.White;
            this.textBoxSystemInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSystemInfo.Location = new System.Drawing.Point(32, 13);
            this.textBoxSystemInfo.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSystemInfo.Multiline = true;
            this.textBoxSystemInfo.Name = "textBoxSystemInfo";
            this.textBoxSystemInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxSystemInfo.Size = new System.Drawing.Size(917, 544);
            this.textBoxSystemInfo.TabIndex = 3;
            this.textBoxSystemInfo.Text = " ";
            // 
            // buttonQuitForm
            // 
            this.buttonQuitForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.buttonQuitForm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonQuitForm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.buttonQuitForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonQuitForm.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuitForm.ForeColor = System.Drawing.Color.White;
            this.buttonQuitForm.Location = new System.Drawing.Point(849, 565);
            this.buttonQuitForm.Margin = new System.Windows.Forms.Padding(4);
            this.buttonQuitForm.Name = "buttonQuitForm";
            this.buttonQuitForm.Size = new System.Drawing.Size(100, 31);
            this.buttonQuitForm.TabIndex = 7;
            this.buttonQuitForm.Text = "CLOSE";
            this.buttonQuitForm.UseVisualStyleBackColor = false;
            this.buttonQuitForm.Click += new System.EventHandler(this.buttonQuitForm_Click);
            this.buttonQuitForm.MouseEnter += new System.EventHandler(this.buttonQuitForm_MouseEnter);
            this.buttonQuitForm.MouseLeave += new System.EventHandler(this.buttonQuitForm_MouseLeave);
            // 
            // buttonCopyTxtSystemInfo
            // 
            this.buttonCopyTxtSystemInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.buttonCopyTxtSystemInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCopyTxtSystemInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.buttonCopyTxtSystemInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCopyTxtSystemInfo.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCopyTxtSystemInfo.ForeColor = System.Drawing.Color.White;
            this.buttonCopyTxtSystemInfo.Location = new System.Drawing.Point(32, 565);
            this.buttonCopyTxtSystemInfo.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCopyTxtSystemInfo.Name = "buttonCopyTxtSystemInfo";
            this.buttonCopyTxtSystemInfo.Size = new System.Drawing.Size(220, 31);
            this.buttonCopyTxtSystemInfo.TabIndex = 8;
            this.buttonCopyTxtSystemInfo.Text = "COPY TO CLIPBOARD";
            this.buttonCopyTxtSystemInfo.UseVisualStyleBackColor = false;
            this.buttonCopyTxtSystemInfo.Click += new System.EventHandler(this.buttonCopyTxtSystemInfo_Click);
            this.buttonCopyTxtSystemInfo.MouseEnter += new System.EventHandler(this.buttonCopyTxtSystemInfo_MouseEnter);
            this.buttonCopyTxtSystemInfo.MouseLeave += new System.EventHandler(this.buttonCopyTxtSystemInfo_MouseLeave);
            // 
            // FormSystemInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(982, 609);
            this.Controls.Add(this.textBoxSystemInfo);
            this.Controls.Add(this.buttonCopyTxtSystemInfo);
            this.Controls.Add(this.buttonQuitForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(697, 47);
            this.Name = "FormSystemInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SYSTEM INFO";
            this.Load += new System.EventHandler(this.FormSystemInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxSystemInfo;
        private System.Windows.Forms.Button buttonQuitForm;
        private System.Windows.Forms.Button buttonCopyTxtSystemInfo;
    }
}
