namespace IBMiMonitoringFacilityCheck
{
    partial class FormCommandEnableAuditJournal
    {
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Label labelCommandToExec;
        public System.Windows.Forms.Button buttonLaunchCommand;
        private System.Windows.Forms.Label labelCurrentServer;
        private System.Windows.Forms.PictureBox imgCopy;
        private System.Windows.Forms.ToolTip toolTipCopy;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCommandEnableAuditJournal));
            this.labelCommandToExec = new System.Windows.Forms.Label();
            this.buttonLaunchCommand = new System.Windows.Forms.Button();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.imgCopy = new System.Windows.Forms.PictureBox();
            this.toolTipCopy = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imgCopy)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCommandToExec
            // 
            this.labelCommandToExec.Font = new System.Drawing.Font("Century Gothic", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCommandToExec.Location = new System.Drawing.Point(13, 41);
            this.labelCommandToExec.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCommandToExec.Name = "labelCommandToExec";
            this.labelCommandToExec.Size = new System.Drawing.Size(849, 160);
            this.labelCommandToExec.TabIndex = 272;
            this.labelCommandToExec.Text = resources.GetString("labelCommandToExec.Text");
            // 
            // buttonLaunchCommand
            // 
            this.buttonLaunchCommand.BackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            this.buttonLaunchCommand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLaunchCommand.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(84, 80, 136);
            this.buttonLaunchCommand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLaunchCommand.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.buttonLaunchCommand.ForeColor = System.Drawing.Color.White;
            this.buttonLaunchCommand.Location = new System.Drawing.Point(17, 228);
            this.buttonLaunchCommand.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLaunchCommand.Name = "buttonLaunchCommand";
            this.buttonLaunchCommand.Size = new System.Drawing.Size(224, 38);
            this.buttonLaunchCommand.TabIndex = 273;
            this.buttonLaunchCommand.Text = "LAUNCH COMMAND";
            this.buttonLaunchCommand.UseVisualStyleBackColor = false;
            this.buttonLaunchCommand.Click += new System.EventHandler(this.buttonLaunchCommand_Click);
            this.buttonLaunchCommand.MouseEnter += new System.EventHandler(this.buttonLaunchCommand_MouseEnter);
            this.buttonLaunchCommand.MouseLeave += new System.EventHandler(this.buttonLaunchCommand_MouseLeave);
            // 
            // labelCurrentServer
            // 
            this.labelCurrentServer.AutoSize = true;
            this.labelCurrentServer.BackColor = System.Drawing.Color.Silver;
            this.labelCurrentServer.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCurrentServer.Location = new System.Drawing.Point(13, 9);
            this.labelCurrentServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentServer.Name = "labelCurrentServer";
            this.labelCurrentServer.Size = new System.Drawing.Size(135, 22);
            this.labelCurrentServer.TabIndex = 292;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // imgCopy
            // 
            this.imgCopy.Image = ((System.Drawing.Image)(resources.GetObject("imgCopy.Image")));
            this.imgCopy.Location = new System.Drawing.Point(261, 223);
            this.imgCopy.Name = "imgCopy";
            this.imgCopy.Size = new System.Drawing.Size(56, 50);
            this.imgCopy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgCopy.TabIndex = 294;
            this.imgCopy.TabStop = false;
            this.imgCopy.Click += new System.EventHandler(this.imgCopy_Click);
            this.imgCopy.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgCopy_MouseDown);
            this.imgCopy.MouseHover += new System.EventHandler(this.imgCopy_MouseHover);
            // 
            // FormCommandEnableAuditJournal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1241, 532);
            this.Controls.Add(this.imgCopy);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.buttonLaunchCommand);
            this.Controls.Add(this.labelCommandToExec);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1123, 47);
            this.Name = "FormCommandEnableAuditJournal";
            this.Load += new System.EventHandler(this.FormCommandEnableAuditJournal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgCopy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
