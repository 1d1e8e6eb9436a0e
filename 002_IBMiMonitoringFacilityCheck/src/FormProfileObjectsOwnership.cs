/*
 * Opens its own JDBC connection to the IBM i system when the form loads and lists in a grid every
 * object owned by the profile held in MainFormUtils.profileForCheckObjectOwnership, read from
 * QSYS2.OBJECT_OWNERSHIP. A null connection or a caught connection exception sets
 * isConnectionException and closes the form. Once connected, the server job id is turned into a
 * stored kill-job command. Clicking a non-empty cell copies its text to the clipboard.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using com.ibm.as400.access;
using java.sql;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Objects owned by MainFormUtils.profileForCheckObjectOwnership (QSYS2.OBJECT_OWNERSHIP).
    /// </summary>
    public partial class FormProfileObjectsOwnership : Form
    {
        /// <summary>
        /// Static, so it is reset at the start of every load; it is set true when the connection
        /// comes back null or a connection exception is caught.
        /// </summary>
        public static bool isConnectionException;
        /// <summary>
        /// Built from the server job id of this form's connection; the previous value is passed in
        /// to Utility.setCommandKillJobConnection.
        /// </summary>
        public static String commandJobKillConnection;
        private AS400JDBCConnection connectionAS400;

        public FormProfileObjectsOwnership()
        {
            InitializeComponent();
        }

        private void FormProfileObjectsOwnership_Load(object sender, EventArgs e)
        {
            isConnectionException = false;
            Cursor.Current = Cursors.WaitCursor;
            Text = MainFormUtils.profileForCheckObjectOwnership + " - OBJECTS OWNED";
            if (MainFormUtils.lparDescription != string.Empty)
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();
            try
            {
                connectionAS400 = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, true, false);
                // A null connection counts as a connection failure, and the load returns before
                // the connection is used.
                if (connectionAS400 == null)
                {
                    isConnectionException = true;
                    Close();
                    return;
                }
                commandJobKillConnection = Utility.setCommandKillJobConnection(connectionAS400.getServerJobIdentifier(), commandJobKillConnection);

                // The ? is bound to the profile name, and the #IASP# marker is handed to
                // Utility.checkIASP with the current IASP id. Rows come sorted by library, then
                // object name.
                String query = @"SELECT OBJECT_LIBRARY, OBJECT_NAME, OBJECT_TYPE, OBJECT_ATTRIBUTE, PATH_NAME, TEXT_DESCRIPTION
                                 FROM QSYS2#IASP#.OBJECT_OWNERSHIP WHERE AUTHORIZATION_NAME = ? ORDER BY OBJECT_LIBRARY, OBJECT_NAME";
                query = Utility.checkIASP(MainFormUtils.idIASP, query);
                LogWriter.writeLogMessage(query, MethodBase.GetCurrentMethod().Name, "DEBUG", "Query Profile Objects Ownership", null);
                // A null profile name is sent as an empty string rather than null.
                dataGridObjectsOwned.DataSource = Utility.readTable(Utility.executeQueryCheckQSYS2(query, connectionAS400, MainFormUtils.profileForCheckObjectOwnership ?? ""));
                dataGridObjectsOwned.Visible = true;
            }
            catch (Exception ex)
            {
                // Only a connection exception closes the form; any other error leaves it open and
                // the grid unfilled.
                if (ExceptionManager.checkExceptionCaught(ex, MethodBase.GetCurrentMethod().Name, false).Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void dataGridObjectsOwned_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column or row headers have index -1 and are ignored; empty cells are
            // skipped because Clipboard.SetText rejects an empty string.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGridObjectsOwned[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                Clipboard.SetText(dataGridObjectsOwned[e.ColumnIndex, e.RowIndex].Value.ToString());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
