/*
 * Runs the main window of a Windows Forms program that logs in to an IBM i partition, keeps the
 * saved partitions in a SQLite database and switches one docked content panel at a time: login,
 * free home, professional home, a section or the licence panel. Login state, connection strings
 * and the open connection live in static fields of MainFormUtils and Utility, which the other
 * windows and panels share. Load sets the connection strings, adds the professional buttons,
 * builds the sections and fills the login fields. A successful login reads system values, saves
 * the partition and shows the free home. Logout closes the other windows, resets that shared
 * state, rebuilds the sections and reloads the login data.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Windows.Threading;
using NLog;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Main window: login to a partition, free home (HomePanel, LoginAdminPanel), professional home
    /// with its sections and windows, licence panel, logout.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// Static, so every FormMain instance writes through the same NLog logger.
        /// </summary>
        public static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Reassigned by each createSections call; after a logout these point to new controls, and
        /// the controls they held before were disposed with their section panels.
        /// </summary>
        public JobStatusPanel jobStatusControlPanel;
        public PtfVersionPanel ptfVersionControlPanel;
        /// <summary>
        /// Set in createSections but not a section panel itself: it is the content placed inside
        /// the PROFILE WITH DEFAULT PASSWORD section.
        /// </summary>
        public ProfileDefaultPasswordPanel profileDefaultPasswordPanel;
        public Panel panelJobStatus;
        public Panel panelScheduledTask;
        public Panel checkPtfVersion;

        // Section panels of the professional home, rebuilt at each logout.
        private List<Panel> sections = new List<Panel>();

        public FormMain()
        {
            InitializeComponent();
            // The refresh timers (DispatcherTimer) tick on this thread's WPF dispatcher: the Windows Forms
            // loop runs its queue, as a WPF host would.
            Timer dispatcherPump = new Timer { Interval = 250 };
            // Each tick pushes a nested DispatcherFrame and queues a Background-priority callback
            // that ends it; PushFrame returns only when that callback runs, so dispatcher work
            // queued ahead of it at the same or a higher priority runs first, at most about every
            // 250 ms.
            dispatcherPump.Tick += (s, a) => { DispatcherFrame frame = new DispatcherFrame(); Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() => frame.Continue = false)); Dispatcher.PushFrame(frame); };
            dispatcherPump.Start();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // #appstartpath# is the program's folder with its trailing separator, as the services read it.
            string appStartPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + System.IO.Path.DirectorySeparatorChar;
            // Example: a BaseDirectory of C:\App\ or C:\App gives C:\App\, so a setting of Data
            // Source=#appstartpath#Check.db becomes Data Source=C:\App\Check.db. A missing key
            // makes AppSettings return null, and Replace then throws inside Load.
            MainFormUtils.connectionStringSqliteDB = ConfigurationManager.AppSettings["connectionStringSqLite"].Replace("#appstartpath#", appStartPath);
            MainFormUtils.connectionStringSecuritySqliteDB = ConfigurationManager.AppSettings["connectionStringSecuritySqLite"].Replace("#appstartpath#", appStartPath);
            MainFormUtils.connectionStringObjectAnalysisSqliteDB = ConfigurationManager.AppSettings["connectionStringObjectAnalysisSqLite"].Replace("#appstartpath#", appStartPath);

            // Kept in Utility statics so other code can query the two Windows services by these
            // names.
            Utility.serviceControllerAlarm = new ServiceController("IBMiMonitoringFacilityCheck");
            Utility.serviceControllerSecurity = new ServiceController("IBMiMonitoringFacilityCheckSecurity");

            // The call order sets the button order in the flow panel. Lambdas read the fields or
            // sections[i] at click time, so they follow each rebuild; index i must match the i-th
            // addSection call in createSections (1 is JOB QUEUES, 8 is NETSERVER), and reordering
            // those calls shifts every index.
            addProfessionalButton("JOBS STATUS", (s, a) => showSection(panelJobStatus));
            addProfessionalButton("JOB QUEUES", (s, a) => showSection(sections[1]));
            addProfessionalButton("SCHEDULED TASKS", (s, a) => showSection(panelScheduledTask));
            addProfessionalButton("ADVANCED PROFILES ANALYSIS", (s, a) => showSection(sections[3]));
            addProfessionalButton("PROFILE WITH DEFAULT PASSWORD", (s, a) => showSection(sections[4]));
            addProfessionalButton("FILES AND FIELDS SCHEMA", (s, a) => showSection(sections[5]));
            addProfessionalButton("AUDIT JOURNAL ANALYSIS", (s, a) => showSection(sections[6]));
            addProfessionalButton("NETWORK PORTS", (s, a) => showSection(sections[7]));
            addProfessionalButton("NETSERVER", (s, a) => showSection(sections[8]));
            addProfessionalButton("PTF VERSIONS AND LEVELS", (s, a) => showSection(checkPtfVersion));
            addProfessionalButton("WRITERS MANAGER", buttonWritersManager_Click);
            addProfessionalButton("PERFORMANCE", buttonPerformance_Click);
            addProfessionalButton("NETWORK USE", buttonNetworkUse_Click);
            // A new system information window opens on each click; nothing here limits it to one
            // instance.
            addProfessionalButton("SYSTEM INFORMATION", (s, a) => new FormSystemInfo().Show());
            addProfessionalButton("ENABLE AUDIT JOURNAL", buttonEnableAuditJournal_Click);
            addProfessionalButton("SYSTEM SECURITY REPORT", buttonSecurityReport_Click);
            // Modal with this form as owner, so the main window is blocked until help closes.
            addProfessionalButton("HELP", (s, a) => new MessageBoxHelp().ShowDialog(this));

            // Sections are built before any button can be clicked, so the lambdas above always
            // find sections filled.
            createSections();
            readStartData();
        }

        /// <summary>
        /// Each button is 250x60 with a 10 px margin, taking 270 px; the flow panel fills the 1180
        /// px width less 40+40 padding, leaving 1100 px, so four buttons fit per row and the 17
        /// buttons wrap into rows of 4, 4, 4, 4 and 1.
        /// </summary>
        private void addProfessionalButton(string text, EventHandler click)
        {
            Button button = new Button();
            button.BackColor = Color.FromArgb(84, 80, 136);
            button.FlatStyle = FlatStyle.Flat;
            button.Font = new Font("Century Gothic", 11F);
            button.ForeColor = Color.White;
            button.Margin = new Padding(10);
            button.Size = new Size(250, 60);
            button.Text = text;
            button.UseVisualStyleBackColor = false;
            button.Click += click;
            panelProfessionalHome.Controls.Add(button);
        }

        /// <summary>
        /// Each section is a hidden panel filling the window; the phase shown in the title is kept in its Tag.
        /// </summary>
        private Panel addSection(Control content, string phase)
        {
            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            panel.Visible = false;
            panel.Tag = phase;
            // The content fills its section panel, which itself fills panelContent beside the
            // login, home and licence panels; hideAllPanels keeps only one of them visible.
            content.Dock = DockStyle.Fill;
            panel.Controls.Add(content);
            panelContent.Controls.Add(panel);
            // The position in sections equals the call order, which the index-based button lambdas
            // rely on.
            sections.Add(panel);
            return panel;
        }

        private void createSections()
        {
            // Disposing a panel disposes the content control inside it, so after a logout no
            // section keeps data from the previous session.
            foreach (Panel section in sections)
            {
                panelContent.Controls.Remove(section);
                section.Dispose();
            }
            // Cleared so the next addSection calls start again at index 0; on the first call from
            // Load the list is already empty.
            sections.Clear();

            // Kept in a field before addSection so other code can reach this content panel
            // directly.
            jobStatusControlPanel = new JobStatusPanel();
            panelJobStatus = addSection(jobStatusControlPanel, "JOBS STATUS");
            addSection(new JobQueuesPanel(), "JOB QUEUES");
            panelScheduledTask = addSection(new ScheduledTaskPanel(), "SCHEDULED TASKS");
            addSection(new AdvancedProfilePanel(), "ADVANCED PROFILES ANALYSIS");
            profileDefaultPasswordPanel = new ProfileDefaultPasswordPanel();
            addSection(profileDefaultPasswordPanel, "PROFILE WITH DEFAULT PASSWORD");
            addSection(new FilesFieldSchemaPanel(), "FILES AND FIELDS SCHEMA");
            addSection(new AuditJournalScanPanel(), "AUDIT JOURNAL ANALYSIS");
            addSection(new NetworkPortsPanel(), "NETWORK PORTS");
            addSection(new NetServerSessionsPanel(), "NETSERVER");
            ptfVersionControlPanel = new PtfVersionPanel();
            checkPtfVersion = addSection(ptfVersionControlPanel, "PTF VERSIONS AND LEVELS");
        }

        /// <summary>
        /// Reads the saved partitions, licences and login settings from CheckDB and fills the login fields.
        /// </summary>
        private void readStartData()
        {
            // Cleared first because logout calls this again; without it the lists would keep the
            // previous rows and grow duplicates.
            MainFormUtils.primaryKeysInDbList.Clear();
            MainFormUtils.licenseKeysInDbList.Clear();
            MainFormUtils.licenseDecodedList.Clear();

            MainFormUtils.sqlLiteConnection = Utility.createSQLiteConnection(MainFormUtils.sqlLiteConnection, MainFormUtils.connectionStringSqliteDB);
            MainFormUtils.sqlLiteConnection.Open();
            MainFormUtils.cmdQuerySqlLite = new SQLiteCommand(MainFormUtils.sqlLiteConnection);
            ReadDatabase.readSQLiteDataStart();
            MainFormUtils.cmdQuerySqlLite.Dispose();
            MainFormUtils.sqlLiteConnection.Close();

            // Decoded keys are appended in the same order, so index j of licenseDecodedList
            // matches index j of licenseKeysInDbList.
            for (int j = 0; j < MainFormUtils.licenseKeysInDbList.Count; j++)
                MainFormUtils.licenseDecodedList.Add(CryptorEngine.Decode(MainFormUtils.licenseKeysInDbList[j]));

            // Combo index i must stay the index into partitionList and the parallel lists (users,
            // passwords, IASP ids, descriptions, row ids) that comboBoxLPAR_SelectedIndexChanged
            // and buttonLogin_Click read.
            comboBoxLPAR.Items.Clear();
            foreach (string partition in MainFormUtils.partitionList) comboBoxLPAR.Items.Add(partition);
            // With no saved partitions the new-partition text box is shown instead.
            showSavedPartitions(comboBoxLPAR.Items.Count > 0);
            // showSavedPartitions(true) called the change handler while the index was still -1, so
            // it returned early; setting index 0 raises SelectedIndexChanged again and fills the
            // user and password of the first partition.
            if (comboBoxLPAR.Items.Count > 0) comboBoxLPAR.SelectedIndex = 0;
        }

        /// <summary>
        /// Switches the system field between the saved partitions and a new partition name.
        /// </summary>
        private void showSavedPartitions(bool saved)
        {
            comboBoxLPAR.Visible = saved;
            textBoxLPAR.Visible = !saved;
            // Clearing here means switching back and forth never carries a half-typed name into
            // the next login.
            textBoxLPAR.Text = "";
            labelSameLPAR.Visible = false;
            linkNewLPAR.Text = saved ? Utility.textTooltipAddLPAR : Utility.textTooltipBackServerList;
            // In new-partition mode the link back is shown only when there are saved partitions to
            // return to; with none, the user stays on the text box.
            linkNewLPAR.Visible = saved || comboBoxLPAR.Items.Count > 0;
            if (!saved)
            {
                textBoxUser.Text = "";
                textBoxPassword.Text = "";
            }
            else comboBoxLPAR_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void linkNewLPAR_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The combo box being visible means saved mode, so each click flips to the other mode.
            showSavedPartitions(!comboBoxLPAR.Visible);
        }

        private void comboBoxLPAR_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBoxLPAR.SelectedIndex;
            // -1 when nothing is selected, as with an empty list or before the first selection.
            if (index < 0) return;
            textBoxUser.Text = MainFormUtils.usersLPARList[index];
            // Passwords are kept encoded in the list and decoded only to fill the box.
            textBoxPassword.Text = CryptorEngine.Decode(MainFormUtils.passwordLPARList[index]);
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            // The name comes from whichever field is visible; the password is not trimmed, so
            // leading or trailing spaces stay part of it.
            string dataSource = (comboBoxLPAR.Visible ? comboBoxLPAR.Text : textBoxLPAR.Text).Trim();
            string user = textBoxUser.Text.Trim();
            string password = textBoxPassword.Text;

            // The marker icons and the duplicate-partition label are handed over so the check can
            // flag each field; on failure the login stops here.
            if (!Utility.checkConnectionParam(dataSource, user, password, crossInvalidData, crossInvalidUser, crossInvalidPwd, comboBoxLPAR, textBoxLPAR, labelSameLPAR))
                return;
            crossInvalidData.Visible = crossInvalidUser.Visible = crossInvalidPwd.Visible = false;

            Cursor.Current = Cursors.WaitCursor;
            // A refused login is shown by connectJdbcAS400, which then returns null.
            Utility.IBMiConnection = Utility.connectJdbcAS400(dataSource, user, password, false, true);
            // The wait cursor must be reset on this early return too, or it stays after a refused
            // login.
            if (Utility.IBMiConnection == null)
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            // -1 marks a partition typed in the text box; savedIndex then chooses between the
            // UPDATE and INSERT paths in saveLoggedPartition.
            int savedIndex = comboBoxLPAR.Visible ? comboBoxLPAR.SelectedIndex : -1;
            MainFormUtils.dataSourceLogin = dataSource;
            MainFormUtils.usernameLogin = user;
            MainFormUtils.passwordLogin = password;
            // A saved partition keeps the name of its LPAR row; a new one is saved in lower case.
            MainFormUtils.currentPartition = savedIndex >= 0 ? MainFormUtils.partitionList[savedIndex] : dataSource.ToLower();
            // A new partition starts with an empty IASP id and description, the same values the
            // INSERT writes.
            MainFormUtils.idIASP = savedIndex >= 0 ? MainFormUtils.idIASPLPARList[savedIndex] : "";
            MainFormUtils.lparDescription = savedIndex >= 0 ? MainFormUtils.descriptionList[savedIndex] : "";

            // Any failure after the connection is open goes to logoutRestartForm(false), which
            // closes the connection and resets the state already set here.
            try
            {
                MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();
                // The kill command for this connection's server job is built now so logout can end
                // that job.
                MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);

                // System values are read before the licence check below, which compares them;
                // saving the partition then sets id_currentPartition and the performance
                // threshold.
                readSystemValues();
                saveLoggedPartition(savedIndex);

                string missingAuthorities = Utility.isUserEnabledToUseCheck(user, 1);
                // An empty string means no special authority is missing; level 1 only shows a
                // message.
                if (!missingAuthorities.Equals("")) hideSectionsForUserNotAble(user, 1, missingAuthorities);

                labelLicenseType.Text = "FREE VERSION";
                // Only the licenseExpiry result adds the expiry date to the label; any other
                // result leaves FREE VERSION.
                if (CheckLicense.checkValidLicenseProfessional(1).Equals("licenseExpiry"))
                    labelLicenseType.Text += " (expiry " + MainFormUtils.licenseDateExpiryForLabel + ")";

                LogWriter.writeLogMessage("LOGIN " + user.ToUpper(), new StackTrace().GetFrame(0).GetMethod().Name, "INFO");
                buttonLogout.Visible = true;
                showHomeFree();
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
                logoutRestartForm(false);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads the system values and the processor group that the licence check compares, and the release.
        /// </summary>
        private void readSystemValues()
        {
            // One statement and rowset are held in Utility statics and reused by the three queries
            // below, each rowset closed before the next query.
            Utility.statement = Utility.IBMiConnection.createStatement();
            // The query text carries the #IASP# marker, which is given to checkIASP together with
            // the partition's idIASP.
            string query = Utility.checkIASP(MainFormUtils.idIASP, "SELECT system_value_name, current_character_value FROM QSYS2#IASP#.SYSTEM_VALUE_INFO WHERE system_value_name in ('QSRLNBR', 'QMODEL', 'QPRCFEAT')");
            LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query system values");
            Utility.rowset = Utility.executeQueryCheckQSYS2(query);
            while (Utility.rowset.next())
            {
                string value = Utility.rowset.getString(2).Trim();
                // Names and values are trimmed before matching; any other name is ignored, and a
                // value not returned leaves its field as logout reset it, an empty string.
                switch (Utility.rowset.getString(1).Trim())
                {
                    case "QSRLNBR": MainFormUtils.SysValQsrlnbr = value; break;
                    case "QMODEL": MainFormUtils.SysValQmodel = value; break;
                    case "QPRCFEAT": MainFormUtils.SysValQprcfeat = value; break;
                }
            }
            Utility.rowset.close();

            query = Utility.checkIASP(MainFormUtils.idIASP, "SELECT processor_group FROM QSYS2#IASP#.LICENSE_INFO where product_text='IBM i' order by 1 desc fetch first 1 rows only");
            LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query processor group");
            Utility.rowset = Utility.executeQueryCheckQSYS2(query);
            // Sorting descending and keeping one row picks the highest processor group; no row
            // gives an empty string.
            MainFormUtils.processorGroup = Utility.rowset.next() ? Utility.rowset.getString("processor_group").Trim() : "";
            Utility.rowset.close();

            // OS_VERSION 7 and OS_RELEASE 4 give V7R4M0 and 74.
            query = "SELECT OS_VERSION, OS_RELEASE FROM SYSIBMADM.ENV_SYS_INFO";
            LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query release");
            Utility.rowset = Utility.executeQueryCheckQSYS2(query);
            if (Utility.rowset.next())
            {
                string version = Utility.rowset.getString(1).Trim(), release = Utility.rowset.getString(2).Trim();
                MainFormUtils.releaseLevel = "V" + version + "R" + release + "M0";
                // version 7 and release 4 give int.Parse("74") = 74; without a row both fields
                // keep the logout values, an empty string and 0. A non-numeric value throws and
                // the login catch logs out.
                MainFormUtils.operatingSystemInt = int.Parse(version + release);
            }
            Utility.rowset.close();
        }

        /// <summary>
        /// Updates the LPAR row of the partition logged in (user, encoded password, last use, count of uses),
        /// or writes it when the partition is new; sets id_currentPartition.
        /// </summary>
        private void saveLoggedPartition(int savedIndex)
        {
            // yyyyMMddHHmmss is a 14-digit number that fits a long and sorts in the same order as
            // time.
            long lastUsed = long.Parse(DateTime.Now.ToString("yyyyMMddHHmmss"));
            MainFormUtils.sqlLiteConnection = Utility.createSQLiteConnection(MainFormUtils.sqlLiteConnection, MainFormUtils.connectionStringSqliteDB);
            MainFormUtils.sqlLiteConnection.Open();
            MainFormUtils.cmdQuerySqlLite = new SQLiteCommand(MainFormUtils.sqlLiteConnection);
            // A saved partition is updated by its row id; ifnull lets a row with a null count
            // become 1 on its first counted use.
            if (savedIndex >= 0)
            {
                MainFormUtils.id_currentPartition = MainFormUtils.id_partitionList[savedIndex];
                MainFormUtils.cmdQuerySqlLite.CommandText = "UPDATE LPAR SET user=@user, pwdCrypt=@pwd, LastUsed=@lastUsed, NumUsed=ifnull(NumUsed,0)+1 WHERE id_LPAR=@id";
                MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@id", MainFormUtils.id_currentPartition);
            }
            else
            {
                // A new row starts with a use count of 1 and with the same empty IASP id and
                // description set in buttonLogin_Click.
                MainFormUtils.cmdQuerySqlLite.CommandText = "INSERT INTO LPAR(LPAR, user, pwdCrypt, idIASP, description, LastUsed, NumUsed) VALUES(@lpar, @user, @pwd, '', '', @lastUsed, 1)";
                MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition);
            }
            // These three parameters are shared by both statements, so they are added after the
            // branch.
            MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@user", MainFormUtils.usernameLogin);
            MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@pwd", CryptorEngine.Encode(MainFormUtils.passwordLogin));
            MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@lastUsed", lastUsed);
            MainFormUtils.cmdQuerySqlLite.ExecuteNonQuery();
            // The rowid of the inserted row is taken as the id of the new partition.
            if (savedIndex < 0) MainFormUtils.id_currentPartition = (int)MainFormUtils.sqlLiteConnection.LastInsertRowId;
            // The performance threshold saved for this partition, else the configured one.
            MainFormUtils.cmdQuerySqlLite.CommandText = "SELECT performaceThreshold FROM LPAR WHERE id_LPAR=@idPartition";
            // The same command is reused; the parameters of the write stay in its collection and
            // only @idPartition is added for this query.
            MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@idPartition", MainFormUtils.id_currentPartition);
            int threshold = Convert.ToInt32(MainFormUtils.cmdQuerySqlLite.ExecuteScalar());
            // A saved threshold above 0 wins; 0 or less falls back to the app setting. Example: 85
            // stored keeps 85, 0 stored uses alertPerformanceThreshold.
            MainFormUtils.alertPerformanceThreshold = threshold > 0 ? threshold : double.Parse(ConfigurationManager.AppSettings["alertPerformanceThreshold"]);
            MainFormUtils.cmdQuerySqlLite.Dispose();
            MainFormUtils.sqlLiteConnection.Close();
        }

        /// <summary>
        /// Tells the user which special authorities the profile lacks for the sections of the given level
        /// (1 = console, 2 = server version); at level 2 the security monitoring sections are disabled.
        /// </summary>
        public void hideSectionsForUserNotAble(string user, int level, string missingAuthorities)
        {
            MessageBox.Show("The user " + user.ToUpper() + " has not the special authorities " + missingAuthorities
                + (level == 1 ? "\nSome sections will not work." : "\nThe security monitoring of the server version will not work."));
            // Buttons are hidden only at level 2, and only when the server window exists and is
            // not flagged closed.
            if (level >= 2 && Utility.formServer != null && !MainFormUtils.formServerVersionClosed) Utility.hideSecurityMonitoringButtons();
        }

        /// <summary>
        /// Every caller hides all panels first and then shows one, so only one content panel is
        /// ever visible.
        /// </summary>
        private void hideAllPanels()
        {
            panelLogin.Visible = false;
            panelHomeFree.Visible = false;
            panelProfessionalHome.Visible = false;
            panelLicense.Visible = false;
            foreach (Panel section in sections) section.Visible = false;
        }

        private void showHomeFree()
        {
            hideAllPanels();
            labelCurrentPhase.Text = "HOME";
            buttonBack.Visible = false;
            // The licence button is shown on the free home; licenseButton_Click hides it while the
            // licence panel is open.
            licenseButton.Visible = true;

            // The admin panel asks for the admin login, or for the admin data when none is saved yet.
            bool adminSaved = false;
            // The admin check reads the database on each return home, so an admin saved during the
            // session changes which panel appears.
            MainFormUtils.sqlLiteConnection = Utility.createSQLiteConnection(MainFormUtils.sqlLiteConnection, MainFormUtils.connectionStringSqliteDB);
            MainFormUtils.sqlLiteConnection.Open();
            MainFormUtils.cmdQuerySqlLite = new SQLiteCommand("SELECT count(*) FROM ConfigurationApp WHERE ifnull(adminUser,'')<>''", MainFormUtils.sqlLiteConnection);
            adminSaved = Convert.ToInt32(MainFormUtils.cmdQuerySqlLite.ExecuteScalar()) > 0;
            MainFormUtils.cmdQuerySqlLite.Dispose();
            MainFormUtils.sqlLiteConnection.Close();
            // The admin function panel starts hidden on each return home; either the access panel
            // or the data-entry panel is shown in its place.
            loginAdminPanel.panelAdminFunction.Visible = false;
            loginAdminPanel.panelAccess.Visible = adminSaved;
            loginAdminPanel.panelInsertAdminData.Visible = !adminSaved;

            panelHomeFree.Visible = true;
        }

        private void showSection(Panel section)
        {
            try
            {
                hideAllPanels();
                // Tag holds the phase text given to addSection, so the title matches the section
                // shown.
                labelCurrentPhase.Text = section.Tag.ToString();
                buttonBack.Visible = true;
                section.Visible = true;
            }
            catch (Exception ex)
            {
                // A lost connection ends the session with the lost-connection message; other
                // errors only show the popup with the log file.
                if (ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name).Equals("connectionexception")) logoutRestartForm(true);
                else Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            // From a section, Back goes to the professional home; from the licence panel or the
            // professional home it goes to the free home.
            if (sections.Any(section => section.Visible))
            {
                hideAllPanels();
                labelCurrentPhase.Text = "HOME - PROFESSIONAL";
                panelProfessionalHome.Visible = true;
            }
            else showHomeFree();
        }

        private void licenseButton_Click(object sender, EventArgs e)
        {
            hideAllPanels();
            labelCurrentPhase.Text = "LICENSE";
            licenseButton.Visible = false;
            buttonBack.Visible = true;
            // Back from here finds no section visible and returns to the free home, which shows
            // the licence button again.
            panelLicense.Visible = true;
        }

        private void buttonWritersManager_Click(object sender, EventArgs e)
        {
            // The closed flag keeps one instance: FormClosed sets it to true, so the next click
            // builds a new window, and while it is open the click only brings it to the front.
            if (MainFormUtils.formWritersManagerClosed)
            {
                MainFormUtils.formWritersManager = new FormWritersManager();
                MainFormUtils.formWritersManager.FormClosed += (s, a) => MainFormUtils.formWritersManagerClosed = true;
                MainFormUtils.formWritersManager.Show();
                MainFormUtils.formWritersManagerClosed = false;
            }
            else MainFormUtils.formWritersManager.BringToFront();
        }

        private void buttonPerformance_Click(object sender, EventArgs e)
        {
            if (MainFormUtils.formPerformanceClosed)
            {
                MainFormUtils.formCurrentPerformanceChart = new FormPerformance();
                // A save of the threshold closes the window to redraw it (isCloseRefresh): it opens again.
                MainFormUtils.formCurrentPerformanceChart.FormClosed += (s, a) =>
                {
                    // The flag is set first so that the reopen below builds a new window instead
                    // of bringing the closed one forward.
                    MainFormUtils.formPerformanceClosed = true;
                    if (FormPerformance.timerChartPro != null) FormPerformance.timerChartPro.Stop();
                    // After a lost connection the session ends and the chart's kill command is
                    // skipped, since its job cannot be reached.
                    if (FormPerformance.isConnectionException) { logoutRestartForm(true); return; }
                    Utility.launchAs400Command(FormPerformance.commandJobKillConnection);
                    // Calling the click handler again opens a fresh window, which is how the
                    // threshold change appears redrawn.
                    if (FormPerformance.isCloseRefresh) buttonPerformance_Click(s, a);
                };
                MainFormUtils.formCurrentPerformanceChart.Show();
                MainFormUtils.formPerformanceClosed = false;
            }
            else MainFormUtils.formCurrentPerformanceChart.BringToFront();
        }

        private void buttonNetworkUse_Click(object sender, EventArgs e)
        {
            if (MainFormUtils.formNetworkUseClosed)
            {
                MainFormUtils.formNetworkUse = new FormNetworkUse();
                MainFormUtils.formNetworkUse.FormClosed += (s, a) =>
                {
                    MainFormUtils.formNetworkUseClosed = true;
                    if (FormNetworkUse.timerChartNetworkUse != null) FormNetworkUse.timerChartNetworkUse.Stop();
                    // Same order as the performance window: stop the timer, then either log out on
                    // a lost connection or end the chart's server job.
                    if (FormNetworkUse.isConnectionException) logoutRestartForm(true);
                    else Utility.launchAs400Command(FormNetworkUse.commandJobKillConnection);
                };
                MainFormUtils.formNetworkUse.Show();
                MainFormUtils.formNetworkUseClosed = false;
            }
            else MainFormUtils.formNetworkUse.BringToFront();
        }

        private void buttonEnableAuditJournal_Click(object sender, EventArgs e)
        {
            if (MainFormUtils.formCommandEnableAuditJournalClosed)
            {
                MainFormUtils.formCommandEnableAuditJournal = new FormCommandEnableAuditJournal();
                MainFormUtils.formCommandEnableAuditJournal.FormClosed += (s, a) => MainFormUtils.formCommandEnableAuditJournalClosed = true;
                MainFormUtils.formCommandEnableAuditJournal.Show();
                MainFormUtils.formCommandEnableAuditJournalClosed = false;
            }
            else MainFormUtils.formCommandEnableAuditJournal.BringToFront();
        }

        private void buttonSecurityReport_Click(object sender, EventArgs e)
        {
            // Only the connectionerror result ends the session; any other result leaves the form
            // as it is.
            if (ExecuteSecurityReportSystem.createSecurityReport().Equals("connectionerror")) logoutRestartForm(true);
        }

        private void buttonLogout_Click(object sender, EventArgs e)
        {
            logoutRestartForm(false);
        }

        /// <summary>
        /// Ends the session and returns to the login: closes the other windows, ends the server job of the
        /// connection (unless the connection was lost), clears the login and licence state and rebuilds the sections.
        /// </summary>
        public void logoutRestartForm(bool isUnexpectedCloseError, bool isErrorTokenSession = false)
        {
            // A lost connection takes precedence; a plain logout shows no message.
            if (isUnexpectedCloseError) MessageBox.Show("The connection to " + MainFormUtils.dataSourceLogin.ToUpper() + " was lost. Please log in again.");
            else if (isErrorTokenSession) MessageBox.Show("The session is no longer valid. Please log in again.");

            // The list is copied first because each Close removes a form from
            // Application.OpenForms; closing raises the FormClosed handlers above, which set their
            // closed flags.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != this).ToList()) form.Close();

            if (Utility.IBMiConnection != null)
            {
                // The server job is ended only on a normal logout and only when a kill command was
                // built during login.
                if (!isUnexpectedCloseError && !MainFormUtils.commandJobKillConnection.Equals("")) Utility.launchAs400Command(MainFormUtils.commandJobKillConnection);
                try { Utility.IBMiConnection.close(); }
                catch (Exception ex) { LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", ex); }
                Utility.IBMiConnection = null;
            }
            LogWriter.writeLogMessage("LOGOUT " + MainFormUtils.usernameLogin.ToUpper(), new StackTrace().GetFrame(0).GetMethod().Name, "INFO");

            // Everything set by login is cleared, so the next login starts from empty values and
            // id -1.
            MainFormUtils.dataSourceLogin = MainFormUtils.usernameLogin = MainFormUtils.passwordLogin = "";
            MainFormUtils.currentPartition = MainFormUtils.idIASP = MainFormUtils.lparDescription = "";
            MainFormUtils.jobIdentifier = MainFormUtils.commandJobKillConnection = "";
            MainFormUtils.id_currentPartition = -1;
            MainFormUtils.SysValQsrlnbr = MainFormUtils.SysValQmodel = MainFormUtils.SysValQprcfeat = "";
            MainFormUtils.processorGroup = MainFormUtils.releaseLevel = "";
            MainFormUtils.operatingSystemInt = 0;
            MainFormUtils.librariesList.Clear();
            MainFormUtils.messageQueueList.Clear();
            MainFormUtils.licenseProfessionalIsInserted = MainFormUtils.licenseServerIsInserted = false;
            labelLicenseType.Text = "FREE VERSION";

            // Rebuilding the sections and reloading the saved partitions puts the one just used,
            // new or updated, into the combo box before the login panel shows.
            createSections();
            readStartData();
            hideAllPanels();
            labelCurrentPhase.Text = "LOGIN";
            buttonBack.Visible = licenseButton.Visible = buttonLogout.Visible = false;
            panelLogin.Visible = true;
        }
    }
}
