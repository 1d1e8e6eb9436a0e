/*
 * Lets the user start or stop a remote output queue writer on the connected IBM i host by building
 * a CL command, showing it for review, and then running it. Load reads the device name from
 * MainFormUtils and picks stop or start mode from the static isQueueToStop, which must be set
 * before the form loads. buttonCheckCommand_Click fills the command template and reveals the
 * launch button. buttonLaunchCommand_Click sends that stored string through
 * Utility.launchAs400Command. The static flags isRefreshTable and
 * isConnectionExceptionStartEndQueue are reset on load and set just before Close, so once the form
 * closes they tell whether the command succeeded or the connection failed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public class FormStartEndRemoteQueue : Form
    {
        /// <summary>
        /// Set to true only when ExceptionManager classifies a caught exception as
        /// "connectionexception"; the form then closes at once.
        /// </summary>
        public static bool isConnectionExceptionStartEndQueue;
        private string deviceToStop;
        public static string outputQueueLibName;
        public static string outputQueueName;
        /// <summary>
        /// Stays null until the check button is clicked; the launch button stays hidden until then,
        /// so launch always has a built command.
        /// </summary>
        private string commandToStartStopQueue;
        /// <summary>
        /// Set to true only after a successful launch, right before Close.
        /// </summary>
        public static bool isRefreshTable;
        public static bool isQueueToStop = false;
        private Panel panelRadioEndMode;
        private RadioButton radioStopDeviceImmed;
        private RadioButton radioStopDeviceCntrld;
        public Button buttonCheckCommand;
        public Label labelCommandToExec;
        public Button buttonLaunchCommand;
        private Label labelCurrentServer;
        private ToolTip toolTipCopy;
        private PictureBox imgCopy;
        /// <summary>
        /// Guards the copy icon's press effect so repeated mouse-downs within 100 ms don't start
        /// extra timers.
        /// </summary>
        private bool isClicked = false;
        private IContainer components = null;

        public FormStartEndRemoteQueue()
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

        /// <summary>
        /// Resets both result flags, so values left over from an earlier use of the form don't leak
        /// into this one.
        /// </summary>
        private void FormStartEndRemoteQueue_Load(object sender, EventArgs e)
        {
            deviceToStop = MainFormUtils.deviceToStartOrToStop;
            isConnectionExceptionStartEndQueue = false;
            isRefreshTable = false;
            if (MainFormUtils.lparDescription != String.Empty)
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();
            // In stop mode the end-mode radio panel is shown, because only ENDWTR takes an OPTION;
            // in start mode it stays hidden.
            if (isQueueToStop)
            {
                Text = $"TURN OFF {deviceToStop}";
                panelRadioEndMode.Visible = true;
            }
            else
            {
                Text = $"TURN ON {deviceToStop}";
                panelRadioEndMode.Visible = false;
            }
        }

        /// <summary>
        /// Builds the command by replacing placeholders. In start mode, lib "QUSRSYS" and queue
        /// "PRT01" give "STRRMTWTR OUTQ(QUSRSYS/PRT01)". In stop mode, device "PRT01" with the
        /// controlled radio checked gives "ENDWTR WTR(PRT01) OPTION(*CNTRLD)".
        /// </summary>
        private void buttonCheckCommand_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isQueueToStop)
                {
                    commandToStartStopQueue = "STRRMTWTR OUTQ(#OUTPUTQUEUELIBNAME#/#OUTPUTQUEUENAME#)";
                    commandToStartStopQueue = commandToStartStopQueue.Replace("#OUTPUTQUEUELIBNAME#", outputQueueLibName).Replace("#OUTPUTQUEUENAME#", outputQueueName);
                    labelCommandToExec.Text = commandToStartStopQueue;
                    labelCommandToExec.Visible = true;
                    buttonLaunchCommand.Visible = true;
                }
                else
                {
                    commandToStartStopQueue = "ENDWTR WTR(#DEVICE#) OPTION(#OPTION#)";
                    commandToStartStopQueue = commandToStartStopQueue.Replace("#DEVICE#", deviceToStop);
                    // The OPTION value is the radio button's Text ("*CNTRLD" or "*IMMED" as set in
                    // InitializeComponent), so editing those captions changes the command that is
                    // sent.
                    if (radioStopDeviceCntrld.Checked)
                        commandToStartStopQueue = commandToStartStopQueue.Replace("#OPTION#", radioStopDeviceCntrld.Text);
                    else commandToStartStopQueue = commandToStartStopQueue.Replace("#OPTION#", radioStopDeviceImmed.Text);
                    labelCommandToExec.Text = commandToStartStopQueue;
                    labelCommandToExec.Visible = true;
                    buttonLaunchCommand.Visible = true;
                    imgCopy.Visible = true;
                }
            }
            catch (Exception ex)
            {
                var checkErr = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (checkErr.Equals("connectionexception"))
                {
                    isConnectionExceptionStartEndQueue = true;
                    Close();
                }
            }
        }

        /// <summary>
        /// On success, shows a message, sets isRefreshTable and closes the form. On failure, only
        /// shows a message and keeps the form open, so the user can retry.
        /// </summary>
        private void buttonLaunchCommand_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var commandSucceeded = Utility.launchAs400Command(commandToStartStopQueue);
                // Logged after the call returns, whatever its result.
                LogWriter.writeLogMessage(commandToStartStopQueue, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "LAUNCH COMMAND START/STOP REMOTE OUTPUT QUEUE", null);
                if (commandSucceeded)
                {
                    if (isQueueToStop)
                        MessageBox.Show("Remote Queue turned off");
                    else MessageBox.Show("Remote Queue turned on");
                    isRefreshTable = true;
                    Close();
                }
                else
                {
                    if (isQueueToStop)
                        MessageBox.Show("Error: Remote Queue wasn't turned off");
                    else MessageBox.Show("Error: Remote Queue wasn't turned on");
                }
            }
            catch (Exception ex)
            {
                var checkErr = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (checkErr.Equals("connectionexception"))
                {
                    isConnectionExceptionStartEndQueue = true;
                    Close();
                }
            }
            // Placed after the try/catch, so the wait cursor is cleared on every path, including
            // after Close.
            Cursor.Current = Cursors.Default;
        }

        private void imgCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(labelCommandToExec.Text);
            toolTipCopy.SetToolTip(imgCopy, "Commands copied");
        }

        /// <summary>
        /// Greys the icon as press feedback, then a one-shot 100 ms WinForms timer restores the
        /// colour, clears isClicked, and stops and disposes itself.
        /// </summary>
        private void imgCopy_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isClicked)
            {
                imgCopy.BackColor = Color.Gray;
                isClicked = true;
                var timer = new Timer();
                timer.Interval = 100;
                timer.Tick += (s, args) =>
                {
                    imgCopy.BackColor = SystemColors.Control;
                    imgCopy.BorderStyle = BorderStyle.None;
                    isClicked = false;
                    timer.Stop();
                    timer.Dispose(); // Release timer resources
                };
                timer.Start();
            }
        }

        /// <summary>
        /// Clears the tooltip on hover, so "Commands copied" appears only after a click and
        /// disappears when the pointer hovers again.
        /// </summary>
        private void imgCopy_MouseHover(object sender, EventArgs e)
        {
            toolTipCopy.SetToolTip(imgCopy, "");
        }

        /// <summary>
        /// components owns toolTipCopy, so disposing it also releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The controlled end option is checked by default, and the command label,
        /// launch button and copy icon start hidden until the check button reveals them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(FormStartEndRemoteQueue));
            panelRadioEndMode = new Panel();
            radioStopDeviceImmed = new RadioButton();
            radioStopDeviceCntrld = new RadioButton();
            buttonCheckCommand = new Button();
            labelCommandToExec = new Label();
            buttonLaunchCommand = new Button();
            labelCurrentServer = new Label();
            toolTipCopy = new ToolTip(components);
            imgCopy = new PictureBox();
            panelRadioEndMode.SuspendLayout();
            ((ISupportInitialize)imgCopy).BeginInit();
            SuspendLayout();
            // 
            // panelRadioEndMode
            // 
            panelRadioEndMode.Controls.Add(radioStopDeviceImmed);
            panelRadioEndMode.Controls.Add(radioStopDeviceCntrld);
            panelRadioEndMode.Location = new Point(35, 43);
            panelRadioEndMode.Margin = new Padding(4);
            panelRadioEndMode.Name = "panelRadioEndMode";
            panelRadioEndMode.Size = new Size(477, 66);
            panelRadioEndMode.TabIndex = 13;
            panelRadioEndMode.Visible = false;
            // 
            // radioStopDeviceImmed
            // 
            radioStopDeviceImmed.AutoSize = true;
            radioStopDeviceImmed.Font = new Font("Century Gothic", 10F);
            radioStopDeviceImmed.Location = new Point(203, 16);
            radioStopDeviceImmed.Margin = new Padding(4);
            radioStopDeviceImmed.Name = "radioStopDeviceImmed";
            radioStopDeviceImmed.Size = new Size(98, 25);
            radioStopDeviceImmed.TabIndex = 1;
            radioStopDeviceImmed.Text = "*IMMED";
            radioStopDeviceImmed.UseVisualStyleBackColor = true;
            // 
            // radioStopDeviceCntrld
            // 
            radioStopDeviceCntrld.AutoSize = true;
            radioStopDeviceCntrld.Checked = true;
            radioStopDeviceCntrld.Font = new Font("Century Gothic", 10F);
            radioStopDeviceCntrld.Location = new Point(20, 16);
            radioStopDeviceCntrld.Margin = new Padding(4);
            radioStopDeviceCntrld.Name = "radioStopDeviceCntrld";
            radioStopDeviceCntrld.Size = new Size(103, 25);
            radioStopDeviceCntrld.TabIndex = 0;
            radioStopDeviceCntrld.TabStop = true;
            radioStopDeviceCntrld.Text = "*CNTRLD";
            radioStopDeviceCntrld.UseVisualStyleBackColor = true;
            // 
            // buttonCheckCommand
            // 
            buttonCheckCommand.BackColor = Color.FromArgb(84, 80, 136);
            buttonCheckCommand.Cursor = Cursors.Hand;
            buttonCheckCommand.FlatAppearance.BorderColor = Color.FromArgb(84, 80, 136);
            buttonCheckCommand.FlatStyle = FlatStyle.Flat;
            buttonCheckCommand.Font = new Font("Century Gothic", 9.75F);
            buttonCheckCommand.ForeColor = Color.White;
            buttonCheckCommand.Location = new Point(35, 117);
            buttonCheckCommand.Margin = new Padding(4);
            buttonCheckCommand.Name = "buttonCheckCommand";
            buttonCheckCommand.Size = new Size(224, 38);
            buttonCheckCommand.TabIndex = 270;
            buttonCheckCommand.Text = "CHECK COMMAND";
            buttonCheckCommand.UseVisualStyleBackColor = false;
            buttonCheckCommand.Click += new EventHandler(buttonCheckCommand_Click);
            buttonCheckCommand.MouseEnter += new EventHandler(buttonCheckCommand_MouseEnter);
            buttonCheckCommand.MouseLeave += new EventHandler(buttonCheckCommand_MouseLeave);
            // 
            // labelCommandToExec
            // 
            labelCommandToExec.Font = new Font("Century Gothic", 11F);
            labelCommandToExec.Location = new Point(29, 175);
            labelCommandToExec.Margin = new Padding(4, 0, 4, 0);
            labelCommandToExec.Name = "labelCommandToExec";
            labelCommandToExec.Size = new Size(1195, 27);
            labelCommandToExec.TabIndex = 271;
            labelCommandToExec.Text = "#commandtoexecuteplaceholder#";
            labelCommandToExec.Visible = false;
            // 
            // buttonLaunchCommand
            // 
            buttonLaunchCommand.BackColor = Color.FromArgb(84, 80, 136);
            buttonLaunchCommand.Cursor = Cursors.Hand;
            buttonLaunchCommand.FlatAppearance.BorderColor = Color.FromArgb(84, 80, 136);
            buttonLaunchCommand.FlatStyle = FlatStyle.Flat;
            buttonLaunchCommand.Font = new Font("Century Gothic", 9.75F);
            buttonLaunchCommand.ForeColor = Color.White;
            buttonLaunchCommand.Location = new Point(35, 220);
            buttonLaunchCommand.Margin = new Padding(4);
            buttonLaunchCommand.Name = "buttonLaunchCommand";
            buttonLaunchCommand.Size = new Size(224, 38);
            buttonLaunchCommand.TabIndex = 272;
            buttonLaunchCommand.Text = "LAUNCH COMMAND";
            buttonLaunchCommand.UseVisualStyleBackColor = false;
            buttonLaunchCommand.Visible = false;
            buttonLaunchCommand.Click += new EventHandler(buttonLaunchCommand_Click);
            buttonLaunchCommand.MouseEnter += new EventHandler(buttonLaunchCommand_MouseEnter);
            buttonLaunchCommand.MouseLeave += new EventHandler(buttonLaunchCommand_MouseLeave);
            // 
            // labelCurrentServer
            // 
            labelCurrentServer.AutoSize = true;
            labelCurrentServer.BackColor = Color.Silver;
            labelCurrentServer.Font = new Font("Century Gothic", 11F);
            labelCurrentServer.Location = new Point(13, 9);
            labelCurrentServer.Margin = new Padding(4, 0, 4, 0);
            labelCurrentServer.Name = "labelCurrentServer";
            labelCurrentServer.Size = new Size(135, 22);
            labelCurrentServer.TabIndex = 292;
            labelCurrentServer.Text = "currentServer";
            // 
            // imgCopy
            // 
            imgCopy.Cursor = Cursors.Hand;
            imgCopy.Image = (Image)resources.GetObject("imgCopy.Image");
            imgCopy.Location = new Point(266, 213);
            imgCopy.Name = "imgCopy";
            imgCopy.Size = new Size(56, 50);
            imgCopy.SizeMode = PictureBoxSizeMode.CenterImage;
            imgCopy.TabIndex = 317;
            imgCopy.TabStop = false;
            imgCopy.Visible = false;
            imgCopy.Click += new EventHandler(imgCopy_Click);
            imgCopy.MouseDown += new MouseEventHandler(imgCopy_MouseDown);
            imgCopy.MouseHover += new EventHandler(imgCopy_MouseHover);
            // 
            // FormStartEndRemoteQueue
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1241, 532);
            Controls.Add(imgCopy);
            Controls.Add(labelCurrentServer);
            Controls.Add(buttonLaunchCommand);
            Controls.Add(labelCommandToExec);
            Controls.Add(buttonCheckCommand);
            Controls.Add(panelRadioEndMode);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            Name = "FormStartEndRemoteQueue";
            Load += new EventHandler(FormStartEndRemoteQueue_Load);
            panelRadioEndMode.ResumeLayout(false);
            panelRadioEndMode.PerformLayout();
            ((ISupportInitialize)imgCopy).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
