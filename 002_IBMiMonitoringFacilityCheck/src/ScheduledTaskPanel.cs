/*
 * Lists the scheduled job entries returned by a query on QSYS2#IASP#.SCHEDULED_JOB_INFO in a grid,
 * with optional filters for held entries and free search text, export of the grid to xlsx or ods,
 * and per-row buttons that open a start form or a change-status form. Load, the search picture box
 * and the "only held" checkbox all call searchScheduledTask, which builds the SQL, reads the rows
 * into the static tbScheduledTask, adds the two image columns once and binds the table.
 * DataBindingComplete then fills the icons and fixes the column widths, and CellClick copies the
 * clicked row's values into static fields of MainFormUtils before it opens the child forms.
 * MainFormUtils also holds a flag and a reference for each child form. The FormClosed callbacks
 * reset these so the next click builds a new form, and they can force a logout or refresh the
 * grid.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class ScheduledTaskPanel : UserControl
    {
        /// <summary>
        /// Replaced by a new table on every successful search and used as the grid's DataSource;
        /// being static, it is shared by every instance of this panel and holds the last result
        /// loaded.
        /// </summary>
        public static DataTable tbScheduledTask;

        public ScheduledTaskPanel()
        {
            // The grid starts hidden (Visible is false in the designer settings) and only appears
            // once searchScheduledTask has bound a result.
            this.InitializeComponent();
        }

        private void ScheduledTaskPanel_Load(object sender, EventArgs e)
        {
            // Runs the first query so the grid is already filled when the panel is first shown,
            // using the checkbox and search box in their initial state.
            searchScheduledTask();
        }

        private void btnTableExportExcel_MouseEnter(object sender, EventArgs e)
        {
            // Hover effect: white background with dark text while the pointer is over the button,
            // undone by the MouseLeave handler below.
            btnTableExportExcel.BackColor = Color.White; btnTableExportExcel.ForeColor = Color.FromArgb(91, 91, 91);
        }

        private void btnTableExportExcel_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportExcel.BackColor = Color.FromArgb(91, 91, 91); btnTableExportExcel.ForeColor = Color.White;
        }

        /// <summary>
        /// Same hover effect as the excel button, applied to the ods button.
        /// </summary>
        private void btnTableExportOds_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = Color.White; btnTableExportOds.ForeColor = Color.FromArgb(91, 91, 91);
        }

        private void btnTableExportOds_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = Color.FromArgb(91, 91, 91); btnTableExportOds.ForeColor = Color.White;
        }

        private void btnTableExportExcel_Click(object sender, EventArgs e)
        {
            // The export is skipped without any message while MainFormUtils.threadBackgroundQuery
            // is still alive; the method name passed to the popup comes from stack frame 0, which
            // is this handler.
            try
            {
                //executes only if the query thread has completed its execution.
                if (MainFormUtils.threadBackgroundQuery.IsAlive == false)
                {
                    //create export to excel table
                    Utility.createExcelTable(dataGridScheduledTask, "ScheduledTask", "IBMiCheck-ScheduledTask.xlsx");
                }
            }
            catch (Exception ex)
            {
                //displays a warning popup and open log file
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        private void btnTableExportOds_Click(object sender, EventArgs e)
        {
            // Unlike the excel handler, this export runs whether or not the background query
            // thread is alive; it exports what the grid currently shows.
            try
            {
                //create export to ods table
                Utility.createOdsTable(dataGridScheduledTask, "ScheduledTask", "IBMiCheck-ScheduledTask.ods");
            }
            catch (Exception ex)
            {
                //displays a warning popup and open log file
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        //SCHEDULED TASK **********************************************
        private void searchScheduledTask()
        {
            // The wait cursor is set back to the default only after the try/catch, so it is
            // restored both after a successful load and after a handled exception.
            Cursor.Current = Cursors.WaitCursor;
            // The query is a template: #IFHELD# and #SEARCH# are replaced by String.Replace below,
            // and "where 1=1" lets each filter start with AND whether or not the other one is
            // present, e.g. held checked and search "pay" gives "where 1=1 and status='HELD' AND
            // (UCASE(scheduled_job_name) LIKE '%PAY%' OR ...)"; the checkIASP call that comes
            // right after this string receives MainFormUtils.idIASP and its return value replaces
            // the query text.
            try
            {
                //sql string for search scheduled task
                string sqlTaskProcess = "select scheduled_job_entry_number,\r\n"
                    + "                scheduled_job_name,\r\n"
                    + "                scheduled_date_value,\r\n"
                    + "                scheduled_Date,\r\n"
                    + "                scheduled_time,\r\n"
                    + "                scheduled_days,\r\n"
                    + "                frequency,\r\n"
                    + "                relative_days_of_month,\r\n"
                    + "                recovery_action,\r\n"
                    + "                next_submission_date,\r\n"
                    + "                status,\r\n"
                    + "                command_string,\r\n"
                    + "                user_profile_for_submitted_job,\r\n"
                    + "                last_successful_submission_timestamp,\r\n"
                    + "                last_successful_submission_job,\r\n"
                    + "                last_attempted_submission_timestamp,\r\n"
                    + "                last_attempted_submission_status,\r\n"
                    + "                job_queue_name,\r\n"
                    + "                job_queue_library_name,\r\n"
                    + "                job_queue_status,\r\n"
                    + "                dates_omitted,\r\n"
                    + "                scheduled_by,\r\n"
                    + "                description,\r\n"
                    + "                job_description_name,\r\n"
                    + "                job_description_library_name,\r\n"
                    + "                message_queue_name,\r\n"
                    + "                message_queue_library_name,\r\n"
                    + "                keep_entry\r\n"
                    + "                from QSYS2#IASP#.SCHEDULED_JOB_INFO\r\n"
                    + "                where 1=1\r\n"
                    + "                #IFHELD#\r\n"
                    + "                #SEARCH#\r\n"
                    + "                order by scheduled_job_name";

                //2020-04-01 add path IASP,
                sqlTaskProcess = Utility.checkIASP(MainFormUtils.idIASP, sqlTaskProcess);

                //set or unset filtering only held entry
                if (checkBtnHeld.Checked)
                    sqlTaskProcess = sqlTaskProcess.Replace("#IFHELD#", "and status='HELD'");
                else
                    sqlTaskProcess = sqlTaskProcess.Replace("#IFHELD#", "");

                //set or unset textbox filtering
                String vSrc = txtBoxSrc.Text.Trim().ToUpper().Replace("'", "''");
                // vSrc is trimmed, upper-cased and has each single quote doubled so it can sit
                // inside the SQL string literal, e.g. "o'neil" becomes "O''NEIL"; with UCASE on
                // the columns the match ignores case, and it is tested against five columns: job
                // name, scheduled days, command string, submitting user profile and last
                // successful submission job.
                if (vSrc.Trim() != "")
                    sqlTaskProcess = sqlTaskProcess.Replace("#SEARCH#", " AND (UCASE(scheduled_job_name) LIKE '%" + vSrc + "%' OR UCASE(scheduled_days) LIKE '%" + vSrc + "%' OR UCASE(command_string) LIKE '%" + vSrc + "%' OR UCASE(user_profile_for_submitted_job) LIKE '%" + vSrc + "%' OR UCASE(last_successful_submission_job) LIKE '%" + vSrc + "%')");
                else
                    sqlTaskProcess = sqlTaskProcess.Replace("#SEARCH#", "");

                //SCHEDULE TASK - write sql in the log file
                LogWriter.writeLogMessage(sqlTaskProcess, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Scheduled Task", null);

                //execute search query
                Utility.statement = Utility.IBMiConnection.createStatement();
                // A new statement is created on the shared Utility.IBMiConnection first; the
                // result set is stored in the static Utility.rowset, and the while loop below
                // reads its rows from there.
                Utility.rowset = Utility.executeQueryCheckQSYS2(sqlTaskProcess, null);

                //table init for view task list
                tbScheduledTask = new DataTable("TableScheduledTask");
                // Column names are the upper-case forms of the selected SQL columns and are the
                // names the grid, the row icons and the click handlers look up later; only the
                // entry number is Int32, so dates and timestamps are held as text and a grid sort
                // on them compares strings.
                tbScheduledTask.Columns.Add("SCHEDULED_JOB_ENTRY_NUMBER", Type.GetType("System.Int32"));
                tbScheduledTask.Columns.Add("SCHEDULED_JOB_NAME", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("SCHEDULED_DATE_VALUE", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("SCHEDULED_DATE", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("SCHEDULED_TIME", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("SCHEDULED_DAYS", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("FREQUENCY", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("RELATIVE_DAYS_OF_MONTH", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("RECOVERY_ACTION", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("NEXT_SUBMISSION_DATE", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("STATUS", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("COMMAND_STRING", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("USER_PROFILE_FOR_SUBMITTED_JOB", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("LAST_SUCCESSFUL_SUBMISSION_TIMESTAMP", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("LAST_SUCCESSFUL_SUBMISSION_JOB", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("LAST_ATTEMPTED_SUBMISSION_TIMESTAMP", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("LAST_ATTEMPTED_SUBMISSION_STATUS", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("JOB_QUEUE_NAME", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("JOB_QUEUE_LIBRARY_NAME", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("JOB_QUEUE_STATUS", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("DATES_OMITTED", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("SCHEDULED_BY", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("DESCRIPTION", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("JOB_DESCRIPTION_NAME", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("JOB_DESCRIPTION_LIBRARY_NAME", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("MESSAGE_QUEUE_NAME", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("MESSAGE_QUEUE_LIBRARY_NAME", Type.GetType("System.String"));
                tbScheduledTask.Columns.Add("KEEP_ENTRY", Type.GetType("System.String"));


                //add scheduled task here
                while (Utility.rowset.next())
                {
                    // Each value is read by its lowercase SQL column name and copied into the
                    // matching DataTable column; the entry number is read with getInt to fit the
                    // Int32 column.
                    DataRow newRow = tbScheduledTask.NewRow();
                    newRow["SCHEDULED_JOB_ENTRY_NUMBER"] = Utility.rowset.getInt("scheduled_job_entry_number");
                    newRow["SCHEDULED_JOB_NAME"] = Utility.rowset.getString("scheduled_job_name");
                    newRow["SCHEDULED_DATE_VALUE"] = Utility.rowset.getString("scheduled_date_value");
                    newRow["SCHEDULED_DATE"] = Utility.rowset.getString("scheduled_Date");
                    newRow["SCHEDULED_TIME"] = Utility.rowset.getString("scheduled_time");
                    newRow["SCHEDULED_DAYS"] = Utility.rowset.getString("scheduled_days");
                    newRow["FREQUENCY"] = Utility.rowset.getString("frequency");
                    newRow["RELATIVE_DAYS_OF_MONTH"] = Utility.rowset.getString("relative_days_of_month");
                    newRow["RECOVERY_ACTION"] = Utility.rowset.getString("recovery_action");
                    newRow["NEXT_SUBMISSION_DATE"] = Utility.rowset.getString("next_submission_date");
                    newRow["STATUS"] = Utility.rowset.getString("status");
                    newRow["COMMAND_STRING"] = Utility.rowset.getString("command_string");
                    newRow["USER_PROFILE_FOR_SUBMITTED_JOB"] = Utility.rowset.getString("user_profile_for_submitted_job");
                    newRow["LAST_SUCCESSFUL_SUBMISSION_TIMESTAMP"] = Utility.rowset.getString("last_successful_submission_timestamp");
                    newRow["LAST_SUCCESSFUL_SUBMISSION_JOB"] = Utility.rowset.getString("last_successful_submission_job");
                    newRow["LAST_ATTEMPTED_SUBMISSION_TIMESTAMP"] = Utility.rowset.getString("last_attempted_submission_timestamp");
                    newRow["LAST_ATTEMPTED_SUBMISSION_STATUS"] = Utility.rowset.getString("last_attempted_submission_status");
                    newRow["JOB_QUEUE_NAME"] = Utility.rowset.getString("job_queue_name");
                    newRow["JOB_QUEUE_LIBRARY_NAME"] = Utility.rowset.getString("job_queue_library_name");
                    newRow["JOB_QUEUE_STATUS"] = Utility.rowset.getString("job_queue_status");
                    newRow["DATES_OMITTED"] = Utility.rowset.getString("dates_omitted");
                    newRow["SCHEDULED_BY"] = Utility.rowset.getString("scheduled_by");
                    newRow["DESCRIPTION"] = Utility.rowset.getString("description");
                    newRow["JOB_DESCRIPTION_NAME"] = Utility.rowset.getString("job_description_name");
                    newRow["JOB_DESCRIPTION_LIBRARY_NAME"] = Utility.rowset.getString("job_description_library_name");
                    newRow["MESSAGE_QUEUE_NAME"] = Utility.rowset.getString("message_queue_name");
                    newRow["MESSAGE_QUEUE_LIBRARY_NAME"] = Utility.rowset.getString("message_queue_library_name");
                    newRow["KEEP_ENTRY"] = Utility.rowset.getString("keep_entry");

                    // Rows are added in the order the query returns them, which is by
                    // scheduled_job_name.
                    tbScheduledTask.Rows.Add(newRow);
                }

                //Add column for buttons that run the scheduled task
                if (!dataGridScheduledTask.Columns.Contains("RunTask"))
                {
                    // The image columns are unbound, so they stay in the grid when DataSource is
                    // replaced; the Contains check keeps later searches from adding a second copy,
                    // and DisplayIndex 0 shows this column first, before the data columns.
                    DataGridViewImageColumn buttonRunTask = new DataGridViewImageColumn();
                    buttonRunTask.Name = "RunTask";
                    buttonRunTask.HeaderText = "RUN TASK";
                    dataGridScheduledTask.Columns.Add(buttonRunTask);
                    dataGridScheduledTask.Columns["RunTask"].DisplayIndex = 0;
                }

                //Add column for modify status scheduled task
                if (!dataGridScheduledTask.Columns.Contains("ChangeStatus"))
                {
                    // Shown second, at DisplayIndex 1, right after the run column; its icon is
                    // chosen per row in DataBindingComplete.
                    DataGridViewImageColumn buttonChangeStatus = new DataGridViewImageColumn();
                    buttonChangeStatus.Name = "ChangeStatus";
                    buttonChangeStatus.HeaderText = "CHANGE STATUS";
                    dataGridScheduledTask.Columns.Add(buttonChangeStatus);
                    dataGridScheduledTask.Columns["ChangeStatus"].DisplayIndex = 1;
                }

                //set tooltip for some columns
                Utility.setDataGridTooltip(dataGridScheduledTask);

                //bind table with grid view and display it
                dataGridScheduledTask.DataSource = tbScheduledTask;
                // Setting DataSource raises DataBindingComplete, which fills the icons; the grid
                // is made visible only after that binding succeeds.
                dataGridScheduledTask.Visible = true;
            }
            catch (Exception ex)
            {
                //get exception type
                string excType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                // The catch acts on the string returned by ExceptionManager.checkExceptionCaught
                // and compares it case-sensitively; any value other than the three handled here
                // gets no further action in this method.
                if (excType.Equals("connectionexception"))
                {
                    //close all open form 
                    Utility.formMain.logoutRestartForm(true, false);
                }
                else if (excType.Equals("connectiontimeout"))
                {

                    //try to reconnect
                    Utility.IBMiConnection = null;
                    // The connection is rebuilt from the data source, user name and password kept
                    // in MainFormUtils; a null result means the reconnect failed and leads to the
                    // logout and restart in the else branch.
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    //if connection succeeded restart query
                    if (Utility.IBMiConnection != null)
                    {
                        //get job identifier for current connection
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();
                        // The job identifier and the kill-job command are refreshed so that they
                        // refer to the server job of the new connection and not the one that timed
                        // out.
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);

                        // The query is retried by calling this method again; each further timeout
                        // reconnects and retries once more, as no attempts are counted here.
                        searchScheduledTask();
                    }
                    else
                        Utility.formMain.logoutRestartForm(true, false);
                }
                else if (excType.Equals("filenotfoundexception"))
                {
                    //displays a warning popup and open log file
                    Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
                }
            }
            // When the retry above runs, the inner call resets the cursor first and this line
            // resets it again.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Also called from formChangeStatusScheduledTasks_FormClosed to refresh the table with the
        /// current filters.
        /// </summary>
        private void buttonSearchScheduledTask_Click(object sender, EventArgs e)
        {
            try
            {
                // searchScheduledTask handles its own exceptions, so this catch only receives
                // those that escape it, such as one thrown inside its catch block; they are passed
                // to ExceptionManager.checkExceptionCaught and nothing else is done with them.
                searchScheduledTask();
            }
            catch (Exception ex)
            {
                //Get exception type. If the function returns the 'connectionexception' value, 
                //it means that the socket has been closed by the remote host because it ended ibmi scheduled task and a dialog box appears 
                //in the current form containing the error description, in addition will try to create an error log file
                string excType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
            }
        }

        private void dataGridScheduledTask_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Raised after each DataSource assignment, so icons are set again after every search;
            // every row gets the run icon, which is what the non-empty check in CellClick relies
            // on.
            for (int ra = 0; ra < dataGridScheduledTask.Rows.Count; ra++)
                ((DataGridViewImageCell)(dataGridScheduledTask.Rows[ra].Cells[dataGridScheduledTask.Columns["RunTask"].Index])).Value = IBMiMonitoringFacilityCheck.Properties.Resources.icon_joblog16x16;

            for (int ra = 0; ra < dataGridScheduledTask.Rows.Count; ra++)
            {
                // STATUS is lowered before matching: text containing "scheduled" shows the on icon
                // and text containing "held" shows the off icon, while any other status leaves the
                // ChangeStatus cell without an image.
                if (dataGridScheduledTask.Rows[ra].Cells[dataGridScheduledTask.Columns["STATUS"].Index].Value.ToString().ToLower().Contains("scheduled"))
                {
                    ((DataGridViewImageCell)(dataGridScheduledTask.Rows[ra].Cells[dataGridScheduledTask.Columns["ChangeStatus"].Index])).Value = IBMiMonitoringFacilityCheck.Properties.Resources.icon_on;
                }
                else if (dataGridScheduledTask.Rows[ra].Cells[dataGridScheduledTask.Columns["STATUS"].Index].Value.ToString().ToLower().Contains("held"))
                {
                    ((DataGridViewImageCell)(dataGridScheduledTask.Rows[ra].Cells[dataGridScheduledTask.Columns["ChangeStatus"].Index])).Value = IBMiMonitoringFacilityCheck.Properties.Resources.icon_off;
                }
            }

            // One shared 8pt header style is given to every column, replacing the header style set
            // in the designer for these headers.
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            dataGridViewCellStyle20.Font = new Font("Microsoft Sans Serif", 8F);
            for (int ca = 0; ca < dataGridScheduledTask.ColumnCount; ca++)
            {
                //set auto resize column width
                if (dataGridScheduledTask.Columns[ca].CellType != typeof(DataGridViewImageCell))
                {
                    // Text columns are sized to their displayed cells once and then fixed: e.g. a
                    // column measured at 130 pixels stays 130 after AutoSizeMode goes back to
                    // None, so later scrolling does not resize it; image columns get a fixed width
                    // of 50.
                    dataGridScheduledTask.Columns[ca].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    int colwidth = dataGridScheduledTask.Columns[ca].Width;
                    dataGridScheduledTask.Columns[ca].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dataGridScheduledTask.Columns[ca].Width = colwidth;
                }
                else
                    dataGridScheduledTask.Columns[ca].Width = 50;

                //This property prevents images from being included in the event content, so that only text content is returned
                dataGridScheduledTask.Columns[ca].DefaultCellStyle.NullValue = null;
                // NullValue null also makes image cells that were given no icon display nothing.
                dataGridScheduledTask.Columns[ca].HeaderCell.Style = dataGridViewCellStyle20;
            }
            // Without this the first cell would appear selected after each bind.
            this.dataGridScheduledTask.ClearSelection();
        }

        //SCHEDULED TASK - Cell click on grid ---------------------------
        private void dataGridScheduledTask_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //the "RunTask" column corresponds to the cell in which the start button is located
            if (e.ColumnIndex == dataGridScheduledTask.Columns["RunTask"].Index && e.RowIndex >= 0)
            {
                // RowIndex >= 0 keeps header clicks out; the cell holds the run icon from
                // DataBindingComplete, so for bound rows the value is not empty.
                if (!dataGridScheduledTask["RunTask", e.RowIndex].Value.ToString().Equals(""))
                {
                    // The entry of the start form that may be open, compared below with the clicked row.
                    String openEntry = MainFormUtils.scheduledTask_command.numEntry;
                    //declaration and initialization of a command recap class for start the scheduled task
                    MainFormUtils.scheduledTask_command = new ScheduledTaskRunCommand_cls();
                    // The previous entry number was saved in openEntry before the command object
                    // was replaced, so it can be compared with this row; each value is trimmed
                    // text from the clicked row and is read from
                    // MainFormUtils.scheduledTask_command.
                    MainFormUtils.scheduledTask_command.numEntry = dataGridScheduledTask["SCHEDULED_JOB_ENTRY_NUMBER", e.RowIndex].Value.ToString().Trim();
                    MainFormUtils.scheduledTask_command.commandString = dataGridScheduledTask["COMMAND_STRING", e.RowIndex].Value.ToString().Trim();
                    MainFormUtils.scheduledTask_command.job = dataGridScheduledTask["SCHEDULED_JOB_NAME", e.RowIndex].Value.ToString().Trim();
                    MainFormUtils.scheduledTask_command.jobd = dataGridScheduledTask["JOB_DESCRIPTION_NAME", e.RowIndex].Value.ToString().Trim();
                    MainFormUtils.scheduledTask_command.jobdlib = dataGridScheduledTask["JOB_DESCRIPTION_LIBRARY_NAME", e.RowIndex].Value.ToString().Trim();
                    MainFormUtils.scheduledTask_command.jobq = dataGridScheduledTask["JOB_QUEUE_NAME", e.RowIndex].Value.ToString().Trim();
                    MainFormUtils.scheduledTask_command.jobqlib = dataGridScheduledTask["JOB_QUEUE_LIBRARY_NAME", e.RowIndex].Value.ToString().Trim();
                    MainFormUtils.scheduledTask_command.user = dataGridScheduledTask["USER_PROFILE_FOR_SUBMITTED_JOB", e.RowIndex].Value.ToString().Trim();
                    MainFormUtils.scheduledTask_command.msgq = dataGridScheduledTask["MESSAGE_QUEUE_NAME", e.RowIndex].Value.ToString().Trim();
                    MainFormUtils.scheduledTask_command.msgqlib = dataGridScheduledTask["MESSAGE_QUEUE_LIBRARY_NAME", e.RowIndex].Value.ToString().Trim();

                    // At most one start form is open at a time, tracked by
                    // formScheduledTaskStartClosed: when none is open a new form is created,
                    // hooked to the close callback, shown and marked open.
                    if (MainFormUtils.formScheduledTaskStartClosed == true)
                    {
                        //START SCHEDULED TASK
                        MainFormUtils.formScheduledTaskStart = new FormScheduledTaskStart();
                        MainFormUtils.formScheduledTaskStart.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formScheduleTaskStart_FormClosed);
                        MainFormUtils.formScheduledTaskStart.Show();
                        MainFormUtils.formScheduledTaskStartClosed = false;

                        //put the form on the current screen
                        Screen currentScreen = Screen.FromPoint(Cursor.Position);
                        // The form is moved to the top-left corner of the screen that contains the
                        // mouse pointer, so on multi-monitor setups it opens where the user
                        // clicked.
                        MainFormUtils.formScheduledTaskStart.Location = currentScreen.Bounds.Location;

                        // isConnectionException is static on the form class and is read right
                        // after Show; if it is set, the flag goes back to closed so the next click
                        // builds a new form.
                        if (FormScheduledTaskStart.isConnectionException == true)
                            MainFormUtils.formScheduledTaskStartClosed = true;
                    }
                    else if (MainFormUtils.formScheduledTaskStartClosed == false)
                    {
                        // Clicking the same entry again only brings the open form to the front; a
                        // different entry replaces the form with one built from the new command.
                        if (MainFormUtils.scheduledTask_command.numEntry.Equals(openEntry))
                        {
                            MainFormUtils.formScheduledTaskStart.BringToFront();
                        }
                        else
                        {
                            // Close raises FormClosed, whose callback sets the flag to true and
                            // the form reference to null and may log out on a connection error;
                            // the lines that follow then set both again for the new form.
                            MainFormUtils.formScheduledTaskStart.Close();
                            MainFormUtils.formScheduledTaskStart = new FormScheduledTaskStart();
                            MainFormUtils.formScheduledTaskStart.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formScheduleTaskStart_FormClosed);
                            MainFormUtils.formScheduledTaskStart.Show();
                            MainFormUtils.formScheduledTaskStartClosed = false;

                            //put the form on the current screen
                            Screen currentScreen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formScheduledTaskStart.Location = currentScreen.Bounds.Location;

                            if (FormScheduledTaskStart.isConnectionException == true)
                                MainFormUtils.formScheduledTaskStartClosed = true;
                        }
                    }
                }
            }

            //the ChangeStatus column corresponds to the cell in which the change status button is located
            if (e.ColumnIndex == dataGridScheduledTask.Columns["ChangeStatus"].Index && e.RowIndex >= 0)
            {
                //set reference for the current task
                FormChangeStatusScheduledTasks.currentTaskStatus = "";
                // The selected job name, entry number and status go into static fields, which are
                // set before the form is created.
                MainFormUtils.taskSelectedToChangeStatus = dataGridScheduledTask["SCHEDULED_JOB_NAME", e.RowIndex].Value.ToString().Trim();
                MainFormUtils.entryTaskSelectedToChangeStatus = dataGridScheduledTask["SCHEDULED_JOB_ENTRY_NUMBER", e.RowIndex].Value.ToString().Trim();
                FormChangeStatusScheduledTasks.currentTaskStatus = dataGridScheduledTask["STATUS", e.RowIndex].Value.ToString().Trim();

                //START CHANGE STATUS SCHEDULED TASK
                if (MainFormUtils.formChangeStatusScheduledTasksClosed == true)
                {
                    MainFormUtils.formChangeStatusScheduledTasks = new FormChangeStatusScheduledTasks();
                    MainFormUtils.formChangeStatusScheduledTasks.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formChangeStatusScheduledTasks_FormClosed);
                    MainFormUtils.formChangeStatusScheduledTasks.Show();
                    MainFormUtils.formChangeStatusScheduledTasksClosed = false;

                    //put the form on the current screen
                    Screen currentScreen = Screen.FromPoint(Cursor.Position);
                    MainFormUtils.formChangeStatusScheduledTasks.Location = currentScreen.Bounds.Location;

                    if (FormChangeStatusScheduledTasks.isConnectionException == true)
                        MainFormUtils.formChangeStatusScheduledTasksClosed = true;
                }
                else if (MainFormUtils.formChangeStatusScheduledTasksClosed == false)
                {
                    // Unlike the start form, an open change-status form is always replaced, even
                    // for the same entry; closing it runs
                    // formChangeStatusScheduledTasks_FormClosed first, which may log out or re-run
                    // the search before the new form is created.
                    MainFormUtils.formChangeStatusScheduledTasks.Close();
                    MainFormUtils.formChangeStatusScheduledTasks = new FormChangeStatusScheduledTasks();
                    MainFormUtils.formChangeStatusScheduledTasks.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formChangeStatusScheduledTasks_FormClosed);
                    MainFormUtils.formChangeStatusScheduledTasks.Show();
                    MainFormUtils.formChangeStatusScheduledTasksClosed = false;

                    //put the form on the current screen
                    Screen currentScreen = Screen.FromPoint(Cursor.Position);
                    MainFormUtils.formChangeStatusScheduledTasks.Location = currentScreen.Bounds.Location;

                    if (FormChangeStatusScheduledTasks.isConnectionException == true)
                        MainFormUtils.formChangeStatusScheduledTasksClosed = true;
                }
            }

            //set in the clipboard the selected cell
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGridScheduledTask[e.ColumnIndex, e.RowIndex] != null && dataGridScheduledTask[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
            {
                // Image columns are excluded by their Image value type, so clicks on icon cells
                // copy nothing; the empty-string check is needed because Clipboard.SetText throws
                // on an empty string, and a database null converts to "" and is skipped too.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dataGridScheduledTask[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {
                    Clipboard.SetText(dataGridScheduledTask[e.ColumnIndex, e.RowIndex].Value.ToString());
                }
            }
        }
        //----------------------------------------------------------------

        //SCHEDULED TASK - CALLBACK methods for close task view form ---------------------------
        private void formScheduleTaskStart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resetting the flag and the reference lets the next run click create a new form
            // instead of trying to reuse a closed one.
            MainFormUtils.formScheduledTaskStartClosed = true;
            MainFormUtils.formScheduledTaskStart = null;

            //show popup with connection error and close all form
            if (FormScheduledTaskStart.isConnectionException == true)
                Utility.formMain.logoutRestartForm(true, false);
        }

        private void formChangeStatusScheduledTasks_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Same reset for the change-status form; a refresh is made only when no connection
            // error is flagged and isRefreshTable is true, and it goes through the search click
            // handler, which keeps the current filters.
            MainFormUtils.formChangeStatusScheduledTasksClosed = true;
            MainFormUtils.formChangeStatusScheduledTasks = null;

            //show popup with connection error and close all form
            if (FormChangeStatusScheduledTasks.isConnectionException == true)
                Utility.formMain.logoutRestartForm(true, false);
            else
            {
                //check if refresh table required
                if (FormChangeStatusScheduledTasks.isRefreshTable == true)
                    buttonSearchScheduledTask_Click(this, new EventArgs());
            }
        }

        //SCHEDULED TASK*****************************************************
        private void dataGridScheduledTask_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // A dirty cell fails validation and its edit is cancelled, so the typed value is
            // dropped and the bound table keeps its original data.
            if (dataGridScheduledTask.IsCurrentCellDirty)
            {
                e.Cancel = true;
                dataGridScheduledTask.CancelEdit();
            }
        }

        /// <summary>
        /// RowPrePaint runs for every row each time it is painted; only rows whose trimmed status
        /// contains upper-case "HELD" get a khaki background, matched case-sensitively unlike the
        /// lower-case checks in DataBindingComplete, and other rows keep their default style.
        /// </summary>
        private void dataGridScheduledTask_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            //change color back according to the status
            string status = dataGridScheduledTask["STATUS", e.RowIndex].Value.ToString().Trim();

            if (status.Contains("HELD"))
                dataGridScheduledTask.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Khaki;
        }

        //set hand cursor for cell with image
        private void dataGridScheduledTask_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            //check if the datagridview has been measured by the datatable
            if (dataGridScheduledTask.Columns.Contains("RunTask") == true)
            {
                //change the cursor if the mouse is over the row and column with the image
                if (e.ColumnIndex == dataGridScheduledTask.Columns["RunTask"].Index && e.RowIndex >= 0)
                    dataGridScheduledTask.Cursor = System.Windows.Forms.Cursors.Hand;

                //change the cursor if the mouse is over the row and column with the image
                if (e.RowIndex >= 0 && e.ColumnIndex == dataGridScheduledTask.Columns["ChangeStatus"].Index)
                    dataGridScheduledTask.Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        //reset the default cursor for cell with image
        private void dataGridScheduledTask_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            //change the cursor of the gridview to the default cursor when it leaves the cell
            dataGridScheduledTask.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void checkBtnHeld_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox re-runs the query at once, so the held filter applies without
            // pressing search; the text in the search box is applied as well.
            searchScheduledTask();
        }
    }
}
