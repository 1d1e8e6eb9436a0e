/*
 * Manages a panel that switches between a grid of SBS alarm rows and an edit form for one alarm,
 * reading and writing the ConfigurationAlarm table in SQLite. Clicks on the grid's update image
 * set idSbsAlarmSelected, and NEW clears it. showSbsConfigSection then fills the form, from the
 * database when the ID is non-empty. checkAndUpdateSbsAlarm validates the fields, then inserts or
 * updates, and hideSbsConfigSection returns to the grid. Calendar choices pass through static
 * lists on FormCalendarAssociation and static fields here, and all database work uses the
 * connection, command and reader held on Utility.formServer.
 */
using IBMiMonitoringFacilityCheck.Enum;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace IBMiMonitoringFacilityCheck
{
    public partial class SbsAlarmConfigPanel : UserControl
    {
        // ID ALARM SBS SELECTED //
        public static string idSbsAlarmSelected;
        // LIST CALENDAR WHERE ALARM IS ASSOCIATED //
        public static string listCalendarIDToSave;
        /// <summary>
        /// Calendar IDs split from Var11 of the alarm being edited, in stored order.
        /// showSbsConfigSection sets it to null on every open and rebuilds it only in edit mode.
        /// The name-joining loop indexes it in step with the names list it collects.
        /// </summary>
        public static List<string> idCalendarListSbs;
        /// <summary>
        /// Comma-joined calendar IDs as loaded when editing began. UPDATE writes them back when the
        /// calendar dialog did not flag a change. They are emptied first when the calendar text box
        /// is blank.
        /// </summary>
        private string calendarIdSameUpdate;
        

        /// <summary>
        /// Builds only the designer controls, with the form fields hidden and the grid visible; no
        /// data is loaded until a click handler calls showSbsConfigSection.
        /// </summary>
        public SbsAlarmConfigPanel()
        {
            InitializeComponent();
        }

        #region EVENT

        // HOVERING + * - BUTTON
        private void btnAddSbsAlarm_MouseEnter(object sender, EventArgs e) 
        {
            // Hover inverts the colors: white background with gold (230,185,95) text. Each
            // MouseLeave handler restores the exact designer values, so a palette change in the
            // designer must be repeated in these handlers.
            btnAddSbsAlarm.BackColor = Color.White;
            btnAddSbsAlarm.ForeColor = Color.FromArgb(230, 185, 95);
        }
        private void btnAddSbsAlarm_MouseLeave(object sender, EventArgs e) 
        {
            btnAddSbsAlarm.BackColor = Color.FromArgb(230, 185, 95);
            btnAddSbsAlarm.ForeColor = Color.White;
        }
        private void btnUpdateSbsConfig_MouseEnter(object sender, EventArgs e) 
        {
            btnUpdateSbsConfig.BackColor = Color.White;
            btnUpdateSbsConfig.ForeColor = Color.FromArgb(230, 185, 95);
        }
        private void btnUpdateSbsConfig_MouseLeave(object sender, EventArgs e) 
        {
            btnUpdateSbsConfig.BackColor = Color.FromArgb(230, 185, 95);
            btnUpdateSbsConfig.ForeColor = Color.White;
        }
        private void btnUndoSbsConfig_MouseEnter(object sender, EventArgs e) 
        {
            btnUndoSbsConfig.BackColor = Color.White;
            btnUndoSbsConfig.ForeColor = Color.FromArgb(230, 185, 95);
        }
        private void btnUndoSbsConfig_MouseLeave(object sender, EventArgs e) 
        {
            btnUndoSbsConfig.BackColor = Color.FromArgb(230, 185, 95);
            btnUndoSbsConfig.ForeColor = Color.White;
        }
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

        // OPEN SBS PANEL CONFIGURATION //
        private void showSbsConfigSection() 
        {
            // Switches from grid view to form view, resets every field to its default, then in
            // edit mode overwrites the fields from the database. Resetting first means a new alarm
            // never inherits values left from an earlier edit. It also matters when a stored row
            // has empty columns, because those then show as blanks.
            try 
            {
                // Clearing the change flag means a later UPDATE reuses calendarIdSameUpdate unless
                // the Associate dialog is opened and reports a change.
                idCalendarListSbs = null;
                FormCalendarAssociation.isCheckListCalendarChanged = false;

                // The grid is hidden before the MAIL check further down, because that check shows
                // the mail fields only while the grid is invisible.
                dataGridSbsAlarm.Visible = false;
                btnAddSbsAlarm.Visible = false;

                labelAlarmNameSbs.Visible = true;
                txtBoxAlarmNameSbs.Visible = true;

                labelNameSubsystem.Visible = true;
                txtBoxSbsName.Visible = true;

                labelCheckActivity.Visible = true;
                panelCheckActivity.Visible = true;

                labelCheckStatus.Visible = true;
                panelCheckStatus.Visible = true;

                labelThresholdStorage.Visible = true;
                txtBoxThresholdTempStorage.Visible = true;

                labelSecondsCycle.Visible = true;
                txtBoxSecondCycle.Visible = true;

                labelNumberCycle.Visible = true;
                txtBoxCycleNumber.Visible = true;

                labelNumberAlarmBeforeAction.Visible = true;
                txtBoxNumberAlarmBeforeAction.Visible = true;

                labelActionType.Visible = true;
                comboBoxActionType.Visible = true;

                labelCalendarAssociation.Visible = true;
                txtBoxCalendarsAssociated.Visible = true;

                btnUpdateSbsConfig.Visible = true;
                btnUndoSbsConfig.Visible = true;
                buttonAssociateCalendar.Visible = true;

                txtBoxAlarmNameSbs.Text = "";
                txtBoxSbsName.Text = "";

                // Radio defaults are On for activity and No for status, the same values
                // hideSbsConfigSection and the designer use.
                radioCheckActivityOn.Checked = true;
                radioNoCheckStatus.Checked = true;
                txtBoxThresholdTempStorage.Text = "";
                txtBoxSecondCycle.Text = "";
                txtBoxCycleNumber.Text = "";
                txtBoxNumberAlarmBeforeAction.Text = "";
                // For a new alarm the recipient box starts with the main form's default list. Both
                // callers run Utility.formServer.checkExistingMailSettings() just before this
                // method.
                txtBoxMailRecipient.Text = Utility.formServer.defaultMailTxtBoxMailList;

                // The mail label and box are shown only when MAIL is the selected action; for any
                // other action they keep their hidden state.
                if (comboBoxActionType.SelectedItem.ToString() == "MAIL" && !dataGridSbsAlarm.Visible) 
                {
                    labelListMail.Visible = true;
                    txtBoxMailRecipient.Visible = true;
                }

                // SE IL PANNELLO E' STATO APERTO IN MODIFICA, INSERISCO I DATI DEL JOB SELEZIONATO NEI CAMPI //
                if (idSbsAlarmSelected != "") 
                {
                    // A non-empty idSbsAlarmSelected means edit mode. The ID goes through
                    // int.Parse, so non-numeric text throws and lands in the catch below. The
                    // shared connection is rebuilt and opened, and a new command is attached to
                    // it.
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);         
                    // Columns come back in the fixed order AlarmName, Var01 to Var06, then Var08
                    // to Var11. The GetString indexes in the loop depend on that order, and Var07
                    // is not read.
                    Utility.formServer.sqliteCommand.CommandText = "select ca.AlarmName, ca.var01 as sbs, ca.var02 as secondiCiclo, ca.var03 as numCicliCritici, ca.var04 as azione,\r\n                    ca.var05 elencomail, ca.var06 as numeroAllarmiAzione, ca.var08 as checkactivity, ca.var09 as checkstatus, ca.var10 as storagethreshold, ca.var11 as calendarlist from configurationAlarm ca\r\n                    where id_configurationAlarm= " + int.Parse(idSbsAlarmSelected);
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT SBS ALARM CONFIGURATION FOR ID: " + idSbsAlarmSelected);

                    Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

                    // VALORI LETTI SU TABELLA SQLITE //
                    string alarmName = "";
                    string sbsName = "";
                    string secondsCycle = "";
                    string cycleNumber = "";
                    string actionType = "";
                    string mailList = "";
                    string numberAlarmBeforeAction = "";
                    string checkActivity = "";
                    string status = "";
                    string StorageThreshold = "";
                    string calendarIDList = "";

                    // If no row matches, every local stays empty and the form is filled with
                    // blanks; if several rows matched, the last one read wins. GetString expects
                    // text in every column.
                    while (Utility.formServer.sQLiteDataReader.Read()) 
                    {
                        alarmName = Utility.formServer.sQLiteDataReader.GetString(0);
                        sbsName = Utility.formServer.sQLiteDataReader.GetString(1);
                        secondsCycle = Utility.formServer.sQLiteDataReader.GetString(2);
                        cycleNumber = Utility.formServer.sQLiteDataReader.GetString(3);
                        actionType = Utility.formServer.sQLiteDataReader.GetString(4);
                        mailList = Utility.formServer.sQLiteDataReader.GetString(5);
                        numberAlarmBeforeAction = Utility.formServer.sQLiteDataReader.GetString(6);
                        checkActivity = Utility.formServer.sQLiteDataReader.GetString(7);
                        status = Utility.formServer.sQLiteDataReader.GetString(8);
                        StorageThreshold = Utility.formServer.sQLiteDataReader.GetString(9);
                        calendarIDList = Utility.formServer.sQLiteDataReader.GetString(10);
                    }

                    // The reader is closed before the same command object is reused for the
                    // per-calendar name queries.
                    Utility.formServer.sQLiteDataReader.Close();

                    // CALENDAR LIST CONVERSION FROM ID STRING LIST TO ID + NAME STRING LIST
                    idCalendarListSbs = new List<string>();

                    // Var11 holds comma-separated calendar IDs; for example "3,7" becomes
                    // idCalendarListSbs ["3","7"].
                    if (calendarIDList != "")
                    {
                        string[] arrayIDCalendar = calendarIDList.Split(',');
                        List<string> listCalendarName = new List<string>();

                        foreach (string s in arrayIDCalendar)
                        {
                            idCalendarListSbs.Add(s);
                        }

                        // LIST CALENDAR NAME FROM ID //
                        for (int i = 0; i < idCalendarListSbs.Count; i++)
                        {
                            // One query per ID. An ID with no Calendar row adds no name, and a
                            // non-numeric ID makes int.Parse throw into the catch.
                            Utility.formServer.sqliteCommand.CommandText = "select name from Calendar\r\n                            where id_calendar=" + int.Parse(idCalendarListSbs[i]);
                            Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

                            while (Utility.formServer.sQLiteDataReader.Read())
                            {
                                listCalendarName.Add(Utility.formServer.sQLiteDataReader.GetString(0));
                            }

                            Utility.formServer.sQLiteDataReader.Close();
                        }

                        // LIST CALENDAR NAME AND ID SELECTED FOR UPDATE//
                        calendarIDList = "";
                        // From here calendarIDList is reused to hold the joined names for display,
                        // while calendarIdSameUpdate holds the joined IDs. The dialog's shared
                        // lists are rebuilt so they match the loaded alarm.
                        calendarIdSameUpdate = "";
                        FormCalendarAssociation.calendarListSelected = new List<string>();
                        FormCalendarAssociation.calendarIDListSelected = new List<string>();

                        for (int k = 0; k < listCalendarName.Count; k++)
                        {
                            // Commas go only between items. Names ["Weekdays","Holidays"] with IDs
                            // ["3","7"] give the text "Weekdays,Holidays" and calendarIdSameUpdate
                            // "3,7".
                            if (k == listCalendarName.Count - 1)
                            {
                                calendarIDList += listCalendarName[k];
                                calendarIdSameUpdate += idCalendarListSbs[k];
                            }
                            else
                            {
                                calendarIDList += listCalendarName[k] + ",";
                                calendarIdSameUpdate += idCalendarListSbs[k] + ",";
                            }

                            FormCalendarAssociation.calendarListSelected.Add(listCalendarName[k]);
                            FormCalendarAssociation.calendarIDListSelected.Add(idCalendarListSbs[k]);
                        }
                    }
                    else
                    {
                        // With no stored calendars, the dialog's shared lists are cleared instead
                        // of replaced, so they must already exist at this point.
                        FormCalendarAssociation.calendarListSelected.Clear();
                        FormCalendarAssociation.calendarIDListSelected.Clear();
                    }
                    
                    // The command is disposed and the connection closed before the fields are
                    // filled, so the assignments below run with the database closed.
                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();

                    txtBoxAlarmNameSbs.Text = alarmName;
                    txtBoxSbsName.Text = sbsName;
                    txtBoxThresholdTempStorage.Text = StorageThreshold;
                    txtBoxSecondCycle.Text = secondsCycle;
                    txtBoxCycleNumber.Text = cycleNumber;
                    txtBoxNumberAlarmBeforeAction.Text = numberAlarmBeforeAction;
                    txtBoxMailRecipient.Text = mailList;
                    txtBoxCalendarsAssociated.Text = calendarIDList;

                    // Only an action code containing "1" selects MAIL; any other code leaves the
                    // combo on the item it already had.
                    if (actionType.Contains("1")) comboBoxActionType.SelectedItem = "MAIL";

                    // Var08 equal to "1" means On and anything else means Off. Var09 picks MSGW or
                    // LCKW, and any other value, including empty, falls back to No.
                    if (checkActivity.Equals("1")) radioCheckActivityOn.Checked = true;
                    else radioCheckActivityOff.Checked = true;

                    if (status.Equals("MSGW")) radioMsgWCheckStatus.Checked = true;
                    else if (status.Equals("LCKW")) radioLckWCheckStatus.Checked = true;
                    else radioNoCheckStatus.Checked = true;        
                }
            }
            catch (Exception e) 
            {
                // ExceptionManager classifies the error. Only the result "connectionexception"
                // flags the main form and closes it. Any other error leaves the panel as it was
                // when the exception hit.
                string errorFrom = ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name, false); // SERVER WILL CLOSE //

                if (errorFrom.Equals("connectionexception")) 
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
            
        }
        /// <summary>
        /// Reverses showSbsConfigSection and also clears the field text, resets the radios to On
        /// and No, and hides every red-cross marker, so the next open starts clean. The combo
        /// selection, idSbsAlarmSelected and the calendar statics are not touched here.
        /// </summary>
        private void hideSbsConfigSection() 
        {
            dataGridSbsAlarm.Visible = true;
            btnAddSbsAlarm.Visible = true;

            labelAlarmNameSbs.Visible = false;
            txtBoxAlarmNameSbs.Visible = false;
            txtBoxAlarmNameSbs.Text = "";

            labelNameSubsystem.Visible = false;
            txtBoxSbsName.Visible = false;
            txtBoxSbsName.Text = "";

            labelCheckActivity.Visible = false;
            panelCheckActivity.Visible = false;
            radioCheckActivityOn.Checked = true;

            labelCheckStatus.Visible = false;
            panelCheckStatus.Visible = false;
            radioNoCheckStatus.Checked = true;

            labelThresholdStorage.Visible = false;
            txtBoxThresholdTempStorage.Visible = false;
            txtBoxThresholdTempStorage.Text = "";

            labelSecondsCycle.Visible = false;
            txtBoxSecondCycle.Visible = false;
            txtBoxSecondCycle.Text = "";

            labelNumberCycle.Visible = false;
            txtBoxCycleNumber.Visible = false;
            txtBoxCycleNumber.Text = "";

            labelNumberAlarmBeforeAction.Visible = false;
            txtBoxNumberAlarmBeforeAction.Visible = false;
            txtBoxNumberAlarmBeforeAction.Text = "";

            labelActionType.Visible = false;
            comboBoxActionType.Visible = false;

            labelListMail.Visible = false;
            txtBoxMailRecipient.Visible = false;
            txtBoxMailRecipient.Text = "";

            labelCalendarAssociation.Visible = false;
            txtBoxCalendarsAssociated.Visible = false;
            txtBoxCalendarsAssociated.Text = "";

            btnUpdateSbsConfig.Visible = false;
            btnUndoSbsConfig.Visible = false;

            crossMissingAlarmName.Visible = false;
            crossMissingMail.Visible = false;
            crossMissingNumberAlarmBeforeAction.Visible = false;
            crossMissingNumberCycle.Visible = false;
            crossMissingSecondsCycle.Visible = false;
            crossMissingSbsName.Visible = false;
            crossMissingStorageThreshold.Visible = false;

            buttonAssociateCalendar.Visible = false;
        }

        // BUTTON + //
        private void btnAddSbsAlarm_Click(object sender, EventArgs e) 
        {
            // An empty string is the new-alarm marker. showSbsConfigSection reads it, and so does
            // the INSERT-or-UPDATE branch in checkAndUpdateSbsAlarm.
            idSbsAlarmSelected = "";

            // Fresh lists and an empty listCalendarIDToSave mean a new alarm is saved with an
            // empty Var11 unless the Associate dialog fills them.
            FormCalendarAssociation.calendarListSelected = new List<string>();
            FormCalendarAssociation.calendarIDListSelected = new List<string>();
            txtBoxCalendarsAssociated.Text = "";
            listCalendarIDToSave = "";

            // RECUPERO INFORMAZIONI MAIL UTILI PER PREIMPOSTARE MAIL + WARNING IN CASO DI INSERIMENTO CONFIG DI DEFAULT //
            Utility.formServer.checkExistingMailSettings();

            // Called after the resets above, so showSbsConfigSection sees the empty ID and stays
            // in new-alarm mode.
            showSbsConfigSection();
        }

        // UNDO SBS ALARM CONFIGURATION BUTTON //
        private void btnUndoSbsConfig_Click(object sender, EventArgs e) 
        {
            // Returns to new-alarm mode before going back to the grid; nothing is written to the
            // database.
            idSbsAlarmSelected = "";
            hideSbsConfigSection();
        }

        // DATAGRID SBS ALARM THINGS //
        // IMAGE ADD ON DATAGRID //
        private void dataGridSbsAlarm_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) 
        {
            // Runs after every rebind and places the icons in the three action image columns.
            // Those cells are found by index through Enums.dataGridSbsAlarm, so the enum values
            // must match the column positions of the bound data.
            for (int i = 0; i < dataGridSbsAlarm.Rows.Count; i++)
            {
                ((DataGridViewImageCell)dataGridSbsAlarm.Rows[i].Cells[(int)Enums.dataGridSbsAlarm.DeleteSbsAlarm]).Value = IBMiMonitoringFacilityCheck.Properties.Resources.icondeletetable;
                ((DataGridViewImageCell)dataGridSbsAlarm.Rows[i].Cells[(int)Enums.dataGridSbsAlarm.UpdateSbsAlarm]).Value = IBMiMonitoringFacilityCheck.Properties.Resources.iconupdatetable;
                ((DataGridViewImageCell)dataGridSbsAlarm.Rows[i].Cells[(int)Enums.dataGridSbsAlarm.CopySbsAlarm]).Value = IBMiMonitoringFacilityCheck.Properties.Resources.copy_icon;
            }
            
            // Display order puts delete, update and copy first whatever their data index. The ID
            // column stays in the data for the click handlers but is hidden.
            dataGridSbsAlarm.Columns["DeleteSbsAlarm"].DisplayIndex = 0;
            dataGridSbsAlarm.Columns["UpdateSbsAlarm"].DisplayIndex = 1;
            dataGridSbsAlarm.Columns["CopySbsAlarm"].DisplayIndex = 2;

            dataGridSbsAlarm.Columns["ID ALARM"].Visible = false;

            // Drops the selection the grid makes after binding, so no row appears highlighted.
            dataGridSbsAlarm.ClearSelection();
        }

        // SBS ALARM ACTION //
        private void btnUpdateSbsConfig_Click(object sender, EventArgs e) 
        {
            // Wraps validation and saving in the same connection-error handling used elsewhere.
            // The cursor is reset afterwards whether the save succeeded or not.
            try 
            {
                checkAndUpdateSbsAlarm();
            }
            catch (Exception error) 
            {
                string errorFrom = ExceptionManager.checkExceptionCaught(error, new StackTrace().GetFrame(0).GetMethod().Name, false); // SERVER WILL CLOSE //

                if (errorFrom.Equals("connectionexception")) 
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }

            Cursor.Current = Cursors.Default;
        }

        // UPDATE SBS ALARM CONFIGURATION //
        private void checkAndUpdateSbsAlarm() 
        {
            // Validates in two passes. First, each of six required boxes gets a red cross if
            // empty. Only when all six are filled are numbers and mail format checked. Nothing is
            // written unless every check passes, and the temp storage threshold is optional.
            try 
            {
                // NAME //
                if (txtBoxAlarmNameSbs.Text.Equals(""))
                {
                    // Crosses are set field by field so every empty required box is marked at
                    // once. The threshold box is not in this emptiness check.
                    crossMissingAlarmName.Visible = true;
                }
                else
                {
                    crossMissingAlarmName.Visible = false;
                }
                // SBS JOB //
                if (txtBoxSbsName.Text.Equals(""))
                {
                    crossMissingSbsName.Visible = true;
                }
                else
                {
                    crossMissingSbsName.Visible = false;
                }
                // SECONDS CHECK CYCLE //
                if (txtBoxSecondCycle.Text.Equals(""))
                {
                    crossMissingSecondsCycle.Visible = true;
                }
                else
                {
                    crossMissingSecondsCycle.Visible = false;
                }
                // CYCLE NUMBER //
                if (txtBoxCycleNumber.Text.Equals(""))
                {
                    crossMissingNumberCycle.Visible = true;
                }
                else
                {
                    crossMissingNumberCycle.Visible = false;
                }
                // NUMBER ALARM BEFORE ACTION //
                if (txtBoxNumberAlarmBeforeAction.Text.Equals(""))
                {
                    crossMissingNumberAlarmBeforeAction.Visible = true;
                }
                else
                {
                    crossMissingNumberAlarmBeforeAction.Visible = false;
                }
                // MAIL LIST RECIPIENT //
                if (txtBoxMailRecipient.Text.Equals(""))
                {
                    crossMissingMail.Visible = true;
                }
                else
                {
                    crossMissingMail.Visible = false;
                }

                // The threshold box is absent from this condition, so an empty threshold passes
                // and is saved as an empty string.
                if (!txtBoxAlarmNameSbs.Text.Equals("") && !txtBoxSbsName.Text.Equals("") && !txtBoxSecondCycle.Text.Equals("") && !txtBoxCycleNumber.Text.Equals("") && !txtBoxNumberAlarmBeforeAction.Text.Equals("")
                    && !txtBoxMailRecipient.Text.Equals(""))
                {
                    // isStorageThresholdValid starts true so a blank threshold passes. The other
                    // flags start false and must be set by their checks.
                    bool isStorageThresholdValid = true;
                    bool isSecondsCycleValid = false;
                    bool isCycleNumberValid = false;
                    bool isValidMail = false;
                    bool isNumberAlarmBeforeActionValid = false;

                    // STORAGE THRESHOLD ON JOB CONTROL //
                    if (txtBoxThresholdTempStorage.Text.Trim() != "")
                    {
                        if (!Utility.isNumeric(txtBoxThresholdTempStorage.Text.Trim()))
                        {
                            crossMissingStorageThreshold.Visible = true;
                            isStorageThresholdValid = false;
                        }
                        else
                        {
                            // Utility.isNumeric decides what counts as numeric before int.Parse
                            // runs. A value below zero is rejected, and zero is accepted.
                            if (int.Parse(txtBoxThresholdTempStorage.Text.Trim()) < 0)
                            {
                                crossMissingStorageThreshold.Visible = true;
                                isStorageThresholdValid = false;
                            }
                            else
                            {
                                crossMissingStorageThreshold.Visible = false;
                                isStorageThresholdValid = true;
                            }
                        }
                    }

                    // SECONDS CYCLE //
                    if (!Utility.isNumeric(txtBoxSecondCycle.Text.Trim()) || !(int.Parse(txtBoxSecondCycle.Text.Trim()) > 0))
                    {
                        // The || short-circuits, so int.Parse runs only on text that isNumeric
                        // accepted. Zero and negatives fail: "0" shows the cross and "30" passes.
                        crossMissingSecondsCycle.Visible = true;
                        isSecondsCycleValid = false;
                    }
                    else
                    {
                        crossMissingSecondsCycle.Visible = false;
                        isSecondsCycleValid = true;
                    }

                    // CYCLE NUMBER //
                    if (!Utility.isNumeric(txtBoxCycleNumber.Text.Trim()) || !(int.Parse(txtBoxCycleNumber.Text.Trim()) > 0))
                    {
                        // Same rule as the seconds field: the value must be numeric and greater
                        // than zero.
                        crossMissingNumberCycle.Visible = true;
                        isCycleNumberValid = false;
                    }
                    else
                    {
                        crossMissingNumberCycle.Visible = false;
                        isCycleNumberValid = true;
                    }

                    // NUMBER ALARM BEFORE ACTION //
                    if (!Utility.isNumeric(txtBoxNumberAlarmBeforeAction.Text.Trim()) || !(int.Parse(txtBoxNumberAlarmBeforeAction.Text.Trim()) > 0))
                    {
                        crossMissingNumberAlarmBeforeAction.Visible = true;
                        // isNumberAlarmBeforeActionValid tracks only the alarms-before-action field.
                        isNumberAlarmBeforeActionValid = false;
                    }
                    else
                    {
                        crossMissingNumberAlarmBeforeAction.Visible = false;
                        isNumberAlarmBeforeActionValid = true;
                    }

                    // MAIL LIST RECIPIENT FORMAT //
                    if (txtBoxMailRecipient.Text.Trim().Equals(""))
                    {
                        // Mail validation counts '@' signs to decide how many addresses were
                        // typed, then checks the separators and each address.
                        crossMissingMail.Visible = true;
                        isValidMail = false;
                    }
                    else
                    {
                        int countAT = txtBoxMailRecipient.Text.Trim().Split('@').Length - 1;

                        if (countAT == 1)
                        {
                            if (Utility.isValidEmail(txtBoxMailRecipient.Text.Trim()))
                            {
                                crossMissingMail.Visible = false;
                                isValidMail = true;
                            }
                            else
                            {
                                crossMissingMail.Visible = true;
                                isValidMail = false;
                            }
                        }
                        else if (countAT > 1)
                        {
                            // Mail validation counts how many split pieces pass the email check.
                            int mailCorrect = 0;

                            int countComma = txtBoxMailRecipient.Text.Trim().Split(',').Length - 1;
                            int countSemiColon = txtBoxMailRecipient.Text.Trim().Split(';').Length - 1;

                            if (countComma != countAT - 1 && countSemiColon != countAT - 1)
                            {
                                crossMissingMail.Visible = true;
                                isValidMail = false;
                            }
                            else
                            {
                                if (countComma == countAT - 1 || countSemiColon == countAT - 1)
                                {
                                    // Spaces are removed before splitting. If both separators
                                    // appear, the semicolon split is kept because it runs last.
                                    string mailNoSpace = txtBoxMailRecipient.Text.Trim().Replace(" ", "");
                                    string[] mailSplitted = new string[0];

                                    if (mailNoSpace.Contains(",")) mailSplitted = mailNoSpace.Split(',');

                                    if (mailNoSpace.Contains(";")) mailSplitted = mailNoSpace.Split(';');

                                    for (int x = 0; x < mailSplitted.Length; x++)
                                    {
                                        if (Utility.isValidEmail(mailSplitted[x])) mailCorrect++;
                                    }

                                    // Every piece must pass Utility.isValidEmail; a single bad
                                    // piece marks the whole list invalid.
                                    if (mailCorrect == mailSplitted.Length)
                                    {
                                        crossMissingMail.Visible = false;
                                        isValidMail = true;
                                    }
                                    else
                                    {
                                        crossMissingMail.Visible = true;
                                        isValidMail = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Text with no '@' at all is rejected.
                            crossMissingMail.Visible = true;
                            isValidMail = false;
                        }
                    }


                    // Values are saved only when all five flags hold. Otherwise the crosses set
                    // above stay visible and the form stays open for correction.
                    if (isStorageThresholdValid && isSecondsCycleValid && isCycleNumberValid && isValidMail && isNumberAlarmBeforeActionValid)
                    {
                        crossMissingAlarmName.Visible = false;
                        crossMissingStorageThreshold.Visible = false;
                        crossMissingSecondsCycle.Visible = false;
                        crossMissingNumberCycle.Visible = false;

                        string sql = "";
                        string alarmName = txtBoxAlarmNameSbs.Text.Trim();
                        string sbsName = txtBoxSbsName.Text.Trim();
                        string checkActivity = "";
                        string status = "";
                        string storageThreshold = txtBoxThresholdTempStorage.Text.Trim();
                        string secondsCycle = txtBoxSecondCycle.Text.Trim();
                        string cycleNumber = txtBoxCycleNumber.Text.Trim();
                        string numberAlarmBeforeAction = txtBoxNumberAlarmBeforeAction.Text.Trim();
                        // The combo text is turned into a stored code: MAIL becomes "1", and any
                        // other item is stored as its own text.
                        string actionType = comboBoxActionType.SelectedItem.ToString();
                        string mailList = txtBoxMailRecipient.Text.Trim();

                        // radio CHECK ACTIVITY //
                        if (radioCheckActivityOn.Checked) checkActivity = "1";
                        else checkActivity = "0";

                        // CHECK STATUS // 
                        if (radioMsgWCheckStatus.Checked) status = "MSGW";
                        else if (radioLckWCheckStatus.Checked) status = "LCKW";
                        else status = "";

                        // ACTION TYPE - MAIL //
                        if (actionType.Equals("MAIL")) actionType = "1";


                        // The recipient list is kept only for the mail action, with spaces
                        // stripped; for any other action it is stored empty.
                        if (actionType != "1") mailList = "";
                        else mailList = mailList.Replace(" ", "");

                        // The text fields are bound as named parameters. The partition ID, alarm
                        // type and selected ID are concatenated into the SQL text.
                        Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                        Utility.formServer.sqliteConnection.Open();
                        Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);

                        // DISTINGUE IL FORM CHIAMANTE E ISERISCE O MODIFICA ALARM CONFIGURATION PER IL SERVER //
                        if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - SBS ALARM CONFIGURATION"))
                        {
                            // Saving happens only when the main form's section label reads exactly
                            // this text. Under any other label, the connection opens and closes,
                            // the grid reloads and the form hides with nothing written. Alarm and
                            // subsystem names are uppercased before storage.
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@alarmName", alarmName.ToUpper());
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@sbsName", sbsName.ToUpper());
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@secondsCycle", secondsCycle);
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@numberCycle", cycleNumber);
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@actionType", actionType);
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@mailList", mailList);
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@numAlarmBeforeAction", numberAlarmBeforeAction);
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@checkActivity", checkActivity);
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@status", status);
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@threshold", storageThreshold);

                            // INSERT //
                            if (idSbsAlarmSelected == "")
                            {
                                // fk_AlarmType is fixed to the SBS enum value and fk_LPAR to the
                                // current partition; Var07 is not part of the insert.
                                sql = "INSERT INTO ConfigurationAlarm (AlarmName,fk_LPAR,fk_AlarmType,Var01,Var02,Var03,Var04,Var05,Var06,Var08,Var09,Var10,Var11) \r\n" +
                                            "VALUES (@alarmName," + MainFormUtils.id_currentPartition + "," + (int)Enums.alarmType.SBS + ",@sbsName,@secondsCycle,@numberCycle,@actionType,@mailList,@numAlarmBeforeAction,@checkActivity,@status,@threshold,@calendarList)";

                                // A new alarm stores the IDs joined by formCalendar_FormClosed, or
                                // an empty string if the dialog was never confirmed.
                                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@calendarList", listCalendarIDToSave ?? "");

                                LogWriter.writeLogMessage(sql, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query INSERT ConfigurationAlarm SBS");
                                Utility.formServer.sqliteCommand.CommandText = sql;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();
                            }
                            // UPDATE //
                            else 
                            {
                                // CASO IN CUI CALENDAR ID LIST E' VUOTA E QUINDI L'ALARM NON E' ASSOCIATA A NESSUN CALENDAR //
                                if (txtBoxCalendarsAssociated.Text == "") calendarIdSameUpdate = "";

                                // The UPDATE also moves the alarm to the current partition. Var11
                                // gets listCalendarIDToSave if the dialog flagged a change after
                                // showSbsConfigSection reset the flag; otherwise it gets the IDs
                                // loaded when editing began.
                                string sqlUpdate = "UPDATE ConfigurationAlarm set AlarmName=@alarmName,Var01=@sbsName,Var02=@secondsCycle,Var03=@numberCycle,Var04=@actionType,\r\n                                " +
                                    "Var05=@mailList,Var06=@numAlarmBeforeAction,Var08=@checkActivity,Var09=@status,Var10=@threshold,Var11=@calendarList,fk_LPAR=" + MainFormUtils.id_currentPartition + 
                                    " where id_configurationAlarm=" + int.Parse(idSbsAlarmSelected);

                                // CHECK IF CALENDAR LIST HAS BEEN CHANGED //
                                if (FormCalendarAssociation.isCheckListCalendarChanged) Utility.formServer.sqliteCommand.Parameters.AddWithValue("@calendarList", listCalendarIDToSave ?? "");
                                else Utility.formServer.sqliteCommand.Parameters.AddWithValue("@calendarList", calendarIdSameUpdate ?? "");

                                LogWriter.writeLogMessage(sqlUpdate, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query UPDATE ConfigurationAlarm SBS");
                                Utility.formServer.sqliteCommand.CommandText = sqlUpdate;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();
                            }

                            // After a write, the named service is started unless the main form's
                            // isOffServiceCheck is set. Delete and copy follow the same rule.
                            if(!Utility.formServer.isOffServiceCheck) Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");
                        }

                        Utility.formServer.sqliteCommand.Dispose();
                        Utility.formServer.sqliteConnection.Close();

                        // Asks the home panel to reload the SBS alarm table, then returns to grid
                        // view.
                        Utility.formServer.serverVersionHomeControlPanel.selectDataSbsAlarmTable();
                        hideSbsConfigSection();
                    }
                }
            }
            catch (Exception e) 
            {
                string errorFrom = ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name, false); // SERVER WILL CLOSE //

                if (errorFrom.Equals("connectionexception")) 
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
            
        }

        // ASSOCIATE CALENDAR BUTTON EVENT //
        private void buttonAssociateCalendar_Click(object sender, EventArgs e)
        {
            try 
            {
                // The dialog is modal and owned by this panel. FormClosed is wired before
                // ShowDialog, so formCalendar_FormClosed copies the choice back when the dialog
                // closes.
                FormCalendarAssociation formCalendarAssociation = new FormCalendarAssociation();
                formCalendarAssociation.FormClosed += formCalendar_FormClosed;
                formCalendarAssociation.ShowDialog(this);
            }
            catch (Exception error) 
            {
                string errorFrom = ExceptionManager.checkExceptionCaught(error, new StackTrace().GetFrame(0).GetMethod().Name, false); // SERVER WILL CLOSE //

                if (errorFrom.Equals("connectionexception")) 
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
            

            Cursor.Current = Cursors.Default;
        }
        private void formCalendar_FormClosed(object sender, FormClosedEventArgs e) 
        {
            // Skipped when the dialog reports cancel or has no selected list. Otherwise both the
            // display text and listCalendarIDToSave are rebuilt from the dialog's paired name and
            // ID lists. For example, names ["A","B"] with IDs ["4","9"] give "A,B" and "4,9".
            if (!FormCalendarAssociation.isFormCalendarAssociateCancel && FormCalendarAssociation.calendarListSelected != null)
            {
                txtBoxCalendarsAssociated.Text = "";
                listCalendarIDToSave = "";

                for (int i = 0; i < FormCalendarAssociation.calendarListSelected.Count; i++)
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

        // DATAGRID CELL CLICK SBS ALARM DATAGRIDVIEW //
        private void dataGridSbsAlarm_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // UPDATE SBS ALARM //
            if (e.ColumnIndex == dataGridSbsAlarm.Columns["UpdateSbsAlarm"].Index && e.RowIndex >= 0)
            {
                // The hidden ID ALARM column supplies the key. Setting it before
                // showSbsConfigSection puts that method into edit mode, and RowIndex >= 0 excludes
                // header clicks.
                idSbsAlarmSelected = dataGridSbsAlarm["ID ALARM", e.RowIndex].Value.ToString();

                // RECUPERO INFORMAZIONI MAIL UTILI PER PREIMPOSTARE MAIL + WARNING IN CASO DI INSERIMENTO CONFIG DI DEFAULT //
                Utility.formServer.checkExistingMailSettings();

                showSbsConfigSection();
            }

            // DELETE ALARM SBS //
            if (e.ColumnIndex == dataGridSbsAlarm.Columns["DeleteSbsAlarm"].Index && e.RowIndex >= 0)
            {
                string idAlarm = dataGridSbsAlarm["ID ALARM", e.RowIndex].Value.ToString();
                string alarmName = dataGridSbsAlarm["ALARM NAME", e.RowIndex].Value.ToString();

                // Deletion asks for confirmation first and is keyed by the numeric row ID; the
                // alarm name is used only in the prompt and the log.
                DialogResult result = MessageBox.Show("Are you sure to delete " + alarmName + "?", "DELETE SBS ALARM", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);
                    Utility.formServer.sqliteCommand.CommandText = "DELETE FROM ConfigurationAlarm where id_configurationAlarm=" + int.Parse(idAlarm);
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    if(!Utility.formServer.isOffServiceCheck) Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");
                    LogWriter.writeLogMessage("SBS ALARM " + alarmName + " DELETED", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "");

                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();

                    Utility.formServer.serverVersionHomeControlPanel.selectDataSbsAlarmTable();
                }
            }

            // COPY ALARM SBS //
            if (e.ColumnIndex == dataGridSbsAlarm.Columns["CopySbsAlarm"].Index && e.RowIndex >= 0)
            {
                string idAlarm = dataGridSbsAlarm["ID ALARM", e.RowIndex].Value.ToString();
                string alarmName = dataGridSbsAlarm["ALARM NAME", e.RowIndex].Value.ToString();

                DialogResult result = MessageBox.Show("Are you sure to duplicate " + alarmName + "?", "COPY JOB ALARM", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // The copy gets the source name plus "_copy", uppercased when inserted.
                    alarmName += "_copy";

                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);
                    // Unlike the edit query, this one also reads Var07, so the copy carries every
                    // Var column plus the partition and alarm type of the source row.
                    Utility.formServer.sqliteCommand.CommandText = "SELECT fk_lpar,fk_AlarmType,Var01,Var02,Var03,Var04,Var05,Var06,Var07,Var08,Var09,Var10,Var11 FROM ConfigurationAlarm where id_configurationAlarm=" + int.Parse(idAlarm);
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT SBS ALARM CONFIGURATION FOR COPY");

                    Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

                    int idLPARAlarm = 0;
                    int alarmType = 0;
                    string var01 = "";
                    string var02 = "";
                    string var03 = "";
                    string var04 = "";
                    string var05 = "";
                    string var06 = "";
                    string var07 = "";
                    string var08 = "";
                    string var09 = "";
                    string var10 = "";
                    string var11 = "";

                    // GetValue(..).ToString() turns NULL columns into empty strings. fk_lpar and
                    // fk_AlarmType are read as Int32 and concatenated into the INSERT text.
                    while (Utility.formServer.sQLiteDataReader.Read())
                    {
                        idLPARAlarm = Utility.formServer.sQLiteDataReader.GetInt32(0);
                        alarmType = Utility.formServer.sQLiteDataReader.GetInt32(1);
                        var01 = Utility.formServer.sQLiteDataReader.GetValue(2).ToString();
                        var02 = Utility.formServer.sQLiteDataReader.GetValue(3).ToString();
                        var03 = Utility.formServer.sQLiteDataReader.GetValue(4).ToString();
                        var04 = Utility.formServer.sQLiteDataReader.GetValue(5).ToString();
                        var05 = Utility.formServer.sQLiteDataReader.GetValue(6).ToString();
                        var06 = Utility.formServer.sQLiteDataReader.GetValue(7).ToString();
                        var07 = Utility.formServer.sQLiteDataReader.GetValue(8).ToString();
                        var08 = Utility.formServer.sQLiteDataReader.GetValue(9).ToString();
                        var09 = Utility.formServer.sQLiteDataReader.GetValue(10).ToString();
                        var10 = Utility.formServer.sQLiteDataReader.GetValue(11).ToString();
                        var11 = Utility.formServer.sQLiteDataReader.GetValue(12).ToString();
                    }
                    Utility.formServer.sQLiteDataReader.Close();

                    string sql = "INSERT INTO ConfigurationAlarm (AlarmName,fk_LPAR,fk_AlarmType,Var01,Var02,Var03,Var04,Var05,Var06,Var07,Var08,Var09,Var10,Var11) \r\n                                            VALUES (@alarmName," + idLPARAlarm + "," + alarmType + ",@var01,@var02,@var03,@var04,@var05,@var06,@var07,@var08,@var09,@var10,@var11)";

                    // Parameters go onto the command created for the SELECT, which had none, so
                    // only these bind to the INSERT.
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@alarmName", alarmName.ToUpper());
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var01", var01);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var02", var02);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var03", var03);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var04", var04);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var05", var05);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var06", var06);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var07", var07);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var08", var08);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var09", var09);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var10", var10);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var11", var11);

                    LogWriter.writeLogMessage(sql, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query INSERT ConfigurationAlarm SBS");
                    Utility.formServer.sqliteCommand.CommandText = sql;
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    if(!Utility.formServer.isOffServiceCheck) Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();

                    Utility.formServer.serverVersionHomeControlPanel.selectDataSbsAlarmTable();
                }
            }
        }

        private void dataGridSbsAlarm_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The hand cursor appears only over body cells of the three action columns, since
            // header cells have RowIndex -1. CellMouseLeave resets the cursor for every cell.
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == dataGridSbsAlarm.Columns["UpdateSbsAlarm"].Index || e.ColumnIndex == dataGridSbsAlarm.Columns["DeleteSbsAlarm"].Index ||
                    e.ColumnIndex == dataGridSbsAlarm.Columns["CopySbsAlarm"].Index)
                    dataGridSbsAlarm.Cursor = Cursors.Hand;
            }
        }

        private void dataGridSbsAlarm_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dataGridSbsAlarm.Cursor = Cursors.Default;
        }

        
        #endregion
    }
}
