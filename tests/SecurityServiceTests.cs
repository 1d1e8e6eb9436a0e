extern alias sec007;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using Amazon.Runtime;
using Amazon.S3;
using PdfSharpCore.Pdf.IO;
using sec007::ServiceIBMiMFCheckSecurityMonitoring;
using Xunit;
using static Tests.SqliteHelpers;

namespace Tests
{
    // The security monitoring service (007): each job called as its timer calls it, on this test's
    // own copies of the three databases, the IBM i stand-in and the local SMTP/S3/syslog servers.
    public class SecurityServiceTests : IDisposable
    {
        const string Lpar = "IBMISTANDIN";
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Creds = "1§§" + Lpar + "§§IBMIMF§§ibmimf§§§§Stand-in";
        readonly string dir = Path.Combine(Path.GetTempPath(), "sec007-" + Guid.NewGuid().ToString("N"));
        readonly string token = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// The report test accepts only PDFs written at or after this moment, which is two seconds
        /// before the test started.
        /// </summary>
        readonly DateTime started = DateTime.Now.AddSeconds(-2);

        public SecurityServiceTests()
        {
            Directory.CreateDirectory(dir);
            foreach (string db in new[] { "CheckDB", "CheckDBSecurity", "CheckDBObjectAnalysis" })
                File.Copy(Path.Combine(Bin, db + ".db"), Path.Combine(dir, db + ".db"));
            Utility.connectionStringLicenseKeys = Conn("CheckDB");
            Utility.connectionStringDbSecurity = Conn("CheckDBSecurity");
            Utility.connectionStringDbObjectAnalysis = Conn("CheckDBObjectAnalysis");
            SecurityMonitoring.smtpServerSaved = "127.0.0.1";
            SecurityMonitoring.portSaved = "2525";
            SecurityMonitoring.connTypeSaved = SecurityMonitoring.userSaved = SecurityMonitoring.passwordSaved = "";
            SecurityMonitoring.defaultSender = "ibmimf@localhost";
            SecurityMonitoring.listTimerJournalCheckThread = new List<System.Timers.Timer>();
        }

        /// <summary>
        /// An IOException while deleting is ignored, so a failed cleanup does not fail the test.
        /// </summary>
        public void Dispose() { try { Directory.Delete(dir, true); } catch (IOException) { } }

        string Conn(string db) { return "Data Source=" + Path.Combine(dir, db + ".db"); }
        string Rcpt { get { return "sec" + token + "@localhost"; } }

        /// <summary>
        /// Sql returns the scalar result as an object; Convert.ToInt64 turns a SQLite count into a
        /// long.
        /// </summary>
        static long Count(string conn, string sql, params object[] args) { return Convert.ToInt64(Sql(conn, sql, args)); }

        // Mails the local SMTP server stored for this test's recipient.
        List<string> Mails(int atLeast)
        {
            string box = Path.Combine(Environment.GetEnvironmentVariable("IBMIMF_MAILDIR") ?? "/tmp/ibmimf-mail", "new");
            for (int i = 0; ; i++, System.Threading.Thread.Sleep(100))
            {
                List<string> got = Directory.GetFiles(box).Select(File.ReadAllText).Where(m => m.Contains(Rcpt)).ToList();
                if (got.Count >= atLeast || i == 50) return got;
            }
        }

        static long StandinCommands(string like)
        {
            var conn = SecurityMonitoring.connectJdbcAS400(Lpar, "IBMIMF", "ibmimf");
            // Single quotes are doubled so the pattern stays inside the SQL literal; callers pass
            // % wildcards for LIKE.
            var rs = conn.createStatement().executeQuery("select count(*) from standin.cl_commands where command like '" + like.Replace("'", "''") + "'");
            rs.next();
            long n = rs.getInt(1);
            conn.close();
            return n;
        }

        /// <summary>
        /// Points at the local S3 server on port 5005; path-style addressing puts the bucket in the
        /// path instead of the host name.
        /// </summary>
        static AmazonS3Client S3() { return new AmazonS3Client(new BasicAWSCredentials("test", "test"), new AmazonS3Config { ServiceURL = "http://127.0.0.1:5005", ForcePathStyle = true }); }

        // Sec_CloudStorageConfiguration for the partition and a fresh bucket on the local S3 server.
        string CloudBucket()
        {
            // One bucket per test, named from the token. In the row, var02 names the bucket and
            // var03 gives the "reports" key prefix that the tests expect on uploaded objects.
            string bucket = "sec" + token;
            S3().PutBucket(bucket);
            Sql(Utility.connectionStringLicenseKeys, "insert into Sec_CloudStorageConfiguration (fk_lpar, storageType, var01, var02, var03, var04, var05) values (@p0, 'AWSS3', 'http://127.0.0.1:5005', @p1, 'reports', 'test', 'test')", Lpar, bucket);
            return bucket;
        }

