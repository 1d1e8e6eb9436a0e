/*
 * Shows the printer writers of an IBM i system in one grid and, on request, the spooled files of a
 * chosen output queue in a second grid placed over it. refreshLocalWritersTable and
 * refreshSpooledFileTable build SQL text over QSYS2 services and run it on the connection held in
 * static FormWritersManager members. Each result row is copied into a DataTable bound to its grid
 * and into a details object kept in a static list. The DataBindingComplete handlers then fill
 * image columns that act as buttons, and clicks on those open action and detail forms, which are
 * tracked through static flags here and in MainFormUtils so that a second click reuses or replaces
 * the open form. Connection errors close the manager form, while a connection timeout reconnects
 * with the stored login and repeats the refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class LocalWritersPanel : UserControl
    {
        /// <summary>
        /// Static holders of one printer device and one spooled file. They are created once when
        /// the type is first initialised and are shared by every instance of the panel and by any
        /// code that reads them.
        /// </summary>
        public static printerDeviceDetails pdd_selected = new printerDeviceDetails();
        public static spooledFileDetails sfd_selected = new spooledFileDetails();

        /// <summary>
        /// References to the detail and viewer forms opened from the grids. They are static, so
        /// there is one of each across panels. Each is set to a new form when opened and back to
        /// null by its FormClosed handler.
        /// </summary>
        public static FormPrinterDeviceDetails formPrinterDeviceDetails; //form current printer device details
        public static FormSpooledFileDetails formSpooledFileDetails; //form current spooled file details
        public static FormViewSpoolWrtManager formViewSpoolWrtManager; //form visualizza spool
        /// <summary>
        /// True while the matching form is not shown. The click handlers read the flag to choose
        /// between building a new form and reusing or replacing the open one.
        /// LocalWritersPanel_Load sets all three to true, and the FormClosed handlers set them
        /// back.
        /// </summary>
        public static bool formPrinterDeviceDetailsClosed;
        public static bool formSpooledFileDetailsClosed;
        public static bool formViewSpoolClosed;

        /// <summary>
        /// Queue library and name chosen from the writer grid. They are kept so that the refresh
        /// button and the timeout retry can rebuild the spooled file list for the same queue. Both
        /// are set to empty when the clicked row has no queue library.
        /// </summary>
        private string outputQueueLibName;
        private string outputQueueName;
        /// <summary>
        /// Written only when the clicked row has no queue library; otherwise it keeps the value
        /// from an earlier click. When both queue fields are empty, refreshSpooledFileTable reads
        /// it through its deviceName parameter.
        /// </summary>
        private string deviceNameChosen;

        //dichiarazioni per form opzioni
        public static List<spooledFileDetails> spooledFileDetailsList;
        /// <summary>
        /// Filled in step with the grid tables: each query row is appended here in the same loop
        /// pass that adds its DataRow. As a result, list index n and table row n describe the same
        /// record until the next refresh replaces the list.
        /// </summary>
        public static List<printerDeviceDetails> printerDeviceDetailsList;
        /// <summary>
        /// Column captions in DataTable order. They must stay equal to the names passed to
        /// Columns.Add in the refresh methods, because the lists and the tables are built
        /// separately.
        /// </summary>
        public static List<string> listFieldNamesSpooledFile;
        public static List<string> listFieldNamesPrinterDevice;
        /// <summary>
        /// Grid row index of the record whose details form is open. A click on the same index
        /// brings that form to the front instead of rebuilding it.
        /// </summary>
        public static int indexListRefreshSpooledDetails;
        public static int indexListRefreshPrinterDeviceDetails;

        /// <summary>
        /// Written just before a details form is constructed, so they hold the device or spooled
        /// file that was clicked last.
        /// </summary>
        public static string deviceNamePrinterDevice; //device name to start/stop in printer device details
        public static string spooledFileName; //nome file stampato esaminato
        public static string spooledFileNumber; //prog spooled file esaminato

        /// <summary>
        /// Evaluated during construction, before InitializeComponent. Single throws unless exactly
        /// one FormWritersManager is open, so the panel can only be created while that form exists.
        /// The reference is later used to close that form and to read its section label.
        /// </summary>
        private FormWritersManager formWritersManager = Application.OpenForms.OfType<FormWritersManager>().Single();

       

        /// <summary>
        /// Field initializers, including the FormWritersManager lookup, run before this body.
        /// InitializeComponent then builds the controls and wires the grid, button, checkbox and
        /// Load events.
        /// </summary>
        public LocalWritersPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the panel first loads. It marks the three local forms as not shown and builds
        /// the caption lists for the spooled file and printer device columns. It does not query the
        /// system, so both grids stay hidden until a refresh.
        /// </summary>
        private void LocalWritersPanel_Load(object sender, EventArgs e)
        {
            //inizializzazione
            formPrinterDeviceDetailsClosed = true;
            formSpooledFileDetailsClosed = true;
            formViewSpoolClosed = true;

            // 51 captions, in the same order as the 51 columns selected by the spooled file query
            // and read by position 1 to 51.
            listFieldNamesSpooledFile = new List<string>
            {
                "CREATE TIMESTAMP", "SPOOLED FILE NAME", "USER NAME", "USER DATA", "STATUS", "SIZE", "TOTAL PAGES",
                "COPIES", "FORM TYPE", "JOB NAME", "DEVICE TYPE", "OUTPUT PRIORITY", "FILE NUMBER", "SYSTEM",
                "ACCOUNTING CODE", "EXPIRATION DATE", "SAVE AFTER WRITE", "PAGE LENGTH", "LINES PER INCH", "PAGE WIDTH",
                "CHARACTERS PER INCH", "PRINT FIDELITY", "PAGE ROTATION", "PRINT BOTH SIDES", "FILE AVAILABLE",
                "STARTING PAGE", "ENDING PAGE", "DEVICE FILE LIB", "DEVICE FILE NAME", "PROGRAM THAT OPENED FILE LIB",
                "PROGRAM THAT OPENED FILE NAME", "FORM DEFINITION LIB", "FORM DEFINITION NAME", "PAGE DEFINITION LIB",
                "PAGE DEFINITION NAME", "FRONT OVERLAY LIB", "FRONT OVERLAY NAME", "BACK OVERLAY LIB",
                "BACK OVERLAY NAME", "CHARACTER SET LIB", "CHARACTER SET NAME", "CODE PAGE LIB", "CODE PAGE NAME",
                "CHARACTER SET POINTSIZE", "CODED FONT LIB", "CODED FONT NAME", "CODED FONT POINTSIZE", "MULTIBYTE DATA",
                "DBCS CODED FONT LIB", "DBCS CODED FONT NAME", "DBCS CODED FONT POINTSIZE"
            };

            // 23 captions, matching the 23 columns of the writer query and of tbLocalWriters in
            // the same order.
            listFieldNamesPrinterDevice = new List<string>
            {
                "WRITER STATUS", "OBJNAME", "WRITER JOB NAME", "WRITER JOB STATUS", "OBJTYPE", "OBJOWNER", "OBJCREATED",
                "OBJLONGNAME", "LAST USED TIMESTAMP", "DAYS USED COUNT", "IASP NUMBER", "OBJATTRIBUTE", "OUTPUT QUEUE NAME",
                "OUTPUT QUEUE LIBRARY NAME", "NUMBER OF FILES", "NUMBER OF WRITERS", "WRITERS TO AUTOSTART",
                "PRINTER DEVICE NAME", "OUTPUT QUEUE STATUS", "TEXT DESCRIPTION", "MANUFACTURER TYPE AND MODEL",
                "MESSAGE QUEUE LIBRARY", "MESSAGE QUEUE NAME"
            };
        }

        #region Panel generico e DataGrid Printer Device + Spooled File

        /// <summary>
        /// On hover the colours swap to a white background with grey text. The leave handler
        /// restores a 91,91,91 grey background. The starting colour set at construction is
        /// 71,80,90, so after the first hover the button keeps the 91 grey.
        /// </summary>
        private void btnTableExportExcel_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportExcel.BackColor = Color.White;
            btnTableExportExcel.ForeColor = Color.FromArgb(91, 91, 91);
        }

        private void btnTableExportExcel_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportExcel.BackColor = Color.FromArgb(91, 91, 91);
            btnTableExportExcel.ForeColor = Color.White;
        }

        /// <summary>
        /// Same hover colour swap as the Excel button, applied to the ODS export button.
        /// </summary>
        private void btnTableExportOds_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = Color.White;
            btnTableExportOds.ForeColor = Color.FromArgb(91, 91, 91);
        }

        private void btnTableExportOds_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = Color.FromArgb(91, 91, 91);
            btnTableExportOds.ForeColor = Color.White;
        }

        /// <summary>
        /// Rebuilds the writer grid from the system. It picks one of two query shapes from
        /// checkALLQueue, writes the search and MSGW filters into the text, and runs it. Each row
        /// is copied into tbLocalWriters and printerDeviceDetailsList, the six image columns are
        /// added once, and the table is bound, which raises
        /// dataGridLocalWriters_DataBindingComplete. It is called by the refresh button handler, by
        /// the start/end, hold and release close handlers when those forms ask for a reload, and by
        /// itself after a timeout reconnect.
        /// </summary>
        public void refreshLocalWritersTable()
        {
            try
            {
                // Wait cursor for the query. The reset to Default sits after the catch, so it also
                // runs when the query fails.
                Cursor.Current = Cursors.WaitCursor;
                var objectQWRT = string.Empty;
                var attributesQWRT = string.Empty;
                var outPutQueueOutJoinQWRT = string.Empty;
                var joinTypeQWRT = string.Empty;

                //se mostro anche le Output Queue che non hanno nessun writer collegato
                if (checkALLQueue.Checked)
                {
                    // All OUTQ mode: OBJECT_STATISTICS returns both device descriptions and output
                    // queues. The join keeps an output queue row when its own name and library
                    // match a queue, or a device row when it is the printer device of a queue.
                    // Both sides require a queue with no remote system. The empty string added to
                    // the attribute list lets objects with an empty attribute pass the where
                    // clause. The inner join drops objects that match no queue.
                    objectQWRT = "'*DEVD *OUTQ'";
                    attributesQWRT = "'PRTLAN','PRTVRT', 'PRTLCL', 'PRTRMT', 'PRTSNP',''";
                    outPutQueueOutJoinQWRT = "((dev.objname=outq.output_queue_name and dev.objlongschema=outq.output_queue_library_name and dev.objtype='*OUTQ' and outq.remote_system_name is null)\r\n" +
                                        "                                        or\r\n" +
                                        "                                        (dev.objname=outq.printer_device_name and dev.objtype='*DEVD' and outq.remote_system_name is null)\r\n" +
                                        "                                      )";
                    joinTypeQWRT = "inner";
                }
                else
                {
                    // Default mode: device descriptions only. The left outer join keeps devices
                    // that have no local queue. Their queue columns come back null, which makes
                    // wrtstatus Off through the CASE below.
                    objectQWRT = "'*DEVD'";
                    attributesQWRT = "'PRTLAN','PRTVRT', 'PRTLCL', 'PRTRMT', 'PRTSNP'";
                    outPutQueueOutJoinQWRT = "(dev.objname = outq.printer_device_name and outq.remote_system_name is null)";
                    joinTypeQWRT = "left outer";
                }

                // A new list on each call, so entries from an earlier refresh do not mix with the
                // new rows.
                printerDeviceDetailsList = new List<printerDeviceDetails>();
                // Query text with three markers filled in below: #IASP# by Utility.checkIASP, and
                // #IFMSGW# and #IFTXTBOXSEARCH# by the filters. The CASE turns a null writer job
                // name into Off and anything else into On. The select order fixes positions 1 to
                // 23 read in the loop, and the aliases are the names read for the DataTable, so
                // changing one side requires changing the other. Each filter starts with and, so
                // it narrows the attribute test. With only msgw checked, just rows whose writer
                // job status is MSGW remain.
                string qWrt = "SELECT CASE \r\n                WHEN outq.writer_job_name is null THEN 'Off'\r\n                Else 'On'\r\n                END as wrtstatus,dev.objname as objname,outq.writer_job_name as wrtjobname,outq.writer_job_status as wrtjobstat,dev.objtype as objtype,dev.objowner as objowner,dev.objcreated as objcreated,\r\n                dev.objlongname as objlongname,dev.last_used_timestamp as lasttimestamp,dev.days_used_count as daysusedcount,dev.iasp_number as iaspnumber,\r\n                dev.objattribute as objattribute,outq.output_queue_name as outqueuename, outq.output_queue_library_name as outqueuelibname, outq.number_of_files as numberfiles, outq.number_of_writers as numberwriters,\r\n                outq.writers_to_autostart as writerautostart,outq.printer_device_name as printerdevicename,outq.output_queue_status as outqueuestatus,outq.text_description as txtdescription,\r\n                outq.manufacturer_type_and_model as manufacturer,outq.MESSAGE_QUEUE_LIBRARY as msgQLibrary,outq.MESSAGE_QUEUE_NAME as msgQName\r\n                FROM TABLE (QSYS2#IASP#.OBJECT_STATISTICS('*ALL'," + objectQWRT + ")) AS dev " + joinTypeQWRT + " join QSYS2#IASP#.OUTPUT_QUEUE_INFO outq\r\n                ON\r\n                " + outPutQueueOutJoinQWRT + "\r\n                where dev.objattribute in (" + attributesQWRT + ")\r\n                #IFMSGW#\r\n                #IFTXTBOXSEARCH#\r\n                order by dev.objname";

                //per vedere solo printer device con writer attivo in stato msgw
                if (checkBtnMsgw.Checked)
                    qWrt = qWrt.Replace("#IFMSGW#", "and outq.writer_job_status='MSGW'");
                else
                    qWrt = qWrt.Replace("#IFMSGW#", "");

                //per ricerca da textbox
                if (txtBoxSrcPrinterDevice.Text != "")
                {
                    // The search text is trimmed, and each single quote is doubled so it stays
                    // inside the SQL literal. For example, PRT'A becomes PRT''A.
                    var srcTxtBoxQWRT = txtBoxSrcPrinterDevice.Text.Trim();
                    srcTxtBoxQWRT = srcTxtBoxQWRT.Replace("'", "''");
                    // The text is lower-cased and matched as a substring of the device name,
                    // writer job name or writer job status, each lower-cased too; typing Prt gives
                    // like '%prt%'. The parentheses keep the or terms inside the and chain. For a
                    // device row with no queue, the job name and status are null, so only the
                    // object name can match.
                    qWrt = qWrt.Replace("#IFTXTBOXSEARCH#", "and (lower(dev.objname) like '%" + srcTxtBoxQWRT.ToLower() + "%' or lower(outq.writer_job_name) like '%" + srcTxtBoxQWRT.ToLower() + "%' or lower(outq.writer_job_status) like '%" + srcTxtBoxQWRT.ToLower() + "%')");
                }
                else
                    qWrt = qWrt.Replace("#IFTXTBOXSEARCH#", "");

                // Called after the filters are in place and before logging, so the DEBUG log shows
                // the text that is executed.
                qWrt = Utility.checkIASP(MainFormUtils.idIASP, qWrt);
                // Logs the full SQL at DEBUG level, tagged with this method's name taken from the
                // current stack frame.
                LogWriter.writeLogMessage(qWrt, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Printer Device", null);

                // The result set is stored in the static FormWritersManager.rowset, and a new
                // statement is created on the shared connection on each call. A failure here,
                // including a dropped connection, goes to the catch below.
                FormWritersManager.rowset = Utility.executeQueryCheckQSYS2(qWrt, FormWritersManager.connectionQueryWritersManager.createStatement());

                //creazione tabella
                FormWritersManager.tbLocalWriters = new DataTable("tbLocalWriters");
                // Column names are the keys used by the binding handler, the click handlers and
                // RowPrePaint, and they match listFieldNamesPrinterDevice. The count columns are
                // Int32; the rest, including timestamps, are strings.
                FormWritersManager.tbLocalWriters.Columns.Add("WRITER STATUS", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("OBJNAME", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("WRITER JOB NAME", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("WRITER JOB STATUS", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("OBJTYPE", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("OBJOWNER", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("OBJCREATED", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("OBJLONGNAME", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("LAST USED TIMESTAMP", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("DAYS USED COUNT", Type.GetType("System.Int32"));
                FormWritersManager.tbLocalWriters.Columns.Add("IASP NUMBER", Type.GetType("System.Int32"));
                FormWritersManager.tbLocalWriters.Columns.Add("OBJATTRIBUTE", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("OUTPUT QUEUE NAME", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("OUTPUT QUEUE LIBRARY NAME", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("NUMBER OF FILES", Type.GetType("System.Int32"));
                FormWritersManager.tbLocalWriters.Columns.Add("NUMBER OF WRITERS", Type.GetType("System.Int32"));
                FormWritersManager.tbLocalWriters.Columns.Add("WRITERS TO AUTOSTART", Type.GetType("System.Int32"));
                FormWritersManager.tbLocalWriters.Columns.Add("PRINTER DEVICE NAME", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("OUTPUT QUEUE STATUS", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("TEXT DESCRIPTION", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("MANUFACTURER TYPE AND MODEL", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("MESSAGE QUEUE LIBRARY", Type.GetType("System.String"));
                FormWritersManager.tbLocalWriters.Columns.Add("MESSAGE QUEUE NAME", Type.GetType("System.String"));

                // One pass per result row. Each row is read twice: by alias into the DataRow, and
                // by position into a printerDeviceDetails that holds the numeric values as
                // strings. Both reads must follow the select order of the query.
                while (FormWritersManager.rowset.next())
                {
                    //nuova riga
                    DataRow newRow = FormWritersManager.tbLocalWriters.NewRow();
                    newRow["WRITER STATUS"] = FormWritersManager.rowset.getString("wrtstatus");
                    newRow["OBJNAME"] = FormWritersManager.rowset.getString("objname");
                    newRow["WRITER JOB NAME"] = FormWritersManager.rowset.getString("wrtjobname");
                    newRow["WRITER JOB STATUS"] = FormWritersManager.rowset.getString("wrtjobstat");
                    newRow["OBJTYPE"] = FormWritersManager.rowset.getString("objtype");
                    newRow["OBJOWNER"] = FormWritersManager.rowset.getString("objowner");
                    newRow["OBJCREATED"] = FormWritersManager.rowset.getString("objcreated");
                    newRow["OBJLONGNAME"] = FormWritersManager.rowset.getString("objlongname");
                    newRow["LAST USED TIMESTAMP"] = FormWritersManager.rowset.getString("lasttimestamp");
                    newRow["DAYS USED COUNT"] = FormWritersManager.rowset.getInt("daysusedcount");
                    newRow["IASP NUMBER"] = FormWritersManager.rowset.getInt("iaspnumber");
                    newRow["OBJATTRIBUTE"] = FormWritersManager.rowset.getString("objattribute");
                    newRow["OUTPUT QUEUE NAME"] = FormWritersManager.rowset.getString("outqueuename");
                    newRow["OUTPUT QUEUE LIBRARY NAME"] = FormWritersManager.rowset.getString("outqueuelibname");
                    newRow["NUMBER OF FILES"] = FormWritersManager.rowset.getInt("numberfiles");
                    newRow["NUMBER OF WRITERS"] = FormWritersManager.rowset.getInt("numberwriters");
                    newRow["WRITERS TO AUTOSTART"] = FormWritersManager.rowset.getInt("writerautostart");
                    newRow["PRINTER DEVICE NAME"] = FormWritersManager.rowset.getString("printerdevicename");
                    newRow["OUTPUT QUEUE STATUS"] = FormWritersManager.rowset.getString("outqueuestatus");
                    newRow["TEXT DESCRIPTION"] = FormWritersManager.rowset.getString("txtdescription");
                    newRow["MANUFACTURER TYPE AND MODEL"] = FormWritersManager.rowset.getString("manufacturer");
                    newRow["MESSAGE QUEUE LIBRARY"] = FormWritersManager.rowset.getString("msgQLibrary");
                    newRow["MESSAGE QUEUE NAME"] = FormWritersManager.rowset.getString("msgQName");

                    //salvo dettagli classe detailed
                    printerDeviceDetails newPrinterDevice = new printerDeviceDetails();
                    // Positions follow the select list: 1 is wrtstatus, 2 is objname, and so on up
                    // to 23, msgQName.
                    newPrinterDevice.writerStat = FormWritersManager.rowset.getString(1);
                    newPrinterDevice.objName = FormWritersManager.rowset.getString(2);
                    newPrinterDevice.writerJobName = FormWritersManager.rowset.getString(3);
                    newPrinterDevice.writerJobStat = FormWritersManager.rowset.getString(4);
                    newPrinterDevice.objType = FormWritersManager.rowset.getString(5);
                    newPrinterDevice.objOwner = FormWritersManager.rowset.getString(6);
                    newPrinterDevice.objCreated = FormWritersManager.rowset.getString(7);
                    newPrinterDevice.objLongName = FormWritersManager.rowset.getString(8);
                    newPrinterDevice.lastUsedTime = FormWritersManager.rowset.getString(9);
                    newPrinterDevice.daysUsed = FormWritersManager.rowset.getInt(10).ToString();
                    newPrinterDevice.iaspNumber = FormWritersManager.rowset.getInt(11).ToString();
                    newPrinterDevice.objAttribute = FormWritersManager.rowset.getString(12);
                    newPrinterDevice.outQName = FormWritersManager.rowset.getString(13);
                    newPrinterDevice.outQLibName = FormWritersManager.rowset.getString(14);
                    newPrinterDevice.numberFiles = FormWritersManager.rowset.getInt(15).ToString();
                    newPrinterDevice.numberWriters = FormWritersManager.rowset.getInt(16).ToString();
                    newPrinterDevice.writerToAuto = FormWritersManager.rowset.getInt(17).ToString();
                    newPrinterDevice.printDeviceName = FormWritersManager.rowset.getString(18);
                    newPrinterDevice.outQStatus = FormWritersManager.rowset.getString(19);
                    newPrinterDevice.textDesc = FormWritersManager.rowset.getString(20);
                    newPrinterDevice.manufacturer = FormWritersManager.rowset.getString(21);
                    newPrinterDevice.msgQLib = FormWritersManager.rowset.getString(22);
                    newPrinterDevice.msgQName = FormWritersManager.rowset.getString(23);

                    // The list and the table grow in the same pass, which keeps their indexes
                    // aligned.
                    printerDeviceDetailsList.Add(newPrinterDevice);
                    FormWritersManager.tbLocalWriters.Rows.Add(newRow);
                }

                //creo colonne bottoni per startEndDevice + detailsDevice + spooledFile + jobLog + holdJob + releaseJob
                if (!dataGridLocalWriters.Columns.Contains("StartEndDevice"))
                {
                    // The image columns are unbound, so they stay when the DataSource changes. The
                    // Contains guards add each one only on the first refresh, and later refreshes
                    // reuse it. DisplayIndex 0 to 5 shows them ahead of the data columns as
                    // status, details, spool, job log, hold and release.
                    var columnStartEndDevice = new DataGridViewImageColumn();
                    columnStartEndDevice.Name = "StartEndDevice";
                    columnStartEndDevice.HeaderText = "STATUS";
                    dataGridLocalWriters.Columns.Add(columnStartEndDevice);
                    dataGridLocalWriters.Columns["StartEndDevice"].DisplayIndex = 0;
                }

                if (!dataGridLocalWriters.Columns.Contains("Details"))
                {
                    var buttonDetPrinterDevice = new DataGridViewImageColumn();
                    buttonDetPrinterDevice.Name = "Details";
                    buttonDetPrinterDevice.HeaderText = "DETAILS";
                    dataGridLocalWriters.Columns.Add(buttonDetPrinterDevice);
                    dataGridLocalWriters.Columns["Details"].DisplayIndex = 1;
                }

                if (!dataGridLocalWriters.Columns.Contains("SpooledFile"))
                {
                    var buttonSpoolFilesPrinterDevice = new DataGridViewImageColumn();
                    buttonSpoolFilesPrinterDevice.Name = "SpooledFile";
                    buttonSpoolFilesPrinterDevice.HeaderText = "SPOOL";
                    dataGridLocalWriters.Columns.Add(buttonSpoolFilesPrinterDevice);
                    dataGridLocalWriters.Columns["SpooledFile"].DisplayIndex = 2;
                }

                if (!dataGridLocalWriters.Columns.Contains("JobLog"))
                {
                    var columnJobLog = new DataGridViewImageColumn();
                    columnJobLog.Name = "JobLog";
                    columnJobLog.HeaderText = "JOB LOG";
                    dataGridLocalWriters.Columns.Add(columnJobLog);
                    dataGridLocalWriters.Columns["JobLog"].DisplayIndex = 3;
                }

                if (!dataGridLocalWriters.Columns.Contains("HoldJob"))
                {
                    var columnHold = new DataGridViewImageColumn();
                    columnHold.Name = "HoldJob";
                    columnHold.HeaderText = "HLD JOB";
                    dataGridLocalWriters.Columns.Add(columnHold);
                    dataGridLocalWriters.Columns["HoldJob"].DisplayIndex = 4;
                }

                if (!dataGridLocalWriters.Columns.Contains("ReleaseJob"))
                {
                    var columnRelease = new DataGridViewImageColumn();
                    columnRelease.Name = "ReleaseJob";
                    columnRelease.HeaderText = "RLS JOB";
                    dataGridLocalWriters.Columns.Add(columnRelease);
                    dataGridLocalWriters.Columns["ReleaseJob"].DisplayIndex = 5;
                }

                // Binding the new table raises DataBindingComplete, which fills the icons and
                // hides columns. The grid is made visible only after the load has succeeded.
                dataGridLocalWriters.DataSource = FormWritersManager.tbLocalWriters;
                dataGridLocalWriters.Visible = true;
            }
            catch (Exception ex)
            {
                // ExceptionManager classifies the error into a key. For connectionexception, the
                // failure is flagged on FormWritersManager and that form is closed. For
                // connectiontimeout, a new connection is opened with the stored login; on success
                // the server job identifier and kill command are updated and this method runs
                // again, so each timeout followed by a successful reconnect costs one more call.
                // Any other key ends here.
                var exception = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (exception.Equals("connectionexception"))
                {
                    FormWritersManager.isConnectionException = true;
                    formWritersManager.Close();
                }
                else if (exception.Equals("connectiontimeout"))
                {
                    // The old connection reference is dropped and replaced by a new one opened
                    // from the login kept in MainFormUtils. A null result means the reconnect
                    // failed, which is handled like a connection exception.
                    FormWritersManager.connectionQueryWritersManager = null;
                    FormWritersManager.connectionQueryWritersManager = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    if (FormWritersManager.connectionQueryWritersManager != null)
                    {
                        // The server job of the new connection replaces the stored one, and the
                        // kill command is rebuilt from it so that it names the new job.
                        FormWritersManager.jobIdentifier = FormWritersManager.connectionQueryWritersManager.getServerJobIdentifier();
                        FormWritersManager.commandJobKillConnection = Utility.setCommandKillJobConnection(FormWritersManager.jobIdentifier, FormWritersManager.commandJobKillConnection);
                        refreshLocalWritersTable();
                    }
                    else
                    {
                        FormWritersManager.isConnectionException = true;
                        formWritersManager.Close();
                    }
                }
            }

            // Runs after both a successful load and a handled failure.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the entries of one output queue in dataGridSpooledFile, newest first. The query
        /// takes the queue from the fields outputQueueLibName and outputQueueName. Of the
        /// parameters, only deviceName is read, and only when both fields are empty. On success it
        /// hides the writer grid and shows the spool grid in its place.
        /// </summary>
        private void refreshSpooledFileTable(string outQueueLibName, string outQueueName, string deviceName)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The grid is unbound first, then its rows and columns are cleared. Clearing the
                // columns also drops the Details and ViewSpool image columns, so they are created
                // again below on each call.
                dataGridSpooledFile.DataSource = null;
                dataGridSpooledFile.Rows.Clear();
                dataGridSpooledFile.Columns.Clear();

                //caso writer NON attivo
                if (outputQueueLibName.Equals("") && outputQueueName.Equals(""))
                {
                    // Row without a queue: the queue is looked up in library QUSRSYS under the
                    // device's own name. For example, device PRT01 gives
                    // OUTPUT_QUEUE_ENTRIES('QUSRSYS', 'PRT01', 'YES'). The fields keep these
                    // values, so a later refresh of this view queries the same queue.
                    outputQueueLibName = "QUSRSYS";
                    outputQueueName = deviceName;
                }

                spooledFileDetailsList = new List<spooledFileDetails>();

                // Library and queue names have their single quotes doubled before they go into the
                // literals. #IASP# and #WHERE# are filled in below. The 51 selected columns fix
                // positions 1 to 51 read in the loop, and order by CREATE_TIMESTAMP desc lists the
                // newest entries first.
                var qWrt = @"SELECT CREATE_TIMESTAMP,SPOOLED_FILE_NAME,USER_NAME,USER_DATA,STATUS,SIZE,TOTAL_PAGES,COPIES,FORM_TYPE,JOB_NAME,DEVICE_TYPE,OUTPUT_PRIORITY,FILE_NUMBER,SYSTEM,ACCOUNTING_CODE,
                EXPIRATION_DATE,SAVE_AFTER_WRITE,PAGE_LENGTH,LINES_PER_INCH,PAGE_WIDTH,CHARACTERS_PER_INCH,PRINT_FIDELITY,PAGE_ROTATION,PRINT_BOTH_SIDES,FILE_AVAILABLE,STARTING_PAGE,
                ENDING_PAGE,DEVICE_FILE_LIBRARY,DEVICE_FILE_NAME,PROGRAM_THAT_OPENED_FILE_LIBRARY,PROGRAM_THAT_OPENED_FILE_NAME,FORM_DEFINITION_LIBRARY,FORM_DEFINITION_NAME,
                PAGE_DEFINITION_LIBRARY,PAGE_DEFINITION_NAME,FRONT_OVERLAY_LIBRARY,FRONT_OVERLAY_NAME,BACK_OVERLAY_LIBRARY,BACK_OVERLAY_NAME,CHARACTER_SET_LIBRARY,CHARACTER_SET_NAME,
                CODE_PAGE_LIBRARY,CODE_PAGE_NAME,CHARACTER_SET_POINTSIZE,CODED_FONT_LIBRARY,CODED_FONT_NAME,CODED_FONT_POINTSIZE,MULTIBYTE_DATA,DBCS_CODED_FONT_LIBRARY,DBCS_CODED_FONT_NAME,
                DBCS_CODED_FONT_POINTSIZE 
                FROM TABLE(QSYS2#IASP#.OUTPUT_QUEUE_ENTRIES('" + outputQueueLibName.Replace("'", "''") + "', '" + outputQueueName.Replace("'", "''") + "', 'YES')) A\r\n                #WHERE#\r\n                order by CREATE_TIMESTAMP desc";

                qWrt = Utility.checkIASP(MainFormUtils.idIASP, qWrt);

                //per ricerca da textbox
                if (txtBoxSrcPrinterDevice.Text != "")
                {
                    // Same quote doubling as the writer search. The timestamp, cast to CHAR, and
                    // the text columns are matched as substrings of the lower-cased text, while
                    // SIZE and TOTAL_PAGES must equal the text exactly as typed. For example, 12
                    // lists files of size 12 or with 12 pages, plus any whose timestamp, names or
                    // status contain 12. The terms are joined only by or and form the whole where
                    // clause.
                    var srcTxtBoxQWRT = txtBoxSrcPrinterDevice.Text.Trim();
                    srcTxtBoxQWRT = srcTxtBoxQWRT.Replace("'", "''");
                    qWrt = qWrt.Replace("#WHERE#", "where CHAR(CREATE_TIMESTAMP) like '%" + srcTxtBoxQWRT.ToLower() + "%' or lower(SPOOLED_FILE_NAME) like '%" + srcTxtBoxQWRT.ToLower() + "%' or lower(USER_NAME) like '%" + srcTxtBoxQWRT.ToLower() + "%' or lower(USER_DATA) like '%" + srcTxtBoxQWRT.ToLower() + "%' or lower(STATUS) like '%" + srcTxtBoxQWRT.ToLower() + "%' or CHAR(SIZE)='" + srcTxtBoxQWRT + "' or CHAR(TOTAL_PAGES)='" + srcTxtBoxQWRT + "'");
                }
                else
                    qWrt = qWrt.Replace("#WHERE#", "");

                // Logs the final SQL at DEBUG level before it runs.
                LogWriter.writeLogMessage(qWrt, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Printer Device Spooled File", null);

                // Reuses the shared rowset field and connection, as the writer query does.
                FormWritersManager.rowset = Utility.executeQueryCheckQSYS2(qWrt, FormWritersManager.connectionQueryWritersManager.createStatement());

                //creazione tabella
                FormWritersManager.tbSpoolFile = new DataTable("tbSpoolFile");
                // Column names match listFieldNamesSpooledFile and the names used in the binding
                // and click handlers. Numeric columns are Int32 or Double; the character set and
                // coded font point sizes are strings, and only the DBCS point size is Double.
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

                // Each result row becomes a DataRow and a spooledFileDetails. Both read the same
                // positions 1 to 51, and the details object holds the numbers as strings.
                while (FormWritersManager.rowset.next())
                {
                    //nuova riga
                    var newRow = FormWritersManager.tbSpoolFile.NewRow();
                    newRow["CREATE TIMESTAMP"] = FormWritersManager.rowset.getString(1);
                    newRow["SPOOLED FILE NAME"] = FormWritersManager.rowset.getString(2);
                    newRow["USER NAME"] = FormWritersManager.rowset.getString(3);
                    newRow["USER DATA"] = FormWritersManager.rowset.getString(4);
                    newRow["STATUS"] = FormWritersManager.rowset.getString(5);
                    newRow["SIZE"] = FormWritersManager.rowset.getInt(6);
                    newRow["TOTAL PAGES"] = FormWritersManager.rowset.getInt(7);
                    newRow["COPIES"] = FormWritersManager.rowset.getInt(8);
                    newRow["FORM TYPE"] = FormWritersManager.rowset.getString(9);
                    newRow["JOB NAME"] = FormWritersManager.rowset.getString(10);
                    newRow["DEVICE TYPE"] = FormWritersManager.rowset.getString(11);
                    newRow["OUTPUT PRIORITY"] = FormWritersManager.rowset.getInt(12);
                    newRow["FILE NUMBER"] = FormWritersManager.rowset.getInt(13);
                    newRow["SYSTEM"] = FormWritersManager.rowset.getString(14);
                    newRow["ACCOUNTING CODE"] = FormWritersManager.rowset.getString(15);
                    newRow["EXPIRATION DATE"] = FormWritersManager.rowset.getString(16);
                    newRow["SAVE AFTER WRITE"] = FormWritersManager.rowset.getString(17);
                    newRow["PAGE LENGTH"] = FormWritersManager.rowset.getInt(18);
                    newRow["LINES PER INCH"] = FormWritersManager.rowset.getDouble(19);
                    newRow["PAGE WIDTH"] = FormWritersManager.rowset.getInt(20);
                    newRow["CHARACTERS PER INCH"] = FormWritersManager.rowset.getDouble(21);
                    newRow["PRINT FIDELITY"] = FormWritersManager.rowset.getString(22);
                    newRow["PAGE ROTATION"] = FormWritersManager.rowset.getString(23);
                    newRow["PRINT BOTH SIDES"] = FormWritersManager.rowset.getString(24);
                    newRow["FILE AVAILABLE"] = FormWritersManager.rowset.getString(25);
                    newRow["STARTING PAGE"] = FormWritersManager.rowset.getString(26);
                    newRow["ENDING PAGE"] = FormWritersManager.rowset.getString(27);
                    newRow["DEVICE FILE LIB"] = FormWritersManager.rowset.getString(28);
                    newRow["DEVICE FILE NAME"] = FormWritersManager.rowset.getString(29);
                    newRow["PROGRAM THAT OPENED FILE LIB"] = FormWritersManager.rowset.getString(30);
                    newRow["PROGRAM THAT OPENED FILE NAME"] = FormWritersManager.rowset.getString(31);
                    newRow["FORM DEFINITION LIB"] = FormWritersManager.rowset.getString(32);
                    newRow["FORM DEFINITION NAME"] = FormWritersManager.rowset.getString(33);
                    newRow["PAGE DEFINITION LIB"] = FormWritersManager.rowset.getString(34);
                    newRow["PAGE DEFINITION NAME"] = FormWritersManager.rowset.getString(35);
                    newRow["FRONT OVERLAY LIB"] = FormWritersManager.rowset.getString(36);
                    newRow["FRONT OVERLAY NAME"] = FormWritersManager.rowset.getString(37);
                    newRow["BACK OVERLAY LIB"] = FormWritersManager.rowset.getString(38);
                    newRow["BACK OVERLAY NAME"] = FormWritersManager.rowset.getString(39);
                    newRow["CHARACTER SET LIB"] = FormWritersManager.rowset.getString(40);
                    newRow["CHARACTER SET NAME"] = FormWritersManager.rowset.getString(41);
                    newRow["CODE PAGE LIB"] = FormWritersManager.rowset.getString(42);
                    newRow["CODE PAGE NAME"] = FormWritersManager.rowset.getString(43);
                    newRow["CHARACTER SET POINTSIZE"] = FormWritersManager.rowset.getString(44);
                    newRow["CODED FONT LIB"] = FormWritersManager.rowset.getString(45);
                    newRow["CODED FONT NAME"] = FormWritersManager.rowset.getString(46);
                    newRow["CODED FONT POINTSIZE"] = FormWritersManager.rowset.getString(47);
                    newRow["MULTIBYTE DATA"] = FormWritersManager.rowset.getString(48);
                    newRow["DBCS CODED FONT LIB"] = FormWritersManager.rowset.getString(49);
                    newRow["DBCS CODED FONT NAME"] = FormWritersManager.rowset.getString(50);
                    newRow["DBCS CODED FONT POINTSIZE"] = FormWritersManager.rowset.getDouble(51);

                    //salvo dettagli classe detailed
                    var newSpooledFile = new spooledFileDetails();
                    // Position 2, the spooled file name, position 10, the job name, and position
                    // 13, the file number, are the values the Details and ViewSpool clicks later
                    // read back from the grid.
                    newSpooledFile.timestamp = FormWritersManager.rowset.getString(1);
                    newSpooledFile.spooledFile = FormWritersManager.rowset.getString(2);
                    newSpooledFile.userName = FormWritersManager.rowset.getString(3);
                    newSpooledFile.userData = FormWritersManager.rowset.getString(4);
                    newSpooledFile.status = FormWritersManager.rowset.getString(5);
                    newSpooledFile.size = FormWritersManager.rowset.getInt(6).ToString();
                    newSpooledFile.totalPages = FormWritersManager.rowset.getInt(7).ToString();
                    newSpooledFile.copies = FormWritersManager.rowset.getInt(8).ToString();
                    newSpooledFile.formType = FormWritersManager.rowset.getString(9);
                    newSpooledFile.jobName = FormWritersManager.rowset.getString(10);
                    newSpooledFile.deviceType = FormWritersManager.rowset.getString(11);
                    newSpooledFile.outputPriority = FormWritersManager.rowset.getInt(12).ToString();
                    newSpooledFile.fileNumber = FormWritersManager.rowset.getInt(13).ToString();
                    newSpooledFile.system = FormWritersManager.rowset.getString(14);
                    newSpooledFile.accountingCode = FormWritersManager.rowset.getString(15);
                    newSpooledFile.expirationDate = FormWritersManager.rowset.getString(16);
                    newSpooledFile.saveAfterWrite = FormWritersManager.rowset.getString(17);
                    newSpooledFile.pageLength = FormWritersManager.rowset.getInt(18).ToString();
                    newSpooledFile.linesInch = FormWritersManager.rowset.getDouble(19).ToString();
                    newSpooledFile.pageWidth = FormWritersManager.rowset.getInt(20).ToString();
                    newSpooledFile.charactersInch = FormWritersManager.rowset.getDouble(21).ToString();
                    newSpooledFile.printFidelity = FormWritersManager.rowset.getString(22);
                    newSpooledFile.pageRotation = FormWritersManager.rowset.getString(23);
                    newSpooledFile.printBothSides = FormWritersManager.rowset.getString(24);
                    newSpooledFile.fileAvailable = FormWritersManager.rowset.getString(25);
                    newSpooledFile.startingPage = FormWritersManager.rowset.getString(26);
                    newSpooledFile.endingPage = FormWritersManager.rowset.getString(27);
                    newSpooledFile.deviceFileLib = FormWritersManager.rowset.getString(28);
                    newSpooledFile.deviceFileName = FormWritersManager.rowset.getString(29);
                    newSpooledFile.programOpenedLib = FormWritersManager.rowset.getString(30);
                    newSpooledFile.programOpenedFile = FormWritersManager.rowset.getString(31);
                    newSpooledFile.formDefinitionLib = FormWritersManager.rowset.getString(32);
                    newSpooledFile.formDefinitionName = FormWritersManager.rowset.getString(33);
                    newSpooledFile.pageDefinitionLib = FormWritersManager.rowset.getString(34);
                    newSpooledFile.pageDefinitionName = FormWritersManager.rowset.getString(35);
                    newSpooledFile.frontOverLib = FormWritersManager.rowset.getString(36);
                    newSpooledFile.frontOverName = FormWritersManager.rowset.getString(37);
                    newSpooledFile.backOverLib = FormWritersManager.rowset.getString(38);
                    newSpooledFile.backOverName = FormWritersManager.rowset.getString(39);
                    newSpooledFile.characterSetLib = FormWritersManager.rowset.getString(40);
                    newSpooledFile.characterSetName = FormWritersManager.rowset.getString(41);
                    newSpooledFile.codePageLib = FormWritersManager.rowset.getString(42);
                    newSpooledFile.codePageName = FormWritersManager.rowset.getString(43);
                    newSpooledFile.charSetPoint = FormWritersManager.rowset.getString(44);
                    newSpooledFile.codedFontLib = FormWritersManager.rowset.getString(45);
                    newSpooledFile.codedFontName = FormWritersManager.rowset.getString(46);
                    newSpooledFile.codedFontPoint = FormWritersManager.rowset.getString(47);
                    newSpooledFile.multiByteData = FormWritersManager.rowset.getString(48);
                    newSpooledFile.dbcsCodedLib = FormWritersManager.rowset.getString(49);
                    newSpooledFile.dbcsCodedName = FormWritersManager.rowset.getString(50);
                    newSpooledFile.dbcsCodedPoint = FormWritersManager.rowset.getDouble(51).ToString();

                    // Appending in the same pass keeps the list and table indexes aligned.
                    spooledFileDetailsList.Add(newSpooledFile);
                    FormWritersManager.tbSpoolFile.Rows.Add(newRow);
                }

                //verifica esistenza servizio SRVPGM SPOOLED_FILE_DATA in libreria SYSTOOLS per vedere il visualizza spool
                var existSPOOLED_FILE_DATA = Utility.existObjectInSystem("SPOOLED_FILE_DATA", "SYSTOOLS", "*SRVPGM");

                //creo colonna bottone per dettagli spooled file
                var buttonDetSpoolFiles = new DataGridViewImageColumn();
                // Details is added on every call at display index 0. ViewSpool is added at index 1
                // only when Utility.existObjectInSystem reports the SPOOLED_FILE_DATA service
                // program in SYSTOOLS. That check runs on each call, and the handlers below test
                // for the column before using it.
                buttonDetSpoolFiles.Name = "Details";
                buttonDetSpoolFiles.HeaderText = "DETAILS";
                dataGridSpooledFile.Columns.Add(buttonDetSpoolFiles);
                dataGridSpooledFile.Columns["Details"].DisplayIndex = 0;

                //creo colonna bottone per view spool se esiste il servizio SPOOLED_FILE_DATA
                if (existSPOOLED_FILE_DATA)
                {
                    var buttonViewSpool = new DataGridViewImageColumn();
                    buttonViewSpool.Name = "ViewSpool";
                    buttonViewSpool.HeaderText = "VIEW SPOOL";
                    dataGridSpooledFile.Columns.Add(buttonViewSpool);
                    dataGridSpooledFile.Columns["ViewSpool"].DisplayIndex = 1;
                }

                // Binding raises dataGridSpooledFile_DataBindingComplete. The two grids overlap in
                // the panel, so the writer grid is hidden while the spool grid is shown.
                dataGridSpooledFile.DataSource = FormWritersManager.tbSpoolFile;
                dataGridLocalWriters.Visible = false;
                dataGridSpooledFile.Visible = true;
            }
            catch (Exception ex)
            {
                // Same classification as in refreshLocalWritersTable. After a successful
                // reconnect, the list is loaded again for the queue kept in the fields.
                var exception = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (exception.Equals("connectionexception"))
                {
                    FormWritersManager.isConnectionException = true;
                    formWritersManager.Close();
                }
                else if (exception.Equals("connectiontimeout"))
                {
                    FormWritersManager.connectionQueryWritersManager = null;
                    FormWritersManager.connectionQueryWritersManager = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    if (FormWritersManager.connectionQueryWritersManager != null)
                    {
                        FormWritersManager.jobIdentifier = FormWritersManager.connectionQueryWritersManager.getServerJobIdentifier();
                        FormWritersManager.commandJobKillConnection = Utility.setCommandKillJobConnection(FormWritersManager.jobIdentifier, FormWritersManager.commandJobKillConnection);
                        // Passes the fields, which are also what the failed call queried, so the
                        // retry targets the same queue.
                        refreshSpooledFileTable(outputQueueLibName, outputQueueName, deviceNameChosen);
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
        /// Runs after each bind of the spool grid. It puts the info icon in each row's Details cell
        /// and the view icon in ViewSpool when that column exists. It then hides 42 of the 51 data
        /// columns, fixes column widths and header fonts, and clears the selection.
        /// </summary>
        private void dataGridSpooledFile_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //documentazione su icone bottoni
            for (var i = 0; i < dataGridSpooledFile.Rows.Count; i++)
            {
                // Cells are looked up through the column found by name, so the code does not
                // depend on the column's position.
                var cellDetailsSpoolFile = (DataGridViewImageCell)dataGridSpooledFile.Rows[i].Cells[dataGridSpooledFile.Columns["Details"].Index];
                cellDetailsSpoolFile.Value = Properties.Resources.info_icon;

                if (dataGridSpooledFile.Columns.Contains("ViewSpool"))
                {
                    var cellViewSpool = (DataGridViewImageCell) dataGridSpooledFile.Rows[i].Cells[dataGridSpooledFile.Columns["ViewSpool"].Index];
                    cellViewSpool.Value = Properties.Resources.icon_viewfile;
                }
            }

            //nascondi le colonne con troppe info
            dataGridSpooledFile.Columns["COPIES"].Visible = false;
            // Hidden columns stay in the DataTable and in spooledFileDetailsList. Nine stay on
            // screen: timestamp, file name, user name, user data, status, size, total pages, job
            // name and file number.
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

            // One style object is shared by all header cells and sets an 8 point font.
            var buttonHeaderStyle = new DataGridViewCellStyle();
            buttonHeaderStyle.Font = new Font("Microsoft Sans Serif", 8);

            // Data columns are sized once. DisplayedCells measures the visible content, the
            // measured width is read, and the mode is switched to None with that width. The column
            // therefore fits its content at bind time but does not resize itself later. Image
            // columns get a fixed 60 pixels.
            for (var i = 0; i < dataGridSpooledFile.ColumnCount; i++)
            {
                if (dataGridSpooledFile.Columns[i].CellType != typeof(DataGridViewImageCell))
                {
                    dataGridSpooledFile.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    var originalWith = dataGridSpooledFile.Columns[i].Width;
                    dataGridSpooledFile.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dataGridSpooledFile.Columns[i].Width = originalWith;
                }
                else
                    dataGridSpooledFile.Columns[i].Width = 60;
                
                // A null NullValue makes cells without a value draw nothing. For the image columns
                // this replaces the placeholder image a DataGridViewImageColumn shows by default.
                dataGridSpooledFile.Columns[i].DefaultCellStyle.NullValue = null;
                dataGridSpooledFile.Columns[i].HeaderCell.Style = buttonHeaderStyle;
            }

            // No row is shown as selected after a load.
            dataGridSpooledFile.ClearSelection();
        }

        /// <summary>
        /// Runs after each bind of the writer grid. The STATUS column gets an on or off icon for
        /// device rows only, and the details icon goes on every row. Job log, hold and release
        /// icons appear only when the writer is On, and the spool icon follows the file count. It
        /// then hides 17 data columns and sizes the columns the same way as the spool grid.
        /// </summary>
        private void dataGridLocalWriters_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //documentazione su icone bottoni
            for (var i = 0; i < dataGridLocalWriters.Rows.Count; i++)
            {
                //colonna start/end device
                if (dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["WRITER STATUS"].Index].Value.ToString().ToLower().Contains("on"))
                {
                    // WRITER STATUS holds On or Off from the query's CASE. Off does not contain
                    // on, so the lower-cased Contains test tells them apart. Output queue rows,
                    // present only in all OUTQ mode, get no start/end icon.
                    if (dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["OBJTYPE"].Index].Value.ToString().ToLower().Contains("*devd"))
                    {
                        var cellStartEnd = (DataGridViewImageCell) dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["StartEndDevice"].Index];
                        cellStartEnd.Value = Properties.Resources.icon_on;
                    }
                    else
                    {
                        var cellStartEnd = (DataGridViewImageCell) dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["StartEndDevice"].Index];
                        cellStartEnd.Value = null;
                    }
                    
                    // Job actions need a running writer job, so their icons are set only in this
                    // branch and emptied in the Off branch below.
                    var cellDetails = (DataGridViewImageCell)dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["Details"].Index];
                    cellDetails.Value = Properties.Resources.info_icon;
                    var cellJobLog = (DataGridViewImageCell)dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["JobLog"].Index];
                    cellJobLog.Value = Properties.Resources.icon_joblog;
                    var cellHold = (DataGridViewImageCell)dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["HoldJob"].Index];
                    cellHold.Value = Properties.Resources.hold_icon;
                    var cellRelease = (DataGridViewImageCell)dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["ReleaseJob"].Index];
                    cellRelease.Value = Properties.Resources.release_icon;
                    
                }//off
                else
                {
                    // Writer Off: device rows show the off icon, and the job log, hold and release
                    // cells are emptied. This matches the click handler, which ignores those
                    // columns unless the status is on.
                    if (dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["OBJTYPE"].Index].Value.ToString().ToLower().Contains("*devd"))
                    {
                        var cellStartEnd = (DataGridViewImageCell) dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["StartEndDevice"].Index];
                        cellStartEnd.Value = Properties.Resources.icon_off;
                    }
                    else
                    {
                        var cellStartEnd = (DataGridViewImageCell) dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["StartEndDevice"].Index];
                        cellStartEnd.Value = null;
                    }
                    
                    var cellDetails = (DataGridViewImageCell)dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["Details"].Index];
                    cellDetails.Value = Properties.Resources.info_icon;
                    var cellJobLog = (DataGridViewImageCell)dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["JobLog"].Index];
                    cellJobLog.Value = null;
                    var cellHold = (DataGridViewImageCell)dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["HoldJob"].Index];
                    cellHold.Value = null;
                    var cellRelease = (DataGridViewImageCell)dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["ReleaseJob"].Index];
                    cellRelease.Value = null;
                }

                //colonna spooled file
                if (dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["NUMBER OF FILES"].Index].Value != null)
                {
                    // Spool icon rule, also used by the SpooledFile click test: a null file count
                    // shows the icon; otherwise the icon shows only when the count is above zero.
                    // For example, 3 files shows it and 0 hides it.
                    if (Int32.Parse(dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["NUMBER OF FILES"].Index].Value.ToString()) > 0)
                    {
                        var cellSpool = (DataGridViewImageCell)dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["SpooledFile"].Index];
                        cellSpool.Value = Properties.Resources.icon_viewfile;
                    }
                    else
                    {
                        var cellSpool = (DataGridViewImageCell)dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["SpooledFile"].Index];
                        cellSpool.Value = null;
                    }
                }
                else
                {
                    var cellSpool = (DataGridViewImageCell)dataGridLocalWriters.Rows[i].Cells[dataGridLocalWriters.Columns["SpooledFile"].Index];
                    cellSpool.Value = Properties.Resources.icon_viewfile;
                }
            }

            //nascondi le colonne con troppe info
            dataGridLocalWriters.Columns["WRITER STATUS"].Visible = false;
            // Hidden columns are still read by the handlers: WRITER STATUS, NUMBER OF FILES and
            // the queue columns drive the icons and clicks. Six data columns stay visible: object
            // name, writer job name, writer job status, object type, owner and attribute.
            dataGridLocalWriters.Columns["OBJCREATED"].Visible = false;
            dataGridLocalWriters.Columns["OBJLONGNAME"].Visible = false;
            dataGridLocalWriters.Columns["LAST USED TIMESTAMP"].Visible = false;
            dataGridLocalWriters.Columns["DAYS USED COUNT"].Visible = false;
            dataGridLocalWriters.Columns["IASP NUMBER"].Visible = false;
            dataGridLocalWriters.Columns["OUTPUT QUEUE NAME"].Visible = false;
            dataGridLocalWriters.Columns["OUTPUT QUEUE LIBRARY NAME"].Visible = false;
            dataGridLocalWriters.Columns["NUMBER OF FILES"].Visible = false;
            dataGridLocalWriters.Columns["NUMBER OF WRITERS"].Visible = false;
            dataGridLocalWriters.Columns["WRITERS TO AUTOSTART"].Visible = false;
            dataGridLocalWriters.Columns["PRINTER DEVICE NAME"].Visible = false;
            dataGridLocalWriters.Columns["OUTPUT QUEUE STATUS"].Visible = false;
            dataGridLocalWriters.Columns["TEXT DESCRIPTION"].Visible = false;
            dataGridLocalWriters.Columns["MANUFACTURER TYPE AND MODEL"].Visible = false;
            dataGridLocalWriters.Columns["MESSAGE QUEUE LIBRARY"].Visible = false;
            dataGridLocalWriters.Columns["MESSAGE QUEUE NAME"].Visible = false;

            var buttonHeaderStyle = new DataGridViewCellStyle();
            buttonHeaderStyle.Font = new Font("Microsoft Sans Serif", 8);

            // Same sizing as the spool grid: data columns are fitted to their displayed content
            // once and then fixed, and image columns are 60 pixels wide.
            for (var i = 0; i < dataGridLocalWriters.ColumnCount; i++)
            {
                if(dataGridLocalWriters.Columns[i].CellType != typeof(DataGridViewImageCell))
                {
                    dataGridLocalWriters.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    var originalWith = dataGridLocalWriters.Columns[i].Width;
                    dataGridLocalWriters.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dataGridLocalWriters.Columns[i].Width = originalWith;
                }
                else
                    dataGridLocalWriters.Columns[i].Width = 60;
                
                dataGridLocalWriters.Columns[i].DefaultCellStyle.NullValue = null;
                dataGridLocalWriters.Columns[i].HeaderCell.Style = buttonHeaderStyle;
            }
            
            dataGridLocalWriters.ClearSelection();
        }
        
        #endregion

        #region Event Handler comuni a entrambi i datagrid

        /// <summary>
        /// Dispatches a click on the writer grid. A click on a data cell copies its text to the
        /// clipboard. A click on an image column opens the matching form only for rows where that
        /// column shows an icon, because the tests repeat the icon rules of the binding handler.
        /// For each form, the row's key is stored in a shared field and the form is built and
        /// shown. A second click with the same key brings that form forward, while a different key
        /// closes it and opens a new one.
        /// </summary>
        private void dataGridLocalWriters_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                #region event se si clicca su colonna che non è immagine
                //il valore clicco lo salvo negli appunti cosi non mi serve passare di altre form per vedere tutto
                if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGridLocalWriters[e.ColumnIndex, e.RowIndex] != null && dataGridLocalWriters[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
                {
                    // Clipboard.SetText rejects an empty string, so empty cells are skipped. A
                    // data cell reaches this copy both here and in the last branch below, with the
                    // same text.
                    if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dataGridLocalWriters[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                    {
                        Clipboard.SetText(dataGridLocalWriters[e.ColumnIndex, e.RowIndex].Value.ToString());
                    }
                }
                #endregion

                #region se si clicca su colonna StartEndDevice --> Start/End Device
                // Start/end applies only to device rows that have a name. A writer status of on
                // marks the device to stop, and any other status marks it to start. The flag is
                // set before the form is opened or reused.
                if (e.ColumnIndex == dataGridLocalWriters.Columns["StartEndDevice"].Index && e.RowIndex >= 0)
                {
                    //se oggetto device, apri form start/end device
                    if (!dataGridLocalWriters["OBJNAME", e.RowIndex].Value.ToString().Equals("") && dataGridLocalWriters["OBJTYPE", e.RowIndex].Value.ToString().ToLower().Equals("*devd"))
                    {
                        if (dataGridLocalWriters["WRITER STATUS", e.RowIndex].Value.ToString().ToLower().Equals("on"))
                            FormStartEndDeviceLocalWrt.isDeviceToStop = true;
                        else
                            FormStartEndDeviceLocalWrt.isDeviceToStop = false;

                        // No start/end form is open: the device is recorded, the form is built,
                        // its close handler is hooked, and it is shown at the top-left corner of
                        // the screen under the pointer. If
                        // FormStartEndDeviceLocalWrt.isConnectionExceptionStartEndDevice is
                        // already true after Show, the flag is set back so the next click builds a
                        // new form.
                        if (MainFormUtils.formStartEndDeviceLocalWrtClosed)
                        {
                            MainFormUtils.deviceToStartOrToStop = dataGridLocalWriters["OBJNAME", e.RowIndex].Value.ToString().Trim();
                            MainFormUtils.formStartEndDeviceLocalWriter = new FormStartEndDeviceLocalWrt();
                            MainFormUtils.formStartEndDeviceLocalWriter.FormClosed += formStartEndDevice_FormClosed;
                            MainFormUtils.formStartEndDeviceLocalWriter.Show();
                            MainFormUtils.formStartEndDeviceLocalWrtClosed = false;

                            var screen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formStartEndDeviceLocalWriter.Location = screen.Bounds.Location;

                            if (FormStartEndDeviceLocalWrt.isConnectionExceptionStartEndDevice)
                                MainFormUtils.formStartEndDeviceLocalWrtClosed = true;

                        }
                        else
                        {
                            // The open form is reused only when it already shows this device,
                            // compared after trimming.
                            if (MainFormUtils.deviceToStartOrToStop.Equals(dataGridLocalWriters["OBJNAME", e.RowIndex].Value.ToString().Trim()))
                                MainFormUtils.formStartEndDeviceLocalWriter.BringToFront();
                            else
                            {
                                // Closing raises formStartEndDevice_FormClosed at once. That
                                // handler clears the shared reference and, when the form asked for
                                // it, reloads the writer grid before the clicked row's name is
                                // read again below.
                                MainFormUtils.formStartEndDeviceLocalWriter.Close();
                                MainFormUtils.deviceToStartOrToStop =
                                    dataGridLocalWriters["OBJNAME", e.RowIndex].Value.ToString().Trim();
                                MainFormUtils.formStartEndDeviceLocalWriter = new FormStartEndDeviceLocalWrt();
                                MainFormUtils.formStartEndDeviceLocalWriter.FormClosed +=
                                    formStartEndDevice_FormClosed;
                                MainFormUtils.formStartEndDeviceLocalWriter.Show();
                                MainFormUtils.formStartEndDeviceLocalWrtClosed = false;

                                var screen = Screen.FromPoint(Cursor.Position);
                                MainFormUtils.formStartEndDeviceLocalWriter.Location = screen.Bounds.Location;

                                if (FormStartEndDeviceLocalWrt.isConnectionExceptionStartEndDevice)
                                    MainFormUtils.formStartEndDeviceLocalWrtClosed = true;
                            }
                        }
                    }
                }
                #endregion
               
                #region se si clicca su colonna SpooledFile
                else if (e.ColumnIndex == dataGridLocalWriters.Columns["SpooledFile"].Index && e.RowIndex >= 0 && (dataGridLocalWriters["NUMBER OF FILES", e.RowIndex].Value == null || Int32.Parse(dataGridLocalWriters["NUMBER OF FILES", e.RowIndex].Value.ToString()) > 0))
                {
                    //aggiorno tabella spooled File solo se esiste spooled file
                    if (!dataGridLocalWriters["OBJNAME", e.RowIndex].Value.ToString().Equals(""))
                    {
                        // Rows with a queue library load that queue. Rows without one clear both
                        // fields and record the device name, which refreshSpooledFileTable turns
                        // into a QUSRSYS queue of the same name. The outer test follows the spool
                        // icon rule, so clicks on rows with a file count of 0 do nothing.
                        if (dataGridLocalWriters["OUTPUT QUEUE LIBRARY NAME", e.RowIndex].Value != null)
                        {
                            outputQueueLibName = dataGridLocalWriters["OUTPUT QUEUE LIBRARY NAME", e.RowIndex].Value.ToString().Trim();
                            outputQueueName = dataGridLocalWriters["OUTPUT QUEUE NAME", e.RowIndex].Value.ToString().Trim();
                        }
                        else
                        {
                            outputQueueLibName = "";
                            outputQueueName = "";
                            deviceNameChosen = dataGridLocalWriters["OBJNAME", e.RowIndex].Value.ToString().Trim();

                        }

                        // Resets the writer filters before switching views. The search box is
                        // shared, so the spool list starts unfiltered.
                        txtBoxSrcPrinterDevice.Text = "";
                        checkBtnMsgw.Checked = false;
                        checkBtnMsgw.Visible = false;
                        checkALLQueue.Visible = false;
                        // If all OUTQ was checked, unchecking it raises
                        // checkALLQueue_CheckedChanged, which goes through
                        // btnRefreshLocalWriters_Click. The section label has not changed yet, so
                        // if it still reads the printer device section, the writer grid reloads
                        // here with the cleared filters before the spool query runs.
                        checkALLQueue.Checked = false;
                        // The arguments are the fields just set. The label change that follows is
                        // what lets btnRefreshLocalWriters_Click refresh this view rather than the
                        // writer grid.
                        refreshSpooledFileTable(outputQueueLibName, outputQueueName,deviceNameChosen);
                        formWritersManager.labelCurrentSection.Text = "PRINTER DEVICE - SPOOLED FILE";
                    }

                }
                #endregion

                #region se si clicca su colonna JobLog
                else if (e.ColumnIndex == dataGridLocalWriters.Columns["JobLog"].Index && e.RowIndex >= 0 && dataGridLocalWriters["WRITER STATUS", e.RowIndex].Value.ToString().ToLower().Equals("on"))
                {
                    //solo se job qwrtwtr trovato
                    if (!dataGridLocalWriters["WRITER JOB NAME", e.RowIndex].Value.ToString().Equals(""))
                    {
                        // Job log opens only for a writer that is on and has a job name. Reuse is
                        // keyed by the trimmed writer job name stored in
                        // MainFormUtils.jobForJobLog before the form is built.
                        if (MainFormUtils.formJobLogClosed)
                        {
                            MainFormUtils.jobForJobLog = dataGridLocalWriters["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim();
                            MainFormUtils.formJobLog = new FormJobLog();
                            MainFormUtils.formJobLog.FormClosed += formJobLog_FormClosed;
                            MainFormUtils.formJobLog.Show();
                            MainFormUtils.formJobLogClosed = false;
                            
                            var screen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formJobLog.Location = screen.Bounds.Location;

                            if (FormJobLog.isConnectionExceptionJobLog)
                                MainFormUtils.formJobLogClosed = true;
                        }
                        else
                        {
                            // Same job: the form is brought forward. Different job: Close runs
                            // formJobLog_FormClosed, which aborts the background thread if it is
                            // alive and, unless a connection error was flagged, launches the kill
                            // command. A form for the new job is then opened.
                            if (MainFormUtils.jobForJobLog.Equals(dataGridLocalWriters["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim()))
                                MainFormUtils.formJobLog.BringToFront();
                            else
                            {
                                MainFormUtils.formJobLog.Close();
                                MainFormUtils.jobForJobLog = dataGridLocalWriters["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim();
                                MainFormUtils.formJobLog = new FormJobLog();
                                MainFormUtils.formJobLog.FormClosed += formJobLog_FormClosed;
                                MainFormUtils.formJobLog.Show();
                                MainFormUtils.formJobLogClosed = false;
                                
                                var screen = Screen.FromPoint(Cursor.Position);
                                MainFormUtils.formJobLog.Location = screen.Bounds.Location;

                                if (FormJobLog.isConnectionExceptionJobLog)
                                    MainFormUtils.formJobLogClosed = true;
                            }
                        }
                    }
                }
                #endregion

                #region se si clicca su colonna HoldJob
                else if (e.ColumnIndex == dataGridLocalWriters.Columns["HoldJob"].Index && e.RowIndex >= 0 && dataGridLocalWriters["WRITER STATUS", e.RowIndex].Value.ToString().ToLower().Equals("on"))
                {
                    //solo se job qwrtwrt trovato
                    if (!dataGridLocalWriters["WRITER JOB NAME", e.RowIndex].Value.ToString().Equals(""))
                    {
                        // Hold follows the same rule as job log, keyed by MainFormUtils.jobToHold.
                        // The hold form's close handler reloads the writer grid when the form sets
                        // isRefreshTable.
                        if (MainFormUtils.formJobHeldClosed)
                        {
                            MainFormUtils.jobToHold = dataGridLocalWriters["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim();
                            MainFormUtils.formHeldUnlockObj = new FormHeldUnlockObj();
                            MainFormUtils.formHeldUnlockObj.FormClosed += formHoldUnlockObj_FormClosed;
                            MainFormUtils.formHeldUnlockObj.Show();
                            MainFormUtils.formJobHeldClosed = false;
                            
                            var screen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formHeldUnlockObj.Location = screen.Bounds.Location;

                            if (FormHeldUnlockObj.isConnectionExceptionUnlockObj)
                                MainFormUtils.formJobHeldClosed = true;
                        }
                        else
                        {
                            // Replacing the open hold form for another job closes it first, which
                            // may reload the grid through formHoldUnlockObj_FormClosed.
                            if (MainFormUtils.jobToHold.Equals(dataGridLocalWriters["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim()))
                                MainFormUtils.formHeldUnlockObj.BringToFront();
                            else
                            {
                                MainFormUtils.formHeldUnlockObj.Close();
                                MainFormUtils.jobToHold = dataGridLocalWriters["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim();
                                MainFormUtils.formHeldUnlockObj = new FormHeldUnlockObj();
                                MainFormUtils.formHeldUnlockObj.FormClosed += formHoldUnlockObj_FormClosed;
                                MainFormUtils.formHeldUnlockObj.Show();
                                MainFormUtils.formJobHeldClosed = false;
                                
                                var screen = Screen.FromPoint(Cursor.Position);
                                MainFormUtils.formHeldUnlockObj.Location = screen.Bounds.Location;

                                if (FormHeldUnlockObj.isConnectionExceptionUnlockObj)
                                    MainFormUtils.formJobHeldClosed = true;
                            }
                        }
                    }
                }
                #endregion

                #region se si clicca su colonna ReleaseJob
                else if (e.ColumnIndex == dataGridLocalWriters.Columns["ReleaseJob"].Index && e.RowIndex >= 0 && dataGridLocalWriters["WRITER STATUS", e.RowIndex].Value.ToString().ToLower().Equals("on"))
                {
                    //solo se job qwrtwrt trovato
                    if (!dataGridLocalWriters["WRITER JOB NAME", e.RowIndex].Value.ToString().Equals(""))
                    {
                        // Release works like hold, keyed by MainFormUtils.jobToRelease and using
                        // the release form's own flags.
                        if (MainFormUtils.formJobReleaseClosed)
                        {
                            MainFormUtils.jobToRelease = dataGridLocalWriters["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim();
                            MainFormUtils.formReleaseUnlockObj = new FormReleaseUnlockObj();
                            MainFormUtils.formReleaseUnlockObj.FormClosed += formReleaseUnlockObj_FormClosed;
                            MainFormUtils.formReleaseUnlockObj.Show();
                            MainFormUtils.formJobReleaseClosed = false;
                            
                            var screen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formReleaseUnlockObj.Location = screen.Bounds.Location;

                            if (FormReleaseUnlockObj.isConnectionExceptionUnlockObj)
                                MainFormUtils.formJobReleaseClosed = true;
                        }
                        else
                        {
                            if (MainFormUtils.jobToRelease.Equals(dataGridLocalWriters["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim()))
                                MainFormUtils.formReleaseUnlockObj.BringToFront();
                            else
                            {
                                MainFormUtils.formReleaseUnlockObj.Close();
                                MainFormUtils.jobToRelease = dataGridLocalWriters["WRITER JOB NAME", e.RowIndex].Value.ToString().Trim();
                                MainFormUtils.formReleaseUnlockObj = new FormReleaseUnlockObj();
                                MainFormUtils.formReleaseUnlockObj.FormClosed += formReleaseUnlockObj_FormClosed;
                                MainFormUtils.formReleaseUnlockObj.Show();
                                MainFormUtils.formJobReleaseClosed = false;
                                
                                var screen = Screen.FromPoint(Cursor.Position);
                                MainFormUtils.formReleaseUnlockObj.Location = screen.Bounds.Location;

                                if (FormReleaseUnlockObj.isConnectionExceptionUnlockObj)
                                    MainFormUtils.formJobReleaseClosed = true;
                            }
                        }
                    }
                }
                #endregion

                #region se si clicca su colonna Details
                else if (e.RowIndex >= 0 && e.ColumnIndex == dataGridLocalWriters.Columns["Details"].Index)
                {
                    // Device details are keyed by grid row index, not by name. The index and the
                    // untrimmed object name are stored before the form is built. The Details icon
                    // is on every row, so no status test is needed here.
                    if (formPrinterDeviceDetailsClosed)
                    {
                        indexListRefreshPrinterDeviceDetails = e.RowIndex;
                        deviceNamePrinterDevice = dataGridLocalWriters["OBJNAME", e.RowIndex].Value.ToString();
                        formPrinterDeviceDetails = new FormPrinterDeviceDetails();
                        formPrinterDeviceDetails.FormClosed += formPrinterDeviceDetails_FormClosed;
                        formPrinterDeviceDetails.Show();
                        formPrinterDeviceDetailsClosed = false;
                        
                        var screen = Screen.FromPoint(Cursor.Position);
                        formPrinterDeviceDetails.Location = screen.Bounds.Location;
                    }
                    else
                    {
                        // A click on the row whose details are open brings the form forward; a
                        // click on any other row replaces it.
                        if (indexListRefreshPrinterDeviceDetails == e.RowIndex)
                            formPrinterDeviceDetails.BringToFront();
                        else
                        {
                            formPrinterDeviceDetails.Close();
                            indexListRefreshPrinterDeviceDetails = e.RowIndex;
                            deviceNamePrinterDevice = dataGridLocalWriters["OBJNAME", e.RowIndex].Value.ToString();
                            formPrinterDeviceDetails = new FormPrinterDeviceDetails();
                            formPrinterDeviceDetails.FormClosed += formPrinterDeviceDetails_FormClosed;
                            formPrinterDeviceDetails.Show();
                            formPrinterDeviceDetailsClosed = false;
                            
                            var screen = Screen.FromPoint(Cursor.Position);
                            formPrinterDeviceDetails.Location = screen.Bounds.Location;
                        }
                    }
                }
                #endregion

                #region se si clicca su colonna che non è di immagini e che non ha valore nullo saltando clear clipboard della prima form (copio valore su clip board)
                else if (e.RowIndex >= 0 && e.ColumnIndex >= 0 &&
                         e.ColumnIndex != dataGridLocalWriters.Columns["StartEndDevice"].Index &&
                         e.ColumnIndex != dataGridLocalWriters.Columns["Details"].Index &&
                         e.ColumnIndex != dataGridLocalWriters.Columns["SpooledFile"].Index &&
                         e.ColumnIndex != dataGridLocalWriters.Columns["JobLog"].Index &&
                         e.ColumnIndex != dataGridLocalWriters.Columns["ReleaseJob"].Index &&
                         e.ColumnIndex != dataGridLocalWriters.Columns["HoldJob"].Index)
                {
                    //il valore clicco lo salvo negli appunti cosi non mi serve passare di altre form per vedere tutto
                    if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGridLocalWriters[e.ColumnIndex, e.RowIndex] != null && dataGridLocalWriters[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
                    {
                        // Reached for clicks on data columns. Clicks on image columns whose row
                        // tests failed, such as job log on a stopped writer, match no branch and
                        // do nothing.
                        if (e.RowIndex >= 0 && dataGridLocalWriters[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                        {
                            Clipboard.SetText(dataGridLocalWriters[e.ColumnIndex, e.RowIndex].Value.ToString());
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Same classification as the refresh methods, except that after a successful
                // reconnect the click is not repeated.
                var exception = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (exception.Equals("connectionexception"))
                {
                    FormWritersManager.isConnectionException = true;
                    formWritersManager.Close();
                }
                else if (exception.Equals("connectiontimeout"))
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
        /// Clears the shared reference so the next Details click builds a new form.
        /// </summary>
        private void formPrinterDeviceDetails_FormClosed(object sender, FormClosedEventArgs e)
        {
            formPrinterDeviceDetailsClosed = true;
            formPrinterDeviceDetails = null;
        }

        /// <summary>
        /// Clears the start/end state first. When the form set isRefreshTable, the writer grid is
        /// reloaded, and an open device details form is closed and built again. The new instance is
        /// therefore created while printerDeviceDetailsList holds the reloaded rows, and it keeps
        /// the stored row index and device name. A connection error flagged by the start/end form
        /// then restarts the login through Utility.formMain.
        /// </summary>
        private void formStartEndDevice_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formStartEndDeviceLocalWrtClosed = true;
            MainFormUtils.formStartEndDeviceLocalWriter = null;

            if (FormStartEndDeviceLocalWrt.isRefreshTable)
            {
                refreshLocalWritersTable();

                if (!formPrinterDeviceDetailsClosed)
                {
                    // Close already runs formPrinterDeviceDetails_FormClosed, which sets the same
                    // flag and null that the next two lines set.
                    formPrinterDeviceDetails.Close();
                    formPrinterDeviceDetailsClosed = true;
                    formPrinterDeviceDetails = null;
                    
                    formPrinterDeviceDetails = new FormPrinterDeviceDetails();
                    formPrinterDeviceDetails.FormClosed += formPrinterDeviceDetails_FormClosed;
                    formPrinterDeviceDetails.Show();
                    formPrinterDeviceDetailsClosed = false;
                    
                    var screen = Screen.FromPoint(Cursor.Position);
                    formPrinterDeviceDetails.Location = screen.Bounds.Location;
                }
            }

            if (FormStartEndDeviceLocalWrt.isConnectionExceptionStartEndDevice)
                Utility.formMain.logoutRestartForm(true, false);
        }

        /// <summary>
        /// The job log form's background thread is aborted if it is still running, before the
        /// shared state is cleared. Then either the login is restarted on a flagged connection
        /// error, or the command in FormJobLog.commandJobKillConnection is launched.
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
        /// Clears the hold state, reloads the writer grid when the hold form asks for it, and
        /// restarts the login on a flagged connection error. The reload comes first.
        /// </summary>
        private void formHoldUnlockObj_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formJobHeldClosed = true;
            MainFormUtils.formHeldUnlockObj = null;

            if (FormHeldUnlockObj.isRefreshTable)
                refreshLocalWritersTable();

            if (FormHeldUnlockObj.isConnectionExceptionUnlockObj)
                Utility.formMain.logoutRestartForm(true, false);
        }

        /// <summary>
        /// Release version of formHoldUnlockObj_FormClosed, using the release form's flags.
        /// </summary>
        private void formReleaseUnlockObj_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formJobReleaseClosed = true;
            MainFormUtils.formReleaseUnlockObj = null;

            if (FormReleaseUnlockObj.isRefreshTable)
                refreshLocalWritersTable();

            if (FormReleaseUnlockObj.isConnectionExceptionUnlockObj)
                Utility.formMain.logoutRestartForm(true, false);
        }

        /// <summary>
        /// Dispatches clicks on the spool grid. Data cells are copied to the clipboard, Details
        /// opens the spooled file details form keyed by row index, and ViewSpool opens the spool
        /// viewer keyed by file name, job name and file number. This handler has no try block, so
        /// an exception here does not pass through ExceptionManager.
        /// </summary>
        private void dataGridSpooledFile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            #region se si clicca su colonna che non è immagine
            //il valore clicco lo salvo negli appunti cosi non mi serve passare di altre form per vedere tutto
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGridSpooledFile[e.ColumnIndex, e.RowIndex] != null && dataGridSpooledFile[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
            {
                // Empty text is skipped because Clipboard.SetText rejects it.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dataGridSpooledFile[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {
                    Clipboard.SetText(dataGridSpooledFile[e.ColumnIndex, e.RowIndex].Value.ToString());
                }
            }
            #endregion

            #region se si clicca su colonna Details
            // The name and number of the clicked file are stored in the static fields before
            // FormSpooledFileDetails is built. A click on the same row index brings the open form
            // forward, and another row replaces it.
            if (e.RowIndex >= 0 && e.ColumnIndex == dataGridSpooledFile.Columns["Details"].Index)
            {
                if (formSpooledFileDetailsClosed)
                {
                    indexListRefreshSpooledDetails = e.RowIndex;
                    spooledFileName = dataGridSpooledFile["SPOOLED FILE NAME", e.RowIndex].Value.ToString();
                    spooledFileNumber = dataGridSpooledFile["FILE NUMBER", e.RowIndex].Value.ToString();
                    formSpooledFileDetails = new FormSpooledFileDetails();
                    formSpooledFileDetails.FormClosed += formSpooledFileDetails_FormClosed;
                    formSpooledFileDetails.Show();
                    formSpooledFileDetailsClosed = false;

                    var screen = Screen.FromPoint(Cursor.Position);
                    formSpooledFileDetails.Location = screen.Bounds.Location;
                }
                else
                {
                    if (indexListRefreshSpooledDetails == e.RowIndex)
                        formSpooledFileDetails.BringToFront();
                    else
                    {
                        formSpooledFileDetails.Close();
                        indexListRefreshSpooledDetails = e.RowIndex;
                        spooledFileName = dataGridSpooledFile["SPOOLED FILE NAME", e.RowIndex].Value.ToString();
                        spooledFileNumber = dataGridSpooledFile["FILE NUMBER", e.RowIndex].Value.ToString();
                        formSpooledFileDetails = new FormSpooledFileDetails();
                        formSpooledFileDetails.FormClosed += formSpooledFileDetails_FormClosed;
                        formSpooledFileDetails.Show();
                        formSpooledFileDetailsClosed = false;

                        var screen = Screen.FromPoint(Cursor.Position);
                        formSpooledFileDetails.Location = screen.Bounds.Location;
                    }
                }
            }
            #endregion

            #region se si clicca su colonna ViewSpool
            // ViewSpool exists only when SPOOLED_FILE_DATA was found at the last load. Without
            // this test, Columns["ViewSpool"] would be null and reading Index would throw.
            if (dataGridSpooledFile.Columns.Contains("ViewSpool"))
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == dataGridSpooledFile.Columns["ViewSpool"].Index)
                {
                    if (formViewSpoolClosed)
                    {
                        // The three values that identify the file are written to
                        // FormViewSpoolWrtManager's static fields before the viewer is built.
                        FormViewSpoolWrtManager.spooledFileNameViewSpool = dataGridSpooledFile["SPOOLED FILE NAME", e.RowIndex].Value.ToString();
                        FormViewSpoolWrtManager.jobNameViewSpool = dataGridSpooledFile["JOB NAME", e.RowIndex].Value.ToString();
                        FormViewSpoolWrtManager.spooledFileNumberViewSpool = dataGridSpooledFile["FILE NUMBER", e.RowIndex].Value.ToString();
                        formViewSpoolWrtManager = new FormViewSpoolWrtManager();
                        formViewSpoolWrtManager.FormClosed += formViewSpoolWrtManager_FormClosed;
                        formViewSpoolWrtManager.Show();
                        formViewSpoolClosed = false;

                        var screen = Screen.FromPoint(Cursor.Position);
                        formViewSpoolWrtManager.Location = screen.Bounds.Location;
                    }
                    else
                    {
                        // The open viewer is reused only when name, job and number all match. A
                        // file with the same name in another job, or another number in the same
                        // job, replaces it.
                        if (FormViewSpoolWrtManager.spooledFileNameViewSpool.Equals(dataGridSpooledFile["SPOOLED FILE NAME", e.RowIndex].Value.ToString())
                            && FormViewSpoolWrtManager.jobNameViewSpool.Equals(dataGridSpooledFile["JOB NAME", e.RowIndex].Value.ToString())
                            && FormViewSpoolWrtManager.spooledFileNumberViewSpool.Equals(dataGridSpooledFile["FILE NUMBER", e.RowIndex].Value.ToString()))
                            formViewSpoolWrtManager.BringToFront();
                        else
                        {
                            formViewSpoolWrtManager.Close();
                            FormViewSpoolWrtManager.spooledFileNameViewSpool = dataGridSpooledFile["SPOOLED FILE NAME", e.RowIndex].Value.ToString();
                            FormViewSpoolWrtManager.jobNameViewSpool = dataGridSpooledFile["JOB NAME", e.RowIndex].Value.ToString();
                            FormViewSpoolWrtManager.spooledFileNumberViewSpool = dataGridSpooledFile["FILE NUMBER", e.RowIndex].Value.ToString();
                            formViewSpoolWrtManager = new FormViewSpoolWrtManager();
                            formViewSpoolWrtManager.FormClosed += formViewSpoolWrtManager_FormClosed;
                            formViewSpoolWrtManager.Show();
                            formViewSpoolClosed = false;

                            var screen = Screen.FromPoint(Cursor.Position);
                            formViewSpoolWrtManager.Location = screen.Bounds.Location;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Clears the shared reference so the next Details click on the spool grid builds a new
        /// form.
        /// </summary>
        private void formSpooledFileDetails_FormClosed(object sender, FormClosedEventArgs e)
        {
            formSpooledFileDetailsClosed = true;
            formSpooledFileDetails = null;
        }

        /// <summary>
        /// Clears the viewer state, then restarts the login if the viewer flagged a connection
        /// error, or otherwise launches the viewer's kill command.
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
        /// The section label tells which grid is on screen. With the printer device text, it
        /// reloads the writer grid; with the spool text, it reloads the spool list for the stored
        /// queue. Any other text does nothing.
        /// </summary>
        private void btnRefreshLocalWriters_Click(object sender, EventArgs e)
        {
            //controllo se fatto refresh di tabella writer od di tabella contenuto printer device
            if (formWritersManager.labelCurrentSection.Text.Equals("WRITERS MANAGER - PRINTER DEVICE"))
                refreshLocalWritersTable();

            if (formWritersManager.labelCurrentSection.Text.Equals("PRINTER DEVICE - SPOOLED FILE"))
                refreshSpooledFileTable(outputQueueLibName, outputQueueName,deviceNameChosen);
        }

        /// <summary>
        /// Typed changes are rejected: when the current cell is dirty, validation is cancelled and
        /// the edit is reverted, so edits made in the grid do not reach the bound table.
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
        /// Same edit rejection, for the writer grid.
        /// </summary>
        private void dataGridLocalWriters_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dataGridLocalWriters.IsCurrentCellDirty)
            {
                e.Cancel = true;
                dataGridLocalWriters.CancelEdit();
            }
        }

        /// <summary>
        /// Toggling all OUTQ reloads at once through the refresh button path. The only msgw
        /// checkbox has no change handler, so its state takes effect at the next refresh.
        /// </summary>
        private void checkALLQueue_CheckedChanged(object sender, EventArgs e)
        {
            btnRefreshLocalWriters_Click(sender, e);
        }

        /// <summary>
        /// Exports both grids, each to its own workbook, whichever grid is visible. If the first
        /// export throws, the second is skipped and the error goes to Utility.showPopupOpenLogFile.
        /// </summary>
        private void btnTableExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.createExcelTable(dataGridLocalWriters, "PrinterDevice", "IBMiCheck-PrinterDevice.xlsx");
                Utility.createExcelTable(dataGridSpooledFile, "SpooledFile", "IBMiCheck-SpooledFile.xlsx");
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        /// <summary>
        /// ODS version of the Excel export, with the same order and error handling.
        /// </summary>
        private void btnTableExportOds_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.createOdsTable(dataGridLocalWriters, "PrinterDevice", "IBMiCheck-PrinterDevice.ods");
                Utility.createOdsTable(dataGridSpooledFile, "SpooledFile", "IBMiCheck-SpooledFile.ods");
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        #endregion

        #region Event Handler Printer Device

        /// <summary>
        /// Rows whose writer job status contains msgw, in any letter case, are painted with a
        /// LightCoral background. The colour is set only here; each refresh binds a new table, so
        /// the rows are created again.
        /// </summary>
        private void dataGridLocalWriters_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            var wrtJobStatus = dataGridLocalWriters["WRITER JOB STATUS", e.RowIndex].Value.ToString().Trim().ToLower();

            //evidenzia i writer in stato msgw
            if (wrtJobStatus.Contains("msgw"))
                dataGridLocalWriters.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightCoral;
        }

        /// <summary>
        /// The hand cursor marks the clickable icon columns on data rows. The six image columns are
        /// checked for existence first, because they are added by the first refresh and
        /// Columns[name] returns null before that.
        /// </summary>
        private void dataGridLocalWriters_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridLocalWriters.Columns.Contains("StartEndDevice") && dataGridLocalWriters.Columns.Contains("Details") && dataGridLocalWriters.Columns.Contains("SpooledFile") && dataGridLocalWriters.Columns.Contains("JobLog") && dataGridLocalWriters.Columns.Contains("HoldJob") && dataGridLocalWriters.Columns.Contains("ReleaseJob"))
            {
                if (e.RowIndex >= 0 && (e.ColumnIndex == dataGridLocalWriters.Columns["StartEndDevice"].Index || e.ColumnIndex == dataGridLocalWriters.Columns["Details"].Index
                                        || e.ColumnIndex == dataGridLocalWriters.Columns["SpooledFile"].Index || e.ColumnIndex == dataGridLocalWriters.Columns["JobLog"].Index || e.ColumnIndex == dataGridLocalWriters.Columns["HoldJob"].Index || e.ColumnIndex == dataGridLocalWriters.Columns["ReleaseJob"].Index))
                    dataGridLocalWriters.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Leaving any cell resets the cursor, and the next enter sets it again if needed.
        /// </summary>
        private void dataGridLocalWriters_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dataGridLocalWriters.Cursor = Cursors.Default;
        }

        #endregion

        #region Event Handler Spooled File

        /// <summary>
        /// Hand cursor over Details, and over ViewSpool when that column exists. Details is read
        /// without a check because the spool grid stays hidden until refreshSpooledFileTable has
        /// added that column.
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

        private void dataGridSpooledFile_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dataGridSpooledFile.Cursor = Cursors.Default;
        }

        #endregion

        #region Codice generato da designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container if there is one, then lets the base class release
            // the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalWritersPanel));
            this.dataGridLocalWriters = new System.Windows.Forms.DataGridView();
            this.btnTableExportExcel = new System.Windows.Forms.Button();
            this.dataGridSpooledFile = new System.Windows.Forms.DataGridView();
            this.btnRefreshLocalWriters = new System.Windows.Forms.PictureBox();
            this.checkBtnMsgw = new System.Windows.Forms.CheckBox();
            this.labelSearchPrinterDevice = new System.Windows.Forms.Label();
            this.txtBoxSrcPrinterDevice = new System.Windows.Forms.TextBox();
            this.btnTableExportOds = new System.Windows.Forms.Button();
            this.labelExport = new System.Windows.Forms.Label();
            this.checkALLQueue = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLocalWriters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSpooledFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshLocalWriters)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridLocalWriters
            // 
            this.dataGridLocalWriters.AllowUserToAddRows = false;
            this.dataGridLocalWriters.AllowUserToDeleteRows = false;
            this.dataGridLocalWriters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridLocalWriters.BackgroundColor = System.Drawing.Color.White;
            this.dataGridLocalWriters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridLocalWriters.Location = new System.Drawing.Point(21, 132);
            this.dataGridLocalWriters.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridLocalWriters.Name = "dataGridLocalWriters";
            this.dataGridLocalWriters.RowHeadersWidth = 51;
            this.dataGridLocalWriters.Size = new System.Drawing.Size(1101, 405);
            this.dataGridLocalWriters.TabIndex = 238;
            this.dataGridLocalWriters.Visible = false;
            this.dataGridLocalWriters.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridLocalWriters_CellClick);
            this.dataGridLocalWriters.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridLocalWriters_CellMouseEnter);
            this.dataGridLocalWriters.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridLocalWriters_CellMouseLeave);
            this.dataGridLocalWriters.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridLocalWriters_CellValidating);
            this.dataGridLocalWriters.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridLocalWriters_DataBindingComplete);
            this.dataGridLocalWriters.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridLocalWriters_RowPrePaint);
            // 
            // btnTableExportExcel
            // 
            this.btnTableExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportExcel.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportExcel.ForeColor = System.Drawing.Color.White;
            this.btnTableExportExcel.Location = new System.Drawing.Point(959, 29);
            this.btnTableExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportExcel.Name = "btnTableExportExcel";
            this.btnTableExportExcel.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportExcel.TabIndex = 274;
            this.btnTableExportExcel.Text = "excel";
            this.btnTableExportExcel.UseVisualStyleBackColor = false;
            this.btnTableExportExcel.Click += new System.EventHandler(this.btnTableExportExcel_Click);
            this.btnTableExportExcel.MouseEnter += new System.EventHandler(this.btnTableExportExcel_MouseEnter);
            this.btnTableExportExcel.MouseLeave += new System.EventHandler(this.btnTableExportExcel_MouseLeave);
            // 
            // dataGridSpooledFile
            // 
            this.dataGridSpooledFile.AllowUserToAddRows = false;
            this.dataGridSpooledFile.AllowUserToDeleteRows = false;
            this.dataGridSpooledFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridSpooledFile.BackgroundColor = System.Drawing.Color.White;
            this.dataGridSpooledFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSpooledFile.Location = new System.Drawing.Point(21, 75);
            this.dataGridSpooledFile.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridSpooledFile.Name = "dataGridSpooledFile";
            this.dataGridSpooledFile.RowHeadersWidth = 51;
            this.dataGridSpooledFile.Size = new System.Drawing.Size(1101, 462);
            this.dataGridSpooledFile.TabIndex = 275;
            this.dataGridSpooledFile.Visible = false;
            this.dataGridSpooledFile.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSpooledFile_CellClick);
            this.dataGridSpooledFile.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSpooledFile_CellMouseEnter);
            this.dataGridSpooledFile.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSpooledFile_CellMouseLeave);
            this.dataGridSpooledFile.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridSpooledFile_CellValidating);
            this.dataGridSpooledFile.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridSpooledFile_DataBindingComplete);
            // 
            // btnRefreshLocalWriters
            // 
            this.btnRefreshLocalWriters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshLocalWriters.BackColor = System.Drawing.Color.White;
            this.btnRefreshLocalWriters.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefreshLocalWriters.BackgroundImage")));
            this.btnRefreshLocalWriters.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefreshLocalWriters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefreshLocalWriters.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshLocalWriters.Image")));
            this.btnRefreshLocalWriters.Location = new System.Drawing.Point(903, 21);
            this.btnRefreshLocalWriters.Margin = new System.Windows.Forms.Padding(4);
            this.btnRefreshLocalWriters.Name = "btnRefreshLocalWriters";
            this.btnRefreshLocalWriters.Size = new System.Drawing.Size(48, 46);
            this.btnRefreshLocalWriters.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnRefreshLocalWriters.TabIndex = 273;
            this.btnRefreshLocalWriters.TabStop = false;
            this.btnRefreshLocalWriters.Click += new System.EventHandler(this.btnRefreshLocalWriters_Click);
            // 
            // checkBtnMsgw
            // 
            this.checkBtnMsgw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBtnMsgw.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.checkBtnMsgw.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.checkBtnMsgw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBtnMsgw.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBtnMsgw.Location = new System.Drawing.Point(774, 0);
            this.checkBtnMsgw.Margin = new System.Windows.Forms.Padding(4);
            this.checkBtnMsgw.Name = "checkBtnMsgw";
            this.checkBtnMsgw.Size = new System.Drawing.Size(128, 27);
            this.checkBtnMsgw.TabIndex = 277;
            this.checkBtnMsgw.Text = "only msgw";
            this.checkBtnMsgw.UseVisualStyleBackColor = true;
            // 
            // labelSearchPrinterDevice
            // 
            this.labelSearchPrinterDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSearchPrinterDevice.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSearchPrinterDevice.Location = new System.Drawing.Point(582, 12);
            this.labelSearchPrinterDevice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSearchPrinterDevice.Name = "labelSearchPrinterDevice";
            this.labelSearchPrinterDevice.Size = new System.Drawing.Size(184, 24);
            this.labelSearchPrinterDevice.TabIndex = 278;
            this.labelSearchPrinterDevice.Text = "search text";
            this.labelSearchPrinterDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBoxSrcPrinterDevice
            // 
            this.txtBoxSrcPrinterDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBoxSrcPrinterDevice.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxSrcPrinterDevice.Location = new System.Drawing.Point(582, 40);
            this.txtBoxSrcPrinterDevice.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxSrcPrinterDevice.Name = "txtBoxSrcPrinterDevice";
            this.txtBoxSrcPrinterDevice.Size = new System.Drawing.Size(184, 27);
            this.txtBoxSrcPrinterDevice.TabIndex = 279;
            // 
            // btnTableExportOds
            // 
            this.btnTableExportOds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportOds.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportOds.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportOds.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportOds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportOds.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportOds.ForeColor = System.Drawing.Color.White;
            this.btnTableExportOds.Location = new System.Drawing.Point(1045, 29);
            this.btnTableExportOds.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportOds.Name = "btnTableExportOds";
            this.btnTableExportOds.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportOds.TabIndex = 290;
            this.btnTableExportOds.Text = "ods";
            this.btnTableExportOds.UseVisualStyleBackColor = false;
            this.btnTableExportOds.Click += new System.EventHandler(this.btnTableExportOds_Click);
            this.btnTableExportOds.MouseEnter += new System.EventHandler(this.btnTableExportOds_MouseEnter);
            this.btnTableExportOds.MouseLeave += new System.EventHandler(this.btnTableExportOds_MouseLeave);
            // 
            // labelExport
            // 
            this.labelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExport.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelExport.Location = new System.Drawing.Point(959, -6);
            this.labelExport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new System.Drawing.Size(163, 22);
            this.labelExport.TabIndex = 289;
            this.labelExport.Text = "export this page";
            this.labelExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkALLQueue
            // 
            this.checkALLQueue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkALLQueue.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.checkALLQueue.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.checkALLQueue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkALLQueue.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkALLQueue.Location = new System.Drawing.Point(774, 40);
            this.checkALLQueue.Margin = new System.Windows.Forms.Padding(4);
            this.checkALLQueue.Name = "checkALLQueue";
            this.checkALLQueue.Size = new System.Drawing.Size(128, 27);
            this.checkALLQueue.TabIndex = 291;
            this.checkALLQueue.Text = "all OUTQ";
            this.checkALLQueue.UseVisualStyleBackColor = true;
            this.checkALLQueue.CheckedChanged += new System.EventHandler(this.checkALLQueue_CheckedChanged);
            // 
            // LocalWritersPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.checkALLQueue);
            this.Controls.Add(this.btnTableExportOds);
            this.Controls.Add(this.labelExport);
            this.Controls.Add(this.txtBoxSrcPrinterDevice);
            this.Controls.Add(this.labelSearchPrinterDevice);
            this.Controls.Add(this.checkBtnMsgw);
            this.Controls.Add(this.dataGridSpooledFile);
            this.Controls.Add(this.btnTableExportExcel);
            this.Controls.Add(this.btnRefreshLocalWriters);
            this.Controls.Add(this.dataGridLocalWriters);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "LocalWritersPanel";
            this.Size = new System.Drawing.Size(1140, 554);
            this.Load += new System.EventHandler(this.LocalWritersPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLocalWriters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSpooledFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshLocalWriters)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Control fields created and wired in InitializeComponent. Because they are public, code
        /// outside the panel can reach them.
        /// </summary>
        public DataGridView dataGridLocalWriters;
        public PictureBox btnRefreshLocalWriters;
        public Button btnTableExportExcel;
        public DataGridView dataGridSpooledFile;
        public CheckBox checkBtnMsgw;
        public Label labelSearchPrinterDevice;
        public TextBox txtBoxSrcPrinterDevice;
        public Button btnTableExportOds;
        public Label labelExport;
        public CheckBox checkALLQueue;
    }
}
