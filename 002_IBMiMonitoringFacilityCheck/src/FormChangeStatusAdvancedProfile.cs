/*
 * Previews and then applies a switch of an IBM i user profile between enabled and disabled by
 * running SYSTOOLS.CHANGE_USER_PROFILE through JDBC. Load opens its own connection, stores the
 * server job's kill command, and picks the opposite of currentUserStatus as the target. It then
 * runs the function with PREVIEW 'YES' to get either the CHGUSRPRF command text or a failure
 * message. Check reveals that command, the Launch button and the copy icon; Launch reruns the
 * function with PREVIEW 'NO' on the same connection. Outcome flags and the connection are public
 * static fields shared with code outside the form, and currentUserStatus must be set before the
 * form loads.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormChangeStatusAdvancedProfile : Form
    {
        /// <summary>
        /// Set true when no connection could be opened or a connection exception was caught; the
        /// form closes itself in both cases.
        /// </summary>
        public static bool isConnectionException;
        string userToChangeStat;
        string commandToChangeStatus;
        string failureMsgText;
        /// <summary>
        /// Guards the copy icon's press flash so a mouse-down during the 100 ms highlight does not
        /// start a second timer.
        /// </summary>
        bool isClicked = false;
        /// <summary>
        /// Load resets it to false; it turns true only after a launch returns no failure text, just
        /// before the form closes.
        /// </summary>
        public static bool isRefreshTable;
        /// <summary>
        /// Never written in this form; its text decides the direction: "*enabled" leads to a
        /// disable, "*disabled" to an enable. A null value makes Load throw into its catch.
        /// </summary>
        public static string currentUserStatus;
        java.sql.ResultSet rowset;
        /// <summary>
        /// Opened in Load and reused by Launch, so Launch only works after Load connected
        /// successfully.
        /// </summary>
        public static com.ibm.as400.access.AS400JDBCConnection connectionQueryAdvProfilesChgStatus;

        string jobIdentifier;
        /// <summary>
        /// Passed into Utility.setCommandKillJobConnection with the job identifier, and the result
        /// is stored back, so the field is both input and output of that call.
        /// </summary>
        public static string commandJobKillConnection;

        public FormChangeStatusAdvancedProfile()
        {
            InitializeComponent();
        }

        private void FormChangeStatusAdvancedProfile_Load(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                string selectQueryStatusAdvProfList = string.Empty;

                if (MainFormUtils.lparDescription != string.Empty)
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
                else
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

                // Cleared first because the field is static; a failed connect then leaves null
                // here instead of a connection from an earlier form.
                connectionQueryAdvProfilesChgStatus = null;

                connectionQueryAdvProfilesChgStatus = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, true, false);

                // Close is called from inside Load, so the form shuts before it is ever usable.
                if (connectionQueryAdvProfilesChgStatus == null)
                {
                    isConnectionException = true;
                    Close();
                }
                else
                {
                    jobIdentifier = connectionQueryAdvProfilesChgStatus.getServerJobIdentifier();
                    commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

                    userToChangeStat = MainFormUtils.userSelectedToChangeStatus;

                    isConnectionException = false;
                    isRefreshTable = false;
                    failureMsgText = "";
                    commandToChangeStatus = "";

                    // When neither status text matches, the query stays empty and the title is not
                    // set.
                    if (currentUserStatus.ToLower().Contains("*enabled"))
                    {
                        this.Text = "DISABLE USER '" + userToChangeStat + "'";

                        selectQueryStatusAdvProfList =
                        @"select *
                        from TABLE(SYSTOOLS.CHANGE_USER_PROFILE(
                        P_USER_NAME  => '#USER#', 
                        P_STATUS     => '*DISABLED',
                        PREVIEW      => 'YES'))";

                        // Single quotes are doubled to keep the name inside the SQL literal:
                        // O'BRIEN becomes 'O''BRIEN'.
                        selectQueryStatusAdvProfList = selectQueryStatusAdvProfList.Replace("#USER#", (userToChangeStat ?? "").Replace("'", "''"));

                        LogWriter.writeLogMessage(selectQueryStatusAdvProfList, (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name,
                            "DEBUG", "Query per disabilitare profilo *enabled", null);
                    }

                    if (currentUserStatus.ToLower().Contains("*disabled"))
                    {
                        this.Text = "ENABLE USER '" + userToChangeStat + "'";

                        selectQueryStatusAdvProfList =
                        @"select *
                        from TABLE(SYSTOOLS.CHANGE_USER_PROFILE(
                        P_USER_NAME  => '#USER#', 
                        P_STATUS     => '*ENABLED',
                        PREVIEW      => 'YES'))";

                        selectQueryStatusAdvProfList = selectQueryStatusAdvProfList.Replace("#USER#", (userToChangeStat ?? "").Replace("'", "''"));

                        LogWriter.writeLogMessage(selectQueryStatusAdvProfList, (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name,
                            "DEBUG", "Query per abilitare profilo *disabled", null);
                    }

                    labelUserEnableDisable.Text = this.Text;

                    // With PREVIEW 'YES' the function only reports the command it would run,
                    // without changing the profile.
                    rowset = Utility.executeQueryCheckQSYS2(selectQueryStatusAdvProfList,
                               connectionQueryAdvProfilesChgStatus.createStatement());

                    // Each row overwrites failureMsgText, and the command is taken only from rows
                    // without a failure, so the last row decides which branch runs below.
                    while (rowset.next())
                    {
                        if (rowset.getString("FAILURE_MESSAGE_TEXT") != null)
                            failureMsgText = rowset.getString("FAILURE_MESSAGE_TEXT");
                        else
                            failureMsgText = "";

                        if (failureMsgText.Equals(""))
                            commandToChangeStatus = rowset.getString("CHGUSRPRF_COMMAND").Trim();
                    }

                    // The Check button appears only when the preview reported no failure, which
                    // also makes Launch reachable only in that case.
                    if (!failureMsgText.Equals(""))
                    {
                        buttonCheckCommand.Visible = false;
                        labelCommandFailStart.Text = "ERROR: " + failureMsgText.Trim();
                        labelCommandFailStart.Visible = true;
                    }
                    else
                    {
                        labelCommandFailStart.Visible = false;
                        buttonCheckCommand.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only a connection exception closes the form; other exceptions leave it open with
                // whatever controls were already shown.
                String exception = ExceptionManager.checkExceptionCaught(ex, (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name, false);

                if (exception.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                }
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// An empty command means the preview failed or never ran, and the click does nothing.
        /// </summary>
        private void buttonCheckCommand_Click(object sender, EventArgs e)
        {
            if (commandToChangeStatus != "")
            {
                labelCommandToExec.Text = commandToChangeStatus;
                labelCommandToExec.Visible = true;
                buttonLaunchCommand.Visible = true;
                imgCopy.Visible = true;
            }
        }

        private void buttonLaunchCommand_Click(object sender, EventArgs e)
        {
            try
            {
                // Comparison is trimmed and case-insensitive. It blocks only the disable path; the
                // enable block further down sits outside this if-else and runs for any user.
                if (userToChangeStat.ToLower().Trim().Equals (MainFormUtils.usernameLogin.ToLower().Trim()))
                {
                    MessageBox.Show("You are trying to disable the user with whom you logged into the Check. The operation has been cancelled.");
                }
                else
                {
                      if (currentUserStatus.ToLower().Contains("*enabled"))
                      {
                        // Same call as the preview but with PREVIEW 'NO', so the profile is
                        // actually changed on the connection opened in Load.
                        string selectQueryStatusAdvProfList =
                        @"select *
                        from TABLE(SYSTOOLS.CHANGE_USER_PROFILE(
                        P_USER_NAME  => '#USER#', 
                        P_STATUS     => '*DISABLED',
                        PREVIEW      => 'NO'))";

                        selectQueryStatusAdvProfList = selectQueryStatusAdvProfList.Replace("#USER#", (userToChangeStat ?? "").Replace("'", "''"));

                        LogWriter.writeLogMessage(selectQueryStatusAdvProfList, (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name,
                            "DEBUG", "Query che disabilita profilo " + userToChangeStat, null);

                        rowset = Utility.executeQueryCheckQSYS2(selectQueryStatusAdvProfList,
                             connectionQueryAdvProfilesChgStatus.createStatement());

                        // failureMsgText is not reset before this loop; if no rows come back, the
                        // value left from the preview (empty) counts as success.
                        while (rowset.next())
                        {
                            if (rowset.getString("FAILURE_MESSAGE_TEXT") != null)
                                failureMsgText = rowset.getString("FAILURE_MESSAGE_TEXT");
                            else
                                failureMsgText = "";
                        }

                        // On success the refresh flag is raised before closing; on failure the
                        // form stays open and shows the message under the Launch button.
                        if (failureMsgText.Equals(""))
                        {
                            isRefreshTable = true;
                            MessageBox.Show(userToChangeStat + " DISABLED!");
                            Close();
                        }
                        else
                        {
                            labelCommandFailAfterLaunch.Text = "ERROR: " + failureMsgText;
                            labelCommandFailAfterLaunch.Visible = true;
                        }
                    }
                }

                // Separate if, not else: it runs after the block above whenever the status text
                // contains "*disabled", even when the user matches the login.
                if (currentUserStatus.ToLower().Contains("*disabled"))
                {

                    string selectQueryStatusAdvProfList =
                       @"select *
                    from TABLE(SYSTOOLS.CHANGE_USER_PROFILE(
                    P_USER_NAME  => '#USER#', 
                    P_STATUS     => '*ENABLED',
                    PREVIEW      => 'NO'))";

                    selectQueryStatusAdvProfList = selectQueryStatusAdvProfList.Replace("#USER#", (userToChangeStat ?? "").Replace("'", "''"));

                    LogWriter.writeLogMessage(selectQueryStatusAdvProfList, (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name,
                        "DEBUG", "Query che abilita profilo " + userToChangeStat, null);

                    rowset = Utility.executeQueryCheckQSYS2(selectQueryStatusAdvProfList,
                         connectionQueryAdvProfilesChgStatus.createStatement());

                    while (rowset.next())
                    {
                        if (rowset.getString("FAILURE_MESSAGE_TEXT") != null)
                            failureMsgText = rowset.getString("FAILURE_MESSAGE_TEXT");
                        else
                            failureMsgText = "";
                    }

                    if (failureMsgText.Equals(""))
                    {
                        isRefreshTable = true;                       
                        MessageBox.Show(userToChangeStat + " ENABLED!");
                        Close();
                    }
                    else
                    {
                        labelCommandFailAfterLaunch.Text = "ERROR: " + failureMsgText;
                        labelCommandFailAfterLaunch.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                String exception = ExceptionManager.checkExceptionCaught(ex, (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name, false);

                if (exception.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                }
            }

            // Reset happens outside the try, so it also runs after a caught exception.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The label holds the command text only after Check has been pressed, which is also when
        /// the icon becomes visible.
        /// </summary>
        private void imgCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(labelCommandToExec.Text);
            toolTipCopy.SetToolTip(imgCopy, "Commands copied");
        }

        private void imgCopy_MouseDown(object sender, MouseEventArgs e)
        {
            if (isClicked == false)
            {
                imgCopy.BackColor = Color.Gray;
                isClicked = true;

                // Each press creates its own timer, which after one 100 ms tick restores the
                // icon's look, clears isClicked, then stops and disposes itself.
                System.Windows.Forms.Timer clickTimer = new System.Windows.Forms.Timer();
                clickTimer.Interval = 100;
                clickTimer.Tick += (s, args) =>
                {
                    imgCopy.BackColor = SystemColors.Control;
                    imgCopy.BorderStyle = BorderStyle.None;
                    isClicked = false;
                    clickTimer.Stop();
                    clickTimer.Dispose();
                };
                clickTimer.Start();
            }
        }

        private void imgCopy_MouseHover(object sender, EventArgs e)
        {
            // Clearing on hover means "Commands copied" shows only after a click, not when merely
            // pointing at the icon.
            toolTipCopy.SetToolTip(imgCopy, "");
        }
    }
}