        [Theory]
        [InlineData("UserAccess", "JS", "UDP", "RFC3164")]
        [InlineData("UserAccessSwap", "PS", "TCP", "RFC5424")]
        [InlineData("FailedLogon", "PW", "UDP", "RFC5424")]
        [InlineData("FailedLogonNetServer", "VP", "TCP", "RFC3164")]
        [InlineData("SystemValuesChanges", "SV", "TCP", "RFC5424")]
        public void PollStoresJournalEventsMovesCheckpointAndSendsSyslog(string type, string entry, string proto, string format)
        {
            Sql(Utility.connectionStringLicenseKeys, "insert into Sec_LastRecordTimestamp (lastRecordTime, CollectionType, fk_lpar) values ('20000101000000', @p0, @p1)", type, Lpar);
            // Counts the copy of the QASY<entry>J5 outfile and the DSPJRN that starts one second
            // after the checkpoint, given in the partition's DMY format, so the counts after the
            // poll can be compared with these.
            long copies = StandinCommands("CRTDUPOBJ OBJ(QASY" + entry + "J5)%"), journals = StandinCommands("DSPJRN %FROMTIME('01/01/2000' '00:00:01')%ENTTYP(" + entry + ")%");
            using (var syslog = new SyslogListener(proto == "TCP"))
            {
                // Facility 16 at Information severity (6) gives PRI 16 × 8 + 6 = 134, the value
                // checked in each message below.
                var conf = new SyslogConf { id = 1, host = "127.0.0.1", port = syslog.Port.ToString(), udp_tcp = proto, format = format, appName = "sec007", facilityNum = 16, outputTemplate = "{Message}", logEventLevel = "Information", messageStructure = "DESC", tabularSeparator = "@@" };
                var filters = new List<string> { Lpar + "§UserAccess§IP§10.0.0.15§§§1", Lpar + "§UserAccess§USERS§§NOBODY§§0" };
                new CheckAuditConfigurations().checkConfigurationState(new List<LPARToGetEvents> { new LPARToGetEvents { lpar = Lpar, onlyAdmin = "0", collectionType = type, lparDateFormat = "DMY" } },
                    new List<string> { Creds }, type, filters, conf);

                Assert.Equal(copies + 1, StandinCommands("CRTDUPOBJ OBJ(QASY" + entry + "J5)%"));
                Assert.Equal(journals + 1, StandinCommands("DSPJRN %FROMTIME('01/01/2000' '00:00:01')%ENTTYP(" + entry + ")%"));
                string sec = Utility.connectionStringDbSecurity;
                long events = Count(sec, "select count(*) from Events where ActionType=@p0 and fk_lpar=@p1", type, Lpar);
                Assert.True(events > 0);
                Assert.Equal(0, Count(sec, "select count(*) from Events where SurceIP='10.0.0.15' and ActionType='UserAccess'"));
                // After the poll, the checkpoint must equal the newest EventDate stored.
                Assert.Equal(Sql(sec, "select max(EventDate) from Events"), Sql(Utility.connectionStringLicenseKeys, "select lastRecordTime from Sec_LastRecordTimestamp where CollectionType=@p0", type));
                // Waits for one syslog message per stored event and compares the two counts.
                List<string> messages = syslog.Wait((int)events);
                Assert.Equal(events, messages.Count);
                // Under RFC 5424 the version "1 " follows the PRI; under RFC 3164 only the PRI is
                // checked.
                Assert.All(messages, m => Assert.Contains(format == "RFC5424" ? "<134>1 " : "<134>", m));
                Assert.Contains("Date: ", messages[0]);
            }
        }

