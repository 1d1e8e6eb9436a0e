/*
 * Shows the text of one spooled file in a read-only grid and lets the user save it as a text file.
 * The load handler copies the static job, file name and file number into instance fields, opens
 * its own JDBC connection and then calls getViewSpoolData, which reads SYSTOOLS.SPOOLED_FILE_DATA
 * in ORDINAL_POSITION order into a one-column table. The download click runs the same query again
 * on that connection and writes each line to the chosen file. A connection that cannot be opened,
 * or is lost, sets the static isConnectionException flag and closes the form.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using com.ibm.as400.access;

namespace IBMiMonitoringFacilityCheck {
    public partial class FormViewSpoolWrtManager : Form {
        /// <summary>
        /// Reset to false on every load and set to true just before the form closes itself after a
        /// failed or lost connection.
        /// </summary>
        public static Boolean isConnectionException = false;
        /// <summary>
        /// Shared by the grid query and the download, so each assignment replaces the previous
        /// result set.
        /// </summary>
        java.sql.ResultSet rowset = null;
        /// <summary>
        /// Static and replaced on each load and on a timeout reconnect; the download uses whatever
        /// connection is stored here when it is clicked.
        /// </summary>
        public static AS400JDBCConnection connectionQueryViewSpool = null;
        /// <summary>
        /// Updated from the server job identifier each time a connection is opened, passing in its
        /// previous value.
        /// </summary>
        public static String commandJobKillConnection;
        String jobIdentifier;
        /// <summary>
        /// Allows one reconnect per form instance; after it is set, a later timeout leaves the
        /// connection null and the form closes.
        /// </summary>
        bool timeoutRetried = false;
        String jobNameSelected;
        String spooledFileNameSelected;
        String spooledFileNumberSelected;
        public static String spooledFileNameViewSpool;

        /// <summary>
        /// The file number is copied from this static field at load, like the job and file names.
        /// </summary>
        public static String spooledFileNumberViewSpool;
        public static String jobNameViewSpool;
        /// <summary>
        /// Evaluated at construction, before InitializeComponent; Single() throws unless exactly
        /// one FormWritersManager is open, so the form cannot be created otherwise.
        /// </summary>
        private FormWritersManager formWritersManager = Application.OpenForms.OfType<FormWritersManager>().Single();

        public FormViewSpoolWrtManager() {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside the quoted SQL literal, e.g. O'NEIL
        /// becomes O''NEIL. A null value is returned as null, and String.Replace then removes the
        /// placeholder, leaving an empty literal.
        /// </summary>
        private static String escapeSqlValue(String value) {
            return value == null ? null : value.Replace("'", "''");
        }

        #region Download Job Log Full

        private void jobLogFullDownload_Click(object sender, EventArgs e) {
            try {

                saveFileJobLogFull.Filter = "Normal text File|*.txt";
                saveFileJobLogFull.Title = "Save a Txt File";
                // Slashes in the job name become underscores because they cannot appear in a file
                // name, e.g. job 123456/USER/JOB with file QSYSPRT gives
                // SPOOL_123456_USER_JOB_QSYSPRT.txt.
                saveFileJobLogFull.FileName = "SPOOL_" + jobNameSelected.Replace("/", "_") + "_" + spooledFileNameSelected + ".txt";
                DialogResult saveResult = saveFileJobLogFull.ShowDialog();

                if (saveResult == DialogResult.OK && saveFileJobLogFull.FileName != "") {
                    Cursor.Current = Cursors.WaitCursor;
                    loadingTableGifJobLog.Visible = true;

                    // SaveFileDialog.OpenFile creates the file or truncates an existing one.
                    var destinationFile = (System.IO.FileStream) saveFileJobLogFull.OpenFile();

                    // Query Spooled File Data
                    String queryJobLogFull = @"SELECT SPOOLED_DATA 
                    FROM TABLE(SYSTOOLS.SPOOLED_FILE_DATA(JOB_NAME =>'#JOBNAME#', SPOOLED_FILE_NAME =>'#SPOOLEDFILE#', SPOOLED_FILE_NUMBER =>'#SPOOLEDFILENUMBER#')) as x 
                    ORDER BY ORDINAL_POSITION";
                    queryJobLogFull = queryJobLogFull.Replace("#JOBNAME#", escapeSqlValue(jobNameSelected)).Replace("#SPOOLEDFILE#", escapeSqlValue(spooledFileNameSelected)).Replace("#SPOOLEDFILENUMBER#", escapeSqlValue(spooledFileNumberSelected));

                    LogWriter.writeLogMessage(queryJobLogFull, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query View Spooled File", null);
                    rowset = Utility.executeQueryCheckQSYS2(queryJobLogFull, connectionQueryViewSpool.createStatement());

                    while (rowset.next()) {
                        // GetBytes writes no byte-order mark, so the file starts directly with
                        // text; every line, including a null one, which concatenates as empty,
                        // ends with Environment.NewLine.
                        byte[] databyte = new UTF8Encoding(true).GetBytes(rowset.getString(1) + Environment.NewLine);
                        destinationFile.Write(databyte, 0, databyte.Length);
                    }
                    destinationFile.Close();

                    Cursor.Current = Cursors.Default;
                    loadingTableGifJobLog.Visible = false;
                    var dialog = new MessageBoxSaveExport(saveFileJobLogFull.FileName);
                    dialog.ShowDialog();
                }
            } catch (Exception exc) {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }
        }

        private void FormViewSpoolWrtManager_Load(object sender, EventArgs e) {
            try {

                // The description is appended as typed and only the data source is upper-cased,
                // e.g. "host1" with "Prod" shows "HOST1 (Prod)".
                if (MainFormUtils.lparDescription != string.Empty)
                    this.labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
                else
                    this.labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();


                // The static values must be set before the form loads. Later changes to them do
                // not reach this instance.
                jobNameSelected = jobNameViewSpool;
                spooledFileNameSelected = spooledFileNameViewSpool;
                spooledFileNumberSelected = spooledFileNumberViewSpool;
                // The window title uses the values just copied, so it matches the query that
                // follows.
                this.Text = "VIEW SPOOL " + jobNameSelected + " - " + spooledFileNameSelected;

                isConnectionException = false;
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                connectionQueryViewSpool = null;
                connectionQueryViewSpool = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, true, false);
                if (connectionQueryViewSpool == null) {
                    isConnectionException = true;
                    // Closing from inside Load skips the query entirely.
                    this.Close();
                } else {
                    jobIdentifier = connectionQueryViewSpool.getServerJobIdentifier();
                    commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);
                    getViewSpoolData();
                }
            } catch (Exception exc) {
                var errorReturned = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
            }
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Get View Spool Data
        private void getViewSpoolData() {

            try {

                // Query Extract Spooled File
                String query = @"SELECT SPOOLED_DATA 
                FROM TABLE(SYSTOOLS.SPOOLED_FILE_DATA(JOB_NAME =>'#JOBNAME#', SPOOLED_FILE_NAME =>'#SPOOLEDFILE#', SPOOLED_FILE_NUMBER =>'#SPOOLEDFILENUMBER#')) as x 
                ORDER BY ORDINAL_POSITION";
                query = query.Replace("#JOBNAME#", escapeSqlValue(jobNameSelected)).Replace("#SPOOLEDFILE#", escapeSqlValue(spooledFileNameSelected)).Replace("#SPOOLEDFILENUMBER#", escapeSqlValue(spooledFileNumberSelected));

                LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query View Spooled File", null);

                DataTable tableViewSpooledFile = new DataTable("tbViewSpoolFile");
                // A single string column, so each spooled line becomes exactly one grid row.
                tableViewSpooledFile.Columns.Add("SPOOLED DATA", Type.GetType("System.String"));

                rowset = Utility.executeQueryCheckQSYS2(query, connectionQueryViewSpool.createStatement());
                while (rowset.next()) {
                    DataRow dataRow = tableViewSpooledFile.NewRow();

                    dataRow["SPOOLED DATA"] = rowset.getString(1);

                    tableViewSpooledFile.Rows.Add(dataRow);
                }

                // Binding raises DataBindingComplete, which sizes the column; the grid is only
                // shown once data has been bound.
                this.dataGridViewSpoolFile.DataSource = tableViewSpooledFile;
                this.dataGridViewSpoolFile.Visible = true;

            } catch (Exception exc) {
                String errorMessage = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                // Only "connectionexception" and "connectiontimeout" are acted on; any other
                // result leaves the form open, with the grid still hidden if the failure came
                // before binding.
                if (errorMessage.Equals("connectionexception")) {
                    isConnectionException = true;
                    this.Close();
                } else {
                    if (errorMessage.Equals("connectiontimeout")) {
                        connectionQueryViewSpool = null;
                        if (!timeoutRetried) {
                            timeoutRetried = true;
                            connectionQueryViewSpool = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                        }
                        if (connectionQueryViewSpool != null) {
                            jobIdentifier = connectionQueryViewSpool.getServerJobIdentifier();
                            commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);
                            // Retries the query on the new connection. If the retried query also
                            // times out, it is handled as a lost connection.
                            getViewSpoolData();
                        } else {
                            isConnectionException = true;
                            this.Close();
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Cancels validation and reverts any edited cell, keeping the spool text unchanged even
        /// though the grid is not marked read-only.
        /// </summary>
        private void dataGridViewSpoolFile_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            if (dataGridViewSpoolFile.IsCurrentCellDirty) {
                e.Cancel = true;
                dataGridViewSpoolFile.CancelEdit();
            }
        }

        private void dataGridViewSpoolFile_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {

            try {
                // Each column is sized to its displayed cells once and that width is then fixed,
                // so it is not recalculated as other rows scroll into view; the last column is
                // then set to Fill. With the single SPOOLED DATA column, this means it stretches
                // to the grid width.
                for (int i = 0; i < dataGridViewSpoolFile.ColumnCount; i++) {
                    this.dataGridViewSpoolFile.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    int colw = this.dataGridViewSpoolFile.Columns[i].Width;

                    // Remove AutoSizing
                    this.dataGridViewSpoolFile.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    this.dataGridViewSpoolFile.Columns[i].Width = colw;

                    if (i == this.dataGridViewSpoolFile.ColumnCount - 1)
                        this.dataGridViewSpoolFile.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                // Clears the first-row selection that binding leaves, so no line appears
                // highlighted when the text is shown.
                dataGridViewSpoolFile.ClearSelection();
            } catch (Exception exc) {
                LogWriter.writeLogMessage(exc.Message + " on " + MainFormUtils.dataSourceLogin, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Open Spool", null);
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }
        }
    }
}
