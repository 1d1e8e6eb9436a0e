/*
 * Runs a one-time post-install step on a SQLite database whose connection string is args[0], while
 * args[1] gives the install folder used for logging. A connection string naming the _tmp database
 * selects the update path. That path adds missing ObjectSize columns to the temp database, empties
 * ConfigurationAlarm and ObjectSize in the non-temp database, then swaps the files so the temp one
 * takes the real name. Any other string only empties those two tables. Both paths then start a
 * hidden cmd that deletes this executable and log the outcome, and any exception is logged with
 * code 1001.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace PostInstallActionObjectAnalysis
{
   class Program
   {
       /// <summary>
       /// Shared with ScriviLog, so it must be set before any log call; if args has fewer than two
       /// entries the caught exception is logged with this still empty.
       /// </summary>
       private static string installLocation = string.Empty;


       /// <summary>
       /// The main entry point for the application.
       /// </summary>
       static void Main (string[] args)
       {
           try
           {
               installLocation = args [1];

               // The whole connection string is searched, so the file name inside it decides
               // between the update and new-install paths.
               if (args[0].Contains("CheckDBObjectAnalysis_tmp.db"))
               {
                   // I need to update because is an update installation
                   /* READ THIS: The update installation CLONE DB from version installed.
                    Inside the version installed there are WRONG DB CheckDBObjectAnalysis.db
                    of earlier version, I have to replace this file whit the one new I rename
                    and(!) update ONLY small changes */

                   // Update the old DB
                   SQLiteConnection cn;
                   SQLiteCommand cm;

                   string connectionString = args[0];
                   cn = new SQLiteConnection(connectionString);
                   cn.Open();
                   cm = new SQLiteCommand(cn);

                   // The Columns schema lists every column of every table, so each Select filters
                   // by both column and table name.
                   DataTable columnsTable = cn.GetSchema("Columns");

                   bool FoundColumnExist = columnsTable.Select(
                       "COLUMN_NAME='exist' AND TABLE_NAME='ObjectSize'").Length > 0;
                   bool FoundColumnOBJLIB = columnsTable.Select(
                       "COLUMN_NAME='OBJLIB' AND TABLE_NAME='ObjectSize'").Length > 0;

                   if (!FoundColumnExist)
                   {
                       // DEFAULT 0 gives rows that already exist the value 0 for the new column.
                       cm.CommandText = "ALTER TABLE ObjectSize ADD exist INTEGER DEFAULT 0;";
                       cm.ExecuteNonQuery();
                   }

                   if (!FoundColumnOBJLIB)
                   {
                       // Runs only when the column was just added, so a rerun never overwrites
                       // OBJLIB with OBJLONGSCHEMA again.
                       cm.CommandText = "ALTER TABLE ObjectSize ADD OBJLIB TEXT;";
                       cm.ExecuteNonQuery();
                       cm.CommandText = "UPDATE ObjectSize SET OBJLIB=OBJLONGSCHEMA;";
                       cm.ExecuteNonQuery();
                   }

                   cm.Dispose();
                   cn.Close();

                   // Update the new DB - DELETE all BETA / RC tests
                   connectionString = args[0].Replace("_tmp", "");
                   cn = new SQLiteConnection(connectionString);
                   cn.Open();
                   cm = new SQLiteCommand(cn);

                   cm.CommandText = "DELETE FROM ConfigurationAlarm";
                   cm.ExecuteNonQuery();
                   // Resets the AUTOINCREMENT counter so the next inserted row gets id 1 again.
                   cm.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationAlarm'";
                   cm.ExecuteNonQuery();

                   cm.CommandText = "DELETE FROM ObjectSize";
                   cm.ExecuteNonQuery();
                   cm.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ObjectSize'";
                   cm.ExecuteNonQuery();
                   // VACUUM rebuilds the file so the pages freed by the deletes are given back.
                   cm.CommandText = "VACUUM";
                   cm.ExecuteNonQuery();

                   cm.Dispose();
                   cn.Close();

                   // prepare new version of DB
                   var oldVersionTempDB = args[0].Replace("DataSource=", "");
                   var oldVersionRealDB = args[0].Replace("DataSource=", "").Replace("_tmp", "");

                   // The real file is renamed first because File.Move fails if the target exists:
                   // CheckDBObjectAnalysis.db becomes CheckDBObjectAnalysis_new.db, then
                   // CheckDBObjectAnalysis_tmp.db becomes CheckDBObjectAnalysis.db.
                   File.Move(oldVersionRealDB, oldVersionRealDB.Replace("CheckDBObjectAnalysis", "CheckDBObjectAnalysis_new"));
                   File.Move(oldVersionTempDB, oldVersionTempDB.Replace("CheckDBObjectAnalysis_tmp", "CheckDBObjectAnalysis"));

                   ProcessStartInfo processInfo;
                   Process process;

                   processInfo = new ProcessStartInfo();
                   // choice waits one second and defaults to Y, giving this process time to exit
                   // so Del can remove its executable.
                   processInfo.Arguments = "/C choice /C Y /N /D Y /T 1 & Del \"" + Application.ExecutablePath + "\"";
                   processInfo.WindowStyle = ProcessWindowStyle.Hidden;
                   // The runas verb requests elevation for the cmd process.
                   processInfo.Verb = "runas";
                   processInfo.CreateNoWindow = true;
                   processInfo.FileName = "cmd.exe";
                   process = Process.Start(processInfo);

                   // Code 1000 marks success and 1001 marks failure in the log.
                   ScriviLog("SUCCESS: Update - PostInstallActionObjectAnalysis step ended", 1000);
               }
               else
               {
                   // new installation, I have to reset DB already installed by setup

                   // DELETE all BETA / RC tests
                   SQLiteConnection cn;
                   SQLiteCommand cm;

                   string connectionString = args[0];
                   cn = new SQLiteConnection(connectionString);
                   cn.Open();
                   cm = new SQLiteCommand(cn);

                   cm.CommandText = "DELETE FROM ConfigurationAlarm";
                   cm.ExecuteNonQuery();
                   cm.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationAlarm'";
                   cm.ExecuteNonQuery();

                   cm.CommandText = "DELETE FROM ObjectSize";
                   cm.ExecuteNonQuery();
                   cm.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ObjectSize'";
                   cm.ExecuteNonQuery();
                   cm.CommandText = "VACUUM";
                   cm.ExecuteNonQuery();

                   cm.Dispose();
                   cn.Close();

                   ProcessStartInfo processInfo;
                   Process process;
                   processInfo = new ProcessStartInfo();
                   processInfo.Arguments = "/C choice /C Y /N /D Y /T 1 & Del \"" + Application.ExecutablePath + "\"";
                   processInfo.WindowStyle = ProcessWindowStyle.Hidden;
                   processInfo.Verb = "runas";
                   processInfo.CreateNoWindow = true;
                   processInfo.FileName = "cmd.exe";
                   process = Process.Start(processInfo);

                   ScriviLog("SUCCESS: New Installation - PostInstallActionObjectAnalysis step ended", 1000);
               }
           }
           catch (Exception err)
           {
               ScriviLog("CRITICAL: PostInstallActionObjectAnalysis step with error\n" + err.ToString(), 1001);
           }

       }


       public static void ScriviLog (string messaggio, int codiceErrore)
       {
           // Quotes are stripped because the folder argument may arrive quoted; true appends to
           // the existing log.
           using (StreamWriter outputFile = new StreamWriter (installLocation.Replace ("\"", "") +
               "/logs/IBMimf_installation.log", true))
           {
               // Each line reads as timestamp, code and message joined by " - ", e.g. "... - 1000
               // - SUCCESS: ...".
               outputFile.WriteLine (DateTime.Now.ToString ("yyyy-MM-dd HH:mm:ss") + " - " + codiceErrore.ToString() + " - " + messaggio);
           }
       }
   }
}
