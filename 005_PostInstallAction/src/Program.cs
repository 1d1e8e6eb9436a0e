/*
 * Prepares SQLite databases after an install or an update, driven by three command-line arguments.
 * When the first argument names CheckDB_tmp.db, it brings that temporary database's schema up to
 * date in place. It adds missing columns, tables and alarm type 8, and copies object filters from
 * the database named in the second argument. It then empties the configuration tables of the
 * matching CheckDB.db and swaps the files, so the updated temporary database becomes CheckDB.db
 * and the emptied one becomes CheckDB_new.db. Otherwise it only empties the tables of the given
 * database. Both paths end by starting a hidden shell that deletes this executable, and all
 * progress and errors go through ScriviLog, which needs installLocation set first.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace PostInstallAction
{
    /// <summary>
    /// Holds all logic in Main plus one logging helper; the two share the static installLocation
    /// field.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Install folder used by ScriviLog to place the log file; it stays empty until Main reads
        /// args[2], so a log written before then goes to a path built from an empty string.
        /// </summary>
        static string installLocation = string.Empty;

        /// <summary>
        /// Expects args[0] as the connection string of the database to prepare, args[1] as the
        /// connection string of the old database (read only when the object filter table is
        /// created), and args[2] as the install folder; fewer than three arguments makes args[2]
        /// throw into the catch below.
        /// </summary>
        static void Main(string[] args)
        {
            // One try covers both branches, so any failing statement stops the remaining steps and
            // only the critical log line is written; nothing runs in a transaction, so steps
            // already done stay done.
            try
            {
                // Connection string
                string connection = string.Empty;
                // Old database connection string
                string connectionOld = string.Empty;

                // Set before any other work so that every ScriviLog call, including the one in the
                // catch block, can find the install folder.
                installLocation = args[2]; 

                // Se si tratta di un aggiornamento, il parametro passato è CheckDB_tmp e deve
                // essere pulito (in modo da creare un database vuoto col nome CheckDB_tmp che verrà 
                // usato successivamente)
                if (args[0].Contains("CheckDB_tmp.db"))
                {
                    // Recupera i dati del database temporaneo
                    // This keeps only the file path, for the file moves at the end. It assumes
                    // args[0] is a SQLite connection string whose only key is "DataSource=" with
                    // no trailing options; any extra key would stay in the path and the File.Move
                    // calls would fail.
                    string tmpDBDataSource = args[0].Replace("DataSource=", "");

                    // Recupera i dati del database principale
                    string normalDBName = args[0].Replace("DataSource=", "").Replace("_tmp", "");

                    // Aggiorna il database temporaneo
                    // Apre la connessione
                    connection = args[0];
                    // Starts as true, meaning the alarm row with id 8 is present; the count query
                    // below turns it false when the row is missing, and the insert further down
                    // runs only in that case.
                    bool aggiornaBDtmp = true; // Flag to indicate if TEMPSTORAGE alarm already exists into temporary database
                    // Both using blocks close the temporary database once its schema update and
                    // the object filter copy are done, before the main database is opened.
                    using (SQLiteConnection dbTmp = new SQLiteConnection(connection))
                    {
                        dbTmp.Open();

                        using (SQLiteCommand cmdTmp = new SQLiteCommand(dbTmp))
                        {
                            // Check if TEMPSTORAGE alarm type already exist into _tmp database
                            cmdTmp.CommandText = "SELECT count(*) FROM AlarmType WHERE id_AlarmType=8";
                            // count(*) always returns exactly one row, so the single Read always
                            // succeeds and GetInt32(0) is the number of matching rows, 0 or more.
                            SQLiteDataReader myReaderAlarm = cmdTmp.ExecuteReader();
                            myReaderAlarm.Read();
                            if (myReaderAlarm.GetInt32(0) == 0)
                                aggiornaBDtmp = false;
                            // The reader is closed here, before cmdTmp is given new text and run
                            // again for the schema changes.
                            myReaderAlarm.Close();

                            // Read tables schema
                            DataTable tablesTmp = dbTmp.GetSchema("Tables");

                            // Read columns schema
                            DataTable columns = dbTmp.GetSchema("Columns");

                            //LPAR - Check if column idIASP exists into TABLE LPAR 
                            bool aggiornaTMP_idIASP_LPAR = (columns.Select("COLUMN_NAME='idIASP' AND TABLE_NAME='LPAR'") ).Length != 0 ? true : false;
                            //LPAR - Check if column description exists into TABLE LPAR 
                            bool aggiornaTMP_description_LPAR = (columns.Select("COLUMN_NAME='description' AND TABLE_NAME='LPAR'")).Length != 0 ? true : false; ;

                            //ConfigurationAlarm
                            bool aggiornaTMP_Var11_Alarm = (columns.Select("COLUMN_NAME='Var11' AND TABLE_NAME='ConfigurationAlarm'")).Length != 0 ? true : false; ;

                            //ConfigurationServer
                            bool eliminaTMP_userWin_Server = (columns.Select("COLUMN_NAME='user_win' AND TABLE_NAME='ConfigurationServer'")).Length != 0 ? true : false; ;

                            //LPAR - LastUsed and NumUsed
                            bool aggiornaTMP_LastUsed_LPAR = (columns.Select("COLUMN_NAME='LastUsed' AND TABLE_NAME='LPAR'")).Length != 0 ? true : false; ;
                            // NumUsed is checked separately from LastUsed, so a database that has
                            // only one of the two gets only the missing one added.
                            bool aggiornaTMP_NumUsed_LPAR = (columns.Select("COLUMN_NAME='NumUsed' AND TABLE_NAME='LPAR'")).Length != 0 ? true : false; ;

                            // ConfigurationApp - adminUser, pwdCryptAdminUser, mailAdminUser and rememberLogin
                            bool aggiornaTMP_ConfigurationApp_AdminUser = (columns.Select("COLUMN_NAME='adminUser' AND TABLE_NAME='ConfigurationApp'")).Length != 0 ? true : false;

                            // ConfigurationSMTP - DefaultRecipient
                            bool aggiornaTMP_ConfigurationSMTP_DefaultRecipient = (columns.Select("COLUMN_NAME='DefaultRecipient' AND TABLE_NAME='ConfigurationSMTP'")).Length != 0 ? true : false;

                            // Syslog - Alter table
                            bool isSysLogTable = tablesTmp.Select("TABLE_NAME='ConfigurationSYSLOG'").Length != 0 ? true : false;
                            // Both syslog flags default to true so that, when ConfigurationSYSLOG
                            // is missing, no ALTER is attempted; the CREATE TABLE below already
                            // includes both columns.
                            bool aggiornaTMP_messageStructure = true;
                            // Same default as above: when the syslog table is missing, the
                            // tabularSeparator ALTER is skipped because the CREATE TABLE adds that
                            // column.
                            bool aggiornaTMP_tabularSeparator = true;
                            // Columns of ConfigurationSYSLOG are only looked up when the table
                            // exists; otherwise the Select would return no rows and the flags
                            // would wrongly turn false.
                            if (isSysLogTable)
                            {
                                // A false value here means the table exists without
                                // messageStructure, which leads to the ALTER in the else branch
                                // below.
                                aggiornaTMP_messageStructure = (columns.Select("COLUMN_NAME='messageStructure' AND TABLE_NAME='ConfigurationSYSLOG'")).Length != 0 ? true : false;
                                // A false value here means the table exists without
                                // tabularSeparator; it is checked on its own so each of the two
                                // columns can be added separately.
                                aggiornaTMP_tabularSeparator = (columns.Select("COLUMN_NAME='tabularSeparator' AND TABLE_NAME='ConfigurationSYSLOG'")).Length != 0 ? true : false;
                            }

                            // Insert version 1.5 tables
                            bool createTMP_OnlyAdminAccess = tablesTmp.Select("TABLE_NAME='Sec_OnlyAdminAccess'").Length != 0 ? true : false;
                            // Table presence is read from the same snapshot taken before any
                            // CREATE, so each flag is true only for a table that already existed.
                            bool createTMP_Reports = tablesTmp.Select("TABLE_NAME='Sec_Reports'").Length != 0 ? true : false;
                            // When false, Sec_LastRecordTimestamp is created below with an
                            // AUTOINCREMENT key.
                            bool createTMP_LastRecordTimestamp = tablesTmp.Select("TABLE_NAME='Sec_LastRecordTimestamp'").Length != 0 ? true : false;
                            // When false, Sec_CloudStorageConfiguration is created below with its
                            // five generic var columns.
                            bool createTMP_CloudStorageConfiguration = tablesTmp.Select("TABLE_NAME='Sec_CloudStorageConfiguration'").Length != 0 ? true : false;

                            // Insert version 3.0 tables
                            bool createTMP_ConfigurationObjectFilter = tablesTmp.Select("TABLE_NAME='ChkObj_ConfigurationObjectFilter'").Length != 0 ? true : false;


                            // Alter database TMP
                            if (!aggiornaTMP_idIASP_LPAR)
                            {
                                // Adds the column with no default, so existing LPAR rows get NULL
                                // in idIASP.
                                cmdTmp.CommandText = "ALTER TABLE LPAR ADD idIASP TEXT;";
                                cmdTmp.ExecuteNonQuery();

                                // ConfigurationServer gets idIASP under the LPAR flag, with no
                                // check of its own, so the code relies on both tables gaining this
                                // column together.
                                cmdTmp.CommandText = "ALTER TABLE ConfigurationServer ADD idIASP TEXT;";
                                cmdTmp.ExecuteNonQuery();
                            }

                            // Runs only when LPAR has no description column; existing rows get
                            // NULL in it.
                            if (!aggiornaTMP_description_LPAR)
                            {
                                // Existing LPAR rows get NULL in the new description column.
                                cmdTmp.CommandText = "ALTER TABLE LPAR ADD description TEXT;";
                                cmdTmp.ExecuteNonQuery();
                            }

                            // Runs only when ConfigurationAlarm has no Var11 column.
                            if (!aggiornaTMP_Var11_Alarm)
                            {
                                // Existing ConfigurationAlarm rows get NULL in Var11.
                                cmdTmp.CommandText = "ALTER TABLE ConfigurationAlarm ADD Var11 TEXT;";
                                cmdTmp.ExecuteNonQuery();
                            }

                            // Only user_win is probed; when it exists, pwd_win and dom_win must
                            // exist too, or the later DROP statements throw into the catch after
                            // the earlier drops have already taken effect.
                            if (eliminaTMP_userWin_Server)
                            {
                                cmdTmp.CommandText = "ALTER TABLE ConfigurationServer DROP COLUMN user_win;";
                                cmdTmp.ExecuteNonQuery();

                                cmdTmp.CommandText = "ALTER TABLE ConfigurationServer DROP COLUMN pwd_win;";
                                cmdTmp.ExecuteNonQuery();

                                cmdTmp.CommandText = "ALTER TABLE ConfigurationServer DROP COLUMN dom_win;";
                                cmdTmp.ExecuteNonQuery();
                            }

                            if (!aggiornaTMP_LastUsed_LPAR)
                            {
                                // DEFAULT 0 fills existing LPAR rows with 0 instead of NULL.
                                cmdTmp.CommandText = "ALTER TABLE LPAR ADD LastUsed INTEGER DEFAULT 0;";
                                cmdTmp.ExecuteNonQuery();
                            }

                            if (!aggiornaTMP_NumUsed_LPAR)
                            {
                                // DEFAULT 0 likewise gives existing LPAR rows a NumUsed of 0.
                                cmdTmp.CommandText = "ALTER TABLE LPAR ADD NumUsed INTEGER DEFAULT 0;";
                                cmdTmp.ExecuteNonQuery();
                            }

                            // All four ConfigurationApp columns hang on the adminUser check, so
                            // they are added together or not at all.
                            if (!aggiornaTMP_ConfigurationApp_AdminUser)
                            {
                                cmdTmp.CommandText = "ALTER TABLE ConfigurationApp ADD adminUser TEXT";
                                cmdTmp.ExecuteNonQuery();

                                cmdTmp.CommandText = "ALTER TABLE ConfigurationApp ADD pwdCryptAdminUser TEXT";
                                cmdTmp.ExecuteNonQuery();

                                cmdTmp.CommandText = "ALTER TABLE ConfigurationApp ADD mailAdminUser TEXT";
                                cmdTmp.ExecuteNonQuery();

                                // Only rememberLogin gets a default, so existing rows read 0 there
                                // and NULL in the three text columns added just above.
                                cmdTmp.CommandText = "ALTER TABLE ConfigurationApp ADD rememberLogin INTEGER DEFAULT 0";
                                cmdTmp.ExecuteNonQuery();
                            }

                            if (!aggiornaTMP_ConfigurationSMTP_DefaultRecipient)
                            {
                                // Runs only when ConfigurationSMTP lacks DefaultRecipient;
                                // existing rows get NULL in it.
                                cmdTmp.CommandText = "ALTER TABLE ConfigurationSMTP ADD DefaultRecipient TEXT;";
                                cmdTmp.ExecuteNonQuery();
                            }

                            if (!isSysLogTable)
                            {
                                // Creates the table with the same two nullable columns that the
                                // else branch adds to an older table, so both paths end with the
                                // same column set.
                                cmdTmp.CommandText = @"CREATE TABLE ""ConfigurationSYSLOG"" (
	                                                    ""id""	INTEGER NOT NULL,
	                                                    ""Host""	TEXT NOT NULL,
	                                                    ""Port""	TEXT NOT NULL,
	                                                    ""UDP_TCP""	TEXT NOT NULL,
	                                                    ""format""	TEXT NOT NULL,
	                                                    ""appName""	TEXT NOT NULL,
	                                                    ""facility""	TEXT NOT NULL,
	                                                    ""facilityNum""	INTEGER NOT NULL,
	                                                    ""outputTemplate""	TEXT NOT NULL,
	                                                    ""logEventLevel""	TEXT NOT NULL,
	                                                    ""messageStructure""	TEXT,
	                                                    ""tabularSeparator""	TEXT,
	                                                    PRIMARY KEY(""id"" AUTOINCREMENT)
                                                    )";
                                cmdTmp.ExecuteNonQuery();
                            }
                            else
                            {
                                // Only reached for an existing syslog table, where the flags came
                                // from the Columns schema.
                                if (!aggiornaTMP_messageStructure)
                                {
                                    cmdTmp.CommandText = "ALTER TABLE ConfigurationSYSLOG ADD messageStructure TEXT;";
                                    cmdTmp.ExecuteNonQuery();
                                }

                                // Checked apart from messageStructure, so a table holding only one
                                // of the two columns gets only the other one added.
                                if (!aggiornaTMP_tabularSeparator)
                                {
                                    cmdTmp.CommandText = "ALTER TABLE ConfigurationSYSLOG ADD tabularSeparator TEXT;";
                                    cmdTmp.ExecuteNonQuery();
                                }
                            }

                            // Add TEMPSTORAGE alarm into temporary database
                            if (!aggiornaBDtmp)
                            {
                                // Uses an explicit id of 8, matching the count query above; it
                                // runs only when that query found no row.
                                cmdTmp.CommandText = "INSERT INTO AlarmType (id_AlarmType, AlarmType) VALUES (8,'TEMPSTORAGE')";
                                cmdTmp.ExecuteNonQuery();
                            }

                            // Check if Sec_OnlyAdminAccess already exist into _tmp database
                            if (!createTMP_OnlyAdminAccess)
                            {
                                // The primary key is the pair fk_lpar and CollectionType, so each
                                // LPAR has at most one row per collection type; onlyAdmin defaults
                                // to 1.
                                cmdTmp.CommandText = @"CREATE TABLE ""Sec_OnlyAdminAccess"" (
	                                                    ""fk_lpar""	TEXT NOT NULL,
	                                                    ""onlyAdmin""	INTEGER NOT NULL DEFAULT 1,
	                                                    ""CollectionType""	TEXT NOT NULL,
	                                                    PRIMARY KEY(""fk_lpar"",""CollectionType"")
                                                    )";
                                cmdTmp.ExecuteNonQuery();
                            }

                            // Check if Sec_Reports already exist into _tmp database
                            if (!createTMP_Reports)
                            {
                                // Created empty; its AUTOINCREMENT key means ids start at 1.
                                cmdTmp.CommandText = @"CREATE TABLE ""Sec_Reports"" (
	                                                    ""id_reports""	INTEGER NOT NULL,
	                                                    ""Name""	TEXT NOT NULL,
	                                                    ""CollectionType""	TEXT NOT NULL,
	                                                    ""SchedulationType""	INTEGER NOT NULL DEFAULT 0,
	                                                    ""mail""	TEXT,
	                                                    ""mail_attachment""	INTEGER,
	                                                    ""fk_lpar""	TEXT NOT NULL,
	                                                    PRIMARY KEY(""id_reports"" AUTOINCREMENT)
                                                    )";
                                cmdTmp.ExecuteNonQuery();
                            }

                            // Check if Sec_LastRecordTimestamp already exist into _tmp database
                            if (!createTMP_LastRecordTimestamp)
                            {
                                // fk_lpar is the only nullable column here, unlike the other new
                                // Sec_ tables.
                                cmdTmp.CommandText = @"CREATE TABLE ""Sec_LastRecordTimestamp"" (
	                                                    ""id_lastRecord""	INTEGER NOT NULL,
	                                                    ""lastRecordTime""	TEXT NOT NULL,
	                                                    ""CollectionType""	TEXT NOT NULL,
	                                                    ""fk_lpar""	TEXT,
	                                                    PRIMARY KEY(""id_lastRecord"" AUTOINCREMENT)
                                                        )";
                                cmdTmp.ExecuteNonQuery();
                            }

                            // Check if Sec_CloudStorageConfiguration already exist into _tmp database
                            if (!createTMP_CloudStorageConfiguration)
                            {
                                // Created empty, with storageType and five generic text columns.
                                cmdTmp.CommandText = @"CREATE TABLE ""Sec_CloudStorageConfiguration"" (
	                                                    ""id_cloudStorageConfiguration""	INTEGER NOT NULL,
                                                        ""fk_lpar""	TEXT NOT NULL,
	                                                    ""storageType""	TEXT NOT NULL,
	                                                    ""var01""	TEXT,
	                                                    ""var02""	TEXT,
	                                                    ""var03""	TEXT,
	                                                    ""var04""	TEXT,
	                                                    ""var05""	TEXT,
	                                                    PRIMARY KEY(""id_cloudStorageConfiguration"" AUTOINCREMENT)
                                                    )";
                                cmdTmp.ExecuteNonQuery();
                            }

                            // Check if ChkObj_ConfigurationObjectFilter already exist into _tmp database
                            if (!createTMP_ConfigurationObjectFilter)
                            {
                                // Old filter rows are copied only inside this branch, right after
                                // the table is created, so a temporary database that already had
                                // the table gets no copy.
                                cmdTmp.CommandText = @"CREATE TABLE ""ChkObj_ConfigurationObjectFilter"" (
	                                                    ""id_configurationObjectFilter""	INTEGER NOT NULL,
	                                                    ""fk_LPAR""	TEXT NOT NULL,
	                                                    ""objectLib""	TEXT NOT NULL,
	                                                    ""objectName""	TEXT NOT NULL,
	                                                    ""objectType""	TEXT NOT NULL,
	                                                    ""filterType""	TEXT NOT NULL,
	                                                    ""serverFilter""	INTEGER NOT NULL DEFAULT 0,
	                                                    PRIMARY KEY(""id_configurationObjectFilter"" AUTOINCREMENT)
                                                    )";
                                cmdTmp.ExecuteNonQuery();

                                // Code 1002 marks progress messages in the log, next to 1000 for
                                // success and 1001 for failure.
                                ScriviLog("tabella ChkObj_ConfigurationObjectFilter creata", 1002);

                                // Configuration Object Filter must be aggregate: main db + _new db (old data)

                                // Apre la connessione al database vecchio
                                connectionOld = args[1];

                                // The old database is opened on its own connection, so reading
                                // from it while cmdTmp inserts into the temporary database
                                // involves two separate connections.
                                using (SQLiteConnection dbOld = new SQLiteConnection(connectionOld))
                                {
                                    // Open connection with old database
                                    dbOld.Open();

                                    using (SQLiteCommand cmdOld = new SQLiteCommand(dbOld))
                                    {
                                        // Retrieve data from OLD
                                        cmdOld.CommandText = @"SELECT fk_lpar, objectLib, objectName, objectType, filterType, serverFilter 
                                                         FROM ConfigurationObjectFilter";

                                        // Rows come from ConfigurationObjectFilter in the old
                                        // database and go to ChkObj_ConfigurationObjectFilter in
                                        // the temporary one; id values are not copied, so the new
                                        // table numbers them itself.
                                        SQLiteDataReader oldReader = cmdOld.ExecuteReader();
                                        // One INSERT per source row; an empty source table leaves
                                        // the new table empty, with only the two log lines as a
                                        // trace.
                                        while (oldReader.Read())
                                        {
                                            cmdTmp.CommandText = @"INSERT INTO ChkObj_ConfigurationObjectFilter (fk_lpar, objectLib, objectName, objectType, filterType, serverFilter) 
                                                                  VALUES 
                                                                  (@fk_lpar, @objectLib, @objectName, @objectType, @filterType, @serverFilter)";
                                            // Parameters are cleared on each pass because
                                            // AddWithValue appends; without this the command would
                                            // collect a second set of names on the next row.
                                            cmdTmp.Parameters.Clear();
                                            // ToString turns a NULL (DBNull) into an empty string,
                                            // so a NULL text column in the old table arrives as ''
                                            // in the NOT NULL column here.
                                            cmdTmp.Parameters.AddWithValue("@fk_lpar", oldReader.GetValue(0).ToString());
                                            cmdTmp.Parameters.AddWithValue("@objectLib", oldReader.GetValue(1).ToString());
                                            cmdTmp.Parameters.AddWithValue("@objectName", oldReader.GetValue(2).ToString());
                                            cmdTmp.Parameters.AddWithValue("@objectType", oldReader.GetValue(3).ToString());
                                            cmdTmp.Parameters.AddWithValue("@filterType", oldReader.GetValue(4).ToString());
                                            // serverFilter is passed as its raw value, not as
                                            // text, keeping its numeric type for the INTEGER
                                            // column.
                                            cmdTmp.Parameters.AddWithValue("@serverFilter", oldReader.GetValue(5));
                                            cmdTmp.ExecuteNonQuery();
                                        }
                                        // Cleared again after the loop so later uses of cmdTmp
                                        // carry no leftover parameters.
                                        cmdTmp.Parameters.Clear();

                                        // Written after the loop finishes, whether the old table
                                        // held any rows or none.
                                        ScriviLog("tabella ChkObj_ConfigurationObjectFilter riempita", 1002);

                                        oldReader.Close();
                                        cmdOld.Dispose();
                                        dbOld.Close();
                                    }
                                }
                            }

                            // cmdTmp and dbTmp are disposed and closed here as well as by the
                            // enclosing using blocks.
                            cmdTmp.Dispose();
                            dbTmp.Close();
                        }
                    }

                    // Pulisce il database principale
                    // Apre la connessione
                    connection = args[0].Replace("_tmp", "");
                    // The main database is the same connection string with "_tmp" removed, for
                    // example DataSource=C:\app\CheckDB_tmp.db becomes
                    // DataSource=C:\app\CheckDB.db; Replace removes every "_tmp", so the folder
                    // path must not contain that text.
                    using (SQLiteConnection db = new SQLiteConnection(connection))
                    {
                        db.Open();

                        using (SQLiteCommand cmd = new SQLiteCommand(db))
                        {
                            // Each table is emptied and then its SQLITE_SEQUENCE counter is set to
                            // 0, so the next AUTOINCREMENT id is 1; an UPDATE that matches no
                            // sequence row changes nothing. All of these tables must exist in the
                            // main database, or the DELETE throws.
                            cmd.CommandText = "DELETE FROM License";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ=0 WHERE NAME='License'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM LPAR";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'LPAR'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM ConfigurationApp";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationApp'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM ConfigurationSMTP";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationSMTP'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM ConfigurationAlarm";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationAlarm'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM ConfigurationServer";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationServer'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM Calendar";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'Calendar'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM ConfigurationSYSLOG";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationSYSLOG'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM Sec_OnlyAdminAccess";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'Sec_OnlyAdminAccess'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM Sec_Reports";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'Sec_Reports'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM Sec_LastRecordTimestamp";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'Sec_LastRecordTimestamp'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM Sec_CloudStorageConfiguration";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'Sec_CloudStorageConfiguration'";
                            cmd.ExecuteNonQuery();

                            // This database must already have ChkObj_ConfigurationObjectFilter;
                            // unlike the temporary one, it gets no schema changes here.
                            cmd.CommandText = "DELETE FROM ChkObj_ConfigurationObjectFilter";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ChkObj_ConfigurationObjectFilter'";
                            cmd.ExecuteNonQuery();

                            // VACUUM rebuilds the file so the pages freed by the deletes are given
                            // back; it runs with no transaction open, as every statement here
                            // commits by itself.
                            cmd.CommandText = @"VACUUM";
                            cmd.ExecuteNonQuery();

                            cmd.Dispose();
                            db.Close();
                        }
                    }


                    // Rinomina i file db
                    File.Move(normalDBName, normalDBName.Replace("CheckDB", "CheckDB_new")); // Ribattezza il file del database principale (da rimpiazzare con quello temporaneo)
                    // Order matters: the main file is first moved to CheckDB_new so its name is
                    // free, then the temporary file takes it. For example, C:\app\CheckDB_tmp.db
                    // gives C:\app\CheckDB.db, which becomes C:\app\CheckDB_new.db. File.Move
                    // throws if the target already exists, for instance a CheckDB_new.db left from
                    // an earlier run.
                    File.Move(tmpDBDataSource, tmpDBDataSource.Replace("CheckDB_tmp", "CheckDB")); // Ribattezza il file del database temporaneo


                    // Deletes this Post-Installation Action
                    Process process = new Process();
                    // The shell is started and left running; this process does not wait for it and
                    // goes on to log and exit.
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    // runas asks Windows to run the shell elevated, so that Del has rights to
                    // remove the executable from the install folder.
                    startInfo.Verb = "runas";
                    startInfo.CreateNoWindow = true;
                    startInfo.FileName = "cmd.exe";
                    // choice with /T 3 and /D Y waits three seconds and answers Y by itself,
                    // giving this process time to exit so its executable can be deleted; the path
                    // is quoted so spaces in it survive.
                    startInfo.Arguments = "/C choice /C Y /N /D Y /T 3 & Del \"" +
                                          Application.ExecutablePath + "\"";
                    process.StartInfo = startInfo;
                    process.Start();

                    // Logged after the delete shell is launched; failures before this point skip
                    // both the launch and this line, so the executable stays in place.
                    ScriviLog("SUCCESS: Update - PostInstallAction step ended", 1000);
                }
                else
                {
                    // Pulisce il database principale.
                    // Se si tratta di una nuova installazione il parametro passato è CheckDB
                    // che viene pulito e viene successivamente convertito in CheckDB_tmp quando 
                    // viene fatto partire lo strumento di configurazione per aggiungere una nuova LPAR.
                    // In questo modo anche in caso di nuova installazione il flusso è lo stesso di un aggiornamento.

                    // Apre la connessione
                    connection = args[0];
                    // New installation path: no schema changes, no copy and no file renames; the
                    // given database gets the same table clearing as the main database in the
                    // update path.
                    using (SQLiteConnection db = new SQLiteConnection(connection))
                    {
                        // Every table named below must exist in this database, or its DELETE
                        // throws into the catch and the later tables stay filled.
                        db.Open();

                        using (SQLiteCommand cmd = new SQLiteCommand(db))
                        {
                            // The same delete-then-reset pair as the update path, so ids in each
                            // table start again at 1.
                            cmd.CommandText = "DELETE FROM License";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ=0 WHERE NAME='License'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM LPAR";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'LPAR'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM ConfigurationApp";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationApp'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM ConfigurationSMTP";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationSMTP'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM ConfigurationAlarm";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationAlarm'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM ConfigurationServer";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationServer'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM Calendar";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'Calendar'";
                            cmd.ExecuteNonQuery();


                            // SyslogTables
                            cmd.CommandText = "DELETE FROM ConfigurationSYSLOG";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationSYSLOG'";
                            cmd.ExecuteNonQuery();

                            // Deletes security tables
                            cmd.CommandText = "DELETE FROM Sec_OnlyAdminAccess";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'Sec_OnlyAdminAccess'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM Sec_Reports";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'Sec_Reports'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM Sec_LastRecordTimestamp";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'Sec_LastRecordTimestamp'";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "DELETE FROM Sec_CloudStorageConfiguration";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'Sec_CloudStorageConfiguration'";
                            cmd.ExecuteNonQuery();

                            // Configuration Object Filter
                            cmd.CommandText = "DELETE FROM ChkObj_ConfigurationObjectFilter";
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ChkObj_ConfigurationObjectFilter'";
                            cmd.ExecuteNonQuery();

                            // Esegue comando VACUUM che compatta il database alla sua dimensione minima
                            cmd.CommandText = @"VACUUM";
                            cmd.ExecuteNonQuery();

                            cmd.Dispose();
                            db.Close();
                        }
                    }

                    // Deletes this Post-Installation Action
                    Process process = new Process();
                    // Same delayed self-delete as the update path: a hidden, elevated shell waits
                    // three seconds and then removes this executable.
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    startInfo.Verb = "runas";
                    startInfo.CreateNoWindow = true;
                    startInfo.FileName = "cmd.exe";
                    startInfo.Arguments = "/C choice /C Y /N /D Y /T 3 & Del \"" +
                                          Application.ExecutablePath + "\"";
                    process.StartInfo = startInfo;
                    process.Start();

                    // Reached only when every step above succeeded, including the launch of the
                    // delete shell.
                    ScriviLog("SUCCESS: New Installation - PostInstallAction step ended", 1000);
                }
            }
            catch (Exception e)
            {
                // The exception is logged with code 1001 and not rethrown, so the process ends
                // normally; the executable is not deleted, and database changes made before the
                // failure remain.
                ScriviLog("CRITICAL: PostInstallation step with error\n" + e.ToString(), 1001);
            }
        }

        /// <summary>
        /// Appends one line per call to the installation log under the logs folder of
        /// installLocation; the folder must already exist, since StreamWriter does not create it,
        /// and an exception thrown here from the catch block would leave Main.
        /// </summary>
        public static void ScriviLog(string messaggio, int codiceErrore)
        {
            // Quotes are stripped because the install folder may arrive in quotes; the true
            // argument opens the file for appending instead of overwriting it.
            using (StreamWriter sw = new StreamWriter(installLocation.Replace("\"", "") + "/logs/IBMimf_installation.log", true))
            {
                // Each line has the form "yyyy-MM-dd HH:mm:ss - code - message" in local time,
                // where code is 1000 for success, 1001 for a failure and 1002 for progress.
                sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " - " + codiceErrore.ToString()  + " - " + messaggio);
            }
        }

    }
}
