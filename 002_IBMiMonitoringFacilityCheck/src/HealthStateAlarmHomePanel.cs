/*
 * Works inside Utility.formServer, sharing that form's SQLite connection, command and reader
 * fields. Each method creates, opens and closes them in turn, so no two database reads may
 * overlap. checkAlarmsExisting labels the buttons from the alarm types stored for the current
 * partition. Each button runs openAlarm, which resets the calendar dialog's pending choice, shows
 * or hides the threshold tooltip, and runs a per-type selector before showing the configuration
 * panel. A selector stores the returned alarm id in its own formServer field and the calendar ids
 * in its static list. A connection exception anywhere flags formServer and closes it.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Windows.Forms;
using IBMiMonitoringFacilityCheck.Enum;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Home of the health state alarms. One alarm of each type (SYSBAS, IASP, CPU, temporary
    /// storage, PING) per partition; each button opens HealthStateConfigServerPanel on the alarm
    /// stored for the current partition, or on the type's defaults when there is none.
    /// </summary>
    public partial class HealthStateAlarmHomePanel : UserControl
    {
        public HealthStateAlarmHomePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calendar ids (Var11) of the stored alarm of each type, read by FormCalendarAssociation to
        /// check the associated calendars; null when the type has no stored alarm.
        /// </summary>
        public static List<string> idCalendarListJoinASP, idCalendarListJoinIASP, idCalendarListJoinCPU, idCalendarListJoinTempStorage, idCalendarListJoinPING;
        /// <summary>
        /// Var11 of the alarm loaded last, written back by an update that did not use the calendar
        /// dialog.
        /// </summary>
        public static string calendarIdSameUpdate = "";

        /// <summary>
        /// Marks on each button whether the current partition has that alarm stored.
        /// </summary>
        public void checkAlarmsExisting()
        {
            try
            {
                // Collects the type id of every alarm row stored for the partition; duplicates do
                // no harm because the list is only tested with Contains.
                List<int> existing = new List<int>();
                // Utility.createSQLiteConnection is given the shared field and its result replaces
                // it; it must be opened before the command is built on it.
                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                Utility.formServer.sqliteConnection.Open();
                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                Utility.formServer.sqliteCommand.CommandText = "SELECT fk_AlarmType FROM ConfigurationAlarm WHERE fk_LPAR=@lpar";
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.id_currentPartition);
                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
                while (Utility.formServer.sQLiteDataReader.Read()) existing.Add(Utility.formServer.sQLiteDataReader.GetInt32(0));
                Utility.formServer.sQLiteDataReader.Close();
                Utility.formServer.sqliteCommand.Dispose();
                Utility.formServer.sqliteConnection.Close();

                // A type with no row gets the bare title, which also clears a " - CONFIGURED"
                // suffix left by an earlier call.
                btnSysbasAlarm.Text = "SYSBAS ALARM" + (existing.Contains((int)AlarmType.ALARM_TYPE_ASP) ? " - CONFIGURED" : "");
                btnIASPAlarm.Text = "IASP ALARM" + (existing.Contains((int)AlarmType.ALARM_TYPE_IASP) ? " - CONFIGURED" : "");
                btnCpuAlarm.Text = "CPU ALARM" + (existing.Contains((int)AlarmType.ALARM_TYPE_CPU) ? " - CONFIGURED" : "");
                btnTempStorageAlarm.Text = "TEMPORARY STORAGE ALARM" + (existing.Contains((int)AlarmType.ALARM_TYPE_TEMP_STORAGE) ? " - CONFIGURED" : "");
                btnPingAlarm.Text = "PING ALARM" + (existing.Contains((int)AlarmType.ALARM_TYPE_PING) ? " - CONFIGURED" : "");
            }
            catch (Exception ex)
            {
                // Frame 0 names this method for the log. Only a connection exception closes the
                // server form; any other error leaves the button texts as they were.
                String exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    // The flag is set before Close, so it is already true while formServer closes.
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        private void openAlarm(String section, bool thresholdTooltip, Action select)
        {
            try
            {
                // The home panel is hidden first, and the configuration panel is shown only after
                // select has filled it.
                Utility.formServer.panelHealthStateSettingsHome.Visible = false;
                Utility.formServer.labelCurrentSection.Text = section;
                // A new section starts with no pending choice of the calendar dialog.
                FormCalendarAssociation.calendarListSelected = new List<string>();
                FormCalendarAssociation.calendarIDListSelected = new List<string>();
                FormCalendarAssociation.isCheckListCalendarChanged = false;
                HealthStateConfigServerPanel.listCalendarIDToSave = null;
                // CPU, temporary storage and PING pass true, SYSBAS and IASP pass false, so the
                // threshold tooltip shows only for the last three.
                Utility.formServer.healthStateConfigServerControlPanel.tooltipDescriptionThreshold.Visible = thresholdTooltip;
                // select runs after the calendar state above is reset, so what it loads is not
                // mixed with a choice left from another section.
                select();
                Utility.formServer.panelHealthStateConfigServer.Visible = true;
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
        }

        private void btnSysbasAlarm_Click(object sender, EventArgs e)
        {
            openAlarm("SERVER VERSION - SYSBAS ALARM CONFIGURATION", false, selectDataSysbasAlarm);
        }

        private void btnIASPAlarm_Click(object sender, EventArgs e)
        {
            openAlarm("SERVER VERSION - IASP ALARM CONFIGURATION", false, selectDataIASPAlarm);
        }

        private void btnCpuAlarm_Click(object sender, EventArgs e)
        {
            openAlarm("SERVER VERSION - CPU ALARM CONFIGURATION", true, selectDataCpuAlarm);
        }

        private void btnTempStorageAlarm_Click(object sender, EventArgs e)
        {
            openAlarm("SERVER VERSION - TEMPORARY STORAGE ALARM CONFIGURATION", true, selectDataTempStorageAlarm);
        }

        private void btnPingAlarm_Click(object sender, EventArgs e)
        {
            openAlarm("SERVER VERSION - PING ALARM CONFIGURATION", true, selectDataPingAlarm);
        }

        public static void selectDataSysbasAlarm()
        {
            // Static, so it can reload the panel without a home panel instance; the returned id, 0
            // when nothing is stored, goes into formServer's SYSBAS field.
            Utility.formServer.idConfigAlarmASP = selectDataAlarm(AlarmType.ALARM_TYPE_ASP, "SYSBAS", out idCalendarListJoinASP);
        }

        public static void selectDataIASPAlarm()
        {
            Utility.formServer.idConfigAlarmIASP = selectDataAlarm(AlarmType.ALARM_TYPE_IASP, "IASP", out idCalendarListJoinIASP);
        }

        public static void selectDataCpuAlarm()
        {
            Utility.formServer.idConfigAlarmCPU = selectDataAlarm(AlarmType.ALARM_TYPE_CPU, "CPU", out idCalendarListJoinCPU);
        }

        public static void selectDataTempStorageAlarm()
        {
            Utility.formServer.idConfigAlarmTempStorage = selectDataAlarm(AlarmType.ALARM_TYPE_TEMP_STORAGE, "TEMPORARY STORAGE", out idCalendarListJoinTempStorage);
        }

        public static void selectDataPingAlarm()
        {
            Utility.formServer.idConfigAlarmPing = selectDataAlarm(AlarmType.ALARM_TYPE_PING, "PING", out idCalendarListJoinPING);
        }

        /// <summary>
        /// Reads the current partition's alarm of one type into the configuration panel and returns
        /// its id, 0 when there is none (the panel's OK then inserts). Columns as the panel writes
        /// them: Var01 threshold, Var02 seconds per cycle, Var03 cycles, Var04 action ("1" = MAIL),
        /// Var05 mail list, Var06 alarms before action, Var11 comma-separated calendar ids.
        /// </summary>
        private static int selectDataAlarm(AlarmType alarmType, String defaultName, out List<string> idCalendarList)
        {
            HealthStateConfigServerPanel panel = Utility.formServer.healthStateConfigServerControlPanel;
            int id = 0;
            // Defaults for a type with no stored row: the name is the type label, the action is
            // MAIL, the mail list comes from formServer.defaultMailTxtBoxMailList, and the other
            // fields are empty.
            String name = defaultName, threshold = "", seconds = "", numberCycle = "", action = "MAIL", mail = Utility.formServer.defaultMailTxtBoxMailList, numberBeforeAction = "", calendars = "";

            Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
            Utility.formServer.sqliteConnection.Open();
            Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
            Utility.formServer.sqliteCommand.CommandText = "SELECT id_configurationAlarm,AlarmName,Var01,Var02,Var03,Var04,Var05,Var06,Var11 FROM ConfigurationAlarm WHERE fk_AlarmType=@alarmType AND fk_LPAR=@lpar";
            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@alarmType", (int)alarmType);
            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.id_currentPartition);
            // Frame 1 logs the caller, such as selectDataCpuAlarm, rather than this shared method.
            LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(1).GetMethod().Name, "DEBUG", "SELECT " + alarmType + " ALARM CONFIGURATION");
            Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
            // Normally at most one row matches; if several do, each overwrites the previous, so
            // the values of the last row win.
            while (Utility.formServer.sQLiteDataReader.Read())
            {
                id = Utility.formServer.sQLiteDataReader.GetInt32(0);
                name = Utility.formServer.sQLiteDataReader.GetString(1);
                threshold = Utility.formServer.sQLiteDataReader.GetString(2);
                seconds = Utility.formServer.sQLiteDataReader.GetString(3);
                numberCycle = Utility.formServer.sQLiteDataReader.GetString(4);
                // A stored "1" is shown as "MAIL", and any other stored value goes to the combo
                // box unchanged.
                action = Utility.formServer.sQLiteDataReader.GetString(5).Equals("1") ? "MAIL" : Utility.formServer.sQLiteDataReader.GetString(5);
                mail = Utility.formServer.sQLiteDataReader.GetString(6);
                numberBeforeAction = Utility.formServer.sQLiteDataReader.GetString(7);
                calendars = Utility.formServer.sQLiteDataReader.GetString(8);
            }
            Utility.formServer.sQLiteDataReader.Close();

            // Calendar names of the stored ids, in stored order; ids whose calendar is gone are
            // dropped.
            List<string> ids = new List<string>(), names = new List<string>();
            FormCalendarAssociation.readCalendarNames(calendars, ids, names);
            // null means the type has no stored alarm, while a stored alarm with no calendars
            // gives an empty list, so callers can tell the two apart.
            idCalendarList = id == 0 ? null : ids;
            // Set on every load, including a type with no stored row. For example, ids "3" and "7"
            // become "3,7".
            calendarIdSameUpdate = string.Join(",", ids);
            String calendarNames = string.Join(",", names);
            // The shared command and connection are released only after readCalendarNames returns.
            Utility.formServer.sqliteCommand.Dispose();
            Utility.formServer.sqliteConnection.Close();

            // The panel is filled after the connection is closed, and any value not read from a
            // row keeps the default set above.
            panel.txtBoxAlarmName.Text = name;
            panel.txtBoxThreshold.Text = threshold;
            panel.txtBoxSecondCycle.Text = seconds;
            panel.txtBoxCycleNumber.Text = numberCycle;
            panel.txtBoxNumberAlarmBeforeAction.Text = numberBeforeAction;
            panel.comboBoxActionType.SelectedItem = action;
            panel.txtBoxMailRecipient.Text = mail;
            panel.txtBoxCalendarsAssociated.Text = calendarNames;
            // This id selects between update and insert when the panel's OK is pressed, with 0
            // meaning insert.
            return id;
        }
    }
}