        // The stand-in's QAUDJRN is active, QAUDCTL has *AUDLVL *OBJAUD and QAUDLVL *JOBDTA: the
        // partition is taken for security monitoring; without *JOBDTA it is not.
        [Fact]
        public void AuditCheckTakesPartitionOnlyWithUserAccessAuditing()
        {
            // Reset here because isAuditJournalConfigured adds the partition to these static lists
            // when it accepts it.
            SecurityMonitoring.listLparToCheckSecurity = new List<string>();
            SecurityMonitoring.listLparToCheckSecurityDateFormat = new List<string>();
            // The audit check classes use this static connection, which is closed at the end of
            // the test.
            SecurityMonitoring.IBMiConnection = SecurityMonitoring.connectJdbcAS400(Lpar, "IBMIMF", "ibmimf");
            Assert.Equal("*ACTIVE", AuditJournalCheckClass.checkAuditStatus("IASP1")[4]);
            Assert.True(AuditJournalServiceCheck.isAuditJournalConfigured(Lpar, "", true, "DMY"));
            Assert.Equal(new[] { Lpar }, SecurityMonitoring.listLparToCheckSecurity);
            const string levels = "update qsys2.system_value_info set current_character_value = replace(current_character_value, '{0}', '{1}') where system_value_name = 'QAUDLVL' returning 1";
            // Renames *JOBDTA in QAUDLVL; the finally renames it back so that other tests see the
            // original system value.
            GuiJobs.StandIn(string.Format(levels, "*JOBDTA", "*JOBXXX"));
            try
            {
                SecurityMonitoring.listLparToCheckSecurity.Clear();
                // Without *JOBDTA the config check reports "notuseraccess", and the partition is
                // not added.
                Assert.Equal(new[] { "notuseraccess" }, AuditJournalCheckClass.checkAuditConfig(""));
                Assert.False(AuditJournalServiceCheck.isAuditJournalConfigured(Lpar, "", true, "DMY"));
                Assert.Empty(SecurityMonitoring.listLparToCheckSecurity);
            }
            finally { GuiJobs.StandIn(string.Format(levels, "*JOBXXX", "*JOBDTA")); }
            const string size = "update qsys2.journal_info set total_size_journal_receivers = {0} where journal_name = 'QAUDJRN' returning 1";
            // The journal total is read back as "25" in field 6 of the status, and the partition
            // is still accepted; the finally restores 2500000.
            GuiJobs.StandIn(string.Format(size, 25000000)); // a 25 GB audit journal
            try
            {
                Assert.Equal("25", AuditJournalCheckClass.checkAuditStatus("")[6]);
                Assert.True(AuditJournalServiceCheck.isAuditJournalConfigured(Lpar, "", true, "DMY"));
            }
            finally { GuiJobs.StandIn(string.Format(size, 2500000)); }
            SecurityMonitoring.IBMiConnection.close();
        }

        [Fact]
        public void ObjectCheckStoresObjectsThenMailsNewDeletedAndGrownOnes()
        {
            string oa = Utility.connectionStringDbObjectAnalysis;
            // One alarm configuration, "§"-separated: the LPAR, the values from the test, and this
            // test's recipient.
            var alarm = new List<string> { Lpar + "§10§-9999§-9999§-9999§1§1§" + Rcpt + "§06:00" };
            // The first round starts from an empty ObjectSize, so it only stores objects and, as
            // Mails(0) shows, sends no mail.
            new CheckSystemObjects().getSystemObjects(Lpar, alarm, new List<string> { Creds });
            long stored = Count(oa, "select count(*) from ObjectSize where fk_LPAR=@p0", Lpar);
            Assert.True(stored > 2);
            Assert.Empty(Mails(0));

            // Second round: one object unknown locally (new), one local row gone from the IBM i
            // (deleted), one object far bigger than last time (warning); another partition's rows
            // stay as they are.
            Sql(oa, "delete from ObjectSize where id_objectSize=(select min(id_objectSize) from ObjectSize)");
            // Shrinks one stored size to 0.0001 MB, so the object's current size looks far larger
            // and raises the size warning.
            Sql(oa, "update ObjectSize set OBJSIZE_MB='0.0001' where id_objectSize=(select max(id_objectSize) from ObjectSize where cast(OBJSIZE_MB as real)>0.01)");
            // GONELIB/GONEOBJ exists only locally and must be reported as deleted; the two rows
            // for OTHER check that the run leaves other partitions' exist flags alone.
            Sql(oa, "insert into ObjectSize (fk_LPAR, OBJLIB, OBJNAME, OBJTYPE, IASP_NUMBER, OBJSIZE_MB, exist) values (@p0, 'GONELIB', 'GONEOBJ', '*FILE', '0', '1', 0), ('OTHER', 'A', 'B', '*FILE', '0', '1', 0), ('OTHER', 'A', 'C', '*FILE', '0', '1', 1)", Lpar);
            new CheckSystemObjects().getSystemObjects(Lpar, alarm, new List<string> { Creds });

            List<string> mails = Mails(3);
            Assert.Equal(3, mails.Count);
            Assert.Contains(mails, m => m.Contains("NEW OBJECTS"));
            Assert.Contains(mails, m => m.Contains("DELETED OBJECTS") && m.Contains("GONELIB/GONEOBJ"));
            Assert.Contains(mails, m => m.Contains("WARNING SIZE OBJECTS"));
            // One row was removed and one added, and the run adds the new object back and drops
            // GONELIB, so the count returns to the first round's.
            Assert.Equal(stored, Count(oa, "select count(*) from ObjectSize where fk_LPAR=@p0", Lpar));
            // Ordered by name, B then C, the OTHER rows must still read "0,1".
            Assert.Equal("0,1", Sql(oa, "select group_concat(exist) from (select exist from ObjectSize where fk_LPAR='OTHER' order by OBJNAME)"));
        }

