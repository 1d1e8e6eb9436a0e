/*
 * Drives the server window's panels by calling their click and cell handlers, then checks what
 * they wrote to copies of the three SQLite databases and what the controls show. The constructor
 * makes the copies once per process in Dir and swaps the MainFormUtils connection strings to them.
 * It also sets the server licence flag and opens the window if it is closed. Dispose closes the
 * window and restores the saved strings and working folder. The copies persist across the tests of
 * one run, so data a test adds outlives it unless the test deletes it. Rows and Alarms turn query
 * results into '|'- and '/'-joined text for the asserts.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using IBMiMonitoringFacilityCheck;
using Xunit;
using static Tests.GuiJobs;

namespace Tests
{
    /// <summary>
    /// The server window's jobs through FormServerVersion and its panels, opened from the
    /// home's server button with the server licence flag set, on copies of the three SQLite DBs.
    /// </summary>
    [Collection("GUI")]
    public partial class ServerWindowTests : IDisposable
    {
        /// <summary>
        /// Named by process id, so all tests of a run share one set of copies and a new process
        /// gets its own folder.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "ibmimf-server-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
        /// <summary>
        /// The three connection strings in use before the constructor changed them, in the order
        /// Dispose puts them back.
        /// </summary>
        readonly string[] saved;
        readonly string cwd = Environment.CurrentDirectory; // a save dialog moves it to the saved file's folder
        /// <summary>
        /// The server window, taken from Utility.formServer once the home button has opened it.
        /// </summary>
        FormServerVersion f;

        public ServerWindowTests()
        {
            Do(() => { });
            // Copies are made only when the folder is new, so later tests see earlier tests' rows.
            if (!Directory.Exists(Dir))
            {
                Directory.CreateDirectory(Dir);
                foreach (string db in new[] { "CheckDB.db", "CheckDBSecurity.db", "CheckDBObjectAnalysis.db" })
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, db), Path.Combine(Dir, db));
            }
            saved = new[] { MainFormUtils.connectionStringSqliteDB, MainFormUtils.connectionStringSecuritySqliteDB, MainFormUtils.connectionStringObjectAnalysisSqliteDB };
            Do(() =>
            {
                MainFormUtils.connectionStringSqliteDB = "Data Source=" + Path.Combine(Dir, "CheckDB.db");
                MainFormUtils.connectionStringSecuritySqliteDB = "Data Source=" + Path.Combine(Dir, "CheckDBSecurity.db");
                MainFormUtils.connectionStringObjectAnalysisSqliteDB = "Data Source=" + Path.Combine(Dir, "CheckDBObjectAnalysis.db");
                MainFormUtils.licenseServerIsInserted = true; // the flag CheckLicense sets for a server licence
                // The window is opened only when it is flagged closed; otherwise the one already
                // open is reused.
                if (MainFormUtils.formServerVersionClosed) Main.homePanel.buttonServerVersion_Click(null, EventArgs.Empty);
                f = Utility.formServer;
            });
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = cwd;
            Do(() =>
            {
                f.Close();
                MainFormUtils.licenseServerIsInserted = false;
                MainFormUtils.connectionStringSqliteDB = saved[0];
                MainFormUtils.connectionStringSecuritySqliteDB = saved[1];
                MainFormUtils.connectionStringObjectAnalysisSqliteDB = saved[2];
            });
        }

        /// <summary>Rows of a query on a DB copy, columns joined by '|'.</summary>
        static List<string> Rows(string db, string sql)
        {
            // Opens the copy in Dir directly rather than through the application's connection
            // strings.
            using (var c = new SQLiteConnection("Data Source=" + Path.Combine(Dir, db)))
            {
                c.Open();
                using (var r = new SQLiteCommand(sql, c).ExecuteReader())
                {
                    // A NULL column becomes an empty string through Convert.ToString, so a row
                    // whose last column is NULL reads like "NIGHT|".
                    var rows = new List<string>();
                    while (r.Read()) rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i)))));
                    return rows;
                }
            }
        }

        /// <summary>
        /// Rows of ConfigurationAlarm for one alarm type and the current partition id, oldest first
        /// by id, joined with '/'. Two rows read like "NIGHT|60/NIGHT_COPY|120".
        /// </summary>
        static string Alarms(int type, string columns = "AlarmName,Var01,Var02,Var03,Var04,Var05,Var06,Var11")
        {
            return string.Join("/", Rows("CheckDB.db", "select " + columns + " from ConfigurationAlarm where fk_AlarmType=" + type + " and fk_LPAR=" + MainFormUtils.id_currentPartition + " order by id_configurationAlarm"));
        }

        /// <summary>
        /// Goes to a home section by calling the home panel's handler named after the button.
        /// </summary>
        void Home(string button) { Do(() => Call(f.serverVersionHomeControlPanel, button + "_Click")); }

        [Fact]
        public void HealthStateAlarmsAddChangeDelete()
        {
            var p = f.healthStateConfigServerControlPanel;
            // Each home button, with the alarm type it writes and the name the form proposes.
            foreach (var (button, type, name) in new[] { ("btnSysbasAlarm", 1, "SYSBAS"), ("btnIASPAlarm", 2, "IASP"), ("btnCpuAlarm", 3, "CPU"), ("btnTempStorageAlarm", 8, "TEMPORARY STORAGE"), ("btnPingAlarm", 10, "PING") })
            {
                Home("btnHealthStateAlarms");
                Do(() => Call(f.healthStateAlarmHomePanel, button + "_Click"));
                Assert.Equal(name, Get(() => p.txtBoxAlarmName.Text));
                Do(() =>
                {
                    p.txtBoxThreshold.Text = "80"; p.txtBoxSecondCycle.Text = "60"; p.txtBoxCycleNumber.Text = "3";
                    p.txtBoxNumberAlarmBeforeAction.Text = "2"; p.txtBoxMailRecipient.Text = "ops@example.com";
                    Call(p, "btnUpdateHealthState_Click");
                });
                // Var01 to Var06 and Var11 hold 80, 60, 3, a 1 the form fills itself, the
                // recipient, 2, and no calendar. Spaces are dropped from the name, so TEMPORARY
                // STORAGE is stored as TEMPORARYSTORAGE.
                Assert.Equal(name.Replace(" ", "") + "|80|60|3|1|ops@example.com|2|", Alarms(type));
                Assert.EndsWith("ALARM - CONFIGURED", Get(() => ((Button)Field(f.healthStateAlarmHomePanel, button)).Text));
                // Reopening the alarm loads the stored values back into the form.
                Do(() => Call(f.healthStateAlarmHomePanel, button + "_Click"));
                Assert.Equal("80|ops@example.com", Get(() => p.txtBoxThreshold.Text + "|" + p.txtBoxMailRecipient.Text));
                Do(() => { p.txtBoxThreshold.Text = "90"; Call(p, "btnUpdateHealthState_Click"); });
                // Only the threshold changes on update.
                Assert.Equal(name.Replace(" ", "") + "|90", Alarms(type, "AlarmName,Var01"));
                Do(() => { Call(f.healthStateAlarmHomePanel, button + "_Click"); Call(p, "btnDeleteHealthState_Click"); });
                // Deleted so the next kind and later tests start with no alarm of this type.
                Assert.Equal("", Alarms(type));
                Assert.EndsWith("ALARM", Get(() => ((Button)Field(f.healthStateAlarmHomePanel, button)).Text));
            }
        }

        /// <summary>
        /// The current partition name; queries on the security tables match it lowercased.
        /// </summary>
        static string Lpar => MainFormUtils.currentPartition;

        [Fact]
        public void PartitionSettingsTestedAndSavedWithEncodedPassword()
        {
            var p = f.settingPartitionControlPanel;
            Home("btnGeneralSettings");
            Do(() =>
            {
                p.txtBoxUserPartition.Text = "IBMIMF"; p.txtBoxPwdConfig.Text = "ibmimf"; p.txtBoxIASPConfig.Text = "33"; // checked against the stand-in's QSYS2.ASP_INFO
                Call(p, "testCredentialGeneralSettings_Click");
            });
            Assert.Equal("IBM i User Test passed successfully!", Get(() => p.labelChangedSettings.Text));
            Do(() => Call(p, "btnUpdateSettingPartition_Click"));
            string[] row = Rows("CheckDB.db", "select user,pwdCrypt,idIASP from ConfigurationServer where LPAR='" + Lpar + "'").Single().Split('|');
            // IASP 33 is stored left-padded to five digits: 00033.
            Assert.Equal("IBMIMF|00033", row[0] + "|" + row[2]);
            // The password is not stored as typed, but CryptorEngine.Decode turns it back into the
            // typed text.
            Assert.NotEqual("ibmimf", row[1]);
            Assert.Equal("ibmimf", CryptorEngine.Decode(row[1]));
            // Clearing the box and reloading shows that loadConfig refills the decoded password
            // from the database.
            Do(() => { p.txtBoxPwdConfig.Text = ""; p.loadConfig(); });
            Assert.Equal("ibmimf", Get(() => p.txtBoxPwdConfig.Text));
        }

        [Fact]
        public void MailSettingsSavedAndTestMailSent()
        {
            var p = f.mailSettingsServerControlPanel;
            // A unique recipient, so only this test's mail matches in the shared maildir.
            string to = "server-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
            Home("btnMailSettings");
            Do(() =>
            {
                p.txtBoxServerSMTP.Text = "127.0.0.1"; p.txtBoxPortSMTP.Text = "2525"; p.radioBtnNoAuthentication.Checked = true;
                p.radioBtnNoneEncryptedConnection.Checked = true; p.txtBoxDefaultSender.Text = "ibmimf@example.com"; p.txtBoxTestRecipient.Text = to;
                // The test mail is sent from the values typed in the form, before they are saved.
                Call(p, "btnTestMailSettings_Click");
                Call(p, "btnUpdateSettingServer_Click");
            });
            string maildir = Path.Combine(Environment.GetEnvironmentVariable("IBMIMF_MAILDIR") ?? "/tmp/ibmimf-mail", "new");
            Assert.Contains(Directory.GetFiles(maildir), m => File.ReadAllText(m).Contains(to));
            // No authentication and no encryption are stored as empty AuthType and ConnectionType.
            Assert.Equal("127.0.0.1|2525|||ibmimf@example.com|" + to, Rows("CheckDB.db", "select SMTP,Port,AuthType,ConnectionType,DefaultSender,DefaultRecipient from ConfigurationSMTP").Single());
            // Emptying the field and reopening the section shows that the panel reloads from the
            // saved row.
            Do(() => { p.txtBoxServerSMTP.Text = ""; Home("btnMailSettings"); });
            Assert.Equal("127.0.0.1", Get(() => p.txtBoxServerSMTP.Text));
        }

        [Fact]
        public void CalendarAssociatedToAlarmAndReleasedWhenDeleted()
        {
            var c = f.calendarSettingsControlPanel;
            var p = f.healthStateConfigServerControlPanel;
            Home("btnCalendarSettings");
            Do(() =>
            {
                Call(c, "btnAddCalendarSetting_Click");
                c.txtBoxCalendarName.Text = "WEEKDAYS"; c.checkBoxMonday.Checked = true;
                c.txtBoxStartDateMon.Text = "08:00"; c.txtBoxEndDateMon.Text = "18:00";
                Call(c, "btnUpdateCalendarSetting_Click");
            });
            // Single proves the calendar was stored once with Monday's hours.
            string id = Rows("CheckDB.db", "select id_calendar from Calendar where name='WEEKDAYS' and mon=1 and hStart_mon='08:00' and hEnd_mon='18:00'").Single();
            // The grid shows Monday as start-end: 08:00-18:00.
            Assert.Equal("08:00-18:00", Get(() => c.dataGridCalendarSettings.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["CALENDAR NAME"].Value.Equals("WEEKDAYS")).Cells["MON"].Value));

            Home("btnHealthStateAlarms");
            Do(() =>
            {
                Call(f.healthStateAlarmHomePanel, "btnSysbasAlarm_Click");
                p.txtBoxThreshold.Text = "85"; p.txtBoxSecondCycle.Text = "60"; p.txtBoxCycleNumber.Text = "1";
                p.txtBoxNumberAlarmBeforeAction.Text = "1"; p.txtBoxMailRecipient.Text = "ops@example.com";
                var dialog = new FormCalendarAssociation(); // the association dialog, shown modeless here
                // Wired here so the panel's handler runs when the dialog closes, before the alarm
                // is saved.
                dialog.FormClosed += (s, e) => Call(p, "formCalendar_FormClosed", s, e);
                dialog.Show();
                var list = (CheckedListBox)Field(dialog, "listBoxCalendarNameAssociate");
                list.SetItemChecked(list.Items.IndexOf("WEEKDAYS"), true);
                Call(dialog, "buttonConfirmCalendarAssociation_Click");
                Call(p, "btnUpdateHealthState_Click");
                // Reopening the alarm reloads it, so the calendar names shown come from the
                // database.
                Call(f.healthStateAlarmHomePanel, "btnSysbasAlarm_Click");
            });
            // Var11 holds the associated calendar's id.
            Assert.Equal(id, Alarms(1, "Var11"));
            Assert.Equal("WEEKDAYS", Get(() => p.txtBoxCalendarsAssociated.Text));

            Home("btnCalendarSettings");
            // Deleting the calendar also clears it from the alarm that used it.
            Do(() => ClickCell(c, "dataGridCalendarSettings", "dataGridCalendarSettings_CellClick", "DeleteCalendar", "CALENDAR NAME", "WEEKDAYS"));
            Assert.Empty(Rows("CheckDB.db", "select * from Calendar where id_calendar=" + id));
            Assert.Equal("", Alarms(1, "Var11"));
            Home("btnHealthStateAlarms");
            // The alarm is removed so the shared copy holds no SYSBAS alarm afterwards.
            Do(() => { Call(f.healthStateAlarmHomePanel, "btnSysbasAlarm_Click"); Call(p, "btnDeleteHealthState_Click"); });
        }

        [Fact]
        public void PingAlarmDeleteClearsOnlyThePingCalendars()
        {
            var p = f.healthStateConfigServerControlPanel;
            Home("btnHealthStateAlarms");
            Do(() =>
            {
                Call(f.healthStateAlarmHomePanel, "btnPingAlarm_Click");
                p.txtBoxThreshold.Text = "500"; p.txtBoxSecondCycle.Text = "60"; p.txtBoxCycleNumber.Text = "1";
                p.txtBoxNumberAlarmBeforeAction.Text = "1"; p.txtBoxMailRecipient.Text = "ops@example.com";
                Call(p, "btnUpdateHealthState_Click");
                // A temporary storage calendar list set just before the delete; it must survive
                // the ping alarm's removal.
                HealthStateAlarmHomePanel.idCalendarListJoinTempStorage = new List<string> { "7" };
                Call(f.healthStateAlarmHomePanel, "btnPingAlarm_Click");
                Call(p, "btnDeleteHealthState_Click");
            });
            Assert.Equal("", Alarms(10));
            // The ping list is reset to null.
            Assert.Null(HealthStateAlarmHomePanel.idCalendarListJoinPING);
            Assert.Equal(new[] { "7" }, HealthStateAlarmHomePanel.idCalendarListJoinTempStorage);
        }

        /// <summary>Adds, copies, changes and deletes an alarm of the subsystem or job grid.</summary>
        void AlarmGrid(object panel, string grid, string kind, int type, Action<string> fill)
        {
            // Kept for the final row count.
            var g = (DataGridView)Field(panel, grid);
            // kind builds the handler names, so Sbs and Job share this sequence. fill types the
            // form fields with the given alarm name.
            Do(() => { Call(panel, "btnAdd" + kind + "Alarm_Click"); fill("NIGHT"); Call(panel, "btnUpdate" + kind + "Config_Click"); });
            Assert.Equal("NIGHT|", Alarms(type, "AlarmName,Var11")); // no calendar chosen
            // Copying NIGHT adds NIGHT_COPY with the same subsystem.
            Do(() => ClickCell(panel, grid, grid + "_CellClick", "Copy" + kind + "Alarm", "ALARM NAME", "NIGHT"));
            Assert.Equal("NIGHT|QBATCH/NIGHT_COPY|QBATCH", Alarms(type, "AlarmName,Var01"));
            Do(() => ClickCell(panel, grid, grid + "_CellClick", "Update" + kind + "Alarm", "ALARM NAME", "NIGHT_COPY"));
            // Editing the copy loads its cycle value 60 into the form.
            Assert.Equal("60", Get(() => ((TextBox)Field(panel, "txtBoxSecondCycle")).Text));
            Do(() => { ((TextBox)Field(panel, "txtBoxSecondCycle")).Text = "120"; Call(panel, "btnUpdate" + kind + "Config_Click"); });
            // Only the copy's Var02 becomes 120; NIGHT keeps 60.
            Assert.Equal("NIGHT|60/NIGHT_COPY|120", Alarms(type, "AlarmName,Var02"));
            Do(() => ClickCell(panel, grid, grid + "_CellClick", "Delete" + kind + "Alarm", "ALARM NAME", "NIGHT"));
            Do(() => ClickCell(panel, grid, grid + "_CellClick", "Delete" + kind + "Alarm", "ALARM NAME", "NIGHT_COPY"));
            Assert.Equal("", Alarms(type));
            // The grid is empty after both deletes.
            Assert.Equal(0, Get(() => g.Rows.Count));
        }

        [Fact]
        public void SubsystemAlarmsAddCopyChangeDelete()
        {
            var p = f.sbsAlarmConfigControlPanel;
            Home("btnSbsAlarms");
            // Subsystem alarms are type 6; fill sets the name and QBATCH as the subsystem.
            AlarmGrid(p, "dataGridSbsAlarm", "Sbs", 6, name =>
            {
                p.txtBoxAlarmNameSbs.Text = name; p.txtBoxSbsName.Text = "QBATCH"; p.txtBoxSecondCycle.Text = "60"; p.txtBoxCycleNumber.Text = "2";
                p.txtBoxNumberAlarmBeforeAction.Text = "1"; p.txtBoxMailRecipient.Text = "ops@example.com";
            });
        }

        [Fact]
        public void JobAlarmsAddCopyChangeDelete()
        {
            var p = f.jobAlarmConfigControlPanel;
            Home("btnJobAlarms");
            JobAlarmConfigPanel.listCalendarIDToSave = "1"; // what an earlier alarm's calendar association leaves
            // Despite that leftover value, AlarmGrid's first check expects Var11 empty for these
            // type 7 alarms.
            AlarmGrid(p, "dataGridJobAlarm", "Job", 7, name =>
            {
                p.txtBoxJobAlarmName.Text = name; p.txtBoxJobName.Text = "QBATCH"; p.txtBoxSbsName.Text = "QBATCH"; p.txtBoxSecondCycle.Text = "60";
                p.txtBoxCycleNumber.Text = "2"; p.txtBoxNumberAlarmBeforeAction.Text = "1"; p.txtBoxMailRecipient.Text = "ops@example.com";
            });
        }

        [Fact]
        public void AlarmWithoutNameIsRejected()
        {
            var p = f.sbsAlarmConfigControlPanel;
            Home("btnSbsAlarms");
            Do(() =>
            {
                Call(p, "btnAddSbsAlarm_Click");
                p.txtBoxAlarmNameSbs.Text = ""; p.txtBoxSbsName.Text = "QBATCH"; p.txtBoxSecondCycle.Text = "60"; p.txtBoxCycleNumber.Text = "2";
                p.txtBoxNumberAlarmBeforeAction.Text = "1"; p.txtBoxMailRecipient.Text = "ops@example.com";
                Call(p, "btnUpdateSbsConfig_Click");
            });
            // The missing-name marker is shown and no type 6 row is stored.
            Assert.True(Get(() => p.crossMissingAlarmName.Visible));
            Assert.Equal("", Alarms(6));
            Do(() => Call(p, "btnUndoSbsConfig_Click"));
        }

        [Fact]
        public void EventsViewerPagesAndExports()
        {
            using (var c = new SQLiteConnection("Data Source=" + Path.Combine(Dir, "CheckDBSecurity.db")))
            {
                c.Open();
                // Replaces all events with 1003 UserAccess rows, USER1 to USER1003, each i seconds
                // before now in local time, under the lowercased partition name.
                new SQLiteCommand("delete from Events; with recursive n(i) as (select 1 union all select i+1 from n where i<1003) insert into Events(ActionType,ProfileName,EventDate,fk_lpar) select 'UserAccess','USER'||i,strftime('%Y%m%d%H%M%S','now','localtime','-'||i||' seconds'),'" + Lpar.ToLower() + "' from n", c).ExecuteNonQuery();
            }
            var ev = f.secMonitoringExamineEventsControlPanel;
            Home("btnSecurityMonitoring");
            Do(() =>
            {
                Call(f.securityMonitoringHomeControlPanel, "btnUserAccessEvents_Click");
                Call(f.securityMonitoringActionsControlPanel, "btnExamineEvents_Click");
                // Shows the last two days, which covers all 1003 rows.
                Call(ev, "setLastTwoDaysEvents_Click");
            });
            Assert.True(Get(() => ev.labelMissingReportWarning.Visible)); // no UserAccess report for the partition
            // A page holds 1000 rows, newest first, so USER1 leads.
            Assert.Equal(1000, Get(() => ev.dataGridUserAccessEvents.Rows.Count));
            Assert.Equal("USER1", Get(() => ev.dataGridUserAccessEvents.Rows[0].Cells[0].Value.ToString()));
            Do(() => Call(ev, "btnNextPage_Click"));
            // The second page has the remaining 1003 − 1000 = 3 rows, the last being USER1003.
            Assert.Equal("3|USER1003", Get(() => ev.dataGridUserAccessEvents.Rows.Count + "|" + ev.dataGridUserAccessEvents.Rows[2].Cells[0].Value));
            string file = Path.Combine(Dir, "events-page2.xlsx");
            // The export of the page shown is read back from the xlsx package's shared strings.
            Do(() => { SavePath = file; Call(ev, "btnTableExportExcel_Click"); });
            using (var zip = ZipFile.OpenRead(file))
                Assert.Contains("USER1003", new StreamReader(zip.GetEntry("xl/sharedStrings.xml").Open()).ReadToEnd());
        }

        [Fact]
        public void ExclusionFilterOfUserAccessIp()
        {
            var p = f.exclusionFiltersConfigPanel;
            Home("btnSecurityMonitoring");
            Do(() =>
            {
                Call(f.securityMonitoringHomeControlPanel, "btnUserAccessEvents_Click");
                Call(f.securityMonitoringActionsControlPanel, "btnExclusionFilters_Click");
                Call(f.exclusionFiltersHomeControlPanel, "btnIpFilter_Click");
                p.txtBoxIpToExclude.Text = "10.1.2.3";
                ((TextBox)Field(p, "textBoxNote")).Text = "backup server";
                Call(p, "btnInsertExclusionFilter_Click");
            });
            Assert.Equal("USER ACCESS - IP ADDRESSES EXCLUSION FILTER", Get(() => f.labelCurrentSection.Text));
            // The filter is stored for UserAccess as type IP, with the address and the note.
            Assert.Equal("UserAccess|IP|10.1.2.3|backup server", Rows("CheckDBSecurity.db", "select CollectionType,FilterType,var01,note from ExclusionFilters where fk_lpar='" + Lpar.ToLower() + "'").Single());
            // The panel's list of excluded addresses shows the new one.
            Assert.Contains("10.1.2.3", Get(() => p.comboBoxListExcludedIp.Items.Cast<object>().Select(o => o.ToString()).ToList()));
        }

        [Fact]
        public void EventsMaintenanceDays()
        {
            var p = f.eventsMaintenanceConfigPanel;
            Home("btnSecurityMonitoring");
            Do(() =>
            {
                Call(f.securityMonitoringHomeControlPanel, "btnEventsMaintenance_Click");
                // Cleaning is turned on, so the 45 days are stored.
                p.checkBoxNoClean.Checked = false; p.txtBoxMaintenanceDays.Text = "45";
                Call(p, "btnInsertDaysMaintenanceEvents_Click");
            });
            Assert.Equal("45", Rows("CheckDBSecurity.db", "select MaintenanceDays from ConfigurationApp").Single());
        }

        [Fact]
        public void SyslogSettingsSaved()
        {
            var p = f.syslogSettingPanel;
            Home("btnSyslogSetting");
            Do(() =>
            {
                p.txtBoxSyslogServer.Text = "127.0.0.1"; p.txtBoxPort.Text = "5514"; p.radioUDP.Checked = true; p.txtBoxAppName.Text = "IBMiMF";
                Call(p, "btnUpdate_Click");
            });
            // Only host, port and protocol are checked exactly; the appName column is left
            // unchecked.
            Assert.StartsWith("127.0.0.1|5514|UDP|", Rows("CheckDB.db", "select Host,Port,UDP_TCP,appName from ConfigurationSYSLOG").Single());
        }

        [Fact]
        public void AwsS3SettingsKeysStoredEncoded()
        {
            var p = f.reportsAWSS3Panel;
            Home("btnSecurityMonitoring");
            Do(() =>
            {
                Call(f.securityMonitoringHomeControlPanel, "btnReportsAWSS3_Click");
                p.txtBoxServiceURL.Text = "http://127.0.0.1:5005"; p.txtBoxBucketName.Text = "reports"; p.txtBoxKeyName.Text = "ibmimf/";
                p.txtBoxAccessKey.Text = "AKIATEST"; p.txtBoxSecretKey.Text = "secret-key";
                Call(p, "btnUpdate_Click");
            });
            // var01 to var05 hold the endpoint, bucket, key name and the two keys.
            string[] row = Rows("CheckDB.db", "select var01,var02,var03,var04,var05 from Sec_CloudStorageConfiguration where fk_lpar='" + Lpar.ToLower() + "'").Single().Split('|');
            Assert.Contains("http://127.0.0.1:5005", row);
            Assert.DoesNotContain("secret-key", row);
            // Both keys are stored encoded; decoding var04 and var05 gives the typed values.
            Assert.Equal("AKIATEST|secret-key", CryptorEngine.Decode(row[3]) + "|" + CryptorEngine.Decode(row[4]));
        }

        [Fact]
        public void ObjectCheckAlarmAndExclusionFilter()
        {
            var a = f.objCheckAlarmConfigControlPanel;
            var x = f.objectCheckExclusionFilterConfigPanel;
            Home("btnObjectMonitoring");
            Do(() =>
            {
                Call(f.objectMonitoringHomePanel, "btnObjCheckAlarmConfig_Click");
                a.txtBoxWarPercGrowthObjectThresh.Text = "10"; a.txtBoxCritPercGrowthObjectThresh.Text = "20";
                a.txtBoxWarMbGrowthObjectThresh.Text = "100"; a.txtBoxCritMbGrowthObjectThresh.Text = "200"; a.txtBoxMailRecipient.Text = "ops@example.com";
                Call(a, "btnUpdateCheckObjAlarmConfig_Click");
                Call(f.objectMonitoringHomePanel, "btnObjCheckExclusionFilter_Click");
                Call(x, "btnAddObjCheckExclFilter_Click");
                x.txtBoxLibraryObjCheck.Text = "QGPL"; x.txtBoxObjectObjCheck.Text = "TMP*";
                Call(x, "btnUpdateObjCheckFilter_Click");
            });
            // The growth thresholds and mail list go to the object analysis database.
            Assert.Equal("10|20|100|200|ops@example.com", Rows("CheckDBObjectAnalysis.db", "select percWarningDimObject,percCriticalDimObject,MBWarningDimObject,MBCriticalDimObject,listMail from ConfigurationAlarm where fk_LPAR='" + Lpar.ToLower() + "'").Single());
            // The filter goes to CheckDB; its objectType is not compared.
            Assert.StartsWith("QGPL|TMP*|", Rows("CheckDB.db", "select objectLib,objectName,objectType from ChkObj_ConfigurationObjectFilter where fk_LPAR='" + Lpar.ToLower() + "'").Single());
            // The filter grid lists the one filter.
            Assert.Equal(1, Get(() => x.dataGridObjCheckFilter.Rows.Count));
        }
    }
}
