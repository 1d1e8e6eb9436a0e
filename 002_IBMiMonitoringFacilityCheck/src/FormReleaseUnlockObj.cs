/*
 * Builds an RLSJOB command for one job, shows it for review, lets the user copy it, and sends it
 * to the server. On load it reads the job name and the server caption from MainFormUtils static
 * fields. The check button fills in the command text and only then reveals the launch button and
 * the copy image, so a launch always follows a check. A launch passes the command to
 * Utility.launchAs400Command and logs it. Two public static flags outlive the form and record
 * whether a connection exception closed it or a successful release asks for a table refresh.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormReleaseUnlockObj : Form
    {
        private string jobToRelease;
        private string commandToReleaseJob;
        /// <summary>
        /// Static, so its value remains readable after the instance is closed. It is set true only
        /// when a connection exception closes the form, and Load resets it so an earlier instance's
        /// value does not carry over.
        /// </summary>
        public static bool isConnectionExceptionUnlockObj = false;
        /// <summary>
        /// Set true only after a successful launch, just before Close, and reset to false in Load.
        /// </summary>
        public static bool isRefreshTable = false;
        /// <summary>
        /// Guards the copy-image flash so that a second mouse-down inside the 100 ms window does
        /// not start another timer.
        /// </summary>
        private bool isClicked = false;

        public FormReleaseUnlockObj()
        {
            InitializeComponent();
        }

        private void FormReleaseUnlockObj_Load(object sender, EventArgs e)
        {
            // The job name is copied once here, and the command is later built from this copy
            // rather than from MainFormUtils.
            jobToRelease = MainFormUtils.jobToRelease;
            isConnectionExceptionUnlockObj = false;
            isRefreshTable = false;

            // With a description the caption reads like "SRV1 (Main partition)"; with an empty one
            // it is just the upper-cased login data source.
            if (MainFormUtils.lparDescription != String.Empty)
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

            this.Text = "RLSJOB " + jobToRelease;
        }

        private void buttonCheckCommand_MouseEnter(object sender, EventArgs e)
        {
            buttonCheckCommand.BackColor = System.Drawing.Color.White;
            buttonCheckCommand.ForeColor = System.Drawing.Color.FromArgb(84, 80, 136);
        }

        private void buttonCheckCommand_MouseLeave(object sender, EventArgs e)
        {
            buttonCheckCommand.BackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            buttonCheckCommand.ForeColor = System.Drawing.Color.White;
        }

        private void buttonLaunchCommand_MouseEnter(object sender, EventArgs e)
        {
            buttonLaunchCommand.BackColor = System.Drawing.Color.White;
            buttonLaunchCommand.ForeColor = System.Drawing.Color.FromArgb(84, 80, 136);
        }

        private void buttonLaunchCommand_MouseLeave(object sender, EventArgs e)
        {
            buttonLaunchCommand.BackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            buttonLaunchCommand.ForeColor = System.Drawing.Color.White;
        }

        private void buttonCheckCommand_Click(object sender, EventArgs e)
        {
            try
            {
                // The token is replaced with the job name, so a jobToRelease of "X" gives "RLSJOB
                // JOB(X)".
                commandToReleaseJob = "RLSJOB JOB(#JOBTORELEASE#)";

                commandToReleaseJob = commandToReleaseJob.Replace("#JOBTORELEASE#", jobToRelease);

                labelCommandToExec.Text = commandToReleaseJob;
                labelCommandToExec.Visible = true;
                // The launch button and copy image are revealed only here, after
                // commandToReleaseJob has been set, so a launch never runs with a null command.
                buttonLaunchCommand.Visible = true;
                imgCopy.Visible = true;
            }
            catch (Exception ex)
            {
                // Only a "connectionexception" result closes the form; any other result leaves it
                // open with nothing revealed.
                string exceptionToCheck = ExceptionManager.checkExceptionCaught(ex, (new StackTrace()).GetFrame(0).GetMethod().Name, false);
                if (exceptionToCheck.Equals("connectionexception"))
                {
                    isConnectionExceptionUnlockObj = true;
                    Close();
                }
            }
        }

        private void buttonLaunchCommand_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The command is logged after the call whatever it returns; a false outcome is
                // reported to the user as a job already released.
                bool outcome = Utility.launchAs400Command(commandToReleaseJob);

                LogWriter.writeLogMessage(commandToReleaseJob, (new StackTrace()).GetFrame(0).GetMethod().Name, "DEBUG", "LAUNCH COMMAND", null);

                if (outcome)
                {
                    MessageBox.Show("Job Released!");
                    // The flag is set before Close, so it is already true by the time the form has
                    // closed.
                    isRefreshTable = true;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Error: Job already released");
                }
            }
            catch (Exception ex)
            {
                string exceptionToCheck = ExceptionManager.checkExceptionCaught(ex, (new StackTrace()).GetFrame(0).GetMethod().Name, false);
                if (exceptionToCheck.Equals("connectionexception"))
                {
                    isConnectionExceptionUnlockObj = true;
                    Close();
                }
            }
            // The cursor is reset after the try/catch, so the wait cursor is cleared on both the
            // success path and the error path.
            Cursor.Current = Cursors.Default;
        }

        private void imgCopy_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText(labelCommandToExec.Text);
            // The hover handler clears this tooltip, so the confirmation text lasts only until the
            // next hover.
            toolTipCopy.SetToolTip(imgCopy, "Commands copied");
        }

        private void imgCopy_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isClicked)
            {
                imgCopy.BackColor = Color.Gray;
                isClicked = true;
                // This is a Windows Forms timer, so its Tick runs on the UI thread. It restores
                // the colour, clears isClicked, then stops and disposes itself, which gives one
                // 100 ms flash for each press.
                Timer timer = new Timer();
                timer.Interval = 100; //100 millisecondes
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
            toolTipCopy.SetToolTip(imgCopy, "");
        }
    }
}
