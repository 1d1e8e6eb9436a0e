using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IBMiMonitoringFacilityCheck;
using Xunit;
using static Tests.GuiJobs;

namespace Tests
{
    /// <summary>
    /// The console's network, performance, system, PTF, profile, schema and audit jobs
    /// run from FormMain's buttons and sections on the IBM i stand-in.
    /// </summary>
    [Collection("GUI")]
    public class GuiJobs2Tests
    {
        /// <summary>Clicks the professional home's button (raises its Click as the hidden home can't be clicked).</summary>
        static void Click(string text) { Call(Main.panelProfessionalHome.Controls.OfType<Button>().First(b => b.Text == text), "OnClick", EventArgs.Empty); }

        /// <summary>
        /// Convert.ToString turns a null cell into "", so an empty cell still takes its place
        /// between the bars. For example, the ports grid gives "23|23|53|446|…".
        /// </summary>
        static string Column(DataGridView grid, string column) { return string.Join("|", grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value).Trim())); }

        [Fact]
        public void NetworkPorts()
        {
            Do(() =>
            {
                Click("NETWORK PORTS");
                var panel = Section<NetworkPortsPanel>();
                Call(panel, "buttonSearchPtfVersion_Click");
                // One value per grid row, so ports with several rows (23 and 8471) repeat.
                Assert.Equal("23|23|53|446|8471|8471|8471|40112", Column((DataGridView)Field(panel, "dataGrid"), "LOCAL PORT"));
            });
        }

        [Fact]
        public void NetworkUseChartsAndAdvancedView()
        {
            Do(() =>
            {
                MainFormUtils.formNetworkUseClosed = true;
                Click("NETWORK USE");
                var form = MainFormUtils.formNetworkUse;
                var outgoing = (LiveCharts.WinForms.CartesianChart)Field(form, "chartOutcomingConnectionNetworkUse");
                Assert.Equal("10.0.0.5", string.Join("|", outgoing.Series.Cast<LiveCharts.Wpf.LineSeries>().Select(l => l.Title)));
                Assert.Equal("10.0.0.15|10.0.0.22|10.0.0.22|192.168.1.40", Column((DataGridView)Field(form, "dataGridCurrentConnectionNetworkUse"), "REMOTE ADDRESS"));
                ((ComboBox)Field(form, "comboBoxSelectIPIncomingConnection")).SelectedItem = "10.0.0.22";
                var incoming = (LiveCharts.WinForms.CartesianChart)Field(form, "chartIncomingConnectionNetworkUse");
                Assert.Equal("0.125|2", string.Join("|", (LiveCharts.ChartValues<double>)((LiveCharts.Wpf.LineSeries)incoming.Series[0]).Values));
                Call(form, "btnOpenAdvancedNetworkAnalysis_Click");
                var advanced = MainFormUtils.formAdvancedNetworkUse;
                ((ComboBox)Field(advanced, "comboBoxSelectIPLocal")).SelectedItem = "10.0.0.5";
                ((ComboBox)Field(advanced, "comboBoxSelectIPRemote")).SelectedItem = "10.0.0.22";
                // The advanced search uses the local and remote addresses chosen just above. The
                // pair is expected to give two rows, with remote ports 52990 and 52991.
                Call(advanced, "btnSearchAdvancedNetworkAnalysis_Click");
                Assert.Equal("52990|52991", Column((DataGridView)Field(advanced, "dataGridAdvancedNetworkUse"), "REMOTE PORT"));
                // Closed inside Do, so later tests do not find this form still open.
                form.Close();
            });
        }

        [Fact]
        public void NetServerInfoSharesAndSessions()
        {
            Do(() =>
            {
                Click("NETSERVER");
                var panel = Section<NetServerSessionsPanel>();
                Assert.Contains("Name: IBMISTANDIN  Description: IBM i stand-in NetServer", ((RichTextBox)Field(panel, "richTextBoxNetServerInfo")).Text);
                panel.txtBoxSrc.Text = "/EXP*";
                Call(panel, "buttonSearchNetServer_Click");
                Assert.Equal("EXPORTS:Read Only", string.Join("|", panel.dataGridNetServerFileShare.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NAME"].Value + ":" + r.Cells["PERMISSION"].Value)));
                panel.buttonViewActiveSessions.PerformClick();
                var sessions = MainFormUtils.formNetServerActiveSessions;
                Assert.Equal("PC-ADMIN01", Column((DataGridView)Field(sessions, "dataGridSessions"), "WORKSTATION NAME"));
                sessions.Close();
            });
        }

        /// <summary>
        /// Runs SQL on the console's SQLite database and returns the helper's result.
        /// </summary>
        static object Lpar(string sql) { return SqliteHelpers.Sql(MainFormUtils.connectionStringSqliteDB, sql); }

        [Fact]
        public void PerformanceGaugesAndThreshold()
        {
            Do(() => { });
            // Inserts only when no row exists, so repeated runs do not add duplicates.
            Lpar("insert into LPAR(LPAR) select 'ibmistandin' where not exists (select 1 from LPAR where LPAR='ibmistandin')"); // the login's row
            Do(() =>
            {
                MainFormUtils.formPerformanceClosed = true;
                Click("PERFORMANCE");
                var form = MainFormUtils.formCurrentPerformanceChart;
                var gauges = new[] { "averageCpuChart", "systemAspChart", "permanentAddressChart", "temporaryAddressChart", "iaspUsedChart" }.Select(g => (LiveCharts.WinForms.AngularGauge)Field(form, g)).ToList();
                // Gauge values in the order named: average CPU, system ASP, permanent and
                // temporary addresses, then IASP used.
                Assert.Equal("18.4|62.35|0|0.02|23", string.Join("|", gauges.Select(g => g.Value)));
                Assert.Equal("total jobs: 412", ((Label)Field(form, "labelTotalJobs")).Text);
                ((TextBox)Field(form, "txtBoxThreshold")).Text = "70";
                // The threshold is typed as text and saved through the form's button handler.
                Call(form, "buttonSaveThreshold_Click");
            });
            // The value must come back boxed as a long; a boxed int 70 would not equal 70L.
            Assert.Equal(70L, Lpar("select performaceThreshold from LPAR where LPAR='ibmistandin'"));
            // After the save, the system ASP gauge's first section is expected to end at the new
            // threshold of 70.
            Do(() => Assert.Equal(70, ((LiveCharts.WinForms.AngularGauge)Field(MainFormUtils.formCurrentPerformanceChart, "systemAspChart")).Sections[0].ToValue));
        }

        [Fact]
        public void SystemInformationCopiedToClipboard()
        {
            Do(() =>
            {
                // Cleared first, so the text read afterwards can only come from this copy.
                Clipboard.Clear();
                Click("SYSTEM INFORMATION");
                // Last picks the most recently opened FormSystemInfo if more than one is open.
                var form = Application.OpenForms.OfType<FormSystemInfo>().Last();
                Call(form, "buttonCopyTxtSystemInfo_Click");
                form.Close();
                string text = Clipboard.GetText();
                Assert.Contains("Total Space Used (Active and Inactive): 1276 GB (base 2)", text);
                Assert.Contains("Name of the system (host_name): IBMISTANDIN", text);
            });
            Assert.Contains("Copied to clipboard!", Messages);
        }

        [Fact]
        public void PtfGroupsComparedWithFeed()
        {
            string feed = Path.Combine(Path.GetTempPath(), "ptf-feed.xml");
            // Each entry "release number level" becomes a psp element with that release, group
            // number and level. The R740 entry is for another release.
            File.WriteAllText(feed, "<xml>" + string.Concat(new[] { "R750 SF99750 4120", "R750 SF99950 5", "R750 SF99952 12", "R750 SF99960 31", "R750 SF99951 7", "R740 SF99740 9" }
                .Select(p => p.Split(' ')).Select(p => $"<psp><release>{p[0]}</release><number>{p[1]}</number><title>Group {p[1]}</title><level>{p[2]}</level><date>11/30/2026</date></psp>")) + "</xml>");
            Do(() =>
            {
                Utility.linkLastIBMPTFCheck = new Uri(feed).AbsoluteUri;
                // With V7R5M0, only the R750 entries are expected to count; SF99740 appears in
                // none of the expected rows.
                MainFormUtils.releaseLevel = "V7R5M0"; // as the login reads it from ENV_SYS_INFO
                Click("PTF VERSIONS AND LEVELS");
                var panel = Main.ptfVersionControlPanel;
                Call(panel, "buttonSearchPtfVersion_Click");
                panel.checkBtnNoPresent.Checked = true;
                // Each row shows the group, installed level and available level. Ticking
                // checkBtnNoPresent adds a row for SF99951, which the feed has but the partition
                // lacks, with an empty name, level 0 and 7.
                Assert.Equal("SF99750 4115 4120|SF99950 5 5|SF99952 12 12|SF99960 30 31| 0 7", string.Join("|", panel.dataGridPtf.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["PTF GROUP NAME"].Value + " " + r.Cells["PTF GROUP LEVEL INSTALLED"].Value + " " + r.Cells["PTF GROUP LEVEL AVAILABLE"].Value)));
                panel.checkBtnNoPresent.Checked = false;
                Utility.linkLastIBMPTFCheck = "http://nohost.invalid/ptf.xml"; // no feed: the installed levels only
                Call(panel, "buttonSearchPtfVersion_Click");
                // The trailing False asserts that the available-level column is gone when the feed
                // cannot be read.
                Assert.Equal("SF99750 4115|SF99950 5|SF99952 12|SF99960 30|False", string.Join("|", panel.dataGridPtf.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["PTF GROUP NAME"].Value + " " + r.Cells["PTF GROUP LEVEL INSTALLED"].Value)) + "|" + panel.dataGridPtf.Columns.Contains("PTF GROUP LEVEL AVAILABLE"));
                File.WriteAllText(feed + ".2", File.ReadAllText(feed).Replace("SF99952", "SF99953")); // an installed group the feed lacks
                Utility.linkLastIBMPTFCheck = new Uri(feed + ".2").AbsoluteUri;
                Call(panel, "buttonSearchPtfVersion_Click");
                // SF99952 keeps its row with an empty available level. SF99953, which only the new
                // feed has, gets no row while checkBtnNoPresent is unticked.
                Assert.Equal("SF99750 4115 4120|SF99950 5 5|SF99952 12 |SF99960 30 31", string.Join("|", panel.dataGridPtf.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["PTF GROUP NAME"].Value + " " + r.Cells["PTF GROUP LEVEL INSTALLED"].Value + " " + r.Cells["PTF GROUP LEVEL AVAILABLE"].Value)));
            });
        }

        [Fact]
        public void ProfilesWithDefaultPassword()
        {
            // The mark is taken before the run and handed to Commands after it, so the check is on
            // the commands logged by this run.
            int last = LastCommand();
            Do(() =>
            {
                Click("PROFILE WITH DEFAULT PASSWORD");
                var panel = Main.profileDefaultPasswordPanel;
                Call(panel, "buttonSearchAdvUsers_Click");
                Assert.Equal("QPGMR *DISABLED|TESTUSR *ENABLED", string.Join("|", panel.dataGridUserSecurity.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PROFILE"].Value + " " + r.Cells["STATUS"].Value)));
                // Of the two profiles, only TESTUSR is enabled, hence the count of 1.
                Assert.Equal("There are 2 profiles with default password, whose 1 are enabled, 0 have *ALLOBJ", ((TextBox)Field(panel, "txtUserSecurity")).Text);
            });
            Assert.Contains("ANZDFTPWD", Commands(last));
        }

        [Fact]
        public void FilesAndFieldsSchema()
        {
            Do(() =>
            {
                Click("FILES AND FIELDS SCHEMA");
                var panel = Section<FilesFieldSchemaPanel>();
                // A lower-case library pattern with a trailing asterisk; the expected result is
                // the single table QASECPWD.
                panel.comboBoxLibName.Text = "qusr*";
                Call(panel, "buttonSearchFilesFields_Click");
                Assert.Equal("QASECPWD", Column(panel.dataGridFilesFields, "TABLE_NAME"));
                MainFormUtils.formFilesFieldsClosed = true;
                // Clicks the TABLE_NAME cell of the QASECPWD row; this is expected to open the
                // fields form read next.
                ClickCell(panel, "dataGridFilesFields", "dataGridFilesFields_CellClick", "TABLE_NAME", "TABLE_NAME", "QASECPWD");
                var form = MainFormUtils.formFilesFieldsSchema;
                Assert.Equal("DFUSRP|DFPTXT|DFSTAB|DFPEXB", Column((DataGridView)Field(form, "dataGridFilesFieldsSearched"), "NAME"));
                form.Close();
            });
        }

        [Fact]
        public void CommandsEnableAuditJournal()
        {
            int last = LastCommand();
            Do(() =>
            {
                MainFormUtils.formCommandEnableAuditJournalClosed = true;
                Click("ENABLE AUDIT JOURNAL");
                Call(MainFormUtils.formCommandEnableAuditJournal, "buttonLaunchCommand_Click");
            });
            // Keeps each command up to its first ')', so only the object or system value named
            // first is compared. For example, "CHGSYSVAL SYSVAL(QAUDCTL) …" becomes "CHGSYSVAL
            // SYSVAL(QAUDCTL)". "CRTJRN" also matches CRTJRNRCV, and the array fixes the order:
            // receiver, journal, then the two system values.
            Assert.Equal(new[] { "CRTJRNRCV JRNRCV(QSYS/QAURCV0001)", "CRTJRN JRN(QSYS/QAUDJRN)", "CHGSYSVAL SYSVAL(QAUDCTL)", "CHGSYSVAL SYSVAL(QAUDLVL)" },
                Commands(last).Where(c => c.StartsWith("CRTJRN") || c.StartsWith("CHGSYSVAL")).Select(c => c.Substring(0, c.IndexOf(')') + 1)));
            Assert.Contains("Commands executed successfully", Messages);
            // A static flag on the form class, which the launch handler is expected to set.
            Assert.True(FormCommandEnableAuditJournal.isRefreshTable);
        }

        [Fact]
        public void SystemSecurityReport()
        {
            // The report is made beside the program (Application.StartupPath), here the test host's folder.
            string dir = Path.Combine(Application.StartupPath, "SecurityReport"), template = Path.Combine(dir, "templateSystem.html");
            // The template is copied into the folder, overwriting any earlier copy, before the
            // click. The finally block removes the whole folder, so Single below sees only this
            // run's report.
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SecurityReport", "templateSystem.html"), template, true);
            try
            {
                Do(() => Click("SYSTEM SECURITY REPORT"));
                // Single throws if the click wrote no report or more than one.
                string report = File.ReadAllText(Directory.GetFiles(dir, "*_system_*.html").Single());
                Assert.Contains("<h1>System Security Report - IBMISTANDIN</h1>", report);
                Assert.Contains("<td style='width:auto'>HOME</td><td style='width:auto'>/home</td><td style='width:auto'>Read and Write</td>", report);
                Assert.Contains("<td style='width:auto'>QSECURITY</td><td style='width:auto'>40</td><td style='width:auto'>50</td>", report);
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
