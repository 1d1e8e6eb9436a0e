/*
 * Keeps a per-partition SQLite inventory of IBM i objects and emails HTML alerts about objects
 * that are new, no longer found, or growing past size thresholds. getSystemObjects picks the
 * credentials and thresholds for one partition and hands them to ExecuteQuerySizeObject.
 * ExecuteQuerySizeObject first calls CreateWhereCondition, which builds two exclusion filters and
 * stores the partition's idIASP in a field. It then pages through QSYS2 OBJECT_STATISTICS and
 * upserts each object with exist=1. On later runs it classifies the stored rows, and asks
 * checkObjectsToEraseOnIBMi to confirm the missing ones before mailing. It finishes by deleting
 * rows still at exist=0 and resetting every row to exist=0 for the next scan.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using java.sql;
using java.util;
using com.ibm.as400.access;
using System.Data.SQLite;
using Serilog;
using Serilog.Events;
using System.Diagnostics;
using MimeKit;
using MailKit.Net.Smtp;
using System.IO.Ports;
using System.Reflection;
using System.Linq;

namespace ServiceIBMiMFCheckSecurityMonitoring
{
    /// <summary>
    /// Holds one piece of state across calls, idIASP, so CreateWhereCondition must run on the same
    /// instance before any IBM i query that goes through Utility.checkIASP.
    /// </summary>
    class CheckSystemObjects
    {
        /// <summary>
        /// Set by CreateWhereCondition from the LPAR table and passed to Utility.checkIASP in both
        /// the paged scan and the re-check. It keeps its old value when the LPAR lookup finds no
        /// row.
        /// </summary>
        private string idIASP = "";
        /// <summary>
        /// Snapshot of a stored row flagged as missing. It is taken while the check query is read,
        /// so the deleted-objects mail can still list the details after the row is re-checked or
        /// deleted.
        /// </summary>
        public class ObjectToErase
        {
            /// <summary>
            /// Set to true by checkObjectsToEraseOnIBMi when the object is found again on IBM i.
            /// Flagged entries are dropped from the list in one RemoveAll at the end of that
            /// method.
            /// </summary>
            public bool eraseFromList = false;
            /// <summary>
            /// Primary key of the OBJECTSIZE row. It is used as $id_objectSize when a re-found
            /// object's row is restored to exist=1.
            /// </summary>
            public Int64 ID_objectSize = -1;
            public string OBJLONGSCHEMA = string.Empty;
            public string OBJNAME = string.Empty;
            public string OBJTEXT = string.Empty;
            public string TEXT = string.Empty;
            public string OBJLONGNAME = string.Empty;
            public string OBJTYPE = string.Empty;
            public string OBJATTRIBUTE = string.Empty;
            public string OBJCREATED = string.Empty;
            public string OBJOWNER = string.Empty;
            public string OBJDEFINER = string.Empty;
            public string LAST_USED_TIMESTAMP = string.Empty;
            public string DAYS_USED_COUNT = string.Empty;
            public string LAST_RESET_TIMESTAMP = string.Empty;
            public string SQL_OBJECT_TYPE = string.Empty;
            /// <summary>
            /// Size in MB as read back from the check query, rounded to two decimals there. It is
            /// bound as a double, not as text, when the row is restored.
            /// </summary>
            public double OBJSIZE_MB = -1;
            public string IASP_NUMBER = string.Empty;
            /// <summary>
            /// Holds the row's stored timewritten text, which the deleted mail shows as the check
            /// date.
            /// </summary>
            public string timewritten = string.Empty;
            public string OBJLIB = string.Empty;
        }

        /// <summary>
        /// Encodes text for the HTML mail bodies with WebUtility.HtmlEncode, so object names or
        /// descriptions containing markup show as text. For example, "A&lt;B &amp; C" becomes
        /// "A&amp;lt;B &amp;amp; C". Numeric sizes are appended without it.
        /// </summary>
        private static string HtmlText(string value)
        {
            return System.Net.WebUtility.HtmlEncode(value);
        }

        /// <summary>
        /// Resolves the user, password and alarm thresholds for one partition from two lists of
        /// delimited strings, then runs the whole check for that partition. Both loops match by
        /// substring and never break, so when several entries contain currentLpar the last one
        /// wins. When none match, empty strings are passed on.
        /// </summary>
        public void getSystemObjects(string currentLpar, List<string> listConfigurationAlarm, List<string> listLparCredentials)
        {
            string user = "";
            string pwd = "";
            string percWarnDimObj = "";
            string percCritDimObj = "";
            string mbWarnDimObj = "";
            string mbCritDimObj = "";
            string checkNewObj = "";
            string checkDelObj = "";
            string listMail = "";
            for (int i = 0; i < listLparCredentials.Count; i++)
            {
                if (listLparCredentials[i].Contains(currentLpar))
                {
                    // Credential entries are split on the two-character separator "§§"; field 2 is
                    // the user and field 3 the password. For example "a§§b§§u§§p" gives user "u"
                    // and password "p". An entry with fewer than four fields throws here.
                    var splitted = listLparCredentials[i].Split(new string[] { "§§" }, StringSplitOptions.None);
                    user = splitted[2];
                    pwd = splitted[3];
                }
            }
            // Alarm entries use a single '§'. Fields 1 to 7 are, in order: percentage warning,
            // percentage critical, MB warning, MB critical, the new-object flag, the
            // deleted-object flag and the mail list. Field 0 is not read.
            for (int i = 0; i < listConfigurationAlarm.Count; i++)
            {
                if (listConfigurationAlarm[i].Contains(currentLpar))
                {
                    var splitted = listConfigurationAlarm[i].Split('§');
                    percWarnDimObj = splitted[1];
                    percCritDimObj = splitted[2];
                    mbWarnDimObj = splitted[3];
                    mbCritDimObj = splitted[4];
                    checkNewObj = splitted[5];
                    checkDelObj = splitted[6];
                    listMail = splitted[7];
                }
            }
            // Thresholds travel as strings and are parsed with int.Parse only when the growth
            // checks run. They must therefore be integers, and -9999 turns one off.
            ExecuteQuerySizeObject(currentLpar, user, pwd, percWarnDimObj, percCritDimObj, mbWarnDimObj, mbCritDimObj, checkNewObj, checkDelObj, listMail);
        }

        /// <summary>
        /// Turns the partition's rows in ChkObj_ConfigurationObjectFilter into two SQL WHERE
        /// fragments. It also loads idIASP for the partition. Rules with serverFilter 1 go into the
        /// fragment used for the IBM i scan, and rules with serverFilter 0 go into the fragment
        /// used only when checking stored rows for alerts. Rows with any other serverFilter value
        /// are ignored.
        /// </summary>
        public List<string> CreateWhereCondition(string lpar)
        {
            string queryIASP = String.Empty;
            // Seeding with 1=1 lets every rule append " and not (...)" the same way. With no
            // rules, the fragment stays 1=1 and matches every object.
            string strWhere = "1=1";
            string notWhere = "1=1";
            try
            {
                // Reads the filter rules and idIASP from the database behind
                // connectionStringLicenseKeys, which is not the database the object inventory is
                // written to.
                using (SQLiteConnection connSQLLite = new SQLiteConnection(Utility.connectionStringLicenseKeys + ";Cache=Shared;Mode=ReadWrite"))
                {
                    connSQLLite.Open();
                    SQLiteCommand cmdSQLLite = new SQLiteCommand(connSQLLite);
                    // One $lpar parameter serves both queries on this command, the filter rules
                    // and the idIASP lookup.
                    cmdSQLLite.Parameters.AddWithValue("$lpar", lpar);
                    SQLiteDataReader rstSQLite = null;
                    string lib = string.Empty;
                    string objName = string.Empty;
                    string objType = string.Empty;
                    string filterType = string.Empty;
                    int serverFilter = 0;
                    // Rows come back sorted by objectType, so the negated groups appear in the
                    // fragment in type order. The order does not change which objects match.
                    queryIASP = @"SELECT objectLib, objectName, objectType, filterType, serverFilter
                                    FROM ChkObj_ConfigurationObjectFilter
                                    WHERE fk_LPAR=$lpar
                                    ORDER BY objectType";
                    cmdSQLLite.CommandText = queryIASP;
                    // Repeats the call with no pause for as long as Utility.isDBLocked returns
                    // null, so this line blocks until it hands back a reader.
                    while ((rstSQLite = Utility.isDBLocked(cmdSQLLite, lpar)) == null)
                    {
                    }
                    LogWriter.writeLogMessage(queryIASP, (new StackTrace()).GetFrame(0).GetMethod().Name, "DEBUG", "CheckSystemObjects", null, lpar);
                    // Each rule row becomes one negated group appended to strWhere or notWhere.
                    // The rules are therefore ANDed: an object is kept only if it matches none of
                    // them.
                    while (rstSQLite.Read())
                    {
                        // Library, name and type are pasted into SQL string literals, so any
                        // single quote is doubled to keep it inside the literal. For example, O'K
                        // becomes O''K.
                        lib = rstSQLite.GetValue(0).ToString().Replace("'", "''");
                        objName = rstSQLite.GetValue(1).ToString().Replace("'", "''");
                        objType = rstSQLite.GetValue(2).ToString().Replace("'", "''");
                        // filterType is only compared in the switch below and never pasted into
                        // SQL, so it is not escaped.
                        filterType = rstSQLite.GetValue(3).ToString();
                        serverFilter = rstSQLite.GetInt32(4);
                        // The serverFilter 1 and serverFilter 0 branches build identical text.
                        // Only the target fragment differs: strWhere here, notWhere in the else
                        // branch.
                        if (serverFilter == 1)
                        {
                            // Each rule adds one negated group. For type *FILE, STARTWITH, name
                            // ABC and lib *ALL, this yields: and not ( (OBJTYPE='*FILE') and
                            // (OBJNAME like 'ABC%') ), and for type *FILE alone: and not (
                            // (OBJTYPE='*FILE') ). A *ALL type with *ALL name and *ALL lib
                            // leaves "not ()" with nothing inside. Any filterType other than the
                            // three cases below adds no name or library condition.
                            strWhere += " and not (";
                            string filterApply = "";
                            // *ALL as a type means any type, so no OBJTYPE condition is added. The
                            // same holds for *ALL as a name or library in the cases below.
                            if (objType != "*ALL")
                                filterApply += " (OBJTYPE='" + objType + "') ";
                            // STARTWITH puts % after the value and ENDWITH puts it before. EQUAL
                            // uses LIKE with no wildcard, so it matches the exact text apart from
                            // any % or _ already in the value.
                            switch (filterType)
                            {
                                case "STARTWITH":
                                    if (objName != "*ALL")
                                    {
                                        if (filterApply != "")
                                            filterApply += " and (OBJNAME like '" + objName + "%') ";
                                        else
                                            filterApply += " (OBJNAME like '" + objName + "%') ";
                                    }
                                    if (lib != "*ALL")
                                        if (filterApply != "")
                                            filterApply += " and (OBJLIB like '" + lib + "%') ";
                                        else
                                            filterApply += " (OBJLIB like '" + lib + "%') ";
                                    break;
                                case "ENDWITH":
                                    if (objName != "*ALL")
                                    {
                                        if (filterApply != "")
                                            filterApply += " and (OBJNAME like '%" + objName + "') ";
                                        else
                                            filterApply += " (OBJNAME like '%" + objName + "') ";
                                    }
                                    if (lib != "*ALL")
                                        if (filterApply != "")
                                            filterApply += " and (OBJLIB like '%" + lib + "') ";
                                        else
                                            filterApply += " (OBJLIB like '%" + lib + "') ";
                                    break;
                                case "EQUAL":
                                    if (objName != "*ALL")
                                    {
                                        if (filterApply != "")
                                            filterApply += " and (OBJNAME like '" + objName + "') ";
                                        else
                                            filterApply += " (OBJNAME like '" + objName + "') ";
                                    }
                                    if (lib != "*ALL")
                                        if (filterApply != "")
                                            filterApply += " and (OBJLIB like '" + lib + "') ";
                                        else
                                            filterApply += " (OBJLIB like '" + lib + "') ";
                                    break;
                            }
                            // The closing parenthesis is added even when filterApply is empty,
                            // which yields the bare "not ()" group the existing comment describes.
                            strWhere += filterApply + ")";
                        }
                        else if (serverFilter == 0)
                        {
                            // notWhere is applied only to the local check query. Objects excluded
                            // here are still scanned and stored, but they raise no new, size or
                            // deleted alert.
                            notWhere += " and not (";
                            string filterApply = "";
                            if (objType != "*ALL")
                                filterApply += " (OBJTYPE='" + objType + "') ";
                            switch (filterType)
                            {
                                case "STARTWITH":
                                    if (objName != "*ALL")
                                    {
                                        if (filterApply != "")
                                            filterApply += " and (OBJNAME like '" + objName + "%') ";
                                        else
                                            filterApply += " (OBJNAME like '" + objName + "%') ";
                                    }
                                    if (lib != "*ALL")
                                        if (filterApply != "")
                                            filterApply += " and (OBJLIB like '" + lib + "%') ";
                                        else
                                            filterApply += " (OBJLIB like '" + lib + "%') ";
                                    break;
                                case "ENDWITH":
                                    if (objName != "*ALL")
                                    {
                                        if (filterApply != "")
                                            filterApply += " and (OBJNAME like '%" + objName + "') ";
                                        else
                                            filterApply += " (OBJNAME like '%" + objName + "') ";
                                    }
                                    if (lib != "*ALL")
                                        if (filterApply != "")
                                            filterApply += " and (OBJLIB like '%" + lib + "') ";
                                        else
                                            filterApply += " (OBJLIB like '%" + lib + "') ";
                                    break;
                                case "EQUAL":
                                    if (objName != "*ALL")
                                    {
                                        if (filterApply != "")
                                            filterApply += " and (OBJNAME like '" + objName + "') ";
                                        else
                                            filterApply += " (OBJNAME like '" + objName + "') ";
                                    }
                                    if (lib != "*ALL")
                                        if (filterApply != "")
                                            filterApply += " and (OBJLIB like '" + lib + "') ";
                                        else
                                            filterApply += " (OBJLIB like '" + lib + "') ";
                                    break;
                            }
                            notWhere += filterApply + ")";
                        }
                    }
                    rstSQLite.Close();
                    // The second query reuses the same command and its $lpar parameter. The reader
                    // must be closed first, as it is just above.
                    queryIASP = @"SELECT idIASP
                                    FROM LPAR
                                    WHERE LPAR=$lpar";
                    cmdSQLLite.CommandText = queryIASP;
                    while ((rstSQLite = Utility.isDBLocked(cmdSQLLite, lpar)) == null)
                    {
                    }
                    LogWriter.writeLogMessage(queryIASP, (new StackTrace()).GetFrame(0).GetMethod().Name, "DEBUG", "CheckSystemObjects", null, lpar);
                    // Only the first row is used. If the partition has no LPAR row, idIASP keeps
                    // its earlier value.
                    if (rstSQLite.Read())
                    {
                        // Trimmed before storing, because the value is later passed to
                        // Utility.checkIASP for every IBM i query of this partition.
                        idIASP = rstSQLite.GetValue(0).ToString().Trim();
                    }
                    rstSQLite.Close();
                    cmdSQLLite.Dispose();
                    if (connSQLLite.State.Equals(System.Data.ConnectionState.Open))
                    {
                        connSQLLite.Close();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                    // Callers index this list by position: [0] is the IBM i scan filter and [1] is
                    // the local check filter.
                    return new List<string>
                    {
                        strWhere,
                        notWhere
                    };
                }
            }
            catch (Exception ex)
            {
                // On any failure, the error goes to ExceptionManager and an empty list is returned
                // instead of the two fragments.
                ExceptionManager.checkExceptionCaught(ex, (new StackTrace()).GetFrame(0).GetMethod().Name, "", false, "", null, "");
                return new List<string>();
            }
        }

        /// <summary>
        /// Runs one full check cycle for a partition against the inventory database. First it pages
        /// through the IBM i objects and upserts them into OBJECTSIZE. On any run after the first,
        /// it then classifies the stored rows into new, missing, critical-growth and warning-growth
        /// groups, re-checks the missing ones on IBM i and mails each non-empty group. Finally it
        /// deletes the rows still marked missing and resets the exist flags for the next cycle.
        /// </summary>
        public void ExecuteQuerySizeObject(string currentLpar, string user, string pwd, string percWarnDimObj, string percCritDimObj, string mbWarnDimObj, string mbCritDimObj, string checkNewObj, string checkDelObj, string listMail)
        {
            AS400JDBCConnection connIBMi10 = null;
            ResultSet rstIBMi10 = null;
            string query = "";
            try
            {
                int rowsInserted = 0;
                int rowsUpdated = 0;
                int rowsHandled = 0;
                // The object inventory lives in the database named by
                // connectionStringDbObjectAnalysis, separate from the filter configuration read in
                // CreateWhereCondition.
                using (SQLiteConnection connSQLLite = new SQLiteConnection(Utility.connectionStringDbObjectAnalysis + ";Cache=Shared;Mode=ReadWrite"))
                {
                    connSQLLite.Open();
                    SQLiteCommand cmdSQLLite = new SQLiteCommand(connSQLLite);
                    // Switches the database to write-ahead logging. This is a persistent SQLite
                    // setting that lets readers continue while a writer holds a transaction.
                    cmdSQLLite.CommandText = "PRAGMA journal_mode = WAL;";
                    cmdSQLLite.ExecuteNonQuery();
                    // $fk_LPAR is added once and stays on the command, so every later statement on
                    // cmdSQLLite that names $fk_LPAR is scoped to this partition.
                    cmdSQLLite.Parameters.AddWithValue("$fk_LPAR", currentLpar);
                    SQLiteDataReader rstSQLite = null;
                    // This call must come before the paging loop. Besides returning the filters,
                    // it sets idIASP, which Utility.checkIASP needs when building the scan query.
                    List<string> filter = CreateWhereCondition(currentLpar);
                    string strWhere = filter[0];
                    // An empty-string check on filter[0], logged at INFO level.
                    if (strWhere == "")
                        LogWriter.writeLogMessage("Error nella creazione del filtro di esclusione della lettura dei dati dall'as400", (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "", null, currentLpar);

                    // Decided after the scan from rowsUpdated. When true, the alert and deletion
                    // stage is skipped.
                    bool firstGiro = false;
                    //oggetti da cancellare
                    List<ObjectToErase> lst_objectsToErase = new List<ObjectToErase>();
                    //manteniamo in memoria degli item della objectsize che non saranno più trovati e che invece esistono
                    //quindi verranno poi aggiornati con exist=1
                    List<long> lstObjectsFound = new List<long>();

                    #region definizione delle query utilizzate nel codice
                    // New objects are inserted with new_object=1, exist=1 and the local time as
                    // timewritten. The new-object check later relies on that timestamp.
                    string queryInsert = @"INSERT INTO OBJECTSIZE 
                                                        (fk_LPAR,OBJLONGSCHEMA,OBJNAME,OBJTYPE,OBJOWNER,OBJDEFINER,OBJCREATED,OBJSIZE_MB,OBJTEXT,OBJLONGNAME,LAST_USED_TIMESTAMP,DAYS_USED_COUNT,LAST_RESET_TIMESTAMP,IASP_NUMBER,OBJATTRIBUTE,TEXT,SQL_OBJECT_TYPE,timewritten,new_object,exist,OBJLIB)
                                                        values
                                                        ($fk_LPAR,$OBJLONGSCHEMA,$OBJNAME,$OBJTYPE,$OBJOWNER,$OBJDEFINER,$OBJCREATED,$OBJSIZE_MB,$OBJTEXT,$OBJLONGNAME,$LAST_USED_TIMESTAMP,$DAYS_USED_COUNT,$LAST_RESET_TIMESTAMP,$IASP_NUMBER,$OBJATTRIBUTE,$TEXT,$SQL_OBJECT_TYPE,datetime('now','localtime'),1,1,$OBJLIB)";
                    // For an object already known, the current size and timestamp are moved into
                    // the _prev columns before being overwritten. After two scans, _prev therefore
                    // holds the previous scan's values, which the growth percentage is computed
                    // from.
                    string queryUpdate = @"UPDATE OBJECTSIZE SET
                                                        OBJSIZE_MB_prev=OBJSIZE_MB,
                                                        timewritten_prev=timewritten,
                                                        timewritten=datetime('now','localtime'),
                                                        new_object=0,
                                                        exist=1,
                                                        OBJOWNER=$OBJOWNER,
                                                        OBJDEFINER=$OBJDEFINER,
                                                        OBJCREATED=$OBJCREATED,
                                                        OBJSIZE_MB=$OBJSIZE_MB,
                                                        OBJTEXT=$OBJTEXT,
                                                        OBJLONGNAME=$OBJLONGNAME,
                                                        LAST_USED_TIMESTAMP=$LAST_USED_TIMESTAMP,
                                                        DAYS_USED_COUNT=$DAYS_USED_COUNT,
                                                        LAST_RESET_TIMESTAMP=$LAST_RESET_TIMESTAMP,
                                                        OBJATTRIBUTE=$OBJATTRIBUTE,
                                                        TEXT=$TEXT,
                                                        SQL_OBJECT_TYPE=$SQL_OBJECT_TYPE,
                                                        OBJLONGSCHEMA=$OBJLONGSCHEMA
                                                        WHERE id_objectSize=$id_objectSize";
                    // Identity of a stored object is partition, library, name, type and IASP
                    // number. The same name in another library or IASP is a separate row.
                    string querySqlLitePresence = @"SELECT id_objectSize
                                                     FROM OBJECTSIZE
                                                     WHERE fk_LPAR=$fk_LPAR and OBJLIB=$OBJLIB and OBJNAME=$OBJNAME and OBJTYPE=$OBJTYPE and IASP_NUMBER=$IASP_NUMBER";
                    #endregion


                    #region definizione parametri utilizzati
                    string OBJLONGSCHEMA = string.Empty;
                    string OBJNAME = string.Empty;
                    string OBJTYPE = string.Empty;
                    string OBJOWNER = string.Empty;
                    string OBJDEFINER = string.Empty;
                    string OBJCREATED = string.Empty;
                    string OBJSIZE = string.Empty;
                    string OBJTEXT = string.Empty;
                    string OBJLONGNAME = string.Empty;
                    string LAST_USED_TIMESTAMP = string.Empty;
                    string DAYS_USED_COUNT = string.Empty;
                    string LAST_RESET_TIMESTAMP = string.Empty;
                    string IASP_NUMBER = string.Empty;
                    string OBJATTRIBUTE = string.Empty;
                    string TEXT = string.Empty;
                    string SQL_OBJECT_TYPE = string.Empty;
                    double OBJSIZE_MB = 0.0;
                    Int64 id_objectSize = -1;
                    int rowUpdated = 0;
                    string OBJLIB = string.Empty;
                    // Starts at -1 rather than 0 so the paging loop runs at least once.
                    int rowsReadInPage = -1;
                    // Counts pages, not rows; the SQL OFFSET is offset times the page size.
                    int offset = 0;
                    // Page size from app settings. It is pasted into LIMIT as text and converted
                    // with Convert.ToInt32 for the offset, so it must be present and numeric.
                    string PgObjectSize = System.Configuration.ConfigurationManager.AppSettings["PgObjectSize"].ToString();
                    SQLiteTransaction sQLiteTransaction = null; 
                    #endregion
                    // Each page below takes its own SQLite transaction and opens its own IBM i
                    // connection, which is closed after the commit.
                    Statement statementIBMi = null;
                    //giro tutti gli oggetti 
                    while (rowsReadInPage != 0)
                    {
                        //sempre su sqlite
                        while ((sQLiteTransaction = Utility.isDBLocked(connSQLLite, currentLpar)) == null)
                        {
                        }
                        // Example: with PgObjectSize 500 and offset 2, this logs and queries
                        // OFFSET 1000.
                        LogWriter.writeLogMessage("STARTING CHECK OBJECTS Process: " + currentLpar + ". Read " + PgObjectSize + " objects with OFFSET " + (offset * Convert.ToInt32(PgObjectSize)).ToString(), (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "CheckSystemObjects", null, currentLpar);
                        // strWhere from CreateWhereCondition is pasted in so excluded objects are
                        // never returned by IBM i. Without filter rules it is just 1=1.
                        query = @"SELECT OBJLONGSCHEMA,OBJNAME,OBJTYPE,OBJOWNER,OBJDEFINER,OBJCREATED,OBJSIZE,OBJTEXT,OBJLONGNAME,LAST_USED_TIMESTAMP,DAYS_USED_COUNT,LAST_RESET_TIMESTAMP,IASP_NUMBER,OBJATTRIBUTE,TEXT,SQL_OBJECT_TYPE,OBJLIB
                                                      FROM TABLE(QSYS2#IASP#.OBJECT_STATISTICS('*ALL','*ALL','*ALL')) A
                                                      WHERE " + strWhere + " LIMIT " + PgObjectSize + " OFFSET " + (offset * Convert.ToInt32(PgObjectSize)).ToString();
                        // Applies idIASP to the query text, which carries the #IASP# token in the
                        // QSYS2 name.
                        query = Utility.checkIASP(idIASP, query);
                        LogWriter.writeLogMessage(query, (new StackTrace()).GetFrame(0).GetMethod().Name, "DEBUG", "", null, "");
                        // The connection is reopened on every page and closed after that page's
                        // commit.
                        connIBMi10 = SecurityMonitoring.connectJdbcAS400(currentLpar, user, pwd, currentLpar);
                        statementIBMi = connIBMi10.createStatement();
                        rstIBMi10 = Utility.executeQueryCheckQSYS2(query, statementIBMi);
                        // One retry with a fresh connection when the first execution returns null.
                        // If the retry is also null, the first next() below throws and the catch
                        // rolls back this page and leaves the method.
                        if (rstIBMi10 == null)
                        {
                            connIBMi10 = SecurityMonitoring.connectJdbcAS400(currentLpar, user, pwd, currentLpar);//Retry connection
                            statementIBMi = connIBMi10.createStatement();
                            rstIBMi10 = Utility.executeQueryCheckQSYS2(query, statementIBMi);
                        }
                        LogWriter.writeLogMessage(query, (new StackTrace()).GetFrame(0).GetMethod().Name, "DEBUG", "CheckSystemObjects", null, currentLpar);
                        try
                        {
                            // The row counter is reset and the page index advanced before reading,
                            // so the next loop asks for the following page. A page with zero rows
                            // ends the loop, so a run always issues one final empty query. For
                            // example, 1000 objects with a page size of 500 need queries at OFFSET
                            // 0, 500 and 1000.
                            rowsReadInPage = 0;
                            offset++;
                            //leggo riga per riga, oggetto per oggetto
                            while (rstIBMi10.next())
                            {
                                rowsReadInPage++;
                                // OBJSIZE is treated as bytes and divided by 1024 twice. For
                                // example, 3145728 becomes 3 MB. A null size counts as 0 MB.
                                OBJSIZE = rstIBMi10.getString("OBJSIZE");
                                if (OBJSIZE == null)
                                    OBJSIZE_MB = 0;
                                else
                                    OBJSIZE_MB = (Convert.ToDouble(OBJSIZE) / 1024 / 1024);
                                // Every null string column is turned into an empty string so the
                                // SQLite parameters and the presence lookup compare plain text.
                                OBJLONGSCHEMA = rstIBMi10.getString("OBJLONGSCHEMA");
                                if (OBJLONGSCHEMA == null)
                                    OBJLONGSCHEMA = "";
                                OBJNAME = rstIBMi10.getString("OBJNAME");
                                if (OBJNAME == null)
                                    OBJNAME = "";
                                OBJTYPE = rstIBMi10.getString("OBJTYPE");
                                if (OBJTYPE == null)
                                    OBJTYPE = "";
                                OBJOWNER = rstIBMi10.getString("OBJOWNER");
                                if (OBJOWNER == null)
                                    OBJOWNER = "";
                                OBJDEFINER = rstIBMi10.getString("OBJDEFINER");
                                if (OBJDEFINER == null)
                                    OBJDEFINER = "";
                                OBJCREATED = rstIBMi10.getString("OBJCREATED");
                                if (OBJCREATED == null)
                                    OBJCREATED = "";
                                // OBJSIZE is reused to hold the MB value as text from
                                // double.ToString, which follows the current culture. That is why
                                // the check query replaces commas with dots before casting.
                                OBJSIZE = OBJSIZE_MB.ToString();
                                if (OBJSIZE == null)
                                    OBJSIZE = "";
                                OBJTEXT = rstIBMi10.getString("OBJTEXT");
                                if (OBJTEXT == null)
                                    OBJTEXT = "";
                                OBJLONGNAME = rstIBMi10.getString("OBJLONGNAME");
                                if (OBJLONGNAME == null)
                                    OBJLONGNAME = "";
                                LAST_USED_TIMESTAMP = rstIBMi10.getString("LAST_USED_TIMESTAMP");
                                if (LAST_USED_TIMESTAMP == null)
                                    LAST_USED_TIMESTAMP = "";
                                // Unlike the other columns, a null DAYS_USED_COUNT is stored as
                                // "0".
                                DAYS_USED_COUNT = rstIBMi10.getString("DAYS_USED_COUNT");
                                if (DAYS_USED_COUNT == null)
                                    DAYS_USED_COUNT = "0";
                                LAST_RESET_TIMESTAMP = rstIBMi10.getString("LAST_RESET_TIMESTAMP");
                                if (LAST_RESET_TIMESTAMP == null)
                                    LAST_RESET_TIMESTAMP = "";
                                IASP_NUMBER = rstIBMi10.getString("IASP_NUMBER");
                                if (IASP_NUMBER == null)
                                    IASP_NUMBER = "";
                                OBJATTRIBUTE = rstIBMi10.getString("OBJATTRIBUTE");
                                if (OBJATTRIBUTE == null)
                                    OBJATTRIBUTE = "";
                                TEXT = rstIBMi10.getString("TEXT");
                                if (TEXT == null)
                                    TEXT = "";
                                SQL_OBJECT_TYPE = rstIBMi10.getString("SQL_OBJECT_TYPE");
                                if (SQL_OBJECT_TYPE == null)
                                    SQL_OBJECT_TYPE = "";
                                OBJLIB = rstIBMi10.getString("OBJLIB");
                                if (OBJLIB == null)
                                    OBJLIB = "";
                                //verifico se esiste già l'oggetto. se esiste faccio un update, se non esiste faccio un insert
                                cmdSQLLite.CommandText = querySqlLitePresence;
                                // These four values, together with the $fk_LPAR already on the
                                // command, form the lookup key from querySqlLitePresence.
                                cmdSQLLite.Parameters.AddWithValue("$OBJLIB", OBJLIB);
                                cmdSQLLite.Parameters.AddWithValue("$OBJNAME", OBJNAME);
                                cmdSQLLite.Parameters.AddWithValue("$OBJTYPE", OBJTYPE);
                                cmdSQLLite.Parameters.AddWithValue("$IASP_NUMBER", IASP_NUMBER);
                                // Same wait-until-non-null pattern as in CreateWhereCondition,
                                // here inside the page transaction.
                                while ((rstSQLite = Utility.isDBLocked(cmdSQLLite, currentLpar)) == null)
                                {
                                }
                                LogWriter.writeLogMessage(querySqlLitePresence, (new StackTrace()).GetFrame(0).GetMethod().Name, "DEBUG", "CheckSystemObjects", null, currentLpar);
                                // The first matching id decides between update and insert, and -1
                                // stands for no stored row.
                                if (rstSQLite.Read())
                                    id_objectSize = rstSQLite.GetInt64(0);//sovrascritto una riga già esistente
                                else
                                    id_objectSize = -1;
                                rstSQLite.Close();
                                // Update path. Each update counts toward rowsUpdated, and that
                                // counter alone decides whether this was the first run.
                                if (id_objectSize > -1)  //l'oggetto esiste già, aggiorno la size e il prev (o se riempio tutti i campi)
                                {
                                    cmdSQLLite.CommandText = queryUpdate;
                                    cmdSQLLite.Parameters.AddWithValue("$OBJLONGSCHEMA", OBJLONGSCHEMA);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJOWNER", OBJOWNER);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJDEFINER", OBJDEFINER);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJCREATED", OBJCREATED);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJSIZE_MB", OBJSIZE);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJTEXT", OBJTEXT);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJLONGNAME", OBJLONGNAME);
                                    cmdSQLLite.Parameters.AddWithValue("$LAST_USED_TIMESTAMP", LAST_USED_TIMESTAMP);
                                    cmdSQLLite.Parameters.AddWithValue("$DAYS_USED_COUNT", DAYS_USED_COUNT);
                                    cmdSQLLite.Parameters.AddWithValue("$LAST_RESET_TIMESTAMP", LAST_RESET_TIMESTAMP);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJATTRIBUTE", OBJATTRIBUTE);
                                    cmdSQLLite.Parameters.AddWithValue("$TEXT", TEXT);
                                    cmdSQLLite.Parameters.AddWithValue("$SQL_OBJECT_TYPE", SQL_OBJECT_TYPE);
                                    cmdSQLLite.Parameters.AddWithValue("$id_objectSize", id_objectSize);
                                    // The return value is not checked. rowsUpdated is incremented
                                    // whether or not a row changed.
                                    rowUpdated = cmdSQLLite.ExecuteNonQuery();
                                    LogWriter.writeLogMessage(queryUpdate, (new StackTrace()).GetFrame(0).GetMethod().Name, "DEBUG", "CheckSystemObjects", null, currentLpar);
                                    rowsUpdated++;
                                }
                                // Insert path for objects never seen before in this partition.
                                // They become candidates for the new-object mail on the check
                                // stage of the same run.
                                if (id_objectSize == -1)  //l'oggetto non esiste. lo inserisco, stabilendo che è una new_object
                                {
                                    cmdSQLLite.CommandText = queryInsert;
                                    cmdSQLLite.Parameters.AddWithValue("$OBJLONGSCHEMA", OBJLONGSCHEMA);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJNAME", OBJNAME);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJTYPE", OBJTYPE);
                                    cmdSQLLite.Parameters.AddWithValue("$IASP_NUMBER", IASP_NUMBER);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJOWNER", OBJOWNER);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJDEFINER", OBJDEFINER);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJCREATED", OBJCREATED);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJSIZE_MB", OBJSIZE);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJTEXT", OBJTEXT);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJLONGNAME", OBJLONGNAME);
                                    cmdSQLLite.Parameters.AddWithValue("$LAST_USED_TIMESTAMP", LAST_USED_TIMESTAMP);
                                    cmdSQLLite.Parameters.AddWithValue("$DAYS_USED_COUNT", DAYS_USED_COUNT);
                                    cmdSQLLite.Parameters.AddWithValue("$LAST_RESET_TIMESTAMP", LAST_RESET_TIMESTAMP);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJATTRIBUTE", OBJATTRIBUTE);
                                    cmdSQLLite.Parameters.AddWithValue("$TEXT", TEXT);
                                    cmdSQLLite.Parameters.AddWithValue("$SQL_OBJECT_TYPE", SQL_OBJECT_TYPE);
                                    cmdSQLLite.Parameters.AddWithValue("$OBJLIB", OBJLIB);
                                    cmdSQLLite.ExecuteNonQuery();
                                    LogWriter.writeLogMessage(queryInsert, (new StackTrace()).GetFrame(0).GetMethod().Name, "DEBUG", "CheckSystemObjects", null, currentLpar);
                                    rowsInserted++;
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Only this page's writes are undone. Pages committed earlier stay.
                            // Returning here skips the alert, deletion and exist-reset stages for
                            // this run.
                            sQLiteTransaction.Rollback();
                            connIBMi10.close();
                            LogWriter.writeLogMessage(e.Message, (new StackTrace()).GetFrame(0).GetMethod().Name, "DEBUG", "CheckSystemObjects", null, currentLpar);
                            return;
                        }
                        // The commit per page makes each page's upserts durable before the next
                        // IBM i query.
                        sQLiteTransaction.Commit();
                        rstIBMi10.close();
                        connIBMi10.close();
                    }

                    // A run with no updates is treated as the first run. This happens, for
                    // example, when the partition had no stored rows, so every scanned object was
                    // inserted. Growth and missing checks need earlier values, so they are
                    // skipped.
                    if (rowsUpdated > 0)
                        firstGiro = false;
                    else
                        firstGiro = true;
                    if (firstGiro)
                        LogWriter.writeLogMessage("Primo giro di controllo oggetti", (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "CheckSystemObjects", null, currentLpar);

                    string queryUpdateExistent = string.Empty;

                    // The check stage below runs only when at least one existing row was updated
                    // during the scan.
                    if (!firstGiro)   // nel caso non sia il primo giro di controllo oggetti
                    {
                        // A flag value of exactly "0" mutes that mail category only. New objects
                        // are still recorded and missing rows are still re-checked and deleted.
                        bool sendNewObj = true;
                        bool sendDelObj = true;
                        if (checkNewObj.Equals("0"))
                            sendNewObj = false;
                        if (checkDelObj.Equals("0"))
                            sendDelObj = false;
                        // Each category gets its own HTML body with a coloured header. A body is
                        // sent only when its matching flag becomes true, or, for deletions, when
                        // the confirmed list is non-empty.
                        string body = "<p style = 'background-color:blue;color:white;margin:0'>New Objects or no more filtered in exclusion</p><b>LPAR</b>&nbsp;&nbsp;" + currentLpar + "<br><br>";
                        bool checkNewObjRes = false;
                        string bodyDel = "<p style = 'background-color:blue;color:white;margin:0'>Deleted Objects or filtered in exclusion</p><b>LPAR</b>&nbsp;&nbsp;" + currentLpar + "<br><br>";
                        string bodyCritical = "<p style = 'background-color:red;color:white;margin:0'>Objects increased with Critical threshold</p><b>LPAR</b>&nbsp;&nbsp;" + currentLpar + "<br><br>";
                        bool checkCriticalObjRes = false;
                        string bodyWarning = "<p style = 'background-color:yellow;color:black;margin:0'>Objects increased with Warning threshold</p><b>LPAR</b>&nbsp;&nbsp;" + currentLpar + "<br><br>";
                        bool checkWarningObjRes = false;
                        // notWhere, built from serverFilter 0 rules, limits which stored rows are
                        // considered for alerts.
                        string strWhereCheck = filter[1];
                        if (strWhereCheck == "")
                            LogWriter.writeLogMessage("Error nella creazione del filtro di esclusione dei controlli", (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "", null, currentLpar);
                        // Column order matters, because the reader below reads by ordinal.
                        // diffDate is the number of days between the last two scans. For
                        // percDiffSize, a size going from 200 to 250 MB gives ((250-200)/200)*100
                        // = 25.00; when the previous size is 0 or missing, the current size
                        // rounded to two decimals is used instead. oldObjectDay is the number of
                        // days since the row was last written. Rows come out sorted by OBJNAME,
                        // which sets the order in the mails.
                        query = @"SELECT 
                                                            id_objectSize,
                                                            CASE timewritten_prev
	                                                            WHEN NULL THEN NULL
	                                                            ELSE JULIANDAY(timewritten) - JULIANDAY(timewritten_prev)
                                                            END AS diffDate,
                                                            CASE 
	                                                                WHEN (objsize_mb IS NOT NULL) and (objsize_mb_prev IS NOT NULL) THEN 
				                                                                CASE
					                                                            WHEN cast(replace(objsize_mb_prev,',','.') as numeric)<>0 THEN
									                                                                ROUND(((cast(replace(objsize_mb,',','.') as numeric) - cast(replace(objsize_mb_prev,',','.') as numeric))/cast(replace(objsize_mb_prev,',','.') as numeric))*100,2)
					                                                            ELSE ROUND(cast(replace(objsize_mb,',','.') as numeric),2)
				                                                                END
	                                                                ELSE ROUND(cast(replace(objsize_mb,',','.') as numeric),2)
                                                            End AS percDiffSize,
                                                            fk_lpar,
                                                            OBJLONGSCHEMA,
                                                            OBJTEXT,
                                                            IASP_NUMBER,
                                                            timewritten,
                                                            ROUND(cast(replace(objsize_mb,',','.') as numeric),2) as objsize_mb,
                                                            timewritten_prev,
                                                            ROUND(cast(replace(objsize_mb_prev,',','.') as numeric),2) as objsize_mb_prev,
                                                            new_object,
                                                            ROUND(JULIANDAY('now','localtime') - JULIANDAY(timewritten),2) as oldObjectDay,
                                                            OBJNAME,
                                                            OBJTYPE,
                                                            OBJATTRIBUTE,
                                                            OBJCREATED,
                                                            OBJLONGNAME,
                                                            [TEXT],
                                                            OBJOWNER,
                                                            LAST_USED_TIMESTAMP,
                                                            LAST_RESET_TIMESTAMP,
                                                            DAYS_USED_COUNT,
                                                            exist,
                                                            OBJLIB
                                                            FROM objectsize
                                                            WHERE " + strWhereCheck + @" and fk_lpar=$fk_LPAR
                                                            ORDER BY OBJNAME";
                        cmdSQLLite.CommandText = query;
                        LogWriter.writeLogMessage(query, (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "CheckSystemObjects", null, currentLpar);
                        // Same wait-until-non-null pattern, here without an open transaction
                        // because this stage only reads.
                        while ((rstSQLite= Utility.isDBLocked(cmdSQLLite, currentLpar)) == null)
                        {
                        }

                        string New_object = string.Empty;
                        string exist = string.Empty;
                        // -9999 is the sentinel for "no value read yet" and matches the value that
                        // disables a threshold.
                        double oldObjectDay = -9999;
                        string tmWritten = string.Empty;
                        Int64 idObjInCursor = -1;
                        double diffDate = -9999;
                        double percDiffSize = -9999;
                        double objSize = -9999;
                        string timewritten_prev = string.Empty;
                        double objSize_prev = -9999;
                        // Ordinal 3 (fk_lpar) is not read. The numeric columns are parsed only
                        // when their text is non-empty.
                        while (rstSQLite.Read())
                        {
                            idObjInCursor = rstSQLite.GetInt64(0);
                            if (rstSQLite.GetValue(1).ToString() != "")
                                diffDate = System.Convert.ToDouble(rstSQLite.GetValue(1).ToString());
                            if (rstSQLite.GetValue(2).ToString() != "")
                                percDiffSize = System.Convert.ToDouble(rstSQLite.GetValue(2).ToString());
                            OBJLONGSCHEMA = rstSQLite.GetValue(4).ToString();
                            OBJTEXT = rstSQLite.GetValue(5).ToString();
                            IASP_NUMBER = rstSQLite.GetValue(6).ToString();
                            tmWritten = rstSQLite.GetValue(7).ToString();
                            if (rstSQLite.GetValue(8).ToString() != "")
                                objSize = System.Convert.ToDouble(rstSQLite.GetValue(8).ToString());
                            timewritten_prev = rstSQLite.GetValue(9).ToString();
                            if (rstSQLite.GetValue(10).ToString() != "")
                                objSize_prev = System.Convert.ToDouble(rstSQLite.GetValue(10).ToString());
                            New_object = rstSQLite.GetValue(11).ToString();
                            if (rstSQLite.GetValue(12).ToString() != "")
                                oldObjectDay = System.Convert.ToDouble(rstSQLite.GetValue(12).ToString());
                            OBJNAME = rstSQLite.GetValue(13).ToString();
                            OBJTYPE = rstSQLite.GetValue(14).ToString();
                            OBJATTRIBUTE = rstSQLite.GetValue(15).ToString();
                            OBJCREATED = rstSQLite.GetValue(16).ToString();
                            OBJLONGNAME = rstSQLite.GetValue(17).ToString();
                            TEXT = rstSQLite.GetValue(18).ToString();
                            OBJOWNER = rstSQLite.GetValue(19).ToString();
                            LAST_USED_TIMESTAMP = rstSQLite.GetValue(20).ToString();
                            LAST_RESET_TIMESTAMP = rstSQLite.GetValue(21).ToString();
                            DAYS_USED_COUNT = rstSQLite.GetValue(22).ToString();
                            exist = rstSQLite.GetValue(23).ToString();
                            OBJLIB = rstSQLite.GetValue(24).ToString();
                            // A new object is reported only if it was written less than a day ago.
                            // For example, an oldObjectDay of 0.02 qualifies and 1.5 does not.
                            // Because the checks are chained with else-if, a qualifying row skips
                            // the missing and growth tests.
                            if (New_object == "1" && oldObjectDay >= 0 && oldObjectDay < 1)   // Send control for New Objects only for the days previously determined (2)
                            {
                                // The id is recorded even when new-object mails are muted, so
                                // new_object is cleared later and the object is not picked up
                                // again as new.
                                lstObjectsFound.Add(idObjInCursor);
                                if (sendNewObj)
                                {
                                    checkNewObjRes = true;
                                    body += "<b>NEW Object</b>&nbsp;&nbsp;" + HtmlText(OBJLIB) + "/" + HtmlText(OBJNAME);
                                    if (OBJTEXT != "")
                                        body += "&nbsp;&nbsp;(" + HtmlText(OBJTEXT) + ")";
                                    if (TEXT != "")
                                        body += "&nbsp;&nbsp;(" + HtmlText(TEXT) + ")";
                                    body += "<br><b>OBJLONGSCHEMA</b>&nbsp;&nbsp;" + HtmlText(OBJLONGSCHEMA) + "<br>";
                                    body += "<br><b>TYPE</b>&nbsp;&nbsp;" + HtmlText(OBJTYPE) + "<br>";
                                    body += "<b>ATTRIBUTE</b>&nbsp;&nbsp;" + HtmlText(OBJATTRIBUTE) + "<br>";
                                    body += "<b>CREATED on</b>&nbsp;&nbsp;" + HtmlText(OBJCREATED) + "<br>";
                                    body += "<b>OBJOWNER</b>&nbsp;&nbsp;" + HtmlText(OBJOWNER) + "<br>";
                                    body += "<b>LAST_USED_TIMESTAMP</b>&nbsp;&nbsp;" + HtmlText(LAST_USED_TIMESTAMP) + "<br>";
                                    body += "<b>DAYS_USED_COUNT</b>&nbsp;&nbsp;" + HtmlText(DAYS_USED_COUNT) + "<br>";
                                    body += "<b>SIZE MB</b>&nbsp;&nbsp;" + objSize.ToString() + "<br>";
                                    body += "<b>Check date</b>&nbsp;&nbsp;" + HtmlText(tmWritten) + "<br>";
                                    body += "<hr width=50%><br>";
                                }
                            }
                            else if (exist == "0")
                            {
                                // exist=0 here means this scan did not touch the row. The previous
                                // run reset every row to 0, and each upsert in this run set it
                                // back to 1.
                                ObjectToErase objToErase = new ObjectToErase();
                                objToErase.ID_objectSize = idObjInCursor;
                                objToErase.OBJLONGSCHEMA = OBJLONGSCHEMA;
                                objToErase.OBJNAME = OBJNAME;
                                objToErase.OBJTEXT = OBJTEXT;
                                objToErase.TEXT = TEXT;
                                objToErase.OBJLONGNAME = OBJLONGNAME;
                                objToErase.OBJTYPE = OBJTYPE;
                                objToErase.OBJATTRIBUTE = OBJATTRIBUTE;
                                objToErase.OBJCREATED = OBJCREATED;
                                objToErase.OBJOWNER = OBJOWNER;
                                objToErase.OBJDEFINER = OBJDEFINER;
                                objToErase.LAST_USED_TIMESTAMP = LAST_USED_TIMESTAMP;
                                objToErase.DAYS_USED_COUNT = DAYS_USED_COUNT;
                                objToErase.LAST_RESET_TIMESTAMP = LAST_RESET_TIMESTAMP;
                                objToErase.SQL_OBJECT_TYPE = SQL_OBJECT_TYPE;
                                objToErase.OBJSIZE_MB = objSize;
                                objToErase.IASP_NUMBER = IASP_NUMBER;
                                objToErase.timewritten = tmWritten;
                                objToErase.OBJLIB = OBJLIB;
                                lst_objectsToErase.Add(objToErase);
                            }
                            else if (((percDiffSize != -9999 && int.Parse(percCritDimObj) != -9999 && percDiffSize > int.Parse(percCritDimObj)  //entrambi i valori assegnati, aumento incremento oggetto > percCritDimObj 
                                    && int.Parse(mbCritDimObj) != -9999 && objSize - objSize_prev > int.Parse(mbCritDimObj)) || (percDiffSize != -9999 && int.Parse(percCritDimObj) != -9999 && percDiffSize > int.Parse(percCritDimObj) && int.Parse(mbCritDimObj) == -9999))
                                    && exist == "1")  // mbCritDimObj non settato oppure mbWarnDimObj non settato, si considera solo la percentuale. mbdim>mbCritDimObj e percent>percCritDimObj
                            {
                                // Critical requires a growth percentage above percCritDimObj and,
                                // when mbCritDimObj is not -9999, an MB increase above
                                // mbCritDimObj as well. For example, with thresholds of 20% and
                                // 100 MB, going from 200 to 350 MB gives 75% and +150 MB, which is
                                // critical; going from 200 to 280 MB gives 40% but only +80 MB,
                                // which is not. The row must also have exist=1.
                                checkCriticalObjRes = true;
                                bodyCritical += "<b>Object</b>&nbsp;&nbsp; " + HtmlText(OBJLIB) + "/" + HtmlText(OBJNAME);
                                if (OBJTEXT != "")
                                    bodyCritical += "(" + HtmlText(OBJTEXT) + ")";
                                if (TEXT != "")
                                    bodyCritical += "(" + HtmlText(TEXT) + ")";
                                // diffDate is shown with one decimal ("n1"). For example, 1.0417
                                // days shows as 1.0.
                                bodyCritical += "<br><b>Dimension increased by</b>&nbsp;&nbsp;" + percDiffSize.ToString() + "% "
                                                            + "<b>in</b>&nbsp;&nbsp; " + diffDate.ToString("n1") + " <b>days</b>&nbsp;&nbsp;" + "<br>";
                                bodyCritical += "<b>Actual size</b>&nbsp;&nbsp;" + objSize.ToString() + " MB<br>";
                                bodyCritical += "<b>Previous size</b>&nbsp;&nbsp;" + objSize_prev.ToString() + " MB<br>";
                                bodyCritical += "<b>OBJLONGSCHEMA</b>&nbsp;&nbsp;" + HtmlText(OBJLONGSCHEMA) + "<br>";
                                bodyCritical += "<b>TYPE</b>&nbsp;&nbsp;" + HtmlText(OBJTYPE) + "<br>";
                                bodyCritical += "<b>ATTRIBUTE</b>&nbsp;&nbsp;" + HtmlText(OBJATTRIBUTE) + "<br>";
                                bodyCritical += "<b>CREATED on</b>&nbsp;&nbsp;" + HtmlText(OBJCREATED) + "<br>";
                                bodyCritical += "<b>OBJOWNER</b>&nbsp;&nbsp;" + HtmlText(OBJOWNER) + "<br>";
                                bodyCritical += "<b>LAST_USED_TIMESTAMP</b>&nbsp;&nbsp;" + HtmlText(LAST_USED_TIMESTAMP) + "<br>";
                                bodyCritical += "<b>DAYS_USED_COUNT</b>&nbsp;&nbsp;" + HtmlText(DAYS_USED_COUNT) + "<br>";
                                bodyCritical += "<b>ASP number</b>&nbsp;&nbsp;" + HtmlText(IASP_NUMBER) + "<br>";
                                bodyCritical += "<b>Check date</b>&nbsp;&nbsp;" + HtmlText(tmWritten) + "<br>";
                                bodyCritical += "<hr width=50%><br>";
                            }
                            else if (((percDiffSize != -9999 && int.Parse(percWarnDimObj) != -9999 && percDiffSize > int.Parse(percWarnDimObj)  //entrambi i valori assegnati, aumento incremento oggetto > percWarnDimObj 
                                    && int.Parse(mbWarnDimObj) != -9999 && objSize - objSize_prev > int.Parse(mbWarnDimObj)) || (percDiffSize != -9999 && int.Parse(percWarnDimObj) != -9999 && percDiffSize > int.Parse(percWarnDimObj) && int.Parse(mbWarnDimObj) == -9999))
                                    && exist == "1") // mbWarnDimObj non settato oppure mbWarnDimObj non settato, si considera solo la percentuale. mbdim>mbWarnDimObj e percent>percWarnDimObj
                            {
                                // Warning is reached only when the critical test failed, so a row
                                // lands in at most one of the four groups. It uses the same rule
                                // as critical, with the warning thresholds.
                                checkWarningObjRes = true;
                                bodyWarning += "<b>Object</b>&nbsp;&nbsp; " + HtmlText(OBJLIB) + "/" + HtmlText(OBJNAME);
                                if (OBJTEXT != "")
                                    bodyWarning += "(" + HtmlText(OBJTEXT) + ")";
                                if (TEXT != "")
                                    bodyWarning += "(" + HtmlText(TEXT) + ")";
                                bodyWarning += "<br><b>Dimension increased by</b>&nbsp;" + percDiffSize.ToString() + "% "
                                                            + "<b>in</b>&nbsp;&nbsp; " + diffDate.ToString("n1") + " <b>days</b>&nbsp;&nbsp;" + "<br>";
                                bodyWarning += "<b>Actual size</b>&nbsp;&nbsp;" + objSize.ToString() + " MB<br>";
                                bodyWarning += "<b>Previous size</b>&nbsp;&nbsp;" + objSize_prev.ToString() + " MB<br>";
                                bodyWarning += "<b>OBJLONGSCHEMA</b>&nbsp;&nbsp;" + HtmlText(OBJLONGSCHEMA) + "<br>";
                                bodyWarning += "<b>TYPE</b>&nbsp;&nbsp;" + HtmlText(OBJTYPE) + "<br>";
                                bodyWarning += "<b>ATTRIBUTE</b>&nbsp;&nbsp;" + HtmlText(OBJATTRIBUTE) + "<br>";
                                bodyWarning += "<b>CREATED on</b>&nbsp;&nbsp;" + HtmlText(OBJCREATED) + "<br>";
                                bodyWarning += "<b>OBJOWNER</b>&nbsp;&nbsp;" + HtmlText(OBJOWNER) + "<br>";
                                bodyWarning += "<b>LAST_USED_TIMESTAMP</b>&nbsp;&nbsp;" + HtmlText(LAST_USED_TIMESTAMP) + "<br>";
                                bodyWarning += "<b>DAYS_USED_COUNT</b>&nbsp;&nbsp;" + HtmlText(DAYS_USED_COUNT) + "<br>";
                                bodyWarning += "<b>ASP number</b>&nbsp;&nbsp;" + HtmlText(IASP_NUMBER) + "<br>";
                                bodyWarning += "<b>Check date</b>&nbsp;&nbsp;" + HtmlText(tmWritten) + "<br>";
                                bodyWarning += "<hr width=50%><br>";
                            }
                        }
                        // The reader is closed before the re-check, which reuses the same command
                        // object.
                        rstSQLite.Close();
                        //vado a controllare gli oggetti da cancellare se li ha effettivamente cancellati
                        bool checkDeletedIsReal = true;
                        // Comparing the counts logged before and after the re-check shows how many
                        // flagged objects turned out to still exist on IBM i.
                        if (lst_objectsToErase.Count() > 0)
                        {
                            LogWriter.writeLogMessage("", (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "CheckSystemObjects number of DELETIONS objects before re-check " + lst_objectsToErase.Count().ToString(), null, currentLpar);
                            // After this call the list holds only objects not found again on IBM
                            // i. Those found again have their rows set back to exist=1 so the
                            // DELETE below keeps them.
                            checkDeletedIsReal = checkObjectsToEraseOnIBMi(lst_objectsToErase, currentLpar, user, pwd, connSQLLite, cmdSQLLite, rstSQLite, sQLiteTransaction);
                            LogWriter.writeLogMessage("", (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "CheckSystemObjects number of DELETIONS objects after re-check " + lst_objectsToErase.Count().ToString(), null, currentLpar);
                        }

                        // Mails go out only when a default sender is configured. The database
                        // changes below happen either way.
                        if (SecurityMonitoring.defaultSender != "")
                        {
                            // The #CHECKOBJTYPE# token is replaced per mail. For example,
                            // partition "prod1" yields "Check Server - PROD1 - CRITICAL SIZE
                            // OBJECTS".
                            string subject = "Check Server - " + currentLpar.ToUpper() + " - #CHECKOBJTYPE#";
                            if (checkCriticalObjRes)
                                SendMail.sendAlertMail(currentLpar, user, listMail, bodyCritical, subject.Replace("#CHECKOBJTYPE#", "CRITICAL SIZE OBJECTS"), "", "");
                            if (checkWarningObjRes)
                                SendMail.sendAlertMail(currentLpar, user, listMail, bodyWarning, subject.Replace("#CHECKOBJTYPE#", "WARNING SIZE OBJECTS"), "", "");
                            // The deleted body is built from the list as it stands after the
                            // re-check, so objects found again on IBM i are left out of this mail.
                            if (lst_objectsToErase.Count() > 0 && sendDelObj)
                            {
                                foreach (ObjectToErase objectToErase in lst_objectsToErase)
                                {
                                    bodyDel += "<b>DELETED Object</b>&nbsp;&nbsp;" + HtmlText(objectToErase.OBJLIB) + "/" + HtmlText(objectToErase.OBJNAME);
                                    if (objectToErase.OBJTEXT != "")
                                        bodyDel += "&nbsp;&nbsp;(" + HtmlText(objectToErase.OBJTEXT) + ")";
                                    if (objectToErase.TEXT != "")
                                        bodyDel += "&nbsp;&nbsp;(" + HtmlText(objectToErase.TEXT) + ")";
                                    bodyDel += "<br><b>OBJLONGSCHEMA</b>&nbsp;&nbsp;" + HtmlText(objectToErase.OBJLONGSCHEMA) + "<br>";
                                    bodyDel += "<b>TYPE</b>&nbsp;&nbsp;" + HtmlText(objectToErase.OBJTYPE) + "<br>";
                                    bodyDel += "<b>ATTRIBUTE</b>&nbsp;&nbsp;" + HtmlText(objectToErase.OBJATTRIBUTE) + "<br>";
                                    bodyDel += "<b>CREATED on</b>&nbsp;&nbsp;" + HtmlText(objectToErase.OBJCREATED) + "<br>";
                                    bodyDel += "<b>OBJOWNER</b>&nbsp;&nbsp;" + HtmlText(objectToErase.OBJOWNER) + "<br>";
                                    bodyDel += "<b>LAST_USED_TIMESTAMP</b>&nbsp;&nbsp;" + HtmlText(objectToErase.LAST_USED_TIMESTAMP) + "<br>";
                                    bodyDel += "<b>DAYS_USED_COUNT</b>&nbsp;&nbsp;" + HtmlText(objectToErase.DAYS_USED_COUNT) + "<br>";
                                    bodyDel += "<b>SIZE MB</b>&nbsp;&nbsp;" + objectToErase.OBJSIZE_MB.ToString() + "<br>";
                                    bodyDel += "<b>ASP number</b>&nbsp;&nbsp;" + HtmlText(objectToErase.IASP_NUMBER) + "<br>";
                                    bodyDel += "<b>Check date</b>&nbsp;&nbsp;" + HtmlText(objectToErase.timewritten) + "<br>";
                                    bodyDel += "<hr width=50%><br>";
                                }
                                // All confirmed-missing objects go out in one mail, after the
                                // critical and warning mails and before the new-objects mail.
                                SendMail.sendAlertMail(currentLpar, user, listMail, bodyDel, subject.Replace("#CHECKOBJTYPE#", "DELETED OBJECTS"), "", "");
                            }
                            if (checkNewObjRes)
                            {
                                SendMail.sendAlertMail(currentLpar, user, listMail, body, subject.Replace("#CHECKOBJTYPE#", "NEW OBJECTS"), "", "");
                            }
                        }

                        // This partition's rows still at exist=0 are removed at this point. Rows restored by the
                        // re-check have exist=1 and survive.
                        while ((sQLiteTransaction = Utility.isDBLocked(connSQLLite, currentLpar)) == null)
                        {
                        }
                        //mando la cancellazione degli oggetti che in precedenza erano presenti ma in questo giro non beccati
                        query = @"DELETE FROM objectsize WHERE exist=0 and fk_lpar=$fk_LPAR";
                        // Only this partition's rows are removed, through the $fk_LPAR parameter
                        // added at the start.
                        cmdSQLLite.CommandText = query;
                        LogWriter.writeLogMessage(query, (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "CheckSystemObjects QUERY to DELETE object no more present", null, currentLpar);
                        // The number of rows removed is kept in rowsHandled and logged.
                        rowsHandled=cmdSQLLite.ExecuteNonQuery();
                        LogWriter.writeLogMessage("Num deleted objects: " + rowsHandled.ToString(), (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "CheckSystemObjects", null, currentLpar);                        
                        // Clearing new_object stops these objects from being treated as new on
                        // later runs.
                        if (lstObjectsFound.Count > 0)  // faccio l'aggiornamento degli oggetti che sono stati ritrovati in modo da non avere anche l'allarme new object
                        {
                            // Ids are joined into an IN list. For example, ids 12 and 40 give "IN
                            // (12,40)".
                            queryUpdateExistent = @"UPDATE objectsize SET new_object=0 WHERE id_objectSize IN (" + String.Join(",", lstObjectsFound) + ")";
                            cmdSQLLite.CommandText = queryUpdateExistent;
                            LogWriter.writeLogMessage(queryUpdateExistent, (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "CheckSystemObjects QUERY to update new objects found", null, currentLpar);
                            rowsHandled = cmdSQLLite.ExecuteNonQuery();
                            LogWriter.writeLogMessage("Num updated objects: " + rowsHandled.ToString(), (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "CheckSystemObjects", null, currentLpar);
                        }
                        // The DELETE and the new_object update commit together in one transaction.
                        sQLiteTransaction.Commit();
                    }
                    else 
                        LogWriter.writeLogMessage("Primo giro, nessun controllo", (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "", null, currentLpar);

                    // This runs on first and later runs alike. Every row of this partition is cleared to exist=0 so
                    // the next scan marks only the objects it actually sees. This must stay after
                    // the DELETE above.
                    while ((sQLiteTransaction = Utility.isDBLocked(connSQLLite, currentLpar)) == null)
                    {
                    }
                    //a prescindere dal tipo di giro di controllo oggetti per i new objects inserisco 0 sul campo exist, in modo da tracciare solo
                    //gli oggetti che sono presenti o non hanno più i canoni richiesti in memory
                    queryUpdateExistent = @"UPDATE objectsize SET exist=0 WHERE exist=1 and fk_lpar=$fk_LPAR";
                    // Only rows currently at exist=1 are touched, scoped to this partition through
                    // $fk_LPAR.
                    cmdSQLLite.CommandText = queryUpdateExistent;
                    cmdSQLLite.ExecuteNonQuery();
                    LogWriter.writeLogMessage(queryUpdateExistent, (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "CheckSystemObjects", null, currentLpar);
                    // After this commit, every stored row of the partition has exist=0 until the
                    // next scan marks what it sees.
                    sQLiteTransaction.Commit();
                    cmdSQLLite.Dispose();
                    // Closes the connection, then forces a garbage collection and waits for
                    // pending finalizers.
                    if (connSQLLite.State.Equals(System.Data.ConnectionState.Open))
                    {
                        connSQLLite.Close();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, (new StackTrace()).GetFrame(0).GetMethod().Name, "", false, "", null, "");
            }
        }

        //con questo metodo vado a testare se gli oggetti sulla lista degli allarmi di objects di oggetti cancellati, sono stati veramente cancellati on IBMi
        public bool checkObjectsToEraseOnIBMi(List<ObjectToErase> lst_objectsToErase, string currentLpar, string user, string pwd, SQLiteConnection sqliteConn, SQLiteCommand cmdQuerySqlLite, SQLiteDataReader rstSQLite, SQLiteTransaction sQLiteTransaction)
        {
            // Re-queries IBM i for each object flagged as missing and removes from the list those
            // that still exist, restoring their rows to exist=1. It returns true when the loop
            // completes, even if single lookups failed; those failures are logged and the objects
            // stay in the list. It returns false only when something outside the per-object
            // handling throws, and in that case the list is not filtered.
            try
            {
                LogWriter.writeLogMessage("Start to check objects signed like erased", (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "", null, currentLpar);
                // A template whose #OBJLIB#, #OBJTYPE# and #OBJNAME# tokens are filled per object
                // as string literals in the OBJECT_STATISTICS call.
                string query = @"SELECT OBJLONGSCHEMA,OBJNAME,OBJTYPE,OBJOWNER,OBJDEFINER,OBJCREATED,OBJSIZE,OBJTEXT,OBJLONGNAME,LAST_USED_TIMESTAMP,DAYS_USED_COUNT,LAST_RESET_TIMESTAMP,IASP_NUMBER,OBJATTRIBUTE,TEXT,SQL_OBJECT_TYPE,OBJLIB
                                           FROM TABLE(QSYS2#IASP#.OBJECT_STATISTICS('#OBJLIB#','#OBJTYPE#','#OBJNAME#')) A";
                // Same statement as queryUpdate in ExecuteQuerySizeObject, but bound from the
                // ObjectToErase snapshot rather than fresh IBM i values.
                string querySqlLiteRealErase = @"UPDATE OBJECTSIZE SET
                                                        OBJSIZE_MB_prev=OBJSIZE_MB,
                                                        timewritten_prev=timewritten,
                                                        timewritten=datetime('now','localtime'),
                                                        new_object=0,
                                                        exist=1,
                                                        OBJOWNER=$OBJOWNER,
                                                        OBJDEFINER=$OBJDEFINER,
                                                        OBJCREATED=$OBJCREATED,
                                                        OBJSIZE_MB=$OBJSIZE_MB,
                                                        OBJTEXT=$OBJTEXT,
                                                        OBJLONGNAME=$OBJLONGNAME,
                                                        LAST_USED_TIMESTAMP=$LAST_USED_TIMESTAMP,
                                                        DAYS_USED_COUNT=$DAYS_USED_COUNT,
                                                        LAST_RESET_TIMESTAMP=$LAST_RESET_TIMESTAMP,
                                                        OBJATTRIBUTE=$OBJATTRIBUTE,
                                                        TEXT=$TEXT,
                                                        SQL_OBJECT_TYPE=$SQL_OBJECT_TYPE,
                                                        OBJLONGSCHEMA=$OBJLONGSCHEMA
                                                        WHERE id_objectSize=$id_objectSize";
                // A single IBM i connection and statement serve every lookup in the loop and are
                // closed after it.
                AS400JDBCConnection connIBMi10 = SecurityMonitoring.connectJdbcAS400(currentLpar, user, pwd);
                Statement statementIBMi = connIBMi10.createStatement();
                ResultSet rstIBMi10 = null;
                string OBJLIB = string.Empty;
                string OBJTYPE = string.Empty;
                string OBJNAME = string.Empty;
                int rowsHandled = 0;
                ObjectToErase objToErase = null;
                // Each object has its own try, so one failed lookup is logged and the loop moves
                // on to the next object.
                for (int i = 0; i < lst_objectsToErase.Count(); i++)
                {
                    try
                    {
                        objToErase = lst_objectsToErase[i];
                        // Quotes are doubled because the values are pasted inside single-quoted
                        // literals in the table function call.
                        OBJLIB = objToErase.OBJLIB.Replace("'", "''");
                        OBJTYPE = objToErase.OBJTYPE.Replace("'", "''");
                        OBJNAME = objToErase.OBJNAME.Replace("'", "''");
                        // Objects with an empty library are not looked up, so they stay in the
                        // list and are reported as deleted.
                        if (OBJLIB != "")
                        {
                            // The library, type and name tokens are replaced only in the string
                            // passed to the call, so query keeps those tokens for the next object.
                            query = Utility.checkIASP(idIASP, query);
                            rstIBMi10 = Utility.executeQueryCheckQSYS2(query.Replace("#OBJLIB#", OBJLIB).Replace("#OBJTYPE#", OBJTYPE).Replace("#OBJNAME#", OBJNAME), statementIBMi);
                            LogWriter.writeLogMessage(query.Replace("#OBJLIB#", OBJLIB).Replace("#OBJTYPE#", OBJTYPE).Replace("#OBJNAME#", OBJNAME), (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "Check real deleted objects", null, currentLpar);
                            // Any returned row means the object still exists. Its stored values
                            // are written back with exist=1 so the DELETE in the caller keeps it.
                            // Because the OBJECT_STATISTICS query above has the same form as queryUpdate, the
                            // _prev columns shift here as well.
                            if (rstIBMi10.next())
                            {
                                // Each restored object gets its own transaction, committed right
                                // after its update, so a restore persists even if a later object
                                // fails.
                                while ((sQLiteTransaction = Utility.isDBLocked(sqliteConn, currentLpar)) == null)
                                {
                                }
                                cmdQuerySqlLite.CommandText = querySqlLiteRealErase;
                                cmdQuerySqlLite.Parameters.AddWithValue("$OBJOWNER", objToErase.OBJOWNER);
                                cmdQuerySqlLite.Parameters.AddWithValue("$OBJDEFINER", objToErase.OBJDEFINER);
                                cmdQuerySqlLite.Parameters.AddWithValue("$OBJCREATED", objToErase.OBJCREATED);
                                cmdQuerySqlLite.Parameters.AddWithValue("$OBJSIZE_MB", objToErase.OBJSIZE_MB);
                                cmdQuerySqlLite.Parameters.AddWithValue("$OBJTEXT", objToErase.OBJTEXT);
                                cmdQuerySqlLite.Parameters.AddWithValue("$OBJLONGNAME", objToErase.OBJLONGNAME);
                                cmdQuerySqlLite.Parameters.AddWithValue("$LAST_USED_TIMESTAMP", objToErase.LAST_USED_TIMESTAMP);
                                cmdQuerySqlLite.Parameters.AddWithValue("$DAYS_USED_COUNT", objToErase.DAYS_USED_COUNT);
                                cmdQuerySqlLite.Parameters.AddWithValue("$LAST_RESET_TIMESTAMP", objToErase.LAST_RESET_TIMESTAMP);
                                cmdQuerySqlLite.Parameters.AddWithValue("$OBJATTRIBUTE", objToErase.OBJATTRIBUTE);
                                cmdQuerySqlLite.Parameters.AddWithValue("$TEXT", objToErase.TEXT);
                                cmdQuerySqlLite.Parameters.AddWithValue("$SQL_OBJECT_TYPE", objToErase.SQL_OBJECT_TYPE);
                                cmdQuerySqlLite.Parameters.AddWithValue("$OBJLONGSCHEMA", objToErase.OBJLONGSCHEMA);
                                cmdQuerySqlLite.Parameters.AddWithValue("$id_objectSize", objToErase.ID_objectSize);
                                rowsHandled = cmdQuerySqlLite.ExecuteNonQuery();
                                LogWriter.writeLogMessage(querySqlLiteRealErase, (new StackTrace()).GetFrame(0).GetMethod().Name, "DEBUG", "Check real deleted objects", null, currentLpar);
                                // Flagged rather than removed inside the loop, so indexes stay
                                // valid while iterating.
                                lst_objectsToErase[i].eraseFromList = true;
                                sQLiteTransaction.Commit();
                            }
                            // The result set is closed on both outcomes, row found or not, before
                            // the next object.
                            rstIBMi10.close();
                        }
                    }
                    catch (Exception e) { LogWriter.writeLogMessage(e.Message, (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "Exception: Ciclo tra gli oggetti da controllare", null, currentLpar); }
                }
                // Null when no object had a library or the last re-check query failed.
                rstIBMi10?.close();
                connIBMi10.close();
                // Drops every entry restored above. What remains is the confirmed-missing set the
                // caller mails and then deletes.
                lst_objectsToErase.RemoveAll(obj => obj.eraseFromList);
                return true;
            }
            catch (Exception e)
            {
                // Only failures outside the per-object try reach here, such as connecting to IBM i
                // or closing the connection.
                LogWriter.writeLogMessage(e.Message, (new StackTrace()).GetFrame(0).GetMethod().Name, "INFO", "Exception", null, currentLpar);
                return false;
            }
        }
    }
}
