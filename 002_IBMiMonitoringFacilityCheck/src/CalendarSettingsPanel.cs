/*
 * A Windows Forms panel that lists calendar rows from the SQLite Calendar table in a grid and
 * offers an edit section for creating or changing one calendar. A calendar is a name plus, for
 * each weekday, an enabled flag and a start and end time kept as text. The static
 * idCalendarNameSelected links the two sides: clicking NEW or a grid row sets it, the edit section
 * loads that row when it is non-empty, and the save handler picks INSERT or UPDATE from it. Saving
 * validates in two passes, writes the row, refreshes the grid through another panel and hides the
 * section again. Deleting a row also removes its id from the comma-separated calendar lists in
 * ConfigurationAlarm. All database work reuses the shared connection, command and reader fields on
 * Utility.formServer.
 */
#region

using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Windows.Forms;
using IBMiMonitoringFacilityCheck.Properties;

#endregion

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// The panel has two modes that never show together. In grid mode the grid and the NEW button
    /// are visible. In edit mode the name box, the seven day rows and the OK and CANCEL buttons are
    /// visible. showCalendarSettingInsertSection switches to edit mode and
    /// hideCalendarSettingInsertSection switches back.
    /// </summary>
    public class CalendarSettingsPanel : UserControl
    {
        /// <summary>
        /// Holds the id of the calendar being edited, as the text read from the hidden "ID
        /// CALENDAR" grid column, or "" for a new calendar. It is static, so every instance of the
        /// panel shares one value. The NEW and CANCEL handlers and the grid's update click set it
        /// before the edit section reads it.
        /// </summary>
        public static string idCalendarNameSelected;
        public Label labelCalendarName;
        /// <summary>
        /// A marker image beside the name box. The save handler shows it when the name box is empty
        /// and hides it otherwise.
        /// </summary>
        public PictureBox crossMissingCalendarName;
        /// <summary>
        /// Before it is stored, the name is trimmed, has each single quote doubled and is converted
        /// to upper case, so the grid shows the stored form and not the typed form.
        /// </summary>
        public TextBox txtBoxCalendarName;
        public Label labelStartDateMon;
        /// <summary>
        /// The start and end boxes for each day hold times as text, for example "08:30". The
        /// validators turn the text into HH:mm form only to compare the two values. The text that
        /// is saved is the trimmed input.
        /// </summary>
        public TextBox txtBoxStartDateMon;
        public Label labelEndDateMon;
        public TextBox txtBoxEndDateMon;
        public Label labelStartDateTue;
        public TextBox txtBoxStartDateTue;
        public Label labelEndDateTue;
        public TextBox txtBoxEndDateTue;
        public Label labelStartDateWed;
        public TextBox txtBoxStartDateWed;
        public Label labelEndDateWed;
        public TextBox txtBoxEndDateWed;
        public Label labelStartDateThu;
        public TextBox txtBoxStartDateThu;
        public Label labelEndDateThu;
        public TextBox txtBoxEndDateThu;
        public Label labelStartDateFri;
        public TextBox txtBoxStartDateFri;
        public Label labelEndDateFri;
        public TextBox txtBoxEndDateFri;
        public Label labelStartDateSat;
        public TextBox txtBoxStartDateSat;
        public Label labelEndDateSat;
        public TextBox txtBoxEndDateSat;
        public Label labelStartDateSun;
        public TextBox txtBoxStartDateSun;
        public Label labelEndDateSun;
        public TextBox txtBoxEndDateSun;
        /// <summary>
        /// Labelled OK in the designer. Its click handler validates the edit section and then
        /// inserts or updates the row.
        /// </summary>
        public Button btnUpdateCalendarSetting;
        /// <summary>
        /// Labelled CANCEL. It leaves edit mode without writing anything.
        /// </summary>
        public Button btnUndoCalendarSetting;
        /// <summary>
        /// Labelled NEW. It is hidden while the edit section is open and shown again when the
        /// section closes.
        /// </summary>
        public Button btnAddCalendarSetting;
        /// <summary>
        /// The handlers look up grid columns by the names "DeleteCalendar", "UpdateCalendar", "ID
        /// CALENDAR" and "CALENDAR NAME". Whatever fills the grid must supply columns with exactly
        /// these names, or the indexers return null.
        /// </summary>
        public DataGridView dataGridCalendarSettings;
        /// <summary>
        /// A checked day is stored as 1 in that day's column and an unchecked day as 0. Unchecking
        /// a day disables its two time boxes through the CheckedChanged handlers.
        /// </summary>
        public CheckBox checkBoxMonday;
        public CheckBox checkBoxTuesday;
        public CheckBox checkBoxWednesday;
        public CheckBox checkBoxThursday;
        public CheckBox checkBoxFriday;
        public CheckBox checkBoxSaturday;
        public CheckBox checkBoxSunday;
        /// <summary>
        /// One marker per day, placed to the left of the day's checkbox. A missing time, an
        /// unparsable time or a start later than the end makes it visible.
        /// hideCalendarSettingInsertSection hides all of them so the next edit starts without stale
        /// marks.
        /// </summary>
        public PictureBox crossMissingSunday;
        public PictureBox crossMissingSaturday;
        public PictureBox crossMissingFriday;
        public PictureBox crossMissingThursday;
        public PictureBox crossMissingWed;
        public PictureBox crossMissingTuesday;
        public PictureBox crossMissingMonday;
        /// <summary>
        /// The designer container for components. Dispose releases it only when disposing is true
        /// and it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The constructor only builds the controls. InitializeComponent leaves the edit section
        /// hidden, so a new panel starts in grid mode.
        /// </summary>
        public CalendarSettingsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three button pairs of MouseEnter and MouseLeave handlers swap the back and fore
        /// colours to give a hover effect. The colours restored on leave match the ones set in
        /// InitializeComponent, so changing a button's style means changing both places.
        /// </summary>
        private void btnAddCalendarSetting_MouseEnter(object sender, EventArgs e)
        {
            btnAddCalendarSetting.BackColor = System.Drawing.Color.White;
            btnAddCalendarSetting.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Restores the resting colours of the NEW button that InitializeComponent assigns.
        /// </summary>
        private void btnAddCalendarSetting_MouseLeave(object sender, EventArgs e)
        {
            btnAddCalendarSetting.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnAddCalendarSetting.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// The same hover swap for the OK button.
        /// </summary>
        private void btnUpdateCalendarSetting_MouseEnter(object sender, EventArgs e)
        {
            btnUpdateCalendarSetting.BackColor = System.Drawing.Color.White;
            btnUpdateCalendarSetting.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Restores the OK button to its designer colours.
        /// </summary>
        private void btnUpdateCalendarSetting_MouseLeave(object sender, EventArgs e)
        {
            btnUpdateCalendarSetting.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnUpdateCalendarSetting.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// The same hover swap for the CANCEL button.
        /// </summary>
        private void btnUndoCalendarSetting_MouseEnter(object sender, EventArgs e)
        {
            btnUndoCalendarSetting.BackColor = System.Drawing.Color.White;
            btnUndoCalendarSetting.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Restores the CANCEL button to its designer colours.
        /// </summary>
        private void btnUndoCalendarSetting_MouseLeave(object sender, EventArgs e)
        {
            btnUndoCalendarSetting.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnUndoCalendarSetting.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Enters edit mode. Every field is first reset to the defaults for a new calendar: an
        /// empty name, all days checked and every day set to 00:00 to 23:59. The edit controls are
        /// then shown, and when idCalendarNameSelected is non-empty the stored row is loaded over
        /// those defaults. Resetting first means a new calendar never shows values left over from
        /// an earlier edit. Only connection exceptions get special handling, in the catch block.
        /// </summary>
        private void showCalendarSettingInsertSection()
        {
            try
            {
                //INIZIALIZZAZIONI CONTROLLI
                btnAddCalendarSetting.Visible = false;
                // The grid is hidden rather than cleared, so its data is still there when
                // hideCalendarSettingInsertSection shows it again.
                dataGridCalendarSettings.Visible = false;
                // Setting Checked raises CheckedChanged only when the value actually changes. A
                // day left unchecked by an earlier edit therefore gets its time boxes re-enabled
                // here.
                checkBoxMonday.Checked = true;
                checkBoxTuesday.Checked = true;
                checkBoxWednesday.Checked = true;
                checkBoxThursday.Checked = true;
                checkBoxFriday.Checked = true;
                checkBoxSaturday.Checked = true;
                checkBoxSunday.Checked = true;

                // These defaults match the Text values set in InitializeComponent, so a freshly
                // built panel and a reset one look the same.
                txtBoxCalendarName.Text = "";
                txtBoxStartDateMon.Text = "00:00";
                txtBoxEndDateMon.Text = "23:59";
                txtBoxStartDateTue.Text = "00:00";
                txtBoxEndDateTue.Text = "23:59";
                txtBoxStartDateWed.Text = "00:00";
                txtBoxEndDateWed.Text = "23:59";
                txtBoxStartDateThu.Text = "00:00";
                txtBoxEndDateThu.Text = "23:59";
                txtBoxStartDateFri.Text = "00:00";
                txtBoxEndDateFri.Text = "23:59";
                txtBoxStartDateSat.Text = "00:00";
                txtBoxEndDateSat.Text = "23:59";
                txtBoxStartDateSun.Text = "00:00";
                txtBoxEndDateSun.Text = "23:59";

                //LABEL
                labelCalendarName.Visible = true;
                //TEXTBOX
                txtBoxCalendarName.Visible = true;
                //CHECKBOX
                checkBoxMonday.Visible = true;
                checkBoxTuesday.Visible = true;
                checkBoxWednesday.Visible = true;
                checkBoxThursday.Visible = true;
                checkBoxFriday.Visible = true;
                checkBoxSaturday.Visible = true;
                checkBoxSunday.Visible = true;
                //LABEL
                labelStartDateMon.Visible = true;
                labelStartDateTue.Visible = true;
                labelStartDateWed.Visible = true;
                labelStartDateThu.Visible = true;
                labelStartDateFri.Visible = true;
                labelStartDateSat.Visible = true;
                labelStartDateSun.Visible = true;

                //TEXTBOX
                txtBoxStartDateMon.Visible = true;
                txtBoxStartDateTue.Visible = true;
                txtBoxStartDateWed.Visible = true;
                txtBoxStartDateThu.Visible = true;
                txtBoxStartDateFri.Visible = true;
                txtBoxStartDateSat.Visible = true;
                txtBoxStartDateSun.Visible = true;
                //LABEL
                labelEndDateMon.Visible = true;
                labelEndDateTue.Visible = true;
                labelEndDateWed.Visible = true;
                labelEndDateThu.Visible = true;
                labelEndDateFri.Visible = true;
                labelEndDateSat.Visible = true;
                labelEndDateSun.Visible = true;
                //TEXTBOX
                txtBoxEndDateMon.Visible = true;
                txtBoxEndDateTue.Visible = true;
                txtBoxEndDateWed.Visible = true;
                txtBoxEndDateThu.Visible = true;
                txtBoxEndDateFri.Visible = true;
                txtBoxEndDateSat.Visible = true;
                txtBoxEndDateSun.Visible = true;

                // The OK button is shown for both new and existing calendars; its click handler
                // decides between insert and update from idCalendarNameSelected.
                btnUndoCalendarSetting.Visible = true;
                btnUpdateCalendarSetting.Visible = true;

                // Only an existing calendar needs loading. For NEW the id was set to "" just
                // before this call, so the defaults stay.
                if (idCalendarNameSelected != "")
                {
                    // createSQLiteConnection receives the current shared connection and the
                    // connection string, and its result replaces the shared field before Open.
                    // Every database method in this panel opens the connection the same way.
                    Utility.formServer.sqliteConnection =
                        Utility.createSQLiteConnection(Utility.formServer.sqliteConnection,
                            MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand =
                        new SQLiteCommand(Utility.formServer.sqliteConnection);
                    // The 22 columns are listed in a fixed order: the name, then for each day the
                    // flag, the start and the end. The ordinal reads in the loop below depend on
                    // this order. The id is passed through int.Parse, so id text that is not
                    // numeric throws before the query runs and is handled by the catch.
                    Utility.formServer.sqliteCommand.CommandText = @"select name,mon,hStart_mon,hEnd_mon,tue,hStart_tue,hEnd_tue,wed,hStart_wed,hEnd_wed,thu,hStart_thu,hEnd_thu,fri,hStart_fri,
                    hEnd_fri,sat,hStart_sat,hEnd_sat,sun,hStart_sun,hEnd_sun from Calendar
                    where id_calendar=" +
                        int.Parse(idCalendarNameSelected);

                    // Logs the query text at DEBUG level, together with the method name taken from
                    // the current stack frame.
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText,
                        new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG",
                        "SELECT CALENDAR CONFIGURATION FOR ID: " + idCalendarNameSelected);

                    // The reader is stored on the shared formServer field, and the same field is
                    // reused by updateCalendarAssociatedIdWhenDeleted.
                    Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();


                    // These defaults decide what happens when no row matches the id. All flags
                    // stay 0, so every day ends up unchecked with the default times, and the name
                    // box is set to "".
                    string calendarName = "";
                    string startHourMonday = "";
                    string endHourMonday = "";
                    string startHourTuesday = "";
                    string endHourTuesday = "";
                    string startHourWednesday = "";
                    string endHourWednesday = "";
                    string startHourThursday = "";
                    string endHourThursday = "";
                    string startHourFriday = "";
                    string endHourFriday = "";
                    string startHourSaturday = "";
                    string endHourSaturday = "";
                    string startHourSunday = "";
                    string endHourSunday = "";
                    int mondayEab = 0;
                    int tuesdayEab = 0;
                    int wednesdayEab = 0;
                    int thursdayEab = 0;
                    int fridayEab = 0;
                    int saturdayEab = 0;
                    int sundayEab = 0;

                    // The filter is on id_calendar, so at most one row is expected. If several
                    // rows matched, the values of the last one would win.
                    while (Utility.formServer.sQLiteDataReader.Read())
                    {
                        // The indices follow the SELECT list: index 0 is the name, and each day
                        // then takes three indices. For example Monday uses 1, 2 and 3, and Sunday
                        // uses 19, 20 and 21.
                        calendarName = Utility.formServer.sQLiteDataReader.GetString(0);
                        mondayEab = Utility.formServer.sQLiteDataReader.GetInt32(1);
                        startHourMonday = Utility.formServer.sQLiteDataReader.GetString(2);
                        endHourMonday = Utility.formServer.sQLiteDataReader.GetString(3);
                        tuesdayEab = Utility.formServer.sQLiteDataReader.GetInt32(4);
                        startHourTuesday = Utility.formServer.sQLiteDataReader.GetString(5);
                        endHourTuesday = Utility.formServer.sQLiteDataReader.GetString(6);
                        wednesdayEab = Utility.formServer.sQLiteDataReader.GetInt32(7);
                        startHourWednesday = Utility.formServer.sQLiteDataReader.GetString(8);
                        endHourWednesday = Utility.formServer.sQLiteDataReader.GetString(9);
                        thursdayEab = Utility.formServer.sQLiteDataReader.GetInt32(10);
                        startHourThursday = Utility.formServer.sQLiteDataReader.GetString(11);
                        endHourThursday = Utility.formServer.sQLiteDataReader.GetString(12);
                        fridayEab = Utility.formServer.sQLiteDataReader.GetInt32(13);
                        startHourFriday = Utility.formServer.sQLiteDataReader.GetString(14);
                        endHourFriday = Utility.formServer.sQLiteDataReader.GetString(15);
                        saturdayEab = Utility.formServer.sQLiteDataReader.GetInt32(16);
                        startHourSaturday = Utility.formServer.sQLiteDataReader.GetString(17);
                        endHourSaturday = Utility.formServer.sQLiteDataReader.GetString(18);
                        sundayEab = Utility.formServer.sQLiteDataReader.GetInt32(19);
                        startHourSunday = Utility.formServer.sQLiteDataReader.GetString(20);
                        endHourSunday = Utility.formServer.sQLiteDataReader.GetString(21);
                    }

                    // The reader is closed before the connection, and the values have already been
                    // copied into locals. Everything that follows only touches controls.
                    Utility.formServer.sQLiteDataReader.Close();
                    Utility.formServer.sqliteConnection.Close();

                    //set insert controls configuration

                    if (mondayEab == 1)
                        checkBoxMonday.Checked = true;
                    else
                    {
                        // A disabled day shows the default times in its now-disabled boxes. If the
                        // day is checked again before saving, it starts from 00:00 to 23:59.
                        checkBoxMonday.Checked = false;
                        txtBoxStartDateMon.Text = "00:00";
                        txtBoxEndDateMon.Text = "23:59";
                    }

                    if (tuesdayEab == 1)
                        checkBoxTuesday.Checked = true;
                    else
                    {
                        checkBoxTuesday.Checked = false;
                        txtBoxStartDateTue.Text = "00:00";
                        txtBoxEndDateTue.Text = "23:59";
                    }

                    if (wednesdayEab == 1)
                        checkBoxWednesday.Checked = true;
                    else
                    {
                        checkBoxWednesday.Checked = false;
                        txtBoxStartDateWed.Text = "00:00";
                        txtBoxEndDateWed.Text = "23:59";
                    }

                    if (thursdayEab == 1)
                        checkBoxThursday.Checked = true;
                    else
                    {
                        checkBoxThursday.Checked = false;
                        txtBoxStartDateThu.Text = "00:00";
                        txtBoxEndDateThu.Text = "23:59";
                    }

                    if (fridayEab == 1)
                        checkBoxFriday.Checked = true;
                    else
                    {
                        checkBoxFriday.Checked = false;
                        txtBoxStartDateFri.Text = "00:00";
                        txtBoxEndDateFri.Text = "23:59";
                    }

                    if (saturdayEab == 1)
                        checkBoxSaturday.Checked = true;
                    else
                    {
                        checkBoxSaturday.Checked = false;
                        txtBoxStartDateSat.Text = "00:00";
                        txtBoxEndDateSat.Text = "23:59";
                    }

                    if (sundayEab == 1)
                        checkBoxSunday.Checked = true;
                    else
                    {
                        checkBoxSunday.Checked = false;
                        txtBoxStartDateSun.Text = "00:00";
                        txtBoxEndDateSun.Text = "23:59";
                    }

                    // The stored name is shown as saved, which means in upper case with doubled
                    // single quotes.
                    txtBoxCalendarName.Text = calendarName;
                    // The save path writes empty strings for the times of disabled days. An empty
                    // start therefore means the default text stays, while a stored start replaces
                    // both boxes. For example, a row with mon=0 and empty times leaves Monday
                    // unchecked at 00:00 to 23:59, and a row with mon=1, "08:00" and "18:00" shows
                    // those two values.
                    if (!startHourMonday.Equals(""))
                    {
                        txtBoxStartDateMon.Text = startHourMonday;
                        txtBoxEndDateMon.Text = endHourMonday;
                    }

                    if (!startHourTuesday.Equals(""))
                    {
                        txtBoxStartDateTue.Text = startHourTuesday;
                        txtBoxEndDateTue.Text = endHourTuesday;
                    }

                    if (!startHourWednesday.Equals(""))
                    {
                        txtBoxStartDateWed.Text = startHourWednesday;
                        txtBoxEndDateWed.Text = endHourWednesday;
                    }

                    if (!startHourThursday.Equals(""))
                    {
                        txtBoxStartDateThu.Text = startHourThursday;
                        txtBoxEndDateThu.Text = endHourThursday;
                    }

                    if (!startHourFriday.Equals(""))
                    {
                        txtBoxStartDateFri.Text = startHourFriday;
                        txtBoxEndDateFri.Text = endHourFriday;
                    }

                    if (!startHourSaturday.Equals(""))
                    {
                        txtBoxStartDateSat.Text = startHourSaturday;
                        txtBoxEndDateSat.Text = endHourSaturday;
                    }

                    if (!startHourSunday.Equals(""))
                    {
                        txtBoxStartDateSun.Text = startHourSunday;
                        txtBoxEndDateSun.Text = endHourSunday;
                    }
                }
            }
            catch (Exception e)
            {
                // ExceptionManager classifies the exception and returns a type string. Only
                // "connectionexception" leads to an action here: the flag is set on the server
                // form, that form is closed, and the main form performs a logout and restart. Any
                // other type simply ends the method, leaving the section in whatever state it had
                // reached.
                string exceptionType = ExceptionManager.checkExceptionCaught(e,
                    new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true);
                }
            }
        }

        /// <summary>
        /// Returns to grid mode by hiding every edit control and showing the grid and the NEW
        /// button. The text and check values are left as they are, because
        /// showCalendarSettingInsertSection resets them each time it opens.
        /// </summary>
        private void hideCalendarSettingInsertSection()
        {
            btnAddCalendarSetting.Visible = true;
            dataGridCalendarSettings.Visible = true;
            //LABEL
            labelCalendarName.Visible = false;
            //TEXTBOX
            txtBoxCalendarName.Visible = false;
            //CHECKBOX
            checkBoxMonday.Visible = false;
            checkBoxTuesday.Visible = false;
            checkBoxWednesday.Visible = false;
            checkBoxThursday.Visible = false;
            checkBoxFriday.Visible = false;
            checkBoxSaturday.Visible = false;
            checkBoxSunday.Visible = false;
            //LABEL
            labelStartDateMon.Visible = false;
            labelStartDateTue.Visible = false;
            labelStartDateWed.Visible = false;
            labelStartDateThu.Visible = false;
            labelStartDateFri.Visible = false;
            labelStartDateSat.Visible = false;
            labelStartDateSun.Visible = false;

            //TEXTBOX
            txtBoxStartDateMon.Visible = false;
            txtBoxStartDateTue.Visible = false;
            txtBoxStartDateWed.Visible = false;
            txtBoxStartDateThu.Visible = false;
            txtBoxStartDateFri.Visible = false;
            txtBoxStartDateSat.Visible = false;
            txtBoxStartDateSun.Visible = false;
            //LABEL
            labelEndDateMon.Visible = false;
            labelEndDateTue.Visible = false;
            labelEndDateWed.Visible = false;
            labelEndDateThu.Visible = false;
            labelEndDateFri.Visible = false;
            labelEndDateSat.Visible = false;
            labelEndDateSun.Visible = false;
            //TEXTBOX
            txtBoxEndDateMon.Visible = false;
            txtBoxEndDateTue.Visible = false;
            txtBoxEndDateWed.Visible = false;
            txtBoxEndDateThu.Visible = false;
            txtBoxEndDateFri.Visible = false;
            txtBoxEndDateSat.Visible = false;
            txtBoxEndDateSun.Visible = false;

            btnUndoCalendarSetting.Visible = false;
            btnUpdateCalendarSetting.Visible = false;

            // Clears all validation markers so they do not reappear when the section is opened
            // next time.
            crossMissingCalendarName.Visible = false;
            crossMissingMonday.Visible = false;
            crossMissingTuesday.Visible = false;
            crossMissingWed.Visible = false;
            crossMissingThursday.Visible = false;
            crossMissingFriday.Visible = false;
            crossMissingSaturday.Visible = false;
            crossMissingSunday.Visible = false;
        }

        /// <summary>
        /// Clearing the id makes showCalendarSettingInsertSection skip the load and makes the save
        /// handler take the INSERT branch.
        /// </summary>
        private void btnAddCalendarSetting_Click(object sender, EventArgs e)
        {
            idCalendarNameSelected = "";
            showCalendarSettingInsertSection();
        }

        /// <summary>
        /// Clearing the id means the next save cannot update the calendar that was open when CANCEL
        /// was pressed. Nothing is written to the database.
        /// </summary>
        private void btnUndoCalendarSetting_Click(object sender, EventArgs e)
        {
            idCalendarNameSelected = "";
            hideCalendarSettingInsertSection();
        }

        /// <summary>
        /// Saves the edit section in three steps. First a presence pass checks that the name and
        /// the enabled days have times. Then, only if that pass succeeds, a format pass checks each
        /// enabled day's times. Finally the row is inserted or updated. If either pass fails, the
        /// markers are left visible and the section stays open, so the user can correct the input
        /// and press OK again.
        /// </summary>
        private void btnUpdateCalendarSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // Each flag records whether its field passed the presence pass. All eight must be
                // true before any time is parsed.
                bool calendarNameInsert = false;
                bool monInsert = false;
                bool tueInsert = false;
                bool wedInsert = false;
                bool thuInsert = false;
                bool friInsert = false;
                bool satInsert = false;
                bool sunInsert = false;

                // The marker is set or cleared on every click, so it always reflects the latest
                // attempt.
                if (txtBoxCalendarName.Text.Equals(""))
                {
                    crossMissingCalendarName.Visible = true;
                    calendarNameInsert = false;
                }
                else
                {
                    crossMissingCalendarName.Visible = false;
                    calendarNameInsert = true;
                }

                // An enabled day fails this pass only when both boxes are empty. If just one is
                // empty the day passes here, and the empty box then fails to parse in
                // checkValidFormatMonday. An unchecked day always passes, and its marker is
                // cleared in the second pass.
                if (checkBoxMonday.Checked)
                {
                    if (txtBoxStartDateMon.Text.Equals("") && txtBoxEndDateMon.Text.Equals(""))
                    {
                        crossMissingMonday.Visible = true;
                        monInsert = false;
                    }
                    else
                    {
                        crossMissingMonday.Visible = false;
                        monInsert = true;
                    }
                }
                else
                {
                    monInsert = true;
                }

                // Tuesday follows the same presence rule as Monday.
                if (checkBoxTuesday.Checked)
                {
                    if (txtBoxStartDateTue.Text.Equals("") && txtBoxEndDateTue.Text.Equals(""))
                    {
                        crossMissingTuesday.Visible = true;
                        tueInsert = false;
                    }
                    else
                    {
                        crossMissingTuesday.Visible = false;
                        tueInsert = true;
                    }
                }
                else
                {
                    tueInsert = true;
                }

                // Wednesday follows the same rule and uses the crossMissingWed marker.
                if (checkBoxWednesday.Checked)
                {
                    if (txtBoxStartDateWed.Text.Equals("") && txtBoxEndDateWed.Text.Equals(""))
                    {
                        crossMissingWed.Visible = true;
                        wedInsert = false;
                    }
                    else
                    {
                        crossMissingWed.Visible = false;
                        wedInsert = true;
                    }
                }
                else
                {
                    wedInsert = true;
                }

                // Thursday follows the same presence rule.
                if (checkBoxThursday.Checked)
                {
                    if (txtBoxStartDateThu.Text.Equals("") && txtBoxEndDateThu.Text.Equals(""))
                    {
                        crossMissingThursday.Visible = true;
                        thuInsert = false;
                    }
                    else
                    {
                        crossMissingThursday.Visible = false;
                        thuInsert = true;
                    }
                }
                else
                {
                    thuInsert = true;
                }

                // Friday follows the same presence rule.
                if (checkBoxFriday.Checked)
                {
                    if (txtBoxStartDateFri.Text.Equals("") && txtBoxEndDateFri.Text.Equals(""))
                    {
                        crossMissingFriday.Visible = true;
                        friInsert = false;
                    }
                    else
                    {
                        crossMissingFriday.Visible = false;
                        friInsert = true;
                    }
                }
                else
                {
                    friInsert = true;
                }

                // Saturday follows the same presence rule.
                if (checkBoxSaturday.Checked)
                {
                    if (txtBoxStartDateSat.Text.Equals("") && txtBoxEndDateSat.Text.Equals(""))
                    {
                        crossMissingSaturday.Visible = true;
                        satInsert = false;
                    }
                    else
                    {
                        crossMissingSaturday.Visible = false;
                        satInsert = true;
                    }
                }
                else
                {
                    satInsert = true;
                }

                // Sunday follows the same presence rule.
                if (checkBoxSunday.Checked)
                {
                    if (txtBoxStartDateSun.Text.Equals("") && txtBoxEndDateSun.Text.Equals(""))
                    {
                        crossMissingSunday.Visible = true;
                        sunInsert = false;
                    }
                    else
                    {
                        crossMissingSunday.Visible = false;
                        sunInsert = true;
                    }
                }
                else
                {
                    sunInsert = true;
                }

                // Every one of the eight flags must be true. Otherwise the method ends with the
                // markers showing and nothing written.
                if (calendarNameInsert && monInsert && tueInsert && wedInsert && thuInsert && friInsert && satInsert &&
                    sunInsert)
                {
                    // The second pass parses the times. Each checkValidFormat method sets or
                    // clears its own day's marker. A disabled day is accepted, and its marker is
                    // hidden here in case an earlier attempt had shown it.
                    bool monReady = false;
                    bool tueReady = false;
                    bool wedReady = false;
                    bool thuReady = false;
                    bool friReady = false;
                    bool satReady = false;
                    bool sunReady = false;

                    // Each enabled day is parsed and checked on its own, so every day that fails
                    // gets its marker in a single click. The checks do not stop at the first
                    // failure.
                    if (checkBoxMonday.Checked)
                        monReady = checkValidFormatMonday();
                    else
                    {
                        monReady = true;
                        crossMissingMonday.Visible = false;
                    }

                    if (checkBoxTuesday.Checked)
                        tueReady = checkValidFormatTuesday();
                    else
                    {
                        tueReady = true;
                        crossMissingTuesday.Visible = false;
                    }

                    if (checkBoxWednesday.Checked)
                        wedReady = checkValidFormatWednesday();
                    else
                    {
                        wedReady = true;
                        crossMissingWed.Visible = false;
                    }

                    if (checkBoxThursday.Checked)
                        thuReady = checkValidFormatThursday();
                    else
                    {
                        thuReady = true;
                        crossMissingThursday.Visible = false;
                    }

                    if (checkBoxFriday.Checked)
                        friReady = checkValidFormatFriday();
                    else
                    {
                        friReady = true;
                        crossMissingFriday.Visible = false;
                    }

                    if (checkBoxSaturday.Checked)
                        satReady = checkValidFormatSaturday();
                    else
                    {
                        satReady = true;
                        crossMissingSaturday.Visible = false;
                    }

                    if (checkBoxSunday.Checked)
                        sunReady = checkValidFormatSunday();
                    else
                    {
                        sunReady = true;
                        crossMissingSunday.Visible = false;
                    }

                    // A write happens only if every day is ready. A single bad day keeps the
                    // section open.
                    if (monReady && tueReady && wedReady && thuReady && friReady && satReady && sunReady)
                    {
                        // Doubling each single quote keeps a name such as night's inside the
                        // quoted SQL literal as NIGHT''S once ToUpper runs at substitution.
                        string calendarName =
                            txtBoxCalendarName.Text.Trim()
                                .Replace("'", "''"); //REPLACE APICE BECAUSE ERROR ON SQLITEDB INSERT
                        // Each flag is 1 for a checked day and 0 otherwise. These values fill the
                        // {0} to {6} slots of the query templates.
                        int monEab = 0;
                        int tueEab = 0;
                        int wedEab = 0;
                        int thuEab = 0;
                        int friEab = 0;
                        int satEab = 0;
                        int sunEab = 0;
                        if (checkBoxMonday.Checked)
                            monEab = 1;
                        if (checkBoxTuesday.Checked)
                            tueEab = 1;
                        if (checkBoxWednesday.Checked)
                            wedEab = 1;
                        if (checkBoxThursday.Checked)
                            thuEab = 1;
                        if (checkBoxFriday.Checked)
                            friEab = 1;
                        if (checkBoxSaturday.Checked)
                            satEab = 1;
                        if (checkBoxSunday.Checked)
                            sunEab = 1;

                        // The connection is opened only after validation, so input that fails
                        // validation never touches the database.
                        Utility.formServer.sqliteConnection =
                            Utility.createSQLiteConnection(Utility.formServer.sqliteConnection,
                                MainFormUtils.connectionStringSqliteDB);
                        Utility.formServer.sqliteConnection.Open();
                        Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);

                        // An empty id means a new calendar, which uses INSERT. Any other value
                        // updates the row whose id_calendar matches it.
                        if (idCalendarNameSelected == "")
                        {
                            //insert sqlite
                            string insertCalendarSettingsQuery =
                                "INSERT INTO Calendar " +
                                "(name,mon,hStart_mon,hEnd_mon,tue,hStart_tue,hEnd_tue,wed,hStart_wed,hEnd_wed,thu,hStart_thu,hEnd_thu,fri,hStart_fri,hEnd_fri,sat,hStart_sat,hEnd_sat,sun,hStart_sun,hEnd_sun) " +
                                "VALUES ('#CALENDARNAME#',{0},'#STARTMON#','#ENDMON#',{1},'#STARTTUE#','#ENDTUE#',{2},'#STARTWED#','#ENDWED#',{3},'#STARTTHU#','#ENDTHU#',{4},'#STARTFRI#','#ENDFRI#',{5},'#STARTSAT#','#ENDSAT#',{6},'#STARTSUN#','#ENDSUN#')";

                            // Replace runs before string.Format. If the name or a time contains a
                            // brace, the later Format call throws a FormatException, which the
                            // catch block handles without writing the row.
                            insertCalendarSettingsQuery = insertCalendarSettingsQuery.Replace("#CALENDARNAME#",
                                calendarName.ToUpper());
                            // An enabled day stores its trimmed start and end text. A disabled day
                            // stores empty strings, and showCalendarSettingInsertSection relies on
                            // those empty strings to show the defaults when the row is reloaded.
                            if (monEab == 1)
                                insertCalendarSettingsQuery = insertCalendarSettingsQuery.Replace("#STARTMON#",
                                        txtBoxStartDateMon.Text.Trim())
                                    .Replace("#ENDMON#", txtBoxEndDateMon.Text.Trim());
                            else
                                insertCalendarSettingsQuery = insertCalendarSettingsQuery.Replace("#STARTMON#", "")
                                    .Replace("#ENDMON#", "");

                            // Tuesday follows the same enabled and disabled substitution as
                            // Monday.
                            if (tueEab == 1)
                                insertCalendarSettingsQuery = insertCalendarSettingsQuery.Replace("#STARTTUE#",
                                        txtBoxStartDateTue.Text.Trim())
                                    .Replace("#ENDTUE#", txtBoxEndDateTue.Text.Trim());
                            else
                                insertCalendarSettingsQuery = insertCalendarSettingsQuery.Replace("#STARTTUE#", "")
                                    .Replace("#ENDTUE#", "");

                            // Wednesday follows the same substitution.
                            if (wedEab == 1)
                                insertCalendarSettingsQuery = insertCalendarSettingsQuery.Replace("#STARTWED#",
                                        txtBoxStartDateWed.Text.Trim())
                                    .Replace("#ENDWED#", txtBoxEndDateWed.Text.Trim());
                            else
                                insertCalendarSettingsQuery = insertCalendarSettingsQuery.Replace("#STARTWED#", "")
                                    .Replace("#ENDWED#", "");

                            // Thursday follows the same substitution.
                            if (thuEab == 1)
                                insertCalendarSettingsQuery = insertCalendarSettingsQuery.Replace("#STARTTHU#",
                                        txtBoxStartDateThu.Text.Trim())
                                    .Replace("#ENDTHU#", txtBoxEndDateThu.Text.Trim());
                            else
                                insertCalendarSettingsQuery = insertCalendarSettingsQuery.Replace("#STARTTHU#", "")
                                    .Replace("#ENDTHU#", "");

                            // Friday follows the same substitution.
                            if (friEab == 1)
                                insertCalendarSettingsQuery = insertCalendarSettingsQuery.Replace("#STARTFRI#",
                                        txtBoxStartDateFri.Text.Trim())
                                    .Replace("#ENDFRI#", txtBoxEndDateFri.Text.Trim());
                            else
                                insertCalendarSettingsQuery = insertCalendarSettingsQuery.Replace("#STARTFRI#", "")
                                    .Replace("#ENDFRI#", "");

                            // Saturday follows the same substitution.
                            if (satEab == 1)
                                insertCalendarSettingsQuery = insertCalendarSettingsQuery.Replace("#STARTSAT#",
                                        txtBoxStartDateSat.Text.Trim())
                                    .Replace("#ENDSAT#", txtBoxEndDateSat.Text.Trim());
                            else
                                insertCalendarSettingsQuery = insertCalendarSettingsQuery.Replace("#STARTSAT#", "")
                                    .Replace("#ENDSAT#", "");

                            // Sunday follows the same substitution.
                            if (sunEab == 1)
                                insertCalendarSettingsQuery = insertCalendarSettingsQuery.Replace("#STARTSUN#",
                                        txtBoxStartDateSun.Text.Trim())
                                    .Replace("#ENDSUN#", txtBoxEndDateSun.Text.Trim());
                            else
                                insertCalendarSettingsQuery = insertCalendarSettingsQuery.Replace("#STARTSUN#", "")
                                    .Replace("#ENDSUN#", "");

                            // The argument order is Monday to Sunday, matching {0} to {6}. For
                            // example, with only Monday and Friday checked, {0} and {4} become 1
                            // and the other slots become 0.
                            insertCalendarSettingsQuery = string.Format(insertCalendarSettingsQuery, monEab, tueEab,
                                wedEab, thuEab, friEab, satEab, sunEab);
                            // Logs the finished INSERT text at DEBUG level, after every
                            // placeholder and slot has been filled.
                            LogWriter.writeLogMessage(insertCalendarSettingsQuery,
                                new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG",
                                "Query INSERT Calendar Settings");

                            // The shared command was built on the connection opened above, so it
                            // runs on that connection.
                            Utility.formServer.sqliteCommand.CommandText = insertCalendarSettingsQuery;
                            Utility.formServer.sqliteCommand.ExecuteNonQuery();
                        }
                        else
                        {
                            //aggiorno record calendar
                            string updateCalendarSettingsQuery =
                                "UPDATE Calendar set name='#CALENDARNAME#',mon={0},hStart_mon='#STARTMON#',hEnd_mon='#ENDMON#',tue={1},hStart_tue='#STARTTUE#',hEnd_tue='#ENDTUE#',wed={2},hStart_wed='#STARTWED#',hEnd_wed='#ENDWED#',thu={3},hStart_thu='#STARTTHU#',hEnd_thu='#ENDTHU#',fri={4},hStart_fri='#STARTFRI#',hEnd_fri='#ENDFRI#',sat={5},hStart_sat='#STARTSAT#',hEnd_sat='#ENDSAT#',sun={6},hStart_sun='#STARTSUN#',hEnd_sun='#ENDSUN#'\r\n                            where id_calendar=" +
                                int.Parse(idCalendarNameSelected);

                            // The update uses the same placeholder and format scheme as the
                            // insert. Its WHERE clause already contains the id, appended through
                            // int.Parse when the string was built, so a non-numeric id throws
                            // before anything is written.
                            updateCalendarSettingsQuery = updateCalendarSettingsQuery.Replace("#CALENDARNAME#",
                                calendarName.ToUpper());
                            // Monday's times are substituted the same way as in the insert branch.
                            if (monEab == 1)
                                updateCalendarSettingsQuery = updateCalendarSettingsQuery.Replace("#STARTMON#",
                                        txtBoxStartDateMon.Text.Trim())
                                    .Replace("#ENDMON#", txtBoxEndDateMon.Text.Trim());
                            else
                                updateCalendarSettingsQuery = updateCalendarSettingsQuery.Replace("#STARTMON#", "")
                                    .Replace("#ENDMON#", "");

                            if (tueEab == 1)
                                updateCalendarSettingsQuery = updateCalendarSettingsQuery.Replace("#STARTTUE#",
                                        txtBoxStartDateTue.Text.Trim())
                                    .Replace("#ENDTUE#", txtBoxEndDateTue.Text.Trim());
                            else
                                updateCalendarSettingsQuery = updateCalendarSettingsQuery.Replace("#STARTTUE#", "")
                                    .Replace("#ENDTUE#", "");

                            if (wedEab == 1)
                                updateCalendarSettingsQuery = updateCalendarSettingsQuery.Replace("#STARTWED#",
                                        txtBoxStartDateWed.Text.Trim())
                                    .Replace("#ENDWED#", txtBoxEndDateWed.Text.Trim());
                            else
                                updateCalendarSettingsQuery = updateCalendarSettingsQuery.Replace("#STARTWED#", "")
                                    .Replace("#ENDWED#", "");

                            if (thuEab == 1)
                                updateCalendarSettingsQuery = updateCalendarSettingsQuery.Replace("#STARTTHU#",
                                        txtBoxStartDateThu.Text.Trim())
                                    .Replace("#ENDTHU#", txtBoxEndDateThu.Text.Trim());
                            else
                                updateCalendarSettingsQuery = updateCalendarSettingsQuery.Replace("#STARTTHU#", "")
                                    .Replace("#ENDTHU#", "");

                            if (friEab == 1)
                                updateCalendarSettingsQuery = updateCalendarSettingsQuery.Replace("#STARTFRI#",
                                        txtBoxStartDateFri.Text.Trim())
                                    .Replace("#ENDFRI#", txtBoxEndDateFri.Text.Trim());
                            else
                                updateCalendarSettingsQuery = updateCalendarSettingsQuery.Replace("#STARTFRI#", "")
                                    .Replace("#ENDFRI#", "");

                            if (satEab == 1)
                                updateCalendarSettingsQuery = updateCalendarSettingsQuery.Replace("#STARTSAT#",
                                        txtBoxStartDateSat.Text.Trim())
                                    .Replace("#ENDSAT#", txtBoxEndDateSat.Text.Trim());
                            else
                                updateCalendarSettingsQuery = updateCalendarSettingsQuery.Replace("#STARTSAT#", "")
                                    .Replace("#ENDSAT#", "");

                            if (sunEab == 1)
                                updateCalendarSettingsQuery = updateCalendarSettingsQuery.Replace("#STARTSUN#",
                                        txtBoxStartDateSun.Text.Trim())
                                    .Replace("#ENDSUN#", txtBoxEndDateSun.Text.Trim());
                            else
                                updateCalendarSettingsQuery = updateCalendarSettingsQuery.Replace("#STARTSUN#", "")
                                    .Replace("#ENDSUN#", "");

                            // Fills the seven day flags in Monday-to-Sunday order, exactly as in
                            // the insert branch.
                            updateCalendarSettingsQuery = string.Format(updateCalendarSettingsQuery, monEab, tueEab,
                                wedEab, thuEab, friEab, satEab, sunEab);
                            // Logs the finished UPDATE text at DEBUG level.
                            LogWriter.writeLogMessage(updateCalendarSettingsQuery,
                                new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG",
                                "Query UPDATE Calendar Settings");

                            // Runs the UPDATE on the shared command. An id that matches no row
                            // changes nothing, and no error is raised here.
                            Utility.formServer.sqliteCommand.CommandText = updateCalendarSettingsQuery;
                            Utility.formServer.sqliteCommand.ExecuteNonQuery();
                        }

                        //start check service
                        if (!Utility.formServer.isOffServiceCheck)
                            Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                        // This cleanup, the grid refresh and the return to grid mode run only
                        // after a successful write. Neither a validation failure nor an exception
                        // reaches these lines.
                        Utility.formServer.sqliteCommand.Dispose();
                        Utility.formServer.sqliteConnection.Close();

                        //UPDATE GRID DATA
                        Utility.formServer.serverVersionHomeControlPanel.selectCalendarData();

                        // The section closes only after the write. idCalendarNameSelected keeps
                        // its value until NEW, CANCEL or a grid click sets it again.
                        hideCalendarSettingInsertSection();
                    }
                }
            }
            catch (Exception ex)
            {
                // The same classification as in showCalendarSettingInsertSection: a connection
                // failure closes the server form and triggers a logout and restart. Any other
                // failure leaves the section open.
                string exceptionType = ExceptionManager.checkExceptionCaught(ex,
                    new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true);
                }
            }
        }

        /// <summary>
        /// Checks Monday's times and returns true only when both parse and the start is not later
        /// than the end. Trace: "08:30" and "17:00" are parsed, written back as "08:30" and
        /// "17:00", stripped of colons to "0830" and "1700", and compared as 830 &lt;= 1700, which
        /// returns true. "18:00" and "09:00" compare 1800 &gt; 900, which returns false and shows
        /// the marker. Equal times pass. The method shows or hides crossMissingMonday itself.
        /// </summary>
        private bool checkValidFormatMonday()
        {
            try
            {
                // Holds the characters removed before the numeric comparison. At present it holds
                // only the colon.
                string[] separators = {":"};

                string startDateStr = txtBoxStartDateMon.Text.Trim();
                string[] startTimeSplit = startDateStr.Split(':');
                // The two-digit rule applies only to the start, and only when the start contains a
                // colon. "8:30" fails because its hour part has one character. A start without a
                // colon goes straight to the parse.
                if (startTimeSplit.Length > 1)
                {
                    if (startTimeSplit[0].Length < 2 || startTimeSplit[1].Length < 2)
                    {
                        crossMissingMonday.Visible = true;
                        return false;
                    }
                }

                // Convert.ToDateTime parses the text with the current culture and adds a date,
                // which is ignored. Formatting with "HH:mm" brings input such as "08:30:45" down
                // to "08:30", so both sides are compared in the same four-digit form.
                var startDate = Convert.ToDateTime(startDateStr);
                startDateStr = startDate.ToString("HH:mm");

                // The end is only parsed and reformatted. It does not get the two-digit check that
                // the start gets.
                string endDateStr = txtBoxEndDateMon.Text.Trim();
                var endDate = Convert.ToDateTime(endDateStr);
                endDateStr = endDate.ToString("HH:mm");

                // After the colon is removed, "HH:mm" becomes four digits, such as "0830", which
                // long.Parse reads as 830. Comparing the numbers then gives the same order as
                // comparing the times.
                foreach (string sep in separators)
                    startDateStr = startDateStr.Replace(sep, "");
                foreach (string sep in separators)
                    endDateStr = endDateStr.Replace(sep, "");

                // The comparison uses strict greater-than, so a start equal to the end is
                // accepted.
                if (long.Parse(startDateStr) > long.Parse(endDateStr))
                {
                    crossMissingMonday.Visible = true;
                    return false;
                }

                // A valid day clears a marker that an earlier attempt may have shown.
                crossMissingMonday.Visible = false;
                return true;
            }
            catch (Exception e)
            {
                // A time that cannot be parsed is classified as "dateformatexception" and shows
                // the marker. A connection failure triggers the logout and restart. Every
                // exception makes the method return false, so the save does not go ahead.
                string exceptionType =
                    ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true);
                }
                else if (exceptionType.Equals("dateformatexception"))
                {
                    crossMissingMonday.Visible = true;
                }

                return false;
            }
        }

        /// <summary>
        /// The same check as checkValidFormatMonday, applied to Tuesday's boxes and
        /// crossMissingTuesday.
        /// </summary>
        private bool checkValidFormatTuesday()
        {
            try
            {
                string[] separators = {":"};

                string startDateStr = txtBoxStartDateTue.Text.Trim();
                string[] startTimeSplit = startDateStr.Split(':');
                // Tuesday's start must have two-digit hour and minute parts when it contains a
                // colon.
                if (startTimeSplit.Length > 1)
                {
                    if (startTimeSplit[0].Length < 2 || startTimeSplit[1].Length < 2)
                    {
                        crossMissingTuesday.Visible = true;
                        return false;
                    }
                }

                var startDate = Convert.ToDateTime(startDateStr);
                startDateStr = startDate.ToString("HH:mm");

                string endDateStr = txtBoxEndDateTue.Text.Trim();
                var endDate = Convert.ToDateTime(endDateStr);
                endDateStr = endDate.ToString("HH:mm");

                foreach (string sep in separators)
                    startDateStr = startDateStr.Replace(sep, "");
                foreach (string sep in separators)
                    endDateStr = endDateStr.Replace(sep, "");

                // Strict greater-than, so equal Tuesday times are accepted.
                if (long.Parse(startDateStr) > long.Parse(endDateStr))
                {
                    crossMissingTuesday.Visible = true;
                    return false;
                }

                crossMissingTuesday.Visible = false;
                return true;
            }
            catch (Exception e)
            {
                // Classifies the exception the same way as the Monday check; every exception
                // returns false.
                string exceptionType =
                    ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true);
                }
                else if (exceptionType.Equals("dateformatexception"))
                {
                    crossMissingTuesday.Visible = true;
                }

                return false;
            }
        }

        /// <summary>
        /// The same check as checkValidFormatMonday, applied to Wednesday's boxes and the
        /// crossMissingWed marker.
        /// </summary>
        private bool checkValidFormatWednesday()
        {
            try
            {
                string[] separators = {":"};

                string startDateStr = txtBoxStartDateWed.Text.Trim();
                string[] startTimeSplit = startDateStr.Split(':');
                if (startTimeSplit.Length > 1)
                {
                    if (startTimeSplit[0].Length < 2 || startTimeSplit[1].Length < 2)
                    {
                        crossMissingWed.Visible = true;
                        return false;
                    }
                }

                var startDate = Convert.ToDateTime(startDateStr);
                startDateStr = startDate.ToString("HH:mm");

                string endDateStr = txtBoxEndDateWed.Text.Trim();
                var endDate = Convert.ToDateTime(endDateStr);
                endDateStr = endDate.ToString("HH:mm");

                foreach (string sep in separators)
                    startDateStr = startDateStr.Replace(sep, "");
                foreach (string sep in separators)
                    endDateStr = endDateStr.Replace(sep, "");

                // Compares Wednesday's times as HHmm numbers; an equal start and end are accepted.
                if (long.Parse(startDateStr) > long.Parse(endDateStr))
                {
                    crossMissingWed.Visible = true;
                    return false;
                }

                crossMissingWed.Visible = false;
                return true;
            }
            catch (Exception e)
            {
                // Classifies the exception the same way as the Monday check; every exception
                // returns false.
                string exceptionType =
                    ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true);
                }
                else if (exceptionType.Equals("dateformatexception"))
                {
                    crossMissingWed.Visible = true;
                }

                return false;
            }
        }

        /// <summary>
        /// The same check as checkValidFormatMonday, applied to Thursday's boxes and
        /// crossMissingThursday.
        /// </summary>
        private bool checkValidFormatThursday()
        {
            try
            {
                string[] separators = {":"};

                string startDateStr = txtBoxStartDateThu.Text.Trim();
                string[] startTimeSplit = startDateStr.Split(':');
                if (startTimeSplit.Length > 1)
                {
                    if (startTimeSplit[0].Length < 2 || startTimeSplit[1].Length < 2)
                    {
                        crossMissingThursday.Visible = true;
                        return false;
                    }
                }

                var startDate = Convert.ToDateTime(startDateStr);
                startDateStr = startDate.ToString("HH:mm");

                string endDateStr = txtBoxEndDateThu.Text.Trim();
                var endDate = Convert.ToDateTime(endDateStr);
                endDateStr = endDate.ToString("HH:mm");

                foreach (string sep in separators)
                    startDateStr = startDateStr.Replace(sep, "");
                foreach (string sep in separators)
                    endDateStr = endDateStr.Replace(sep, "");

                // Compares Thursday's times as HHmm numbers; for example 2200 > 600 fails.
                if (long.Parse(startDateStr) > long.Parse(endDateStr))
                {
                    crossMissingThursday.Visible = true;
                    return false;
                }

                crossMissingThursday.Visible = false;
                return true;
            }
            catch (Exception e)
            {
                // Classifies the exception the same way as the Monday check; every exception
                // returns false.
                string exceptionType =
                    ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true);
                }
                else if (exceptionType.Equals("dateformatexception"))
                {
                    crossMissingThursday.Visible = true;
                }

                return false;
            }
        }

        /// <summary>
        /// The same check as checkValidFormatMonday, applied to Friday's boxes and
        /// crossMissingFriday.
        /// </summary>
        private bool checkValidFormatFriday()
        {
            try
            {
                string[] separators = {":"};

                string startDateStr = txtBoxStartDateFri.Text.Trim();
                string[] startTimeSplit = startDateStr.Split(':');
                if (startTimeSplit.Length > 1)
                {
                    if (startTimeSplit[0].Length < 2 || startTimeSplit[1].Length < 2)
                    {
                        crossMissingFriday.Visible = true;
                        return false;
                    }
                }

                var startDate = Convert.ToDateTime(startDateStr);
                startDateStr = startDate.ToString("HH:mm");

                string endDateStr = txtBoxEndDateFri.Text.Trim();
                var endDate = Convert.ToDateTime(endDateStr);
                endDateStr = endDate.ToString("HH:mm");

                foreach (string sep in separators)
                    startDateStr = startDateStr.Replace(sep, "");
                foreach (string sep in separators)
                    endDateStr = endDateStr.Replace(sep, "");

                // Compares Friday's times as HHmm numbers; an equal start and end are accepted.
                if (long.Parse(startDateStr) > long.Parse(endDateStr))
                {
                    crossMissingFriday.Visible = true;
                    return false;
                }

                crossMissingFriday.Visible = false;
                return true;
            }
            catch (Exception e)
            {
                // Classifies the exception the same way as the Monday check; every exception
                // returns false.
                string exceptionType =
                    ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true);
                }
                else if (exceptionType.Equals("dateformatexception"))
                {
                    crossMissingFriday.Visible = true;
                }

                return false;
            }
        }

        /// <summary>
        /// The same check as checkValidFormatMonday, applied to Saturday's boxes and
        /// crossMissingSaturday.
        /// </summary>
        private bool checkValidFormatSaturday()
        {
            try
            {
                string[] separators = {":"};

                string startDateStr = txtBoxStartDateSat.Text.Trim();
                string[] startTimeSplit = startDateStr.Split(':');
                if (startTimeSplit.Length > 1)
                {
                    if (startTimeSplit[0].Length < 2 || startTimeSplit[1].Length < 2)
                    {
                        crossMissingSaturday.Visible = true;
                        return false;
                    }
                }

                var startDate = Convert.ToDateTime(startDateStr);
                startDateStr = startDate.ToString("HH:mm");

                string endDateStr = txtBoxEndDateSat.Text.Trim();
                var endDate = Convert.ToDateTime(endDateStr);
                endDateStr = endDate.ToString("HH:mm");

                foreach (string sep in separators)
                    startDateStr = startDateStr.Replace(sep, "");
                foreach (string sep in separators)
                    endDateStr = endDateStr.Replace(sep, "");

                // Compares Saturday's times as HHmm numbers; an equal start and end are accepted.
                if (long.Parse(startDateStr) > long.Parse(endDateStr))
                {
                    crossMissingSaturday.Visible = true;
                    return false;
                }

                crossMissingSaturday.Visible = false;
                return true;
            }
            catch (Exception e)
            {
                // Classifies the exception the same way as the Monday check; every exception
                // returns false.
                string exceptionType =
                    ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true);
                }
                else if (exceptionType.Equals("dateformatexception"))
                {
                    crossMissingSaturday.Visible = true;
                }

                return false;
            }
        }

        /// <summary>
        /// The same check as checkValidFormatMonday, applied to Sunday's boxes and
        /// crossMissingSunday.
        /// </summary>
        private bool checkValidFormatSunday()
        {
            try
            {
                string[] separators = {":"};

                string startDateStr = txtBoxStartDateSun.Text.Trim();
                string[] startTimeSplit = startDateStr.Split(':');
                if (startTimeSplit.Length > 1)
                {
                    if (startTimeSplit[0].Length < 2 || startTimeSplit[1].Length < 2)
                    {
                        crossMissingSunday.Visible = true;
                        return false;
                    }
                }

                var startDate = Convert.ToDateTime(startDateStr);
                startDateStr = startDate.ToString("HH:mm");

                string endDateStr = txtBoxEndDateSun.Text.Trim();
                var endDate = Convert.ToDateTime(endDateStr);
                endDateStr = endDate.ToString("HH:mm");

                foreach (string sep in separators)
                    startDateStr = startDateStr.Replace(sep, "");
                foreach (string sep in separators)
                    endDateStr = endDateStr.Replace(sep, "");

                // Compares Sunday's times as HHmm numbers; an equal start and end are accepted.
                if (long.Parse(startDateStr) > long.Parse(endDateStr))
                {
                    crossMissingSunday.Visible = true;
                    return false;
                }

                crossMissingSunday.Visible = false;
                return true;
            }
            catch (Exception e)
            {
                // Classifies the exception the same way as the Monday check; every exception
                // returns false.
                string exceptionType =
                    ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true);
                }
                else if (exceptionType.Equals("dateformatexception"))
                {
                    crossMissingSunday.Visible = true;
                }

                return false;
            }
        }

        /// <summary>
        /// Enables Monday's time boxes only while the day is checked. Disabled boxes keep their
        /// text, but the save handler does not look at the text of an unchecked day. This handler
        /// also runs when showCalendarSettingInsertSection changes Checked from code.
        /// </summary>
        private void checkBoxMonday_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxMonday.Checked)
            {
                txtBoxStartDateMon.Enabled = false;
                txtBoxEndDateMon.Enabled = false;
            }
            else
            {
                txtBoxStartDateMon.Enabled = true;
                txtBoxEndDateMon.Enabled = true;
            }
        }

        /// <summary>
        /// The same enable and disable rule for Tuesday's boxes.
        /// </summary>
        private void checkBoxTuesday_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxTuesday.Checked)
            {
                txtBoxStartDateTue.Enabled = false;
                txtBoxEndDateTue.Enabled = false;
            }
            else
            {
                txtBoxStartDateTue.Enabled = true;
                txtBoxEndDateTue.Enabled = true;
            }
        }

        /// <summary>
        /// The same enable and disable rule for Wednesday's boxes.
        /// </summary>
        private void checkBoxWednesday_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxWednesday.Checked)
            {
                txtBoxStartDateWed.Enabled = false;
                txtBoxEndDateWed.Enabled = false;
            }
            else
            {
                txtBoxStartDateWed.Enabled = true;
                txtBoxEndDateWed.Enabled = true;
            }
        }

        /// <summary>
        /// The same enable and disable rule for Thursday's boxes.
        /// </summary>
        private void checkBoxThursday_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxThursday.Checked)
            {
                txtBoxStartDateThu.Enabled = false;
                txtBoxEndDateThu.Enabled = false;
            }
            else
            {
                txtBoxStartDateThu.Enabled = true;
                txtBoxEndDateThu.Enabled = true;
            }
        }

        /// <summary>
        /// The same enable and disable rule for Friday's boxes.
        /// </summary>
        private void checkBoxFriday_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxFriday.Checked)
            {
                txtBoxStartDateFri.Enabled = false;
                txtBoxEndDateFri.Enabled = false;
            }
            else
            {
                txtBoxStartDateFri.Enabled = true;
                txtBoxEndDateFri.Enabled = true;
            }
        }

        /// <summary>
        /// The same enable and disable rule for Saturday's boxes.
        /// </summary>
        private void checkBoxSaturday_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxSaturday.Checked)
            {
                txtBoxStartDateSat.Enabled = false;
                txtBoxEndDateSat.Enabled = false;
            }
            else
            {
                txtBoxStartDateSat.Enabled = true;
                txtBoxEndDateSat.Enabled = true;
            }
        }

        /// <summary>
        /// The same enable and disable rule for Sunday's boxes.
        /// </summary>
        private void checkBoxSunday_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxSunday.Checked)
            {
                txtBoxStartDateSun.Enabled = false;
                txtBoxEndDateSun.Enabled = false;
            }
            else
            {
                txtBoxStartDateSun.Enabled = true;
                txtBoxEndDateSun.Enabled = true;
            }
        }

        /// <summary>
        /// Runs each time data is bound to the grid. It places the delete and update icons in every
        /// row, moves those two columns to the front, hides the id column and fixes the column
        /// widths. Any exception goes to a popup that offers to open the log file, and the grid
        /// stays as it was.
        /// </summary>
        private void dataGridCalendarSettings_DataBindingComplete(object sender,
            DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // The icons are placed by cell index, so the delete and update image columns must
                // be at positions 0 and 1 of the column collection. A cell of another type there
                // makes the cast throw.
                for (int i = 0; i < dataGridCalendarSettings.Rows.Count; i++)
                {
                    ((DataGridViewImageCell) dataGridCalendarSettings.Rows[i].Cells[0]).Value =
                        Resources.icondeletetable;
                    ((DataGridViewImageCell) dataGridCalendarSettings.Rows[i].Cells[1]).Value =
                        Resources.iconupdatetable;
                }

                //Change datagridview cell display position
                dataGridCalendarSettings.Columns["DeleteCalendar"].DisplayIndex = 0;
                // Display order is separate from the column index, so moving the columns on screen
                // does not change the Cells[0] and Cells[1] positions used above.
                dataGridCalendarSettings.Columns["UpdateCalendar"].DisplayIndex = 1;
                dataGridCalendarSettings.Columns["ID CALENDAR"].Visible = false; //hide column with definition code

                // A single style object with an 8-point font is shared by every header cell.
                var dataGridViewCellStyle = new DataGridViewCellStyle();
                dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
                for (int j = 0; j < dataGridCalendarSettings.ColumnCount; j++)
                {
                    if (dataGridCalendarSettings.Columns[j].CellType != typeof(DataGridViewImageCell))
                    {
                        // Sizing to the displayed cells measures the needed width. Reading that
                        // width and then switching to None fixes it, so later scrolling or data
                        // changes do not resize the column. For example, a name column measured at
                        // 140 pixels stays 140 pixels.
                        dataGridCalendarSettings.Columns[j].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.DisplayedCells;
                        int width = dataGridCalendarSettings.Columns[j].Width;
                        dataGridCalendarSettings.Columns[j].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        dataGridCalendarSettings.Columns[j].Width = width;
                    }
                    else
                        dataGridCalendarSettings.Columns[j].Width = 60;

                    // With NullValue set to null, image cells with no value stay blank instead of
                    // showing the default error image.
                    dataGridCalendarSettings.Columns[j].DefaultCellStyle.NullValue = null;
                    dataGridCalendarSettings.Columns[j].HeaderCell.Style = dataGridViewCellStyle;
                }

                // Clears the selection so no row looks selected right after binding.
                dataGridCalendarSettings.ClearSelection();
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        /// <summary>
        /// Acts only on the two icon columns. RowIndex &gt;= 0 excludes the header row. An update
        /// click opens the edit section loaded with that row. A delete click asks for confirmation
        /// and then removes the row and every reference to it.
        /// </summary>
        private void dataGridCalendarSettings_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dataGridCalendarSettings.Columns["UpdateCalendar"].Index && e.RowIndex >= 0)
            {
                // The id comes from the hidden "ID CALENDAR" column of the clicked row and is
                // stored for both the load and the later UPDATE.
                idCalendarNameSelected = dataGridCalendarSettings["ID CALENDAR", e.RowIndex].Value.ToString();
                showCalendarSettingInsertSection();
            }

            if (e.ColumnIndex == dataGridCalendarSettings.Columns["DeleteCalendar"].Index && e.RowIndex >= 0)
            {
                string idCalendarDeleted = dataGridCalendarSettings["ID CALENDAR", e.RowIndex].Value.ToString();
                string nameCalendarDeleted = dataGridCalendarSettings["CALENDAR NAME", e.RowIndex].Value.ToString();
                // The prompt shows the name from the "CALENDAR NAME" column. Any answer other than
                // Yes leaves the database unchanged.
                DialogResult dialogResult = MessageBox.Show("Are you sure to delete " + nameCalendarDeleted + "?",
                    "DELETE CALENDAR", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    //REMOVE CALENDAR
                    Utility.formServer.sqliteConnection =
                        Utility.createSQLiteConnection(Utility.formServer.sqliteConnection,
                            MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                    // The stored id is passed through int.Parse before it is appended to the
                    // DELETE statement.
                    Utility.formServer.sqliteCommand.CommandText = "DELETE FROM Calendar where id_calendar=" +
                                                                   int.Parse(idCalendarDeleted);
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    //start check service
                    if (!Utility.formServer.isOffServiceCheck)
                        Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                    // Logs the name of the deleted calendar at DEBUG level.
                    LogWriter.writeLogMessage("CALENDAR " + nameCalendarDeleted + " DELETED",
                        new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG");

                    //UPDATE ASSOCIATED CALENDAR COLUMN 
                    updateCalendarAssociatedIdWhenDeleted(idCalendarDeleted);

                    //UPDATE GRID
                    Utility.formServer.serverVersionHomeControlPanel.selectCalendarData();
                    FormCalendarAssociation.calendarListSelected = null;
                }
            }
        }

        /// <summary>
        /// Removes a deleted calendar's id from every ConfigurationAlarm row, where Var11 holds a
        /// comma-separated list of calendar ids. All rows are read into memory first, the reader is
        /// closed, and then the shared command is reused for one UPDATE per row whose list is not
        /// empty. Examples: "3,7,12" without "7" becomes "3,12"; "7" becomes ""; "3,12" is
        /// rewritten unchanged.
        /// </summary>
        private void updateCalendarAssociatedIdWhenDeleted(string idCalendarDeleted)
        {
            try
            {
                // Each entry joins the alarm id and its calendar list with a separator. Buffering
                // the rows lets the reader close before the shared command's text is changed for
                // the updates.
                var idAlarmCalendarList = new System.Collections.Generic.List<string>();
                Utility.formServer.sqliteConnection =
                    Utility.createSQLiteConnection(Utility.formServer.sqliteConnection,
                        MainFormUtils.connectionStringSqliteDB);
                Utility.formServer.sqliteConnection.Open();
                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                Utility.formServer.sqliteCommand.CommandText =
                    "SELECT id_configurationAlarm,Var11 FROM ConfigurationAlarm";
                LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText,
                    new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT CALENDAR CONFIGURATION");
                // Stores the reader on the shared formServer field; it is closed before any UPDATE
                // runs.
                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
                while (Utility.formServer.sQLiteDataReader.Read())
                {
                    string idConfAlarm = Utility.formServer.sQLiteDataReader.GetValue(0).ToString();
                    string idCalendar = Utility.formServer.sQLiteDataReader.GetValue(1).ToString();

                    // The "§" separator is split on again below. This works as long as neither
                    // part contains that character.
                    string calendarIdRow = idConfAlarm + "§" + idCalendar;
                    idAlarmCalendarList.Add(calendarIdRow);
                }

                Utility.formServer.sQLiteDataReader.Close();

                for (int i = 0; i < idAlarmCalendarList.Count; i++)
                {
                    string idCalendarAll = idAlarmCalendarList[i];
                    string[] calendarIdRow = idCalendarAll.Split('§');
                    // int.Parse turns the alarm id into a number, which is appended to the WHERE
                    // clause.
                    int idConfAlarm = int.Parse(calendarIdRow[0]);
                    string idCalendar = calendarIdRow[1];

                    // An empty list refers to no calendar, so that row gets no UPDATE.
                    if (!idCalendar.Equals(""))
                    {
                        string[] idCalendarList = idCalendar.Split(',');
                        string idCalendarListUpdated = "";
                        // A list that holds only the deleted id becomes empty.
                        if (idCalendarList.Length == 1 && idCalendarList[0].Equals(idCalendarDeleted))
                        {
                            idCalendarListUpdated = "";
                        }
                        else
                        {
                            // Each id that is kept is followed by a comma, and the final trailing
                            // comma is then removed. For example, deleting "7" from "3,7,12"
                            // builds "3,12," and then "3,12". The comparison is exact string
                            // equality, so "17" does not match "7".
                            for (int j = 0; j < idCalendarList.Length; j++)
                            {
                                if (!idCalendarList[j].Equals(idCalendarDeleted))
                                    idCalendarListUpdated += idCalendarList[j] + ",";
                            }

                            idCalendarListUpdated = idCalendarListUpdated.Remove(idCalendarListUpdated.Length - 1);
                        }


                        // The new list goes into a quoted literal and the alarm id into the WHERE
                        // clause. A list with nothing removed is written back unchanged.
                        string updateIdCalendarQuery =
                            "UPDATE ConfigurationAlarm set Var11='#NEWCALENDARLIST#' \r\n                        where id_configurationAlarm=" +
                            idConfAlarm;

                        updateIdCalendarQuery =
                            updateIdCalendarQuery.Replace("#NEWCALENDARLIST#", idCalendarListUpdated);
                        LogWriter.writeLogMessage(updateIdCalendarQuery,
                            new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG",
                            "Query UPDATE ConfigurationAlarm Table");
                        Utility.formServer.sqliteCommand.CommandText = updateIdCalendarQuery;
                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                    }
                }

                // The command and connection are released only after every row has been updated.
                Utility.formServer.sqliteCommand.Dispose();
                Utility.formServer.sqliteConnection.Close();
            }
            catch (Exception ex)
            {
                // As elsewhere, a connection failure leads to the logout and restart. Any other
                // failure stops the loop partway through, and the rows already updated stay
                // changed.
                string exceptionType =
                    ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true);
                }
            }
        }

        /// <summary>
        /// Shows a hand cursor over the icon cells. The Contains checks are needed because the name
        /// indexer returns null for a missing column, and the event can fire before the grid has
        /// columns.
        /// </summary>
        private void dataGridCalendarSettings_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridCalendarSettings.Columns.Contains("UpdateCalendar") &&
                dataGridCalendarSettings.Columns.Contains("DeleteCalendar"))
            {
                if (e.RowIndex >= 0 && (e.ColumnIndex == dataGridCalendarSettings.Columns["UpdateCalendar"].Index ||
                                        e.ColumnIndex == dataGridCalendarSettings.Columns["DeleteCalendar"].Index))
                    dataGridCalendarSettings.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Restores the default cursor on leaving any cell, whether or not it was an icon cell.
        /// </summary>
        private void dataGridCalendarSettings_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dataGridCalendarSettings.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Releases the designer components when disposing, then lets the base control release its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated setup. It creates every control, hides all edit controls and markers,
        /// checks all seven days and sets the 00:00 and 23:59 defaults that
        /// showCalendarSettingInsertSection also resets to. It wires the click, hover,
        /// CheckedChanged and grid event handlers, and loads the marker images from the panel's
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarSettingsPanel));
            this.labelCalendarName = new System.Windows.Forms.Label();
            this.crossMissingCalendarName = new System.Windows.Forms.PictureBox();
            this.txtBoxCalendarName = new System.Windows.Forms.TextBox();
            this.checkBoxMonday = new System.Windows.Forms.CheckBox();
            this.labelStartDateMon = new System.Windows.Forms.Label();
            this.txtBoxStartDateMon = new System.Windows.Forms.TextBox();
            this.labelEndDateMon = new System.Windows.Forms.Label();
            this.txtBoxEndDateMon = new System.Windows.Forms.TextBox();
            this.checkBoxTuesday = new System.Windows.Forms.CheckBox();
            this.labelStartDateTue = new System.Windows.Forms.Label();
            this.txtBoxStartDateTue = new System.Windows.Forms.TextBox();
            this.labelEndDateTue = new System.Windows.Forms.Label();
            this.txtBoxEndDateTue = new System.Windows.Forms.TextBox();
            this.checkBoxWednesday = new System.Windows.Forms.CheckBox();
            this.labelStartDateWed = new System.Windows.Forms.Label();
            this.txtBoxStartDateWed = new System.Windows.Forms.TextBox();
            this.labelEndDateWed = new System.Windows.Forms.Label();
            this.txtBoxEndDateWed = new System.Windows.Forms.TextBox();
            this.checkBoxThursday = new System.Windows.Forms.CheckBox();
            this.labelStartDateThu = new System.Windows.Forms.Label();
            this.txtBoxStartDateThu = new System.Windows.Forms.TextBox();
            this.labelEndDateThu = new System.Windows.Forms.Label();
            this.txtBoxEndDateThu = new System.Windows.Forms.TextBox();
            this.checkBoxFriday = new System.Windows.Forms.CheckBox();
            this.labelStartDateFri = new System.Windows.Forms.Label();
            this.txtBoxStartDateFri = new System.Windows.Forms.TextBox();
            this.labelEndDateFri = new System.Windows.Forms.Label();
            this.txtBoxEndDateFri = new System.Windows.Forms.TextBox();
            this.checkBoxSaturday = new System.Windows.Forms.CheckBox();
            this.labelStartDateSat = new System.Windows.Forms.Label();
            this.txtBoxStartDateSat = new System.Windows.Forms.TextBox();
            this.labelEndDateSat = new System.Windows.Forms.Label();
            this.txtBoxEndDateSat = new System.Windows.Forms.TextBox();
            this.checkBoxSunday = new System.Windows.Forms.CheckBox();
            this.labelStartDateSun = new System.Windows.Forms.Label();
            this.txtBoxStartDateSun = new System.Windows.Forms.TextBox();
            this.labelEndDateSun = new System.Windows.Forms.Label();
            this.txtBoxEndDateSun = new System.Windows.Forms.TextBox();
            this.btnUpdateCalendarSetting = new System.Windows.Forms.Button();
            this.btnUndoCalendarSetting = new System.Windows.Forms.Button();
            this.btnAddCalendarSetting = new System.Windows.Forms.Button();
            this.dataGridCalendarSettings = new System.Windows.Forms.DataGridView();
            this.crossMissingSunday = new System.Windows.Forms.PictureBox();
            this.crossMissingSaturday = new System.Windows.Forms.PictureBox();
            this.crossMissingFriday = new System.Windows.Forms.PictureBox();
            this.crossMissingThursday = new System.Windows.Forms.PictureBox();
            this.crossMissingWed = new System.Windows.Forms.PictureBox();
            this.crossMissingTuesday = new System.Windows.Forms.PictureBox();
            this.crossMissingMonday = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingCalendarName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCalendarSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSunday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSaturday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingFriday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingThursday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingWed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingTuesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingMonday)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCalendarName
            // 
            this.labelCalendarName.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCalendarName.Location = new System.Drawing.Point(75, 26);
            this.labelCalendarName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCalendarName.Name = "labelCalendarName";
            this.labelCalendarName.Size = new System.Drawing.Size(192, 23);
            this.labelCalendarName.TabIndex = 1;
            this.labelCalendarName.Text = "calendar name";
            this.labelCalendarName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCalendarName.Visible = false;
            // 
            // crossMissingCalendarName
            // 
            this.crossMissingCalendarName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingCalendarName.BackgroundImage")));
            this.crossMissingCalendarName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingCalendarName.Location = new System.Drawing.Point(41, 55);
            this.crossMissingCalendarName.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingCalendarName.Name = "crossMissingCalendarName";
            this.crossMissingCalendarName.Size = new System.Drawing.Size(25, 25);
            this.crossMissingCalendarName.TabIndex = 293;
            this.crossMissingCalendarName.TabStop = false;
            this.crossMissingCalendarName.Visible = false;
            // 
            // txtBoxCalendarName
            // 
            this.txtBoxCalendarName.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxCalendarName.Location = new System.Drawing.Point(75, 53);
            this.txtBoxCalendarName.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxCalendarName.Name = "txtBoxCalendarName";
            this.txtBoxCalendarName.Size = new System.Drawing.Size(192, 27);
            this.txtBoxCalendarName.TabIndex = 294;
            this.txtBoxCalendarName.Visible = false;
            // 
            // checkBoxMonday
            // 
            this.checkBoxMonday.AutoSize = true;
            this.checkBoxMonday.Checked = true;
            this.checkBoxMonday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMonday.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.checkBoxMonday.Location = new System.Drawing.Point(41, 135);
            this.checkBoxMonday.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxMonday.Name = "checkBoxMonday";
            this.checkBoxMonday.Size = new System.Drawing.Size(120, 26);
            this.checkBoxMonday.TabIndex = 296;
            this.checkBoxMonday.Text = "MONDAY";
            this.checkBoxMonday.UseVisualStyleBackColor = true;
            this.checkBoxMonday.Visible = false;
            this.checkBoxMonday.CheckedChanged += new System.EventHandler(this.checkBoxMonday_CheckedChanged);
            // 
            // labelStartDateMon
            // 
            this.labelStartDateMon.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelStartDateMon.Location = new System.Drawing.Point(215, 137);
            this.labelStartDateMon.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStartDateMon.Name = "labelStartDateMon";
            this.labelStartDateMon.Size = new System.Drawing.Size(112, 23);
            this.labelStartDateMon.TabIndex = 297;
            this.labelStartDateMon.Text = "Start Date";
            this.labelStartDateMon.Visible = false;
            // 
            // txtBoxStartDateMon
            // 
            this.txtBoxStartDateMon.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxStartDateMon.Location = new System.Drawing.Point(335, 137);
            this.txtBoxStartDateMon.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxStartDateMon.Name = "txtBoxStartDateMon";
            this.txtBoxStartDateMon.Size = new System.Drawing.Size(192, 27);
            this.txtBoxStartDateMon.TabIndex = 298;
            this.txtBoxStartDateMon.Text = "00:00";
            this.txtBoxStartDateMon.Visible = false;
            // 
            // labelEndDateMon
            // 
            this.labelEndDateMon.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelEndDateMon.Location = new System.Drawing.Point(552, 137);
            this.labelEndDateMon.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEndDateMon.Name = "labelEndDateMon";
            this.labelEndDateMon.Size = new System.Drawing.Size(112, 23);
            this.labelEndDateMon.TabIndex = 299;
            this.labelEndDateMon.Text = "End Date";
            this.labelEndDateMon.Visible = false;
            // 
            // txtBoxEndDateMon
            // 
            this.txtBoxEndDateMon.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxEndDateMon.Location = new System.Drawing.Point(672, 137);
            this.txtBoxEndDateMon.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxEndDateMon.Name = "txtBoxEndDateMon";
            this.txtBoxEndDateMon.Size = new System.Drawing.Size(192, 27);
            this.txtBoxEndDateMon.TabIndex = 300;
            this.txtBoxEndDateMon.Text = "23:59";
            this.txtBoxEndDateMon.Visible = false;
            // 
            // checkBoxTuesday
            // 
            this.checkBoxTuesday.AutoSize = true;
            this.checkBoxTuesday.Checked = true;
            this.checkBoxTuesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTuesday.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.checkBoxTuesday.Location = new System.Drawing.Point(41, 177);
            this.checkBoxTuesday.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxTuesday.Name = "checkBoxTuesday";
            this.checkBoxTuesday.Size = new System.Drawing.Size(111, 26);
            this.checkBoxTuesday.TabIndex = 302;
            this.checkBoxTuesday.Text = "TUESDAY";
            this.checkBoxTuesday.UseVisualStyleBackColor = true;
            this.checkBoxTuesday.Visible = false;
            this.checkBoxTuesday.CheckedChanged += new System.EventHandler(this.checkBoxTuesday_CheckedChanged);
            // 
            // labelStartDateTue
            // 
            this.labelStartDateTue.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelStartDateTue.Location = new System.Drawing.Point(215, 178);
            this.labelStartDateTue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStartDateTue.Name = "labelStartDateTue";
            this.labelStartDateTue.Size = new System.Drawing.Size(112, 23);
            this.labelStartDateTue.TabIndex = 303;
            this.labelStartDateTue.Text = "Start Date";
            this.labelStartDateTue.Visible = false;
            // 
            // txtBoxStartDateTue
            // 
            this.txtBoxStartDateTue.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxStartDateTue.Location = new System.Drawing.Point(335, 178);
            this.txtBoxStartDateTue.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxStartDateTue.Name = "txtBoxStartDateTue";
            this.txtBoxStartDateTue.Size = new System.Drawing.Size(192, 27);
            this.txtBoxStartDateTue.TabIndex = 304;
            this.txtBoxStartDateTue.Text = "00:00";
            this.txtBoxStartDateTue.Visible = false;
            // 
            // labelEndDateTue
            // 
            this.labelEndDateTue.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelEndDateTue.Location = new System.Drawing.Point(552, 178);
            this.labelEndDateTue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEndDateTue.Name = "labelEndDateTue";
            this.labelEndDateTue.Size = new System.Drawing.Size(112, 23);
            this.labelEndDateTue.TabIndex = 305;
            this.labelEndDateTue.Text = "End Date";
            this.labelEndDateTue.Visible = false;
            // 
            // txtBoxEndDateTue
            // 
            this.txtBoxEndDateTue.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxEndDateTue.Location = new System.Drawing.Point(672, 178);
            this.txtBoxEndDateTue.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxEndDateTue.Name = "txtBoxEndDateTue";
            this.txtBoxEndDateTue.Size = new System.Drawing.Size(192, 27);
            this.txtBoxEndDateTue.TabIndex = 306;
            this.txtBoxEndDateTue.Text = "23:59";
            this.txtBoxEndDateTue.Visible = false;
            // 
            // checkBoxWednesday
            // 
            this.checkBoxWednesday.AutoSize = true;
            this.checkBoxWednesday.Checked = true;
            this.checkBoxWednesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWednesday.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.checkBoxWednesday.Location = new System.Drawing.Point(41, 218);
            this.checkBoxWednesday.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWednesday.Name = "checkBoxWednesday";
            this.checkBoxWednesday.Size = new System.Drawing.Size(146, 26);
            this.checkBoxWednesday.TabIndex = 308;
            this.checkBoxWednesday.Text = "WEDNESDAY";
            this.checkBoxWednesday.UseVisualStyleBackColor = true;
            this.checkBoxWednesday.Visible = false;
            this.checkBoxWednesday.CheckedChanged += new System.EventHandler(this.checkBoxWednesday_CheckedChanged);
            // 
            // labelStartDateWed
            // 
            this.labelStartDateWed.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelStartDateWed.Location = new System.Drawing.Point(215, 219);
            this.labelStartDateWed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStartDateWed.Name = "labelStartDateWed";
            this.labelStartDateWed.Size = new System.Drawing.Size(112, 23);
            this.labelStartDateWed.TabIndex = 309;
            this.labelStartDateWed.Text = "Start Date";
            this.labelStartDateWed.Visible = false;
            // 
            // txtBoxStartDateWed
            // 
            this.txtBoxStartDateWed.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxStartDateWed.Location = new System.Drawing.Point(335, 219);
            this.txtBoxStartDateWed.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxStartDateWed.Name = "txtBoxStartDateWed";
            this.txtBoxStartDateWed.Size = new System.Drawing.Size(192, 27);
            this.txtBoxStartDateWed.TabIndex = 310;
            this.txtBoxStartDateWed.Text = "00:00";
            this.txtBoxStartDateWed.Visible = false;
            // 
            // labelEndDateWed
            // 
            this.labelEndDateWed.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelEndDateWed.Location = new System.Drawing.Point(552, 219);
            this.labelEndDateWed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEndDateWed.Name = "labelEndDateWed";
            this.labelEndDateWed.Size = new System.Drawing.Size(112, 23);
            this.labelEndDateWed.TabIndex = 311;
            this.labelEndDateWed.Text = "End Date";
            this.labelEndDateWed.Visible = false;
            // 
            // txtBoxEndDateWed
            // 
            this.txtBoxEndDateWed.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxEndDateWed.Location = new System.Drawing.Point(672, 219);
            this.txtBoxEndDateWed.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxEndDateWed.Name = "txtBoxEndDateWed";
            this.txtBoxEndDateWed.Size = new System.Drawing.Size(192, 27);
            this.txtBoxEndDateWed.TabIndex = 312;
            this.txtBoxEndDateWed.Text = "23:59";
            this.txtBoxEndDateWed.Visible = false;
            // 
            // checkBoxThursday
            // 
            this.checkBoxThursday.AutoSize = true;
            this.checkBoxThursday.Checked = true;
            this.checkBoxThursday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxThursday.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.checkBoxThursday.Location = new System.Drawing.Point(41, 260);
            this.checkBoxThursday.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxThursday.Name = "checkBoxThursday";
            this.checkBoxThursday.Size = new System.Drawing.Size(126, 26);
            this.checkBoxThursday.TabIndex = 314;
            this.checkBoxThursday.Text = "THURSDAY";
            this.checkBoxThursday.UseVisualStyleBackColor = true;
            this.checkBoxThursday.Visible = false;
            this.checkBoxThursday.CheckedChanged += new System.EventHandler(this.checkBoxThursday_CheckedChanged);
            // 
            // labelStartDateThu
            // 
            this.labelStartDateThu.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelStartDateThu.Location = new System.Drawing.Point(215, 261);
            this.labelStartDateThu.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStartDateThu.Name = "labelStartDateThu";
            this.labelStartDateThu.Size = new System.Drawing.Size(112, 23);
            this.labelStartDateThu.TabIndex = 315;
            this.labelStartDateThu.Text = "Start Date";
            this.labelStartDateThu.Visible = false;
            // 
            // txtBoxStartDateThu
            // 
            this.txtBoxStartDateThu.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxStartDateThu.Location = new System.Drawing.Point(335, 261);
            this.txtBoxStartDateThu.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxStartDateThu.Name = "txtBoxStartDateThu";
            this.txtBoxStartDateThu.Size = new System.Drawing.Size(192, 27);
            this.txtBoxStartDateThu.TabIndex = 316;
            this.txtBoxStartDateThu.Text = "00:00";
            this.txtBoxStartDateThu.Visible = false;
            // 
            // labelEndDateThu
            // 
            this.labelEndDateThu.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelEndDateThu.Location = new System.Drawing.Point(552, 261);
            this.labelEndDateThu.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEndDateThu.Name = "labelEndDateThu";
            this.labelEndDateThu.Size = new System.Drawing.Size(112, 23);
            this.labelEndDateThu.TabIndex = 317;
            this.labelEndDateThu.Text = "End Date";
            this.labelEndDateThu.Visible = false;
            // 
            // txtBoxEndDateThu
            // 
            this.txtBoxEndDateThu.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxEndDateThu.Location = new System.Drawing.Point(672, 261);
            this.txtBoxEndDateThu.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxEndDateThu.Name = "txtBoxEndDateThu";
            this.txtBoxEndDateThu.Size = new System.Drawing.Size(192, 27);
            this.txtBoxEndDateThu.TabIndex = 318;
            this.txtBoxEndDateThu.Text = "23:59";
            this.txtBoxEndDateThu.Visible = false;
            // 
            // checkBoxFriday
            // 
            this.checkBoxFriday.AutoSize = true;
            this.checkBoxFriday.Checked = true;
            this.checkBoxFriday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFriday.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.checkBoxFriday.Location = new System.Drawing.Point(41, 299);
            this.checkBoxFriday.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxFriday.Name = "checkBoxFriday";
            this.checkBoxFriday.Size = new System.Drawing.Size(98, 26);
            this.checkBoxFriday.TabIndex = 320;
            this.checkBoxFriday.Text = "FRIDAY";
            this.checkBoxFriday.UseVisualStyleBackColor = true;
            this.checkBoxFriday.Visible = false;
            this.checkBoxFriday.CheckedChanged += new System.EventHandler(this.checkBoxFriday_CheckedChanged);
            // 
            // labelStartDateFri
            // 
            this.labelStartDateFri.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelStartDateFri.Location = new System.Drawing.Point(215, 300);
            this.labelStartDateFri.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStartDateFri.Name = "labelStartDateFri";
            this.labelStartDateFri.Size = new System.Drawing.Size(112, 23);
            this.labelStartDateFri.TabIndex = 321;
            this.labelStartDateFri.Text = "Start Date";
            this.labelStartDateFri.Visible = false;
            // 
            // txtBoxStartDateFri
            // 
            this.txtBoxStartDateFri.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxStartDateFri.Location = new System.Drawing.Point(335, 300);
            this.txtBoxStartDateFri.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxStartDateFri.Name = "txtBoxStartDateFri";
            this.txtBoxStartDateFri.Size = new System.Drawing.Size(192, 27);
            this.txtBoxStartDateFri.TabIndex = 322;
            this.txtBoxStartDateFri.Text = "00:00";
            this.txtBoxStartDateFri.Visible = false;
            // 
            // labelEndDateFri
            // 
            this.labelEndDateFri.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelEndDateFri.Location = new System.Drawing.Point(552, 300);
            this.labelEndDateFri.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEndDateFri.Name = "labelEndDateFri";
            this.labelEndDateFri.Size = new System.Drawing.Size(112, 23);
            this.labelEndDateFri.TabIndex = 323;
            this.labelEndDateFri.Text = "End Date";
            this.labelEndDateFri.Visible = false;
            // 
            // txtBoxEndDateFri
            // 
            this.txtBoxEndDateFri.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxEndDateFri.Location = new System.Drawing.Point(672, 300);
            this.txtBoxEndDateFri.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxEndDateFri.Name = "txtBoxEndDateFri";
            this.txtBoxEndDateFri.Size = new System.Drawing.Size(192, 27);
            this.txtBoxEndDateFri.TabIndex = 324;
            this.txtBoxEndDateFri.Text = "23:59";
            this.txtBoxEndDateFri.Visible = false;
            // 
            // checkBoxSaturday
            // 
            this.checkBoxSaturday.AutoSize = true;
            this.checkBoxSaturday.Checked = true;
            this.checkBoxSaturday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSaturday.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.checkBoxSaturday.Location = new System.Drawing.Point(41, 338);
            this.checkBoxSaturday.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSaturday.Name = "checkBoxSaturday";
            this.checkBoxSaturday.Size = new System.Drawing.Size(128, 26);
            this.checkBoxSaturday.TabIndex = 326;
            this.checkBoxSaturday.Text = "SATURDAY";
            this.checkBoxSaturday.UseVisualStyleBackColor = true;
            this.checkBoxSaturday.Visible = false;
            this.checkBoxSaturday.CheckedChanged += new System.EventHandler(this.checkBoxSaturday_CheckedChanged);
            // 
            // labelStartDateSat
            // 
            this.labelStartDateSat.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelStartDateSat.Location = new System.Drawing.Point(215, 340);
            this.labelStartDateSat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStartDateSat.Name = "labelStartDateSat";
            this.labelStartDateSat.Size = new System.Drawing.Size(112, 23);
            this.labelStartDateSat.TabIndex = 327;
            this.labelStartDateSat.Text = "Start Date";
            this.labelStartDateSat.Visible = false;
            // 
            // txtBoxStartDateSat
            // 
            this.txtBoxStartDateSat.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxStartDateSat.Location = new System.Drawing.Point(335, 340);
            this.txtBoxStartDateSat.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxStartDateSat.Name = "txtBoxStartDateSat";
            this.txtBoxStartDateSat.Size = new System.Drawing.Size(192, 27);
            this.txtBoxStartDateSat.TabIndex = 328;
            this.txtBoxStartDateSat.Text = "00:00";
            this.txtBoxStartDateSat.Visible = false;
            // 
            // labelEndDateSat
            // 
            this.labelEndDateSat.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelEndDateSat.Location = new System.Drawing.Point(552, 340);
            this.labelEndDateSat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEndDateSat.Name = "labelEndDateSat";
            this.labelEndDateSat.Size = new System.Drawing.Size(112, 23);
            this.labelEndDateSat.TabIndex = 329;
            this.labelEndDateSat.Text = "End Date";
            this.labelEndDateSat.Visible = false;
            // 
            // txtBoxEndDateSat
            // 
            this.txtBoxEndDateSat.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxEndDateSat.Location = new System.Drawing.Point(672, 340);
            this.txtBoxEndDateSat.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxEndDateSat.Name = "txtBoxEndDateSat";
            this.txtBoxEndDateSat.Size = new System.Drawing.Size(192, 27);
            this.txtBoxEndDateSat.TabIndex = 330;
            this.txtBoxEndDateSat.Text = "23:59";
            this.txtBoxEndDateSat.Visible = false;
            // 
            // checkBoxSunday
            // 
            this.checkBoxSunday.AutoSize = true;
            this.checkBoxSunday.Checked = true;
            this.checkBoxSunday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSunday.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.checkBoxSunday.Location = new System.Drawing.Point(41, 378);
            this.checkBoxSunday.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSunday.Name = "checkBoxSunday";
            this.checkBoxSunday.Size = new System.Drawing.Size(107, 26);
            this.checkBoxSunday.TabIndex = 332;
            this.checkBoxSunday.Text = "SUNDAY";
            this.checkBoxSunday.UseVisualStyleBackColor = true;
            this.checkBoxSunday.Visible = false;
            this.checkBoxSunday.CheckedChanged += new System.EventHandler(this.checkBoxSunday_CheckedChanged);
            // 
            // labelStartDateSun
            // 
            this.labelStartDateSun.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelStartDateSun.Location = new System.Drawing.Point(215, 379);
            this.labelStartDateSun.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStartDateSun.Name = "labelStartDateSun";
            this.labelStartDateSun.Size = new System.Drawing.Size(112, 23);
            this.labelStartDateSun.TabIndex = 333;
            this.labelStartDateSun.Text = "Start Date";
            this.labelStartDateSun.Visible = false;
            // 
            // txtBoxStartDateSun
            // 
            this.txtBoxStartDateSun.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxStartDateSun.Location = new System.Drawing.Point(335, 379);
            this.txtBoxStartDateSun.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxStartDateSun.Name = "txtBoxStartDateSun";
            this.txtBoxStartDateSun.Size = new System.Drawing.Size(192, 27);
            this.txtBoxStartDateSun.TabIndex = 334;
            this.txtBoxStartDateSun.Text = "00:00";
            this.txtBoxStartDateSun.Visible = false;
            // 
            // labelEndDateSun
            // 
            this.labelEndDateSun.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelEndDateSun.Location = new System.Drawing.Point(552, 379);
            this.labelEndDateSun.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEndDateSun.Name = "labelEndDateSun";
            this.labelEndDateSun.Size = new System.Drawing.Size(112, 23);
            this.labelEndDateSun.TabIndex = 335;
            this.labelEndDateSun.Text = "End Date";
            this.labelEndDateSun.Visible = false;
            // 
            // txtBoxEndDateSun
            // 
            this.txtBoxEndDateSun.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxEndDateSun.Location = new System.Drawing.Point(672, 379);
            this.txtBoxEndDateSun.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxEndDateSun.Name = "txtBoxEndDateSun";
            this.txtBoxEndDateSun.Size = new System.Drawing.Size(192, 27);
            this.txtBoxEndDateSun.TabIndex = 336;
            this.txtBoxEndDateSun.Text = "23:59";
            this.txtBoxEndDateSun.Visible = false;
            // 
            // btnUpdateCalendarSetting
            // 
            this.btnUpdateCalendarSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUpdateCalendarSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdateCalendarSetting.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUpdateCalendarSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateCalendarSetting.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnUpdateCalendarSetting.ForeColor = System.Drawing.Color.White;
            this.btnUpdateCalendarSetting.Location = new System.Drawing.Point(275, 432);
            this.btnUpdateCalendarSetting.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdateCalendarSetting.Name = "btnUpdateCalendarSetting";
            this.btnUpdateCalendarSetting.Size = new System.Drawing.Size(185, 38);
            this.btnUpdateCalendarSetting.TabIndex = 337;
            this.btnUpdateCalendarSetting.Text = "OK";
            this.btnUpdateCalendarSetting.UseVisualStyleBackColor = false;
            this.btnUpdateCalendarSetting.Visible = false;
            this.btnUpdateCalendarSetting.Click += new System.EventHandler(this.btnUpdateCalendarSetting_Click);
            this.btnUpdateCalendarSetting.MouseEnter += new System.EventHandler(this.btnUpdateCalendarSetting_MouseEnter);
            this.btnUpdateCalendarSetting.MouseLeave += new System.EventHandler(this.btnUpdateCalendarSetting_MouseLeave);
            // 
            // btnUndoCalendarSetting
            // 
            this.btnUndoCalendarSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUndoCalendarSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUndoCalendarSetting.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUndoCalendarSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUndoCalendarSetting.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnUndoCalendarSetting.ForeColor = System.Drawing.Color.White;
            this.btnUndoCalendarSetting.Location = new System.Drawing.Point(711, 432);
            this.btnUndoCalendarSetting.Margin = new System.Windows.Forms.Padding(4);
            this.btnUndoCalendarSetting.Name = "btnUndoCalendarSetting";
            this.btnUndoCalendarSetting.Size = new System.Drawing.Size(185, 38);
            this.btnUndoCalendarSetting.TabIndex = 338;
            this.btnUndoCalendarSetting.Text = "CANCEL";
            this.btnUndoCalendarSetting.UseVisualStyleBackColor = false;
            this.btnUndoCalendarSetting.Visible = false;
            this.btnUndoCalendarSetting.Click += new System.EventHandler(this.btnUndoCalendarSetting_Click);
            this.btnUndoCalendarSetting.MouseEnter += new System.EventHandler(this.btnUndoCalendarSetting_MouseEnter);
            this.btnUndoCalendarSetting.MouseLeave += new System.EventHandler(this.btnUndoCalendarSetting_MouseLeave);
            // 
            // btnAddCalendarSetting
            // 
            this.btnAddCalendarSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddCalendarSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnAddCalendarSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddCalendarSetting.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnAddCalendarSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddCalendarSetting.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnAddCalendarSetting.ForeColor = System.Drawing.Color.White;
            this.btnAddCalendarSetting.Location = new System.Drawing.Point(939, 52);
            this.btnAddCalendarSetting.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddCalendarSetting.Name = "btnAddCalendarSetting";
            this.btnAddCalendarSetting.Size = new System.Drawing.Size(185, 38);
            this.btnAddCalendarSetting.TabIndex = 339;
            this.btnAddCalendarSetting.Text = "NEW";
            this.btnAddCalendarSetting.UseVisualStyleBackColor = false;
            this.btnAddCalendarSetting.Click += new System.EventHandler(this.btnAddCalendarSetting_Click);
            this.btnAddCalendarSetting.MouseEnter += new System.EventHandler(this.btnAddCalendarSetting_MouseEnter);
            this.btnAddCalendarSetting.MouseLeave += new System.EventHandler(this.btnAddCalendarSetting_MouseLeave);
            // 
            // dataGridCalendarSettings
            // 
            this.dataGridCalendarSettings.AllowUserToAddRows = false;
            this.dataGridCalendarSettings.AllowUserToDeleteRows = false;
            this.dataGridCalendarSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridCalendarSettings.BackgroundColor = System.Drawing.Color.White;
            this.dataGridCalendarSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridCalendarSettings.Location = new System.Drawing.Point(20, 98);
            this.dataGridCalendarSettings.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridCalendarSettings.Name = "dataGridCalendarSettings";
            this.dataGridCalendarSettings.ReadOnly = true;
            this.dataGridCalendarSettings.RowHeadersWidth = 51;
            this.dataGridCalendarSettings.Size = new System.Drawing.Size(1104, 433);
            this.dataGridCalendarSettings.TabIndex = 340;
            this.dataGridCalendarSettings.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridCalendarSettings_CellClick);
            this.dataGridCalendarSettings.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridCalendarSettings_CellMouseEnter);
            this.dataGridCalendarSettings.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridCalendarSettings_CellMouseLeave);
            this.dataGridCalendarSettings.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridCalendarSettings_DataBindingComplete);
            // 
            // crossMissingSunday
            // 
            this.crossMissingSunday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingSunday.BackgroundImage")));
            this.crossMissingSunday.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingSunday.Location = new System.Drawing.Point(8, 383);
            this.crossMissingSunday.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingSunday.Name = "crossMissingSunday";
            this.crossMissingSunday.Size = new System.Drawing.Size(25, 25);
            this.crossMissingSunday.TabIndex = 347;
            this.crossMissingSunday.TabStop = false;
            this.crossMissingSunday.Visible = false;
            // 
            // crossMissingSaturday
            // 
            this.crossMissingSaturday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingSaturday.BackgroundImage")));
            this.crossMissingSaturday.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingSaturday.Location = new System.Drawing.Point(8, 343);
            this.crossMissingSaturday.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingSaturday.Name = "crossMissingSaturday";
            this.crossMissingSaturday.Size = new System.Drawing.Size(25, 25);
            this.crossMissingSaturday.TabIndex = 346;
            this.crossMissingSaturday.TabStop = false;
            this.crossMissingSaturday.Visible = false;
            // 
            // crossMissingFriday
            // 
            this.crossMissingFriday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingFriday.BackgroundImage")));
            this.crossMissingFriday.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingFriday.Location = new System.Drawing.Point(8, 304);
            this.crossMissingFriday.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingFriday.Name = "crossMissingFriday";
            this.crossMissingFriday.Size = new System.Drawing.Size(25, 25);
            this.crossMissingFriday.TabIndex = 345;
            this.crossMissingFriday.TabStop = false;
            this.crossMissingFriday.Visible = false;
            // 
            // crossMissingThursday
            // 
            this.crossMissingThursday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingThursday.BackgroundImage")));
            this.crossMissingThursday.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingThursday.Location = new System.Drawing.Point(8, 265);
            this.crossMissingThursday.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingThursday.Name = "crossMissingThursday";
            this.crossMissingThursday.Size = new System.Drawing.Size(25, 25);
            this.crossMissingThursday.TabIndex = 344;
            this.crossMissingThursday.TabStop = false;
            this.crossMissingThursday.Visible = false;
            // 
            // crossMissingWed
            // 
            this.crossMissingWed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingWed.BackgroundImage")));
            this.crossMissingWed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingWed.Location = new System.Drawing.Point(8, 223);
            this.crossMissingWed.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingWed.Name = "crossMissingWed";
            this.crossMissingWed.Size = new System.Drawing.Size(25, 25);
            this.crossMissingWed.TabIndex = 348;
            this.crossMissingWed.TabStop = false;
            this.crossMissingWed.Visible = false;
            // 
            // crossMissingTuesday
            // 
            this.crossMissingTuesday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingTuesday.BackgroundImage")));
            this.crossMissingTuesday.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingTuesday.Location = new System.Drawing.Point(8, 182);
            this.crossMissingTuesday.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingTuesday.Name = "crossMissingTuesday";
            this.crossMissingTuesday.Size = new System.Drawing.Size(25, 25);
            this.crossMissingTuesday.TabIndex = 342;
            this.crossMissingTuesday.TabStop = false;
            this.crossMissingTuesday.Visible = false;
            // 
            // crossMissingMonday
            // 
            this.crossMissingMonday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingMonday.BackgroundImage")));
            this.crossMissingMonday.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingMonday.Location = new System.Drawing.Point(8, 140);
            this.crossMissingMonday.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingMonday.Name = "crossMissingMonday";
            this.crossMissingMonday.Size = new System.Drawing.Size(25, 25);
            this.crossMissingMonday.TabIndex = 341;
            this.crossMissingMonday.TabStop = false;
            this.crossMissingMonday.Visible = false;
            // 
            // CalendarSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.crossMissingWed);
            this.Controls.Add(this.crossMissingSunday);
            this.Controls.Add(this.crossMissingSaturday);
            this.Controls.Add(this.crossMissingFriday);
            this.Controls.Add(this.crossMissingThursday);
            this.Controls.Add(this.crossMissingTuesday);
            this.Controls.Add(this.crossMissingMonday);
            this.Controls.Add(this.dataGridCalendarSettings);
            this.Controls.Add(this.btnAddCalendarSetting);
            this.Controls.Add(this.btnUndoCalendarSetting);
            this.Controls.Add(this.btnUpdateCalendarSetting);
            this.Controls.Add(this.txtBoxEndDateSun);
            this.Controls.Add(this.labelEndDateSun);
            this.Controls.Add(this.txtBoxStartDateSun);
            this.Controls.Add(this.labelStartDateSun);
            this.Controls.Add(this.checkBoxSunday);
            this.Controls.Add(this.txtBoxEndDateSat);
            this.Controls.Add(this.labelEndDateSat);
            this.Controls.Add(this.txtBoxStartDateSat);
            this.Controls.Add(this.labelStartDateSat);
            this.Controls.Add(this.checkBoxSaturday);
            this.Controls.Add(this.txtBoxEndDateFri);
            this.Controls.Add(this.labelEndDateFri);
            this.Controls.Add(this.txtBoxStartDateFri);
            this.Controls.Add(this.labelStartDateFri);
            this.Controls.Add(this.checkBoxFriday);
            this.Controls.Add(this.txtBoxEndDateThu);
            this.Controls.Add(this.labelEndDateThu);
            this.Controls.Add(this.txtBoxStartDateThu);
            this.Controls.Add(this.labelStartDateThu);
            this.Controls.Add(this.checkBoxThursday);
            this.Controls.Add(this.txtBoxEndDateWed);
            this.Controls.Add(this.labelEndDateWed);
            this.Controls.Add(this.txtBoxStartDateWed);
            this.Controls.Add(this.labelStartDateWed);
            this.Controls.Add(this.checkBoxWednesday);
            this.Controls.Add(this.txtBoxEndDateTue);
            this.Controls.Add(this.labelEndDateTue);
            this.Controls.Add(this.txtBoxStartDateTue);
            this.Controls.Add(this.labelStartDateTue);
            this.Controls.Add(this.checkBoxTuesday);
            this.Controls.Add(this.txtBoxEndDateMon);
            this.Controls.Add(this.labelEndDateMon);
            this.Controls.Add(this.txtBoxStartDateMon);
            this.Controls.Add(this.labelStartDateMon);
            this.Controls.Add(this.checkBoxMonday);
            this.Controls.Add(this.txtBoxCalendarName);
            this.Controls.Add(this.crossMissingCalendarName);
            this.Controls.Add(this.labelCalendarName);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CalendarSettingsPanel";
            this.Size = new System.Drawing.Size(1140, 554);
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingCalendarName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCalendarSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSunday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSaturday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingFriday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingThursday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingWed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingTuesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingMonday)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
