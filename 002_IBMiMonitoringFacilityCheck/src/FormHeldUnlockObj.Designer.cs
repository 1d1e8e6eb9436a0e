namespace IBMiMonitoringFacilityCheck
{
    partial class FormHeldUnlockObj
    {
        private System.Windows.Forms.Panel panelRadioSpool;
        private System.Windows.Forms.RadioButton radioNoSpoolHold;
        private System.Windows.Forms.RadioButton radioYesHoldSpool;
        public System.Windows.Forms.Label labelSpoolFileHold;
        public System.Windows.Forms.Button buttonCheckCommand;
        public System.Windows.Forms.Label labelCommandToExec;
        public System.Windows.Forms.Button buttonLaunchCommand;
        private System.Windows.Forms.Label labelCurrentServer;
        private System.Windows.Forms.PictureBox imgCopy;
        private System.Windows.Forms.ToolTip toolTipCopy;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHeldUnlockObj));
            this.panelRadioSpool = new System.Windows.Forms.Panel();
            this.radioNoSpoolHold = new System.Windows.Forms.RadioButton();
            this.radioYesHoldSpool = new System.Windows.Forms.RadioButton();
            this.labelSpoolFileHold = new System.Windows.Forms.Label();
            this.buttonCheckCommand = new System.Windows.Forms.Button();
            this.labelCommandToExec = new System.Windows.Forms.Label();
            this.buttonLaunchCommand = new System.Windows.Forms.Button();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.imgCopy = new System.Windows.Forms.PictureBox();
            this.toolTipCopy = new System.Windows.Forms.ToolTip(this.components);
            this.panelRadioSpool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCopy)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRadioSpool
            // 
            this.panelRadioSpool.Controls.Add(this.radioNoSpoolHold);
            this.panelRadioSpool.Controls.Add(this.radioYesHoldSpool);
            this.panelRadioSpool.Controls.Add(this.labelSpoolFileHold);
            this.panelRadioSpool.Location = new System.Drawing.Point(35, 44);
            this.panelRadioSpool.Margin = new System.Windows.Forms.Padding(4);
            this.panelRadioSpool.Name = "panelRadioSpool";
            this.panelRadioSpool.Size = new System.Drawing.Size(424, 53);
            this.panelRadioSpool.TabIndex = 13;
            // 
            // radioNoSpoolHold
            // 
            this.radioNoSpoolHold.AutoSize = true;
            this.radioNoSpoolHold.Checked = true;
            this.radioNoSpoolHold.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioNoSpoolHold.Location = new System.Drawing.Point(324, 11);
            this.radioNoSpoolHold.Margin = new System.Windows.Forms.Padding(4);
            this.radioNoSpoolHold.Name = "radioNoSpoolHold";
            this.radioNoSpoolHold.Size = new System.Drawing.Size(65, 25);
            this.radioNoSpoolHold.TabIndex = 250;
            this.radioNoSpoolHold.TabStop = true;
            this.radioNoSpoolHold.Text = "*NO";
            this.radioNoSpoolHold.UseVisualStyleBackColor = true;
            // 
            // radioYesHoldSpool
            // 
            this.radioYesHoldSpool.AutoSize = true;
            this.radioYesHoldSpool.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioYesHoldSpool.Location = new System.Drawing.Point(203, 11);
            this.radioYesHoldSpool.Margin = new System.Windows.Forms.Padding(4);
            this.radioYesHoldSpool.Name = "radioYesHoldSpool";
            this.radioYesHoldSpool.Size = new System.Drawing.Size(65, 25);
            this.radioYesHoldSpool.TabIndex = 249;
            this.radioYesHoldSpool.Text = "*YES";
            this.radioYesHoldSpool.UseVisualStyleBackColor = true;
            // 
            // labelSpoolFileHold
            // 
            this.labelSpoolFileHold.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSpoolFileHold.Location = new System.Drawing.Point(4, 11);
            this.labelSpoolFileHold.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSpoolFileHold.Name = "labelSpoolFileHold";
            this.labelSpoolFileHold.Size = new System.Drawing.Size(192, 23);
            this.labelSpoolFileHold.TabIndex = 248;
            this.labelSpoolFileHold.Text = "Spool File Hold";
            // 
            // buttonCheckCommand
            // 
            this.buttonCheckCommand.BackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            this.buttonCheckCommand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCheckCommand.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(84, 80, 136);
            this.buttonCheckCommand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCheckCommand.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.buttonCheckCommand.ForeColor = System.Drawing.Color.White;
            this.buttonCheckCommand.Location = new System.Drawing.Point(35, 104);
            this.buttonCheckCommand.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCheckCommand.Name = "buttonCheckCommand";
            this.buttonCheckCommand.Size = new System.Drawing.Size(224, 38);
            this.buttonCheckCommand.TabIndex = 269;
            this.buttonCheckCommand.Text = "CHECK COMMAND";
            this.buttonCheckCommand.UseVisualStyleBackColor = false;
            this.buttonCheckCommand.Click += new System.EventHandler(this.buttonCheckCommand_Click);
            this.buttonCheckCommand.MouseEnter += new System.EventHandler(this.buttonCheckCommand_MouseEnter);
            this.buttonCheckCommand.MouseLeave += new System.EventHandler(this.buttonCheckCommand_MouseLeave);
            // 
            // labelCommandToExec
            // 
            this.labelCommandToExec.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCommandToExec.Location = new System.Drawing.Point(29, 157);
            this.labelCommandToExec.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCommandToExec.Name = "labelCommandToExec";
            this.labelCommandToExec.Size = new System.Drawing.Size(1195, 42);
            this.labelCommandToExec.TabIndex = 270;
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
            this.buttonLaunchCommand.Location = new System.Drawing.Point(35, 203);
            this.buttonLaunchCommand.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLaunchCommand.Name = "buttonLaunchCommand";
            this.buttonLaunchCommand.Size = new System.Drawing.Size(224, 38);
            this.buttonLaunchCommand.TabIndex = 271;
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
            this.imgCopy.Location = new System.Drawing.Point(266, 198);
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
            // FormHeldUnlockObj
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
            this.Controls.Add(this.panelRadioSpool);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormHeldUnlockObj";
            this.Load += new System.EventHandler(this.FormHeldUnlockObj_Load);
            this.panelRadioSpool.ResumeLayout(false);
            this.panelRadioSpool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCopy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
