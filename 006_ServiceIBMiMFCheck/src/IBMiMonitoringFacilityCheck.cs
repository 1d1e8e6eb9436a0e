/*
 * Runs as a Windows service that, at start-up, reads partition credentials, licences, SMTP
 * settings and alarm definitions from a SQLite database, then connects to each partition over JDBC
 * to read its serial number and processor group. It compares those values with the decrypted
 * licences and schedules alarm checks only for partitions that pass, plus partitions that could
 * not be reached when the alarm type is 10. The alarm data lives in static lists that share one
 * index per alarm row: configuration string, interval, critical-cycle count, alarms-before-action
 * count and second-round flag. Each alarm gets a one-shot timer tagged with that index; the timer
 * hands the index and the shared counter lists to CheckHealthStateAlarm and then re-arms itself.
 * On the first day of a month, start-up also launches one background report thread per licensed
 * partition, and OnStop stops the timers and closes the database.
 */
using com.ibm.as400.access;
using java.sql;
using NLog;
using NLog.Config;
using NLog.Targets;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Timers;
using System.Xml;

namespace ServiceIBMiMFCheck
{
    public class IBMiMonitoringFacilityCheck : ServiceBase
    {
        public static Logger logger;
        public static SQLiteConnection sqlLiteConnection;
        /// <summary>
        /// The JDBC connection, statement and result set are static and reused for each partition
        /// in turn during start-up, so they hold only the most recent partition's objects.
        /// </summary>
        private static AS400JDBCConnection IBMiConnection;
        private static ResultSet rowset;
        private static Statement statement;
        /// <summary>
        /// Each entry has the form "id§§name§§user§§password§§iasp", with the password already
        /// decrypted; only rows with a non-empty user and password are added.
        /// </summary>
        public static List<string> listLparToCheck;
        /// <summary>
        /// Each entry holds one ConfigurationAlarm row as 15 fields joined by "§?§"; its position
        /// is the tag that the alarm's timer carries.
        /// </summary>
        public static List<string> listConfigurationAlarm;
        /// <summary>
        /// Holds the raw Var02 of each alarm row at the same index as listConfigurationAlarm; the
        /// value is turned from seconds into milliseconds only when a timer is created for it.
        /// </summary>
        public static List<string> listIntervalSecondsCheckAlarm;
        /// <summary>
        /// These three lists get one entry per alarm row, so they stay index-aligned with
        /// listConfigurationAlarm even for alarms that never get a timer. They are passed by
        /// reference to CheckHealthStateAlarm, which keeps its per-alarm state in them across timer
        /// runs.
        /// </summary>
        public static List<int> listCountCriticalCycles;
        public static List<int> listCountAlarmBeforeAction;
        public static List<bool> listIsSecondRoundCritical;
        /// <summary>
        /// Holds only the timers that were actually created, so positions here do not match alarm
        /// indexes.
        /// </summary>
        public static List<System.Timers.Timer> listTimerAlarmThread;
        private TimerCheckAlarm timerCheckAlarm;
        /// <summary>
        /// Entries have the form "id-name-serial-processorGroup" and are split on '-' when licences
        /// are matched.
        /// </summary>
        private List<string> listLparSerialNumberProcessorGroup;
        /// <summary>
        /// May contain the same partition id more than once when several licences match it; the
        /// timer loop stops at the first match, so duplicates do not create extra timers.
        /// </summary>
        private List<int> listLparIdWithValidLicense;
        /// <summary>
        /// Ids of partitions whose JDBC connection failed at start-up; only alarm type 10 is
        /// scheduled for them.
        /// </summary>
        private List<int> listLparIdSignOFF;
        /// <summary>
        /// Reassigned for every report thread started, so it refers only to the last one.
        /// </summary>
        public static Thread threadReportMonth;

