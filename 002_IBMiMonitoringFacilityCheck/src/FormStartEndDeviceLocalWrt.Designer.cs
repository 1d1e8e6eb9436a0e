using System;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public class FormStartEndDeviceLocalWrt : Form
    {
        public static bool isConnectionExceptionStartEndDevice = false;

        private string deviceToStartStop;
        private string commandToStartStopJob;

        public static bool isRefreshTable = false;
        public static bool isDeviceToStop = false;

        private System.Windows.Forms.Panel panelRadioEndMode;
        private System.Windows.Forms.RadioButton radioStopDeviceImmed;
        private System.Windows.Forms.RadioButton radioStopDeviceCntrld;
        public System.Windows.Forms.Button buttonCheckCommand;
        public System.Windows.Forms.Label labelCommandToExec;
        public System.Windows.Forms.Button buttonLaunchCommand;
        private System.Windows.Forms.Label labelCurrentServer;
        private System.Windows.Forms.ToolTip toolTipCopy;
        private System.Windows.Forms.PictureBox imgCopy;

        private bool isClicked = false;

        private System.ComponentModel.IContainer components = null;

        public FormStartEndDeviceLocalWrt()
        {
            InitializeComponent();
        }

        private void buttonCheckCommand_MouseEnter(object sender, EventArgs e)
        {
            buttonCheckCommand.BackColor = Color.White;
            buttonCheckCommand.ForeColor = Color.FromArgb(84, 80, 136);
        }

        private void buttonCheckCommand_MouseLeave(object sender, EventArgs e)
        {
            buttonCheckCommand.BackColor = Color.FromArgb(84, 80, 136);
            buttonCheckCommand.ForeColor = Color.White;
        }

        private void buttonLaunchCommand_MouseEnter(object sender, EventArgs e)
        {
            buttonLaunchCommand.BackColor = Color.White;
            buttonLaunchCommand.ForeColor = Color.FromArgb(84, 80, 136);
        }

        private void buttonLaunchCommand_MouseLeave(object sender, EventArgs e)
        {
            buttonLaunchCommand.BackColor = Color.FromArgb(84, 80, 136);
            buttonLaunchCommand.ForeColor = Color.White;
        }

        private void FormStartEndDeviceLocalWrt_Load(object sender, EventArgs e)
        {
            deviceToStartStop = MainFormUtils.deviceToStartOrToStop;
            isConnectionExceptionStartEndDevice = false;
            isRefreshTable = false;

            if (MainFormUtils.lparDescription != String.Empty) labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

            if (isDeviceToStop)
            {
                Text = "TURN OFF " + deviceToStartStop;
                panelRadioEndMode.Visible = true;
            }
            else
            {
                Text = "TURN ON " + deviceToStartStop;
                panelRadioEndMode.Visible = false;
            }
        }

        private void buttonCheckCommand_Click(object sender, EventArgs e)
        {
            try
            {
                if (deviceToStartStop == null || !System.Text.RegularExpressions.Regex.IsMatch(deviceToStartStop, @"^[A-Za-z0-9_#@$.]+$"))
                {
                    MessageBox.Show("Error: Invalid device name");
                    return;
                }
                if (!isDeviceToStop) //DEVICE TO START
                {
                    commandToStartStopJob = "STRPRTWTR DEV(#DEVICENAME#)"; //COMMAND TO START JOB
                    commandToStartStopJob = commandToStartStopJob.Replace("#DEVICENAME#", deviceToStartStop);

                    labelCommandToExec.Text = commandToStartStopJob;
                    labelCommandToExec.Visible = true;
                    buttonLaunchCommand.Visible = true;
                }
                else //DEVICE TO STOP
                {
                    commandToStartStopJob = "ENDWTR WTR(#DEVICE#) OPTION(#OPTION#)"; //COMMAND TO END JOB
                    commandToStartStopJob = commandToStartStopJob.Replace("#DEVICE#", deviceToStartStop);
                    if (radioStopDeviceCntrld.Checked) commandToStartStopJob = commandToStartStopJob.Replace("#OPTION#", radioStopDeviceCntrld.Text);
                    else commandToStartStopJob = commandToStartStopJob.Replace("#OPTION#", radioStopDeviceImmed.Text);

                    labelCommandToExec.Text = commandToStartStopJob;
                    labelCommandToExec.Visible = true;
                    buttonLaunchCommand.Visible = true;
                    imgCopy.Visible = true;
                }
            } catch (Exception ex) {
                string exccatch = ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exccatch.Equals("connectionexception"))
                {
                    isConnectionExceptionStartEndDevice = true;
                    Close();
                }
            }
        }

        private void buttonLaunchCommand_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool isOk = Utility.launchAs400Command(commandToStartStopJob);
                LogWriter.writeLogMessage(commandToStartStopJob, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "LAUNCH COMMAND START/STOP LOCAL WRITERS", null);
                if (isOk)
                {
                    if (isDeviceToStop) MessageBox.Show("Device turned off");
                    else MessageBox.Show("Device turned on");
                    isRefreshTable = true;
                    Close();
                } else
                {
                    if (isDeviceToStop) MessageBox.Show("Error: Device wasn't turned off");
                    else MessageBox.Show("Error: Device wasn't turned on");
                }
            }
            catch (Exception ex)
            {
                string exccatch = ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exccatch.Equals("connectionexception"))
                {
                    isConnectionExceptionStartEndDevice = true;
                    Close();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void imgCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(labelCommandToExec.Text);
            this.toolTipCopy.SetToolTip(this.imgCopy, "Commands copied");
        }

        private void imgCopy_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isClicked)
            {
                this.imgCopy.BackColor = Color.Gray;
                isClicked = true;

                Timer timer = new Timer();
                timer.Interval = 100;
                timer.Tick += (s, args) =>
                {
                    imgCopy.BackColor = SystemColors.Control;
                    imgCopy.BorderStyle = BorderStyle.None;
                    isClicked = false;

                    timer.Stop(); 
                    timer.Dispose();
                };
                timer.Start();
            }
        }

        private void imgCopy_MouseHover(object sender, EventArgs e)
        {
            this.toolTipCopy.SetToolTip(this.imgCopy, "");
        }

        #region Codice generato da Progettazione Windows Form
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStartEndDeviceLocalWrt));
            this.panelRadioEndMode = new System.Windows.Forms.Panel();
            this.radioStopDeviceImmed = new System.Windows.Forms.RadioButton();
            this.radioStopDeviceCntrld = new System.Windows.Forms.RadioButton();
            this.buttonCheckCommand = new System.Windows.Forms.Button();
            this.labelCommandToExec = new System.Windows.Forms.Label();
            this.buttonLaunchCommand = new System.Windows.Forms.Button();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.toolTipCopy = new System.Windows.Forms.ToolTip(this.components);
            this.imgCopy = new System.Windows.Forms.PictureBox();
            this.panelRadioEndMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCopy)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRadioEndMode
            // 
            this.panelRadioEndMode.Controls.Add(this.radioStopDeviceImmed);
            this.panelRadioEndMode.Controls.Add(this.radioStopDeviceCntrld);
            this.panelRadioEndMode.Location = new System.Drawing.Point(35, 43);
            this.panelRadioEndMode.Margin = new System.Windows.Forms.Padding(4);
            this.panelRadioEndMode.Name = "panelRadioEndMode";
            this.panelRadioEndMode.Size = new System.Drawing.Size(477, 66);
            this.panelRadioEndMode.TabIndex = 12;
            this.panelRadioEndMode.Visible = false;
            // 
            // radioStopDeviceImmed
            // 
            this.radioStopDeviceImmed.AutoSize = true;
            this.radioStopDeviceImmed.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioStopDeviceImmed.Location = new System.Drawing.Point(203, 16);
            this.radioStopDeviceImmed.Margin = new System.Windows.Forms.Padding(4);
            this.radioStopDeviceImmed.Name = "radioStopDeviceImmed";
            this.radioStopDeviceImmed.Size = new System.Drawing.Size(98, 25);
            this.radioStopDeviceImmed.TabIndex = 1;
            this.radioStopDeviceImmed.Text = "*IMMED";
            this.radioStopDeviceImmed.UseVisualStyleBackColor = true;
            // 
            // radioStopDeviceCntrld
            // 
            this.radioStopDeviceCntrld.AutoSize = true;
            this.radioStopDeviceCntrld.Checked = true;
            this.radioStopDeviceCntrld.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioStopDeviceCntrld.Location = new System.Drawing.Point(20, 16);
            this.radioStopDeviceCntrld.Margin = new System.Windows.Forms.Padding(4);
            this.radioStopDeviceCntrld.Name = "radioStopDeviceCntrld";
            this.radioStopDeviceCntrld.Size = new System.Drawing.Size(103, 25);
            this.radioStopDeviceCntrld.TabIndex = 0;
            this.radioStopDeviceCntrld.TabStop = true;
            this.radioStopDeviceCntrld.Text = "*CNTRLD";
            this.radioStopDeviceCntrld.UseVisualStyleBackColor = true;
            // 
            // buttonCheckCommand
            // 
            this.buttonCheckCommand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonCheckCommand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCheckCommand.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonCheckCommand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCheckCommand.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.buttonCheckCommand.ForeColor = System.Drawing.Color.White;
            this.buttonCheckCommand.Location = new System.Drawing.Point(35, 117);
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
            this.labelCommandToExec.Location = new System.Drawing.Point(29, 171);
            this.labelCommandToExec.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCommandToExec.Name = "labelCommandToExec";
            this.labelCommandToExec.Size = new System.Drawing.Size(1195, 41);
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
            this.buttonLaunchCommand.Location = new System.Drawing.Point(35, 220);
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
            this.labelCurrentServer.TabIndex = 292;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // imgCopy
            // 
            this.imgCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCopy.Image = ((System.Drawing.Image)(resources.GetObject("imgCopy.Image")));
            this.imgCopy.Location = new System.Drawing.Point(266, 215);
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
            // FormStartEndDeviceLocalWrt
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
            this.Controls.Add(this.panelRadioEndMode);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormStartEndDeviceLocalWrt";
            this.Load += new System.EventHandler(this.FormStartEndDeviceLocalWrt_Load);
            this.panelRadioEndMode.ResumeLayout(false);
            this.panelRadioEndMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCopy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
