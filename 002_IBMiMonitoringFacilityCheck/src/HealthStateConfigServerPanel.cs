/*
 * Edits, saves and deletes one health-state alarm configuration, either SYSBAS (stored under the
 * "ASP" key), IASP, CPU, temporary storage or ping, picked by comparing
 * Utility.formServer.labelCurrentSection.Text with fixed section titles. The OK button, or Return
 * in the mail box, sends the section key to checkAndUpdateDataHealthStateAlarm. That method marks
 * blank or invalid fields with cross picture boxes and then either updates the ConfigurationAlarm
 * row whose id the main form holds for that section, or inserts a new row and reads its id back.
 * Delete removes the row by that id and resets the fields. The code shares state with other
 * classes: formServer's SQLite connection, command, reader and idConfigAlarm* fields, the static
 * listCalendarIDToSave filled when the calendar dialog closes, and static flags on
 * FormCalendarAssociation and HealthStateAlarmHomePanel.
 */
using IBMiMonitoringFacilityCheck.Enum;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Diagnostics;

namespace IBMiMonitoringFacilityCheck
{
    public partial class HealthStateConfigServerPanel : UserControl
    {
        /// <summary>
        /// InitializeComponent builds every control and wires the Click, MouseEnter/Leave, KeyDown,
        /// Enter/Leave and SelectedIndexChanged handlers below, so each handler depends on this
        /// call having run first.
        /// </summary>
        public HealthStateConfigServerPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A comma-joined list of calendar ids from the last accepted association dialog. It is
        /// static, so it is shared by every instance of this panel. HealthStateAlarmHomePanel
        /// clears it each time a section opens.
        /// </summary>
        public static string listCalendarIDToSave;