        // Exclusion rules that name only a type: on the server (*FILE is not read) and locally (*LIB raises no alert).
        [Fact]
        public void ObjectCheckExcludesATypeWithAllNamesAndLibraries()
        {
            string oa = Utility.connectionStringDbObjectAnalysis;
            // Both filters match every library and name: *FILE with serverFilter 1, *LIB with
            // serverFilter 0.
            Sql(Utility.connectionStringLicenseKeys, "insert into ChkObj_ConfigurationObjectFilter (fk_LPAR, objectLib, objectName, objectType, filterType, serverFilter) values (@p0, '*ALL', '*ALL', '*FILE', 'EQUAL', 1), (@p0, '*ALL', '*ALL', '*LIB', 'EQUAL', 0)", Lpar);
            var alarm = new List<string> { Lpar + "§10§-9999§-9999§-9999§1§1§" + Rcpt + "§06:00" };
            new CheckSystemObjects().getSystemObjects(Lpar, alarm, new List<string> { Creds });
            Assert.True(Count(oa, "select count(*) from ObjectSize where fk_LPAR=@p0", Lpar) > 2);
            Assert.Equal(0, Count(oa, "select count(*) from ObjectSize where fk_LPAR=@p0 and OBJTYPE='*FILE'", Lpar));

            // Two local-only rows: a *PGM, which must be reported as deleted, and a *LIB, which
            // the local filter must keep out of the alert.
            Sql(oa, "insert into ObjectSize (fk_LPAR, OBJLIB, OBJNAME, OBJTYPE, IASP_NUMBER, OBJSIZE_MB, exist) values (@p0, 'GONELIB', 'GONEPGM', '*PGM', '0', '1', 0), (@p0, 'QSYS', 'GONELIB', '*LIB', '0', '1', 0)", Lpar);
            new CheckSystemObjects().getSystemObjects(Lpar, alarm, new List<string> { Creds });
            string deleted = Mails(1).Single(m => m.Contains("DELETED OBJECTS"));
            Assert.Contains("GONELIB/GONEPGM", deleted);
            Assert.DoesNotContain("QSYS/GONELIB", deleted);
        }

        // Daily through the report timer's path, with the PDF attached; weekly directly, without.
        [Theory]
        [InlineData("Daily", "1")]
        [InlineData("Seven Days", "0")]
        public void ReportIsWrittenUploadedAndMailed(string schedule, string attach)
        {
            string bucket = CloudBucket();
            // An event dated yesterday at 12:00; the digits 120000 are literal text in the format
            // string.
            Sql(Utility.connectionStringDbSecurity, "insert into Events (EventType, ActionType, ProfileName, UserClassName, EventDate, SurceIP, JobName, fk_lpar) values ('oSA', 'UserAccess', 'MROSSI', '*USER', @p0, '10.0.0.15', 'QPADEV0001', @p1)",
                DateTime.Now.AddDays(-1).ToString("yyyyMMdd120000"), Lpar);
            // The daily report goes through createSecurityReport with a "§"-separated schedule
            // entry; the weekly one calls executeReportSecurityMonitoring directly, which must
            // return "ok".
            if (schedule == "Daily")
                new CreateReportSecurity().createSecurityReport(new List<string> { Lpar }, new List<string> { Creds }, "UserAccess", new List<string> { "1§Daily§UserAccess§2§" + Lpar + "§0§" + Rcpt + "§" + attach });
            else
                Assert.Equal("ok", ExecuteSecMonitoringReport.executeReportSecurityMonitoring(Lpar, "UserAccess", schedule, "Stand-in", Rcpt, attach));

            // Picks this run's PDF by the configured prefix, the collection type and the LPAR,
            // written since started and not named "(empty)".
            string pdf = Directory.GetFiles(Path.Combine(Bin, "SecurityMonitoringReport"), ConfigurationManager.AppSettings["PrefixReportsPDF"] + "UserAccess_" + Lpar + "_*.pdf")
                .Single(f => File.GetLastWriteTime(f) >= started && !f.Contains("(empty)"));
            Assert.True(PdfReader.Open(pdf, PdfDocumentOpenMode.Import).PageCount > 1);
            // The uploaded object under "reports/" must be the same size as the local PDF.
            Assert.Equal(new FileInfo(pdf).Length, S3().GetObjectMetadata(bucket, "reports/" + Path.GetFileName(pdf)).ContentLength);
            string mail = Mails(1).Single();
            Assert.Contains("report PDF UserAccess created", mail);
            // An attachment header appears only when attach is "1".
            Assert.Equal(attach == "1", mail.Contains("Content-Disposition: attachment"));
            File.Delete(pdf);
        }

