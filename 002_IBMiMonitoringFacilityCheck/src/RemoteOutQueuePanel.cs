/*
 * Drives a panel with two views: remote output queues read from the IBM i catalog view
 * OUTPUT_QUEUE_INFO and, for one chosen queue, its spooled files read from the
 * OUTPUT_QUEUE_ENTRIES table function. Each refresh builds SQL from a template, runs it over the
 * connection shared on FormWritersManager, and fills two things in the same loop: a DataTable kept
 * on FormWritersManager and a static list of detail objects. The table is then bound to a grid,
 * and that grid's DataBindingComplete handler sets icons, hides columns and fixes widths. Cell
 * clicks open one window of each kind, tracked by static closed flags and keys held here and in
 * MainFormUtils; those windows' FormClosed handlers reset the flags and may reload the list or
 * restart the login. The section label on FormWritersManager records which grid is showing, and
 * the refresh button reads it to pick the query to rerun.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Net.Mail;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using LiveCharts;
using LiveCharts.Wpf;
using NLog;
using Brushes = System.Drawing.Brushes;
using Font = System.Drawing.Font;

namespace IBMiMonitoringFacilityCheck
{
    public partial class RemoteOutQueuePanel : UserControl
    {
        /// <summary>
        /// Only builds the designer controls. The formWritersManager field initializer has already
        /// run before this body, and it calls Single() on the open FormWritersManager forms. So the
        /// panel must be built while exactly one such form is open; with none or with two, Single()
        /// throws and the panel is never created.
        /// </summary>
        public RemoteOutQueuePanel()
        {
            InitializeComponent();
        }

        #region Event_Handler

        /// <summary>
        /// Runs when the panel is first loaded. Setting the three panel-owned window flags to
        /// closed makes the first DETAILS, spooled-file DETAILS or VIEW SPOOL click create a new
        /// window, instead of trying to reach an existing one through a null reference.
        /// </summary>
        private void RemoteOutQueuePanel_Load(object sender, EventArgs e)
        {
            formRemoteQueueDetailsClosed = true;
            formSpooledFileDetailsClosed = true;
            formViewSpoolClosed = true;

            // Holds the 51 headings in the same order and spelling as the columns that
            // refreshSpooledFileTable adds to tbSpoolFile. The grid columns and every DataRow and
            // cell lookup go by these exact strings, so a renamed heading has to be changed in all
            // of those places together.
            listFieldNamesSpooledFile = new List<string>() {"CREATE TIMESTAMP", "SPOOLED FILE NAME", "USER NAME", "USER DATA", "STATUS", "SIZE", "TOTAL PAGES", "COPIES", "FORM TYPE", "JOB NAME",
                "DEVICE TYPE", "OUTPUT PRIORITY", "FILE NUMBER", "SYSTEM", "ACCOUNTING CODE", "EXPIRATION DATE", "SAVE AFTER WRITE", "PAGE LENGTH", "LINES PER INCH", "PAGE WIDTH", "CHARACTERS PER INCH", "PRINT FIDELITY", "PAGE ROTATION",
                "PRINT BOTH SIDES", "FILE AVAILABLE", "STARTING PAGE", "ENDING PAGE", "DEVICE FILE LIB", "DEVICE FILE NAME", "PROGRAM THAT OPENED FILE LIB", "PROGRAM THAT OPENED FILE NAME", "FORM DEFINITION LIB", "FORM DEFINITION NAME",
                "PAGE DEFINITION LIB", "PAGE DEFINITION NAME", "FRONT OVERLAY LIB", "FRONT OVERLAY NAME", "BACK OVERLAY LIB", "BACK OVERLAY NAME", "CHARACTER SET LIB", "CHARACTER SET NAME", "CODE PAGE LIB", "CODE PAGE NAME", "CHARACTER SET POINTSIZE",
                "CODED FONT LIB", "CODED FONT NAME", "CODED FONT POINTSIZE", "MULTIBYTE DATA", "DBCS CODED FONT LIB", "DBCS CODED FONT NAME", "DBCS CODED FONT POINTSIZE" };

            // Mirrors the 20 columns of tbRemoteQueue in their exact order, from WRITER STATUS
            // through MESSAGE QUEUE NAME, with the same spelling used by the DataRow assignments
            // and the grid lookups.
            listFieldNamesRemoteQueue = new List<string>() { "WRITER STATUS", "OBJNAME", "WRITER JOB NAME", "WRITER JOB STATUS", "OUTPUT QUEUE NAME", "OUTPUT QUEUE LIB NAME", "NUMBER FILES", "NUMBER WRITERS", "WRITERS TO AUTOSTART", "PRINTER DEVICE NAME",
                "OUTPUT QUEUE STATUS", "TEXT DESCRIPTION", "PRINT TRANSFORM", "MANUFACTURER TYPE AND MODEL", "CONNECTION TYPE", "DESTINATION TYPE", "REMOTE SYSTEM NAME", "REMOTE PRINTER QUEUE", "MESSAGE QUEUE LIBRARY", "MESSAGE QUEUE NAME"};
        }

        /// <summary>
        /// Hovering inverts the export button to a white fill with gray text, the same visual cue
        /// used on the ods button.
        /// </summary>
        private void btnTableExportExcel_MouseEnter(object sender, EventArgs e)
        {
            this.btnTableExportExcel.BackColor = Color.White;
            this.btnTableExportExcel.ForeColor = Color.FromArgb(91, 91, 91);
        }

        /// <summary>
        /// Leaving restores gray 91,91,91 with white text. The designer starts the button at
        /// 71,80,90, so after the first hover the button keeps this lighter gray for the rest of
        /// the session.
        /// </summary>
        private void btnTableExportExcel_MouseLeave(object sender, EventArgs e)
        {
            this.btnTableExportExcel.BackColor = Color.FromArgb(91, 91, 91);
            this.btnTableExportExcel.ForeColor = Color.White;
        }

        /// <summary>
        /// Gives the ods button the same hover inversion as the excel button, so both export
        /// buttons behave alike.
        /// </summary>
        private void btnTableExportOds_MouseEnter(object sender, EventArgs e)
        {
            this.btnTableExportOds.BackColor = Color.White;
            this.btnTableExportOds.ForeColor = Color.FromArgb(91, 91, 91);
        }

        /// <summary>
        /// Restores the same 91,91,91 gray as the excel button, which likewise replaces the
        /// designer's starting colour after the first hover.
        /// </summary>
        private void btnTableExportOds_MouseLeave(object sender, EventArgs e)
        {
            this.btnTableExportOds.BackColor = Color.FromArgb(91, 91, 91);
            this.btnTableExportOds.ForeColor = Color.White;
        }
        #endregion

        /// <summary>
        /// Rebuilds the remote queue view from scratch: a new list and DataTable, the SQL query,
        /// the image columns, then the bind. It is called by the refresh button and by the
        /// start/stop, hold and release close handlers when those windows report a change. On a
        /// connection timeout it reconnects and calls itself again.
        /// </summary>
        public void refreshRemoteQueueTable()
        {
            try
            {
                // The wait cursor covers the query and the row loop. It is reset only after the
                // try/catch, so the success path and every handled error both restore the default
                // cursor.
                Cursor.Current = Cursors.WaitCursor;

                // A new list on every call, filled in the same loop as the table, so entry n of
                // remoteQueueDetailsList describes the same queue as table row n, as long as both
                // are read before the next refresh.
                remoteQueueDetailsList = new List<remoteQueueDetails>();

                // The template holds three placeholders: #IASP# inside the schema name, and
                // #IFMSGW# and #IFTXTBOXSEARCH# for the optional filters. Both filter tokens are
                // always replaced below, either with a clause or with an empty string. The where
                // clause keeps only queues that name a remote system and have no printer device.
                // output_queue_name is selected twice, as objname and outqueuename, so OBJNAME and
                // OUTPUT QUEUE NAME always carry the same value.
                string queryString = @"select CASE 
                WHEN outq.writer_job_name is null THEN 'Off'
                Else 'On'
                END as wrtstatus,
                outq.output_queue_name as objname, outq.writer_job_name as wrtjobname,outq.writer_job_status as wrtjobstatus,
                outq.output_queue_name as outqueuename, outq.output_queue_library_name as outqueuelibname, outq.number_of_files as numberfiles, outq.number_of_writers as numberwriters, outq.writers_to_autostart as wrtautostart,
                outq.printer_device_name as printdevname,outq.output_queue_status as outqueuestat,outq.text_description as txtdesc, 
                outq.host_print_transform as printtransf, outq.manufacturer_type_and_model as manufacturer, outq.network_connection_type as conntype, outq.destination_type as desttype, outq.remote_system_name as remotesystem,
                outq.remote_printer_queue as printerqueue,outq.message_queue_library as msgqueuelib,outq.message_queue_name as msgqueuename
                from QSYS2#IASP#.OUTPUT_QUEUE_INFO outq
                where not remote_system_name is null and printer_device_name is null
                #IFMSGW#
                #IFTXTBOXSEARCH#
                order by outq.output_queue_name";

                // The 'only msgw' check box adds an equality test on the writer job status. The
                // SPOOL click unchecks and hides this box, and the spooled-file query never reads
                // it, so it only ever filters the queue list.
                if (checkBtnMsgw.Checked)
                    queryString = queryString.Replace("#IFMSGW#", "and outq.writer_job_status='MSGW'");
                else
                    queryString = queryString.Replace("#IFMSGW#", "");

                // The search matches case-insensitively, by lowering both sides, against exactly
                // the six columns the grid leaves visible. Text made only of spaces passes this
                // test but trims to nothing, which gives like '%%'. That pattern matches every row
                // whose column is not null.
                if (txtBoxSrcRemoteQueue.Text != "")
                {
                    string userTyped = txtBoxSrcRemoteQueue.Text.Trim();
                    // Doubling single quotes keeps a typed apostrophe inside the SQL string
                    // literal instead of ending it. For example, O'Neil becomes O''Neil and then,
                    // lowered, like '%o''neil%' for each of the six columns.
                    userTyped = userTyped.Replace("'", "''");
                    queryString = queryString.Replace("#IFTXTBOXSEARCH#", "and (lower(outq.output_queue_name) like '%" + userTyped.ToLower() + "%' or lower(outq.writer_job_name) like '%" + userTyped.ToLower() + "%' or lower(outq.writer_job_status) like '%" + userTyped.ToLower() + "%'" +
                    "or lower(outq.destination_type) like '%" + userTyped.ToLower() + "%' or lower(outq.remote_system_name) like '%" + userTyped.ToLower() + "%'" +
                    "or lower(outq.remote_printer_queue) like '%" + userTyped.ToLower() + "%')");
                }
                else
                    queryString = queryString.Replace("#IFTXTBOXSEARCH#", "");

                // The finished text, still holding #IASP#, goes through Utility.checkIASP together
                // with MainFormUtils.idIASP. Only that call's result is logged and executed, so
                // any further edit to the SQL has to happen before this line.
                queryString = Utility.checkIASP(MainFormUtils.idIASP, queryString);
                // Logs the final SQL at DEBUG level, tagged with this method's name, which is
                // taken from the current stack frame.
                LogWriter.writeLogMessage(queryString, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Remote Queue", null);

                // The rowset and the connection are static fields on FormWritersManager, shared
                // with the spooled-file query, so the rowset field holds whichever result set ran
                // last. A new statement is created from the shared connection on every refresh.
                FormWritersManager.rowset = Utility.executeQueryCheckQSYS2(queryString, FormWritersManager.connectionQueryWritersManager.createStatement());
                // A new DataTable replaces the previous one on each call. The declared types
                // decide how cells sort and what they accept: NUMBER FILES, NUMBER WRITERS and
                // WRITERS TO AUTOSTART are Int32, and the other seventeen columns are String.
                FormWritersManager.tbRemoteQueue = new DataTable("tbRemoteQueue");
                FormWritersManager.tbRemoteQueue.Columns.Add("WRITER STATUS", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("OBJNAME", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("WRITER JOB NAME", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("WRITER JOB STATUS", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("OUTPUT QUEUE NAME", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("OUTPUT QUEUE LIB NAME", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("NUMBER FILES", Type.GetType("System.Int32"));
                FormWritersManager.tbRemoteQueue.Columns.Add("NUMBER WRITERS", Type.GetType("System.Int32"));
                FormWritersManager.tbRemoteQueue.Columns.Add("WRITERS TO AUTOSTART", Type.GetType("System.Int32"));
                FormWritersManager.tbRemoteQueue.Columns.Add("PRINTER DEVICE NAME", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("OUTPUT QUEUE STATUS", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("TEXT DESCRIPTION", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("PRINT TRANSFORM", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("MANUFACTURER TYPE AND MODEL", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("CONNECTION TYPE", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("DESTINATION TYPE", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("REMOTE SYSTEM NAME", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("REMOTE PRINTER QUEUE", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("MESSAGE QUEUE LIBRARY", Type.GetType("System.String"));
                FormWritersManager.tbRemoteQueue.Columns.Add("MESSAGE QUEUE NAME", Type.GetType("System.String"));

                // Each result row is read twice: by column alias into the DataRow, and by 1-based
                // position into a remoteQueueDetails object. The positions follow the select list,
                // so 1 is wrtstatus and 20 is msgqueuename. Reordering the select list would
                // change the objects but not the table.
                while (FormWritersManager.rowset.next())
                {
                    DataRow dr = FormWritersManager.tbRemoteQueue.NewRow();
                    dr["WRITER STATUS"] = FormWritersManager.rowset.getString("wrtstatus");
                    dr["OBJNAME"] = FormWritersManager.rowset.getString("objname");
                    dr["WRITER JOB NAME"] = FormWritersManager.rowset.getString("wrtjobname");
                    dr["WRITER JOB STATUS"] = FormWritersManager.rowset.getString("wrtjobstatus");
                    dr["OUTPUT QUEUE NAME"] = FormWritersManager.rowset.getString("outqueuename");
                    dr["OUTPUT QUEUE LIB NAME"] = FormWritersManager.rowset.getString("outqueuelibname");
                    dr["NUMBER FILES"] = FormWritersManager.rowset.getInt("numberfiles");
                    dr["NUMBER WRITERS"] = FormWritersManager.rowset.getInt("numberwriters");
                    dr["WRITERS TO AUTOSTART"] = FormWritersManager.rowset.getInt("wrtautostart");
                    dr["PRINTER DEVICE NAME"] = FormWritersManager.rowset.getString("printdevname");
                    dr["OUTPUT QUEUE STATUS"] = FormWritersManager.rowset.getString("outqueuestat");
                    dr["TEXT DESCRIPTION"] = FormWritersManager.rowset.getString("txtdesc");
                    dr["PRINT TRANSFORM"] = FormWritersManager.rowset.getString("printtransf");
                    dr["MANUFACTURER TYPE AND MODEL"] = FormWritersManager.rowset.getString("manufacturer");
                    dr["CONNECTION TYPE"] = FormWritersManager.rowset.getString("conntype");
                    dr["DESTINATION TYPE"] = FormWritersManager.rowset.getString("desttype");
                    dr["REMOTE SYSTEM NAME"] = FormWritersManager.rowset.getString("remotesystem");
                    dr["REMOTE PRINTER QUEUE"] = FormWritersManager.rowset.getString("printerqueue");
                    dr["MESSAGE QUEUE LIBRARY"] = FormWritersManager.rowset.getString("msgqueuelib");
                    dr["MESSAGE QUEUE NAME"] = FormWritersManager.rowset.getString("msgqueuename");

                    // A parallel object for the same row, published in the static
                    // remoteQueueDetailsList.
                    remoteQueueDetails rqd = new remoteQueueDetails();
                    rqd.writerStat = FormWritersManager.rowset.getString(1);
                    rqd.objName = FormWritersManager.rowset.getString(2);
                    rqd.writerJobName = FormWritersManager.rowset.getString(3);
                    rqd.writerJobStat = FormWritersManager.rowset.getString(4);
                    rqd.outQName = FormWritersManager.rowset.getString(5);
                    rqd.outQLibName = FormWritersManager.rowset.getString(6);
                    // The three counts are stored as text on the details object but as Int32 in
                    // the table. For example, a queue holding 3 files gives the string "3" here
                    // and the integer 3 in NUMBER FILES.
                    rqd.numberFiles = FormWritersManager.rowset.getInt(7).ToString();
                    rqd.numberWriters = FormWritersManager.rowset.getInt(8).ToString();
                    rqd.writerToAuto = FormWritersManager.rowset.getInt(9).ToString();
                    rqd.printDeviceName = FormWritersManager.rowset.getString(10);
                    rqd.outQStatus = FormWritersManager.rowset.getString(11);
                    rqd.textDesc = FormWritersManager.rowset.getString(12);
                    rqd.printTransform = FormWritersManager.rowset.getString(13);
                    rqd.manufacturer = FormWritersManager.rowset.getString(14);
                    rqd.connType = FormWritersManager.rowset.getString(15);
                    rqd.destType = FormWritersManager.rowset.getString(16);
                    rqd.remoteSysName = FormWritersManager.rowset.getString(17);
                    rqd.remotePrintQueue = FormWritersManager.rowset.getString(18);
                    rqd.msgQLibrary = FormWritersManager.rowset.getString(19);
                    rqd.msgQName = FormWritersManager.rowset.getString(20);

                    // The list entry and the table row are added together, which keeps their
                    // indexes aligned.
                    remoteQueueDetailsList.Add(rqd);
                    FormWritersManager.tbRemoteQueue.Rows.Add(dr);
                }

                // The image columns are unbound, so they stay in the grid when DataSource is
                // replaced. The Contains checks add each one only on the first refresh, so
                // repeated refreshes do not create duplicates. DisplayIndex 0 to 5 places them
                // before the bound data columns, in the order STATUS, DETAILS, SPOOL, JOB LOG, HLD
                // JOB, RLS JOB.
                if (!dataGridRemoteQueue.Columns.Contains("StartEndQueue"))
                {
                    DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
                    imgCol.Name = "StartEndQueue";
                    imgCol.HeaderText = "STATUS";
                    dataGridRemoteQueue.Columns.Add(imgCol);

                    dataGridRemoteQueue.Columns["StartEndQueue"].DisplayIndex = 0;
                }

                // The DETAILS column gets the info icon on every row, whatever the writer status.
                if (!dataGridRemoteQueue.Columns.Contains("Details"))
                {
                    DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
                    imgCol.Name = "Details";
                    imgCol.HeaderText = "DETAILS";
                    dataGridRemoteQueue.Columns.Add(imgCol);

                    dataGridRemoteQueue.Columns["Details"].DisplayIndex = 1;
                }

                // SPOOL cells show the view icon only where NUMBER FILES is above zero. The click
                // handler applies the same count test before switching views.
                if (!dataGridRemoteQueue.Columns.Contains("SpooledFile"))
                {
                    DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
                    imgCol.Name = "SpooledFile";
                    imgCol.HeaderText = "SPOOL";
                    dataGridRemoteQueue.Columns.Add(imgCol);

                    dataGridRemoteQueue.Columns["SpooledFile"].DisplayIndex = 2;
                }

                // JOB LOG, HLD JOB and RLS JOB act only for writers that are on. The binding
                // handler leaves their cells empty for off writers, and the click handler checks
                // WRITER STATUS again.
                if (!dataGridRemoteQueue.Columns.Contains("JobLog"))
                {
                    DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
                    imgCol.Name = "JobLog";
                    imgCol.HeaderText = "JOB LOG";
                    dataGridRemoteQueue.Columns.Add(imgCol);

                    dataGridRemoteQueue.Columns["JobLog"].DisplayIndex = 3;
                }

                if (!dataGridRemoteQueue.Columns.Contains("HoldJob"))
                {
                    DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
                    imgCol.Name = "HoldJob";
                    imgCol.HeaderText = "HLD JOB";
                    dataGridRemoteQueue.Columns.Add(imgCol);

                    dataGridRemoteQueue.Columns["HoldJob"].DisplayIndex = 4;
                }

                if (!dataGridRemoteQueue.Columns.Contains("ReleaseJob"))
                {
                    DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
                    imgCol.Name = "ReleaseJob";
                    imgCol.HeaderText = "RLS JOB";
                    dataGridRemoteQueue.Columns.Add(imgCol);

                    dataGridRemoteQueue.Columns["ReleaseJob"].DisplayIndex = 5;
                }

                // Binding fires dataGridRemoteQueue_DataBindingComplete, which fills the image
                // cells and hides columns. The grid starts hidden in the designer and is shown
                // here; refreshSpooledFileTable hides it again when it switches to the
                // spooled-file view.
                dataGridRemoteQueue.DataSource = FormWritersManager.tbRemoteQueue;
                dataGridRemoteQueue.Visible = true;

            }
            catch (Exception e) {
                // checkExceptionCaught reduces the exception to a code. Only connectionexception
                // and connectiontimeout change any state here; any other code falls through, and
                // the grid keeps its previous binding because DataSource was not reassigned.
                string exitCode = ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name, false);

                // The connection is lost: flag it on FormWritersManager and close the manager
                // form, which is the one captured when the panel was built.
                if (exitCode.Equals("connectionexception")) {
                    FormWritersManager.isConnectionException = true;
                    formWritersManager.Close();
                }
                else if (exitCode.Equals("connectiontimeout")) {
                    // Timeout: drop the shared connection and open a new one with the data source,
                    // user and password saved at login.
                    FormWritersManager.connectionQueryWritersManager = null;
                    FormWritersManager.connectionQueryWritersManager = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    if (FormWritersManager.connectionQueryWritersManager != null) {
                        // The new connection's server job identifier is used to rebuild the kill
                        // command stored on FormWritersManager, so that command matches the
                        // current connection.
                        FormWritersManager.jobIdentifier = FormWritersManager.connectionQueryWritersManager.getServerJobIdentifier();

                        FormWritersManager.commandJobKillConnection = Utility.setCommandKillJobConnection(FormWritersManager.jobIdentifier, FormWritersManager.commandJobKillConnection);

                        // Runs the whole refresh again on the new connection. A further timeout
                        // goes through the same reconnect step once more.
                        refreshRemoteQueueTable();
                    }
                    else {
                        // No new connection could be made, so this is handled the same way as a
                        // lost connection.
                        FormWritersManager.isConnectionException = true;
                        formWritersManager.Close();
                    }
                }
            }

            // Reached after success and after every handled error. After a retry, the inner call
            // has already reset the cursor, and this line does so again.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs after every bind of tbRemoteQueue. Because the image columns are unbound, their
        /// cells stay empty until this loop sets them. It then hides the bookkeeping columns and
        /// fixes column widths.
        /// </summary>
        private void dataGridRemoteQueue_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < dataGridRemoteQueue.Rows.Count; i++)
            {
                // WRITER STATUS holds On or Off from the query's CASE. After lowering, "on"
                // contains "on" but "off" does not, so this picks running writers. Those get all
                // five icons; off rows keep only the status and details icons, with the job
                // actions left blank.
                if (dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["WRITER STATUS"].Index].Value.ToString().ToLower().Contains("on"))
                {
                    ((DataGridViewImageCell)dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["StartEndQueue"].Index]).Value = Properties.Resources.icon_on;
                    ((DataGridViewImageCell)dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["Details"].Index]).Value = Properties.Resources.info_icon;
                    ((DataGridViewImageCell)dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["JobLog"].Index]).Value = Properties.Resources.icon_joblog;
                    ((DataGridViewImageCell)dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["HoldJob"].Index]).Value = Properties.Resources.hold_icon;
                    ((DataGridViewImageCell)dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["ReleaseJob"].Index]).Value = Properties.Resources.release_icon;
                }
                else
                {
                    ((DataGridViewImageCell)dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["StartEndQueue"].Index]).Value = Properties.Resources.icon_off;
                    ((DataGridViewImageCell)dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["Details"].Index]).Value = Properties.Resources.info_icon;
                    ((DataGridViewImageCell)dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["JobLog"].Index]).Value = null;
                    ((DataGridViewImageCell)dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["HoldJob"].Index]).Value = null;
                    ((DataGridViewImageCell)dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["ReleaseJob"].Index]).Value = null;
                }

                // Example: 3 files shows the SPOOL icon and 0 leaves the cell empty. A cell value
                // that is null also shows the icon.
                if (dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["NUMBER FILES"].Index].Value != null)
                {
                    if (Int32.Parse(dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["NUMBER FILES"].Index].Value.ToString()) > 0)
                        ((DataGridViewImageCell)dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["SpooledFile"].Index]).Value = Properties.Resources.icon_viewfile;
                    else
                        ((DataGridViewImageCell)dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["SpooledFile"].Index]).Value = null;
                }
                else
                    ((DataGridViewImageCell)dataGridRemoteQueue.Rows[i].Cells[dataGridRemoteQueue.Columns["SpooledFile"].Index]).Value = Properties.Resources.icon_viewfile;
            }

            // These columns are hidden, not removed, because the click handlers still read WRITER
            // STATUS, OUTPUT QUEUE NAME, OUTPUT QUEUE LIB NAME and NUMBER FILES by name. Six data
            // columns stay on screen, and they are the same six the search box filters on.
            dataGridRemoteQueue.Columns["WRITER STATUS"].Visible = false;
            dataGridRemoteQueue.Columns["OUTPUT QUEUE NAME"].Visible = false;
            dataGridRemoteQueue.Columns["OUTPUT QUEUE LIB NAME"].Visible = false;
            dataGridRemoteQueue.Columns["NUMBER FILES"].Visible = false;
            dataGridRemoteQueue.Columns["NUMBER WRITERS"].Visible = false;
            dataGridRemoteQueue.Columns["WRITERS TO AUTOSTART"].Visible = false;
            dataGridRemoteQueue.Columns["PRINTER DEVICE NAME"].Visible = false;
            dataGridRemoteQueue.Columns["OUTPUT QUEUE STATUS"].Visible = false;
            dataGridRemoteQueue.Columns["TEXT DESCRIPTION"].Visible = false;
            dataGridRemoteQueue.Columns["MESSAGE QUEUE LIBRARY"].Visible = false;
            dataGridRemoteQueue.Columns["MESSAGE QUEUE NAME"].Visible = false;
            dataGridRemoteQueue.Columns["PRINT TRANSFORM"].Visible = false;
            dataGridRemoteQueue.Columns["MANUFACTURER TYPE AND MODEL"].Visible = false;
            dataGridRemoteQueue.Columns["CONNECTION TYPE"].Visible = false;

            // One small header font, shared by every column header in the loop below.
            var headerstyle = new DataGridViewCellStyle();
            headerstyle.Font = new Font("Microsoft Sans Serif", 8);

            // For text columns the loop auto-sizes to the rows on screen, reads that width,
            // switches auto-size off and sets the width back. The column starts sized to its
            // visible content, then keeps that width and stays resizable by the user. Image
            // columns get a fixed 60 pixels.
            for (var i = 0; i < dataGridRemoteQueue.ColumnCount; i++)
            {
                if (dataGridRemoteQueue.Columns[i].CellType != typeof(DataGridViewImageCell))
                {
                    dataGridRemoteQueue.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    int colw = dataGridRemoteQueue.Columns[i].Width;
                    dataGridRemoteQueue.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dataGridRemoteQueue.Columns[i].Width = colw;
                }
                else
                    dataGridRemoteQueue.Columns[i].Width = 60;

                // An image column's default null value is a placeholder graphic. Setting NullValue
                // to null makes the empty cells of off writers and empty queues render blank.
                dataGridRemoteQueue.Columns[i].DefaultCellStyle.NullValue = null;
                dataGridRemoteQueue.Columns[i].HeaderCell.Style = headerstyle;
            }

            // Removes the selection the grid places on the first cell after binding, so no row
            // looks chosen.
            dataGridRemoteQueue.ClearSelection();
        }

        /// <summary>
        /// Dispatches on the clicked column. STATUS opens start/stop, DETAILS opens the queue
        /// details, SPOOL switches to the spooled-file view, the three job columns open job windows
        /// for active writers, and any other cell copies its text. Header clicks arrive with row -1
        /// and match no branch. Each window uses one pattern: open it if its flag is closed, bring
        /// it forward if it already shows the same key, otherwise close it and reopen it for the
        /// new key.
        /// </summary>
        private void dataGridRemoteQueue_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                /* ----- IF START END IMAGE CLICKED ON ROW ----- */
                if ((e.ColumnIndex == dataGridRemoteQueue.Columns["StartEndQueue"].Index) && (e.RowIndex >= 0))
                {
                    /* ----- CHECK IF ROW SELECTED IS ABLE TO SHOW DETAILS ----- */
                    if (!dataGridRemoteQueue["OBJNAME", e.RowIndex].Value.ToString().Equals(""))
                    {
                        // Tells the start/stop window which way to act: an On writer is offered a
                        // stop and an Off writer a start. It is set before the closed check, so it
                        // also changes when the open window is only brought forward.
                        if (dataGridRemoteQueue["WRITER STATUS", e.RowIndex].Value.ToString().ToLower().Equals("on"))
                            FormStartEndRemoteQueue.isQueueToStop = true;
                        else
                            FormStartEndRemoteQueue.isQueueToStop = false;

                        // The start/stop window is keyed by the trimmed OBJNAME in
                        // MainFormUtils.deviceToStartOrToStop. The library and queue names go into
                        // FormStartEndRemoteQueue statics before the window is created.
                        if (MainFormUtils.formStartEndRemoteQueueClosed)
                        {
                            MainFormUtils.deviceToStartOrToStop = dataGridRemoteQueue["OBJNAME", e.RowIndex].Value.ToString().Trim();
                            FormStartEndRemoteQueue.outputQueueLibName = dataGridRemoteQueue["OUTPUT QUEUE LIB NAME", e.RowIndex].Value.ToString().Trim();
                            FormStartEndRemoteQueue.outputQueueName = dataGridRemoteQueue["OUTPUT QUEUE NAME", e.RowIndex].Value.ToString().Trim();

                            MainFormUtils.formStartEndRemoteQueue = new FormStartEndRemoteQueue();
                            // The close handler clears the shared window state and may reload the
                            // table. Without it the flag would stay false and later clicks would
                            // keep addressing a closed form.
                            MainFormUtils.formStartEndRemoteQueue.FormClosed += new FormClosedEventHandler(formStartEndQueue_FormClosed);

                            MainFormUtils.formStartEndRemoteQueue.Show();
                            MainFormUtils.formStartEndRemoteQueueClosed = false;

                            // Moves the window to the top-left corner of the monitor under the
                            // mouse pointer, so it opens on the screen where the user clicked.
                            Screen currentScreen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formStartEndRemoteQueue.Location = currentScreen.Bounds.Location;

                            // Read after Show returns. If the window's static connection-exception
                            // flag is set by then, the closed flag is restored, so the next click
                            // creates a new window.
                            if (FormStartEndRemoteQueue.isConnectionExceptionStartEndQueue)
                                MainFormUtils.formStartEndRemoteQueueClosed = true;
                        }
                        else
                        {
                            // A different queue was clicked. Close raises the old window's
                            // FormClosed, whose handler clears the shared reference and may
                            // refresh the table; the new window then takes its place.
                            if (MainFormUtils.deviceToStartOrToStop.Equals(dataGridRemoteQueue["OBJNAME", e.RowIndex].Value.ToString().Trim()))
                                MainFormUtils.formStartEndRemoteQueue.BringToFront();
                            else
                            {
                                MainFormUtils.formStartEndRemoteQueue.Close();

                                MainFormUtils.deviceToStartOrToStop = dataGridRemoteQueue["OBJNAME", e.RowIndex].Value.ToString().Trim();
                                FormStartEndRemoteQueue.outputQueueLibName = dataGridRemoteQueue["OUTPUT QUEUE LIB NAME", e.RowIndex].Value.ToString().Trim();
                                FormStartEndRemoteQueue.outputQueueName = dataGridRemoteQueue["OUTPUT QUEUE NAME", e.RowIndex].Value.ToString().Trim();

                                MainFormUtils.formStartEndRemoteQueue = new FormStartEndRemoteQueue();
                                MainFormUtils.formStartEndRemoteQueue.FormClosed += new FormClosedEventHandler(formStartEndQueue_FormClosed);

                                MainFormUtils.formStartEndRemoteQueue.Show();
                                MainFormUtils.formStartEndRemoteQueueClosed = false;

                                Screen currentScreen = Screen.FromPoint(Cursor.Position);
                                MainFormUtils.formStartEndRemoteQueue.Location = currentScreen.Bounds.Location;

                                if (FormStartEndRemoteQueue.isConnectionExceptionStartEndQueue)
                                    MainFormUtils.formStartEndRemoteQueueClosed = true;
                            }
                        }
                    }
                }
                else if ((e.RowIndex >= 0) && (e.ColumnIndex == dataGridRemoteQueue.Columns["Details"].Index))
                {
                    // The queue details window is keyed by row index rather than by name. The
                    // queue name is published in deviceNameRemoteQueue before the window is built.
                    if (formRemoteQueueDetailsClosed)
                    {
                        indexListRefreshRemoteQueueDetails = e.RowIndex;
                        deviceNameRemoteQueue = dataGridRemoteQueue["OBJNAME", e.RowIndex].Value.ToString();

                        formRemoteQueueDetails = new FormRemoteQueueDetails();
                        formRemoteQueueDetails.FormClosed += new FormClosedEventHandler(formRemoteQueueDetails_FormClosed);

                        formRemoteQueueDetails.Show();
                        formRemoteQueueDetailsClosed = false;


                        Screen currentScreen = Screen.FromPoint(Cursor.Position);
                        formRemoteQueueDetails.Location = currentScreen.Bounds.Location;
                    }
                    else
                    {
                        // The same row index only brings the window forward. Any other row closes
                        // it, which runs formRemoteQueueDetails_FormClosed, and then reopens it
                        // for the new row.
                        if (indexListRefreshRemoteQueueDetails == e.RowIndex)
                            formRemoteQueueDetails.BringToFront();
                        else
                        {
                            formRemoteQueueDetails.Close();

                            indexListRefreshRemoteQueueDetails = e.RowIndex;
                            deviceNameRemoteQueue = dataGridRemoteQueue["OBJNAME", e.RowIndex].Value.ToString();

                            formRemoteQueueDetails = new FormRemoteQueueDetails();
                            formRemoteQueueDetails.FormClosed += new FormClosedEventHandler(formRemoteQueueDetails_FormClosed);

                            formRemoteQueueDetails.Show();
                            formRemoteQueueDetailsClosed = false;


                            Screen currentScreen = Screen.FromPoint(Cursor.Position);
                            formRemoteQueueDetails.Location = currentScreen.Bounds.Location;
                        }
                    }
                }
                /* ----- IF SPOOLED FILES IMAGE CLICKED ON ROW ----- */
                else if ((e.ColumnIndex == dataGridRemoteQueue.Columns["SpooledFile"].Index) && (e.RowIndex >= 0) && (Int32.Parse(dataGridRemoteQueue["NUMBER FILES", e.RowIndex].Value.ToString()) > 0))
                {
                    /* ----- CHECK IF ROW SELECTED IS ABLE TO SHOW DETAILS ----- */
                    if (!dataGridRemoteQueue["OBJNAME", e.RowIndex].Value.ToString().Equals(""))
                    {
                        // Reached only when NUMBER FILES parses above zero, matching the SPOOL
                        // icon. A library name gives a normal library and queue pair. Without one,
                        // empty names tell refreshSpooledFileTable to use QUSRSYS and the device
                        // name kept in deviceNameChosen.
                        if (dataGridRemoteQueue["OUTPUT QUEUE LIB NAME", e.RowIndex].Value != null)
                        {
                            outputQueueLibName = dataGridRemoteQueue["OUTPUT QUEUE LIB NAME", e.RowIndex].Value.ToString().Trim();
                            outputQueueName = dataGridRemoteQueue["OUTPUT QUEUE NAME", e.RowIndex].Value.ToString().Trim();
                        }
                        else
                        {
                            outputQueueLibName = "";
                            outputQueueName = "";

                            deviceNameChosen = dataGridRemoteQueue["OBJNAME", e.RowIndex].Value.ToString().Trim();
                        }

                        // The search box serves both views. Clearing it keeps queue search text
                        // out of the spooled-file query, and the MSGW box is hidden because that
                        // query never reads it.
                        txtBoxSrcRemoteQueue.Text = "";
                        checkBtnMsgw.Checked = false;
                        checkBtnMsgw.Visible = false;

                        refreshSpooledFileTable(outputQueueLibName, outputQueueName, deviceNameChosen);
                        // btnRefreshLocalWriters_Click compares against this label text to pick
                        // which table to reload, so the string must stay identical in both places.
                        formWritersManager.labelCurrentSection.Text = "REMOTE OUTPUT QUEUE - SPOOLED FILE";
                    }
                }
                /* ----- IF JOB LOG CLICKED ON ROW ----- */
                else if ((e.ColumnIndex == dataGridRemoteQueue.Columns["JobLog"].Index) && (e.RowIndex >= 0) && dataGridRemoteQueue["WRITER STATUS", e.RowIndex].Value.ToString().ToLower().Equals("on"))
                {
                    /* ----- CHECK IF ROW SELECTED FIELD JOB NAME IS EMPTY (JOB LOG NAME VALUE) ----- */
                    if (!dataGridRemoteQueue["WRITER JOB NAME", e.RowIndex].Value.ToString().Equals(""))
                    {
                        // The job log window is keyed by the trimmed WRITER JOB NAME, kept in
                        // MainFormUtils.jobForJobLog. A click on the same job only brings the open
                        // log forward.
                        if (MainFormUtils.formJobLogClosed)
                        {
                            MainFormUtils.jobForJobLog = dataGridRemoteQueue["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim();

                            MainFormUtils.formJobLog = new FormJobLog();
                            MainFormUtils.formJobLog.FormClosed += new FormClosedEventHandler(formJobLog_FormClosed);

                            MainFormUtils.formJobLog.Show();
                            MainFormUtils.formJobLogClosed = false;

                            Screen currentScreen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formJobLog.Location = currentScreen.Bounds.Location;

                            // As with start/stop, a connection exception already flagged when Show
                            // returns frees the slot for a later click.
                            if (FormJobLog.isConnectionExceptionJobLog)
                                MainFormUtils.formJobLogClosed = true;
                        }
                        else
                        {
                            if (MainFormUtils.jobForJobLog.Equals(dataGridRemoteQueue["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim()))
                                MainFormUtils.formJobLog.BringToFront();
                            else
                            {
                                MainFormUtils.formJobLog.Close();
                                MainFormUtils.jobForJobLog = dataGridRemoteQueue["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim();

                                MainFormUtils.formJobLog = new FormJobLog();
                                MainFormUtils.formJobLog.FormClosed += new FormClosedEventHandler(formJobLog_FormClosed);

                                MainFormUtils.formJobLog.Show();
                                MainFormUtils.formJobLogClosed = false;

                                Screen currentScreen = Screen.FromPoint(Cursor.Position);
                                MainFormUtils.formJobLog.Location = currentScreen.Bounds.Location;

                                if (FormJobLog.isConnectionExceptionJobLog)
                                    MainFormUtils.formJobLogClosed = true;
                            }
                        }
                    }
                }
                /* ----- IF HOLD JOB CLICKED ON ROW ----- */
                else if ((e.ColumnIndex == dataGridRemoteQueue.Columns["HoldJob"].Index) && (e.RowIndex >= 0) && dataGridRemoteQueue["WRITER STATUS", e.RowIndex].Value.ToString().ToLower().Equals("on"))
                {
                    /* ----- CHECK IF ROW SELECTED FIELD JOB NAME IS EMPTY (JOB NAME VALUE) ----- */
                    if (!dataGridRemoteQueue["WRITER JOB NAME", e.RowIndex].Value.ToString().Equals(""))
                    {
                        // Hold uses the same open, bring-forward or replace pattern, keyed by
                        // MainFormUtils.jobToHold and tracked by MainFormUtils.formJobHeldClosed.
                        if (MainFormUtils.formJobHeldClosed)
                        {
                            MainFormUtils.jobToHold = dataGridRemoteQueue["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim();

                            MainFormUtils.formHeldUnlockObj = new FormHeldUnlockObj();
                            MainFormUtils.formHeldUnlockObj.FormClosed += new FormClosedEventHandler(formHoldUnlockObj_FormClosed);
                            MainFormUtils.formHeldUnlockObj.Show();

                            MainFormUtils.formJobHeldClosed = false;

                            Screen currentScreen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formHeldUnlockObj.Location = currentScreen.Bounds.Location;

                            if (FormHeldUnlockObj.isConnectionExceptionUnlockObj)
                                MainFormUtils.formJobHeldClosed = true;
                        }
                        else
                        {
                            if (MainFormUtils.jobToHold.Equals(dataGridRemoteQueue["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim()))
                                MainFormUtils.formHeldUnlockObj.BringToFront();
                            else
                            {
                                MainFormUtils.formHeldUnlockObj.Close();
                                MainFormUtils.jobToHold = dataGridRemoteQueue["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim();

                                MainFormUtils.formHeldUnlockObj = new FormHeldUnlockObj();
                                MainFormUtils.formHeldUnlockObj.FormClosed += new FormClosedEventHandler(formHoldUnlockObj_FormClosed);
                                MainFormUtils.formHeldUnlockObj.Show();

                                MainFormUtils.formJobHeldClosed = false;

                                Screen currentScreen = Screen.FromPoint(Cursor.Position);
                                MainFormUtils.formHeldUnlockObj.Location = currentScreen.Bounds.Location;

                                if (FormHeldUnlockObj.isConnectionExceptionUnlockObj)
                                    MainFormUtils.formJobHeldClosed = true;
                            }
                        }
                    }
                }
                /* ----- IF RELEASE JOB CLICKED ON ROW ----- */
                else if ((e.ColumnIndex == dataGridRemoteQueue.Columns["ReleaseJob"].Index) && (e.RowIndex >= 0) && dataGridRemoteQueue["WRITER STATUS", e.RowIndex].Value.ToString().ToLower().Equals("on"))
                {
                    /* ----- CHECK IF ROW SELECTED FIELD JOB NAME IS EMPTY (JOB NAME VALUE) ----- */
                    if (!dataGridRemoteQueue["WRITER JOB NAME", e.RowIndex].Value.ToString().Equals(""))
                    {
                        // Release mirrors hold but has its own form, key and closed flag, so a
                        // hold window and a release window can be open at the same time.
                        if (MainFormUtils.formJobReleaseClosed)
                        {
                            MainFormUtils.jobToRelease = dataGridRemoteQueue["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim();

                            MainFormUtils.formReleaseUnlockObj = new FormReleaseUnlockObj();
                            MainFormUtils.formReleaseUnlockObj.FormClosed += new FormClosedEventHandler(formReleaseUnlockObj_FormClosed);
                            MainFormUtils.formReleaseUnlockObj.Show();

                            MainFormUtils.formJobReleaseClosed = false;

                            Screen currentScreen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formReleaseUnlockObj.Location = currentScreen.Bounds.Location;

                            if (FormReleaseUnlockObj.isConnectionExceptionUnlockObj)
                                MainFormUtils.formJobReleaseClosed = true;
                        }
                        else
                        {
                            if (MainFormUtils.jobToRelease.Equals(dataGridRemoteQueue["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim()))
                                MainFormUtils.formReleaseUnlockObj.BringToFront();
                            else
                            {
                                MainFormUtils.formReleaseUnlockObj.Close();
                                MainFormUtils.jobToRelease = dataGridRemoteQueue["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim();

                                MainFormUtils.formReleaseUnlockObj = new FormReleaseUnlockObj();
                                MainFormUtils.formReleaseUnlockObj.FormClosed += new FormClosedEventHandler(formReleaseUnlockObj_FormClosed);
                                MainFormUtils.formReleaseUnlockObj.Show();

                                MainFormUtils.formJobReleaseClosed = false;

                                Screen currentScreen = Screen.FromPoint(Cursor.Position);
                                MainFormUtils.formReleaseUnlockObj.Location = currentScreen.Bounds.Location;

                                if (FormReleaseUnlockObj.isConnectionExceptionUnlockObj)
                                    MainFormUtils.formJobReleaseClosed = true;
                            }
                        }
                    }
                }
                /* ----- IF CELL CLICKED CONTAINS STRING VALUE ----- */
                else if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0) && (e.ColumnIndex != dataGridRemoteQueue.Columns["StartEndQueue"].Index) && (e.ColumnIndex != dataGridRemoteQueue.Columns["Details"].Index) && (e.ColumnIndex != dataGridRemoteQueue.Columns["SpooledFile"].Index)
                    && (e.ColumnIndex != dataGridRemoteQueue.Columns["JobLog"].Index) && (e.ColumnIndex != dataGridRemoteQueue.Columns["ReleaseJob"].Index) && (e.ColumnIndex != dataGridRemoteQueue.Columns["HoldJob"].Index))
                {
                    // Image columns are excluded twice, by index above and by value type here.
                    // Empty database values come through as DBNull, whose text is empty, so
                    // nothing is copied for them.
                    if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGridRemoteQueue[e.ColumnIndex, e.RowIndex] != null && dataGridRemoteQueue[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image") {
                        if (e.RowIndex >= 0)
                        {
                            if ((dataGridRemoteQueue[e.ColumnIndex, e.RowIndex].Value.ToString() != ""))
                            {
                                // Copies the cell's text exactly as the grid holds it, for pasting
                                // elsewhere.
                                Clipboard.SetText(dataGridRemoteQueue[e.ColumnIndex, e.RowIndex].Value.ToString());
                            }
                        }
                    }
                }
            } catch (Exception ex)
            {
                // Uses the same error codes as the refresh. After a successful reconnect the click
                // is not repeated, so the user has to click again on the new connection.
                string exitCode = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (exitCode.Equals("connectionexception"))
                {
                    FormWritersManager.isConnectionException = true;
                    formWritersManager.Close();
                }
                else if (exitCode.Equals("connectiontimeout"))
                {
                    FormWritersManager.connectionQueryWritersManager = null;
                    FormWritersManager.connectionQueryWritersManager = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    if (FormWritersManager.connectionQueryWritersManager != null)
                    {
                        FormWritersManager.jobIdentifier = FormWritersManager.connectionQueryWritersManager.getServerJobIdentifier();

                        FormWritersManager.commandJobKillConnection = Utility.setCommandKillJobConnection(FormWritersManager.jobIdentifier, FormWritersManager.commandJobKillConnection);
                    }
                    else
                    {
                        FormWritersManager.isConnectionException = true;
                        formWritersManager.Close();
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clears the shared start/stop window state. When the window reports a change through
        /// isRefreshTable, the list is reloaded and any open details window is rebuilt. A
        /// connection exception restarts the login through the main form.
        /// </summary>
        private void formStartEndQueue_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formStartEndRemoteQueueClosed = true;
            MainFormUtils.formStartEndRemoteQueue = null;

            if (FormStartEndRemoteQueue.isRefreshTable)
            {
                refreshRemoteQueueTable();
                if (!formRemoteQueueDetailsClosed)
                {
                    // Close runs formRemoteQueueDetails_FormClosed first, which already resets the
                    // flag and the reference. The next two lines repeat that before the
                    // replacement window is built.
                    formRemoteQueueDetails.Close();
                    formRemoteQueueDetailsClosed = true;
                    formRemoteQueueDetails = null;

                    // The reopened window uses indexListRefreshRemoteQueueDetails and
                    // deviceNameRemoteQueue as they were left by the last DETAILS click.
                    formRemoteQueueDetails = new FormRemoteQueueDetails();
                    formRemoteQueueDetails.FormClosed += new FormClosedEventHandler(formRemoteQueueDetails_FormClosed);
                    formRemoteQueueDetails.Show();
                    formRemoteQueueDetailsClosed = false;


                    Screen currentScreen = Screen.FromPoint(Cursor.Position);
                    formRemoteQueueDetails.Location = currentScreen.Bounds.Location;
                }
            }

            if (FormStartEndRemoteQueue.isConnectionExceptionStartEndQueue)
                Utility.formMain.logoutRestartForm(true, false);
        }

        /// <summary>
        /// Resets the details state so the next DETAILS click creates a new window instead of
        /// addressing a disposed one.
        /// </summary>
        private void formRemoteQueueDetails_FormClosed(object sender, FormClosedEventArgs e)
        {
            formRemoteQueueDetailsClosed = true;
            formRemoteQueueDetails = null;
        }

        /// <summary>
        /// Stops the job log's background thread if it is still running, then frees the job log
        /// slot. On a connection exception the login is restarted. Otherwise the command held in
        /// FormJobLog.commandJobKillConnection is sent, which is separate from the shared writers
        /// connection.
        /// </summary>
        private void formJobLog_FormClosed(object sender, FormClosedEventArgs e)
        {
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

        /// <summary>
        /// Hold window closed: free its slot, reload the queue list if the window reports a change,
        /// and restart the login on a connection error.
        /// </summary>
        private void formHoldUnlockObj_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formJobHeldClosed = true;
            MainFormUtils.formHeldUnlockObj = null;

            if (FormHeldUnlockObj.isRefreshTable)
                refreshRemoteQueueTable();

            if (FormHeldUnlockObj.isConnectionExceptionUnlockObj)
                Utility.formMain.logoutRestartForm(true, false);
        }

        /// <summary>
        /// Release window closed: handled the same way as hold, using the release window's own
        /// flags.
        /// </summary>
        private void formReleaseUnlockObj_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formJobReleaseClosed = true;
            MainFormUtils.formReleaseUnlockObj = null;

            if (FormReleaseUnlockObj.isRefreshTable)
                refreshRemoteQueueTable();

            if (FormReleaseUnlockObj.isConnectionExceptionUnlockObj)
                Utility.formMain.logoutRestartForm(true, false);
        }

        /// <summary>
        /// Reloads whichever grid the section label names. Any other label text makes the click do
        /// nothing. The spooled-file reload reuses the queue fields set by the last SPOOL click.
        /// </summary>
        private void btnRefreshLocalWriters_Click(object sender, EventArgs e)
        {
            if (this.formWritersManager.labelCurrentSection.Text.Equals("WRITERS MANAGER - REMOTE OUTPUT QUEUE"))
                refreshRemoteQueueTable();

            if (this.formWritersManager.labelCurrentSection.Text.Equals("REMOTE OUTPUT QUEUE - SPOOLED FILE"))
                refreshSpooledFileTable(outputQueueLibName, outputQueueName, deviceNameChosen);
        }

        /// <summary>
        /// Exports both grids, each to its own workbook, whichever of them is visible. If the first
        /// export throws, the second does not run. The error is passed with this method's name to
        /// Utility.showPopupOpenLogFile.
        /// </summary>
        private void btnTableExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.createExcelTable(this.dataGridRemoteQueue, "RemoteOutputQueue", "IBMiCheck-RemoteOutputQueue.xlsx");
                Utility.createExcelTable(this.dataGridSpooledFile, "SpooledFile", "IBMiCheck-SpooledFile.xlsx");
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        /// <summary>
        /// Same as the excel export, but writes .ods files for both grids in the same order.
        /// </summary>
        private void btnTableExportOds_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.createOdsTable(this.dataGridRemoteQueue, "RemoteOutputQueue", "IBMiCheck-RemoteOutputQueue.ods");
                Utility.createOdsTable(this.dataGridSpooledFile, "SpooledFile", "IBMiCheck-SpooledFile.ods");
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        /// <summary>
        /// Loads one output queue's spooled files and swaps this grid in for the queue grid. It
        /// follows the same flow as refreshRemoteQueueTable: query, table and list, bind, then the
        /// same error handling. The emptiness test and the query read the outputQueueLibName and
        /// outputQueueName fields.
        /// </summary>
        private void refreshSpooledFileTable(string outQueueLibName, string outQueueName, string deviceName)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Both fields empty means the clicked row had no library. For example, device
                // PRT01 is looked up as QUSRSYS/PRT01. The fields are overwritten here, so later
                // refreshes use that pair directly.
                if (outputQueueLibName.Equals("") && outputQueueName.Equals(""))
                {
                    outputQueueLibName = "QUSRSYS";
                    outputQueueName = deviceName;
                }

                #region Spooled_File_Details

                // As with the queue list, entry n of spooledFileDetailsList matches table row n.
                spooledFileDetailsList = new List<spooledFileDetails>();

                // The library and queue names are embedded as literals, with quotes doubled and
                // null taken as empty; for example, library O'K becomes 'O''K'. The third argument
                // is fixed to 'YES'. Rows come back newest first by CREATE_TIMESTAMP.
                string queryString = @"SELECT CREATE_TIMESTAMP,SPOOLED_FILE_NAME,USER_NAME,USER_DATA,STATUS,SIZE,TOTAL_PAGES,COPIES,FORM_TYPE,JOB_NAME,DEVICE_TYPE,OUTPUT_PRIORITY,FILE_NUMBER,SYSTEM,ACCOUNTING_CODE,
                EXPIRATION_DATE,SAVE_AFTER_WRITE,PAGE_LENGTH,LINES_PER_INCH,PAGE_WIDTH,CHARACTERS_PER_INCH,PRINT_FIDELITY,PAGE_ROTATION,PRINT_BOTH_SIDES,FILE_AVAILABLE,STARTING_PAGE,
                ENDING_PAGE,DEVICE_FILE_LIBRARY,DEVICE_FILE_NAME,PROGRAM_THAT_OPENED_FILE_LIBRARY,PROGRAM_THAT_OPENED_FILE_NAME,FORM_DEFINITION_LIBRARY,FORM_DEFINITION_NAME,
                PAGE_DEFINITION_LIBRARY,PAGE_DEFINITION_NAME,FRONT_OVERLAY_LIBRARY,FRONT_OVERLAY_NAME,BACK_OVERLAY_LIBRARY,BACK_OVERLAY_NAME,CHARACTER_SET_LIBRARY,CHARACTER_SET_NAME,
                CODE_PAGE_LIBRARY,CODE_PAGE_NAME,CHARACTER_SET_POINTSIZE,CODED_FONT_LIBRARY,CODED_FONT_NAME,CODED_FONT_POINTSIZE,MULTIBYTE_DATA,DBCS_CODED_FONT_LIBRARY,DBCS_CODED_FONT_NAME,
                DBCS_CODED_FONT_POINTSIZE
                FROM TABLE(QSYS2#IASP#.OUTPUT_QUEUE_ENTRIES('" + (outputQueueLibName ?? "").Replace("'", "''") + "', '" + (outputQueueName ?? "").Replace("'", "''") + @"', 'YES')) A
                #IFTXTBOXSEARCH#
                order by CREATE_TIMESTAMP desc";


                // Here the IASP step runs before the search filter is inserted, the reverse of the
                // order in refreshRemoteQueueTable.
                queryString = Utility.checkIASP(MainFormUtils.idIASP, queryString);

                // The search adds a where clause of ORs. Text columns are lowered and matched as
                // substrings, and the timestamp is matched as a substring of its CHAR form. SIZE
                // and TOTAL_PAGES need an exact match with the trimmed, unlowered text: typing 12
                // finds files of size 12 or with 12 pages, plus timestamps containing 12.
                if (txtBoxSrcRemoteQueue.Text != "")
                {
                    string userTyped = txtBoxSrcRemoteQueue.Text.Trim();
                    userTyped = userTyped.Replace("'", "''");
                    queryString = queryString.Replace("#IFTXTBOXSEARCH#", "where CHAR(CREATE_TIMESTAMP) like '%" + userTyped.ToLower() + "%' or lower(SPOOLED_FILE_NAME) like '%" + userTyped.ToLower() + "%' or lower(USER_NAME) like '%" + userTyped.ToLower() + "%' or lower(USER_DATA) like '%" + userTyped.ToLower() + "%'" +
                    " or lower(STATUS) like '%" + userTyped.ToLower() + "%' or CHAR(SIZE)='" + userTyped + "' or CHAR(TOTAL_PAGES)='" + userTyped + "'");
                }
                else
                    queryString = queryString.Replace("#IFTXTBOXSEARCH#", "");

                // Logs the final SQL at DEBUG level under this method's name, as the queue query
                // does.
                LogWriter.writeLogMessage(queryString, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Printer Device Spooled File", null);

                FormWritersManager.rowset = Utility.executeQueryCheckQSYS2(queryString, FormWritersManager.connectionQueryWritersManager.createStatement());
                // The new table has 51 columns. Sizes, pages, copies, priority and file number are
                // Int32; lines per inch, characters per inch and the DBCS point size are Double;
                // the rest, including CREATE TIMESTAMP, are String.
                FormWritersManager.tbSpoolFile = new DataTable("tbSpoolFile");
                FormWritersManager.tbSpoolFile.Columns.Add("CREATE TIMESTAMP", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("SPOOLED FILE NAME", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("USER NAME", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("USER DATA", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("STATUS", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("SIZE", Type.GetType("System.Int32"));
                FormWritersManager.tbSpoolFile.Columns.Add("TOTAL PAGES", Type.GetType("System.Int32"));
                FormWritersManager.tbSpoolFile.Columns.Add("COPIES", Type.GetType("System.Int32"));
                FormWritersManager.tbSpoolFile.Columns.Add("FORM TYPE", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("JOB NAME", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("DEVICE TYPE", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("OUTPUT PRIORITY", Type.GetType("System.Int32"));
                FormWritersManager.tbSpoolFile.Columns.Add("FILE NUMBER", Type.GetType("System.Int32"));
                FormWritersManager.tbSpoolFile.Columns.Add("SYSTEM", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("ACCOUNTING CODE", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("EXPIRATION DATE", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("SAVE AFTER WRITE", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("PAGE LENGTH", Type.GetType("System.Int32"));
                FormWritersManager.tbSpoolFile.Columns.Add("LINES PER INCH", Type.GetType("System.Double"));
                FormWritersManager.tbSpoolFile.Columns.Add("PAGE WIDTH", Type.GetType("System.Int32"));
                FormWritersManager.tbSpoolFile.Columns.Add("CHARACTERS PER INCH", Type.GetType("System.Double"));
                FormWritersManager.tbSpoolFile.Columns.Add("PRINT FIDELITY", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("PAGE ROTATION", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("PRINT BOTH SIDES", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("FILE AVAILABLE", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("STARTING PAGE", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("ENDING PAGE", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("DEVICE FILE LIB", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("DEVICE FILE NAME", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("PROGRAM THAT OPENED FILE LIB", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("PROGRAM THAT OPENED FILE NAME", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("FORM DEFINITION LIB", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("FORM DEFINITION NAME", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("PAGE DEFINITION LIB", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("PAGE DEFINITION NAME", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("FRONT OVERLAY LIB", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("FRONT OVERLAY NAME", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("BACK OVERLAY LIB", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("BACK OVERLAY NAME", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("CHARACTER SET LIB", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("CHARACTER SET NAME", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("CODE PAGE LIB", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("CODE PAGE NAME", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("CHARACTER SET POINTSIZE", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("CODED FONT LIB", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("CODED FONT NAME", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("CODED FONT POINTSIZE", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("MULTIBYTE DATA", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("DBCS CODED FONT LIB", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("DBCS CODED FONT NAME", Type.GetType("System.String"));
                FormWritersManager.tbSpoolFile.Columns.Add("DBCS CODED FONT POINTSIZE", Type.GetType("System.Double"));

                // Both the DataRow and the spooledFileDetails read by 1-based position in the
                // select list. They stay aligned only while the select order and these indexes
                // agree; for example, 13 must remain FILE_NUMBER.
                while (FormWritersManager.rowset.next())
                {
                    DataRow dr = FormWritersManager.tbSpoolFile.NewRow();
                    dr["CREATE TIMESTAMP"] = FormWritersManager.rowset.getString(1);
                    dr["SPOOLED FILE NAME"] = FormWritersManager.rowset.getString(2);
                    dr["USER NAME"] = FormWritersManager.rowset.getString(3);
                    dr["USER DATA"] = FormWritersManager.rowset.getString(4);
                    dr["STATUS"] = FormWritersManager.rowset.getString(5);
                    dr["SIZE"] = FormWritersManager.rowset.getInt(6);
                    dr["TOTAL PAGES"] = FormWritersManager.rowset.getInt(7);
                    dr["COPIES"] = FormWritersManager.rowset.getInt(8);
                    dr["FORM TYPE"] = FormWritersManager.rowset.getString(9);
                    dr["JOB NAME"] = FormWritersManager.rowset.getString(10);
                    dr["DEVICE TYPE"] = FormWritersManager.rowset.getString(11);
                    dr["OUTPUT PRIORITY"] = FormWritersManager.rowset.getInt(12);
                    dr["FILE NUMBER"] = FormWritersManager.rowset.getInt(13);
                    dr["SYSTEM"] = FormWritersManager.rowset.getString(14);
                    dr["ACCOUNTING CODE"] = FormWritersManager.rowset.getString(15);
                    dr["EXPIRATION DATE"] = FormWritersManager.rowset.getString(16);
                    dr["SAVE AFTER WRITE"] = FormWritersManager.rowset.getString(17);
                    dr["PAGE LENGTH"] = FormWritersManager.rowset.getInt(18);
                    dr["LINES PER INCH"] = FormWritersManager.rowset.getDouble(19);
                    dr["PAGE WIDTH"] = FormWritersManager.rowset.getInt(20);
                    dr["CHARACTERS PER INCH"] = FormWritersManager.rowset.getDouble(21);
                    dr["PRINT FIDELITY"] = FormWritersManager.rowset.getString(22);
                    dr["PAGE ROTATION"] = FormWritersManager.rowset.getString(23);
                    dr["PRINT BOTH SIDES"] = FormWritersManager.rowset.getString(24);
                    dr["FILE AVAILABLE"] = FormWritersManager.rowset.getString(25);
                    dr["STARTING PAGE"] = FormWritersManager.rowset.getString(26);
                    dr["ENDING PAGE"] = FormWritersManager.rowset.getString(27);
                    dr["DEVICE FILE LIB"] = FormWritersManager.rowset.getString(28);
                    dr["DEVICE FILE NAME"] = FormWritersManager.rowset.getString(29);
                    dr["PROGRAM THAT OPENED FILE LIB"] = FormWritersManager.rowset.getString(30);
                    dr["PROGRAM THAT OPENED FILE NAME"] = FormWritersManager.rowset.getString(31);
                    dr["FORM DEFINITION LIB"] = FormWritersManager.rowset.getString(32);
                    dr["FORM DEFINITION NAME"] = FormWritersManager.rowset.getString(33);
                    dr["PAGE DEFINITION LIB"] = FormWritersManager.rowset.getString(34);
                    dr["PAGE DEFINITION NAME"] = FormWritersManager.rowset.getString(35);
                    dr["FRONT OVERLAY LIB"] = FormWritersManager.rowset.getString(36);
                    dr["FRONT OVERLAY NAME"] = FormWritersManager.rowset.getString(37);
                    dr["BACK OVERLAY LIB"] = FormWritersManager.rowset.getString(38);
                    dr["BACK OVERLAY NAME"] = FormWritersManager.rowset.getString(39);
                    dr["CHARACTER SET LIB"] = FormWritersManager.rowset.getString(40);
                    dr["CHARACTER SET NAME"] = FormWritersManager.rowset.getString(41);
                    dr["CODE PAGE LIB"] = FormWritersManager.rowset.getString(42);
                    dr["CODE PAGE NAME"] = FormWritersManager.rowset.getString(43);
                    dr["CHARACTER SET POINTSIZE"] = FormWritersManager.rowset.getString(44);
                    dr["CODED FONT LIB"] = FormWritersManager.rowset.getString(45);
                    dr["CODED FONT NAME"] = FormWritersManager.rowset.getString(46);
                    dr["CODED FONT POINTSIZE"] = FormWritersManager.rowset.getString(47);
                    dr["MULTIBYTE DATA"] = FormWritersManager.rowset.getString(48);
                    dr["DBCS CODED FONT LIB"] = FormWritersManager.rowset.getString(49);
                    dr["DBCS CODED FONT NAME"] = FormWritersManager.rowset.getString(50);
                    dr["DBCS CODED FONT POINTSIZE"] = FormWritersManager.rowset.getDouble(51);

                    spooledFileDetails sfd = new spooledFileDetails();
                    sfd.timestamp = FormWritersManager.rowset.getString(1);
                    sfd.spooledFile = FormWritersManager.rowset.getString(2);
                    sfd.userName = FormWritersManager.rowset.getString(3);
                    sfd.userData = FormWritersManager.rowset.getString(4);
                    sfd.status = FormWritersManager.rowset.getString(5);
                    sfd.size = FormWritersManager.rowset.getInt(6).ToString();
                    sfd.totalPages = FormWritersManager.rowset.getInt(7).ToString();
                    sfd.copies = FormWritersManager.rowset.getInt(8).ToString();
                    sfd.formType = FormWritersManager.rowset.getString(9);
                    sfd.jobName = FormWritersManager.rowset.getString(10);
                    sfd.deviceType = FormWritersManager.rowset.getString(11);
                    sfd.outputPriority = FormWritersManager.rowset.getInt(12).ToString();
                    sfd.fileNumber = FormWritersManager.rowset.getInt(13).ToString();
                    sfd.system = FormWritersManager.rowset.getString(14);
                    sfd.accountingCode = FormWritersManager.rowset.getString(15);
                    sfd.expirationDate = FormWritersManager.rowset.getString(16);
                    sfd.saveAfterWrite = FormWritersManager.rowset.getString(17);
                    sfd.pageLength = FormWritersManager.rowset.getInt(18).ToString();
                    sfd.linesInch = FormWritersManager.rowset.getDouble(19).ToString();
                    sfd.pageWidth = FormWritersManager.rowset.getInt(20).ToString();
                    sfd.charactersInch = FormWritersManager.rowset.getDouble(21).ToString();
                    sfd.printFidelity = FormWritersManager.rowset.getString(22);
                    sfd.pageRotation = FormWritersManager.rowset.getString(23);
                    sfd.printBothSides = FormWritersManager.rowset.getString(24);
                    sfd.fileAvailable = FormWritersManager.rowset.getString(25);
                    sfd.startingPage = FormWritersManager.rowset.getString(26);
                    sfd.endingPage = FormWritersManager.rowset.getString(27);
                    sfd.deviceFileLib = FormWritersManager.rowset.getString(28);
                    sfd.deviceFileName = FormWritersManager.rowset.getString(29);
                    sfd.programOpenedLib = FormWritersManager.rowset.getString(30);
                    sfd.programOpenedFile = FormWritersManager.rowset.getString(31);
                    sfd.formDefinitionLib = FormWritersManager.rowset.getString(32);
                    sfd.formDefinitionName = FormWritersManager.rowset.getString(33);
                    sfd.pageDefinitionLib = FormWritersManager.rowset.getString(34);
                    sfd.pageDefinitionName = FormWritersManager.rowset.getString(35);
                    sfd.frontOverLib = FormWritersManager.rowset.getString(36);
                    sfd.frontOverName = FormWritersManager.rowset.getString(37);
                    sfd.backOverLib = FormWritersManager.rowset.getString(38);
                    sfd.backOverName = FormWritersManager.rowset.getString(39);
                    sfd.characterSetLib = FormWritersManager.rowset.getString(40);
                    sfd.characterSetName = FormWritersManager.rowset.getString(41);
                    sfd.codePageLib = FormWritersManager.rowset.getString(42);
                    sfd.codePageName = FormWritersManager.rowset.getString(43);
                    sfd.charSetPoint = FormWritersManager.rowset.getString(44);
                    sfd.codedFontLib = FormWritersManager.rowset.getString(45);
                    sfd.codedFontName = FormWritersManager.rowset.getString(46);
                    sfd.codedFontPoint = FormWritersManager.rowset.getString(47);
                    sfd.multiByteData = FormWritersManager.rowset.getString(48);
                    sfd.dbcsCodedLib = FormWritersManager.rowset.getString(49);
                    sfd.dbcsCodedName = FormWritersManager.rowset.getString(50);
                    sfd.dbcsCodedPoint = FormWritersManager.rowset.getDouble(51).ToString();

                    spooledFileDetailsList.Add(sfd);
                    FormWritersManager.tbSpoolFile.Rows.Add(dr);
                }

                // VIEW SPOOL is offered only when the SYSTOOLS service program SPOOLED_FILE_DATA
                // exists on the system. The check runs on every refresh, but once the column has
                // been added it stays in the grid.
                bool spoolFileDataPgm = Utility.existObjectInSystem("SPOOLED_FILE_DATA", "SYSTOOLS", "*SRVPGM");
                // DETAILS is the first display column. Like the queue grid's image columns, it is
                // unbound and added only once.
                if (!dataGridSpooledFile.Columns.Contains("Details"))
                {
                    DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
                    imgCol.Name = "Details";
                    imgCol.HeaderText = "DETAILS";
                    dataGridSpooledFile.Columns.Add(imgCol);

                    dataGridSpooledFile.Columns["Details"].DisplayIndex = 0;
                }

                if (spoolFileDataPgm)
                {
                    if (!dataGridSpooledFile.Columns.Contains("ViewSpool"))
                    {
                        DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
                        imgCol.Name = "ViewSpool";
                        imgCol.HeaderText = "VIEW SPOOL";
                        dataGridSpooledFile.Columns.Add(imgCol);

                        dataGridSpooledFile.Columns["ViewSpool"].DisplayIndex = 1;
                    }
                }
                // Binding fires dataGridSpooledFile_DataBindingComplete. The queue grid is then
                // hidden, and the spooled grid, which the designer places higher and taller, takes
                // its place.
                dataGridSpooledFile.DataSource = FormWritersManager.tbSpoolFile;
                dataGridRemoteQueue.Visible = false;
                dataGridSpooledFile.Visible = true;

                #endregion
            }
            catch (Exception e) {
                // Same error codes and reconnect steps as the queue refresh.
                string exitCode = ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (exitCode.Equals("connectionexception")) {
                    FormWritersManager.isConnectionException = true;
                    formWritersManager.Close();
                }
                else if (exitCode.Equals("connectiontimeout")) {
                    FormWritersManager.connectionQueryWritersManager = null;
                    FormWritersManager.connectionQueryWritersManager = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    if (FormWritersManager.connectionQueryWritersManager != null) {
                        FormWritersManager.jobIdentifier = FormWritersManager.connectionQueryWritersManager.getServerJobIdentifier();

                        FormWritersManager.commandJobKillConnection = Utility.setCommandKillJobConnection(FormWritersManager.jobIdentifier, FormWritersManager.commandJobKillConnection);

                        // The retry passes the fields, which after the QUSRSYS fallback already
                        // hold the library and the device name.
                        refreshSpooledFileTable(outputQueueLibName, outputQueueName, deviceNameChosen);
                    }
                    else {
                        FormWritersManager.isConnectionException = true;
                        formWritersManager.Close();
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Three separate checks run on every click rather than an else chain: copy text, open
        /// details, open VIEW SPOOL. Each one ignores header clicks, which have row -1.
        /// </summary>
        private void dataGridSpooledFile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Copies a non-empty text cell. DETAILS is excluded by index; the VIEW SPOOL images
            // are excluded by their value type.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGridSpooledFile[e.ColumnIndex, e.RowIndex] != null && dataGridSpooledFile[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image") {
                if (e.RowIndex >= 0 && (e.ColumnIndex >= 0) && (e.ColumnIndex != dataGridSpooledFile.Columns["Details"].Index))
                {
                    if ((dataGridSpooledFile[e.ColumnIndex, e.RowIndex].Value.ToString() != ""))
                    {
                        Clipboard.SetText(dataGridSpooledFile[e.ColumnIndex, e.RowIndex].Value.ToString());
                    }
                }
            }

            if ((e.RowIndex >= 0) && (e.ColumnIndex == dataGridSpooledFile.Columns["Details"].Index))
            {
                // Spooled-file details are keyed by row index. The file's name and number go into
                // the static spooledFileName and spooledFileNumber before the window is built.
                if (formSpooledFileDetailsClosed)
                {
                    indexListRefreshSpooledDetails = e.RowIndex;
                    spooledFileName = dataGridSpooledFile["SPOOLED FILE NAME", e.RowIndex].Value.ToString();
                    spooledFileNumber = dataGridSpooledFile["FILE NUMBER", e.RowIndex].Value.ToString();

                    formSpooledFileDetails = new FormSpooledFileDetails();
                    formSpooledFileDetails.FormClosed += new FormClosedEventHandler(formSpooledFileDetails_FormClosed);

                    formSpooledFileDetails.Show();
                    formSpooledFileDetailsClosed = false;

                    Screen currentScreen = Screen.FromPoint(Cursor.Position);
                    formSpooledFileDetails.Location = currentScreen.Bounds.Location;
                }
                else
                {
                    // The same row only brings the window forward. Another row closes the window,
                    // which runs formSpooledFileDetails_FormClosed, and reopens it for the new
                    // row.
                    if (indexListRefreshSpooledDetails == e.RowIndex)
                        formSpooledFileDetails.BringToFront();
                    else
                    {
                        formSpooledFileDetails.Close();

                        indexListRefreshSpooledDetails = e.RowIndex;
                        spooledFileName = dataGridSpooledFile["SPOOLED FILE NAME", e.RowIndex].Value.ToString();
                        spooledFileNumber = dataGridSpooledFile["FILE NUMBER", e.RowIndex].Value.ToString();

                        formSpooledFileDetails = new FormSpooledFileDetails();
                        formSpooledFileDetails.FormClosed += new FormClosedEventHandler(formSpooledFileDetails_FormClosed);

                        formSpooledFileDetails.Show();
                        formSpooledFileDetailsClosed = false;

                        Screen currentScreen = Screen.FromPoint(Cursor.Position);
                        formSpooledFileDetails.Location = currentScreen.Bounds.Location;
                    }
                }
            }

            // The VIEW SPOOL column exists only if a refresh found SPOOLED_FILE_DATA. Without this
            // check the column lookup below would fail.
            if (dataGridSpooledFile.Columns.Contains("ViewSpool"))
            {
                if ((e.RowIndex >= 0) && (e.ColumnIndex == dataGridSpooledFile.Columns["ViewSpool"].Index))
                {
                    // The view window is identified by three values, spooled file name, job name
                    // and file number, held as statics on FormViewSpoolWrtManager. It is brought
                    // forward only when all three match the clicked row.
                    if (formViewSpoolClosed)
                    {
                        FormViewSpoolWrtManager.spooledFileNameViewSpool = dataGridSpooledFile["SPOOLED FILE NAME", e.RowIndex].Value.ToString();
                        FormViewSpoolWrtManager.jobNameViewSpool = dataGridSpooledFile["JOB NAME", e.RowIndex].Value.ToString();
                        FormViewSpoolWrtManager.spooledFileNumberViewSpool = dataGridSpooledFile["FILE NUMBER", e.RowIndex].Value.ToString();

                        formViewSpoolWrtManager = new FormViewSpoolWrtManager();
                        formViewSpoolWrtManager.FormClosed += new FormClosedEventHandler(formViewSpoolWrtManager_FormClosed);

                        formViewSpoolWrtManager.Show();
                        formViewSpoolClosed = false;

                        Screen currentScreen = Screen.FromPoint(Cursor.Position);
                        formViewSpoolWrtManager.Location = currentScreen.Bounds.Location;
                    }
                    else
                    {
                        if (FormViewSpoolWrtManager.spooledFileNameViewSpool.Equals(dataGridSpooledFile["SPOOLED FILE NAME", e.RowIndex].Value.ToString()) && FormViewSpoolWrtManager.jobNameViewSpool.Equals(dataGridSpooledFile["JOB NAME", e.RowIndex].Value.ToString()) && FormViewSpoolWrtManager.spooledFileNumberViewSpool.Equals(dataGridSpooledFile["FILE NUMBER", e.RowIndex].Value.ToString()))
                            formViewSpoolWrtManager.BringToFront();
                        else
                        {
                            // Closing runs formViewSpoolWrtManager_FormClosed, which also sends
                            // that window's kill command or restarts the login, before the
                            // replacement is opened.
                            formViewSpoolWrtManager.Close();

                            FormViewSpoolWrtManager.spooledFileNameViewSpool = dataGridSpooledFile["SPOOLED FILE NAME", e.RowIndex].Value.ToString();
                            FormViewSpoolWrtManager.jobNameViewSpool = dataGridSpooledFile["JOB NAME", e.RowIndex].Value.ToString();
                            FormViewSpoolWrtManager.spooledFileNumberViewSpool = dataGridSpooledFile["FILE NUMBER", e.RowIndex].Value.ToString();

                            formViewSpoolWrtManager = new FormViewSpoolWrtManager();
                            formViewSpoolWrtManager.FormClosed += new FormClosedEventHandler(formViewSpoolWrtManager_FormClosed);

                            formViewSpoolWrtManager.Show();
                            formViewSpoolClosed = false;

                            Screen currentScreen = Screen.FromPoint(Cursor.Position);
                            formViewSpoolWrtManager.Location = currentScreen.Bounds.Location;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Paints rows light coral, before they are drawn, when the writer job status contains MSGW
        /// in any case. A new bind creates new rows, which start with the default style again.
        /// </summary>
        private void dataGridRemoteQueue_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            string writerJobStatus = dataGridRemoteQueue["WRITER JOB STATUS", e.RowIndex].Value.ToString().Trim().ToLower();

            if (writerJobStatus.Contains("msgw"))
                dataGridRemoteQueue.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightCoral;

        }

        /// <summary>
        /// Rejects any edit. A dirty cell cancels validation and rolls back the edit, so typed
        /// changes are reverted instead of reaching the bound table.
        /// </summary>
        private void dataGridSpooledFile_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dataGridSpooledFile.IsCurrentCellDirty)
            {
                e.Cancel = true;
                dataGridSpooledFile.CancelEdit();
            }
        }

        /// <summary>
        /// Applies the same edit rollback to the queue grid, so its cells keep the values the query
        /// returned.
        /// </summary>
        private void dataGridRemoteQueue_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dataGridRemoteQueue.IsCurrentCellDirty)
            {
                e.Cancel = true;
                dataGridRemoteQueue.CancelEdit();
            }
        }

        /// <summary>
        /// Frees the spooled-file details slot so the next DETAILS click creates a new window.
        /// </summary>
        private void formSpooledFileDetails_FormClosed(object sender, FormClosedEventArgs e)
        {
            formSpooledFileDetailsClosed = true;
            formSpooledFileDetails = null;
        }

        /// <summary>
        /// Frees the VIEW SPOOL slot. On a connection exception the login is restarted; otherwise
        /// the command stored on FormViewSpoolWrtManager is sent.
        /// </summary>
        private void formViewSpoolWrtManager_FormClosed(object sender, FormClosedEventArgs e)
        {
            formViewSpoolClosed = true;
            formViewSpoolWrtManager = null;

            if (FormViewSpoolWrtManager.isConnectionException)
                Utility.formMain.logoutRestartForm(true, false);
            else
                Utility.launchAs400Command(FormViewSpoolWrtManager.commandJobKillConnection);
        }

        /// <summary>
        /// Each row gets the info icon, plus the view icon when that column exists. Then 42 of the
        /// 51 data columns are hidden, leaving creation time, spooled file name, user name, user
        /// data, status, size, total pages, job name and file number on screen.
        /// </summary>
        private void dataGridSpooledFile_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < dataGridSpooledFile.Rows.Count; i++)
            {
                ((DataGridViewImageCell)dataGridSpooledFile.Rows[i].Cells[dataGridSpooledFile.Columns["Details"].Index]).Value = Properties.Resources.info_icon;

                if (dataGridSpooledFile.Columns.Contains("ViewSpool"))
                    ((DataGridViewImageCell)dataGridSpooledFile.Rows[i].Cells[dataGridSpooledFile.Columns["ViewSpool"].Index]).Value = Properties.Resources.icon_viewfile;
            }

            // These columns are hidden, not removed, because the click handler still reads JOB
            // NAME and FILE NUMBER by name.
            dataGridSpooledFile.Columns["COPIES"].Visible = false;
            dataGridSpooledFile.Columns["FORM TYPE"].Visible = false;
            dataGridSpooledFile.Columns["DEVICE TYPE"].Visible = false;
            dataGridSpooledFile.Columns["OUTPUT PRIORITY"].Visible = false;
            dataGridSpooledFile.Columns["SYSTEM"].Visible = false;
            dataGridSpooledFile.Columns["ACCOUNTING CODE"].Visible = false;
            dataGridSpooledFile.Columns["EXPIRATION DATE"].Visible = false;
            dataGridSpooledFile.Columns["SAVE AFTER WRITE"].Visible = false;
            dataGridSpooledFile.Columns["PAGE LENGTH"].Visible = false;
            dataGridSpooledFile.Columns["LINES PER INCH"].Visible = false;
            dataGridSpooledFile.Columns["PAGE WIDTH"].Visible = false;
            dataGridSpooledFile.Columns["CHARACTERS PER INCH"].Visible = false;
            dataGridSpooledFile.Columns["PRINT FIDELITY"].Visible = false;
            dataGridSpooledFile.Columns["PAGE ROTATION"].Visible = false;
            dataGridSpooledFile.Columns["PRINT BOTH SIDES"].Visible = false;
            dataGridSpooledFile.Columns["FILE AVAILABLE"].Visible = false;
            dataGridSpooledFile.Columns["STARTING PAGE"].Visible = false;
            dataGridSpooledFile.Columns["ENDING PAGE"].Visible = false;
            dataGridSpooledFile.Columns["DEVICE FILE LIB"].Visible = false;
            dataGridSpooledFile.Columns["DEVICE FILE NAME"].Visible = false;
            dataGridSpooledFile.Columns["PROGRAM THAT OPENED FILE LIB"].Visible = false;
            dataGridSpooledFile.Columns["PROGRAM THAT OPENED FILE NAME"].Visible = false;
            dataGridSpooledFile.Columns["FORM DEFINITION LIB"].Visible = false;
            dataGridSpooledFile.Columns["FORM DEFINITION NAME"].Visible = false;
            dataGridSpooledFile.Columns["PAGE DEFINITION LIB"].Visible = false;
            dataGridSpooledFile.Columns["PAGE DEFINITION NAME"].Visible = false;
            dataGridSpooledFile.Columns["FRONT OVERLAY LIB"].Visible = false;
            dataGridSpooledFile.Columns["FRONT OVERLAY NAME"].Visible = false;
            dataGridSpooledFile.Columns["BACK OVERLAY LIB"].Visible = false;
            dataGridSpooledFile.Columns["BACK OVERLAY NAME"].Visible = false;
            dataGridSpooledFile.Columns["CHARACTER SET LIB"].Visible = false;
            dataGridSpooledFile.Columns["CHARACTER SET NAME"].Visible = false;
            dataGridSpooledFile.Columns["CODE PAGE LIB"].Visible = false;
            dataGridSpooledFile.Columns["CODE PAGE NAME"].Visible = false;
            dataGridSpooledFile.Columns["CHARACTER SET POINTSIZE"].Visible = false;
            dataGridSpooledFile.Columns["CODED FONT LIB"].Visible = false;
            dataGridSpooledFile.Columns["CODED FONT NAME"].Visible = false;
            dataGridSpooledFile.Columns["CODED FONT POINTSIZE"].Visible = false;
            dataGridSpooledFile.Columns["MULTIBYTE DATA"].Visible = false;
            dataGridSpooledFile.Columns["DBCS CODED FONT LIB"].Visible = false;
            dataGridSpooledFile.Columns["DBCS CODED FONT NAME"].Visible = false;
            dataGridSpooledFile.Columns["DBCS CODED FONT POINTSIZE"].Visible = false;

            // A single header font, applied to every column header as in the queue grid.
            var headerstyle = new DataGridViewCellStyle();
            headerstyle.Font = new Font("Microsoft Sans Serif", 8);

            // Uses the same width freeze as the queue grid: text columns take their auto-sized
            // width, then auto-size is switched off, and image columns get 60 pixels.
            for (var i = 0; i < dataGridSpooledFile.ColumnCount; i++)
            {
                if (dataGridSpooledFile.Columns[i].CellType != typeof(DataGridViewImageCell))
                {
                    dataGridSpooledFile.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    int colw = dataGridSpooledFile.Columns[i].Width;
                    dataGridSpooledFile.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dataGridSpooledFile.Columns[i].Width = colw;
                }
                else
                    dataGridSpooledFile.Columns[i].Width = 60;

                // Keeps empty image cells blank instead of showing the default placeholder image.
                dataGridSpooledFile.Columns[i].DefaultCellStyle.NullValue = null;
                dataGridSpooledFile.Columns[i].HeaderCell.Style = headerstyle;
            }

            // Removes the automatic selection of the first cell after binding.
            dataGridSpooledFile.ClearSelection();
        }

        /// <summary>
        /// Shows a hand cursor over the six action columns on data rows. These columns are added at
        /// runtime by refreshRemoteQueueTable rather than by the designer, so their presence is
        /// checked before they are looked up.
        /// </summary>
        private void dataGridRemoteQueue_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridRemoteQueue.Columns.Contains("StartEndQueue") && dataGridRemoteQueue.Columns.Contains("Details") && dataGridRemoteQueue.Columns.Contains("SpooledFile") && dataGridRemoteQueue.Columns.Contains("JobLog") && dataGridRemoteQueue.Columns.Contains("HoldJob") && dataGridRemoteQueue.Columns.Contains("ReleaseJob"))
            {
                if (e.RowIndex >= 0 && (e.ColumnIndex == dataGridRemoteQueue.Columns["StartEndQueue"].Index || e.ColumnIndex == dataGridRemoteQueue.Columns["Details"].Index || e.ColumnIndex == dataGridRemoteQueue.Columns["SpooledFile"].Index || e.ColumnIndex == dataGridRemoteQueue.Columns["JobLog"].Index
                    || e.ColumnIndex == dataGridRemoteQueue.Columns["HoldJob"].Index || e.ColumnIndex == dataGridRemoteQueue.Columns["ReleaseJob"].Index))
                    dataGridRemoteQueue.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Leaving any cell restores the default cursor. The next enter sets the hand again where
        /// it applies.
        /// </summary>
        private void dataGridRemoteQueue_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dataGridRemoteQueue.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows a hand cursor over DETAILS, and over VIEW SPOOL when that column exists. Once the
        /// grid has been filled, DETAILS always exists, so only VIEW SPOOL needs a Contains check.
        /// </summary>
        private void dataGridSpooledFile_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (dataGridSpooledFile.Columns.Contains("ViewSpool"))
                {
                    if (e.ColumnIndex == dataGridSpooledFile.Columns["Details"].Index || e.ColumnIndex == dataGridSpooledFile.Columns["ViewSpool"].Index)
                        dataGridSpooledFile.Cursor = Cursors.Hand;
                }
                else
                {
                    if (e.ColumnIndex == dataGridSpooledFile.Columns["Details"].Index)
                        dataGridSpooledFile.Cursor = Cursors.Hand;
                }
            }
        }

        /// <summary>
        /// Leaving any cell restores the default cursor, as in the queue grid.
        /// </summary>
        private void dataGridSpooledFile_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dataGridSpooledFile.Cursor = Cursors.Default;
        }
    }
}