        /// <summary>
        /// SMTP settings from ConfigurationSMTP. An empty smtpServerSaved means mail is not
        /// configured, and in that case no alarms are scheduled.
        /// </summary>
        public static string smtpServerSaved = "";
        public static string portSaved = "";
        public static string authTypeSaved = "";
        public static string userSaved = "";
        public static string passwordSaved = "";
        public static string connTypeSaved = "";
        public static string defaultSender = "";
        public static string defaultRecipient = "";
        /// <summary>
        /// When this flag is true, an alarm timer does not re-arm after its check. OnStart clears
        /// it.
        /// </summary>
        public static bool alreadyWrittenLogConnectionException;
        public static bool sentInternalErrorMail = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only sets up the designer container and service name; all runtime setup happens in
        /// OnStart.
        /// </summary>
        public IBMiMonitoringFacilityCheck()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the whole start-up in order: logging, partitions, licences and SMTP, then JDBC
        /// look-ups, licence matching, alarm timers and monthly reports. Any exception is passed to
        /// ExceptionManager and stops the remaining steps.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            try
            {
                alreadyWrittenLogConnectionException = false;
                XmlDocument doc = new XmlDocument();
                // Reads NLog.config beside the executable only to take its minlevel attribute. If
                // several logger elements exist, the last one wins, and a logger element without
                // minlevel throws.
                doc.Load(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NLog.config"));
                XmlNodeList nodeLstLogger = doc.GetElementsByTagName("logger");
                string minLogLevel = "";
                foreach (XmlNode node in nodeLstLogger)
                {
                    minLogLevel = node.Attributes["minlevel"].Value;
                }

                LoggingConfiguration config = new LoggingConfiguration();
                // Writes one log file per day under logs/, archives daily and keeps up to 30
                // archived files.
                FileTarget logfile = new FileTarget("logfile")
                {
                    FileName = "logs/IBMimf_check_service-${shortdate}.log",
                    Layout = "${longdate} ${uppercase:${level}} ${message}",
                    ArchiveFileName = "archive/IBMimf_check_service-${shortdate}.log",
                    MaxArchiveFiles = 30,
                    ArchiveEvery = FileArchivePeriod.Day
                };
                // The match is case-sensitive. A value such as "info" or an empty string adds no
                // rule, so nothing is logged afterwards.
                switch (minLogLevel)
                {
                    case "Info":
                        config.AddRule(LogLevel.Info, LogLevel.Fatal, logfile, "*");
                        break;
                    case "Debug":
                        config.AddRule(LogLevel.Debug, LogLevel.Fatal, logfile, "*");
                        break;
                    case "Warn":
                        config.AddRule(LogLevel.Warn, LogLevel.Fatal, logfile, "*");
                        break;
                    case "Error":
                        config.AddRule(LogLevel.Error, LogLevel.Fatal, logfile, "*");
                        break;
                    case "Fatal":
                        config.AddRule(LogLevel.Fatal, LogLevel.Fatal, logfile, "*");
                        break;
                    case "Trace":
                        config.AddRule(LogLevel.Trace, LogLevel.Fatal, logfile, "*");
                        break;
                }
                NLog.LogManager.Configuration = config;

                LogWriter.writeLogMessage("STARTING IBMiMF_CHECK SERVICE...", new StackTrace().GetFrame(0).GetMethod().Name, "INFO");
                listLparToCheck = new List<string>();
                listLparSerialNumberProcessorGroup = new List<string>();
                listCountCriticalCycles = new List<int>();
                listCountAlarmBeforeAction = new List<int>();
                listLparIdWithValidLicense = new List<int>();
                listLparIdSignOFF = new List<int>();
                listIsSecondRoundCritical = new List<bool>();

                bool serverLicenseOK = false;

                List<string> listLicense = new List<string>();
                listConfigurationAlarm = new List<string>();
                listIntervalSecondsCheckAlarm = new List<string>();
                listTimerAlarmThread = new List<System.Timers.Timer>();

                Utility.connectionStringLicenseKeys = ConfigurationManager.AppSettings["connectionStringSqLite"].ToString();
                // Replaces the #appstartpath# marker with the executable folder, trimmed of any
                // trailing slashes and given exactly one separator. This lets the SQLite file sit
                // next to the service whatever folder it is installed in.
                Utility.connectionStringLicenseKeys = Utility.connectionStringLicenseKeys.Replace("#appstartpath#", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + System.IO.Path.DirectorySeparatorChar);
                sqlLiteConnection = new SQLiteConnection(Utility.connectionStringLicenseKeys);

                sqlLiteConnection.Open();
                SQLiteCommand cmd = new SQLiteCommand(sqlLiteConnection);
                cmd.CommandText = "SELECT id_LPAR,LPAR FROM LPAR";
                LogWriter.writeLogMessage(cmd.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET LPAR FROM DB");
                //Populate list of selected lpar                
                List<int> listIdLpar = new List<int>();
                List<string> listLparName = new List<string>();
                // The id and name lists are filled in the same order, so index i refers to the
                // same LPAR row in both.
                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    listIdLpar.Add(reader.GetInt32(0));
                    listLparName.Add(reader.GetString(1));
                }
                reader.Close();
                reader.Close();

                for (int i = 0; i < listLparName.Count; i++)
                {
                    // Fetches credentials per partition name. A name with several
                    // ConfigurationServer rows can add several entries, and rows with an empty
                    // user or decoded password are skipped.
                    cmd.CommandText = "SELECT user,pwdCrypt,idIASP FROM ConfigurationServer where LPAR=@lpar";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@lpar", listLparName[i]);
                    LogWriter.writeLogMessage(cmd.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET USER, PWD, IASP FROM CONFIGURATION SERVER TABLE");
                    reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        string user = reader.GetString(0);
                        string password = Decode(reader.GetString(1));
                        string iasp = reader.GetString(2);
                        if (user != "" && password != "")
                        {
                            string tmpSettingLpar;
                            tmpSettingLpar = listIdLpar[i] + "§§" + listLparName[i] + "§§" + user + "§§" + password + "§§" + iasp;
                            listLparToCheck.Add(tmpSettingLpar);
                        }
                    }
                    reader.Close();
                }
                cmd.Parameters.Clear();

                // With no usable credentials, only an info line is written and no licence, SMTP or
                // alarm work is done.
                if (listLparToCheck.Count == 0)
                {
                    LogWriter.writeLogMessage("SERVICE IBMiMF_CHECK", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "LPAR not configured in General Settings");
                }
                else
                {
                    cmd.CommandText = "SELECT license FROM License";
                    LogWriter.writeLogMessage(cmd.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET LICENSES FROM LICENSE TABLE");
                    reader = cmd.ExecuteReader();
                    while (reader.Read())
                        listLicense.Add(reader.GetString(0));
                    reader.Close();

                    cmd.CommandText = "SELECT SMTP,Port,AuthType,User,Password,ConnectionType,DefaultSender,DefaultRecipient FROM ConfigurationSMTP";
                    LogWriter.writeLogMessage(cmd.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Select SMTP Config Service Server Version");
                    reader = cmd.ExecuteReader();
                    // If there are several rows, the last one read overwrites the earlier values.
                    // DefaultRecipient may be NULL and then becomes an empty string.
                    if (!reader.HasRows)
                        LogWriter.writeLogMessage("SERVICE IBMiMF_CHECK", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Mail not configured");
                    else
                    {
                        while (reader.Read())
                        {
                            smtpServerSaved = reader.GetString(0);
                            portSaved = reader.GetString(1);
                            authTypeSaved = reader.GetString(2);
                            userSaved = reader.GetString(3);
                            passwordSaved = Decode(reader.GetString(4));
                            connTypeSaved = reader.GetString(5);
                            defaultSender = reader.GetString(6);
                            if (!reader.IsDBNull(7)) defaultRecipient = reader.GetString(7);
                            else defaultRecipient = "";
                        }
                    }
                    reader.Close();

                    // For each partition, a successful connection yields its serial number and
                    // processor group. A failed connection, where connectJdbcAS400 returns null,
                    // puts the id on the sign-off list instead.
                    for (int i = 0; i < listLparToCheck.Count; i++)
                    {
                        String[] subLparSettings = listLparToCheck[i].Split(new string[] { "§§" }, StringSplitOptions.None);
                        string lparId = subLparSettings[0];
                        string lpar = subLparSettings[1];
                        // Passing onStart as true makes connectJdbcAS400 report a failure through
                        // the start-up path of ExceptionManager instead of the timer-restart path.
                        IBMiConnection = connectJdbcAS400(lpar, subLparSettings[2], subLparSettings[3], "", true, this);
                        if (IBMiConnection != null)
                        {
                            //GET SERIAL NUMBER FOR ALL PARTITION                        
                            String serialNumber = "";
                            String processorGroup = "";
                            //QSERIAL SYSTEM VALUE                        
                            String sqlQSerialNumber = "select current_character_value\r\n" +
                                "                                  from QSYS2#IASP#.SYSTEM_VALUE_INFO\r\n" +
                                "                                  where system_Value_name in ('QSRLNBR')";
                            String sqlQProcessorGroup = "SELECT processor_group\r\n" +
                                "                                  FROM QSYS2#IASP#.LICENSE_INFO\r\n" +
                                "                                  where product_text='IBM i'\r\n" +
                                "                                  order by 1 desc\r\n" +
                                "                                  fetch first 1 rows only";
                            // Utility.checkIASP is given the partition's IASP setting and the
                            // query containing the #IASP# marker; the text it returns is what gets
                            // executed.
                            sqlQSerialNumber = Utility.checkIASP(subLparSettings[4], sqlQSerialNumber);
                            statement = IBMiConnection.createStatement();
                            LogWriter.writeLogMessage(sqlQSerialNumber, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query GET SERIAL NUMBER FOR ALL PARTITION IN DB");
                            rowset = Utility.executeQueryCheckQSYS2(sqlQSerialNumber, statement);
                            // Only the first row is read; the serial-number query filters on a
                            // single system value, and the processor-group query fetches one row.
                            rowset.next();
                            serialNumber = rowset.getString("current_character_value").Trim();
                            sqlQProcessorGroup = Utility.checkIASP(subLparSettings[4], sqlQProcessorGroup);
                            statement = IBMiConnection.createStatement();
                            LogWriter.writeLogMessage(sqlQProcessorGroup, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query GET SERIAL PROCESSOR GROUP FOR ALL PARTITION IN DB");
                            rowset = Utility.executeQueryCheckQSYS2(sqlQProcessorGroup, statement);
                            rowset.next();
                            processorGroup = rowset.getString("processor_group");
                            // The pieces are joined with '-', and the licence matching below reads
                            // them back by position: 0 is the id, 2 the serial number and 3 the
                            // processor group.
                            string tmpConcatenate = lparId + "-" + lpar + "-" + serialNumber + "-" + processorGroup;
                            listLparSerialNumberProcessorGroup.Add(tmpConcatenate);
                            IBMiConnection.close();
                        }
                        else
                        {
                            listLparIdSignOFF.Add(int.Parse(lparId));
                        };
                    }

                    // Each stored licence is decrypted. A value that fails to decrypt is kept as
                    // stored, because Decode returns its input on failure.
                    List<string> listLicenseDecrypt = new List<string>();
                    for (int ll = 0; ll < listLicense.Count; ll++)
                        listLicenseDecrypt.Add(Decode(listLicense[ll]));

                    if (listLicenseDecrypt.Count > 0)
                    {
                        for (int ll = 0; ll < listLicenseDecrypt.Count; ll++)
                        {
                            // Only licences containing "33669" are considered. Finding one sets
                            // serverLicenseOK even if it turns out to be expired or matches no
                            // partition.
                            if (listLicenseDecrypt[ll].ToLower().Contains("33669"))
                            {
                                serverLicenseOK = true;
                                // The decrypted licence is read by '-' position: 0, 1 and 2 form
                                // the expiry, 5 is the serial field and 6 the processor-group
                                // field.
                                string[] subLic = listLicenseDecrypt[ll].Split('-');
                                string expDate = subLic[0];
                                string processorLicense = subLic[1];
                                string serialLicense01a = subLic[2];
                                string serialLicense01b = subLic[5];
                                string serialLicense02 = subLic[6];

                                // The three parts are concatenated into one number. It is compared
                                // with today's date written as yyyyMMdd, so the licence stays
                                // valid through the expiry day itself.
                                string licenseExpDate = expDate + processorLicense + serialLicense01a;
                                string yearNow = DateTime.Now.ToString("yyyy");
                                string monthNow = DateTime.Now.ToString("MM");
                                string dayNow = DateTime.Now.ToString("dd");

                                string dateToday = yearNow + monthNow + dayNow;
                                if (int.Parse(dateToday) <= int.Parse(licenseExpDate))
                                {
                                    // Three matching modes follow. A licence containing
                                    // "9999999-999" accepts every partition that answered. A
                                    // serial field of 9999999 with a specific group accepts
                                    // partitions whose processor group appears in that field. Any
                                    // other serial field needs both the partition's serial number
                                    // and its group to appear in the licence.
                                    if (listLicenseDecrypt[ll].Contains("9999999-999"))
                                    {
                                        for (int k = 0; k < listLparSerialNumberProcessorGroup.Count; k++)
                                        {
                                            string[] subLpar = listLparSerialNumberProcessorGroup[k].Split('-');
                                            int id = int.Parse(subLpar[0]);
                                            listLparIdWithValidLicense.Add(id);
                                        }
                                    }
                                    if (serialLicense01b.Contains("9999999") && !serialLicense02.Contains("999"))
                                    {
                                        for (int k = 0; k < listLparSerialNumberProcessorGroup.Count; k++)
                                        {
                                            string[] subLpar = listLparSerialNumberProcessorGroup[k].Split('-');
                                            int id = int.Parse(subLpar[0]);
                                            string procGroup = subLpar[3];
                                            // The match is a case-insensitive "contains" test, so
                                            // a processor group that is a substring of the
                                            // licence's group field also passes.
                                            if (serialLicense02.ToLower().Contains(procGroup.ToLower()))
                                            {
                                                listLparIdWithValidLicense.Add(id);
                                            }
                                        }
                                    }
                                    if (!serialLicense01b.Contains("9999999"))
                                    {
                                        for (int k = 0; k < listLparSerialNumberProcessorGroup.Count; k++)
                                        {
                                            string[] subLpar = listLparSerialNumberProcessorGroup[k].Split('-');
                                            int id = int.Parse(subLpar[0]);
                                            string serialNumber = subLpar[2];
                                            string procGroup = subLpar[3];
                                            if (serialLicense01b.ToLower().Contains(serialNumber.ToLower()) && serialLicense02.ToLower().Contains(procGroup.ToLower()))
                                            {
                                                listLparIdWithValidLicense.Add(id);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // This only logs. The decision to go on is made by the next condition, which
                    // also allows scheduling when only unreachable partitions exist.
                    if (!serverLicenseOK || listLparIdWithValidLicense.Count == 0)
                    {
                        LogWriter.writeLogMessage("SERVICE IBMiMF_CHECK", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "no LPAR with Server license");
                    }

                    if (serverLicenseOK && (listLparIdWithValidLicense.Count > 0 || listLparIdSignOFF.Count > 0))
                    {
                        bool alarmFound = false;
                        // Alarms and monthly reports depend on SMTP being configured; without a
                        // server name, none of them are scheduled.
                        if (smtpServerSaved != "")
                        {
                            cmd.CommandText = "SELECT id_configurationAlarm,fk_LPAR,AlarmName,fk_AlarmType,Var01,Var02,Var03,Var04,Var05,Var06,Var07,Var08,Var09,Var10,Var11 FROM ConfigurationAlarm";
                            LogWriter.writeLogMessage(cmd.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Select AlarmConfiguration Service Server Version");
                            reader = cmd.ExecuteReader();
                            while (reader.Read())
                            {
                                string id_configurationAlarm = reader.GetValue(0).ToString();
                                string fk_LPAR = reader.GetValue(1).ToString();
                                string AlarmName = reader.GetValue(2).ToString();
                                string AlarmType = reader.GetValue(3).ToString();
                                string var1 = reader.GetValue(4).ToString();
                                string var2 = reader.GetValue(5).ToString();
                                string var3 = reader.GetValue(6).ToString();
                                string var4 = reader.GetValue(7).ToString();
                                string var5 = reader.GetValue(8).ToString();
                                string var6 = reader.GetValue(9).ToString();
                                string var7 = reader.GetValue(10).ToString();
                                string var8 = reader.GetValue(11).ToString();
                                string var9 = reader.GetValue(12).ToString();
                                string var10 = reader.GetValue(13).ToString();
                                string var11 = reader.GetValue(14).ToString();
                                // Builds one "§?§"-joined string per row. The timer callback later
                                // splits it again, where field 1 is the partition id and field 3
                                // the alarm type.
                                string tmpConfigurationString = id_configurationAlarm + "§?§" + fk_LPAR + "§?§" + AlarmName + "§?§" + AlarmType + "§?§" + var1 + "§?§" + var2 +
                                    "§?§" + var3 + "§?§" + var4 + "§?§" + var5 + "§?§" + var6 + "§?§" + var7 + "§?§" + var8 + "§?§" + var9 + "§?§" + var10 + "§?§" + var11;
                                listConfigurationAlarm.Add(tmpConfigurationString);
                                listIntervalSecondsCheckAlarm.Add(var2);
                                alarmFound = true;
                            }

                            if (alarmFound)
                            {
                                // Counters are added for every alarm before any check, so the
                                // lists stay index-aligned with listConfigurationAlarm whether or
                                // not a timer is created.
                                for (int i = 0; i < listConfigurationAlarm.Count; i++)
                                {
                                    listCountCriticalCycles.Add(0);
                                    listCountAlarmBeforeAction.Add(0);
                                    listIsSecondRoundCritical.Add(false);
                                    string[] subSettingAlarm = listConfigurationAlarm[i].Split(new string[] { "§?§" }, StringSplitOptions.None);
                                    int fk_lpar = int.Parse(subSettingAlarm[1]);
                                    int alarmType = int.Parse(subSettingAlarm[3]);

                                    for (int j = 0; j < listLparIdWithValidLicense.Count; j++)
                                    {
                                        if (listLparIdWithValidLicense[j] == fk_lpar)
                                        {
                                            // Appending "000" turns seconds into milliseconds as
                                            // text. For example, Var02 "30" becomes "30000", a
                                            // 30000 ms timer interval; an empty Var02 becomes
                                            // "000", which gives a zero interval that
                                            // System.Timers.Timer rejects.
                                            listIntervalSecondsCheckAlarm[i] = listIntervalSecondsCheckAlarm[i] + "000";
                                            createTimer(i, double.Parse(listIntervalSecondsCheckAlarm[i]));
                                            break;
                                        }
                                    }

                                    for (int j = 0; j < listLparIdSignOFF.Count; j++)
                                    {
                                        // Partitions that failed to connect get a timer only for
                                        // alarm type 10. The licensed and sign-off lists cannot
                                        // share an id, because only connected partitions are
                                        // licence-matched, so one alarm gets at most one timer.
                                        if (listLparIdSignOFF[j] == fk_lpar && alarmType == 10)
                                        {
                                            listIntervalSecondsCheckAlarm[i] = listIntervalSecondsCheckAlarm[i] + "000";
                                            createTimer(i, double.Parse(listIntervalSecondsCheckAlarm[i]));
                                            break;
                                        }
                                    }
                                }
                            }

                            // Reports are triggered only when the service starts on the first day
                            // of a month. Starting on any other day skips them for that month.
                            if(DateTime.Now.Day == 1)
                            {
                                for (int l = 0; l < listLparIdWithValidLicense.Count; l++)
                                {
                                    // The partition id is wrapped in an object because ThreadStart
                                    // takes no argument. Each thread is marked background so it
                                    // does not keep the process alive at shutdown.
                                    ThreadCreateReportParam threadCreateReportParam = new ThreadCreateReportParam(listLparIdWithValidLicense[l]);
                                    threadReportMonth = new Thread(new ThreadStart(threadCreateReportParam.ThreadProc));
                                    threadReportMonth.IsBackground = true;
                                    threadReportMonth.Start();
                                }
                            }
                        }
                        // Closes the alarm reader and releases the SQLite connection once
                        // scheduling is done. Forcing a collection and waiting for finalizers lets
                        // any undisposed SQLite objects be finalized right after the close.
                        reader.Close();
                        cmd.Dispose();
                        if (sqlLiteConnection.State.Equals(ConnectionState.Open))
                        {
                            sqlLiteConnection.Close();
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, "", false, "", this, "", "");
            }
        }

        /// <summary>
        /// Stops every scheduled timer, empties the list and closes the SQLite connection if it is
        /// still open. Exceptions go to ExceptionManager, just as in OnStart.
        /// </summary>
        protected override void OnStop()
        {
            try
            {
                if (listTimerAlarmThread.Count > 0)
                {
                    for (int i = 0; i < listTimerAlarmThread.Count; i++)
                    {
                        listTimerAlarmThread[i].Stop();
                        listTimerAlarmThread[i] = null;
                    }
                    listTimerAlarmThread.Clear();
                }
                if (sqlLiteConnection.State.Equals(ConnectionState.Open))
                {
                    sqlLiteConnection.Close();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                LogWriter.writeLogMessage("SERVICE IBMiMF_CHECK STOPPED", new StackTrace().GetFrame(0).GetMethod().Name, "INFO");
            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, "", false, "", this, "", "");
            }
        }

        /// <summary>
        /// Creates a one-shot timer whose Tag is the alarm index used by the shared lists. Because
        /// AutoReset is false, it fires once, and the elapsed handler re-arms it after each check.
        /// </summary>
        private void createTimer(int tagTimer, double intervalTimer)
        {
            try
            {
                timerCheckAlarm = new TimerCheckAlarm(intervalTimer);
                timerCheckAlarm.Tag = tagTimer;
                timerCheckAlarm.Elapsed += new ElapsedEventHandler(this.timerStartCheckService_Elapsed);
                timerCheckAlarm.Enabled = true;
                timerCheckAlarm.AutoReset = false;
                timerCheckAlarm.Start();
                listTimerAlarmThread.Add(timerCheckAlarm);
            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, "", false, "", this, "", "");
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread when an alarm's timer fires. It resolves the alarm row from
        /// the tag, runs the health check, and only then restarts the same timer, so checks of one
        /// alarm never overlap and a slow check pushes the next one back.
        /// </summary>
        private void timerStartCheckService_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                TimerCheckAlarm timer = (TimerCheckAlarm)sender;
                int tag = timer.Tag; //Integer to identify the Alarm configuration settings array

                // Field 1 of the alarm string is the partition id, so the log shows which
                // partition this check belongs to.
                LogWriter.writeLogMessage("STARTING THREAD OF LPAR WITH ID: " + listConfigurationAlarm[tag].Split(new string[] { "§?§" }, StringSplitOptions.None)[1], new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG");

                CheckHealthStateAlarm checkHealthStateAlarm = new CheckHealthStateAlarm();
                checkHealthStateAlarm.checkAlarmState(tag, listConfigurationAlarm[tag], listCountCriticalCycles, listCountAlarmBeforeAction, listIsSecondRoundCritical, tag.ToString(), defaultRecipient);
                // When a connection failure has already been logged, the timer is not restarted
                // and this alarm stops checking until the service restarts.
                if (!alreadyWrittenLogConnectionException) timer.Start();
            }
            catch (Exception ex)
            {
                ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, "", false, "", this, "", "");
            }
        }

        /// <summary>
        /// Opens a JDBC connection to the named partition. On failure it reports through
        /// ExceptionManager and returns null, so every caller must test for null. tagTimerToRestart
        /// is handed on only on the non-start-up path.
        /// </summary>
        public static AS400JDBCConnection connectJdbcAS400(string server, string user, string pwd, string tagTimerToRestart = "", bool onStart = false, ServiceBase service = null)
        {
            try
            {
                // -1 is passed to the toolbox's password-expiration warning setting, and the
                // driver is registered again on every call before connecting.
                AS400.setPasswordExpirationWarningDays(-1);
                DriverManager.registerDriver(new AS400JDBCDriver());
                // prompt=false stops the driver from asking for credentials interactively. Binary
                // translation and ISO date and time formats apply to all queries on this
                // connection.
                AS400JDBCConnection conn = (AS400JDBCConnection)DriverManager.getConnection("jdbc:as400://" + server + ";prompt=false;translate binary=true;date format=iso;time format=iso", user, pwd);
                return conn;
            }
            catch (Exception ex)
            {
                // The start-up path passes true and an empty tag to ExceptionManager. The later
                // path passes false together with the timer tag to restart.
                if (onStart)
                    ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, "", true, server, service, user, defaultRecipient);
                else ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, tagTimerToRestart, false, server, service, user, defaultRecipient);

                return null;
            }
        }

        /// <summary>
        /// Decrypts a Base64 string with AES using 128-bit key and block sizes, taking the ASCII
        /// bytes of two fixed strings as key and IV (each must be 16 bytes), and decodes the result
        /// as UTF-8. Any failure returns the input unchanged, so values that were never encrypted
        /// pass through as they are.
        /// </summary>
        public static string Decode(string S)
        {
            string s1 = "KEY_PLACEHOLDER_";
            string s2 = "IV_PLACEHOLDER__";
            string sKey = s1;
            string sIV = s2;

            RijndaelManaged AES = new RijndaelManaged();
            AES.KeySize = 128;
            AES.BlockSize = 128;
            AES.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            AES.IV = System.Text.Encoding.ASCII.GetBytes(sIV);
            try
            {
                byte[] encrBytes = Convert.FromBase64String(S);
                byte[] fromEncrypt = AES.CreateDecryptor().TransformFinalBlock(encrBytes, 0, encrBytes.Length);
                string sPass = System.Text.Encoding.UTF8.GetString(fromEncrypt);
                return sPass;

            }
            catch
            {
                return S;
            }
        }

        /// <summary>
        /// Standard service disposal: releases the designer container when disposing, then lets
        /// ServiceBase dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "IBMiMonitoringFacilityCheck";
        }

        /// <summary>
        /// Carries one partition id into a report thread, since ThreadStart delegates take no
        /// parameters. ThreadProc runs ReportMonth.generateReportMonth for that id on the new
        /// thread.
        /// </summary>
        public class ThreadCreateReportParam
        {
            private int id_lpar;

            public ThreadCreateReportParam(int id)
            {
                id_lpar = id;
            }

            public void ThreadProc()
            {
                new ReportMonth().generateReportMonth(this.id_lpar);
            }
        }
    }     
}
