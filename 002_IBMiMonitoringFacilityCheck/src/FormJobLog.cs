/*
 * Load copies MainFormUtils.jobForJobLog into jobSearched, opens a dedicated JDBC connection,
 * stores its kill-job command and starts readJobLog on a background thread. The thread runs the
 * query, builds a DataTable of string columns named from listFieldNamesJobLog plus a parallel
 * details list, and hands the table to the grid through BeginInvoke. A click on a MESSAGE TEXT
 * cell stores the row index and opens a new FormJobLogDetails, closing the previous one. The
 * details form gets its data through these static fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using com.ibm.as400.access;
using java.sql;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Job log of MainFormUtils.jobForJobLog (QSYS2.JOBLOG_INFO), read by a background thread.
    /// Each row is also kept in jobLogDetailsList, its values joined by '§' in the order of
    /// listFieldNamesJobLog, for FormJobLogDetails.
    /// </summary>
    public partial class FormJobLog : Form
    {
        /// <summary>
        /// Starts as an empty thread so the field is never null; each load replaces it.
        /// </summary>
        public static Thread threadBackgroundJobLog = new Thread(() => { });
        public static bool isConnectionExceptionJobLog;
        public static String commandJobKillConnection;
        public static String jobSearched;
        /// <summary>
        /// Entry i holds row i of the table, in ordinal order; the list is replaced whole after
        /// each read.
        /// </summary>
        public static List<string> jobLogDetailsList = new List<string>();
        public static int indexListJobLogDetails;
        /// <summary>
        /// Values are read by position, so this order must match the SELECT column order.
        /// </summary>
        public static List<string> listFieldNamesJobLog = new List<string> { "ORDINAL POSITION", "MESSAGE ID", "MESSAGE TYPE", "SEVERITY",
            "MESSAGE TIMESTAMP", "MESSAGE TEXT", "MESSAGE SECOND LEVEL TEXT" };
        private static AS400JDBCConnection connectionJobLog;
        private FormJobLogDetails formJobLogDetails;

        public FormJobLog()
        {
            InitializeComponent();
        }

        private void FormJobLog_Load(object sender, EventArgs e)
        {
            isConnectionExceptionJobLog = false;
            jobSearched = MainFormUtils.jobForJobLog;
            Text = jobSearched + " - JOB LOG";
            if (MainFormUtils.lparDescription != string.Empty)
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

            // The thread is created first but started only if the connection opens.
            threadBackgroundJobLog = new Thread(readJobLog);
            connectionJobLog = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, true, false);
            if (connectionJobLog == null)
            {
                isConnectionExceptionJobLog = true;
                Close();
                return;
            }
            commandJobKillConnection = Utility.setCommandKillJobConnection(connectionJobLog.getServerJobIdentifier(), commandJobKillConnection);
            loadingLabel.Visible = true;
            // A background thread does not keep the process alive after the forms close.
            threadBackgroundJobLog.IsBackground = true;
            threadBackgroundJobLog.Start();
        }

        private void readJobLog()
        {
            try
            {
                String query = @"SELECT ORDINAL_POSITION, MESSAGE_ID, MESSAGE_TYPE, SEVERITY, MESSAGE_TIMESTAMP, MESSAGE_TEXT, MESSAGE_SECOND_LEVEL_TEXT
                                 FROM TABLE(QSYS2#IASP#.JOBLOG_INFO(?)) A ORDER BY ORDINAL_POSITION";
                // Replaces the #IASP# marker according to MainFormUtils.idIASP.
                query = Utility.checkIASP(MainFormUtils.idIASP, query);
                LogWriter.writeLogMessage(query, MethodBase.GetCurrentMethod().Name, "DEBUG", "Query Job Log", null);
                // The only parameter is the job name; a null name is sent as an empty string.
                ResultSet rowset = Utility.executeQueryCheckQSYS2(query, connectionJobLog, jobSearched ?? "");

                DataTable dT = new DataTable("tbJobLog");
                foreach (string fieldName in listFieldNamesJobLog)
                    dT.Columns.Add(fieldName, Type.GetType("System.String"));
                List<string> detailsList = new List<string>();
                while (rowset.next())
                {
                    DataRow dR = dT.NewRow();
                    string[] values = new string[listFieldNamesJobLog.Count];
                    // JDBC columns are 1-based, hence i + 1; null values become "" so the join and
                    // the grid never see null.
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = rowset.getString(i + 1) ?? "";
                        dR[i] = values[i];
                    }
                    dT.Rows.Add(dR);
                    // Values "1", "X", "Y" are stored as "1§X§Y".
                    detailsList.Add(string.Join("§", values));
                }
                // Assigned before the grid is shown, so the list is ready by the time a row can be
                // clicked.
                jobLogDetailsList = detailsList;
                // Controls belong to the UI thread, so the table is handed over through
                // BeginInvoke.
                BeginInvoke((MethodInvoker)delegate
                {
                    dataGridJobLog.DataSource = dT;
                    dataGridJobLog.Visible = true;
                    loadingLabel.Visible = false;
                });
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                // Only a connection exception sets the flag; other errors just hide the loading
                // label.
                String errorMessageType = ExceptionManager.checkExceptionCaught(ex, MethodBase.GetCurrentMethod().Name, false);
                if (errorMessageType.Equals("connectionexception"))
                    isConnectionExceptionJobLog = true;
                // BeginInvoke needs a window handle; the check skips it when the handle does not
                // exist.
                if (IsHandleCreated)
                    BeginInvoke((MethodInvoker)delegate { loadingLabel.Visible = false; if (isConnectionExceptionJobLog) Close(); });
            }
        }

        /// <summary>
        /// A click on a row opens its details; a click on a text cell also copies the text.
        /// </summary>
        private void dataGridJobLog_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry index -1.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (dataGridJobLog[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                Clipboard.SetText(dataGridJobLog[e.ColumnIndex, e.RowIndex].Value.ToString());
            // The details open only for the MESSAGE TEXT column; other columns only copy.
            if (e.ColumnIndex == dataGridJobLog.Columns["MESSAGE TEXT"].Index)
            {
                // Closing the previous details window keeps one open at a time.
                if (formJobLogDetails != null)
                    formJobLogDetails.Close();
                // Set before the details form is created.
                indexListJobLogDetails = e.RowIndex;
                formJobLogDetails = new FormJobLogDetails();
                formJobLogDetails.Show();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
