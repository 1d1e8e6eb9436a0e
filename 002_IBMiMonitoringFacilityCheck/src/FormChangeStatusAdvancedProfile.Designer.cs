namespace IBMiMonitoringFacilityCheck
{
    partial class FormChangeStatusAdvancedProfile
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChangeStatusAdvancedProfile));
            this.buttonCheckCommand = new System.Windows.Forms.Button();
            this.labelCommandToExec = new System.Windows.Forms.Label();
            this.buttonLaunchCommand = new System.Windows.Forms.Button();
            this.labelUserEnableDisable = new System.Windows.Forms.Label();
            this.labelCommandFailAfterLaunch = new System.Windows.Forms.Label();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.labelCommandFailStart = new System.Windows.Forms.Label();
            this.imgCopy = new System.Windows.Forms.PictureBox();
            this.toolTipCopy = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imgCopy)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCheckCommand
            // 
            this.buttonCheckCommand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonCheckCommand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCheckCommand.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonCheckCommand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCheckCommand.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.buttonCheckCommand.ForeColor = System.Drawing.Color.White;
            this.buttonCheckCommand.Location = new System.Drawing.Point(36, 90);
            this.buttonCheckCommand.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCheckCommand.Name = "buttonCheckCommand";
            this.buttonCheckCommand.Size = new System.Drawing.Size(224, 38);
            this.buttonCheckCommand.TabIndex = 269;
            this.buttonCheckCommand.Text = "CHECK COMMAND";
            this.buttonCheckCommand.UseVisualStyleBackColor = false;
            this.buttonCheckCommand.Visible = false;
            this.buttonCheckCommand.Click += new System.EventHandler(this.buttonCheckCommand_Click);
            // 
            // labelCommandToExec
            // 
            this.labelCommandToExec.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCommandToExec.Location = new System.Drawing.Point(34, 141);
            this.labelCommandToExec.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCommandToExec.Name = "labelCommandToExec";
            this.labelCommandToExec.Size = new System.Drawing.Size(1028, 42);
            this.labelCommandToExec.TabIndex = 270;
            this.labelCommandToExec.Text = "#commandtoexecuteplaceholder#";
            this.labelCommandToExec.Visible = false;
            // 
            // buttonLaunchCommand
            // 
            this.buttonLaunchCommand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonLaunchCommand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLaunchCommand.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonLaunchCommand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLaunchCommand.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.buttonLaunchCommand.ForeColor = System.Drawing.Color.White;
            this.buttonLaunchCommand.Location = new System.Drawing.Point(36, 187);
            this.buttonLaunchCommand.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLaunchCommand.Name = "buttonLaunchCommand";
            this.buttonLaunchCommand.Size = new System.Drawing.Size(224, 38);
            this.buttonLaunchCommand.TabIndex = 271;
            this.buttonLaunchCommand.Text = "LAUNCH COMMAND";
            this.buttonLaunchCommand.UseVisualStyleBackColor = false;
            this.buttonLaunchCommand.Visible = false;
            this.buttonLaunchCommand.Click += new System.EventHandler(this.buttonLaunchCommand_Click);
            // 
            // labelUserEnableDisable
            // 
            this.labelUserEnableDisable.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelUserEnableDisable.Location = new System.Drawing.Point(31, 38);
            this.labelUserEnableDisable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelUserEnableDisable.Name = "labelUserEnableDisable";
            this.labelUserEnableDisable.Size = new System.Drawing.Size(429, 33);
            this.labelUserEnableDisable.TabIndex = 272;
            this.labelUserEnableDisable.Text = "#user#";
            // 
            // labelCommandFailAfterLaunch
            // 
            this.labelCommandFailAfterLaunch.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCommandFailAfterLaunch.Location = new System.Drawing.Point(34, 238);
            this.labelCommandFailAfterLaunch.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCommandFailAfterLaunch.Name = "labelCommandFailAfterLaunch";
            this.labelCommandFailAfterLaunch.Size = new System.Drawing.Size(1028, 33);
            this.labelCommandFailAfterLaunch.TabIndex = 274;
            this.labelCommandFailAfterLaunch.Text = "#commandfail#";
            this.labelCommandFailAfterLaunch.Visible = false;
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
            // labelCommandFailStart
            // 
            this.labelCommandFailStart.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCommandFailStart.Location = new System.Drawing.Point(468, 38);
            this.labelCommandFailStart.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCommandFailStart.Name = "labelCommandFailStart";
            this.labelCommandFailStart.Size = new System.Drawing.Size(591, 33);
            this.labelCommandFailStart.TabIndex = 273;
            this.labelCommandFailStart.Text = "#commandfail#";
            this.labelCommandFailStart.Visible = false;
            // 
            // imgCopy
            // 
            this.imgCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCopy.Image = ((System.Drawing.Image)(resources.GetObject("imgCopy.Image")));
            this.imgCopy.Location = new System.Drawing.Point(278, 83);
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
            // FormChangeStatusAdvancedProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1075, 373);
            this.Controls.Add(this.imgCopy);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.labelCommandFailAfterLaunch);
            this.Controls.Add(this.labelCommandFailStart);
            this.Controls.Add(this.labelUserEnableDisable);
            this.Controls.Add(this.buttonLaunchCommand);
            this.Controls.Add(this.labelCommandToExec);
            this.Controls.Add(this.buttonCheckCommand);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormChangeStatusAdvancedProfile";
            this.Load += new System.EventHandler(this.FormChangeStatusAdvancedProfile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgCopy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Button buttonCheckCommand;
        public System.Windows.Forms.Label labelCommandToExec;
        public System.Windows.Forms.Button buttonLaunchCommand;
        public System.Windows.Forms.Label labelUserEnableDisable;
        public System.Windows.Forms.Label labelCommandFailAfterLaunch;
        private System.Windows.Forms.Label labelCurrentServer;
        public System.Windows.Forms.Label labelCommandFailStart;
        private System.Windows.Forms.PictureBox imgCopy;
        private System.Windows.Forms.ToolTip toolTipCopy;
    }
}
