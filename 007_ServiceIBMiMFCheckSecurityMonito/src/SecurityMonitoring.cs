/*
 * Runs as a Windows service that, at start, reads its logging level, its SMTP and syslog settings
 * and each partition's stored credentials from SQLite databases. It then connects to every
 * partition through the IBM Toolbox JDBC driver to read the serial number, processor group and
 * date format, and keeps the partitions that a stored, unexpired license admits. For those
 * partitions it loads alarm, cycle, exclusion filter and report settings and creates System.Timers
 * timers: interval timers that run the audit checks for five event collections, and clock-time
 * timers that build reports, run object checks and clean the security database. Startup and the
 * handlers share state through static lists of '§§'- or '§'-joined strings, whose field positions
 * the handlers and the helper classes read by index. OnStop stops the interval timers kept in
 * listTimerJournalCheckThread and closes the last SQLite connection opened.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using System.Xml;

namespace ServiceIBMiMFCheckSecurityMonitoring
{
    /// <summary>
    /// Service class whose OnStart builds every list and timer in one pass. Most collections are
    /// static so that the helper classes called from the timer handlers can read them. The report
    /// lists, the maintenance day counts and the exclusion filters are private instance fields,
    /// read only by this class's handlers.
    /// </summary>
    public class SecurityMonitoring : ServiceBase
    {
        public static NLog.Logger logger;
        /// <summary>
        /// Reused for several databases in turn: first the license-key database, then the
        /// object-analysis database for alarm settings, then the license-key database again for
        /// report settings. Each use is closed before the next assignment, and OnStop closes
        /// whichever connection was assigned last.
        /// </summary>
        public static SQLiteConnection sqlLiteConnection;
        /// <summary>
        /// Connection to the security database. It is open only while OnStart reads the cycle times
        /// and exclusion filters, and it is closed before the report settings are read from the
        /// license-key database.
        /// </summary>
        public static SQLiteConnection sqlLiteConnectionSecurity;
        public static SQLiteCommand cmdQuerySqlLite;
        /// <summary>
        /// Command on the security database, used for the ConfigurationApp and ExclusionFilters
        /// reads and disposed once those reads are done.
        /// </summary>
        public static SQLiteCommand cmdQuerySqlLiteSecurity;
        /// <summary>
        /// Partition connection that each connectJdbcAS400 call in OnStart overwrites. The license
        /// pass closes it after its three queries. A null value means the latest connection attempt
        /// failed, and the code that follows skips that partition.
        /// </summary>
        public static com.ibm.as400.access.AS400JDBCConnection IBMiConnection;
        /// <summary>
        /// Result set of the latest partition query. Only its first row is read, after one call to
        /// next().
        /// </summary>
        private static java.sql.ResultSet rowset;
        /// <summary>
        /// Statement of the latest partition query. Each query gets a fresh statement from
        /// IBMiConnection before it runs.
        /// </summary>
        private static java.sql.Statement statement;
        /// <summary>
        /// Credential source handed to CheckSystemObjects, CheckAuditConfigurations and
        /// CreateReportSecurity on every timer run. It holds only partitions whose
        /// ConfigurationServer row has a non-empty user and password.
        /// </summary>
        public static List<string> listLparToCheck;
        /// <summary>
        /// One '§§' record for each partition that accepted a connection at start: [0] id, [1]
        /// name, [2] serial number from QSRLNBR, [3] processor group, [4] date format from QDATFMT.
        /// License matching reads fields [1] to [4] by position.
        /// </summary>
        private List<string> listLparSerialNumberProcessorGroup;
        /// <summary>
        /// Names of the partitions a license admitted. Entries are always added together with the
        /// matching date format, so index i here pairs with index i in
        /// listLparNameWithValidLicenseDateFormat.
        /// </summary>
        private List<string> listLparNameWithValidLicense;
        /// <summary>
        /// Date formats of the admitted partitions, kept at the same index as their names. The
        /// alarm loop and the audit check read this list by the name list's index.
        /// </summary>
        private List<string> listLparNameWithValidLicenseDateFormat;
        /// <summary>
        /// List to store the partition to check Security Monitoring
        /// </summary>
        public static List<string> listLparToCheckSecurity;
        /// <summary>
        /// Date formats parallel to listLparToCheckSecurity. The timer setup finds a partition with
        /// FindIndex on that list and reads this list at the same index, so both lists must be
        /// filled in the same order.
        /// </summary>
        public static List<string> listLparToCheckSecurityDateFormat;
        /// <summary>
        /// List of Timer pair of a journal to check
        /// </summary>
        public static List<System.Timers.Timer> listTimerJournalCheckThread;
        /// <summary>
        /// List to store cycles
        /// </summary>
        public static List<string> listIntervalSecondsCheckAlarm;
        /// <summary>
        /// Refers only to the interval check timer created most recently. The timers stay reachable
        /// through listTimerJournalCheckThread, and their handlers work on the sender, not on this
        /// field.
        /// </summary>
        private TimerCheckAlarm timerCheckConfig; // timer per check
        /// <summary>
        /// Reassigned by every report timer setup and by createTimerDBCleaner, so it refers only to
        /// the last timer created. Earlier timers keep running because each handler casts the
        /// sender rather than reading this field.
        /// </summary>
        private TimerCreateReport timerCreateReport; // timer per report
        /// <summary>
        /// Reassigned for every alarm record, so one object-check timer runs for each record. The
        /// handler reads its partition name and start time from the sender.
        /// </summary>
        private TimerCheckObjects timerCheckObjects;
        /// <summary>
        /// Set to true once any admitted partition reports a configured audit journal. It is read
        /// only to decide whether to log that no partition has one.
        /// </summary>
        private bool isAuditConfigured;
        /// <summary>
        /// One '§' record per ExclusionFilters row: [0] partition, [1] collection type, [2] filter
        /// type, [3] to [5] the var01 to var03 values ("" when NULL), [6] enable flag. Every audit
        /// check receives this list as it stands.
        /// </summary>
        private List<string> exclusionFiltersDataList;
        /// <summary>
        /// Report start time as "HH:mm", read from ConfigurationApp. It defaults to "06:00" when
        /// blank.
        /// </summary>
        public static string reportStartHour;
        /// <summary>
        /// Start time of the security database cleaner as "HH:mm". It defaults to "06:00" when
        /// blank.
        /// </summary>
        public static string cleanEventsStartHour;
        /// <summary>
        /// UserAccess report records, each with eight '§' fields: [0] id, [1] name, [2] collection
        /// type, [3] schedulation type, [4] partition, [5] onlyAdmin, [6] mail, [7] mail attachment
        /// flag.
        /// </summary>
        private List<string> listUserAccessReports;
        /// <summary>
        /// UserAccessSwap report records, in the same eight-field layout as listUserAccessReports.
        /// </summary>
        private List<string> listUserAccessSwapReports;
        /// <summary>
        /// FailedLogon report records, in the same eight-field layout.
        /// </summary>
        private List<string> listFailedLogonReports;
        /// <summary>
        /// FailedLogonNetServer report records, in the same eight-field layout.
        /// </summary>
        private List<string> listFailedLogonNetServerReports;
        /// <summary>
        /// SystemValuesChanges report records, in the same eight-field layout.
        /// </summary>
        private List<string> listSystemValuesChangesReports;
        /// <summary>
        /// Alarm records, one per ConfigurationAlarm row of an admitted partition. Each record has
        /// nine '§' fields, and CheckSystemObjects receives the whole list on every run.
        /// </summary>
        private List<string> listConfigurationAlarm;
        public static List<DateTime> listStartCheckObjHour;
        /// <summary>
        /// Stays null unless ConfigurationSMTP has rows. In that case it is built from the last
        /// ConfigurationSYSLOG row read, or it keeps whatever the SyslogConf constructor sets when
        /// there are no rows. Every audit check receives it.
        /// </summary>
        public SyslogConf syslogConf = null;

        /// <summary>
        /// Days value passed to SecurityCleaner. It stays 0 when ConfigurationApp has no row and
        /// becomes 15 when the column is blank.
        /// </summary>
        private int maintenanceDays;
        /// <summary>
        /// PDF report days passed to SecurityCleaner. It stays 0 without a ConfigurationApp row and
        /// becomes 185 when the column is blank.
        /// </summary>
        private int maintenanceDaysReportPDF;
        /// <summary>
        /// Cloud report days passed to SecurityCleaner, with the same defaults as
        /// maintenanceDaysReportPDF (0 with no row, 185 when blank). The cleaner timer is created
        /// only when at least one of the three day counts is above zero.
        /// </summary>
        private int maintenanceDaysReportCloud;
        /// <summary>
        /// Reset to false at every start. Each interval handler calls Start on its timer again only
        /// while this flag is false, so once it becomes true those handlers no longer restart their
        /// timers after a run.
        /// </summary>
        public static bool alreadyWrittenLogConnectionException;

        /// <summary>
        /// Designer container. Dispose releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Inizializza il componente Windows Service
        /// </summary>
        public SecurityMonitoring()
        {
            // Creates the container and sets ServiceName, the name the service controller uses for
            // this service.
            InitializeComponent();
        }

        /// <summary>
        /// METODO ON_START DEL SERVIZIO
        /// DA QUI CONTROLLO LE LICENZE E CREO I TIMER PER I CONTROLLI SULLE LPAR
        /// </summary>
        /// <param name="args"></param>
        protected override void OnStart(string[] args)
        {
            // The whole startup sits in one try block. An exception from a missing setting, a
            // number that won't parse, a short record or a failed partition query jumps to the
            // catch at the end, and every step after the failing one, including timer creation, is
            // skipped.
            try
            {
                // Cleared before any timer exists, so that the interval handlers restart their
                // timers after each run.
                alreadyWrittenLogConnectionException = false;
                #region NLOG_CONFIG
                XmlDocument doc = new XmlDocument();
                // NLog.config is read from the service's base directory rather than the working
                // directory. If the file is missing, Load throws and startup ends in the catch.
                doc.Load(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NLog.config"));
                // When several logger elements exist, the loop keeps overwriting debugLevel, so
                // the last element's minlevel wins. A logger element without a minlevel attribute
                // makes the indexer return null and .Value throw.
                XmlNodeList loggerNodes = doc.GetElementsByTagName("logger");
                // Stays empty when the file has no logger element. An empty value falls to the
                // default case, which adds no rule.
                String debugLevel = "";
                foreach (XmlNode item in loggerNodes)
                {
                    debugLevel = item.Attributes["minlevel"].Value;
                }

                //inizializzazione dei logWriter
                NLog.Config.LoggingConfiguration config = new NLog.Config.LoggingConfiguration();
                // Target where to log to: File
                var logfile = new NLog.Targets.FileTarget("logfile")
                {
                    FileName = "logs/IBMimf_check_service_security-${shortdate}.log",
                    Layout = "${longdate} ${uppercase:${level}} ${message}",
                    ArchiveFileName = "archive/IBMimf_check_service_security-${shortdate}.log",
                    MaxArchiveFiles = 30,
                    ArchiveEvery = NLog.Targets.FileArchivePeriod.Day
                };

                // Rules for mapping loggers to targets
                switch (debugLevel)
                {
                    // Each case maps every logger ("*") from the chosen level up to Fatal to a
                    // daily file under logs, archived daily with 30 files kept. For example,
                    // "Warn" writes Warn, Error and Fatal but drops Info, Debug and Trace. The
                    // match is case-sensitive: "warn" reaches the default case.
                    case "Info":
                        config.AddRule(NLog.LogLevel.Info, NLog.LogLevel.Fatal, logfile, "*");
                        break;
                    case "Debug":
                        config.AddRule(NLog.LogLevel.Debug, NLog.LogLevel.Fatal, logfile, "*");
                        break;
                    case "Warn":
                        config.AddRule(NLog.LogLevel.Warn, NLog.LogLevel.Fatal, logfile, "*");
                        break;
                    case "Error":
                        config.AddRule(NLog.LogLevel.Error, NLog.LogLevel.Fatal, logfile, "*");
                        break;
                    case "Fatal":
                        config.AddRule(NLog.LogLevel.Fatal, NLog.LogLevel.Fatal, logfile, "*");
                        break;
                    case "Trace":
                        config.AddRule(NLog.LogLevel.Trace, NLog.LogLevel.Fatal, logfile, "*");
                        break;
                    // With no rule added, the configuration applied below has a target but no
                    // rule, so no message reaches the log file.
                    default:
                        break;
                }
                // Apply config           
                NLog.LogManager.Configuration = config;
                #endregion

                // The method name in every log call comes from frame 0 of a new stack trace. That
                // frame is the method making the call, here OnStart, and the same idiom gives the
                // handler names in the methods below.
                LogWriter.writeLogMessage("STARTING IBMiMF_CHECK SERVICE...", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO");

                // lista conterrà partizioni da checkare. ELEMENTO DELLA LISTA = id_LPAR + "§§" + LPAR + "§§" + USER + "§§" + PWD + "§§" + IASP + "§§" + DESCRIPTION
                listLparToCheck = new List<string>();
                // All lists are created anew on each start, so the values left by an earlier start
                // in the same process are dropped before anything is read.
                listLparSerialNumberProcessorGroup = new List<string>();
                listLparNameWithValidLicense = new List<string>();
                listLparNameWithValidLicenseDateFormat = new List<string>();
                listLparToCheckSecurity = new List<string>();
                listLparToCheckSecurityDateFormat = new List<string>();
                listIntervalSecondsCheckAlarm = new List<string>();
                listTimerJournalCheckThread = new List<System.Timers.Timer>();
                listUserAccessReports = new List<string>();
                listUserAccessSwapReports = new List<string>();
                listFailedLogonReports = new List<string>();
                listFailedLogonNetServerReports = new List<string>();
                listSystemValuesChangesReports = new List<string>();
                // Reset so that a blank or missing ConfigurationApp value is recognised below and
                // replaced by "06:00".
                reportStartHour = "";
                cleanEventsStartHour = "";
                // Cleared so that only the audit results of this start decide the "not configured"
                // log line.
                isAuditConfigured = false;

                // A missing key makes the indexer return null and ToString throw, which ends
                // startup before any database is opened.
                Utility.connectionStringLicenseKeys = ConfigurationManager.AppSettings["connectionStringSqLite"].ToString();
                // The #appstartpath# placeholder in the configured connection strings is replaced
                // with the service's base directory (with its trailing separator, which mono-service leaves out); the same is done for the other two databases.
                string appStartPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
                Utility.connectionStringLicenseKeys = Utility.connectionStringLicenseKeys.Replace("#appstartpath#", appStartPath);
                Utility.connectionStringDbSecurity = ConfigurationManager.AppSettings["connectionStringSecuritySqLite"].ToString();
                Utility.connectionStringDbSecurity = Utility.connectionStringDbSecurity.Replace("#appstartpath#", appStartPath);
                Utility.connectionStringDbObjectAnalysis = ConfigurationManager.AppSettings["connectionStringObjectAnalysisSqLite"].ToString();
                Utility.connectionStringDbObjectAnalysis = Utility.connectionStringDbObjectAnalysis.Replace("#appstartpath#", appStartPath);
                // The license-key database holds the partitions, SMTP and syslog settings,
                // credentials, licenses and, later, the report definitions.
                sqlLiteConnection = new SQLiteConnection(Utility.connectionStringLicenseKeys);
                sqlLiteConnection.Open();
                cmdQuerySqlLite = new SQLiteCommand(sqlLiteConnection);
                // The ids and names are read first because the credential query further on runs
                // once per name.
                cmdQuerySqlLite.CommandText = "SELECT id_LPAR,LPAR FROM LPAR";
                LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET LPAR FROM DB");
                //recupero dal db prima i lpar
                List<int> listLparId = new List<int>();
                List<string> listLpar = new List<string>();
                // Set when a license passes the marker test below.
                bool validSerial1PG1 = false;
                // Raw License values. They are decoded only after every partition has been
                // queried.
                List<string> listLicenses = new List<string>();
                // listLparId and listLpar are filled in the same order, so index s in one refers
                // to the same LPAR row as index s in the other.
                SQLiteDataReader reader = cmdQuerySqlLite.ExecuteReader();
                while (reader.Read())
                {
                    listLparId.Add(reader.GetInt32(0));
                    listLpar.Add(reader.GetString(1));
                }
                reader.Close();

                //get parameters for SMTP
                cmdQuerySqlLite.CommandText = "SELECT SMTP,Port,AuthType,User,Password,ConnectionType,DefaultSender FROM ConfigurationSMTP";
                // Logs the SMTP query text at debug level before running it.
                LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Select SMTP Config Service Server Version");
                reader = cmdQuerySqlLite.ExecuteReader();
                // The partition loading, license checks and all timer setup sit inside the else
                // branch. With an empty ConfigurationSMTP table the service logs "Mail not
                // configured" and OnStart returns with no timers.
                if (!reader.HasRows)
                {
                    LogWriter.writeLogMessage("SERVICE IBMiMF_CHECK_SECURITY", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Mail not configured");
                }
                else
                {
                    while (reader.Read())
                    {
                        // With several rows, each one overwrites the statics, so the last row read
                        // supplies the mail settings used elsewhere.
                        SecurityMonitoring.smtpServerSaved = reader.GetString(0);
                        SecurityMonitoring.portSaved = reader.GetString(1);
                        SecurityMonitoring.authTypeSaved = reader.GetString(2);
                        SecurityMonitoring.userSaved = reader.GetString(3);
                        // The stored password goes through Utility.Decode before it is kept in
                        // passwordSaved.
                        SecurityMonitoring.passwordSaved = Utility.Decode(reader.GetString(4));
                        SecurityMonitoring.connTypeSaved = reader.GetString(5);
                        SecurityMonitoring.defaultSender = reader.GetString(6);
                    }
                    // The reader is closed before the command is reused, since a SQLite connection
                    // allows only one open reader per command here.
                    reader.Close();

                    //get configuration parameters for SYSLOG
                    string queryConf = @"SELECT cs.Host, cs.Port, cs.UDP_TCP, cs.format, cs.appName, cs.facility, cs.facilityNum, 
                                            cs.outputTemplate, cs.logEventLevel, cs.id, cs.messageStructure, cs.tabularSeparator
                                            FROM ConfigurationSYSLOG cs";
                    // Runs the syslog query on the same license-key connection.
                    cmdQuerySqlLite.CommandText = queryConf;
                    LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET ConfigurationSYSLOG");
                    reader = cmdQuerySqlLite.ExecuteReader();
                    // Created before the read. When the table has no rows, the object keeps its
                    // constructor values and is still passed to the checks.
                    syslogConf = new SyslogConf();
                    while (reader.Read())
                    {
                        // As with SMTP, several rows overwrite each other, and the last one read
                        // wins.
                        syslogConf.host = reader.GetString(0);
                        syslogConf.port = reader.GetString(1);
                        syslogConf.udp_tcp = reader.GetString(2);
                        syslogConf.format = reader.GetString(3);
                        syslogConf.appName = reader.GetString(4);
                        syslogConf.facility = reader.GetString(5);
                        // facilityNum and id are read as integers. Every other syslog column is
                        // read as a string.
                        syslogConf.facilityNum = reader.GetInt32(6);
                        syslogConf.outputTemplate = reader.GetString(7);
                        syslogConf.logEventLevel = reader.GetString(8);
                        syslogConf.id = reader.GetInt32(9);
                        syslogConf.messageStructure = reader.GetString(10);
                        syslogConf.tabularSeparator = reader.GetString(11);
                        // Blank message structure and separator values get fixed fallbacks: "DESC"
                        // and "@@".
                        if (syslogConf.messageStructure == "")
                            syslogConf.messageStructure = "DESC";
                        if (syslogConf.tabularSeparator == "")
                            syslogConf.tabularSeparator = "@@";

                        // Logs the transport, format, host, port and app name of each syslog row
                        // read.
                        LogWriter.writeLogMessage("Syslog configured (udp_tcp,format,host,port,appName) (" + syslogConf.udp_tcp + "," + syslogConf.format + "," + syslogConf.host + "," +syslogConf.port + "," + syslogConf.appName + ")",
                            new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "SYSLOG");
                    }
                    reader.Close();

                    //poi cerco nelle configurazione tutte le partizioni ad esse associate
                    for (int s = 0; s < listLpar.Count; s++)
                    {
                        // The join with LPAR also fetches the description. An LPAR name without a
                        // ConfigurationServer row returns no rows and so adds no record.
                        cmdQuerySqlLite.CommandText = "SELECT cs.user,cs.pwdCrypt,cs.idIASP,l.description FROM ConfigurationServer cs, LPAR l where cs.LPAR=l.LPAR and cs.LPAR=@lpar";
                        // Cleared on every pass so that only the current @lpar value is bound.
                        cmdQuerySqlLite.Parameters.Clear();
                        cmdQuerySqlLite.Parameters.AddWithValue("@lpar", listLpar[s]);

                        LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET USER, PWD, IASP FROM CONFIGURATION SERVER TABLE", null, listLpar[s]);
                        reader = cmdQuerySqlLite.ExecuteReader();
                        // A name with several ConfigurationServer rows yields one record per row
                        // that has credentials.
                        while (reader.Read())
                        {
                            string user = reader.GetString(0);
                            // The stored password is decoded here, so the record holds the decoded
                            // value that connectJdbcAS400 receives later.
                            string pwd = Utility.Decode(reader.GetString(1));
                            string iasp = reader.GetString(2);
                            string description = reader.GetString(3);
                            // Rows whose user or password is blank are only logged. Such a
                            // partition never reaches licensing or any timer.
                            if (user != "" && pwd != "")
                            {
                                // Worked example: id 3, name "LP01", user "U", password "P", a
                                // blank IASP and description "Test" give "3§§LP01§§U§§P§§§§Test".
                                // Split with StringSplitOptions.None keeps the empty IASP as field
                                // [4], so the positions stay fixed.
                                string tmpLPAR = listLparId[s] + "§§" + listLpar[s] + "§§" + user + "§§" + pwd + "§§" + iasp + "§§" + description;
                                listLparToCheck.Add(tmpLPAR);
                            }
                            else
                                LogWriter.writeLogMessage("USER, PWD for service not configured", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "GET USER, PWD, IASP FROM CONFIGURATION SERVER TABLE", null, listLpar[s]);
                        }
                        reader.Close();
                    }
                    // Clears the last @lpar value so that the parameterless queries that follow
                    // run without it.
                    cmdQuerySqlLite.Parameters.Clear();
                    // When no partition has credentials, the service logs it and sets up nothing
                    // more. OnStart then ends without timers.
                    if (listLparToCheck.Count == 0)
                    {
                        LogWriter.writeLogMessage("SERVICE IBMiMF_CHECK_SECURITY", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "LPAR not configured in General Settings");
                    }
                    else
                    {
                        // controllo le licenze
                        cmdQuerySqlLite.CommandText = "SELECT license FROM License";
                        // Logs the license query at debug level.
                        LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET LICENSES FROM LICENSE TABLE");
                        reader = cmdQuerySqlLite.ExecuteReader();
                        while (reader.Read())
                        {
                            // License values are collected raw. They are decoded together after
                            // the partition queries.
                            listLicenses.Add(reader.GetString(0));
                        }
                        reader.Close();

                        // Every credentialed partition is connected in turn. Only partitions that
                        // accept a connection get a serial/processor-group record, so a partition
                        // unreachable at start is left out of licensing and of every timer until
                        // the next start.
                        for (int i = 0; i < listLparToCheck.Count; i++)
                        {
                            // Fields are taken by position from the partition record built above: [2] user,
                            // [3] password, [4] IASP.
                            string[] strings = listLparToCheck[i].Split(new[] { "§§" }, StringSplitOptions.None);
                            string tmpLpar_id = strings[0];
                            string tmpLpar = strings[1];
                            // onStart is true here, so on failure ExceptionManager receives an
                            // empty timer tag and the start flag, and the loop moves on to the
                            // next partition.
                            IBMiConnection = connectJdbcAS400(tmpLpar, strings[2], strings[3], "", true);
                            if (IBMiConnection != null)
                            {
                                string tmpLogicalPartitionNumber = "";
                                string tmpProcessorGroup = "";
                                string tmpLparDateFormat = "";

                                // The three queries carry a #IASP# marker in the schema name.
                                // Utility.checkIASP receives the partition's IASP field together
                                // with each template, and its result is the text that actually
                                // runs.
                                string queryLogicalPartitionNumber = @"select current_character_value
                              from QSYS2#IASP#.SYSTEM_VALUE_INFO
                              where system_Value_name in ('QSRLNBR')";

                                string queryProcessorGroup = @"SELECT processor_group
                              FROM QSYS2#IASP#.LICENSE_INFO
                              where product_text='IBM i'
                              order by 1 desc
                              fetch first 1 rows only";


                                string queryDateFormat = @"select current_character_value
                              from QSYS2#IASP#.SYSTEM_VALUE_INFO
                              where system_Value_name in ('QDATFMT')";

                                //QUERY PER OTTENERE IL SERIAL NUMBER DI OGNI LOGICAL PARTITION
                                queryLogicalPartitionNumber = Utility.checkIASP(strings[4], queryLogicalPartitionNumber);

                                // A new statement is created for each of the three queries on the
                                // same connection.
                                statement = IBMiConnection.createStatement();
                                LogWriter.writeLogMessage(queryLogicalPartitionNumber, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query GET SERIAL NUMBER FOR ALL PARTITION IN DB");
                                // Utility.executeQueryCheckQSYS2 runs the text. Only the first row
                                // is read, after a single next() call.
                                rowset = Utility.executeQueryCheckQSYS2(queryLogicalPartitionNumber, statement);
                                rowset.next();
                                // The serial value is trimmed before it is stored, because license
                                // matching compares it with Contains.
                                tmpLogicalPartitionNumber = rowset.getString("current_character_value").Trim();

                                //QUERY PER OTTENERE IL SERIAL PROCESSOR GROUP DI OGNI LOGICAL PARTITION
                                queryProcessorGroup = Utility.checkIASP(strings[4], queryProcessorGroup);

                                statement = IBMiConnection.createStatement();
                                LogWriter.writeLogMessage(queryProcessorGroup, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query GET SERIAL PROCESSOR GROUP FOR ALL PARTITION IN DB");
                                rowset = Utility.executeQueryCheckQSYS2(queryProcessorGroup, statement);
                                rowset.next();
                                // Unlike the serial and the date format, the processor group is
                                // stored as read, without trimming.
                                tmpProcessorGroup = rowset.getString("processor_group");


                                //QUERY PER OTTENERE IL FORMATO DATA DI OGNI LOGICAL PARTITION , legata alla libreria iasp
                                queryDateFormat = Utility.checkIASP(strings[4], queryDateFormat);

                                statement = IBMiConnection.createStatement();
                                LogWriter.writeLogMessage(queryDateFormat, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query GET DATE FORMAT");
                                rowset = Utility.executeQueryCheckQSYS2(queryDateFormat, statement);
                                rowset.next();
                                // The date format is trimmed and kept, because the audit checks
                                // and the timer setup receive it per partition.
                                tmpLparDateFormat = rowset.getString("current_character_value").Trim();

                                // Example: partition id 3 named "LP01" with serial "S1", group
                                // "G1" and format "DMY" gives "3§§LP01§§S1§§G1§§DMY". Field [1]
                                // becomes the licensed name and field [4] its date format.
                                string res = tmpLpar_id + "§§" + tmpLpar + "§§" + tmpLogicalPartitionNumber + "§§" + tmpProcessorGroup + "§§" + tmpLparDateFormat;

                                listLparSerialNumberProcessorGroup.Add(res);
                                // Closed after the three queries. The audit pass further on opens
                                // a new connection for each partition it checks.
                                IBMiConnection.close();
                            }
                        }

                        // Each stored license is decoded once, and only the decoded text is parsed
                        // below.
                        List<string> listLicensesNoHundred = new List<string>();
                        for (int j = 0; j < listLicenses.Count; j++)
                            listLicensesNoHundred.Add(Utility.Decode(listLicenses[j]));

                        // With no license rows, nothing is admitted, and the empty name list leads
                        // to the stop path below.
                        if (listLicensesNoHundred.Count > 0)
                        {
                            for (int s = 0; s < listLicensesNoHundred.Count; s++)
                            {
                                // Only decoded licenses containing the text tested here are
                                // parsed; the others are ignored. The parse needs at least seven
                                // '-'-separated fields: [0] to [2] form the expiry value, [5] is
                                // the serial field and [6] the processor group field. Fewer fields
                                // make the indexing throw, which ends startup.
                                if (listLicensesNoHundred[s].ToLower().Contains("33669"))
                                {
                                    validSerial1PG1 = true;
                                    string[] splitLic = listLicensesNoHundred[s].Split('-');
                                    string licFirstLic = splitLic[0];
                                    string licSecondLic = splitLic[1];
                                    string licThirdLic = splitLic[2];
                                    string licSerialNumber = splitLic[5];
                                    string licProcessorGroup = splitLic[6];

                                    // The first three fields are joined in order into one digit
                                    // string, which is compared with today's value below.
                                    string licCompleteLic = licFirstLic + licSecondLic + licThirdLic;

                                    string todayDateYear = DateTime.Now.ToString("yyyy");
                                    string todayDateMonth = DateTime.Now.ToString("MM");
                                    string todayDateDay = DateTime.Now.ToString("dd");
                                    // Each part is zero-padded ("MM", "dd"), so the joined text
                                    // always has eight digits in yyyyMMdd order and compares
                                    // correctly as an integer.
                                    string todayDate = todayDateYear + todayDateMonth + todayDateDay;

                                    //controllo data di scadenza
                                    if (int.Parse(todayDate) <= int.Parse(licCompleteLic))
                                    {
                                        // The four ifs are independent, not an else-if chain. When
                                        // the license text contains this all-nines sequence, every
                                        // partition that answered the queries is admitted,
                                        // whatever its serial or group.
                                        if (listLicensesNoHundred[s].Contains("9999999-999"))
                                        {
                                            //tutti i lpar sono validi, pertanto aggiungo tutti i lpar
                                            for (int j = 0; j < listLparSerialNumberProcessorGroup.Count; j++)
                                            {
                                                string[] splitSnPg = listLparSerialNumberProcessorGroup[j].Split(new[] { "§§" }, StringSplitOptions.None);
                                                string lpar_sp = splitSnPg[1];
                                                listLparNameWithValidLicense.Add(lpar_sp);
                                                listLparNameWithValidLicenseDateFormat.Add(splitSnPg[4]);
                                            }
                                        }
                                        // The serial field is all nines and the group field is
                                        // not: any serial is accepted, and a partition is admitted
                                        // when the license group field contains its processor
                                        // group.
                                        if (licSerialNumber.Contains("9999999") && !licProcessorGroup.Contains("999"))
                                        {
                                            //tutti gli sn dei lpar sono validi, controllo solo il processor group
                                            for (int j = 0; j < listLparSerialNumberProcessorGroup.Count; j++)
                                            {
                                                string[] splitSnPg = listLparSerialNumberProcessorGroup[j].Split(new[] { "§§" }, StringSplitOptions.None);
                                                string lpar_sp = splitSnPg[1];
                                                string pg = splitSnPg[3];

                                                // The comparison lowercases both sides and uses
                                                // Contains. For example, a license field "G1" admits
                                                // a partition whose group reads "g1".
                                                if (licProcessorGroup.ToLower().Contains(pg.ToLower()))
                                                {
                                                    listLparNameWithValidLicense.Add(lpar_sp);
                                                    listLparNameWithValidLicenseDateFormat.Add(splitSnPg[4]);
                                                }
                                            }
                                        }
                                        // Both fields are specific: a partition is admitted only
                                        // when its serial is contained in the serial field and its
                                        // group is contained in the group field, both compared
                                        // case-insensitively.
                                        if (!licSerialNumber.Contains("9999999") && !licProcessorGroup.Contains("999"))
                                        {
                                            //controllo sia il serial number che il processor group
                                            for (int j = 0; j < listLparSerialNumberProcessorGroup.Count; j++)
                                            {
                                                string[] splitSnPg = listLparSerialNumberProcessorGroup[j].Split(new[] { "§§" }, StringSplitOptions.None);
                                                string lpar_sp = splitSnPg[1];
                                                string sn = splitSnPg[2];
                                                string pg = splitSnPg[3];

                                                // Both tests must hold. A partition whose serial
                                                // matches but whose group does not is left out by
                                                // this branch.
                                                if (licSerialNumber.ToLower().Contains(sn.ToLower()) && licProcessorGroup.ToLower().Contains(pg.ToLower()))
                                                {
                                                    listLparNameWithValidLicense.Add(lpar_sp);
                                                    listLparNameWithValidLicenseDateFormat.Add(splitSnPg[4]);
                                                }
                                            }
                                        }
                                        // The serial field is specific and the group field
                                        // contains "999": only the serial is tested, and any
                                        // processor group is accepted.
                                        if (!licSerialNumber.Contains("9999999") && licProcessorGroup.Contains("999"))
                                        {
                                            //le lpar sono valide secondo il serial number, il processor group non importa
                                            for (int j = 0; j < listLparSerialNumberProcessorGroup.Count; j++)
                                            {
                                                string[] splitSnPg = listLparSerialNumberProcessorGroup[j].Split(new[] { "§§" }, StringSplitOptions.None);
                                                string lpar_sp = splitSnPg[1];
                                                string sn = splitSnPg[2];

                                                // Case-insensitive containment on the serial alone
                                                // decides admission in this branch.
                                                if (licSerialNumber.ToLower().Contains(sn.ToLower()))
                                                {
                                                    listLparNameWithValidLicense.Add(lpar_sp);
                                                    listLparNameWithValidLicenseDateFormat.Add(splitSnPg[4]);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        reader.Close();

                        // The license-key connection is released before the object-analysis
                        // database is opened on the same static field.
                        cmdQuerySqlLite.Dispose();
                        if (sqlLiteConnection.State.Equals(ConnectionState.Open))
                        {
                            sqlLiteConnection.Close();
                            // A full collection with a wait for pending finalizers runs right
                            // after the close, before the next connection is created. The same
                            // pair follows every SQLite close in this class.
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                        }

                        //see if there're valid licenses
                        if (listLparNameWithValidLicense.Count == 0)
                        {
                            LogWriter.writeLogMessage("NO Licenses", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "No valid licenses for Check Server");
                            Stop();
                        }
                        if (listLparNameWithValidLicense.Count > 0)
                        {

                            #region CHECK ALARM CONFIGURATIONS

                            // Alarm settings live in the object-analysis database, so the static
                            // connection is pointed there for this block.
                            sqlLiteConnection = new SQLiteConnection(Utility.connectionStringDbObjectAnalysis);
                            sqlLiteConnection.Open();
                            cmdQuerySqlLite = new SQLiteCommand(sqlLiteConnection);
                            listConfigurationAlarm = new List<string>();
                            // Index i reads both the name and the date format lists, which the
                            // license pass filled in pairs.
                            for (int i = 0; i < listLparNameWithValidLicense.Count; i++)
                            {
                                string queryGetAlarmConfigurationForLPAR = @"SELECT percWarningDimObject,percCriticalDimObject,MBWarningDimObject,
                                MBCriticalDimObject,checkNewObject,checkDeletedObject,listMail,ReadObjectStart_hour FROM ConfigurationAlarm 
                                WHERE fk_LPAR=@lpar";

                                cmdQuerySqlLite.CommandText = queryGetAlarmConfigurationForLPAR;
                                cmdQuerySqlLite.Parameters.Clear();
                                cmdQuerySqlLite.Parameters.AddWithValue("@lpar", listLparNameWithValidLicense[i]);
                                LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET ConfigurationAlarm CheckObjects for LPAR " + listLparNameWithValidLicense[i]);
                                reader = cmdQuerySqlLite.ExecuteReader();
                                // A partition with several ConfigurationAlarm rows yields several
                                // records, and each record gets its own object-check timer.
                                while (reader.Read())
                                {
                                    string lparName = listLparNameWithValidLicense[i];
                                    string lparDateFormat = listLparNameWithValidLicenseDateFormat[i];
                                    // The integer thresholds and flags are turned into strings
                                    // only so that they can travel inside the '§' record.
                                    string valPercWarningDimObj = reader.GetInt32(0).ToString();
                                    string valPercCriticalDimObj = reader.GetInt32(1).ToString();
                                    string valMBWarningDimObj = reader.GetInt32(2).ToString();
                                    string valMBCriticalDimObj = reader.GetInt32(3).ToString();
                                    string valCheckNewObject = reader.GetInt32(4).ToString();
                                    string valCheckDeletedObject = reader.GetInt32(5).ToString();
                                    string valListMail = reader.GetString(6);
                                    string valReadObjectStart_hour = reader.GetString(7);
                                    // Alarm record separated by a single '§' with nine fields; [0]
                                    // LPAR name and [8] the object check start time "HH:mm", read
                                    // by the object check timer setup.
                                    string tmpString = lparName + "§" + valPercWarningDimObj + "§" + valPercCriticalDimObj + "§" + valMBWarningDimObj + "§" + valMBCriticalDimObj + "§" +
                                       valCheckNewObject + "§" + valCheckDeletedObject + "§" + valListMail + "§" + valReadObjectStart_hour;

                                    listConfigurationAlarm.Add(tmpString);
                                }
                                reader.Close();

                            }
                            // Closes the object-analysis database once every alarm record is
                            // built.
                            cmdQuerySqlLite.Dispose();
                            if (sqlLiteConnection.State.Equals(ConnectionState.Open))
                            {
                                sqlLiteConnection.Close();
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                            }

                            // Each alarm record gets a timer that fires its object check at the
                            // record's start time.
                            for (int i = 0; i < listConfigurationAlarm.Count; i++)
                            {
                                string[] splitString = listConfigurationAlarm[i].Split('§');
                                string lparNameTimerTag = splitString[0];
                                string timeToCheckObject = splitString[8];
                                // The start time must be "HH:mm". A value without ':' makes the
                                // [1] index throw and ends startup at this point.
                                string[] timeToCheckObjectSplit = timeToCheckObject.Split(':');
                                string hourReadObjStart = "";
                                string minuteReadObjStart = "";
                                hourReadObjStart = timeToCheckObjectSplit[0];
                                minuteReadObjStart = timeToCheckObjectSplit[1];
                                // Only one leading zero is removed from each part. For example,
                                // "07:05" becomes "7" and "5", giving 7 and 5, while "00:00"
                                // becomes "0" and "0".
                                if (timeToCheckObjectSplit[0].StartsWith("0"))
                                    hourReadObjStart = hourReadObjStart.Remove(0, 1);
                                if (timeToCheckObjectSplit[1].StartsWith("0"))
                                    minuteReadObjStart = minuteReadObjStart.Remove(0, 1);

                                // The parsed values are compared with DateTime.Now.Hour and Minute
                                // on every tick, so they must be whole numbers in clock range, or
                                // the check never fires.
                                double hourReadObjStartToCheck = double.Parse(hourReadObjStart);
                                double minuteReadObjStartToCheck = double.Parse(minuteReadObjStart);

                                createTimerCheckObject(lparNameTimerTag, hourReadObjStartToCheck, minuteReadObjStartToCheck);

                            }
                            #endregion

                            // ora controllo se il LPAR è configurato per la Audit
                            bool tmpIsAuditConfigured = false;
                            // For each admitted partition, every credential record whose joined
                            // text contains the name is used for an audit-journal check.
                            for (int s = 0; s < listLparNameWithValidLicense.Count; s++)
                            {
                                for (int j = 0; j < listLparToCheck.Count; j++)
                                {
                                    if (listLparToCheck[j].Contains(listLparNameWithValidLicense[s]))
                                    {
                                        // Takes the user, password and IASP from the matched
                                        // record's fields [2] to [4].
                                        string[] strings = listLparToCheck[j].Split(new[] { "§§" }, StringSplitOptions.None);
                                        string tmpUser = strings[2];
                                        string tmpPwd = strings[3];
                                        string tmpIasp = strings[4];
                                        string tmpServ = strings[5];

                                        // A failed connection returns null, and that partition is
                                        // then left out of the audit check.
                                        IBMiConnection = connectJdbcAS400(listLparNameWithValidLicense[s], tmpUser, tmpPwd, "", true);
                                        if (IBMiConnection != null)
                                        {
                                            // The result is ORed into isAuditConfigured, so one
                                            // configured partition is enough to suppress the log
                                            // line below. The date format comes from the parallel
                                            // list at index s.
                                            tmpIsAuditConfigured = AuditJournalServiceCheck.isAuditJournalConfigured(listLparNameWithValidLicense[s], tmpIasp, true, listLparNameWithValidLicenseDateFormat[s]);
                                            if (tmpIsAuditConfigured && !isAuditConfigured)
                                                isAuditConfigured = true;
                                        }
                                    }
                                }
                            }

                            // This is only a log line. Timer setup does not depend on
                            // isAuditConfigured.
                            if(!isAuditConfigured && listLparToCheck.Count > 0)
                            {
                                LogWriter.writeLogMessage("Audit Journal not configured for any partition", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "");
                            }
                        }


                        #region SECURITY
                        // se la Licenza è verificata, ora controllo tutti i controllo previsti (userAccess,FailedLogon, ecc..)
                        if (listLparNameWithValidLicense.Count > 0 && listLparToCheckSecurity.Count > 0)
                        {
                            // The security block runs only when a partition was admitted and
                            // listLparToCheckSecurity already has entries when OnStart reaches
                            // this point.
                            sqlLiteConnectionSecurity = new SQLiteConnection(Utility.connectionStringDbSecurity);
                            // apro anche la connessione del db 
                            sqlLiteConnection = new SQLiteConnection(Utility.connectionStringLicenseKeys);
                            sqlLiteConnection.Open();
                            sqlLiteConnectionSecurity.Open();

                            cmdQuerySqlLite = new SQLiteCommand(sqlLiteConnection);
                            cmdQuerySqlLiteSecurity = new SQLiteCommand(sqlLiteConnectionSecurity);
                            // Cycles start at 0 so that a missing ConfigurationApp row falls
                            // through to the 180-second fallback below.
                            int valUserAccessCycle_sec = 0;
                            int valUserSwapCycle_sec = 0;
                            int valFailedLogonCycle_sec = 0;
                            int valFailedLogonNetServerCycle_sec = 0;
                            int valSystemValuesChangesCycle_sec = 0;
                            // With no ConfigurationApp row, the three day counts stay 0 and no
                            // cleaner timer is created.
                            maintenanceDays = 0;
                            maintenanceDaysReportPDF = 0;
                            maintenanceDaysReportCloud = 0;
                            cmdQuerySqlLiteSecurity.CommandText = @"SELECT UserAccessCycle_sec,ReportsStart_hour,UserAccessSwapCycle_sec,FailedLogonCycle_sec,
                            FailedLogonNetServerCycle_sec,MaintenanceDays,MaintenanceStart_hour,MaintenanceDaysReportPDF,MaintenanceDaysReportCloud,SystemValuesChangesCycle_sec
                            FROM ConfigurationApp";
                            // Logs the ConfigurationApp query at debug level.
                            LogWriter.writeLogMessage(cmdQuerySqlLiteSecurity.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET CYCLES SECONDS FROM DB");
                            reader = cmdQuerySqlLiteSecurity.ExecuteReader();
                            while (reader.Read())
                            {
                                // GetValue(...).ToString() turns a NULL column into "", which is
                                // treated as "not set". A non-numeric value makes int.Parse throw.
                                string valUserAccess = reader.GetValue(0).ToString();
                                if (valUserAccess.Equals(""))
                                    valUserAccessCycle_sec = 0;
                                else
                                    valUserAccessCycle_sec = int.Parse(valUserAccess);
                                // Kept as raw text here. Blank values are replaced and parsed
                                // after the read.
                                reportStartHour = reader.GetValue(1).ToString();

                                string valUserSwap = reader.GetValue(2).ToString();
                                if (valUserSwap.Equals(""))
                                    valUserSwapCycle_sec = 0;
                                else
                                    valUserSwapCycle_sec = int.Parse(valUserSwap);
                                string valFailedLogon = reader.GetValue(3).ToString();
                                if (valFailedLogon.Equals(""))
                                    valFailedLogonCycle_sec = 0;
                                else
                                    valFailedLogonCycle_sec = int.Parse(valFailedLogon);
                                string valFailedLogonNetServer = reader.GetValue(4).ToString();
                                if (valFailedLogonNetServer.Equals(""))
                                    valFailedLogonNetServerCycle_sec = 0;
                                else
                                    valFailedLogonNetServerCycle_sec = int.Parse(valFailedLogonNetServer);

                                // A blank value gives 15 days; otherwise the stored number is
                                // used.
                                string valMaintenanceDays = reader.GetValue(5).ToString();
                                if (valMaintenanceDays.Equals(""))
                                    maintenanceDays = 15;
                                else
                                    maintenanceDays = int.Parse(valMaintenanceDays);

                                // A blank value gives 185 days for PDF reports.
                                string valMaintenanceDaysReportPDF = reader.GetValue(7).ToString();
                                if (valMaintenanceDaysReportPDF.Equals(""))
                                    maintenanceDaysReportPDF = 185;
                                else
                                    maintenanceDaysReportPDF = int.Parse(valMaintenanceDaysReportPDF);

                                // A blank value gives 185 days for cloud reports.
                                string valMaintenanceDaysReportCloud = reader.GetValue(8).ToString();
                                if (valMaintenanceDaysReportCloud.Equals(""))
                                    maintenanceDaysReportCloud = 185;
                                else
                                    maintenanceDaysReportCloud = int.Parse(valMaintenanceDaysReportCloud);

                                // Column 6 is read after 7 and 8, but the SELECT order still maps
                                // it to MaintenanceStart_hour.
                                cleanEventsStartHour = reader.GetValue(6).ToString();
                                string valSystemValuesChanges = reader.GetValue(9).ToString();
                                if (valSystemValuesChanges.Equals(""))
                                    valSystemValuesChangesCycle_sec = 0;
                                else
                                    valSystemValuesChangesCycle_sec = int.Parse(valSystemValuesChanges);
                            }
                            // With several ConfigurationApp rows, each overwrites the values read
                            // before, so the last row wins.
                            reader.Close();

                            //GET FILTER COLLECTION
                            exclusionFiltersDataList = new List<string>();
                            // Every filter row is read, whatever its Enable value. The flag is
                            // carried in field [6] for the checks to use.
                            cmdQuerySqlLiteSecurity.CommandText = "SELECT fk_lpar,CollectionType,FilterType,var01,var02,var03,Enable FROM ExclusionFilters";
                            LogWriter.writeLogMessage(cmdQuerySqlLiteSecurity.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET EXCLUSION FILTERS FROM DB");
                            reader = cmdQuerySqlLiteSecurity.ExecuteReader();
                            while (reader.Read())
                            {
                                // fk_lpar, CollectionType and FilterType are read with GetString.
                                // The var columns use GetValue so that NULL becomes "".
                                string lparFilter = reader.GetString(0);
                                string collectionTypeFilter = reader.GetString(1);
                                string filterTypeFilter = reader.GetString(2);
                                string var01Filter = reader.GetValue(3).ToString();
                                string var02Filter = reader.GetValue(4).ToString();
                                string var03Filter = reader.GetValue(5).ToString();
                                // The Enable integer becomes "0" or another digit string inside
                                // the record.
                                string enableFilter = reader.GetInt32(6).ToString();

                                string result = lparFilter + "§" + collectionTypeFilter + "§" + filterTypeFilter + "§" + var01Filter + "§" + var02Filter + "§" + var03Filter + "§" + enableFilter;

                                exclusionFiltersDataList.Add(result);
                            }
                            reader.Close();

                            //se non è presente un tempo in secondi per fare il check di security, di default
                            //imposto 180 secondi (3 minuti)
                            if (valUserAccessCycle_sec == 0)
                                valUserAccessCycle_sec = 180;
                            // A stored 0 counts the same as a blank value, because both leave the
                            // cycle at 0 before this fallback.
                            if (valUserSwapCycle_sec == 0)
                                valUserSwapCycle_sec = 180;
                            if (valFailedLogonCycle_sec == 0)
                                valFailedLogonCycle_sec = 180;
                            if (valFailedLogonNetServerCycle_sec == 0)
                                valFailedLogonNetServerCycle_sec = 180;
                            if (valSystemValuesChangesCycle_sec == 0)
                                valSystemValuesChangesCycle_sec = 180;

                            // Blank start times fall back to "06:00", giving hour 6 and minute 0
                            // after parsing.
                            if (reportStartHour == "")
                                reportStartHour = "06:00";
                            if (cleanEventsStartHour == "")
                                cleanEventsStartHour = "06:00";

                            // The same parse as for the object check time: "06:30" gives 6 and 30.
                            // A value without ':' throws.
                            string[] splitStringReportStart = reportStartHour.Split(':');
                            string hourReportStart = "";
                            string minuteReportStart = "";
                            hourReportStart = splitStringReportStart[0];
                            minuteReportStart = splitStringReportStart[1];
                            if (splitStringReportStart[0].StartsWith("0"))
                                hourReportStart = hourReportStart.Remove(0, 1);
                            if (splitStringReportStart[1].StartsWith("0"))
                                minuteReportStart = minuteReportStart.Remove(0, 1);

                            double hourReportStartToCheck = double.Parse(hourReportStart);
                            double minuteReportStartToCheck = double.Parse(minuteReportStart);

                            //MANUTENZIONE
                            string[] splitStringCleanEventsStart = cleanEventsStartHour.Split(':');
                            // The cleaner time is parsed the same way, one leading zero removed
                            // from each part.
                            string hourCleanEventsStart = "";
                            string minuteCleanEventsStart = "";
                            hourCleanEventsStart = splitStringCleanEventsStart[0];
                            minuteCleanEventsStart = splitStringCleanEventsStart[1];
                            if (splitStringCleanEventsStart[0].StartsWith("0"))
                                hourCleanEventsStart = hourCleanEventsStart.Remove(0, 1);
                            if (splitStringCleanEventsStart[1].StartsWith("0"))
                                minuteCleanEventsStart = minuteCleanEventsStart.Remove(0, 1);

                            double hourCleanEventsStartToCheck = double.Parse(hourCleanEventsStart);
                            double minuteCleanEventsStartToCheck = double.Parse(minuteCleanEventsStart);

                            //intervallo di checkAlarm
                            listIntervalSecondsCheckAlarm.Add(valUserAccessCycle_sec.ToString());
                            // Entries are added in a fixed order, so indexes 0 to 4 match the five
                            // collections when the timers are created.
                            listIntervalSecondsCheckAlarm.Add(valUserSwapCycle_sec.ToString());
                            listIntervalSecondsCheckAlarm.Add(valFailedLogonCycle_sec.ToString());
                            listIntervalSecondsCheckAlarm.Add(valFailedLogonNetServerCycle_sec.ToString());
                            listIntervalSecondsCheckAlarm.Add(valSystemValuesChangesCycle_sec.ToString());
                            // Appending "000" turns seconds into the milliseconds that
                            // System.Timers.Timer expects, e.g. "180" becomes "180000". Index
                            // order is fixed: 0 UserAccess, 1 UserAccessSwap, 2 FailedLogon, 3
                            // FailedLogonNetServer, 4 SystemValuesChanges. The timer setups
                            // below parse the strings by this index.
                            listIntervalSecondsCheckAlarm[0] += "000";
                            listIntervalSecondsCheckAlarm[1] += "000";
                            listIntervalSecondsCheckAlarm[2] += "000";
                            listIntervalSecondsCheckAlarm[3] += "000";
                            listIntervalSecondsCheckAlarm[4] += "000";

                            // Cycles and filters are in memory now, so the security database is
                            // closed. The license-key connection stays open for the report reads.
                            cmdQuerySqlLiteSecurity.Dispose();
                            if (sqlLiteConnectionSecurity.State.Equals(ConnectionState.Open))
                            {
                                sqlLiteConnectionSecurity.Close();
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                            }

                            //controllo le configurazioni di report per ogni LPAR
                            for (int h = 0; h < listLparToCheckSecurity.Count; h++)
                            {
                                // Five queries share this shape and differ only in CollectionType.
                                // The left outer join keeps a report that has no
                                // Sec_OnlyAdminAccess row for its partition and collection;
                                // onlyAdmin is then NULL and becomes "0".
                                string queryCheckReport = @"select r.id_reports,r.Name,r.CollectionType,r.SchedulationType,r.fk_lpar,o.onlyAdmin,r.mail,r.mail_attachment
                                                                    from Sec_Reports r
                                                                    left outer join Sec_OnlyAdminAccess o on (r.fk_lpar=o.fk_lpar and r.collectionType=o.collectionType)
                                                                    WHERE r.CollectionType='UserAccess' and r.fk_lpar=@lpar";

                                // Text and @lpar parameter are reset for each of the five queries.
                                cmdQuerySqlLite.CommandText = queryCheckReport;
                                cmdQuerySqlLite.Parameters.Clear();
                                cmdQuerySqlLite.Parameters.AddWithValue("@lpar", listLparToCheckSecurity[h]);
                                LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET USER ACCESS REPORTS FROM DB FOR LPAR " + listLparToCheckSecurity[h]);
                                // Records accumulate across partitions, so after the loop each
                                // list holds the reports of every security partition.
                                reader = cmdQuerySqlLite.ExecuteReader();
                                while (reader.Read())
                                {
                                    string id_reports = reader.GetInt32(0).ToString();
                                    string name = reader.GetString(1);
                                    string collection = reader.GetString(2);
                                    string schedulationType = reader.GetInt32(3).ToString();
                                    string isFor = reader.GetString(4);
                                    string onlyAdmin;
                                    // NULL onlyAdmin, mail and attachment columns become "0", ""
                                    // and "0", so every record has all eight fields.
                                    if (!reader.IsDBNull(5))
                                        onlyAdmin = Convert.ToString(reader.GetInt32(5));
                                    else
                                        onlyAdmin = "0";
                                    string mail;
                                    if (!reader.IsDBNull(6))
                                        mail = reader.GetString(6);
                                    else
                                        mail = "";
                                    string mail_attachment;
                                    if (!reader.IsDBNull(7))
                                        mail_attachment = Convert.ToString(reader.GetInt32(7));
                                    else
                                        mail_attachment = "0";

                                    // Example: report 12 named "R" of type 1 for "LP01", with
                                    // onlyAdmin NULL, mail "a@b" and attachment 1, gives
                                    // "12§R§UserAccess§1§LP01§0§a@b§1". The timer setup reads
                                    // fields [2] to [5] by position.
                                    string result = id_reports + "§" + name + "§" + collection + "§" + schedulationType + "§" + isFor + "§" + onlyAdmin + "§" + mail + "§" + mail_attachment;

                                    listUserAccessReports.Add(result);

                                }
                                reader.Close();

                                // Same query for UserAccessSwap, with the same NULL handling and
                                // record layout.
                                string queryCheckReportAccessSwap = @"select r.id_reports,r.Name,r.CollectionType,r.SchedulationType,r.fk_lpar,o.onlyAdmin,r.mail,r.mail_attachment
                                                                        from Sec_Reports r
                                                                        left outer join Sec_OnlyAdminAccess o on (r.fk_lpar=o.fk_lpar and r.collectionType=o.collectionType)
                                                                        WHERE r.CollectionType='UserAccessSwap' and r.fk_lpar=@lpar";

                                cmdQuerySqlLite.CommandText = queryCheckReportAccessSwap;
                                cmdQuerySqlLite.Parameters.Clear();
                                cmdQuerySqlLite.Parameters.AddWithValue("@lpar", listLparToCheckSecurity[h]);
                                LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET USER ACCESS SWAP REPORTS FROM DB FOR LPAR " + listLparToCheckSecurity[h]);
                                // Reads the UserAccessSwap rows for this partition.
                                reader = cmdQuerySqlLite.ExecuteReader();
                                while (reader.Read())
                                {
                                    string id_reports = reader.GetInt32(0).ToString();
                                    string name = reader.GetString(1);
                                    string collection = reader.GetString(2);
                                    string schedulationType = reader.GetInt32(3).ToString();
                                    string isFor = reader.GetString(4);
                                    string onlyAdmin;
                                    if (!reader.IsDBNull(5))
                                        onlyAdmin = Convert.ToString(reader.GetInt32(5));
                                    else
                                        onlyAdmin = "0";
                                    string mail;
                                    if (!reader.IsDBNull(6))
                                        mail = reader.GetString(6);
                                    else
                                        mail = "";
                                    string mail_attachment;
                                    if (!reader.IsDBNull(7))
                                        mail_attachment = Convert.ToString(reader.GetInt32(7));
                                    else
                                        mail_attachment = "0";

                                    string result = id_reports + "§" + name + "§" + collection + "§" + schedulationType + "§" + isFor + "§" + onlyAdmin + "§" + mail + "§" + mail_attachment;

                                    listUserAccessSwapReports.Add(result);

                                }
                                reader.Close();

                                // Same query for FailedLogon reports.
                                string queryCheckReportFailed = @"select r.id_reports,r.Name,r.CollectionType,r.SchedulationType,r.fk_lpar,o.onlyAdmin,r.mail,r.mail_attachment
                                                                     from Sec_Reports r
                                                                     left outer join Sec_OnlyAdminAccess o on (r.fk_lpar=o.fk_lpar and r.collectionType=o.collectionType)
                                                                     WHERE r.CollectionType='FailedLogon' and r.fk_lpar=@lpar";


                                cmdQuerySqlLite.CommandText = queryCheckReportFailed;
                                cmdQuerySqlLite.Parameters.Clear();
                                cmdQuerySqlLite.Parameters.AddWithValue("@lpar", listLparToCheckSecurity[h]);
                                LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET FAILED LOGON REPORTS FROM DB FOR LPAR " + listLparToCheckSecurity[h]);
                                // Reads the FailedLogon rows for this partition.
                                reader = cmdQuerySqlLite.ExecuteReader();
                                while (reader.Read())
                                {
                                    string id_reports = reader.GetInt32(0).ToString();
                                    string name = reader.GetString(1);
                                    string collection = reader.GetString(2);
                                    string schedulationType = reader.GetInt32(3).ToString();
                                    string isFor = reader.GetString(4);
                                    string onlyAdmin;
                                    if (!reader.IsDBNull(5))
                                        onlyAdmin = Convert.ToString(reader.GetInt32(5));
                                    else
                                        onlyAdmin = "0";
                                    string mail;
                                    if (!reader.IsDBNull(6))
                                        mail = reader.GetString(6);
                                    else
                                        mail = "";
                                    string mail_attachment;
                                    if (!reader.IsDBNull(7))
                                        mail_attachment = Convert.ToString(reader.GetInt32(7));
                                    else
                                        mail_attachment = "0";

                                    string result = id_reports + "§" + name + "§" + collection + "§" + schedulationType + "§" + isFor + "§" + onlyAdmin + "§" + mail + "§" + mail_attachment;

                                    listFailedLogonReports.Add(result);

                                }
                                reader.Close();

                                // Same query for FailedLogonNetServer reports.
                                string queryCheckReportFailedNetServer = @"select r.id_reports,r.Name,r.CollectionType,r.SchedulationType,r.fk_lpar,o.onlyAdmin,r.mail,r.mail_attachment
                                                                              from Sec_Reports r
                                                                              left outer join Sec_OnlyAdminAccess o on (r.fk_lpar=o.fk_lpar and r.collectionType=o.collectionType)
                                                                              WHERE r.CollectionType='FailedLogonNetServer' and r.fk_lpar=@lpar";

                                cmdQuerySqlLite.CommandText = queryCheckReportFailedNetServer;
                                cmdQuerySqlLite.Parameters.Clear();
                                cmdQuerySqlLite.Parameters.AddWithValue("@lpar", listLparToCheckSecurity[h]);
                                LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET FAILED LOGON NET SERVER REPORTS FROM DB FOR LPAR " + listLparToCheckSecurity[h]);
                                // Reads the FailedLogonNetServer rows for this partition.
                                reader = cmdQuerySqlLite.ExecuteReader();
                                while (reader.Read())
                                {
                                    string id_reports = reader.GetInt32(0).ToString();
                                    string name = reader.GetString(1);
                                    string collection = reader.GetString(2);
                                    string schedulationType = reader.GetInt32(3).ToString();
                                    string isFor = reader.GetString(4);
                                    string onlyAdmin;
                                    if (!reader.IsDBNull(5))
                                        onlyAdmin = Convert.ToString(reader.GetInt32(5));
                                    else
                                        onlyAdmin = "0";
                                    string mail;
                                    if (!reader.IsDBNull(6))
                                        mail = reader.GetString(6);
                                    else
                                        mail = "";
                                    string mail_attachment;
                                    if (!reader.IsDBNull(7))
                                        mail_attachment = Convert.ToString(reader.GetInt32(7));
                                    else
                                        mail_attachment = "0";

                                    string result = id_reports + "§" + name + "§" + collection + "§" + schedulationType + "§" + isFor + "§" + onlyAdmin + "§" + mail + "§" + mail_attachment;

                                    listFailedLogonNetServerReports.Add(result);
                                }
                                reader.Close();

                                // Same query for SystemValuesChanges reports.
                                string queryCheckReportSVC = @"select r.id_reports,r.Name,r.CollectionType,r.SchedulationType,r.fk_lpar,o.onlyAdmin,r.mail,r.mail_attachment
                                                            from Sec_Reports r
                                                            left outer join Sec_OnlyAdminAccess o on (r.fk_lpar=o.fk_lpar and r.collectionType=o.collectionType)
                                                            WHERE r.CollectionType='SystemValuesChanges' and r.fk_lpar=@lpar";

                                cmdQuerySqlLite.CommandText = queryCheckReportSVC;
                                cmdQuerySqlLite.Parameters.Clear();
                                cmdQuerySqlLite.Parameters.AddWithValue("@lpar", listLparToCheckSecurity[h]);
                                LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET SYSTEM VALUES CHANGES REPORTS FROM DB FOR LPAR " + listLparToCheckSecurity[h]);
                                // Reads the SystemValuesChanges rows for this partition.
                                reader = cmdQuerySqlLite.ExecuteReader();
                                while (reader.Read())
                                {
                                    string id_reports = reader.GetInt32(0).ToString();
                                    string name = reader.GetString(1);
                                    string collection = reader.GetString(2);
                                    string schedulationType = reader.GetInt32(3).ToString();
                                    string isFor = reader.GetString(4);
                                    string onlyAdmin;
                                    if (!reader.IsDBNull(5))
                                        onlyAdmin = Convert.ToString(reader.GetInt32(5));
                                    else
                                        onlyAdmin = "0";
                                    string mail;
                                    if (!reader.IsDBNull(6))
                                        mail = reader.GetString(6);
                                    else
                                        mail = "";
                                    string mail_attachment;
                                    if (!reader.IsDBNull(7))
                                        mail_attachment = Convert.ToString(reader.GetInt32(7));
                                    else
                                        mail_attachment = "0";

                                    string result = id_reports + "§" + name + "§" + collection + "§" + schedulationType + "§" + isFor + "§" + onlyAdmin + "§" + mail + "§" + mail_attachment;

                                    listSystemValuesChangesReports.Add(result);
                                }
                                reader.Close();
                            }

                            // All report definitions are loaded, so the license-key connection is
                            // closed. This is the connection OnStop finds.
                            cmdQuerySqlLite.Dispose();
                            if (sqlLiteConnection.State.Equals(ConnectionState.Open))
                            {
                                sqlLiteConnection.Close();
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                            }

                            //create threads
                            bool createdUserAccessReport, createdUserAccessSwapReport, createdFailedLogonReport, createdFailedLogonNetReport, createdSVCReport;
                            // Each flag records whether at least one partition got an interval
                            // timer for its collection. The matching report timer is created only
                            // when the flag is set.
                            createdUserAccessReport = false;
                            createdUserAccessSwapReport = false;
                            createdFailedLogonReport = false;
                            createdFailedLogonNetReport = false;
                            createdSVCReport = false;
                            // One list per collection. Each list becomes the lstLPAR of a single
                            // interval timer that checks all of its partitions in one run.
                            List<LPARToGetEvents> listValidLparTimerCreatedUserAccess = new List<LPARToGetEvents>();
                            List<LPARToGetEvents> listValidLparTimerCreatedUserAccessSwap = new List<LPARToGetEvents>();
                            List<LPARToGetEvents> listValidLparTimerCreatedFailedLogon = new List<LPARToGetEvents>();
                            List<LPARToGetEvents> listValidLparTimerCreatedFailedLogonNetServer = new List<LPARToGetEvents>();
                            List<LPARToGetEvents> listValidLparTimerCreatedSystemValuesChanges = new List<LPARToGetEvents>();
                            string lparDateFormat = "";
                            // Each pass of this outer loop scans the whole report lists. The guard
                            // below keeps a partition from being added twice to a collection, so
                            // passes after the first add nothing new.
                            for (int i = 0; i < listLparToCheckSecurity.Count; i++)
                            {
                                if (listUserAccessReports.Count > 0)
                                {
                                    //timer per check userAccess
                                    for (int j = 0; j < listUserAccessReports.Count; j++)
                                    {
                                        // Cleared for each report, then set when the partition is
                                        // already in this collection's list.
                                        bool isAddedLparTimer = false;
                                        //AUDIT-title,schedulationType,for
                                        string[] strings = listUserAccessReports[j].Split('§');
                                        // Fields [4], [3], [5] and [2] are the partition,
                                        // schedulation type, onlyAdmin and collection type from
                                        // the report record.
                                        string currentLpar = strings[4];
                                        string scheduleType = strings[3];
                                        string onlyAdmin = strings[5];
                                        string colType = strings[2];
                                        //aggiungo, se ho configurato nel programma, solo un lpar
                                        for (int k = 0; k < listValidLparTimerCreatedUserAccess.Count; k++)
                                        {
                                            // The guard tests each stored name with Contains
                                            // against the report's partition.
                                            if (listValidLparTimerCreatedUserAccess[k].lpar.Contains(currentLpar))
                                                isAddedLparTimer = true;
                                        }
                                        // A report adds its partition when the partition is
                                        // monitored for security, is not yet in the list, and has
                                        // a schedulation type other than "0".
                                        if (listLparToCheckSecurity.Contains(currentLpar) && !isAddedLparTimer && scheduleType != "0")
                                        {
                                            // The date format is taken from the parallel list at
                                            // the index FindIndex returns. The Contains test above
                                            // ensures that the index exists.
                                            lparDateFormat = listLparToCheckSecurityDateFormat[listLparToCheckSecurity.FindIndex(a => a == currentLpar)];
                                            // The first qualifying report of a partition fixes its
                                            // onlyAdmin value for this collection's timer.
                                            listValidLparTimerCreatedUserAccess.Add(new LPARToGetEvents() { lpar = currentLpar, onlyAdmin = onlyAdmin, collectionType = colType, lparDateFormat = lparDateFormat });
                                            createdUserAccessReport = true;
                                        }
                                    }
                                }
                                //userAccessSwap
                                if (listUserAccessSwapReports.Count > 0)
                                {
                                    //timer per check userAccessSwap
                                    for (int j = 0; j < listUserAccessSwapReports.Count; j++)
                                    {
                                        // UserAccessSwap follows the same rules as UserAccess,
                                        // into its own list and flag.
                                        bool isAddedLparTimer = false;
                                        //AUDIT-title,schedulationType,for
                                        string[] strings = listUserAccessSwapReports[j].Split('§');
                                        string currentLpar = strings[4];
                                        string scheduleType = strings[3];
                                        string onlyAdmin = strings[5];
                                        string colType = strings[2];
                                        //aggiungo, se ho configurato nel programma, solo un lpar
                                        for (int k = 0; k < listValidLparTimerCreatedUserAccessSwap.Count; k++)
                                        {
                                            if (listValidLparTimerCreatedUserAccessSwap[k].lpar.Contains(currentLpar))
                                                isAddedLparTimer = true;
                                        }
                                        // Same admission test as for UserAccess.
                                        if (listLparToCheckSecurity.Contains(currentLpar) && !isAddedLparTimer && scheduleType != "0")
                                        {
                                            lparDateFormat = listLparToCheckSecurityDateFormat[listLparToCheckSecurity.FindIndex(a => a == currentLpar)];
                                            listValidLparTimerCreatedUserAccessSwap.Add(new LPARToGetEvents() { lpar = currentLpar, onlyAdmin = onlyAdmin, collectionType = colType, lparDateFormat = lparDateFormat });
                                            createdUserAccessSwapReport = true;
                                        }
                                    }
                                }
                                if (listFailedLogonReports.Count > 0)
                                {
                                    //timer per check failedLogon
                                    for (int j = 0; j < listFailedLogonReports.Count; j++)
                                    {
                                        // FailedLogon follows the same rules.
                                        bool isAddedLparTimer = false;
                                        //AUDIT-title,schedulationType,for
                                        string[] strings = listFailedLogonReports[j].Split('§');
                                        string currentLpar = strings[4];
                                        string scheduleType = strings[3];
                                        string onlyAdmin = strings[5];
                                        string colType = strings[2];
                                        //aggiungo, se ho configurato nel programma, solo un lpar
                                        for (int k = 0; k < listValidLparTimerCreatedFailedLogon.Count; k++)
                                        {
                                            if (listValidLparTimerCreatedFailedLogon[k].lpar.Contains(currentLpar))
                                                isAddedLparTimer = true;
                                        }
                                        // Same admission test, filling the FailedLogon list.
                                        if (listLparToCheckSecurity.Contains(currentLpar) && !isAddedLparTimer && scheduleType != "0")
                                        {
                                            lparDateFormat = listLparToCheckSecurityDateFormat[listLparToCheckSecurity.FindIndex(a => a == currentLpar)];
                                            listValidLparTimerCreatedFailedLogon.Add(new LPARToGetEvents() { lpar = currentLpar, onlyAdmin = onlyAdmin, collectionType = colType, lparDateFormat = lparDateFormat });
                                            createdFailedLogonReport = true;
                                        }
                                    }
                                }
                                if (listFailedLogonNetServerReports.Count > 0)
                                {
                                    //timer per check failedLogonNetServer
                                    for (int j = 0; j < listFailedLogonNetServerReports.Count; j++)
                                    {
                                        // FailedLogonNetServer follows the same rules.
                                        bool isAddedLparTimer = false;
                                        //AUDIT-title,schedulationType,for
                                        string[] strings = listFailedLogonNetServerReports[j].Split('§');
                                        string currentLpar = strings[4];
                                        string scheduleType = strings[3];
                                        string onlyAdmin = strings[5];
                                        string colType = strings[2];
                                        //aggiungo, se ho configurato nel programma, solo un lpar
                                        for (int k = 0; k < listValidLparTimerCreatedFailedLogonNetServer.Count; k++)
                                        {
                                            if (listValidLparTimerCreatedFailedLogonNetServer[k].lpar.Contains(currentLpar))
                                                isAddedLparTimer = true;
                                        }
                                        // Same admission test, filling the FailedLogonNetServer
                                        // list.
                                        if (listLparToCheckSecurity.Contains(currentLpar) && !isAddedLparTimer && scheduleType != "0")
                                        {
                                            lparDateFormat = listLparToCheckSecurityDateFormat[listLparToCheckSecurity.FindIndex(a => a == currentLpar)];
                                            listValidLparTimerCreatedFailedLogonNetServer.Add(new LPARToGetEvents() { lpar = currentLpar, onlyAdmin = onlyAdmin, collectionType = colType, lparDateFormat = lparDateFormat });
                                            createdFailedLogonNetReport = true;
                                        }

                                    }
                                }
                                if (listSystemValuesChangesReports.Count > 0)
                                {
                                    //timer per check systemValuesChanges
                                    for (int j = 0; j < listSystemValuesChangesReports.Count; j++)
                                    {
                                        // SystemValuesChanges follows the same rules.
                                        bool isAddedLparTimer = false;
                                        //AUDIT-title,schedulationType,for
                                        string[] strings = listSystemValuesChangesReports[j].Split('§');
                                        string currentLpar = strings[4];
                                        string scheduleType = strings[3];
                                        string onlyAdmin = strings[5];
                                        string colType = strings[2];
                                        //aggiungo, se ho configurato nel programma, solo un lpar
                                        for (int k = 0; k < listValidLparTimerCreatedSystemValuesChanges.Count; k++)
                                        {
                                            if (listValidLparTimerCreatedSystemValuesChanges[k].lpar.Contains(currentLpar))
                                                isAddedLparTimer = true;
                                        }
                                        // Same admission test, filling the SystemValuesChanges
                                        // list.
                                        if (listLparToCheckSecurity.Contains(currentLpar) && !isAddedLparTimer && scheduleType != "0")
                                        {
                                            lparDateFormat = listLparToCheckSecurityDateFormat[listLparToCheckSecurity.FindIndex(a => a == currentLpar)];
                                            listValidLparTimerCreatedSystemValuesChanges.Add(new LPARToGetEvents() { lpar = currentLpar, onlyAdmin = onlyAdmin, collectionType = colType, lparDateFormat = lparDateFormat });
                                            createdSVCReport = true;
                                        }
                                    }
                                }
                            }
                            //USER ACCESS
                            if (listValidLparTimerCreatedUserAccess.Count > 0)
                                createTimerUserAccess(listValidLparTimerCreatedUserAccess, double.Parse(listIntervalSecondsCheckAlarm[0]));
                            //USER ACCESS SWAP
                            if (listValidLparTimerCreatedUserAccessSwap.Count > 0)
                                createTimerUserAccessSwap(listValidLparTimerCreatedUserAccessSwap, double.Parse(listIntervalSecondsCheckAlarm[1]));
                            //FAILED LOGON
                            if (listValidLparTimerCreatedFailedLogon.Count > 0)
                                createTimerFailedLogon(listValidLparTimerCreatedFailedLogon, double.Parse(listIntervalSecondsCheckAlarm[2]));
                            //FAILED LOGON NETSERVER
                            if (listValidLparTimerCreatedFailedLogonNetServer.Count > 0)
                                createTimerFailedLogonNetServer(listValidLparTimerCreatedFailedLogonNetServer, double.Parse(listIntervalSecondsCheckAlarm[3]));
                            //SYSTEM VALUES CHANGES
                            if (listValidLparTimerCreatedSystemValuesChanges.Count > 0)
                                createTimerSystemValuesChanges(listValidLparTimerCreatedSystemValuesChanges, double.Parse(listIntervalSecondsCheckAlarm[4]));

                            // Report timers are created only for collections that got an interval
                            // timer, and all of them share the one report start time.
                            if (createdUserAccessReport)
                            {
                                createTimerUserAccessReport(hourReportStartToCheck, minuteReportStartToCheck);
                            }
                            if (createdUserAccessSwapReport)
                            {
                                createTimerUserAccessSwapReport(hourReportStartToCheck, minuteReportStartToCheck);
                            }
                            if (createdFailedLogonReport)
                            {
                                createTimerFailedLogonReport(hourReportStartToCheck, minuteReportStartToCheck);
                            }
                            if (createdFailedLogonNetReport)
                            {
                                createTimerFailedLogonNetReport(hourReportStartToCheck, minuteReportStartToCheck);
                            }
                            if (createdSVCReport)
                            {
                                createTimerSystemValuesChangesReport(hourReportStartToCheck, minuteReportStartToCheck);
                            }
                            // The cleaner runs when any of the three day counts is positive. With
                            // no ConfigurationApp row all three stay 0 and it is skipped.
                            if ((maintenanceDays > 0 || maintenanceDaysReportPDF > 0) || maintenanceDaysReportCloud > 0)
                            {
                                createTimerDBCleaner(hourCleanEventsStartToCheck, minuteCleanEventsStartToCheck);
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception e)
            {
                // ExceptionManager receives the exception and the name "OnStart". Nothing after
                // the failing step runs.
                ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// METODO ON_STOP DEL SERVIZIO
        /// </summary>
        protected override void OnStop()
        {
            // Stops the interval check timers, then closes the last SQLite connection assigned. An
            // exception in either step is handed to ExceptionManager, which keeps OnStop itself
            // from throwing.
            try
            {
                // fermo tutto
                if (listTimerJournalCheckThread.Count > 0)
                {
                    // Each timer is stopped, and its slot is set to null before the list is
                    // cleared, so the list no longer holds any timer.
                    for (int i = 0; i < listTimerJournalCheckThread.Count; i++)
                    {
                        listTimerJournalCheckThread[i].Stop();
                        listTimerJournalCheckThread[i] = null;
                    }
                    listTimerJournalCheckThread.Clear();
                }

                // sqlLiteConnection refers to the connection assigned last in OnStart, which is
                // already closed when startup completed, so the close runs only if it is still
                // open.
                if (sqlLiteConnection.State.Equals(ConnectionState.Open))
                {
                    sqlLiteConnection.Close();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }


                // Logs that the service has stopped.
                LogWriter.writeLogMessage("SERVICE IBMiMF_CHECK SECURITY STOPPED", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO");
            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// crea un timer apposito per il controllo degli oggetti della LPAR
        /// </summary>
        /// <param name="tagTimer"></param>
        /// <param name="hourStartCheckObj"></param>
        /// <param name="minuteStartCheckObj"></param>
        private void createTimerCheckObject(string tagTimer, double hourStartCheckObj, double minuteStartCheckObj)
        {
            // One timer per alarm record, ticking every 30 seconds. The timer carries the
            // partition name and the start hour and minute that its handler compares with the
            // clock.
            try
            {
                timerCheckObjects = new TimerCheckObjects(30000);// un tick ogni 30 secondi
                timerCheckObjects.Tag = tagTimer;
                timerCheckObjects.hourStartCheckObj = hourStartCheckObj;
                timerCheckObjects.minuteStartCheckObj = minuteStartCheckObj;
                // Starting with runned false lets the first tick inside the start minute run the
                // check.
                timerCheckObjects.runned = false;
                timerCheckObjects.Elapsed += new ElapsedEventHandler(timerStartCheckObjects_Elapsed);
                timerCheckObjects.Enabled = true;
                timerCheckObjects.Start();

            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// lancio timer per CheckSystemObjects
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerStartCheckObjects_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Runs the object check once in the configured minute. For example, with start 23:30,
            // a tick at 23:30:10 runs it and sets runned. A tick at 23:30:40 is skipped while
            // runned is true. The first tick after 23:30 sets runned back to false for the next
            // day.
            try
            {
                TimerCheckObjects timerCheckObj = (TimerCheckObjects)sender;
                string tag = timerCheckObj.Tag;
                // The int clock values are compared with the stored doubles. Whole numbers compare
                // exactly, so 7 equals 7.0.
                if (!timerCheckObj.runned && System.DateTime.Now.Hour == timerCheckObj.hourStartCheckObj && System.DateTime.Now.Minute == timerCheckObj.minuteStartCheckObj)
                {
                    LogWriter.writeLogMessage("STARTING THREAD CHECK OBJECTS OF LPAR: " + tag, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "CheckSystemObjects", null, tag);
                    // The timer is stopped for the length of the run, so no tick arrives while
                    // CheckSystemObjects is working.
                    timerCheckObj.Stop();
                    timerCheckObj.runned = true;

                    // The tag is the partition name. CheckSystemObjects also receives every alarm
                    // record and every credential record.
                    new CheckSystemObjects().getSystemObjects(tag, listConfigurationAlarm, listLparToCheck);
                    LogWriter.writeLogMessage("ENDING THREAD CHECK OBJECTS OF LPAR: " + tag, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "CheckSystemObjects", null, tag);
                    // If the run ended in a later minute, runned is cleared now. Otherwise it
                    // stays true, so a tick still inside the start minute does not run the check
                    // again.
                    if (!(System.DateTime.Now.Hour == timerCheckObj.hourStartCheckObj && System.DateTime.Now.Minute == timerCheckObj.minuteStartCheckObj))
                        timerCheckObj.runned = false;
                    // Ticking resumes every 30 seconds after the run.
                    timerCheckObj.Start();
                }
                // Any tick outside the start minute clears runned, which arms the next day's run.
                if (!(System.DateTime.Now.Hour == timerCheckObj.hourStartCheckObj && System.DateTime.Now.Minute == timerCheckObj.minuteStartCheckObj))
                    timerCheckObj.runned = false;
            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// in questa funzione eseguo un timer per fare partire il job di pulizia del db di security, rinominato
        /// securityCleaner
        /// </summary>
        private void createTimerDBCleaner(double hourStart, double minuteStart)
        {
            // Cleaner timer ticking every 60 seconds. It uses the same runned and hour/minute
            // scheme as the object and report timers.
            try
            {
                // un tick ogni minuto
                timerCreateReport = new TimerCreateReport(60000);
                timerCreateReport.hourStart = hourStart;
                timerCreateReport.minuteStart = minuteStart;
                timerCreateReport.runned = false;
                timerCreateReport.Elapsed += new ElapsedEventHandler(timerStartDBCleaner_Elapsed);
                timerCreateReport.Enabled = true;
                timerCreateReport.Start();

            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        private void timerStartDBCleaner_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                TimerCreateReport timerClean = (TimerCreateReport)sender;
                // Runs at most once while the clock is in the cleaner minute. runned blocks a
                // second tick in that minute.
                if (!timerClean.runned && System.DateTime.Now.Hour == timerClean.hourStart && System.DateTime.Now.Minute == timerClean.minuteStart)
                {
                    LogWriter.writeLogMessage("STARTING THREAD CHECKDB_SECURITY CLEANER", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "DB Security Cleaner");
                    // Stopped while SecurityCleaner runs, so no tick arrives during the cleanup.
                    timerClean.Stop();
                    timerClean.runned = true;
                    // The three day counts from ConfigurationApp, or their defaults, are passed as
                    // they stand.
                    new SecurityCleaner().securityCleaner(maintenanceDays, maintenanceDaysReportPDF, maintenanceDaysReportCloud);
                    LogWriter.writeLogMessage("ENDING THREAD CHECKDB_SECURITY CLEANER", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "DB Security Cleaner");
                    // Cleared only if the cleanup ended after the start minute. Otherwise the
                    // check after the block clears it on a later tick.
                    if (!(System.DateTime.Now.Hour == timerClean.hourStart && System.DateTime.Now.Minute == timerClean.minuteStart))
                        timerClean.runned = false;
                    timerClean.Start();
                }
                // Clears runned once the clock has left the start minute, so the cleaner runs
                // again the next day.
                if (!(System.DateTime.Now.Hour == timerClean.hourStart && System.DateTime.Now.Minute == timerClean.minuteStart))
                    timerClean.runned = false;
            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// USER ACCESS START
        /// </summary>
        #region USER ACCESS
        private void createTimerUserAccess(List<LPARToGetEvents> listValidLparTimerCreatedUserAccess, double intervalTimer)
        {
            // With AutoReset false the timer fires once per Start. The handler restarts it after
            // the check has finished, so two UserAccess runs never overlap, and the gap between
            // runs is the interval plus the run time. With the 180000 ms fallback, a two-minute
            // run means five minutes between starts.
            try
            {
                timerCheckConfig = new TimerCheckAlarm(intervalTimer);// imposto il valore selezionato
                // The timer carries every partition of this collection, and the handler checks
                // them all in one call.
                timerCheckConfig.lstLPAR = listValidLparTimerCreatedUserAccess;
                timerCheckConfig.Elapsed += new ElapsedEventHandler(timerStartCheckAuditUserAccess_Elapsed);
                timerCheckConfig.Enabled = true;
                timerCheckConfig.AutoReset = false;
                timerCheckConfig.Start();
                // Kept in the list so that OnStop can stop it.
                listTimerJournalCheckThread.Add(timerCheckConfig);

            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// metodo di start del servizio di check security events per userAccess
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerStartCheckAuditUserAccess_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // The handler casts the sender, so it works with any timer built by
                // createTimerUserAccess.
                TimerCheckAlarm timerCheckAlarm = (TimerCheckAlarm)sender;
                List<LPARToGetEvents> currentRunningOrStopped = timerCheckAlarm.lstLPAR;
                // The log line joins the partition names with ", ".
                LogWriter.writeLogMessage("STARTING THREAD CHECK USER ACCESS OF LPAR: " + String.Join(", ", currentRunningOrStopped.Select(l => l.lpar).ToList().ToArray()), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO");

                // The collection type "UserAccess" selects the check. The credential records,
                // exclusion filters and syslog settings are passed along with the partitions.
                new CheckAuditConfigurations().checkConfigurationState(currentRunningOrStopped, listLparToCheck, "UserAccess", exclusionFiltersDataList, syslogConf);
                LogWriter.writeLogMessage("ENDING THREAD CHECK USER ACCESS OF LPAR: " + String.Join(", ", currentRunningOrStopped.Select(l => l.lpar).ToList().ToArray()), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO");
                // The restart is skipped while alreadyWrittenLogConnectionException is true. Since
                // AutoReset is false, the UserAccess check then stays stopped.
                if (!SecurityMonitoring.alreadyWrittenLogConnectionException)
                    timerCheckAlarm.Start();
            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        ///////////////////////////////////////////////
        ///////////////TIMER PER REPORT////////////////
        ///////////////////////////////////////////////

        /// <summary>
        /// User access report
        /// </summary>
        /// <param name="hourStart"></param>
        /// <param name="minuteStart"></param>
        private void createTimerUserAccessReport(double hourStart, double minuteStart)
        {
            // Report timer ticking every 30 seconds. Its handler compares the clock with the
            // report start time.
            try
            {
                timerCreateReport = new TimerCreateReport(30000);// un tick ogni 30 secondi
                timerCreateReport.hourStart = hourStart;
                timerCreateReport.minuteStart = minuteStart;
                timerCreateReport.runned = false;
                timerCreateReport.Elapsed += new ElapsedEventHandler(timerStartCheckAuditUserAccessReport_Elapsed);
                timerCreateReport.Enabled = true;
                timerCreateReport.Start();

            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// metodo di start del servizio di creazione report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerStartCheckAuditUserAccessReport_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                TimerCreateReport timerCreateReport = (TimerCreateReport)sender;
                // Example with the "06:00" fallback: a tick at 06:00:20 builds the reports and
                // sets runned, a tick at 06:00:50 is skipped, and a tick at 06:01:20 clears runned
                // for the next day.
                if (!timerCreateReport.runned && System.DateTime.Now.Hour == timerCreateReport.hourStart && System.DateTime.Now.Minute == timerCreateReport.minuteStart)
                {
                    LogWriter.writeLogMessage("STARTING THREAD CREATE USER ACCESS REPORTS " + String.Join(", ", listLparToCheckSecurity), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Report: UserAccess");
                    // Stopped while CreateReportSecurity works, so a long run receives no ticks.
                    timerCreateReport.Stop();
                    timerCreateReport.runned = true;
                    // The report builder receives every security partition, every credential
                    // record and every UserAccess report record, not just one partition.
                    new CreateReportSecurity().createSecurityReport(listLparToCheckSecurity, listLparToCheck, "UserAccess", listUserAccessReports);
                    LogWriter.writeLogMessage("ENDING THREAD CREATE USER ACCESS REPORTS " + String.Join(", ", listLparToCheckSecurity), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Report: UserAccess");
                    // If the run has already left the start minute, runned is cleared at once.
                    // Otherwise it stays set, so the restarted timer skips the rest of the minute.
                    if (!(System.DateTime.Now.Hour == timerCreateReport.hourStart && System.DateTime.Now.Minute == timerCreateReport.minuteStart))
                        timerCreateReport.runned = false;
                    timerCreateReport.Start();
                }
                // Any tick outside the start minute re-arms the report for the next day.
                if (!(System.DateTime.Now.Hour == timerCreateReport.hourStart && System.DateTime.Now.Minute == timerCreateReport.minuteStart))
                    timerCreateReport.runned = false;

            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }
        #endregion

        #region USER ACCESS SWAP
        private void createTimerUserAccessSwap(List<LPARToGetEvents> listValidLparTimerCreatedUserAccessSwap, double intervalTimer)
        {
            try
            {
                // Same one-shot setup as createTimerUserAccess, for the UserAccessSwap partitions.
                timerCheckConfig = new TimerCheckAlarm(intervalTimer);// imposto il valore selezionato
                timerCheckConfig.lstLPAR = listValidLparTimerCreatedUserAccessSwap;
                timerCheckConfig.Elapsed += new ElapsedEventHandler(timerStartCheckAuditUserAccessSwap_Elapsed);
                timerCheckConfig.Enabled = true;
                timerCheckConfig.AutoReset = false;
                timerCheckConfig.Start();
                // Registered so that OnStop can stop it.
                listTimerJournalCheckThread.Add(timerCheckConfig);

            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// metodo di start del servizio di check security events per userAccessSwap
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerStartCheckAuditUserAccessSwap_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Casts the sender to reach the UserAccessSwap partitions on this timer.
                TimerCheckAlarm timerCheckAlarm = (TimerCheckAlarm)sender;
                List<LPARToGetEvents> currentRunningOrStopped = timerCheckAlarm.lstLPAR;
                LogWriter.writeLogMessage("STARTING THREAD CHECK USER ACCESS SWAP OF LPAR: " + string.Join(", ", currentRunningOrStopped.Select(l => l.lpar).ToList().ToArray()), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO");

                // Runs the "UserAccessSwap" check with the shared credentials, filters and syslog
                // settings.
                new CheckAuditConfigurations().checkConfigurationState(currentRunningOrStopped, listLparToCheck, "UserAccessSwap", exclusionFiltersDataList, syslogConf);
                LogWriter.writeLogMessage("ENDING THREAD CHECK USER ACCESS SWAP OF LPAR: " + string.Join(", ", currentRunningOrStopped.Select(l => l.lpar).ToList().ToArray()), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO");
                // Same restart rule as the UserAccess handler: no restart while the connection
                // flag is set.
                if (!SecurityMonitoring.alreadyWrittenLogConnectionException)
                    timerCheckAlarm.Start();
            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// User access swap report
        /// </summary>
        /// <param name="hourStart"></param>
        /// <param name="minuteStart"></param>
        private void createTimerUserAccessSwapReport(double hourStart, double minuteStart)
        {
            try
            {
                // Report timer for UserAccessSwap, with the same 30-second tick and start time as
                // the other reports.
                timerCreateReport = new TimerCreateReport(30000);// un tick ogni 30 secondi
                timerCreateReport.hourStart = hourStart;
                timerCreateReport.minuteStart = minuteStart;
                timerCreateReport.runned = false;
                timerCreateReport.Elapsed += new ElapsedEventHandler(timerStartCheckAuditUserAccessSwapReport_Elapsed);
                timerCreateReport.Enabled = true;
                timerCreateReport.Start();

            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// metodo di start del servizio di creazione report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerStartCheckAuditUserAccessSwapReport_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                TimerCreateReport timerCreateReport = (TimerCreateReport)sender;
                // Same once-per-minute guard as the UserAccess report handler.
                if (!timerCreateReport.runned && System.DateTime.Now.Hour == timerCreateReport.hourStart && System.DateTime.Now.Minute == timerCreateReport.minuteStart)
                {
                    LogWriter.writeLogMessage("STARTING THREAD CREATE USER ACCESS SWAP REPORTS " + String.Join(", ", listLparToCheckSecurity), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Report: UserAccessSwap");
                    timerCreateReport.Stop();
                    timerCreateReport.runned = true;
                    // Builds the UserAccessSwap reports for all security partitions from
                    // listUserAccessSwapReports.
                    new CreateReportSecurity().createSecurityReport(listLparToCheckSecurity, listLparToCheck, "UserAccessSwap", listUserAccessSwapReports);
                    LogWriter.writeLogMessage("ENDING THREAD CREATE USER ACCESS SWAP REPORTS " + String.Join(", ", listLparToCheckSecurity), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Report: UserAccessSwap");
                    // Clears runned early only when the run has already passed the start minute.
                    if (!(System.DateTime.Now.Hour == timerCreateReport.hourStart && System.DateTime.Now.Minute == timerCreateReport.minuteStart))
                        timerCreateReport.runned = false;
                    timerCreateReport.Start();
                }
                // Re-arms the report once the clock leaves the start minute.
                if (!(System.DateTime.Now.Hour == timerCreateReport.hourStart && System.DateTime.Now.Minute == timerCreateReport.minuteStart))
                    timerCreateReport.runned = false;

            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        #endregion

        /// <summary>
        /// FAILED LOGON START
        /// </summary>
        #region FAILED LOGON
        private void createTimerFailedLogon(List<LPARToGetEvents> listValidLparTimerCreatedFailedLogon, double intervalTimer)
        {
            try
            {
                // Same one-shot setup for the FailedLogon partitions.
                timerCheckConfig = new TimerCheckAlarm(intervalTimer);// imposto il valore selezionato
                timerCheckConfig.lstLPAR = listValidLparTimerCreatedFailedLogon;
                timerCheckConfig.Elapsed += new ElapsedEventHandler(timerStartCheckAuditFailedLogon_Elapsed);
                timerCheckConfig.Enabled = true;
                timerCheckConfig.AutoReset = false;
                timerCheckConfig.Start();
                // Registered so that OnStop can stop it.
                listTimerJournalCheckThread.Add(timerCheckConfig);
            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// metodo di start del check delle QAUDJRN per FAILED LOGON
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerStartCheckAuditFailedLogon_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Casts the sender to reach the FailedLogon partitions on this timer.
                TimerCheckAlarm timerCheckAlarm = (TimerCheckAlarm)sender;
                List<LPARToGetEvents> currentRunningOrStopped = timerCheckAlarm.lstLPAR;
                LogWriter.writeLogMessage("STARTING THREAD CHECK FAILED LOGON OF LPAR: " + String.Join(", ", currentRunningOrStopped.Select(l => l.lpar).ToList().ToArray()), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO");

                // Runs the "FailedLogon" check with the shared credentials, filters and syslog
                // settings.
                new CheckAuditConfigurations().checkConfigurationState(currentRunningOrStopped, listLparToCheck, "FailedLogon", exclusionFiltersDataList, syslogConf);
                LogWriter.writeLogMessage("ENDING THREAD CHECK FAILED LOGON OF LPAR: " + String.Join(", ", currentRunningOrStopped.Select(l => l.lpar).ToList().ToArray()), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO");
                // No restart while the connection flag is set, so the FailedLogon check stays
                // stopped after this run.
                if(!SecurityMonitoring.alreadyWrittenLogConnectionException)
                    timerCheckAlarm.Start();
            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        ///////////////////////////////////////////////
        ///////////////TIMER PER REPORT////////////////
        ///////////////////////////////////////////////

        /// <summary>
        /// Failed logon report
        /// </summary>    
        /// <param name="hourStart"></param>
        /// <param name="minuteStart"></param>
        private void createTimerFailedLogonReport(double hourStart, double minuteStart)
        {
            try
            {
                // Report timer for FailedLogon, with the same 30-second tick.
                timerCreateReport = new TimerCreateReport(30000);// un tick ogni 30 secondi
                timerCreateReport.hourStart = hourStart;
                timerCreateReport.minuteStart = minuteStart;
                timerCreateReport.runned = false;
                timerCreateReport.Elapsed += new ElapsedEventHandler(timerStartCheckAuditFailedLogonReport_Elapsed);
                timerCreateReport.Enabled = true;
                timerCreateReport.Start();

            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// metodo di start del servizio di creazione report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerStartCheckAuditFailedLogonReport_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                TimerCreateReport timerCreateReport = (TimerCreateReport)sender;
                // Same once-per-minute guard as the other report handlers.
                if (!timerCreateReport.runned && System.DateTime.Now.Hour == timerCreateReport.hourStart && System.DateTime.Now.Minute == timerCreateReport.minuteStart)
                {
                    LogWriter.writeLogMessage("STARTING THREAD CREATE FAILED LOGON REPORTS " + String.Join(", ", listLparToCheckSecurity), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Report: FailedLogon");
                    timerCreateReport.Stop();
                    timerCreateReport.runned = true;
                    // Builds the FailedLogon reports for all security partitions.
                    new CreateReportSecurity().createSecurityReport(listLparToCheckSecurity, listLparToCheck, "FailedLogon", listFailedLogonReports);
                    LogWriter.writeLogMessage("ENDING THREAD CREATE FAILED LOGON REPORTS " + String.Join(", ", listLparToCheckSecurity), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Report: FailedLogon");
                    // Clears runned early only when the run has passed the start minute.
                    if (!(System.DateTime.Now.Hour == timerCreateReport.hourStart && System.DateTime.Now.Minute == timerCreateReport.minuteStart))
                        timerCreateReport.runned = false;
                    timerCreateReport.Start();
                }
                // Re-arms the report once the clock leaves the start minute.
                if (!(System.DateTime.Now.Hour == timerCreateReport.hourStart && System.DateTime.Now.Minute == timerCreateReport.minuteStart))
                    timerCreateReport.runned = false;
            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }
        #endregion

        /// <summary>
        /// FAILED LOGON NET SERVER START
        /// </summary>
        #region FAILED LOGON NET SERVER
        private void createTimerFailedLogonNetServer(List<LPARToGetEvents> listValidLparTimerCreatedFailedLogonNetServer, double intervalTimer)
        {
            try
            {
                // AutoReset is not set here, unlike the UserAccess, UserAccessSwap and FailedLogon
                // setups, so whatever the TimerCheckAlarm constructor leaves applies to this
                // timer.
                timerCheckConfig = new TimerCheckAlarm(intervalTimer);
                timerCheckConfig.lstLPAR = listValidLparTimerCreatedFailedLogonNetServer;
                timerCheckConfig.Elapsed += new ElapsedEventHandler(timerStartCheckAuditFailedLogonNetServer_Elapsed);
                timerCheckConfig.Enabled = true;
                timerCheckConfig.Start();
                // Registered so that OnStop can stop it.
                listTimerJournalCheckThread.Add(timerCheckConfig);

            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// metodo di start del check delle QAUDJRN per FAILED LOGON NET SERVER
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerStartCheckAuditFailedLogonNetServer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Casts the sender to reach the FailedLogonNetServer partitions.
                TimerCheckAlarm timerCheckAlarm = (TimerCheckAlarm)sender;
                List<LPARToGetEvents> currentRunningOrStopped = timerCheckAlarm.lstLPAR;
                LogWriter.writeLogMessage("STARTING THREAD CHECK FAILED LOGON NETSERVER OF LPAR: " + String.Join(", ", currentRunningOrStopped.Select(l => l.lpar).ToList().ToArray()), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO");

                //richiamo controllo per ogni valore (routine di lancio security)
                new CheckAuditConfigurations().checkConfigurationState(currentRunningOrStopped, listLparToCheck, "FailedLogonNetServer", exclusionFiltersDataList, syslogConf);
                // Logs the end of the run with the same partition list as the start line.
                LogWriter.writeLogMessage("ENDING THREAD CHECK FAILED LOGON NETSERVER OF LPAR: " + String.Join(", ", currentRunningOrStopped.Select(l => l.lpar).ToList().ToArray()), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO");
                // Same restart condition as the other interval handlers.
                if (!SecurityMonitoring.alreadyWrittenLogConnectionException)
                    timerCheckAlarm.Start();
            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        ///////////////////////////////////////////////
        ///////////////TIMER PER REPORT////////////////
        ///////////////////////////////////////////////

        /// <summary>
        /// Failed logon net server report
        /// </summary>    
        /// <param name="hourStart"></param>
        /// <param name="minuteStart"></param>
        private void createTimerFailedLogonNetReport(double hourStart, double minuteStart)
        {
            try
            {
                // Report timer for FailedLogonNetServer, with the same 30-second tick.
                timerCreateReport = new TimerCreateReport(30000);// un tick ogni 30 secondi
                timerCreateReport.hourStart = hourStart;
                timerCreateReport.minuteStart = minuteStart;
                timerCreateReport.runned = false;
                timerCreateReport.Elapsed += new ElapsedEventHandler(timerStartCheckAuditFailedLogonNetReport_Elapsed);
                timerCreateReport.Enabled = true;
                timerCreateReport.Start();
            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// metodo di start del servizio di creazione report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerStartCheckAuditFailedLogonNetReport_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                TimerCreateReport timerCreateReport = (TimerCreateReport)sender;
                // Same once-per-minute guard.
                if (!timerCreateReport.runned && System.DateTime.Now.Hour == timerCreateReport.hourStart && System.DateTime.Now.Minute == timerCreateReport.minuteStart)
                {
                    LogWriter.writeLogMessage("STARTING THREAD CREATE FAILED LOGON NET SERVER REPORTS " + String.Join(", ", listLparToCheckSecurity), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Report: FailedLogonNetServer");
                    timerCreateReport.Stop();
                    timerCreateReport.runned = true;
                    // Builds the FailedLogonNetServer reports for all security partitions.
                    new CreateReportSecurity().createSecurityReport(listLparToCheckSecurity, listLparToCheck, "FailedLogonNetServer", listFailedLogonNetServerReports);
                    LogWriter.writeLogMessage("ENDING THREAD CREATE FAILED LOGON NET SERVER REPORTS " + String.Join(", ", listLparToCheckSecurity), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Report: FailedLogonNetServer");
                    // Clears runned early only when the run has passed the start minute.
                    if (!(System.DateTime.Now.Hour == timerCreateReport.hourStart && System.DateTime.Now.Minute == timerCreateReport.minuteStart))
                        timerCreateReport.runned = false;
                    timerCreateReport.Start();
                }
                // Re-arms the report once the clock leaves the start minute.
                if (!(System.DateTime.Now.Hour == timerCreateReport.hourStart && System.DateTime.Now.Minute == timerCreateReport.minuteStart))
                    timerCreateReport.runned = false;
            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }
        #endregion

        #region SYSTEMVALUESCHANGES
        private void createTimerSystemValuesChanges(List<LPARToGetEvents> listValidLparTimerCreatedSystemValuesChanges, double intervalTimer)
        {
            try
            {
                // As with FailedLogonNetServer, AutoReset is not set here, so the TimerCheckAlarm
                // constructor's setting applies.
                timerCheckConfig = new TimerCheckAlarm(intervalTimer);
                timerCheckConfig.lstLPAR = listValidLparTimerCreatedSystemValuesChanges;
                timerCheckConfig.Elapsed += new ElapsedEventHandler(timerStartCheckAuditSystemValuesChanges_Elapsed);
                timerCheckConfig.Enabled = true;
                timerCheckConfig.Start();
                // Registered so that OnStop can stop it.
                listTimerJournalCheckThread.Add(timerCheckConfig);

            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// metodo di start del servizio di check security events per systemValuesChanges
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerStartCheckAuditSystemValuesChanges_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Casts the sender to reach the SystemValuesChanges partitions.
                TimerCheckAlarm timerCheckAlarm = (TimerCheckAlarm)sender;
                List<LPARToGetEvents> currentRunningOrStopped = timerCheckAlarm.lstLPAR;
                LogWriter.writeLogMessage("STARTING THREAD CHECK SYSTEM VALUES CHANGES OF LPAR: " + String.Join(", ", currentRunningOrStopped.Select(l => l.lpar).ToList().ToArray()), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO");

                // Runs the "SystemValuesChanges" check with the shared credentials, filters and
                // syslog settings.
                new CheckAuditConfigurations().checkConfigurationState(currentRunningOrStopped, listLparToCheck, "SystemValuesChanges", exclusionFiltersDataList, syslogConf);
                LogWriter.writeLogMessage("ENDING THREAD CHECK SYSTEM VALUES CHANGES OF LPAR: " + String.Join(", ", currentRunningOrStopped.Select(l => l.lpar).ToList().ToArray()), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO");
                // Same restart condition as the other interval handlers.
                if (!SecurityMonitoring.alreadyWrittenLogConnectionException)
                    timerCheckAlarm.Start();
            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        ///////////////////////////////////////////////
        ///////////////TIMER PER REPORT////////////////
        ///////////////////////////////////////////////

        /// <summary>
        /// SVC report
        /// </summary>
        /// <param name="hourStart"></param>
        /// <param name="minuteStart"></param>
        private void createTimerSystemValuesChangesReport(double hourStart, double minuteStart)
        {
            try
            {
                // Report timer for SystemValuesChanges, with the same 30-second tick.
                timerCreateReport = new TimerCreateReport(30000);// un tick ogni 30 secondi
                timerCreateReport.hourStart = hourStart;
                timerCreateReport.minuteStart = minuteStart;
                timerCreateReport.runned = false;
                timerCreateReport.Elapsed += new ElapsedEventHandler(timerStartCheckSystemValuesChangesReport_Elapsed);
                timerCreateReport.Enabled = true;
                timerCreateReport.Start();
            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }

        /// <summary>
        /// metodo di start del servizio di creazione report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerStartCheckSystemValuesChangesReport_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                TimerCreateReport timerCreateReport = (TimerCreateReport)sender;
                // Same once-per-minute guard.
                if (!timerCreateReport.runned && System.DateTime.Now.Hour == timerCreateReport.hourStart && System.DateTime.Now.Minute == timerCreateReport.minuteStart)
                {
                    LogWriter.writeLogMessage("STARTING THREAD CREATE SYSTEM VALUES CHANGES REPORTS " + String.Join(", ", listLparToCheckSecurity), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Report: SystemValuesChanges");
                    timerCreateReport.Stop();
                    timerCreateReport.runned = true;
                    // Builds the SystemValuesChanges reports for all security partitions.
                    new CreateReportSecurity().createSecurityReport(listLparToCheckSecurity, listLparToCheck, "SystemValuesChanges", listSystemValuesChangesReports);
                    LogWriter.writeLogMessage("ENDING THREAD CREATE SYSTEM VALUES CHANGES REPORTS " + String.Join(", ", listLparToCheckSecurity), new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Report: SystemValuesChanges");
                    // Clears runned early only when the run has passed the start minute.
                    if (!(System.DateTime.Now.Hour == timerCreateReport.hourStart && System.DateTime.Now.Minute == timerCreateReport.minuteStart))
                        timerCreateReport.runned = false;
                    timerCreateReport.Start();
                }
                // Re-arms the report once the clock leaves the start minute.
                if (!(System.DateTime.Now.Hour == timerCreateReport.hourStart && System.DateTime.Now.Minute == timerCreateReport.minuteStart))
                    timerCreateReport.runned = false;
            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
            }
        }
        #endregion


        ////////////////////////////////////////////////////
        //METODO PER CONETTERSI AL DB DELLA PARTIZIONE AS400
        ///////////////////////////////////////////////////
        public static com.ibm.as400.access.AS400JDBCConnection connectJdbcAS400(string server, string user, string pwd, string tagTimerToRestart = "", bool onStart = false, ServiceBase service = null)
        {
            // Opens a Toolbox JDBC connection to the named partition and returns it, or returns
            // null after handing the failure to ExceptionManager. Callers must test for null
            // before using the result.
            try
            {
                // Passes -1 to the Toolbox password expiration warning setting before connecting.
                com.ibm.as400.access.AS400.setPasswordExpirationWarningDays(-1);
                // A new driver instance is registered with DriverManager on every call, before
                // getConnection runs.
                java.sql.DriverManager.registerDriver(new com.ibm.as400.access.AS400JDBCDriver());
                // The URL options turn off the sign-on prompt, translate binary data, and ask for
                // ISO date and time formats, so that date values arrive in one fixed layout
                // whatever the partition's own settings.
                com.ibm.as400.access.AS400JDBCConnection connection = (com.ibm.as400.access.AS400JDBCConnection)java.sql.DriverManager.getConnection("jdbc:as400://" + server + ";prompt=false;translate binary=true;date format=iso;time format=iso",
                     user, pwd);
                return connection;
            }
            catch (Exception e)
            {
                // At start, ExceptionManager gets an empty timer tag and true. Otherwise it gets
                // the caller's tag and false, plus the server and the service in both cases.
                if (onStart)
                    ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "", true, server, service);
                else
                    ExceptionManager.checkExceptionCaught(e, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, tagTimerToRestart, false, server, service);
                // Null tells the caller that no connection exists; OnStart then skips the
                // partition.
                return null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then lets ServiceBase
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "IBMiMonitoringFacilityCheckSecurity";
        }
        #endregion

        #region GLOBAL SEND EMAIL VARIABLE
        /// <summary>
        /// SMTP settings shared with other classes, filled in OnStart from the last
        /// ConfigurationSMTP row. The initializers run once per type and OnStart does not reset
        /// them, so a later start in the same process keeps earlier values unless the table
        /// supplies new ones.
        /// </summary>
        public static string smtpServerSaved = "";
        public static string portSaved = "";
        public static string authTypeSaved = "";
        public static string userSaved = "";
        /// <summary>
        /// Holds the password already decoded by Utility.Decode, not the stored text.
        /// </summary>
        public static string passwordSaved = "";
        public static string connTypeSaved = "";
        /// <summary>
        /// The default sender comes from the DefaultSender column. It stays "" when the table is
        /// empty.
        /// </summary>
        public static string defaultSender = "";
        #endregion
    }
}
