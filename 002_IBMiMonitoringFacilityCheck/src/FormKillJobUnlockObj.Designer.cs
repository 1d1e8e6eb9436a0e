namespace IBMiMonitoringFacilityCheck
{
    partial class FormKillJobUnlockObj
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKillJobUnlockObj));
            this.panelRadioDelay = new System.Windows.Forms.Panel();
            this.labelStopDelay = new System.Windows.Forms.Label();
            this.txtBoxDelay = new System.Windows.Forms.TextBox();
            this.radioKillImmed = new System.Windows.Forms.RadioButton();
            this.radioKillWithDelay = new System.Windows.Forms.RadioButton();
            this.panelRadioSpool = new System.Windows.Forms.Panel();
            this.radioNoSpoolDelete = new System.Windows.Forms.RadioButton();
            this.radioYesDeleteSpool = new System.Windows.Forms.RadioButton();
            this.labelSpoolFileDelete = new System.Windows.Forms.Label();
            this.buttonCheckCommand = new System.Windows.Forms.Button();
            this.labelCommandToExec = new System.Windows.Forms.Label();
            this.buttonLaunchCommand = new System.Windows.Forms.Button();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.imgCopy = new System.Windows.Forms.PictureBox();
            this.toolTipCopy = new System.Windows.Forms.ToolTip(this.components);
            this.panelRadioDelay.SuspendLayout();
            this.panelRadioSpool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCopy)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRadioDelay
            // 
            this.panelRadioDelay.Controls.Add(this.labelStopDelay);
            this.panelRadioDelay.Controls.Add(this.txtBoxDelay);
            this.panelRadioDelay.Controls.Add(this.radioKillImmed);
            this.panelRadioDelay.Controls.Add(this.radioKillWithDelay);
            this.panelRadioDelay.Location = new System.Drawing.Point(35, 40);
            this.panelRadioDelay.Margin = new System.Windows.Forms.Padding(4);
            this.panelRadioDelay.Name = "panelRadioDelay";
            this.panelRadioDelay.Size = new System.Drawing.Size(477, 107);
            this.panelRadioDelay.TabIndex = 11;
            // 
            // labelStopDelay
            // 
            this.labelStopDelay.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelStopDelay.Location = new System.Drawing.Point(16, 64);
            this.labelStopDelay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStopDelay.Name = "labelStopDelay";
            this.labelStopDelay.Size = new System.Drawing.Size(300, 23);
            this.labelStopDelay.TabIndex = 247;
            this.labelStopDelay.Text = "Controlled End Delay Time (seconds)";
            // 
            // txtBoxDelay
            // 
            this.txtBoxDelay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBoxDelay.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxDelay.Location = new System.Drawing.Point(324, 65);
            this.txtBoxDelay.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxDelay.Name = "txtBoxDelay";
            this.txtBoxDelay.Size = new System.Drawing.Size(148, 27);
            this.txtBoxDelay.TabIndex = 246;
            this.txtBoxDelay.Text = "30";
            // 
            // radioKillImmed
            // 
            this.radioKillImmed.AutoSize = true;
            this.radioKillImmed.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioKillImmed.Location = new System.Drawing.Point(203, 16);
            this.radioKillImmed.Margin = new System.Windows.Forms.Padding(4);
            this.radioKillImmed.Name = "radioKillImmed";
            this.radioKillImmed.Size = new System.Drawing.Size(98, 25);
            this.radioKillImmed.TabIndex = 1;
            this.radioKillImmed.Text = "*IMMED";
            this.radioKillImmed.UseVisualStyleBackColor = true;
            // 
            // radioKillWithDelay
            // 
            this.radioKillWithDelay.AutoSize = true;
            this.radioKillWithDelay.Checked = true;
            this.radioKillWithDelay.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioKillWithDelay.Location = new System.Drawing.Point(20, 16);
            this.radioKillWithDelay.Margin = new System.Windows.Forms.Padding(4);
            this.radioKillWithDelay.Name = "radioKillWithDelay";
            this.radioKillWithDelay.Size = new System.Drawing.Size(103, 25);
            this.radioKillWithDelay.TabIndex = 0;
            this.radioKillWithDelay.TabStop = true;
            this.radioKillWithDelay.Text = "*CNTRLD";
            this.radioKillWithDelay.UseVisualStyleBackColor = true;
            this.radioKillWithDelay.CheckedChanged += new System.EventHandler(this.radioKillWithDelay_CheckedChanged);
            // 
            // panelRadioSpool
            // 
            this.panelRadioSpool.Controls.Add(this.radioNoSpoolDelete);
            this.panelRadioSpool.Controls.Add(this.radioYesDeleteSpool);
            this.panelRadioSpool.Controls.Add(this.labelSpoolFileDelete);
            this.panelRadioSpool.Location = new System.Drawing.Point(35, 154);
            this.panelRadioSpool.Margin = new System.Windows.Forms.Padding(4);
            this.panelRadioSpool.Name = "panelRadioSpool";
            this.panelRadioSpool.Size = new System.Drawing.Size(424, 53);
            this.panelRadioSpool.TabIndex = 12;
            // 
            // radioNoSpoolDelete
            // 
            this.radioNoSpoolDelete.AutoSize = true;
            this.radioNoSpoolDelete.Checked = true;
            this.radioNoSpoolDelete.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioNoSpoolDelete.Location = new System.Drawing.Point(324, 11);
            this.radioNoSpoolDelete.Margin = new System.Windows.Forms.Padding(4);
            this.radioNoSpoolDelete.Name = "radioNoSpoolDelete";
            this.radioNoSpoolDelete.Size = new System.Drawing.Size(65, 25);
            this.radioNoSpoolDelete.TabIndex = 250;
            this.radioNoSpoolDelete.TabStop = true;
            this.radioNoSpoolDelete.Text = "*NO";
            this.radioNoSpoolDelete.UseVisualStyleBackColor = true;
            // 
            // radioYesDeleteSpool
            // 
            this.radioYesDeleteSpool.AutoSize = true;
            this.radioYesDeleteSpool.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioYesDeleteSpool.Location = new System.Drawing.Point(203, 11);
            this.radioYesDeleteSpool.Margin = new System.Windows.Forms.Padding(4);
            this.radioYesDeleteSpool.Name = "radioYesDeleteSpool";
            this.radioYesDeleteSpool.Size = new System.Drawing.Size(65, 25);
            this.radioYesDeleteSpool.TabIndex = 249;
            this.radioYesDeleteSpool.Text = "*YES";
            this.radioYesDeleteSpool.UseVisualStyleBackColor = true;
            // 
            // labelSpoolFileDelete
            // 
            this.labelSpoolFileDelete.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSpoolFileDelete.Location = new System.Drawing.Point(4, 11);
            this.labelSpoolFileDelete.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSpoolFileDelete.Name = "labelSpoolFileDelete";
            this.labelSpoolFileDelete.Size = new System.Drawing.Size(192, 23);
            this.labelSpoolFileDelete.TabIndex = 248;
            this.labelSpoolFileDelete.Text = "Spool File Delete";
            // 
            // buttonCheckCommand
            // 
            this.buttonCheckCommand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonCheckCommand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCheckCommand.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonCheckCommand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCheckCommand.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.buttonCheckCommand.ForeColor = System.Drawing.Color.White;
            this.buttonCheckCommand.Location = new System.Drawing.Point(35, 215);
            this.buttonCheckCommand.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCheckCommand.Name = "buttonCheckCommand";
            this.buttonCheckCommand.Size = new System.Drawing.Size(224, 38);
            this.buttonCheckCommand.TabIndex = 268;
            this.buttonCheckCommand.Text = "CHECK COMMAND";
            this.buttonCheckCommand.UseVisualStyleBackColor = false;
            this.buttonCheckCommand.Click += new System.EventHandler(this.buttonCheckCommand_Click);
            this.buttonCheckCommand.MouseEnter += new System.EventHandler(this.buttonCheckCommand_MouseEnter);
            this.buttonCheckCommand.MouseLeave += new System.EventHandler(this.buttonCheckCommand_MouseLeave);
            // 
            // labelCommandToExec
            // 
            this.labelCommandToExec.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCommandToExec.Location = new System.Drawing.Point(31, 258);
            this.labelCommandToExec.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCommandToExec.Name = "labelCommandToExec";
            this.labelCommandToExec.Size = new System.Drawing.Size(1195, 42);
            this.labelCommandToExec.TabIndex = 269;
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
            this.buttonLaunchCommand.Location = new System.Drawing.Point(35, 312);
            this.buttonLaunchCommand.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLaunchCommand.Name = "buttonLaunchCommand";
            this.buttonLaunchCommand.Size = new System.Drawing.Size(224, 38);
            this.buttonLaunchCommand.TabIndex = 270;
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
            this.labelCurrentServer.TabIndex = 313;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // imgCopy
            // 
            this.imgCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCopy.Image = ((System.Drawing.Image)(resources.GetObject("imgCopy.Image")));
            this.imgCopy.Location = new System.Drawing.Point(266, 306);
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
            // FormKillJobUnlockObj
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
            this.Controls.Add(this.panelRadioDelay);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1123, 47);
            this.Name = "FormKillJobUnlockObj";
            this.Load += new System.EventHandler(this.FormKillJobUnlockObj_Load);
            this.panelRadioDelay.ResumeLayout(false);
            this.panelRadioDelay.PerformLayout();
            this.panelRadioSpool.ResumeLayout(false);
            this.panelRadioSpool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCopy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panelRadioDelay;
        private System.Windows.Forms.RadioButton radioKillImmed;
        private System.Windows.Forms.RadioButton radioKillWithDelay;
        public System.Windows.Forms.TextBox txtBoxDelay;
        public System.Windows.Forms.Label labelStopDelay;
        private System.Windows.Forms.Panel panelRadioSpool;
        public System.Windows.Forms.Label labelSpoolFileDelete;
        private System.Windows.Forms.RadioButton radioNoSpoolDelete;
        private System.Windows.Forms.RadioButton radioYesDeleteSpool;
        public System.Windows.Forms.Button buttonCheckCommand;
        public System.Windows.Forms.Label labelCommandToExec;
        public System.Windows.Forms.Button buttonLaunchCommand;
        private System.Windows.Forms.Label labelCurrentServer;
        private System.Windows.Forms.PictureBox imgCopy;
        private System.Windows.Forms.ToolTip toolTipCopy;
    }
}
