/*
 * Drives the console's job, writer, scheduling, profile and audit screens on the UI thread that
 * GuiJobs opens once and shares across tests, through Do and Get, and calls their click handlers
 * by name. A typical test records LastCommand, opens a row's dialog with ClickCell, runs its check
 * and then its launch handler, and looks for the expected CL text in Commands(last) or reads the
 * changed rows back through StandIn. Message boxes and save dialogs are answered by GuiJobs'
 * timer, which appends their texts to Messages and types in SavePath. Tests that change database
 * rows put them back in a finally block, since later tests read the same rows.
 */
using System;
using System.Threading;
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
    /// The console's professional jobs run through FormMain's panels and dialogs on the
    /// IBM i stand-in: grid rows, the CL commands it received, the files written.
    /// </summary>
    [Collection("GUI")]
    public class GuiJobsTests
    {
        /// <summary>
        /// Full job names in number/user/name form: the grids' COMPLETE JOB keys and the JOB()
        /// parameter of the expected commands.
        /// </summary>
        const string Nightly = "045678/PRODUSR/NIGHTLY", Invoices = "045679/PRODUSR/INVOICES";

        /// <summary>
        /// Shows the job status section and runs a search, then returns the panel; its controls are
        /// only read or changed inside Do or Get.
        /// </summary>
        static JobStatusPanel JobStatus()
        {
            Do(() => Call(Main, "showSection", Main.panelJobStatus));
            var panel = Get(() => Main.jobStatusControlPanel);
            // The panel is read in one Get and searched in a later Do, so the grid holds fresh
            // rows before any test reads it.
            Do(() => panel.searchJobStatus(false));
            return panel;
        }

        /// <summary>
        /// Finds the first row whose keyColumn, trimmed, equals key and returns that row's column
        /// value, trimmed; First throws when no row matches. Must run inside Get or Do, as it reads
        /// the grid.
        /// </summary>
        static string Cell(DataGridView grid, string column, string keyColumn, string key)
        {
            return Convert.ToString(grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[keyColumn].Value).Trim() == key).Cells[column].Value).Trim();
        }

        [Fact]
        public void JobStatusGridAndEndJob()
        {
            var panel = JobStatus();
            // The subsystem filter holds 4 entries for the data that StandIn's database returns.
            Assert.Equal(4, Get(() => panel.comboBoxSubsystemJobStatus.Items.Count));
            Assert.Equal("MSGW", Get(() => Cell(panel.dataGridJobStatus, "JOB STATUS", "COMPLETE JOB", Nightly)));
            // Baseline id: Commands(last) lists only commands with a higher id, so earlier tests'
            // commands are ignored; LastCommand gives 0 for an empty table.
            int last = LastCommand();
            Do(() =>
            {
                MainFormUtils.formJobKillClosed = true;
                ClickCell(panel, "dataGridJobStatus", "dataGridJobStatus_CellClick", "EndJob", "COMPLETE JOB", Invoices);
                // Check comes before launch; EndJobWithEmptyDelayIsRejected shows that the launch
                // button stays hidden when the check fails.
                Call(MainFormUtils.formKillJobUnlockObj, "buttonCheckCommand_Click");
                Call(MainFormUtils.formKillJobUnlockObj, "buttonLaunchCommand_Click");
            });
            // Exact text of the ENDJOB sent for INVOICES, including its option, delay and
            // spooled-file parameters.
            Assert.Contains("ENDJOB JOB(" + Invoices + ") OPTION(*CNTRLD) DELAY(30) SPLFILE(*NO)", Commands(last));
            Do(() =>
            {
                panel.checkBoxMsgw.Checked = true;
                panel.searchJobStatus(false);
                // With the MSGW filter on, only NIGHTLY, whose status 219 read as MSGW, is left in
                // the grid.
                Assert.Equal(new[] { Nightly }, panel.dataGridJobStatus.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["COMPLETE JOB"].Value.ToString().Trim()));
                // Clears the filter again, so later searches of the same shared panel show all
                // jobs.
                panel.checkBoxMsgw.Checked = false;
            });
        }

        // The timed refresh (a WPF DispatcherTimer, run by FormMain's loop) searches again by itself.
        [Fact]
        public void JobStatusRefreshesByItsTimer()
        {
            var panel = JobStatus();
            // Format string: {0} takes the status; "returning 1" gives StandIn a result row to
            // read.
            const string status = "update standin.active_job_info set job_status = '{0}' where job_name = '" + Invoices + "' returning 1";
            StandIn(string.Format(status, "LCKW"));
            try
            {
                Do(() =>
                {
                    panel.radio30JobStatus.Checked = true;
                    // A 200 ms interval lets the refresh come within the wait below.
                    JobStatusPanel.timerRefreshJobStatus.Interval = TimeSpan.FromMilliseconds(200);
                });
                // Polls for up to 40 × 250 ms = 10 seconds until the refreshed grid shows LCKW,
                // without searching itself.
                for (int i = 0; i < 40 && Get(() => Cell(panel.dataGridJobStatus, "JOB STATUS", "COMPLETE JOB", Invoices)) != "LCKW"; i++) Thread.Sleep(250);
                Assert.Equal("LCKW", Get(() => Cell(panel.dataGridJobStatus, "JOB STATUS", "COMPLETE JOB", Invoices)));
            }
            finally
            {
                // Turns the timed refresh off and sets RUN back; JobDetailsHoldAndRelease expects
                // INVOICES in RUN status.
                Do(() => panel.radioNoRefreshJobStatus.Checked = true);
                StandIn(string.Format(status, "RUN"));
            }
        }

        [Fact]
        public void EndJobWithEmptyDelayIsRejected()
        {
            var panel = JobStatus();
            int last = LastCommand();
            Do(() =>
            {
                MainFormUtils.formJobKillClosed = true;
                // Opens the kill-job dialog for INVOICES, the same way as in
                // JobStatusGridAndEndJob.
                ClickCell(panel, "dataGridJobStatus", "dataGridJobStatus_CellClick", "EndJob", "COMPLETE JOB", Invoices);
                var form = MainFormUtils.formKillJobUnlockObj;
                ((TextBox)Field(form, "txtBoxDelay")).Text = "";
                Call(form, "buttonCheckCommand_Click");
                // A failed check leaves the launch button hidden.
                Assert.False(((Button)Field(form, "buttonLaunchCommand")).Visible);
                form.Close();
            });
            // Messages is kept across tests, so this matches the box's text whenever it was
            // captured.
            Assert.Contains(Messages, m => m.StartsWith("Delay field is empty"));
            // No ENDJOB for INVOICES among the commands sent after the baseline.
            Assert.DoesNotContain(Commands(last), c => c.StartsWith("ENDJOB JOB(" + Invoices));
        }

        [Fact]
        public void JobLogOfTheJob()
        {
            var panel = JobStatus();
            Do(() =>
            {
                MainFormUtils.formJobLogClosed = true;
                ClickCell(panel, "dataGridJobStatus", "dataGridJobStatus_CellClick", "JobLog", "COMPLETE JOB", Nightly);
            });
            // WaitFor checks the row count on the UI thread every 100 ms for up to the default 20
            // seconds.
            WaitFor(() => MainFormUtils.formJobLog.dataGridJobLog.Rows.Count == 4);
            Do(() =>
            {
                // Row 3 is the last of the 4 job log rows.
                Assert.Equal("CPA0701", MainFormUtils.formJobLog.dataGridJobLog["MESSAGE ID", 3].Value);
                // The form's static jobSearched holds the job whose row was clicked.
                Assert.Equal(Nightly, FormJobLog.jobSearched);
                MainFormUtils.formJobLog.Close();
            });
        }

        [Fact]
        public void ReplyToInquiryMessage()
        {
            var panel = JobStatus();
            Do(() =>
            {
                MainFormUtils.formInquiryMessageClosed = true;
                ClickCell(panel, "dataGridJobStatus", "dataGridJobStatus_CellClick", "MessageWait", "COMPLETE JOB", Nightly);
                var form = MainFormUtils.formInquiryMessagesManager;
                Assert.Equal("CPA0701", Cell(form.dataGridInquiryMessages, "MESSAGE_ID", "MESSAGE_ID", "CPA0701"));
                // Selects row 0 as the message that btnReply_Click replies to.
                form.dataGridInquiryMessages.CurrentCell = form.dataGridInquiryMessages["MESSAGE_ID", 0];
                Call(form, "btnReply_Click");
                form.Close();
            });
            // The query joins each reply's queue path and reply text with a space, so this checks
            // reply C on QSYSOPR's message queue.
            Assert.Contains("/QSYS.LIB/QSYSOPR.MSGQ C", StandIn("select queue_path || ' ' || reply from standin.message_replies"));
        }

        [Fact]
        public void ExportJobStatusToXlsxAndOds()
        {
            var panel = JobStatus();
            // Counts the messages held before the exports, so the check at the end sees only the
            // new ones.
            int before = Messages.Count;
            string dir = Path.Combine(Path.GetTempPath(), "guijobs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Each tuple gives the export handler, the file name and the zip entry that holds cell
            // text: xlsx keeps strings in xl/sharedStrings.xml, ods in content.xml.
            foreach (var (handler, file, part) in new[] { ("btnTableExportExcel_Click", "jobs.xlsx", "xl/sharedStrings.xml"), ("btnTableExportOds_Click", "jobs.ods", "content.xml") })
            {
                // Set again on each pass, because GuiJobs.Answer clears SavePath after typing it
                // into one dialog.
                SavePath = Path.Combine(dir, file);
                // The file dialog opened by the handler is answered by the timer while Do waits,
                // so the file exists once Do returns.
                Do(() => Call(panel, handler));
                using (var zip = ZipFile.OpenRead(Path.Combine(dir, file)))
                using (var reader = new StreamReader(zip.GetEntry(part).Open()))
                    Assert.Contains(Invoices, reader.ReadToEnd());
            }
            // "error: " is the prefix Answer gives to the log-file error box.
            Assert.DoesNotContain(Messages.Skip(before), m => m.StartsWith("error: "));
        }

        [Fact]
        public void WritersManagerStartsOrEndsWriter()
        {
            int last = LastCommand();
            Do(() =>
            {
                MainFormUtils.formWritersManagerClosed = true;
                Call(Main, "buttonWritersManager_Click");
                var manager = MainFormUtils.formWritersManager;
                Call(manager, "btnLocalWriters_Click");
                // The panel that btnLocalWriters_Click places in panelLocalWriters.
                var writers = (LocalWritersPanel)manager.panelLocalWriters.Controls[0];
                Assert.Equal("PRT02", Cell(writers.dataGridLocalWriters, "OBJNAME", "OBJNAME", "PRT02"));
                MainFormUtils.formStartEndDeviceLocalWrtClosed = true;
                ClickCell(writers, "dataGridLocalWriters", "dataGridLocalWriters_CellClick", "StartEndDevice", "OBJNAME", "PRT02");
                Call(MainFormUtils.formStartEndDeviceLocalWriter, "buttonCheckCommand_Click");
                Call(MainFormUtils.formStartEndDeviceLocalWriter, "buttonLaunchCommand_Click");
                manager.Close();
            });
            // Either command is accepted, whichever one the dialog built for PRT02.
            Assert.Contains(Commands(last), c => c.StartsWith("STRPRTWTR DEV(PRT02)") || c.StartsWith("ENDWTR WTR(PRT02)"));
            // The command held in FormWritersManager.commandJobKillConnection is also among the
            // new commands.
            Assert.Contains(FormWritersManager.commandJobKillConnection, Commands(last));
        }

        [Fact]
        public void JobDetailsHoldAndRelease()
        {
            var panel = JobStatus();
            int last = LastCommand();
            Do(() =>
            {
                // The chained assignment sets all three flags to true.
                MainFormUtils.formJobDetailsClosed = MainFormUtils.formJobHeldClosed = MainFormUtils.formJobReleaseClosed = true;
                ClickCell(panel, "dataGridJobStatus", "dataGridJobStatus_CellClick", "JobDetails", "COMPLETE JOB", Invoices);
                var details = (DataGridView)Field(MainFormUtils.formJobDetails, "dataGridData");
                // The detail grid is keyed by FIELD NAME; INVOICES must still be in RUN status
                // here.
                Assert.Equal("RUN", Cell(details, "VALUE", "FIELD NAME", "V_ACTIVE_JOB_STATUS"));
                MainFormUtils.formJobDetails.Close();
                ClickCell(panel, "dataGridJobStatus", "dataGridJobStatus_CellClick", "HeldJob", "COMPLETE JOB", Invoices);
                // Holds INVOICES, then releases it with the release dialog's check and launch.
                Call(MainFormUtils.formHeldUnlockObj, "buttonCheckCommand_Click");
                Call(MainFormUtils.formHeldUnlockObj, "buttonLaunchCommand_Click");
                ClickCell(panel, "dataGridJobStatus", "dataGridJobStatus_CellClick", "ReleaseJob", "COMPLETE JOB", Invoices);
                Call(MainFormUtils.formReleaseUnlockObj, "buttonCheckCommand_Click");
                Call(MainFormUtils.formReleaseUnlockObj, "buttonLaunchCommand_Click");
            });
            var commands = Commands(last);
            Assert.Contains("HLDJOB JOB(" + Invoices + ") SPLFILE(*NO)", commands);
            // RLSJOB is matched by prefix only.
            Assert.Contains(commands, c => c.StartsWith("RLSJOB JOB(" + Invoices + ")"));
        }

        [Fact]
        public void SpooledFileOfWriterSavedAsText()
        {
            // A Guid in "N" format is 32 hex digits, so each run writes a new file.
            string file = Path.Combine(Path.GetTempPath(), "spool-" + Guid.NewGuid().ToString("N") + ".txt");
            Do(() =>
            {
                MainFormUtils.formWritersManagerClosed = true;
                Call(Main, "buttonWritersManager_Click");
                var manager = MainFormUtils.formWritersManager;
                Call(manager, "btnLocalWriters_Click");
                var writers = (LocalWritersPanel)manager.panelLocalWriters.Controls[0];
                ClickCell(writers, "dataGridLocalWriters", "dataGridLocalWriters_CellClick", "SpooledFile", "OBJNAME", "PRT01");
                // The spooled file click switches the manager to the spooled-file view, shown in
                // its label.
                Assert.Equal("PRINTER DEVICE - SPOOLED FILE", manager.labelCurrentSection.Text);
                LocalWritersPanel.formViewSpoolClosed = true;
                ClickCell(writers, "dataGridSpooledFile", "dataGridSpooledFile_CellClick", "ViewSpool", "JOB NAME", Invoices);
                // Set just before the download handler, whose save dialog the timer answers with
                // this path.
                SavePath = file;
                Call(LocalWritersPanel.formViewSpoolWrtManager, "jobLogFullDownload_Click");
                LocalWritersPanel.formViewSpoolWrtManager.Close();
                // Back returns to the writer grid, checked on the next line.
                Call(manager, "buttonBack_Click");
                Assert.True(writers.dataGridLocalWriters.Visible);
                manager.Close();
            });
            // Third line of the file (index 2), 8 characters from offset 10: exactly the length of
            // "ACME SPA".
            Assert.Equal("ACME SPA", File.ReadAllLines(file)[2].Substring(10, 8));
        }

        [Fact]
        public void RemoteOutputQueueStartOrEnd()
        {
            int last = LastCommand();
            Do(() =>
            {
                MainFormUtils.formWritersManagerClosed = MainFormUtils.formStartEndRemoteQueueClosed = true;
                Call(Main, "buttonWritersManager_Click");
                var manager = MainFormUtils.formWritersManager;
                Call(manager, "btnRemoteQueue_Click");
                var queues = (RemoteOutQueuePanel)manager.panelRemoteQueue.Controls[0];
                ClickCell(queues, "dataGridRemoteQueue", "dataGridRemoteQueue_CellClick", "StartEndQueue", "OBJNAME", "RMTQ1");
                Call(MainFormUtils.formStartEndRemoteQueue, "buttonCheckCommand_Click");
                Call(MainFormUtils.formStartEndRemoteQueue, "buttonLaunchCommand_Click");
                manager.Close();
            });
            // Either ENDWTR or STRRMTWTR for RMTQ1 is accepted, as with the local writer.
            Assert.Contains(Commands(last), c => c.StartsWith("ENDWTR WTR(RMTQ1)") || c.StartsWith("STRRMTWTR OUTQ(QGPL/RMTQ1)"));
        }

        [Fact]
        public void SubmitScheduledTask()
        {
            int last = LastCommand();
            Do(() =>
            {
                Call(Main, "showSection", Main.panelScheduledTask);
                var panel = Section<ScheduledTaskPanel>();
                Call(panel, "buttonSearchScheduledTask_Click");
                MainFormUtils.formScheduledTaskStartClosed = true;
                ClickCell(panel, "dataGridScheduledTask", "dataGridScheduledTask_CellClick", "RunTask", "SCHEDULED_JOB_NAME", "DAILYSAV");
                // Another entry while DAILYSAV's window is open: its own window replaces it.
                ClickCell(panel, "dataGridScheduledTask", "dataGridScheduledTask_CellClick", "RunTask", "SCHEDULED_JOB_NAME", "NIGHTLY");
                // The window title names NIGHTLY, proving the second click replaced DAILYSAV's
                // window.
                Assert.Equal("Exec NIGHTLY Task", MainFormUtils.formScheduledTaskStart.Text);
                Call(MainFormUtils.formScheduledTaskStart, "buttonCheckCommand_Click");
                Call(MainFormUtils.formScheduledTaskStart, "buttonLaunchCommand_Click");
                MainFormUtils.formChangeStatusScheduledTasksClosed = true;
                ClickCell(panel, "dataGridScheduledTask", "dataGridScheduledTask_CellClick", "ChangeStatus", "SCHEDULED_JOB_NAME", "DAILYSAV");
                Call(MainFormUtils.formChangeStatusScheduledTasks, "buttonCheckCommand_Click");
                Call(MainFormUtils.formChangeStatusScheduledTasks, "buttonLaunchCommand_Click");
            });
            Assert.Contains(Commands(last), c => c.StartsWith("SBMJOB CMD(CALL PGM(PRODLIB/NIGHTLYCL)) JOB(NIGHTLY)"));
            // Changing status on DAILYSAV sends HLDJOBSCDE for entry 000001.
            Assert.Contains("HLDJOBSCDE JOB(DAILYSAV) ENTRYNBR(000001)", Commands(last));
            // Exact text of the message box captured after the hold.
            Assert.Contains("DAILYSAV is now in HELD status", Messages);
        }

        [Fact]
        public void StartSubsystemAndJobQueues()
        {
            var panel = JobStatus();
            int last = LastCommand();
            Do(() =>
            {
                MainFormUtils.formSbsStartClosed = true;
                panel.comboBoxLibName.Text = "QSYS";
                // Typed in lowercase; 468 expects STRSBS SBSD(QSYS/QBATCH) with the library from
                // 458 and the name in uppercase.
                panel.textBoxSbsToStart.Text = "qbatch";
                Call(panel, "buttonStartSbs_Click");
                Call(MainFormUtils.formStartSbs, "buttonCheckCommand_Click");
                Call(MainFormUtils.formStartSbs, "buttonLaunchCommand_Click");
                // Taken from all sections, then its parent panel is shown before the search.
                var queues = Section<JobQueuesPanel>();
                Call(Main, "showSection", queues.Parent);
                Call(queues, "buttonSearchJobQueues_Click");
                // The four queue names in grid order, joined with "|".
                Assert.Equal("PRODJOBQ|QBATCH|QINTER|QSYSNOMAX", string.Join("|", queues.dataGridJobQueues.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["JOB_QUEUE_NAME"].Value)));
            });
            Assert.Contains("STRSBS SBSD(QSYS/QBATCH)", Commands(last));
            // One page more than PgSize100 (100) queues: the next-page button shows, then the last row.
            StandIn("insert into qsys2.job_queue_info (job_queue_name, job_queue_library, job_queue_status) select 'ZQ' || lpad(i::text, 3, '0'), 'ZQLIB', 'RELEASED' from generate_series(1, 101) i");
            try
            {
                Do(() =>
                {
                    var queues = Section<JobQueuesPanel>();
                    // Filters to the ZQLIB rows: lpad names them ZQ001 to ZQ101, 101 queues in
                    // all.
                    queues.txtBoxSrc.Text = "ZQLIB";
                    Call(queues, "buttonSearchJobQueues_Click");
                    // Page one holds 100 rows and the next-page button shows, since one row is
                    // left.
                    Assert.Equal("100|True", queues.dataGridJobQueues.Rows.Count + "|" + queues.btnNextPage.Visible);
                    Call(queues, "btnNextPage_Click");
                    // Page two starts with ZQ101, the 101st queue, and has no further page.
                    Assert.Equal("ZQ101|False", queues.dataGridJobQueues.Rows[0].Cells["JOB_QUEUE_NAME"].Value + "|" + queues.btnNextPage.Visible);
                    // Empties the filter, so later searches on the shared panel aren't limited to
                    // ZQLIB.
                    queues.txtBoxSrc.Text = "";
                });
            }
            finally { StandIn("delete from qsys2.job_queue_info where job_queue_library = 'ZQLIB'"); }
        }

        [Fact]
        public void PasswordExpiredAndNetServerEnable()
        {
            int last = LastCommand();
            try
            {
                Do(() =>
                {
                    var panel = Section<AdvancedProfilePanel>();
                    Call(Main, "showSection", panel.Parent);
                    panel.searchAdvUsers();
                    MainFormUtils.formChangePasswordStatusAdvancedProfileClosed = MainFormUtils.formEnableOnNetServerAdvancedProfileClosed = true;
                    ClickCell(panel, "dataGridAdvancedUser", "dataGridAdvancedUser_CellClick", "SetPasswordToExpired", "AUTHORIZATION NAME", "MROSSI");
                    Call(MainFormUtils.formChangePasswordStatusAdvancedProfile, "buttonCheckCommand_Click");
                    Call(MainFormUtils.formChangePasswordStatusAdvancedProfile, "buttonLaunchCommand_Click");
                    ClickCell(panel, "dataGridAdvancedUser", "dataGridAdvancedUser_CellClick", "EnableOnNetServer", "AUTHORIZATION NAME", "OPERATORE");
                    ClickCell(panel, "dataGridAdvancedUser", "dataGridAdvancedUser_CellClick", "EnableOnNetServer", "AUTHORIZATION NAME", "OPERATORE"); // brings the open dialog to the front
                    // Exactly one net server dialog is open after the two clicks.
                    Assert.Single(Application.OpenForms.OfType<FormEnableOnNetServerAdvancedProfile>());
                    Call(MainFormUtils.formEnableOnNetServerAdvancedProfile, "buttonLaunchCommand_Click");
                });
                // The profile grid's action sets set_password_to_expire to YES for MROSSI; the
                // finally block sets it back to NO.
                Assert.Equal("YES", StandIn("select set_password_to_expire from qsys2.user_info where authorization_name = 'MROSSI'")[0]);
                // Matched by prefix up to the format name, with the user name padded as shown.
                Assert.Contains(Commands(last), c => c.StartsWith("CALL PGM(QSYS/QZLSCHSI) PARM('    OPERATORE' X'0000000D' 'ZLSS0200' "));
            }
            finally { StandIn("update qsys2.user_info set set_password_to_expire = 'NO' where authorization_name = 'MROSSI' returning 1"); }
        }

        [Fact]
        public void ObjectsOwnedByProfile()
        {
            Do(() =>
            {
                var panel = Section<AdvancedProfilePanel>();
                Call(Main, "showSection", panel.Parent);
                panel.searchAdvUsers();
                MainFormUtils.formProfileObjectsOwnershipClosed = true;
                MainFormUtils.idIASP = "IASP1"; // QSYS2IASP1, which the stand-in lacks: the prepared query runs again on QSYS2
                // The finally resets idIASP even when the click throws, so later queries run
                // without it.
                try { ClickCell(panel, "dataGridAdvancedUser", "dataGridAdvancedUser_CellClick", "CheckObjectOwnership", "AUTHORIZATION NAME", "QPGMR"); }
                finally { MainFormUtils.idIASP = ""; }
                var form = MainFormUtils.formProfileObjectsOwnership;
                Assert.Equal(4, form.dataGridObjectsOwned.Rows.Count);
                // Every owned-object row has a non-empty OBJECT_NAME.
                Assert.All(form.dataGridObjectsOwned.Rows.Cast<DataGridViewRow>(), r => Assert.NotEqual("", r.Cells["OBJECT_NAME"].Value));
                form.Close();
            });
        }

        [Fact]
        public void NewVersionCheckShowsTheRelease()
        {
            string file = Path.Combine(Path.GetTempPath(), "readme-" + Guid.NewGuid().ToString("N") + ".txt");
            // Three lines that 544 expects back as the release notes, joined with
            // Environment.NewLine.
            File.WriteAllLines(file, new[] { "IBMiMF Check", "v 9.0.0.0", "New: job log" });
            Do(() =>
            {
                // Points the version check at the local file through its file URI.
                Utility.linkVersioningCheck = new Uri(file).AbsoluteUri;
                var help = new MessageBoxHelp();
                help.Show();
                Call(help, "linkNewVersion_LinkClicked", help, null);
            });
            // Answer stores FormNewRelease's notes text with the "release: " prefix and closes the
            // form.
            Assert.Contains("release: IBMiMF Check" + Environment.NewLine + "v 9.0.0.0" + Environment.NewLine + "New: job log", Messages);
        }

        [Fact]
        public void DisableProfileAndNotTheLoggedOne()
        {
            try
            {
                // TESTUSR is disabled; IBMIMF is the user GuiJobs logs in with, so the console
                // refuses and shows a message box.
                foreach (string user in new[] { "TESTUSR", "IBMIMF" })
                    Do(() =>
                    {
                        var panel = Section<AdvancedProfilePanel>();
                        Call(Main, "showSection", panel.Parent);
                        panel.searchAdvUsers();
                        MainFormUtils.formChangeStatusAdvancedProfileClosed = true;
                        ClickCell(panel, "dataGridAdvancedUser", "dataGridAdvancedUser_CellClick", "ChangeStatus", "AUTHORIZATION NAME", user);
                        var form = MainFormUtils.formChangeStatusAdvancedProfile;
                        Call(form, "buttonCheckCommand_Click");
                        Call(form, "buttonLaunchCommand_Click");
                        form?.Close();
                    });
                // Statuses are sorted descending, so *ENABLED ('E') comes before *DISABLED ('D')
                // and the array holds one of each.
                Assert.Equal(new[] { "*ENABLED", "*DISABLED" }, StandIn("select status from qsys2.user_info where authorization_name in ('IBMIMF', 'TESTUSR') order by 1 desc"));
                Assert.Contains(Messages, m => m.StartsWith("You are trying to disable the user"));
            }
            finally { StandIn("update qsys2.user_info set status = '*ENABLED' where authorization_name = 'TESTUSR' returning status"); }
        }

        [Fact]
        public void AuditJournalUserAccess()
        {
            Do(() =>
            {
                var panel = Section<AuditJournalScanPanel>();
                Call(Main, "showSection", panel.Parent);
                ((RadioButton)Field(panel, "radioTwentyFourHour")).Checked = true;
                var grid = (DataGridView)Field(panel, "dataGridAuditScan");
                foreach (string button in new[] { "buttonWrongAccess_Click", "buttonSystemVariableChange_Click", "buttonUserAccessSwap_Click", "buttonProfileManagement_Click", "buttonFileChange_Click", "buttonUserAccess_Click" })
                {
                    // Clearing DataSource before each button means the row count reflects only
                    // that button's query.
                    grid.DataSource = null;
                    Call(panel, button);
                    // The button name is the assertion message, naming the scan that came back
                    // empty.
                    Assert.True(grid.Rows.Count > 0, button);
                }
                // After the loop the grid holds buttonUserAccess_Click's rows, each of access type
                // Access.
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("Access", r.Cells["ACCESSTYPE"].Value));
            });
        }
    }
}
