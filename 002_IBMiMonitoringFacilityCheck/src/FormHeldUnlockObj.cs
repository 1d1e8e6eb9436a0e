/*
 * Builds an HLDJOB command for the job taken from MainFormUtils.jobToHold, shows it, and runs it
 * on the server. The load handler reads the shared state. Check Command assembles the command and
 * reveals the label, the launch button and the copy icon. Launch sends that stored command through
 * Utility.launchAs400Command, so it depends on Check Command having run first. Callers learn the
 * outcome through two static flags, which are reset on each load: isRefreshTable after a
 * successful hold, and isConnectionExceptionUnlockObj when a connection error closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;
using System.Diagnostics;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Form permettant de mettre en attente un job (HLDJOB) sur le serveur AS400
    /// </summary>

    public partial class FormHeldUnlockObj : Form
    {
        /// <summary>
        /// Static, so the opener can read it after the form closes; set only when the exception
        /// manager reports a connection exception.
        /// </summary>
        public static bool isConnectionExceptionUnlockObj = false;
        private string jobToHeld;
        /// <summary>
        /// Assigned only in Check Command; the launch button that uses it stays hidden until then.
        /// </summary>
        private string commandToHoldJob;
        /// <summary>
        /// Set true only after a successful launch, telling the opener to reload its data.
        /// </summary>
        public static bool isRefreshTable;
        /// <summary>
        /// Stops repeated mouse-downs from stacking several flash timers on the copy icon.
        /// </summary>
        private bool isClicked = false;

        public FormHeldUnlockObj()
        {
            InitializeComponent();
        }
        #region FORM EVENT
        /// <summary>
        /// Permet d'initialiser les labels
        /// </summary>
        private void FormHeldUnlockObj_Load(object sender, EventArgs e)
        {
            // For example, login "srv" with description "Prod" shows "SRV (Prod)"; an empty
            // description shows just "SRV".
            if (MainFormUtils.lparDescription != string.Empty)
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper()+ " (" + MainFormUtils.lparDescription + ")";
            else
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

            // The job is copied once at load, so later changes to MainFormUtils.jobToHold do not
            // reach this form.
            jobToHeld = MainFormUtils.jobToHold;
            isConnectionExceptionUnlockObj = false;
            isRefreshTable = false;
            this.Text = "HLDJOB " + jobToHeld;
        }
        #endregion

        #region MOUSE EVENT
        private void buttonCheckCommand_MouseEnter(object sender, EventArgs e)
        {
            this.buttonCheckCommand.BackColor = Color.White;
            this.buttonCheckCommand.ForeColor = Color.FromArgb(84, 80, 136);
        }

        private void buttonCheckCommand_MouseLeave(object sender, EventArgs e)
        {
            this.buttonCheckCommand.BackColor = Color.FromArgb(84, 80, 136);
            this.buttonCheckCommand.ForeColor = Color.White;
        }

        private void buttonLaunchCommand_MouseEnter(object sender, EventArgs e)
        {
            this.buttonLaunchCommand.BackColor = Color.White;
            this.buttonLaunchCommand.ForeColor = Color.FromArgb(84, 80, 136);
        }

        private void buttonLaunchCommand_MouseLeave(object sender, EventArgs e)
        {
            this.buttonLaunchCommand.BackColor = Color.FromArgb(84, 80, 136);
            this.buttonLaunchCommand.ForeColor = Color.White;
        }
        #endregion
        /// <summary>
        /// Permet de construire la commande HLDJOB à partir des valeurs choisies
        /// </summary>
        private void buttonCheckCommand_Click(object sender, EventArgs e)
        {
            try
            {
                // Both placeholders are replaced in turn; job "MYJOB" with *YES selected gives
                // "HLDJOB JOB(MYJOB) SPLFILE(*YES)".
                commandToHoldJob = "HLDJOB JOB(#JOBTOHOLD#) SPLFILE(#SPOOLHOLD#)";
                commandToHoldJob = commandToHoldJob.Replace("#JOBTOHOLD#", jobToHeld);
                if (radioYesHoldSpool.Checked)
                    commandToHoldJob = commandToHoldJob.Replace("#SPOOLHOLD#", radioYesHoldSpool.Text);
                else
                    commandToHoldJob = commandToHoldJob.Replace("#SPOOLHOLD#", radioNoSpoolHold.Text);
                labelCommandToExec.Text = commandToHoldJob;
                labelCommandToExec.Visible = true;
                buttonLaunchCommand.Visible = true;
                imgCopy.Visible = true;
            }
            catch (Exception error)
            {
                // Only the "connectionexception" result closes the form; any other error leaves it
                // open.
                string test = ExceptionManager.checkExceptionCaught(error, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (test.Equals("connectionexception"))
                {
                    isConnectionExceptionUnlockObj = true;
                    Close();
                }
            }
        }
        /// <summary>
        /// Permet de lancer la commande sur le server AS400
        /// </summary>
        private void buttonLaunchCommand_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A false return is reported as an already-held job and the form stays open, so
                // the user can try again.
                bool isExecuted = Utility.launchAs400Command(commandToHoldJob);
                LogWriter.writeLogMessage(commandToHoldJob, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "LAUNCH COMMAND", null);
                if (isExecuted)
                {
                    MessageBox.Show("Job Held!");
                    isRefreshTable = true;
                    Close();
                }
                else
                    MessageBox.Show("Error: Job already held");
            }
            catch (Exception error)
            {
                string test = ExceptionManager.checkExceptionCaught(error, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (test.Equals("connectionexception"))
                {
                    isConnectionExceptionUnlockObj = true;
                    Close();
                }
            }
            // Reached after success, failure or a caught exception, so the wait cursor is always
            // cleared.
            Cursor.Current = Cursors.Default;
        }

        private void imgCopy_Click(object sender, EventArgs e)
        {
            // Copies the label, which holds the command from the last Check Command click.
            Clipboard.SetText(labelCommandToExec.Text);
            toolTipCopy.SetToolTip(imgCopy, "Commands copied");
        }

        private void imgCopy_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isClicked)
            {
                imgCopy.BackColor = Color.Gray;
                isClicked = true;

                // A one-shot 100 ms timer gives the icon a short pressed look, then stops and
                // disposes itself.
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
            // Hovering clears the "copied" tip, so that text appears only after a click.
            toolTipCopy.SetToolTip(imgCopy, "");
        }
    }
}
