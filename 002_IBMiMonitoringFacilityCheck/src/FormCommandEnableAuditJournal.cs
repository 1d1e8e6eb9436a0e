/*
 * Runs a fixed sequence of IBM i CL commands against the server named in the top label when LAUNCH
 * COMMAND is clicked, stopping at the first one that fails. Each command goes through
 * Utility.launchAs400Command and is logged. The copy icon puts the command label's text on the
 * clipboard. Two static flags, reset on every Load, record how the form was closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using IBMiMonitoringFacilityCheck.Properties;

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormCommandEnableAuditJournal : Form
    {
        /// <summary>
        /// Static, so the value outlives the closed form; set to true just before Close when
        /// ExceptionManager classifies an error as a connection exception.
        /// </summary>
        public static bool isConnectionException;

        private string sbsToStart;
        private string libraryToStart;

        /// <summary>
        /// Set to true only when every command succeeded, just before the form closes.
        /// </summary>
        public static bool isRefreshTable;

        /// <summary>
        /// Stops a second MouseDown from starting another timer while the grey pressed look is
        /// still showing.
        /// </summary>
        private bool isClicked = false;

        public FormCommandEnableAuditJournal()
        {
            InitializeComponent();
        }

        private void FormCommandEnableAuditJournal_Load(object sender, EventArgs e)
        {
            // With dataSourceLogin "srv1" and lparDescription "Prod", the label reads "SRV1
            // (Prod)". With an empty description it reads just "SRV1".
            if(MainFormUtils.lparDescription!=string.Empty)
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

            sbsToStart = MainFormUtils.sbsToStart;
            libraryToStart = MainFormUtils.librarySbsToStart;

            // Both static flags are reset on each load, so a value left over from an earlier
            // instance doesn't carry over.
            isConnectionException = false;
            isRefreshTable = false;
            Text = "STARTSBS " + libraryToStart + "/" + sbsToStart;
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

        private void imgCopy_Click(object sender, EventArgs e)
        {
            // Copies the label's text, which is loaded from resources and is separate from the
            // commandToExecute array.
            Clipboard.SetText(labelCommandToExec.Text);
            toolTipCopy.SetToolTip(imgCopy, "Commands copied");
        }

        private void imgCopy_MouseDown(object sender, MouseEventArgs e)
        {
            // function to apply the pressing of the button
            if (!isClicked)
            {
                imgCopy.BackColor = Color.Gray;
                isClicked = true;
                // A WinForms Timer ticks on the UI thread, so the handler can restore the colour
                // directly. It fires once after 100 ms, then stops and disposes itself.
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
            // Clears the tooltip on hover, so "Commands copied" shows only after a click.
            toolTipCopy.SetToolTip(imgCopy, "");
        }

        private void buttonLaunchCommand_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Order matters. CRTJRN names the receiver QSYS/QAURCV0001 that the first command
                // creates.
                string[] commandToExecute = {"CRTJRNRCV JRNRCV(QSYS/QAURCV0001) TEXT('audit journal receiver')", 
                    "CRTJRN JRN(QSYS/QAUDJRN) JRNRCV(QSYS/QAURCV0001) TEXT('audit journal')",
                    "CHGSYSVAL SYSVAL(QAUDCTL) VALUE('*AUDLVL *OBJAUD *NOQTEMP')",
                    "CHGSYSVAL SYSVAL(QAUDLVL) VALUE('*AUTFAIL *JOBDTA *SECVFY *SECCFG')"};

                bool outcomeCommand = true;
                bool isErrorExecuting = false;

                foreach (string command in commandToExecute)
                {
                    // Each command is logged after it runs, whatever its result.
                    outcomeCommand = Utility.launchAs400Command(command);
                    LogWriter.writeLogMessage(command, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "LAUNCH COMMAND", null);

                    // On the first failure the later commands are skipped. The form stays open and
                    // isRefreshTable stays false.
                    if (!outcomeCommand)
                    {
                        isErrorExecuting = true;
                        MessageBox.Show("Error on command '" + command + "' the following commands will not be executed");
                        break;
                    }
                }
                
                if(!isErrorExecuting)
                {
                    MessageBox.Show("Commands executed successfully");
                    isRefreshTable = true;
                    Close();
                }
            }
            catch (Exception exc)
            {
                string outcome = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                // Any other outcome leaves the form open.
                if (outcome.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                }
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
