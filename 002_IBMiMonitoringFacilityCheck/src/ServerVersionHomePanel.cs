/*
 * Routes the server window's nine home buttons to their sections through openSection. openSection
 * hides the home and service status panels, shows the back button, sets the section label, runs an
 * optional loader and then shows the section's panel. The loaders defined here read SMTP settings,
 * calendars, and subsystem or job alarms from the main SQLite database, using the connection,
 * command and reader fields held on Utility.formServer. Calendar and alarm grids are bound to
 * freshly built DataTables, and bindGrid adds their unbound image columns once.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Windows.Forms;
using IBMiMonitoringFacilityCheck.Enum;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Home of the server window. Each button hides the home and the service switches, shows the
    /// back button, sets the section label the back button and the panels test, and shows the
    /// section's panel filled from the main SQLite database.
    /// </summary>
    public partial class ServerVersionHomePanel : UserControl
    {
        public ServerVersionHomePanel()
        {
            InitializeComponent();
        }

        private void openSection(String section, Panel panel, Action load)
        {
            // The loader runs after the label and back button are set but before the panel is
            // shown. A loader that throws therefore leaves the home hidden and the target panel
            // unshown; only a connection exception then flags and closes the window.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Utility.formServer.panelServerHome.Visible = false;
                Utility.formServer.panelServiceRunningServer.Visible = false;
                Utility.formServer.panelServiceSecurityRunning.Visible = false;
                Utility.formServer.buttonBack.Visible = true;
                Utility.formServer.labelCurrentSection.Text = section;
                // A null loader, as for object monitoring and syslog, only switches panels.
                if (load != null) load();
                // BringToFront raises the panel to the top of its parent's z-order, so it covers
                // any other visible panel there.
                panel.Visible = true;
                panel.BringToFront();
            }
            catch (Exception ex)
            {
                String exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
            // The cursor is reset outside the try, so it returns to default whether the section
            // opened or failed.
            Cursor.Current = Cursors.Default;
        }

        private void btnGeneralSettings_Click(object sender, EventArgs e)
        {
            // loadConfig is passed as the loader, so the partition settings are read again each
            // time the section opens.
            openSection("SERVER VERSION - GENERAL SETTINGS", Utility.formServer.panelSettingPartition, Utility.formServer.settingPartitionControlPanel.loadConfig);
        }

        private void btnMailSettings_Click(object sender, EventArgs e)
        {
            openSection("SERVER VERSION - MAIL SETTINGS", Utility.formServer.panelMailSettings, selectMailSettings);
        }

        private void btnCalendarSettings_Click(object sender, EventArgs e)
        {
            openSection("SERVER VERSION - CALENDARS SETTINGS", Utility.formServer.panelCalendarSettings, selectCalendarData);
        }

        private void btnHealthStateAlarms_Click(object sender, EventArgs e)
        {
            // The health state home runs two checks instead of a table load: first the form's mail
            // settings check, then the alarm check on its home panel.
            openSection("HEALTH STATE ALARM CONFIGURATION - HOME", Utility.formServer.panelHealthStateSettingsHome, () =>
            {
                Utility.formServer.checkExistingMailSettings();
                Utility.formServer.healthStateAlarmHomePanel.checkAlarmsExisting();
            });
        }

        private void btnSbsAlarms_Click(object sender, EventArgs e)
        {
            openSection("SERVER VERSION - SBS ALARM CONFIGURATION", Utility.formServer.panelSbsConfig, selectDataSbsAlarmTable);
        }

        private void btnJobAlarms_Click(object sender, EventArgs e)
        {
            openSection("SERVER VERSION - JOB ALARM CONFIGURATION", Utility.formServer.panelJobAlarmConfig, selectDataJobAlarmTable);
        }

        private void btnSecurityMonitoring_Click(object sender, EventArgs e)
        {
            // The event buttons are enabled only when the partition's audit journal records them.
            openSection("SECURITY MONITORING - HOME", Utility.formServer.panelSecurityMonitoring, () => Utility.checkAuditJournalSecurityMonitoringService());
        }

        private void btnObjectMonitoring_Click(object sender, EventArgs e)
        {
            openSection("OBJECT MONITORING - HOME", Utility.formServer.panelObjectMonitoring, null);
        }

        private void btnSyslogSetting_Click(object sender, EventArgs e)
        {
            openSection("SYSLOG SETTING", Utility.formServer.panelSyslogSetting, null);
        }

        /// <summary>
        /// Fills the mail panel from the single ConfigurationSMTP row, with the codes
        /// updateMailSettingsDatabase writes ("", "USER"; "", "SSLTLS", "STARTTLS").
        /// </summary>
        private void selectMailSettings()
        {
            MailSettingsServerPanel panel = Utility.formServer.mailSettingsServerControlPanel;
            // Every field starts empty. With no ConfigurationSMTP row the panel shows blanks, no
            // authentication and an unencrypted connection; with several rows, the last one read
            // wins.
            String smtp = "", port = "", authType = "", user = "", password = "", connectionType = "", sender = "", recipient = "";
            Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
            Utility.formServer.sqliteConnection.Open();
            Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
            Utility.formServer.sqliteCommand.CommandText = "SELECT SMTP,Port,AuthType,User,Password,ConnectionType,DefaultSender,DefaultRecipient FROM ConfigurationSMTP";
            LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT MAIL SETTINGS FROM CONFIGURATIONSMTP TABLE");
            Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
            while (Utility.formServer.sQLiteDataReader.Read())
            {
                smtp = Utility.formServer.sQLiteDataReader.GetString(0);
                port = Utility.formServer.sQLiteDataReader.GetString(1);
                authType = Utility.formServer.sQLiteDataReader.GetString(2);
                user = Utility.formServer.sQLiteDataReader.GetString(3);
                password = Utility.formServer.sQLiteDataReader.GetString(4);
                connectionType = Utility.formServer.sQLiteDataReader.GetString(5);
                sender = Utility.formServer.sQLiteDataReader.GetString(6);
                // DefaultRecipient may be NULL, in which case it is read as an empty string.
                recipient = Utility.formServer.sQLiteDataReader.IsDBNull(7) ? "" : Utility.formServer.sQLiteDataReader.GetString(7);
            }
            Utility.formServer.sQLiteDataReader.Close();
            Utility.formServer.sqliteCommand.Dispose();
            // The connection is closed before the panel is touched, so the text boxes are filled
            // from these local copies.
            Utility.formServer.sqliteConnection.Close();

            panel.txtBoxServerSMTP.Text = smtp;
            panel.txtBoxPortSMTP.Text = port;
            panel.txtBoxUser.Text = user;
            // The stored password goes through CryptorEngine.Decode only when it is non-empty; an
            // empty stored value stays empty.
            panel.txtBoxPassword.Text = password.Equals("") ? "" : CryptorEngine.Decode(password);
            panel.txtBoxDefaultSender.Text = sender;
            panel.txtBoxTestRecipient.Text = recipient;
            // Any AuthType other than USER selects no authentication. Any ConnectionType other
            // than SSLTLS or STARTTLS selects the unencrypted option.
            if (authType.Equals("USER")) panel.radioUserPwdAuth.Checked = true;
            else panel.radioBtnNoAuthentication.Checked = true;
            if (connectionType.Equals("SSLTLS")) panel.radioBtnSSLConnectionType.Checked = true;
            else if (connectionType.Equals("STARTTLS")) panel.radioBtnTLSConnectionType.Checked = true;
            else panel.radioBtnNoneEncryptedConnection.Checked = true;
        }

        /// <summary>
        /// Binds the Calendar rows to the calendar grid. The DELETE and UPDATE image columns come
        /// first (the grid's DataBindingComplete fills cells 0 and 1 with their icons) and
        /// "ID CALENDAR" is the key its click handler reads.
        /// </summary>
        public void selectCalendarData()
        {
            DataGridView grid = Utility.formServer.calendarSettingsControlPanel.dataGridCalendarSettings;
            // The days array drives both the grid column names (MON to SUN) and the reader
            // ordinals below, so its order must match the day order in the SELECT.
            String[] days = { "mon", "tue", "wed", "thu", "fri", "sat", "sun" };
            DataTable table = new DataTable("tbCalendar");
            table.Columns.Add("CALENDAR NAME", typeof(String));
            foreach (String day in days) table.Columns.Add(day.ToUpper(), typeof(String));
            table.Columns.Add("ID CALENDAR", typeof(Int32));

            Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
            Utility.formServer.sqliteConnection.Open();
            Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
            Utility.formServer.sqliteCommand.CommandText = "SELECT id_calendar,name,mon,hStart_mon,hEnd_mon,tue,hStart_tue,hEnd_tue,wed,hStart_wed,hEnd_wed,thu,hStart_thu,hEnd_thu,fri,hStart_fri,hEnd_fri,sat,hStart_sat,hEnd_sat,sun,hStart_sun,hEnd_sun FROM Calendar";
            LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT CALENDARS FROM CALENDAR TABLE");
            Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
            while (Utility.formServer.sQLiteDataReader.Read())
            {
                DataRow row = table.NewRow();
                row["CALENDAR NAME"] = Utility.formServer.sQLiteDataReader.GetString(1);
                // A day that is on shows its hours, e.g. "08:00-18:00"; a day that is off is empty.
                for (int d = 0; d < days.Length; d++)
                {
                    // Each day takes three consecutive ordinals after id and name: flag, start,
                    // end. For d = 2 (wed) that gives 8, 9 and 10, matching wed, hStart_wed and
                    // hEnd_wed in the SELECT. A flag other than 1 leaves the day empty.
                    if (Utility.formServer.sQLiteDataReader.GetInt32(2 + d * 3) == 1)
                        row[days[d].ToUpper()] = Utility.formServer.sQLiteDataReader.GetString(3 + d * 3) + "-" + Utility.formServer.sQLiteDataReader.GetString(4 + d * 3);
                    else
                        row[days[d].ToUpper()] = "";
                }
                row["ID CALENDAR"] = Utility.formServer.sQLiteDataReader.GetInt32(0);
                table.Rows.Add(row);
            }
            Utility.formServer.sQLiteDataReader.Close();
            Utility.formServer.sqliteCommand.Dispose();
            Utility.formServer.sqliteConnection.Close();

            // Calendars have no copy column, so null makes bindGrid skip it.
            bindGrid(grid, table, "DeleteCalendar", "UpdateCalendar", null);
        }

        public void selectDataSbsAlarmTable()
        {
            // Subsystem alarms pass the SBS value of Enums.alarmType as fk_AlarmType.
            selectDataAlarmTable(Utility.formServer.sbsAlarmConfigControlPanel.dataGridSbsAlarm, (int)Enums.alarmType.SBS, "SUBSYSTEM NAME", "SbsAlarm");
        }

        public void selectDataJobAlarmTable()
        {
            // Job alarms are stored with fk_AlarmType 7 (JobAlarmConfigPanel's insert).
            selectDataAlarmTable(Utility.formServer.jobAlarmConfigControlPanel.dataGridJobAlarm, 7, "JOB NAME", "JobAlarm");
        }

        /// <summary>
        /// Binds the current partition's alarms of one type to an alarm grid: DELETE, UPDATE and COPY
        /// image columns first (Enums.dataGridSbsAlarm order), then name, Var01 (subsystem or job),
        /// cycle seconds and cycles, and the hidden "ID ALARM" the click handlers read.
        /// </summary>
        private void selectDataAlarmTable(DataGridView grid, int alarmType, String var01Header, String columnSuffix)
        {
            DataTable table = new DataTable("tbAlarm");
            table.Columns.Add("ALARM NAME", typeof(String));
            table.Columns.Add(var01Header, typeof(String));
            table.Columns.Add("SECONDS CYCLE", typeof(String));
            table.Columns.Add("NUMBER CYCLE", typeof(String));
            table.Columns.Add("ALARMS BEFORE ACTION", typeof(String));
            table.Columns.Add("ID ALARM", typeof(Int32));

            Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
            Utility.formServer.sqliteConnection.Open();
            Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
            // ORDER BY AlarmName lists the alarms alphabetically by name.
            Utility.formServer.sqliteCommand.CommandText = "SELECT id_configurationAlarm,AlarmName,Var01,Var02,Var03,Var06 FROM ConfigurationAlarm WHERE fk_AlarmType=@alarmType AND fk_LPAR=@lpar ORDER BY AlarmName";
            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@alarmType", alarmType);
            // Alarms are filtered by the partition's id, whereas Sec_Reports rows are matched on
            // the lowercased partition name.
            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.id_currentPartition);
            LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT ALARMS OF TYPE " + alarmType + " FROM CONFIGURATIONALARM TABLE");
            Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
            while (Utility.formServer.sQLiteDataReader.Read())
            {
                DataRow row = table.NewRow();
                row["ALARM NAME"] = Utility.formServer.sQLiteDataReader.GetString(1);
                // Ordinals follow the SELECT: 2 is Var01 under the caller's header, 3 is Var02, 4
                // is Var03 and 5 is Var06, all read as text.
                row[var01Header] = Utility.formServer.sQLiteDataReader.GetString(2);
                row["SECONDS CYCLE"] = Utility.formServer.sQLiteDataReader.GetString(3);
                row["NUMBER CYCLE"] = Utility.formServer.sQLiteDataReader.GetString(4);
                row["ALARMS BEFORE ACTION"] = Utility.formServer.sQLiteDataReader.GetString(5);
                row["ID ALARM"] = Utility.formServer.sQLiteDataReader.GetInt32(0);
                table.Rows.Add(row);
            }
            Utility.formServer.sQLiteDataReader.Close();
            Utility.formServer.sqliteCommand.Dispose();
            Utility.formServer.sqliteConnection.Close();

            // The suffix builds the image column names; for example, SbsAlarm gives
            // DeleteSbsAlarm, UpdateSbsAlarm and CopySbsAlarm.
            bindGrid(grid, table, "Delete" + columnSuffix, "Update" + columnSuffix, "Copy" + columnSuffix);
        }

        private static void bindGrid(DataGridView grid, DataTable table, String deleteColumn, String updateColumn, String copyColumn)
        {
            // Only the update column is tested, since the two or three image columns are always
            // added together; a grid that already has them keeps them across reloads.
            if (!grid.Columns.Contains(updateColumn))
            {
                grid.Columns.Add(new DataGridViewImageColumn { Name = deleteColumn, HeaderText = "DELETE" });
                grid.Columns.Add(new DataGridViewImageColumn { Name = updateColumn, HeaderText = "UPDATE" });
                if (copyColumn != null) grid.Columns.Add(new DataGridViewImageColumn { Name = copyColumn, HeaderText = "COPY" });
            }
            // Assigning the new table replaces any earlier binding, so a reload shows only the
            // rows just read.
            grid.DataSource = table;
        }
    }
}
