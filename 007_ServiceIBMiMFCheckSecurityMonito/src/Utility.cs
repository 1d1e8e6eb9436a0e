/*
 * Static helpers shared across the service. They hold the SQLite connection strings and a shared
 * JDBC statement, run IBM i queries and commands, and wrap SQLite calls so that locks can be
 * detected. They also forward syslog messages through Serilog, look up the local IPv4 address for
 * alert mails, and decrypt Base64 AES text. The SQLite wrappers turn a "database is locked" error
 * into null, so callers such as writeTimestampDB can loop and retry; other errors are rethrown.
 * Each syslog message gets its own short-lived logger, whose transport and format come from a
 * SyslogConf; the logger writes one event and is disposed.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Linq;
using System.Text;
using java.sql;
using com.ibm.as400.access;
using System.Text.RegularExpressions;
using Serilog.Sinks.Syslog;
using System.Threading.Tasks;
using Serilog;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;

namespace ServiceIBMiMFCheckSecurityMonitoring
{
    class Utility
    {
        //Manage the DB SQLite
        public static string connectionStringLicenseKeys;
        public static string connectionStringDbSecurity;
        public static string connectionStringDbObjectAnalysis;

        /// <summary>
        /// executeQueryCheckQSYS2 falls back to this shared statement when no Statement is passed,
        /// so it must be assigned before such calls.
        /// </summary>
        public static ResultSet rowset = null;
        public static Statement statement = null;

        /// <summary>
        /// Replaces every #IASP# marker with the given ASP name. An empty or null name removes the
        /// markers, since Replace with an empty or null value deletes the matches.
        /// </summary>
        public static string checkIASP(string IASP, string query)
        {
            //Check if there are IASP Enabled
            if (IASP != string.Empty)
                query = query.Replace("#IASP#", IASP);
            else //Remove the part of ASP Query
                query = query.Replace("#IASP#", "");

            return query;
        }

        /// <summary>
        /// Runs the query on stmt, or on the shared statement when stmt is null. On SQL0204 (object
        /// not found), a query naming a QSYS2 schema with a five-character suffix is retried once
        /// against plain QSYS2, and an exception from that retry reaches the caller. Any other
        /// failure is logged and returns null.
        /// </summary>
        public static ResultSet executeQueryCheckQSYS2(string query, Statement stmt = null)
        {
            try
            {
                if (stmt != null) return stmt.executeQuery(query);
                else return statement.executeQuery(query);
            }
            catch(Exception Ex)
            {
                if(Ex.Message.Contains("SQL0204"))
                {
                    //Test if QSYS2nnnnn can be replaced by QSYS2
                    if (Regex.IsMatch(query, @"QSYS2.....\.") == true)
                    {
                        // Only the first match of QSYS2 followed by five characters is taken, and
                        // Replace then swaps every occurrence of that text. For example,
                        // QSYS2ABCDE.T becomes QSYS2.T.
                        query = query.Replace(Regex.Match(query, @"QSYS2.....").Value, "QSYS2");
                        LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query switch da QSYS2nnnnn a QSYS2", null, "");
                        if (stmt != null) return stmt.executeQuery(query);
                        else return statement.executeQuery(query);
                    }
                    else LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", Ex, "");
                }
                else LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", Ex, "");

                // Null means the query failed, so callers must check for it before reading rows.
                return null;
            }
        }

        //Launch commands on IBMI -> Use only it if there is a direct connection between
        //MF Check service and IBMi - usually with only one partition
        public bool launchAs400Command(string commandToLaunch, string lpar, string user, string pwd)
        {
            // Signs on with its own AS400 object for each command, separate from the JDBC
            // connections. Returns false when run reports failure or throws. Job log messages are
            // written out only when the command failed.
            AS400 sys = new AS400();
            sys.setSystemName(lpar);
            sys.setUserId(user);

            // convert password to char array for setPassword method
            char[] cpw = pwd.ToCharArray();

            // set password on AS400 object
            sys.setPassword(cpw);

            //create the command call object, passing it the AS400 object
            CommandCall cc = new CommandCall(sys);
            bool cmdResult = true;

            try
            {
                LogWriter.writeLogMessage(commandToLaunch, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "IBM i command", null, lpar);
                if (!cc.run(commandToLaunch)) // run the command
                {
                    cmdResult = false;
                }

                // get the messages which were written to the joblog
                AS400Message[] messageList = cc.getMessageList();
                for (int i = 0; i < messageList.Length; i++)
                {
                    //print out the message
                    if (!cmdResult) LogWriter.writeLogMessage(commandToLaunch + "\n" + messageList[i].getText(), new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "ALL IBM i command message", null, lpar);
                }
            }
            catch (Exception Ex)
            {
                cmdResult = false;
                LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", Ex, "");
            }

            // Reached on both outcomes, because the catch does not return.
            sys.disconnectService(AS400.COMMAND);
            return cmdResult;
        }

        /// <summary>
        /// Runs the command as a reader. A "database is locked" error gives null so the caller can
        /// retry; any other error is rethrown.
        /// </summary>
        public static SQLiteDataReader isDBLocked(SQLiteCommand sQLiteCommand, string lpar)
        {
            SQLiteDataReader readerHistory = null;
            
            try
            {
                readerHistory = sQLiteCommand.ExecuteReader();
                return readerHistory;
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("database is locked"))
                {
                    LogWriter.writeLogMessage("DATABASE is Locked", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Database Locked Query", ex, lpar);
                    return null;
                }
                else throw;
            }
        }

        /// <summary>
        /// Same pattern for starting a transaction: null means locked. writeTimestampDB retries
        /// every 10 seconds until it gets a transaction.
        /// </summary>
        public static SQLiteTransaction isDBLocked(SQLiteConnection sqliteConn, string lpar)
        {
            SQLiteTransaction sqliteTransaction = null;

            try
            {
                sqliteTransaction = sqliteConn.BeginTransaction();
                return sqliteTransaction;
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("database is locked"))
                {
                    LogWriter.writeLogMessage("DATABASE is Locked", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Database Locked Transaction", null, lpar);
                    return null;
                }
                else throw;
            }
        }

        //Set Syslog parameters
        public static async Task setSyslogMessage(SyslogConf syslogConf, string msg)
        {
            try
            {
                // The default appName is written back into the passed SyslogConf, so later calls
                // with the same object see it.
                if (syslogConf.appName == "") syslogConf.appName = "IBMiMonitoringFacilityCheck";
                // The fallback logger uses UDP, RFC3164, facility Local0 and the bare message.
                // Each block below replaces it only when udp_tcp and format match exactly, and
                // then uses the configured facility and template. Any other combination, such as
                // "udp" in lower case, keeps the fallback. A port that is not a number throws, is
                // logged, and nothing is sent.
                var log = new LoggerConfiguration()
                .WriteTo.UdpSyslog(syslogConf.host, Convert.ToInt32(syslogConf.port), syslogConf.appName, SyslogFormat.RFC3164,
                facility: Facility.Local0, outputTemplate: "{Message}").CreateLogger();

                if (syslogConf.udp_tcp == "UDP" && syslogConf.format == "RFC5424")
                {
                    log.Dispose();
                    log = new LoggerConfiguration()
                    .WriteTo.UdpSyslog(syslogConf.host, Convert.ToInt32(syslogConf.port), syslogConf.appName,
                        SyslogFormat.RFC5424, facility: (Facility)syslogConf.facilityNum, outputTemplate: syslogConf.outputTemplate).CreateLogger();
                }

                if (syslogConf.udp_tcp == "UDP" && syslogConf.format == "RFC3164")
                {
                log.Dispose();
                log = new LoggerConfiguration()
                    .WriteTo.UdpSyslog(syslogConf.host, Convert.ToInt32(syslogConf.port), syslogConf.appName,
                        SyslogFormat.RFC3164, facility: (Facility)syslogConf.facilityNum, outputTemplate: syslogConf.outputTemplate).CreateLogger();
                }

                // TCP uses octet-counting framing, and the false argument turns off TLS in
                // TcpSyslog.
                if (syslogConf.udp_tcp == "TCP" && syslogConf.format == "RFC5424")
                {
                log.Dispose();
                log = new LoggerConfiguration()
                    .WriteTo.TcpSyslog(syslogConf.host, Convert.ToInt32(syslogConf.port), syslogConf.appName, FramingType.OCTET_COUNTING, SyslogFormat.RFC5424,
                    (Facility)syslogConf.facilityNum, false, outputTemplate: syslogConf.outputTemplate).CreateLogger();
                }

                if (syslogConf.udp_tcp == "TCP" && syslogConf.format == "RFC3164")
                {
                log.Dispose();
                log = new LoggerConfiguration()
                    .WriteTo.TcpSyslog(syslogConf.host, Convert.ToInt32(syslogConf.port), syslogConf.appName, FramingType.OCTET_COUNTING, SyslogFormat.RFC3164,
                    (Facility)syslogConf.facilityNum, false, outputTemplate: syslogConf.outputTemplate).CreateLogger();
                }

                // Disposing after the write flushes the sink; a failure anywhere above is logged
                // and the message is dropped.
                await WriteLogs(log, syslogConf.logEventLevel, msg);
                log.Dispose();
            }
            catch (Exception ex)
            {
                LogWriter.writeLogMessage("setSyslog Error", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Syslog", ex, "");
                return;
            }
        }

        //Write Serilog messages
        public static async Task WriteLogs(Serilog.ILogger log, string severity, string msg)
        {
            try
            {
                // Only these five exact strings send anything. Any other severity, including an
                // empty one, skips the syslog write but is still recorded in the local log below.
                switch (severity)
                {
                    case "Debug":
                        log.Debug(msg);
                        break;
                    case "Information":
                        log.Information(msg);
                        break;
                    case "Warning":
                        log.Warning(msg);
                        break;
                    case "Error":
                        log.Error(msg);
                        break;
                    case "Fatal/Emergency":
                        log.Fatal(msg);
                        break;
                }

                LogWriter.writeLogMessage(msg, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Write Syslog", null, "");

                // The work emulation with a delay is used here
                await Task.Delay(1000);
            }
            catch (Exception ex)
            {
                LogWriter.writeLogMessage("Write Syslog Error", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Syslog", ex, "");
                return;
            }
        }

        //Send mail
        public static string getIPAddress(string hostname)
        {
            // Returns the first IPv4 address in resolver order, or an empty string when the host
            // has none. A failed lookup throws to the caller; in sendAlertMail that ends in its
            // catch.
            IPHostEntry host = Dns.GetHostEntry(hostname);

            // filter out only addresses of type InterNetwork
            IPAddress[] ipAddresses = (from ip in host.AddressList
                                       where ip.AddressFamily == AddressFamily.InterNetwork
                                       select ip).ToArray();

            // check some addresses and return the first
            if (ipAddresses != null && ipAddresses.Length > 0)
            {
                return ipAddresses[0].ToString();
            }
            else
            {
                // return values from AddressList of host
                return String.Empty;
            }
        }

        /// <summary>
        /// Method to decode password
        /// </summary>
        public static string Decode(string S)
        {
            String key = "KEY_PLACEHOLDER_";
            String iv = "IV_PLACEHOLDER__";
            String Key = key;
            String IV = iv;

            // Key and IV are the ASCII bytes of the two 16-character strings above, which matches
            // the 128-bit sizes set here. The decryptor uses RijndaelManaged's default CBC mode
            // and PKCS7 padding.
            var rijndaelCipher = new RijndaelManaged();
            rijndaelCipher.KeySize = 128;
            rijndaelCipher.BlockSize = 128;
            rijndaelCipher.Key = ASCIIEncoding.ASCII.GetBytes(Key);
            rijndaelCipher.IV = ASCIIEncoding.ASCII.GetBytes(IV);

            try
            {
                // Input that is not Base64, or that fails to decrypt or unpad, is returned
                // unchanged, so a value that was never encrypted passes through as it is.
                var encryptedDataBytes = Convert.FromBase64String(S);
                var plainTextBytes = rijndaelCipher.CreateDecryptor().TransformFinalBlock(encryptedDataBytes, 0, encryptedDataBytes.Length);
                return UTF8Encoding.UTF8.GetString(plainTextBytes);
            }
            catch
            {
                return S;
            }
        }
    }
}
