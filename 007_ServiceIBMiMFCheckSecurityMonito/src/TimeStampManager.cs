/*
 * Keeps a last-record timestamp for each LPAR and collection type in the SQLite table
 * Sec_LastRecordTimestamp, and reshapes those timestamps for IBM i DSPJRN. Timestamps are 14-digit
 * YYYYMMDDHHmmSS strings. readTimestampDB returns the newest one or that value plus one second,
 * and writeTimestampDB inserts or updates it inside a transaction retried while the database is
 * locked. formatDateTimeRegional turns it into quoted date and time arguments, and
 * getDateTimeAS400 reads the server clock in the same shape over a connection from
 * connectJdbcAS400. Failures are logged through ExceptionManager and reported as an empty string
 * or null instead of being thrown.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Linq;
using System.Text;
using java.sql;
using com.ibm.as400.access;

namespace ServiceIBMiMFCheckSecurityMonitoring
{
    public class TimeStampManager
    {
        /// <summary>
        /// Get timestamp from DB SQLite
        /// </summary>
        /// <param name="type">Type of the operation to get the last record (LOG DETAIL / REPORT SEC53) </param>
        /// <param name="extractionType">N - last recorded date and time, S1 - last recorded date and time +1 second</param>
        public string readTimestampDB(string type, string extractionType, string lpar)
        {
            try
            {
                // Timestamps live in the database named by Utility.connectionStringLicenseKeys,
                // which must be set before any call.
                SQLiteConnection conn = new SQLiteConnection(Utility.connectionStringLicenseKeys);
                conn.Open();

                SQLiteCommand cmd = new SQLiteCommand(conn);
                //Normal
                if (extractionType.Equals("N"))
                {
                    // The strings are fixed-width digits, so sorting them as text is
                    // chronological, and ORDER BY desc with LIMIT 1 gives the newest row for this
                    // type and LPAR.
                    cmd.CommandText = @"SELECT lastRecordTime FROM Sec_LastRecordTimestamp 
                    WHERE CollectionType=@type and fk_lpar=@lpar
                    ORDER BY lastRecordTime desc
                    LIMIT 1";
                    // A null type or lpar is bound as an empty string rather than NULL.
                    cmd.Parameters.AddWithValue("@type", type ?? "");
                    cmd.Parameters.AddWithValue("@lpar", lpar ?? "");
                }
                
                //Last record + 1 second
                if (extractionType.Equals("S1"))
                {
                    // Rebuilds 'YYYY-MM-DD HH:MM:SS' from the digits, adds one second with
                    // strftime and writes it back as 14 digits, carrying across boundaries. For
                    // example, 20201231235959 becomes 20210101000000.
                    cmd.CommandText = @"SELECT strftime('%Y%m%d%H%M%S',substr(lastrecordtime,1,4)||'-'||substr(lastrecordtime,5,2)||'-'||substr(lastrecordtime,7,2)||' '||substr(lastrecordtime,9,2)||':'||
                    substr(lastrecordtime,11,2)||':'||substr(lastrecordtime,13,2),'+1 seconds')
                    FROM Sec_LastRecordTimestamp
                    WHERE CollectionType=@type and fk_lpar=@lpar
                    ORDER BY lastRecordTime desc
                    LIMIT 1";
                    cmd.Parameters.AddWithValue("@type", type ?? "");
                    cmd.Parameters.AddWithValue("@lpar", lpar ?? "");
                }

                SQLiteDataReader sqlite_datareader = cmd.ExecuteReader();
                string lastRecordTime = "";

                // LIMIT 1 gives at most one row; with no matching row the result stays an empty
                // string.
                while (sqlite_datareader.Read())
                {
                    lastRecordTime = sqlite_datareader.GetString(0);
                }

                sqlite_datareader.Close();
                cmd.Dispose();
                conn.Close();

                return lastRecordTime;
            }
            catch (Exception Ex)
            {
                ExceptionManager.checkExceptionCaught(Ex, new StackTrace().GetFrame(0).GetMethod().Name, "", false, "", null);

                return "";
            }
        }
        
        /// <summary>
        /// Write timestamp to DB SQLite
        /// </summary>
        /// <param name="type">Type of the operation writing the DB</param>
        /// <param name="operationType">Insert or Update </param>
        /// <param name="lastDate">Date to write into the DB</param>
        public void writeTimestampDB(string type, string operationType, string lastDate, string lpar)
        {
            // Declared outside the try so the catch can roll back a transaction that had already
            // begun.
            SQLiteTransaction sqliteTransaction = null;

            try
            {
                SQLiteConnection sqliteConn = new SQLiteConnection(Utility.connectionStringLicenseKeys);
                sqliteConn.Open();

                SQLiteCommand cmd = new SQLiteCommand(sqliteConn);

                if (operationType.Equals("I"))
                {
                    cmd.CommandText = "INSERT INTO Sec_LastRecordTimestamp (lastRecordTime,CollectionType,fk_lpar) VALUES (@timestamp,@type,@lpar)";
                    cmd.Parameters.AddWithValue("@timestamp", lastDate ?? "");
                    cmd.Parameters.AddWithValue("@type", type ?? "");
                    cmd.Parameters.AddWithValue("@lpar", lpar ?? "");
                }
                if (operationType.Equals("U"))
                {
                    cmd.CommandText = "UPDATE Sec_LastRecordTimestamp SET lastRecordTime=@timestamp WHERE CollectionType=@type and fk_lpar=@lpar";
                    cmd.Parameters.AddWithValue("@timestamp", lastDate ?? "");
                    cmd.Parameters.AddWithValue("@type", type ?? "");
                    cmd.Parameters.AddWithValue("@lpar", lpar ?? "");
                }

                // Utility.isDBLocked returns null while the database is locked, so
                // BeginTransaction is retried every 10 seconds with no limit, and a lock that
                // never clears holds this thread here. Any other error from BeginTransaction goes
                // to the catch.
                while ((sqliteTransaction = Utility.isDBLocked(sqliteConn, lpar)) == null)
                {
                    System.Threading.Thread.Sleep(10000);
                }

                LogWriter.writeLogMessage(cmd.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "UPDATE TIMESTAMP", null, lpar);
                // The command runs on the same connection after the transaction has begun, so its
                // change becomes visible only at Commit.
                cmd.ExecuteNonQuery(); //write the data in the database
                sqliteTransaction.Commit();

                cmd.Dispose();
                sqliteConn.Close();
            }
            catch (Exception Ex)
            {
                if(sqliteTransaction != null) sqliteTransaction.Rollback();
                ExceptionManager.checkExceptionCaught(Ex, new StackTrace().GetFrame(0).GetMethod().Name, "", false, "", null);
            }
        }

        /// <summary>
        /// Method to format date time into the format expected by DSPJRN
        /// </summary>
        public string formatDateTimeRegional(string formatInput, string formatOutput, string dateTime)
        {
            // Only input YYYYMMDDHHmmSS is handled. Six output names cover day-first, month-first
            // and year-first date order, each with the real time or a MIDNIGHT variant that fixes
            // the time at 00:00:00. Any other pair falls through to the empty string at the end.
            try
            {
                //Format the date time for the Journaling DSPJRN
                if ((formatInput == "YYYYMMDDHHmmSS") && (formatOutput == "DD/MM/YYYY HH:MM:SS DSPJRN"))
                {
                    //E.G. input 20200915153016 output: '15/09/2020' '15:30:16'
                    string y = dateTime.Substring(0, 4); //YYYY
                    // The full-time variants need at least 14 characters; a shorter string makes
                    // Substring throw, and the caught error gives an empty result.
                    string m = dateTime.Substring(4, 2); //MM
                    string d = dateTime.Substring(6, 2); //DD
                    string h = dateTime.Substring(8, 2); //HH
                    string mm = dateTime.Substring(10, 2); //mm
                    string s = dateTime.Substring(12, 2); //SS
                    return "'" + d + "/" + m + "/" + y + "' '" + h + ":" + mm + ":" + s + "'";
                }
                else if ((formatInput == "YYYYMMDDHHmmSS") && (formatOutput == "DD/MM/YYYY HH:MM:SS DSPJRN MIDNIGHT"))
                {
                    //E.G. input 20200915153016 output: '15/09/2020' '00:00:00'
                    string y = dateTime.Substring(0, 4); //YYYY
                    string m = dateTime.Substring(4, 2); //MM
                    string d = dateTime.Substring(6, 2); //DD
                    // Only the date digits are read, so an 8-character input such as 20200915 is
                    // enough for the MIDNIGHT variants.
                    string h = "00"; //HH
                    string mm = "00"; //mm
                    string s = "00"; //SS
                    return "'" + d + "/" + m + "/" + y + "' '" + h + ":" + mm + ":" + s + "'";
                }

                else if ((formatInput == "YYYYMMDDHHmmSS") && (formatOutput == "MM/DD/YYYY HH:MM:SS DSPJRN"))
                {
                    //E.G. input 20200915153016 output: '09/15/2020' '15:30:16'
                    string y = dateTime.Substring(0, 4); //YYYY
                    string m = dateTime.Substring(4, 2); //MM
                    string d = dateTime.Substring(6, 2); //DD
                    string h = dateTime.Substring(8, 2); //HH
                    string mm = dateTime.Substring(10, 2); //mm
                    string s = dateTime.Substring(12, 2); //SS
                    return "'" + m + "/" + d + "/" + y + "' '" + h + ":" + mm + ":" + s + "'";
                }
                else if ((formatInput == "YYYYMMDDHHmmSS") && (formatOutput == "MM/DD/YYYY HH:MM:SS DSPJRN MIDNIGHT"))
                {
                    //E.G. input 20200915153016 output: '09/15/2020' '00:00:00'
                    string y = dateTime.Substring(0, 4); //YYYY
                    string m = dateTime.Substring(4, 2); //MM
                    string d = dateTime.Substring(6, 2); //DD
                    string h = "00"; //HH
                    string mm = "00"; //mm
                    string s = "00"; //SS
                    return "'" + m + "/" + d + "/" + y + "' '" + h + ":" + mm + ":" + s + "'";
                }

                else if ((formatInput == "YYYYMMDDHHmmSS") && (formatOutput == "YYYY/MM/DD HH:MM:SS DSPJRN"))
                {
                    //E.G. input 20200915153016 output: '2020/09/15' '15:30:16'
                    string y = dateTime.Substring(0, 4); //YYYY
                    string m = dateTime.Substring(4, 2); //MM
                    string d = dateTime.Substring(6, 2); //DD
                    string h = dateTime.Substring(8, 2); //HH
                    string mm = dateTime.Substring(10, 2); //mm
                    string s = dateTime.Substring(12, 2); //SS
                    return "'" + y + "/" + m + "/" + d + "' '" + h + ":" + mm + ":" + s + "'";
                }
                else if ((formatInput == "YYYYMMDDHHmmSS") && (formatOutput == "YYYY/MM/DD HH:MM:SS DSPJRN MIDNIGHT"))
                {
                    //E.G. input 20200915153016 output: '2020/09/15' '00:00:00'
                    string y = dateTime.Substring(0, 4); //YYYY
                    string m = dateTime.Substring(4, 2); //MM
                    string d = dateTime.Substring(6, 2); //DD
                    string h = "00"; //HH
                    string mm = "00"; //mm
                    string s = "00"; //SS
                    return "'" + y + "/" + m + "/" + d + "' '" + h + ":" + mm + ":" + s + "'";
                }

            }
            catch (Exception Ex)
            {
                ExceptionManager.checkExceptionCaught(Ex, new StackTrace().GetFrame(0).GetMethod().Name, "", false, "", null);
            }

            // Reached for an unknown format pair or after an exception.
            return "";
        }

        /// <summary>
        /// To get date time from IBM i
        /// </summary>
        public string getDateTimeAS400(AS400JDBCConnection IBMiConnection, string lpar)
        {
            try
            {
                ResultSet rsCurrentDateTime;
                Statement stmt;

                // The connection sets ISO formats, so current_date as char(10) is YYYY-MM-DD and
                // current_time as char(8) is HH.MM.SS. Stripping the separators turns 2020-09-15
                // and 15.30.16 into 20200915153016, the shape stored in SQLite.
                String queryCurrentDateTime = "SELECT REPLACE(cast(current_date as char(10)),'-','') as date,REPLACE(cast(current_time as char(8)),'.','') as time FROM sysibm.sysdummy1";

                LogWriter.writeLogMessage(queryCurrentDateTime, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Check Current DateTime Server", null, lpar);

                //Check DateTime on Server
                stmt = IBMiConnection.createStatement();
                // executeQueryCheckQSYS2 returns null when the query fails. Calling next on that
                // null throws, and the catch then returns an empty string.
                rsCurrentDateTime = Utility.executeQueryCheckQSYS2(queryCurrentDateTime, stmt);
                string dateServer = "";
                string timeServer = "";

                // sysibm.sysdummy1 holds one row, so the loop runs once; with no row the result
                // would be empty.
                while (rsCurrentDateTime.next())
                {
                    dateServer = rsCurrentDateTime.getString("date").Trim();
                    timeServer = rsCurrentDateTime.getString("time").Trim();
                }

                string DateTimeServer = dateServer + timeServer;
                return DateTimeServer;
            }
            catch (Exception Ex)
            {
                ExceptionManager.checkExceptionCaught(Ex, new StackTrace().GetFrame(0).GetMethod().Name, "", false, "", null);
                return "";
            }
        }

        /// <summary>
        /// Returns an open JDBC connection, or null on failure. onStart only changes how the
        /// failure is reported to ExceptionManager, and tagTimerToRestart is forwarded only when
        /// onStart is false.
        /// </summary>
        public AS400JDBCConnection connectJdbcAS400(string server, string user, string pwd, string tagTimerToRestart="", bool onStart = false)
        {
            try
            {
                //Connect to the IBMi
                AS400.setPasswordExpirationWarningDays(-1);
                // DriverManager.getConnection finds a driver for the jdbc:as400 URL among the
                // registered drivers, so registration must come first.
                DriverManager.registerDriver(new AS400JDBCDriver());
                // prompt=false stops a sign-on dialog from being shown, and translate binary=true
                // converts binary columns to text. The ISO date and time formats are what
                // getDateTimeAS400 relies on to build its 14 digits.
                AS400JDBCConnection IBMiConnection = 
                    (AS400JDBCConnection)DriverManager.getConnection("jdbc:as400://" + server + ";prompt=false;translate binary=true;" +
                                                                                        "date format=iso;" +
                                                                                        "time format=iso", user, pwd);

                return IBMiConnection;
            }
            catch (Exception Ex)
            {
                if(onStart) ExceptionManager.checkExceptionCaught(Ex, new StackTrace().GetFrame(0).GetMethod().Name, "", true, server, null);
                else ExceptionManager.checkExceptionCaught(Ex, new StackTrace().GetFrame(0).GetMethod().Name, tagTimerToRestart, false, server, null);
                return null;
            }
        }
    }
}
