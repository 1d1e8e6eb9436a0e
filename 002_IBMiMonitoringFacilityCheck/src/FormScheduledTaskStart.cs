/*
 * Builds an SBMJOB command from the fields of MainFormUtils.scheduledTask_command and then submits
 * it to the server. CHECK COMMAND fills placeholders in a template, shows the resulting text, and
 * reveals the hidden LAUNCH button and copy icon. LAUNCH COMMAND sends that stored string through
 * Utility.launchAs400Command. Because of this, commandToSubmitJob must be built by the check step
 * before launch can run. A static flag, reset on load, records a close caused by a connection
 * exception.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Diagnostics;

using IBMiMonitoringFacilityCheck.Properties;

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormScheduledTaskStart : Form
    {
        /// <summary>
        /// Static, so it survives the closed instance. It is set to true just before Close when
        /// ExceptionManager returns "connectionexception".
        /// </summary>
        public static bool isConnectionException;

        private bool isClicked = false;
        /// <summary>
        /// Written only by buttonCheckCommand_Click and read by buttonLaunchCommand_Click. Each
        /// check click rebuilds it from the current task fields.
        /// </summary>
        private string commandToSubmitJob;

        public FormScheduledTaskStart()
        {
            InitializeComponent();
        }

        private void FormScheduledTaskStart_Load(object sender, EventArgs e)
        {
            // With dataSourceLogin "srv1" and lparDescription "Prod", the label reads "SRV1
            // (Prod)". Otherwise it reads just "SRV1".
            if(MainFormUtils.lparDescription!=string.Empty)
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

            isConnectionException = false;
            Text = "Exec " + MainFormUtils.scheduledTask_command.job + " Task";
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

        private void buttonCheckCommand_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Each #NAME# placeholder is replaced by one field below. commandString is
                // inserted as-is inside CMD(...).
                commandToSubmitJob = "SBMJOB CMD(#COMMANDSTRING#) JOB(#JOB#) JOBD(#JOBD#) JOBQ(#JOBQ#) USER(#USER#) MSGQ(#MSGQ#)";

                commandToSubmitJob = commandToSubmitJob.Replace("#COMMANDSTRING#", MainFormUtils.scheduledTask_command.commandString);
                commandToSubmitJob = commandToSubmitJob.Replace("#JOB#", MainFormUtils.scheduledTask_command.job);
                // The special value *USRPRF is used alone. Any other job description is qualified
                // with its library, e.g. jobdlib "MYLIB" and jobd "MYJOBD" give
                // JOBD(MYLIB/MYJOBD).
                if (MainFormUtils.scheduledTask_command.jobd.Equals("*USRPRF"))
                    commandToSubmitJob = commandToSubmitJob.Replace("#JOBD#", MainFormUtils.scheduledTask_command.jobd);
                else commandToSubmitJob = commandToSubmitJob.Replace("#JOBD#", MainFormUtils.scheduledTask_command.jobdlib + "/" + MainFormUtils.scheduledTask_command.jobd);
                // Same rule as JOBD, with *JOBD as the only unqualified value.
                if (MainFormUtils.scheduledTask_command.jobq.Equals("*JOBD"))
                    commandToSubmitJob = commandToSubmitJob.Replace("#JOBQ#", MainFormUtils.scheduledTask_command.jobq);
                else commandToSubmitJob = commandToSubmitJob.Replace("#JOBQ#", MainFormUtils.scheduledTask_command.jobqlib + "/" + MainFormUtils.scheduledTask_command.jobq);
                commandToSubmitJob = commandToSubmitJob.Replace("#USER#", MainFormUtils.scheduledTask_command.user);
                // The three special values *USRPRF, *WRKSTN and *NONE go in unqualified. Any other
                // queue becomes msgqlib/msgq.
                if (MainFormUtils.scheduledTask_command.msgq.Equals("*USRPRF") || MainFormUtils.scheduledTask_command.msgq.Equals("*WRKSTN") || MainFormUtils.scheduledTask_command.msgq.Equals("*NONE"))
                    commandToSubmitJob = commandToSubmitJob.Replace("#MSGQ#", MainFormUtils.scheduledTask_command.msgq);
                else
                    commandToSubmitJob = commandToSubmitJob.Replace("#MSGQ#", MainFormUtils.scheduledTask_command.msgqlib + "/" + MainFormUtils.scheduledTask_command.msgq);

                labelCommandToExec.Text = commandToSubmitJob;
                // These controls are hidden in the designer until a command has been built here.
                labelCommandToExec.Visible = true;
                buttonLaunchCommand.Visible = true;
                imgCopy.Visible = true;
            }
            catch(Exception exc)
            {
                string outcome = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                // Any other classified outcome leaves the form open.
                if (outcome.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                }
            }
        }

        private void buttonLaunchCommand_Click(object sender, EventArgs e)
        {
            try
            { 
                Cursor.Current = Cursors.WaitCursor;
                // Submits the string last built by the check step.
                bool outcomeSbs = Utility.launchAs400Command(commandToSubmitJob);
                LogWriter.writeLogMessage(commandToSubmitJob, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "LAUNCH COMMAND", null);

                // On success the form closes. On failure it stays open, so the user can check or
                // launch again.
                if (outcomeSbs)
                {
                    MessageBox.Show("Command Executed");
                    Close();
                }
                else
                    MessageBox.Show("Error: Command error");
            }
            catch (Exception exc)
            {
                string outcome = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (outcome.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                }
            }
            // Runs after the try/catch, so the cursor is restored on every path, including after
            // Close.
            Cursor.Current = Cursors.Default;
        }

        private void imgCopy_Click(object sender, EventArgs e)
        {
            // Copies the built SBMJOB text shown in the label.
            Clipboard.SetText(labelCommandToExec.Text);
            toolTipCopy.SetToolTip(imgCopy, "Commands copied");
        }

        /// <summary>
        /// The isClicked guard keeps repeated presses from stacking timers while the grey feedback
        /// is shown.
        /// </summary>
        private void imgCopy_MouseDown(object sender, MouseEventArgs e)
        {
            // function to apply the pressing of the button
            if (!isClicked)
            {
                imgCopy.BackColor = Color.Gray;
                isClicked = true;
                // The timer ticks on the UI thread after 100 ms. It restores the background,
                // clears isClicked, and stops and disposes itself after that single tick.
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
            // Resetting the tooltip on hover means "Commands copied" appears only after a click.
            toolTipCopy.SetToolTip(imgCopy, "");
        }
    }
}
