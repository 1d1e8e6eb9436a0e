/*
 * Provides the job alarm screen as a WinForms user control that switches between a grid of saved
 * alarms and an edit form over the same area. NEW, or the grid's update cell, sets
 * idJobAlarmSelected and calls showJobConfigSection, which resets the fields and, for an existing
 * id, loads the alarm's configurationAlarm row and the names of its calendar ids from SQLite. OK
 * runs checkAndUpdateJobAlarm, which validates the fields, fills an INSERT or UPDATE template,
 * writes it, refreshes the grid through formServer's home panel and hides the form again. The
 * chosen calendars pass through FormCalendarAssociation's static lists and this class's static
 * fields. Every query uses the connection, command and reader fields held on Utility.formServer,
 * which are opened and closed again within each operation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.InteropServices;
using System.Text;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// The public static fields below carry the current edit's state between this panel, its event
    /// handlers and the calendar dialog, so they belong to the type rather than to one instance of
    /// the panel.
    /// </summary>
    public class JobAlarmConfigPanel : UserControl
    {
        #region VARIABLES

        /// <summary>
        /// An empty string means the form is creating a new alarm. Any other value is the "ID
        /// ALARM" cell text of the grid row being edited, and it is passed through int.Parse before
        /// it is put into SQL. It is set to "" by NEW and CANCEL and to a row id by the grid's
        /// update cell.
        /// </summary>
        public static string idJobAlarmSelected;
        /// <summary>
        /// Holds the comma-joined calendar ids built by formCalendar_FormClosed, for example "4,9".
        /// An INSERT always writes it to Var11. An UPDATE writes it only when
        /// FormCalendarAssociation.isCheckListCalendarChanged is set.
        /// </summary>
        public static string listCalendarIDToSave;
        /// <summary>
        /// Set to null each time the form opens. For an existing alarm it becomes the id strings
        /// split from Var11, in stored order, and the calendar names are looked up by index in this
        /// list.
        /// </summary>
        public static List<string> idCalendarListJob;

        /// <summary>
        /// Holds the existing alarm's calendar ids rejoined with commas in the same order as the
        /// names shown. An UPDATE writes it back to Var11 when the calendar dialog reported no
        /// change. It is forced to "" when the calendar box is empty.
        /// </summary>
        string calendarIdSameUpdate;

        #endregion

        /// <summary>
        /// The designer sets every edit control to hidden, so the panel starts out showing only the
        /// grid and the NEW button.
        /// </summary>
        public JobAlarmConfigPanel()
        {
            this.InitializeComponent();
        }
        
        
        
        /// <summary>
        /// While the pointer is over the button, its colours are swapped: a white fill with text in
        /// the button's usual fill colour.
        /// </summary>
        private void btnAddJobAlarm_MouseEnter(object sender, EventArgs e)
        {

            this.btnAddJobAlarm.BackColor = System.Drawing.Color.White;
            this.btnAddJobAlarm.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);

        }

        /// <summary>
        /// Restores the fill and text colours that InitializeComponent gives the button.
        /// </summary>
        private void btnAddJobAlarm_MouseLeave(object sender, EventArgs e)
        {

            this.btnAddJobAlarm.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnAddJobAlarm.ForeColor = System.Drawing.Color.White;

        }

        /// <summary>
        /// Gives CANCEL the same hover colour swap as NEW.
        /// </summary>
        private void btnUndoJobConfig_MouseEnter(object sender, EventArgs e)
        {

            this.btnUndoJobConfig.BackColor = System.Drawing.Color.White;
            this.btnUndoJobConfig.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);

        }

        /// <summary>
        /// Puts CANCEL back to its designer colours.
        /// </summary>
        private void btnUndoJobConfig_MouseLeave(object sender, EventArgs e)
        {

            this.btnUndoJobConfig.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnUndoJobConfig.ForeColor = System.Drawing.Color.White;

        }

        /// <summary>
        /// Gives the OK button the same hover colour swap.
        /// </summary>
        private void btnUpdateJobConfig_MouseEnter(object sender, EventArgs e)
        {

            this.btnUpdateJobConfig.BackColor = System.Drawing.Color.White;
            this.btnUpdateJobConfig.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);

        }

        /// <summary>
        /// Puts OK back to its designer colours.
        /// </summary>
        private void btnUpdateJobConfig_MouseLeave(object sender, EventArgs e)
        {

            this.btnUpdateJobConfig.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnUpdateJobConfig.ForeColor = System.Drawing.Color.White;

        }

        /// <summary>
        /// Gives the calendar Associate button the same hover colour swap.
        /// </summary>
        private void buttonAssociateCalendar_MouseEnter(object sender, EventArgs e)
        {

            this.buttonAssociateCalendar.BackColor = System.Drawing.Color.White;
            this.buttonAssociateCalendar.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);

        }

        /// <summary>
        /// Puts the Associate button back to its designer colours.
        /// </summary>
        private void buttonAssociateCalendar_MouseLeave(object sender, EventArgs e)
        {

            this.buttonAssociateCalendar.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.buttonAssociateCalendar.ForeColor = System.Drawing.Color.White;

        }

        /// <summary>
        /// Switches the panel to the edit form and fills it in. It hides the grid, shows every
        /// field, writes the defaults for a new alarm and, when idJobAlarmSelected is set,
        /// overwrites them with the stored row. It also copies that row's calendars into
        /// FormCalendarAssociation's lists so the dialog and the save step start from the same
        /// selection.
        /// </summary>
        private void showJobConfigSection()
        {

            try
            {

                // Clearing the change flag here makes a later UPDATE keep the stored calendar ids
                // unless the calendar dialog is opened and sets the flag again.
                idCalendarListJob = null;
                FormCalendarAssociation.isCheckListCalendarChanged = false;

                // Hides the list view so the form can take the same screen area.
                this.dataGridJobAlarm.Visible = false;
                this.btnAddJobAlarm.Visible = false;

                this.labelJobAlarmName.Visible = true;
                this.txtBoxJobAlarmName.Visible = true;

                this.labelJobName.Visible = true;
                this.txtBoxJobName.Visible = true;

                this.labelNameSubsystem.Visible = true;
                this.txtBoxSbsName.Visible = true;

                this.labelCheckActivity.Visible = true;
                this.panelCheckActivity.Visible = true;

                this.labelCheckStatus.Visible = true;
                this.panelCheckStatus.Visible = true;

                this.labelThresholdStorage.Visible = true;
                this.txtBoxThresholdTempStorage.Visible = true;

                this.labelSecondsCycle.Visible = true;
                this.txtBoxSecondCycle.Visible = true;

                this.labelNumberCycle.Visible = true;
                this.txtBoxCycleNumber.Visible = true;

                this.labelNumberAlarmBeforeAction.Visible = true;
                this.txtBoxNumberAlarmBeforeAction.Visible = true;

                this.labelActionType.Visible = true;
                this.comboBoxActionType.Visible = true;

                this.labelCalendarAssociation.Visible = true;
                this.txtBoxCalendarsAssociated.Visible = true;

                this.btnUpdateJobConfig.Visible = true;

                this.btnUndoJobConfig.Visible = true;

                this.buttonAssociateCalendar.Visible = true;

                // These are the defaults for a new alarm. The subsystem box gets "*ALL", the same
                // placeholder that the Enter and Leave handlers manage. Both callers run
                // checkExistingMailSettings just before this method, and the mail box is filled
                // from formServer.defaultMailTxtBoxMailList.
                this.txtBoxJobAlarmName.Text = "";
                this.txtBoxJobName.Text = "";
                this.txtBoxSbsName.Text = "*ALL";
                radioCheckActivityOn.Checked = true;
                radioNoCheckStatus.Checked = true;
                this.txtBoxThresholdTempStorage.Text = "";
                this.txtBoxSecondCycle.Text = "";
                this.txtBoxCycleNumber.Text = "";
                this.txtBoxNumberAlarmBeforeAction.Text = "";
                this.txtBoxMailRecipient.Text = Utility.formServer.defaultMailTxtBoxMailList;

                // The mail label and box are shown only when MAIL is the selected action. The grid
                // was hidden above, so the second condition holds here. comboBoxActionType must
                // have a selected item, because SelectedItem.ToString() is called on it.
                if (this.comboBoxActionType.SelectedItem.ToString() == "MAIL" && !this.dataGridJobAlarm.Visible)
                {

                    this.labelListMail.Visible = true;
                    this.txtBoxMailRecipient.Visible = true;

                }

                // An existing alarm is being edited, so its stored values replace the defaults
                // written above.
                if (idJobAlarmSelected != "")
                {

                    // The connection object is kept on formServer and is rebuilt and opened here.
                    // It is closed again once all lookups for this form are done.
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                    // The columns are read by position below, so the select list order (AlarmName,
                    // then Var01 to Var11) must stay in step with the GetString indexes 0 to 11.
                    // The id is run through int.Parse before it is added to the text, so a
                    // non-numeric id throws and goes to the catch block.
                    Utility.formServer.sqliteCommand.CommandText = @"select ca.AlarmName, ca.var01 as job, ca.var02 as secondiCiclo, ca.var03 as numCicliCritici, ca.var04 as azione,
                    ca.var05 elencomail, ca.var06 as numeroAllarmiAzione, ca.var07 as sbs, ca.var08 as checkactivity, ca.var09 as checkstatus, ca.var10 as storagethreshold, ca.var11 as calendarlist from configurationAlarm ca
                    where id_configurationAlarm= " + int.Parse(idJobAlarmSelected).ToString();
                    // Logs the full SQL text at DEBUG level together with the calling method's
                    // name.
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT JOB ALARM CONFIGURATION FOR ID: " + idJobAlarmSelected, null);
                    Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

                    string alarmName = "";
                    string jobName = "";
                    string secondsCycle = "";
                    string numCyclesBeforeAlarm = "";
                    string action = "";
                    string mailRecipientList = "";
                    string numAlarmsBeforeAction = "";
                    string sbsName = "";
                    string checkActivity = "";
                    string checkStatus = "";
                    string storageThreshold = "";
                    string calendarName = "";

                    // If the query returns more than one row, each one overwrites the last, so the
                    // last row wins. If it returns none, every variable stays "" and the form
                    // shows blank fields.
                    while (Utility.formServer.sQLiteDataReader.Read())
                    {

                        alarmName = Utility.formServer.sQLiteDataReader.GetString(0);
                        jobName = Utility.formServer.sQLiteDataReader.GetString(1);
                        secondsCycle = Utility.formServer.sQLiteDataReader.GetString(2);
                        numCyclesBeforeAlarm = Utility.formServer.sQLiteDataReader.GetString(3);
                        action = Utility.formServer.sQLiteDataReader.GetString(4);
                        mailRecipientList = Utility.formServer.sQLiteDataReader.GetString(5);
                        numAlarmsBeforeAction = Utility.formServer.sQLiteDataReader.GetString(6);
                        sbsName = Utility.formServer.sQLiteDataReader.GetString(7);
                        checkActivity = Utility.formServer.sQLiteDataReader.GetString(8);
                        checkStatus = Utility.formServer.sQLiteDataReader.GetString(9);
                        storageThreshold = Utility.formServer.sQLiteDataReader.GetString(10);
                        calendarName = Utility.formServer.sQLiteDataReader.GetString(11);

                    }

                    // The reader must be closed here because the same command object is reused for
                    // the calendar lookups below.
                    Utility.formServer.sQLiteDataReader.Close();

                    //CREO LISTA CON ID DEI CALENDARI ASSOCIATI
                    idCalendarListJob = new List<string>();

                    // Var11 holds calendar ids separated by commas. For example, "3,7" gives
                    // idCalendarListJob ["3","7"] and two lookups. An empty value skips all of
                    // this.
                    if(calendarName != "")
                    {

                        string[] idCalendarListArray = calendarName.Split(',');
                        List<string> calendarName2 = new List<string>();
                        foreach (string s in idCalendarListArray)
                        {

                            idCalendarListJob.Add(s);

                        }

                        // Runs one query per id, in stored order, and adds each returned name to
                        // calendarName2. Each id goes through int.Parse, so a token such as " 3"
                        // or "x" throws and is handled by the catch block.
                        for(int y = 0; y < idCalendarListJob.Count; y++)
                        {

                            //PER OGNI ELEMENTO DELLA LISTA CALENDAR VADO A PESCARE IL NOME DEL CALENDARIO
                            Utility.formServer.sqliteCommand.CommandText = @"select name from Calendar
                            where id_calendar=" + int.Parse(idCalendarListJob[y]).ToString();
                            // Each lookup opens a new reader on the shared command, and it is
                            // closed before the next id is queried.
                            Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
                            while (Utility.formServer.sQLiteDataReader.Read())
                            {

                                calendarName2.Add(Utility.formServer.sQLiteDataReader.GetString(0));

                            }

                            Utility.formServer.sQLiteDataReader.Close();

                        }

                        //ORA CREO UNA LISTA CON IL NOME DEI CALENDARI E IL RELATIVO ID
                        calendarName = "";
                        // Reset before the joins below so that values from an earlier alarm are
                        // not carried over.
                        this.calendarIdSameUpdate = "";
                        // New lists are created rather than appended to, so the dialog's selection
                        // is made up only of this alarm's calendars. formCalendar_FormClosed later
                        // reads these same two lists by matching index.
                        FormCalendarAssociation.calendarListSelected = new List<string>();
                        FormCalendarAssociation.calendarIDListSelected = new List<string>();

                        for(int t = 0; t < calendarName2.Count; t++)
                        {

                            // A comma is added after every element except the last. For names
                            // ["A","B"] and ids ["3","7"], the result is "A,B" and "3,7".
                            if (t == calendarName2.Count - 1)
                            {

                                calendarName += calendarName2[t];
                                this.calendarIdSameUpdate += idCalendarListJob[t];

                            }
                            else
                            {

                                calendarName += calendarName2[t] + ",";
                                this.calendarIdSameUpdate += idCalendarListJob[t] + ",";

                            }

                            FormCalendarAssociation.calendarListSelected.Add(calendarName2[t]);
                            FormCalendarAssociation.calendarIDListSelected.Add(idCalendarListJob[t]);

                        }

                    }
                    else
                    {

                        //LA QUERY MI RITORNA CALENDARLIST VUOTO QUINDI NON DEVO FARE NIENTE, DEVO ANCHE CANCELLARE LA LISTA CHE CONTENGA GLI ID DEI CALENDARI!
                        FormCalendarAssociation.calendarListSelected.Clear();
                        // Both shared lists are emptied so the calendar dialog does not show
                        // calendars left over from an alarm edited earlier.
                        FormCalendarAssociation.calendarIDListSelected.Clear();

                    }


                    // The command is disposed and the connection closed before the controls are
                    // filled, because nothing below queries the database.
                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();

                    // Copies the loaded values into the form, overwriting the defaults set above.
                    // The stored codes for action, activity and status are then turned back into
                    // the combo selection and the radio choices.
                    this.txtBoxJobAlarmName.Text = alarmName;
                    this.txtBoxJobName.Text = jobName;
                    this.txtBoxSbsName.Text = sbsName;
                    this.txtBoxThresholdTempStorage.Text = storageThreshold;
                    this.txtBoxSecondCycle.Text = secondsCycle;
                    this.txtBoxCycleNumber.Text = numCyclesBeforeAlarm;
                    this.txtBoxNumberAlarmBeforeAction.Text = numAlarmsBeforeAction;
                    this.txtBoxMailRecipient.Text = mailRecipientList;
                    this.txtBoxCalendarsAssociated.Text = calendarName;

                    //azione
                    if (action.Contains("1")) this.comboBoxActionType.SelectedItem = "MAIL";

                    //check activity
                    if (checkActivity.Equals("1"))
                        this.radioCheckActivityOn.Checked = true;
                    else
                        this.radioCheckActivityOff.Checked = true;

                    //check status
                    if (checkStatus.Equals("MSGW"))
                        this.radioMsgWCheckStatus.Checked = true;
                    else if (checkStatus.Equals("LCKW"))
                        this.radioLckWCheckStatus.Checked = true;
                    else
                        this.radioNoCheckStatus.Checked = true;

                }

            }
            catch (Exception ex)
            {

                // ExceptionManager.checkExceptionCaught sorts the exception into a category
                // string. Only "connectionexception" has an effect here: it flags formServer and
                // closes it. Any other failure leaves the form partly filled and still open.
                String res = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (res.Equals("connectionexception"))
                {

                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();

                }

            }

        }

        /// <summary>
        /// Returns the panel to the grid view. It hides and clears every edit field, puts the radio
        /// buttons back to their defaults and hides all validation crosses so none are still shown
        /// the next time the form opens. It does not change idJobAlarmSelected or the calendar
        /// lists; each entry point sets those itself before opening the form.
        /// </summary>
        private void hideJobConfigSection()
        {

            // Brings back the list view that showJobConfigSection hid.
            this.dataGridJobAlarm.Visible = true;
            this.btnAddJobAlarm.Visible = true;

            this.labelJobAlarmName.Visible = false;
            this.txtBoxJobAlarmName.Text = "";
            this.txtBoxJobAlarmName.Visible = false;

            this.labelJobName.Visible = false;
            this.txtBoxJobName.Text = "";
            this.txtBoxJobName.Visible = false;

            this.labelCheckActivity.Visible = false;
            this.panelCheckActivity.Visible = false;
            // Puts the activity choice back to On, the same default the designer uses.
            radioCheckActivityOn.Checked = true;

            this.labelCheckStatus.Visible = false;
            this.panelCheckStatus.Visible = false;
            // Puts the status choice back to No, the same default the designer uses.
            radioNoCheckStatus.Checked = true;

            this.labelThresholdStorage.Visible = false;
            this.txtBoxThresholdTempStorage.Text = "";
            this.txtBoxThresholdTempStorage.Visible = false;

            this.labelSecondsCycle.Visible = false;
            this.txtBoxSecondCycle.Text = "";
            this.txtBoxSecondCycle.Visible = false;

            this.labelNumberCycle.Visible = false;
            this.txtBoxCycleNumber.Text = "";
            this.txtBoxCycleNumber.Visible = false;

            this.labelNumberAlarmBeforeAction.Visible = false;
            this.txtBoxNumberAlarmBeforeAction.Text = "";
            this.txtBoxNumberAlarmBeforeAction.Visible = false;

            this.labelActionType.Visible = false;
            this.labelNameSubsystem.Visible = false;
            this.txtBoxSbsName.Visible = false;
            // The subsystem box is left empty here. showJobConfigSection puts "*ALL" back when the
            // form is opened again.
            this.txtBoxSbsName.Text = "";
            this.comboBoxActionType.Visible = false;

            this.labelListMail.Visible = false;
            this.txtBoxMailRecipient.Text = "";
            this.txtBoxMailRecipient.Visible = false;

            this.labelCalendarAssociation.Visible = false;
            this.txtBoxCalendarsAssociated.Text = "";
            this.txtBoxCalendarsAssociated.Visible = false;

            this.buttonAssociateCalendar.Visible = false;

            this.btnUpdateJobConfig.Visible = false;

            this.btnUndoJobConfig.Visible = false;

            // Every cross is hidden, including those set by a failed validation, so an old error
            // mark is not seen on the next form.
            this.crossMissingAlarmName.Visible = false;
            this.crossMissingJobName.Visible = false;
            this.crossMissingNumberAlarmBeforeAction.Visible = false;
            this.crossMissingMail.Visible = false;
            this.crossMissingNumberCycle.Visible = false;
            this.crossMissingSecondsCycle.Visible = false;
            this.crossMissingStorageThreshold.Visible = false;

        }
        
        /// <summary>
        /// Prepares a new alarm. The empty id makes the save step INSERT. New calendar lists and an
        /// empty listCalendarIDToSave mean that saving without opening the calendar dialog stores
        /// an empty Var11. The mail settings are checked before the form reads formServer's default
        /// mail list.
        /// </summary>
        private void btnAddJobAlarm_Click(object sender, EventArgs e)
        {

            idJobAlarmSelected = "";
            FormCalendarAssociation.calendarListSelected = new List<string>();
            FormCalendarAssociation.calendarIDListSelected = new List<string>();
            this.txtBoxCalendarsAssociated.Text = "";
            listCalendarIDToSave = "";
            Utility.formServer.checkExistingMailSettings();

            this.showJobConfigSection();

        }

        /// <summary>
        /// Discards the edit without writing anything and returns to the grid.
        /// </summary>
        private void btnUndoJobConfig_Click(object sender, EventArgs e)
        {

            idJobAlarmSelected = "";
            this.hideJobConfigSection();

        }

        /// <summary>
        /// Acts as a placeholder: entering the box clears any text that contains "*ALL". Because
        /// this uses Contains, a value such as "SBS*ALL" is also cleared.
        /// </summary>
        private void txtBoxSbsName_Enter(object sender, EventArgs e)
        {

            if (this.txtBoxSbsName.Text.Contains("*ALL")) this.txtBoxSbsName.Text = "";

        }

        /// <summary>
        /// Leaving the box empty puts the "*ALL" placeholder back, so the box never loses focus
        /// with an empty value.
        /// </summary>
        private void txtBoxSbsName_Leave(object sender, EventArgs e)
        {

            if (this.txtBoxSbsName.Text.Equals("")) this.txtBoxSbsName.Text = "*ALL";

        }

        /// <summary>
        /// Click handler for OK. All of the work is done in checkAndUpdateJobAlarm, and failures
        /// are handled the same way as in showJobConfigSection. The cursor is reset on either path.
        /// </summary>
        private void btnUpdateJobConfig_Click(object sender, EventArgs e)
        {
            
            try
            {

                this.checkAndUpdateJobAlarm();

            }
            catch (Exception ex)
            {

                String res = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (res.Equals("connectionexception"))
                {

                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();

                }

            }

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Validates the form and saves it. First, each required field that is empty gets a cross.
        /// Only when all six required fields have text do the format checks run. A write happens
        /// only when every format check passes. On success the grid is refreshed and the form
        /// closes; on any failure the form stays open with crosses marking the fields at fault.
        /// </summary>
        private void checkAndUpdateJobAlarm()
        {

            try
            {

                //VERIFY IF MANDATORY FIELDS ARE PRESENT
                if (this.txtBoxJobAlarmName.Text.Equals(""))
                    this.crossMissingAlarmName.Visible = true;
                else
                    this.crossMissingAlarmName.Visible = false;

                // Each required field shows its cross when empty and hides it otherwise, so errors
                // from an earlier click are cleared as they are fixed. The storage threshold is
                // not in this set because it is optional.
                if (this.txtBoxJobName.Text.Equals(""))
                    this.crossMissingJobName.Visible = true;
                else
                    this.crossMissingJobName.Visible = false;

                if (this.txtBoxSecondCycle.Text.Equals(""))
                    this.crossMissingSecondsCycle.Visible = true;
                else
                    this.crossMissingSecondsCycle.Visible = false;

                if (this.txtBoxCycleNumber.Text.Equals(""))
                    this.crossMissingNumberCycle.Visible = true;
                else
                    this.crossMissingNumberCycle.Visible = false;

                if (this.txtBoxNumberAlarmBeforeAction.Text.Equals(""))
                    this.crossMissingNumberAlarmBeforeAction.Visible = true;
                else
                    this.crossMissingNumberAlarmBeforeAction.Visible = false;

                // A mail list is required at this stage whatever action is selected, even though
                // the save step blanks it when the action is not MAIL.
                if (this.txtBoxMailRecipient.Text.Equals(""))
                    this.crossMissingMail.Visible = true;
                else
                    this.crossMissingMail.Visible = false;
                

                // If any required field is empty, the method stops here with only the crosses
                // changed and nothing written.
                if (!this.txtBoxJobAlarmName.Text.Equals("") &&
                    !this.txtBoxJobName.Text.Equals("") &&
                    !this.txtBoxSecondCycle.Text.Equals("") &&
                    !this.txtBoxCycleNumber.Text.Equals("") &&
                    !this.txtBoxNumberAlarmBeforeAction.Text.Equals("") &&
                    !this.txtBoxMailRecipient.Text.Equals(""))
                {

                    //VERIFY IF NUMBERICAL FIELDS ARE CORRECTLY FORMATTED
                    bool thresholdOk = true;
                    // thresholdOk starts out true because the threshold is optional. A blank value
                    // passes and is stored as an empty string.
                    bool secondsOk = false;
                    bool cyclesOk = false;
                    bool mailOk = false;
                    bool numberAlarmBeforeActionOk = false;

                    //threshold
                    if (this.txtBoxThresholdTempStorage.Text.Trim() != "")
                    {

                        // A non-blank threshold must be numeric and not negative. For example, "0"
                        // and "250" pass, while "-5" and "abc" show the cross.
                        if (!Utility.isNumeric(this.txtBoxThresholdTempStorage.Text.Trim()))
                        {

                            this.crossMissingStorageThreshold.Visible = true;
                            thresholdOk = false;

                        }
                        else
                        {

                            if (int.Parse(this.txtBoxThresholdTempStorage.Text.Trim()) < 0)
                            {

                                this.crossMissingStorageThreshold.Visible = true;
                                thresholdOk = false;

                            }
                            else
                            {

                                this.crossMissingStorageThreshold.Visible = false;
                                thresholdOk = true;

                            }

                        }

                    }

                    // Because of short-circuit evaluation, int.Parse runs only after isNumeric has
                    // accepted the text. The value must be strictly positive, so "0" shows the
                    // cross just as "-1" does.
                    if (!Utility.isNumeric(this.txtBoxSecondCycle.Text.Trim()) || !(int.Parse(this.txtBoxSecondCycle.Text.Trim()) > 0))
                    {

                        this.crossMissingSecondsCycle.Visible = true;
                        secondsOk = false;

                    }
                    else
                    {

                        this.crossMissingSecondsCycle.Visible = false;
                        secondsOk = true;

                    }

                    // Uses the same rule as the seconds field: numeric and greater than zero.
                    if (!Utility.isNumeric(this.txtBoxCycleNumber.Text.Trim()) || !(int.Parse(this.txtBoxCycleNumber.Text.Trim()) > 0))
                    {

                        this.crossMissingNumberCycle.Visible = true;
                        cyclesOk = false;

                    }
                    else
                    {

                        this.crossMissingNumberCycle.Visible = false;
                        cyclesOk = true;

                    }

                    // Uses the same rule again: the number of alarms before action must be numeric
                    // and greater than zero.
                    if (!Utility.isNumeric(this.txtBoxNumberAlarmBeforeAction.Text.Trim()) || !(int.Parse(this.txtBoxNumberAlarmBeforeAction.Text.Trim()) > 0))
                    {

                        this.crossMissingNumberAlarmBeforeAction.Visible = true;
                        numberAlarmBeforeActionOk = false;

                    }
                    else
                    {

                        this.crossMissingNumberAlarmBeforeAction.Visible = false;
                        numberAlarmBeforeActionOk = true;

                    }

                    // A value made up only of spaces passes the earlier empty check but fails here
                    // because it is trimmed first.
                    if (this.txtBoxMailRecipient.Text.Trim().Equals(""))
                    {

                        this.crossMissingMail.Visible = true;
                        mailOk = false;

                    }
                    else
                    {
                        
                        int countChar = (this.txtBoxMailRecipient.Text.Trim()).Split('@').Length - 1;

                        // With exactly one '@', the whole trimmed text is checked by
                        // Utility.isValidEmail as a single address.
                        if(countChar == 1)
                        {

                            if (Utility.isValidEmail(this.txtBoxMailRecipient.Text.Trim()))
                            {

                                this.crossMissingMail.Visible = false;
                                mailOk = true;

                            }
                            else
                            {

                                this.crossMissingMail.Visible = true;
                                mailOk = false;

                            }

                        }
                        else if (countChar > 1)
                        {

                            int correctMails = 0;
                            int countCharColon = (this.txtBoxMailRecipient.Text.Trim()).Split(',').Length - 1;
                            int countCharSemicolon = (this.txtBoxMailRecipient.Text.Trim()).Split(';').Length - 1;

                            if (countCharColon != countChar - 1 && countCharSemicolon != countChar - 1)
                            {

                                this.crossMissingMail.Visible = true;
                                mailOk = false;

                            }
                            else if (countCharColon == countChar - 1 || countCharSemicolon == countChar - 1)
                            {

                                //SE TUTTI I SEPARATORI SONO DEL TIPO VOLUTO , O ;, EFFETTUO UNO SPLIT COL RELATIVO SEPARATORE E VERIFICO OGNI EMAIL DELLA RELATIVA LISTA

                                string listMail = this.txtBoxMailRecipient.Text.Trim().Replace(" ", "");
                                string[] listMailSplitted = new string[0];

                                if (listMail.Contains(","))
                                {

                                    listMailSplitted = listMail.Split(',');

                                }

                                // When the text contains both separators, the split on ';' runs
                                // second and replaces the split on ','.
                                if (listMail.Contains(";"))
                                {

                                    listMailSplitted = listMail.Split(';');

                                }

                                for (int x = 0; x < listMailSplitted.Length; x++)
                                {
                                    
                                    if (Utility.isValidEmail(listMailSplitted[x])) correctMails++;

                                }

                                // Every piece must pass isValidEmail. An empty piece, such as one
                                // left by a trailing separator, still counts in the length and
                                // must pass as well.
                                if (correctMails == listMailSplitted.Length)
                                {

                                    this.crossMissingMail.Visible = false;
                                    mailOk = true;

                                }
                                else
                                {

                                    this.crossMissingMail.Visible = true;
                                    mailOk = false;

                                }

                            }

                        }
                        else
                        {

                            // Text with no '@' at all cannot be an address, so the cross is shown.
                            this.crossMissingMail.Visible = true;
                            mailOk = false;

                        }
                        
                    }


                    //IF ALL VERIFY IS OK I CAN UPDATE
                    if (thresholdOk & secondsOk & cyclesOk & mailOk & numberAlarmBeforeActionOk)
                    {

                        // Clears the crosses for fields that the checks above may have left set.
                        this.crossMissingAlarmName.Visible = false;
                        this.crossMissingStorageThreshold.Visible = false;
                        this.crossMissingSecondsCycle.Visible = false;
                        this.crossMissingNumberCycle.Visible = false;

                        // Single quotes in the free-text fields are doubled so they stay inside
                        // the SQL string literals. The numeric fields are used exactly as
                        // validated above.
                        string alarmname = this.txtBoxJobAlarmName.Text.Trim().Replace("'", "''");
                        string sbsname = this.txtBoxSbsName.Text.Trim().Replace("'", "''");
                        string jobname = this.txtBoxJobName.Text.Trim().Replace("'", "''");
                        string checkactivity = "";
                        string checkstatus = "";
                        string storagethreshold = this.txtBoxThresholdTempStorage.Text.Trim();
                        string secondscycle = this.txtBoxSecondCycle.Text.Trim();
                        string numbercycle = this.txtBoxCycleNumber.Text.Trim();
                        string numberalarmbeforeactions = this.txtBoxNumberAlarmBeforeAction.Text.Trim();
                        // The action is read from the combo box text, and comboBoxActionType needs
                        // a selected item for this call.
                        string actiontype = this.comboBoxActionType.SelectedItem.ToString();
                        string recipientlist = this.txtBoxMailRecipient.Text.Trim();                        

                        // Turns the radio buttons into the stored codes. Activity becomes "1" or
                        // "0". Status becomes "MSGW", "LCKW" or "" when No is chosen.
                        // showJobConfigSection reads these same codes back.
                        if (radioCheckActivityOn.Checked) checkactivity = "1";
                        else checkactivity = "0";

                        if (radioMsgWCheckStatus.Checked) checkstatus = "MSGW";
                        else if (radioLckWCheckStatus.Checked) checkstatus = "LCKW";
                        else checkstatus = "";

                        // MAIL is stored as "1"; any other item text is stored unchanged. For
                        // actions other than MAIL the mail list is saved as empty, and for MAIL
                        // all spaces are removed from it.
                        if (actiontype.Equals("MAIL")) actiontype = "1";
                        if (actiontype != "1") recipientlist = "";
                        else recipientlist = recipientlist.Replace(" ", ""); //RIMUOVO GLI EVENTUALI SPAZI NELLA LISTA MAIL
                        

                        // Reopens the shared connection on formServer for the write.
                        Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                        Utility.formServer.sqliteConnection.Open();
                        Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);

                        // The INSERT or UPDATE runs only when formServer's section label shows
                        // this exact text. Otherwise the connection is opened and closed with no
                        // write, but the grid refresh and form hide below still run.
                        if (Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - JOB ALARM CONFIGURATION"))
                        {

                            // An empty id means NEW was used, so a row is inserted. Otherwise the
                            // selected row is updated.
                            if (idJobAlarmSelected == "")
                            {

                                // The template uses #NAME# placeholders. The partition key comes
                                // from MainFormUtils.id_currentPartition and the alarm type key is
                                // the fixed value 7. Var01 to Var11 are in the same order that
                                // showJobConfigSection reads them: job, seconds, cycles, action,
                                // mail, alarms before action, subsystem, activity, status,
                                // threshold, calendars.
                                string udpateQuery = @"INSERT INTO ConfigurationAlarm (AlarmName,fk_LPAR,fk_AlarmType,Var01,Var02,Var03,Var04,Var05,Var06,Var07,Var08,Var09,Var10,Var11) 
                                            VALUES ('#ALARMNAME#'," + MainFormUtils.id_currentPartition.ToString() + "," + 7.ToString() + ",'#JOBNAME#','#SECONDSCYCLE#','#NUMBERCYCLE#','#ACTIONTYPE#','#MAILLIST#','#NUMALARMBEFOREACTION#','#SBSNAME#','#CHECKACTIVITY#','#STATUS#','#THRESHOLD#','#CALENDARLIST#')";

                                // The alarm, job and subsystem names are stored in upper case. The
                                // mail list has its single quotes doubled only at this point.
                                udpateQuery = udpateQuery.Replace("#ALARMNAME#", alarmname.ToUpper())
                                    .Replace("#JOBNAME#", jobname.ToUpper())
                                    .Replace("#SECONDSCYCLE#", secondscycle)
                                    .Replace("#NUMBERCYCLE#", numbercycle)
                                    .Replace("#ACTIONTYPE#", actiontype)
                                    .Replace("#MAILLIST#", recipientlist.Replace("'", "''"))
                                    .Replace("#NUMALARMBEFOREACTION#", numberalarmbeforeactions)
                                    .Replace("#SBSNAME#", sbsname.ToUpper())
                                    .Replace("#CHECKACTIVITY#", checkactivity)
                                    .Replace("#STATUS#", checkstatus)
                                    .Replace("#THRESHOLD#", storagethreshold)
                                    .Replace("#CALENDARLIST#", listCalendarIDToSave);

                                // Logs the full INSERT text at DEBUG level before it runs.
                                LogWriter.writeLogMessage(udpateQuery, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query INSERT ConfigurationAlarm JOB", null);
                                Utility.formServer.sqliteCommand.CommandText = udpateQuery;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                            }
                            else
                            {

                                //SETTO ILVALORE DI CALENDAR SAME A "" SE NON HO AGGIUNTO/CAMBIATO NESSUN CALENDARIO SULLA TEXTBOX CALENDARIO
                                if (this.txtBoxCalendarsAssociated.Text == "") this.calendarIdSameUpdate = "";

                                // Besides the fields, the UPDATE also moves the row to the current
                                // partition. The #CALENDARLIST# placeholder is left in the text
                                // until the choice below.
                                string updateQuery = @"UPDATE ConfigurationAlarm set AlarmName='#ALARMNAME#',Var01='#JOBNAME#',Var02='#SECONDSCYCLE#',Var03='#NUMBERCYCLE#',Var04='#ACTIONTYPE#',
                                Var05='#MAILLIST#',Var06='#NUMALARMBEFOREACTION#',Var07='#SBSNAME#',Var08='#CHECKACTIVITY#',Var09='#STATUS#',Var10='#THRESHOLD#',Var11='#CALENDARLIST#',fk_LPAR=" + MainFormUtils.id_currentPartition.ToString() + " where id_configurationAlarm=" + int.Parse(idJobAlarmSelected).ToString();

                                // Fills the same placeholders as the INSERT, with the same
                                // upper-casing and quote doubling.
                                updateQuery = updateQuery.Replace("#ALARMNAME#", alarmname.ToUpper())
                                    .Replace("#JOBNAME#", jobname.ToUpper())
                                    .Replace("#SECONDSCYCLE#", secondscycle)
                                    .Replace("#NUMBERCYCLE#", numbercycle)
                                    .Replace("#ACTIONTYPE#", actiontype)
                                    .Replace("#MAILLIST#", recipientlist.Replace("'", "''"))
                                    .Replace("#NUMALARMBEFOREACTION#", numberalarmbeforeactions)
                                    .Replace("#SBSNAME#", sbsname.ToUpper())
                                    .Replace("#CHECKACTIVITY#", checkactivity)
                                    .Replace("#STATUS#", checkstatus)
                                    .Replace("#THRESHOLD#", storagethreshold);

                                //SE ACTION HO CAMBIATO I CALENDARI
                                if (FormCalendarAssociation.isCheckListCalendarChanged) updateQuery = updateQuery.Replace("#CALENDARLIST#", listCalendarIDToSave);
                                else updateQuery = updateQuery.Replace("#CALENDARLIST#", calendarIdSameUpdate);

                                // Logs the full UPDATE text at DEBUG level before it runs.
                                LogWriter.writeLogMessage(updateQuery, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query UPDATE ConfigurationAlarm JOB", null);
                                Utility.formServer.sqliteCommand.CommandText = updateQuery;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                            }

                            // After a write, Utility.startServiceIBMiCheckAlert is called with the
                            // service name. This is skipped when formServer.isOffServiceCheck is
                            // set.
                            if (!Utility.formServer.isOffServiceCheck) Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");
                            
                        }

                        // The command and connection are released whichever branch ran above.
                        Utility.formServer.sqliteCommand.Dispose();
                        Utility.formServer.sqliteConnection.Close();

                        // Reloads the grid through formServer's home panel first, then hides the
                        // form, so the list is up to date when it becomes visible.
                        Utility.formServer.serverVersionHomeControlPanel.selectDataJobAlarmTable();
                        this.hideJobConfigSection();

                    }

                }

            }
            catch (Exception ex)
            {

                String res = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (res.Equals("connectionexception"))
                {

                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();

                }

            }

        }
        
        /// <summary>
        /// Three independent checks test the clicked column against the update, delete and copy
        /// columns, looked up by name. Because of the name lookup, the display order set in
        /// DataBindingComplete has no effect here. RowIndex &gt;= 0 leaves out clicks on the header
        /// row.
        /// </summary>
        private void dataGridJobAlarm_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
            if (e.ColumnIndex == this.dataGridJobAlarm.Columns["UpdateJobAlarm"].Index && e.RowIndex >= 0)
            {

                //PER AGGIORNARE
                idJobAlarmSelected = this.dataGridJobAlarm["ID ALARM", e.RowIndex].Value.ToString();
                // Opens the form in edit mode for this row's id. The mail settings are checked
                // first, as on the NEW path.
                Utility.formServer.checkExistingMailSettings();
                this.showJobConfigSection();

            }
            
            // Deletion needs a Yes answer. The id is read from the hidden "ID ALARM" column and
            // the name from "ALARM NAME".
            if (e.ColumnIndex == this.dataGridJobAlarm.Columns["DeleteJobAlarm"].Index && e.RowIndex >= 0)
            {

                //PER ELIMANRE
                string id = this.dataGridJobAlarm["ID ALARM", e.RowIndex].Value.ToString();
                string alarmName = this.dataGridJobAlarm["ALARM NAME", e.RowIndex].Value.ToString();
                DialogResult choice = MessageBox.Show("Are you sure to delete " + alarmName + "?", "DELETE JOB ALARM", MessageBoxButtons.YesNo);

                if (choice == DialogResult.Yes)
                {

                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                    // The id passes through int.Parse, so only a numeric id reaches the DELETE.
                    Utility.formServer.sqliteCommand.CommandText = @"DELETE FROM ConfigurationAlarm where id_configurationAlarm=" + int.Parse(id).ToString();

                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    // Follows the same service call rule as the save path.
                    if (!Utility.formServer.isOffServiceCheck) Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                    LogWriter.writeLogMessage("JOB ALARM " + alarmName + " DELETED", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null);
                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();

                    // Refreshes the grid so the deleted row disappears.
                    Utility.formServer.serverVersionHomeControlPanel.selectDataJobAlarmTable();

                }

            }

            // Copies the clicked alarm into a new row.
            if (e.ColumnIndex == this.dataGridJobAlarm.Columns["CopyJobAlarm"].Index && e.RowIndex >= 0)
            {

                //PER DUPLICARE
                string idAlarm = this.dataGridJobAlarm["ID ALARM", e.RowIndex].Value.ToString();
                string alarmName = this.dataGridJobAlarm["ALARM NAME", e.RowIndex].Value.ToString();

                DialogResult choice = MessageBox.Show("Are you sure to duplicate " + alarmName + "?", "DELETE JOB ALARM", MessageBoxButtons.YesNo);

                if (choice == DialogResult.Yes)
                {

                    // The suffix is added here and the whole name is upper-cased at insert time.
                    // For example, "Jobx" becomes "JOBX_COPY".
                    alarmName = alarmName + "_copy";

                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);

                    //FACCIO LA SELECT DELL'ALARM CHE MI VERRA' CLONATO
                    Utility.formServer.sqliteCommand.CommandText = @"SELECT fk_lpar,fk_AlarmType,Var01,Var02,Var03,Var04,Var05,Var06,Var07,Var08,Var09,Var10,Var11 FROM ConfigurationAlarm where id_configurationAlarm=" + int.Parse(idAlarm).ToString();
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    // Logs the SELECT used to read the source alarm at DEBUG level.
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT JOB ALARM CONFIGURATION FOR COPY", null);
                    Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

                    // If the source row is not found, these defaults are the values that get
                    // inserted.
                    int id_lpar = 0;
                    int id_alarmType = 0;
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

                    while (Utility.formServer.sQLiteDataReader.Read())
                    {

                        // The two key columns are read as Int32. The Var columns go through
                        // GetValue().ToString(), so a NULL becomes "" rather than throwing.
                        id_lpar = Utility.formServer.sQLiteDataReader.GetInt32(0);
                        id_alarmType = Utility.formServer.sQLiteDataReader.GetInt32(1);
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

                    // The reader is closed before the same command is reused for the INSERT.
                    Utility.formServer.sQLiteDataReader.Close();
                    
                    // Unlike the save path, the copy keeps the source row's partition and alarm
                    // type keys instead of the current partition.
                    string updateQuery = @"INSERT INTO ConfigurationAlarm (AlarmName,fk_LPAR,fk_AlarmType,Var01,Var02,Var03,Var04,Var05,Var06,Var07,Var08,Var09,Var10,Var11) 
                                            VALUES ('#ALARMNAME#'," + id_lpar.ToString() + "," + id_alarmType.ToString() + ",'#VAR01#','#VAR02#','#VAR03#','#VAR04#','#VAR05#','#VAR06#','#VAR07#','#VAR08#','#VAR09#','#VAR10#','#VAR11#')";

                    // Every copied value is embedded again as a SQL literal, so each one has its
                    // single quotes doubled.
                    updateQuery = updateQuery.Replace("#ALARMNAME#", alarmName.ToUpper().Replace("'", "''"))
                        .Replace("#VAR01#", var01.Replace("'", "''"))
                        .Replace("#VAR02#", var02.Replace("'", "''"))
                        .Replace("#VAR03#", var03.Replace("'", "''"))
                        .Replace("#VAR04#", var04.Replace("'", "''"))
                        .Replace("#VAR05#", var05.Replace("'", "''"))
                        .Replace("#VAR06#", var06.Replace("'", "''"))
                        .Replace("#VAR07#", var07.Replace("'", "''"))
                        .Replace("#VAR08#", var08.Replace("'", "''"))
                        .Replace("#VAR09#", var09.Replace("'", "''"))
                        .Replace("#VAR10#", var10.Replace("'", "''"))
                        .Replace("#VAR11#", var11.Replace("'", "''"));

                    // Logs the copy INSERT at DEBUG level before running it.
                    LogWriter.writeLogMessage(updateQuery, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query INSERT ConfigurationAlarm JOB", null);
                    Utility.formServer.sqliteCommand.CommandText = updateQuery;
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    // Follows the same service call rule as save and delete.
                    if (!Utility.formServer.isOffServiceCheck) Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();

                    // Reloads the grid so the copied alarm appears as a new row.
                    Utility.formServer.serverVersionHomeControlPanel.selectDataJobAlarmTable();

                }
                
            }

        }
        
        //Permette di nascondere la colonna ID restituita dalla query e di farmi visualizzare le tre icone tramite le 3 colonne rimaste vuote.
        //In questo metodo ancora posso mettere la selection della riga a null.
        private void dataGridJobAlarm_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            // Puts the icons back on every row after each bind. Cells 0, 1 and 2 are cast to
            // DataGridViewImageCell, so the first three columns must be image columns, or the cast
            // throws.
            for (int i = 0; i < this.dataGridJobAlarm.Rows.Count; i++)
            {

                ((DataGridViewImageCell)this.dataGridJobAlarm.Rows[i].Cells[0]).Value = global::IBMiMonitoringFacilityCheck.Properties.Resources.icondeletetable;
                ((DataGridViewImageCell)this.dataGridJobAlarm.Rows[i].Cells[1]).Value = global::IBMiMonitoringFacilityCheck.Properties.Resources.iconupdatetable;
                ((DataGridViewImageCell)this.dataGridJobAlarm.Rows[i].Cells[2]).Value = global::IBMiMonitoringFacilityCheck.Properties.Resources.copy_icon;

            }

            // Shows the icon columns first, in the order delete, update, copy, whatever their
            // positions in the bound data.
            this.dataGridJobAlarm.Columns["DeleteJobAlarm"].DisplayIndex = 0;
            this.dataGridJobAlarm.Columns["UpdateJobAlarm"].DisplayIndex = 1;
            this.dataGridJobAlarm.Columns["CopyJobAlarm"].DisplayIndex = 2;
            // The id column is only hidden. CellClick still reads it by name to find the row's
            // key.
            this.dataGridJobAlarm.Columns["ID ALARM"].Visible = false;

            // Removes the default selection so no row looks chosen after a reload.
            this.dataGridJobAlarm.ClearSelection();

        }
        
        /// <summary>
        /// The Contains checks keep the named lookups below from failing when the icon columns are
        /// not present yet. Over an icon cell the grid shows a hand cursor.
        /// </summary>
        private void dataGridJobAlarm_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {

            if (this.dataGridJobAlarm.Columns.Contains("UpdateJobAlarm") && this.dataGridJobAlarm.Columns.Contains("DeleteJobAlarm") && this.dataGridJobAlarm.Columns.Contains("CopyJobAlarm"))
            {

                if ((e.RowIndex >= 0 && e.ColumnIndex == this.dataGridJobAlarm.Columns["UpdateJobAlarm"].Index)
                    || (e.RowIndex >= 0 && e.ColumnIndex == this.dataGridJobAlarm.Columns["DeleteJobAlarm"].Index)
                    || e.ColumnIndex == this.dataGridJobAlarm.Columns["CopyJobAlarm"].Index)
                    this.dataGridJobAlarm.Cursor = Cursors.Hand;

            }

        }
        
        /// <summary>
        /// Any cell exit resets the cursor, so the hand shows only while the pointer is over an
        /// icon cell.
        /// </summary>
        private void dataGridJobAlarm_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {

            this.dataGridJobAlarm.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Opens the calendar dialog modally, owned by this panel. The FormClosed handler is
        /// attached before ShowDialog, so it runs when the dialog closes, before the edit form is
        /// used again.
        /// </summary>
        private void buttonAssociateCalendar_Click(object sender, EventArgs e)
        {

            try
            {

                FormCalendarAssociation formCalendar = new FormCalendarAssociation();
                formCalendar.FormClosed += new FormClosedEventHandler(formCalendar_FormClosed);
                formCalendar.ShowDialog(this);

            }
            catch (Exception ex)
            {

                String res = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (res.Equals("connectionexception"))
                {

                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();

                }

            }

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Unless the dialog was cancelled, rebuilds the calendar box and listCalendarIDToSave from
        /// FormCalendarAssociation's two parallel lists. The two lists must have matching length
        /// and order. For example, names ["A","B"] with ids ["4","9"] give "A,B" and "4,9". An
        /// empty selection gives "" for both.
        /// </summary>
        private void formCalendar_FormClosed(object sender, FormClosedEventArgs e)
        {

            if (!FormCalendarAssociation.isFormCalendarAssociateCancel)
            {

                if (FormCalendarAssociation.calendarListSelected != null)
                {

                    // Both values are cleared before the loop appends to them, so the previous
                    // selection is replaced rather than extended.
                    this.txtBoxCalendarsAssociated.Text = "";
                    listCalendarIDToSave = "";                    

                    for (int i = 0; i < FormCalendarAssociation.calendarListSelected.Count; i++)
                    {

                        // A comma is added between elements but not after the last one, which is
                        // the same joining rule showJobConfigSection uses.
                        if (i == FormCalendarAssociation.calendarListSelected.Count - 1)
                        {

                            this.txtBoxCalendarsAssociated.Text += FormCalendarAssociation.calendarListSelected[i];
                            listCalendarIDToSave += FormCalendarAssociation.calendarIDListSelected[i];

                        }
                        else
                        {

                            this.txtBoxCalendarsAssociated.Text += FormCalendarAssociation.calendarListSelected[i] + ",";
                            listCalendarIDToSave += FormCalendarAssociation.calendarIDListSelected[i] + ",";

                        }

                    }

                }

            }

        }

        /// <summary>
        /// Uses the usual designer dispose pattern. components is disposed only on an explicit
        /// Dispose and only when it exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (this.components != null))
            {

                this.components.Dispose();

            }

            base.Dispose(disposing);

        }

        #region Component Designer generated code

        /// <summary>
        /// Designer-built layout. The edit controls, labels and crosses start hidden, while the
        /// grid and NEW start visible. This is also where the click, hover, focus and grid events
        /// are connected to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobAlarmConfigPanel));
            this.labelJobAlarmName = new System.Windows.Forms.Label();
            this.txtBoxJobAlarmName = new System.Windows.Forms.TextBox();
            this.labelNameSubsystem = new System.Windows.Forms.Label();
            this.txtBoxSbsName = new System.Windows.Forms.TextBox();
            this.labelJobName = new System.Windows.Forms.Label();
            this.txtBoxJobName = new System.Windows.Forms.TextBox();
            this.labelCheckActivity = new System.Windows.Forms.Label();
            this.panelCheckActivity = new System.Windows.Forms.Panel();
            this.radioCheckActivityOff = new System.Windows.Forms.RadioButton();
            this.radioCheckActivityOn = new System.Windows.Forms.RadioButton();
            this.labelCheckStatus = new System.Windows.Forms.Label();
            this.panelCheckStatus = new System.Windows.Forms.Panel();
            this.radioLckWCheckStatus = new System.Windows.Forms.RadioButton();
            this.radioMsgWCheckStatus = new System.Windows.Forms.RadioButton();
            this.radioNoCheckStatus = new System.Windows.Forms.RadioButton();
            this.labelThresholdStorage = new System.Windows.Forms.Label();
            this.txtBoxThresholdTempStorage = new System.Windows.Forms.TextBox();
            this.labelSecondsCycle = new System.Windows.Forms.Label();
            this.txtBoxSecondCycle = new System.Windows.Forms.TextBox();
            this.labelNumberCycle = new System.Windows.Forms.Label();
            this.txtBoxCycleNumber = new System.Windows.Forms.TextBox();
            this.labelNumberAlarmBeforeAction = new System.Windows.Forms.Label();
            this.txtBoxNumberAlarmBeforeAction = new System.Windows.Forms.TextBox();
            this.labelActionType = new System.Windows.Forms.Label();
            this.comboBoxActionType = new System.Windows.Forms.ComboBox();
            this.labelListMail = new System.Windows.Forms.Label();
            this.txtBoxMailRecipient = new System.Windows.Forms.TextBox();
            this.labelCalendarAssociation = new System.Windows.Forms.Label();
            this.txtBoxCalendarsAssociated = new System.Windows.Forms.TextBox();
            this.buttonAssociateCalendar = new System.Windows.Forms.Button();
            this.btnUpdateJobConfig = new System.Windows.Forms.Button();
            this.btnUndoJobConfig = new System.Windows.Forms.Button();
            this.btnAddJobAlarm = new System.Windows.Forms.Button();
            this.dataGridJobAlarm = new System.Windows.Forms.DataGridView();
            this.crossMissingStorageThreshold = new System.Windows.Forms.PictureBox();
            this.crossMissingMail = new System.Windows.Forms.PictureBox();
            this.crossMissingNumberAlarmBeforeAction = new System.Windows.Forms.PictureBox();
            this.crossMissingNumberCycle = new System.Windows.Forms.PictureBox();
            this.crossMissingSecondsCycle = new System.Windows.Forms.PictureBox();
            this.crossMissingJobName = new System.Windows.Forms.PictureBox();
            this.crossMissingAlarmName = new System.Windows.Forms.PictureBox();
            this.panelCheckActivity.SuspendLayout();
            this.panelCheckStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridJobAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingStorageThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingNumberAlarmBeforeAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingNumberCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSecondsCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingJobName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingAlarmName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelJobAlarmName
            // 
            this.labelJobAlarmName.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelJobAlarmName.Location = new System.Drawing.Point(69, 26);
            this.labelJobAlarmName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelJobAlarmName.Name = "labelJobAlarmName";
            this.labelJobAlarmName.Size = new System.Drawing.Size(144, 23);
            this.labelJobAlarmName.TabIndex = 2;
            this.labelJobAlarmName.Text = "Alarm Name";
            this.labelJobAlarmName.Visible = false;
            // 
            // txtBoxJobAlarmName
            // 
            this.txtBoxJobAlarmName.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxJobAlarmName.Location = new System.Drawing.Point(75, 53);
            this.txtBoxJobAlarmName.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxJobAlarmName.Name = "txtBoxJobAlarmName";
            this.txtBoxJobAlarmName.Size = new System.Drawing.Size(192, 27);
            this.txtBoxJobAlarmName.TabIndex = 295;
            this.txtBoxJobAlarmName.Visible = false;
            // 
            // labelNameSubsystem
            // 
            this.labelNameSubsystem.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelNameSubsystem.Location = new System.Drawing.Point(69, 85);
            this.labelNameSubsystem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNameSubsystem.Name = "labelNameSubsystem";
            this.labelNameSubsystem.Size = new System.Drawing.Size(435, 23);
            this.labelNameSubsystem.TabIndex = 296;
            this.labelNameSubsystem.Text = "SBS Name (can use * to include substring)";
            this.labelNameSubsystem.Visible = false;
            // 
            // txtBoxSbsName
            // 
            this.txtBoxSbsName.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxSbsName.Location = new System.Drawing.Point(75, 112);
            this.txtBoxSbsName.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxSbsName.Name = "txtBoxSbsName";
            this.txtBoxSbsName.Size = new System.Drawing.Size(192, 27);
            this.txtBoxSbsName.TabIndex = 326;
            this.txtBoxSbsName.Text = "*ALL";
            this.txtBoxSbsName.Visible = false;
            this.txtBoxSbsName.Enter += new System.EventHandler(this.txtBoxSbsName_Enter);
            this.txtBoxSbsName.Leave += new System.EventHandler(this.txtBoxSbsName_Leave);
            // 
            // labelJobName
            // 
            this.labelJobName.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelJobName.Location = new System.Drawing.Point(69, 144);
            this.labelJobName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelJobName.Name = "labelJobName";
            this.labelJobName.Size = new System.Drawing.Size(459, 23);
            this.labelJobName.TabIndex = 327;
            this.labelJobName.Text = "Job Name (can use * to include substring)";
            this.labelJobName.Visible = false;
            // 
            // txtBoxJobName
            // 
            this.txtBoxJobName.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxJobName.Location = new System.Drawing.Point(75, 171);
            this.txtBoxJobName.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxJobName.Name = "txtBoxJobName";
            this.txtBoxJobName.Size = new System.Drawing.Size(192, 27);
            this.txtBoxJobName.TabIndex = 328;
            this.txtBoxJobName.Visible = false;
            // 
            // labelCheckActivity
            // 
            this.labelCheckActivity.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCheckActivity.Location = new System.Drawing.Point(69, 203);
            this.labelCheckActivity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCheckActivity.Name = "labelCheckActivity";
            this.labelCheckActivity.Size = new System.Drawing.Size(199, 23);
            this.labelCheckActivity.TabIndex = 329;
            this.labelCheckActivity.Text = "Check Activity";
            this.labelCheckActivity.Visible = false;
            // 
            // panelCheckActivity
            // 
            this.panelCheckActivity.Controls.Add(this.radioCheckActivityOff);
            this.panelCheckActivity.Controls.Add(this.radioCheckActivityOn);
            this.panelCheckActivity.Location = new System.Drawing.Point(57, 230);
            this.panelCheckActivity.Margin = new System.Windows.Forms.Padding(4);
            this.panelCheckActivity.Name = "panelCheckActivity";
            this.panelCheckActivity.Size = new System.Drawing.Size(307, 44);
            this.panelCheckActivity.TabIndex = 330;
            this.panelCheckActivity.Visible = false;
            // 
            // radioCheckActivityOff
            // 
            this.radioCheckActivityOff.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioCheckActivityOff.AutoSize = true;
            this.radioCheckActivityOff.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioCheckActivityOff.Location = new System.Drawing.Point(127, 0);
            this.radioCheckActivityOff.Margin = new System.Windows.Forms.Padding(4);
            this.radioCheckActivityOff.Name = "radioCheckActivityOff";
            this.radioCheckActivityOff.Size = new System.Drawing.Size(56, 25);
            this.radioCheckActivityOff.TabIndex = 1;
            this.radioCheckActivityOff.Text = "Off";
            this.radioCheckActivityOff.UseVisualStyleBackColor = true;
            // 
            // radioCheckActivityOn
            // 
            this.radioCheckActivityOn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioCheckActivityOn.AutoSize = true;
            this.radioCheckActivityOn.Checked = true;
            this.radioCheckActivityOn.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioCheckActivityOn.Location = new System.Drawing.Point(17, 0);
            this.radioCheckActivityOn.Margin = new System.Windows.Forms.Padding(4);
            this.radioCheckActivityOn.Name = "radioCheckActivityOn";
            this.radioCheckActivityOn.Size = new System.Drawing.Size(56, 25);
            this.radioCheckActivityOn.TabIndex = 0;
            this.radioCheckActivityOn.TabStop = true;
            this.radioCheckActivityOn.Text = "On";
            this.radioCheckActivityOn.UseVisualStyleBackColor = true;
            // 
            // labelCheckStatus
            // 
            this.labelCheckStatus.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCheckStatus.Location = new System.Drawing.Point(69, 278);
            this.labelCheckStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCheckStatus.Name = "labelCheckStatus";
            this.labelCheckStatus.Size = new System.Drawing.Size(199, 23);
            this.labelCheckStatus.TabIndex = 331;
            this.labelCheckStatus.Text = "Check Status";
            this.labelCheckStatus.Visible = false;
            // 
            // panelCheckStatus
            // 
            this.panelCheckStatus.Controls.Add(this.radioLckWCheckStatus);
            this.panelCheckStatus.Controls.Add(this.radioMsgWCheckStatus);
            this.panelCheckStatus.Controls.Add(this.radioNoCheckStatus);
            this.panelCheckStatus.Location = new System.Drawing.Point(57, 305);
            this.panelCheckStatus.Margin = new System.Windows.Forms.Padding(4);
            this.panelCheckStatus.Name = "panelCheckStatus";
            this.panelCheckStatus.Size = new System.Drawing.Size(381, 48);
            this.panelCheckStatus.TabIndex = 332;
            this.panelCheckStatus.Visible = false;
            // 
            // radioLckWCheckStatus
            // 
            this.radioLckWCheckStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioLckWCheckStatus.AutoSize = true;
            this.radioLckWCheckStatus.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioLckWCheckStatus.Location = new System.Drawing.Point(261, 4);
            this.radioLckWCheckStatus.Margin = new System.Windows.Forms.Padding(4);
            this.radioLckWCheckStatus.Name = "radioLckWCheckStatus";
            this.radioLckWCheckStatus.Size = new System.Drawing.Size(80, 25);
            this.radioLckWCheckStatus.TabIndex = 2;
            this.radioLckWCheckStatus.Text = "LCKW";
            this.radioLckWCheckStatus.UseVisualStyleBackColor = true;
            // 
            // radioMsgWCheckStatus
            // 
            this.radioMsgWCheckStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioMsgWCheckStatus.AutoSize = true;
            this.radioMsgWCheckStatus.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioMsgWCheckStatus.Location = new System.Drawing.Point(127, 4);
            this.radioMsgWCheckStatus.Margin = new System.Windows.Forms.Padding(4);
            this.radioMsgWCheckStatus.Name = "radioMsgWCheckStatus";
            this.radioMsgWCheckStatus.Size = new System.Drawing.Size(88, 25);
            this.radioMsgWCheckStatus.TabIndex = 1;
            this.radioMsgWCheckStatus.Text = "MSGW";
            this.radioMsgWCheckStatus.UseVisualStyleBackColor = true;
            // 
            // radioNoCheckStatus
            // 
            this.radioNoCheckStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioNoCheckStatus.AutoSize = true;
            this.radioNoCheckStatus.Checked = true;
            this.radioNoCheckStatus.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioNoCheckStatus.Location = new System.Drawing.Point(17, 4);
            this.radioNoCheckStatus.Margin = new System.Windows.Forms.Padding(4);
            this.radioNoCheckStatus.Name = "radioNoCheckStatus";
            this.radioNoCheckStatus.Size = new System.Drawing.Size(55, 25);
            this.radioNoCheckStatus.TabIndex = 0;
            this.radioNoCheckStatus.TabStop = true;
            this.radioNoCheckStatus.Text = "No";
            this.radioNoCheckStatus.UseVisualStyleBackColor = true;
            // 
            // labelThresholdStorage
            // 
            this.labelThresholdStorage.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelThresholdStorage.Location = new System.Drawing.Point(69, 357);
            this.labelThresholdStorage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelThresholdStorage.Name = "labelThresholdStorage";
            this.labelThresholdStorage.Size = new System.Drawing.Size(565, 23);
            this.labelThresholdStorage.TabIndex = 333;
            this.labelThresholdStorage.Text = "Temp Storage occupation (MB) of Job's Threshold";
            this.labelThresholdStorage.Visible = false;
            // 
            // txtBoxThresholdTempStorage
            // 
            this.txtBoxThresholdTempStorage.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxThresholdTempStorage.Location = new System.Drawing.Point(75, 384);
            this.txtBoxThresholdTempStorage.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxThresholdTempStorage.Name = "txtBoxThresholdTempStorage";
            this.txtBoxThresholdTempStorage.Size = new System.Drawing.Size(192, 27);
            this.txtBoxThresholdTempStorage.TabIndex = 335;
            this.txtBoxThresholdTempStorage.Visible = false;
            // 
            // labelSecondsCycle
            // 
            this.labelSecondsCycle.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSecondsCycle.Location = new System.Drawing.Point(69, 416);
            this.labelSecondsCycle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSecondsCycle.Name = "labelSecondsCycle";
            this.labelSecondsCycle.Size = new System.Drawing.Size(307, 23);
            this.labelSecondsCycle.TabIndex = 336;
            this.labelSecondsCycle.Text = "Seconds For Check Cycle";
            this.labelSecondsCycle.Visible = false;
            // 
            // txtBoxSecondCycle
            // 
            this.txtBoxSecondCycle.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxSecondCycle.Location = new System.Drawing.Point(75, 443);
            this.txtBoxSecondCycle.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxSecondCycle.Name = "txtBoxSecondCycle";
            this.txtBoxSecondCycle.Size = new System.Drawing.Size(192, 27);
            this.txtBoxSecondCycle.TabIndex = 338;
            this.txtBoxSecondCycle.Visible = false;
            // 
            // labelNumberCycle
            // 
            this.labelNumberCycle.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelNumberCycle.Location = new System.Drawing.Point(637, 26);
            this.labelNumberCycle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNumberCycle.Name = "labelNumberCycle";
            this.labelNumberCycle.Size = new System.Drawing.Size(515, 23);
            this.labelNumberCycle.TabIndex = 339;
            this.labelNumberCycle.Text = "Number Critical Cycles Before Sending Alarm";
            this.labelNumberCycle.Visible = false;
            // 
            // txtBoxCycleNumber
            // 
            this.txtBoxCycleNumber.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxCycleNumber.Location = new System.Drawing.Point(643, 53);
            this.txtBoxCycleNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxCycleNumber.Name = "txtBoxCycleNumber";
            this.txtBoxCycleNumber.Size = new System.Drawing.Size(192, 27);
            this.txtBoxCycleNumber.TabIndex = 341;
            this.txtBoxCycleNumber.Visible = false;
            // 
            // labelNumberAlarmBeforeAction
            // 
            this.labelNumberAlarmBeforeAction.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelNumberAlarmBeforeAction.Location = new System.Drawing.Point(637, 85);
            this.labelNumberAlarmBeforeAction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNumberAlarmBeforeAction.Name = "labelNumberAlarmBeforeAction";
            this.labelNumberAlarmBeforeAction.Size = new System.Drawing.Size(368, 23);
            this.labelNumberAlarmBeforeAction.TabIndex = 342;
            this.labelNumberAlarmBeforeAction.Text = "Number Alarms before Action";
            this.labelNumberAlarmBeforeAction.Visible = false;
            // 
            // txtBoxNumberAlarmBeforeAction
            // 
            this.txtBoxNumberAlarmBeforeAction.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxNumberAlarmBeforeAction.Location = new System.Drawing.Point(643, 112);
            this.txtBoxNumberAlarmBeforeAction.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxNumberAlarmBeforeAction.Name = "txtBoxNumberAlarmBeforeAction";
            this.txtBoxNumberAlarmBeforeAction.Size = new System.Drawing.Size(192, 27);
            this.txtBoxNumberAlarmBeforeAction.TabIndex = 343;
            this.txtBoxNumberAlarmBeforeAction.Visible = false;
            // 
            // labelActionType
            // 
            this.labelActionType.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelActionType.Location = new System.Drawing.Point(637, 144);
            this.labelActionType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelActionType.Name = "labelActionType";
            this.labelActionType.Size = new System.Drawing.Size(125, 23);
            this.labelActionType.TabIndex = 345;
            this.labelActionType.Text = "Action Type";
            this.labelActionType.Visible = false;
            // 
            // comboBoxActionType
            // 
            this.comboBoxActionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActionType.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxActionType.FormattingEnabled = true;
            this.comboBoxActionType.Location = new System.Drawing.Point(643, 171);
            this.comboBoxActionType.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxActionType.Name = "comboBoxActionType";
            this.comboBoxActionType.Size = new System.Drawing.Size(160, 29);
            this.comboBoxActionType.TabIndex = 346;
            this.comboBoxActionType.Visible = false;
            // 
            // labelListMail
            // 
            this.labelListMail.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelListMail.Location = new System.Drawing.Point(637, 203);
            this.labelListMail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelListMail.Name = "labelListMail";
            this.labelListMail.Size = new System.Drawing.Size(509, 23);
            this.labelListMail.TabIndex = 347;
            this.labelListMail.Text = "Email Address Recipients (separate with \",\" or \";\")";
            this.labelListMail.Visible = false;
            // 
            // txtBoxMailRecipient
            // 
            this.txtBoxMailRecipient.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxMailRecipient.Location = new System.Drawing.Point(643, 230);
            this.txtBoxMailRecipient.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxMailRecipient.Name = "txtBoxMailRecipient";
            this.txtBoxMailRecipient.Size = new System.Drawing.Size(432, 27);
            this.txtBoxMailRecipient.TabIndex = 348;
            this.txtBoxMailRecipient.Visible = false;
            // 
            // labelCalendarAssociation
            // 
            this.labelCalendarAssociation.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCalendarAssociation.Location = new System.Drawing.Point(637, 262);
            this.labelCalendarAssociation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCalendarAssociation.Name = "labelCalendarAssociation";
            this.labelCalendarAssociation.Size = new System.Drawing.Size(167, 23);
            this.labelCalendarAssociation.TabIndex = 349;
            this.labelCalendarAssociation.Text = "Calendars";
            this.labelCalendarAssociation.Visible = false;
            // 
            // txtBoxCalendarsAssociated
            // 
            this.txtBoxCalendarsAssociated.Enabled = false;
            this.txtBoxCalendarsAssociated.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxCalendarsAssociated.Location = new System.Drawing.Point(643, 289);
            this.txtBoxCalendarsAssociated.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxCalendarsAssociated.Multiline = true;
            this.txtBoxCalendarsAssociated.Name = "txtBoxCalendarsAssociated";
            this.txtBoxCalendarsAssociated.Size = new System.Drawing.Size(303, 152);
            this.txtBoxCalendarsAssociated.TabIndex = 350;
            this.txtBoxCalendarsAssociated.Visible = false;
            // 
            // buttonAssociateCalendar
            // 
            this.buttonAssociateCalendar.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.buttonAssociateCalendar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAssociateCalendar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.buttonAssociateCalendar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAssociateCalendar.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.buttonAssociateCalendar.ForeColor = System.Drawing.Color.White;
            this.buttonAssociateCalendar.Location = new System.Drawing.Point(955, 351);
            this.buttonAssociateCalendar.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAssociateCalendar.Name = "buttonAssociateCalendar";
            this.buttonAssociateCalendar.Size = new System.Drawing.Size(164, 38);
            this.buttonAssociateCalendar.TabIndex = 351;
            this.buttonAssociateCalendar.Text = "Associate";
            this.buttonAssociateCalendar.UseVisualStyleBackColor = false;
            this.buttonAssociateCalendar.Visible = false;
            this.buttonAssociateCalendar.Click += new System.EventHandler(this.buttonAssociateCalendar_Click);
            this.buttonAssociateCalendar.MouseEnter += new System.EventHandler(this.buttonAssociateCalendar_MouseEnter);
            this.buttonAssociateCalendar.MouseLeave += new System.EventHandler(this.buttonAssociateCalendar_MouseLeave);
            // 
            // btnUpdateJobConfig
            // 
            this.btnUpdateJobConfig.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnUpdateJobConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdateJobConfig.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnUpdateJobConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateJobConfig.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnUpdateJobConfig.ForeColor = System.Drawing.Color.White;
            this.btnUpdateJobConfig.Location = new System.Drawing.Point(396, 468);
            this.btnUpdateJobConfig.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdateJobConfig.Name = "btnUpdateJobConfig";
            this.btnUpdateJobConfig.Size = new System.Drawing.Size(260, 39);
            this.btnUpdateJobConfig.TabIndex = 352;
            this.btnUpdateJobConfig.Text = "OK";
            this.btnUpdateJobConfig.UseVisualStyleBackColor = false;
            this.btnUpdateJobConfig.Visible = false;
            this.btnUpdateJobConfig.Click += new System.EventHandler(this.btnUpdateJobConfig_Click);
            this.btnUpdateJobConfig.MouseEnter += new System.EventHandler(this.btnUpdateJobConfig_MouseEnter);
            this.btnUpdateJobConfig.MouseLeave += new System.EventHandler(this.btnUpdateJobConfig_MouseLeave);
            // 
            // btnUndoJobConfig
            // 
            this.btnUndoJobConfig.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnUndoJobConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUndoJobConfig.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnUndoJobConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUndoJobConfig.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnUndoJobConfig.ForeColor = System.Drawing.Color.White;
            this.btnUndoJobConfig.Location = new System.Drawing.Point(773, 468);
            this.btnUndoJobConfig.Margin = new System.Windows.Forms.Padding(4);
            this.btnUndoJobConfig.Name = "btnUndoJobConfig";
            this.btnUndoJobConfig.Size = new System.Drawing.Size(260, 39);
            this.btnUndoJobConfig.TabIndex = 353;
            this.btnUndoJobConfig.Text = "CANCEL";
            this.btnUndoJobConfig.UseVisualStyleBackColor = false;
            this.btnUndoJobConfig.Visible = false;
            this.btnUndoJobConfig.Click += new System.EventHandler(this.btnUndoJobConfig_Click);
            this.btnUndoJobConfig.MouseEnter += new System.EventHandler(this.btnUndoJobConfig_MouseEnter);
            this.btnUndoJobConfig.MouseLeave += new System.EventHandler(this.btnUndoJobConfig_MouseLeave);
            // 
            // btnAddJobAlarm
            // 
            this.btnAddJobAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddJobAlarm.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnAddJobAlarm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddJobAlarm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.btnAddJobAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddJobAlarm.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnAddJobAlarm.ForeColor = System.Drawing.Color.White;
            this.btnAddJobAlarm.Location = new System.Drawing.Point(934, 52);
            this.btnAddJobAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddJobAlarm.Name = "btnAddJobAlarm";
            this.btnAddJobAlarm.Size = new System.Drawing.Size(185, 38);
            this.btnAddJobAlarm.TabIndex = 354;
            this.btnAddJobAlarm.Text = "NEW";
            this.btnAddJobAlarm.UseVisualStyleBackColor = false;
            this.btnAddJobAlarm.Click += new System.EventHandler(this.btnAddJobAlarm_Click);
            this.btnAddJobAlarm.MouseEnter += new System.EventHandler(this.btnAddJobAlarm_MouseEnter);
            this.btnAddJobAlarm.MouseLeave += new System.EventHandler(this.btnAddJobAlarm_MouseLeave);
            // 
            // dataGridJobAlarm
            // 
            this.dataGridJobAlarm.AllowUserToAddRows = false;
            this.dataGridJobAlarm.AllowUserToDeleteRows = false;
            this.dataGridJobAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridJobAlarm.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridJobAlarm.BackgroundColor = System.Drawing.Color.White;
            this.dataGridJobAlarm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridJobAlarm.Location = new System.Drawing.Point(15, 98);
            this.dataGridJobAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridJobAlarm.Name = "dataGridJobAlarm";
            this.dataGridJobAlarm.ReadOnly = true;
            this.dataGridJobAlarm.RowHeadersWidth = 51;
            this.dataGridJobAlarm.Size = new System.Drawing.Size(1104, 433);
            this.dataGridJobAlarm.TabIndex = 355;
            this.dataGridJobAlarm.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridJobAlarm_CellClick);
            this.dataGridJobAlarm.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridJobAlarm_CellMouseEnter);
            this.dataGridJobAlarm.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridJobAlarm_CellMouseLeave);
            this.dataGridJobAlarm.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridJobAlarm_DataBindingComplete);
            // 
            // crossMissingStorageThreshold
            // 
            this.crossMissingStorageThreshold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingStorageThreshold.BackgroundImage")));
            this.crossMissingStorageThreshold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingStorageThreshold.Location = new System.Drawing.Point(36, 361);
            this.crossMissingStorageThreshold.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingStorageThreshold.Name = "crossMissingStorageThreshold";
            this.crossMissingStorageThreshold.Size = new System.Drawing.Size(25, 20);
            this.crossMissingStorageThreshold.TabIndex = 357;
            this.crossMissingStorageThreshold.TabStop = false;
            this.crossMissingStorageThreshold.Visible = false;
            // 
            // crossMissingMail
            // 
            this.crossMissingMail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingMail.BackgroundImage")));
            this.crossMissingMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingMail.Location = new System.Drawing.Point(604, 207);
            this.crossMissingMail.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingMail.Name = "crossMissingMail";
            this.crossMissingMail.Size = new System.Drawing.Size(25, 20);
            this.crossMissingMail.TabIndex = 356;
            this.crossMissingMail.TabStop = false;
            this.crossMissingMail.Visible = false;
            // 
            // crossMissingNumberAlarmBeforeAction
            // 
            this.crossMissingNumberAlarmBeforeAction.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingNumberAlarmBeforeAction.BackgroundImage")));
            this.crossMissingNumberAlarmBeforeAction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingNumberAlarmBeforeAction.Location = new System.Drawing.Point(604, 89);
            this.crossMissingNumberAlarmBeforeAction.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingNumberAlarmBeforeAction.Name = "crossMissingNumberAlarmBeforeAction";
            this.crossMissingNumberAlarmBeforeAction.Size = new System.Drawing.Size(25, 20);
            this.crossMissingNumberAlarmBeforeAction.TabIndex = 344;
            this.crossMissingNumberAlarmBeforeAction.TabStop = false;
            this.crossMissingNumberAlarmBeforeAction.Visible = false;
            // 
            // crossMissingNumberCycle
            // 
            this.crossMissingNumberCycle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingNumberCycle.BackgroundImage")));
            this.crossMissingNumberCycle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingNumberCycle.Location = new System.Drawing.Point(604, 30);
            this.crossMissingNumberCycle.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingNumberCycle.Name = "crossMissingNumberCycle";
            this.crossMissingNumberCycle.Size = new System.Drawing.Size(25, 20);
            this.crossMissingNumberCycle.TabIndex = 340;
            this.crossMissingNumberCycle.TabStop = false;
            this.crossMissingNumberCycle.Visible = false;
            // 
            // crossMissingSecondsCycle
            // 
            this.crossMissingSecondsCycle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingSecondsCycle.BackgroundImage")));
            this.crossMissingSecondsCycle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingSecondsCycle.Location = new System.Drawing.Point(36, 420);
            this.crossMissingSecondsCycle.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingSecondsCycle.Name = "crossMissingSecondsCycle";
            this.crossMissingSecondsCycle.Size = new System.Drawing.Size(25, 20);
            this.crossMissingSecondsCycle.TabIndex = 337;
            this.crossMissingSecondsCycle.TabStop = false;
            this.crossMissingSecondsCycle.Visible = false;
            // 
            // crossMissingJobName
            // 
            this.crossMissingJobName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingJobName.BackgroundImage")));
            this.crossMissingJobName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingJobName.Location = new System.Drawing.Point(36, 148);
            this.crossMissingJobName.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingJobName.Name = "crossMissingJobName";
            this.crossMissingJobName.Size = new System.Drawing.Size(25, 20);
            this.crossMissingJobName.TabIndex = 325;
            this.crossMissingJobName.TabStop = false;
            this.crossMissingJobName.Visible = false;
            // 
            // crossMissingAlarmName
            // 
            this.crossMissingAlarmName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingAlarmName.BackgroundImage")));
            this.crossMissingAlarmName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingAlarmName.Location = new System.Drawing.Point(36, 30);
            this.crossMissingAlarmName.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingAlarmName.Name = "crossMissingAlarmName";
            this.crossMissingAlarmName.Size = new System.Drawing.Size(25, 20);
            this.crossMissingAlarmName.TabIndex = 294;
            this.crossMissingAlarmName.TabStop = false;
            this.crossMissingAlarmName.Visible = false;
            // 
            // JobAlarmConfigPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.crossMissingStorageThreshold);
            this.Controls.Add(this.crossMissingMail);
            this.Controls.Add(this.btnAddJobAlarm);
            this.Controls.Add(this.btnUndoJobConfig);
            this.Controls.Add(this.btnUpdateJobConfig);
            this.Controls.Add(this.buttonAssociateCalendar);
            this.Controls.Add(this.txtBoxCalendarsAssociated);
            this.Controls.Add(this.labelCalendarAssociation);
            this.Controls.Add(this.txtBoxMailRecipient);
            this.Controls.Add(this.labelListMail);
            this.Controls.Add(this.comboBoxActionType);
            this.Controls.Add(this.labelActionType);
            this.Controls.Add(this.crossMissingNumberAlarmBeforeAction);
            this.Controls.Add(this.txtBoxNumberAlarmBeforeAction);
            this.Controls.Add(this.labelNumberAlarmBeforeAction);
            this.Controls.Add(this.txtBoxCycleNumber);
            this.Controls.Add(this.crossMissingNumberCycle);
            this.Controls.Add(this.labelNumberCycle);
            this.Controls.Add(this.txtBoxSecondCycle);
            this.Controls.Add(this.crossMissingSecondsCycle);
            this.Controls.Add(this.labelSecondsCycle);
            this.Controls.Add(this.txtBoxThresholdTempStorage);
            this.Controls.Add(this.labelThresholdStorage);
            this.Controls.Add(this.panelCheckStatus);
            this.Controls.Add(this.labelCheckStatus);
            this.Controls.Add(this.panelCheckActivity);
            this.Controls.Add(this.labelCheckActivity);
            this.Controls.Add(this.txtBoxJobName);
            this.Controls.Add(this.labelJobName);
            this.Controls.Add(this.txtBoxSbsName);
            this.Controls.Add(this.crossMissingJobName);
            this.Controls.Add(this.labelNameSubsystem);
            this.Controls.Add(this.txtBoxJobAlarmName);
            this.Controls.Add(this.crossMissingAlarmName);
            this.Controls.Add(this.labelJobAlarmName);
            this.Controls.Add(this.dataGridJobAlarm);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "JobAlarmConfigPanel";
            this.Size = new System.Drawing.Size(1123, 538);
            this.panelCheckActivity.ResumeLayout(false);
            this.panelCheckActivity.PerformLayout();
            this.panelCheckStatus.ResumeLayout(false);
            this.panelCheckStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridJobAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingStorageThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingNumberAlarmBeforeAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingNumberCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSecondsCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingJobName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingAlarmName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label labelJobAlarmName;
        public System.Windows.Forms.PictureBox crossMissingAlarmName;
        public System.Windows.Forms.TextBox txtBoxJobAlarmName;
        public System.Windows.Forms.Label labelNameSubsystem;
        public System.Windows.Forms.PictureBox crossMissingJobName;
        public System.Windows.Forms.TextBox txtBoxSbsName;
        public System.Windows.Forms.Label labelJobName;
        public System.Windows.Forms.TextBox txtBoxJobName;
        public System.Windows.Forms.Label labelCheckActivity;
        public System.Windows.Forms.Panel panelCheckActivity;
        public System.Windows.Forms.RadioButton radioCheckActivityOff;
        public System.Windows.Forms.RadioButton radioCheckActivityOn;
        public System.Windows.Forms.Label labelCheckStatus;
        public System.Windows.Forms.Panel panelCheckStatus;
        public System.Windows.Forms.RadioButton radioLckWCheckStatus;
        public System.Windows.Forms.RadioButton radioMsgWCheckStatus;
        public System.Windows.Forms.RadioButton radioNoCheckStatus;
        public System.Windows.Forms.Label labelThresholdStorage;
        public System.Windows.Forms.TextBox txtBoxThresholdTempStorage;
        public System.Windows.Forms.Label labelSecondsCycle;
        public System.Windows.Forms.PictureBox crossMissingSecondsCycle;
        public System.Windows.Forms.TextBox txtBoxSecondCycle;
        public System.Windows.Forms.Label labelNumberCycle;
        public System.Windows.Forms.PictureBox crossMissingNumberCycle;
        public System.Windows.Forms.TextBox txtBoxCycleNumber;
        public System.Windows.Forms.Label labelNumberAlarmBeforeAction;
        public System.Windows.Forms.TextBox txtBoxNumberAlarmBeforeAction;
        public System.Windows.Forms.PictureBox crossMissingNumberAlarmBeforeAction;
        public System.Windows.Forms.Label labelActionType;
        public System.Windows.Forms.ComboBox comboBoxActionType;
        public System.Windows.Forms.Label labelListMail;
        public System.Windows.Forms.TextBox txtBoxMailRecipient;
        public System.Windows.Forms.Label labelCalendarAssociation;
        public System.Windows.Forms.TextBox txtBoxCalendarsAssociated;
        public System.Windows.Forms.Button buttonAssociateCalendar;
        public System.Windows.Forms.Button btnUpdateJobConfig;
        public System.Windows.Forms.Button btnUndoJobConfig;
        public System.Windows.Forms.Button btnAddJobAlarm;
        /// <summary>
        /// CellClick, DataBindingComplete and CellMouseEnter rely on the columns "ID ALARM", "ALARM
        /// NAME", "UpdateJobAlarm", "DeleteJobAlarm" and "CopyJobAlarm" being present when the grid
        /// is bound.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridJobAlarm;
        public System.Windows.Forms.PictureBox crossMissingMail;
        public System.Windows.Forms.PictureBox crossMissingStorageThreshold;
        /// <summary>
        /// Stays null unless the designer adds components that need a container. Dispose checks for
        /// null before using it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    }

}
