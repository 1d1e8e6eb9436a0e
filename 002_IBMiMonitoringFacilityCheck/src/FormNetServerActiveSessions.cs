/*
 * Lists the NetServer sessions of the partition named by the login in MainFormUtils in a read-only
 * grid, one row per session. The load handler connects an AS400 object with the stored credentials
 * and calls listSessions. It copies each session into a DataTable bound to the grid, then
 * disconnects. A connection failure sets the static isConnectionException flag and closes the
 * form, so the opener can read the flag afterwards. Clicking a cell copies its text to the
 * clipboard.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using com.ibm.as400.access;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Sessions active on the NetServer of the current partition (ISeriesNetServer.listSessions).
    /// </summary>
    public partial class FormNetServerActiveSessions : Form
    {
        /// <summary>
        /// Reset to false on every load and set only by the catch below. Being static, it holds the
        /// outcome of the latest opening of any instance.
        /// </summary>
        public static bool isConnectionException;

        public FormNetServerActiveSessions()
        {
            InitializeComponent();
        }

        private void FormNetServerActiveSessions_Load(object sender, EventArgs e)
        {
            isConnectionException = false;
            Cursor.Current = Cursors.WaitCursor;
            Text = "NETSERVER - ACTIVE SESSIONS";
            // With dataSourceLogin "host1" and lparDescription "test", the label reads "HOST1
            // (test)". With an empty description it reads "HOST1".
            if (MainFormUtils.lparDescription != string.Empty)
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();
            AS400 sys = new AS400();
            try
            {
                sys.setSystemName(MainFormUtils.dataSourceLogin);
                sys.setUserId(MainFormUtils.usernameLogin);
                sys.setPassword(MainFormUtils.passwordLogin.ToCharArray());
                ISeriesNetServerSession[] sessions = new ISeriesNetServer(sys).listSessions();

                // The columns are typed, so the grid sorts counts and times as numbers. An empty
                // session array leaves only the headers.
                DataTable dT = new DataTable("tbNetServerSessions");
                dT.Columns.Add("WORKSTATION NAME", Type.GetType("System.String"));
                dT.Columns.Add("USER NAME", Type.GetType("System.String"));
                dT.Columns.Add("CONNECTIONS", Type.GetType("System.Int32"));
                dT.Columns.Add("FILES OPEN", Type.GetType("System.Int32"));
                dT.Columns.Add("SESSION TIME (SEC)", Type.GetType("System.Int32"));
                dT.Columns.Add("IDLE TIME (SEC)", Type.GetType("System.Int32"));
                dT.Columns.Add("GUEST", Type.GetType("System.Boolean"));
                for (int i = 0; i < sessions.Length; i++)
                {
                    DataRow dR = dT.NewRow();
                    dR["WORKSTATION NAME"] = sessions[i].getName();
                    dR["USER NAME"] = sessions[i].getUserName();
                    dR["CONNECTIONS"] = sessions[i].getConnectionCount();
                    dR["FILES OPEN"] = sessions[i].getFileCount();
                    dR["SESSION TIME (SEC)"] = sessions[i].getSessionTime();
                    dR["IDLE TIME (SEC)"] = sessions[i].getIdleTime();
                    dR["GUEST"] = sessions[i].isGuest();
                    dT.Rows.Add(dR);
                }
                dataGridSessions.DataSource = dT;
                // The designer starts the grid invisible, so it stays hidden whenever the listing
                // fails.
                dataGridSessions.Visible = true;
            }
            catch (Exception ex)
            {
                // Other exceptions are left to ExceptionManager alone and leave the form open with
                // no grid.
                if (ExceptionManager.checkExceptionCaught(ex, MethodBase.GetCurrentMethod().Name, false).Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                }
            }
            // Runs after both the success and the failure path, releasing any service connection
            // that the listing opened.
            sys.disconnectAllServices();
            Cursor.Current = Cursors.Default;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The panel that opens this window keeps no FormClosed handler of its own.
            MainFormUtils.formNetServerActiveSessionsClosed = true;
            base.OnFormClosed(e);
        }

        private void dataGridSessions_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 means a header was clicked. Empty text is skipped because
            // Clipboard.SetText rejects an empty string.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGridSessions[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                Clipboard.SetText(dataGridSessions[e.ColumnIndex, e.RowIndex].Value.ToString());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
