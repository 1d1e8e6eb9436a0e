/*
 * Shows details for the job named in MainFormUtils.jobForJobDetails as a two-column grid of field
 * names and values, read from the QSYS2 GET_JOB_INFO table function. On load it opens its own JDBC
 * connection with the login details held in MainFormUtils. It stores the server job identifier in
 * a kill-connection command, runs the query and turns each result column into one grid row. If no
 * connection can be made, it sets a static flag and closes the form; a timeout triggers one
 * reconnect. Clicking a cell copies its text, edits are cancelled, and the help icon opens the
 * function's documentation page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.ibm.as400.access;
using java.sql;
using System.Data;
using System.Diagnostics;
using System.Reflection;

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormJobDetails : Form
    {
        /// <summary>
        /// Static, so its value outlives the form instance. It is reset to false at each load and
        /// set to true whenever load cannot get a usable connection.
        /// </summary>
        public static bool isConnectionExceptionJobDetails;
        public static AS400JDBCConnection connectionAS400;
        ResultSet rowset;
        Statement statement;
        String jobIdentifier;
        /// <summary>
        /// Static command string. It is passed back into Utility.setCommandKillJobConnection
        /// together with the new job identifier each time this form connects.
        /// </summary>
        public static String commandJobKillConnection;

        public FormJobDetails()
        {
            InitializeComponent();
        }
        #region loadJobDetails
        private void FormJobDetails_Load(object sender, EventArgs e)
        {
            try
            {
                isConnectionExceptionJobDetails = false;
                Cursor.Current = Cursors.WaitCursor;
                Text = MainFormUtils.jobForJobDetails + " - DETAILS";
                if (MainFormUtils.lparDescription != string.Empty)
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
                else
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

                connectionAS400 = null;
                connectionAS400 = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, true, false);
                // With no connection, the flag is raised and the form closes instead of showing
                // data.
                if (connectionAS400 == null)
                {
                    isConnectionExceptionJobDetails = true;
                    Close();
                }
                else
                {
                    // The server job behind this JDBC connection is what the kill command is built
                    // from, so it is taken right after connecting.
                    jobIdentifier = connectionAS400.getServerJobIdentifier();
                    commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);
                }

                DataTable dT = new DataTable("tbJobLogDetails");
                dT.Columns.Add("FIELD NAME", Type.GetType("System.String"));
                dT.Columns.Add("VALUE", Type.GetType("System.String"));
                // A null job name becomes empty, and single quotes are doubled so the name stays
                // one SQL string literal: A'B becomes A''B.
                String jobName = (MainFormUtils.jobForJobDetails ?? "").Replace("'", "''");
                String query = @"SELECT V_JOB_STATUS,V_ACTIVE_JOB_STATUS,V_RUN_PRIORITY,V_SBS_NAME,V_CPU_USED,V_TEMP_STORAGE_USED_MB,V_AUX_IO_REQUESTED,
                                        V_PAGE_FAULTS,V_CLIENT_WRKSTNNAME,V_CLIENT_APPLNAME,V_CLIENT_ACCTNG,V_CLIENT_PROGRAMID,V_CLIENT_USERID,V_SQL_STATEMENT_TEXT,
                                        V_SQL_STMT_STATUS,V_SQL_STMT_START_TIMESTAMP,V_QUERY_OPTIONS_LIB_NAME,V_CLIENT_IP_ADDRESS,V_PJ_REUSE_COUNT,V_PJ_MAXUSE_COUNT
                                        FROM TABLE(QSYS2#IASP#.GET_JOB_INFO('" + jobName + "')) t";
                // The query text carries the #IASP# marker and goes through Utility.checkIASP with
                // MainFormUtils.idIASP before it runs.
                query = Utility.checkIASP(MainFormUtils.idIASP, query);
                LogWriter.writeLogMessage(query, MethodBase.GetCurrentMethod().Name, "DEBUG", "Query Job Details", null);

                statement = connectionAS400.createStatement();
                rowset = Utility.executeQueryCheckQSYS2(query, statement);

                ResultSetMetaData rSetMetaData = rowset.getMetaData();
                // Pivots the result: each column of each result row becomes its own grid row. A
                // row with 20 columns yields 20 name/value rows, and a second result row would
                // append 20 more.
                while (rowset.next())
                {
                    int NumberOfColumns = rSetMetaData.getColumnCount();
                    for (int i = 1; i <= NumberOfColumns; i++)
                    {
                        DataRow dR = dT.NewRow();
                        dR["FIELD NAME"] = rSetMetaData.getColumnName(i);
                        dR["VALUE"] = rowset.getString(i);
                        dT.Rows.Add(dR);
                    }
                }
                // The grid starts hidden in the designer and is shown only after the table is
                // filled.
                dataGridData.DataSource = dT;
                dataGridData.Visible = true;
            }
            catch (Exception ex)
            {
                String errorMessageType = ExceptionManager.checkExceptionCaught(ex, MethodBase.GetCurrentMethod().Name, false);
                if (errorMessageType.Equals("connectionexception"))
                {
                    isConnectionExceptionJobDetails = true;
                    this.Close();
                }
                else if (errorMessageType.Equals("connectiontimeout"))
                {
                    // On a timeout the form reconnects, passing false as the fourth argument
                    // instead of true. On success it refreshes the job identifier and kill
                    // command, but the grid is not filled and stays hidden.
                    connectionAS400 = null;
                    connectionAS400 = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                    if (connectionAS400 != null)
                    {
                        jobIdentifier = connectionAS400.getServerJobIdentifier();
                        commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);
                    }
                    else
                    {
                        isConnectionExceptionJobDetails = true;
                        this.Close();
                    }
                }
            }
            // Runs after both the success path and the catch path, so the wait cursor is always
            // cleared.
            Cursor.Current = Cursors.Default;
        }
        #endregion

        private void dataGridJobDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Header clicks report index -1 and are skipped, as are image cells. Only non-empty
            // text is copied to the clipboard.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGridData[e.ColumnIndex, e.RowIndex] != null
                    && dataGridData[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0
                        && dataGridData[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {
                    Clipboard.SetText(dataGridData[e.ColumnIndex, e.RowIndex].Value.ToString());
                }
            }
        }

        private void btnCloseJobDetails_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hovering inverts the button colors; MouseLeave sets them back.
        /// </summary>
        private void btnCloseJobDetails_MouseEnter(object sender, EventArgs e)
        {
            btnClose.BackColor = Color.White;
            btnClose.ForeColor = Color.FromArgb(91, 91, 91);
        }

        private void btnCloseJobDetails_MouseLeave(object sender, EventArgs e)
        {
            btnClose.BackColor = Color.FromArgb(91, 91, 91);
            btnClose.ForeColor = Color.White;
        }

        private void dataGridJobDetails_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Any edit that marks the cell dirty is cancelled and rolled back. Together with the
            // disabled add and delete, this keeps the grid read-only in practice.
            if (dataGridData.IsCurrentCellDirty)
            {
                e.Cancel = true;
                dataGridData.CancelEdit();
            }
        }

        private void ibmHelpIcon_Click(object sender, EventArgs e)
        {
            // The documentation address goes through Utility.linkReplaceSystemVersion before
            // Process.Start opens it.
            String link = Utility.linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=services-get-job-info-table-function");
            Process.Start(link);
        }
    }
}
