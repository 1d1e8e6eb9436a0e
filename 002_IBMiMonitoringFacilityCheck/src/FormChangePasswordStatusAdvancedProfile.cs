/*
 * Lets the operator switch the password-expired flag of one IBM i user profile through
 * SYSTOOLS.CHANGE_USER_PROFILE. On load it opens a JDBC connection to the current partition,
 * stores a kill-job command for that server job, and runs the function with PREVIEW 'YES' to get
 * either the CL command or a failure message. CHECK COMMAND then shows the previewed command and a
 * copy icon, and LAUNCH COMMAND runs the same function with PREVIEW 'NO'. The public static fields
 * carry state in and out: currentUserStatus must be set before Load runs, and
 * isConnectionException and isRefreshTable are reset on load and set when the connection fails or
 * a change succeeds.
 */
using com.ibm.as400.access;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormChangePasswordStatusAdvancedProfile : Form
    {
        //static variables: used in Main form
        public static bool isConnectionException = false;
        /// <summary>
        /// Profile name copied from MainFormUtils on load; every query gets it through
        /// escapeSqlLiteral.
        /// </summary>
        private string userToChange = null;
        /// <summary>
        /// Trimmed CHGUSRPRF_COMMAND from the preview; an empty string means no command, so CHECK
        /// COMMAND then shows nothing.
        /// </summary>
        private string commandToChange = null;
        /// <summary>
        /// Last FAILURE_MESSAGE_TEXT read from a result set; an empty string is treated as success
        /// by both Load and the launch handler.
        /// </summary>
        private string failureMsgText = null;
        /// <summary>
        /// Blocks a second gray click flash from starting another timer until the current 100 ms
        /// timer has fired.
        /// </summary>
        private bool isClicked = false;
        public static bool isRefreshTable = false;
        public static String currentUserStatus;
        /// <summary>
        /// Reassigned by every query, so it only ever holds the latest preview or launch result.
        /// </summary>
        private java.sql.ResultSet rowset;
        public static AS400JDBCConnection connectionQuery = null;
        //variables to create job identifiers to kill any connections at load of query
        private string jobIdentifier;
        /// <summary>
        /// Static, so the kill-job command outlives the form; its current value is passed back into
        /// Utility.setCommandKillJobConnection with the new job identifier.
        /// </summary>
        public static string commandJobKillConnection = null;
        public FormChangePasswordStatusAdvancedProfile()
        {
            InitializeComponent();
        }
        //doubles single quotes so the value can be placed inside an SQL string literal
        private static string escapeSqlLiteral(string value)
        {
            // Example: O'NEIL becomes O''NEIL, so the name stays one literal inside '#USER#'. Null
            // stays null, and String.Replace with a null value removes the placeholder.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// currentUserStatus must be non-null here; otherwise ToLower throws and the catch block
        /// handles it.
        /// </summary>
        private void FormChangeStatusAdvancedProfile_Load(object sender, EventArgs e)
        {
            // Every exception goes to ExceptionManager; only "connectionexception" closes the
            // form, other errors leave it open with the buttons still hidden.
            try
            {
                //SETTING CURSOR AS WAITING
                Cursor.Current = Cursors.WaitCursor;
                // Stays empty if the status contains neither "yes" nor "no", because the two
                // branches below are separate ifs.
                String query = String.Empty;
                //I add the lpar description, if setted, inside current server label
                if (MainFormUtils.lparDescription != String.Empty) labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
                else labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

                //connection
                connectionQuery = null;
                // A null return means the login to the partition failed.
                connectionQuery = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, true, false);
                //if connection to current lpar is failed, the form will close itself
                if (connectionQuery == null)
                {
                    isConnectionException = true;
                    // Closing here skips the rest of Load; the cursor is still reset at the end.
                    this.Close();
                }
                else
                {
                    //create a job identifier
                    jobIdentifier = connectionQuery.getServerJobIdentifier();
                    // Records how to end this server job so the connection can be killed later.
                    commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);


                    // Flags and text are reset on every load, because the static fields persist
                    // between form instances.
                    userToChange = MainFormUtils.userSelectedToChangePasswordStatus;
                    isConnectionException = false;
                    isRefreshTable = false;
                    failureMsgText = "";
                    commandToChange = "";

                    //limits the form usage only for the two cases: password Expired disable or enable (QPWDEXP = YES/NO)
                    if (currentUserStatus.ToLower().Contains("yes"))
                    {
                        this.Text = "Set Password NOT expired for user '" + userToChange + "'";
                        // PREVIEW 'YES' makes the table function return the command and any
                        // failure text without changing the profile.
                        query = @"select *
                        from TABLE(SYSTOOLS.CHANGE_USER_PROFILE(
                        P_USER_NAME => '#USER#', 
                        P_PASSWORD_EXPIRED => '*NO',
                        PREVIEW => 'YES'))";
                        query = query.Replace("#USER#", escapeSqlLiteral(userToChange));
                        LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query di preview per togliere l'obbligo di cambio password al profilo " + userToChange, null);

                    }
                    // For statuses "YES" or "NO" exactly one of the two branches runs, since
                    // neither word contains the other.
                    if (currentUserStatus.ToLower().Contains("no"))
                    {
                        this.Text = "Set Password expired for user '" + userToChange + "'";
                        query = @"select *
                        from TABLE(SYSTOOLS.CHANGE_USER_PROFILE(
                        P_USER_NAME => '#USER#', 
                        P_PASSWORD_EXPIRED => '*YES',
                        PREVIEW => 'YES'))";

                        query = query.Replace("#USER#", escapeSqlLiteral(userToChange));
                        LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query di preview per mettere l'obbligo di cambio password al profilo " + userToChange, null);

                    }
                    // The window title set in the branch above is reused as the visible heading.
                    labelUser.Text = this.Text;
                    // Each query gets a fresh statement from the shared connection.
                    rowset = Utility.executeQueryCheckQSYS2(query, connectionQuery.createStatement());
                    // Each row overwrites failureMsgText, but commandToChange is only set from
                    // rows with no failure. If row 1 is clean and row 2 fails, the error label
                    // shows row 2's message while commandToChange keeps row 1's command.
                    while (rowset.next())
                    {
                        //if the query to preview the command return an empty row, is the proof that is possible to launch the command itself
                        if (rowset.getString("FAILURE_MESSAGE_TEXT") != null) failureMsgText = rowset.getString("FAILURE_MESSAGE_TEXT");
                        else failureMsgText = "";
                        // A null CHGUSRPRF_COMMAND would throw on Trim and end up in the catch
                        // block.
                        if (failureMsgText.Equals("")) commandToChange = rowset.getString("CHGUSRPRF_COMMAND").Trim();
                    }
                    //there are some errors while previewing
                    if (!failureMsgText.Equals(""))
                    {

                        buttonCheckCommand.Visible = false;
                        // The error replaces the CHECK COMMAND path, so the user cannot reach
                        // LAUNCH COMMAND.
                        labelCommandFailStart.Text = "ERROR: " + (failureMsgText.Trim());
                        labelCommandFailStart.Visible = true;
                    }
                    else
                    {
                        labelCommandFailStart.Visible = false;
                        buttonCheckCommand.Visible = true;
                    }
                }
            }
            catch (Exception exception)
            {
                String exceptionTypeOfQueryMainForm = ExceptionManager.checkExceptionCaught(exception, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionTypeOfQueryMainForm.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    this.Close();
                }

            }
            Cursor.Current = Cursors.Default;

        }
        private void buttonCheckCommand_Click(object sender, EventArgs e)
        {
            //if the preview query doesn't find any errors, save the command from preview into a label.
            //When the user click "CHECK COMMAND" button, show the command to the user and show button "LAUNCH COMMAND" to launch it
            if(commandToChange != "")
            {
                // The launch handler runs its own query and does not read this label; the label
                // only feeds the copy icon.
                labelCommandToExec.Text = commandToChange;
                labelCommandToExec.Visible = true;
                buttonLaunchCommand.Visible = true;
                imgCopy.Visible = true;
            }
            
        }
        private void buttonLaunchCommand_Click(object sender, EventArgs e)
        {
            try
            {
                //if the user try to expire the password of the user with which it is logged into Monitoring Facility Check, a MessageBox will be displayed
                if (userToChange.ToLower().Trim().Equals(MainFormUtils.usernameLogin.ToLower().Trim())) MessageBox.Show("You are trying to expired the password for user with whom you logged into the Check. The operation has been cancelled.");
                else
                {
                    //execute the query to expired the password 
                    if (currentUserStatus.ToLower().Contains("no"))
                    {
                        // Same call as the preview but with PREVIEW 'NO', so the profile is
                        // changed.
                        String query = @"select *
                        from TABLE(SYSTOOLS.CHANGE_USER_PROFILE(
                        P_USER_NAME  => '#USER#', 
                        P_PASSWORD_EXPIRED => '*YES',
                        PREVIEW => 'NO'))";
                        query = query.Replace("#USER#", escapeSqlLiteral(userToChange));
                        LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query per mettere l'obbligo di cambio password al profilo " + userToChange, null);
                        rowset = Utility.executeQueryCheckQSYS2(query, connectionQuery.createStatement());
                        // If no rows come back, failureMsgText keeps the empty value left by Load,
                        // since the launch button is only reachable after a clean preview, so the
                        // success path runs.
                        while (rowset.next())
                        {
                            if (rowset.getString("FAILURE_MESSAGE_TEXT") != null) failureMsgText = rowset.getString("FAILURE_MESSAGE_TEXT");
                            else failureMsgText = "";
                        }
                        if (failureMsgText.Equals(""))
                        {
                            // Set before Close so that whoever reads the static flag after the
                            // form closes sees that the change succeeded.
                            FormChangePasswordStatusAdvancedProfile.isRefreshTable = true;
                            MessageBox.Show(userToChange + " Password Expired!");
                            this.Close();
                        }
                        else
                        {
                            //show a label with error setted
                            labelCommandFailAfterLaunch.Text = "ERROR: " + failureMsgText;
                            labelCommandFailAfterLaunch.Visible = true;

                        }

                    }
                }
                if (currentUserStatus.ToLower().Contains("yes"))
                {
                    //execute the query to remove the password expiration
                    String query = @"select *
                    from TABLE(SYSTOOLS.CHANGE_USER_PROFILE(
                    P_USER_NAME  => '#USER#', 
                    P_PASSWORD_EXPIRED => '*NO',
                    PREVIEW      => 'NO'))";
                    // Runs the live change for "*NO", with the name escaped the same way as in the
                    // preview.
                    query = query.Replace("#USER#", escapeSqlLiteral(userToChange));
                    LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query per togliere l'obbligo di cambio password al profilo " + userToChange, null);
                    rowset = Utility.executeQueryCheckQSYS2(query, connectionQuery.createStatement());
                    while (rowset.next())
                    {
                        if (rowset.getString("FAILURE_MESSAGE_TEXT") != null) failureMsgText = rowset.getString("FAILURE_MESSAGE_TEXT");
                        else failureMsgText = "";
                    }
                    if (failureMsgText.Equals(""))
                    {
                        // Same success path as the expire branch, with its own confirmation text.
                        FormChangePasswordStatusAdvancedProfile.isRefreshTable = true;
                        MessageBox.Show(userToChange + " Password no more Expired!");
                        this.Close();
                    }
                    else
                    {
                        //show a label with error
                        labelCommandFailAfterLaunch.Text = "ERROR: " + failureMsgText;
                        labelCommandFailAfterLaunch.Visible = true;

                    }
                }
            }
            catch (Exception exception)
            {
                // Same exception handling as Load: only a connection exception closes the form.
                String exceptionTypeOfQueryMainForm = ExceptionManager.checkExceptionCaught(exception, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionTypeOfQueryMainForm.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    this.Close();
                }

            }
            Cursor.Current = Cursors.Default;
        }

        private void imgCopy_Click(object sender, EventArgs e)
        {
            // Copies the command shown by CHECK COMMAND; the icon only becomes visible after that
            // click.
            Clipboard.SetText(labelCommandToExec.Text);
            // The "copied" tip stays until the next hover clears it.
            toolTipCopy.SetToolTip(imgCopy, "Commands copied");
        }
        private void imgCopy_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isClicked)
            {
                // Gray background as click feedback; the timer restores it.
                imgCopy.BackColor = Color.Gray;
                isClicked = true;
                // A Windows Forms Timer ticks on the UI thread, so the lambda can change imgCopy
                // directly.
                Timer timer = new Timer();
                // 100 ms is how long the gray feedback stays visible.
                timer.Interval = 100;
                timer.Tick += (s, args) =>
                {
                    //restore img after the click feedback
                    imgCopy.BackColor = System.Drawing.SystemColors.Control;
                    imgCopy.BorderStyle = System.Windows.Forms.BorderStyle.None;
                    isClicked = false;
                    // Stopped and disposed on the first tick, so each click creates and disposes
                    // exactly one timer.
                    timer.Stop();
                    timer.Dispose();
                };
                timer.Start();
            }
        }

        private void imgCopy_MouseHover(object sender, EventArgs e)
        {
            // Clears the tip on hover, so "Commands copied" only appears after a click.
            toolTipCopy.SetToolTip(imgCopy, "");
        }
    }
}
