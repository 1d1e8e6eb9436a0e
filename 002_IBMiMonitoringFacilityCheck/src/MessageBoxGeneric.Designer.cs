namespace IBMiMonitoringFacilityCheck
{
    partial class MessageBoxGeneric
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
            this.textBoxMessage = new System.Windows.Forms.TextBox();
            this.buttonQuitForm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.BackColor = System.Drawing.Color.White;
            this.textBoxMessage.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.textBoxMessage.Location = new System.Drawing.Point(12, 12);
            this.textBoxMessage.Multiline = true;
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.ReadOnly = true;
            this.textBoxMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMessage.Size = new System.Drawing.Size(560, 380);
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
            // MessageBoxGeneric
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(584, 445);
            this.Controls.Add(this.buttonQuitForm);
            this.Controls.Add(this.textBoxMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxGeneric";
            this.Text = "INFO";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox textBoxMessage;
        private System.Windows.Forms.Button buttonQuitForm;
    }
}
