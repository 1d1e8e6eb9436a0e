/*
 * Opens its own JDBC connection to an IBM i system when the window loads, and fills two combo
 * boxes with the distinct local and remote addresses found in QSYS2 NETSTAT_INFO rows that have
 * sent or received bytes. When the user searches, every NETSTAT_INFO row for the chosen local and
 * remote pair is read by column position into a typed DataTable, which is then bound to the grid.
 * The grid can be exported to xlsx or ods through Utility helpers, and clicking a cell copies its
 * text to the clipboard. The connection, the kill-job command built from the server job and the
 * connection-failure flag are public static fields, so they outlive the form instance. Both the
 * load and search handlers send exceptions to ExceptionManager: a "connectionexception" result
 * sets the flag and closes the form, and a "connectiontimeout" result reconnects and runs the
 * handler again.
 */
using ClosedXML.Excel;
using FreeDataExports;
using com.ibm.as400.access;
using MimeKit;
using MimeKit.Text;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Security.Permissions;
using System.Security.Policy;
using System.ServiceProcess;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Window for analysing the network connections between one local and one remote address. All
    /// data access goes through the shared static connection opened in the Load handler.
    /// </summary>
    public class FormAdvancedNetworkUse : Form
    {
        #region "Public variables"

        public Label labelSelectIPLocal;
        public Label labelSelectIPRemote;

        /// <summary>
        /// Editable combo boxes with list-based autocomplete. The Load handler puts an empty string
        /// first, and the search handler treats an empty Text as "no address chosen".
        /// </summary>
        ComboBox comboBoxSelectIPLocal;
        ComboBox comboBoxSelectIPRemote;

        public Button btnTableExportExcel;

        /// <summary>
        /// Info icon that stays hidden until a search fills the grid. Load attaches a word-wrapping
        /// tooltip to it, and clicking it opens Utility.linkNetStatInfo.
        /// </summary>
        public PictureBox tooltipDescriptionTableAdvancedNetwork;

        #endregion

        #region "Private variables"

        /// <summary>
        /// Result grid, hidden until the first successful search binds a DataTable to it. Both
        /// export buttons read their data from this grid.
        /// </summary>
        DataGridView dataGridAdvancedNetworkUse;

        Label labelCurrentServer;

        /// <summary>
        /// PictureBox that acts as the search button. Its Click event runs the NETSTAT_INFO query
        /// for the selected address pair.
        /// </summary>
        public PictureBox btnSearchAdvancedNetworkAnalysis;

        public Label labelExport;

        public Button btnTableExportOds;

        /// <summary>
        /// Decorative icon next to the server label. It is set only in InitializeComponent.
        /// </summary>
        private PictureBox pictureConnected;

        /// <summary>
        /// Designer component container. InitializeComponent never assigns it, so it stays null and
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region "Connection variables"

        /// <summary>
        /// Static connection shared by every query on this form. It is replaced after a timeout and
        /// set to null when a connection cannot be made.
        /// </summary>
        public static AS400JDBCConnection connectionQueryAdvancedNetworkUse;

        /// <summary>
        /// Single result set reused by every query. Each query overwrites it, so a loop must finish
        /// reading one result before the next query runs.
        /// </summary>
        private java.sql.ResultSet rowset;

        /// <summary>
        /// Server job identifier of the current connection. It is read again after every reconnect,
        /// so the kill command always refers to the live job.
        /// </summary>
        private String jobIdentifier;
        /// <summary>
        /// Limits the reconnect attempt in the Load handler to one per form instance.
        /// </summary>
        private bool timeoutRetried = false;

        /// <summary>
        /// Kill-job command produced by Utility.setCommandKillJobConnection from the job
        /// identifier. The previous value is passed back into that call on every rebuild.
        /// </summary>
        public static String commandJobKillConnection;

        /// <summary>
        /// Set to true whenever the form closes because a connection could not be made or kept. The
        /// Load handler resets it to false first.
        /// </summary>
        public static bool isConnectionException;

        #endregion

        /// <summary>
        /// Only builds the controls. The connection and the combo box data are loaded in the Load
        /// handler, which InitializeComponent wires to the Load event.
        /// </summary>
        public FormAdvancedNetworkUse()
        {
            InitializeComponent();
        }

        #region "MouseEnter and MouseLeave events for Export button"


        /// <summary>
        /// Inverts the export button on hover: white background and dark grey (91,91,91) text.
        /// </summary>
        private void btnTableExportExcel_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportExcel.BackColor = Color.White;
            btnTableExportExcel.ForeColor = Color.FromArgb(91, 91, 91);
        }

        /// <summary>
        /// Reverts the hover look to a 91,91,91 grey background with white text. This is a
        /// different grey from the 71,80,90 set by the designer.
        /// </summary>
        private void btnTableExportExcel_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportExcel.BackColor = Color.FromArgb(91, 91, 91);
            btnTableExportExcel.ForeColor = Color.White;
        }

        #endregion

        #region "Form Load"

        /// <summary>
        /// Connects, records the server job, and fills both address combo boxes. If the connection
        /// times out, this handler reconnects once and then calls itself again.
        /// </summary>
        private void FormAdvancedNetworkUse_Load(object sender, EventArgs e)
        {
            try
            {
                // Shows the wait cursor for the connection and the two queries. It is reset to the
                // default after the try/catch, on both the success path and the failure path.
                Cursor.Current = Cursors.WaitCursor;

                //Set current server text
                if (MainFormUtils.lparDescription != string.Empty)
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
                else
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

                // Clears any failure flag left by an earlier instance, so only a failure in this
                // form sets it.
                FormAdvancedNetworkUse.isConnectionException = false;

                //Create connection
                FormAdvancedNetworkUse.connectionQueryAdvancedNetworkUse = null;
                // Opens a fresh connection with the stored login. The timeout retry below calls
                // the same helper with the first flag set to false instead of true.
                FormAdvancedNetworkUse.connectionQueryAdvancedNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, true, false);

                // A null connection means the connect failed. The flag is set before Close so that
                // code reacting to the closed form can tell a failure from a normal close.
                if (FormAdvancedNetworkUse.connectionQueryAdvancedNetworkUse == null)
                {
                    FormAdvancedNetworkUse.isConnectionException = true;
                    this.Close();
                }
                else
                {
                    // The job identifier must be read from this particular connection, because the
                    // kill command built next targets that server job.
                    this.jobIdentifier = FormAdvancedNetworkUse.connectionQueryAdvancedNetworkUse.getServerJobIdentifier();
                    FormAdvancedNetworkUse.commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, FormAdvancedNetworkUse.commandJobKillConnection);

                    // Tooltip for the info icon, created here rather than in the designer so that
                    // its text comes from Utility.textTooltipAdvancedNetworkUse.
                    ToolTip wordWrapTooltip = new ToolTip();
                    Utility.createTooltip(wordWrapTooltip, tooltipDescriptionTableAdvancedNetwork, Utility.textTooltipAdvancedNetworkUse);

                    #region "Query Select Local IP connections"

                    // Distinct local addresses of connections that moved bytes in either
                    // direction. Everything after "--" is an SQL comment, so the remote_port
                    // condition is not applied. The #IASP# placeholder is resolved by checkIASP
                    // using MainFormUtils.idIASP.
                    String queryAdvancedNetworkUseLocalConnection = "select distinct local_address from QSYS2#IASP#.NETSTAT_INFO\r\n" +
                    "                    where (BYTES_RECEIVED_LOCALLY<>0 or bytes_sent_remotely<>0) -- and remote_port<>0";
                    queryAdvancedNetworkUseLocalConnection = Utility.checkIASP(MainFormUtils.idIASP, queryAdvancedNetworkUseLocalConnection);

                    //Log query
                    LogWriter.writeLogMessage(queryAdvancedNetworkUseLocalConnection, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Select IP Local Connections Network Use", null);

                    // Runs the query on a new statement from the shared connection. The result
                    // replaces the rowset field.
                    this.rowset = Utility.executeQueryCheckQSYS2(queryAdvancedNetworkUseLocalConnection, FormAdvancedNetworkUse.connectionQueryAdvancedNetworkUse.createStatement());

                    // Empty first entry, so the form opens with no address selected and the search
                    // handler's empty-text checks apply.
                    comboBoxSelectIPLocal.Items.Add("");

                    // Each address is trimmed before it is added, so the selected Text can be
                    // compared directly in the search query.
                    while (rowset.next())
                    {
                        //Populate combobox
                        comboBoxSelectIPLocal.Items.Add(rowset.getString("local_address").Trim());
                    }

                    // Selects the empty entry added above.
                    comboBoxSelectIPLocal.SelectedIndex = 0;

                    #endregion

                    #region "Query Select Remote IP connections"

                    // Same filter as the local query, but returns the distinct remote addresses.
                    String queryAdvancedNetworkUseRemoteConnection = "select distinct remote_address from QSYS2#IASP#.NETSTAT_INFO\r\n" +
                    "                    where (BYTES_RECEIVED_LOCALLY<>0 or bytes_sent_remotely<>0) -- and remote_port<>0";
                    queryAdvancedNetworkUseRemoteConnection = Utility.checkIASP(MainFormUtils.idIASP, queryAdvancedNetworkUseRemoteConnection);

                    //Log query
                    LogWriter.writeLogMessage(queryAdvancedNetworkUseRemoteConnection, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Select IP Remote Connections Network Use", null);

                    this.rowset = Utility.executeQueryCheckQSYS2(queryAdvancedNetworkUseRemoteConnection, FormAdvancedNetworkUse.connectionQueryAdvancedNetworkUse.createStatement());

                    // Empty first entry, for the same reason as in the local list.
                    comboBoxSelectIPRemote.Items.Add("");

                    while (rowset.next())
                    {
                        //Populate combobox
                        comboBoxSelectIPRemote.Items.Add(rowset.getString("remote_address").Trim());
                    }

                    // Starts with no remote address selected.
                    comboBoxSelectIPRemote.SelectedIndex = 0;

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // ExceptionManager reduces the exception to a short description. Only
                // "connectionexception" and "connectiontimeout" lead to action here; for any other
                // result the form stays open with whatever was loaded before the error.
                String exceptionDescription = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (exceptionDescription.Equals("connectionexception"))
                {
                    FormAdvancedNetworkUse.isConnectionException = true;
                    this.Close();
                }
                else if (exceptionDescription.Equals("connectiontimeout"))
                {
                    // Drops the timed-out connection, so the null check below also covers the case
                    // where no reconnect is attempted.
                    FormAdvancedNetworkUse.connectionQueryAdvancedNetworkUse = null;
                    // The retry runs only once per form. First timeout: the flag flips to true,
                    // the code reconnects, and if that succeeds Load runs again. A second timeout
                    // skips the reconnect, the connection stays null, and the form closes with
                    // isConnectionException set.
                    if (!timeoutRetried)
                    {
                        timeoutRetried = true;
                        FormAdvancedNetworkUse.connectionQueryAdvancedNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                    }

                    if (FormAdvancedNetworkUse.connectionQueryAdvancedNetworkUse != null)
                    {
                        // The new connection runs in a different server job, so the identifier and
                        // the kill command are rebuilt before the queries are retried.
                        this.jobIdentifier = FormAdvancedNetworkUse.connectionQueryAdvancedNetworkUse.getServerJobIdentifier();
                        FormAdvancedNetworkUse.commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, FormAdvancedNetworkUse.commandJobKillConnection);

                        // Reruns the whole Load body on the new connection, including the label
                        // text and both combo box queries.
                        FormAdvancedNetworkUse_Load(this, new EventArgs());
                    }
                    else
                    {
                        // The reconnect failed or was not attempted, so the form closes and
                        // reports a connection failure.
                        FormAdvancedNetworkUse.isConnectionException = true;
                        this.Close();
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region "btnSearchAdvancedNetworkAnalysis"

        /// <summary>
        /// Checks that both addresses are chosen, queries NETSTAT_INFO for that exact pair, and
        /// shows the result in the grid. On a timeout it reconnects and calls itself again.
        /// </summary>
        private void btnSearchAdvancedNetworkAnalysis_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // All three incomplete combinations show a message and stop before any query runs:
                // both addresses empty, remote empty, or local empty.
                if (comboBoxSelectIPLocal.Text.Equals("") && comboBoxSelectIPRemote.Text.Equals(""))
                {
                    MessageBox.Show("Select both local and remote address");
                    return;
                }
                else if ((!comboBoxSelectIPLocal.Text.Equals("") && comboBoxSelectIPRemote.Text.Equals("")))
                {
                    MessageBox.Show("Select a remote address");
                    return;
                }
                else if ((comboBoxSelectIPLocal.Text.Equals("") && !comboBoxSelectIPRemote.Text.Equals("")))
                {
                    MessageBox.Show("Select a local address");
                    return;
                }

                // Selects every NETSTAT_INFO column for the pair, ordered by idle_time. #LOCALIP#
                // and #REMOTEIP# are placeholders filled in below.
                String queryAdvancedNetwork = "select *\r\n" +
                "                    from QSYS2#IASP#.NETSTAT_INFO\r\n" +
                "                    where local_address='#LOCALIP#' and remote_address='#REMOTEIP#'\r\n" +
                "                    order by idle_time";
                queryAdvancedNetwork = Utility.checkIASP(MainFormUtils.idIASP, queryAdvancedNetwork);
                // Trims each address and doubles any single quote so the text stays inside the SQL
                // string literal. For example, a'b becomes a''b.
                queryAdvancedNetwork = queryAdvancedNetwork.Replace("#LOCALIP#", comboBoxSelectIPLocal.Text.Trim().Replace("'", "''")).Replace("#REMOTEIP#", comboBoxSelectIPRemote.Text.Trim().Replace("'", "''"));

                //Log query
                LogWriter.writeLogMessage(queryAdvancedNetwork, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Advanced Network Use", null);

                // Replaces the rowset field with this query's result, on a new statement from the
                // current shared connection.
                this.rowset = Utility.executeQueryCheckQSYS2(queryAdvancedNetwork, FormAdvancedNetworkUse.connectionQueryAdvancedNetworkUse.createStatement());

                // 78 typed columns in the same order as the positional reads below. Column n of
                // the result set fills the nth column here, so the NETSTAT_INFO column order
                // returned by "select *" must match this list.
                DataTable dtAdvancedNetworkUse = new DataTable("tbAdvancedNetworkUse");
                dtAdvancedNetworkUse.Columns.Add("CONNECTION TYPE", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("REMOTE ADDRESS", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("REMOTE PORT", System.Type.GetType("System.Int32"));
                dtAdvancedNetworkUse.Columns.Add("REMOTE PORT NAME", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("LOCAL ADDRESS", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("LOCAL PORT", System.Type.GetType("System.Int32"));
                dtAdvancedNetworkUse.Columns.Add("LOCAL PORT NAME", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("PROTOCOL", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("TCP STATE", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("IDLE TIME", System.Type.GetType("System.Decimal"));
                dtAdvancedNetworkUse.Columns.Add("BIND USER", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("BYTES SENT REMOTELY", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("BYTES RECEIVED LOCALLY", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("NETWORK CONNECTION TYPE", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("CONNECTION OPEN TYPE", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("NUMBER OF ASSOCIATED JOBS", System.Type.GetType("System.Int32"));
                dtAdvancedNetworkUse.Columns.Add("LINE DESCRIPTION", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("VIRTUAL LAN ID", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("CONNECTION TRANSPORT LAYER", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("IP OPTIONS", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("ROUND TRIP TIME", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("ROUND TRIP VARIANCE", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("CURRENT RETRANSMISSIONS", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("TOTAL RETRANSMISSIONS", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("TCP CONNECTIONS ESTABLISHED", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("TCP ACTIVE OPENS", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("TCP PASSIVE OPENS", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("TCP FAILED OPENS", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("TCP ESTABLISHED THEN RESET", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("TCP SEGMENT SENT", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("TCP SEGMENT RETRANSMITTED", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("TCP SEGMENTS RESET", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("TCP SEGMENTS RECEIVED", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("TCP SEGMENTS RECEIVED ERROR", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("OUTGOING BYTES BUFFERED", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("USER SEND NEXT", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("SEND NEXT", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("SEND UNACKNOWLEDGED", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("OUTGOING PUSH NUMBER", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("OUTGOING URGENCY NUMBER", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("OUTGOING WINDOW NUMBER", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("INCOMING BYTES BUFFERED", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("RECEIVE NEXT", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("USER RECEIVE NEXT", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("INCOMING PUSH NUMBER", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("INCOMING URGENCY NUMBER", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("INCOMING WINDOW NUMBER", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("MAXIMUM WINDOW SIZE", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("CURRENT WINDOW SIZE", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("LAST UPDATE", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("LAST UPDATE ACKNOWLEDGED", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("CONGESTION WINDOW", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("SLOW START THRESHOLD", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("MAXIMUM SEGMENT SIZE", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("INITIAL SEND SEQUENCE NUMBER", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("INITIAL RECEIVE SEQUENCE NUMBER", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("UDP DATAGRAMS SENT", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("UDP DATAGRAMS RECEIVED", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("UDP DATAGRAMS NOT DELIVERED PORT NOT FOUND", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("UDP DATAGRAMS NOT DELIVERED OTHER", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET STATE", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET BROADCAST", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET BYPASS ROUTE", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET DEBUG", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET ERROR", System.Type.GetType("System.Int32"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET KEEP ALIVE", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET LINGER", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET LINGER TIME", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET OUT OF A BAND DATA", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET RECEIVE BUFFER SIZE", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET RECEIVE LOW WATERMARK SIZE", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET REUSE ADDRESS", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET SEND BUFFER SIZE", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET TYPE", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET LOOPBACK", System.Type.GetType("System.String"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET RECEIVE TIMEOUT", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET SEND LOW WATERMARK SIZE", System.Type.GetType("System.Int64"));
                dtAdvancedNetworkUse.Columns.Add("SOCKET SEND TIMEOUT", System.Type.GetType("System.Int64"));

                // One DataRow per connection. With no matching rows, the grid is bound to an empty
                // table that has headers only.
                while (this.rowset.next())
                {
                    DataRow newAdvancedNetworkUseRow = dtAdvancedNetworkUse.NewRow();

                    // String columns are copied as returned. Integer columns read with getInt
                    // become 0 when the value is SQL NULL, following JDBC rules.
                    newAdvancedNetworkUseRow["CONNECTION TYPE"] = rowset.getString(1);
                    newAdvancedNetworkUseRow["REMOTE ADDRESS"] = rowset.getString(2);
                    newAdvancedNetworkUseRow["REMOTE PORT"] = rowset.getInt(3);
                    newAdvancedNetworkUseRow["REMOTE PORT NAME"] = rowset.getString(4);
                    newAdvancedNetworkUseRow["LOCAL ADDRESS"] = rowset.getString(5);
                    newAdvancedNetworkUseRow["LOCAL PORT"] = rowset.getInt(6);
                    newAdvancedNetworkUseRow["LOCAL PORT NAME"] = rowset.getString(7);
                    newAdvancedNetworkUseRow["PROTOCOL"] = rowset.getString(8);
                    newAdvancedNetworkUseRow["TCP STATE"] = rowset.getString(9);
                    // Read as a float and stored in a Decimal column, so the value is converted
                    // when it is assigned.
                    newAdvancedNetworkUseRow["IDLE TIME"] = rowset.getFloat(10);
                    newAdvancedNetworkUseRow["BIND USER"] = rowset.getString(11);
                    // Large numeric columns are read as BigDecimal. NULL becomes 0, and any other
                    // value is parsed from its text. For example, 4096 becomes "4096" and then
                    // 4096L. A value with a fraction, or one outside the Int64 range, throws, and
                    // that exception is handled by the catch below.
                    if (rowset.getBigDecimal(12) == null)
                        newAdvancedNetworkUseRow["BYTES SENT REMOTELY"] = 0;
                    else
                        newAdvancedNetworkUseRow["BYTES SENT REMOTELY"] = Int64.Parse(rowset.getBigDecimal(12).ToString());
                    if (rowset.getBigDecimal(13) == null)
                        newAdvancedNetworkUseRow["BYTES RECEIVED LOCALLY"] = 0;
                    else
                        newAdvancedNetworkUseRow["BYTES RECEIVED LOCALLY"] = Int64.Parse(rowset.getBigDecimal(13).ToString());
                    newAdvancedNetworkUseRow["NETWORK CONNECTION TYPE"] = rowset.getString(14);
                    newAdvancedNetworkUseRow["CONNECTION OPEN TYPE"] = rowset.getString(15);
                    newAdvancedNetworkUseRow["NUMBER OF ASSOCIATED JOBS"] = rowset.getInt(16);
                    newAdvancedNetworkUseRow["LINE DESCRIPTION"] = rowset.getString(17);
                    newAdvancedNetworkUseRow["VIRTUAL LAN ID"] = rowset.getString(18);
                    newAdvancedNetworkUseRow["CONNECTION TRANSPORT LAYER"] = rowset.getString(19);
                    // The binary stream is checked only to detect NULL, which is shown as the
                    // literal text "NULL". Otherwise the column is read as a string.
                    if (rowset.getBinaryStream(20) == null)
                        newAdvancedNetworkUseRow["IP OPTIONS"] = "NULL";
                    else
                        newAdvancedNetworkUseRow["IP OPTIONS"] = rowset.getString(20);
                    // Same NULL-to-0 and BigDecimal-to-Int64 conversion as for the byte counters.
                    // This pattern repeats for every Int64 column down to column 78.
                    if (rowset.getBigDecimal(21) == null)
                        newAdvancedNetworkUseRow["ROUND TRIP TIME"] = 0;
                    else
                        newAdvancedNetworkUseRow["ROUND TRIP TIME"] = Int64.Parse(rowset.getBigDecimal(21).ToString());
                    if (rowset.getBigDecimal(22) == null)
                        newAdvancedNetworkUseRow["ROUND TRIP VARIANCE"] = 0;
                    else
                        newAdvancedNetworkUseRow["ROUND TRIP VARIANCE"] = Int64.Parse(rowset.getBigDecimal(22).ToString());
                    if (rowset.getBigDecimal(23) == null)
                        newAdvancedNetworkUseRow["CURRENT RETRANSMISSIONS"] = 0;
                    else
                        newAdvancedNetworkUseRow["CURRENT RETRANSMISSIONS"] = Int64.Parse(rowset.getBigDecimal(23).ToString());
                    if (rowset.getBigDecimal(24) == null)
                        newAdvancedNetworkUseRow["TOTAL RETRANSMISSIONS"] = 0;
                    else
                        newAdvancedNetworkUseRow["TOTAL RETRANSMISSIONS"] = Int64.Parse(rowset.getBigDecimal(24).ToString());
                    if (rowset.getBigDecimal(25) == null)
                        newAdvancedNetworkUseRow["TCP CONNECTIONS ESTABLISHED"] = 0;
                    else
                        newAdvancedNetworkUseRow["TCP CONNECTIONS ESTABLISHED"] = Int64.Parse(rowset.getBigDecimal(25).ToString());
                    if (rowset.getBigDecimal(26) == null)
                        newAdvancedNetworkUseRow["TCP ACTIVE OPENS"] = 0;
                    else
                        newAdvancedNetworkUseRow["TCP ACTIVE OPENS"] = Int64.Parse(rowset.getBigDecimal(26).ToString());
                    if (rowset.getBigDecimal(27) == null)
                        newAdvancedNetworkUseRow["TCP PASSIVE OPENS"] = 0;
                    else
                        newAdvancedNetworkUseRow["TCP PASSIVE OPENS"] = Int64.Parse(rowset.getBigDecimal(27).ToString());
                    if (rowset.getBigDecimal(28) == null)
                        newAdvancedNetworkUseRow["TCP FAILED OPENS"] = 0;
                    else
                        newAdvancedNetworkUseRow["TCP FAILED OPENS"] = Int64.Parse(rowset.getBigDecimal(28).ToString());
                    if (rowset.getBigDecimal(29) == null)
                        newAdvancedNetworkUseRow["TCP ESTABLISHED THEN RESET"] = 0;
                    else
                        newAdvancedNetworkUseRow["TCP ESTABLISHED THEN RESET"] = Int64.Parse(rowset.getBigDecimal(29).ToString());
                    if (rowset.getBigDecimal(30) == null)
                        newAdvancedNetworkUseRow["TCP SEGMENT SENT"] = 0;
                    else
                        newAdvancedNetworkUseRow["TCP SEGMENT SENT"] = Int64.Parse(rowset.getBigDecimal(30).ToString());
                    if (rowset.getBigDecimal(31) == null)
                        newAdvancedNetworkUseRow["TCP SEGMENT RETRANSMITTED"] = 0;
                    else
                        newAdvancedNetworkUseRow["TCP SEGMENT RETRANSMITTED"] = Int64.Parse(rowset.getBigDecimal(31).ToString());
                    if (rowset.getBigDecimal(32) == null)
                        newAdvancedNetworkUseRow["TCP SEGMENTS RESET"] = 0;
                    else
                        newAdvancedNetworkUseRow["TCP SEGMENTS RESET"] = Int64.Parse(rowset.getBigDecimal(32).ToString());
                    if (rowset.getBigDecimal(33) == null)
                        newAdvancedNetworkUseRow["TCP SEGMENTS RECEIVED"] = 0;
                    else
                        newAdvancedNetworkUseRow["TCP SEGMENTS RECEIVED"] = Int64.Parse(rowset.getBigDecimal(33).ToString());
                    if (rowset.getBigDecimal(34) == null)
                        newAdvancedNetworkUseRow["TCP SEGMENTS RECEIVED ERROR"] = 0;
                    else
                        newAdvancedNetworkUseRow["TCP SEGMENTS RECEIVED ERROR"] = Int64.Parse(rowset.getBigDecimal(34).ToString());
                    if (rowset.getBigDecimal(35) == null)
                        newAdvancedNetworkUseRow["OUTGOING BYTES BUFFERED"] = 0;
                    else
                        newAdvancedNetworkUseRow["OUTGOING BYTES BUFFERED"] = Int64.Parse(rowset.getBigDecimal(35).ToString());
                    if (rowset.getBigDecimal(36) == null)
                        newAdvancedNetworkUseRow["USER SEND NEXT"] = 0;
                    else
                        newAdvancedNetworkUseRow["USER SEND NEXT"] = Int64.Parse(rowset.getBigDecimal(36).ToString());
                    if (rowset.getBigDecimal(37) == null)
                        newAdvancedNetworkUseRow["SEND NEXT"] = 0;
                    else
                        newAdvancedNetworkUseRow["SEND NEXT"] = Int64.Parse(rowset.getBigDecimal(37).ToString());
                    if (rowset.getBigDecimal(38) == null)
                        newAdvancedNetworkUseRow["SEND UNACKNOWLEDGED"] = 0;
                    else
                        newAdvancedNetworkUseRow["SEND UNACKNOWLEDGED"] = Int64.Parse(rowset.getBigDecimal(38).ToString());
                    if (rowset.getBigDecimal(39) == null)
                        newAdvancedNetworkUseRow["OUTGOING PUSH NUMBER"] = 0;
                    else
                        newAdvancedNetworkUseRow["OUTGOING PUSH NUMBER"] = Int64.Parse(rowset.getBigDecimal(39).ToString());
                    if (rowset.getBigDecimal(40) == null)
                        newAdvancedNetworkUseRow["OUTGOING URGENCY NUMBER"] = 0;
                    else
                        newAdvancedNetworkUseRow["OUTGOING URGENCY NUMBER"] = Int64.Parse(rowset.getBigDecimal(40).ToString());
                    if (rowset.getBigDecimal(41) == null)
                        newAdvancedNetworkUseRow["OUTGOING WINDOW NUMBER"] = 0;
                    else
                        newAdvancedNetworkUseRow["OUTGOING WINDOW NUMBER"] = Int64.Parse(rowset.getBigDecimal(41).ToString());
                    if (rowset.getBigDecimal(42) == null)
                        newAdvancedNetworkUseRow["INCOMING BYTES BUFFERED"] = 0;
                    else
                        newAdvancedNetworkUseRow["INCOMING BYTES BUFFERED"] = Int64.Parse(rowset.getBigDecimal(42).ToString());
                    if (rowset.getBigDecimal(43) == null)
                        newAdvancedNetworkUseRow["RECEIVE NEXT"] = 0;
                    else
                        newAdvancedNetworkUseRow["RECEIVE NEXT"] = Int64.Parse(rowset.getBigDecimal(43).ToString());
                    if (rowset.getBigDecimal(44) == null)
                        newAdvancedNetworkUseRow["USER RECEIVE NEXT"] = 0;
                    else
                        newAdvancedNetworkUseRow["USER RECEIVE NEXT"] = Int64.Parse(rowset.getBigDecimal(44).ToString());
                    if (rowset.getBigDecimal(45) == null)
                        newAdvancedNetworkUseRow["INCOMING PUSH NUMBER"] = 0;
                    else
                        newAdvancedNetworkUseRow["INCOMING PUSH NUMBER"] = Int64.Parse(rowset.getBigDecimal(45).ToString());
                    if (rowset.getBigDecimal(46) == null)
                        newAdvancedNetworkUseRow["INCOMING URGENCY NUMBER"] = 0;
                    else
                        newAdvancedNetworkUseRow["INCOMING URGENCY NUMBER"] = Int64.Parse(rowset.getBigDecimal(46).ToString());
                    if (rowset.getBigDecimal(47) == null)
                        newAdvancedNetworkUseRow["INCOMING WINDOW NUMBER"] = 0;
                    else
                        newAdvancedNetworkUseRow["INCOMING WINDOW NUMBER"] = Int64.Parse(rowset.getBigDecimal(47).ToString());
                    if (rowset.getBigDecimal(48) == null)
                        newAdvancedNetworkUseRow["MAXIMUM WINDOW SIZE"] = 0;
                    else
                        newAdvancedNetworkUseRow["MAXIMUM WINDOW SIZE"] = Int64.Parse(rowset.getBigDecimal(48).ToString());
                    if (rowset.getBigDecimal(49) == null)
                        newAdvancedNetworkUseRow["CURRENT WINDOW SIZE"] = 0;
                    else
                        newAdvancedNetworkUseRow["CURRENT WINDOW SIZE"] = Int64.Parse(rowset.getBigDecimal(49).ToString());
                    if (rowset.getBigDecimal(50) == null)
                        newAdvancedNetworkUseRow["LAST UPDATE"] = 0;
                    else
                        newAdvancedNetworkUseRow["LAST UPDATE"] = Int64.Parse(rowset.getBigDecimal(50).ToString());
                    if (rowset.getBigDecimal(51) == null)
                        newAdvancedNetworkUseRow["LAST UPDATE ACKNOWLEDGED"] = 0;
                    else
                        newAdvancedNetworkUseRow["LAST UPDATE ACKNOWLEDGED"] = Int64.Parse(rowset.getBigDecimal(51).ToString());
                    if (rowset.getBigDecimal(52) == null)
                        newAdvancedNetworkUseRow["CONGESTION WINDOW"] = 0;
                    else
                        newAdvancedNetworkUseRow["CONGESTION WINDOW"] = Int64.Parse(rowset.getBigDecimal(52).ToString());
                    if (rowset.getBigDecimal(53) == null)
                        newAdvancedNetworkUseRow["SLOW START THRESHOLD"] = 0;
                    else
                        newAdvancedNetworkUseRow["SLOW START THRESHOLD"] = Int64.Parse(rowset.getBigDecimal(53).ToString());
                    if (rowset.getBigDecimal(54) == null)
                        newAdvancedNetworkUseRow["MAXIMUM SEGMENT SIZE"] = 0;
                    else
                        newAdvancedNetworkUseRow["MAXIMUM SEGMENT SIZE"] = Int64.Parse(rowset.getBigDecimal(54).ToString());
                    if (rowset.getBigDecimal(55) == null)
                        newAdvancedNetworkUseRow["INITIAL SEND SEQUENCE NUMBER"] = 0;
                    else
                        newAdvancedNetworkUseRow["INITIAL SEND SEQUENCE NUMBER"] = Int64.Parse(rowset.getBigDecimal(55).ToString());
                    if (rowset.getBigDecimal(56) == null)
                        newAdvancedNetworkUseRow["INITIAL RECEIVE SEQUENCE NUMBER"] = 0;
                    else
                        newAdvancedNetworkUseRow["INITIAL RECEIVE SEQUENCE NUMBER"] = Int64.Parse(rowset.getBigDecimal(56).ToString());
                    if (rowset.getBigDecimal(57) == null)
                        newAdvancedNetworkUseRow["UDP DATAGRAMS SENT"] = 0;
                    else
                        newAdvancedNetworkUseRow["UDP DATAGRAMS SENT"] = Int64.Parse(rowset.getBigDecimal(57).ToString());
                    if (rowset.getBigDecimal(58) == null)
                        newAdvancedNetworkUseRow["UDP DATAGRAMS RECEIVED"] = 0;
                    else
                        newAdvancedNetworkUseRow["UDP DATAGRAMS RECEIVED"] = Int64.Parse(rowset.getBigDecimal(58).ToString());
                    if (rowset.getBigDecimal(59) == null)
                        newAdvancedNetworkUseRow["UDP DATAGRAMS NOT DELIVERED PORT NOT FOUND"] = 0;
                    else
                        newAdvancedNetworkUseRow["UDP DATAGRAMS NOT DELIVERED PORT NOT FOUND"] = Int64.Parse(rowset.getBigDecimal(59).ToString());
                    if (rowset.getBigDecimal(60) == null)
                        newAdvancedNetworkUseRow["UDP DATAGRAMS NOT DELIVERED OTHER"] = 0;
                    else
                        newAdvancedNetworkUseRow["UDP DATAGRAMS NOT DELIVERED OTHER"] = Int64.Parse(rowset.getBigDecimal(60).ToString());
                    // Socket option columns 61 to 67 alternate between string flags and the
                    // integer error code at position 65.
                    newAdvancedNetworkUseRow["SOCKET STATE"] = rowset.getString(61);
                    newAdvancedNetworkUseRow["SOCKET BROADCAST"] = rowset.getString(62);
                    newAdvancedNetworkUseRow["SOCKET BYPASS ROUTE"] = rowset.getString(63);
                    newAdvancedNetworkUseRow["SOCKET DEBUG"] = rowset.getString(64);
                    newAdvancedNetworkUseRow["SOCKET ERROR"] = rowset.getInt(65);
                    newAdvancedNetworkUseRow["SOCKET KEEP ALIVE"] = rowset.getString(66);
                    newAdvancedNetworkUseRow["SOCKET LINGER"] = rowset.getString(67);
                    // Linger time uses the same NULL-to-0 conversion as the TCP counters.
                    if (rowset.getBigDecimal(68) == null)
                        newAdvancedNetworkUseRow["SOCKET LINGER TIME"] = 0;
                    else
                        newAdvancedNetworkUseRow["SOCKET LINGER TIME"] = Int64.Parse(rowset.getBigDecimal(68).ToString());
                    newAdvancedNetworkUseRow["SOCKET OUT OF A BAND DATA"] = rowset.getString(69);
                    if (rowset.getBigDecimal(70) == null)
                        newAdvancedNetworkUseRow["SOCKET RECEIVE BUFFER SIZE"] = 0;
                    else
                        newAdvancedNetworkUseRow["SOCKET RECEIVE BUFFER SIZE"] = Int64.Parse(rowset.getBigDecimal(70).ToString());
                    if (rowset.getBigDecimal(71) == null)
                        newAdvancedNetworkUseRow["SOCKET RECEIVE LOW WATERMARK SIZE"] = 0;
                    else
                        newAdvancedNetworkUseRow["SOCKET RECEIVE LOW WATERMARK SIZE"] = Int64.Parse(rowset.getBigDecimal(71).ToString());
                    newAdvancedNetworkUseRow["SOCKET REUSE ADDRESS"] = rowset.getString(72);
                    if (rowset.getBigDecimal(73) == null)
                        newAdvancedNetworkUseRow["SOCKET SEND BUFFER SIZE"] = 0;
                    else
                        newAdvancedNetworkUseRow["SOCKET SEND BUFFER SIZE"] = Int64.Parse(rowset.getBigDecimal(73).ToString());
                    // Socket type and loopback are plain strings, placed between the numeric
                    // buffer and timeout columns.
                    newAdvancedNetworkUseRow["SOCKET TYPE"] = rowset.getString(74);
                    newAdvancedNetworkUseRow["SOCKET LOOPBACK"] = rowset.getString(75);
                    if (rowset.getBigDecimal(76) == null)
                        newAdvancedNetworkUseRow["SOCKET RECEIVE TIMEOUT"] = 0;
                    else
                        newAdvancedNetworkUseRow["SOCKET RECEIVE TIMEOUT"] = Int64.Parse(rowset.getBigDecimal(76).ToString());
                    if (rowset.getBigDecimal(77) == null)
                        newAdvancedNetworkUseRow["SOCKET SEND LOW WATERMARK SIZE"] = 0;
                    else
                        newAdvancedNetworkUseRow["SOCKET SEND LOW WATERMARK SIZE"] = Int64.Parse(rowset.getBigDecimal(77).ToString());
                    // Column 78 is the last one read. It must remain the final column of the
                    // result set.
                    if (rowset.getBigDecimal(78) == null)
                        newAdvancedNetworkUseRow["SOCKET SEND TIMEOUT"] = 0;
                    else
                        newAdvancedNetworkUseRow["SOCKET SEND TIMEOUT"] = Int64.Parse(rowset.getBigDecimal(78).ToString());

                    // The row is added only after all 78 fields are set, so a parse failure stops
                    // the loop without leaving a partly filled row.
                    dtAdvancedNetworkUse.Rows.Add(newAdvancedNetworkUseRow);
                }

                // Binding raises DataBindingComplete, which fixes the column widths and clears the
                // selection.
                dataGridAdvancedNetworkUse.DataSource = dtAdvancedNetworkUse;
                dataGridAdvancedNetworkUse.Visible = true;
                // Shows the info icon once data is present, together with the grid.
                tooltipDescriptionTableAdvancedNetwork.Visible = true;

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Same classification as in Load. Other errors, including number-parsing failures,
                // leave the form open with the earlier grid contents.
                String exceptionDescription = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (exceptionDescription.Equals("connectionexception"))
                {
                    FormAdvancedNetworkUse.isConnectionException = true;
                    this.Close();
                }
                else if (exceptionDescription.Equals("connectiontimeout"))
                {
                    // Reconnects on every timeout here. The Load handler's single-retry flag is
                    // not used in this handler.
                    FormAdvancedNetworkUse.connectionQueryAdvancedNetworkUse = null;
                    FormAdvancedNetworkUse.connectionQueryAdvancedNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    if (FormAdvancedNetworkUse.connectionQueryAdvancedNetworkUse != null)
                    {
                        // The kill command is rebuilt for the new server job before the query is
                        // repeated.
                        this.jobIdentifier = FormAdvancedNetworkUse.connectionQueryAdvancedNetworkUse.getServerJobIdentifier();
                        FormAdvancedNetworkUse.commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, FormAdvancedNetworkUse.commandJobKillConnection);

                        // Calls this handler again with the same combo box values, which repeats
                        // the validation and the full query.
                        btnSearchAdvancedNetworkAnalysis_Click(this, new EventArgs());
                    }
                    else
                    {
                        // The reconnect failed, so the form closes with the connection-failure
                        // flag set.
                        FormAdvancedNetworkUse.isConnectionException = true;
                        this.Close();
                    }
                }
            }

        }

        #endregion

        #region "tooltipDescriptionTableAdvancedNetwork events"        

        /// <summary>
        /// Opens Utility.linkNetStatInfo with the shell's default handler.
        /// </summary>
        private void tooltipDescriptionTableAdvancedNetwork_Click(object sender, EventArgs e)
        {
            Process.Start(Utility.linkNetStatInfo);
        }

        #endregion

        #region "btnTableExportExcel"

        /// <summary>
        /// Writes the grid to an .xlsx file with the given sheet and file names. Any failure is
        /// shown by Utility.showPopupOpenLogFile and not thrown further.
        /// </summary>
        private void btnTableExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.createExcelTable(dataGridAdvancedNetworkUse, "AdvancedNetworkStatus", "IBMiCheck-AdvancedNetworkStatus.xlsx");
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        #endregion

        #region "dataGridAdvancedNetworkUse events"        

        /// <summary>
        /// Keeps the grid read-only. If the current cell was edited, validation is cancelled and
        /// the edit is rolled back, so no typed value reaches the DataTable.
        /// </summary>
        private void dataGridAdvancedNetworkUse_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dataGridAdvancedNetworkUse.IsCurrentCellDirty)
            {
                e.Cancel = true;
                dataGridAdvancedNetworkUse.CancelEdit();
            }
        }

        /// <summary>
        /// Copies the clicked cell's text to the clipboard. Header clicks report index -1 and are
        /// ignored.
        /// </summary>
        private void dataGridAdvancedNetworkUse_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (dataGridAdvancedNetworkUse[e.ColumnIndex, e.RowIndex] != null)
                {
                    // Image cells are skipped because their value has no useful text form.
                    if (dataGridAdvancedNetworkUse[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
                    {
                        // Database NULLs are stored as DBNull, whose text is "". The empty check
                        // skips those cells, because Clipboard.SetText rejects an empty string.
                        if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && (dataGridAdvancedNetworkUse[e.ColumnIndex, e.RowIndex].Value.ToString() != ""))
                        {
                            Clipboard.SetText(dataGridAdvancedNetworkUse[e.ColumnIndex, e.RowIndex].Value.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after every binding. Each column is sized once from its displayed cells, and that
        /// width is then fixed.
        /// </summary>
        private void dataGridAdvancedNetworkUse_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int indexColumn = 0; indexColumn < dataGridAdvancedNetworkUse.ColumnCount; indexColumn++)
            {
                // Letting DisplayedCells measure the column and then switching to None stops
                // widths from changing while scrolling, and still lets the user drag a column to
                // resize it.
                dataGridAdvancedNetworkUse.Columns[indexColumn].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                int columnWidth = dataGridAdvancedNetworkUse.Columns[indexColumn].Width;
                dataGridAdvancedNetworkUse.Columns[indexColumn].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridAdvancedNetworkUse.Columns[indexColumn].Width = columnWidth;
            }

            // Removes the default highlight on the first cell after binding.
            dataGridAdvancedNetworkUse.ClearSelection();
        }

        #endregion

        #region "btnTableExportOds"

        /// <summary>
        /// Same as the Excel export, but writes an .ods file through Utility.createOdsTable. Errors
        /// go to the same log popup.
        /// </summary>
        private void btnTableExportOds_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.createOdsTable(dataGridAdvancedNetworkUse, "AdvancedNetworkStatus", "IBMiCheck-AdvancedNetworkStatus.ods");
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        #endregion

        #region "MouseEnter and MouseLeave events for Export button"

        /// <summary>
        /// Same hover inversion as the Excel button: white background and dark grey text.
        /// </summary>
        private void btnTableExportOds_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = Color.White;
            btnTableExportOds.ForeColor = Color.FromArgb(91, 91, 91);
        }

        /// <summary>
        /// Reverts to a 91,91,91 grey background with white text, which differs from the designer's
        /// 71,80,90.
        /// </summary>
        private void btnTableExportOds_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = Color.FromArgb(91, 91, 91);
            btnTableExportOds.ForeColor = Color.White;
        }

        #endregion

        #region "Designer"

        /// <summary>
        /// Standard designer disposal. Components is never created in this form, so only the base
        /// disposal does any work.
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
        /// Designer layout. It wires Load, the search and export clicks, the hover handlers and the
        /// grid events. The grid and the info icon start hidden, and the export buttons are
        /// anchored to the top-right corner.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdvancedNetworkUse));
            this.labelSelectIPLocal = new System.Windows.Forms.Label();
            this.labelSelectIPRemote = new System.Windows.Forms.Label();
            this.comboBoxSelectIPLocal = new System.Windows.Forms.ComboBox();
            this.comboBoxSelectIPRemote = new System.Windows.Forms.ComboBox();
            this.btnTableExportExcel = new System.Windows.Forms.Button();
            this.tooltipDescriptionTableAdvancedNetwork = new System.Windows.Forms.PictureBox();
            this.dataGridAdvancedNetworkUse = new System.Windows.Forms.DataGridView();
            this.btnSearchAdvancedNetworkAnalysis = new System.Windows.Forms.PictureBox();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.labelExport = new System.Windows.Forms.Label();
            this.btnTableExportOds = new System.Windows.Forms.Button();
            this.pictureConnected = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipDescriptionTableAdvancedNetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAdvancedNetworkUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchAdvancedNetworkAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConnected)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSelectIPLocal
            // 
            this.labelSelectIPLocal.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSelectIPLocal.Location = new System.Drawing.Point(194, 21);
            this.labelSelectIPLocal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSelectIPLocal.Name = "labelSelectIPLocal";
            this.labelSelectIPLocal.Size = new System.Drawing.Size(216, 23);
            this.labelSelectIPLocal.TabIndex = 242;
            this.labelSelectIPLocal.Text = "select local IP address";
            this.labelSelectIPLocal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSelectIPRemote
            // 
            this.labelSelectIPRemote.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSelectIPRemote.Location = new System.Drawing.Point(418, 21);
            this.labelSelectIPRemote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSelectIPRemote.Name = "labelSelectIPRemote";
            this.labelSelectIPRemote.Size = new System.Drawing.Size(233, 23);
            this.labelSelectIPRemote.TabIndex = 243;
            this.labelSelectIPRemote.Text = "select remote IP address";
            // 
            // comboBoxSelectIPLocal
            // 
            this.comboBoxSelectIPLocal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxSelectIPLocal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxSelectIPLocal.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxSelectIPLocal.FormattingEnabled = true;
            this.comboBoxSelectIPLocal.Location = new System.Drawing.Point(194, 48);
            this.comboBoxSelectIPLocal.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxSelectIPLocal.Name = "comboBoxSelectIPLocal";
            this.comboBoxSelectIPLocal.Size = new System.Drawing.Size(216, 29);
            this.comboBoxSelectIPLocal.TabIndex = 252;
            // 
            // comboBoxSelectIPRemote
            // 
            this.comboBoxSelectIPRemote.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxSelectIPRemote.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxSelectIPRemote.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxSelectIPRemote.FormattingEnabled = true;
            this.comboBoxSelectIPRemote.Location = new System.Drawing.Point(418, 48);
            this.comboBoxSelectIPRemote.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxSelectIPRemote.Name = "comboBoxSelectIPRemote";
            this.comboBoxSelectIPRemote.Size = new System.Drawing.Size(233, 29);
            this.comboBoxSelectIPRemote.TabIndex = 253;
            // 
            // btnTableExportExcel
            // 
            this.btnTableExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportExcel.BackColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportExcel.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportExcel.ForeColor = System.Drawing.Color.White;
            this.btnTableExportExcel.Location = new System.Drawing.Point(1061, 48);
            this.btnTableExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportExcel.Name = "btnTableExportExcel";
            this.btnTableExportExcel.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportExcel.TabIndex = 257;
            this.btnTableExportExcel.Text = "export";
            this.btnTableExportExcel.UseVisualStyleBackColor = false;
            this.btnTableExportExcel.Click += new System.EventHandler(this.btnTableExportExcel_Click);
            this.btnTableExportExcel.MouseEnter += new System.EventHandler(this.btnTableExportExcel_MouseEnter);
            this.btnTableExportExcel.MouseLeave += new System.EventHandler(this.btnTableExportExcel_MouseLeave);
            // 
            // tooltipDescriptionTableAdvancedNetwork
            // 
            this.tooltipDescriptionTableAdvancedNetwork.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tooltipDescriptionTableAdvancedNetwork.Image = ((System.Drawing.Image)(resources.GetObject("tooltipDescriptionTableAdvancedNetwork.Image")));
            this.tooltipDescriptionTableAdvancedNetwork.Location = new System.Drawing.Point(13, 61);
            this.tooltipDescriptionTableAdvancedNetwork.Margin = new System.Windows.Forms.Padding(4);
            this.tooltipDescriptionTableAdvancedNetwork.Name = "tooltipDescriptionTableAdvancedNetwork";
            this.tooltipDescriptionTableAdvancedNetwork.Size = new System.Drawing.Size(27, 25);
            this.tooltipDescriptionTableAdvancedNetwork.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tooltipDescriptionTableAdvancedNetwork.TabIndex = 258;
            this.tooltipDescriptionTableAdvancedNetwork.TabStop = false;
            this.tooltipDescriptionTableAdvancedNetwork.Visible = false;
            this.tooltipDescriptionTableAdvancedNetwork.Click += new System.EventHandler(this.tooltipDescriptionTableAdvancedNetwork_Click);
            // 
            // dataGridAdvancedNetworkUse
            // 
            this.dataGridAdvancedNetworkUse.AllowUserToAddRows = false;
            this.dataGridAdvancedNetworkUse.AllowUserToDeleteRows = false;
            this.dataGridAdvancedNetworkUse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridAdvancedNetworkUse.BackgroundColor = System.Drawing.Color.White;
            this.dataGridAdvancedNetworkUse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridAdvancedNetworkUse.Location = new System.Drawing.Point(12, 94);
            this.dataGridAdvancedNetworkUse.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridAdvancedNetworkUse.Name = "dataGridAdvancedNetworkUse";
            this.dataGridAdvancedNetworkUse.RowHeadersWidth = 51;
            this.dataGridAdvancedNetworkUse.Size = new System.Drawing.Size(1213, 573);
            this.dataGridAdvancedNetworkUse.TabIndex = 260;
            this.dataGridAdvancedNetworkUse.Visible = false;
            this.dataGridAdvancedNetworkUse.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridAdvancedNetworkUse_CellClick);
            this.dataGridAdvancedNetworkUse.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridAdvancedNetworkUse_CellValidating);
            this.dataGridAdvancedNetworkUse.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridAdvancedNetworkUse_DataBindingComplete);
            // 
            // btnSearchAdvancedNetworkAnalysis
            // 
            this.btnSearchAdvancedNetworkAnalysis.BackColor = System.Drawing.Color.White;
            this.btnSearchAdvancedNetworkAnalysis.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearchAdvancedNetworkAnalysis.BackgroundImage")));
            this.btnSearchAdvancedNetworkAnalysis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearchAdvancedNetworkAnalysis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchAdvancedNetworkAnalysis.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchAdvancedNetworkAnalysis.Image")));
            this.btnSearchAdvancedNetworkAnalysis.Location = new System.Drawing.Point(659, 31);
            this.btnSearchAdvancedNetworkAnalysis.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearchAdvancedNetworkAnalysis.Name = "btnSearchAdvancedNetworkAnalysis";
            this.btnSearchAdvancedNetworkAnalysis.Size = new System.Drawing.Size(48, 46);
            this.btnSearchAdvancedNetworkAnalysis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnSearchAdvancedNetworkAnalysis.TabIndex = 274;
            this.btnSearchAdvancedNetworkAnalysis.TabStop = false;
            this.btnSearchAdvancedNetworkAnalysis.Click += new System.EventHandler(this.btnSearchAdvancedNetworkAnalysis_Click);
            // 
            // labelCurrentServer
            // 
            this.labelCurrentServer.AutoSize = true;
            this.labelCurrentServer.BackColor = System.Drawing.Color.Silver;
            this.labelCurrentServer.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.labelCurrentServer.Location = new System.Drawing.Point(40, 15);
            this.labelCurrentServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentServer.Name = "labelCurrentServer";
            this.labelCurrentServer.Size = new System.Drawing.Size(120, 21);
            this.labelCurrentServer.TabIndex = 275;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // labelExport
            // 
            this.labelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExport.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelExport.Location = new System.Drawing.Point(1066, 15);
            this.labelExport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new System.Drawing.Size(159, 22);
            this.labelExport.TabIndex = 286;
            this.labelExport.Text = "export this page";
            this.labelExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTableExportOds
            // 
            this.btnTableExportOds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportOds.BackColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportOds.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportOds.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportOds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportOds.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportOds.ForeColor = System.Drawing.Color.White;
            this.btnTableExportOds.Location = new System.Drawing.Point(1147, 48);
            this.btnTableExportOds.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportOds.Name = "btnTableExportOds";
            this.btnTableExportOds.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportOds.TabIndex = 287;
            this.btnTableExportOds.Text = "ods";
            this.btnTableExportOds.UseVisualStyleBackColor = false;
            this.btnTableExportOds.Click += new System.EventHandler(this.btnTableExportOds_Click);
            this.btnTableExportOds.MouseEnter += new System.EventHandler(this.btnTableExportOds_MouseEnter);
            this.btnTableExportOds.MouseLeave += new System.EventHandler(this.btnTableExportOds_MouseLeave);
            // 
            // pictureConnected
            // 
            this.pictureConnected.BackColor = System.Drawing.Color.Transparent;
            this.pictureConnected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureConnected.Image = ((System.Drawing.Image)(resources.GetObject("pictureConnected.Image")));
            this.pictureConnected.Location = new System.Drawing.Point(15, 15);
            this.pictureConnected.Margin = new System.Windows.Forms.Padding(4);
            this.pictureConnected.Name = "pictureConnected";
            this.pictureConnected.Size = new System.Drawing.Size(21, 21);
            this.pictureConnected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureConnected.TabIndex = 314;
            this.pictureConnected.TabStop = false;
            // 
            // FormAdvancedNetworkUse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1241, 694);
            this.Controls.Add(this.pictureConnected);
            this.Controls.Add(this.btnTableExportOds);
            this.Controls.Add(this.labelExport);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.btnSearchAdvancedNetworkAnalysis);
            this.Controls.Add(this.dataGridAdvancedNetworkUse);
            this.Controls.Add(this.tooltipDescriptionTableAdvancedNetwork);
            this.Controls.Add(this.btnTableExportExcel);
            this.Controls.Add(this.comboBoxSelectIPRemote);
            this.Controls.Add(this.comboBoxSelectIPLocal);
            this.Controls.Add(this.labelSelectIPRemote);
            this.Controls.Add(this.labelSelectIPLocal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1123, 47);
            this.Name = "FormAdvancedNetworkUse";
            this.Text = "NETWORK USE ANALYSIS - ADVANCED";
            this.Load += new System.EventHandler(this.FormAdvancedNetworkUse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tooltipDescriptionTableAdvancedNetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAdvancedNetworkUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchAdvancedNetworkAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConnected)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
