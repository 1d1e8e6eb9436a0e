/*
 * Runs the alarm service's checks one at a time against a private copy of CheckDB.db, then reads
 * the mails the local SMTP server wrote into its maildir. The static constructor runs once for the
 * class: it copies and empties the database, adds partition 1, and sets the service's static SMTP
 * fields and empty lists. Each test then calls Alarm to insert a ConfigurationAlarm row and append
 * the matching entries to the four parallel static lists, and calls Tick with the returned index.
 * Mails are picked out by a recipient that carries the alarm index and a random token. The last
 * test runs OnStart in an AppDomain of its own and reads back the log text and the timer count.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using MimeKit;
using Npgsql;
using ServiceIBMiMFCheck;
using Xunit;
using static Tests.SqliteHelpers;
using Svc = ServiceIBMiMFCheck.IBMiMonitoringFacilityCheck;

namespace Tests
{
    // Run after the others, with nothing beside them: one test counts the stand-in's connections.
    [CollectionDefinition("Alone", DisableParallelization = true)]
    public class AloneCollection { }

    // The alarm service (006): each check run as its timer's tick runs it, on this class's own copy of
    // CheckDB.db, the IBM i stand-in and the local SMTP server; OnStart up to the licence refusal.
    [Collection("Alone")]
    public class AlarmServiceTests
    {
        /// <summary>
        /// Directory of the test binaries; the built CheckDB.db is copied from here and the
        /// service's daily log is read from its logs folder.
        /// </summary>
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// A new temporary directory each time the class loads, so File.Copy in Copy never meets a
        /// file left by an earlier run.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "alarm006-" + Guid.NewGuid().ToString("N"));
        static readonly string Db = "Data Source=" + Path.Combine(Dir, "CheckDB.db");
        /// <summary>
        /// Eight hex characters from a new GUID, placed in every recipient address so Mails ignores
        /// messages from other runs that share the maildir.
        /// </summary>
        static readonly string Token = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// The service's default recipient; the rejected-login test expects the internal error mail
        /// to arrive here rather than at the alarm's own address.
        /// </summary>
        static readonly string Ops = "ops" + Token + "@localhost";
        /// <summary>
        /// The partition password in its stored form, which the service must decode before it
        /// connects as IBMIMF.
        /// </summary>
        static readonly string Password = Encode("ibmimf");

        // A stored password as the console encodes it (AES-128-CBC, the key and IV all three parts share).
        static string Encode(string s)
        {
            var aes = new System.Security.Cryptography.RijndaelManaged { Key = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_"), IV = Encoding.ASCII.GetBytes("IV_PLACEHOLDER__") };
            byte[] plain = Encoding.UTF8.GetBytes(s);
            // TransformFinalBlock pads to whole 16-byte blocks, so "ibmimf" (6 bytes) becomes 16
            // bytes of ciphertext and 24 Base64 characters.
            return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
        }

        /// <summary>
        /// The order matters: the database copy must exist and hold partition 1 before Utility is
        /// pointed at it, and every static field must be set before the first Tick reads it.
        /// </summary>
        static AlarmServiceTests()
        {
            Directory.CreateDirectory(Dir);
            Copy(Db);
            Partition(Db, 1, "IBMISTANDIN", Password);
            // The checks read their configuration through this static connection string, so it
            // must name the copy and not the built database.
            Utility.connectionStringLicenseKeys = Db;
            // What OnStart reads from the ConfigurationSMTP row and sets up before the timers start.
            Svc.smtpServerSaved = "127.0.0.1";
            Svc.portSaved = "2525";
            // Chained assignment: all four fields become empty strings in a single statement.
            Svc.authTypeSaved = Svc.userSaved = Svc.passwordSaved = Svc.connTypeSaved = "";
            Svc.defaultSender = "ibmimf@localhost";
            Svc.defaultRecipient = Ops;
            // These lists are static and are filled only by Alarm, which appends to all four
            // together so that one index names the same alarm in each of them.
            Svc.listConfigurationAlarm = new List<string>();
            Svc.listCountCriticalCycles = new List<int>();
            Svc.listCountAlarmBeforeAction = new List<int>();
            Svc.listIsSecondRoundCritical = new List<bool>();
            Svc.listTimerAlarmThread = new List<System.Timers.Timer>();
        }

        // A copy of the built CheckDB.db without the rows other runs may have left in it.
        static void Copy(string db)
        {
            // Strips the "Data Source=" prefix to get the file path; File.Copy throws if that file
            // already exists, so each database name can be copied only once per Dir.
            File.Copy(Path.Combine(Bin, "CheckDB.db"), db.Substring("Data Source=".Length));
            // Empties the configuration tables, including License and Calendar, so that only rows
            // added by these tests are seen.
            Sql(db, "delete from LPAR; delete from ConfigurationServer; delete from ConfigurationSMTP; delete from ConfigurationAlarm; delete from License; delete from Calendar");
        }

        /// <summary>
        /// Adds an LPAR row and its ConfigurationServer credentials for user IBMIMF; the LPAR name
        /// is also the host that is checked, as the ping test shows with nohost.invalid.
        /// </summary>
        static void Partition(string db, int id, string lpar, string pwdCrypt)
        {
            Sql(db, "insert into LPAR (id_LPAR, LPAR) values (@p0, @p1)", id, lpar);
            Sql(db, "insert into ConfigurationServer (LPAR, user, pwdCrypt) values (@p0, 'IBMIMF', @p1)", lpar, pwdCrypt);
        }

        /// <summary>
        /// For example, alarm 3 under the token ab12cd34 mails alarm3-ab12cd34@localhost.
        /// </summary>
        static string Rcpt(int alarm) { return "alarm" + alarm + "-" + Token + "@localhost"; }

        // A Calendar row with every day on (1) or off (0) from 00:00 to 23:59; its id.
        static string Calendar(string name, int day)
        {
            // Enumerable.Repeat writes the seven weekday triples, each bound to the same @p1 flag
            // with hours from 00:00 to 23:59; last_insert_rowid gives the new id, which is
            // returned as a string because alarms keep it in Var11.
            return Sql(Db, "insert into Calendar (name, mon, hStart_mon, hEnd_mon, tue, hStart_tue, hEnd_tue, wed, hStart_wed, hEnd_wed, thu, hStart_thu, hEnd_thu, "
                + "fri, hStart_fri, hEnd_fri, sat, hStart_sat, hEnd_sat, sun, hStart_sun, hEnd_sun) values (@p0" + string.Concat(Enumerable.Repeat(", @p1, '00:00', '23:59'", 7))
                + "); select last_insert_rowid()", name, day).ToString();
        }

        // A ConfigurationAlarm row (Var02 60 s, Var04 mail to this alarm's own recipient) and its entry
        // in the service's lists, as OnStart makes them for a licensed partition.
        static int Alarm(int lpar, int type, string var01, string var03, string var06, params string[] var07to11)
        {
            // The index is the list length before this alarm is appended. Because the lists are
            // static, indexes keep rising across every test in the class, and the index also sets
            // the alarm name and the recipient.
            int index = Svc.listConfigurationAlarm.Count;
            // Var01 to Var11 in order. The optional values are padded with empty strings up to
            // five, so Alarm(1, 1, "50", "1", "2") gets five "" values and eleven in all. More
            // than five optional values make the repeat count negative, and Enumerable.Repeat
            // throws.
            string[] vars = new[] { var01, "60", var03, "1", Rcpt(index), var06 }.Concat(var07to11).Concat(Enumerable.Repeat("", 5 - var07to11.Length)).ToArray();
            // Fourteen parameters, @p0 to @p13: the LPAR, the name and the type, followed by the
            // eleven Var values.
            object id = Sql(Db, "insert into ConfigurationAlarm (fk_LPAR, AlarmName, fk_AlarmType, Var01, Var02, Var03, Var04, Var05, Var06, Var07, Var08, Var09, Var10, Var11) values "
                + "(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13); select last_insert_rowid()",
                new object[] { lpar, "Test" + index, type }.Concat(vars).ToArray());
            // The entry uses the column order, joined with "§?§": id, LPAR, name and type in
            // fields 0 to 3, then Var01 in field 4, so Var06 is field 9 and Var11 is field 14.
            Svc.listConfigurationAlarm.Add(string.Join("§?§", new[] { id.ToString(), lpar.ToString(), "Test" + index, type.ToString() }.Concat(vars)));
            // Counters start at zero and the second-round flag at false, as for an alarm that has
            // never run.
            Svc.listCountCriticalCycles.Add(0);
            Svc.listCountAlarmBeforeAction.Add(0);
            Svc.listIsSecondRoundCritical.Add(false);
            return index;
        }

        // What a timer's tick runs for its alarm.
        static void Tick(int i)
        {
            // Passes the shared lists rather than copies, so the counters the check updates on one
            // tick are still there on the next.
            new CheckHealthStateAlarm().checkAlarmState(i, Svc.listConfigurationAlarm[i], Svc.listCountCriticalCycles, Svc.listCountAlarmBeforeAction,
                Svc.listIsSecondRoundCritical, i.ToString(), Svc.defaultRecipient);
        }

        // Subject and HTML body of each mail the local SMTP server stored for the recipient.
        static List<string> Mails(string rcpt)
        {
            // The maildir comes from IBMIMF_MAILDIR, or /tmp/ibmimf-mail when that is unset; in
            // Maildir layout, newly delivered messages sit in "new".
            string box = Path.Combine(Environment.GetEnvironmentVariable("IBMIMF_MAILDIR") ?? "/tmp/ibmimf-mail", "new");
            // Files are selected by searching the raw text for the recipient and only then parsed
            // with MimeKit; each result is the subject, a newline and the HTML body. The call
            // reads the maildir once and does not wait for mail.
            return Directory.GetFiles(box).Where(f => File.ReadAllText(f).Contains(rcpt)).Select(f => MimeMessage.Load(f))
                .Select(m => m.Subject + "\n" + m.HtmlBody).ToList();
        }

        static List<string> Mails(int alarm) { return Mails(Rcpt(alarm)); }

        [Fact]
        public void AspMailsAboveThresholdThenEveryRepeatCount_IaspNamesItsDevice()
        {
            // With Var06 "2" the ASP alarm mails on the first tick, stays quiet on the second and
            // mails again on the third, as the counts below check.
            int asp = Alarm(1, 1, "50", "1", "2");
            int iasp = Alarm(1, 2, "20", "1", "");
            Tick(asp);
            // The extra IASP is only 10% used (471859 of 524288 free), which is below the IASP
            // alarm's 20 threshold; the finally removes it so later tests see the original
            // asp_info.
            GuiJobs.StandIn("insert into qsys2.asp_info values (34, 'IASP02', 'PRIMARY', 524288, 471859) returning 1"); // a second IASP, 10% full, read last
            try { Tick(iasp); }
            finally { GuiJobs.StandIn("delete from qsys2.asp_info where asp_number = 34 returning 1"); }
            string mail = Mails(asp).Single();
            Assert.Contains("Check Server - IBMISTANDIN - Test" + asp + " Alarm", mail);
            // 2097152 MB total minus 790528 MB free leaves 1306624 MB used, which is 62.3% of the
            // total.
            Assert.Contains("The SYSBAS of IBMISTANDIN is occupied at 62.3%", mail);
            Assert.Contains("Total Capacity: 2097152 MB<br/>Total Capacity Available: 790528 MB", mail);
            Tick(asp);
            Assert.Single(Mails(asp));
            Tick(asp);
            Assert.Equal(2, Mails(asp).Count);
            Assert.Contains("The IASP IASP01 (33) of IBMISTANDIN is occupied at 23%", Mails(iasp).Single());
        }

        // The stand-in's connections once the pools have let theirs go.
        static int Backends()
        {
            // ClearAllPools returns this process's idle pooled connections. The loop then polls
            // every 200 ms until the count stops falling, and returns the first value that is not
            // lower than the one before. Because last starts at int.MaxValue, the loop always runs
            // at least once.
            NpgsqlConnection.ClearAllPools();
            int last = int.MaxValue, now;
            while ((now = int.Parse(GuiJobs.StandIn("select count(*) from pg_stat_activity where datname = current_database()")[0])) < last)
            {
                last = now;
                Thread.Sleep(200);
            }
            return now;
        }

        [Fact]
        public void AlarmOutsideItsCalendarIsSkippedAndClosesItsConnection()
        {
            // A calendar with every day switched off, stored in the alarm's Var11.
            string cal = Calendar("Never", 0);
            // A threshold of 0 would raise the alarm on any run, so the absence of mail shows that
            // the calendar made the check skip.
            int asp = Alarm(1, 1, "0", "1", "", "", "", "", "", cal);
            int before = Backends();
            for (int i = 0; i < 3; i++) Tick(asp);
            Assert.Empty(Mails(asp));
            // Three skipped ticks must leave no more server connections open than there were
            // before them.
            Assert.True(Backends() <= before);
        }

        [Fact]
        public void CpuStaysQuietBelowThresholdAndWaitsItsCriticalCycles()
        {
            int below = Alarm(1, 3, "90", "1", "");
            int above = Alarm(1, 3, "10", "2", "");
            Tick(below);
            Tick(above);
            Assert.Empty(Mails(below));
            Assert.Empty(Mails(above));
            Tick(above);
            Assert.Contains("The CPU percentage of IBMISTANDIN has a current value of 18.4%", Mails(above).Single());
        }

        [Fact]
        public void TemporaryStorageMailListsTopJobs()
        {
            int ts = Alarm(1, 8, "1000", "1", "");
            Tick(ts);
            string mail = Mails(ts).Single();
            Assert.Contains("The Temporary Storage of IBMISTANDIN has a current value of 2214 MB", mail);
            Assert.Contains("<tr><td>QUSRWRK</td><td>QZDASOINIT/045711/QUSER</td><td>PJ</td><td>TIMW</td><td>1260</tr>", mail);
        }

        [Fact]
        public void MessageQueueAndHistoryLogMailNewMessagesOnceAndKeepTheirCalendar()
        {
            string cal = Calendar("Always", 1);
            int msgq = Alarm(1, 4, "80", "1", "2000-01-01 00:00:00.000000", "", "", "", "", cal);
            int hst = Alarm(1, 5, "80", "1", "2000-01-01 00:00:00.000000", "", "", "", "", cal);
            Tick(msgq);
            Tick(hst);
            string mail = Mails(msgq).Single();
            Assert.Contains("MessageQueue Name: QSYSOPR<br/>Message ID: CPA0701<br/>Severity: 99", mail);
            Assert.Contains("Message ID: CPF0907", mail);
            Assert.DoesNotContain("CPF1269", mail);
            mail = Mails(hst).Single();
            Assert.Contains("Message ID: CPF0907<br/>Severity: 80<br/>From User: QSYS", mail);
            Assert.DoesNotContain("CPI099C", mail);
            foreach (int i in new[] { msgq, hst })
            {
                string[] entry = Svc.listConfigurationAlarm[i].Split(new[] { "§?§" }, StringSplitOptions.None);
                // Field 14 (Var11) must still hold the calendar id, and field 9 (Var06) must agree
                // with the Var06 value now in the database row.
                Assert.Equal(cal, entry[14]);
                Assert.Equal(entry[9], Sql(Db, "select Var06 from ConfigurationAlarm where id_configurationAlarm = @p0", entry[0]));
            }
            // A second tick sends no further mail, because the moved timestamp leaves no new
            // messages to report.
            Tick(msgq);
            Assert.Single(Mails(msgq));
            // Var07 patterns with the * at the end, at the start and at both ends; each must match
            // CPF0907 and leave out CPA0701.
            foreach (string id in new[] { "CPF*", "*0907", "*F09*" })
            {
                // Each pattern gets a new alarm starting from the old timestamp, so it reads the
                // same messages again.
                int wild = Alarm(1, 4, "80", "1", "2000-01-01 00:00:00.000000", id, "", "", "", cal);
                Tick(wild);
                mail = Mails(wild).Single();
                Assert.Contains("Message ID: CPF0907", mail);
                Assert.DoesNotContain("CPA0701", mail);
            }
        }

        [Fact]
        public void SubsystemMailsJobInStatusWithJobLog_JobMailsWhenNotActive()
        {
            // The subsystem alarm watches QBATCH with Var09 "MSGW"; the job alarm watches
            // DAILYSAV, with QBATCH given in Var07.
            int sbs = Alarm(1, 6, "QBATCH", "1", "", "", "0", "MSGW", "");
            int job = Alarm(1, 7, "DAILYSAV", "1", "", "QBATCH", "1", "", "");
            Tick(sbs);
            Tick(job);
            string mail = Mails(sbs).Single();
            Assert.Contains("Critical issues in Subsystem: QBATCH", mail);
            Assert.Contains("Job: 045678/PRODUSR/NIGHTLY<br/>Job Status: MSGW", mail);
            Assert.Contains("MSGID: CPA0701<br/>Text: CPF4101 received by NIGHTLYCL at 300.", mail);
            Assert.Contains("Critical issues in Job: DAILYSAV in Subsystem: QBATCH<br/><b><i>Status</b></i> Inactive", Mails(job).Single());
        }

        [Fact]
        public void CleanJournalReceiversDeletesOldAuditReceivers()
        {
            const string command = "DLTJRNRCV JRNRCV(AUDLIB/AUDRCV0001) DLTOPT(*IGNINQMSG)";
            int clean = Alarm(1, 9, "30", "", "");
            // Counting before and after the tick keeps rows left by earlier runs from mattering.
            long before = StandinCommands(command);
            Tick(clean);
            Assert.Equal(before + 1, StandinCommands(command));
            string mail = Mails(clean).Single();
            Assert.Contains("older than 30 days<br/>AUDLIB/AUDRCV0001<br/><br/>List of Journal Audit Receiver NOT erased", mail);
            Assert.DoesNotContain("AUDRCV0002", mail);
        }

        static long StandinCommands(string command)
        {
            // Connects with the plain password and counts rows whose text equals the command
            // exactly.
            var conn = Svc.connectJdbcAS400("IBMISTANDIN", "IBMIMF", "ibmimf");
            var rs = conn.createStatement().executeQuery("select count(*) from standin.cl_commands where command = '" + command + "'");
            rs.next();
            long n = rs.getInt(1);
            conn.close();
            return n;
        }

        [Fact]
        public void PingMailsWhenThePartitionDoesNotAnswer()
        {
            // Partition 2's host is under .invalid, a top-level domain reserved so that it never
            // resolves.
            Partition(Db, 2, "nohost.invalid", Password);
            // Ping alarm, type 10, with Var01 set to 500.
            int ping = Alarm(2, 10, "500", "1", "");
            Tick(ping);
            Assert.Contains("NOHOST.INVALID does not respond and return this error:", Mails(ping).Single());
        }

        [Fact]
        public void RejectedLoginSendsOneMailToDefaultRecipient()
        {
            Partition(Db, 3, "IBMISTANDIN2", Encode("wrong"));
            int alarm = Alarm(3, 1, "50", "1", "");
            // Clears the static flag so that this test's error mail can be sent; two ticks must
            // still yield exactly one mail to Ops and none to the alarm.
            Svc.sentInternalErrorMail = false;
            Tick(alarm);
            Tick(alarm);
            Assert.Empty(Mails(alarm));
            string mail = Mails(Ops).Single();
            Assert.Contains("The user IBMIMF on IBMISTANDIN2 return this error:<br/>The application server rejected the connection.", mail);
        }

        // OnStart in a domain of its own (as mono-service gives the service) whose configuration names
        // a database with a partition and mail configured but no licence.
        [Fact]
        public void OnStartLogsStartAndLicenceRefusalAndStartsNoTimer()
        {
            // A separate database and a config file, so that OnStart reads its own connection
            // string and not the class's copy.
            string db = "Data Source=" + Path.Combine(Dir, "OnStart.db"), config = Path.Combine(Dir, "OnStart.config");
            Copy(db);
            Partition(db, 1, "IBMISTANDIN", Password);
            Sql(db, "insert into ConfigurationSMTP (SMTP, Port, DefaultSender, DefaultRecipient) values ('127.0.0.1', '2525', 'ibmimf@localhost', 'start@localhost')");
            // An alarm row is present, but Copy deleted every License row, so the licence check is
            // what stops the start.
            Sql(db, "insert into ConfigurationAlarm (fk_LPAR, AlarmName, fk_AlarmType, Var01, Var02, Var03, Var04, Var05) values (1, 'ASP', 1, '0', '60', '1', '1', 'start@localhost')");
            File.WriteAllText(config, "<configuration><appSettings><add key='connectionStringSqLite' value='" + db + "'/></appSettings></configuration>");
            // The service writes one log file per day under the logs folder in Bin.
            string log = Path.Combine(Bin, "logs", "IBMimf_check_service-" + DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            string text = ServiceStartHelpers.StartInDomain("alarm006", config, log, StartService, out AppDomain domain);
            Assert.Contains("STARTING IBMiMF_CHECK SERVICE", text);
            Assert.Contains("TITLE: no LPAR with Server license", text);
            // The count is read from the domain's data, because static fields in the other domain
            // are separate from this one's.
            Assert.Equal(0, domain.GetData("timers"));
        }

        static void StartService()
        {
            // OnStart is a non-public instance method, so it is found and invoked through
            // reflection with an empty argument array.
            typeof(Svc).GetMethod("OnStart", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Svc(), new object[] { new string[0] });
            // Static lists are per AppDomain, so the timer count must be handed back through
            // SetData for the test to read.
            AppDomain.CurrentDomain.SetData("timers", Svc.listTimerAlarmThread.Count);
        }
    }
}
