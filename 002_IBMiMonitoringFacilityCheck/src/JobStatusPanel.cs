/*
 * Shows the jobs active on an IBM i system in a filterable grid and lets the user act on a
 * selected job or subsystem through secondary forms. On load it fills the library and subsystem
 * pickers once. searchJobStatus then builds an ACTIVE_JOB_INFO query by replacing placeholder
 * tokens with the current filter values, copies the rows into tbJobStatus and binds that table to
 * the grid. It also adds the image action columns and restores the last user sort.
 * DataBindingComplete sets the icons for each row; CellClick opens one form per action, tracked by
 * static MainFormUtils fields, and the matching FormClosed handlers reset those fields and may
 * refresh the grid or restart the login. Database access goes through the static
 * Utility.IBMiConnection, Utility.statement and Utility.rowset, which every query here overwrites
 * in turn.
 */
#pragma warning disable CA1416, CS8625, CA1416, CA2249
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// User control holding the job grid and its filters. Load adds subsystem names to the combo
    /// box reached through Utility.formMain.jobStatusControlPanel, not through this, so they appear
    /// on this instance only when it is the one held there.
    /// </summary>
    public class JobStatusPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Static, so one timer is shared by every instance of the panel. A null value means
        /// automatic refresh is off; setTimer creates, retimes and clears it.
        /// </summary>
        public static System.Windows.Threading.DispatcherTimer timerRefreshJobStatus;   //timer per l'aggiornamento dello stato dei job
        /// <summary>
        /// Rebuilt by every search: the previous table is disposed, a new one is filled, and the
        /// new table becomes the grid's DataSource.
        /// </summary>
        public System.Data.DataTable tbJobStatus = null;       //tabella dei job attivi
        /// <summary>
        /// Toggled by lblCaseSensitive_Click. While false, the search text and the compared columns
        /// are both upper-cased in the SQL, so "qbatch" also matches "QBATCH".
        /// </summary>
        private bool caseSensitiveSearch = false;        //flag per la ricerca con case sensitive o meno
        /// <summary>
        /// Empty means there is no sort to restore after a rebind. dataGridJobStatus_Sorted sets
        /// it, and the search button clears it.
        /// </summary>
        private String sortedColumnName = "";    //nome della colonna ordinata in maniera crescente o decrescente
        /// <summary>
        /// Kept in step with sortedColumnName; -1 whenever no column is sorted.
        /// </summary>
        private int sortedColumnIndex = -1;      //indice della colonna ordinata in maniera crescente o decrescente
        /// <summary>
        /// Direction that searchJobStatus reapplies together with sortedColumnName after rebinding;
        /// it falls back to Ascending when the sort is cleared.
        /// </summary>
        private System.Windows.Forms.SortOrder sortDirection = System.Windows.Forms.SortOrder.Ascending; //direzione dell'ordinamento
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the designer controls; no data is read until the Load event or a search.
        /// </summary>
        public JobStatusPanel()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs when the control loads. It fills the library combo box and the subsystem filter,
        /// and each is filled only while it is still empty.
        /// </summary>
        private void JobStatusPanel_Load(object sender, System.EventArgs e)
        {
            //legge le librerie una volta
            if (MainFormUtils.librariesList.Count == 0)
            {
                // The library list lives in the static MainFormUtils.librariesList, so the query
                // runs only while that shared list is empty, at most once for the whole
                // application unless something clears it.
                String queryLibraries = Utility.checkIASP(MainFormUtils.idIASP, Utility.queryLibraries);
                // Logs the final SQL at DEBUG level, tagged with this method's name read from the
                // current stack frame.
                LogWriter.writeLogMessage(queryLibraries, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG");
                // The result goes into the shared Utility.rowset; each row contributes its trimmed
                // OBJNAME value to the cached list.
                Utility.rowset = Utility.executeQueryCheckQSYS2(queryLibraries, null);
                while (Utility.rowset.next())
                {
                    MainFormUtils.librariesList.Add(Utility.rowset.getString("OBJNAME").Trim());
                }
                // Closed before the next query below reuses the same static rowset field.
                Utility.rowset.close();
            }

            //scrive le librerie nella combobox
            if (comboBoxLibName.Items.Count == 0)
            {
                // The Items.Count guard keeps repeated Load events from adding the libraries
                // twice.
                for (int i = 0; i < MainFormUtils.librariesList.Count; i++)
                {
                    comboBoxLibName.Items.Add(MainFormUtils.librariesList[i]);
                }
            }

            //la query get the subsystems
            String querySbs = "select distinct(subsystem) as sbs\r\n" +
                "                from Table(QSYS2#IASP#.ACTIVE_JOB_INFO()\r\n                ) t\r\n                where job_type='SBS'\r\n                order by subsystem";

            //recupera i subsystem una volta sola, creando
            //la query con la lista di subsystem
            if (comboBoxSubsystemJobStatus.Items.Count == 0)
            {
                // Distinct names of subsystems that have a job of type 'SBS', in name order. The
                // #IASP# token is left to Utility.checkIASP, because no other step here replaces
                // it.
                querySbs = Utility.checkIASP(MainFormUtils.idIASP, querySbs);
                LogWriter.writeLogMessage(querySbs, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query select subsystems in job status");

                Utility.statement = Utility.IBMiConnection.createStatement();
                // Runs through executeQueryCheckQSYS2, and the result replaces the shared
                // Utility.rowset.
                Utility.rowset = Utility.executeQueryCheckQSYS2(querySbs, null);

                while (Utility.rowset.next())
                {
                    // Names are trimmed before they are added. searchJobStatus later reads the
                    // combo's checked text and splits it on commas.
                    Utility.formMain.jobStatusControlPanel.comboBoxSubsystemJobStatus.Items.Add(Utility.rowset.getString("sbs").Trim());
                }
                Utility.rowset.close();
            }
        }

        /// <summary>
        /// Hover handlers for the buttons: MouseEnter swaps the button's back and fore colours, and
        /// MouseLeave puts them back.
        /// </summary>
        private void btnTableExportExcel_MouseEnter(object sender, System.EventArgs e)
        {
            btnTableExportExcel.BackColor = System.Drawing.Color.White;
            btnTableExportExcel.ForeColor = System.Drawing.ColorTranslator.FromHtml("#5B5B5B");
        }

        private void btnTableExportExcel_MouseLeave(object sender, System.EventArgs e)
        {
            btnTableExportExcel.BackColor = System.Drawing.ColorTranslator.FromHtml("#5B5B5B");
            btnTableExportExcel.ForeColor = System.Drawing.Color.White;
        }


        private void btnTableExportOds_MouseEnter(object sender, System.EventArgs e)
        {
            btnTableExportOds.BackColor = System.Drawing.Color.White;
            btnTableExportOds.ForeColor = System.Drawing.ColorTranslator.FromHtml("#5B5B5B");
        }

        private void btnTableExportOds_MouseLeave(object sender, System.EventArgs e)
        {
            btnTableExportOds.BackColor = System.Drawing.ColorTranslator.FromHtml("#5B5B5B");
            btnTableExportOds.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Same hover colour swap as the export buttons, using the start button's own colour pair.
        /// </summary>
        private void buttonStartSbs_MouseEnter(object sender, System.EventArgs e)
        {
            buttonStartSbs.BackColor = System.Drawing.Color.White;
            buttonStartSbs.ForeColor = System.Drawing.ColorTranslator.FromHtml("#545088");
        }

        private void buttonStartSbs_MouseLeave(object sender, System.EventArgs e)
        {
            buttonStartSbs.BackColor = System.Drawing.ColorTranslator.FromHtml("#545088");
            buttonStartSbs.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Shows the job log help text from Utility.textTooltipJobLog in a message box.
        /// </summary>
        private void tooltipOpenJobLog_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show(Utility.textTooltipJobLog);
        }

        private void btnTableExportExcel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The spreadsheet export runs only while MainFormUtils.threadBackgroundQuery is
                // not alive; a click during that time is ignored without notice.
                if (!MainFormUtils.threadBackgroundQuery.IsAlive)
                {
                    // Passes the grid control itself, not tbJobStatus, together with a sheet name
                    // and a file name.
                    Utility.createExcelTable(dataGridJobStatus, "JobStatus", "IBMiCheck-JobStatus.xlsx");
                }
            }
            catch (System.Exception xe)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, xe);
            }
        }

        private void btnTableExportOds_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Unlike the spreadsheet export, the ODS export runs without checking the
                // background thread.
                Utility.createOdsTable(dataGridJobStatus, "JobStatus", "IBMiCheck-JobStatus.ods");
            }
            catch (System.Exception ex)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        #region GET DATA IN DATATABLE
        /// <summary>
        /// Runs the job query and rebinds the grid. It is called by the search, refresh and restart
        /// buttons, the timer, the filter checkboxes and the FormClosed handlers, and it calls
        /// itself again after a reconnect. resetStatistic is true only from picRestartPerformance
        /// and adds RESET_STATISTICS=&gt;'YES' to the table function call.
        /// </summary>
        public void searchJobStatus(bool resetStatistic)
        {
            // Wait cursor for the whole query; it is set back to Default at the end, whether or
            // not an exception was caught.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Disposes the old table before the new one is built. The grid keeps referring to it
            // as DataSource until the new table is assigned further down.
            if (tbJobStatus != null)
            {
                tbJobStatus.Dispose();
                tbJobStatus = null;
            }

            try
            {
                //query to start
                String queryJobStatus = "select subsystem, \r\n                SUBSTR(job_name, LOCATE_IN_STRING(job_name,'/',1,2)+1) as JobName,\r\n                SUBSTR(job_name, 1,LOCATE_IN_STRING(job_name,'/',1,1)-1) as JobNumber,\r\n                SUBSTR(job_name, LOCATE_IN_STRING(job_name,'/',1,1)+1,LOCATE_IN_STRING(job_name,'/',1,2)-LOCATE_IN_STRING(job_name,'/',1,1)-1) as ActualJobUser,\r\n                AUTHORIZATION_NAME as initialJobUser, \r\n                job_name as complete_JobName, \r\n                job_type, job_status, subsystem_library_name,\r\n                function_type, function, temporary_storage as temporary_storageMB,\r\n                cpu_time, ELAPSED_CPU_PERCENTAGE, total_disk_io_count,\r\n                CASE WHEN job_type='SBS' Then 0\r\n                    Else 1\r\n                    End as forOrder,\r\n                ELAPSED_TIME\r\n                from Table(QSYS2#IASP#.ACTIVE_JOB_INFO(#RESET_STATISTIC#)) t\r\n                where 1=1\r\n                #IFLIBNAME#\r\n                #IFMSGW#\r\n                #IFINT#\r\n                #IFSBS#\r\n                #SEARCH#\r\n                order by subsystem, forOrder, SUBSTR(job_name, LOCATE_IN_STRING(job_name,'/',1,2)+1)";

                // Each #TOKEN# in the query is replaced exactly once below, by a filter clause or
                // by an empty string. "where 1=1" lets every filter start with " and". job_name
                // has the form number/user/name: for "123456/QUSER/QZDASOINIT" the first '/' is at
                // 7 and the second at 13, giving JobNumber "123456", ActualJobUser "QUSER" (start
                // 8, length 13-7-1=5) and JobName "QZDASOINIT" (from 14). forOrder is 0 for SBS
                // rows, so each subsystem's own row comes first within its group.
                queryJobStatus = Utility.checkIASP(MainFormUtils.idIASP, queryJobStatus);

                //ricerca per libreria
                if (comboBoxLibName.Text != "")
                {
                    // Trims the name and doubles any single quote so it stays inside the SQL
                    // literal: O'LIB becomes O''LIB.
                    String libName = comboBoxLibName.Text.Trim().Replace("'", "''");
                    // Exact match on the subsystem's library. The same combo box also supplies the
                    // library for "start SBS".
                    queryJobStatus = queryJobStatus.Replace("#IFLIBNAME#", " and subsystem_library_name='" + libName + "'");
                }
                else
                    queryJobStatus = queryJobStatus.Replace("#IFLIBNAME#", "");

                //ricerca per job in messaggio di attesa
                if (checkBoxMsgw.Checked)
                    queryJobStatus = queryJobStatus.Replace("#IFMSGW#", " and job_status='MSGW'");
                else
                    queryJobStatus = queryJobStatus.Replace("#IFMSGW#", "");

                //job interactive
                if (checkBoxInteractive.Checked)
                {
                    // Joined with AND to the other filters, so checking both boxes keeps only
                    // interactive jobs that are in MSGW.
                    queryJobStatus = queryJobStatus.Replace("#IFINT#", " and job_type='INT'");
                }
                else
                {
                    queryJobStatus = queryJobStatus.Replace("#IFINT#", "");
                }

                //ricerca per subsystem
                if (comboBoxSubsystemJobStatus.Text != "")
                {
                    // The checked-combo text joins its items with ", " (see ValueSeparator), so
                    // each piece is trimmed and quoted: "QBATCH, QINTER" becomes
                    // 'QBATCH','QINTER'.
                    String[] tmpSbs = comboBoxSubsystemJobStatus.Text.Split(',');
                    String checkedSbs = "";
                    for (int i = 0; i < tmpSbs.Length; i++)
                    {
                        // No comma after the last item keeps the IN list valid; a single item
                        // gives IN ('QBATCH').
                        if (i == tmpSbs.Length - 1)
                            checkedSbs = checkedSbs + "'" + tmpSbs[i].Trim().Replace("'", "''") + "'";
                        else
                            checkedSbs = checkedSbs + "'" + tmpSbs[i].Trim().Replace("'", "''") + "',";
                    }
                    // Filters on the subsystem column, so it keeps every job of the chosen
                    // subsystems and their subsystem rows.
                    queryJobStatus = queryJobStatus.Replace("#IFSBS#", " and subsystem IN (" + checkedSbs + ")");
                }
                else
                    queryJobStatus = queryJobStatus.Replace("#IFSBS#", "");

                //reset statistic
                if (resetStatistic)
                    queryJobStatus = queryJobStatus.Replace("#RESET_STATISTIC#", "RESET_STATISTICS=>'YES'");
                else
                    queryJobStatus = queryJobStatus.Replace("#RESET_STATISTIC#", "");
            

                //searchbox query implementation
                String stringSearch = txtBoxSrc.Text;
                if (stringSearch != String.Empty)
                {
                    // Single quotes are doubled and '*' becomes the SQL wildcard '%': "QZ*"
                    // becomes 'QZ%', which matches names starting with QZ. Text without '*' must
                    // match a whole column value, and any '%' or '_' typed by the user keeps its
                    // LIKE meaning.
                    stringSearch = stringSearch.Replace("'", "''").Replace('*', '%');
                    // Six columns are compared: the name part of job_name, job_type, job_status,
                    // the subsystem library, AUTHORIZATION_NAME and function. The job number and
                    // the user part of job_name are not searched. With the flag off, both the
                    // value and the pattern are upper-cased.
                    if (!caseSensitiveSearch)
                        queryJobStatus = queryJobStatus.Replace("#SEARCH#", " AND (UPPER(SUBSTR(job_name, LOCATE_IN_STRING(job_name,'/',1,2)+1)) LIKE '" + stringSearch.ToUpper() + "'\r\n                                                                        OR UPPER(job_type) LIKE '" + stringSearch.ToUpper() + "' \r\n                                                                        OR UPPER(job_status) LIKE '" + stringSearch.ToUpper() + "' \r\n                                                                        OR UPPER(subsystem_library_name) LIKE '" + stringSearch.ToUpper() + "' \r\n                                                                        OR UPPER(AUTHORIZATION_NAME) LIKE '" + stringSearch.ToUpper() + "'\r\n                                                                        OR UPPER(function) LIKE '" + stringSearch.ToUpper() + "')");
                    else
                        queryJobStatus = queryJobStatus.Replace("#SEARCH#", " AND (SUBSTR(job_name, LOCATE_IN_STRING(job_name,'/',1,2)+1) LIKE '" + stringSearch + "'\r\n                                                                        OR job_type LIKE '" + stringSearch + "' \r\n                                                                        OR job_status LIKE '" + stringSearch + "' \r\n                                                                        OR subsystem_library_name LIKE '" + stringSearch + "'\r\n                                                                        OR AUTHORIZATION_NAME LIKE '" + stringSearch + "'\r\n                                                                        OR function LIKE '" + stringSearch + "')");
                }
                else
                    queryJobStatus = queryJobStatus.Replace("#SEARCH#", "");

                // Logs the fully built SQL, after every token has been replaced.
                LogWriter.writeLogMessage(queryJobStatus, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query job status");

                //avvia query e visualizza in Datagrid
                Utility.statement = Utility.IBMiConnection.createStatement();
                // Runs the query; the rows are then read by the SQL alias names set in the query
                // above.
                Utility.rowset = Utility.executeQueryCheckQSYS2(queryJobStatus, null);
                // Column names serve as grid headers and are used by name in the handlers below,
                // so renaming one means updating every lookup such as "JOB TYPE", "JOB STATUS",
                // "COMPLETE JOB", "SUBSYSTEM" and "SBS LIBRARY".
                tbJobStatus = new System.Data.DataTable("TableJobStatus");
                tbJobStatus.Columns.Add("SUBSYSTEM", typeof(System.String));
                tbJobStatus.Columns.Add("JOB NAME", typeof(System.String));
                tbJobStatus.Columns.Add("JOB NUMBER", typeof(System.String));
                tbJobStatus.Columns.Add("ACTUAL JOB USER", typeof(System.String));
                tbJobStatus.Columns.Add("INITIAL JOB USER", typeof(System.String));
                tbJobStatus.Columns.Add("JOB TYPE", typeof(System.String));
                tbJobStatus.Columns.Add("JOB STATUS", typeof(System.String));
                // CPU percentage, CPU time and disk I/O are Decimal columns; temporary storage is
                // Int64.
                tbJobStatus.Columns.Add("ELAPSED CPU PERCENTAGE", typeof(System.Decimal));
                tbJobStatus.Columns.Add("CPU TIME ms", typeof(System.Decimal));
                tbJobStatus.Columns.Add("TEMPORARY STORAGEMB", typeof(Int64));
                tbJobStatus.Columns.Add("SBS LIBRARY", typeof(System.String));
                tbJobStatus.Columns.Add("FUNCTION TYPE", typeof(System.String));
                tbJobStatus.Columns.Add("FUNCTION", typeof(System.String));
                tbJobStatus.Columns.Add("TOTAL DISK IO COUNT", typeof(System.Decimal));
                tbJobStatus.Columns.Add("COMPLETE JOB", typeof(System.String));

                while (Utility.rowset.next())
                {
                    DataRow dr = tbJobStatus.NewRow();
                    dr["SUBSYSTEM"] = Utility.rowset.getString("subsystem");
                    dr["JOB NAME"] = Utility.rowset.getString("JobName");
                    dr["JOB NUMBER"] = Utility.rowset.getString("JobNumber");
                    dr["ACTUAL JOB USER"] = Utility.rowset.getString("ActualJobUser");
                    dr["INITIAL JOB USER"] = Utility.rowset.getString("initialJobUser");
                    dr["JOB TYPE"] = Utility.rowset.getString("job_type");
                    dr["JOB STATUS"] = Utility.rowset.getString("job_status");
                    // getFloat returns a float, which is converted to the Decimal column type when
                    // it is stored in the row.
                    dr["ELAPSED CPU PERCENTAGE"] = Utility.rowset.getFloat("ELAPSED_CPU_PERCENTAGE");
                    dr["CPU TIME ms"] = Utility.rowset.getFloat("cpu_time");
                    dr["TEMPORARY STORAGEMB"] = Utility.rowset.getLong("temporary_storageMB");
                    dr["SBS LIBRARY"] = Utility.rowset.getString("subsystem_library_name");
                    dr["FUNCTION TYPE"] = Utility.rowset.getString("function_type");
                    dr["FUNCTION"] = Utility.rowset.getString("function");
                    dr["TOTAL DISK IO COUNT"] = Utility.rowset.getFloat("total_disk_io_count");
                    dr["COMPLETE JOB"] = Utility.rowset.getString("complete_JobName");
                    // Rewritten for every row, so the label shows the last row's ELAPSED_TIME;
                    // with no rows it keeps its previous text.
                    lblElapsedTme.Text = "elapsed " + Utility.rowset.getInt("ELAPSED_TIME").ToString() + " sec";
                    tbJobStatus.Rows.Add(dr);
                }


                // Image columns are added only when missing, so they survive later rebinds. On the
                // first search they are added before DataSource is set and take column indexes 0
                // to 5, which DataBindingComplete addresses by number through Cells[0] to
                // Cells[5].
                if (!this.dataGridJobStatus.Columns.Contains("JobDetails"))
                {
                    //crea bottone info job
                    DataGridViewImageColumn JobDetailsIcon = new DataGridViewImageColumn();
                    JobDetailsIcon.Name = "JobDetails";
                    JobDetailsIcon.HeaderText = "INFO";
                    dataGridJobStatus.Columns.Add(JobDetailsIcon);
                    // DisplayIndex fixes the on-screen order INFO, JOB LOG, END, HLD, RLS, MSGW
                    // ahead of the bound data columns.
                    dataGridJobStatus.Columns["JobDetails"].DisplayIndex = 0;
                }

                if (!this.dataGridJobStatus.Columns.Contains("JobLog"))
                {
                    DataGridViewImageColumn joblogIcon = new DataGridViewImageColumn();
                    joblogIcon.Name = "JobLog";
                    joblogIcon.HeaderText = "JOB LOG";
                    dataGridJobStatus.Columns.Add(joblogIcon);
                    dataGridJobStatus.Columns["JobLog"].DisplayIndex = 1;
                }

                if (!this.dataGridJobStatus.Columns.Contains("EndJob"))
                {
                    DataGridViewImageColumn endIcon = new DataGridViewImageColumn();
                    endIcon.Name = "EndJob";
                    endIcon.HeaderText = "END";
                    dataGridJobStatus.Columns.Add(endIcon);
                    dataGridJobStatus.Columns["EndJob"].DisplayIndex = 2;
                }

                if (!this.dataGridJobStatus.Columns.Contains("HeldJob"))
                {
                    DataGridViewImageColumn holdIcon = new DataGridViewImageColumn();
                    holdIcon.Name = "HeldJob";
                    holdIcon.HeaderText = "HLD";
                    dataGridJobStatus.Columns.Add(holdIcon);
                    dataGridJobStatus.Columns["HeldJob"].DisplayIndex = 3;
                }

                if (!this.dataGridJobStatus.Columns.Contains("ReleaseJob"))
                {
                    DataGridViewImageColumn releaseIcon = new DataGridViewImageColumn();
                    releaseIcon.Name = "ReleaseJob";
                    releaseIcon.HeaderText = "RLS";
                    dataGridJobStatus.Columns.Add(releaseIcon);
                    dataGridJobStatus.Columns["ReleaseJob"].DisplayIndex = 4;
                }

                if (!this.dataGridJobStatus.Columns.Contains("MessageWait"))
                {
                    DataGridViewImageColumn messageWaitIcon = new DataGridViewImageColumn();
                    messageWaitIcon.Name = "MessageWait";
                    messageWaitIcon.HeaderText = "MSGW";
                    dataGridJobStatus.Columns.Add(messageWaitIcon);
                    dataGridJobStatus.Columns["MessageWait"].DisplayIndex = 5;
                }

                // Header tooltips are set only for the end, hold and release columns.
                dataGridJobStatus.Columns["EndJob"].HeaderCell.ToolTipText = "Button to open kill job's section";
                dataGridJobStatus.Columns["HeldJob"].HeaderCell.ToolTipText = "Button to open hold job's section";
                dataGridJobStatus.Columns["ReleaseJob"].HeaderCell.ToolTipText = "Button to open release job's section";                

                // Binding the new table raises DataBindingComplete, which sets the row icons and
                // freezes the column widths.
                dataGridJobStatus.DataSource = tbJobStatus;

                // Re-sorts by the saved column name after rebinding. The column is looked up by
                // name, and a name no longer present returns null and is skipped. The Sort call
                // raises Sorted, which saves the same values again.
                if (sortedColumnName != "")
                {
                    DataGridViewColumn sortedColumn = dataGridJobStatus.Columns[sortedColumnName];
                    if (sortedColumn != null)
                    {
                        if (sortDirection == System.Windows.Forms.SortOrder.Ascending)
                            dataGridJobStatus.Sort(sortedColumn, ListSortDirection.Ascending);
                        else if (sortDirection == System.Windows.Forms.SortOrder.Descending)
                            dataGridJobStatus.Sort(sortedColumn, ListSortDirection.Descending);
                    }
                }
                else
                {
                    // Keeps the index consistent with the empty name.
                    sortedColumnIndex = -1;
                    sortedColumnName = "";
                }

                // The designer starts the grid hidden, so it becomes visible only after the first
                // search gets this far.
                dataGridJobStatus.Visible = true;
            }
            catch (System.Exception xe)
            {
                // ExceptionManager turns the exception into a key string that picks the recovery
                // path below.
                String exception = ExceptionManager.checkExceptionCaught(xe, new StackTrace().GetFrame(0).GetMethod().Name);
                if (exception.Equals("connectionexception"))
                    Utility.formMain.logoutRestartForm(true, false);

                else if (exception.Equals("connectiontimeout"))
                {
                    // On a timeout it reconnects with the stored login. If that works, it
                    // refreshes the server job identifier and the kill command and runs the search
                    // again; otherwise it restarts the login form.
                    Utility.IBMiConnection = null;
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    //verifica che la connessione sia effettivamente attiva
                    if (Utility.IBMiConnection != null)
                    {
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);

                        searchJobStatus(false);
                    }
                    else
                        Utility.formMain.logoutRestartForm(true, false);
                }
                else if (exception.Equals("filenotfoundexception"))
                {
                    // This key hides the job panel and shows the supported system levels, followed
                    // by the PTF check control.
                    Utility.formMain.panelJobStatus.Visible = false;

                    System.Windows.Forms.MessageBox.Show("\t\t--- SUPPORTED SYSTEM VERSION ---\n\n\nIBM i 7.4 \t\tIBM i 7.3 \t\t\tIBM i 7.2\nBase\t\tSF99703 Level 4\t\tSF99702 Level 5\n\t\t\t\t\tEnhanced: SF99702 LV 9\n\t\t\t\t\tEnhanced: SF99702 LV 23");
                    Utility.formMain.checkPtfVersion.Visible = true;
                    Utility.formMain.checkPtfVersion.BringToFront();
                }
                else
                    Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, xe);
            }

            // Reached after both the normal path and the catch block, so the wait cursor is always
            // cleared.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

        }//end method
        #endregion

        /// <summary>
        /// Clears the saved sort before searching, so new results appear in the query's own order
        /// by subsystem, subsystem row and job name.
        /// </summary>
        private void buttonSearchJobStatus_Click(object sender, System.EventArgs e)
        {
            try
            {
                sortedColumnIndex = -1;
                sortedColumnName = "";
                sortDirection = System.Windows.Forms.SortOrder.Ascending;

                searchJobStatus(false);
            }
            catch (System.Exception xe)
            {
                // The exception is only passed to ExceptionManager; no further action follows
                // here. searchJobStatus already handles its own errors.
                String exception = ExceptionManager.checkExceptionCaught(xe, new StackTrace().GetFrame(0).GetMethod().Name);
            }

        }//end button search click

        /// <summary>
        /// Runs after each rebind. It sets the action icons for each row, then fixes the column
        /// widths and header style.
        /// </summary>
        private void dataGridJobStatus_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                //imposta le icone delle colonne immagine in base al tipo e allo stato del job
                for (int i = 0; i < dataGridJobStatus.Rows.Count; i++)
                {
                    // Case-insensitive test for "sbs" in JOB TYPE. Subsystem rows get only the job
                    // log and end icons; the info, hold, release and wait cells are set to null,
                    // so those actions show nothing.
                    if (dataGridJobStatus.Rows[i].Cells[dataGridJobStatus.Columns["JOB TYPE"].Index].Value.ToString().ToLower().Contains("sbs"))
                    {
                        ((System.Windows.Forms.DataGridViewImageCell)dataGridJobStatus.Rows[i].Cells[0]).Value = null;
                        ((System.Windows.Forms.DataGridViewImageCell)dataGridJobStatus.Rows[i].Cells[1]).Value = global::IBMiMonitoringFacilityCheck.Properties.Resources.icon_joblog16x16;
                        ((System.Windows.Forms.DataGridViewImageCell)dataGridJobStatus.Rows[i].Cells[2]).Value = global::IBMiMonitoringFacilityCheck.Properties.Resources.end_icon16x16;
                        ((System.Windows.Forms.DataGridViewImageCell)dataGridJobStatus.Rows[i].Cells[3]).Value = null;
                        ((System.Windows.Forms.DataGridViewImageCell)dataGridJobStatus.Rows[i].Cells[4]).Value = null;
                        ((System.Windows.Forms.DataGridViewImageCell)dataGridJobStatus.Rows[i].Cells[5]).Value = null;
                    }
                    else
                    {
                        ((System.Windows.Forms.DataGridViewImageCell)dataGridJobStatus.Rows[i].Cells[0]).Value = global::IBMiMonitoringFacilityCheck.Properties.Resources.info_icon;
                        ((System.Windows.Forms.DataGridViewImageCell)dataGridJobStatus.Rows[i].Cells[1]).Value = global::IBMiMonitoringFacilityCheck.Properties.Resources.icon_joblog16x16;
                        ((System.Windows.Forms.DataGridViewImageCell)dataGridJobStatus.Rows[i].Cells[2]).Value = global::IBMiMonitoringFacilityCheck.Properties.Resources.end_icon16x16;
                        ((System.Windows.Forms.DataGridViewImageCell)dataGridJobStatus.Rows[i].Cells[3]).Value = global::IBMiMonitoringFacilityCheck.Properties.Resources.icon_holdjob16x16;
                        ((System.Windows.Forms.DataGridViewImageCell)dataGridJobStatus.Rows[i].Cells[4]).Value = global::IBMiMonitoringFacilityCheck.Properties.Resources.icon_releasejob16x16;
                        // The wait icon appears only when JOB STATUS contains "MSGW". The click
                        // handler, however, requires the status to equal "MSGW" exactly.
                        if (dataGridJobStatus.Rows[i].Cells[dataGridJobStatus.Columns["JOB STATUS"].Index].Value.ToString().Contains("MSGW"))
                            ((System.Windows.Forms.DataGridViewImageCell)dataGridJobStatus.Rows[i].Cells[5]).Value = global::IBMiMonitoringFacilityCheck.Properties.Resources.waitingicon16x16;
                        else
                            ((System.Windows.Forms.DataGridViewImageCell)dataGridJobStatus.Rows[i].Cells[5]).Value = null;

                    }
                }

                // One header style with an 8-point font is shared by every column, replacing the
                // smaller header font set in the designer.
                System.Windows.Forms.DataGridViewCellStyle headrStyle = new System.Windows.Forms.DataGridViewCellStyle();
                headrStyle.Font = new Font("Microsoft Sans Serif", 8f);


                //cambia la modalita' di resize delle colonne dopo che la datasource e' valorizzata in modo da rendere usabili le modifiche manuali
                for (int i = 0; i < dataGridJobStatus.ColumnCount; i++)
                {
                    // Data columns are sized once to their displayed cells, and then AutoSizeMode
                    // is set to None with the measured width kept, so the user can resize them by
                    // hand afterwards. Image columns get a fixed 50 pixels.
                    if (dataGridJobStatus.Columns[i].CellType != typeof(System.Windows.Forms.DataGridViewImageCell))
                    {
                        dataGridJobStatus.Columns[i].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
                        int w = dataGridJobStatus.Columns[i].Width;
                        dataGridJobStatus.Columns[i].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                        dataGridJobStatus.Columns[i].Width = w;

                    }
                    else
                        dataGridJobStatus.Columns[i].Width = 50;


                    // With NullValue null, image cells holding null show nothing instead of the
                    // grid's default missing-image picture.
                    dataGridJobStatus.Columns[i].DefaultCellStyle.NullValue = null;
                    dataGridJobStatus.Columns[i].HeaderCell.Style = headrStyle;
                }
                // Clears the selection, so no row shows as selected after a rebind.
                dataGridJobStatus.ClearSelection();
            }
            catch (System.Exception xe)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, xe);
            }
        }//end binding of datagrid     


        /// <summary>
        /// Sends a click to an action by column. Each action keeps at most one form open: when none
        /// is open it creates one, the same job brings it to front, and a different job closes it
        /// and opens a new one. The JobDetails test stands alone; the other tests form one else-if
        /// chain, whose final branch also receives JobDetails clicks.
        /// </summary>
        private void dataGridJobStatus_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //OPEN JOB DETAILS
            if (e.ColumnIndex == dataGridJobStatus.Columns["JobDetails"].Index)
            {
                // Header clicks arrive with RowIndex -1 and are ignored here.
                if (e.RowIndex >= 0)
                {
                    if (!dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Equals(""))
                    {
                        // The static closed flag tells whether a details form is currently open.
                        if (MainFormUtils.formJobDetailsClosed)
                        {
                            // The selected job is stored in the shared field before the form is
                            // built and shown.
                            MainFormUtils.jobForJobDetails = dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim();

                            MainFormUtils.formJobDetails = new FormJobDetails();
                            MainFormUtils.formJobDetails.FormClosed += new FormClosedEventHandler(formJobDetails_FormClosed);
                            MainFormUtils.formJobDetails.Show();
                            MainFormUtils.formJobDetailsClosed = false;

                            // Places the new form at the top-left corner of the screen under the
                            // mouse pointer.
                            Screen screen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formJobDetails.Location = screen.Bounds.Location;

                            // If the form has reported a connection error by this point, the flag
                            // is set back to closed so the next click builds a new form.
                            if (FormJobDetails.isConnectionExceptionJobDetails)
                                MainFormUtils.formJobDetailsClosed = true;
                        }
                        else
                        {
                            // Clicking the job already shown only brings its form to the front.
                            if (MainFormUtils.jobForJobDetails.Equals(dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim()))
                                MainFormUtils.formJobDetails.BringToFront();
                            else
                            {
                                // Closing raises formJobDetails_FormClosed, which resets the
                                // shared flag and field. Only after that are the new job and form
                                // assigned.
                                MainFormUtils.formJobDetails.Close();

                                MainFormUtils.jobForJobDetails = dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim();

                                MainFormUtils.formJobDetails = new FormJobDetails();
                                MainFormUtils.formJobDetails.FormClosed += new FormClosedEventHandler(formJobDetails_FormClosed);
                                MainFormUtils.formJobDetails.Show();
                                MainFormUtils.formJobDetailsClosed = false;

                                Screen screen = Screen.FromPoint(Cursor.Position);
                                MainFormUtils.formJobDetails.Location = screen.Bounds.Location;

                                if (FormJobDetails.isConnectionExceptionJobDetails)
                                    MainFormUtils.formJobDetailsClosed = true;
                            }
                        }
                    }
                }
            }


            //END IBM I JOB
            if (e.ColumnIndex == dataGridJobStatus.Columns["EndJob"].Index && e.RowIndex >= 0 && !dataGridJobStatus["JOB TYPE", e.RowIndex].Value.ToString().ToLower().Contains("sbs"))  //EndJob
            {
                // Ending a normal job opens FormKillJobUnlockObj for the complete job name;
                // subsystem rows are handled by the next branch.
                if (!dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Equals(""))
                {
                    if (MainFormUtils.formJobKillClosed)
                    {
                        MainFormUtils.jobToKill = dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim();

                        MainFormUtils.formKillJobUnlockObj = new FormKillJobUnlockObj();
                        MainFormUtils.formKillJobUnlockObj.FormClosed += new FormClosedEventHandler(formKillJobUnlockObj_FormClosed);
                        MainFormUtils.formKillJobUnlockObj.Show();
                        MainFormUtils.formJobKillClosed = false;

                        Screen screen = Screen.FromPoint(Cursor.Position);
                        MainFormUtils.formKillJobUnlockObj.Location = screen.Bounds.Location;

                        if (FormKillJobUnlockObj.isConnectionExceptionUnlockObj)
                            MainFormUtils.formJobKillClosed = true;
                    }
                    else
                    {
                        if (MainFormUtils.jobToKill.Equals(dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim()))
                            MainFormUtils.formKillJobUnlockObj.BringToFront();
                        else
                        {
                            MainFormUtils.formKillJobUnlockObj.Close();

                            MainFormUtils.jobToKill = dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim();

                            MainFormUtils.formKillJobUnlockObj = new FormKillJobUnlockObj();
                            MainFormUtils.formKillJobUnlockObj.FormClosed += new FormClosedEventHandler(formKillJobUnlockObj_FormClosed);
                            MainFormUtils.formKillJobUnlockObj.Show();
                            MainFormUtils.formJobKillClosed = false;

                            Screen screen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formKillJobUnlockObj.Location = screen.Bounds.Location;

                            if (FormKillJobUnlockObj.isConnectionExceptionUnlockObj)
                                MainFormUtils.formJobKillClosed = true;
                        }
                    }
                }
            }//END IBM I JOB
            //ELSE IF SBS
            else if (e.ColumnIndex == dataGridJobStatus.Columns["EndJob"].Index && e.RowIndex >= 0 && dataGridJobStatus["JOB TYPE", e.RowIndex].Value.ToString().ToLower().Contains("sbs"))  //EndJob
            {
                // For subsystem rows the END icon opens FormKillSbs with both the subsystem and
                // its library.
                if (!dataGridJobStatus["SUBSYSTEM", e.RowIndex].Value.ToString().Equals(""))
                {
                    if (MainFormUtils.formSbsKillClosed)
                    {
                        MainFormUtils.sbsToKill = dataGridJobStatus["SUBSYSTEM", e.RowIndex].Value.ToString().Trim();
                        MainFormUtils.librarySbsToKill = dataGridJobStatus["SBS LIBRARY", e.RowIndex].Value.ToString().Trim();

                        MainFormUtils.formKillSbs = new FormKillSbs();
                        MainFormUtils.formKillSbs.FormClosed += new FormClosedEventHandler(formKillSbs_FormClosed);
                        MainFormUtils.formKillSbs.Show();
                        MainFormUtils.formSbsKillClosed = false;

                        Screen screen = Screen.FromPoint(Cursor.Position);
                        MainFormUtils.formKillSbs.Location = screen.Bounds.Location;

                        if (FormKillSbs.isConnectionException)
                            MainFormUtils.formSbsKillClosed = true;
                    }
                    else
                    {
                        // Reuse is decided on the subsystem name alone; the library is not
                        // compared.
                        if (MainFormUtils.sbsToKill.Equals(dataGridJobStatus["SUBSYSTEM", e.RowIndex].Value.ToString().Trim()))
                            MainFormUtils.formKillSbs.BringToFront();
                        else
                        {
                            MainFormUtils.formKillSbs.Close();
                            MainFormUtils.sbsToKill = dataGridJobStatus["SUBSYSTEM", e.RowIndex].Value.ToString().Trim();
                            MainFormUtils.librarySbsToKill = dataGridJobStatus["SBS LIBRARY", e.RowIndex].Value.ToString().Trim();

                            MainFormUtils.formKillSbs = new FormKillSbs();
                            MainFormUtils.formKillSbs.FormClosed += new FormClosedEventHandler(formKillSbs_FormClosed);
                            MainFormUtils.formKillSbs.Show();
                            MainFormUtils.formSbsKillClosed = false;

                            Screen screen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formKillSbs.Location = screen.Bounds.Location;

                            if (FormKillSbs.isConnectionException)
                                MainFormUtils.formSbsKillClosed = true;
                        }
                    }
                }

            }


            //HELD JOB
            else if (e.ColumnIndex == dataGridJobStatus.Columns["HeldJob"].Index && e.RowIndex >= 0 && !dataGridJobStatus["JOB TYPE", e.RowIndex].Value.ToString().ToLower().Contains("sbs"))  //Held Job
            {
                // Hold opens FormHeldUnlockObj; subsystem rows never reach this branch.
                if (!dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Equals(""))
                {
                    if (MainFormUtils.formJobHeldClosed)
                    {
                        MainFormUtils.jobToHold = dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim();

                        MainFormUtils.formHeldUnlockObj = new FormHeldUnlockObj();
                        MainFormUtils.formHeldUnlockObj.FormClosed += new FormClosedEventHandler(formHeldUnlockObj_FormClosed);
                        MainFormUtils.formHeldUnlockObj.Show();
                        MainFormUtils.formJobHeldClosed = false;

                        Screen screen = Screen.FromPoint(Cursor.Position);
                        MainFormUtils.formHeldUnlockObj.Location = screen.Bounds.Location;

                        if (FormHeldUnlockObj.isConnectionExceptionUnlockObj)
                            MainFormUtils.formJobHeldClosed = true;
                    }
                    else
                    {
                        if (MainFormUtils.jobToHold.Equals(dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim()))
                            MainFormUtils.formHeldUnlockObj.BringToFront();
                        else
                        {
                            MainFormUtils.formHeldUnlockObj.Close();

                            MainFormUtils.jobToHold = dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim();

                            MainFormUtils.formHeldUnlockObj = new FormHeldUnlockObj();
                            MainFormUtils.formHeldUnlockObj.FormClosed += new FormClosedEventHandler(formHeldUnlockObj_FormClosed);
                            MainFormUtils.formHeldUnlockObj.Show();
                            MainFormUtils.formJobHeldClosed = false;

                            Screen screen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formHeldUnlockObj.Location = screen.Bounds.Location;

                            if (FormHeldUnlockObj.isConnectionExceptionUnlockObj)
                                MainFormUtils.formJobHeldClosed = true;
                        }
                    }
                }
            }//END HELD JOB


            //RELEASE JOB
            else if (e.ColumnIndex == dataGridJobStatus.Columns["ReleaseJob"].Index && e.RowIndex >= 0 && !dataGridJobStatus["JOB TYPE", e.RowIndex].Value.ToString().ToLower().Contains("sbs"))  //Release Job
            {
                // Release opens FormReleaseUnlockObj, following the same open, reuse or replace
                // steps as hold.
                if (!dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Equals(""))
                {
                    if (MainFormUtils.formJobReleaseClosed)
                    {
                        MainFormUtils.jobToRelease = dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim();

                        MainFormUtils.formReleaseUnlockObj = new FormReleaseUnlockObj();
                        MainFormUtils.formReleaseUnlockObj.FormClosed += new FormClosedEventHandler(formReleaseUnlockObj_FormClosed);
                        MainFormUtils.formReleaseUnlockObj.Show();
                        MainFormUtils.formJobReleaseClosed = false;

                        Screen screen = Screen.FromPoint(Cursor.Position);
                        MainFormUtils.formReleaseUnlockObj.Location = screen.Bounds.Location;

                        if (FormReleaseUnlockObj.isConnectionExceptionUnlockObj)
                            MainFormUtils.formJobReleaseClosed = true;
                    }
                    else
                    {
                        if (MainFormUtils.jobToRelease.Equals(dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim()))
                            MainFormUtils.formReleaseUnlockObj.BringToFront();
                        else
                        {
                            MainFormUtils.formReleaseUnlockObj.Close();

                            MainFormUtils.jobToRelease = dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim();

                            MainFormUtils.formReleaseUnlockObj = new FormReleaseUnlockObj();
                            MainFormUtils.formReleaseUnlockObj.FormClosed += new FormClosedEventHandler(formReleaseUnlockObj_FormClosed);
                            MainFormUtils.formReleaseUnlockObj.Show();
                            MainFormUtils.formJobReleaseClosed = false;

                            Screen screen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formReleaseUnlockObj.Location = screen.Bounds.Location;

                            if (FormReleaseUnlockObj.isConnectionExceptionUnlockObj)
                                MainFormUtils.formJobReleaseClosed = true;
                        }
                    }
                }
            }//END RELEASE JOB
            //OPEN JOB LOG
            else if (e.ColumnIndex == dataGridJobStatus.Columns["JobLog"].Index)
            {
                // The job log branch has no job-type test, so subsystem rows can open their log
                // too.
                if (e.RowIndex >= 0)
                {
                    if (!dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Equals(""))
                    {
                        if (MainFormUtils.formJobLogClosed)
                        {
                            MainFormUtils.jobForJobLog = dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim();

                            MainFormUtils.formJobLog = new FormJobLog();
                            MainFormUtils.formJobLog.FormClosed += new FormClosedEventHandler(formJobLog_FormClosed);
                            MainFormUtils.formJobLog.Show();
                            MainFormUtils.formJobLogClosed = false;

                            Screen screen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formJobLog.Location = screen.Bounds.Location;

                            if (FormJobLog.isConnectionExceptionJobLog)
                                MainFormUtils.formJobLogClosed = true;
                        }
                        else
                        {
                            if (MainFormUtils.jobForJobLog.Equals(dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim()))
                                MainFormUtils.formJobLog.BringToFront();
                            else
                            {
                                MainFormUtils.formJobLog.Close();

                                MainFormUtils.jobForJobLog = dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim();

                                MainFormUtils.formJobLog = new FormJobLog();
                                MainFormUtils.formJobLog.FormClosed += new FormClosedEventHandler(formJobLog_FormClosed);
                                MainFormUtils.formJobLog.Show();
                                MainFormUtils.formJobLogClosed = false;

                                Screen screen = Screen.FromPoint(Cursor.Position);
                                MainFormUtils.formJobLog.Location = screen.Bounds.Location;

                                if (FormJobLog.isConnectionExceptionJobLog)
                                    MainFormUtils.formJobLogClosed = true;
                            }
                        }
                    }
                }
            }

            //JOB IN MESSAGE WAIT
            else if (e.ColumnIndex == dataGridJobStatus.Columns["MessageWait"].Index && e.RowIndex >= 0)
            {
                // Acts only on a job whose status equals "MSGW" and which is not a subsystem row.
                if (!dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Equals(""))
                {
                    if (dataGridJobStatus["JOB STATUS", e.RowIndex].Value.ToString().Equals("MSGW"))
                    {
                        if (!dataGridJobStatus["JOB TYPE", e.RowIndex].Value.ToString().ToLower().Contains("sbs"))
                        {
                            // This form is always rebuilt: an open one is closed first, and when
                            // none is open the static search field is cleared.
                            if (MainFormUtils.formInquiryMessageClosed)
                                FormInquiryMessagesManager.jobToSearchMsgWait = "";
                            else
                                MainFormUtils.formInquiryMessagesManager.Close();

                            // The job to search is set on FormInquiryMessagesManager's static
                            // field before the new form is created.
                            FormInquiryMessagesManager.jobToSearchMsgWait = dataGridJobStatus["COMPLETE JOB", e.RowIndex].Value.ToString().Trim();

                            MainFormUtils.formInquiryMessagesManager = new FormInquiryMessagesManager();
                            MainFormUtils.formInquiryMessagesManager.FormClosed += new FormClosedEventHandler(formInquiryMessagesManager_FormClosed);
                            MainFormUtils.formInquiryMessagesManager.Show();
                            MainFormUtils.formInquiryMessageClosed = false;

                            Screen screen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formInquiryMessagesManager.Location = screen.Bounds.Location;

                            if (FormInquiryMessagesManager.isConnectionException)
                                MainFormUtils.formInquiryMessageClosed = true;

                        }
                    }
                }
            }

            else
            {
                // Any other cell copies its text to the clipboard.
                if ((e.RowIndex > -1) && (e.ColumnIndex > -1))
                {
                    if (dataGridJobStatus[e.ColumnIndex, e.RowIndex] != null)
                    {
                        // Image columns have a ValueType named "Image" and are skipped.
                        if (dataGridJobStatus[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
                        {
                            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.ColumnIndex != dataGridJobStatus.Columns["EndJob"].Index && e.ColumnIndex != dataGridJobStatus.Columns["HeldJob"].Index && e.ColumnIndex != dataGridJobStatus.Columns["ReleaseJob"].Index && e.ColumnIndex != dataGridJobStatus.Columns["MessageWait"].Index)
                            {
                                //carica il testo delle celle non immagine negli appunti
                                if (dataGridJobStatus[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                                {
                                    // Empty text is skipped because Clipboard.SetText rejects an
                                    // empty string.
                                    System.Windows.Forms.Clipboard.SetText(dataGridJobStatus[e.ColumnIndex, e.RowIndex].Value.ToString());
                                }
                            }
                        }
                    }
                }
            }

        }//end cell click datagrid

        /// <summary>
        /// Validates the two start fields. A cross icon appears beside each empty one, and
        /// FormStartSbs opens only when both are filled.
        /// </summary>
        private void buttonStartSbs_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (comboBoxLibName.Text.Equals("") && textBoxSbsToStart.Text.Equals(""))
                {
                    crossMissingLibrary.Visible = true;
                    crossMissingSbs.Visible = true;
                }
                else if (comboBoxLibName.Text.Equals("") && !textBoxSbsToStart.Text.Equals(""))
                {
                    crossMissingLibrary.Visible = true;
                    crossMissingSbs.Visible = false;
                }
                else if (!comboBoxLibName.Text.Equals("") && textBoxSbsToStart.Text.Equals(""))
                {
                    crossMissingLibrary.Visible = false;
                    crossMissingSbs.Visible = true;
                }
                else
                {
                    crossMissingLibrary.Visible = false;
                    crossMissingSbs.Visible = false;
                    if (MainFormUtils.formSbsStartClosed)
                    {
                        // The subsystem name is upper-cased but the library is only trimmed, and
                        // the reuse test below compares them the same way.
                        MainFormUtils.sbsToStart = textBoxSbsToStart.Text.Trim().ToUpper();
                        MainFormUtils.librarySbsToStart = comboBoxLibName.Text.Trim();

                        MainFormUtils.formStartSbs = new FormStartSbs();
                        MainFormUtils.formStartSbs.FormClosed += new FormClosedEventHandler(formStartSbs_FormClosed);
                        MainFormUtils.formStartSbs.Show();
                        MainFormUtils.formSbsStartClosed = false;

                        Screen screen = Screen.FromPoint(Cursor.Position);
                        MainFormUtils.formStartSbs.Location = screen.Bounds.Location;

                        if (FormStartSbs.isConnectionException)
                            MainFormUtils.formSbsStartClosed = true;
                    }
                    else
                    {
                        // An open form is reused only when both the subsystem and the library
                        // match what it was opened with.
                        if (MainFormUtils.sbsToStart.Equals(textBoxSbsToStart.Text.Trim().ToUpper()) && MainFormUtils.librarySbsToStart.Equals(comboBoxLibName.Text.Trim()))
                            MainFormUtils.formStartSbs.BringToFront();
                        else
                        {
                            MainFormUtils.formStartSbs.Close();

                            MainFormUtils.sbsToStart = textBoxSbsToStart.Text.Trim().ToUpper();
                            MainFormUtils.librarySbsToStart = comboBoxLibName.Text.Trim();

                            MainFormUtils.formStartSbs = new FormStartSbs();
                            MainFormUtils.formStartSbs.FormClosed += new FormClosedEventHandler(formStartSbs_FormClosed);
                            MainFormUtils.formStartSbs.Show();
                            MainFormUtils.formSbsStartClosed = false;

                            Screen screen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formStartSbs.Location = screen.Bounds.Location;

                            if (FormStartSbs.isConnectionException)
                                MainFormUtils.formSbsStartClosed = true;
                        }
                    }
                }
            }
            catch (System.Exception xe)
            {
                // Same recovery as in searchJobStatus for connection errors and timeouts; any
                // other exception is ignored here.
                String exception = ExceptionManager.checkExceptionCaught(xe, new StackTrace().GetFrame(0).GetMethod().Name);
                if (exception.Equals("connectionexception"))
                    Utility.formMain.logoutRestartForm(true, false);

                else if (exception.Equals("connectiontimeout"))
                {
                    Utility.IBMiConnection = null;
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    //verifica che la connessione sia effettivamente attiva
                    if (Utility.IBMiConnection != null)
                    {
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);

                        searchJobStatus(false);
                    }
                    else
                        Utility.formMain.logoutRestartForm(true, false);
                }
            }
            // Resets the cursor, which this handler never sets itself.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Cancels validation and reverts any edited cell, so typed changes never stay in the grid.
        /// </summary>
        private void dataGridJobStatus_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
        {
            if (dataGridJobStatus.IsCurrentCellDirty)
            {
                e.Cancel = true;
                dataGridJobStatus.CancelEdit();
            }
        }//end cell validating

        #region FORM CLOSED EVENTS

        /// <summary>
        /// Every FormClosed handler first marks its form closed and clears the shared reference, so
        /// the next CellClick builds a new one. The details form then restarts the login after a
        /// connection error, or otherwise runs the form's commandJobKillConnection.
        /// </summary>
        private void formJobDetails_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formJobDetailsClosed = true;
            MainFormUtils.formJobDetails = null;

            if (FormJobDetails.isConnectionExceptionJobDetails)
                Utility.formMain.logoutRestartForm(true, false);
            else
                Utility.launchAs400Command(FormJobDetails.commandJobKillConnection);
        }

        /// <summary>
        /// The form's static isRefreshTable flag decides whether the grid is queried again after it
        /// closes.
        /// </summary>
        private void formKillJobUnlockObj_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formJobKillClosed = true;
            MainFormUtils.formKillJobUnlockObj = null;

            if (FormKillJobUnlockObj.isRefreshTable)
            {
                searchJobStatus(false);                               
            }

            if (FormKillJobUnlockObj.isConnectionExceptionUnlockObj)
                Utility.formMain.logoutRestartForm(true, false);
        }

        private void formKillSbs_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formSbsKillClosed = true;
            MainFormUtils.formKillSbs = null;

            if (FormKillSbs.isRefreshTable)
            {
                searchJobStatus(false);
                // Fills the start fields with the ended subsystem's library and name and hides
                // both crosses, ready for a restart. comboBoxLibName also feeds the library
                // filter, so later searches filter by this library; the refresh just above still
                // used the earlier text.
                comboBoxLibName.Text = MainFormUtils.librarySbsToKill;
                textBoxSbsToStart.Text = MainFormUtils.sbsToKill;
                crossMissingLibrary.Visible = false;
                crossMissingSbs.Visible = false;
            }
            if (FormKillSbs.isConnectionException)
                Utility.formMain.logoutRestartForm(true, false);
        }

        private void formStartSbs_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formSbsStartClosed = true;
            MainFormUtils.formStartSbs = null;

            if (FormStartSbs.isRefreshTable)
            {
                // Both fields are cleared before the refresh, so that search runs without a
                // library filter.
                comboBoxLibName.Text = "";
                textBoxSbsToStart.Text = "";
                searchJobStatus(false);
            }

            if (FormStartSbs.isConnectionException)
                Utility.formMain.logoutRestartForm(true, false);
        }

        /// <summary>
        /// Hold form closed: the grid is refreshed if the form asks for it, and the login is
        /// restarted after a connection error.
        /// </summary>
        private void formHeldUnlockObj_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formJobHeldClosed = true;
            MainFormUtils.formHeldUnlockObj = null;

            if (FormHeldUnlockObj.isRefreshTable)
                searchJobStatus(false);

            if (FormHeldUnlockObj.isConnectionExceptionUnlockObj)
                Utility.formMain.logoutRestartForm(true, false);
        }

        /// <summary>
        /// Release form closed: same refresh and restart steps as for hold.
        /// </summary>
        private void formReleaseUnlockObj_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formJobReleaseClosed = true;
            MainFormUtils.formReleaseUnlockObj = null;

            if (FormReleaseUnlockObj.isRefreshTable)
                searchJobStatus(false);

            if (FormReleaseUnlockObj.isConnectionExceptionUnlockObj)
                Utility.formMain.logoutRestartForm(true, false);
        }

        private void formJobLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the job log's background thread, if it is still running, before the form's
            // shared state is cleared.
            if (FormJobLog.threadBackgroundJobLog.IsAlive)
            {
                FormJobLog.threadBackgroundJobLog.Abort();
            }

            MainFormUtils.formJobLogClosed = true;
            MainFormUtils.formJobLog = null;

            if (FormJobLog.isConnectionExceptionJobLog)
                Utility.formMain.logoutRestartForm(true, false);
            else
                Utility.launchAs400Command(FormJobLog.commandJobKillConnection);
        }

        private void formInquiryMessagesManager_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formInquiryMessageClosed = true;
            MainFormUtils.formInquiryMessagesManager = null;
            // Stops and drops the inquiry form's static refresh timer, so it no longer fires after
            // the form closes.
            if (FormInquiryMessagesManager.timerRefreshInquiry != null)
            {
                FormInquiryMessagesManager.timerRefreshInquiry.Stop();
                FormInquiryMessagesManager.timerRefreshInquiry = null;
            }

            if (FormInquiryMessagesManager.isConnectionException)
                Utility.formMain.logoutRestartForm(true, false);
            else
                Utility.launchAs400Command(FormInquiryMessagesManager.commandJobKillConnection);
        }

        #endregion

        #region DATAGRID VISUAL EVENTS MANAGEMENT
        /// <summary>
        /// Runs before each row is painted. Subsystem rows get light blue and MSGW rows light
        /// coral; the status test comes second, so it wins when both match.
        /// </summary>
        private void dataGridJobStatus_RowPrePaint(object sender, System.Windows.Forms.DataGridViewRowPrePaintEventArgs e)
        {
            String jobType = dataGridJobStatus["JOB TYPE", e.RowIndex].Value.ToString().Trim();
            String jobStatus = dataGridJobStatus["JOB STATUS", e.RowIndex].Value.ToString().Trim();

            if (jobType.Contains("SBS"))
                dataGridJobStatus.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            if (jobStatus.Contains("MSGW"))
                dataGridJobStatus.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightCoral;
        }//end row pre paint

        private void dataGridJobStatus_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Before the first search the action columns do not exist, so the Columns.Contains
            // checks stop the index lookups from failing.
            if (dataGridJobStatus.Columns.Contains("JobLog") && dataGridJobStatus.Columns.Contains("HeldJob") && dataGridJobStatus.Columns.Contains("ReleaseJob") && dataGridJobStatus.Columns.Contains("MessageWait") && dataGridJobStatus.Columns.Contains("JobDetails"))
            {
                // A hand cursor shows over clickable action cells, and the leave handler below
                // restores the default.
                if (e.RowIndex >= 0 && (e.ColumnIndex == dataGridJobStatus.Columns["EndJob"].Index || e.ColumnIndex == dataGridJobStatus.Columns["HeldJob"].Index || e.ColumnIndex == dataGridJobStatus.Columns["ReleaseJob"].Index || e.ColumnIndex == dataGridJobStatus.Columns["MessageWait"].Index || e.ColumnIndex == dataGridJobStatus.Columns["JobDetails"].Index || e.ColumnIndex == dataGridJobStatus.Columns["JobLog"].Index))
                    dataGridJobStatus.Cursor = Cursors.Hand;
            }
        }
        private void dataGridJobStatus_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dataGridJobStatus.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Designer controls are public so other forms can reach them, for example through
        /// Utility.formMain.jobStatusControlPanel.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridJobStatus;
        public System.Windows.Forms.Button btnTableExportExcel;
        public System.Windows.Forms.CheckBox checkBoxMsgw;
        public System.Windows.Forms.PictureBox buttonSearchJobStatus;
        public System.Windows.Forms.Label labelSearchSubsystem;
        public System.Windows.Forms.ComboBox comboBoxLibName;
        public System.Windows.Forms.Label labelLibrarySbs;
        public System.Windows.Forms.Label labelSubsystemToStart;
        public System.Windows.Forms.TextBox textBoxSbsToStart;
        public System.Windows.Forms.Button buttonStartSbs;
        public System.Windows.Forms.PictureBox crossMissingLibrary;
        public System.Windows.Forms.PictureBox crossMissingSbs;
        /// <summary>
        /// Multi-select subsystem filter. Its Text lists the checked items joined by ", ", which
        /// searchJobStatus splits.
        /// </summary>
        public CheckComboBoxTest.CheckedComboBox comboBoxSubsystemJobStatus;
        public System.Windows.Forms.PictureBox buttonRefreshJobStatus;
        public System.Windows.Forms.RadioButton radio120JobStatus;
        public System.Windows.Forms.RadioButton radio30JobStatus;
        public System.Windows.Forms.RadioButton radio60JobStatus;
        public System.Windows.Forms.TextBox txtBoxSrc;
        public System.Windows.Forms.Label labelSearch;
        public System.Windows.Forms.RadioButton radioNoRefreshJobStatus;
        public System.Windows.Forms.Button btnTableExportOds;
        public System.Windows.Forms.Label labelExport;
        public System.Windows.Forms.CheckBox checkBoxInteractive;
        public System.Windows.Forms.Label lblCaseSensitive;
        private System.Windows.Forms.PictureBox picRestartPerformance;
        public Label lblElapsedTme;

        #endregion

        #region TIMER

        //imposto il timer per l'aggiornamento job monitoring
        private void comboBoxSubsystemJobStatus_DropDown(object sender, System.EventArgs e)
        {
            // The main form stays TopMost while the subsystem list is open, and DropDownClosed
            // turns that off again.
            Utility.formMain.TopMost = true;
        }

        private void comboBoxSubsystemJobStatus_DropDownClosed(object sender, System.EventArgs e)
        {
            Utility.formMain.TopMost = false;
        }


        private void buttonRefreshJobStatus_Click(object sender, System.EventArgs e)
        {
            searchJobStatus(false);
        }

        /// <summary>
        /// Called from each radio button's CheckedChanged, so a single switch can run it for both
        /// the old and the new button. Each call reads the current Checked states, so the result
        /// depends only on which button is checked when it runs.
        /// </summary>
        private void setTimer()
        {
            if (radio30JobStatus.Checked)
            {
                if (timerRefreshJobStatus == null)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    timerRefreshJobStatus = new System.Windows.Threading.DispatcherTimer();
                    // A new timer gets its one Tick handler and starts. An existing timer only has
                    // its Interval changed and keeps running: 30 seconds, 1 minute or 2 minutes.
                    timerRefreshJobStatus.Interval = new System.TimeSpan(0, 0, +30);
                    timerRefreshJobStatus.Tick += new System.EventHandler(timer_Tick);
                    timerRefreshJobStatus.Start();
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    timerRefreshJobStatus.Interval = new System.TimeSpan(0, 0, 30);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            else if (radio60JobStatus.Checked)
            {
                if (timerRefreshJobStatus == null)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    timerRefreshJobStatus = new System.Windows.Threading.DispatcherTimer();
                    timerRefreshJobStatus.Interval = new System.TimeSpan(0, +1, 0);
                    timerRefreshJobStatus.Tick += new System.EventHandler(timer_Tick);
                    timerRefreshJobStatus.Start();
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    timerRefreshJobStatus.Interval = new System.TimeSpan(0, 1, 0);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            else if (radio120JobStatus.Checked)
            {
                if (timerRefreshJobStatus == null)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    timerRefreshJobStatus = new System.Windows.Threading.DispatcherTimer();
                    timerRefreshJobStatus.Interval = new System.TimeSpan(0, +2, 0);
                    timerRefreshJobStatus.Tick += new System.EventHandler(timer_Tick);
                    timerRefreshJobStatus.Start();
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    timerRefreshJobStatus.Interval = new System.TimeSpan(0, 2, 0);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            else if (radioNoRefreshJobStatus.Checked)
            {
                // Stopping and nulling the timer means a later choice creates a new one with a
                // single Tick handler, instead of adding a second handler to the old timer.
                if (timerRefreshJobStatus != null)
                {
                    timerRefreshJobStatus.Stop();
                    timerRefreshJobStatus = null;
                }
            }
        }

        /// <summary>
        /// Each tick reruns the search with the current filters, without resetting statistics.
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            searchJobStatus(false);
        }

        private void radio30JobStatus_CheckedChanged(object sender, System.EventArgs e)
        {
            setTimer();
        }

        private void radio60JobStatus_CheckedChanged(object sender, System.EventArgs e)
        {
            setTimer();
        }

        private void radio120JobStatus_CheckedChanged(object sender, System.EventArgs e)
        {
            setTimer();
        }

        private void radioNoRefreshJobStatus_CheckedChanged(object sender, System.EventArgs e)
        {
            setTimer();
        }
        #endregion    

        /// <summary>
        /// Toggling the MSGW or interactive checkbox reruns the search at once; changing the text
        /// or combo filters waits for the search button.
        /// </summary>
        private void checkBtnMsgw_CheckedChanged(object sender, System.EventArgs e)
        {
            searchJobStatus(false);
        }

        private void checkBoxInteractive_CheckedChanged(object sender, System.EventArgs e)
        {
            searchJobStatus(false);
        }

        /// <summary>
        /// Only flips the flag and the label colours. The new setting takes effect on the next
        /// search.
        /// </summary>
        private void lblCaseSensitive_Click(object sender, System.EventArgs e)
        {
            if (!caseSensitiveSearch)
            {
                caseSensitiveSearch = true;
                lblCaseSensitive.ForeColor = System.Drawing.Color.Black;
                lblCaseSensitive.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                caseSensitiveSearch = false;
                lblCaseSensitive.ForeColor = System.Drawing.Color.Gray;
                lblCaseSensitive.BackColor = System.Drawing.Color.Gainsboro;
            }
        }

        private void lblCaseSensitive_MouseEnter(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void lblCaseSensitive_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// The only caller that passes true, which adds RESET_STATISTICS=&gt;'YES' to the
        /// ACTIVE_JOB_INFO call.
        /// </summary>
        private void picRestartPerformance_Click(object sender, System.EventArgs e)
        {
            searchJobStatus(true);
        }

        #region SAVE AND RESTORE SORTED COLUMN

        //consente di recuperare la colonna ordinata ed il senso di ordinamento della stampa; viene chiamato ad ogni modifica
        private void dataGridJobStatus_Sorted(object sender, EventArgs e)
        {
            // Also raised by the Sort call in searchJobStatus. With no sorted column it clears the
            // saved values, so the next rebind keeps the query order.
            var dataGridView = sender as DataGridView;
            if (dataGridView != null)
            {
                // Salva la colonna ordinata e il suo ordine
                if (dataGridView.SortedColumn != null)
                {
                    sortedColumnIndex = dataGridView.SortedColumn.Index;
                    sortedColumnName = dataGridView.SortedColumn.Name;
                    sortDirection = dataGridView.SortOrder;
                    
                }
                else
                {
                    sortedColumnIndex = -1;
                    sortedColumnName = "";
                    sortDirection = System.Windows.Forms.SortOrder.Ascending;
                }
            }
        }
        #endregion

        #region COMPONENT DESIGNER

        /// <summary>
        /// Disposes the designer components container when disposing; base.Dispose runs in every
        /// case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the designer controls and wires every event handler used above. The
        /// grid starts hidden and "no refresh" starts checked, so no timer exists until another
        /// interval is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobStatusPanel));
            this.dataGridJobStatus = new System.Windows.Forms.DataGridView();
            this.checkBoxMsgw = new System.Windows.Forms.CheckBox();
            this.btnTableExportExcel = new System.Windows.Forms.Button();
            this.buttonSearchJobStatus = new System.Windows.Forms.PictureBox();
            this.labelSearchSubsystem = new System.Windows.Forms.Label();
            this.comboBoxLibName = new System.Windows.Forms.ComboBox();
            this.labelLibrarySbs = new System.Windows.Forms.Label();
            this.labelSubsystemToStart = new System.Windows.Forms.Label();
            this.textBoxSbsToStart = new System.Windows.Forms.TextBox();
            this.buttonStartSbs = new System.Windows.Forms.Button();
            this.crossMissingLibrary = new System.Windows.Forms.PictureBox();
            this.crossMissingSbs = new System.Windows.Forms.PictureBox();
            this.buttonRefreshJobStatus = new System.Windows.Forms.PictureBox();
            this.radio120JobStatus = new System.Windows.Forms.RadioButton();
            this.radio30JobStatus = new System.Windows.Forms.RadioButton();
            this.radio60JobStatus = new System.Windows.Forms.RadioButton();
            this.txtBoxSrc = new System.Windows.Forms.TextBox();
            this.labelSearch = new System.Windows.Forms.Label();
            this.radioNoRefreshJobStatus = new System.Windows.Forms.RadioButton();
            this.btnTableExportOds = new System.Windows.Forms.Button();
            this.labelExport = new System.Windows.Forms.Label();
            this.checkBoxInteractive = new System.Windows.Forms.CheckBox();
            this.lblCaseSensitive = new System.Windows.Forms.Label();
            this.picRestartPerformance = new System.Windows.Forms.PictureBox();
            this.lblElapsedTme = new System.Windows.Forms.Label();
            this.comboBoxSubsystemJobStatus = new CheckComboBoxTest.CheckedComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridJobStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchJobStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingLibrary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonRefreshJobStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRestartPerformance)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridJobStatus
            // 
            this.dataGridJobStatus.AllowUserToAddRows = false;
            this.dataGridJobStatus.AllowUserToDeleteRows = false;
            this.dataGridJobStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridJobStatus.BackgroundColor = System.Drawing.Color.White;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F);
            columnHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridJobStatus.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dataGridJobStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridJobStatus.DefaultCellStyle = defaultCellStyle;
            this.dataGridJobStatus.Location = new System.Drawing.Point(23, 160);
            this.dataGridJobStatus.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridJobStatus.Name = "dataGridJobStatus";
            this.dataGridJobStatus.RowHeadersWidth = 51;
            this.dataGridJobStatus.Size = new System.Drawing.Size(1101, 390);
            this.dataGridJobStatus.TabIndex = 237;
            this.dataGridJobStatus.Visible = false;
            this.dataGridJobStatus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridJobStatus_CellClick);
            this.dataGridJobStatus.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridJobStatus_CellMouseEnter);
            this.dataGridJobStatus.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridJobStatus_CellMouseLeave);
            this.dataGridJobStatus.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridJobStatus_CellValidating);
            this.dataGridJobStatus.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridJobStatus_DataBindingComplete);
            this.dataGridJobStatus.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridJobStatus_RowPrePaint);
            this.dataGridJobStatus.Sorted += new System.EventHandler(this.dataGridJobStatus_Sorted);
            // 
            // checkBoxMsgw
            // 
            this.checkBoxMsgw.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.checkBoxMsgw.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.checkBoxMsgw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxMsgw.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMsgw.Location = new System.Drawing.Point(433, 7);
            this.checkBoxMsgw.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxMsgw.Name = "checkBoxMsgw";
            this.checkBoxMsgw.Size = new System.Drawing.Size(112, 28);
            this.checkBoxMsgw.TabIndex = 238;
            this.checkBoxMsgw.Text = "only msgw";
            this.checkBoxMsgw.UseVisualStyleBackColor = true;
            this.checkBoxMsgw.CheckedChanged += new System.EventHandler(this.checkBtnMsgw_CheckedChanged);
            // 
            // btnTableExportExcel
            // 
            this.btnTableExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportExcel.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportExcel.ForeColor = System.Drawing.Color.White;
            this.btnTableExportExcel.Location = new System.Drawing.Point(960, 31);
            this.btnTableExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportExcel.Name = "btnTableExportExcel";
            this.btnTableExportExcel.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportExcel.TabIndex = 267;
            this.btnTableExportExcel.Text = "excel";
            this.btnTableExportExcel.UseVisualStyleBackColor = false;
            this.btnTableExportExcel.Click += new System.EventHandler(this.btnTableExportExcel_Click);
            this.btnTableExportExcel.MouseEnter += new System.EventHandler(this.btnTableExportExcel_MouseEnter);
            this.btnTableExportExcel.MouseLeave += new System.EventHandler(this.btnTableExportExcel_MouseLeave);
            // 
            // buttonSearchJobStatus
            // 
            this.buttonSearchJobStatus.BackColor = System.Drawing.Color.White;
            this.buttonSearchJobStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSearchJobStatus.BackgroundImage")));
            this.buttonSearchJobStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSearchJobStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchJobStatus.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchJobStatus.Image")));
            this.buttonSearchJobStatus.Location = new System.Drawing.Point(592, 7);
            this.buttonSearchJobStatus.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSearchJobStatus.Name = "buttonSearchJobStatus";
            this.buttonSearchJobStatus.Size = new System.Drawing.Size(48, 46);
            this.buttonSearchJobStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonSearchJobStatus.TabIndex = 268;
            this.buttonSearchJobStatus.TabStop = false;
            this.buttonSearchJobStatus.Click += new System.EventHandler(this.buttonSearchJobStatus_Click);
            // 
            // labelSearchSubsystem
            // 
            this.labelSearchSubsystem.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSearchSubsystem.Location = new System.Drawing.Point(18, 0);
            this.labelSearchSubsystem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSearchSubsystem.Name = "labelSearchSubsystem";
            this.labelSearchSubsystem.Size = new System.Drawing.Size(204, 23);
            this.labelSearchSubsystem.TabIndex = 270;
            this.labelSearchSubsystem.Text = "subsystems filter";
            this.labelSearchSubsystem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxLibName
            // 
            this.comboBoxLibName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxLibName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxLibName.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxLibName.FormattingEnabled = true;
            this.comboBoxLibName.Location = new System.Drawing.Point(23, 114);
            this.comboBoxLibName.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxLibName.Name = "comboBoxLibName";
            this.comboBoxLibName.Size = new System.Drawing.Size(196, 25);
            this.comboBoxLibName.TabIndex = 271;
            // 
            // labelLibrarySbs
            // 
            this.labelLibrarySbs.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelLibrarySbs.Location = new System.Drawing.Point(35, 90);
            this.labelLibrarySbs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLibrarySbs.Name = "labelLibrarySbs";
            this.labelLibrarySbs.Size = new System.Drawing.Size(184, 23);
            this.labelLibrarySbs.TabIndex = 272;
            this.labelLibrarySbs.Text = "library name";
            this.labelLibrarySbs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSubsystemToStart
            // 
            this.labelSubsystemToStart.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSubsystemToStart.Location = new System.Drawing.Point(277, 92);
            this.labelSubsystemToStart.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSubsystemToStart.Name = "labelSubsystemToStart";
            this.labelSubsystemToStart.Size = new System.Drawing.Size(178, 23);
            this.labelSubsystemToStart.TabIndex = 273;
            this.labelSubsystemToStart.Text = "subsystem to start";
            this.labelSubsystemToStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxSbsToStart
            // 
            this.textBoxSbsToStart.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.textBoxSbsToStart.Location = new System.Drawing.Point(231, 114);
            this.textBoxSbsToStart.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSbsToStart.Name = "textBoxSbsToStart";
            this.textBoxSbsToStart.Size = new System.Drawing.Size(224, 23);
            this.textBoxSbsToStart.TabIndex = 274;
            // 
            // buttonStartSbs
            // 
            this.buttonStartSbs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonStartSbs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonStartSbs.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonStartSbs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStartSbs.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.buttonStartSbs.ForeColor = System.Drawing.Color.White;
            this.buttonStartSbs.Location = new System.Drawing.Point(463, 101);
            this.buttonStartSbs.Margin = new System.Windows.Forms.Padding(4);
            this.buttonStartSbs.Name = "buttonStartSbs";
            this.buttonStartSbs.Size = new System.Drawing.Size(102, 36);
            this.buttonStartSbs.TabIndex = 275;
            this.buttonStartSbs.Text = "start SBS";
            this.buttonStartSbs.UseVisualStyleBackColor = false;
            this.buttonStartSbs.Click += new System.EventHandler(this.buttonStartSbs_Click);
            this.buttonStartSbs.MouseEnter += new System.EventHandler(this.buttonStartSbs_MouseEnter);
            this.buttonStartSbs.MouseLeave += new System.EventHandler(this.buttonStartSbs_MouseLeave);
            // 
            // crossMissingLibrary
            // 
            this.crossMissingLibrary.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingLibrary.BackgroundImage")));
            this.crossMissingLibrary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingLibrary.Location = new System.Drawing.Point(23, 88);
            this.crossMissingLibrary.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingLibrary.Name = "crossMissingLibrary";
            this.crossMissingLibrary.Size = new System.Drawing.Size(25, 25);
            this.crossMissingLibrary.TabIndex = 276;
            this.crossMissingLibrary.TabStop = false;
            this.crossMissingLibrary.Visible = false;
            // 
            // crossMissingSbs
            // 
            this.crossMissingSbs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingSbs.BackgroundImage")));
            this.crossMissingSbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingSbs.Location = new System.Drawing.Point(231, 88);
            this.crossMissingSbs.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingSbs.Name = "crossMissingSbs";
            this.crossMissingSbs.Size = new System.Drawing.Size(25, 25);
            this.crossMissingSbs.TabIndex = 277;
            this.crossMissingSbs.TabStop = false;
            this.crossMissingSbs.Visible = false;
            // 
            // buttonRefreshJobStatus
            // 
            this.buttonRefreshJobStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefreshJobStatus.BackColor = System.Drawing.Color.White;
            this.buttonRefreshJobStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRefreshJobStatus.BackgroundImage")));
            this.buttonRefreshJobStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRefreshJobStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRefreshJobStatus.Location = new System.Drawing.Point(1019, 90);
            this.buttonRefreshJobStatus.Margin = new System.Windows.Forms.Padding(4);
            this.buttonRefreshJobStatus.Name = "buttonRefreshJobStatus";
            this.buttonRefreshJobStatus.Size = new System.Drawing.Size(49, 49);
            this.buttonRefreshJobStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonRefreshJobStatus.TabIndex = 281;
            this.buttonRefreshJobStatus.TabStop = false;
            this.buttonRefreshJobStatus.Click += new System.EventHandler(this.buttonRefreshJobStatus_Click);
            // 
            // radio120JobStatus
            // 
            this.radio120JobStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radio120JobStatus.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radio120JobStatus.Location = new System.Drawing.Point(946, 109);
            this.radio120JobStatus.Margin = new System.Windows.Forms.Padding(4);
            this.radio120JobStatus.Name = "radio120JobStatus";
            this.radio120JobStatus.Size = new System.Drawing.Size(70, 37);
            this.radio120JobStatus.TabIndex = 249;
            this.radio120JobStatus.Text = "120s";
            this.radio120JobStatus.UseVisualStyleBackColor = true;
            this.radio120JobStatus.CheckedChanged += new System.EventHandler(this.radio120JobStatus_CheckedChanged);
            // 
            // radio30JobStatus
            // 
            this.radio30JobStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radio30JobStatus.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radio30JobStatus.Location = new System.Drawing.Point(800, 109);
            this.radio30JobStatus.Margin = new System.Windows.Forms.Padding(4);
            this.radio30JobStatus.Name = "radio30JobStatus";
            this.radio30JobStatus.Size = new System.Drawing.Size(61, 37);
            this.radio30JobStatus.TabIndex = 248;
            this.radio30JobStatus.Text = "30s";
            this.radio30JobStatus.UseVisualStyleBackColor = true;
            this.radio30JobStatus.CheckedChanged += new System.EventHandler(this.radio30JobStatus_CheckedChanged);
            // 
            // radio60JobStatus
            // 
            this.radio60JobStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radio60JobStatus.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radio60JobStatus.Location = new System.Drawing.Point(869, 109);
            this.radio60JobStatus.Margin = new System.Windows.Forms.Padding(4);
            this.radio60JobStatus.Name = "radio60JobStatus";
            this.radio60JobStatus.Size = new System.Drawing.Size(69, 37);
            this.radio60JobStatus.TabIndex = 247;
            this.radio60JobStatus.Text = "60s";
            this.radio60JobStatus.UseVisualStyleBackColor = true;
            this.radio60JobStatus.CheckedChanged += new System.EventHandler(this.radio60JobStatus_CheckedChanged);
            // 
            // txtBoxSrc
            // 
            this.txtBoxSrc.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxSrc.Location = new System.Drawing.Point(231, 25);
            this.txtBoxSrc.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxSrc.Name = "txtBoxSrc";
            this.txtBoxSrc.Size = new System.Drawing.Size(184, 23);
            this.txtBoxSrc.TabIndex = 300;
            // 
            // labelSearch
            // 
            this.labelSearch.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSearch.Location = new System.Drawing.Point(231, 0);
            this.labelSearch.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Size = new System.Drawing.Size(184, 23);
            this.labelSearch.TabIndex = 299;
            this.labelSearch.Text = "search (can use *)";
            this.labelSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioNoRefreshJobStatus
            // 
            this.radioNoRefreshJobStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioNoRefreshJobStatus.Checked = true;
            this.radioNoRefreshJobStatus.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioNoRefreshJobStatus.Location = new System.Drawing.Point(903, 76);
            this.radioNoRefreshJobStatus.Margin = new System.Windows.Forms.Padding(4);
            this.radioNoRefreshJobStatus.Name = "radioNoRefreshJobStatus";
            this.radioNoRefreshJobStatus.Size = new System.Drawing.Size(113, 37);
            this.radioNoRefreshJobStatus.TabIndex = 272;
            this.radioNoRefreshJobStatus.TabStop = true;
            this.radioNoRefreshJobStatus.Text = "no refresh";
            this.radioNoRefreshJobStatus.UseVisualStyleBackColor = true;
            this.radioNoRefreshJobStatus.CheckedChanged += new System.EventHandler(this.radioNoRefreshJobStatus_CheckedChanged);
            // 
            // btnTableExportOds
            // 
            this.btnTableExportOds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportOds.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportOds.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportOds.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportOds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportOds.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportOds.ForeColor = System.Drawing.Color.White;
            this.btnTableExportOds.Location = new System.Drawing.Point(1046, 31);
            this.btnTableExportOds.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportOds.Name = "btnTableExportOds";
            this.btnTableExportOds.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportOds.TabIndex = 302;
            this.btnTableExportOds.Text = "ods";
            this.btnTableExportOds.UseVisualStyleBackColor = false;
            this.btnTableExportOds.Click += new System.EventHandler(this.btnTableExportOds_Click);
            this.btnTableExportOds.MouseEnter += new System.EventHandler(this.btnTableExportOds_MouseEnter);
            this.btnTableExportOds.MouseLeave += new System.EventHandler(this.btnTableExportOds_MouseLeave);
            // 
            // labelExport
            // 
            this.labelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExport.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelExport.Location = new System.Drawing.Point(965, 1);
            this.labelExport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new System.Drawing.Size(159, 22);
            this.labelExport.TabIndex = 303;
            this.labelExport.Text = "export this page";
            this.labelExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxInteractive
            // 
            this.checkBoxInteractive.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.checkBoxInteractive.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.checkBoxInteractive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxInteractive.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxInteractive.Location = new System.Drawing.Point(433, 31);
            this.checkBoxInteractive.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxInteractive.Name = "checkBoxInteractive";
            this.checkBoxInteractive.Size = new System.Drawing.Size(157, 28);
            this.checkBoxInteractive.TabIndex = 304;
            this.checkBoxInteractive.Text = "only interactive";
            this.checkBoxInteractive.UseVisualStyleBackColor = true;
            this.checkBoxInteractive.CheckedChanged += new System.EventHandler(this.checkBoxInteractive_CheckedChanged);
            // 
            // lblCaseSensitive
            // 
            this.lblCaseSensitive.BackColor = System.Drawing.Color.Gainsboro;
            this.lblCaseSensitive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCaseSensitive.Font = new System.Drawing.Font("Century Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaseSensitive.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblCaseSensitive.Location = new System.Drawing.Point(232, 48);
            this.lblCaseSensitive.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCaseSensitive.Name = "lblCaseSensitive";
            this.lblCaseSensitive.Size = new System.Drawing.Size(104, 17);
            this.lblCaseSensitive.TabIndex = 305;
            this.lblCaseSensitive.Text = "case sensitive";
            this.lblCaseSensitive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCaseSensitive.Click += new System.EventHandler(this.lblCaseSensitive_Click);
            this.lblCaseSensitive.MouseEnter += new System.EventHandler(this.lblCaseSensitive_MouseEnter);
            this.lblCaseSensitive.MouseLeave += new System.EventHandler(this.lblCaseSensitive_MouseLeave);
            // 
            // picRestartPerformance
            // 
            this.picRestartPerformance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picRestartPerformance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picRestartPerformance.BackgroundImage")));
            this.picRestartPerformance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picRestartPerformance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRestartPerformance.Location = new System.Drawing.Point(1075, 90);
            this.picRestartPerformance.Margin = new System.Windows.Forms.Padding(4);
            this.picRestartPerformance.Name = "picRestartPerformance";
            this.picRestartPerformance.Size = new System.Drawing.Size(49, 49);
            this.picRestartPerformance.TabIndex = 324;
            this.picRestartPerformance.TabStop = false;
            this.picRestartPerformance.Click += new System.EventHandler(this.picRestartPerformance_Click);
            // 
            // lblElapsedTme
            // 
            this.lblElapsedTme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblElapsedTme.BackColor = System.Drawing.Color.Gainsboro;
            this.lblElapsedTme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblElapsedTme.Font = new System.Drawing.Font("Century Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElapsedTme.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblElapsedTme.Location = new System.Drawing.Point(1019, 140);
            this.lblElapsedTme.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblElapsedTme.Name = "lblElapsedTme";
            this.lblElapsedTme.Size = new System.Drawing.Size(105, 16);
            this.lblElapsedTme.TabIndex = 325;
            this.lblElapsedTme.Text = "elapsed 0 sec";
            this.lblElapsedTme.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxSubsystemJobStatus
            // 
            this.comboBoxSubsystemJobStatus.CheckOnClick = true;
            this.comboBoxSubsystemJobStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxSubsystemJobStatus.DropDownHeight = 1;
            this.comboBoxSubsystemJobStatus.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxSubsystemJobStatus.FormattingEnabled = true;
            this.comboBoxSubsystemJobStatus.IntegralHeight = false;
            this.comboBoxSubsystemJobStatus.Location = new System.Drawing.Point(22, 25);
            this.comboBoxSubsystemJobStatus.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxSubsystemJobStatus.Name = "comboBoxSubsystemJobStatus";
            this.comboBoxSubsystemJobStatus.Size = new System.Drawing.Size(197, 24);
            this.comboBoxSubsystemJobStatus.TabIndex = 280;
            this.comboBoxSubsystemJobStatus.ValueSeparator = ", ";
            this.comboBoxSubsystemJobStatus.DropDown += new System.EventHandler(this.comboBoxSubsystemJobStatus_DropDown);
            this.comboBoxSubsystemJobStatus.DropDownClosed += new System.EventHandler(this.comboBoxSubsystemJobStatus_DropDownClosed);
            // 
            // JobStatusPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblElapsedTme);
            this.Controls.Add(this.picRestartPerformance);
            this.Controls.Add(this.lblCaseSensitive);
            this.Controls.Add(this.checkBoxInteractive);
            this.Controls.Add(this.labelExport);
            this.Controls.Add(this.btnTableExportOds);
            this.Controls.Add(this.radioNoRefreshJobStatus);
            this.Controls.Add(this.txtBoxSrc);
            this.Controls.Add(this.radio30JobStatus);
            this.Controls.Add(this.radio120JobStatus);
            this.Controls.Add(this.radio60JobStatus);
            this.Controls.Add(this.labelSearch);
            this.Controls.Add(this.buttonRefreshJobStatus);
            this.Controls.Add(this.comboBoxSubsystemJobStatus);
            this.Controls.Add(this.crossMissingSbs);
            this.Controls.Add(this.crossMissingLibrary);
            this.Controls.Add(this.buttonStartSbs);
            this.Controls.Add(this.textBoxSbsToStart);
            this.Controls.Add(this.labelSubsystemToStart);
            this.Controls.Add(this.labelLibrarySbs);
            this.Controls.Add(this.comboBoxLibName);
            this.Controls.Add(this.labelSearchSubsystem);
            this.Controls.Add(this.buttonSearchJobStatus);
            this.Controls.Add(this.btnTableExportExcel);
            this.Controls.Add(this.checkBoxMsgw);
            this.Controls.Add(this.dataGridJobStatus);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "JobStatusPanel";
            this.Size = new System.Drawing.Size(1140, 554);
            this.Load += new System.EventHandler(this.JobStatusPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridJobStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchJobStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingLibrary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonRefreshJobStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRestartPerformance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
