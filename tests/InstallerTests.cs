using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Tests
{
    // The post-install steps 001 and 005, each run as installed: a copy of the program beside the
    // databases it works on, started under mono with the cmd.exe stand-in on PATH.
    public class InstallerTests
    {
        /// <summary>
        /// Bin is the test output directory, which holds the program copies. Root is its parent,
        /// where the schema SQL and the stubs live.
        /// </summary>
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Root = Path.GetFullPath(Path.Combine(Bin, ".."));

        static string NewDir()
        {
            // A fresh GUID-named directory per test keeps runs apart. The logs subfolder is
            // created up front because Run reads the installation log from it.
            string dir = Path.Combine(Path.GetTempPath(), "ibmimf-install-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "logs"));
            return dir;
        }

        // A database made from the shipped schema, then changed by the given SQL.
        static string MakeDb(string dir, string file, string schema, string sql = "")
        {
            string path = Path.Combine(dir, file);
            // The schema text and the extra SQL run as one batch, so the extra statements see the
            // tables the schema has just created.
            Exec(path, File.ReadAllText(Path.Combine(Root, "002_IBMiMonitoringFacilityCheck", "Database", schema + ".sql")) + sql);
            return path;
        }

        static void Exec(string db, string sql)
        {
            using (var cn = new SQLiteConnection("Data Source=" + db))
            using (var cm = new SQLiteCommand(sql, cn)) { cn.Open(); cm.ExecuteNonQuery(); }
        }

        /// <summary>
        /// Convert.ToString turns a null scalar into "", which the string assertions rely on.
        /// </summary>
        static string Scalar(string db, string sql)
        {
            using (var cn = new SQLiteConnection("Data Source=" + db))
            using (var cm = new SQLiteCommand(sql, cn)) { cn.Open(); return Convert.ToString(cm.ExecuteScalar()); }
        }

        // Runs the program and returns its installation log; the program must have deleted itself.
        static string Run(string dir, string exe, params string[] args)
        {
            // The exe, its config and the SQLite assembly are copied into the directory, so the
            // program runs and deletes itself there and not in Bin.
            foreach (var f in new[] { exe, exe + ".config", "System.Data.SQLite.dll", "System.Data.SQLite.dll.config" })
                File.Copy(Path.Combine(Bin, f), Path.Combine(dir, f));
            // Each argument is wrapped in quotes, so an empty string still reaches the program as
            // an empty argument, as MainNewInstallEmptiesTablesKeepsTypes needs.
            var psi = new ProcessStartInfo("mono", string.Join(" ", new[] { exe }.Concat(args).Select(a => "\"" + a + "\"")))
            { WorkingDirectory = dir, UseShellExecute = false };
            psi.EnvironmentVariables["PATH"] = Path.Combine(Root, "stubs", "cmd") + ":" + Environment.GetEnvironmentVariable("PATH");
            // Fails the test if the process is still running after 60 seconds.
            using (var p = Process.Start(psi)) Assert.True(p.WaitForExit(60000));
            // Polls up to 100 times, 100 ms apart (10 s), because the exe may disappear only after
            // the process has exited.
            for (int i = 0; i < 100 && File.Exists(Path.Combine(dir, exe)); i++) Thread.Sleep(100);
            Assert.False(File.Exists(Path.Combine(dir, exe)));
            return File.ReadAllText(Path.Combine(dir, "logs", "IBMimf_installation.log"));
        }

        /// <summary>
        /// One alarm and one object row for partition 'sysa', written into both the target and the
        /// source database.
        /// </summary>
        const string OaRows = "INSERT INTO ConfigurationAlarm(fk_LPAR) VALUES('sysa');" +
            "INSERT INTO ObjectSize(fk_LPAR,OBJLONGSCHEMA,OBJNAME) VALUES('sysa','LIBA','OBJA');";

        [Fact]
        public void ObjectAnalysisUpdateAddsColumnsAndSwapsFiles()
        {
            string dir = NewDir();
            string db = MakeDb(dir, "CheckDBObjectAnalysis.db", "CheckDBObjectAnalysis", OaRows);
            // The source lacks the exist and OBJLIB columns, like an older database, and is passed
            // as DataSource while the target keeps the normal name.
            string tmp = MakeDb(dir, "CheckDBObjectAnalysis_tmp.db", "CheckDBObjectAnalysis",
                "ALTER TABLE ObjectSize DROP COLUMN exist; ALTER TABLE ObjectSize DROP COLUMN OBJLIB;" + OaRows);

            string log = Run(dir, "PostInstallActionObjectAnalysis.exe", "DataSource=" + tmp, dir);

            Assert.Contains("1000 - SUCCESS: Update - PostInstallActionObjectAnalysis step ended", log);
            Assert.False(File.Exists(tmp));
            // OBJLIB becomes LIBA, a value only the source row's OBJLONGSCHEMA holds, exist is 0,
            // and the one alarm is there.
            Assert.Equal("LIBA|0|1", Scalar(db, "SELECT OBJLIB||'|'||exist||'|'||(SELECT count(*) FROM ConfigurationAlarm) FROM ObjectSize"));
            string old = Path.Combine(dir, "CheckDBObjectAnalysis_new.db");
            // The file left as CheckDBObjectAnalysis_new.db has no rows in either table.
            Assert.Equal("0", Scalar(old, "SELECT (SELECT count(*) FROM ObjectSize)+(SELECT count(*) FROM ConfigurationAlarm)"));
        }

        [Fact]
        public void ObjectAnalysisNewInstallEmptiesTables()
        {
            string dir = NewDir();
            string db = MakeDb(dir, "CheckDBObjectAnalysis.db", "CheckDBObjectAnalysis", OaRows);

            // Passing the target itself as DataSource is the new-installation case.
            string log = Run(dir, "PostInstallActionObjectAnalysis.exe", "DataSource=" + db, dir);

            Assert.Contains("1000 - SUCCESS: New Installation - PostInstallActionObjectAnalysis step ended", log);
            // sum over an empty sqlite_sequence would be NULL and make the whole string empty, so
            // "0|0" needs sequence rows present and reset to 0.
            Assert.Equal("0|0", Scalar(db, "SELECT (SELECT count(*) FROM ObjectSize)||'|'||(SELECT sum(seq) FROM sqlite_sequence)"));
        }

        const string MainRows = "INSERT INTO License(license) VALUES('k'); INSERT INTO LPAR(LPAR) VALUES('SYSA');" +
            "INSERT INTO Calendar(name) VALUES('c'); INSERT INTO Sec_Reports(Name,CollectionType,fk_lpar) VALUES('r','UserAccess','sysa');";

        [Fact]
        public void MainUpdateAddsColumnsTablesAndSwapsFiles()
        {
            string dir = NewDir();
            string db = MakeDb(dir, "CheckDB.db", "CheckDB", MainRows);
            // The shape of an old version: before IASP, LPAR usage, alarm calendars, admin user,
            // default recipient, syslog, TEMPSTORAGE, security (1.5) and object filter (3.0) tables.
            string tmp = MakeDb(dir, "CheckDB_tmp.db", "CheckDB",
                @"DROP TABLE Sec_OnlyAdminAccess; DROP TABLE Sec_Reports; DROP TABLE Sec_LastRecordTimestamp;
                DROP TABLE Sec_CloudStorageConfiguration; DROP TABLE ChkObj_ConfigurationObjectFilter; DROP TABLE ConfigurationSYSLOG;
                ALTER TABLE LPAR DROP COLUMN idIASP; ALTER TABLE LPAR DROP COLUMN description;
                ALTER TABLE LPAR DROP COLUMN LastUsed; ALTER TABLE LPAR DROP COLUMN NumUsed;
                ALTER TABLE ConfigurationServer DROP COLUMN idIASP; ALTER TABLE ConfigurationServer ADD user_win TEXT;
                ALTER TABLE ConfigurationServer ADD pwd_win TEXT; ALTER TABLE ConfigurationServer ADD dom_win TEXT;
                ALTER TABLE ConfigurationAlarm DROP COLUMN Var11; ALTER TABLE ConfigurationSMTP DROP COLUMN DefaultRecipient;
                ALTER TABLE ConfigurationApp DROP COLUMN adminUser; ALTER TABLE ConfigurationApp DROP COLUMN pwdCryptAdminUser;
                ALTER TABLE ConfigurationApp DROP COLUMN mailAdminUser; ALTER TABLE ConfigurationApp DROP COLUMN rememberLogin;
                DELETE FROM AlarmType WHERE id_AlarmType=8;
                INSERT INTO LPAR(LPAR) VALUES('SYSA'); INSERT INTO ConfigurationServer(LPAR,user,pwdCrypt,user_win) VALUES('SYSA','U','P','W');");
            // A separate old database holding the earlier object-filter table, with one row that
            // the update must carry over.
            string old = Path.Combine(dir, "CheckDB_old.db");
            Exec(old, "CREATE TABLE ConfigurationObjectFilter(fk_lpar,objectLib,objectName,objectType,filterType,serverFilter);" +
                "INSERT INTO ConfigurationObjectFilter VALUES('sysa','QGPL','*ALL','*FILE','EXCLUDE',1);");

            // Arguments are the source database, the old database, then the directory.
            string log = Run(dir, "PostInstallAction.exe", "DataSource=" + tmp, "DataSource=" + old, dir);

            Assert.Contains("1000 - SUCCESS: Update - PostInstallAction step ended", log);
            Assert.False(File.Exists(tmp));
            // Expected: LastUsed and NumUsed 0, user U, no IASP (ifnull gives ''), alarm type 8
            // restored as TEMPSTORAGE, the filter QGPL + *ALL + 1 moved into
            // ChkObj_ConfigurationObjectFilter, and empty Sec_Reports and ConfigurationSYSLOG.
            Assert.Equal("SYSA|0|0|U||TEMPSTORAGE|QGPL*ALL1|0|0", Scalar(db,
                @"SELECT l.LPAR||'|'||l.LastUsed||'|'||l.NumUsed||'|'||s.user||'|'||ifnull(s.idIASP,'')||'|'||
                (SELECT AlarmType FROM AlarmType WHERE id_AlarmType=8)||'|'||
                (SELECT objectLib||objectName||serverFilter FROM ChkObj_ConfigurationObjectFilter)||'|'||
                (SELECT count(*) FROM Sec_Reports)||'|'||(SELECT count(*) FROM ConfigurationSYSLOG)
                FROM LPAR l JOIN ConfigurationServer s ON s.LPAR=l.LPAR"));
            // The three *_win columns added to the source must not reach the target.
            Assert.Equal("0", Scalar(db, "SELECT count(*) FROM pragma_table_info('ConfigurationServer') WHERE name LIKE '%_win'"));
            // All four ConfigurationApp columns dropped from the source exist in the target.
            Assert.Equal("4", Scalar(db, "SELECT count(*) FROM pragma_table_info('ConfigurationApp') WHERE name IN ('adminUser','pwdCryptAdminUser','mailAdminUser','rememberLogin')"));
            Assert.Equal("0|0|0", Scalar(Path.Combine(dir, "CheckDB_new.db"),
                "SELECT (SELECT count(*) FROM License)||'|'||(SELECT count(*) FROM Calendar)||'|'||(SELECT count(*) FROM Sec_Reports)"));
        }

        [Fact]
        public void MainNewInstallEmptiesTablesKeepsTypes()
        {
            string dir = NewDir();
            string db = MakeDb(dir, "CheckDB.db", "CheckDB", MainRows);

            // An empty second argument and the target as DataSource make a new installation.
            string log = Run(dir, "PostInstallAction.exe", "DataSource=" + db, "", dir);

            Assert.Contains("1000 - SUCCESS: New Installation - PostInstallAction step ended", log);
            // User rows are emptied, while the 10 AlarmType rows and the 1 ActionType row of the
            // schema remain.
            Assert.Equal("0|0|0|0|10|1", Scalar(db,
                @"SELECT (SELECT count(*) FROM License)||'|'||(SELECT count(*) FROM LPAR)||'|'||(SELECT count(*) FROM Calendar)||'|'||
                (SELECT count(*) FROM Sec_Reports)||'|'||(SELECT count(*) FROM AlarmType)||'|'||(SELECT count(*) FROM ActionType)"));
        }
    }
}
