/*
 * Builds an IBM i ENDJOB command for the job read from MainFormUtils.jobToKill, shows it to the
 * user, then runs it on request. The check button fills a command template from the radio buttons
 * and delay box and stores it in commandToKillJob. Only when the delay is valid does it reveal the
 * command label, the launch button and the copy icon. The launch button sends that stored string
 * through Utility.launchAs400Command, so a command must be checked before it can be launched. The
 * two public static flags tell the opener, after the form closes, whether to refresh its table or
 * handle a lost connection.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormKillJobUnlockObj : Form
    {
        /// <summary>
        /// Static, so it outlives this form instance; Load resets it, and it is set only when a
        /// caught exception is classified as a connection exception.
        /// </summary>
        public static bool isConnectionExceptionUnlockObj;
        string jobToKill;
        string commandToKillJob;
        /// <summary>
        /// Becomes true only after a successful launch, just before the form closes; also reset on
        /// Load.
        /// </summary>
        public static bool isRefreshTable;
        /// <summary>
        /// Keeps imgCopy_MouseDown from starting a second flash timer while one is still running.
        /// </summary>
        bool isClicked = false;

        public FormKillJobUnlockObj()
        {
            InitializeComponent();
        }

        private void FormKillJobUnlockObj_Load(object sender, EventArgs e)
        {
            // Read once here; the title bar and every built command use this copy.
            jobToKill = MainFormUtils.jobToKill;
            isConnectionExceptionUnlockObj = false;
            isRefreshTable = false;

            this.Text = "ENDJOB " + jobToKill;

            //Show current server
            if (MainFormUtils.lparDescription != String.Empty) labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();
        }

        /// <summary>
        /// The hover handlers swap the two colours, and MouseLeave restores the designer's
        /// 84,80,136 background with white text.
        /// </summary>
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
        /// Fills the template placeholders in turn; e.g. *CNTRLD, delay 30 and *NO give "ENDJOB
        /// JOB(x) OPTION(*CNTRLD) DELAY(30) SPLFILE(*NO)".
        /// </summary>
        private void buttonCheckCommand_Click(object sender, EventArgs e)
        {
            try
            {
                //Build the command to kill the selected job in the MainForm
                commandToKillJob = "ENDJOB JOB(#JOBTOKILL#) OPTION(#OPTION#) #IFDELAY# SPLFILE(#SPOOLDELETE#)";
                commandToKillJob = commandToKillJob.Replace("#JOBTOKILL#", jobToKill);
                bool isDelayValueCorrect = true;
                // Delay checks run in order: empty, not numeric, outside 1 to 999999. Each failure
                // shows a message and leaves #IFDELAY# in the string.
                if (radioKillWithDelay.Checked)
                {
                    commandToKillJob = commandToKillJob.Replace("#OPTION#", radioKillWithDelay.Text);
                    if (txtBoxDelay.Text.Equals(""))
                    {
                        isDelayValueCorrect = false;
                        System.Windows.Forms.MessageBox.Show("Delay field is empty! Fill it with a value between 1 and 999999");
                    }
                    else if (!Utility.isNumeric(txtBoxDelay.Text.Trim()))
                    {
                        isDelayValueCorrect = false;
                        System.Windows.Forms.MessageBox.Show("Delay field is not a number!");
                    }
                    else if(int.Parse(txtBoxDelay.Text.Trim())<1 || int.Parse(txtBoxDelay.Text.Trim()) > 999999)
                    {
                        isDelayValueCorrect = false;
                        System.Windows.Forms.MessageBox.Show("Delay field must have a value between 1 and 999999!");
                    }
                    else commandToKillJob = commandToKillJob.Replace("#IFDELAY#", "DELAY(" + txtBoxDelay.Text.Trim() + ")");
                }
                else
                {
                    // The option values are the radio buttons' Text, so the designer captions are
                    // what reaches the command.
                    commandToKillJob = commandToKillJob.Replace("#OPTION#", radioKillImmed.Text);
                    // The trailing space is removed together with the placeholder, so *IMMED gives
                    // "OPTION(*IMMED) SPLFILE(...)" with a single space.
                    commandToKillJob = commandToKillJob.Replace("#IFDELAY# ", "");
                }

                if (radioYesDeleteSpool.Checked) commandToKillJob = commandToKillJob.Replace("#SPOOLDELETE#", radioYesDeleteSpool.Text);
                else commandToKillJob = commandToKillJob.Replace("#SPOOLDELETE#", radioNoSpoolDelete.Text);

                //Si mostra il comando da eseguire
                labelCommandToExec.Text = commandToKillJob;
                // With a bad delay the label text still holds the unfilled placeholder, so the
                // label, launch button and copy icon are all hidden.
                if (isDelayValueCorrect)
                {
                    labelCommandToExec.Visible = true;
                    buttonLaunchCommand.Visible = true;
                    imgCopy.Visible = true;
                }
                else
                {
                    labelCommandToExec.Visible = false;
                    buttonLaunchCommand.Visible = false;
                    imgCopy.Visible = false;
                }
            }
            catch (Exception ex)
            {
                //Check if it's a connection exception
                string exceptionReturn = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                // Only a connection exception closes the form; any other caught exception leaves
                // it open.
                if (exceptionReturn.Equals("connectionexception"))
                {
                    isConnectionExceptionUnlockObj = true;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Leaving *CNTRLD hides the delay inputs and puts back the default 30, so choosing *CNTRLD
        /// again starts from 30.
        /// </summary>
        private void radioKillWithDelay_CheckedChanged(object sender, EventArgs e)
        {
            if (radioKillWithDelay.Checked)
            {
                labelStopDelay.Visible = true;
                txtBoxDelay.Visible = true;
            }
            else
            {
                labelStopDelay.Visible = false;
                txtBoxDelay.Visible = false;
                txtBoxDelay.Text = "30";
            }
        }

        /// <summary>
        /// Runs whatever commandToKillJob held after the last successful check.
        /// </summary>
        private void buttonLaunchCommand_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                bool isExecuted = Utility.launchAs400Command(commandToKillJob);
                // The command is logged after the call whether or not it succeeded.
                LogWriter.writeLogMessage(commandToKillJob, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "LAUNCH COMMAND", null);

                if (isExecuted)
                {
                    System.Windows.Forms.MessageBox.Show("Job Ended");
                    // Set before Close so the opener sees it once the form is gone.
                    isRefreshTable = true;
                    this.Close();
                }
                else System.Windows.Forms.MessageBox.Show("Error: Job wasn't ended");
            }
            catch (Exception ex)
            {
                //Check if it's a connection exception
                string exceptionReturn = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionReturn.Equals("connectionexception"))
                {
                    isConnectionExceptionUnlockObj = true;
                    this.Close();
                }
            }
            // Sits after the try/catch, so the cursor is restored on success, failure and
            // exception.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void imgCopy_Click(object sender, EventArgs e)
        {
            // The label holds the last built command, which is the same text the launch button
            // would run.
            Clipboard.SetText(labelCommandToExec.Text);
            toolTipCopy.SetToolTip(imgCopy, "Commands copied");
        }

        /// <summary>
        /// Greys the icon briefly as press feedback.
        /// </summary>
        private void imgCopy_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isClicked)
            {
                imgCopy.BackColor = Color.Gray;
                isClicked = true;

                // A Windows Forms timer ticks on the UI thread, so the handler can change imgCopy
                // directly.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;

                // After 100 ms this resets the colour and border, clears isClicked, and stops and
                // disposes its own timer.
                timer.Tick += (s, args) =>
                {
                    imgCopy.BackColor = System.Drawing.SystemColors.Control;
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
            // Clears the tooltip on hover, so the "Commands copied" text set by a click is not
            // kept for later hovers.
            toolTipCopy.SetToolTip(imgCopy, "");
        }
    }
}
