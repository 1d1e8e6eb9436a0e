namespace IBMiMonitoringFacilityCheck
{
    partial class FormScheduledTaskStart
    {
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Button buttonCheckCommand;
        public System.Windows.Forms.Label labelCommandToExec;
        public System.Windows.Forms.Button buttonLaunchCommand;
        private System.Windows.Forms.Label labelCurrentServer;
        private System.Windows.Forms.ToolTip toolTipCopy;
        private System.Windows.Forms.PictureBox imgCopy;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScheduledTaskStart));
            this.buttonCheckCommand = new System.Windows.Forms.Button();
            this.labelCommandToExec = new System.Windows.Forms.Label();
            this.buttonLaunchCommand = new System.Windows.Forms.Button();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.toolTipCopy = new System.Windows.Forms.ToolTip(this.components);
            this.imgCopy = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgCopy)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCheckCommand
            // 
            this.buttonCheckCommand.BackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            this.buttonCheckCommand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCheckCommand.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(84, 80, 136);
            this.buttonCheckCommand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCheckCommand.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.buttonCheckCommand.ForeColor = System.Drawing.Color.White;
            this.buttonCheckCommand.Location = new System.Drawing.Point(25, 40);
            this.buttonCheckCommand.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCheckCommand.Name = "buttonCheckCommand";
            this.buttonCheckCommand.Size = new System.Drawing.Size(224, 38);
            this.buttonCheckCommand.TabIndex = 270;
            this.buttonCheckCommand.Text = "CHECK COMMAND";
            this.buttonCheckCommand.UseVisualStyleBackColor = false;
            this.buttonCheckCommand.Click += new System.EventHandler(this.buttonCheckCommand_Click);
            this.buttonCheckCommand.MouseEnter += new System.EventHandler(this.buttonCheckCommand_MouseEnter);
            this.buttonCheckCommand.MouseLeave += new System.EventHandler(this.buttonCheckCommand_MouseLeave);
            // 
            // labelCommandToExec
            // 
            this.labelCommandToExec.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCommandToExec.Location = new System.Drawing.Point(29, 92);
            this.labelCommandToExec.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCommandToExec.Name = "labelCommandToExec";
            this.labelCommandToExec.Size = new System.Drawing.Size(1195, 40);
            this.labelCommandToExec.TabIndex = 271;
            this.labelCommandToExec.Text = "#commandtoexecuteplaceholder#";
            this.labelCommandToExec.Visible = false;
            // 
            // buttonLaunchCommand
            // 
            this.buttonLaunchCommand.BackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            this.buttonLaunchCommand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLaunchCommand.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(84, 80, 136);
            this.buttonLaunchCommand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLaunchCommand.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.buttonLaunchCommand.ForeColor = System.Drawing.Color.White;
            this.buttonLaunchCommand.Location = new System.Drawing.Point(25, 143);
            this.buttonLaunchCommand.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLaunchCommand.Name = "buttonLaunchCommand";
            this.buttonLaunchCommand.Size = new System.Drawing.Size(224, 38);
            this.buttonLaunchCommand.TabIndex = 272;
            this.buttonLaunchCommand.Text = "LAUNCH COMMAND";
            this.buttonLaunchCommand.UseVisualStyleBackColor = false;
            this.buttonLaunchCommand.Visible = false;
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
            this.labelCurrentServer.TabIndex = 315;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // imgCopy
            // 
            this.imgCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCopy.Image = ((System.Drawing.Image)(resources.GetObject("imgCopy.Image")));
            this.imgCopy.Location = new System.Drawing.Point(256, 138);
            this.imgCopy.Name = "imgCopy";
            this.imgCopy.Size = new System.Drawing.Size(56, 50);
            this.imgCopy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgCopy.TabIndex = 317;
            this.imgCopy.TabStop = false;
            this.imgCopy.Visible = false;
            this.imgCopy.Click += new System.EventHandler(this.imgCopy_Click);
            this.imgCopy.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgCopy_MouseDown);
            this.imgCopy.MouseHover += new System.EventHandler(this.imgCopy_MouseHover);
            // 
            // FormScheduledTaskStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1241, 532);
            this.Controls.Add(this.imgCopy);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.buttonLaunchCommand);
            this.Controls.Add(this.labelCommandToExec);
            this.Controls.Add(this.buttonCheckCommand);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormScheduledTaskStart";
            this.Load += new System.EventHandler(this.FormScheduledTaskStart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgCopy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
