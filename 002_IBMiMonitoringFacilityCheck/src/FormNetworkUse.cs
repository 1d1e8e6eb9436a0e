/*
 * Drives a window that shows network use on the connected system: a LiveCharts chart for incoming
 * connections, one for outgoing connections, a paged grid of current connections, an optional
 * auto-refresh timer and a button that opens an advanced analysis window. Load opens a JDBC
 * connection kept in a static field and fills the client combo box from the NETSTAT_INFO view. It
 * then selects the combo box's blank entry, and that selection handler builds the incoming chart
 * and the grid. Every later grid rebuild goes through NetworkUseGraphCreator with the shared
 * connection and the chosen client address, then sets the page box and pager buttons from
 * currentPageIndex and the row count. Failures come back as result strings or static flags; a
 * connection failure closes the form, and a timeout reconnects, rebuilds the job kill command and
 * retries.
 */
using com.ibm.as400.access;
using LiveCharts;
using LiveCharts.Wpf;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Threading;
using Button = System.Windows.Forms.Button;
namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Classe che gestisce l'analisi dell'utilizzo della rete
    /// </summary>
    public partial class FormNetworkUse : Form
    {
        #region Attributi
        /// <summary> Timer per refresh del grafico </summary>
        public static DispatcherTimer timerChartNetworkUse;
        /// <summary> Variabili globali per la gestione delle eccezioni </summary>
        public static bool isNetworkUseException;
        /// <summary>
        /// Set when the connection cannot be opened or is lost; once it is set, this form closes
        /// itself. The advanced window's closing handler also sets it. Because it is static, the
        /// value outlives a closed instance, which is why Load clears it at the start of each run.
        /// </summary>
        public static bool isConnectionException;
        /// <summary>
        /// Read after each grid rebuild that returns a short page; when true, the handler
        /// reconnects with the stored login and retries. Within this form it is only ever reset to
        /// false, in Load.
        /// </summary>
        public static bool isConnectionTimeoutException;
        /// <summary> Connessione al sistema per l'esecuzione delle query </summary>
        public static com.ibm.as400.access.AS400JDBCConnection connectionQueryNetworkUse;
        /// <summary> Risultato della query eseguita </summary>
        java.sql.ResultSet rowset;
        /// <summary>
        /// Server job identifier of the current connection. It is read again after every reconnect
        /// and passed to Utility.setCommandKillJobConnection, so commandJobKillConnection follows
        /// the job of the newest connection.
        /// </summary>
        private string jobIdentifier;
        /// <summary> Comando per il kill del job di connessione al sistema </summary>
        public static string commandJobKillConnection;

        /// <summary> Ultimo indirizzo IP ricordato </summary>
        private string selectedIPAddressIncomingConnection;

        /// <summary> Ultimi secondi del timer salvati </summary>
        private int lastSecondsTimerSaved;
        #endregion

        #region Form Analisi utilizzo rete

        /// <summary>  
        /// Funzione per il cambio del colore del pulsante Advanced al passaggio del mouse
        /// </summary>
        private void btnOpenAdvancedNetworkAnalysis_MouseEnter(object sender, EventArgs e)
        {
            // Inverts the designer colours on hover: the background turns white and the text takes
            // the colour the designer gave the background.
            btnOpenAdvancedNetworkAnalysis.BackColor = Color.White;
            btnOpenAdvancedNetworkAnalysis.ForeColor = Color.FromArgb(6, 138, 156);

        }

        /// <summary>  
        /// Funzione per il cambio del colore del pulsante Advanced all'uscita con il mouse
        /// </summary>
        private void btnOpenAdvancedNetworkAnalysis_MouseLeave(object sender, EventArgs e)
        {
            // Restores exactly the BackColor and ForeColor assigned in InitializeComponent, so the
            // button looks unchanged once the pointer leaves.
            btnOpenAdvancedNetworkAnalysis.BackColor = Color.FromArgb(6, 138, 156);
            btnOpenAdvancedNetworkAnalysis.ForeColor = Color.White;

        }

        /// <summary>  
        /// Funzione di caricamento della form
        /// </summary>
        private void FormNetworkUse_Load(object sender, EventArgs e)
        {
            // Load runs when the form opens and runs again, recursively, after a successful
            // reconnect on timeout. Each run redoes everything below, including opening its own
            // connection at the top, refilling the combo box and rebuilding the charts and grid.
            try
            {
                // The wait cursor is set before the blocking JDBC work and reset to Default at the
                // very end of the method, after the try/catch.
                Cursor.Current = Cursors.WaitCursor;

                // Builds the server caption. For example, login source "sys1" with description
                // "Prod" gives "SYS1 (Prod)"; with an empty description the label shows only
                // "SYS1".
                if (MainFormUtils.lparDescription != string.Empty)
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
                else
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

                // Moves the refresh picture box to the top of the z-order, so no sibling control
                // drawn over that area can cover it or take its clicks.
                btnRefreshChartNetworkUse.BringToFront();

                // The three static flags are cleared first. They are shared by every instance, so
                // values left over from an earlier instance or an earlier run would otherwise send
                // the code below into the close or reconnect branches.
                isConnectionException = false;
                isConnectionTimeoutException = false;
                isNetworkUseException = false;

                // Marks the advanced window as closed, so the first click on ADVANCED creates a
                // new FormAdvancedNetworkUse instead of bringing an old reference to the front.
                MainFormUtils.formAdvancedNetworkClosed = true;

                // connessione su cui eseguire le query
                connectionQueryNetworkUse = null;
                // Opens the query connection with the stored login, and a null result is the
                // failure signal checked just below. This first call passes true as the fourth
                // argument, while every reconnect in this file passes false.
                connectionQueryNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, true, false);

                // se la connessione è null riporto l'utente al form iniziale
                if (connectionQueryNetworkUse == null)
                {
                    // The flag is set before Close, so anything that reads isConnectionException
                    // after the form has closed sees a connection failure rather than a normal
                    // close.
                    isConnectionException = true;
                    Close();
                }
                else
                {
                    // The job identifier is taken from the server side of the new JDBC connection
                    // and turned into the kill command stored in the static
                    // commandJobKillConnection.
                    jobIdentifier = connectionQueryNetworkUse.getServerJobIdentifier();
                    // comando kill del job di connessione (si attende 30 sec prima di killare la connessione)
                    commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

                    // The list is emptied before it is refilled because Load can run again after a
                    // reconnect. Without this, each rerun would append the address list a second
                    // time.
                    comboBoxSelectIPIncomingConnection.Items.Clear();

                    // Tooltips for the three pager picture boxes; their texts come from shared
                    // Utility constants.
                    ToolTip firstPageNetworkTable = new ToolTip();
                    Utility.createTooltip(firstPageNetworkTable, btnFirstPageNetwork, Utility.textTooltipFirstPage);
                    ToolTip previousPageNetworkTable = new ToolTip();
                    Utility.createTooltip(previousPageNetworkTable, btnPreviousPageNetwork, Utility.textTooltipPreviousPage);
                    ToolTip nextPageNetworkTable = new ToolTip();
                    Utility.createTooltip(nextPageNetworkTable, btnNextPageNetwork, Utility.textTooltipNextPage);

                    // query per il riempimento della combobox con l'elenco degli indirizzi IP
                    string queryIPSelectionIncomingConnection = @"select distinct remote_address 
                    from QSYS2#IASP#.NETSTAT_INFO
                    where BYTES_RECEIVED_LOCALLY<>0 --and bytes_sent_remotely<>0 and remote_port<>0";
                    // The raw query is passed to Utility.checkIASP together with
                    // MainFormUtils.idIASP and replaced by the result, so the #IASP# marker in the
                    // view name reaches that step unchanged. The returned text is what gets logged
                    // and run. Rows are filtered only by BYTES_RECEIVED_LOCALLY<>0, because
                    // everything after the -- on that line is an SQL comment.
                    queryIPSelectionIncomingConnection = Utility.checkIASP(MainFormUtils.idIASP, queryIPSelectionIncomingConnection);
                    // GetFrame(0) is the current method, so the DEBUG entry is tagged with the
                    // name FormNetworkUse_Load.
                    LogWriter.writeLogMessage(queryIPSelectionIncomingConnection, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Select IP Incoming Connections Network Use", null);

                    // query da eseguire
                    rowset = Utility.executeQueryCheckQSYS2(queryIPSelectionIncomingConnection, connectionQueryNetworkUse.createStatement());

                    // riempimento della combobox
                    comboBoxSelectIPIncomingConnection.Items.Add("");
                    // rowset.next() moves the JDBC cursor one row forward and returns false after
                    // the last row, so the loop adds one item for each distinct remote address. If
                    // there are no rows, the combo box holds only the blank entry.
                    while (rowset.next())
                    {
                        // The address is trimmed here and trimmed again when the handler reads
                        // Text, so the stored selection carries no surrounding blanks.
                        comboBoxSelectIPIncomingConnection.Items.Add(rowset.getString("remote_address").Trim());
                    }

                    //selezione di default
                    comboBoxSelectIPIncomingConnection.SelectedIndex = 0;

                    // creazione grafico utilizzo outgoing connection rete
                    string res = NetworkUseGraphCreator.createOutgoingConnectionChart(chartOutcomingConnectionNetworkUse, connectionQueryNetworkUse);
                    // Setting SelectedIndex to 0 just above raises SelectedIndexChanged, because
                    // the cleared box had index -1. That handler has already built the incoming
                    // chart and the grid for the blank address before this point. Here only the
                    // outgoing chart's result string is checked by formExceptionFunction.
                    formExceptionFunction(res);

                    // creazione tabella connessioni correnti rete
                    dataGridCurrentConnectionNetworkUse = NetworkUseGraphCreator.creationTableCurrentConnections(dataGridCurrentConnectionNetworkUse, connectionQueryNetworkUse, selectedIPAddressIncomingConnection);
                    // The grid, page label and page box start hidden in the designer and are shown
                    // only after a table has been built.
                    dataGridCurrentConnectionNetworkUse.Visible = true;
                    labelPageNetworkTable.Visible = true;
                    // currentPageIndex is static, so it keeps its value across instances. During
                    // this Load the combo handler has just reset it to 1.
                    txtBoxSelectPageTableNetwork.Text = currentPageIndex.ToString();
                    txtBoxSelectPageTableNetwork.Visible = true;

                    // paginazione tabella connessioni current network
                    if (currentPageIndex == 1)
                    {
                        // On page 1 there is nothing before the current page, so the first-page
                        // and previous-page buttons are hidden. On any higher page both are shown.
                        btnFirstPageNetwork.Visible = false;
                        btnPreviousPageNetwork.Visible = false;
                    }
                    else
                    {
                        btnFirstPageNetwork.Visible = true;
                        btnPreviousPageNetwork.Visible = true;
                    }
                    // Next is offered only when the page is exactly full, that is, when it holds
                    // Utility.PgSize100 rows. A page with fewer rows is treated as the last one
                    // and goes to the else branch.
                    if (dataGridCurrentConnectionNetworkUse.Rows.Count > 0 && dataGridCurrentConnectionNetworkUse.Rows.Count == Utility.PgSize100)
                    {
                        btnNextPageNetwork.Visible = true;
                    }
                    else
                    {

                        // A short page is also where the static flags are checked, in order: a
                        // connection exception closes the form, a timeout reconnects and reruns
                        // Load, and a network-use error shows the log popup. Next is hidden only
                        // when no flag is set; otherwise it keeps the visibility it already had.
                        if (isConnectionException)
                        {
                            // Unlike the other handlers, which only write an empty INFO log line
                            // in this case, Load shows the log-file popup before it closes.
                            Utility.showPopupOpenLogFile("", null);
                            Close();
                        }

                        else if (isConnectionTimeoutException)
                        {
                            // ristabilisco la connessione
                            connectionQueryNetworkUse = null;
                            // Reconnects with the same stored login. On success, the job
                            // identifier and kill command are rebuilt for the new job before the
                            // form is reloaded.
                            connectionQueryNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                            // se la connessione non è null ricarico la form
                            if (connectionQueryNetworkUse != null)
                            {
                                jobIdentifier = connectionQueryNetworkUse.getServerJobIdentifier();
                                // comando kill del job di connessione (si attende 30 sec prima di killare la connessione)
                                commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

                                // The rerun opens yet another connection at its start and replaces
                                // connectionQueryNetworkUse with it. It also clears the flags and
                                // rebuilds the combo box, charts and grid from scratch.
                                FormNetworkUse_Load(this, new EventArgs());
                            }
                            else
                            {
                                // If reconnecting fails as well, the failure is recorded as a
                                // connection exception and the form closes.
                                isConnectionException = true;
                                Close();
                            }
                        }
                        else if (isNetworkUseException)
                        {
                            // A network-use error does not close the form; the popup offers the
                            // log, and the grid keeps the page it has.
                            Utility.showPopupOpenLogFile("", null);
                        }
                        else
                            btnNextPageNetwork.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // checkExceptionCaught sorts the exception into a result string. Only
                // "connectionexception" and "connectiontimeout" are acted on here; any other
                // result leaves the form open in its current state.
                string result = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (result.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                }
                else if (result.Equals("connectiontimeout"))
                {
                    // ristabilisco la connessione
                    connectionQueryNetworkUse = null;
                    // Same recovery as the flag-based path: reconnect, rebuild the job kill
                    // command and rerun Load. If the reconnect returns null, the form closes.
                    connectionQueryNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    // se la connessione non è null ricarico la form
                    if (connectionQueryNetworkUse != null)
                    {
                        jobIdentifier = connectionQueryNetworkUse.getServerJobIdentifier();
                        // comando kill del job di connessione (si attende 30 sec prima di killare la connessione)
                        commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

                        FormNetworkUse_Load(this, new EventArgs());
                    }
                    else
                    {
                        isConnectionException = true;
                        Close();
                    }
                }
            }

            // Reached after both the normal path and the catch, so the wait cursor is cleared even
            // when an exception was handled.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>  
        /// Funzione che gestisce la scelta dell'indirizzo IP nella combobox
        /// </summary>
        private void comboBoxSelectIPIncomingConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, including the one Load causes by selecting the blank
            // entry. It rebuilds the incoming chart and the grid for the chosen client. It does
            // not rebuild the outgoing chart, whose builder takes no address.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // reimposto la pagina 1
                currentPageIndex = 1;

                // Text is read rather than SelectedItem, and trimming keeps the stored address
                // free of blanks. The blank first item becomes an empty string here.
                selectedIPAddressIncomingConnection = comboBoxSelectIPIncomingConnection.Text.Trim();

                // creazione grafico incoming connection rete
                string res = NetworkUseGraphCreator.createIncomingConnectionChart(chartIncomingConnectionNetworkUse,selectedIPAddressIncomingConnection,connectionQueryNetworkUse);
                
                // creazione tabella connessioni correnti rete
                dataGridCurrentConnectionNetworkUse = NetworkUseGraphCreator.creationTableCurrentConnections(dataGridCurrentConnectionNetworkUse, connectionQueryNetworkUse,selectedIPAddressIncomingConnection);
                // A new client filter changes which rows exist, which is why the page was reset to
                // 1 before this rebuild.
                dataGridCurrentConnectionNetworkUse.Visible = true;
                labelPageNetworkTable.Visible = true;

                txtBoxSelectPageTableNetwork.Text = currentPageIndex.ToString();
                txtBoxSelectPageTableNetwork.Visible = true;

                // paginazione tabella connessioni current network
                if (currentPageIndex == 1)
                {
                    btnFirstPageNetwork.Visible = false;
                    btnPreviousPageNetwork.Visible = false;
                }
                else
                {
                    btnFirstPageNetwork.Visible = true;
                    btnPreviousPageNetwork.Visible = true;
                }
                // Same full-page test as in Load: Next appears only when the row count equals
                // Utility.PgSize100.
                if (dataGridCurrentConnectionNetworkUse.Rows.Count > 0 && dataGridCurrentConnectionNetworkUse.Rows.Count == Utility.PgSize100)
                {
                    btnNextPageNetwork.Visible = true;
                }
                else
                {
                    // Unlike Load, a connection exception here only writes an empty INFO log line
                    // before closing.
                    if (isConnectionException)
                    {
                        LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null);
                        Close();
                    }
                    else if (isConnectionTimeoutException)
                    {
                        // ristabilisco la connessione
                        connectionQueryNetworkUse = null;
                        connectionQueryNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                        // se la connessione non è null ricarico la form
                        if (connectionQueryNetworkUse != null)
                        {
                            jobIdentifier = connectionQueryNetworkUse.getServerJobIdentifier();
                            // comando kill del job di connessione (si attende 30 sec prima di killare la connessione)
                            commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

                            // After reconnecting, Load is rerun rather than this handler. The
                            // combo box is refilled and its blank entry reselected, so the client
                            // the user picked is not kept.
                            FormNetworkUse_Load(this, new EventArgs());
                        }
                        else
                        {
                            isConnectionException = true;
                            Close();
                        }
                    }
                    else if (isNetworkUseException)
                    {
                        Utility.showPopupOpenLogFile("", null);
                    }
                    else
                        btnNextPageNetwork.Visible = false;
                }

                // The incoming chart's result string is passed to formExceptionFunction only after
                // the grid and pager have been updated, not straight after the chart call.
                formExceptionFunction(res);

            }
            catch (Exception exx)
            {
                // The classification result is ignored here, so an exception in this handler
                // neither closes the form nor reconnects; it only passes through ExceptionManager.
                ExceptionManager.checkExceptionCaught(exx, new StackTrace().GetFrame(0).GetMethod().Name, false);
        }

            Cursor.Current = Cursors.Default;
    }

    /// <summary>  
    /// Funzione per il cambio del certo di tempo del refresh quando si preme il refresh
    /// </summary>
    private void btnRefreshChartNetworkUse_Click(object sender, EventArgs e)
        {
            // A manual refresh pauses auto-refresh while all data is rebuilt, then restarts it
            // with the same period. The next automatic tick therefore comes a full interval after
            // the manual refresh.
            Cursor.Current = Cursors.WaitCursor;

            // When a timer exists, the period of the checked radio is saved in
            // lastSecondsTimerSaved before the timer is discarded. When there is no timer, the
            // previously saved value is kept.
            if (timerChartNetworkUse != null)
            {
                timerChartNetworkUse.Stop();

                // salvo l'ultimo tempo del timer
                if (radioRefresh30Network.Checked)
                    lastSecondsTimerSaved = 30;
                if (radioRefresh60Network.Checked)
                    lastSecondsTimerSaved = 60;
                if (radioRefresh120Network.Checked)
                    lastSecondsTimerSaved = 120;

                // The timer was stopped first, so it raises no more ticks. Dropping the reference
                // then lets setTimer and the restart below treat the timer as absent.
                timerChartNetworkUse = null;
            }

            // creazione grafi incoming connection rete
            string res = NetworkUseGraphCreator.createIncomingConnectionChart(chartIncomingConnectionNetworkUse, selectedIPAddressIncomingConnection, connectionQueryNetworkUse);
            // Each builder's result goes to formExceptionFunction right after its call. A timeout
            // on the incoming chart therefore swaps in a new connection before the outgoing chart
            // reads the static field.
            formExceptionFunction(res);

            //creazione grafo outgoing connection rete
            res = NetworkUseGraphCreator.createOutgoingConnectionChart(chartOutcomingConnectionNetworkUse, connectionQueryNetworkUse);
            formExceptionFunction(res);

            // creazione tabella connessioni correnti rete
            dataGridCurrentConnectionNetworkUse = NetworkUseGraphCreator.creationTableCurrentConnections(dataGridCurrentConnectionNetworkUse, connectionQueryNetworkUse, selectedIPAddressIncomingConnection);
            // The grid is rebuilt for the page already in currentPageIndex; a manual refresh does
            // not change the page.
            dataGridCurrentConnectionNetworkUse.Visible = true;
            labelPageNetworkTable.Visible = true;

            txtBoxSelectPageTableNetwork.Text = currentPageIndex.ToString();
            txtBoxSelectPageTableNetwork.Visible = true;

            // paginazione tabella connessioni current network
            if (currentPageIndex == 1)
            {
                btnFirstPageNetwork.Visible = false;
                btnPreviousPageNetwork.Visible = false;
            }
            else
            {
                btnFirstPageNetwork.Visible = true;
                btnPreviousPageNetwork.Visible = true;
            }

            // Same full-page test as the other handlers decides whether Next is shown.
            if (dataGridCurrentConnectionNetworkUse.Rows.Count > 0 && dataGridCurrentConnectionNetworkUse.Rows.Count == Utility.PgSize100)
            {
                btnNextPageNetwork.Visible = true;
            }
            else
            {
                // On a short page the flags are checked in the same order as in the other
                // handlers.
                if (isConnectionException)
                {
                    LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null);
                    Close();
                }
                else if (isConnectionTimeoutException)
                {
                    // ristabilisco la connessione
                    connectionQueryNetworkUse = null;
                    connectionQueryNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    // se la connessione non è null ricarico la form
                    if (connectionQueryNetworkUse != null)
                    {
                        jobIdentifier = connectionQueryNetworkUse.getServerJobIdentifier();
                        // comando kill del job di connessione (si attende 30 sec prima di killare la connessione)
                        commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

                        // After a reconnect, the whole refresh runs again and this call returns at
                        // once, so the timer restart below runs only in the nested call. The timer
                        // is already null there, so lastSecondsTimerSaved keeps the value the
                        // outer call saved.
                        btnRefreshChartNetworkUse_Click(this, new EventArgs());
                        return;
                    }
                    else
                    {
                        isConnectionException = true;
                        Close();
                    }
                }
                else if (isNetworkUseException)
                {
                    Utility.showPopupOpenLogFile("", null);
                }
                else
                    btnNextPageNetwork.Visible = false;
            }

            // attiva il timer in base alla radio checked
            if (!radioNoRefreshNetwork.Checked)
            {
                // Auto-refresh resumes only if a period radio is checked. The saved seconds map to
                // TimeSpan(hours, minutes, seconds): 30 gives 0:00:30, 60 gives 0:01:00 and 120
                // gives 0:02:00, the same periods setTimer uses. A DispatcherTimer raises Tick on
                // the thread that created it, here the UI thread, so timer_Tick can update
                // controls directly.
                timerChartNetworkUse = new DispatcherTimer();

                // se l'ultimo tempo del timer sono i secondi salvati li reimposto
                if (lastSecondsTimerSaved == 30)
                    timerChartNetworkUse.Interval = new TimeSpan(0, 0, 30);
                if (lastSecondsTimerSaved == 60)
                    timerChartNetworkUse.Interval = new TimeSpan(0, 1, 0);
                if (lastSecondsTimerSaved == 120)
                    timerChartNetworkUse.Interval = new TimeSpan(0, 2, 0);

                // Tick is subscribed on the new instance; the discarded timer was stopped, so it
                // no longer calls timer_Tick.
                timerChartNetworkUse.Tick += new EventHandler(timer_Tick);
                timerChartNetworkUse.Start();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>  
        /// Funzione che gestisce il mouse over sulla tabella per visualizzare il tooltip della colonna selezionata
        /// </summary>
        private void dataGridCurrentConnectionNetworkUse_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 means the pointer is on a column header, and ColumnIndex >= 0 leaves out
            // the top-left corner cell, where both indexes are -1. Only headers with a non-empty
            // ToolTipText get the custom tooltip.
            if (e.RowIndex == -1 && e.ColumnIndex >= 0)
            {
                string toolTipText = dataGridCurrentConnectionNetworkUse.Columns[e.ColumnIndex].HeaderCell.ToolTipText;

                if (toolTipText != "")
                {
                    // A new ToolTip is created for each header entry and kept in the shared
                    // MainFormUtils.tooltipHeaderColumn so CellMouseLeave can dispose it.
                    // AutoPopDelay 32000 keeps it visible for 32 seconds, and the grid's own cell
                    // tooltips are switched off so both do not appear together.
                    MainFormUtils.tooltipHeaderColumn = new ToolTip();
                    MainFormUtils.tooltipHeaderColumn.AutoPopDelay = 32000;
                    dataGridCurrentConnectionNetworkUse.ShowCellToolTips = false;
                    MainFormUtils.tooltipHeaderColumn.SetToolTip(dataGridCurrentConnectionNetworkUse, toolTipText);
                }
            }
        }

        /// <summary>  
        /// Funzione che gestisce il mouse over sulla tabella quando il mouse esce dalla testata di una colonna
        /// </summary>
        private void dataGridCurrentConnectionNetworkUse_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Runs on leaving any cell, header or not, and disposes whatever tooltip was last
            // stored in the shared field.
            if (MainFormUtils.tooltipHeaderColumn != null)
                MainFormUtils.tooltipHeaderColumn.Dispose();
        }

        /// <summary>  
        /// Timer interno della funzione
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Each tick redoes what a manual refresh does, in the same order, without touching the
            // timer: incoming chart, outgoing chart, then the current page of the grid.
            Cursor.Current = Cursors.WaitCursor;

            // creazione grafo incoming connection rete
            string res = NetworkUseGraphCreator.createIncomingConnectionChart(chartIncomingConnectionNetworkUse, selectedIPAddressIncomingConnection, connectionQueryNetworkUse);
            formExceptionFunction(res);

            //creazione grafo outgoing connection rete
            res = NetworkUseGraphCreator.createOutgoingConnectionChart(chartOutcomingConnectionNetworkUse, connectionQueryNetworkUse);
            formExceptionFunction(res);

            // creazione tabella connessioni correnti rete
            dataGridCurrentConnectionNetworkUse = NetworkUseGraphCreator.creationTableCurrentConnections(dataGridCurrentConnectionNetworkUse, connectionQueryNetworkUse, selectedIPAddressIncomingConnection);
            // The grid is rebuilt for the page already in currentPageIndex, so auto-refresh keeps
            // the user on the same page.
            dataGridCurrentConnectionNetworkUse.Visible = true;
            labelPageNetworkTable.Visible = true;

            txtBoxSelectPageTableNetwork.Text = currentPageIndex.ToString();
            txtBoxSelectPageTableNetwork.Visible = true;

            // paginazione tabella connessioni current network
            if (currentPageIndex == 1)
            {
                btnFirstPageNetwork.Visible = false;
                btnPreviousPageNetwork.Visible = false;
            }
            else
            {
                btnFirstPageNetwork.Visible = true;
                btnPreviousPageNetwork.Visible = true;
            }
            // Same full-page test decides whether Next is shown after the tick.
            if (dataGridCurrentConnectionNetworkUse.Rows.Count > 0 && dataGridCurrentConnectionNetworkUse.Rows.Count == Utility.PgSize100)
            {
                btnNextPageNetwork.Visible = true;
            }
            else
            {
                if (isConnectionException)
                {
                    LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null);
                    Close();
                }
                else if (isConnectionTimeoutException)
                {
                    // ristabilisco la connessione
                    connectionQueryNetworkUse = null;
                    connectionQueryNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    // se la connessione non è null ricarico la form
                    if (connectionQueryNetworkUse != null)
                    {
                        jobIdentifier = connectionQueryNetworkUse.getServerJobIdentifier();
                        // comando kill del job di connessione (si attende 30 sec prima di killare la connessione)
                        commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

                        // On a timeout with a successful reconnect, the form is reloaded through
                        // Load. That also resets the client selection and the page to 1, while the
                        // timer keeps running.
                        FormNetworkUse_Load(this, new EventArgs());
                    }
                    else
                    {
                        isConnectionException = true;
                        Close();
                    }
                }
                else if (isNetworkUseException)
                {
                    Utility.showPopupOpenLogFile("", null);
                }
                else
                    btnNextPageNetwork.Visible = false;
            }

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Funzione per la gestione dell'evento del tasto invio che va a validare il contenuto della selezione della pagina nella tablella del tool delle connetioni correnti e mostrare la relativa pagina selezionata
        /// </summary>
        private void txtBoxSelectPageTableNetwork_KeyDown(object sender, KeyEventArgs e)
        {
            //se il tasto invio è premuto eseguo il codice
            if (e.KeyCode.Equals(Keys.Return))
            {
                //validazione campo testuale (non accetta input vuoto, no caratteri speciali)
                if (txtBoxSelectPageTableNetwork.Text.Equals(""))
                {
                    // Empty text and text that Utility.isNumeric rejects get the same message. The
                    // text box keeps what the user typed.
                    MessageBox.Show("Insert a valid page number!");
                }
                else if (!Utility.isNumeric(txtBoxSelectPageTableNetwork.Text))
                {
                    MessageBox.Show("Insert a valid page number!");
                }
                else
                {
                    // Parsing happens only after both checks pass. isNumeric checks the untrimmed
                    // text, while int.Parse gets the trimmed text.
                    int pageSelected = int.Parse(txtBoxSelectPageTableNetwork.Text.Trim());

                    // Page numbers start at 1, so 0 or a negative number is refused. No upper
                    // bound is checked here.
                    if (pageSelected < 1)
                    {
                        MessageBox.Show("Minimum page number is 1!");
                    }
                    else
                    {
                        // Entering the page already shown is refused with a message instead of
                        // reloading the same rows.
                        if (pageSelected == currentPageIndex)
                        {
                            MessageBox.Show("You are already on page " + currentPageIndex + "!");
                        }
                        else
                        {
                            // Example: on page 2, typing 5 and pressing Enter sets
                            // currentPageIndex to 5 before the grid is rebuilt. The pager then
                            // shows both backward buttons because the page is above 1.
                            currentPageIndex = pageSelected;

                            dataGridCurrentConnectionNetworkUse = NetworkUseGraphCreator.creationTableCurrentConnections(dataGridCurrentConnectionNetworkUse, connectionQueryNetworkUse, selectedIPAddressIncomingConnection);
                            dataGridCurrentConnectionNetworkUse.Visible = true;
                            labelPageNetworkTable.Visible = true;
                            txtBoxSelectPageTableNetwork.Text = currentPageIndex.ToString();
                            txtBoxSelectPageTableNetwork.Visible = true;
                            if (currentPageIndex == 1)
                            {
                                btnFirstPageNetwork.Visible = false;
                                btnPreviousPageNetwork.Visible = false;
                            }
                            else
                            {
                                btnFirstPageNetwork.Visible = true;
                                btnPreviousPageNetwork.Visible = true;
                            }
                            // Same full-page test: Next stays available only if the chosen page
                            // came back full.
                            if (dataGridCurrentConnectionNetworkUse.Rows.Count > 0 && dataGridCurrentConnectionNetworkUse.Rows.Count == Utility.PgSize100)
                            {
                                btnNextPageNetwork.Visible = true;
                            }
                            else
                            {
                                if (isConnectionException)
                                {
                                    LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null);
                                    Close();
                                }
                                else if (isConnectionTimeoutException)
                                {
                                    // ristabilisco la connessione
                                    connectionQueryNetworkUse = null;
                                    connectionQueryNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                                    // se la connessione non è null ricarico la form
                                    if (connectionQueryNetworkUse != null)
                                    {
                                        jobIdentifier = connectionQueryNetworkUse.getServerJobIdentifier();
                                        // comando kill del job di connessione (si attende 30 sec prima di killare la connessione)
                                        commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

                                        // The reconnect path reruns Load, which goes back to page
                                        // 1 through the combo handler, so the typed page is not
                                        // kept.
                                        FormNetworkUse_Load(this, new EventArgs());
                                    }
                                    else
                                    {
                                        isConnectionException = true;
                                        Close();
                                    }
                                }
                                else if (isNetworkUseException)
                                {
                                    Utility.showPopupOpenLogFile("", null);
                                }
                                else
                                    btnNextPageNetwork.Visible = false;
                            }

                            // Rewrites the box with the page actually in effect, which is 1 after
                            // a reload through Load.
                            txtBoxSelectPageTableNetwork.Text = currentPageIndex.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>  
        /// Funzione per aumentare la pagina della tabella
        /// </summary>
        private void btnNextPageNetwork_Click(object sender, EventArgs e)
        {
            // Next is visible only after a full page. This handler moves the page forward before
            // rebuilding, so the grid builder runs with the new index.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // paginazione tabella connessioni current server
                currentPageIndex++;

                // Rebuild with currentPageIndex already advanced, for example from page 2 to 3.
                dataGridCurrentConnectionNetworkUse = NetworkUseGraphCreator.creationTableCurrentConnections(dataGridCurrentConnectionNetworkUse, connectionQueryNetworkUse, selectedIPAddressIncomingConnection);
                dataGridCurrentConnectionNetworkUse.Visible = true;
                labelPageNetworkTable.Visible = true;
                txtBoxSelectPageTableNetwork.Text = currentPageIndex.ToString();
                txtBoxSelectPageTableNetwork.Visible = true;
                if (currentPageIndex == 1)
                {
                    btnFirstPageNetwork.Visible = false;
                    btnPreviousPageNetwork.Visible = false;
                }
                else
                {
                    btnFirstPageNetwork.Visible = true;
                    btnPreviousPageNetwork.Visible = true;
                }
                // If the new page comes back short, the else branch runs, and Next is hidden when
                // no flag is set.
                if (dataGridCurrentConnectionNetworkUse.Rows.Count > 0 && dataGridCurrentConnectionNetworkUse.Rows.Count == Utility.PgSize100)
                {
                    btnNextPageNetwork.Visible = true;
                }
                else
                {
                    if (isConnectionException)
                    {
                        LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null);
                        Close();
                    }
                    else if (isConnectionTimeoutException)
                    {
                        // ristabilisco la connessione
                        connectionQueryNetworkUse = null;
                        connectionQueryNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                        // se la connessione non è null ricarico la form
                        if (connectionQueryNetworkUse != null)
                        {
                            jobIdentifier = connectionQueryNetworkUse.getServerJobIdentifier();
                            // comando kill del job di connessione (si attende 30 sec prima di killare la connessione)
                            commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

                            // On a timeout the page is stepped back before the recursive call,
                            // which steps it forward again, so the retry loads the same page. For
                            // example, from page 3: 4, then 3, then 4 again.
                            currentPageIndex--;

                            btnNextPageNetwork_Click(this,new EventArgs());
                        }
                        else
                        {
                            isConnectionException = true;
                            Close();
                        }
                    }
                    else if (isNetworkUseException)
                    {
                        Utility.showPopupOpenLogFile("", null);
                    }
                    else
                        btnNextPageNetwork.Visible = false;
                }
                txtBoxSelectPageTableNetwork.Text = currentPageIndex.ToString();
            }
            catch (Exception exx)
            {
                // In this catch the page index stays advanced. A connection exception closes the
                // form; a timeout only reconnects and does not reload the grid.
                string res = ExceptionManager.checkExceptionCaught(exx, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (res.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                }
                else if (res.Equals("connectiontimeout"))
                {
                    // ristabilisco la connessione
                    connectionQueryNetworkUse = null;
                    connectionQueryNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    // se la connessione non è null ricarico la form
                    if (connectionQueryNetworkUse != null)
                    {
                        jobIdentifier = connectionQueryNetworkUse.getServerJobIdentifier();
                        // comando kill del job di connessione (si attende 30 sec prima di killare la connessione)
                        commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);
                    }
                    else
                    {
                        isConnectionException = true;
                        Close();
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>  
        /// Funzione per ridurre la pagina della tabella
        /// </summary>
        private void btnPreviousPageNetwork_Click(object sender, EventArgs e)
        {
            try
            {
                // Keeps the page from going below 1; on page 1 the handler does nothing, not even
                // change the cursor.
                if (currentPageIndex > 1)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // paginazione tabella connessioni current server
                    currentPageIndex--;

                    // Rebuild with currentPageIndex already stepped back, for example from page 4
                    // to 3.
                    dataGridCurrentConnectionNetworkUse = NetworkUseGraphCreator.creationTableCurrentConnections(dataGridCurrentConnectionNetworkUse, connectionQueryNetworkUse, selectedIPAddressIncomingConnection);
                    dataGridCurrentConnectionNetworkUse.Visible = true;
                    labelPageNetworkTable.Visible = true;
                    txtBoxSelectPageTableNetwork.Text = currentPageIndex.ToString();
                    txtBoxSelectPageTableNetwork.Visible = true;

                    if (currentPageIndex == 1)
                    {
                        btnFirstPageNetwork.Visible = false;
                        btnPreviousPageNetwork.Visible = false;
                    }
                    else
                    {
                        btnFirstPageNetwork.Visible = true;
                        btnPreviousPageNetwork.Visible = true;
                    }
                    // Stepping back runs the same full-page test, so Next's visibility follows the
                    // rows of the page now shown.
                    if (dataGridCurrentConnectionNetworkUse.Rows.Count > 0 && dataGridCurrentConnectionNetworkUse.Rows.Count == Utility.PgSize100)
                    {
                        btnNextPageNetwork.Visible = true;
                    }
                    else
                    {
                        if (isConnectionException)
                        {
                            LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null);
                            Close();

                        }
                        else if (isConnectionTimeoutException)
                        {
                            // ristabilisco la connessione
                            connectionQueryNetworkUse = null;
                            connectionQueryNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                            // se la connessione non è null ricarico la form
                            if (connectionQueryNetworkUse != null)
                            {
                                jobIdentifier = connectionQueryNetworkUse.getServerJobIdentifier();
                                // comando kill del job di connessione (si attende 30 sec prima di killare la connessione)
                                commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

                                // Mirror of the Next retry: the page is moved forward again so
                                // that the recursive call's decrement lands on the same page. For
                                // example, from page 3 the page goes 2, then 3, and the retry
                                // loads 2.
                                currentPageIndex++;

                                btnPreviousPageNetwork_Click(this, new EventArgs());
                            }
                            else
                            {
                                isConnectionException = true;
                                Close();
                            }
                        }
                        else if (isNetworkUseException)
                        {
                            Utility.showPopupOpenLogFile("", null);
                        }
                        else
                            btnNextPageNetwork.Visible = false;
                    }
                    txtBoxSelectPageTableNetwork.Text = currentPageIndex.ToString();
                }
            }
            catch (Exception exx)
            {
                // As in Next, a timeout caught here only reconnects and rebuilds the kill command;
                // the grid is left as it is.
                string res = ExceptionManager.checkExceptionCaught(exx, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (res.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                }
                else if (res.Equals("connectiontimeout"))
                {
                    // ristabilisco la connessione
                    connectionQueryNetworkUse = null;
                    connectionQueryNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    // se la connessione non è null ricarico la form
                    if (connectionQueryNetworkUse != null)
                    {
                        jobIdentifier = connectionQueryNetworkUse.getServerJobIdentifier();
                        // comando kill del job di connessione (si attende 30 sec prima di killare la connessione)
                        commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);
                    }
                    else
                    {
                        isConnectionException = true;
                        Close();
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>  
        /// Funzione per mondare alla prima pagina della tabella
        /// </summary>
        private void btnFirstPageNetwork_Click(object sender, EventArgs e)
        {
            try
            {
                // se la pagina è maggiore di 1
                if (currentPageIndex > 1)
                {
                    // The wait cursor is set only when a page change is actually going to happen.
                    Cursor.Current = Cursors.WaitCursor;

                    // Jumps straight to page 1 however far back the grid is, for example from page
                    // 7 directly to 1.
                    currentPageIndex = 1;

                    dataGridCurrentConnectionNetworkUse = NetworkUseGraphCreator.creationTableCurrentConnections(dataGridCurrentConnectionNetworkUse, connectionQueryNetworkUse, selectedIPAddressIncomingConnection);
                    dataGridCurrentConnectionNetworkUse.Visible = true;
                    labelPageNetworkTable.Visible = true;
                    txtBoxSelectPageTableNetwork.Text = currentPageIndex.ToString();
                    txtBoxSelectPageTableNetwork.Visible = true;

                    if (currentPageIndex == 1)
                    {
                        btnFirstPageNetwork.Visible = false;
                        btnPreviousPageNetwork.Visible = false;
                    }
                    else
                    {
                        btnFirstPageNetwork.Visible = true;
                        btnPreviousPageNetwork.Visible = true;
                    }

                    // Page 1 can be full or short; the same test decides whether Next remains.
                    if (dataGridCurrentConnectionNetworkUse.Rows.Count > 0 && dataGridCurrentConnectionNetworkUse.Rows.Count == Utility.PgSize100)
                    {
                        btnNextPageNetwork.Visible = true;
                    }
                    else
                    {
                        if (isConnectionException)
                        {
                            LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null);
                            Close();
                        }
                        else if (isConnectionTimeoutException)
                        {
                            // ristabilisco la connessione
                            connectionQueryNetworkUse = null;
                            connectionQueryNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                            // se la connessione non è null ricarico la form
                            if (connectionQueryNetworkUse != null)
                            {
                                jobIdentifier = connectionQueryNetworkUse.getServerJobIdentifier();
                                // comando kill del job di connessione (si attende 30 sec prima di killare la connessione)
                                commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

                                btnFirstPageNetwork_Click(this, new EventArgs());
                            }
                            else
                            {
                                isConnectionException = true;
                                Close();
                            }
                        }
                        else if (isNetworkUseException)
                        {
                            Utility.showPopupOpenLogFile("", null);
                        }
                        else
                            btnNextPageNetwork.Visible = false;
                    }
                    txtBoxSelectPageTableNetwork.Text = currentPageIndex.ToString();
                }
            }
            catch (Exception exx)
            {
                // Same catch handling as the other pager buttons: close on a connection exception,
                // reconnect only on a timeout.
                string res = ExceptionManager.checkExceptionCaught(exx, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (res.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                }
                else if (res.Equals("connectiontimeout"))
                {
                    // ristabilisco la connessione
                    connectionQueryNetworkUse = null;
                    connectionQueryNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    // se la connessione non è null ricarico la form
                    if (connectionQueryNetworkUse != null)
                    {
                        jobIdentifier = connectionQueryNetworkUse.getServerJobIdentifier();
                        // comando kill del job di connessione (si attende 30 sec prima di killare la connessione)
                        commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);
                    }
                    else
                    {
                        isConnectionException = true;
                        Close();
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>  
        /// Funzione per settare il timer durante il check della radio
        /// </summary>
        private void setTimer()
        {
            // setTimer reads the state of all four radios rather than which radio raised the
            // event. A radio losing its check and a radio gaining it therefore both lead to the
            // same result. A period radio either creates and starts a timer or changes the
            // interval of the running one; "no refresh" stops the timer and drops it.
            if (radioRefresh30Network.Checked)
            {
                // A timer is created only when none exists. Switching between periods reuses the
                // running timer and adds no second Tick subscription here.
                if (timerChartNetworkUse == null)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    timerChartNetworkUse = new DispatcherTimer();
                    // TimeSpan(0, 0, 30) is hours, minutes, seconds: thirty seconds for the 30s
                    // radio.
                    timerChartNetworkUse.Interval = new TimeSpan(0, 0, 30);
                    timerChartNetworkUse.Tick += new EventHandler(timer_Tick);
                    timerChartNetworkUse.Start();

                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // The running timer is kept and only its Interval is replaced; it goes on
                    // calling timer_Tick.
                    timerChartNetworkUse.Interval = new TimeSpan(0, 0, 30);

                    Cursor.Current = Cursors.Default;
                }
            }
            else if (radioRefresh60Network.Checked)
            {
                if (timerChartNetworkUse == null)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    timerChartNetworkUse = new DispatcherTimer();
                    // TimeSpan(0, 1, 0) is one minute, matching the 60s radio.
                    timerChartNetworkUse.Interval = new TimeSpan(0, 1, 0);
                    timerChartNetworkUse.Tick += new EventHandler(timer_Tick);
                    timerChartNetworkUse.Start();

                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;

                    timerChartNetworkUse.Interval = new TimeSpan(0, 1, 0);

                    Cursor.Current = Cursors.Default;
                }

            }
            else if (radioRefresh120Network.Checked)
            {
                if (timerChartNetworkUse == null)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    timerChartNetworkUse = new DispatcherTimer();
                    // TimeSpan(0, 2, 0) is two minutes, matching the 120s radio.
                    timerChartNetworkUse.Interval = new TimeSpan(0, 2, 0);
                    timerChartNetworkUse.Tick += new EventHandler(timer_Tick);
                    timerChartNetworkUse.Start();

                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;

                    timerChartNetworkUse.Interval = new TimeSpan(0, 2, 0);

                    Cursor.Current = Cursors.Default;
                }
            }
            else if (radioNoRefreshNetwork.Checked)
            {
                // blocco il refresh grafico
                if (timerChartNetworkUse != null)
                {
                    // Stop prevents further ticks, and setting the field to null marks
                    // auto-refresh as off, so choosing a period later creates a new timer.
                    timerChartNetworkUse.Stop();

                    timerChartNetworkUse = null;
                }
            }
        }

        /// <summary>  
        /// Funzione di utilizzo per la gestione della variazione del check della radio
        /// </summary>
        private void radioRefresh30Network_CheckedChanged(object sender, EventArgs e)
        {
            // The radio losing its check and the radio gaining it both raise CheckedChanged, so
            // setTimer can run twice for one switch. The second run finds the state already
            // applied and only sets the same interval again.
            setTimer();
        }

        /// <summary>  
        /// Funzione di utilizzo per la gestione della variazione del check della radio
        /// </summary>
        private void radioRefresh60Network_CheckedChanged(object sender, EventArgs e)
        {
            // Same routing as the 30s radio; the outcome depends only on which radio is checked
            // when setTimer runs.
            setTimer();
        }

        /// <summary>  
        /// Funzione di utilizzo per la gestione della variazione del check della radio
        /// </summary>
        private void radioRefresh120Network_CheckedChanged(object sender, EventArgs e)
        {
            // Same routing as the 30s radio.
            setTimer();
        }

        /// <summary>  
        /// Funzione di utilizzo per la gestione della variazione del check della radio
        /// </summary>
        private void radioNoRefreshNetwork_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing "no refresh" goes through setTimer, which stops and discards the timer.
            setTimer();
        }

        /// <summary>  
        /// Funzione per gestire l'apertura del form di analisi avanzata
        /// </summary>
        private void btnOpenAdvancedNetworkAnalysis_Click(object sender, EventArgs e)
        {
            // apro o chiudo il form in base se è già aperto o meno
            if (MainFormUtils.formAdvancedNetworkClosed)
            {
                // A new window is created on each open because the reference is cleared when the
                // previous window closes. The FormClosed subscription keeps
                // formAdvancedNetworkClosed in step with the window.
                MainFormUtils.formAdvancedNetworkUse = new FormAdvancedNetworkUse();
                MainFormUtils.formAdvancedNetworkUse.FormClosed += new FormClosedEventHandler(formAdvancedNetworkUse_FormClosed);
                MainFormUtils.formAdvancedNetworkUse.Show();
                MainFormUtils.formAdvancedNetworkClosed = false;

                // recupero lo schermo corrente dalla posizione del mouse e visualizzo la form dove si trova il mouse
                Screen currentScreen = Screen.FromPoint(Cursor.Position);
                // Location is set after Show and puts the window's top-left corner at the top-left
                // of the screen under the mouse pointer. On a multi-monitor desktop it therefore
                // opens on the monitor where the pointer is.
                MainFormUtils.formAdvancedNetworkUse.Location = currentScreen.Bounds.Location;

                // If the advanced window hit a connection exception while opening, the flag goes
                // back to closed, so the next click creates a new window.
                if (FormAdvancedNetworkUse.isConnectionException)
                    MainFormUtils.formAdvancedNetworkClosed = true;
            }
            else
                MainFormUtils.formAdvancedNetworkUse.BringToFront();
        }

        /// <summary>  
        /// Funzione per la gestione dell'evento di chiusura del form del advanced network
        /// </summary>
        private void formAdvancedNetworkUse_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing both the flag and the reference lets the next ADVANCED click create a new
            // window.
            MainFormUtils.formAdvancedNetworkClosed = true;
            MainFormUtils.formAdvancedNetworkUse = null;

            // A connection failure in the advanced window is passed on: this form records it and
            // closes too. Otherwise the advanced window's own kill command is sent for that
            // window's job through Utility.launchAs400Command.
            if (FormAdvancedNetworkUse.isConnectionException)
            {
                isConnectionException = true;
                Close();
            }
            else
                Utility.launchAs400Command(FormAdvancedNetworkUse.commandJobKillConnection);
        }

        /// <summary>  
        /// Funzione usata per gestire le eccezioni della funzione del tool
        /// </summary>
        private void formExceptionFunction(string res)
        {
            // The three checks are separate if statements, but a result string matches at most one
            // of them. Any other value does nothing. res must not be null, since Equals is called
            // on it.
            if (res.Equals("connectionerror"))
            {
                LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null);
                // The chart builders report a lost connection as "connectionerror", while the
                // ExceptionManager results elsewhere in this file are compared against
                // "connectionexception".
                isConnectionException = true;
                Close();
            }
            if (res.Equals("connectiontimeout"))
            {
                // ristabilisco la connessione
                connectionQueryNetworkUse = null;
                // Unlike the handlers' timeout branches, this only swaps in a new connection and
                // kill command. It reruns nothing, so the next builder call or tick uses the new
                // connection.
                connectionQueryNetworkUse = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                // se la connessione non è null ricarico la form
                if (connectionQueryNetworkUse != null)
                {
                    jobIdentifier = connectionQueryNetworkUse.getServerJobIdentifier();
                    // comando kill del job di connessione (si attende 30 sec prima di killare la connessione)
                    commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);
                }
                else
                {
                    isConnectionException = true;
                    Close();
                }
            }
            if (res.Equals("genericexception"))
            {
                // Generic failures leave the form open and offer the log file.
                Utility.showPopupOpenLogFile("", null);
            }

        }

        /// <summary>  
        /// Funzione per evitare la validazione della selezione della cella di tipo combobox, poichè va in errore quando la riga è di altri sistemi
        /// </summary>
        private void dataGridCurrentConnectionNetworkUse_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Any edited cell is rolled back: cancelling validation keeps the cell current, and
            // CancelEdit restores its original value, so edits never reach the bound data.
            if (dataGridCurrentConnectionNetworkUse.IsCurrentCellDirty)
            {
                e.Cancel = true;
                dataGridCurrentConnectionNetworkUse.CancelEdit();
            }
        }
        /// <summary>  
        /// Funzione per gestire l'evento del click sulla cella della tabella
        /// </summary>
        private void dataGridCurrentConnectionNetworkUse_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the clicked cell's text to the clipboard. Header and corner clicks (index -1)
            // and cells whose ValueType name is "Image" are skipped. Empty text is not copied,
            // because Clipboard.SetText throws on an empty string.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGridCurrentConnectionNetworkUse[e.ColumnIndex, e.RowIndex] != null && dataGridCurrentConnectionNetworkUse[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dataGridCurrentConnectionNetworkUse[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {
                    //copia negli appunti la stringa selezionata con il click
                    Clipboard.SetText(dataGridCurrentConnectionNetworkUse[e.ColumnIndex, e.RowIndex].Value.ToString());
                }
            }
        }

        /// <summary>  
        /// Funzione per modificare la grandezza delle colonne.
        /// </summary>
        private void dataGridCurrentConnectionNetworkUse_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //modifico la grandezza delle colonne
            for (int i = 0; i < dataGridCurrentConnectionNetworkUse.ColumnCount; i++)
            {
                // Each column is briefly auto-sized to its displayed cells to measure a fitting
                // width, then switched to None and given that width. Widths fit the data at bind
                // time but stay fixed and user-resizable afterwards. For example, a column
                // measured at 180 pixels keeps Width 180 after the mode is reset.
                dataGridCurrentConnectionNetworkUse.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                int colw = dataGridCurrentConnectionNetworkUse.Columns[i].Width;
                dataGridCurrentConnectionNetworkUse.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridCurrentConnectionNetworkUse.Columns[i].Width = colw;
            }

            // Clearing the selection after each bind leaves no cell highlighted when a new page
            // appears.
            dataGridCurrentConnectionNetworkUse.ClearSelection();
        }

        /// <summary>  
        /// Funzione per aprire il link Ibm sulla vista NETSTAT_INFO
        /// </summary>
        private void ibmHelpIcon_Click(object sender, EventArgs e)
        {
            // The documentation address is passed through Utility.linkReplaceSystemVersion, and
            // the returned text is what Process.Start opens.
            string ibmHelpIconLink = Utility.linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=services-netstat-info-view");
            System.Diagnostics.Process.Start(ibmHelpIconLink);
        }



    }
}
#endregion