        #region MOUSE ENTER AND LEAVE ON BUTTONS
        /// <summary>
        /// The six hover handlers swap the button's colours: entering shows gold text on white, and
        /// leaving restores the gold (230,185,95) background with white text. That gold is the same
        /// colour the designer sets as the starting BackColor, so leaving returns the button
        /// exactly to its designed look. A change to the theme colour must be made here and in the
        /// designer together.
        /// </summary>
        private void btnUpdateHealthState_MouseEnter(object sender, EventArgs e)
        {
            btnUpdateHealthState.BackColor = Color.White;
            btnUpdateHealthState.ForeColor = Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Restores the designer colours of the OK button once the pointer has left it.
        /// </summary>
        private void btnUpdateHealthState_MouseLeave(object sender, EventArgs e)
        {
            btnUpdateHealthState.BackColor = Color.FromArgb(230, 185, 95);
            btnUpdateHealthState.ForeColor = Color.White;
        }

        /// <summary>
        /// Same hover swap as the OK button, applied to the DELETE button.
        /// </summary>
        private void btnDeleteHealthState_MouseEnter(object sender, EventArgs e)
        {
            btnDeleteHealthState.BackColor = Color.White;
            btnDeleteHealthState.ForeColor = Color.FromArgb(230, 185, 95);
        }

        private void btnDeleteHealthState_MouseLeave(object sender, EventArgs e)
        {
            btnDeleteHealthState.BackColor = Color.FromArgb(230, 185, 95);
            btnDeleteHealthState.ForeColor = Color.White;
        }

        /// <summary>
        /// Same hover swap, applied to the calendar Associate button.
        /// </summary>
        private void buttonAssociateCalendar_MouseEnter(object sender, EventArgs e)
        {
            buttonAssociateCalendar.BackColor = Color.White;
            buttonAssociateCalendar.ForeColor = Color.FromArgb(230, 185, 95);
        }

        private void buttonAssociateCalendar_MouseLeave(object sender, EventArgs e)
        {
            buttonAssociateCalendar.BackColor = Color.FromArgb(230, 185, 95);
            buttonAssociateCalendar.ForeColor = Color.White;
        }
        #endregion

        #region OK AND DELETE BUTTONS CLICK
        /// <summary>
        /// Each section title is compared with a separate if, not an else-if. The titles are all
        /// different, so at most one matches and at most one save runs. If the label shows none of
        /// the five titles, for example the home title, no save is attempted, but the alarm list
        /// refresh at the end still runs.
        /// </summary>
        private void btnUpdateHealthState_Click(object sender, EventArgs e)
        {
            // The SYSBAS title maps to the key "ASP". checkAndUpdateDataHealthStateAlarm compares
            // against "ASP", so renaming either string alone would stop SYSBAS alarms from saving.
            if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - SYSBAS ALARM CONFIGURATION"))
                checkAndUpdateDataHealthStateAlarm("ASP");
            if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - IASP ALARM CONFIGURATION"))
                checkAndUpdateDataHealthStateAlarm("IASP");
            if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - CPU ALARM CONFIGURATION"))
                checkAndUpdateDataHealthStateAlarm("CPU");
            if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - TEMPORARY STORAGE ALARM CONFIGURATION"))
                checkAndUpdateDataHealthStateAlarm("TEMPORARY STORAGE");
            if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - PING ALARM CONFIGURATION"))
                checkAndUpdateDataHealthStateAlarm("PING");
            // Runs whether validation passed or failed. After a successful save,
            // checkAndUpdateDataHealthStateAlarm has already switched the main form back to the
            // home panel, so this refresh reflects the row that was just written.
            Utility.formServer.healthStateAlarmHomePanel.checkAlarmsExisting();
        }

        /// <summary>
        /// Deletes the saved alarm for the section shown in labelCurrentSection. It needs a Yes
        /// from the confirmation dialog and a non-zero id on formServer for that section. On
        /// success it resets the fields to that section's defaults and returns to the home panel.
        /// </summary>
        private void btnDeleteHealthState_Click(object sender, EventArgs e)
        {
            try
            {
                // Utility.confirmDeletion is given the word "alarm" and returns the user's choice.
                // Any answer other than Yes skips straight to the alarm list refresh, and nothing
                // is opened or deleted.
                DialogResult dialogResult = Utility.confirmDeletion("alarm");
                if (dialogResult == DialogResult.Yes)
                {
                    // The connection returned by Utility.createSQLiteConnection replaces the
                    // shared formServer.sqliteConnection. A new command bound to it is stored in
                    // formServer.sqliteCommand, so the delete below goes through this freshly
                    // opened connection. This happens before the section and id checks.
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                    // The five branches below do the same steps, differing only in the id field,
                    // the default alarm name, the HealthStateAlarmHomePanel calendar field that is
                    // cleared, and the message text.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - SYSBAS ALARM CONFIGURATION"))
                    {
                        // An id of 0 means formServer holds no saved row for this section: it is
                        // set to 0 after a delete and holds the read-back id after an insert. With
                        // 0 nothing is deleted, and the code goes on to the panel switch below.
                        if (Utility.formServer.idConfigAlarmASP != 0)
                        {
                            // The numeric id is appended to the SQL as digits, so the statement
                            // removes exactly the one row with that primary key value.
                            Utility.formServer.sqliteCommand.CommandText = "DELETE FROM ConfigurationAlarm where id_configurationAlarm=" + Utility.formServer.idConfigAlarmASP;
                            Utility.formServer.sqliteCommand.ExecuteNonQuery();
                            // After the database changes, Utility.startServiceIBMiCheckAlert is
                            // called with the service name unless formServer.isOffServiceCheck is
                            // set. The same pattern follows every insert, update and delete in
                            // this class.
                            if (!Utility.formServer.isOffServiceCheck)
                                Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                            // The message text is set while the label stays hidden. The designer
                            // also creates labelChangedSettings with Visible false.
                            labelChangedSettings.Text = "ASP Alarm deleted!";
                            labelChangedSettings.Visible = false;
                            // new StackTrace().GetFrame(0) is the frame of the running method, so
                            // the log entry records btnDeleteHealthState_Click as its source.
                            LogWriter.writeLogMessage("ASP ALARM SETTINGS DELETED", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "");

                            // Resets the form to the state of a new alarm. The name goes back to
                            // the section default, which txtBoxAlarmName_Enter clears on focus.
                            // The numeric boxes and the calendar text are emptied, MAIL is
                            // selected, and the mail list is refilled from
                            // formServer.defaultMailTxtBoxMailList.
                            txtBoxAlarmName.Text = "SYSBAS";
                            txtBoxThreshold.Text = "";
                            txtBoxSecondCycle.Text = "";
                            txtBoxCycleNumber.Text = "";
                            txtBoxNumberAlarmBeforeAction.Text = "";
                            comboBoxActionType.SelectedItem = "MAIL";
                            txtBoxMailRecipient.Text = Utility.formServer.defaultMailTxtBoxMailList;
                            txtBoxCalendarsAssociated.Text = "";
                            // Clears the SYSBAS calendar id list that HealthStateAlarmHomePanel
                            // keeps for this section, so the deleted row's calendar ids are not
                            // carried into the next alarm.
                            HealthStateAlarmHomePanel.idCalendarListJoinASP = null;

                            // Setting the id to 0 makes the next OK click take the INSERT branch
                            // instead of UPDATE.
                            Utility.formServer.idConfigAlarmASP = 0;

                            // The command is disposed and the connection closed only here, inside
                            // the id check.
                            Utility.formServer.sqliteCommand.Dispose();
                            Utility.formServer.sqliteConnection.Close();
                        }
                    }
                    else if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - IASP ALARM CONFIGURATION"))
                    {
                        // IASP delete: same steps as SYSBAS, using idConfigAlarmIASP and the
                        // default name "IASP".
                        if (Utility.formServer.idConfigAlarmIASP != 0)
                        {
                            Utility.formServer.sqliteCommand.CommandText = "DELETE FROM ConfigurationAlarm where id_configurationAlarm=" + Utility.formServer.idConfigAlarmIASP;
                            Utility.formServer.sqliteCommand.ExecuteNonQuery();
                            if (!Utility.formServer.isOffServiceCheck)
                                Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                            labelChangedSettings.Text = "IASP Alarm deleted!";
                            labelChangedSettings.Visible = false;
                            LogWriter.writeLogMessage("IASP ALARM SETTINGS DELETED", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "");

                            // The IASP default name matches the keyword that txtBoxAlarmName_Enter
                            // looks for in the IASP section.
                            txtBoxAlarmName.Text = "IASP";
                            txtBoxThreshold.Text = "";
                            txtBoxSecondCycle.Text = "";
                            txtBoxCycleNumber.Text = "";
                            txtBoxNumberAlarmBeforeAction.Text = "";
                            comboBoxActionType.SelectedItem = "MAIL";
                            txtBoxMailRecipient.Text = Utility.formServer.defaultMailTxtBoxMailList;
                            txtBoxCalendarsAssociated.Text = "";
                            HealthStateAlarmHomePanel.idCalendarListJoinIASP = null;

                            Utility.formServer.idConfigAlarmIASP = 0;

                            Utility.formServer.sqliteCommand.Dispose();
                            Utility.formServer.sqliteConnection.Close();
                        }
                    }
                    else if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - CPU ALARM CONFIGURATION"))
                    {
                        // CPU delete: same steps, using idConfigAlarmCPU and the default name
                        // "CPU".
                        if (Utility.formServer.idConfigAlarmCPU != 0)
                        {
                            Utility.formServer.sqliteCommand.CommandText = "DELETE FROM ConfigurationAlarm where id_configurationAlarm=" + Utility.formServer.idConfigAlarmCPU;
                            Utility.formServer.sqliteCommand.ExecuteNonQuery();
                            if (!Utility.formServer.isOffServiceCheck)
                                Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                            labelChangedSettings.Text = "CPU Alarm deleted!";
                            labelChangedSettings.Visible = false;
                            LogWriter.writeLogMessage("CPU ALARM SETTINGS DELETED", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "");

                            txtBoxAlarmName.Text = "CPU";
                            txtBoxThreshold.Text = "";
                            txtBoxSecondCycle.Text = "";
                            txtBoxCycleNumber.Text = "";
                            txtBoxNumberAlarmBeforeAction.Text = "";
                            comboBoxActionType.SelectedItem = "MAIL";
                            txtBoxMailRecipient.Text = Utility.formServer.defaultMailTxtBoxMailList;
                            txtBoxCalendarsAssociated.Text = "";
                            HealthStateAlarmHomePanel.idCalendarListJoinCPU = null;

                            Utility.formServer.idConfigAlarmCPU = 0;

                            Utility.formServer.sqliteCommand.Dispose();
                            Utility.formServer.sqliteConnection.Close();
                        }
                    }
                    else if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - TEMPORARY STORAGE ALARM CONFIGURATION"))
                    {
                        // Temporary storage delete: same steps, using idConfigAlarmTempStorage and
                        // the default name "TEMPORARY STORAGE".
                        if (Utility.formServer.idConfigAlarmTempStorage != 0)
                        {
                            Utility.formServer.sqliteCommand.CommandText = "DELETE FROM ConfigurationAlarm where id_configurationAlarm=" + Utility.formServer.idConfigAlarmTempStorage;
                            Utility.formServer.sqliteCommand.ExecuteNonQuery();
                            if (!Utility.formServer.isOffServiceCheck)
                                Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                            labelChangedSettings.Text = "TEMPORARY STORAGE Alarm deleted!";
                            labelChangedSettings.Visible = false;
                            LogWriter.writeLogMessage("TEMPORARY STORAGE ALARM SETTINGS DELETED", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "");

                            txtBoxAlarmName.Text = "TEMPORARY STORAGE";
                            txtBoxThreshold.Text = "";
                            txtBoxSecondCycle.Text = "";
                            txtBoxCycleNumber.Text = "";
                            txtBoxNumberAlarmBeforeAction.Text = "";
                            comboBoxActionType.SelectedItem = "MAIL";
                            txtBoxMailRecipient.Text = Utility.formServer.defaultMailTxtBoxMailList;
                            txtBoxCalendarsAssociated.Text = "";
                            HealthStateAlarmHomePanel.idCalendarListJoinTempStorage = null;

                            Utility.formServer.idConfigAlarmTempStorage = 0;

                            Utility.formServer.sqliteCommand.Dispose();
                            Utility.formServer.sqliteConnection.Close();
                        }
                    }
                    else if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - PING ALARM CONFIGURATION"))
                    {
                        // Ping delete: same steps, using idConfigAlarmPing and the default name
                        // "PING".
                        if (Utility.formServer.idConfigAlarmPing != 0)
                        {
                            Utility.formServer.sqliteCommand.CommandText = "DELETE FROM ConfigurationAlarm where id_configurationAlarm=" + Utility.formServer.idConfigAlarmPing;
                            Utility.formServer.sqliteCommand.ExecuteNonQuery();
                            if (!Utility.formServer.isOffServiceCheck)
                                Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                            labelChangedSettings.Text = "PING Alarm deleted!";
                            labelChangedSettings.Visible = false;
                            LogWriter.writeLogMessage("PING ALARM SETTINGS DELETED", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "");

                            txtBoxAlarmName.Text = "PING";
                            txtBoxThreshold.Text = "";
                            txtBoxSecondCycle.Text = "";
                            txtBoxCycleNumber.Text = "";
                            txtBoxNumberAlarmBeforeAction.Text = "";
                            comboBoxActionType.SelectedItem = "MAIL";
                            txtBoxMailRecipient.Text = Utility.formServer.defaultMailTxtBoxMailList;
                            txtBoxCalendarsAssociated.Text = "";
                            HealthStateAlarmHomePanel.idCalendarListJoinPING = null;

                            Utility.formServer.idConfigAlarmPing = 0;

                            Utility.formServer.sqliteCommand.Dispose();
                            Utility.formServer.sqliteConnection.Close();
                        }
                    }

                    // Reached after any Yes answer, whether or not a row was deleted. The config
                    // panel is hidden, the home panel shown, and the title changed, so later
                    // section comparisons in this class match none of the five titles until
                    // another section is opened.
                    Utility.formServer.panelHealthStateConfigServer.Visible = false;
                    Utility.formServer.panelHealthStateSettingsHome.Visible = true;
                    Utility.formServer.labelCurrentSection.Text = "HEALTH STATE ALARM CONFIGURATION - HOME";
                }
                // Runs after both Yes and No, so the home panel's list of existing alarms is
                // refreshed whatever the user chose.
                Utility.formServer.healthStateAlarmHomePanel.checkAlarmsExisting();
            }
            catch (Exception exc)
            {
                // ExceptionManager.checkExceptionCaught classifies the exception and returns a
                // type string. Only "connectionexception" ends the session: the main form is
                // flagged with isConnectionException and closed. Any other exception is handled by
                // the manager and the panel stays open.
                String exceptionType = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// Binds the eight named values used by both the UPDATE and INSERT statements. The names
        /// here must match the @ placeholders in those queries. A null mailList or listCalendar is
        /// bound as "", so Var05 and Var11 never receive null from this method. All the numeric
        /// fields are passed as the trimmed text the user typed.
        /// </summary>
        private static void addAlarmParameters(SQLiteCommand command, String alarmName, String threshold, String seconds, String numberCycle, String actionType, String mailList, String numberAlarmBeforeAction, String listCalendar)
        {
            command.Parameters.AddWithValue("@ALARMNAME", alarmName);
            command.Parameters.AddWithValue("@THRESHOLD", threshold);
            command.Parameters.AddWithValue("@SECONDSCYCLE", seconds);
            command.Parameters.AddWithValue("@NUMBERCYCLE", numberCycle);
            command.Parameters.AddWithValue("@ACTIONTYPE", actionType);
            command.Parameters.AddWithValue("@MAILLIST", mailList ?? "");
            command.Parameters.AddWithValue("@NUMALARMBEFOREACTION", numberAlarmBeforeAction);
            command.Parameters.AddWithValue("@LISTCALENDAR", listCalendar ?? "");
        }

        /// <summary>
        /// Validates the five input fields and the mail list for the given section key ("ASP",
        /// "IASP", "CPU", "TEMPORARY STORAGE" or "PING"). If everything passes, it writes the row,
        /// refreshes the home panel's cached data for that section and returns to the home panel.
        /// On any failure it only updates the cross icons and leaves the panel as it is.
        /// </summary>
        void checkAndUpdateDataHealthStateAlarm(String section)
        {
            try
            {
                // The wait cursor is restored at the end of the method, after the try/catch, so it
                // is reset even when an exception is caught.
                Cursor.Current = Cursors.WaitCursor;
                // The else-if chain covers these blank/non-blank patterns of name, threshold,
                // seconds, cycle count and alarms-before-action: all blank, each single filled
                // field, each pair, and eight of the ten triples. A matched pattern shows a cross
                // beside exactly the blank fields and saves nothing. For example, name "SYSBAS"
                // with threshold "80" and the rest blank matches the name+threshold branch, which
                // shows three crosses. The triples name+cycle+alarms and threshold+cycle+alarms,
                // and any four or five filled fields, fall through to the full validation in the
                // final else.
                if (txtBoxAlarmName.Text.Trim().Equals("") && txtBoxThreshold.Text.Trim().Equals("") && txtBoxSecondCycle.Text.Trim().Equals("") && txtBoxCycleNumber.Text.Trim().Equals("") && txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = true;
                    crossMissingThreshold.Visible = true;
                    crossMissingSecondsCycle.Visible = true;
                    crossMissingNumberCycle.Visible = true;
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else if (!txtBoxAlarmName.Text.Trim().Equals("") && txtBoxThreshold.Text.Trim().Equals("") && txtBoxSecondCycle.Text.Trim().Equals("") && txtBoxCycleNumber.Text.Trim().Equals("") && txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = false;
                    crossMissingThreshold.Visible = true;
                    crossMissingSecondsCycle.Visible = true;
                    crossMissingNumberCycle.Visible = true;
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else if (txtBoxAlarmName.Text.Trim().Equals("") && !txtBoxThreshold.Text.Trim().Equals("") && txtBoxSecondCycle.Text.Trim().Equals("") && txtBoxCycleNumber.Text.Trim().Equals("") && txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = true;
                    crossMissingThreshold.Visible = false;
                    crossMissingSecondsCycle.Visible = true;
                    crossMissingNumberCycle.Visible = true;
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else if (txtBoxAlarmName.Text.Trim().Equals("") && txtBoxThreshold.Text.Trim().Equals("") && !txtBoxSecondCycle.Text.Trim().Equals("") && txtBoxCycleNumber.Text.Trim().Equals("") && txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = true;
                    crossMissingThreshold.Visible = true;
                    crossMissingSecondsCycle.Visible = false;
                    crossMissingNumberCycle.Visible = true;
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else if (txtBoxAlarmName.Text.Trim().Equals("") && txtBoxThreshold.Text.Trim().Equals("") && txtBoxSecondCycle.Text.Trim().Equals("") && !txtBoxCycleNumber.Text.Trim().Equals("") && txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = true;
                    crossMissingThreshold.Visible = true;
                    crossMissingSecondsCycle.Visible = true;
                    crossMissingNumberCycle.Visible = false;
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else if (txtBoxAlarmName.Text.Trim().Equals("") && txtBoxThreshold.Text.Trim().Equals("") && txtBoxSecondCycle.Text.Trim().Equals("") && txtBoxCycleNumber.Text.Trim().Equals("") && !txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = true;
                    crossMissingThreshold.Visible = true;
                    crossMissingSecondsCycle.Visible = true;
                    crossMissingNumberCycle.Visible = true;
                    crossMissingNumberAlarmBeforeAction.Visible = false;
                }
                else if (!txtBoxAlarmName.Text.Trim().Equals("") && !txtBoxThreshold.Text.Trim().Equals("") && txtBoxSecondCycle.Text.Trim().Equals("") && txtBoxCycleNumber.Text.Trim().Equals("") && txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = false;
                    crossMissingThreshold.Visible = false;
                    crossMissingSecondsCycle.Visible = true;
                    crossMissingNumberCycle.Visible = true;
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else if (!txtBoxAlarmName.Text.Trim().Equals("") && txtBoxThreshold.Text.Trim().Equals("") && !txtBoxSecondCycle.Text.Trim().Equals("") && txtBoxCycleNumber.Text.Trim().Equals("") && txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = false;
                    crossMissingThreshold.Visible = true;
                    crossMissingSecondsCycle.Visible = false;
                    crossMissingNumberCycle.Visible = true;
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else if (!txtBoxAlarmName.Text.Trim().Equals("") && txtBoxThreshold.Text.Trim().Equals("") && txtBoxSecondCycle.Text.Trim().Equals("") && !txtBoxCycleNumber.Text.Trim().Equals("") && txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = false;
                    crossMissingThreshold.Visible = true;
                    crossMissingSecondsCycle.Visible = true;
                    crossMissingNumberCycle.Visible = false;
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else if (!txtBoxAlarmName.Text.Trim().Equals("") && txtBoxThreshold.Text.Trim().Equals("") && txtBoxSecondCycle.Text.Trim().Equals("") && txtBoxCycleNumber.Text.Trim().Equals("") && !txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = false;
                    crossMissingThreshold.Visible = true;
                    crossMissingSecondsCycle.Visible = true;
                    crossMissingNumberCycle.Visible = true;
                    crossMissingNumberAlarmBeforeAction.Visible = false;
                }
                else if (txtBoxAlarmName.Text.Trim().Equals("") && !txtBoxThreshold.Text.Trim().Equals("") && !txtBoxSecondCycle.Text.Trim().Equals("") && txtBoxCycleNumber.Text.Trim().Equals("") && txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = true;
                    crossMissingThreshold.Visible = false;
                    crossMissingSecondsCycle.Visible = false;
                    crossMissingNumberCycle.Visible = true;
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else if (txtBoxAlarmName.Text.Trim().Equals("") && !txtBoxThreshold.Text.Trim().Equals("") && txtBoxSecondCycle.Text.Trim().Equals("") && !txtBoxCycleNumber.Text.Trim().Equals("") && txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = true;
                    crossMissingThreshold.Visible = false;
                    crossMissingSecondsCycle.Visible = true;
                    crossMissingNumberCycle.Visible = false;
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else if (txtBoxAlarmName.Text.Trim().Equals("") && !txtBoxThreshold.Text.Trim().Equals("") && txtBoxSecondCycle.Text.Trim().Equals("") && txtBoxCycleNumber.Text.Trim().Equals("") && !txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = true;
                    crossMissingThreshold.Visible = false;
                    crossMissingSecondsCycle.Visible = true;
                    crossMissingNumberCycle.Visible = true;
                    crossMissingNumberAlarmBeforeAction.Visible = false;
                }
                else if (txtBoxAlarmName.Text.Trim().Equals("") && txtBoxThreshold.Text.Trim().Equals("") && !txtBoxSecondCycle.Text.Trim().Equals("") && !txtBoxCycleNumber.Text.Trim().Equals("") && txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = true;
                    crossMissingThreshold.Visible = true;
                    crossMissingSecondsCycle.Visible = false;
                    crossMissingNumberCycle.Visible = false;
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else if (txtBoxAlarmName.Text.Trim().Equals("") && txtBoxThreshold.Text.Trim().Equals("") && !txtBoxSecondCycle.Text.Trim().Equals("") && txtBoxCycleNumber.Text.Trim().Equals("") && !txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = true;
                    crossMissingThreshold.Visible = true;
                    crossMissingSecondsCycle.Visible = false;
                    crossMissingNumberCycle.Visible = true;
                    crossMissingNumberAlarmBeforeAction.Visible = false;
                }
                else if (txtBoxAlarmName.Text.Trim().Equals("") && txtBoxThreshold.Text.Trim().Equals("") && txtBoxSecondCycle.Text.Trim().Equals("") && !txtBoxCycleNumber.Text.Trim().Equals("") && !txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = true;
                    crossMissingThreshold.Visible = true;
                    crossMissingSecondsCycle.Visible = true;
                    crossMissingNumberCycle.Visible = false;
                    crossMissingNumberAlarmBeforeAction.Visible = false;
                }
                else if (!txtBoxAlarmName.Text.Trim().Equals("") && !txtBoxThreshold.Text.Trim().Equals("") && !txtBoxSecondCycle.Text.Trim().Equals("") && txtBoxCycleNumber.Text.Trim().Equals("") && txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = false;
                    crossMissingThreshold.Visible = false;
                    crossMissingSecondsCycle.Visible = false;
                    crossMissingNumberCycle.Visible = true;
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else if (!txtBoxAlarmName.Text.Trim().Equals("") && !txtBoxThreshold.Text.Trim().Equals("") && txtBoxSecondCycle.Text.Trim().Equals("") && !txtBoxCycleNumber.Text.Trim().Equals("") && txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = false;
                    crossMissingThreshold.Visible = false;
                    crossMissingSecondsCycle.Visible = true;
                    crossMissingNumberCycle.Visible = false;
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else if (!txtBoxAlarmName.Text.Trim().Equals("") && !txtBoxThreshold.Text.Trim().Equals("") && txtBoxSecondCycle.Text.Trim().Equals("") && txtBoxCycleNumber.Text.Trim().Equals("") && !txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = false;
                    crossMissingThreshold.Visible = false;
                    crossMissingSecondsCycle.Visible = true;
                    crossMissingNumberCycle.Visible = true;
                    crossMissingNumberAlarmBeforeAction.Visible = false;
                }
                else if (!txtBoxAlarmName.Text.Trim().Equals("") && txtBoxThreshold.Text.Trim().Equals("") && !txtBoxSecondCycle.Text.Trim().Equals("") && !txtBoxCycleNumber.Text.Trim().Equals("") && txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = false;
                    crossMissingThreshold.Visible = true;
                    crossMissingSecondsCycle.Visible = false;
                    crossMissingNumberCycle.Visible = false;
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else if (!txtBoxAlarmName.Text.Trim().Equals("") && txtBoxThreshold.Text.Trim().Equals("") && !txtBoxSecondCycle.Text.Trim().Equals("") && txtBoxCycleNumber.Text.Trim().Equals("") && !txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = false;
                    crossMissingThreshold.Visible = true;
                    crossMissingSecondsCycle.Visible = false;
                    crossMissingNumberCycle.Visible = true;
                    crossMissingNumberAlarmBeforeAction.Visible = false;
                }
                else if (txtBoxAlarmName.Text.Trim().Equals("") && !txtBoxThreshold.Text.Trim().Equals("") && !txtBoxSecondCycle.Text.Trim().Equals("") && !txtBoxCycleNumber.Text.Trim().Equals("") && txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = true;
                    crossMissingThreshold.Visible = false;
                    crossMissingSecondsCycle.Visible = false;
                    crossMissingNumberCycle.Visible = false;
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else if (txtBoxAlarmName.Text.Trim().Equals("") && !txtBoxThreshold.Text.Trim().Equals("") && !txtBoxSecondCycle.Text.Trim().Equals("") && txtBoxCycleNumber.Text.Trim().Equals("") && !txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = true;
                    crossMissingThreshold.Visible = false;
                    crossMissingSecondsCycle.Visible = false;
                    crossMissingNumberCycle.Visible = true;
                    crossMissingNumberAlarmBeforeAction.Visible = false;
                }
                else if (txtBoxAlarmName.Text.Trim().Equals("") && txtBoxThreshold.Text.Trim().Equals("") && !txtBoxSecondCycle.Text.Trim().Equals("") && !txtBoxCycleNumber.Text.Trim().Equals("") && !txtBoxNumberAlarmBeforeAction.Text.Trim().Equals(""))
                {
                    crossMissingAlarmName.Visible = true;
                    crossMissingThreshold.Visible = true;
                    crossMissingSecondsCycle.Visible = false;
                    crossMissingNumberCycle.Visible = false;
                    crossMissingNumberAlarmBeforeAction.Visible = false;
                }
                else
                {
                    // Each flag starts false and becomes true only when its field passes. Every
                    // field is checked, even after an earlier one fails, so one click refreshes
                    // all the crosses together. The alarm name is not checked in this branch.
                    bool validateThreshold = false, validateSeconds = false, validateNumberCycle = false, validateMail = false, validateNumberAlarmBeforeAction = false;
                    // isNumeric is tested before int.Parse, so Parse runs only on text that
                    // isNumeric accepted.
                    if (!Utility.isNumeric(txtBoxThreshold.Text.Trim()))
                    {
                        crossMissingThreshold.Visible = true;
                        validateThreshold = false;
                    }
                    else
                    {
                        // For SYSBAS, IASP and CPU the threshold must lie between 1 and 200.
                        // Temporary storage and ping only need a value above 0. For example, "250"
                        // is rejected in the CPU section but accepted for PING, and "0" is
                        // rejected everywhere.
                        if ((int.Parse(txtBoxThreshold.Text.Trim()) <= 0 || int.Parse(txtBoxThreshold.Text.Trim()) > 200) && section != "TEMPORARY STORAGE" && section != "PING")
                        {
                            crossMissingThreshold.Visible = true;
                            validateThreshold = false;
                        }
                        else if (int.Parse(txtBoxThreshold.Text.Trim()) <= 0 && (section == "TEMPORARY STORAGE" || section == "PING"))
                        {
                            crossMissingThreshold.Visible = true;
                            validateThreshold = false;
                        }
                        else
                        {
                            crossMissingThreshold.Visible = false;
                            validateThreshold = true;
                        }
                    }
                    //VALIDATE SECONDS CYCLE
                    if (!Utility.isNumeric(txtBoxSecondCycle.Text.Trim()) || !(int.Parse(txtBoxSecondCycle.Text.Trim()) > 0))
                    {
                        // Reached when the seconds text is not numeric or parses to 0 or less. The
                        // || short-circuits, so int.Parse never runs on text that isNumeric
                        // rejected. The cycle count and alarms-before-action checks below use the
                        // same rule.
                        crossMissingSecondsCycle.Visible = true;
                        validateSeconds = false;
                    }
                    else
                    {
                        crossMissingSecondsCycle.Visible = false;
                        validateSeconds = true;
                    }
                    //VALIDATE NUMBER CYCLE
                    if (!Utility.isNumeric(txtBoxCycleNumber.Text.Trim()) || !(int.Parse(txtBoxCycleNumber.Text.Trim()) > 0))
                    {
                        // The cycle count must be a positive number, for example "3". A value of
                        // "0" or "abc" shows the cross.
                        crossMissingNumberCycle.Visible = true;
                        validateNumberCycle = false;
                    }
                    else
                    {
                        crossMissingNumberCycle.Visible = false;
                        validateNumberCycle = true;
                    }
                    //VALIDATE NUMBER ALARM BEFORE ACTION
                    if (!Utility.isNumeric(txtBoxNumberAlarmBeforeAction.Text.Trim()) || !(int.Parse(txtBoxNumberAlarmBeforeAction.Text.Trim()) > 0))
                    {
                        // Alarms-before-action follows the same positive-number rule as the two
                        // cycle fields.
                        crossMissingNumberAlarmBeforeAction.Visible = true;
                        validateNumberAlarmBeforeAction = false;
                    }
                    else
                    {
                        crossMissingNumberAlarmBeforeAction.Visible = false;
                        validateNumberAlarmBeforeAction = true;
                    }
                    //VALIDATE MAIL SEMANTIC
                    if (txtBoxMailRecipient.Text.Trim().Equals(""))
                    {
                        // A non-blank mail list is required whichever action type is selected. A
                        // list entered for a non-MAIL action is discarded later, when the values
                        // are prepared for saving.
                        crossMissingMail.Visible = true;
                        validateMail = false;
                    }
                    else
                    {
                        Int32 atCount = txtBoxMailRecipient.Text.Trim().Split('@').Length - 1;
                        // A single '@' means one address, so the whole trimmed text is checked by
                        // Utility.isValidEmail without any splitting.
                        if (atCount == 1)
                        {
                            if (Utility.isValidEmail(txtBoxMailRecipient.Text.Trim()))
                            {
                                crossMissingMail.Visible = false;
                                validateMail = true;
                            }
                            else
                            {
                                crossMissingMail.Visible = true;
                                validateMail = false;
                            }
                        }
                        else if (atCount > 1)
                        {
                            // Commas and semicolons are counted the same way as '@'. With n
                            // addresses, exactly n-1 separators of one kind are expected.
                            Int32 correctMails = 0, commaCount = txtBoxMailRecipient.Text.Trim().Split(',').Length - 1, semicolCount = txtBoxMailRecipient.Text.Trim().Split(';').Length - 1;
                            if (commaCount != (atCount - 1) && semicolCount != (atCount - 1))
                            {
                                crossMissingMail.Visible = true;
                                validateMail = false;
                            }
                            else if (commaCount == (atCount - 1) || semicolCount == (atCount - 1))
                            {
                                //COUNT THE CORRECT EMAIL IN LIST
                                string mailListNoSpaces = txtBoxMailRecipient.Text.Trim().Replace(" ", "");
                                String[] substrings = new String[0];
                                if (mailListNoSpaces.Contains(","))
                                    substrings = mailListNoSpaces.Split(',');
                                if (mailListNoSpaces.Contains(";"))
                                    substrings = mailListNoSpaces.Split(';');
                                for (Int32 number3 = 0; number3 < substrings.Length; number3++)
                                {
                                    if (Utility.isValidEmail(substrings[number3]))
                                        correctMails += 1;
                                }
                                // The list is accepted only when every piece passes isValidEmail.
                                // One bad piece shows the mail cross for the whole list.
                                if (correctMails == substrings.Length)
                                {
                                    crossMissingMail.Visible = false;
                                    validateMail = true;
                                }
                                else
                                {
                                    crossMissingMail.Visible = true;
                                    validateMail = false;
                                }
                            }
                        }
                        else
                        {
                            // Reached when there is no '@' at all, so text such as "admin" is
                            // rejected.
                            crossMissingMail.Visible = true;
                            validateMail = false;
                        }
                    }
                    // All five flags must hold. If any is false, the crosses set above already
                    // mark the bad fields and the method ends without writing or changing panels.
                    if (validateThreshold && validateSeconds && validateNumberCycle && validateMail && validateNumberAlarmBeforeAction)
                    {
                        // The mail and alarms-before-action crosses were already cleared by their
                        // own checks, so only these four are reset here.
                        crossMissingAlarmName.Visible = false;
                        crossMissingThreshold.Visible = false;
                        crossMissingSecondsCycle.Visible = false;
                        crossMissingNumberCycle.Visible = false;
                        // Every space is removed from the alarm name, and it is upper-cased when
                        // the parameters are bound. For example, " my alarm " is saved as
                        // "MYALARM". The numeric fields keep their trimmed text.
                        String alarmNameToSave = txtBoxAlarmName.Text.Trim().Replace(" ", ""), thresholdToSave = txtBoxThreshold.Text.Trim(), secondsToSave = txtBoxSecondCycle.Text.Trim(), numberCycleToSave = txtBoxCycleNumber.Text.Trim(), numberAlarmBeforeActionToSave = txtBoxNumberAlarmBeforeAction.Text.Trim();
                        String actionTypeToSave = comboBoxActionType.SelectedItem.ToString(), queryToExecute;
                        String mailListToSave = txtBoxMailRecipient.Text.Trim();
                        if (actionTypeToSave.Equals("MAIL"))
                            actionTypeToSave = "1";
                        if (actionTypeToSave != "1")
                            mailListToSave = "";
                        else
                            mailListToSave = mailListToSave.Replace(" ", "");
                        // The section key picks which formServer id field, which AlarmType value
                        // and which HealthStateAlarmHomePanel refresh method the branch uses. The
                        // five branches have the same structure.
                        if (section.Equals("ASP"))
                        {
                            // A non-zero id means a row already exists for this section, so it is
                            // updated in place. An id of 0 leads to an insert.
                            if (Utility.formServer.idConfigAlarmASP != 0)
                            {
                                // Opens a fresh connection and command in the shared formServer
                                // fields. These are the fields the delete handler and the insert
                                // read-back also use.
                                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                                Utility.formServer.sqliteConnection.Open();
                                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                                // When the calendar box is empty, calendarIdSameUpdate is set to
                                // "". An update that did not go through the calendar dialog then
                                // writes an empty Var11.
                                if (txtBoxCalendarsAssociated.Text == "")
                                    HealthStateAlarmHomePanel.calendarIdSameUpdate = "";
                                // The values go in as parameters. The current partition id and the
                                // row id are appended as numbers, and fk_LPAR is also rewritten to
                                // the current partition.
                                queryToExecute = @"UPDATE ConfigurationAlarm set AlarmName=@ALARMNAME,Var01=@THRESHOLD,Var02=@SECONDSCYCLE,Var03=@NUMBERCYCLE,
                                Var04=@ACTIONTYPE,Var05=@MAILLIST,Var06=@NUMALARMBEFOREACTION,Var11=@LISTCALENDAR,fk_LPAR=" + MainFormUtils.id_currentPartition
                                + " where id_configurationAlarm=" + Utility.formServer.idConfigAlarmASP;
                                // FormCalendarAssociation.isCheckListCalendarChanged chooses where
                                // Var11 comes from: the list built in formCalendar_FormClosed, or
                                // the value held in
                                // HealthStateAlarmHomePanel.calendarIdSameUpdate.
                                if (FormCalendarAssociation.isCheckListCalendarChanged)
                                    addAlarmParameters(Utility.formServer.sqliteCommand, alarmNameToSave.ToUpper(), thresholdToSave, secondsToSave, numberCycleToSave, actionTypeToSave, mailListToSave, numberAlarmBeforeActionToSave, listCalendarIDToSave);
                                else
                                    addAlarmParameters(Utility.formServer.sqliteCommand, alarmNameToSave.ToUpper(), thresholdToSave, secondsToSave, numberCycleToSave, actionTypeToSave, mailListToSave, numberAlarmBeforeActionToSave, HealthStateAlarmHomePanel.calendarIdSameUpdate);
                                // The logged text is the SQL with its @ placeholders, so the log
                                // shows the statement shape but not the bound values.
                                LogWriter.writeLogMessage(queryToExecute, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query UPDATE ConfigurationAlarm ASP");

                                Utility.formServer.sqliteCommand.CommandText = queryToExecute;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                if (!Utility.formServer.isOffServiceCheck)
                                    Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                                // The message text is set while labelChangedSettings stays hidden,
                                // the same as after a delete.
                                labelChangedSettings.Text = "ASP Alarm updated!";
                                labelChangedSettings.Visible = false;

                                // The command is disposed and the connection closed before
                                // HealthStateAlarmHomePanel reloads the section's data below.
                                Utility.formServer.sqliteCommand.Dispose();
                                Utility.formServer.sqliteConnection.Close();
                            }
                            else
                            {
                                // Insert path: opens a fresh connection and command in the same
                                // shared formServer fields.
                                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                                Utility.formServer.sqliteConnection.Open();
                                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                                // The AlarmType enum value is cast to int and written into
                                // fk_AlarmType. The same value is used in the id read-back query
                                // below, so the two must stay in step.
                                queryToExecute = @"INSERT INTO ConfigurationAlarm (AlarmName,fk_LPAR,fk_AlarmType,Var01,Var02,Var03,Var04,Var05,Var06,Var11) 
                                VALUES (@ALARMNAME," + MainFormUtils.id_currentPartition + "," + (int)AlarmType.ALARM_TYPE_ASP + ",@THRESHOLD,@SECONDSCYCLE,@NUMBERCYCLE,@ACTIONTYPE,@MAILLIST,@NUMALARMBEFOREACTION,@LISTCALENDAR)";
                                // An insert always writes listCalendarIDToSave. If no calendar was
                                // associated since the section opened it is null, and
                                // addAlarmParameters turns it into "".
                                addAlarmParameters(Utility.formServer.sqliteCommand, alarmNameToSave.ToUpper(), thresholdToSave, secondsToSave, numberCycleToSave, actionTypeToSave, mailListToSave, numberAlarmBeforeActionToSave, listCalendarIDToSave);
                                // Logs the INSERT text with its placeholders, in the same way as
                                // the update log.
                                LogWriter.writeLogMessage(queryToExecute, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query INSERT ConfigurationAlarm ASP");

                                Utility.formServer.sqliteCommand.CommandText = queryToExecute;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                if (!Utility.formServer.isOffServiceCheck)
                                    Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                                labelChangedSettings.Text = "ASP Alarm configured!";
                                labelChangedSettings.Visible = false;

                                // Parameters.Clear empties the bound values before the command is
                                // reused for the id query, which has no parameters.
                                Utility.formServer.sqliteCommand.Parameters.Clear();
                                // Reads back the id of the row for this alarm type and partition.
                                // The loop keeps the last row returned, so if two rows match, the
                                // last one wins; with no rows the id stays 0. The stored id makes
                                // the next save for this section an UPDATE.
                                Utility.formServer.sqliteCommand.CommandText = @"select ca.id_configurationAlarm from configurationAlarm ca
                                 where ca.fk_alarmtype=" + (int)AlarmType.ALARM_TYPE_ASP + " and ca.fk_LPAR=" + MainFormUtils.id_currentPartition;
                                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
                                Utility.formServer.idConfigAlarmASP = 0;
                                while (Utility.formServer.sQLiteDataReader.Read())
                                {
                                    Utility.formServer.idConfigAlarmASP = Utility.formServer.sQLiteDataReader.GetInt32(0);
                                }
                                // The reader is closed before the command is disposed and the
                                // connection closed.
                                Utility.formServer.sQLiteDataReader.Close();

                                Utility.formServer.sqliteCommand.Dispose();
                                Utility.formServer.sqliteConnection.Close();
                            }
                            // Calls the static refresh in HealthStateAlarmHomePanel for SYSBAS
                            // after either path, so the home panel reflects the row just saved.
                            HealthStateAlarmHomePanel.selectDataSysbasAlarm();
                        }
                        else if (section.Equals("IASP"))
                        {
                            // IASP: same update-or-insert steps, using idConfigAlarmIASP.
                            if (Utility.formServer.idConfigAlarmIASP != 0)
                            {
                                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                                Utility.formServer.sqliteConnection.Open();
                                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                                // Empties calendarIdSameUpdate when no calendar is shown, as in
                                // the SYSBAS branch.
                                if (txtBoxCalendarsAssociated.Text == "")
                                    HealthStateAlarmHomePanel.calendarIdSameUpdate = "";
                                queryToExecute = @"UPDATE ConfigurationAlarm set AlarmName=@ALARMNAME,Var01=@THRESHOLD,Var02=@SECONDSCYCLE,Var03=@NUMBERCYCLE,
                                Var04=@ACTIONTYPE,Var05=@MAILLIST,Var06=@NUMALARMBEFOREACTION,Var11=@LISTCALENDAR,fk_LPAR=" + MainFormUtils.id_currentPartition
                                + " where id_configurationAlarm=" + Utility.formServer.idConfigAlarmIASP;
                                // Var11 source selection, as in the SYSBAS branch.
                                if (FormCalendarAssociation.isCheckListCalendarChanged)
                                    addAlarmParameters(Utility.formServer.sqliteCommand, alarmNameToSave.ToUpper(), thresholdToSave, secondsToSave, numberCycleToSave, actionTypeToSave, mailListToSave, numberAlarmBeforeActionToSave, listCalendarIDToSave);
                                else
                                    addAlarmParameters(Utility.formServer.sqliteCommand, alarmNameToSave.ToUpper(), thresholdToSave, secondsToSave, numberCycleToSave, actionTypeToSave, mailListToSave, numberAlarmBeforeActionToSave, HealthStateAlarmHomePanel.calendarIdSameUpdate);
                                LogWriter.writeLogMessage(queryToExecute, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query UPDATE ConfigurationAlarm IASP");

                                Utility.formServer.sqliteCommand.CommandText = queryToExecute;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                if (!Utility.formServer.isOffServiceCheck)
                                    Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                                labelChangedSettings.Text = "IASP Alarm updated!";
                                labelChangedSettings.Visible = false;

                                Utility.formServer.sqliteCommand.Dispose();
                                Utility.formServer.sqliteConnection.Close();
                            }
                            else
                            {
                                // IASP insert with AlarmType.ALARM_TYPE_IASP, followed by the id
                                // read-back.
                                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                                Utility.formServer.sqliteConnection.Open();
                                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                                queryToExecute = @"INSERT INTO ConfigurationAlarm (AlarmName,fk_LPAR,fk_AlarmType,Var01,Var02,Var03,Var04,Var05,Var06,Var11) 
                                VALUES (@ALARMNAME," + MainFormUtils.id_currentPartition + "," + (int)AlarmType.ALARM_TYPE_IASP + ",@THRESHOLD,@SECONDSCYCLE,@NUMBERCYCLE,@ACTIONTYPE,@MAILLIST,@NUMALARMBEFOREACTION,@LISTCALENDAR)";

                                addAlarmParameters(Utility.formServer.sqliteCommand, alarmNameToSave.ToUpper(), thresholdToSave, secondsToSave, numberCycleToSave, actionTypeToSave, mailListToSave, numberAlarmBeforeActionToSave, listCalendarIDToSave);
                                LogWriter.writeLogMessage(queryToExecute, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query INSERT ConfigurationAlarm IASP");

                                Utility.formServer.sqliteCommand.CommandText = queryToExecute;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                if (!Utility.formServer.isOffServiceCheck)
                                    Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                                labelChangedSettings.Text = "IASP Alarm configured!";
                                labelChangedSettings.Visible = false;

                                // Clears the parameters before the IASP id query.
                                Utility.formServer.sqliteCommand.Parameters.Clear();
                                Utility.formServer.sqliteCommand.CommandText = @"select ca.id_configurationAlarm from configurationAlarm ca
                                where ca.fk_alarmtype=" + (int)AlarmType.ALARM_TYPE_IASP + " and ca.fk_LPAR=" + MainFormUtils.id_currentPartition;
                                // Stores the last matching id in idConfigAlarmIASP, or 0 if no row
                                // matched.
                                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
                                Utility.formServer.idConfigAlarmIASP = 0;
                                while (Utility.formServer.sQLiteDataReader.Read())
                                {
                                    Utility.formServer.idConfigAlarmIASP = Utility.formServer.sQLiteDataReader.GetInt32(0);
                                }
                                Utility.formServer.sQLiteDataReader.Close();

                                Utility.formServer.sqliteCommand.Dispose();
                                Utility.formServer.sqliteConnection.Close();
                            }
                            // Refreshes the IASP data held by HealthStateAlarmHomePanel.
                            HealthStateAlarmHomePanel.selectDataIASPAlarm();
                        }
                        else if (section.Equals("CPU"))
                        {
                            // CPU: same update-or-insert steps, using idConfigAlarmCPU.
                            if (Utility.formServer.idConfigAlarmCPU != 0)
                            {
                                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                                Utility.formServer.sqliteConnection.Open();
                                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                                // Clears calendarIdSameUpdate when no calendar is shown.
                                if (txtBoxCalendarsAssociated.Text == "")
                                    HealthStateAlarmHomePanel.calendarIdSameUpdate = "";
                                queryToExecute = @"UPDATE ConfigurationAlarm set AlarmName=@ALARMNAME,Var01=@THRESHOLD,Var02=@SECONDSCYCLE,Var03=@NUMBERCYCLE,
                                Var04=@ACTIONTYPE,Var05=@MAILLIST,Var06=@NUMALARMBEFOREACTION,Var11=@LISTCALENDAR,fk_LPAR=" + MainFormUtils.id_currentPartition
                                + " where id_configurationAlarm=" + Utility.formServer.idConfigAlarmCPU;
                                if (FormCalendarAssociation.isCheckListCalendarChanged)
                                    addAlarmParameters(Utility.formServer.sqliteCommand, alarmNameToSave.ToUpper(), thresholdToSave, secondsToSave, numberCycleToSave, actionTypeToSave, mailListToSave, numberAlarmBeforeActionToSave, listCalendarIDToSave);
                                else
                                    addAlarmParameters(Utility.formServer.sqliteCommand, alarmNameToSave.ToUpper(), thresholdToSave, secondsToSave, numberCycleToSave, actionTypeToSave, mailListToSave, numberAlarmBeforeActionToSave, HealthStateAlarmHomePanel.calendarIdSameUpdate);
                                LogWriter.writeLogMessage(queryToExecute, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query UPDATE ConfigurationAlarm CPU");

                                Utility.formServer.sqliteCommand.CommandText = queryToExecute;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                if (!Utility.formServer.isOffServiceCheck)
                                    Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                                labelChangedSettings.Text = "CPU Alarm updated!";
                                labelChangedSettings.Visible = false;

                                Utility.formServer.sqliteCommand.Dispose();
                                Utility.formServer.sqliteConnection.Close();
                            }
                            else
                            {
                                // CPU insert with AlarmType.ALARM_TYPE_CPU, followed by the id
                                // read-back.
                                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                                Utility.formServer.sqliteConnection.Open();
                                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                                queryToExecute = @"INSERT INTO ConfigurationAlarm (AlarmName,fk_LPAR,fk_AlarmType,Var01,Var02,Var03,Var04,Var05,Var06,Var11) 
                                VALUES (@ALARMNAME," + MainFormUtils.id_currentPartition + "," + (int)AlarmType.ALARM_TYPE_CPU + ",@THRESHOLD,@SECONDSCYCLE,@NUMBERCYCLE,@ACTIONTYPE,@MAILLIST,@NUMALARMBEFOREACTION,@LISTCALENDAR)";

                                addAlarmParameters(Utility.formServer.sqliteCommand, alarmNameToSave.ToUpper(), thresholdToSave, secondsToSave, numberCycleToSave, actionTypeToSave, mailListToSave, numberAlarmBeforeActionToSave, listCalendarIDToSave);
                                LogWriter.writeLogMessage(queryToExecute, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query INSERT ConfigurationAlarm CPU");

                                Utility.formServer.sqliteCommand.CommandText = queryToExecute;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                if (!Utility.formServer.isOffServiceCheck)
                                    Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                                labelChangedSettings.Text = "CPU Alarm configured!";
                                labelChangedSettings.Visible = false;

                                Utility.formServer.sqliteCommand.Parameters.Clear();
                                Utility.formServer.sqliteCommand.CommandText = @"select ca.id_configurationAlarm from configurationAlarm ca
                                where ca.fk_alarmtype=" + (int)AlarmType.ALARM_TYPE_CPU + " and ca.fk_LPAR=" + MainFormUtils.id_currentPartition;
                                // Stores the last matching id in idConfigAlarmCPU, or 0 if no row
                                // matched.
                                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
                                Utility.formServer.idConfigAlarmCPU = 0;
                                while (Utility.formServer.sQLiteDataReader.Read())
                                {
                                    Utility.formServer.idConfigAlarmCPU = Utility.formServer.sQLiteDataReader.GetInt32(0);
                                }
                                Utility.formServer.sQLiteDataReader.Close();

                                Utility.formServer.sqliteCommand.Dispose();
                                Utility.formServer.sqliteConnection.Close();
                            }
                            // Refreshes the CPU data held by HealthStateAlarmHomePanel.
                            HealthStateAlarmHomePanel.selectDataCpuAlarm();
                        }
                        else if (section.Equals("TEMPORARY STORAGE"))
                        {
                            // Temporary storage: same update-or-insert steps, using
                            // idConfigAlarmTempStorage. Its threshold only needs to be above 0, so
                            // values over 200 are stored.
                            if (Utility.formServer.idConfigAlarmTempStorage != 0)
                            {
                                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                                Utility.formServer.sqliteConnection.Open();
                                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                                // Clears calendarIdSameUpdate when no calendar is shown.
                                if (txtBoxCalendarsAssociated.Text == "")
                                    HealthStateAlarmHomePanel.calendarIdSameUpdate = "";
                                queryToExecute = @"UPDATE ConfigurationAlarm set AlarmName=@ALARMNAME,Var01=@THRESHOLD,Var02=@SECONDSCYCLE,Var03=@NUMBERCYCLE,
                                Var04=@ACTIONTYPE,Var05=@MAILLIST,Var06=@NUMALARMBEFOREACTION,Var11=@LISTCALENDAR,fk_LPAR=" + MainFormUtils.id_currentPartition
                                + " where id_configurationAlarm=" + Utility.formServer.idConfigAlarmTempStorage;
                                if (FormCalendarAssociation.isCheckListCalendarChanged)
                                    addAlarmParameters(Utility.formServer.sqliteCommand, alarmNameToSave.ToUpper(), thresholdToSave, secondsToSave, numberCycleToSave, actionTypeToSave, mailListToSave, numberAlarmBeforeActionToSave, listCalendarIDToSave);
                                else
                                    addAlarmParameters(Utility.formServer.sqliteCommand, alarmNameToSave.ToUpper(), thresholdToSave, secondsToSave, numberCycleToSave, actionTypeToSave, mailListToSave, numberAlarmBeforeActionToSave, HealthStateAlarmHomePanel.calendarIdSameUpdate);
                                LogWriter.writeLogMessage(queryToExecute, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query UPDATE ConfigurationAlarm TempStorage");

                                Utility.formServer.sqliteCommand.CommandText = queryToExecute;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                if (!Utility.formServer.isOffServiceCheck)
                                    Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                                labelChangedSettings.Text = "TEMPORARY STORAGE Alarm updated!";
                                labelChangedSettings.Visible = false;

                                Utility.formServer.sqliteCommand.Dispose();
                                Utility.formServer.sqliteConnection.Close();
                            }
                            else
                            {
                                // Temporary storage insert with AlarmType.ALARM_TYPE_TEMP_STORAGE,
                                // followed by the id read-back.
                                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                                Utility.formServer.sqliteConnection.Open();
                                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                                queryToExecute = @"INSERT INTO ConfigurationAlarm (AlarmName,fk_LPAR,fk_AlarmType,Var01,Var02,Var03,Var04,Var05,Var06,Var11) 
                                VALUES (@ALARMNAME," + MainFormUtils.id_currentPartition + "," + (int)AlarmType.ALARM_TYPE_TEMP_STORAGE + ",@THRESHOLD,@SECONDSCYCLE,@NUMBERCYCLE,@ACTIONTYPE,@MAILLIST,@NUMALARMBEFOREACTION,@LISTCALENDAR)";

                                addAlarmParameters(Utility.formServer.sqliteCommand, alarmNameToSave.ToUpper(), thresholdToSave, secondsToSave, numberCycleToSave, actionTypeToSave, mailListToSave, numberAlarmBeforeActionToSave, listCalendarIDToSave);
                                LogWriter.writeLogMessage(queryToExecute, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query INSERT ConfigurationAlarm Temporary Storage");

                                Utility.formServer.sqliteCommand.CommandText = queryToExecute;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                if (!Utility.formServer.isOffServiceCheck)
                                    Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                                labelChangedSettings.Text = "TEMPORARY STORAGE Alarm configured!";
                                labelChangedSettings.Visible = false;

                                Utility.formServer.sqliteCommand.Parameters.Clear();
                                Utility.formServer.sqliteCommand.CommandText = @"select ca.id_configurationAlarm from configurationAlarm ca
                                where ca.fk_alarmtype=" + (int)AlarmType.ALARM_TYPE_TEMP_STORAGE + " and ca.fk_LPAR=" + MainFormUtils.id_currentPartition;
                                // Stores the last matching id in idConfigAlarmTempStorage, or 0 if
                                // no row matched.
                                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
                                Utility.formServer.idConfigAlarmTempStorage = 0;
                                while (Utility.formServer.sQLiteDataReader.Read())
                                {
                                    Utility.formServer.idConfigAlarmTempStorage = Utility.formServer.sQLiteDataReader.GetInt32(0);
                                }
                                Utility.formServer.sQLiteDataReader.Close();

                                Utility.formServer.sqliteCommand.Dispose();
                                Utility.formServer.sqliteConnection.Close();
                            }
                            // Refreshes the temporary storage data held by
                            // HealthStateAlarmHomePanel.
                            HealthStateAlarmHomePanel.selectDataTempStorageAlarm();
                        }
                        else if (section.Equals("PING"))
                        {
                            // Ping: same update-or-insert steps, using idConfigAlarmPing. Like
                            // temporary storage, its threshold only needs to be above 0.
                            if (Utility.formServer.idConfigAlarmPing != 0)
                            {
                                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                                Utility.formServer.sqliteConnection.Open();
                                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                                // Clears calendarIdSameUpdate when no calendar is shown.
                                if (txtBoxCalendarsAssociated.Text == "")
                                    HealthStateAlarmHomePanel.calendarIdSameUpdate = "";
                                queryToExecute = @"UPDATE ConfigurationAlarm set AlarmName=@ALARMNAME,Var01=@THRESHOLD,Var02=@SECONDSCYCLE,Var03=@NUMBERCYCLE,
                                Var04=@ACTIONTYPE,Var05=@MAILLIST,Var06=@NUMALARMBEFOREACTION,Var11=@LISTCALENDAR,fk_LPAR=" + MainFormUtils.id_currentPartition
                                + " where id_configurationAlarm=" + Utility.formServer.idConfigAlarmPing;
                                if (FormCalendarAssociation.isCheckListCalendarChanged)
                                    addAlarmParameters(Utility.formServer.sqliteCommand, alarmNameToSave.ToUpper(), thresholdToSave, secondsToSave, numberCycleToSave, actionTypeToSave, mailListToSave, numberAlarmBeforeActionToSave, listCalendarIDToSave);
                                else
                                    addAlarmParameters(Utility.formServer.sqliteCommand, alarmNameToSave.ToUpper(), thresholdToSave, secondsToSave, numberCycleToSave, actionTypeToSave, mailListToSave, numberAlarmBeforeActionToSave, HealthStateAlarmHomePanel.calendarIdSameUpdate);
                                LogWriter.writeLogMessage(queryToExecute, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query UPDATE ConfigurationAlarm Ping");

                                Utility.formServer.sqliteCommand.CommandText = queryToExecute;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                if (!Utility.formServer.isOffServiceCheck)
                                    Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                                labelChangedSettings.Text = "PING Alarm updated!";
                                labelChangedSettings.Visible = false;

                                Utility.formServer.sqliteCommand.Dispose();
                                Utility.formServer.sqliteConnection.Close();
                            }
                            else
                            {
                                // Ping insert with AlarmType.ALARM_TYPE_PING, followed by the id
                                // read-back.
                                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                                Utility.formServer.sqliteConnection.Open();
                                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                                queryToExecute = @"INSERT INTO ConfigurationAlarm (AlarmName,fk_LPAR,fk_AlarmType,Var01,Var02,Var03,Var04,Var05,Var06,Var11) 
                                VALUES (@ALARMNAME," + MainFormUtils.id_currentPartition + "," + (int)AlarmType.ALARM_TYPE_PING + ",@THRESHOLD,@SECONDSCYCLE,@NUMBERCYCLE,@ACTIONTYPE,@MAILLIST,@NUMALARMBEFOREACTION,@LISTCALENDAR)";

                                addAlarmParameters(Utility.formServer.sqliteCommand, alarmNameToSave.ToUpper(), thresholdToSave, secondsToSave, numberCycleToSave, actionTypeToSave, mailListToSave, numberAlarmBeforeActionToSave, listCalendarIDToSave);
                                LogWriter.writeLogMessage(queryToExecute, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query INSERT ConfigurationAlarm Ping");

                                Utility.formServer.sqliteCommand.CommandText = queryToExecute;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                if (!Utility.formServer.isOffServiceCheck)
                                    Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                                labelChangedSettings.Text = "PING Alarm configured!";
                                labelChangedSettings.Visible = false;

                                Utility.formServer.sqliteCommand.Parameters.Clear();
                                Utility.formServer.sqliteCommand.CommandText = @"select ca.id_configurationAlarm from configurationAlarm ca
                                where ca.fk_alarmtype=" + (int)AlarmType.ALARM_TYPE_PING + " and ca.fk_LPAR=" + MainFormUtils.id_currentPartition;
                                // Stores the last matching id in idConfigAlarmPing, or 0 if no row
                                // matched.
                                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
                                Utility.formServer.idConfigAlarmPing = 0;
                                while (Utility.formServer.sQLiteDataReader.Read())
                                {
                                    Utility.formServer.idConfigAlarmPing = Utility.formServer.sQLiteDataReader.GetInt32(0);
                                }
                                Utility.formServer.sQLiteDataReader.Close();

                                Utility.formServer.sqliteCommand.Dispose();
                                Utility.formServer.sqliteConnection.Close();
                            }
                            // Refreshes the ping data held by HealthStateAlarmHomePanel.
                            HealthStateAlarmHomePanel.selectDataPingAlarm();
                        }
                        // Leaves the config panel only after a valid save. Changing the title to
                        // the home text also means the OK and Enter/Leave handlers match no
                        // section until another one is opened.
                        Utility.formServer.panelHealthStateConfigServer.Visible = false;
                        Utility.formServer.panelHealthStateSettingsHome.Visible = true;
                        Utility.formServer.labelCurrentSection.Text = "HEALTH STATE ALARM CONFIGURATION - HOME";
                    }
                }
            }
            catch (Exception exc)
            {
                // Same classification as in delete: only a connection exception flags and closes
                // the main form.
                String exceptionType = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
            // Restores the cursor on every exit path, including after a caught exception.
            Cursor.Current = Cursors.Default;
        }

        #region KeyDown on mail textbox
        /// <summary>
        /// Pressing Return in the mail box runs the same path as clicking OK, with this panel
        /// passed as the sender.
        /// </summary>
        private void txtBoxMailRecipient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
                btnUpdateHealthState_Click(this, new EventArgs());
        }
        #endregion

        #region MAIL LIST SELECTION
        /// <summary>
        /// The mail label and box are shown only when MAIL is selected. Hiding them does not clear
        /// the text, and the mail list is still validated on save.
        /// </summary>
        private void comboBoxActionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxActionType.SelectedItem.Equals("MAIL"))
            {
                labelListMail.Visible = true;
                txtBoxMailRecipient.Visible = true;
            }
            else
            {
                labelListMail.Visible = false;
                txtBoxMailRecipient.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Clears the default name when the field gets focus, so the user types over it. Contains
        /// is used, so any name that includes the section keyword is also cleared. For example,
        /// "CPU01" in the CPU section becomes empty on focus.
        /// </summary>
        private void txtBoxAlarmName_Enter(object sender, EventArgs e)
        {
            if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - SYSBAS ALARM CONFIGURATION"))
            {
                if (txtBoxAlarmName.Text.Contains("SYSBAS"))
                    txtBoxAlarmName.Text = "";
            }
            else if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - IASP ALARM CONFIGURATION"))
            {
                if (txtBoxAlarmName.Text.Contains("IASP"))
                    txtBoxAlarmName.Text = "";
            }
            else if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - CPU ALARM CONFIGURATION"))
            {
                if (txtBoxAlarmName.Text.Contains("CPU"))
                    txtBoxAlarmName.Text = "";
            }
            else if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - TEMPORARY STORAGE ALARM CONFIGURATION"))
            {
                if (txtBoxAlarmName.Text.Contains("TEMPSTORAGE"))
                    txtBoxAlarmName.Text = "";
            }
            else if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - PING ALARM CONFIGURATION"))
            {
                if (txtBoxAlarmName.Text.Contains("PING"))
                    txtBoxAlarmName.Text = "";
            }
        }

        //RESET SYSBAS ON ALARM NAME
        private void txtBoxAlarmName_Leave(object sender, EventArgs e)
        {
            // Puts back the section's default name when the field is left empty, so the alarm name
            // is never blank after focus leaves it. The test is an exact comparison with "", so
            // whitespace-only text stays.
            if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - SYSBAS ALARM CONFIGURATION"))
            {
                if (txtBoxAlarmName.Text.Equals(""))
                    txtBoxAlarmName.Text = "SYSBAS";
            }
            else if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - IASP ALARM CONFIGURATION"))
            {
                if (txtBoxAlarmName.Text.Equals(""))
                    txtBoxAlarmName.Text = "IASP";
            }
            else if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - CPU ALARM CONFIGURATION"))
            {
                if (txtBoxAlarmName.Text.Equals(""))
                    txtBoxAlarmName.Text = "CPU";
            }
            else if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - TEMPORARY STORAGE ALARM CONFIGURATION"))
            {
                if (txtBoxAlarmName.Text.Equals(""))
                    txtBoxAlarmName.Text = "TEMPORARY STORAGE";
            }
            else if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - PING ALARM CONFIGURATION"))
            {
                if (txtBoxAlarmName.Text.Equals(""))
                    txtBoxAlarmName.Text = "PING";
            }
        }

        //TOOLTIP DESCRIPTION THRESHOLD CLICK
        private void tooltipDescriptionThreshold_Click(object sender, EventArgs e)
        {
            // Shows a unit hint for the threshold in the CPU (percentage), temporary storage (MB)
            // and ping (msec) sections. SYSBAS and IASP get no message.
            if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - CPU ALARM CONFIGURATION"))
                MessageBox.Show("Threshold on used CPU percentage by all active processors");
            if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - TEMPORARY STORAGE ALARM CONFIGURATION"))
                MessageBox.Show("Threshold on used Temporary Storage in MB");
            if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - PING ALARM CONFIGURATION"))
                MessageBox.Show("Timeout on Ping response in msec");
        }

        //SHOW FORM TO ASSOCIATE CALENDARS
        private void buttonAssociateCalendar_Click(object sender, EventArgs e)
        {
            try
            {
                // A new dialog is created for each click. FormClosed is subscribed before
                // ShowDialog, so formCalendar_FormClosed runs when the modal dialog closes.
                // ShowDialog(this) blocks until then, with this panel as the owner.
                FormCalendarAssociation formCalendarAssociation = new FormCalendarAssociation();
                formCalendarAssociation.FormClosed += new FormClosedEventHandler(formCalendar_FormClosed);
                formCalendarAssociation.ShowDialog(this);
            }
            catch (Exception exc)
            {
                // Same connection-exception handling as the save and delete handlers.
                String exceptionType = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
            // Resets the cursor after the dialog closes or fails.
            Cursor.Current = Cursors.Default;
        }

        #region CLOSE FORM CALENDAR ASSOCIATION
        private void formCalendar_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a dialog closed without cancelling, and with a non-null selection, replaces the
            // shown calendars and listCalendarIDToSave. A cancel leaves both as they were.
            if (!FormCalendarAssociation.isFormCalendarAssociateCancel && FormCalendarAssociation.calendarListSelected != null)
            {
                // Both outputs are rebuilt from scratch. An empty selection leaves both as "",
                // which then saves an empty Var11.
                txtBoxCalendarsAssociated.Text = "";
                listCalendarIDToSave = "";
                // calendarListSelected (the names) and calendarIDListSelected (the ids) are read
                // at the same index, so they must be the same length and in the same order. Commas
                // go between items, with none after the last. For example, names [A,B] with ids
                // [3,7] give the text "A,B" and the ids "3,7".
                for (Int32 i = 0; i < FormCalendarAssociation.calendarListSelected.Count; i++)
                {
                    if (i == FormCalendarAssociation.calendarListSelected.Count - 1)
                    {
                        txtBoxCalendarsAssociated.Text += FormCalendarAssociation.calendarListSelected[i];
                        listCalendarIDToSave += FormCalendarAssociation.calendarIDListSelected[i];
                    }
                    else
                    {
                        txtBoxCalendarsAssociated.Text += FormCalendarAssociation.calendarListSelected[i] + ",";
                        listCalendarIDToSave += FormCalendarAssociation.calendarIDListSelected[i] + ",";
                    }
                }
            }
        }
        #endregion
    }
}
