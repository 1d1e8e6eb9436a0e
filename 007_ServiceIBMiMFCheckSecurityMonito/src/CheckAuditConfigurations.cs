/*
 * Pulls security audit-journal events from each configured IBM i partition, stores every result
 * row in the local SQLite Events table and, when syslog is configured, forwards a formatted copy
 * of each row. The one public method picks an event family by eventType. For every partition with
 * matching credentials it opens a JDBC connection, duplicates a model outfile into QGPL, runs
 * DSPJRN from a stored checkpoint into that outfile, then queries the outfile joined with
 * qsys2.user_info. Rows are inserted inside one SQLite transaction, and the checkpoint is
 * rewritten only afterwards. The syslog logger, lastRowId and the reader are shared by all rows of
 * one call.
 */
using com.ibm.as400.access;
using java.sql;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using Serilog.Sinks.Syslog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ServiceIBMiMFCheckSecurityMonitoring
{
    /// <summary>
    /// Holds no state of its own. Every call builds its own helpers, logger and connections, so two
    /// calls share only the static members of other classes, such as
    /// SecurityMonitoring.alreadyWrittenLogConnectionException, and the SQLite database named by
    /// Utility.connectionStringDbSecurity.
    /// </summary>
    class CheckAuditConfigurations
    {

        /// <summary>
        /// Handles one event family, chosen by eventType: "UserAccess", "UserAccessSwap",
        /// "FailedLogon", "FailedLogonNetServer" or "SystemValuesChanges". Any other value matches
        /// no case, and the call only builds the logger. For each partition in validLparList it
        /// walks currentLparCredentialsConnection and handles every entry whose text contains the
        /// partition name, so a partition named in two entries is read twice. Nothing is returned:
        /// results go to SQLite, to the checkpoint store kept by TimeStampManager and to syslog,
        /// and errors are only logged.
        /// </summary>
        public void checkConfigurationState(List<LPARToGetEvents> validLparList, List<string> currentLparCredentialsConnection, string eventType, List<String> listExclusionFilters, SyslogConf syslogConf)
        {
            // Runs the CL commands CRTDUPOBJ and DSPJRN through launchAs400Command. Its bool
            // result decides whether a partition's journal extract is queried at all, and the
            // failure paths below depend on that result.
            Utility utility = new Utility();
            // Reads and writes the checkpoint kept per partition and per event family. It also
            // converts the stored checkpoint, or the partition's current time, into the text
            // placed in the FROMTIME parameter of DSPJRN.
            TimeStampManager timeStampManager = new TimeStampManager();
            // Anything thrown outside the inner per-row and per-transaction catches lands in the
            // final catch, which ends the whole call. Partitions after the failing one are not
            // processed in this run, and their checkpoints stay as they were. Examples: a
            // non-numeric syslog port in Convert.ToInt32, a credentials entry with fewer than four
            // fields, or a query that fails on the partition.
            try
            {
                Logger logger = null;
                string logString = string.Empty;
                // An id of -1 means no syslog target. The logger then stays null, every syslog
                // block below is skipped, and only SQLite receives the events.
                if (syslogConf.id != -1)
                {
                    // An empty application name is replaced inside the passed configuration object
                    // itself, so the default name is what the syslog messages of this call carry
                    // as their application.
                    if (syslogConf.appName == "") syslogConf.appName = "IBM i Monitoring Facility Check";
                    /*UDP and RFC3164*/
                    logger = new LoggerConfiguration().WriteTo.UdpSyslog(syslogConf.host, Convert.ToInt32(syslogConf.port), syslogConf.appName, SyslogFormat.RFC3164, Facility.Local0, null, "{Message}").CreateLogger();
                    // The UDP RFC3164 logger built just above, with facility Local0 and a bare
                    // {Message} template, is only a fallback. Each of the four checks below
                    // replaces it when the protocol and format strings match, and then uses the
                    // configured facility number and output template. The comparisons are exact
                    // and case-sensitive, so a value such as "udp" or "RFC 5424" keeps the
                    // fallback logger. When two checks cannot both match, at most one replacement
                    // happens.
                    if (syslogConf.udp_tcp == "UDP" && syslogConf.format == "RFC5424")
                        logger = new LoggerConfiguration().WriteTo.UdpSyslog(syslogConf.host, Convert.ToInt32(syslogConf.port), syslogConf.appName, SyslogFormat.RFC5424, (Facility)syslogConf.facilityNum, null, syslogConf.outputTemplate).CreateLogger();
                    if (syslogConf.udp_tcp == "UDP" && syslogConf.format == "RFC3164")
                        logger = new LoggerConfiguration().WriteTo.UdpSyslog(syslogConf.host, Convert.ToInt32(syslogConf.port), syslogConf.appName, SyslogFormat.RFC3164, (Facility)syslogConf.facilityNum, null, syslogConf.outputTemplate).CreateLogger();
                    // The TCP variants use octet-counting framing and pass false and two nulls for
                    // the sink's TLS switch, certificate provider and certificate validation
                    // callback, so messages go over a plain TCP stream with the configured
                    // facility and template.
                    if (syslogConf.udp_tcp == "TCP" && syslogConf.format == "RFC5424")
                        logger = new LoggerConfiguration().WriteTo.TcpSyslog(syslogConf.host, Convert.ToInt32(syslogConf.port), syslogConf.appName, FramingType.OCTET_COUNTING, SyslogFormat.RFC5424, (Facility)syslogConf.facilityNum, false, null, null, syslogConf.outputTemplate).CreateLogger();
                    if (syslogConf.udp_tcp == "TCP" && syslogConf.format == "RFC3164")
                        logger = new LoggerConfiguration().WriteTo.TcpSyslog(syslogConf.host, Convert.ToInt32(syslogConf.port), syslogConf.appName, FramingType.OCTET_COUNTING, SyslogFormat.RFC3164, (Facility)syslogConf.facilityNum, false, null, null, syslogConf.outputTemplate).CreateLogger();
                }
                // Job names counted as server jobs in the UserAccess query. Its WHERE clause keeps
                // non-interactive entries (job type other than 'I') only when the job name meets
                // this condition. Names compared with = must match exactly. Those using LIKE and %
                // match any job whose name starts with the given prefix, so 'QTPP%' covers every
                // job name that begins with QTPP, whatever follows.
                string sqlCondition = @"(t04.JSJNAM = 'QZHQSSRV' 
                                        or t04.JSJNAM = 'QTGTELNETS' 
                                        or t04.JSJNAM = 'QRWTSRVR' 
                                        or t04.JSJNAM like 'QTPP%' 
                                        or t04.JSJNAM like 'QTRTD%' 
                                        or t04.JSJNAM like 'QTRXC%' 
                                        or t04.JSJNAM = 'QTOBDNS' 
                                        or t04.JSJNAM = 'QTBOOTP' 
                                        or t04.JSJNAM = 'QTODDHCPS' 
                                        or t04.JSJNAM = 'QTSMTPSVSR'
                                        or t04.JSJNAM like 'QTTFT%'
                                        or t04.JSJNAM = 'QNPSERVS' 
                                        or t04.JSJNAM = 'QZSCSRVS' 
                                        or t04.JSJNAM = 'QMSF' 
                                        or t04.JSJNAM = 'SYMOLEDB' 
                                        or t04.JSJNAM like 'QTFTP%' 
                                        or t04.JSJNAM like 'QZSOSIGN%' 
                                        or t04.JSJNAM like 'QZHBHTTP%' 
                                        or t04.JSJNAM like 'QZLSFILE%' 
                                        or t04.JSJNAM like 'QZRCSRVS%' 
                                        or t04.JSJNAM = 'QZDASOINIT'
                                        or t04.JSJNAM = 'QZDASSINIT')";
                // These condition templates are declared once per call but assigned anew for every
                // credentials entry inside the UserAccess and UserAccessSwap loops. The Replace
                // calls below consume their placeholders, so reusing a filled template would carry
                // one partition's exclusion values into the next partition's query.
                string conditionExcludedIPs = "";
                string conditionExcludedUsers = "";
                string conditionExludedEmptyUsers = "";
                string conditionExcludedIPUsers = "";
                string conditionExcludedJobIPUsers = "";
                // Shared across all cases, rows and partitions. lastRowId holds the SQLite rowid
                // of the last successful read-back and feeds the first field of tabular syslog
                // messages. If an insert throws, lastRowId is not reassigned, so that row's
                // message carries the previous value, or -1 when nothing was inserted earlier in
                // the call.
                SQLiteDataReader reader = null;
                long lastRowId = -1;
                // There is no default branch, so an unrecognized eventType skips all journal work
                // and the method returns after the logger setup.
                switch (eventType)
                {
                    case "UserAccess":
                        #region UserAccess
                        // sqlCondition1 is rebuilt for each partition from its onlyAdmin flag and
                        // spliced into the query text as is. conn0 and connection are reassigned
                        // for every credentials entry that is processed.
                        string onlyAdmin = "";
                        string sqlCondition1 = "";
                        string dateFormat = "";
                        SQLiteConnection conn0 = null;
                        AS400JDBCConnection connection;
                        // The outer loop runs over partitions and the inner loop over credential
                        // entries. The body runs once for each pair whose entry text contains the
                        // partition name, so with 3 partitions and 4 entries there are 12 Contains
                        // checks. A partition with no matching entry is skipped without a log
                        // message.
                        for (int y = 0; y < validLparList.Count; y++)
                        {
                            string lpar = validLparList[y].lpar;
                            onlyAdmin = validLparList[y].onlyAdmin;
                            dateFormat = validLparList[y].lparDateFormat;
                            // With onlyAdmin set to "1", the query keeps only events whose
                            // resolved profile has class *SECOFR or lists *ALLOBJ among its
                            // special authorities. Because user_info is left-joined, a row with no
                            // matching profile has null columns there and is also dropped by this
                            // condition. Any other flag value adds nothing.
                            if (onlyAdmin == "1") sqlCondition1 = " and (ui.user_class_name='*SECOFR' or ui.special_authorities like '%*ALLOBJ%')";
                            else sqlCondition1 = "";
                            for (int j = 0; j < currentLparCredentialsConnection.Count; j++)
                            {
                                // Contains is a substring test. An entry is also taken when the
                                // partition name only appears inside a longer partition name or
                                // inside another field of the same entry.
                                if (currentLparCredentialsConnection[j].Contains(lpar))
                                {
                                    // State for one entry. eventFound gathers the compact
                                    // timestamp of each row read, in query order.
                                    // newTimestampRecord marks a first run with no stored
                                    // checkpoint. RemoveEmptyUsers is set by an active USERS
                                    // filter with an empty user. eventsAccessProcessed counts the
                                    // rows read and is set to -1 on failure.
                                    List<string> eventFound = new List<string>();
                                    string tsUltimoEventoProc = "";
                                    bool RemoveEmptyUsers = false;
                                    bool newTimestampRecord = false;
                                    int eventsAccessProcessed = 0;
                                    // The entry is split on the two-character separator "§§".
                                    // Index 2 is the user and index 3 the password, so an entry
                                    // with fewer than four fields throws here and ends the call
                                    // through the outer catch.
                                    string[] lparCredentialsConnection = currentLparCredentialsConnection[j].Split(new string[] { "§§" }, StringSplitOptions.None);
                                    string username = lparCredentialsConnection[2];
                                    string password = lparCredentialsConnection[3];

                                    // Exclusion values for this entry only. They are filled from
                                    // listExclusionFilters once the connection is open and are
                                    // read when the query text is assembled.
                                    List<String> listExcludedIPs = new List<string>();
                                    List<String> listExcludedUsers = new List<string>();
                                    List<String> listExcludedIPUsers = new List<string>();
                                    List<String> listExcludedJobIPUsers = new List<string>();

                                    // The IP template takes a comma-separated list of quoted
                                    // addresses. The user template holds the same placeholder
                                    // twice: once for rows with a remote user (jsrusr) and once,
                                    // when that is empty, for the job user (JSJUSR).
                                    // string.Replace fills both places with the same list.
                                    conditionExcludedIPs = "and (t04.jsradr not in (#IPEXCLUDED#))";
                                    conditionExcludedUsers = @"and ((t04.jsrusr<>'' and t04.jsrusr not in (#USERSEXCLUDED#)) or (t04.jsrusr='' and t04.JSJUSR not in (#USERSEXCLUDED#)))";
                                    // Used only when RemoveEmptyUsers is set. A row passes when it
                                    // has a remote user, or when it has no remote user but a
                                    // non-empty remote address, so entries with neither are
                                    // dropped.
                                    conditionExludedEmptyUsers = @"and ((t04.jsrusr = '' and t04.jsradr <> '') or (t04.jsrusr<>''))";
                                    // Each IP-USERS key is the trimmed address, a dash and the
                                    // trimmed remote user, falling back to the job user when the
                                    // remote user is empty. A filter with address "h" and user "u"
                                    // is therefore compared as the text "h-u".
                                    conditionExcludedIPUsers = @"and ((t04.jsrusr<>'' and
                                                                            (trim(t04.jsradr) ||'-'|| trim(t04.jsrusr) NOT IN (#IPUSERS#)))
                                                                            or
                                                                            (t04.jsrusr='' and
                                                                            (trim(t04.jsradr) ||'-'|| trim(t04.JSJUSR) NOT IN (#IPUSERS#)))
                                                                          )";
                                    // Job-address-user keys are built from the job name, the
                                    // address and the remote user only, with no fallback to the
                                    // job user. A row with an empty remote user gives a key ending
                                    // in a dash, such as "j-h-", and a filter built as job,
                                    // address and user must have that same shape to match it.
                                    conditionExcludedJobIPUsers = "and (trim(t04.JSJNAM) ||'-'||  trim(t04.jsradr) ||'-'|| trim(t04.jsrusr) NOT IN (#JOBIPUSERS#))";

                                    // CRTDUPOBJ copies the QASYJSJ5 model file from QSYS into QGPL
                                    // as JS_MODEL. This gives DSPJRN an outfile with that record
                                    // layout to write into, and the query below reads
                                    // QGPL.JS_MODEL.
                                    string commandCopy = "CRTDUPOBJ OBJ(QASYJSJ5) FROMLIB(QSYS) OBJTYPE(*FILE) TOLIB(QGPL) NEWOBJ(JS_MODEL)";
                                    // #TIMESTAMP# is replaced with the formatted start time before
                                    // the command runs. ENTTYP(JS) limits the output to that entry
                                    // type, and OUTMBR(*FIRST *REPLACE) clears the member first,
                                    // so the outfile holds only this run's extract and the query
                                    // never sees rows from earlier runs.
                                    string journalCommand = "DSPJRN JRN(QAUDJRN) RCVRNG(*CURCHAIN) FROMTIME(#TIMESTAMP#) JRNCDE(T) ENTTYP(JS) USRPRF(*ALL) OUTPUT(*OUTFILE) OUTFILFMT(*TYPE5) OUTFILE(QGPL/JS_MODEL) OUTMBR(*FIRST *REPLACE)";
                                    // connectJdbcAS400 yields null when no connection is made. The
                                    // block below is then skipped, nothing is read, and the stored
                                    // checkpoint stays as it was for the next run.
                                    connection = SecurityMonitoring.connectJdbcAS400(lpar, username, password, lpar, false, null);
                                    if (connection != null)
                                    {
                                        // A successful connection resets this static flag of
                                        // SecurityMonitoring, which other parts of the program
                                        // also read and set.
                                        SecurityMonitoring.alreadyWrittenLogConnectionException = false;
                                        // Filters are matched to this partition by the same
                                        // substring test used for credentials, then split on a
                                        // single '§'. The layout read is: index 1 the event
                                        // family, 2 the filter kind, 3 an address, 4 a user, 5 a
                                        // job name, and 6 a flag that counts as active when it
                                        // contains "1". A filter of the matching family with fewer
                                        // than seven fields throws and ends the call.
                                        for (int e = 0; e < listExclusionFilters.Count; e++)
                                        {
                                            if (listExclusionFilters[e].Contains(lpar))
                                            {
                                                string[] exclusionFilter = listExclusionFilters[e].Split('§');
                                                string eventTypeEF = exclusionFilter[0];
                                                string actionTypeEF = exclusionFilter[1];
                                                if (actionTypeEF.Equals("UserAccess"))
                                                {
                                                    string typeEF = exclusionFilter[2];
                                                    string ipF = exclusionFilter[3];
                                                    string userF = exclusionFilter[4];
                                                    string jobF = exclusionFilter[5];
                                                    // Filter kinds work as follows. IP adds the address.
                                                    // USERS adds the user, or sets RemoveEmptyUsers when
                                                    // the user is empty. IP-USERS adds "address-user",
                                                    // and JOB-IP-USERS adds "job-address-user". Kind
                                                    // names are compared exactly, so any other kind is
                                                    // ignored. Duplicate filters add duplicate items,
                                                    // which only repeat a value inside the IN list.
                                                    if (typeEF.Equals("IP") && exclusionFilter[6].Contains("1")) listExcludedIPs.Add(ipF);
                                                    if (typeEF.Equals("USERS") && userF != "" && exclusionFilter[6].Contains("1")) listExcludedUsers.Add(userF);
                                                    if (typeEF.Equals("USERS") && userF == "" && exclusionFilter[6].Contains("1")) RemoveEmptyUsers = true;
                                                    if (typeEF.Equals("IP-USERS") && exclusionFilter[6].Contains("1")) listExcludedIPUsers.Add(ipF + "-" + userF);
                                                    if (typeEF.Equals("JOB-IP-USERS") && exclusionFilter[6].Contains("1")) listExcludedJobIPUsers.Add(jobF + "-" + ipF + "-" + userF);
                                                }
                                            }
                                        }

                                        // A false result is logged at DEBUG and otherwise ignored,
                                        // because CRTDUPOBJ also fails when JS_MODEL already
                                        // exists from an earlier run. If the outfile is missing
                                        // for another reason, DSPJRN below fails instead and the
                                        // entry is marked as failed.
                                        bool resultCopy = utility.launchAs400Command(commandCopy, lpar, username, password);
                                        if (!resultCopy)
                                            LogWriter.writeLogMessage(commandCopy, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Command User Access: Failed or File already existed", null, lpar);

                                        string timestampDay = "";
                                        // An empty string means this partition has no stored
                                        // UserAccess checkpoint yet. Selecting with "S1" is the
                                        // read mode used for every family in this method.
                                        timestampDay = timeStampManager.readTimestampDB("UserAccess", "S1", lpar);
                                        string ddmmyy = string.Empty;
                                        // Picks the pattern passed to formatDateTimeRegional from
                                        // the partition's date format. DMY, YMD and MDY get their
                                        // own field order, while JUL and any unknown or empty
                                        // value fall back to the day-month-year pattern.
                                        switch (dateFormat)
                                        {
                                            case "DMY":
                                                ddmmyy = "DD/MM/YYYY HH:MM:SS";
                                                break;
                                            case "YMD":
                                                ddmmyy = "YYYY/MM/DD HH:MM:SS";
                                                break;
                                            case "MDY":
                                                ddmmyy = "MM/DD/YYYY HH:MM:SS";
                                                break;
                                            case "JUL":
                                                ddmmyy = "DD/MM/YYYY HH:MM:SS";
                                                break;
                                            default:
                                                ddmmyy = "DD/MM/YYYY HH:MM:SS";
                                                break;
                                        }
                                        // On a first run the start time comes from the partition's
                                        // current date and time, passed with the MIDNIGHT variant
                                        // of the pattern, and newTimestampRecord is set so the
                                        // checkpoint is later inserted rather than updated. On
                                        // later runs the stored checkpoint is converted with the
                                        // plain pattern instead.
                                        if (timestampDay.Equals(""))
                                        {
                                            timestampDay = timeStampManager.formatDateTimeRegional("YYYYMMDDHHmmSS", ddmmyy + " DSPJRN MIDNIGHT", timeStampManager.getDateTimeAS400(connection, lpar));
                                            newTimestampRecord = true;
                                        }
                                        else
                                            timestampDay = timeStampManager.formatDateTimeRegional("YYYYMMDDHHmmSS", ddmmyy + " DSPJRN", timestampDay);

                                        // Places the chosen start time into FROMTIME, so each run
                                        // extracts journal entries from the last checkpoint
                                        // onward.
                                        journalCommand = journalCommand.Replace("#TIMESTAMP#", timestampDay);
                                        // A false result leaves JS_MODEL without this run's
                                        // extract. The else branch then marks the entry with -1,
                                        // which keeps the checkpoint unchanged.
                                        bool resultGet = utility.launchAs400Command(journalCommand, lpar, username, password);
                                        if (resultGet)
                                        {
                                            // Builds DATE as year-month-day and TIME as
                                            // hour.minute.second. Each part is padded by prefixing
                                            // '0' and keeping the right two characters: hour 8
                                            // gives '08', and hour 14 gives '014', then '14'.
                                            // Interactive entries count only with entry types S
                                            // and E, and other entries only for the listed server
                                            // jobs. Grouping on the second-level timestamp and all
                                            // descriptive columns folds identical entries of one
                                            // second into a single row, whose count becomes
                                            // qtyEvents. ORDER BY 1, 2 makes the last row the
                                            // latest.
                                            string sqlQuery0 = @"SELECT YEAR (t04.jststp) || '-' || RIGHT('0' || RTRIM(MONTH(t04.jststp)), 2) || '-' || RIGHT('0' || RTRIM(DAY(t04.jststp)), 2) as DATE,
                                                                RIGHT('0' || RTRIM(HOUR(t04.jststp)), 2) || '.' || RIGHT('0' || RTRIM(MINUTE(t04.jststp)), 2) || '.' || RIGHT('0' || RTRIM(SECOND(t04.jststp)), 2) as TIME,
                                                                trim(t04.jsjtyp) as TypeJob,
                                                                trim(t04.jsrusr) as ProfileName,
                                                                trim(t04.JSJNAM) as JobName,
                                                                trim(t04.JSJUSR) as JobUser,
                                                                trim(t04.JSJNUM) as JobNbr,
                                                                trim(t04.JSPGM) as PgmName,
                                                                trim(t04.JSPGMLIB) as PgmLib,
                                                                trim(REPLACE(TRANSLATE(t04.JSRADR, X'FF', X'050D14'), X'FF', '')) as IP,
                                                                ui.GROUP_MEMBER_INDICATOR as isGroup,
                                                                ui.TEXT_DESCRIPTION as ProfileDescription,
                                                                t04.jsetyp as TypeAccess,
                                                                trim(t04.jsjuid) as UidUser,
                                                                count(*) as qtyEvents,
                                                                ui.USER_CLASS_NAME as UserClassName
                                                                FROM QGPL.JS_MODEL t04
                                                                left outer join qsys2.user_info ui on (
                                                                            (UPPER(t04.jsrusr)=UPPER(ui.AUTHORIZATION_NAME) and t04.jsrusr<>'')
                                                                            OR
                                                                            (UPPER(t04.jsjuid)=UPPER(ui.AUTHORIZATION_NAME) and t04.jsrusr='' and t04.jsjuid<>'')
                                                                            )
                                                                WHERE
                                                                ((t04.jsjtyp='I' and (t04.jsetyp in ('S','E')))
                                                                Or
                                                                (t04.jsjtyp<>'I' and #BATCHCONDITION#))
                                                                #IPEXCLUSIONFILTER#
                                                                #USEREXCLUSIONFILTER#
                                                                #EMPTYUSERFILTER#
                                                                #IPUSEREXCLUSIONFILTER#
                                                                #JOBIPUSEREXCLUSIONFILTER#
                                                                " + sqlCondition1 + @"
                                                                group by YEAR (t04.jststp) || '-' || RIGHT('0' || RTRIM(MONTH(t04.jststp)), 2) || '-' || RIGHT('0' || RTRIM(DAY(t04.jststp)), 2),
                                                                RIGHT('0' || RTRIM(HOUR(t04.jststp)), 2) || '.' || RIGHT('0' || RTRIM(MINUTE(t04.jststp)), 2) || '.' || RIGHT('0' || RTRIM(SECOND(t04.jststp)), 2), trim(t04.jsjtyp),trim(t04.jsrusr),trim(t04.JSJNAM),trim(t04.JSJUSR),trim(t04.JSJNUM),trim(t04.JSPGM),trim(t04.JSPGMLIB),
                                                                trim(REPLACE(TRANSLATE(t04.JSRADR, X'FF', X'050D14'), X'FF', '')), ui.GROUP_MEMBER_INDICATOR,ui.TEXT_DESCRIPTION,t04.jsetyp,trim(t04.jsjuid),ui.USER_CLASS_NAME
                                                                ORDER BY 1 asc, 2 asc
                                                                FOR READ ONLY";
                                            // #BATCHCONDITION# always receives the job-name
                                            // condition. Every other placeholder is either filled
                                            // with its condition or removed. The join resolves the
                                            // profile case-insensitively from the remote user or,
                                            // when that is empty, from jsjuid. Rows it cannot
                                            // resolve keep null user_info columns.
                                            sqlQuery0 = sqlQuery0.Replace("#BATCHCONDITION#", sqlCondition);
                                            
                                            // Builds the IN list from escaped values, with a comma
                                            // and a space between items and nothing after the
                                            // last: values a and b give 'a', 'b'. With no values
                                            // the placeholder is removed, because an empty NOT IN
                                            // () would not be valid SQL.
                                            if (listExcludedIPs.Count > 0)
                                            {
                                                string dataIPExcluded = "";
                                                for (int x = 0; x < listExcludedIPs.Count; x++)
                                                {
                                                    if (x == listExcludedIPs.Count - 1) dataIPExcluded = dataIPExcluded + "'" + escapeSql(listExcludedIPs[x]) + "'";
                                                    else dataIPExcluded = dataIPExcluded + "'" + escapeSql(listExcludedIPs[x]) + "', ";
                                                }
                                                conditionExcludedIPs = conditionExcludedIPs.Replace("#IPEXCLUDED#", dataIPExcluded);
                                                sqlQuery0 = sqlQuery0.Replace("#IPEXCLUSIONFILTER#", conditionExcludedIPs);
                                            }
                                            else sqlQuery0 = sqlQuery0.Replace("#IPEXCLUSIONFILTER#", "");

                                            // User exclusions follow the same list pattern. The
                                            // filled condition tests the remote user or, when that
                                            // is blank, the job user against the list.
                                            if (listExcludedUsers.Count > 0)
                                            {
                                                string dataUserExcluded = "";
                                                for (int x = 0; x < listExcludedUsers.Count; x++)
                                                {
                                                    if (x == listExcludedUsers.Count - 1) dataUserExcluded = dataUserExcluded + "'" + escapeSql(listExcludedUsers[x]) + "'";
                                                    else dataUserExcluded = dataUserExcluded + "'" + escapeSql(listExcludedUsers[x]) + "', ";
                                                }
                                                conditionExcludedUsers = conditionExcludedUsers.Replace("#USERSEXCLUDED#", dataUserExcluded);
                                                sqlQuery0 = sqlQuery0.Replace("#USEREXCLUSIONFILTER#", conditionExcludedUsers);
                                            }
                                            else sqlQuery0 = sqlQuery0.Replace("#USEREXCLUSIONFILTER#", "");

                                            // An active USERS filter with an empty user brings in
                                            // the condition that drops rows having neither a
                                            // remote user nor a remote address. Otherwise the
                                            // placeholder is removed.
                                            if (RemoveEmptyUsers) sqlQuery0 = sqlQuery0.Replace("#EMPTYUSERFILTER#", conditionExludedEmptyUsers);
                                            else sqlQuery0 = sqlQuery0.Replace("#EMPTYUSERFILTER#", "");

                                            // Address-user keys are escaped after being joined, so
                                            // a quote in either part is doubled inside the
                                            // combined key, just as the query compares it.
                                            if (listExcludedIPUsers.Count > 0)
                                            {
                                                string dataIPUsersExcluded = "";
                                                for (int x = 0; x < listExcludedIPUsers.Count; x++)
                                                {
                                                    if (x == listExcludedIPUsers.Count - 1) dataIPUsersExcluded = dataIPUsersExcluded + "'" + escapeSql(listExcludedIPUsers[x]) + "'";
                                                    else dataIPUsersExcluded = dataIPUsersExcluded + "'" + escapeSql(listExcludedIPUsers[x]) + "', ";
                                                }
                                                conditionExcludedIPUsers = conditionExcludedIPUsers.Replace("#IPUSERS#", dataIPUsersExcluded);
                                                sqlQuery0 = sqlQuery0.Replace("#IPUSEREXCLUSIONFILTER#", conditionExcludedIPUsers);
                                            }
                                            else sqlQuery0 = sqlQuery0.Replace("#IPUSEREXCLUSIONFILTER#", "");

                                            // Job-address-user keys join the filter's job name,
                                            // address and user with dashes. They are compared with
                                            // the row's trimmed job name, address and remote user
                                            // joined the same way.
                                            if (listExcludedJobIPUsers.Count > 0)
                                            {
                                                string dataJobIPUsersExcluded = "";
                                                for (int x = 0; x < listExcludedJobIPUsers.Count; x++)
                                                {
                                                    if (x == listExcludedJobIPUsers.Count - 1) dataJobIPUsersExcluded = dataJobIPUsersExcluded + "'" + escapeSql(listExcludedJobIPUsers[x]) + "'";
                                                    else dataJobIPUsersExcluded = dataJobIPUsersExcluded + "'" + escapeSql(listExcludedJobIPUsers[x]) + "', ";
                                                }
                                                conditionExcludedJobIPUsers = conditionExcludedJobIPUsers.Replace("#JOBIPUSERS#", dataJobIPUsersExcluded);
                                                sqlQuery0 = sqlQuery0.Replace("#JOBIPUSEREXCLUSIONFILTER#", conditionExcludedJobIPUsers);
                                            }
                                            else sqlQuery0 = sqlQuery0.Replace("#JOBIPUSEREXCLUSIONFILTER#", "");

                                            // These values go into every row: act into EventType,
                                            // sub_type2 into ActionType and the fixed eventId into
                                            // EventID. TimeWritten is set by SQLite's
                                            // datetime('now','localtime') at insert time.
                                            string act = "oSA";
                                            string sub_type2 = "UserAccess";
                                            int eventId = 10101;
                                            // The complete query is logged at DEBUG before it
                                            // runs, including any exclusion values placed in it.
                                            LogWriter.writeLogMessage(sqlQuery0, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET User Access from LPAR", null, lpar);
                                            // The partition query runs before the SQLite
                                            // connection is opened. A failure here therefore
                                            // reaches the outer catch before any local database
                                            // work has started.
                                            Statement s = connection.createStatement();
                                            ResultSet rs = s.executeQuery(sqlQuery0);
                                            // Each entry opens its own SQLite connection and
                                            // switches it to write-ahead journaling. The
                                            // journal_mode setting persists in the database file
                                            // once set.
                                            conn0 = new SQLiteConnection(Utility.connectionStringDbSecurity);
                                            conn0.Open();
                                            SQLiteCommand sqlCmd0 = new SQLiteCommand(conn0);
                                            sqlCmd0.CommandText = "PRAGMA journal_mode = WAL;";
                                            sqlCmd0.ExecuteNonQuery();
                                            SQLiteTransaction tr0 = null;
                                            try
                                            {
                                                // isDBLocked returns the transaction to write in, or
                                                // null. On null the thread sleeps 60 seconds (60000
                                                // ms) and asks again, with no limit on the number of
                                                // tries, so a database that stays locked keeps this
                                                // entry waiting here.
                                                while ((tr0 = Utility.isDBLocked(conn0, lpar)) == null)
                                                {
                                                    Thread.Sleep(60000);
                                                }
                                                LogWriter.writeLogMessage("STARTING CHECK USER ACCESS Process: " + lpar, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Security User Access", null, lpar);
                                                // Each result row becomes one INSERT inside the
                                                // transaction obtained above. The batch is committed
                                                // as a whole, or rolled back as a whole when a
                                                // failure escapes the per-row catch.
                                                while (rs.next())
                                                {
                                                    eventsAccessProcessed++;
                                                    // The template is assigned again for each row,
                                                    // because the previous row's Replace chain consumed
                                                    // its placeholders and CommandText was then
                                                    // overwritten with the rowid query. Every value sits
                                                    // inside quotes, qtyEvents and fk_lpar included;
                                                    // only EventID is appended as a bare number.
                                                    sqlCmd0.CommandText = @"INSERT INTO Events (EventType,ActionType,ProfileName,isGroup,ProfileDescription,EventDate,SurceIP,JobName,JobUser,JobNbr,PgmName,PgmLib,Status,NewValue,
                                                                                OldValue,Type,Type2,Lib,File_Folder,ActionOwner,other1,other2,other3,other4,other5,other6,other7,other8,other9,other10,other11,other12,other13,other14,qtyEvents,UserClassName,fk_lpar,
                                                                                EventID,TimeWritten) VALUES ('#EVENTTYPE#', '#ACTIONTYPE#', '#PROFILE#', '#ISGROUP#', '#PROFDESC#', '#EVENTDATE#', '#SOURCEIP#', '#JOB#', '#JOBUSER#', '#JOBNBR#', '#PGMNAME#', '#PGMLIB#', '#STATUS#', '#NEWVAL#', '#OLDVAL#', '#TYPE#',
                                                                                '#TYPE2#', '#LIB#', '#FILEFOLD#', '#ACTIONOWNER#', '#OTHER1#', '#OTHER2#', '#OTHER3#', '#OTHER4#', '#OTHER5#', '#OTHER6#', '#OTHER7#', '#OTHER8#', '#OTHER9#', '#OTHER10#', '#OTHER11#', '#OTHER12#', '#OTHER13#', '#OTHER14#', '#QTYEVENTS#', '#USERCLASS#',
                                                                                '#LPAR#', " + eventId + @", datetime('now','localtime'))";

                                                    string sqlDate = rs.getString("DATE");
                                                    string sqlTime = rs.getString("TIME");
                                                    string typeJob = rs.getString("TypeJob");
                                                    string typeAccess = rs.getString("TypeAccess");
                                                    // Maps the raw fields to text. Every non-interactive
                                                    // row becomes "Access", and interactive rows become
                                                    // "Logon" for entry type S or "Logout" for E. The
                                                    // query admits no other interactive types, so these
                                                    // three cover all rows.
                                                    if (typeJob != "I") typeAccess = "Access";
                                                    if (typeJob.Equals("I") && typeAccess.Equals("S")) typeAccess = "Logon";
                                                    if (typeJob.Equals("I") && typeAccess.Equals("E")) typeAccess = "Logout";
                                                    string profileName = rs.getString("ProfileName");
                                                    // When the remote user is empty, the job's user id
                                                    // stands in as the profile name. This matches the
                                                    // second branch of the user_info join, so the
                                                    // profile columns and the name refer to the same
                                                    // user.
                                                    if (profileName.Equals("")) profileName = rs.getString("UidUser");
                                                    string jobName = rs.getString("JobName");
                                                    string jobUser = rs.getString("JobUser");
                                                    string jobNbr = rs.getString("JobNbr");
                                                    string pgmName = rs.getString("PgmName");
                                                    string pgmLib = rs.getString("PgmLib");
                                                    string remoteIP = rs.getString("IP");
                                                    string isGroup = rs.getString("isGroup");
                                                    string profileDescription = rs.getString("ProfileDescription");
                                                    // wasNull refers to the last column read,
                                                    // ProfileDescription, so quotes are doubled only in
                                                    // a non-null value. A null description later
                                                    // replaces #PROFDESC# with null, which
                                                    // string.Replace treats as an empty string.
                                                    if (!rs.wasNull()) profileDescription = profileDescription.Replace("'", "''");
                                                    string uidUser = rs.getString("UidUser");
                                                    // qtyEvents is the group count from the query,
                                                    // carried as text into SQLite and into both syslog
                                                    // formats.
                                                    int intQtyEvents = rs.getInt("qtyEvents");
                                                    string qtyEvents = intQtyEvents.ToString();
                                                    string userClassName = rs.getString("UserClassName");
                                                    string timestampEvent = sqlDate + " " + sqlTime;
                                                    // Removes the space, dashes and dots, so a DATE in
                                                    // year-month-day form plus TIME "08.05.09" becomes
                                                    // fourteen digits ending in "080509". The value goes
                                                    // into EventDate and into eventFound, whose last
                                                    // item later becomes the checkpoint.
                                                    string dataEvento = timestampEvent.Replace(" ", "").Replace("-", "").Replace(".", "");
                                                    eventFound.Add(dataEvento);
                                                    try
                                                    {
                                                        // Each placeholder is filled by one chained Replace.
                                                        // Values read from the partition go through
                                                        // escapeSql, whose null result empties the
                                                        // placeholder. profileDescription was escaped above,
                                                        // and act, sub_type2, dataEvento and qtyEvents are
                                                        // built here. No placeholder, with both '#' marks,
                                                        // appears inside another, so #TYPE# leaves #TYPE2#
                                                        // alone and #OTHER1# leaves #OTHER10# alone.
                                                        sqlCmd0.CommandText = sqlCmd0.CommandText.Replace("#EVENTTYPE#", act).Replace("#ACTIONTYPE#", sub_type2)
                                                        .Replace("#PROFILE#", escapeSql(profileName)).Replace("#ISGROUP#", escapeSql(isGroup)).Replace("#PROFDESC#", profileDescription)
                                                        .Replace("#EVENTDATE#", dataEvento).Replace("#SOURCEIP#", escapeSql(remoteIP)).Replace("#JOB#", escapeSql(jobName)).Replace("#JOBUSER#", escapeSql(jobUser))
                                                        .Replace("#JOBNBR#", escapeSql(jobNbr)).Replace("#PGMNAME#", escapeSql(pgmName)).Replace("#PGMLIB#", escapeSql(pgmLib)).Replace("#STATUS#", "")
                                                        .Replace("#NEWVAL#", "").Replace("#OLDVAL#", "").Replace("#TYPE#", escapeSql(typeJob)).Replace("#TYPE2#", escapeSql(typeAccess)).Replace("#LIB#", "")
                                                        .Replace("#FILEFOLD#", "").Replace("#ACTIONOWNER#", "").Replace("#OTHER1#", "").Replace("#OTHER2#", "").Replace("#OTHER3#", "")
                                                        .Replace("#OTHER4#", "").Replace("#OTHER5#", "").Replace("#OTHER6#", "").Replace("#OTHER7#", "").Replace("#OTHER8#", "")
                                                        .Replace("#OTHER9#", "").Replace("#OTHER10#", "").Replace("#OTHER11#", "").Replace("#OTHER12#", "").Replace("#OTHER13#", "")
                                                        .Replace("#OTHER14#", "").Replace("#QTYEVENTS#", qtyEvents).Replace("#USERCLASS#", escapeSql(userClassName)).Replace("#LPAR#", escapeSql(lpar));
                                                        // The filled INSERT text is logged at DEBUG and then
                                                        // executed inside the open transaction.
                                                        LogWriter.writeLogMessage(sqlCmd0.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "INSERT User Access into SQLite", null, lpar);
                                                        sqlCmd0.ExecuteNonQuery();

                                                        // Recupera l'ID della riga appena inserita
                                                        sqlCmd0.CommandText = "SELECT last_insert_rowid()";
                                                        // Reads the rowid back on the same connection right
                                                        // after the insert. A reader with no row sets -1.
                                                        // The reader is closed before the command is
                                                        // reassigned for the next row.
                                                        reader = sqlCmd0.ExecuteReader();
                                                        if (reader.Read())
                                                        {
                                                            lastRowId = reader.GetInt64(0); // Ottiene il primo campo del risultato
                                                        }
                                                        else
                                                        {
                                                            lastRowId = -1; // Inserimento non riuscito o nessun risultato
                                                        }
                                                        reader.Close();

                                                    }
                                                    catch (Exception exSQLite)
                                                    {
                                                        // A failing insert or rowid read is logged together
                                                        // with its SQL and then skipped. The loop goes on,
                                                        // the row still counts in eventsAccessProcessed, and
                                                        // its timestamp is already in eventFound. The
                                                        // checkpoint can therefore move past it, and the
                                                        // syslog message below is still sent.
                                                        LogWriter.writeLogMessage(sqlCmd0.CommandText + "\n" + exSQLite.Message, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "INSERT User Access into SQLite: exception", null, lpar);
                                                    }
                                                    #region Syslog
                                                    // Syslog is tried for every row once a target is
                                                    // configured and a logger exists, whether or not the
                                                    // SQLite insert succeeded.
                                                    if (syslogConf.id != -1)
                                                    {
                                                        if (logger != null)
                                                        {
                                                            if (syslogConf.messageStructure == "TAB")
                                                            {
                                                                // TAB field order follows the Events column order,
                                                                // led by the local rowid, action and event type, and
                                                                // closed by the fixed event id and the send
                                                                // time.
                                                                logString = String.Join(syslogConf.tabularSeparator, new String[] {lastRowId.ToString(), act, eventType,
                                                                                                                                profileName,isGroup,profileDescription,
                                                                                                                                dataEvento,remoteIP,
                                                                                                                                jobName,jobUser,jobNbr,pgmName,pgmLib,"","","",
                                                                                                                                typeJob,typeAccess,"","","","","","","","","","",
                                                                                                                                "","","","","","","",
                                                                                                                                qtyEvents,userClassName,lpar,eventId.ToString(),
                                                                                                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                                                                                                });
                                                            }
                                                            // The descriptive form has one labelled line per
                                                            // item, joined by CRLF. The job appears as
                                                            // number/user/name with the job type in parentheses,
                                                            // and the program as library / name. A
                                                            // messageStructure other than TAB or DESC leaves
                                                            // logString as it was for the previous row, or empty
                                                            // at first.
                                                            if (syslogConf.messageStructure == "DESC")
                                                            {
                                                                logString = "Date: " + dataEvento + "\r\nProfile: " + profileName + "\r\nAction: " + typeAccess + "\r\nWith Job: " + jobNbr + "/" + jobUser + "/" + jobName + " (" + typeJob + ")\r\nFrom Pgm: " + pgmLib + " / " + pgmName + "\r\nSource: " + remoteIP;
                                                            }
                                                            // WriteLogs returns a Task that is not awaited, so
                                                            // the loop moves on while the message is handed to
                                                            // the logger. The same text is also written to the
                                                            // local log at DEBUG.
                                                            Task log = Utility.WriteLogs(logger, syslogConf.logEventLevel, logString);
                                                            LogWriter.writeLogMessage(logString, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SYSLOG", null, lpar);
                                                        }
                                                    }
                                                    #endregion

                                                }
                                                // One commit covers every insert of this entry. A
                                                // failure before it leaves none of them in the
                                                // database.
                                                tr0.Commit();
                                            }
                                            catch (Exception exDB)
                                            {
                                                // tr0 is still null only if isDBLocked itself threw.
                                                // In every other failure the open transaction is
                                                // rolled back. Setting -1 keeps the checkpoint
                                                // unchanged, so the next run extracts the same range
                                                // again.
                                                if (tr0 != null)
                                                    tr0.Rollback();
                                                eventsAccessProcessed = -1;
                                                ExceptionManager.checkExceptionCaught(exDB, new StackTrace().GetFrame(0).GetMethod().Name, "", false, lpar, null, "");
                                            }
                                            // Runs after either outcome. The command is disposed,
                                            // and the connection is closed only when it reports
                                            // Open; a full garbage collection and a wait for
                                            // pending finalizers follow before the next entry
                                            // opens its own connection.
                                            sqlCmd0.Dispose();
                                            ConnectionState conState = conn0.State;
                                            if (conState.Equals(ConnectionState.Open))
                                            {
                                                conn0.Close();
                                                GC.Collect();
                                                GC.WaitForPendingFinalizers();
                                            }
                                        }
                                        else
                                        {
                                            // DSPJRN reported failure. The command text is logged,
                                            // and -1 keeps the checkpoint where it was.
                                            LogWriter.writeLogMessage(journalCommand, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "GET LAST USER ACCESSES COMMAND FAILED", null, lpar);
                                            eventsAccessProcessed = -1;
                                        }

                                        // The checkpoint moves forward only when the rows were read
                                        // and stored. With no rows it becomes the partition's
                                        // current time. When the journal command or the storing
                                        // failed, the old checkpoint is kept so the next run reads
                                        // the same range again.
                                        if (eventsAccessProcessed >= 0)
                                        {
                                            // With no rows, the partition's current time from
                                            // getDateTimeAS400 is stored. With rows, the last
                                            // compact timestamp is stored, which the ascending
                                            // ORDER BY makes the latest one read.
                                            if (eventsAccessProcessed == 0) tsUltimoEventoProc = timeStampManager.getDateTimeAS400(connection, lpar);
                                            else tsUltimoEventoProc = eventFound.Last();
                                            // Mode "I" inserts a new checkpoint record on the
                                            // first run; "U" updates the existing one.
                                            if (newTimestampRecord) timeStampManager.writeTimestampDB("UserAccess", "I", tsUltimoEventoProc, lpar);
                                            else timeStampManager.writeTimestampDB("UserAccess", "U", tsUltimoEventoProc, lpar);
                                        }
                                    }
                                    // The JDBC connection is closed for every entry it was opened
                                    // for, after the success and failure paths of the block above.
                                    if (connection != null) connection.close();
                                }
                            }
                        }
                        #endregion
                        break;
                    case "UserAccessSwap":
                        #region UserAccessSwap
                        // Locals for the swap family. join99 and sqlCondition99 are set per
                        // partition from its onlyAdmin flag and spliced into the query text around
                        // the WHERE clause.
                        string onlyAdmin1 = "";
                        string join99 = "";
                        string sqlCondition99 = "";
                        string dateFormat1 = "";
                        SQLiteConnection conn99 = null;
                        AS400JDBCConnection connection99;
                        for (int y = 0; y < validLparList.Count; y++)
                        {
                            string lpar = validLparList[y].lpar;
                            onlyAdmin1 = validLparList[y].onlyAdmin;
                            dateFormat1 = validLparList[y].lparDateFormat;
                            // With onlyAdmin "1", a second join resolves the profile being swapped
                            // to (psuspf) as ui2. A row is kept when either the acting profile or
                            // the target profile has class *SECOFR or holds *ALLOBJ. Otherwise
                            // both strings are empty and no second join is made.
                            if (onlyAdmin1 == "1")
                            {
                                join99 = " left outer join qsys2.user_info ui2 on (UPPER(t04.psuspf)=UPPER(ui2.AUTHORIZATION_NAME))";
                                sqlCondition99 = @" and ((ui.user_class_name='*SECOFR' or ui.special_authorities like '%*ALLOBJ%')
                                                            or (ui2.user_class_name='*SECOFR' or ui2.special_authorities like '%*ALLOBJ%'))";
                            }
                            else
                            {
                                join99 = "";
                                sqlCondition99 = "";
                            }
                            // Same pairing rule as UserAccess: every credentials entry whose text
                            // contains the partition name is processed in turn, with its own
                            // connection.
                            for (int j = 0; j < currentLparCredentialsConnection.Count; j++)
                            {
                                if (currentLparCredentialsConnection[j].Contains(lpar))
                                {
                                    // newTimestampRecord marks a missing checkpoint. Here
                                    // RemoveEmptyUsers comes only from an active USERS filter of
                                    // the swap family with an empty user.
                                    List<string> eventFound = new List<string>();
                                    string tsUltimoEventoProc = "";
                                    bool RemoveEmptyUsers = false;
                                    bool newTimestampRecord = false;
                                    int eventsAccessProcessed = 0;
                                    // The entry is split on "§§". The user at index 2 and the
                                    // password at index 3 serve both the JDBC connection and the
                                    // CL commands.
                                    string[] lparCredentialsConnection = currentLparCredentialsConnection[j].Split(new string[] { "§§" }, StringSplitOptions.None);
                                    string username = lparCredentialsConnection[2];
                                    string password = lparCredentialsConnection[3];

                                    List<String> listExcludedIPs = new List<string>();
                                    List<String> listExcludedUsers = new List<string>();
                                    List<String> listExcludedIPUsers = new List<string>();
                                    List<String> listExcludedJobIPUsers = new List<string>();

                                    // The swap templates mirror UserAccess on the PS entry
                                    // columns: PSRADR for the address, psunam for the user with
                                    // PSUSER as the job-user fallback, and PSJOB for the job name
                                    // in job-address-user keys.
                                    conditionExcludedIPs = "and (t04.PSRADR not in (#IPEXCLUDED#))";
                                    conditionExcludedUsers = @"and ((t04.psunam<>'' and t04.psunam not in (#USERSEXCLUDED#)) or (t04.psunam='' and t04.PSUSER not in (#USERSEXCLUDED#)))";
                                    conditionExludedEmptyUsers = @"and ((t04.psunam = '' and t04.PSRADR <> '') or (t04.psunam <>''))";
                                    conditionExcludedIPUsers = @"and ((t04.psunam<>'' and
                                                                            (trim(t04.PSRADR) ||'-'|| trim(t04.psunam) NOT IN (#IPUSERS#)))
                                                                            or
                                                                            (t04.psunam='' and
                                                                            (trim(t04.PSRADR) ||'-'|| trim(t04.PSUSER) NOT IN (#IPUSERS#)))
                                                                          )";
                                    conditionExcludedJobIPUsers = "and (trim(t04.PSJOB) ||'-'|| trim(t04.psradr) ||'-'|| trim(t04.psunam) NOT IN (#JOBIPUSERS#))";

                                    // Duplicates the QASYPSJ5 model as QGPL/PS_MODEL. The DSPJRN
                                    // command extracts entries of type PS into it and replaces its
                                    // first member on each run.
                                    string commandCopy1 = "CRTDUPOBJ OBJ(QASYPSJ5) FROMLIB(QSYS) OBJTYPE(*FILE) TOLIB(QGPL) NEWOBJ(PS_MODEL)";
                                    string journalCommand1 = "DSPJRN JRN(QAUDJRN) RCVRNG(*CURCHAIN) FROMTIME(#TIMESTAMP#) JRNCDE(T) ENTTYP(PS) USRPRF(*ALL) OUTPUT(*OUTFILE) OUTFILFMT(*TYPE5) OUTFILE(QGPL/PS_MODEL) OUTMBR(*FIRST *REPLACE)";
                                    // A null connection skips this entry, and its checkpoint stays
                                    // for the next run.
                                    connection99 = SecurityMonitoring.connectJdbcAS400(lpar, username, password, lpar, false, null);
                                    if (connection99 != null)
                                    {
                                        SecurityMonitoring.alreadyWrittenLogConnectionException = false;
                                        // Only filters whose family field reads "UserAccessSwap"
                                        // are used here. Filters for "UserAccess" apply only to
                                        // the other case, so the two families are filtered
                                        // independently.
                                        for (int e = 0; e < listExclusionFilters.Count; e++)
                                        {
                                            if (listExclusionFilters[e].Contains(lpar))
                                            {
                                                string[] exclusionFilter = listExclusionFilters[e].Split('§');
                                                string eventTypeEF = exclusionFilter[0];
                                                string actionTypeEF = exclusionFilter[1];
                                                if (actionTypeEF.Equals("UserAccessSwap"))
                                                {
                                                    string typeEF = exclusionFilter[2];
                                                    string ipF = exclusionFilter[3];
                                                    string userF = exclusionFilter[4];
                                                    string jobF = exclusionFilter[5];
                                                    if (typeEF.Equals("IP") && exclusionFilter[6].Contains("1")) listExcludedIPs.Add(ipF);
                                                    if (typeEF.Equals("USERS") && userF != "" && exclusionFilter[6].Contains("1")) listExcludedUsers.Add(userF);
                                                    if (typeEF.Equals("USERS") && userF == "" && exclusionFilter[6].Contains("1")) RemoveEmptyUsers = true;
                                                    if (typeEF.Equals("IP-USERS") && exclusionFilter[6].Contains("1")) listExcludedIPUsers.Add(ipF + "-" + userF);
                                                    if (typeEF.Equals("JOB-IP-USERS") && exclusionFilter[6].Contains("1")) listExcludedJobIPUsers.Add(jobF + "-" + ipF + "-" + userF);
                                                }
                                            }
                                        }

                                        // A failed copy is logged at INFO here, not at DEBUG as in
                                        // UserAccess, and the run continues to DSPJRN.
                                        bool resultCopy = utility.launchAs400Command(commandCopy1, lpar, username, password);
                                        if (!resultCopy)
                                            LogWriter.writeLogMessage(commandCopy1, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Command Access Swap: Failed or File already existed", null, lpar);

                                        string timestampDay1 = "";
                                        // The checkpoint key "UserAccessSwap" is separate from
                                        // "UserAccess", so each family advances on its own.
                                        timestampDay1 = timeStampManager.readTimestampDB("UserAccessSwap", "S1", lpar);
                                        string ddmmyy = string.Empty;
                                        // Same pattern choice as UserAccess: JUL and unknown
                                        // formats fall back to the day-month-year pattern.
                                        switch (dateFormat1)
                                        {
                                            case "DMY":
                                                ddmmyy = "DD/MM/YYYY HH:MM:SS";
                                                break;
                                            case "YMD":
                                                ddmmyy = "YYYY/MM/DD HH:MM:SS";
                                                break;
                                            case "MDY":
                                                ddmmyy = "MM/DD/YYYY HH:MM:SS";
                                                break;
                                            case "JUL":
                                                ddmmyy = "DD/MM/YYYY HH:MM:SS";
                                                break;
                                            default:
                                                ddmmyy = "DD/MM/YYYY HH:MM:SS";
                                                break;
                                        }
                                        // No stored checkpoint: the start comes from the
                                        // partition's current time through the MIDNIGHT pattern,
                                        // and the checkpoint is inserted later.
                                        if (timestampDay1.Equals(""))
                                        {
                                            timestampDay1 = timeStampManager.formatDateTimeRegional("YYYYMMDDHHmmSS", ddmmyy + " DSPJRN MIDNIGHT", timeStampManager.getDateTimeAS400(connection99, lpar));
                                            newTimestampRecord = true;
                                        }
                                        else
                                            timestampDay1 = timeStampManager.formatDateTimeRegional("YYYYMMDDHHmmSS", ddmmyy + " DSPJRN", timestampDay1);

                                        // Runs DSPJRN for PS entries from the chosen start. A
                                        // false result marks the entry as failed.
                                        journalCommand1 = journalCommand1.Replace("#TIMESTAMP#", timestampDay1);
                                        bool resultGet1 = utility.launchAs400Command(journalCommand1, lpar, username, password);
                                        if (resultGet1)
                                        {
                                            // Keeps only PS entries of type 'H' and drops rows
                                            // whose trimmed job name is QZSOSIGN or QZDASOINIT,
                                            // before any user filters apply. The acting profile
                                            // comes from psunam and the target from psuspf. The
                                            // target is returned as NewUserSwapped and is part of
                                            // the grouping, so swaps to different profiles in the
                                            // same second stay separate rows. Date and time are
                                            // padded as in UserAccess.
                                            string sqlQuery1 = @"SELECT YEAR (t04.pststp) || '-' || RIGHT('0' || RTRIM(MONTH(t04.pststp)), 2) || '-' || RIGHT('0' || RTRIM(DAY(t04.pststp)), 2) as DATE,
                                            RIGHT('0' || RTRIM(HOUR(t04.pststp)), 2) || '.' || RIGHT('0' || RTRIM(MINUTE(t04.pststp)), 2) || '.' || RIGHT('0' || RTRIM(SECOND(t04.pststp)), 2) as TIME,
                                            trim(t04.psunam) as ProfileName,
                                            trim(t04.PSJOB) as JobName,
                                            trim(t04.PSUSER) as JobUser,
                                            trim(t04.PSNBR) as JobNbr,
                                            trim(t04.PSPGM) as PgmName,
                                            trim(t04.PSPGMLIB) as PgmLib,
                                            trim(REPLACE(TRANSLATE(t04.PSRADR, X'FF', X'050D14'), X'FF', '')) as IP,
                                            ui.GROUP_MEMBER_INDICATOR as isGroup,
                                            ui.TEXT_DESCRIPTION as ProfileDescription,
                                            t04.psetyp as TypeAccess,
                                            trim(t04.psuspf) as NewUserSwapped,
                                            count(*) as qtyEvents,
                                            ui.USER_CLASS_NAME as UserClassName
                                            FROM QGPL.PS_MODEL t04
                                            left outer join qsys2.user_info ui on (UPPER(t04.psunam)=UPPER(ui.AUTHORIZATION_NAME))
                                            " + join99 + @"
                                            WHERE t04.psetyp='H' and trim(t04.PSJOB)<>'QZSOSIGN' and trim(t04.PSJOB)<>'QZDASOINIT' 
                                            #NOEXCLUSIONFILTER#
                                            #IPEXCLUSIONFILTER#
                                            #USEREXCLUSIONFILTER#
                                            #EMPTYUSERFILTER#
                                            #IPUSEREXCLUSIONFILTER#
                                            #JOBIPUSEREXCLUSIONFILTER#
                                            " + sqlCondition99 + @"
                                            group by YEAR (t04.pststp) || '-' || RIGHT('0' || RTRIM(MONTH(t04.pststp)), 2) || '-' || RIGHT('0' || RTRIM(DAY(t04.pststp)), 2),
                                            RIGHT('0' || RTRIM(HOUR(t04.pststp)), 2) || '.' || RIGHT('0' || RTRIM(MINUTE(t04.pststp)), 2) || '.' || RIGHT('0' || RTRIM(SECOND(t04.pststp)), 2),
                                            trim(t04.psunam),trim(t04.PSJOB),trim(t04.PSUSER),trim(t04.PSNBR),trim(t04.PSPGM),trim(t04.PSPGMLIB),
                                            trim(REPLACE(TRANSLATE(t04.PSRADR, X'FF', X'050D14'), X'FF', '')),
                                            ui.GROUP_MEMBER_INDICATOR,ui.TEXT_DESCRIPTION,t04.psetyp,trim(t04.psuspf),ui.USER_CLASS_NAME
                                            ORDER BY 1 asc, 2 asc
                                            FOR READ ONLY";
                                            // When no exclusion is active, #NOEXCLUSIONFILTER#
                                            // becomes " and 1=1", a condition true for every row,
                                            // so the result is the same as with no filter. With
                                            // any active exclusion it is removed, and the other
                                            // placeholders carry the filters.
                                            if (listExcludedIPs.Count == 0 && listExcludedUsers.Count == 0 && !RemoveEmptyUsers && listExcludedIPUsers.Count == 0 && listExcludedJobIPUsers.Count == 0) sqlQuery1 = sqlQuery1.Replace("#NOEXCLUSIONFILTER#", " and 1=1");
                                            else sqlQuery1 = sqlQuery1.Replace("#NOEXCLUSIONFILTER#", "");

                                            // IN lists are built as in UserAccess: escaped, quoted
                                            // and comma-separated, with the placeholder removed
                                            // when the list is empty.
                                            if (listExcludedIPs.Count > 0)
                                            {
                                                string dataIPExcluded = "";
                                                for (int x = 0; x < listExcludedIPs.Count; x++)
                                                {
                                                    if (x == listExcludedIPs.Count - 1) dataIPExcluded = dataIPExcluded + "'" + escapeSql(listExcludedIPs[x]) + "'";
                                                    else dataIPExcluded = dataIPExcluded + "'" + escapeSql(listExcludedIPs[x]) + "', ";
                                                }
                                                conditionExcludedIPs = conditionExcludedIPs.Replace("#IPEXCLUDED#", dataIPExcluded);
                                                sqlQuery1 = sqlQuery1.Replace("#IPEXCLUSIONFILTER#", conditionExcludedIPs);
                                            }
                                            else sqlQuery1 = sqlQuery1.Replace("#IPEXCLUSIONFILTER#", "");

                                            // User exclusions apply to psunam, or to PSUSER when
                                            // psunam is blank.
                                            if (listExcludedUsers.Count > 0)
                                            {
                                                string dataUserExcluded = "";
                                                for (int x = 0; x < listExcludedUsers.Count; x++)
                                                {
                                                    if (x == listExcludedUsers.Count - 1) dataUserExcluded = dataUserExcluded + "'" + escapeSql(listExcludedUsers[x]) + "'";
                                                    else dataUserExcluded = dataUserExcluded + "'" + escapeSql(listExcludedUsers[x]) + "', ";
                                                }
                                                conditionExcludedUsers = conditionExcludedUsers.Replace("#USERSEXCLUDED#", dataUserExcluded);
                                                sqlQuery1 = sqlQuery1.Replace("#USEREXCLUSIONFILTER#", conditionExcludedUsers);
                                            }
                                            else sqlQuery1 = sqlQuery1.Replace("#USEREXCLUSIONFILTER#", "");

                                            // Drops rows with neither an acting profile name nor a
                                            // remote address when an empty-user filter is active.
                                            if (RemoveEmptyUsers) sqlQuery1 = sqlQuery1.Replace("#EMPTYUSERFILTER#", conditionExludedEmptyUsers);
                                            else sqlQuery1 = sqlQuery1.Replace("#EMPTYUSERFILTER#", "");

                                            // Address-user keys are compared with the trimmed
                                            // PSRADR and psunam, or PSUSER, joined by a dash.
                                            if (listExcludedIPUsers.Count > 0)
                                            {
                                                string dataIPUsersExcluded = "";
                                                for (int x = 0; x < listExcludedIPUsers.Count; x++)
                                                {
                                                    if (x == listExcludedIPUsers.Count - 1) dataIPUsersExcluded = dataIPUsersExcluded + "'" + escapeSql(listExcludedIPUsers[x]) + "'";
                                                    else dataIPUsersExcluded = dataIPUsersExcluded + "'" + escapeSql(listExcludedIPUsers[x]) + "', ";
                                                }
                                                conditionExcludedIPUsers = conditionExcludedIPUsers.Replace("#IPUSERS#", dataIPUsersExcluded);
                                                sqlQuery1 = sqlQuery1.Replace("#IPUSEREXCLUSIONFILTER#", conditionExcludedIPUsers);
                                            }
                                            else sqlQuery1 = sqlQuery1.Replace("#IPUSEREXCLUSIONFILTER#", "");

                                            // Job-address-user keys are compared with PSJOB,
                                            // psradr and psunam joined by dashes, with no job-user
                                            // fallback.
                                            if (listExcludedJobIPUsers.Count > 0)
                                            {
                                                string dataJobIPUsersExcluded = "";
                                                for (int x = 0; x < listExcludedJobIPUsers.Count; x++)
                                                {
                                                    if (x == listExcludedJobIPUsers.Count - 1) dataJobIPUsersExcluded = dataJobIPUsersExcluded + "'" + escapeSql(listExcludedJobIPUsers[x]) + "'";
                                                    else dataJobIPUsersExcluded = dataJobIPUsersExcluded + "'" + escapeSql(listExcludedJobIPUsers[x]) + "', ";
                                                }
                                                conditionExcludedJobIPUsers = conditionExcludedJobIPUsers.Replace("#JOBIPUSERS#", dataJobIPUsersExcluded);
                                                sqlQuery1 = sqlQuery1.Replace("#JOBIPUSEREXCLUSIONFILTER#", conditionExcludedJobIPUsers);
                                            }
                                            else sqlQuery1 = sqlQuery1.Replace("#JOBIPUSEREXCLUSIONFILTER#", "");

                                            // The swap rows share EventType "oSA" and the fixed
                                            // eventId with the other families. ActionType
                                            // "UserAccessSwap" tells them apart in the Events
                                            // table.
                                            string act = "oSA";
                                            string sub_type2 = "UserAccessSwap";
                                            int eventId = 10101;
                                            // Here the SQLite connection is opened and set to WAL
                                            // before the partition query runs, the reverse of the
                                            // order in UserAccess.
                                            conn99 = new SQLiteConnection(Utility.connectionStringDbSecurity);
                                            conn99.Open();
                                            SQLiteCommand sqlCmd99 = new SQLiteCommand(conn99);
                                            sqlCmd99.CommandText = "PRAGMA journal_mode = WAL;";
                                            sqlCmd99.ExecuteNonQuery();
                                            LogWriter.writeLogMessage(sqlQuery1, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET User Access Swap from LPAR", null, lpar);
                                            Statement s = connection99.createStatement();
                                            ResultSet rs = s.executeQuery(sqlQuery1);
                                            SQLiteTransaction tr99 = null;
                                            try
                                            {
                                                // Waits in 60-second steps until isDBLocked hands
                                                // back a transaction.
                                                while ((tr99 = Utility.isDBLocked(conn99, lpar)) == null)
                                                {
                                                    Thread.Sleep(60000);
                                                }
                                                LogWriter.writeLogMessage("STARTING CHECK USER ACCESS SWAP Process: " + lpar, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Security User Access Swap", null, lpar);
                                                // Each result row becomes one Events row and, when
                                                // syslog is configured, one syslog message.
                                                while (rs.next())
                                                {
                                                    eventsAccessProcessed++;
                                                    sqlCmd99.CommandText = @"INSERT INTO Events (EventType,ActionType,ProfileName,isGroup,ProfileDescription,EventDate,SurceIP,JobName,JobUser,JobNbr,PgmName,PgmLib,Status,NewValue,
                                                                                OldValue,Type,Type2,Lib,File_Folder,ActionOwner,other1,other2,other3,other4,other5,other6,other7,other8,other9,other10,other11,other12,other13,other14,qtyEvents,UserClassName,fk_lpar,
                                                                                EventID,TimeWritten) VALUES ('#EVENTTYPE#', '#ACTIONTYPE#', '#PROFILE#', '#ISGROUP#', '#PROFDESC#', '#EVENTDATE#', '#SOURCEIP#', '#JOB#', '#JOBUSER#', '#JOBNBR#', '#PGMNAME#', '#PGMLIB#', '#STATUS#', '#NEWVAL#', '#OLDVAL#', '#TYPE#',
                                                                                '#TYPE2#', '#LIB#', '#FILEFOLD#', '#ACTIONOWNER#', '#OTHER1#', '#OTHER2#', '#OTHER3#', '#OTHER4#', '#OTHER5#', '#OTHER6#', '#OTHER7#', '#OTHER8#', '#OTHER9#', '#OTHER10#', '#OTHER11#', '#OTHER12#', '#OTHER13#', '#OTHER14#', '#QTYEVENTS#', '#USERCLASS#',
                                                                                '#LPAR#', " + eventId + @", datetime('now','localtime'))";

                                                    string sqlDate = rs.getString("DATE");
                                                    string sqlTime = rs.getString("TIME");
                                                    // The job type is fixed to "B" and the access text
                                                    // to "Access Swap" for every swap row, since the PS
                                                    // query returns no job-type column.
                                                    string typeJob = "B";
                                                    string typeAccess = "Access Swap";
                                                    string profileName = rs.getString("ProfileName");
                                                    string jobName = rs.getString("JobName");
                                                    string jobUser = rs.getString("JobUser");
                                                    string jobNbr = rs.getString("JobNbr");
                                                    string pgmName = rs.getString("PgmName");
                                                    string pgmLib = rs.getString("PgmLib");
                                                    string remoteIP = rs.getString("IP");
                                                    string isGroup = rs.getString("isGroup");
                                                    // wasNull checks ProfileDescription, the column just
                                                    // read, so only a non-null description has its
                                                    // quotes doubled.
                                                    string profileDescription = rs.getString("ProfileDescription");
                                                    if (!rs.wasNull()) profileDescription = profileDescription.Replace("'", "''");
                                                    // The target profile goes into the ActionOwner
                                                    // column in SQLite and into the ActionOwner position
                                                    // of tabular syslog messages.
                                                    string newUserSwapped = rs.getString("NewUserSwapped");
                                                    int intQtyEvents = rs.getInt("qtyEvents");
                                                    string qtyEvents = intQtyEvents.ToString();
                                                    string userClassName = rs.getString("UserClassName");
                                                    string timestampEvent = sqlDate + " " + sqlTime;
                                                    // Compact timestamp with the separators removed,
                                                    // fourteen digits, appended to eventFound in query
                                                    // order.
                                                    string dataEvento = timestampEvent.Replace(" ", "").Replace("-", "").Replace(".", "");
                                                    eventFound.Add(dataEvento);
                                                    try
                                                    {
                                                        // Same fill rule as UserAccess, except that Type and
                                                        // Type2 receive the fixed "B" and "Access Swap"
                                                        // without escaping, and ActionOwner receives the
                                                        // escaped target profile.
                                                        sqlCmd99.CommandText = sqlCmd99.CommandText.Replace("#EVENTTYPE#", act).Replace("#ACTIONTYPE#", sub_type2)
                                                        .Replace("#PROFILE#", escapeSql(profileName)).Replace("#ISGROUP#", escapeSql(isGroup)).Replace("#PROFDESC#", profileDescription)
                                                        .Replace("#EVENTDATE#", dataEvento).Replace("#SOURCEIP#", escapeSql(remoteIP)).Replace("#JOB#", escapeSql(jobName)).Replace("#JOBUSER#", escapeSql(jobUser))
                                                        .Replace("#JOBNBR#", escapeSql(jobNbr)).Replace("#PGMNAME#", escapeSql(pgmName)).Replace("#PGMLIB#", escapeSql(pgmLib)).Replace("#STATUS#", "")
                                                        .Replace("#NEWVAL#", "").Replace("#OLDVAL#", "").Replace("#TYPE#", typeJob).Replace("#TYPE2#", typeAccess).Replace("#LIB#", "")
                                                        .Replace("#FILEFOLD#", "").Replace("#ACTIONOWNER#", escapeSql(newUserSwapped)).Replace("#OTHER1#", "").Replace("#OTHER2#", "").Replace("#OTHER3#", "")
                                                        .Replace("#OTHER4#", "").Replace("#OTHER5#", "").Replace("#OTHER6#", "").Replace("#OTHER7#", "").Replace("#OTHER8#", "")
                                                        .Replace("#OTHER9#", "").Replace("#OTHER10#", "").Replace("#OTHER11#", "").Replace("#OTHER12#", "").Replace("#OTHER13#", "")
                                                        .Replace("#OTHER14#", "").Replace("#QTYEVENTS#", qtyEvents).Replace("#USERCLASS#", escapeSql(userClassName)).Replace("#LPAR#", escapeSql(lpar));
                                                        // The filled INSERT is logged at DEBUG and then
                                                        // executed inside the open transaction.
                                                        LogWriter.writeLogMessage(sqlCmd99.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "INSERT FAILED LOGON NetServer into SQLite", null, lpar);
                                                        sqlCmd99.ExecuteNonQuery();

                                                        // Recupera l'ID della riga appena inserita
                                                        sqlCmd99.CommandText = "SELECT last_insert_rowid()";
                                                        // The rowid is read back on the same command, and
                                                        // the reader is closed so the command can be
                                                        // reassigned on the next row.
                                                        reader = sqlCmd99.ExecuteReader();
                                                        if (reader.Read())
                                                        {
                                                            lastRowId = reader.GetInt64(0); // Ottiene il primo campo del risultato
                                                        }
                                                        else
                                                        {
                                                            lastRowId = -1; // Inserimento non riuscito o nessun risultato
                                                        }
                                                        reader.Close();

                                                    }
                                                    catch (Exception exSQLite)
                                                    {
                                                        // A failed insert is logged and skipped. The row
                                                        // still counts, and its timestamp stays in
                                                        // eventFound.
                                                        LogWriter.writeLogMessage(sqlCmd99.CommandText + "\n" + exSQLite.Message, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "INSERT User Access Swap into SQLite: exception", null, lpar);
                                                    }
                                                    #region Syslog
                                                    if (syslogConf.id != -1)
                                                    {
                                                        if (logger != null)
                                                        {
                                                            if (syslogConf.messageStructure == "TAB")
                                                            {
                                                                // Tabular layout as in UserAccess, with typeJob and
                                                                // typeAccess in the Type and Type2 positions and
                                                                // newUserSwapped at the ActionOwner position, index
                                                                // 20 when the rowid is index 0.
                                                                logString = String.Join(syslogConf.tabularSeparator, new String[] {lastRowId.ToString(), act, eventType,
                                                                                                                                profileName,isGroup,profileDescription,
                                                                                                                                dataEvento,remoteIP,
                                                                                                                                jobName,jobUser,jobNbr,pgmName,pgmLib,"","","",
                                                                                                                                typeJob,typeAccess,"","",newUserSwapped,"","","","","","","",
                                                                                                                                "","","","","","","",
                                                                                                                                qtyEvents,userClassName,lpar,eventId.ToString(),
                                                                                                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                                                                                                });
                                                            }
                                                            if (syslogConf.messageStructure == "DESC")
                                                            {
                                                                // The descriptive form adds the target after the
                                                                // action, as "Access Swap to profile" followed by
                                                                // its name.
                                                                logString = "Date: " + dataEvento + "\r\nProfile: " + profileName + "\r\nAction: " + typeAccess + " to profile " + newUserSwapped + "\r\nWith Job: " + jobNbr + "/" + jobUser + "/" + jobName + " (" + typeJob + ")\r\nFrom Pgm: " + pgmLib + " / " + pgmName + "\r\nSource: " + remoteIP;
                                                            }
                                                            // The returned Task is not awaited, and in this
                                                            // family the message is not echoed to the local log.
                                                            Task log = Utility.WriteLogs(logger, syslogConf.logEventLevel, logString);

                                                        }
                                                    }
                                                    #endregion

                                                }
                                                // Commits every swap row of this entry together.
                                                tr99.Commit();
                                            }
                                            catch (Exception exDB)
                                            {
                                                // Rolls back when a transaction exists and sets -1,
                                                // so the same range is read on the next run. The
                                                // exception goes to checkExceptionCaught with an
                                                // empty partition argument.
                                                if (tr99 != null)
                                                    tr99.Rollback();
                                                eventsAccessProcessed = -1;
                                                ExceptionManager.checkExceptionCaught(exDB, new StackTrace().GetFrame(0).GetMethod().Name, "", false, "", null, "");
                                            }
                                            // Disposes the command, closes the connection when it
                                            // is open, and forces a collection before the next
                                            // entry.
                                            sqlCmd99.Dispose();
                                            ConnectionState conState = conn99.State;
                                            if (conState.Equals(ConnectionState.Open))
                                            {
                                                conn99.Close();
                                                GC.Collect();
                                                GC.WaitForPendingFinalizers();
                                            }
                                        }
                                        else
                                        {
                                            // DSPJRN failed for PS entries, so the checkpoint is
                                            // kept.
                                            LogWriter.writeLogMessage(journalCommand1, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "GET LAST USER SWAP ACCESSES COMMAND FAILED", null, lpar);
                                            eventsAccessProcessed = -1;
                                        }

                                        // Same checkpoint rule as UserAccess under the key
                                        // "UserAccessSwap". newTimestampRecord chooses between
                                        // insert and update.
                                        if (eventsAccessProcessed >= 0)
                                        {
                                            if (eventsAccessProcessed == 0) tsUltimoEventoProc = timeStampManager.getDateTimeAS400(connection99, lpar);
                                            else tsUltimoEventoProc = eventFound.Last();
                                            if (newTimestampRecord) timeStampManager.writeTimestampDB("UserAccessSwap", "I", tsUltimoEventoProc, lpar);
                                            else timeStampManager.writeTimestampDB("UserAccessSwap", "U", tsUltimoEventoProc, lpar);
                                        }
                                    }
                                    // Closes this entry's JDBC connection.
                                    if (connection99 != null) connection99.close();
                                }
                            }
                        }
                        #endregion
                        break;
                    case "FailedLogon":
                        #region FailedLogon
                        // Failed-logon events use no exclusion filters and no onlyAdmin
                        // restriction. Only the date format is taken from the partition record.
                        string dateFormat1221 = "";
                        SQLiteConnection conn121 = null;
                        AS400JDBCConnection connection121;
                        for (int y = 0; y < validLparList.Count; y++)
                        {
                            string lpar = validLparList[y].lpar;
                            dateFormat1221 = validLparList[y].lparDateFormat;
                            for (int j = 0; j < currentLparCredentialsConnection.Count; j++)
                            {
                                if (currentLparCredentialsConnection[j].Contains(lpar))
                                {
                                    // Here RemoveEmptyUsers filters nothing. It is set when no
                                    // checkpoint exists and later selects insert ("I") instead of
                                    // update ("U") for the checkpoint.
                                    List<string> eventFound = new List<string>();
                                    string tsUltimoEventoProc = "";
                                    bool RemoveEmptyUsers = false;
                                    int eventsAccessProcessed = 0;
                                    // User and password come from fields 2 and 3 of the
                                    // "§§"-separated entry, as in the other families.
                                    string[] lparCredentialsConnection = currentLparCredentialsConnection[j].Split(new string[] { "§§" }, StringSplitOptions.None);
                                    string username = lparCredentialsConnection[2];
                                    string password = lparCredentialsConnection[3];

                                    // The model file QASYPWJ5 is duplicated as QGPL/PW_MODEL, and
                                    // DSPJRN fills it with PW entries.
                                    string commandCopy = "CRTDUPOBJ OBJ(QASYPWJ5) FROMLIB(QSYS) OBJTYPE(*FILE) TOLIB(QGPL) NEWOBJ(PW_MODEL)";
                                    string journalCommand = "DSPJRN JRN(QAUDJRN) RCVRNG(*CURCHAIN) FROMTIME(#TIMESTAMP#) JRNCDE(T) ENTTYP(PW) USRPRF(*ALL) OUTPUT(*OUTFILE) OUTFILFMT(*TYPE5) OUTFILE(QGPL/PW_MODEL) OUTMBR(*FIRST *REPLACE)";

                                    // No connection means no extract and no checkpoint change for
                                    // this partition.
                                    connection121 = SecurityMonitoring.connectJdbcAS400(lpar, username, password, lpar, false, null);
                                    if (connection121 != null)
                                    {
                                        SecurityMonitoring.alreadyWrittenLogConnectionException = false;
                                        // A failed copy is logged at INFO, and the run continues
                                        // to DSPJRN.
                                        bool resultCopy = utility.launchAs400Command(commandCopy, lpar, username, password);
                                        if (!resultCopy)
                                            LogWriter.writeLogMessage(commandCopy, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Command Failed Access: Failed or File already existed", null, lpar);

                                        string timestampDay = "";
                                        // Checkpoint key "FailedLogon". It is empty when this
                                        // partition has never been processed for this family.
                                        timestampDay = timeStampManager.readTimestampDB("FailedLogon", "S1", lpar);
                                        string ddmmyy = string.Empty;
                                        // Day-month-year is the fallback pattern for JUL and
                                        // unknown formats.
                                        switch (dateFormat1221)
                                        {
                                            case "DMY":
                                                ddmmyy = "DD/MM/YYYY HH:MM:SS";
                                                break;
                                            case "YMD":
                                                ddmmyy = "YYYY/MM/DD HH:MM:SS";
                                                break;
                                            case "MDY":
                                                ddmmyy = "MM/DD/YYYY HH:MM:SS";
                                                break;
                                            case "JUL":
                                                ddmmyy = "DD/MM/YYYY HH:MM:SS";
                                                break;
                                            default:
                                                ddmmyy = "DD/MM/YYYY HH:MM:SS";
                                                break;
                                        }
                                        // On a first run the start comes from the partition's
                                        // current time through the MIDNIGHT pattern, and the flag
                                        // turns the later checkpoint write into an insert.
                                        if (timestampDay.Equals(""))
                                        {
                                            timestampDay = timeStampManager.formatDateTimeRegional("YYYYMMDDHHmmSS", ddmmyy + " DSPJRN MIDNIGHT", timeStampManager.getDateTimeAS400(connection121, lpar));
                                            RemoveEmptyUsers = true;
                                        }
                                        else
                                            timestampDay = timeStampManager.formatDateTimeRegional("YYYYMMDDHHmmSS", ddmmyy + " DSPJRN", timestampDay);

                                        // Fills in the start time and runs the PW extract. A false
                                        // result leads to -1.
                                        journalCommand = journalCommand.Replace("#TIMESTAMP#", timestampDay);
                                        bool resultGet1221 = utility.launchAs400Command(journalCommand, lpar, username, password);
                                        if (resultGet1221)
                                        {
                                            // CASE turns each PWTYPE code into a readable reason;
                                            // a code not listed gives NULL, which later empties
                                            // the Type column because escapeSql passes null
                                            // through. Entries are grouped by second, code and
                                            // descriptive columns, including the device, with the
                                            // group size as qtyEvents, and sorted by date then
                                            // time. The profile is matched case-insensitively on
                                            // pwusrn. Names that match no profile leave the
                                            // user_info columns null.
                                            string sqlQuery121 = @"SELECT YEAR (t04.pwtstp) || '-' || RIGHT('0' || RTRIM(MONTH(t04.pwtstp)), 2) || '-' || RIGHT('0' || RTRIM(DAY(t04.pwtstp)), 2) as DATE,
                                                                RIGHT('0' || RTRIM(HOUR(t04.pwtstp)), 2) || '.' || RIGHT('0' || RTRIM(MINUTE(t04.pwtstp)), 2) || '.' || RIGHT('0' || RTRIM(SECOND(t04.pwtstp)), 2) as TIME,
                                                                case t04.PWTYPE
                                                                WHEN 'P' THEN 'Password not valid'
                                                                WHEN 'U' THEN 'User name not valid'
                                                                WHEN 'A' THEN 'APPC bind failure.'
                                                                WHEN 'C' THEN 'User authentication with the CHKPWD command failed'
                                                                WHEN 'D' THEN 'Service tools user ID name not valid'
                                                                WHEN 'E' THEN 'Service tools user ID password not valid'
                                                                WHEN 'Q' THEN 'Attempted signon failed because user profile is disabled'
                                                                WHEN 'R' THEN 'Attempted signon failed because password was expired. This audit record might not occur for some user authentication mechanisms. Some authentication mechanisms do not check for expired passwords'
                                                                WHEN 'S' THEN 'SQL Decryption password is not valid'
                                                                WHEN 'X' THEN 'Service tools user ID is disabled'
                                                                WHEN 'Y' THEN 'Service tools user ID not valid'
                                                                WHEN 'Z' THEN 'Service tools user ID password not valid'
                                                                END as TypeFailedLogon,
                                                                trim(t04.pwusrn) as ProfileName,
                                                                trim(t04.pwjob) as JobName,
                                                                trim(t04.pwuser) as JobUser,
                                                                trim(t04.pwnbr) as JobNbr,
                                                                trim(t04.pwpgm) as PgmName,
                                                                trim(t04.pwpgmlib) as PgmLib,
                                                                trim(REPLACE(TRANSLATE(t04.PWRADR, X'FF', X'050D14'), X'FF', '')) as IP,
                                                                ui.GROUP_MEMBER_INDICATOR as isGroup,
                                                                ui.TEXT_DESCRIPTION as ProfileDescription,
                                                                trim(t04.pwdevn) as Device, 
                                                                count(*) as qtyEvents,
                                                                ui.USER_CLASS_NAME as UserClassName
                                                                from QGPL.PW_MODEL t04
                                                                left outer join qsys2.user_info ui on (UPPER(t04.pwusrn)=UPPER(ui.AUTHORIZATION_NAME))
                                                                group by YEAR (t04.pwtstp) || '-' || RIGHT('0' || RTRIM(MONTH(t04.pwtstp)), 2) || '-' || RIGHT('0' || RTRIM(DAY(t04.pwtstp)), 2),
                                                                RIGHT('0' || RTRIM(HOUR(t04.pwtstp)), 2) || '.' || RIGHT('0' || RTRIM(MINUTE(t04.pwtstp)), 2) || '.' || RIGHT('0' || RTRIM(SECOND(t04.pwtstp)), 2),
                                                                t04.PWTYPE, trim(t04.pwusrn),trim(t04.pwjob),trim(t04.pwuser),trim(t04.pwnbr),
                                                                trim(t04.pwpgm),trim(t04.pwpgmlib),trim(REPLACE(TRANSLATE(t04.PWRADR, X'FF', X'050D14'), X'FF', '')),
                                                                ui.GROUP_MEMBER_INDICATOR,ui.TEXT_DESCRIPTION,trim(t04.pwdevn),ui.USER_CLASS_NAME
                                                                ORDER BY 1 asc, 2 asc
                                                                FOR READ ONLY";
                                            // EventType "oSA", ActionType "FailedLogon" and the
                                            // fixed eventId mark these rows.
                                            string act = "oSA";
                                            string sub_type2 = "FailedLogon";
                                            int eventId = 10101;
                                            // Opens the SQLite connection and enables WAL before
                                            // the partition query runs.
                                            conn121 = new SQLiteConnection(Utility.connectionStringDbSecurity);
                                            conn121.Open();
                                            SQLiteCommand command121 = new SQLiteCommand(conn121);
                                            command121.CommandText = "PRAGMA journal_mode = WAL;";
                                            command121.ExecuteNonQuery();
                                            LogWriter.writeLogMessage(sqlQuery121, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET FAILED LOGON from LPAR", null, lpar);
                                            Statement s = connection121.createStatement();
                                            ResultSet rs = s.executeQuery(sqlQuery121);
                                            SQLiteTransaction tr121 = null;
                                            try
                                            {
                                                // Blocks in 60-second sleeps until a transaction is
                                                // available.
                                                while ((tr121 = Utility.isDBLocked(conn121, lpar)) == null)
                                                {
                                                    Thread.Sleep(60000);
                                                }
                                                LogWriter.writeLogMessage("STARTING CHECK FAILED LOGON Process: " + lpar, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Security Failed Logon", null, lpar);
                                                while (rs.next())
                                                {
                                                    // Counts the rows read. A later failure outside the
                                                    // per-row catch replaces the count with -1.
                                                    eventsAccessProcessed++;
                                                    // The template is assigned again per row, because
                                                    // placeholders are consumed and CommandText is
                                                    // reused for the rowid query.
                                                    command121.CommandText = @"INSERT INTO Events (EventType,ActionType,ProfileName,isGroup,ProfileDescription,EventDate,SurceIP,JobName,JobUser,JobNbr,PgmName,PgmLib,Status,NewValue,
                                                                                OldValue,Type,Type2,Lib,File_Folder,ActionOwner,other1,other2,other3,other4,other5,other6,other7,other8,other9,other10,other11,other12,other13,other14,qtyEvents,UserClassName,fk_lpar,
                                                                                EventID,TimeWritten) VALUES ('#EVENTTYPE#', '#ACTIONTYPE#', '#PROFILE#', '#ISGROUP#', '#PROFDESC#', '#EVENTDATE#', '#SOURCEIP#', '#JOB#', '#JOBUSER#', '#JOBNBR#', '#PGMNAME#', '#PGMLIB#', '#STATUS#', '#NEWVAL#', '#OLDVAL#', '#TYPE#',
                                                                                '#TYPE2#', '#LIB#', '#FILEFOLD#', '#ACTIONOWNER#', '#OTHER1#', '#OTHER2#', '#OTHER3#', '#OTHER4#', '#OTHER5#', '#OTHER6#', '#OTHER7#', '#OTHER8#', '#OTHER9#', '#OTHER10#', '#OTHER11#', '#OTHER12#', '#OTHER13#', '#OTHER14#', '#QTYEVENTS#', '#USERCLASS#',
                                                                                '#LPAR#', " + eventId + @", datetime('now','localtime'))";
                                                    string sqlDate = rs.getString("DATE");
                                                    string sqlTime = rs.getString("TIME");
                                                    // The reason text from the CASE expression, or null
                                                    // for an unlisted code.
                                                    string typeFailedLogon = rs.getString("TypeFailedLogon");
                                                    string profileName = rs.getString("ProfileName");
                                                    string jobName = rs.getString("JobName");
                                                    string jobUser = rs.getString("JobUser");
                                                    string jobNbr = rs.getString("JobNbr");
                                                    string pgmName = rs.getString("PgmName");
                                                    string pgmLib = rs.getString("PgmLib");
                                                    string remoteIP = rs.getString("IP");
                                                    string isGroup = rs.getString("isGroup");
                                                    string profileDescription = rs.getString("ProfileDescription");
                                                    // Quotes in a non-null description are doubled.
                                                    // wasNull refers to ProfileDescription, the last
                                                    // column read.
                                                    if (!rs.wasNull()) profileDescription = profileDescription.Replace("'", "''");
                                                    // The device name is stored in other1 and sent in
                                                    // the other1 position of tabular messages and in the
                                                    // Device line of descriptive ones.
                                                    string device = rs.getString("Device");
                                                    int intQtyEvents = rs.getInt("qtyEvents");
                                                    string qtyEvents = intQtyEvents.ToString();
                                                    string userClassName = rs.getString("UserClassName");
                                                    // Here wasNull checks UserClassName, and a null
                                                    // class becomes an empty string before use.
                                                    if (rs.wasNull()) userClassName = "";
                                                    string timestampEvent = sqlDate + " " + sqlTime;
                                                    // Compact fourteen-digit timestamp, added to
                                                    // eventFound for the checkpoint.
                                                    string dataEvento = timestampEvent.Replace(" ", "").Replace("-", "").Replace(".", "");
                                                    eventFound.Add(dataEvento);
                                                    try
                                                    {
                                                        // The reason goes into Type, escaped and empty when
                                                        // null. Type2 stays empty, the device fills other1,
                                                        // and qtyEvents carries the group count.
                                                        command121.CommandText = command121.CommandText.Replace("#EVENTTYPE#", act).Replace("#ACTIONTYPE#", sub_type2)
                                                        .Replace("#PROFILE#", escapeSql(profileName)).Replace("#ISGROUP#", escapeSql(isGroup)).Replace("#PROFDESC#", profileDescription)
                                                        .Replace("#EVENTDATE#", dataEvento).Replace("#SOURCEIP#", escapeSql(remoteIP)).Replace("#JOB#", escapeSql(jobName)).Replace("#JOBUSER#", escapeSql(jobUser))
                                                        .Replace("#JOBNBR#", escapeSql(jobNbr)).Replace("#PGMNAME#", escapeSql(pgmName)).Replace("#PGMLIB#", escapeSql(pgmLib)).Replace("#STATUS#", "")
                                                        .Replace("#NEWVAL#", "").Replace("#OLDVAL#", "").Replace("#TYPE#", escapeSql(typeFailedLogon)).Replace("#TYPE2#", "").Replace("#LIB#", "")
                                                        .Replace("#FILEFOLD#", "").Replace("#ACTIONOWNER#", "").Replace("#OTHER1#", escapeSql(device)).Replace("#OTHER2#", "").Replace("#OTHER3#", "")
                                                        .Replace("#OTHER4#", "").Replace("#OTHER5#", "").Replace("#OTHER6#", "").Replace("#OTHER7#", "").Replace("#OTHER8#", "")
                                                        .Replace("#OTHER9#", "").Replace("#OTHER10#", "").Replace("#OTHER11#", "").Replace("#OTHER12#", "").Replace("#OTHER13#", "")
                                                        .Replace("#OTHER14#", "").Replace("#QTYEVENTS#", qtyEvents).Replace("#USERCLASS#", escapeSql(userClassName)).Replace("#LPAR#", escapeSql(lpar));
                                                        LogWriter.writeLogMessage(command121.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "INSERT FAILED LOGON into SQLite", null, lpar);
                                                        command121.ExecuteNonQuery();

                                                        // Recupera l'ID della riga appena inserita
                                                        command121.CommandText = "SELECT last_insert_rowid()";
                                                        // Reads back the new rowid for the syslog message,
                                                        // or -1 when no row is returned.
                                                        reader = command121.ExecuteReader();
                                                        if (reader.Read())
                                                        {
                                                            lastRowId = reader.GetInt64(0); // Ottiene il primo campo del risultato
                                                        }
                                                        else
                                                        {
                                                            lastRowId = -1; // Inserimento non riuscito o nessun risultato
                                                        }
                                                        reader.Close();

                                                    }
                                                    catch (Exception exSQLite)
                                                    {
                                                        // Insert errors are logged with their SQL, and the
                                                        // loop continues with the next row.
                                                        LogWriter.writeLogMessage(command121.CommandText + "\n" + exSQLite.Message, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "INSERT Failed Logon into SQLite: exception", null, lpar);
                                                    }
                                                    #region Syslog
                                                    if (syslogConf.id != -1)
                                                    {
                                                        if (logger != null)
                                                        {
                                                            if (syslogConf.messageStructure == "TAB")
                                                            {
                                                                // The tabular form puts the reason at the Type
                                                                // position, index 16 with the rowid as 0, and the
                                                                // device at other1, index 21.
                                                                logString = String.Join(syslogConf.tabularSeparator, new String[] {lastRowId.ToString(), act, eventType,
                                                                                                                                profileName,isGroup,profileDescription,
                                                                                                                                dataEvento,remoteIP,
                                                                                                                                jobName,jobUser,jobNbr,pgmName,pgmLib,"","","",
                                                                                                                                typeFailedLogon,"","","","",device,"","","","","","",
                                                                                                                                "","","","","","","",
                                                                                                                                qtyEvents,userClassName,lpar,eventId.ToString(),
                                                                                                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                                                                                                });
                                                            }
                                                            if (syslogConf.messageStructure == "DESC")
                                                            {
                                                                // The descriptive form ends with a Device line and,
                                                                // unlike UserAccess, shows no job type.
                                                                logString = "Date: " + dataEvento + "\r\nProfile: " + profileName + "\r\nAction: " + typeFailedLogon + "\r\nWith Job: " + jobNbr + "/" + jobUser + "/" + jobName + "\r\nFrom Pgm: " + pgmLib + " / " + pgmName + "\r\nSource: " + remoteIP + "\r\nDevice: " + device;
                                                            }
                                                            // The Task is not awaited, and this family writes no
                                                            // local copy of the message.
                                                            Task log = Utility.WriteLogs(logger, syslogConf.logEventLevel, logString);
                                                        }
                                                    }
                                                    #endregion

                                                }
                                                // Commits every failed-logon row of the entry
                                                // together.
                                                tr121.Commit();
                                            }
                                            catch (Exception exDB)
                                            {
                                                // Rolls back and sets -1, which leaves the
                                                // checkpoint for the next run.
                                                if (tr121 != null)
                                                    tr121.Rollback();
                                                eventsAccessProcessed = -1;
                                                ExceptionManager.checkExceptionCaught(exDB, new StackTrace().GetFrame(0).GetMethod().Name, "", false, "", null, "");
                                            }
                                            // Releases the command, closes the SQLite connection
                                            // if it is open, and forces a collection.
                                            command121.Dispose();
                                            ConnectionState conState = conn121.State;
                                            if (conState.Equals(ConnectionState.Open))
                                            {
                                                conn121.Close();
                                                GC.Collect();
                                                GC.WaitForPendingFinalizers();
                                            }
                                        }
                                        else
                                        {
                                            // The extract failed. It is logged with the command
                                            // text, and the checkpoint is kept.
                                            LogWriter.writeLogMessage(journalCommand, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "GET LAST FAILED ACCESSES COMMAND FAILED", null, lpar);
                                            eventsAccessProcessed = -1;
                                        }

                                        // Writes the checkpoint under "FailedLogon": the
                                        // partition's current time when no rows came back,
                                        // otherwise the latest row's compact timestamp.
                                        if (eventsAccessProcessed >= 0)
                                        {
                                            if (eventsAccessProcessed == 0) tsUltimoEventoProc = timeStampManager.getDateTimeAS400(connection121, lpar);
                                            else tsUltimoEventoProc = eventFound.Last();
                                            // The flag set on the first run selects insert;
                                            // otherwise the existing record is updated.
                                            if (RemoveEmptyUsers) timeStampManager.writeTimestampDB("FailedLogon", "I", tsUltimoEventoProc, lpar);
                                            else timeStampManager.writeTimestampDB("FailedLogon", "U", tsUltimoEventoProc, lpar);
                                        }
                                    }
                                    // Closes this entry's JDBC connection.
                                    if (connection121 != null) connection121.close();
                                }

                            }
                        }
                        #endregion
                        break;
                    case "FailedLogonNetServer":
                        #region FailedLogonNetServer
                        // NetServer failures, like FailedLogon, use no exclusion filters and no
                        // admin restriction.
                        string dateFormat121 = "";
                        SQLiteConnection conn22 = null;
                        AS400JDBCConnection connection22;
                        for (int y = 0; y < validLparList.Count; y++)
                        {
                            string lpar = validLparList[y].lpar;
                            dateFormat121 = validLparList[y].lparDateFormat;
                            for (int j = 0; j < currentLparCredentialsConnection.Count; j++)
                            {
                                if (currentLparCredentialsConnection[j].Contains(lpar))
                                {
                                    // State for one entry: the compact timestamps read, the
                                    // checkpoint to write, and the row count that turns into -1 on
                                    // failure.
                                    List<string> eventFound = new List<string>();
                                    string tsUltimoEventoProc = "";
                                    // RemoveEmptyUsers again only records that no checkpoint was
                                    // found, and so chooses insert over update when the checkpoint
                                    // is written.
                                    bool RemoveEmptyUsers = false;
                                    int eventsAccessProcessed = 0;
                                    string[] lparCredentialsConnection = currentLparCredentialsConnection[j].Split(new string[] { "§§" }, StringSplitOptions.None);
                                    string username = lparCredentialsConnection[2];
                                    string password = lparCredentialsConnection[3];

                                    // QASYVPJ5 is duplicated as QGPL/VP_MODEL, the outfile for VP
                                    // entries.
                                    string commandCopy = "CRTDUPOBJ OBJ(QASYVPJ5) FROMLIB(QSYS) OBJTYPE(*FILE) TOLIB(QGPL) NEWOBJ(VP_MODEL)";
                                    string journalCommand = "DSPJRN JRN(QAUDJRN) RCVRNG(*CURCHAIN) FROMTIME(#TIMESTAMP#) JRNCDE(T) ENTTYP(VP) USRPRF(*ALL) OUTPUT(*OUTFILE) OUTFILFMT(*TYPE5) OUTFILE(QGPL/VP_MODEL) OUTMBR(*FIRST *REPLACE)";

                                    // No connection: the entry is skipped and its checkpoint
                                    // stays.
                                    connection22 = SecurityMonitoring.connectJdbcAS400(lpar, username, password, lpar, false, null);
                                    if (connection22 != null)
                                    {
                                        SecurityMonitoring.alreadyWrittenLogConnectionException = false;
                                        bool resultCopy = utility.launchAs400Command(commandCopy, lpar, username, password);
                                        if (!resultCopy)
                                            LogWriter.writeLogMessage(commandCopy, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Command Failed Access Net Server: Failed or File already existed", null, lpar);

                                        string timestampDay = "";
                                        // Checkpoint key "FailedLogonNetServer", kept apart from
                                        // the other families.
                                        timestampDay = timeStampManager.readTimestampDB("FailedLogonNetServer", "S1", lpar);
                                        string ddmmyy = string.Empty;
                                        // JUL and unknown formats share the day-month-year
                                        // pattern.
                                        switch (dateFormat121)
                                        {
                                            case "DMY":
                                                ddmmyy = "DD/MM/YYYY HH:MM:SS";
                                                break;
                                            case "YMD":
                                                ddmmyy = "YYYY/MM/DD HH:MM:SS";
                                                break;
                                            case "MDY":
                                                ddmmyy = "MM/DD/YYYY HH:MM:SS";
                                                break;
                                            case "JUL":
                                                ddmmyy = "DD/MM/YYYY HH:MM:SS";
                                                break;
                                            default:
                                                ddmmyy = "DD/MM/YYYY HH:MM:SS";
                                                break;
                                        }
                                        // No checkpoint yet: the start comes from the partition's
                                        // current time through the MIDNIGHT pattern.
                                        if (timestampDay.Equals(""))
                                        {
                                            timestampDay = timeStampManager.formatDateTimeRegional("YYYYMMDDHHmmSS", ddmmyy + " DSPJRN MIDNIGHT", timeStampManager.getDateTimeAS400(connection22, lpar));
                                            RemoveEmptyUsers = true;
                                        }
                                        else
                                            timestampDay = timeStampManager.formatDateTimeRegional("YYYYMMDDHHmmSS", ddmmyy + " DSPJRN", timestampDay);

                                        // Runs the VP extract from the chosen start. A false
                                        // result leads to -1.
                                        journalCommand = journalCommand.Replace("#TIMESTAMP#", timestampDay);
                                        bool resultGet = utility.launchAs400Command(journalCommand, lpar, username, password);
                                        if (resultGet)
                                        {
                                            // The CASE on the trimmed vptype code gives text only
                                            // for 'P' and 'D'; other codes yield NULL. The
                                            // grouping uses the raw vptype, not the trimmed value.
                                            // Rows are folded per second with their count as
                                            // qtyEvents and ordered by date and time. Profiles are
                                            // matched case-insensitively on vpprof.
                                            string sqlQuery21 = @"SELECT YEAR (t04.vptstp) || '-' || RIGHT('0' || RTRIM(MONTH(t04.vptstp)), 2) || '-' || RIGHT('0' || RTRIM(DAY(t04.vptstp)), 2) as DATE,
                                                                RIGHT('0' || RTRIM(HOUR(t04.vptstp)), 2) || '.' || RIGHT('0' || RTRIM(MINUTE(t04.vptstp)), 2) || '.' || RIGHT('0' || RTRIM(SECOND(t04.vptstp)), 2) as TIME,
                                                                case trim(t04.vptype)
                                                                WHEN 'P' THEN 'NetServer Password Error'
                                                                WHEN 'D' THEN 'NetServer User disabled'
                                                                END AS TypeFailedLogon,
                                                                trim(t04.vpprof) as ProfileName,
                                                                trim(t04.vpjob) as JobName,
                                                                trim(t04.vpuser) as JobUser,
                                                                trim(t04.vpnbr) as JobNbr,
                                                                trim(t04.vpPGM) as PgmName,
                                                                trim(t04.vpPGMLIB) as PgmLib,
                                                                trim(REPLACE(TRANSLATE(t04.vpRADR, X'FF', X'050D14'), X'FF', '')) as IP,
                                                                ui.GROUP_MEMBER_INDICATOR as isGroup,
                                                                ui.TEXT_DESCRIPTION as ProfileDescription, 
                                                                count(*) as qtyEvents,
                                                                ui.USER_CLASS_NAME as UserClassName
                                                                FROM QGPL.VP_MODEL t04
                                                                left outer join qsys2.user_info ui on (UPPER(t04.vpprof)=UPPER(ui.AUTHORIZATION_NAME))
                                                                group by YEAR (t04.vptstp) || '-' || RIGHT('0' || RTRIM(MONTH(t04.vptstp)), 2) || '-' || RIGHT('0' || RTRIM(DAY(t04.vptstp)), 2),
                                                                RIGHT('0' || RTRIM(HOUR(t04.vptstp)), 2) || '.' || RIGHT('0' || RTRIM(MINUTE(t04.vptstp)), 2) || '.' || RIGHT('0' || RTRIM(SECOND(t04.vptstp)), 2),
                                                                t04.vptype,
                                                                trim(t04.vpprof), trim(t04.vpjob),trim(t04.vpuser),trim(t04.vpnbr),trim(t04.vpPGM),trim(t04.vpPGMLIB),
                                                                trim(REPLACE(TRANSLATE(t04.vpRADR, X'FF', X'050D14'), X'FF', '')),
                                                                ui.GROUP_MEMBER_INDICATOR,ui.TEXT_DESCRIPTION,ui.USER_CLASS_NAME
                                                                ORDER BY 1 asc, 2 asc
                                                                FOR READ ONLY";
                                            // EventType "oSA", ActionType "FailedLogonNetServer"
                                            // and the fixed eventId mark these rows.
                                            string act = "oSA";
                                            string sub_type2 = "FailedLogonNetServer";
                                            int eventId = 10101;
                                            // One SQLite connection per entry, switched to WAL
                                            // before the partition query runs.
                                            conn22 = new SQLiteConnection(Utility.connectionStringDbSecurity);
                                            conn22.Open();
                                            SQLiteCommand command = new SQLiteCommand(conn22);
                                            command.CommandText = "PRAGMA journal_mode = WAL;";
                                            command.ExecuteNonQuery();
                                            LogWriter.writeLogMessage(sqlQuery21, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET FAILED LOGON NETSERVER from LPAR", null, lpar);
                                            Statement s = connection22.createStatement();
                                            ResultSet rs = s.executeQuery(sqlQuery21);
                                            SQLiteTransaction tr = null;
                                            try
                                            {
                                                // Sleeps 60 seconds between attempts until
                                                // isDBLocked returns a transaction.
                                                while ((tr = Utility.isDBLocked(conn22, lpar)) == null)
                                                {
                                                    Thread.Sleep(60000);
                                                }
                                                LogWriter.writeLogMessage("STARTING CHECK FAILED LOGON NetServer Process: " + lpar, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Security Failed Logon NetServer", null, lpar);
                                                while (rs.next())
                                                {
                                                    eventsAccessProcessed++;
                                                    // A fresh INSERT template for each row, since the
                                                    // previous one was consumed.
                                                    command.CommandText = @"INSERT INTO Events (EventType,ActionType,ProfileName,isGroup,ProfileDescription,EventDate,SurceIP,JobName,JobUser,JobNbr,PgmName,PgmLib,Status,NewValue,
                                                                                OldValue,Type,Type2,Lib,File_Folder,ActionOwner,other1,other2,other3,other4,other5,other6,other7,other8,other9,other10,other11,other12,other13,other14,qtyEvents,UserClassName,fk_lpar,
                                                                                EventID,TimeWritten) VALUES ('#EVENTTYPE#', '#ACTIONTYPE#', '#PROFILE#', '#ISGROUP#', '#PROFDESC#', '#EVENTDATE#', '#SOURCEIP#', '#JOB#', '#JOBUSER#', '#JOBNBR#', '#PGMNAME#', '#PGMLIB#', '#STATUS#', '#NEWVAL#', '#OLDVAL#', '#TYPE#',
                                                                                '#TYPE2#', '#LIB#', '#FILEFOLD#', '#ACTIONOWNER#', '#OTHER1#', '#OTHER2#', '#OTHER3#', '#OTHER4#', '#OTHER5#', '#OTHER6#', '#OTHER7#', '#OTHER8#', '#OTHER9#', '#OTHER10#', '#OTHER11#', '#OTHER12#', '#OTHER13#', '#OTHER14#', '#QTYEVENTS#', '#USERCLASS#',
                                                                                '#LPAR#', " + eventId + @", datetime('now','localtime'))";
                                                    string sqlDate = rs.getString("DATE");
                                                    string sqlTime = rs.getString("TIME");
                                                    // The reason text, or null for a code outside the
                                                    // CASE.
                                                    string typeFailedLogon = rs.getString("TypeFailedLogon");
                                                    string profileName = rs.getString("ProfileName");
                                                    string jobName = rs.getString("JobName");
                                                    string jobUser = rs.getString("JobUser");
                                                    string jobNbr = rs.getString("JobNbr");
                                                    string pgmName = rs.getString("PgmName");
                                                    string pgmLib = rs.getString("PgmLib");
                                                    string remoteIP = rs.getString("IP");
                                                    string isGroup = rs.getString("isGroup");
                                                    string profileDescription = rs.getString("ProfileDescription");
                                                    // Doubles quotes in a non-null description. The
                                                    // check refers to ProfileDescription.
                                                    if (!rs.wasNull()) profileDescription = profileDescription.Replace("'", "''");
                                                    int intQtyEvents = rs.getInt("qtyEvents");
                                                    string qtyEvents = intQtyEvents.ToString();
                                                    string userClassName = rs.getString("UserClassName");
                                                    // A null user class becomes an empty string.
                                                    if (rs.wasNull()) userClassName = "";
                                                    string timestampEvent = sqlDate + " " + sqlTime;
                                                    // Compact timestamp, kept in eventFound for the
                                                    // checkpoint.
                                                    string dataEvento = timestampEvent.Replace(" ", "").Replace("-", "").Replace(".", "");
                                                    eventFound.Add(dataEvento);
                                                    try
                                                    {
                                                        // The reason goes into Type and the group count into
                                                        // qtyEvents. Type2 and all other columns stay empty.
                                                        command.CommandText = command.CommandText.Replace("#EVENTTYPE#", act).Replace("#ACTIONTYPE#", sub_type2)
                                                        .Replace("#PROFILE#", escapeSql(profileName)).Replace("#ISGROUP#", escapeSql(isGroup)).Replace("#PROFDESC#", profileDescription)
                                                        .Replace("#EVENTDATE#", dataEvento).Replace("#SOURCEIP#", escapeSql(remoteIP)).Replace("#JOB#", escapeSql(jobName)).Replace("#JOBUSER#", escapeSql(jobUser))
                                                        .Replace("#JOBNBR#", escapeSql(jobNbr)).Replace("#PGMNAME#", escapeSql(pgmName)).Replace("#PGMLIB#", escapeSql(pgmLib)).Replace("#STATUS#", "")
                                                        .Replace("#NEWVAL#", "").Replace("#OLDVAL#", "").Replace("#TYPE#", escapeSql(typeFailedLogon)).Replace("#TYPE2#", "").Replace("#LIB#", "")
                                                        .Replace("#FILEFOLD#", "").Replace("#ACTIONOWNER#", "").Replace("#OTHER1#", "").Replace("#OTHER2#", "").Replace("#OTHER3#", "")
                                                        .Replace("#OTHER4#", "").Replace("#OTHER5#", "").Replace("#OTHER6#", "").Replace("#OTHER7#", "").Replace("#OTHER8#", "")
                                                        .Replace("#OTHER9#", "").Replace("#OTHER10#", "").Replace("#OTHER11#", "").Replace("#OTHER12#", "").Replace("#OTHER13#", "")
                                                        .Replace("#OTHER14#", "").Replace("#QTYEVENTS#", qtyEvents).Replace("#USERCLASS#", escapeSql(userClassName)).Replace("#LPAR#", escapeSql(lpar));
                                                        LogWriter.writeLogMessage(command.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "INSERT FAILED LOGON NetServer into SQLite", null, lpar);
                                                        command.ExecuteNonQuery();

                                                        // Recupera l'ID della riga appena inserita
                                                        command.CommandText = "SELECT last_insert_rowid()";
                                                        // The rowid is read back for the tabular message.
                                                        reader = command.ExecuteReader();
                                                        if (reader.Read())
                                                        {
                                                            lastRowId = reader.GetInt64(0); // Ottiene il primo campo del risultato
                                                        } else
                                                        {
                                                            lastRowId = -1; // Inserimento non riuscito o nessun risultato
                                                        }
                                                        reader.Close();

                                                    }
                                                    catch (Exception exSQLite)
                                                    {
                                                        // On an insert error the row is logged and skipped,
                                                        // and the loop continues.
                                                        LogWriter.writeLogMessage(command.CommandText + "\n" + exSQLite.Message, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "INSERT Failed Logon NetServer into SQLite: exception", null, lpar);
                                                    }
                                                    #region Syslog
                                                    if (syslogConf.id != -1)
                                                    {
                                                        if (logger != null)
                                                        {
                                                            if (syslogConf.messageStructure == "TAB")
                                                            {
                                                                // The tabular form puts the reason at the Type
                                                                // position and leaves every other-column position
                                                                // empty.
                                                                logString = String.Join(syslogConf.tabularSeparator, new String[] {lastRowId.ToString(), act, eventType,
                                                                                                                                profileName,isGroup,profileDescription,
                                                                                                                                dataEvento,remoteIP,
                                                                                                                                jobName,jobUser,jobNbr,pgmName,pgmLib,"","","",
                                                                                                                                typeFailedLogon,"","","","","","","","","",
                                                                                                                                "","","","","","","","","",
                                                                                                                                qtyEvents,userClassName,lpar,eventId.ToString(),
                                                                                                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                                                                                                });
                                                            }
                                                            if (syslogConf.messageStructure == "DESC")
                                                            {
                                                                // The descriptive form has no device line.
                                                                logString = "Date: " + dataEvento + "\r\nProfile: " + profileName + "\r\nAction: " + typeFailedLogon + "\r\nWith Job: " + jobNbr + "/" + jobUser + "/" + jobName + "\r\nFrom Pgm: " + pgmLib + " / " + pgmName + "\r\nSource: " + remoteIP;
                                                            }
                                                            // The message is handed to the logger without
                                                            // awaiting the Task.
                                                            Task log = Utility.WriteLogs(logger, syslogConf.logEventLevel, logString);
                                                        }
                                                    }
                                                    #endregion

                                                }
                                                // Commits the entry's NetServer rows together.
                                                tr.Commit();
                                            }
                                            catch (Exception exDB)
                                            {
                                                // Rollback and -1 on any failure after the
                                                // transaction was obtained.
                                                if (tr != null)
                                                    tr.Rollback();
                                                eventsAccessProcessed = -1;
                                                ExceptionManager.checkExceptionCaught(exDB, new StackTrace().GetFrame(0).GetMethod().Name, "", false, "", null, "");
                                            }
                                            // Releases the command and closes the connection if it
                                            // is open.
                                            command.Dispose();
                                            ConnectionState conState = conn22.State;
                                            if (conState.Equals(ConnectionState.Open))
                                            {
                                                conn22.Close();
                                                GC.Collect();
                                                GC.WaitForPendingFinalizers();
                                            }
                                        }
                                        else
                                        {
                                            // An extract failure keeps the checkpoint.
                                            LogWriter.writeLogMessage(journalCommand, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "GET LAST FAILED NET SERVER ACCESSES COMMAND FAILED", null, lpar);
                                            eventsAccessProcessed = -1;
                                        }

                                        // Checkpoint under "FailedLogonNetServer", set to the
                                        // partition's current time when no rows came back.
                                        if (eventsAccessProcessed >= 0)
                                        {
                                            if (eventsAccessProcessed == 0) tsUltimoEventoProc = timeStampManager.getDateTimeAS400(connection22, lpar);
                                            else tsUltimoEventoProc = eventFound.Last();
                                            if (RemoveEmptyUsers) timeStampManager.writeTimestampDB("FailedLogonNetServer", "I", tsUltimoEventoProc, lpar);
                                            else timeStampManager.writeTimestampDB("FailedLogonNetServer", "U", tsUltimoEventoProc, lpar);
                                        }
                                    }
                                    // Closes this entry's JDBC connection.
                                    if (connection22 != null) connection22.close();
                                }

                            }
                        }
                        #endregion
                        break;
                    case "SystemValuesChanges":
                        #region SystemValuesChanges
                        // System value changes use no filters and no admin restriction. Only the
                        // date format comes from the partition record.
                        string dateFormat12211 = "";
                        SQLiteConnection conn221 = null;
                        AS400JDBCConnection connection221;
                        for (int y = 0; y < validLparList.Count; y++)
                        {
                            string lpar = validLparList[y].lpar;
                            dateFormat12211 = validLparList[y].lparDateFormat;
                            for (int j = 0; j < currentLparCredentialsConnection.Count; j++)
                            {
                                if (currentLparCredentialsConnection[j].Contains(lpar))
                                {
                                    List<string> eventFound = new List<string>();
                                    string tsUltimoEventoProc = "";
                                    // RemoveEmptyUsers only records that no checkpoint exists.
                                    bool RemoveEmptyUsers = false;
                                    int eventsAccessProcessed = 0;
                                    string[] lparCredentialsConnection = currentLparCredentialsConnection[j].Split(new string[] { "§§" }, StringSplitOptions.None);
                                    string username = lparCredentialsConnection[2];
                                    string password = lparCredentialsConnection[3];

                                    // QASYSVJ5 is duplicated as QGPL/SV_MODEL for SV entries.
                                    string commandCopy = "CRTDUPOBJ OBJ(QASYSVJ5) FROMLIB(QSYS) OBJTYPE(*FILE) TOLIB(QGPL) NEWOBJ(SV_MODEL)";
                                    string journalCommand = "DSPJRN JRN(QAUDJRN) RCVRNG(*CURCHAIN) FROMTIME(#TIMESTAMP#) JRNCDE(T) ENTTYP(SV) USRPRF(*ALL) OUTPUT(*OUTFILE) OUTFILFMT(*TYPE5) OUTFILE(QGPL/SV_MODEL) OUTMBR(*FIRST *REPLACE)";

                                    // No connection: the entry is skipped and its checkpoint is
                                    // kept.
                                    connection221 = SecurityMonitoring.connectJdbcAS400(lpar, username, password, lpar, false, null);
                                    if (connection221 != null)
                                    {
                                        SecurityMonitoring.alreadyWrittenLogConnectionException = false;
                                        bool resultCopy = utility.launchAs400Command(commandCopy, lpar, username, password);
                                        if (!resultCopy)
                                            LogWriter.writeLogMessage(commandCopy, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Command System Values Changes: Failed or File already existed", null, lpar);

                                        string timestampDay = "";
                                        // Checkpoint key "SystemValuesChanges".
                                        timestampDay = timeStampManager.readTimestampDB("SystemValuesChanges", "S1", lpar);
                                        string ddmmyy = string.Empty;
                                        switch (dateFormat12211)
                                        {
                                            case "DMY":
                                                ddmmyy = "DD/MM/YYYY HH:MM:SS";
                                                break;
                                            case "YMD":
                                                ddmmyy = "YYYY/MM/DD HH:MM:SS";
                                                break;
                                            case "MDY":
                                                ddmmyy = "MM/DD/YYYY HH:MM:SS";
                                                break;
                                            case "JUL":
                                                ddmmyy = "DD/MM/YYYY HH:MM:SS";
                                                break;
                                            default:
                                                ddmmyy = "DD/MM/YYYY HH:MM:SS";
                                                break;
                                        }
                                        // First run: start from the partition's current time
                                        // through the MIDNIGHT pattern, and insert the checkpoint
                                        // later.
                                        if (timestampDay.Equals(""))
                                        {
                                            timestampDay = timeStampManager.formatDateTimeRegional("YYYYMMDDHHmmSS", ddmmyy + " DSPJRN MIDNIGHT", timeStampManager.getDateTimeAS400(connection221, lpar));
                                            RemoveEmptyUsers = true;
                                        }
                                        else
                                            timestampDay = timeStampManager.formatDateTimeRegional("YYYYMMDDHHmmSS", ddmmyy + " DSPJRN", timestampDay);

                                        // Runs the SV extract from the chosen start. A false
                                        // result leads to -1.
                                        journalCommand = journalCommand.Replace("#TIMESTAMP#", timestampDay);
                                        bool resultGet = utility.launchAs400Command(journalCommand, lpar, username, password);
                                        if (resultGet)
                                        {
                                            // Unlike the other families, this query has no GROUP
                                            // BY and no count, so every SV entry is one row. It
                                            // returns the changed system value, its new and old
                                            // settings and the changing profile (svuspf), ordered
                                            // by date and time. user_info is joined on that
                                            // profile, case-insensitively.
                                            string sqlQuery211 = @"SELECT YEAR (t04.svtstp) || '-' || RIGHT('0' || RTRIM(MONTH(t04.svtstp)), 2) || '-' || RIGHT('0' || RTRIM(DAY(t04.svtstp)), 2) as DATE,
                                                                            RIGHT('0' || RTRIM(HOUR(t04.svtstp)), 2) || '.' || RIGHT('0' || RTRIM(MINUTE(t04.svtstp)), 2) || '.' || RIGHT('0' || RTRIM(SECOND(t04.svtstp)), 2) as TIME,
                                                                            trim(t04.svsysv) as SystemVar,
                                                                            trim(t04.svnval) as NewConfig,
                                                                            trim(t04.svoval) as OldConfig,
                                                                            trim(t04.svuspf) as ProfileName,
                                                                            trim(t04.svjob) as JobName,
                                                                            trim(t04.svuser) as JobUser,
                                                                            trim(t04.svnbr) as JobNbr,
                                                                            trim(t04.svPGM) as PgmName,
                                                                            trim(t04.svPGMLIB) as PgmLib,
                                                                            trim(REPLACE(TRANSLATE(t04.svRADR, X'FF', X'050D14'), X'FF', '')) as IP,
                                                                            ui.GROUP_MEMBER_INDICATOR as isGroup,
                                                                            ui.TEXT_DESCRIPTION as ProfileDescription,
                                                                            ui.USER_CLASS_NAME as UserClassName
                                                                            FROM QGPL.SV_MODEL t04
                                                                            left outer join qsys2.user_info ui on (UPPER(t04. svuspf)=UPPER(ui.AUTHORIZATION_NAME))
                                                                            ORDER BY 1 asc, 2 asc
                                                                            FOR READ ONLY";
                                            // EventType "oSA", ActionType "SystemValuesChanges"
                                            // and the fixed eventId mark these rows.
                                            string act = "oSA";
                                            string sub_type2 = "SystemValuesChanges";
                                            int eventId = 10101;
                                            // One SQLite connection per entry, switched to WAL
                                            // before the query.
                                            conn221 = new SQLiteConnection(Utility.connectionStringDbSecurity);
                                            conn221.Open();
                                            SQLiteCommand command = new SQLiteCommand(conn221);
                                            command.CommandText = "PRAGMA journal_mode = WAL;";
                                            command.ExecuteNonQuery();
                                            LogWriter.writeLogMessage(sqlQuery211, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET SYSTEM VALUES CHANGES from LPAR", null, lpar);
                                            Statement s = connection221.createStatement();
                                            ResultSet rs = s.executeQuery(sqlQuery211);
                                            SQLiteTransaction tr = null;
                                            try
                                            {
                                                // Waits in 60-second steps until a transaction is
                                                // available.
                                                while ((tr = Utility.isDBLocked(conn221, lpar)) == null)
                                                {
                                                    Thread.Sleep(60000);
                                                }
                                                LogWriter.writeLogMessage("STARTING CHECK FAILED LOGON NetServer Process: " + lpar, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Security System Values Changes", null, lpar);
                                                while (rs.next())
                                                {
                                                    eventsAccessProcessed++;
                                                    // Fresh INSERT template for each row.
                                                    command.CommandText = @"INSERT INTO Events (EventType,ActionType,ProfileName,isGroup,ProfileDescription,EventDate,SurceIP,JobName,JobUser,JobNbr,PgmName,PgmLib,Status,NewValue,
                                                                                OldValue,Type,Type2,Lib,File_Folder,ActionOwner,other1,other2,other3,other4,other5,other6,other7,other8,other9,other10,other11,other12,other13,other14,qtyEvents,UserClassName,fk_lpar,
                                                                                EventID,TimeWritten) VALUES ('#EVENTTYPE#', '#ACTIONTYPE#', '#PROFILE#', '#ISGROUP#', '#PROFDESC#', '#EVENTDATE#', '#SOURCEIP#', '#JOB#', '#JOBUSER#', '#JOBNBR#', '#PGMNAME#', '#PGMLIB#', '#STATUS#', '#NEWVAL#', '#OLDVAL#', '#TYPE#',
                                                                                '#TYPE2#', '#LIB#', '#FILEFOLD#', '#ACTIONOWNER#', '#OTHER1#', '#OTHER2#', '#OTHER3#', '#OTHER4#', '#OTHER5#', '#OTHER6#', '#OTHER7#', '#OTHER8#', '#OTHER9#', '#OTHER10#', '#OTHER11#', '#OTHER12#', '#OTHER13#', '#OTHER14#', '#QTYEVENTS#', '#USERCLASS#',
                                                                                '#LPAR#', " + eventId + @", datetime('now','localtime'))";
                                                    string sqlDate = rs.getString("DATE");
                                                    string sqlTime = rs.getString("TIME");
                                                    // The system value name, its new setting and its old
                                                    // setting for this change.
                                                    string systemVar = rs.getString("SystemVar");
                                                    string newConfig = rs.getString("NewConfig");
                                                    string oldConfig = rs.getString("OldConfig");
                                                    string profileName = rs.getString("ProfileName");
                                                    string jobName = rs.getString("JobName");
                                                    string jobUser = rs.getString("JobUser");
                                                    string jobNbr = rs.getString("JobNbr");
                                                    string pgmName = rs.getString("PgmName");
                                                    string pgmLib = rs.getString("PgmLib");
                                                    string remoteIP = rs.getString("IP");
                                                    string isGroup = rs.getString("isGroup");
                                                    string profileDescription = rs.getString("ProfileDescription");
                                                    // Doubles quotes in a non-null description, checked
                                                    // on ProfileDescription.
                                                    if (!rs.wasNull()) profileDescription = profileDescription.Replace("'", "''");
                                                    string userClassName = rs.getString("UserClassName");
                                                    // A null user class becomes an empty string.
                                                    if (rs.wasNull()) userClassName = "";
                                                    string timestampEvent = sqlDate + " " + sqlTime;
                                                    // Compact timestamp, kept in eventFound for the
                                                    // checkpoint.
                                                    string dataEvento = timestampEvent.Replace(" ", "").Replace("-", "").Replace(".", "");
                                                    eventFound.Add(dataEvento);
                                                    try
                                                    {
                                                        // The system value goes into Type, and the new and
                                                        // old settings into NewValue and OldValue, all
                                                        // escaped. qtyEvents is left empty because the query
                                                        // has no count.
                                                        command.CommandText = command.CommandText.Replace("#EVENTTYPE#", act).Replace("#ACTIONTYPE#", sub_type2)
                                                        .Replace("#PROFILE#", escapeSql(profileName)).Replace("#ISGROUP#", escapeSql(isGroup)).Replace("#PROFDESC#", profileDescription)
                                                        .Replace("#EVENTDATE#", dataEvento).Replace("#SOURCEIP#", escapeSql(remoteIP)).Replace("#JOB#", escapeSql(jobName)).Replace("#JOBUSER#", escapeSql(jobUser))
                                                        .Replace("#JOBNBR#", escapeSql(jobNbr)).Replace("#PGMNAME#", escapeSql(pgmName)).Replace("#PGMLIB#", escapeSql(pgmLib)).Replace("#STATUS#", "")
                                                        .Replace("#NEWVAL#", escapeSql(newConfig)).Replace("#OLDVAL#", escapeSql(oldConfig)).Replace("#TYPE#", escapeSql(systemVar)).Replace("#TYPE2#", "").Replace("#LIB#", "")
                                                        .Replace("#FILEFOLD#", "").Replace("#ACTIONOWNER#", "").Replace("#OTHER1#", "").Replace("#OTHER2#", "").Replace("#OTHER3#", "")
                                                        .Replace("#OTHER4#", "").Replace("#OTHER5#", "").Replace("#OTHER6#", "").Replace("#OTHER7#", "").Replace("#OTHER8#", "")
                                                        .Replace("#OTHER9#", "").Replace("#OTHER10#", "").Replace("#OTHER11#", "").Replace("#OTHER12#", "").Replace("#OTHER13#", "")
                                                        .Replace("#OTHER14#", "").Replace("#QTYEVENTS#", "").Replace("#USERCLASS#", escapeSql(userClassName)).Replace("#LPAR#", escapeSql(lpar));
                                                        LogWriter.writeLogMessage(command.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "INSERT SYSTEM VALUES CHANGES into SQLite", null, lpar);
                                                        command.ExecuteNonQuery();

                                                        // Recupera l'ID della riga appena inserita
                                                        command.CommandText = "SELECT last_insert_rowid()";
                                                        // The rowid is read back for the tabular message.
                                                        reader = command.ExecuteReader();
                                                        if (reader.Read())
                                                        {
                                                            lastRowId = reader.GetInt64(0); // Ottiene il primo campo del risultato
                                                        }
                                                        else
                                                        {
                                                            lastRowId = -1; // Inserimento non riuscito o nessun risultato
                                                        }
                                                        reader.Close();

                                                    }
                                                    catch (Exception exSQLite)
                                                    {
                                                        // On an insert error the row is logged with its SQL
                                                        // and skipped.
                                                        LogWriter.writeLogMessage(command.CommandText + "\n" + exSQLite.Message, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "INSERT System Values Changes into SQLite: exception", null, lpar);
                                                    }
                                                    #region Syslog
                                                    if (syslogConf.id != -1)
                                                    {
                                                        if (logger != null)
                                                        {
                                                            if (syslogConf.messageStructure == "TAB")
                                                            {
                                                                // The tabular form puts the new and old settings at
                                                                // positions 14 and 15, the system value at Type
                                                                // (16), and an empty string where other families
                                                                // send the count.
                                                                logString = String.Join(syslogConf.tabularSeparator, new String[] {lastRowId.ToString(), act, eventType,
                                                                                                                                profileName,isGroup,profileDescription,
                                                                                                                                dataEvento,remoteIP,
                                                                                                                                jobName,jobUser,jobNbr,pgmName,pgmLib,"",newConfig,oldConfig,
                                                                                                                                systemVar,"","","","","","","","","",
                                                                                                                                "","","","","","","","","",
                                                                                                                                "",userClassName,lpar,eventId.ToString(),
                                                                                                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                                                                                                });
                                                            }
                                                            if (syslogConf.messageStructure == "DESC")
                                                            {
                                                                // The descriptive form shows the system value name,
                                                                // then "change value from" the old setting and "to"
                                                                // the new one.
                                                                logString = "Date: " + dataEvento + "\r\nProfile: " + profileName + "\r\nAction: " + systemVar + " change value from " + oldConfig + " to " + newConfig + "\r\nWith Job: " + jobNbr + "/" + jobUser + "/" + jobName + "\r\nFrom Pgm: " + pgmLib + " / " + pgmName + "\r\nSource: " + remoteIP;
                                                            }
                                                            // Sent without awaiting and written to the local log
                                                            // at DEBUG.
                                                            Task log = Utility.WriteLogs(logger, syslogConf.logEventLevel, logString);
                                                            LogWriter.writeLogMessage(logString, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SYSLOG", null, lpar);
                                                        }
                                                    }
                                                    #endregion

                                                }
                                                // Commits the entry's system-value rows together.
                                                tr.Commit();
                                            }
                                            catch (Exception exDB)
                                            {
                                                // Rollback and -1, so the same range is read again
                                                // next run.
                                                if (tr != null)
                                                    tr.Rollback();
                                                eventsAccessProcessed = -1;
                                                ExceptionManager.checkExceptionCaught(exDB, new StackTrace().GetFrame(0).GetMethod().Name, "", false, "", null, "");
                                            }
                                            // Releases the command and closes the connection if it
                                            // is open.
                                            command.Dispose();
                                            ConnectionState conState = conn221.State;
                                            if (conState.Equals(ConnectionState.Open))
                                            {
                                                conn221.Close();
                                                GC.Collect();
                                                GC.WaitForPendingFinalizers();
                                            }
                                        }
                                        else
                                        {
                                            // An extract failure keeps the checkpoint unchanged.
                                            LogWriter.writeLogMessage(journalCommand, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "GET LAST FAILED NET SERVER ACCESSES COMMAND FAILED", null, lpar);
                                            eventsAccessProcessed = -1;
                                        }

                                        // Checkpoint under "SystemValuesChanges": the partition's
                                        // current time when empty, otherwise the latest row's
                                        // timestamp.
                                        if (eventsAccessProcessed >= 0)
                                        {
                                            if (eventsAccessProcessed == 0) tsUltimoEventoProc = timeStampManager.getDateTimeAS400(connection221, lpar);
                                            else tsUltimoEventoProc = eventFound.Last();
                                            if (RemoveEmptyUsers) timeStampManager.writeTimestampDB("SystemValuesChanges", "I", tsUltimoEventoProc, lpar);
                                            else timeStampManager.writeTimestampDB("SystemValuesChanges", "U", tsUltimoEventoProc, lpar);
                                        }
                                    }
                                    // Closes this entry's JDBC connection.
                                    if (connection221 != null) connection221.close();
                                }

                            }
                        }
                        #endregion
                        break;
                }
            }
            catch (Exception ex)
            {
                // Outer catch for the whole call. The error is logged with an empty partition
                // name, and the method returns normally after logging.
                LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "GET EVENTS FROM Audit Journal", ex, "");
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal: a'b becomes
        /// a''b. A null value stays null, and the Replace calls that use the result then treat it
        /// as empty.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }


}
