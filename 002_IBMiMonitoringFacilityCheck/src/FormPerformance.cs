/*
 * Shows live performance figures for one IBM i partition (job counts, temporary storage, CPU
 * details, ASP use, address rates and IASP use) in labels, two rich text boxes and five angular
 * gauges. On load the form opens its own JDBC connection and calls currentPerformancePro, which
 * sets up the gauges and then calls executePerformanceQuery. That method reads the saved alert
 * threshold from the local SQLite LPAR table, runs several QSYS2 queries over the shared rowset
 * field and fills every control from the resulting fields. A static DispatcherTimer, started,
 * retimed or stopped by the radio buttons, reruns the query on each tick; the refresh and restart
 * buttons run it once and rebuild the timer. Every catch hands the exception to ExceptionManager
 * and branches on the category string it returns: a lost connection closes the form, a timeout
 * reconnects, and a missing object hides the dashboard.
 */
using LiveCharts.Wpf;
using MimeKit;
using System;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using com.ibm.as400.access;
using System.Windows.Threading;
using System.Diagnostics;
using MailKit;
using LiveCharts.WinForms;
using LiveCharts;
using NLog;
using NLog.Fluent;
using IBMiMonitoringFacilityCheck.Properties;

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormPerformance : Form
    {

        /// <summary>
        /// Job counts from the last system_status row read; they are kept between refreshes, so if
        /// a query returns no rows the labels show the previous values.
        /// </summary>
        private int totalJobs = 0;
        private int activeJobs = 0;

        //variabili relative alle performance
        private double averageCpu = 0;
        /// <summary>
        /// Together with averageCpu just above, this is set to -1 when the SYSTEM_ACTIVITY_INFO
        /// query fails, and the CPU text box prints "not available" for that -1 instead of a
        /// number.
        /// </summary>
        private double averageCPURate = 0;
        private double elapsedCPU = 0;
        private double systemAsp = 0;
        private double permanentAddressRate = 0;
        private double tempAddressRate = 0;
        private double totalCapacityIASP = 0;
        private double tempStorage = 0;

        /// <summary>
        /// Raw CPU detail columns from system_status, shown in the first CPU text box; they keep
        /// the column names, so a query change and a display change line up by name.
        /// </summary>
        private double ELAPSED_TIME = 0;
        private double ELAPSED_CPU_SHARED = 0;
        private double ELAPSED_CPU_UNCAPPED_CAPACITY = 0;
        private double CONFIGURED_CPUS = 0;
        private double CURRENT_CPU_CAPACITY = 0;
        private double interactiveJobsInSystem = 0;

        private double msgwJobs = 0;
    
        /// <summary>
        /// Holds "" when the column is SQL NULL, checked through wasNull right after the read, so
        /// AppendText never receives null.
        /// </summary>
        private string CPU_SHARING_ATTRIBUTE = "";

        /// <summary>
        /// Label prefix for the IASP gauge; an empty string after a refresh means no ASP other than
        /// number 1 was found, and both the IASP gauge and its label are then hidden.
        /// </summary>
        string chartIASPUsedName = "";

        //variabili relativie alla gestione della resistenza della connessione
        public static DispatcherTimer timerChartPro;
        /// <summary>
        /// Set when the query fails with the "filenotfoundexception" category; while it is true,
        /// currentPerformancePro does nothing, so the hidden dashboard stays hidden.
        /// </summary>
        private bool isPerformanceException = false;
        /// <summary>
        /// Public and static so code outside this form can read it after Close(); it is set just
        /// before each Close() caused by a connection failure and cleared when the form loads and
        /// at the start of currentPerformancePro.
        /// </summary>
        public static bool isConnectionException = false;
        /// <summary>
        /// One result set shared by every query in executePerformanceQuery; each query reassigns it
        /// and closeRowset closes whatever it currently holds, so a query must be closed before the
        /// next one is assigned.
        /// </summary>
        private java.sql.ResultSet rowset;

        /// <summary>
        /// Static connection used for all queries of this form; it is replaced with a new
        /// connection whenever a timeout is caught.
        /// </summary>
        public static AS400JDBCConnection connectionQueryPerformance;
        private string jobIdentifier = "";
        /// <summary>
        /// Rebuilt from the server job identifier every time a connection is opened, so it always
        /// matches connectionQueryPerformance.
        /// </summary>
        public static string commandJobKillConnection = "";

        /// <summary>
        /// Refresh period in seconds (5, 30, 60 or 120), saved in refreshPerformance from the
        /// checked radio button while the old timer is torn down, then used to give the new timer
        /// the same interval.
        /// </summary>
        private int lastSecondsTimerSaved = 0;

        /// <summary>
        /// Set only by refreshCharts just before Close(), so a close after saving a threshold can
        /// be told apart from a close after a connection failure.
        /// </summary>
        public static bool isCloseRefresh = false;
        
        /// <summary>
        /// Threshold as read from the SQLite LPAR row for the current partition, used only to fill
        /// the text box; the gauges get MainFormUtils.alertPerformanceThreshold instead.
        /// </summary>
        private int alertThresholdPerformance = 0;


        /// <summary>
        /// Only builds the controls; the connection and the first query happen in the Load handler.
        /// </summary>
        public FormPerformance()
        {
            //Inizializzazione componenti form
            InitializeComponent();
        }

        /// <summary>
        /// Evento di caricamento del form, in cui è presente l'inizializzazione 
        /// sia dei valori da visualizzare che dei parametri delle funzionalità
        /// della singola interfaccia
        /// </summary>
        private void FormPerformance_Load(object sender, EventArgs e)
        {
            // Any exception in the connection or first query lands in the catch below, which
            // either closes the form or only reconnects; the dashboard is not refilled on that
            // path.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The server label is first set with the partition description when there is one,
                // then set again on the next line to the data source alone.
                if (MainFormUtils.lparDescription != string.Empty) labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
                else labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();


                // Error and refresh flags are reset on every load because they are static or
                // outlive a previous attempt, and a stale true would skip work or misreport the
                // reason for closing.
                isConnectionException = false;

                isPerformanceException = false;

                isCloseRefresh = false;

                connectionQueryPerformance = null;
                // This first connection passes true as the fourth argument, while every reconnect
                // after a timeout passes false.
                connectionQueryPerformance = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, true, false);
              
                // A null connection means the connect helper failed; the form sets the static flag
                // before closing so whoever opened it can see why it closed.
                if (connectionQueryPerformance == null)
                {
                    isConnectionException = true;
                    Close();
                }
                else
                {
                    // The server job identifier is used to rebuild the static command that can end
                    // this connection's job.
                    jobIdentifier = connectionQueryPerformance.getServerJobIdentifier();
                    commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

                    // Each icon gets its own ToolTip with ShowAlways, so the hint also appears
                    // when the form is not active; the same texts are shown in message boxes by
                    // the click handlers further down.
                    ToolTip toolTipTotalJobs = new ToolTip();
                    toolTipTotalJobs.ShowAlways = true;
                    toolTipTotalJobs.SetToolTip(tooltipTotalJobs, Utility.textTooltipTotalJobs);

                    ToolTip toolTipActiveJobs = new ToolTip();
                    toolTipActiveJobs.ShowAlways = true;
                    toolTipActiveJobs.SetToolTip(tooltipActiveJobs, Utility.textTooltipActiveJobs);

                    ToolTip toolTipInteractiveJobs = new ToolTip();
                    toolTipInteractiveJobs.ShowAlways = true;
                    toolTipInteractiveJobs.SetToolTip(tooltipInteractiveJobs, Utility.textTooltipInteractiveJobs);

                    ToolTip toolTipElapsedCpu = new ToolTip();
                    toolTipElapsedCpu.ShowAlways = true;
                    toolTipElapsedCpu.SetToolTip(tooltipElapsedCpu, Utility.textTooltipElapsedCpuUtilization);

                    ToolTip toolTipAveragecpu = new ToolTip();
                    toolTipAveragecpu.ShowAlways = true;

                    ToolTip toolTipSystemASP = new ToolTip();
                    toolTipSystemASP.ShowAlways = true;
                    toolTipSystemASP.SetToolTip(tooltipSystemASP, Utility.textTooltipSystemAsp);

                    ToolTip toolTipPA = new ToolTip();
                    toolTipPA.ShowAlways = true;
                    toolTipPA.SetToolTip(tooltipPermanentAddress, Utility.textTooltipPermAddress);

                    ToolTip toolTipTA = new ToolTip();
                    toolTipTA.ShowAlways = true;
                    toolTipTA.SetToolTip(tooltipTempAddress, Utility.textTooltipTempAddress);

                    ToolTip toolTipTS = new ToolTip();
                    toolTipTS.ShowAlways = true;
                    toolTipTS.SetToolTip(tooltipTempStorage, Utility.textTooltipTempStorage);

                    // First fill with false, so the server statistics are read without a reset.
                    currentPerformancePro(false);

                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // The category string returned by ExceptionManager drives the recovery; the same
                // three-way pattern repeats in each catch of this form.
                string result = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                // On a lost connection the form closes at once and stays closed; return keeps
                // anything after the catch from running.
                if (result.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                    return;
                }
                else if (result.Equals("connectiontimeout"))
                {
                    // On a timeout a fresh connection is opened and the kill command rebuilt, but
                    // unlike the other handlers this one does not run the query again, so the
                    // controls stay empty until a refresh.
                    connectionQueryPerformance = null;
                    connectionQueryPerformance = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                    
                    if (connectionQueryPerformance != null)
                    {
                        jobIdentifier = connectionQueryPerformance.getServerJobIdentifier();
                        commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);
                    }
                    else
                    {
                        isConnectionException = true;
                        Close();
                        return;
                    }
                }
            }
         }

        /// <summary>
        /// Sets up the gauges and shows the controls, then runs one query; resetStatistic is passed
        /// straight through to the system_status call. It is also the retry entry point after a
        /// reconnect, which re-runs this setup before querying.
        /// </summary>
        private void currentPerformancePro(bool resetStatistic)
        {
            try
            {
                // Cleared here so that a reconnect-and-retry path starts with no connection error
                // recorded.
                isConnectionException = false;

                // Once the missing-object case has fired, the form no longer builds gauges or
                // queries until it is reloaded.
                if (!isPerformanceException)
                {
                    // Gauges are built with the shared threshold from MainFormUtils, so a newly
                    // saved threshold takes effect only when this runs again, which is why saving
                    // closes the form.
                    new AngularGaugeCreator(averageCpuChart, systemAspChart, permanentAddressChart, temporaryAddressChart, iaspUsedChart, MainFormUtils.alertPerformanceThreshold);
                    averageCpuChart.Visible = true;
                    systemAspChart.Visible = true;
                    permanentAddressChart.Visible = true;
                    temporaryAddressChart.Visible = true;
                    // Setting this radio raises its CheckedChanged handler when its state changes,
                    // which calls setTimer and stops any running timer; every setup therefore
                    // begins with auto-refresh off.
                    radioNoRefreshPerformance.Checked = true;
                    radio60Performance.Visible = true;
                    radio120Performance.Visible = true;
                    labelThreshold.Visible = true;
                    txtBoxThreshold.Visible = true;
                    buttonSaveThreshold.Visible = true;

                    // Runs even if this call is a retry, so each successful reconnect leads to one
                    // fresh query.
                    executePerformanceQuery(resetStatistic);
                }
            }
            catch (Exception ex)
            {
                // Same recovery as in the Load handler, except that a timeout here reconnects and
                // then calls this method again with the same argument.
                string result = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (result.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                    return;
                }
                else if (result.Equals("connectiontimeout"))
                {
                    connectionQueryPerformance = null;
                    connectionQueryPerformance = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                    
                    if (connectionQueryPerformance != null)
                    {
                        jobIdentifier = connectionQueryPerformance.getServerJobIdentifier();
                        commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

                        // Recursive retry: each further timeout adds another nested call until a
                        // connection succeeds or a connect attempt returns null and the form
                        // closes.
                        currentPerformancePro(resetStatistic);

                    }
                    else
                    {
                        isConnectionException = true;
                        Close();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Each tick reads current figures without resetting the server statistics.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            executePerformanceQuery(false);
        }

        /// <summary>
        /// Must follow every query that assigned rowset. The statement is fetched before the result
        /// set is closed so that it can be closed as well; a null statement is skipped.
        /// </summary>
        private void closeRowset()
        {
            java.sql.Statement statement = rowset.getStatement();
            rowset.close();
            if (statement != null) statement.close();
        }

        /// <summary>
        /// The timer is static, so it survives the form; each periodic choice either creates it,
        /// attaching timer_Tick once and starting it, or only changes the interval of the existing
        /// one, so the Tick handler is never attached twice to the same timer.
        /// </summary>
        private void setTimer()
        {
            // The branches differ only in the TimeSpan: 5 s, 30 s, 1 min (0,1,0) or 2 min (0,2,0).
            if (radio5Performance.Checked)
            {
                // A new timer is created only when none exists; otherwise the running one just
                // gets a new interval below.
                if (timerChartPro == null)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    timerChartPro = new DispatcherTimer();
                    timerChartPro.Interval = new TimeSpan(0, 0, 5);
                    timerChartPro.Tick += timer_Tick;
                    timerChartPro.Start();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    // Only the interval changes here; the timer keeps running with the Tick
                    // handler it already has.
                    Cursor.Current = Cursors.WaitCursor;
                    timerChartPro.Interval = new TimeSpan(0, 0, 5);
                    Cursor.Current = Cursors.Default;
                }
            }
            else if (radio30Performance.Checked)
            {
                if (timerChartPro == null)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    timerChartPro = new DispatcherTimer();
                    timerChartPro.Interval = new TimeSpan(0, 0, 30);
                    timerChartPro.Tick += timer_Tick;
                    timerChartPro.Start();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    timerChartPro.Interval = new TimeSpan(0, 0, 30);
                    Cursor.Current = Cursors.Default;
                }
            }
            else if (radio60Performance.Checked)
            {
                if (timerChartPro == null)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    timerChartPro = new DispatcherTimer();
                    timerChartPro.Interval = new TimeSpan(0, 1, 0);
                    timerChartPro.Tick += timer_Tick;
                    timerChartPro.Start();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    timerChartPro.Interval = new TimeSpan(0, 1, 0);
                    Cursor.Current = Cursors.Default;
                }
            }
            else if (radio120Performance.Checked)
            {
                if (timerChartPro == null)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    timerChartPro = new DispatcherTimer();
                    timerChartPro.Interval = new TimeSpan(0, 2, 0);
                    timerChartPro.Tick += timer_Tick;
                    timerChartPro.Start();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    timerChartPro.Interval = new TimeSpan(0, 2, 0);
                    Cursor.Current = Cursors.Default;
                }
            }
            else if (radioNoRefreshPerformance.Checked)
            {
                // Stopping and nulling the timer means the next periodic choice goes through the
                // create branch above and starts a new timer.
                if (timerChartPro != null)
                {
                    timerChartPro.Stop();
                    timerChartPro = null;
                }
            }
        }


        /// <summary>
        /// The radio handlers act only on the button that became checked; the one that was
        /// unchecked also raises CheckedChanged, and without the guard setTimer would run twice per
        /// change.
        /// </summary>
        private void radio30Performance_CheckedChanged(object sender, EventArgs e)
        {
            if (radio30Performance.Checked) setTimer();
        }

        private void radio60Performance_CheckedChanged(object sender, EventArgs e)
        {
            if (radio60Performance.Checked) setTimer();
        }

        private void radio5Performance_CheckedChanged(object sender, EventArgs e)
        {
            if (radio5Performance.Checked) setTimer();
        }

        private void radio120Performance_CheckedChanged(object sender, EventArgs e)
        {
            if (radio120Performance.Checked) setTimer();
        }

        private void tooltipInteractiveJobs_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Utility.textTooltipInteractiveJobs);
        }

        private void radioNoRefreshPerformance_CheckedChanged(object sender, EventArgs e)
        {
            if (radioNoRefreshPerformance.Checked) setTimer();
        }

        /// <summary>
        /// Validation runs in order: empty text, then non-numeric text, then range; only whole
        /// numbers from 1 to 100 are saved. For example "0" or "150" shows "Threshold is not
        /// valid", while "85" is saved.
        /// </summary>
        private void buttonSaveThreshold_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtBoxThreshold.Text.Equals(string.Empty)) MessageBox.Show("Threshold is empty");
                else if (!Utility.isNumeric(txtBoxThreshold.Text)) MessageBox.Show("Threshold is not valid");
                else if (int.Parse(txtBoxThreshold.Text) <= 0 || int.Parse(txtBoxThreshold.Text) > 100) MessageBox.Show("Threshold is not valid");
                else
                {
                    // The timer is stopped and dropped before saving, because the form closes
                    // below and the static timer would otherwise keep calling into a closed form.
                    if (timerChartPro != null)
                    {
                        timerChartPro.Stop();
                        timerChartPro = null;
                    }

                    // The shared value is updated before the SQLite write; the gauges read this
                    // shared value the next time the form builds them.
                    MainFormUtils.alertPerformanceThreshold = int.Parse(txtBoxThreshold.Text.Trim());

                    MainFormUtils.sqlLiteConnection = Utility.createSQLiteConnection(MainFormUtils.sqlLiteConnection, MainFormUtils.connectionStringSqliteDB);
                    MainFormUtils.sqlLiteConnection.Open();

                    MainFormUtils.cmdQuerySqlLite = new System.Data.SQLite.SQLiteCommand(MainFormUtils.sqlLiteConnection);
                    // The threshold is placed into the SQL text as an integer that passed the
                    // checks above, and the partition is bound as a parameter.
                    MainFormUtils.cmdQuerySqlLite.CommandText = "UPDATE LPAR SET performaceThreshold=" + MainFormUtils.alertPerformanceThreshold + " WHERE lpar=@partition";
                    MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@partition", MainFormUtils.currentPartition);
                    MainFormUtils.cmdQuerySqlLite.ExecuteNonQuery();
                    MainFormUtils.cmdQuerySqlLite.Dispose();
                    MainFormUtils.sqlLiteConnection.Close();

                    // Closes the form instead of redrawing it in place; the new threshold reaches
                    // the gauges only when they are built again.
                    refreshCharts();

                }
            }
            catch (Exception ex)
            {
                string result = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (result.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                    return;
                }
                else if (result.Equals("connectiontimeout"))
                {
                    connectionQueryPerformance = null;
                    connectionQueryPerformance = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                    
                    if (connectionQueryPerformance != null)
                    {
                        jobIdentifier = connectionQueryPerformance.getServerJobIdentifier();
                        commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

                    }
                    else
                    {
                        isConnectionException = true;
                        Close();
                        return;
                    }
                }
            }
            // Reached on every path that does not return early, so the wait cursor never stays set
            // after a save or a handled error.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Marks the close as a refresh request before calling Close, so any FormClosing or
        /// FormClosed handling can read the flag set just before.
        /// </summary>
        private void refreshCharts()
        {
            isCloseRefresh = true;
            Close();
        }

        private void buttonRefreshPerformance_Click(object sender, EventArgs e)
        {
            refreshPerformance(false);
        }

        /// <summary>
        /// Runs one query right away and keeps the chosen auto-refresh period. resetPerformance
        /// true, from the restart icon, resets the server statistics; false, from the refresh icon,
        /// does not.
        /// </summary>
        public void refreshPerformance(bool resetPerformance)
        {
            // The period is saved from the checked radio before the timer is dropped, because the
            // new timer below is built from lastSecondsTimerSaved. If no timer is running, the
            // value saved by an earlier call is kept.
            if (timerChartPro != null)
            {
                timerChartPro.Stop();
                if (radio5Performance.Checked) lastSecondsTimerSaved = 5;
                if (radio30Performance.Checked) lastSecondsTimerSaved = 30;
                if (radio60Performance.Checked) lastSecondsTimerSaved = 60;
                if (radio120Performance.Checked) lastSecondsTimerSaved = 120;
                timerChartPro = null;
            }

            // Runs while no timer exists, so a tick cannot overlap this query.
            executePerformanceQuery(resetPerformance);

            // The timer is rebuilt only when a periodic option is selected; for example with 60s
            // checked, lastSecondsTimerSaved is 60 and the new timer gets TimeSpan(0,1,0).
            if (!radioNoRefreshPerformance.Checked)
            {
                timerChartPro = new DispatcherTimer();
                if (lastSecondsTimerSaved == 5) timerChartPro.Interval = new TimeSpan(0, 0, 5);
                if (lastSecondsTimerSaved == 30) timerChartPro.Interval = new TimeSpan(0, 0, 30);
                if (lastSecondsTimerSaved == 60) timerChartPro.Interval = new TimeSpan(0, 1, 0);
                if (lastSecondsTimerSaved == 120) timerChartPro.Interval = new TimeSpan(0, 2, 0);
                timerChartPro.Tick += timer_Tick;
                timerChartPro.Start();
            }
        }

        private void picRestartPerformance_Click(object sender, EventArgs e)
        {
            refreshPerformance(true);
        }

        /// <summary>
        /// Main refresh, in this order: read and write the threshold in SQLite, run the CPU, MSGW
        /// and system_status queries, then the optional ASP_INFO queries, and finally write every
        /// label, text box and gauge. Failures in the CPU or MSGW query are absorbed with default
        /// values; any other failure goes to the outer catch.
        /// </summary>
        private void executePerformanceQuery(bool resetStatistic)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;

                // The shared SQLite connection is created and opened for this read and closed
                // again a few lines below before any IBM i query runs.
                MainFormUtils.sqlLiteConnection = Utility.createSQLiteConnection(MainFormUtils.sqlLiteConnection, MainFormUtils.connectionStringSqliteDB);
                MainFormUtils.sqlLiteConnection.Open();

                MainFormUtils.cmdQuerySqlLite = new System.Data.SQLite.SQLiteCommand(MainFormUtils.sqlLiteConnection);
                MainFormUtils.cmdQuerySqlLite.CommandText = "SELECT performaceThreshold from LPAR WHERE lpar=@partition";
                MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@partition", MainFormUtils.currentPartition);
                MainFormUtils.sqlLiteReader = MainFormUtils.cmdQuerySqlLite.ExecuteReader();
                // If several rows match, the last one wins; if none match, the previous value is
                // kept.
                while (MainFormUtils.sqlLiteReader.Read())
                {
                    alertThresholdPerformance = MainFormUtils.sqlLiteReader.GetInt32(0);
                }
                MainFormUtils.sqlLiteReader.Close();
                // The text box is refilled on every refresh, so an unsaved edit is overwritten by
                // the next timer tick.
                txtBoxThreshold.Text = alertThresholdPerformance.ToString();

                MainFormUtils.cmdQuerySqlLite.CommandText = "UPDATE LPAR SET performaceThreshold=" + MainFormUtils.alertPerformanceThreshold + " WHERE lpar=@partition";
                MainFormUtils.cmdQuerySqlLite.Parameters["@partition"].Value = MainFormUtils.currentPartition;
                MainFormUtils.cmdQuerySqlLite.ExecuteNonQuery();
                MainFormUtils.cmdQuerySqlLite.Dispose();
                MainFormUtils.sqlLiteConnection.Close();

                string query = string.Empty;

                string queryCpu = string.Empty;

                string queryMsgw = string.Empty;


                try
                {
                    // Every query text contains the #IASP# marker, and each one is passed through
                    // Utility.checkIASP with MainFormUtils.idIASP before it runs.
                    queryCpu = "SELECT AVERAGE_CPU_UTILIZATION, AVERAGE_CPU_RATE FROM TABLE(QSYS2#IASP#.SYSTEM_ACTIVITY_INFO()) as x";

                    // Counts active jobs whose status is MSGW; the red label color below depends
                    // on this count.
                    queryMsgw = "select count(*) from Table(QSYS2#IASP#.ACTIVE_JOB_INFO()) t WHERE job_status='MSGW'";

                    // #RESET_STATISTIC# is replaced just below, before the IASP marker is handled.
                    query = @"SELECT TOTAL_JOBS_IN_SYSTEM, ACTIVE_JOBS_IN_SYSTEM, INTERACTIVE_JOBS_IN_SYSTEM,
                    SYSTEM_ASP_USED, PERMANENT_ADDRESS_RATE, TEMPORARY_ADDRESS_RATE, CURRENT_TEMPORARY_STORAGE,
                    ELAPSED_TIME, ELAPSED_CPU_USED, ELAPSED_CPU_SHARED,ELAPSED_CPU_UNCAPPED_CAPACITY,CONFIGURED_CPUS,CPU_SHARING_ATTRIBUTE,CURRENT_CPU_CAPACITY
                    from TABLE(QSYS2#IASP#.system_status(#RESET_STATISTIC#)) x";

                    // With a reset the call becomes system_status(RESET_STATISTICS=>'YES');
                    // without one the marker is removed and it becomes system_status().
                    if (resetStatistic) query = query.Replace("#RESET_STATISTIC#", "RESET_STATISTICS=>'YES'");
                    else query = query.Replace("#RESET_STATISTIC#", "");

                    /* CPU AVERAGE */
                    try
                    {
                        // This query has its own try so that a system without SYSTEM_ACTIVITY_INFO
                        // still shows the rest of the dashboard.
                        queryCpu = Utility.checkIASP(MainFormUtils.idIASP, queryCpu);

                        LogWriter.writeLogMessage(queryCpu, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query CPU Real time Performance", null);
                        // A new statement is created for each query; closeRowset closes it
                        // together with the result set.
                        rowset = Utility.executeQueryCheckQSYS2(queryCpu, connectionQueryPerformance.createStatement());

                        // Only the last row is kept; for a query with no rows the previous values
                        // remain.
                        while (rowset.next())
                        {
                            averageCpu = rowset.getDouble("AVERAGE_CPU_UTILIZATION");
                            averageCPURate = rowset.getDouble("AVERAGE_CPU_RATE");
                        }
                        closeRowset();
                    }
                    catch (Exception)
                    {
                        // -1 is the "not available" marker tested when the second CPU text box is
                        // written.
                        averageCpu = -1;
                        averageCPURate = -1;
                    }

                    try
                    {
                        queryMsgw = Utility.checkIASP(MainFormUtils.idIASP, queryMsgw);

                        LogWriter.writeLogMessage(queryMsgw, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query MSGW Real time Performance", null);
                        rowset = Utility.executeQueryCheckQSYS2(queryMsgw, connectionQueryPerformance.createStatement());

                        while (rowset.next())
                        {
                            msgwJobs = rowset.getInt(1);
                        }
                        closeRowset();
                    }
                    catch (Exception)
                    {
                        // A failed MSGW count shows as 0, which also leaves the label black
                        // instead of red.
                        msgwJobs = 0;
                    }

                    // The main query is not wrapped in its own try, so any failure reaches the
                    // outer catch and its recovery logic.
                    query = Utility.checkIASP(MainFormUtils.idIASP, query);

                    LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query other Real time Performance", null);
                    rowset = Utility.executeQueryCheckQSYS2(query, connectionQueryPerformance.createStatement());

                    // One row is expected; all job, storage, rate and CPU-detail fields are
                    // overwritten from it.
                    while (rowset.next())
                    {
                        totalJobs = rowset.getInt("TOTAL_JOBS_IN_SYSTEM");
                        activeJobs = rowset.getInt("ACTIVE_JOBS_IN_SYSTEM");
                        interactiveJobsInSystem = rowset.getInt("INTERACTIVE_JOBS_IN_SYSTEM");
                        systemAsp = rowset.getDouble("SYSTEM_ASP_USED");
                        permanentAddressRate = rowset.getDouble("PERMANENT_ADDRESS_RATE");
                        tempAddressRate = rowset.getDouble("TEMPORARY_ADDRESS_RATE");

                        // Read as an integer and stored in a double; the label below adds " MB".
                        tempStorage = rowset.getInt("CURRENT_TEMPORARY_STORAGE");

                        /*CPU Details*/
                        elapsedCPU = rowset.getDouble("ELAPSED_CPU_USED");
                        ELAPSED_TIME = rowset.getDouble("ELAPSED_TIME");
                        ELAPSED_CPU_SHARED = rowset.getDouble("ELAPSED_CPU_SHARED");
                        ELAPSED_CPU_UNCAPPED_CAPACITY = rowset.getDouble("ELAPSED_CPU_UNCAPPED_CAPACITY");
                        CONFIGURED_CPUS = rowset.getDouble("CONFIGURED_CPUS");
                        CPU_SHARING_ATTRIBUTE = rowset.getString("CPU_SHARING_ATTRIBUTE");
                        // wasNull refers to the getString just before it, so these two calls must
                        // stay next to each other.
                        if (rowset.wasNull())
                        {
                            CPU_SHARING_ATTRIBUTE = "";
                        }
                        CURRENT_CPU_CAPACITY = rowset.getDouble("CURRENT_CPU_CAPACITY");
                    }
                    closeRowset();
                }
                catch (Exception)
                {
                    // Rethrows unchanged so the outer catch still sees the original exception for
                    // categorising.
                    throw;
                }

              

                /*CAPACITY IASP*/
                bool exist_capacity_IASP = Utility.existObjectInSystem("ASP_INFO", "QSYS2#IASP#", "*FILE");

                // The ASP_INFO queries run only when the object exists; otherwise the IASP gauge
                // and label are hidden below.
                if (exist_capacity_IASP)
                {
                    // ASP number 1 is excluded, so a count above zero means at least one other ASP
                    // is reported.
                    string query_check_rows_IASP = @"select count(*) as count_rows_IASP
                    FROM QSYS2#IASP#.ASP_INFO
                    WHERE ASP_NUMBER<>1";

                    query_check_rows_IASP = Utility.checkIASP(MainFormUtils.idIASP, query_check_rows_IASP);

                    LogWriter.writeLogMessage(query_check_rows_IASP, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Check Rows Performance IASP Used", null);
                    rowset = Utility.executeQueryCheckQSYS2(query_check_rows_IASP, connectionQueryPerformance.createStatement());
                    // A count query returns exactly one row, so next() is called once without a
                    // loop.
                    rowset.next();

                    int count_rows_iasp = rowset.getInt("count_rows_IASP");
                    closeRowset();

                    // With no rows other than ASP 1, the name is cleared and the IASP gauge stays
                    // hidden.
                    if (count_rows_iasp > 0)
                    {
                        string nameIASP = "";

                        string idIASP = "";

                        // Used percentage is computed in SQL as (total - available) / total, cast
                        // to DECIMAL(20,3) and then multiplied by 100; e.g. a total of 1000 with
                        // 250 available gives 0.750 * 100 = 75.000.
                        string query_iasp_used = @"SELECT DEVICE_DESCRIPTION_NAME, ASP_NUMBER, ASP_TYPE,
                            cast(cast(TOTAL_CAPACITY-TOTAL_CAPACITY_AVAILABLE as DECIMAL(20,3))/TOTAL_CAPACITY as DECIMAL(20,3))*100 as TOTAL_CAPACITY
                            FROM QSYS2#IASP#.ASP_INFO
                            WHERE ASP_NUMBER<>1";
                        query_iasp_used = Utility.checkIASP(MainFormUtils.idIASP, query_iasp_used);

                        LogWriter.writeLogMessage(query_iasp_used, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Performance IASP Used", null);
                        rowset = Utility.executeQueryCheckQSYS2(query_iasp_used, connectionQueryPerformance.createStatement());

                        // With several such ASPs each row overwrites the name and percentage, so
                        // the gauge and label show only the last one returned.
                        while (rowset.next())
                        {
                            idIASP = rowset.getInt("ASP_NUMBER").ToString().Trim();
                            totalCapacityIASP = rowset.getDouble("TOTAL_CAPACITY");
                            nameIASP = rowset.getString("DEVICE_DESCRIPTION_NAME");
                            // wasNull refers to the getString just before it: a named device gives
                            // "IASP <name> - <number>", and a null name gives "User ASPs -
                            // <number>".
                            if (!rowset.wasNull())
                            {
                                nameIASP = rowset.getString("DEVICE_DESCRIPTION_NAME").Trim();
                                chartIASPUsedName = "IASP " + nameIASP + " - " + idIASP;
                            }
                            else
                            {
                                nameIASP = "User ASPs";
                                chartIASPUsedName = nameIASP + " - " + idIASP;
                            }
                        }
                        closeRowset();
                    }
                    else chartIASPUsedName = "";
                }
                else chartIASPUsedName = "";

                // The IASP gauge and label are shown only when a name was built above, and the
                // label adds the percentage, e.g. "IASP NAME - 33: 75%".
                if (chartIASPUsedName != "")
                {
                    iaspUsedChart.Visible = true;
                    IASPUsedlabel.Text = chartIASPUsedName + ": " + totalCapacityIASP.ToString() + "%";
                    IASPUsedlabel.Visible = true;
                }
                else
                {
                    iaspUsedChart.Visible = false;
                    IASPUsedlabel.Visible = false;
                }
                /*CAPACITY IASP*/

                labelTotalJobs.Text = "total jobs: " + totalJobs.ToString();
                // The label texts are rebuilt in full each time, so their prefixes must match the
                // designer defaults if the text is ever compared.
                labelActiveJobs.Text = "active jobs: " + activeJobs.ToString();
                labelTempStorage.Text = "current temporay storage: " + tempStorage.ToString() + " MB";
                labelInteractiveJobs.Text = "interactive perf jobs: " + interactiveJobsInSystem.ToString() + "%";
                labelElapsedCpu.Text = "elapsed CPU used: " + elapsedCPU.ToString() + "%";
                labelSystemAsp.Text = "system ASP used: " + systemAsp.ToString() + "%";
                labelPermanentAddress.Text = "permanent address rate: " + permanentAddressRate.ToString() + "%";
                labelTempAddress.Text = "temporary address rate: " + tempAddressRate.ToString() + "%";

                // Any job in MSGW status turns the label red; a count of zero, including the
                // fallback after a failed query, keeps it black.
                if (msgwJobs > 0) labelMSGWJobs.ForeColor = System.Drawing.Color.Red;
                else labelMSGWJobs.ForeColor = System.Drawing.Color.Black;
                labelMSGWJobs.Text = "MSGW jobs: " + msgwJobs.ToString();

                // Aggiunta delle informazioni aggiuntive CPU
                richTextBoxCPUInfo.Clear();
                // Each value is written as a regular-weight caption followed by a bold, colored
                // value; the font and color set before each AppendText apply to the text appended
                // next, so the set-then-append order matters.
                richTextBoxCPUInfo.DeselectAll();
                // The selection font is copied with a new style instead of being replaced, so the
                // box's family and size are kept.
                richTextBoxCPUInfo.SelectionFont = new Font(richTextBoxCPUInfo.SelectionFont, FontStyle.Regular);
                richTextBoxCPUInfo.AppendText("elapsed_Time: ");
                richTextBoxCPUInfo.SelectionFont = new Font(richTextBoxCPUInfo.SelectionFont, FontStyle.Bold);
                richTextBoxCPUInfo.SelectionColor = Color.FromArgb(84, 80, 136);
                // ELAPSED_TIME is joined to a string here, so it appears in its default double
                // form followed by " sec".
                richTextBoxCPUInfo.AppendText(ELAPSED_TIME + " sec" + Environment.NewLine);
                richTextBoxCPUInfo.SelectionFont = new Font(richTextBoxCPUInfo.SelectionFont, FontStyle.Regular);
                richTextBoxCPUInfo.SelectionColor = Color.Black;
                
                richTextBoxCPUInfo.AppendText("elapsed_CPU_Used: ");
                richTextBoxCPUInfo.SelectionFont = new Font(richTextBoxCPUInfo.SelectionFont, FontStyle.Bold);
                richTextBoxCPUInfo.SelectionColor = Color.FromArgb(84, 80, 136);
                richTextBoxCPUInfo.AppendText(elapsedCPU + " %");
                richTextBoxCPUInfo.AppendText(Environment.NewLine);
                richTextBoxCPUInfo.SelectionFont = new Font(richTextBoxCPUInfo.SelectionFont, FontStyle.Regular);
                richTextBoxCPUInfo.SelectionColor = Color.Black;

                richTextBoxCPUInfo.AppendText("elapsed_CPU_Shared: ");
                richTextBoxCPUInfo.SelectionFont = new Font(richTextBoxCPUInfo.SelectionFont, FontStyle.Bold);
                richTextBoxCPUInfo.SelectionColor = Color.FromArgb(84, 80, 136);
                richTextBoxCPUInfo.AppendText(ELAPSED_CPU_SHARED + " %");
                richTextBoxCPUInfo.AppendText(Environment.NewLine);
                richTextBoxCPUInfo.SelectionFont = new Font(richTextBoxCPUInfo.SelectionFont, FontStyle.Regular);
                richTextBoxCPUInfo.SelectionColor = Color.Black;

                richTextBoxCPUInfo.AppendText("elapsed_CPU_Uncapped_Capacity: ");
                richTextBoxCPUInfo.SelectionFont = new Font(richTextBoxCPUInfo.SelectionFont, FontStyle.Bold);
                richTextBoxCPUInfo.SelectionColor = Color.FromArgb(84, 80, 136);
                richTextBoxCPUInfo.AppendText(ELAPSED_CPU_UNCAPPED_CAPACITY + " %");
                richTextBoxCPUInfo.AppendText(Environment.NewLine);
                richTextBoxCPUInfo.SelectionFont = new Font(richTextBoxCPUInfo.SelectionFont, FontStyle.Regular);
                richTextBoxCPUInfo.SelectionColor = Color.Black;

                richTextBoxCPUInfo.AppendText("Configured_CPUS: ");
                richTextBoxCPUInfo.SelectionFont = new Font(richTextBoxCPUInfo.SelectionFont, FontStyle.Bold);
                richTextBoxCPUInfo.SelectionColor = Color.FromArgb(84, 80, 136);
                richTextBoxCPUInfo.AppendText(CONFIGURED_CPUS.ToString());
                richTextBoxCPUInfo.AppendText(Environment.NewLine);
                richTextBoxCPUInfo.SelectionFont = new Font(richTextBoxCPUInfo.SelectionFont, FontStyle.Regular);
                richTextBoxCPUInfo.SelectionColor = Color.Black;

                richTextBoxCPUInfo.AppendText("CPU_Sharing_attribute: ");
                richTextBoxCPUInfo.SelectionFont = new Font(richTextBoxCPUInfo.SelectionFont, FontStyle.Bold);
                richTextBoxCPUInfo.SelectionColor = Color.FromArgb(84, 80, 136);
                richTextBoxCPUInfo.AppendText(CPU_SHARING_ATTRIBUTE);
                richTextBoxCPUInfo.AppendText(Environment.NewLine);
                richTextBoxCPUInfo.SelectionFont = new Font(richTextBoxCPUInfo.SelectionFont, FontStyle.Regular);
                richTextBoxCPUInfo.SelectionColor = Color.Black;

                richTextBoxCPUInfo.AppendText("current_CPU_capacity: ");
                richTextBoxCPUInfo.SelectionFont = new Font(richTextBoxCPUInfo.SelectionFont, FontStyle.Bold);
                richTextBoxCPUInfo.SelectionColor = Color.FromArgb(84, 80, 136);
                richTextBoxCPUInfo.AppendText(CURRENT_CPU_CAPACITY + " %");
                richTextBoxCPUInfo.AppendText(Environment.NewLine);


                // The second box holds only the two SYSTEM_ACTIVITY_INFO values and uses the same
                // caption and value styling.
                richTextBoxCPUInfo2.Clear();
                richTextBoxCPUInfo2.DeselectAll();
                richTextBoxCPUInfo2.SelectionFont = new Font(richTextBoxCPUInfo2.SelectionFont, FontStyle.Regular);
                richTextBoxCPUInfo2.SelectionColor = Color.Black;
                richTextBoxCPUInfo2.AppendText("average_CPU_utilization: ");
                richTextBoxCPUInfo2.SelectionFont = new Font(richTextBoxCPUInfo2.SelectionFont, FontStyle.Bold);
                richTextBoxCPUInfo2.SelectionColor = Color.FromArgb(84, 80, 136);
                // -1 is the marker set when the CPU query failed; any other value, including 0, is
                // shown as a percentage.
                if (averageCpu != -1) richTextBoxCPUInfo2.AppendText(averageCpu + " %");
                else richTextBoxCPUInfo2.AppendText("not available");
                richTextBoxCPUInfo2.AppendText(Environment.NewLine);


                richTextBoxCPUInfo2.SelectionFont = new Font(richTextBoxCPUInfo2.SelectionFont, FontStyle.Regular);
                richTextBoxCPUInfo2.SelectionColor = Color.Black;

                richTextBoxCPUInfo2.AppendText("average_CPU_rate: ");
                richTextBoxCPUInfo2.SelectionFont = new Font(richTextBoxCPUInfo2.SelectionFont, FontStyle.Bold);
                richTextBoxCPUInfo2.SelectionColor = Color.FromArgb(84, 80, 136);
                if (averageCPURate != -1) richTextBoxCPUInfo2.AppendText(averageCPURate + " %");
                else richTextBoxCPUInfo2.AppendText("not available");
                richTextBoxCPUInfo2.AppendText(Environment.NewLine);


                // Only five values reach the gauges: elapsed CPU, system ASP, permanent and
                // temporary address rates, and IASP capacity. averageCpu is shown only as text.
                AngularGaugeCreator.setChartValue(averageCpuChart, systemAspChart, permanentAddressChart, temporaryAddressChart, iaspUsedChart, elapsedCPU, systemAsp, permanentAddressRate, tempAddressRate, totalCapacityIASP);
                
                Cursor.Current = Cursors.Default;
                
                // A refresh that gets this far clears the missing-object state.
                isPerformanceException = false;

            }
            catch (Exception ex)
            {
                // Unlike the earlier handlers, this one also handles the missing-object category
                // and otherwise shows a popup that points to the log file.
                string result = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (result.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                    return;
                }
                else if (result.Equals("connectiontimeout"))
                {
                    connectionQueryPerformance = null;
                    connectionQueryPerformance = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                    
                    if (connectionQueryPerformance != null)
                    {
                        jobIdentifier = connectionQueryPerformance.getServerJobIdentifier();
                        commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

                        // Retries through currentPerformancePro, which rebuilds the gauges and
                        // calls this method again with the same reset flag.
                        currentPerformancePro(resetStatistic);

                    }
                    else
                    {
                        isConnectionException = true;
                        Close();
                        return;
                    }
                }
                else if (result.Equals("filenotfoundexception"))
                {
                    // Reached when a queried object is missing on the server; the message lists
                    // the system levels the queries support before the dashboard is hidden.
                    MessageBox.Show("\t\t--- SUPPORTED SYSTEM VERSION ---\n" +
                                                                 "" +
                                                                 "\n" + 
                                                                 "\nIBM i 7.4 \t\tIBM i 7.3 \t\t\tIBM i 7.2" +
                                                                "\nEnhanced:\tBase\t\t\tSF99702 Level 9" +
                                                                "\nSF99704 Level 4" +
                                                                "" +
                                                                 "\n" +  
                                                                 "\nEnhanced:\tEnhanced:" +
                                                                 "\nSF99704 Level 7\tSF99703 Level 16" +
                                                                 "" +
                                                                 "\n" + 
                                                                 "\n\t\tEnhanced:" +
                                                                 "\n\t\tSF99703 Level 18");

                    // Gauges and most labels, radios and buttons are hidden so that no stale
                    // figures stay on screen.
                    AngularGaugeCreator.setChartInvisible(averageCpuChart,
                        systemAspChart, permanentAddressChart, temporaryAddressChart,
                        iaspUsedChart);

                    tooltipTotalJobs.Visible = false;
                    labelTotalJobs.Visible = false;
                    tooltipActiveJobs.Visible = false;
                    labelActiveJobs.Visible = false;
                    tooltipElapsedCpu.Visible = false;
                    labelElapsedCpu.Visible = false;
                    tooltipSystemASP.Visible = false;
                    labelSystemAsp.Visible = false;
                    tooltipPermanentAddress.Visible = false;
                    labelPermanentAddress.Visible = false;
                    tooltipTempAddress.Visible = false;
                    labelTempAddress.Visible = false;
                    radio60Performance.Visible = false;
                    radio120Performance.Visible = false;
                    radio30Performance.Visible = false;
                    radioNoRefreshPerformance.Visible = false;
                    labelThreshold.Visible = false;
                    txtBoxThreshold.Visible = false;
                    buttonSaveThreshold.Visible = false;
                    buttonRefreshPerformance.Visible = false;
                    IASPUsedlabel.Visible = false;
                    iaspUsedChart.Visible = false;

                    // The timer is stopped but kept, so timerChartPro remains non-null afterwards.
                    if (timerChartPro != null) timerChartPro.Stop();
                    // From now on currentPerformancePro skips its work, so no further query runs
                    // in this form instance.
                    isPerformanceException = true;
                    return;
                }
                else
                {
                    // Any other error is only reported; the form stays open with the values from
                    // the last successful refresh.
                    Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
                }
            }
        }

        private void txtBoxThreshold_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the threshold box goes through the same validation and save path as the
            // save icon.
            if (e.KeyCode.Equals(Keys.Enter)) buttonSaveThreshold_Click(this, new EventArgs());
        }

        private void tooltipTotalJobs_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Utility.textTooltipTotalJobs);
        }

        private void tooltipActiveJobs_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Utility.textTooltipActiveJobs);
        }

        private void tooltipElapsedCpu_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Utility.textTooltipElapsedCpuUtilization);
        }

        /// <summary>
        /// The CPU help text opens in a non-modal MessageBoxGeneric instead of a MessageBox, so the
        /// dashboard stays usable while it is shown.
        /// </summary>
        private void tooltipCpu_Click(object sender, EventArgs e)
        {
            MessageBoxGeneric formMsgBoxGeneric = new MessageBoxGeneric();
            formMsgBoxGeneric.setMessage(Utility.textTooltipCPU);
            formMsgBoxGeneric.Show();

            // The screen is chosen from the cursor position, and
            // MainFormUtils.formCurrentPerformanceChart is moved to that screen's top-left corner.
            Screen callingFormScreen = Screen.FromPoint(Cursor.Position);
            MainFormUtils.formCurrentPerformanceChart.Location = callingFormScreen.Bounds.Location;
        }

        private void tooltipSystemASP_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Utility.textTooltipSystemAsp);
        }

        private void tooltipPermanentAddress_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Utility.textTooltipPermAddress);
        }

        private void tooltipTempAddress_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Utility.textTooltipTempAddress);
        }

        private void tooltipTempStorage_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Utility.textTooltipTempStorage);
        }
    }
}