        [Fact]
        public void CleanerRemovesOldEventsAndReports()
        {
            string sec = Utility.connectionStringDbSecurity, reports = Path.Combine(Bin, "SecurityMonitoringReport"), prefix = ConfigurationManager.AppSettings["PrefixReportsPDF"];
            // One event from 2000 and one from now; only the recent one may survive the cleaner.
            Sql(sec, "insert into Events (EventType, ActionType, EventDate, fk_lpar) values ('oSA', 'UserAccess', '20000101000000', @p0), ('oSA', 'UserAccess', @p1, @p0)", Lpar, DateTime.Now.ToString("yyyyMMddHHmmss"));
            string oldPdf = Path.Combine(reports, prefix + "old" + token + ".pdf"), newPdf = Path.Combine(reports, prefix + "new" + token + ".pdf");
            File.WriteAllText(oldPdf, "%PDF");
            File.WriteAllText(newPdf, "%PDF");
            // Dates the old report 30 days back so the cleaner removes it and keeps the new one.
            File.SetLastWriteTime(oldPdf, DateTime.Now.AddDays(-30));
            // The local S3 server dates every object now, so only a recent report can be put there.
            string bucket = CloudBucket(), key = "reports/" + prefix + "new" + token + ".pdf";
            S3().PutObject(new Amazon.S3.Model.PutObjectRequest { BucketName = bucket, Key = key, ContentBody = "%PDF" });

            new SecurityCleaner().securityCleaner(10, 10, 10);

            Assert.Equal(1, Count(sec, "select count(*) from Events"));
            Assert.False(File.Exists(oldPdf));
            Assert.True(File.Exists(newPdf));
            // The recent report in the bucket must be the only object left.
            Assert.Equal(key, S3().ListObjectsV2(new Amazon.S3.Model.ListObjectsV2Request { BucketName = bucket }).S3Objects.Single().Key);
            File.Delete(newPdf);
        }

        // OnStart in a domain of its own whose configuration names this test's databases (as
        // mono-service gives the service its own domain): a partition and mail are configured but
        // there is no licence, so the service logs its start, then the refusal, and starts no timer.
        [Fact]
        public void OnStartRefusesWithoutLicence()
        {
            string main = Utility.connectionStringLicenseKeys;
            // The partition, its credentials and the SMTP row are added to this test's copy of
            // CheckDB.
            Sql(main, "insert into LPAR (LPAR, description) values (@p0, 'Stand-in')", Lpar);
            Sql(main, "insert into ConfigurationServer (LPAR, user, pwdCrypt) values (@p0, 'IBMIMF', 'ibmimf')", Lpar);
            Sql(main, "insert into ConfigurationSMTP (SMTP, Port, DefaultSender) values ('127.0.0.1', '2525', 'ibmimf@localhost')");
            string config = Path.Combine(dir, "service.config");
            // Names all three of this test's databases under the keys the service reads at start.
            File.WriteAllText(config, "<configuration><appSettings><add key='connectionStringSqLite' value='" + main + "'/><add key='connectionStringSecuritySqLite' value='"
                + Utility.connectionStringDbSecurity + "'/><add key='connectionStringObjectAnalysisSqLite' value='" + Utility.connectionStringDbObjectAnalysis + "'/></appSettings></configuration>");
            string log = Path.Combine(Bin, "logs", "IBMimf_check_service_security-" + DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            string text = ServiceStartHelpers.StartInDomain("sec007", config, log, StartService, out AppDomain domain);
            Assert.Contains("STARTING IBMiMF_CHECK SERVICE", text);
            Assert.Contains("No valid licenses for Check Server", text);
            Assert.Equal(0, domain.GetData("timers"));
        }

        static void StartService()
        {
            // OnStart is non-public, so it is invoked through reflection with an empty argument
            // array.
            typeof(SecurityMonitoring).GetMethod("OnStart", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new SecurityMonitoring(), new object[] { new string[0] });
            // Hands the timer count back through domain data, because this domain's static list is
            // separate from the service's.
            AppDomain.CurrentDomain.SetData("timers", SecurityMonitoring.listTimerJournalCheckThread.Count);
        }
    }
}
