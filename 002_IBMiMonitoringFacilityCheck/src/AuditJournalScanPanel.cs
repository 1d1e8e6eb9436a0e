using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class AuditJournalScanPanel : UserControl
    {
        /// <summary>
        /// Time-range radio button of the most recent fill. The timeout retry passes it back in, so
        /// the repeated query covers the same window as the one that timed out.
        /// </summary>
        private RadioButton radioButtonSaved;

        public AuditJournalScanPanel()
        {
            // Creates the controls and wires every handler below. The designer leaves radioOneHour
            // checked, so a button clicked before any range change queries one hour. The grid and
            // the event label start hidden.
            InitializeComponent();
        }

        #region function to button MouseEnter and mouseLeave Style Events

        // this function change the style when the mouse goes into the button
        private void buttonUserAccess_MouseEnter(object sender, EventArgs e)
        {
            // Hover swaps the two colors. The teal value here must stay equal to the BackColor and
            // border color set in the designer, or hovering shows a different shade from the one
            // the button started with.
            buttonUserAccess.BackColor = Color.White;
            buttonUserAccess.ForeColor = Color.FromArgb(6, 138, 156);
        }

        // this function change back the style when the mouse leave the button
        private void buttonUserAccess_MouseLeave(object sender, EventArgs e)
        {
            // Restores exactly the designer colors: teal background, white text.
            buttonUserAccess.BackColor = Color.FromArgb(6, 138, 156);
            buttonUserAccess.ForeColor = Color.White;
        }

        // this function change the style when the mouse goes into the button
        private void buttonWrongAccess_MouseEnter(object sender, EventArgs e)
        {
            buttonWrongAccess.BackColor = Color.White;
            buttonWrongAccess.ForeColor = Color.FromArgb(6, 138, 156);
        }

        // this function change back the style when the mouse leave the button
        private void buttonWrongAccess_MouseLeave(object sender, EventArgs e)
        {
            buttonWrongAccess.BackColor = Color.FromArgb(6, 138, 156);
            buttonWrongAccess.ForeColor = Color.White;
        }

        // this function change the style when the mouse goes into the button
        private void buttonSystemVariableChange_MouseEnter(object sender, EventArgs e)
        {
            buttonSystemVariableChange.BackColor = Color.White;
            buttonSystemVariableChange.ForeColor = Color.FromArgb(6, 138, 156);
        }

        // this function change back the style when the mouse leave the button
        private void buttonSystemVariableChange_MouseLeave(object sender, EventArgs e)
        {
            buttonSystemVariableChange.BackColor = Color.FromArgb(6, 138, 156);
            buttonSystemVariableChange.ForeColor = Color.White;
        }

        // this function change the style when the mouse goes into the button
        private void buttonUserAccessSwap_MouseEnter(object sender, EventArgs e)
        {
            buttonUserAccessSwap.BackColor = Color.White;
            buttonUserAccessSwap.ForeColor = Color.FromArgb(6, 138, 156);
        }

        // this function change back the style when the mouse leave the button
        private void buttonUserAccessSwap_MouseLeave(object sender, EventArgs e)
        {
            buttonUserAccessSwap.BackColor = Color.FromArgb(6, 138, 156);
            buttonUserAccessSwap.ForeColor = Color.White;
        }

        // this function change the style when the mouse goes into the button
        private void buttonProfileManagement_MouseEnter(object sender, EventArgs e)
        {
            buttonProfileManagement.BackColor = Color.White;
            buttonProfileManagement.ForeColor = Color.FromArgb(6, 138, 156);
        }

        // this function change back the style when the mouse leave the button
        private void buttonProfileManagement_MouseLeave(object sender, EventArgs e)
        {
            buttonProfileManagement.BackColor = Color.FromArgb(6, 138, 156);
            buttonProfileManagement.ForeColor = Color.White;
        }

        // this function change the style when the mouse goes into the button
        private void buttonFileChange_MouseEnter(object sender, EventArgs e)
        {
            buttonFileChange.BackColor = Color.White;
            buttonFileChange.ForeColor = Color.FromArgb(6, 138, 156);
        }

        // this function change back the style when the mouse leave the button
        private void buttonFileChange_MouseLeave(object sender, EventArgs e)
        {
            buttonFileChange.BackColor = Color.FromArgb(6, 138, 156);
            buttonFileChange.ForeColor = Color.White;
        }

        #endregion

        // this event fire when button "USER ACCESS" in panel audit journal scan is clicked.
        private void buttonUserAccess_Click(object sender, EventArgs e)
        {
            // Set here and put back to Default at the end of the fill method, both on success and
            // after every handled failure. The query runs synchronously on the UI thread, so this
            // cursor is what the user sees while it blocks.
            Cursor.Current = Cursors.WaitCursor;
           
            // check each time if one of the radio button is clicked
            if (radioOneHour.Checked)
            {
                // fill datagrid with those filters
                fillGridUserAccess(radioOneHour);

                // The label is set after the fill returns, whatever its outcome. It therefore
                // names the chosen event and range even when the grid still holds an earlier
                // result.
                labelEventSelected.Visible = true;
                labelEventSelected.Text = "User access - 1 hour";
            }
            else if (radioSixHour.Checked)
            {
                // fill datagrid with those filters
                fillGridUserAccess(radioSixHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "User Access - 6 hours";
            }
            else
            {
                // fill datagrid with those filters
                fillGridUserAccess(radioTwentyFourHour);

                // Reached whenever neither 1 nor 6 hours is checked, so 24 hours is chosen by
                // exclusion rather than by its own Checked test.
                labelEventSelected.Visible = true;
                labelEventSelected.Text = "User Access - 24 hours";
            }
        }

        // this event fire when button "WRONG ACCESS" in panel audit journal scan is clicked.
        private void buttonWrongAccess_Click(object sender, EventArgs e)
        {
            // Wrong access reads PW entries. Its grid has no AccessType column, unlike the user
            // access and swap grids.
            Cursor.Current = Cursors.WaitCursor;

            // check each time if one of the radio button is clicked
            if (radioOneHour.Checked)
            {
                // fill datagrid with those filters
                fillGridWrongAccess(radioOneHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "Wrong access - 1 hour";
            }
            else if (radioSixHour.Checked)
            {
                // fill datagrid with those filters
                fillGridWrongAccess(radioSixHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "Wrong access - 6 hours";
            }
            else
            {
                // fill datagrid with those filters
                fillGridWrongAccess(radioTwentyFourHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "Wrong access - 24 hours";
            }
        }

        // this event fire when button "SYSTEM VALUES CHANGE" in panel audit journal scan is clicked.
        private void buttonSystemVariableChange_Click(object sender, EventArgs e)
        {
            // System values change reads SV entries. The changed value's name comes from
            // entry_data, as in the profile and file fills.
            Cursor.Current = Cursors.WaitCursor;

            // check each time if one of the radio button is clicked
            if (radioOneHour.Checked)
            {
                // fill datagrid with those filters
                fillGridVariable(radioOneHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "System values change - 1 hour";
            }
            else if (radioSixHour.Checked)
            {
                // fill datagrid with those filters
                fillGridVariable(radioSixHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "System values change - 6 hours";
            }
            else
            {
                // fill datagrid with those filters
                fillGridVariable(radioTwentyFourHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "System values change - 24 hours";
            }
        }

        // this event fire when button "SWAP USER ACCESS" in panel audit journal scan is clicked.
        private void buttonUserAccessSwap_Click(object sender, EventArgs e)
        {
            // Swap user access reads PS entries and adds the starting user taken from entry_data.
            Cursor.Current = Cursors.WaitCursor;

            // check each time if one of the radio button is clicked
            if (radioOneHour.Checked)
            {
                // fill datagrid with those filters
                fillGridSwapAccess(radioOneHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "Swap user access - 1 hour";
            }
            else if (radioSixHour.Checked)
            {
                // fill datagrid with those filters
                fillGridSwapAccess(radioSixHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "Swap user access - 6 hours";
            }
            else
            {
                // fill datagrid with those filters
                fillGridSwapAccess(radioTwentyFourHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "Swap user access - 24 hours";
            }
        }

        // this event fire when button "PROFILES MANAGEMENT" in panel audit journal scan is clicked.
        private void buttonProfileManagement_Click(object sender, EventArgs e)
        {
            // Profiles management reads CP entries and shows which profile was changed next to the
            // user who changed it.
            Cursor.Current = Cursors.WaitCursor;

            // check each time if one of the radio button is clicked
            if (radioOneHour.Checked)
            {
                // fill datagrid with those filters
                fillGridProfile(radioOneHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "Profiles management - 1 hour";
            }
            else if (radioSixHour.Checked)
            {
                // fill datagrid with those filters
                fillGridProfile(radioSixHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "Profiles management - 6 hours";
            }
            else
            {
                // fill datagrid with those filters
                fillGridProfile(radioTwentyFourHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "Profiles management - 24 hours";
            }
        }

        // this event fire when button "AUDIT FILE CHANGE" in panel audit journal scan is clicked.
        private void buttonFileChange_Click(object sender, EventArgs e)
        {
            // Audit file change reads ZC entries and shows the changed object's name taken from
            // entry_data.
            Cursor.Current = Cursors.WaitCursor;

            // check each time if one of the radio button is clicked
            if (radioOneHour.Checked)
            {
                // fill datagrid with those filters
                fillGridFile(radioOneHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "Audit File Change - 1 hour";
            }
            else if (radioSixHour.Checked)
            {
                // fill datagrid with those filters
                fillGridFile(radioSixHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "Audit File Change - 6 hours";
            }
            else
            {
                // fill datagrid with those filters
                fillGridFile(radioTwentyFourHour);

                labelEventSelected.Visible = true;
                labelEventSelected.Text = "Audit File Change - 24 hours";
            }
        }

        // this function reads the user access entries of the audit journal for the selected timeframe and fills the datagrid
        private void fillGridUserAccess(RadioButton radioButton)
        {
            // The number in the radio text is the window length. "1 hour" gives 1, "6 hours" gives
            // 6 and "24 hours" gives 24, which becomes CURRENT TIMESTAMP - 24 HOURS in the query.
            // Only the first run of digits is read, so each radio text must keep its number first.
            // With no digits, int.Parse gets an empty string and throws before the try, outside
            // the reconnect handling. The query drops entries with an empty remote address and
            // counts the rest per entry type, user, job and remote address. Column 1 is the count,
            // so the largest groups come first. Ties are ordered by AccessType, RealUser and
            // job_name.
            radioButtonSaved = radioButton;

            // check for timestamp radiobuttons with regex
            string numbers = System.Text.RegularExpressions.Regex.Match(radioButton.Text, @"\d+").Value;

            // convert to integer
            int hours = int.Parse(numbers);

            // fill IBM i audit journal data grid
            try
            {

                // query creation with where conditions
                string query = Utility.checkIASP(MainFormUtils.idIASP, @"
                SELECT count(*) as num,
                CASE journal_entry_type
                WHEN 'JS' THEN 'Access'
                END as AccessType,
                ""CURRENT_USER"" as RealUser,
                job_name,remote_address FROM TABLE(
                QSYS2#IASP#.DISPLAY_JOURNAL('QSYS', 'QAUDJRN',
                STARTING_TIMESTAMP => CURRENT TIMESTAMP - " + hours.ToString() + @" HOURS,
                JOURNAL_ENTRY_TYPES => 'JS'
                )) AS JT
                where remote_address<>''
                group by journal_entry_type,""CURRENT_USER"",job_name,remote_address
                order by 1 desc,2,3,4
                ");

                // log query executed
                LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query ACCESSI UTENTE - AUDIT JOURNAL SCAN");

                // set statement to be used
                Utility.statement = Utility.IBMiConnection.createStatement();

                // execute the query on the priorly created connection, check if QSYS2 library exists
                Utility.rowset = Utility.executeQueryCheckQSYS2(query);

                // log query executed
                LogWriter.writeLogMessage("Timestamp scelto: " + hours.ToString() + " ore", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG");

                // update datagrid
                dataGridAuditScan.DataSource = Utility.readAndCreateDataGrid("userAccess");
                // The grid starts hidden and is shown only once a query has filled it. If the
                // first fill fails, the grid stays hidden.
                dataGridAuditScan.Visible = true;
            }
            catch (Exception exception)
            {
                // check the type of exception
                string exceptionChecked = ExceptionManager.checkExceptionCaught(exception, new StackTrace().GetFrame(0).GetMethod().Name, false);
                // Only two results of ExceptionManager are acted on, compared as exact
                // case-sensitive strings. "connectionexception" logs out at once.
                // "connectiontimeout" reconnects with the stored login and, on success, refreshes
                // the server job identifier and the kill-job command before calling this method
                // again. Each further timeout repeats the reconnect and the call. This ends only
                // when a query succeeds, another kind of failure is reported, or the reconnect
                // returns null. Any other result leaves the grid showing what it held before.
                if (exceptionChecked.Equals("connectionexception"))
                {
                    Utility.formMain.logoutRestartForm(true, false);
                }
                else if (exceptionChecked.Equals("connectiontimeout"))
                {
                    // check to what we have to set to null in order to restore work properly
                    Utility.IBMiConnection = null;

                    // reconnect user to IBM i
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    // if connection valid
                    if (Utility.IBMiConnection != null)
                    {
                        // get connection Business Key
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();

                        // put kill qsys statement into array for later use
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);

                        // recall fill grid function
                        fillGridUserAccess(radioButtonSaved);
                    }
                    else
                    {
                        // A reconnect that returns null is handled the same way as a lost
                        // connection.
                        Utility.formMain.logoutRestartForm(true, false);
                    }
                }
            }

            // restore default cursor
            Cursor.Current = Cursors.Default;
        }

        // this function reads the swap user entries of the audit journal for the selected timeframe and fills the datagrid
        private void fillGridSwapAccess(RadioButton radioButton)
        {
            // The window is parsed the same way as in the user access fill. Start_User is read
            // from the 10 bytes of entry_data that start at byte 2, converted through CCSID 37.
            // The GROUP BY repeats that whole cast expression, so any change to the SELECT copy
            // must be made to the GROUP BY copy as well, or the query no longer groups on the
            // column it shows.
            radioButtonSaved = radioButton;

            // check for timestamp radiobuttons with regex
            string numbers = System.Text.RegularExpressions.Regex.Match(radioButton.Text, @"\d+").Value;

            // convert to integer
            int hours = int.Parse(numbers);

            // fill IBM i audit journal data grid
            try
            {

                // query creation with where conditions
                string query = Utility.checkIASP(MainFormUtils.idIASP, @"
                SELECT count(*) as num,
                CASE journal_entry_type
                WHEN 'PS' THEN 'Access Swap'
                END as AccessType,
                ""CURRENT_USER"" as User_Swapped,
                cast(cast(substring(entry_data,2,10) as varchar(10) for bit data) as varchar(10) ccsid 37) as Start_User,
                job_name,remote_address 
                FROM TABLE(
                QSYS2#IASP#.DISPLAY_JOURNAL('QSYS', 'QAUDJRN',
                STARTING_TIMESTAMP => CURRENT TIMESTAMP - " + hours.ToString() + @" HOURS,
                JOURNAL_ENTRY_TYPES => 'PS'
                )) AS JT
                where remote_address<>''
                group by journal_entry_type,""CURRENT_USER"",cast(cast(substring(entry_data,2,10) as varchar(10) for bit data) as varchar(10) ccsid 37),job_name,remote_address
                order by 1 desc,2,3,4
                ");

                // log query executed
                LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query ACCESSI UTENTE SWAP - AUDIT JOURNAL SCAN");

                // set statement to be used
                Utility.statement = Utility.IBMiConnection.createStatement();

                // execute the query on the priorly created connection, check if QSYS2 library exists
                Utility.rowset = Utility.executeQueryCheckQSYS2(query);

                // log query executed
                LogWriter.writeLogMessage("Timestamp scelto: " + hours.ToString() + " ore", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG");

                // update datagrid
                dataGridAuditScan.DataSource = Utility.readAndCreateDataGrid("userAccessSwap");
                dataGridAuditScan.Visible = true;
            }
            catch (Exception exception)
            {
                // check the type of exception
                string exceptionChecked = ExceptionManager.checkExceptionCaught(exception, new StackTrace().GetFrame(0).GetMethod().Name, false);
                // Same handling as in the user access fill. The timeout retry calls
                // fillGridSwapAccess with the saved range.
                if (exceptionChecked.Equals("connectionexception"))
                {
                    Utility.formMain.logoutRestartForm(true, false);
                }
                else if (exceptionChecked.Equals("connectiontimeout"))
                {
                    // check to what we have to set to null in order to restore work properly
                    Utility.IBMiConnection = null;

                    // reconnect user to IBM i
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    // if connection valid
                    if (Utility.IBMiConnection != null)
                    {
                        // get connection Business Key
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();

                        // put kill qsys statement into array for later use
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);

                        // recall fill grid function
                        fillGridSwapAccess(radioButtonSaved);
                    }
                    else
                    {
                        Utility.formMain.logoutRestartForm(true, false);
                    }
                }
            }

            // restore default cursor
            Cursor.Current = Cursors.Default;
        }

        // this function reads the wrong password entries of the audit journal for the selected timeframe and fills the datagrid
        private void fillGridWrongAccess(RadioButton radioButton)
        {
            // PW entries carry no entry_data column here. Rows are grouped only by user, job and
            // remote address, and in the ORDER BY column 4 is remote_address rather than job_name.
            radioButtonSaved = radioButton;

            // check for timestamp radiobuttons with regex
            string numbers = System.Text.RegularExpressions.Regex.Match(radioButton.Text, @"\d+").Value;

            // convert to integer
            int hours = int.Parse(numbers);

            // fill IBM i audit journal data grid
            try
            {

                // query creation with where conditions
                string query = Utility.checkIASP(MainFormUtils.idIASP, @"
                SELECT count(*) as num,
                ""CURRENT_USER"" as RealUser,
                job_name,remote_address FROM TABLE(
                QSYS2#IASP#.DISPLAY_JOURNAL('QSYS', 'QAUDJRN',
                STARTING_TIMESTAMP => CURRENT TIMESTAMP - " + hours.ToString() + @" HOURS,
                JOURNAL_ENTRY_TYPES => 'PW'
                )) AS JT
                where remote_address<>''
                group by ""CURRENT_USER"",job_name,remote_address
                order by 1 desc,2,3,4
                ");

                // log query executed
                LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query ACCESSI ERRATI - AUDIT JOURNAL SCAN");

                // set statement to be used
                Utility.statement = Utility.IBMiConnection.createStatement();

                // execute the query on the priorly created connection, check if QSYS2 library exists
                Utility.rowset = Utility.executeQueryCheckQSYS2(query);

                // log query executed
                LogWriter.writeLogMessage("Timestamp scelto: " + hours.ToString() + " ore", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG");

                // update datagrid
                dataGridAuditScan.DataSource = Utility.readAndCreateDataGrid("wrongAccess");
                dataGridAuditScan.Visible = true;
            }
            catch (Exception exception)
            {
                // check the type of exception
                string exceptionChecked = ExceptionManager.checkExceptionCaught(exception, new StackTrace().GetFrame(0).GetMethod().Name, false);
                // Same handling as in the user access fill. The timeout retry calls
                // fillGridWrongAccess with the saved range.
                if (exceptionChecked.Equals("connectionexception"))
                {
                    Utility.formMain.logoutRestartForm(true, false);
                }
                else if (exceptionChecked.Equals("connectiontimeout"))
                {
                    // check to what we have to set to null in order to restore work properly
                    Utility.IBMiConnection = null;

                    // reconnect user to IBM i
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    // if connection valid
                    if (Utility.IBMiConnection != null)
                    {
                        // get connection Business Key
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();

                        // put kill qsys statement into array for later use
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);

                        // recall fill grid function
                        fillGridWrongAccess(radioButtonSaved);
                    }
                    else
                    {
                        Utility.formMain.logoutRestartForm(true, false);
                    }
                }
            }

            // restore default cursor
            Cursor.Current = Cursors.Default;
        }

        // this function reads the profile change entries of the audit journal for the selected timeframe and fills the datagrid
        private void fillGridProfile(RadioButton radioButton)
        {
            // CP entries. User_Changed is read from bytes 2 to 11 of entry_data through CCSID 37,
            // while Action_User is the journal's current user. The cast appears twice, in SELECT
            // and GROUP BY, and both copies must stay identical.
            radioButtonSaved = radioButton;

            // check for timestamp radiobuttons with regex
            string numbers = System.Text.RegularExpressions.Regex.Match(radioButton.Text, @"\d+").Value;

            // convert to integer
            int hours = int.Parse(numbers);

            // fill IBM i audit journal data grid
            try
            {

                // query creation with where conditions
                string query = Utility.checkIASP(MainFormUtils.idIASP, @"
                SELECT count(*) as num,
                ""CURRENT_USER"" as Action_User,
                cast(cast(substring(entry_data, 2, 10) as varchar(10) for bit data) as varchar(10) ccsid 37) as User_Changed,
                job_name,remote_address FROM TABLE(
                QSYS2#IASP#.DISPLAY_JOURNAL('QSYS', 'QAUDJRN',
                STARTING_TIMESTAMP => CURRENT TIMESTAMP - " + hours.ToString() + @" HOURS,
                JOURNAL_ENTRY_TYPES => 'CP'
                )) AS JT
                where remote_address<>''
                group by ""CURRENT_USER"",cast(cast(substring(entry_data, 2, 10) as varchar(10) for bit data) as varchar(10) ccsid 37),job_name,remote_address
                order by 1 desc,2,3,4
                ");

                // log query executed
                LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query GESTIONE PROFILI - AUDIT JOURNAL SCAN");

                // set statement to be used
                Utility.statement = Utility.IBMiConnection.createStatement();

                // execute the query on the priorly created connection, check if QSYS2 library exists
                Utility.rowset = Utility.executeQueryCheckQSYS2(query);

                // log query executed
                LogWriter.writeLogMessage("Timestamp scelto: " + hours.ToString() + " ore", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG");

                // update datagrid
                dataGridAuditScan.DataSource = Utility.readAndCreateDataGrid("profilesAudit");
                dataGridAuditScan.Visible = true;
            }
            catch (Exception exception)
            {
                // check the type of exception
                string exceptionChecked = ExceptionManager.checkExceptionCaught(exception, new StackTrace().GetFrame(0).GetMethod().Name, false);
                // Same handling as in the user access fill. The timeout retry calls
                // fillGridProfile with the saved range.
                if (exceptionChecked.Equals("connectionexception"))
                {
                    Utility.formMain.logoutRestartForm(true, false);
                }
                else if (exceptionChecked.Equals("connectiontimeout"))
                {
                    // check to what we have to set to null in order to restore work properly
                    Utility.IBMiConnection = null;

                    // reconnect user to IBM i
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    // if connection valid
                    if (Utility.IBMiConnection != null)
                    {
                        // get connection Business Key
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();

                        // put kill qsys statement into array for later use
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);

                        // recall fill grid function
                        fillGridProfile(radioButtonSaved);
                    }
                    else
                    {
                        Utility.formMain.logoutRestartForm(true, false);
                    }
                }
            }

            // restore default cursor
            Cursor.Current = Cursors.Default;
        }

        // this function reads the system value change entries of the audit journal for the selected timeframe and fills the datagrid
        private void fillGridVariable(RadioButton radioButton)
        {
            // SV entries. SysVal_Changed is read from the same entry_data bytes and CCSID as the
            // profile fill. The SELECT and GROUP BY copies of the cast must stay identical.
            radioButtonSaved = radioButton;

            // check for timestamp radiobuttons with regex
            string numbers = System.Text.RegularExpressions.Regex.Match(radioButton.Text, @"\d+").Value;

            // convert to integer
            int hours = int.Parse(numbers);

            // fill IBM i audit journal data grid
            try
            {

                // query creation with where conditions
                string query = Utility.checkIASP(MainFormUtils.idIASP, @"
                SELECT count(*) as num,
                ""CURRENT_USER"" as Action_User,
                cast(cast(substring(entry_data, 2, 10) as varchar(10) for bit data) as varchar(10) ccsid 37) as SysVal_Changed,
                job_name,remote_address FROM TABLE(
                QSYS2#IASP#.DISPLAY_JOURNAL('QSYS', 'QAUDJRN',
                STARTING_TIMESTAMP => CURRENT TIMESTAMP - " + hours.ToString() + @" HOURS,
                JOURNAL_ENTRY_TYPES => 'SV'
                )) AS JT
                where remote_address<>''
                group by ""CURRENT_USER"",cast(cast(substring(entry_data, 2, 10) as varchar(10) for bit data) as varchar(10) ccsid 37),job_name,remote_address
                order by 1 desc,2,3,4
                ");

                // log query executed
                LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query MODIFICA VARIABILI DI SISTEMA - AUDIT JOURNAL SCAN");

                // set statement to be used
                Utility.statement = Utility.IBMiConnection.createStatement();

                // execute the query on the priorly created connection, check if QSYS2 library exists
                Utility.rowset = Utility.executeQueryCheckQSYS2(query);

                // log query executed
                LogWriter.writeLogMessage("Timestamp scelto: " + hours.ToString() + " ore", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG");

                // update datagrid
                dataGridAuditScan.DataSource = Utility.readAndCreateDataGrid("systemVariables");
                dataGridAuditScan.Visible = true;
            }
            catch (Exception exception)
            {
                // check the type of exception
                string exceptionChecked = ExceptionManager.checkExceptionCaught(exception, new StackTrace().GetFrame(0).GetMethod().Name, false);
                // Same handling as in the user access fill. The timeout retry calls
                // fillGridVariable with the saved range.
                if (exceptionChecked.Equals("connectionexception"))
                {
                    Utility.formMain.logoutRestartForm(true, false);
                }
                else if (exceptionChecked.Equals("connectiontimeout"))
                {
                    // check to what we have to set to null in order to restore work properly
                    Utility.IBMiConnection = null;

                    // reconnect user to IBM i
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    // if connection valid
                    if (Utility.IBMiConnection != null)
                    {
                        // get connection Business Key
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();

                        // put kill qsys statement into array for later use
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);

                        // recall fill grid function
                        fillGridVariable(radioButtonSaved);
                    }
                    else
                    {
                        Utility.formMain.logoutRestartForm(true, false);
                    }
                }
            }

            // restore default cursor
            Cursor.Current = Cursors.Default;
        }

        // this function reads the audited file change entries of the audit journal for the selected timeframe and fills the datagrid
        private void fillGridFile(RadioButton radioButton)
        {
            // ZC entries. File_Changed is read from the same entry_data bytes and CCSID as the
            // profile fill. The SELECT and GROUP BY copies of the cast must stay identical.
            radioButtonSaved = radioButton;

            // check for timestamp radiobuttons with regex
            string numbers = System.Text.RegularExpressions.Regex.Match(radioButton.Text, @"\d+").Value;

            // convert to integer
            int hours = int.Parse(numbers);

            // fill IBM i audit journal data grid
            try
            {

                // query creation with where conditions
                string query = Utility.checkIASP(MainFormUtils.idIASP, @"
                SELECT count(*) as num,
                ""CURRENT_USER"" as Action_User,
                cast(cast(substring(entry_data, 2, 10) as varchar(10) for bit data) as varchar(10) ccsid 37) as File_Changed,
                job_name,remote_address FROM TABLE(
                QSYS2#IASP#.DISPLAY_JOURNAL('QSYS', 'QAUDJRN',
                STARTING_TIMESTAMP => CURRENT TIMESTAMP - " + hours.ToString() + @" HOURS,
                JOURNAL_ENTRY_TYPES => 'ZC'
                )) AS JT
                where remote_address<>''
                group by ""CURRENT_USER"",cast(cast(substring(entry_data, 2, 10) as varchar(10) for bit data) as varchar(10) ccsid 37),job_name,remote_address
                order by 1 desc,2,3,4
                ");

                // log query executed
                LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query MODIFICHE AI FILE IN AUDIT - AUDIT JOURNAL SCAN");

                // set statement to be used
                Utility.statement = Utility.IBMiConnection.createStatement();

                // execute the query on the priorly created connection, check if QSYS2 library exists
                Utility.rowset = Utility.executeQueryCheckQSYS2(query);

                // log query executed
                LogWriter.writeLogMessage("Timestamp scelto: " + hours.ToString() + " ore", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG");

                // update datagrid
                dataGridAuditScan.DataSource = Utility.readAndCreateDataGrid("auditFileChange");
                dataGridAuditScan.Visible = true;
            }
            catch (Exception exception)
            {
                // check the type of exception
                string exceptionChecked = ExceptionManager.checkExceptionCaught(exception, new StackTrace().GetFrame(0).GetMethod().Name, false);
                // Same handling as in the user access fill. The timeout retry calls fillGridFile
                // with the saved range.
                if (exceptionChecked.Equals("connectionexception"))
                {
                    Utility.formMain.logoutRestartForm(true, false);
                }
                else if (exceptionChecked.Equals("connectiontimeout"))
                {
                    // check to what we have to set to null in order to restore work properly
                    Utility.IBMiConnection = null;

                    // reconnect user to IBM i
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    // if connection valid
                    if (Utility.IBMiConnection != null)
                    {
                        // get connection Business Key
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();

                        // put kill qsys statement into array for later use
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);

                        // recall fill grid function
                        fillGridFile(radioButtonSaved);
                    }
                    else
                    {
                        Utility.formMain.logoutRestartForm(true, false);
                    }
                }
            }

            // restore default cursor
            Cursor.Current = Cursors.Default;
        }


        // this function avoid user modification on datagrid
        private void dataGridFaseThree_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // if row is dirty: user made some changed to it
            if (dataGridAuditScan.IsCurrentCellDirty)
            {
                // cancel event
                e.Cancel = true;
                // Setting e.Cancel alone keeps focus in the edited cell. CancelEdit also discards
                // the typed text, so the cell shows its bound value again and the data can't be
                // changed from the grid.
                dataGridAuditScan.CancelEdit();
            }
        }

        // this function check when the user siingle click an row in datagrid, put the value selected into OS clipboard
        private void dataGridFaseThree_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // check that a non-image cell was clicked
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGridAuditScan[e.ColumnIndex, e.RowIndex] != null && dataGridAuditScan[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
            {
                // check for empty value
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dataGridAuditScan[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {
                    // set clipboard value
                    Clipboard.SetText(dataGridAuditScan[e.ColumnIndex, e.RowIndex].Value.ToString());
                }
            }
        }

        // this function remove default selection on datagrid
        private void dataGridFaseThree_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // remove all selected datagrid cells
            dataGridAuditScan.ClearSelection();
        }
    }
}
