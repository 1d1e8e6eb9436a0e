/*
 * Keeps the application's shared state in public static fields of one class, so forms and
 * background code read and write the same values without passing them to each other. The fields
 * cover login and partition data, lists loaded per partition, open/closed flags paired with form
 * references, strings naming the object an action targets, one SQLite connection, command and
 * reader, page indices, and alert thresholds read from the application configuration. All of them
 * get their starting values when the class is first used. A second class holds one scheduled
 * command's parameters as plain string fields.
 */
using System;
using System.Threading;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Configuration;
using System.Collections.Generic;
using java.util;
using java.util.concurrent;
using LiveCharts;
using LiveCharts.Wpf;
using System.Data.SQLite;
using System.Data.SqlTypes;
using static IBMiMonitoringFacilityCheck.FormKillJobUnlockObj;
using static IBMiMonitoringFacilityCheck.FormKillSbs;
using static IBMiMonitoringFacilityCheck.FormStartSbs;
using static IBMiMonitoringFacilityCheck.FormHeldUnlockObj;
using static IBMiMonitoringFacilityCheck.FormReleaseUnlockObj;
using static IBMiMonitoringFacilityCheck.FormStartEndDeviceLocalWrt;
using static IBMiMonitoringFacilityCheck.FormStartEndRemoteQueue;
using NLog;
using static IBMiMonitoringFacilityCheck.FormNetworkUse;
using static IBMiMonitoringFacilityCheck.FormWritersManager;
using System.IO.Compression;
using MailKit.Net.Smtp;
using FreeDataExports;
using static IBMiMonitoringFacilityCheck.FormPerformance;
using static IBMiMonitoringFacilityCheck.FormNetServerActiveSessions;


namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Only static fields with initializers, which run in textual order the first time any member
    /// is touched; if one initializer throws, the whole class fails with a
    /// TypeInitializationException, and every later access fails the same way.
    /// </summary>
    public static class MainFormUtils
    {
        /// <summary>
        /// These start as empty strings, not null, so calling string members on them before they
        /// are set returns results instead of throwing NullReferenceException.
        /// </summary>
        public static string dataSourceLogin = "", 
                             usernameLogin = "", 
                             passwordLogin = "", 
                             lparDescription = "", 
                             commandJobKillConnection = "",
                             jobIdentifier = "";
     
        /// <summary>
        /// The empty braces add no items, so every list here starts with Count 0 until callers fill
        /// it.
        /// </summary>
        public static List<string>             partitionList = new List<string>() { };
        public static List<int>                id_partitionList = new List<int>() { };
        
        /// <summary>
        /// These are separate lists. If callers keep them index-aligned, item i of each describes
        /// the same entry, but nothing in this class enforces equal lengths.
        /// </summary>
        public static List<int>                primaryKeysInDbList = new List<int>();
        public static List<string>             usersLPARList = new List<string>() { };
        public static List<string>             passwordLPARList = new List<string>() { };
        public static List<string>             idIASPLPARList = new List<string>() { };
        public static List<string>             descriptionList = new List<string>() { };

        /// <summary>
        /// Starts empty like the other lists. Its contents come only from code outside this class.
        /// </summary>
        public static List<string>             licenseKeysInDbList = new List<string>() { };

        /// <summary>
        /// Starts at 0 when the class loads and is changed only by callers.
        /// </summary>
        public static int                      operatingSystemInt = 0;

        public static string                   idIASP = "", 
                                               currentPartition = "";

        /// <summary>
        /// Starts at -1, a value no list index can take, while currentPartition starts empty.
        /// </summary>
        public static int                      id_currentPartition = -1;

        public static bool                     isUpdateWebShown = false;

        /// <summary>
        /// Both lists start empty and stay that way until callers add items.
        /// </summary>
        public static List<string>             librariesList = new List<string>() { };
        public static List<string>             messageQueueList = new List<string>() { };
                                               
        /// <summary>
        /// Three separate strings for one exception, all empty at load. A caller that sets only
        /// some of them leaves the others empty or holding older text.
        /// </summary>
        public static string                   backgroundWorkerException = "",
                                               bgWorkerExceptionFullName = "",
                                               bgWorkerExcStackTrace = "";

        /// <summary>
        /// Starts false when the class loads.
        /// </summary>
        public static bool                     gestionePartizioni_IsLPARDel = false;
     
        /// <summary>
        /// Starts empty, like the other lists in this class.
        /// </summary>
        public static List<string>             licenseDecodedList = new List<string>() { };

        /// <summary>
        /// Both flags start false when the class loads.
        /// </summary>
        public static bool licenseProfessionalIsInserted = false,  
                           licenseServerIsInserted = false;
        /// <summary>
        /// All start empty. The connection strings must be set before sqlLiteConnection can open a
        /// database.
        /// </summary>
        public static string connectionStringSqliteDB = "",
                             connectionStringSecuritySqliteDB = "",
                             connectionStringObjectAnalysisSqliteDB = "",
                             licenseDateExpiry = "",
                             startDateRangePicker = "",
                             endDateRangePicker = "",
                             licenseDateExpiryForLabel = "";

        /// <summary>
        /// Every flag starts true, in step with the form-reference fields below, which start null
        /// because they have no initializer.
        /// </summary>
        public static bool formPerformanceClosed = true,
               formJobKillClosed = true,
               formSbsKillClosed = true,
               formSbsStartClosed = true,
               formJobHeldClosed = true,
               formJobReleaseClosed = true,
               formFilesFieldsClosed = true,
               formJobLogClosed = true,
               formJobDetailsClosed = true,
               formInquiryMessageClosed = true,
               formNetworkUseClosed = true,
               formAdvancedNetworkClosed = true,
               formWritersManagerClosed = true,
               formObjectStatsTopNDetailsClosed = true,
               formStartEndDeviceLocalWrtClosed = true,
               formStartEndRemoteQueueClosed = true,
               formChangeStatusAdvancedProfileClosed = true,
               formChangePasswordStatusAdvancedProfileClosed = true,
               formEnableOnNetServerAdvancedProfileClosed = true,
               formGestionePartizioniClosed = true,
               formGestioneMailClosed = true,
               formProfileObjectsOwnershipClosed = true,
               formCommandEnableAuditJournalClosed = true,
               formNetServerActiveSessionsClosed = true;


        /// <summary>
        /// These start as string.Empty, so they are never null before they are assigned.
        /// </summary>
        public static string SysValQsrlnbr = string.Empty,
                             SysValQmodel = string.Empty,
                             SysValQprcfeat = string.Empty,
                             processorGroup = string.Empty,
                             releaseLevel = string.Empty;


        /// <summary>
        /// One connection and one command are created at load without a connection string, and the
        /// reader stays null until assigned. Because each is a single shared instance, all users
        /// share one open/closed state and one command text.
        /// </summary>
        public static SQLiteConnection sqlLiteConnection = new SQLiteConnection();
        public static SQLiteCommand cmdQuerySqlLite = new SQLiteCommand();
        public static SQLiteDataReader sqlLiteReader;

        /// <summary>
        /// Starts false when the class loads.
        /// </summary>
        public static bool stopQueryExecution = false;

        /// <summary>
        /// Read once, when the class first loads. A missing key passes null to double.Parse, which
        /// throws and makes the whole class unusable. Parsing uses the current culture, so under a
        /// culture with comma decimals and dot grouping "0.5" is read as 5.
        /// </summary>
        public static double alertPerformanceThreshold = double.Parse(ConfigurationManager.AppSettings["alertPerformanceThreshold"]),
                             severityThresholdMsgQueue = double.Parse(ConfigurationManager.AppSettings["severityThresholdMsgQueue"]),
                             severityThresholdHistLog = double.Parse(ConfigurationManager.AppSettings["severityThresholdHistLog"]);


        /// <summary>
        /// One ToolTip is created when the class first loads and is shared by every caller.
        /// </summary>
        public static ToolTip tooltipHeaderColumn = new ToolTip();

        /*******************/      
        /* Form Components */
        /*******************/
        public static FormServerVersion formServerVersion;
        /// <summary>
        /// Reference fields with no initializer, so each is null until code assigns a form to it.
        /// </summary>
        public static FormInquiryMessagesManager formInquiryMessagesManager;
        public static FormNetworkUse formNetworkUse;
        public static FormWritersManager formWritersManager;
        public static FormPerformance formCurrentPerformanceChart;
        public static FormKillJobUnlockObj formKillJobUnlockObj;
        public static FormKillSbs formKillSbs;
        public static FormStartSbs formStartSbs;
        public static FormHeldUnlockObj formHeldUnlockObj;
        public static FormReleaseUnlockObj formReleaseUnlockObj;
        public static FormStartEndDeviceLocalWrt formStartEndDeviceLocalWriter;
        public static FormStartEndRemoteQueue formStartEndRemoteQueue;
        public static FormObjectStatsTopNDetails formObjectStatsTopNDetails;
        public static FormChangeStatusAdvancedProfile formChangeStatusAdvancedProfile;
        public static FormChangePasswordStatusAdvancedProfile formChangePasswordStatusAdvancedProfile;
        public static FormEnableOnNetServerAdvancedProfile formEnableOnNetServerAdvancedProfile;
        public static FormAdvancedNetworkUse formAdvancedNetworkUse;
        public static FormJobLog formJobLog;
        public static FormJobDetails formJobDetails;
        public static FormFilesFieldsSchema formFilesFieldsSchema;
        public static FormGestionePartizioni formGestionePartizioni;
        public static FormGestioneMail formGestioneMail;
        public static FormProfileObjectsOwnership formProfileObjectsOwnership;
        public static FormCommandEnableAuditJournal formCommandEnableAuditJournal;
        public static FormNetServerActiveSessions formNetServerActiveSessions;
        /******************************************/


        public static string jobToKill = "",
                             sbsToKill = "",
                             librarySbsToKill = "",
                             sbsToStart = "",
                             librarySbsToStart = "",
                             jobToHold = "",
                             jobToRelease = "",
                             deviceToStartOrToStop = "",
                             libNameFilesFieldsSchema = "",
                             fileNameFilesFieldsSchema = "",
                             userSelectedToChangeStatus = "",
                             userSelectedToChangePasswordStatus = "",
                             userSelectedToEnableOnNetServer = "",
                             taskSelectedToChangeStatus = "",
                             entryTaskSelectedToChangeStatus = "",
                             jobForJobLog = "",
                             jobForJobDetails = "",
                             profileForCheckObjectOwnership = "";



        /// <summary>
        /// The exports test IsAlive before they run: an unstarted thread until a background query
        /// replaces it.
        /// </summary>
        public static Thread threadBackgroundQuery = new Thread(() => { });

        /// <summary>
        /// Both start false and are only read or set by other code.
        /// </summary>
        public static bool isThreadBackgroundException = false;
        public static bool isThreadBackgroundExceptionSecurityMonitoring = false;

        /************************************/
        /* Files And Fields Schema Controls */
        /************************************/
        public static bool isTotalDimBtnClickedFilesLibSize = false;
        /// <summary>
        /// Starts at 0 and is paired with the saved library, object and type strings below, which
        /// start empty.
        /// </summary>
        public static float totalDimFilesLibSize = 0; 
        public static string libNameSaved = "";
        public static string objNameSaved = "";
        public static string objTypesSaved = "";

        /// <summary>
        /// Both start false when the class loads.
        /// </summary>
        public static bool isExceptionLogin = false;
        public static bool isFileNotFoundException = false;
        
        /// <summary>
        /// All three start at 1, the first page, and are independent, so moving one pager does not
        /// reset the others.
        /// </summary>
        public static int CurrentPageIndex = 1;
        public static int currentPageIndexSecurityMonitoring = 1;
        public static int currentPageIndexSysObjectSearch = 1;

        /// <summary>
        /// Set at load to 30 and 5. As non-readonly statics, any code can change them for all later
        /// readers.
        /// </summary>
        public static int numFromLastLogin = 30,
                          numWrongAccess = 5;

        /**************************/
        /* IBM i Version control*/
        /***************************/
        public static bool formServerVersionClosed = true;

        /// <summary>
        /// Both start false.
        /// </summary>
        public static bool SecMonitoring_onlyAdmin_UserAccess = false;
        public static bool SecMonitoring_onlyAdmin_UserAccessSwap = false;

        /*************************************/
        /* Security Monitoring Control (Mail)*/
        /*************************************/
        public static bool autoRestartServices   = true;     // switch on/off the auto-restart services

        /**********************************/
        /* Manage Scheduled Tasks Control */

        /* S C H E D U L E   T A S K S */
        public static FormScheduledTaskStart                 formScheduledTaskStart;
        /// <summary>
        /// One instance is created when the class loads, so code writing its fields changes the
        /// single object every reader sees.
        /// </summary>
        public static ScheduledTaskRunCommand_cls            scheduledTask_command = new ScheduledTaskRunCommand_cls();

        /* C H A N G E   S T A T U S    S C H E D U L E   T A S K S */
        public static FormChangeStatusScheduledTasks         formChangeStatusScheduledTasks;


        /// <summary>
        /// Both start true, like the form flags above.
        /// </summary>
        public static bool                                   formChangeStatusScheduledTasksClosed = true,
                                                             formScheduledTaskStartClosed = true;
    }

    /// <summary>
    /// A plain data holder with ten public string fields, each starting as string.Empty, and no
    /// methods.
    /// </summary>
    public class ScheduledTaskRunCommand_cls
    {
        /// <summary>
        /// Several fields come in name/library pairs (jobd and jobdlib, jobq and jobqlib, msgq and
        /// msgqlib), and each half is stored separately.
        /// </summary>
        public string numEntry = string.Empty,
                      commandString = string.Empty,
                      job = string.Empty,
                      jobd = string.Empty,
                      jobdlib = string.Empty,
                      jobq = string.Empty,
                      jobqlib = string.Empty,
                      user = string.Empty,
                      msgq = string.Empty,
                      msgqlib = string.Empty;

        /// <summary>
        /// Field initializers run before this empty body, so a new instance has all ten fields
        /// empty.
        /// </summary>
        public ScheduledTaskRunCommand_cls() { }
        
    }
}
