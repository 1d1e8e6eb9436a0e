/*
 * Shows one kind of stored security event at a time in a paged, searchable grid, reading from a
 * local SQLite database. The kind of event comes from the exact title text in the main form's
 * current-section label. That title picks the event type, the columns selected, the shape of the
 * result table and which of five grids is shown. The preset time-range buttons and the custom-date
 * search set the shared start and end bounds, and each search runs one page query. The first,
 * previous, next and page-number controls change the shared page index and run the same query
 * again. The export buttons write the current page of the grids to spreadsheet files, and edits
 * typed into the grids are reverted.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class SecMonitoringExamineEventsPanel : UserControl
    {
        public static string startDateEvents;
        public static string endDateEvents;
        /// <summary>
        /// Read only when the search filter is built. Toggling it through the label changes nothing
        /// until the next search runs.
        /// </summary>
        bool caseSensitiveSearch = false;

        /// <summary>
        /// Formatting with the invariant culture keeps ':' as the time separator in the date
        /// strings whatever the machine locale is. The query's strftime calls depend on that fixed
        /// shape.
        /// </summary>
        private CultureInfo culture = CultureInfo.InvariantCulture;

        /// <summary>
        /// Only builds the designer controls. The grids and paging controls start hidden and are
        /// shown by the first successful search.
        /// </summary>
        public SecMonitoringExamineEventsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hover effect: swaps the background and text colours while the pointer is over the
        /// button. The matching MouseLeave handler puts them back.
        /// </summary>
        private void setLast30MinutesEvents_MouseEnter(object sender, EventArgs e)
        {
            setLast30MinutesEvents.BackColor = System.Drawing.Color.White;
            setLast30MinutesEvents.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Restores the designer colours of the button when the pointer leaves.
        /// </summary>
        private void setLast30MinutesEvents_MouseLeave(object sender, EventArgs e)
        {
            setLast30MinutesEvents.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            setLast30MinutesEvents.ForeColor = System.Drawing.Color.White;
        }

        private void setLastOneHourEvents_MouseEnter(object sender, EventArgs e)
        {
            setLastOneHourEvents.BackColor = System.Drawing.Color.White;
            setLastOneHourEvents.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        private void setLastOneHourEvents_MouseLeave(object sender, EventArgs e)
        {
            setLastOneHourEvents.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            setLastOneHourEvents.ForeColor = System.Drawing.Color.White;
        }

        private void setLastTwoHoursEvents_MouseEnter(object sender, EventArgs e)
        {
            setLastTwoHoursEvents.BackColor = System.Drawing.Color.White;
            setLastTwoHoursEvents.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        private void setLastTwoHoursEvents_MouseLeave(object sender, EventArgs e)
        {
            setLastTwoHoursEvents.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            setLastTwoHoursEvents.ForeColor = System.Drawing.Color.White;
        }

        private void setLast24HoursEvents_MouseEnter(object sender, EventArgs e)
        {
            setLast24HoursEvents.BackColor = System.Drawing.Color.White;
            setLast24HoursEvents.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        private void setLast24HoursEvents_MouseLeave(object sender, EventArgs e)
        {
            setLast24HoursEvents.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            setLast24HoursEvents.ForeColor = System.Drawing.Color.White;
        }

        private void setLastTodayEvents_MouseEnter(object sender, EventArgs e)
        {
            setLastTodayEvents.BackColor = System.Drawing.Color.White;
            setLastTodayEvents.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        private void setLastTodayEvents_MouseLeave(object sender, EventArgs e)
        {
            setLastTodayEvents.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            setLastTodayEvents.ForeColor = System.Drawing.Color.White;
        }

        private void setLastTwoDaysEvents_MouseEnter(object sender, EventArgs e)
        {
            setLastTwoDaysEvents.BackColor = System.Drawing.Color.White;
            setLastTwoDaysEvents.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        private void setLastTwoDaysEvents_MouseLeave(object sender, EventArgs e)
        {
            setLastTwoDaysEvents.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            setLastTwoDaysEvents.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Same hover swap for the export buttons, using a grey text colour on white.
        /// </summary>
        private void btnTableExportExcel_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportExcel.BackColor = System.Drawing.Color.White;
            btnTableExportExcel.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
        }

        /// <summary>
        /// Leaving sets the background to the same grey that MouseEnter used for the text.
        /// </summary>
        private void btnTableExportExcel_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportExcel.BackColor = System.Drawing.Color.FromArgb(91, 91, 91);
            btnTableExportExcel.ForeColor = System.Drawing.Color.White;
        }

        private void btnTableExportOds_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = System.Drawing.Color.White;
            btnTableExportOds.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
        }
        private void btnTableExportOds_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = System.Drawing.Color.FromArgb(91, 91, 91);
            btnTableExportOds.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Clears both static bounds each time a panel loads. Because the fields are static, this
        /// also resets the window for any other instance.
        /// </summary>
        private void SecMonitoringExamineEventsPanel_Load(object sender, EventArgs e)
        {
            startDateEvents = "";
            endDateEvents = "";
        }

        /// <summary>
        /// Builds and runs the query for the current page, fills a string-only DataTable, binds it
        /// to the grid for the current section and updates the paging controls. It reads three
        /// pieces of shared state: the section title,
        /// MainFormUtils.currentPageIndexSecurityMonitoring and the static date bounds. Callers set
        /// the page index and bounds first, then call this method. Any exception hides the paging
        /// controls. When ExceptionManager classifies it as a connection exception, the main form
        /// is flagged and closed.
        /// </summary>
        private void searchEventsSecurityMonitoring()
        {
            try
            {
                // The wait cursor stays on until the finally block restores it, so it lasts
                // through both the query and the grid binding.
                Cursor.Current = Cursors.WaitCursor;

                // Template with four placeholders. #TYPE# and #DATASELECT# are filled by the
                // section checks, #IFTXTBOXSEARCH# by the text filter and #LIMIT# by the paging
                // step. Both bounds are turned by strftime into 14-digit yyyyMMddHHmmss text, the
                // same layout the substr expressions below cut EventDate from. Results are newest
                // first.
                String query = "SELECT #DATASELECT# FROM Events\r\n                WHERE ActionType='#TYPE#' and fk_lpar=@lpar and (EventDate >= strftime('%Y%m%d%H%M%S',@dateStart) and EventDate <= strftime('%Y%m%d%H%M%S',@dateEnd)) \r\n                #IFTXTBOXSEARCH# \r\n                order by EventDate desc\r\n                #LIMIT#";

                // The section title must match one of the five strings exactly, or #TYPE# and
                // #DATASELECT# are never replaced. Each select list starts with the same ten
                // columns: profile, group flag, description, formatted date, source IP, three job
                // fields and two program fields. That shared prefix is what lets the row loop read
                // indexes 0 to 9 the same way for every section.
                if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - EXAMINE EVENTS"))
                    query = query.Replace("#TYPE#", "UserAccess").Replace("#DATASELECT#", "ProfileName, isGroup, ProfileDescription, substr(EventDate,1,4)||'-'||substr(EventDate,5,2)||'-'||substr(EventDate,7,2)||' '||substr(EventDate,9,2)||'.'||substr(EventDate,11,2)||'.'||substr(EventDate,13,2) as date, SurceIP, JobName, JobUser, JobNbr, PgmName, PgmLib, Type as TypeJob, Type2 as TypeAccess, qtyEvents, UserClassName");

                // Swap access adds ActionOwner between TypeAccess and qtyEvents. That shifts
                // qtyEvents to index 13 and UserClassName to 14, compared with plain user access.
                if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - EXAMINE EVENTS"))
                    query = query.Replace("#TYPE#", "UserAccessSwap").Replace("#DATASELECT#", "ProfileName, isGroup, ProfileDescription, substr(EventDate,1,4)||'-'||substr(EventDate,5,2)||'-'||substr(EventDate,7,2)||' '||substr(EventDate,9,2)||'.'||substr(EventDate,11,2)||'.'||substr(EventDate,13,2) as date, SurceIP, JobName, JobUser, JobNbr, PgmName, PgmLib, Type as TypeJob, Type2 as TypeAccess, ActionOwner, qtyEvents, UserClassName");

                // Failed logons select Type at 10, other1 as Device at 11 and qtyEvents at 12.
                if (Utility.formServer.labelCurrentSection.Text.Equals("FAILED LOGON ACCESS - EXAMINE EVENTS"))
                    query = query.Replace("#TYPE#", "FailedLogon").Replace("#DATASELECT#", "ProfileName, isGroup, ProfileDescription, substr(EventDate,1,4)||'-'||substr(EventDate,5,2)||'-'||substr(EventDate,7,2)||' '||substr(EventDate,9,2)||'.'||substr(EventDate,11,2)||'.'||substr(EventDate,13,2) as date, SurceIP, JobName, JobUser, JobNbr, PgmName, PgmLib, Type, other1 as Device, qtyEvents");

                // Net server failed logons select Type at 10 and qtyEvents at 11.
                if (Utility.formServer.labelCurrentSection.Text.Equals("FAILED LOGON NET SERVER ACCESS EVENTS - EXAMINE EVENTS"))
                    query = query.Replace("#TYPE#", "FailedLogonNetServer").Replace("#DATASELECT#", "ProfileName, isGroup, ProfileDescription, substr(EventDate,1,4)||'-'||substr(EventDate,5,2)||'-'||substr(EventDate,7,2)||' '||substr(EventDate,9,2)||'.'||substr(EventDate,11,2)||'.'||substr(EventDate,13,2) as date, SurceIP, JobName, JobUser, JobNbr, PgmName, PgmLib, Type, qtyEvents");

                // System value changes put NewValue at 10 and OldValue at 11, with Type last at
                // 12. The row loop reads index 12 into the SYSVAL column.
                if (Utility.formServer.labelCurrentSection.Text.Equals("SYSTEM VALUES CHANGES EVENTS - EXAMINE EVENTS"))
                    query = query.Replace("#TYPE#", "SystemValuesChanges").Replace("#DATASELECT#", "ProfileName, isGroup, ProfileDescription, substr(EventDate,1,4)||'-'||substr(EventDate,5,2)||'-'||substr(EventDate,7,2)||' '||substr(EventDate,9,2)||'.'||substr(EventDate,11,2)||'.'||substr(EventDate,13,2) as date, SurceIP, JobName, JobUser, JobNbr, PgmName, PgmLib, NewValue, OldValue, Type");

                // The partition name is lowercased before it is bound to @lpar, so the comparison
                // uses lowercase text.
                string partition = MainFormUtils.currentPartition.ToLower();

                string textToSearch = null;
                // An empty search box removes the placeholder, so only the type, partition and
                // date filters apply.
                if (txtBoxSrc.Text != String.Empty)
                {
                    textToSearch = txtBoxSrc.Text;
                    // The user's '*' becomes the LIKE wildcard '%'. For example, "AB*" becomes
                    // "AB%" and matches values that start with AB. Text with no '*' must match a
                    // whole column value. An underscore the user types also acts as LIKE's
                    // single-character wildcard.
                    textToSearch = textToSearch.Replace('*', '%');

                    // In this mode the column values and the bound pattern are both uppercased
                    // before LIKE, so letter case is folded on both sides.
                    if (!caseSensitiveSearch)
                        query = query.Replace("#IFTXTBOXSEARCH#", " AND (UPPER(ProfileName) like @searchUpper\r\n                                                                                or UPPER(ProfileDescription) like @searchUpper\r\n                                                                                or UPPER(SurceIP) like @searchUpper\r\n                                                                                or UPPER(JobName) like @searchUpper \r\n                                                                                or UPPER(JobUser) like @searchUpper \r\n                                                                                or Upper(PgmName) like @search\r\n                                                                                or UPPER(PgmLib) like @searchUpper \r\n                                                                                or UPPER(Type) like @searchUpper\r\n                                                                                )");
                    else
                        query = query.Replace("#IFTXTBOXSEARCH#", " AND (ProfileName like @search\r\n                                                                                or ProfileDescription like @search\r\n                                                                                or SurceIP like @search\r\n                                                                                or JobName like @search \r\n                                                                                or JobUser like @search \r\n                                                                                or PgmName like @search\r\n                                                                                or PgmLib like @search \r\n                                                                                or Type like @search\r\n                                                                                )");
                }
                else
                    query = query.Replace("#IFTXTBOXSEARCH#", "");

                // pagination
                int start = (MainFormUtils.currentPageIndexSecurityMonitoring - 1) * Utility.PgSizeBig;

                // The offset skips the rows of earlier pages: start is (page − 1) ×
                // Utility.PgSizeBig. With a page size of 100, page 3 gives "LIMIT 100 OFFSET 200",
                // which returns rows 201 to 300 of the newest-first list.
                query = query.Replace("#LIMIT#", "LIMIT " + Utility.PgSizeBig + " OFFSET " + start);

                // Logs the finished SQL text at DEBUG level. The parameter values are bound
                // afterwards, so they are not in the logged text.
                LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Examine Events Security Monitoring", null);

                // The connection is created through Utility from the security database connection
                // string and stored on the main form, where other code can reach it.
                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                Utility.formServer.sqliteConnection.Open();

                // The new command and the reader below are also kept in shared fields on the main
                // form, not in local variables.
                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);

                Utility.formServer.sqliteCommand.CommandText = query;
                // All values go in as parameters. Only the select list, the filter text and the
                // numeric LIMIT/OFFSET are spliced into the SQL string.
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", partition);
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@dateStart", startDateEvents);
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@dateEnd", endDateEvents);
                // The search parameters are added only when there is search text. @searchUpper
                // gets the uppercased pattern for the case-insensitive branch that uses it.
                if (textToSearch != null)
                {
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@search", textToSearch);
                    if (!caseSensitiveSearch)
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@searchUpper", textToSearch.ToUpper());
                }
                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

                // Every column is a string. Each reader value is converted with ToString, so a
                // database NULL (DBNull) shows as an empty cell.
                DataTable myDt = new DataTable("tbEvents");

                // These ten headers line up with the ten shared leading columns of every select
                // list.
                myDt.Columns.Add("PROFILE", Type.GetType("System.String"));
                myDt.Columns.Add("IS GROUP", Type.GetType("System.String"));
                myDt.Columns.Add("DESCRIPTION", Type.GetType("System.String"));
                myDt.Columns.Add("DATE", Type.GetType("System.String"));
                myDt.Columns.Add("SOURCE IP", Type.GetType("System.String"));
                myDt.Columns.Add("JOB NAME", Type.GetType("System.String"));
                myDt.Columns.Add("JOB USER", Type.GetType("System.String"));
                myDt.Columns.Add("JOB NUMBER", Type.GetType("System.String"));
                myDt.Columns.Add("PROGRAM NAME", Type.GetType("System.String"));
                myDt.Columns.Add("PROGRAM LIB", Type.GetType("System.String"));

                // The eleventh header depends on the section. User and swap access get TYPE JOB,
                // system values get SYSVAL, and the two failed-logon sections get TYPE.
                if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - EXAMINE EVENTS") || Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - EXAMINE EVENTS"))
                    myDt.Columns.Add("TYPE JOB", Type.GetType("System.String"));
                else if (Utility.formServer.labelCurrentSection.Text.Equals("SYSTEM VALUES CHANGES EVENTS - EXAMINE EVENTS"))
                    myDt.Columns.Add("SYSVAL", Type.GetType("System.String"));
                else
                    myDt.Columns.Add("TYPE", Type.GetType("System.String"));

                // For system values the final column order is SYSVAL, NEW VALUE, OLD VALUE, while
                // the query returns NewValue, OldValue, Type. The row loop fills them by name, so
                // the different order does not matter.
                if (Utility.formServer.labelCurrentSection.Text.Equals("SYSTEM VALUES CHANGES EVENTS - EXAMINE EVENTS"))
                {
                    myDt.Columns.Add("NEW VALUE", Type.GetType("System.String"));
                    myDt.Columns.Add("OLD VALUE", Type.GetType("System.String"));
                }

                // The remaining headers are added in display order. User access gets TYPE ACCESS,
                // QTY EVENTS, USER CLASS. Swap access gets TYPE ACCESS, ACTION OWNER, QTY EVENTS,
                // USER CLASS. Failed logons get DEVICE, QTY EVENTS. Net server gets QTY EVENTS
                // only.
                if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - EXAMINE EVENTS") || Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - EXAMINE EVENTS"))
                    myDt.Columns.Add("TYPE ACCESS", Type.GetType("System.String"));

                if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - EXAMINE EVENTS"))
                    myDt.Columns.Add("ACTION OWNER", Type.GetType("System.String"));

                if (Utility.formServer.labelCurrentSection.Text.Equals("FAILED LOGON ACCESS - EXAMINE EVENTS"))
                    myDt.Columns.Add("DEVICE", Type.GetType("System.String"));

                // Every section except system value changes gets a quantity column.
                if (!Utility.formServer.labelCurrentSection.Text.Equals("SYSTEM VALUES CHANGES EVENTS - EXAMINE EVENTS"))
                    myDt.Columns.Add("QTY EVENTS", Type.GetType("System.String"));

                if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - EXAMINE EVENTS") || Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - EXAMINE EVENTS"))
                    myDt.Columns.Add("USER CLASS", Type.GetType("System.String"));

                // Copies each result row into the DataTable. The reader indexes follow the
                // #DATASELECT# order for the active section, so changing a select list means
                // changing the indexes here to match.
                while (Utility.formServer.sQLiteDataReader.Read())
                {
                    DataRow dRow = myDt.NewRow();

                    dRow["PROFILE"] = Utility.formServer.sQLiteDataReader.GetValue(0).ToString();
                    dRow["IS GROUP"] = Utility.formServer.sQLiteDataReader.GetValue(1).ToString();
                    dRow["DESCRIPTION"] = Utility.formServer.sQLiteDataReader.GetValue(2).ToString();
                    dRow["DATE"] = Utility.formServer.sQLiteDataReader.GetValue(3).ToString();
                    dRow["SOURCE IP"] = Utility.formServer.sQLiteDataReader.GetValue(4).ToString();
                    dRow["JOB NAME"] = Utility.formServer.sQLiteDataReader.GetValue(5).ToString();
                    dRow["JOB USER"] = Utility.formServer.sQLiteDataReader.GetValue(6).ToString();
                    dRow["JOB NUMBER"] = Utility.formServer.sQLiteDataReader.GetValue(7).ToString();
                    dRow["PROGRAM NAME"] = Utility.formServer.sQLiteDataReader.GetValue(8).ToString();
                    dRow["PROGRAM LIB"] = Utility.formServer.sQLiteDataReader.GetValue(9).ToString();

                    // Index 10 holds TypeJob for the access sections and Type for the failed-logon
                    // sections. For system values, Type is at 12.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - EXAMINE EVENTS") || Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - EXAMINE EVENTS"))
                        dRow["TYPE JOB"] = Utility.formServer.sQLiteDataReader.GetValue(10).ToString();
                    else if (Utility.formServer.labelCurrentSection.Text.Equals("SYSTEM VALUES CHANGES EVENTS - EXAMINE EVENTS"))
                        dRow["SYSVAL"] = Utility.formServer.sQLiteDataReader.GetValue(12).ToString();
                    else
                        dRow["TYPE"] = Utility.formServer.sQLiteDataReader.GetValue(10).ToString();

                    // User access: TypeAccess at 11, qtyEvents at 12, UserClassName at 13.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - EXAMINE EVENTS"))
                    {
                        dRow["TYPE ACCESS"] = Utility.formServer.sQLiteDataReader.GetValue(11).ToString();
                        dRow["QTY EVENTS"] = Utility.formServer.sQLiteDataReader.GetValue(12).ToString();
                        dRow["USER CLASS"] = Utility.formServer.sQLiteDataReader.GetValue(13).ToString();
                    }

                    // Swap access: ActionOwner at 12 shifts the last two reads up by one, to 13
                    // and 14.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - EXAMINE EVENTS"))
                    {
                        dRow["TYPE ACCESS"] = Utility.formServer.sQLiteDataReader.GetValue(11).ToString();
                        dRow["ACTION OWNER"] = Utility.formServer.sQLiteDataReader.GetValue(12).ToString();
                        dRow["QTY EVENTS"] = Utility.formServer.sQLiteDataReader.GetValue(13).ToString();
                        dRow["USER CLASS"] = Utility.formServer.sQLiteDataReader.GetValue(14).ToString();
                    }

                    // Failed logons: Device (other1) at 11 and quantity at 12.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("FAILED LOGON ACCESS - EXAMINE EVENTS"))
                    {
                        dRow["DEVICE"] = Utility.formServer.sQLiteDataReader.GetValue(11).ToString();
                        dRow["QTY EVENTS"] = Utility.formServer.sQLiteDataReader.GetValue(12).ToString();
                    }

                    // Net server failed logons have no extra column, so the quantity sits right
                    // after Type, at 11.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("FAILED LOGON NET SERVER ACCESS EVENTS - EXAMINE EVENTS"))
                    {
                        dRow["QTY EVENTS"] = Utility.formServer.sQLiteDataReader.GetValue(11).ToString();
                    }
                    // System values: new and old value at 10 and 11.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("SYSTEM VALUES CHANGES EVENTS - EXAMINE EVENTS"))
                    {
                        dRow["NEW VALUE"] = Utility.formServer.sQLiteDataReader.GetValue(10).ToString();
                        dRow["OLD VALUE"] = Utility.formServer.sQLiteDataReader.GetValue(11).ToString();
                    }

                    myDt.Rows.Add(dRow);
                }

                // Only the grid for the current section gets the new table and is made visible.
                // Grids for other sections keep their last data and visibility.
                if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - EXAMINE EVENTS"))
                {
                    dataGridUserAccessEvents.DataSource = myDt;
                    dataGridUserAccessEvents.Visible = true;
                }
                if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - EXAMINE EVENTS"))
                {
                    dataGridSwapAccessEvents.DataSource = myDt;
                    dataGridSwapAccessEvents.Visible = true;
                }
                if (Utility.formServer.labelCurrentSection.Text.Equals("FAILED LOGON ACCESS - EXAMINE EVENTS"))
                {
                    dataGridFailedLogEvents.DataSource = myDt;
                    dataGridFailedLogEvents.Visible = true;
                }
                if (Utility.formServer.labelCurrentSection.Text.Equals("FAILED LOGON NET SERVER ACCESS EVENTS - EXAMINE EVENTS"))
                {
                    dataGridFailedNetLogEvents.DataSource = myDt;
                    dataGridFailedNetLogEvents.Visible = true;
                }
                if (Utility.formServer.labelCurrentSection.Text.Equals("SYSTEM VALUES CHANGES EVENTS - EXAMINE EVENTS"))
                {
                    dataGridSystemValuesChanges.DataSource = myDt;
                    dataGridSystemValuesChanges.Visible = true;
                }

                //Pagination

                // posso avere sempre bottone next finché non arrivo ad un recordset con un numero di righe inferiore al massimo possibile
                // cioè quando la datagrid ha un numero di righe diverso dal massimo consentito

                // posso avere sempre bottone previous tranne quando sono in pagina 1             

                if (MainFormUtils.currentPageIndexSecurityMonitoring == 1)
                {
                    // First and Previous are hidden on page 1 and shown on every later page.
                    btnFirstPage.Visible = false;
                    btnPreviousPage.Visible = false;
                }
                else
                {
                    btnFirstPage.Visible = true;
                    btnPreviousPage.Visible = true;
                }

                // The page box is refreshed from the shared index, so it always shows the page
                // that was just queried.
                txtBoxSelectPageDataGrid.Text = MainFormUtils.currentPageIndexSecurityMonitoring.ToString();
                labelPageDataGrid.Visible = true;
                txtBoxSelectPageDataGrid.Visible = true;

                if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - EXAMINE EVENTS"))
                {
                    // Next is shown only when the page came back full. With a page size of 100,
                    // 100 rows show Next and 37 rows hide it. If the final page happens to be
                    // exactly full, Next stays visible and leads to an empty page, which then
                    // hides it.
                    if (dataGridUserAccessEvents.Rows.Count > 0 && dataGridUserAccessEvents.Rows.Count == Utility.PgSizeBig)
                    {
                        btnNextPage.Visible = true;

                    }
                    else
                    {
                        btnNextPage.Visible = false;
                    }

                }

                // The same full-page rule for the swap access grid.
                if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - EXAMINE EVENTS"))
                {
                    if (dataGridSwapAccessEvents.Rows.Count > 0 && dataGridSwapAccessEvents.Rows.Count == Utility.PgSizeBig)
                    {
                        btnNextPage.Visible = true;

                    }
                    else
                    {
                        btnNextPage.Visible = false;
                    }

                }

                // The same full-page rule for the failed logon grid.
                if (Utility.formServer.labelCurrentSection.Text.Equals("FAILED LOGON ACCESS - EXAMINE EVENTS"))
                {
                    if (dataGridFailedLogEvents.Rows.Count > 0 && dataGridFailedLogEvents.Rows.Count == Utility.PgSizeBig)
                    {
                        btnNextPage.Visible = true;

                    }
                    else
                    {
                        btnNextPage.Visible = false;
                    }

                }

                // The same full-page rule for the net server grid.
                if (Utility.formServer.labelCurrentSection.Text.Equals("FAILED LOGON NET SERVER ACCESS EVENTS - EXAMINE EVENTS"))
                {
                    if (dataGridFailedNetLogEvents.Rows.Count > 0 && dataGridFailedNetLogEvents.Rows.Count == Utility.PgSizeBig)
                    {
                        btnNextPage.Visible = true;

                    }
                    else
                    {
                        btnNextPage.Visible = false;
                    }

                }

                // The same full-page rule for the system values grid.
                if (Utility.formServer.labelCurrentSection.Text.Equals("SYSTEM VALUES CHANGES EVENTS - EXAMINE EVENTS"))
                {
                    if (dataGridSystemValuesChanges.Rows.Count > 0 && dataGridSystemValuesChanges.Rows.Count == Utility.PgSizeBig)
                    {
                        btnNextPage.Visible = true;

                    }
                    else
                    {
                        btnNextPage.Visible = false;
                    }

                }
            }
            catch (Exception ex)
            {
                // On any failure all paging controls are hidden, so the user cannot page through a
                // result that did not load. The grids keep whatever they showed before.
                btnFirstPage.Visible = false;
                btnPreviousPage.Visible = false;
                btnNextPage.Visible = false;
                txtBoxSelectPageDataGrid.Visible = false;
                labelPageDataGrid.Visible = false;

                // checkExceptionCaught gets the exception and this method's name. Its result is
                // compared to "connectionexception" to decide whether the main form must be
                // flagged and closed.
                String exception = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exception.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }

            }
            finally
            {
                // Runs on success and on failure, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Does nothing when already on page 1. Otherwise it jumps to page 1 and runs the search
        /// again with the current bounds and filter.
        /// </summary>
        private void btnFirstPage_Click(System.Object sender, System.EventArgs e)
        {
            if (MainFormUtils.currentPageIndexSecurityMonitoring > 1)
            {
                MainFormUtils.currentPageIndexSecurityMonitoring = 1;
                searchEventsSecurityMonitoring();
                txtBoxSelectPageDataGrid.Text = MainFormUtils.currentPageIndexSecurityMonitoring.ToString();
            }
        }

        /// <summary>
        /// The page &gt; 1 check keeps the shared index from going below 1.
        /// </summary>
        private void btnPreviousPage_Click(System.Object sender, System.EventArgs e)
        {
            if (MainFormUtils.currentPageIndexSecurityMonitoring > 1)
            {
                MainFormUtils.currentPageIndexSecurityMonitoring = MainFormUtils.currentPageIndexSecurityMonitoring - 1;
                searchEventsSecurityMonitoring();
                txtBoxSelectPageDataGrid.Text = MainFormUtils.currentPageIndexSecurityMonitoring.ToString();
            }
        }

        /// <summary>
        /// There is no upper limit here. The search hides this button once a page comes back short.
        /// </summary>
        private void btnNextPage_Click(System.Object sender, System.EventArgs e)
        {
            MainFormUtils.currentPageIndexSecurityMonitoring = MainFormUtils.currentPageIndexSecurityMonitoring + 1;
            searchEventsSecurityMonitoring();
            txtBoxSelectPageDataGrid.Text = MainFormUtils.currentPageIndexSecurityMonitoring.ToString();
        }

        /// <summary>
        /// Only Enter runs a page jump. The checks run in order: empty text, text that
        /// Utility.isNumeric rejects, a value below 1, and the page already shown. Each of these
        /// shows a message and leaves the page unchanged.
        /// </summary>
        private void txtBoxSelectPageDataGrid_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (txtBoxSelectPageDataGrid.Text.Equals(""))
                {
                    MessageBox.Show("Insert a valid page number!");
                }
                else if (!Utility.isNumeric(txtBoxSelectPageDataGrid.Text))
                {
                    MessageBox.Show("Insert a valid page number!");
                }
                else
                {
                    // Parsed only after the numeric check. The value is trimmed first, since the
                    // empty check compares the untrimmed text.
                    int intValue = int.Parse(txtBoxSelectPageDataGrid.Text.Trim());

                    // There is no maximum page check. Asking for a page past the end gives an
                    // empty grid with Next hidden.
                    if (intValue < 1)
                    {
                        MessageBox.Show("Minimum page number is 1!");
                    }
                    else if (intValue == MainFormUtils.currentPageIndexSecurityMonitoring)
                    {
                        MessageBox.Show("You are already on page " + MainFormUtils.currentPageIndexSecurityMonitoring + "!");
                    }
                    else
                    {
                        // The index is set before the search runs, because
                        // searchEventsSecurityMonitoring reads the page from this shared field.
                        MainFormUtils.currentPageIndexSecurityMonitoring = intValue;
                        searchEventsSecurityMonitoring();
                    }
                }
            }
        }

        /// <summary>
        /// Preset range: the thirty minutes before now. As with every preset, the page goes back to
        /// 1, both bounds and both date boxes are set, the label is shown and the search runs.
        /// </summary>
        private void setLast30MinutesEvents_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // A new range starts again on page 1. Without this, the offset from the old
                // range's page would be applied to the new range.
                MainFormUtils.currentPageIndexSecurityMonitoring = 1;

                DateTime StartDate = DateTime.Now;
                StartDate = StartDate.AddMinutes(-30);
                // Written in yyyy-MM-dd HH:mm:ss, which the query's strftime call turns into the
                // 14-digit form used for comparison.
                startDateEvents = StartDate.ToString("yyyy-MM-dd HH:mm:ss", culture);

                // A second read of the clock, so the end bound can be a moment later than the base
                // used for the start.
                DateTime EndDate = DateTime.Now;
                endDateEvents = EndDate.ToString("yyyy-MM-dd HH:mm:ss", culture);

                labelYouSelectedDateEvents.Text = "You selected: Last 30 Minutes";
                labelYouSelectedDateEvents.Visible = true;

                // Copying the bounds into the custom-date boxes lets the user adjust a preset
                // range and run it again with the search icon.
                txtBoxStartDateEvents.Text = startDateEvents;
                txtBoxEndDateEvents.Text = endDateEvents;

                searchEventsSecurityMonitoring();
            }
            catch (Exception ex)
            {
                // The exception is passed to the same ExceptionManager check used by the search. A
                // connection exception flags and closes the main form.
                String exception = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exception.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        /// <summary>
        /// Preset range: the one hour before now, on the same pattern as the thirty-minute button.
        /// </summary>
        private void setLastOneHourEvents_Click(System.Object sender, System.EventArgs e)
        {
            MainFormUtils.currentPageIndexSecurityMonitoring = 1;

            DateTime StartDate = DateTime.Now;
            StartDate = StartDate.AddHours(-1);
            startDateEvents = StartDate.ToString("yyyy-MM-dd HH:mm:ss", culture);

            DateTime EndDate = DateTime.Now;
            endDateEvents = EndDate.ToString("yyyy-MM-dd HH:mm:ss", culture);

            labelYouSelectedDateEvents.Text = "You selected: Last Hour";
            labelYouSelectedDateEvents.Visible = true;

            txtBoxStartDateEvents.Text = startDateEvents;
            txtBoxEndDateEvents.Text = endDateEvents;

            searchEventsSecurityMonitoring();
        }

        /// <summary>
        /// Preset range: the two hours before now.
        /// </summary>
        private void setLastTwoHoursEvents_Click(System.Object sender, System.EventArgs e)
        {
            MainFormUtils.currentPageIndexSecurityMonitoring = 1;

            DateTime StartDate = DateTime.Now;
            StartDate = StartDate.AddHours(-2);
            startDateEvents = StartDate.ToString("yyyy-MM-dd HH:mm:ss", culture);

            DateTime EndDate = DateTime.Now;
            endDateEvents = EndDate.ToString("yyyy-MM-dd HH:mm:ss", culture);

            labelYouSelectedDateEvents.Text = "You selected: Last 2 Hours";
            labelYouSelectedDateEvents.Visible = true;

            txtBoxStartDateEvents.Text = startDateEvents;
            txtBoxEndDateEvents.Text = endDateEvents;

            searchEventsSecurityMonitoring();
        }

        private void setLastFiveHoursEvents_Click(System.Object sender, System.EventArgs e)
        {
            MainFormUtils.currentPageIndexSecurityMonitoring = 1;

            DateTime StartDate = DateTime.Now;
            StartDate = StartDate.AddHours(-5);
            startDateEvents = StartDate.ToString("yyyy-MM-dd HH:mm:ss", culture);

            DateTime EndDate = DateTime.Now;
            endDateEvents = EndDate.ToString("yyyy-MM-dd HH:mm:ss", culture);

            labelYouSelectedDateEvents.Text = "You selected: Last 5 Hours";
            labelYouSelectedDateEvents.Visible = true;

            txtBoxStartDateEvents.Text = startDateEvents;
            txtBoxEndDateEvents.Text = endDateEvents;

            searchEventsSecurityMonitoring();
        }

        /// <summary>
        /// Preset range: the 24 hours before now, so it crosses midnight, unlike the Today button.
        /// </summary>
        private void setLast24HoursEvents_Click(System.Object sender, System.EventArgs e)
        {
            MainFormUtils.currentPageIndexSecurityMonitoring = 1;

            DateTime StartDate = DateTime.Now;
            StartDate = StartDate.AddHours(-24);
            startDateEvents = StartDate.ToString("yyyy-MM-dd HH:mm:ss", culture);

            DateTime EndDate = DateTime.Now;
            endDateEvents = EndDate.ToString("yyyy-MM-dd HH:mm:ss", culture);

            labelYouSelectedDateEvents.Text = "You selected: Last 24 Hours";
            labelYouSelectedDateEvents.Visible = true;
            txtBoxStartDateEvents.Text = startDateEvents;
            txtBoxEndDateEvents.Text = endDateEvents;

            searchEventsSecurityMonitoring();
        }

        /// <summary>
        /// Calendar day: both bounds use today's date, running from 00:00:00 to 23:59:59 whatever
        /// the current time is.
        /// </summary>
        private void setLastTodayEvents_Click(System.Object sender, System.EventArgs e)
        {
            MainFormUtils.currentPageIndexSecurityMonitoring = 1;

            startDateEvents = DateTime.Now.ToString("yyyy-MM-dd", culture) + " 00:00:00";
            endDateEvents = DateTime.Now.ToString("yyyy-MM-dd", culture) + " 23:59:59";

            labelYouSelectedDateEvents.Text = "You selected: Today";
            labelYouSelectedDateEvents.Visible = true;

            txtBoxStartDateEvents.Text = startDateEvents;
            txtBoxEndDateEvents.Text = endDateEvents;

            searchEventsSecurityMonitoring();
        }

        /// <summary>
        /// Yesterday and today as whole calendar days. The start is midnight of the day before
        /// today, and the end is 23:59:59 of today.
        /// </summary>
        private void setLastTwoDaysEvents_Click(System.Object sender, System.EventArgs e)
        {
            MainFormUtils.currentPageIndexSecurityMonitoring = 1;

            // DateTime.Today has a midnight time part. Stepping back one day still gives a date,
            // which is then formatted with " 00:00:00" appended.
            DateTime StartDate = DateTime.Today;
            StartDate = StartDate.AddDays(-1);
            startDateEvents = StartDate.ToString("yyyy-MM-dd", culture) + " 00:00:00";

            DateTime EndDate = DateTime.Now;
            endDateEvents = EndDate.ToString("yyyy-MM-dd", culture) + " 23:59:59";

            labelYouSelectedDateEvents.Text = "You selected: Last 2 Days";
            labelYouSelectedDateEvents.Visible = true;

            txtBoxStartDateEvents.Text = startDateEvents;
            txtBoxEndDateEvents.Text = endDateEvents;

            searchEventsSecurityMonitoring();
        }

        /// <summary>
        /// Runs a search over the range typed in the two date boxes. Unlike the preset buttons, it
        /// does not set the page index.
        /// </summary>
        private void buttonEventsSearchCustomDate_Click(System.Object sender, System.EventArgs e)
        {
            string inputStartData = txtBoxStartDateEvents.Text.Trim();
            string inputEndData = txtBoxEndDateEvents.Text.Trim();
            // Both trimmed strings must pass Utility.checkValidDate. If either fails, a message is
            // shown and the bounds and grid are left as they were.
            bool isValid = Utility.checkValidDate(inputStartData, inputEndData);
            if (isValid)
            {
                // The validated text is stored as typed, after trimming. The query's strftime call
                // must be able to read that format for the date filter to match.
                startDateEvents = txtBoxStartDateEvents.Text.Trim();
                endDateEvents = txtBoxEndDateEvents.Text.Trim();
                labelYouSelectedDateEvents.Text = "From: " + inputStartData + " To: " + inputEndData;
                searchEventsSecurityMonitoring();
            }
            else
            {
                MessageBox.Show("Insert a valid date!");
            }
        }

        /// <summary>
        /// Calls the Excel export once for each of the five grids, with a sheet name and a file
        /// name that carries the current page number. On page 2, for example, the user access file
        /// name ends in "UserAccess_page2.xlsx". Any exception goes to
        /// Utility.showPopupOpenLogFile.
        /// </summary>
        private void btnTableExportExcel_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                Utility.createExcelTable(dataGridUserAccessEvents, "UserAccess", "IBMiCheck-UserAccess_page" + MainFormUtils.currentPageIndexSecurityMonitoring + ".xlsx");
                Utility.createExcelTable(dataGridSwapAccessEvents, "UserAccessSwap", "IBMiCheck-UserAccessSwap_page" + MainFormUtils.currentPageIndexSecurityMonitoring + ".xlsx");
                Utility.createExcelTable(dataGridFailedLogEvents, "FailedLogon", "IBMiCheck-FailedLogon_page" + MainFormUtils.currentPageIndexSecurityMonitoring + ".xlsx");
                Utility.createExcelTable(dataGridFailedNetLogEvents, "FailedLogonNetServer", "IBMiCheck-FailedLogonNetServer_page" + MainFormUtils.currentPageIndexSecurityMonitoring + ".xlsx");
                Utility.createExcelTable(dataGridSystemValuesChanges, "SystemValuesChanges", "IBMiCheck-SystemValuesChanges_page" + MainFormUtils.currentPageIndexSecurityMonitoring + ".xlsx");
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        /// <summary>
        /// The same five calls as the Excel export, with ".ods" file names, through
        /// Utility.createOdsTable.
        /// </summary>
        private void btnTableExportOds_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                Utility.createOdsTable(dataGridUserAccessEvents, "UserAccess", "IBMiCheck-UserAccess_page" + MainFormUtils.currentPageIndexSecurityMonitoring + ".ods");
                Utility.createOdsTable(dataGridSwapAccessEvents, "UserAccessSwap", "IBMiCheck-UserAccessSwap_page" + MainFormUtils.currentPageIndexSecurityMonitoring + ".ods");
                Utility.createOdsTable(dataGridFailedLogEvents, "FailedLogon", "IBMiCheck-FailedLogon_page" + MainFormUtils.currentPageIndexSecurityMonitoring + ".ods");
                Utility.createOdsTable(dataGridFailedNetLogEvents, "FailedLogonNetServer", "IBMiCheck-FailedLogonNetServer_page" + MainFormUtils.currentPageIndexSecurityMonitoring + ".ods");
                Utility.createOdsTable(dataGridSystemValuesChanges, "SystemValuesChanges", "IBMiCheck-SystemValuesChanges_page" + MainFormUtils.currentPageIndexSecurityMonitoring + ".ods");
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        /// <summary>
        /// Keeps the grid read-only in practice. When a cell was changed, validation is cancelled
        /// and the edit discarded, so the cell goes back to the value from the query. The other
        /// four grids have handlers of the same form.
        /// </summary>
        private void dataGridFailedLogEvents_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.dataGridFailedLogEvents.IsCurrentCellDirty)
            {
                e.Cancel = true;
                this.dataGridFailedLogEvents.CancelEdit();
            }
        }

        /// <summary>
        /// Reverts edits in the swap access grid the same way.
        /// </summary>
        private void dataGridSwapAccessEvents_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.dataGridSwapAccessEvents.IsCurrentCellDirty)
            {
                e.Cancel = true;
                this.dataGridSwapAccessEvents.CancelEdit();
            }
        }

        /// <summary>
        /// Reverts edits in the user access grid the same way.
        /// </summary>
        private void dataGridUserAccessEvents_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.dataGridUserAccessEvents.IsCurrentCellDirty)
            {
                e.Cancel = true;
                this.dataGridUserAccessEvents.CancelEdit();
            }
        }

        /// <summary>
        /// Reverts edits in the net server grid the same way.
        /// </summary>
        private void dataGridFailedNetLogEvents_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.dataGridFailedNetLogEvents.IsCurrentCellDirty)
            {
                e.Cancel = true;
                this.dataGridFailedNetLogEvents.CancelEdit();
            }
        }

        /// <summary>
        /// Toggles caseSensitiveSearch, and the label's colours show the state: black on light
        /// green when on, grey on grey when off. The grid is not refreshed here, so the new mode
        /// applies from the next search.
        /// </summary>
        private void lblCaseSensitive_Click(object sender, EventArgs e)
        {
            if (!caseSensitiveSearch)
            {
                caseSensitiveSearch = true;
                this.lblCaseSensitive.ForeColor = Color.Black;
                this.lblCaseSensitive.BackColor = Color.LightGreen;
            }
            else
            {
                caseSensitiveSearch = false;
                this.lblCaseSensitive.ForeColor = Color.Gray;
                this.lblCaseSensitive.BackColor = Color.Gainsboro;
            }
        }

        /// <summary>
        /// Reverts edits in the system values grid the same way.
        /// </summary>
        private void dataGridSystemValuesChanges_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.dataGridSystemValuesChanges.IsCurrentCellDirty)
            {
                e.Cancel = true;
                this.dataGridSystemValuesChanges.CancelEdit();
            }
        }
    }
}
