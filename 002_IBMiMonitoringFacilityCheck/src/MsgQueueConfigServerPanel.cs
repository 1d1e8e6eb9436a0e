/*
 * Lets the user list, add, change, copy and delete the alarms of the current partition in the
 * ConfigurationAlarm table, with one grid per section and one set of input fields that both
 * sections share. selectDataAlarmTable fills the grid, and the grid's cell clicks either open the
 * fields through showConfigSection or run a DELETE or INSERT ... SELECT directly. SAVE goes
 * through checkAndUpdateAlarm, which writes the row, calls startServiceIBMiCheckAlert, rebinds the
 * grid and hides the fields again. All database work goes through the connection, command and
 * reader held on Utility.formServer, in the order open, command, read or execute, close reader,
 * dispose command, close connection. The alarm being edited and the calendar ids move between
 * handlers in the panel's fields and in static lists on FormCalendarAssociation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Critical message alarms of the current partition: message queue alarms (section "SERVER
    /// VERSION - MSGQ ALARM CONFIGURATION", fk_AlarmType 4, grid dataGridMsgQAlarmTable) and history
    /// log alarms ("... - HST ALARM CONFIGURATION", fk_AlarmType 5, grid dataGridHstAlarm). Columns as
    /// the alarm service reads them: Var01 minimum severity (empty = any), Var02 seconds per cycle,
    /// Var04 action ("1" = MAIL), Var05 mail list, Var06 timestamp of the last message seen, Var07
    /// message id, Var08 text the message contains, Var09/Var10 message queue library and name
    /// (message queue alarms only), Var11 comma-separated calendar ids.
    /// </summary>
    public partial class MsgQueueConfigServerPanel : UserControl
    {
        // ID OF THE ALARM BEING CHANGED, "" FOR A NEW ONE //
        private string idAlarmSelected = "";
        // CALENDAR IDS CHOSEN IN THE ASSOCIATION DIALOG / STORED ON THE ALARM BEING CHANGED //
        private string listCalendarIDToSave = "";
        /// <summary>
        /// Ids read from the alarm's Var11 when it is opened for UPDATE; they are written back
        /// unchanged when the association dialog did not change the selection.
        /// </summary>
        private string calendarIdSameUpdate = "";

        public MsgQueueConfigServerPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Decides the section from the server form's label text; any text other than the MSGQ
        /// title counts as the history log section.
        /// </summary>
        private bool isMsgQSection()
        {
            return Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - MSGQ ALARM CONFIGURATION");
        }

        /// <summary>
        /// Binds the current partition's alarms of the section's type to the section's grid: DELETE,
        /// UPDATE and COPY image columns, the alarm's settings and the hidden "ID ALARM" the click
        /// handler reads.
        /// </summary>
        public void selectDataAlarmTable()
        {
            // The grid and, further down, the alarm type (4 for MSGQ, 5 otherwise) both follow the
            // section, so one method serves both grids.
            DataGridView grid = isMsgQSection() ? dataGridMsgQAlarmTable : dataGridHstAlarm;
            DataTable table = new DataTable("tbAlarm");
            foreach (string column in new[] { "ALARM NAME", "SEVERITY", "SECONDS CYCLE", "MESSAGE ID", "MESSAGE TEXT", "MESSAGE QUEUE" }) table.Columns.Add(column, typeof(string));
            // Kept as int so the click handler can read it back and hand it to int.Parse for the
            // @id parameter.
            table.Columns.Add("ID ALARM", typeof(int));

            Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
            Utility.formServer.sqliteConnection.Open();
            Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
            // Rows are filtered by both type and partition, so an alarm of the other section or
            // another partition never shows here.
            Utility.formServer.sqliteCommand.CommandText = "SELECT id_configurationAlarm,AlarmName,Var01,Var02,Var07,Var08,Var09,Var10 FROM ConfigurationAlarm WHERE fk_AlarmType=@alarmType AND fk_LPAR=@lpar ORDER BY AlarmName";
            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@alarmType", isMsgQSection() ? 4 : 5);
            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.id_currentPartition);
            LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT " + (isMsgQSection() ? "MSGQ" : "HST") + " ALARMS FROM CONFIGURATIONALARM TABLE");
            Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
            while (Utility.formServer.sQLiteDataReader.Read())
            {
                SQLiteDataReader r = Utility.formServer.sQLiteDataReader;
                // Column order matches the DataTable columns; MESSAGE QUEUE joins library and
                // name, e.g. Var09 "MYLIB" and Var10 "MYQ" give "MYLIB/MYQ", and an empty library
                // gives "". GetString expects text in every selected column.
                table.Rows.Add(r.GetString(1), r.GetString(2), r.GetString(3), r.GetString(4), r.GetString(5), r.GetString(6).Equals("") ? "" : r.GetString(6) + "/" + r.GetString(7), r.GetInt32(0));
            }
            Utility.formServer.sQLiteDataReader.Close();
            Utility.formServer.sqliteCommand.Dispose();
            Utility.formServer.sqliteConnection.Close();

            // The image columns are added only once, so calling this again after a SAVE, DELETE or
            // COPY does not duplicate them; they stay unbound while the DataTable's columns are
            // generated when DataSource is set.
            if (!grid.Columns.Contains("UpdateMsgQHstAlarm"))
            {
                grid.Columns.Add(new DataGridViewImageColumn { Name = "DeleteMsgQHstAlarm", HeaderText = "DELETE" });
                grid.Columns.Add(new DataGridViewImageColumn { Name = "UpdateMsgQHstAlarm", HeaderText = "UPDATE" });
                grid.Columns.Add(new DataGridViewImageColumn { Name = "CopyMsgQHstAlarm", HeaderText = "COPY" });
            }
            grid.DataSource = table;
        }

        /// <summary>
        /// Unbound image cells carry no values after a rebind, so each binding refills every row
        /// with the three icons and moves them to the first three display positions, before the
        /// bound columns.
        /// </summary>
        private void dataGridMsgQHstAlarm_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                grid.Rows[i].Cells["DeleteMsgQHstAlarm"].Value = IBMiMonitoringFacilityCheck.Properties.Resources.icondeletetable;
                grid.Rows[i].Cells["UpdateMsgQHstAlarm"].Value = IBMiMonitoringFacilityCheck.Properties.Resources.iconupdatetable;
                grid.Rows[i].Cells["CopyMsgQHstAlarm"].Value = IBMiMonitoringFacilityCheck.Properties.Resources.copy_icon;
            }
            grid.Columns["DeleteMsgQHstAlarm"].DisplayIndex = 0;
            grid.Columns["UpdateMsgQHstAlarm"].DisplayIndex = 1;
            grid.Columns["CopyMsgQHstAlarm"].DisplayIndex = 2;
            grid.Columns["ID ALARM"].Visible = false;
            // The history log has no message queue.
            grid.Columns["MESSAGE QUEUE"].Visible = grid == dataGridMsgQAlarmTable;
            // Without this the first row would appear selected after each rebind.
            grid.ClearSelection();
        }

        // OPEN THE FIELDS OF A NEW ALARM, OR OF THE ALARM idAlarmSelected //
        private void showConfigSection()
        {
            try
            {
                // Read once and reused below, so the queue fields follow the section that was
                // current when the fields opened.
                bool msgQ = isMsgQSection();
                // Cleared on every opening, so SAVE writes the dialog's ids only if the
                // association dialog is used again before it.
                FormCalendarAssociation.isCheckListCalendarChanged = false;
                // The grids and the top buttons share the area with the fields, so they are hidden
                // while the fields are shown.
                dataGridMsgQAlarmTable.Visible = dataGridHstAlarm.Visible = btnAddMsgQHstAlarm.Visible = btnAutoGenerateMSGQAlarms.Visible = false;
                foreach (Control control in new Control[] { labelAlarmNameMsgQ, txtBoxAlarmNameMsgQ, labelMessagesSeverityMsgQ, txtBoxMessagesSeverityMsgQ, labelSecondsCycleMsgQ, txtBoxSecondsCycleMsgQ,
                    labelMsgId, txtBoxMsgId, labelMsgText, txtBoxMsgText, labelActionType, comboBoxActionType, labelCalendarAssociation, txtBoxCalendarsAssociated, buttonAssociateCalendar,
                    btnUpdateMsgQHstConfig, buttonUndoMsgQHstConfig })
                    control.Visible = true;
                // Library and queue name exist only for message queue alarms; in the history
                // section they stay hidden and are saved as "".
                labelMsgQLibrary.Visible = txtBoxMsgQLibrary.Visible = labelMessageQueueName.Visible = txtBoxMsgQName.Visible = msgQ;
                labelListMail.Visible = txtBoxMailRecipient.Visible = comboBoxActionType.SelectedItem.ToString() == "MAIL";
                txtBoxAlarmNameMsgQ.Text = txtBoxMessagesSeverityMsgQ.Text = txtBoxSecondsCycleMsgQ.Text = txtBoxMsgId.Text = txtBoxMsgText.Text = txtBoxMsgQLibrary.Text = txtBoxMsgQName.Text = "";
                // Starts a new alarm with the server form's default mail list; for an existing
                // alarm the stored Var05 replaces it further down.
                txtBoxMailRecipient.Text = Utility.formServer.defaultMailTxtBoxMailList;

                if (idAlarmSelected != "")
                {
                    // Ten slots for the ten selected columns: 0 AlarmName, 1 Var01, 2 Var02, 3
                    // Var04, 4 Var05, 5 Var07, 6 Var08, 7 Var09, 8 Var10, 9 Var11.
                    string[] values = new string[10];
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                    Utility.formServer.sqliteCommand.CommandText = "SELECT AlarmName,Var01,Var02,Var04,Var05,Var07,Var08,Var09,Var10,Var11 FROM ConfigurationAlarm WHERE id_configurationAlarm=@id";
                    // idAlarmSelected holds the text of the grid's ID ALARM cell, so it parses
                    // back to the stored integer key.
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@id", int.Parse(idAlarmSelected));
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT MSGQ/HST ALARM CONFIGURATION FOR ID: " + idAlarmSelected);
                    Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
                    while (Utility.formServer.sQLiteDataReader.Read())
                        for (int i = 0; i < values.Length; i++) values[i] = Utility.formServer.sQLiteDataReader.GetString(i);
                    Utility.formServer.sQLiteDataReader.Close();

                    // Names of the stored calendars, which the association dialog shows checked; ids
                    // whose calendar is gone are dropped.
                    FormCalendarAssociation.calendarListSelected = new List<string>();
                    FormCalendarAssociation.calendarIDListSelected = new List<string>();
                    FormCalendarAssociation.readCalendarNames(values[9], FormCalendarAssociation.calendarIDListSelected, FormCalendarAssociation.calendarListSelected);
                    // Command and connection are released only after readCalendarNames, which runs
                    // between the reader's close and this dispose.
                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();

                    txtBoxAlarmNameMsgQ.Text = values[0];
                    txtBoxMessagesSeverityMsgQ.Text = values[1];
                    txtBoxSecondsCycleMsgQ.Text = values[2];
                    // Only Var04 "1" selects MAIL; any other value leaves the combo box on its
                    // current item.
                    if (values[3].Equals("1")) comboBoxActionType.SelectedItem = "MAIL";
                    txtBoxMailRecipient.Text = values[4];
                    txtBoxMsgId.Text = values[5];
                    txtBoxMsgText.Text = values[6];
                    txtBoxMsgQLibrary.Text = values[7];
                    txtBoxMsgQName.Text = values[8];
                    txtBoxCalendarsAssociated.Text = string.Join(",", FormCalendarAssociation.calendarListSelected);
                    // Keeps the surviving ids in the same comma-separated form as Var11; for
                    // example, stored "3,7" where calendar 7 is gone gives "3".
                    calendarIdSameUpdate = string.Join(",", FormCalendarAssociation.calendarIDListSelected);
                }
            }
            catch (Exception e)
            {
                // checkExceptionCaught classifies the error; only a connection error flags and
                // closes the server form, any other error leaves the panel as it is.
                string errorFrom = ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (errorFrom.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        // BACK TO THE GRID OF THE SECTION, FIELDS AND CROSSES RESET //
        private void hideConfigSection()
        {
            // The grid of the current section comes back and the other grid stays hidden, as both
            // sit at the same place.
            dataGridMsgQAlarmTable.Visible = isMsgQSection();
            dataGridHstAlarm.Visible = !isMsgQSection();
            btnAddMsgQHstAlarm.Visible = btnAutoGenerateMSGQAlarms.Visible = true;
            foreach (Control control in new Control[] { labelAlarmNameMsgQ, txtBoxAlarmNameMsgQ, labelMessagesSeverityMsgQ, txtBoxMessagesSeverityMsgQ, labelSecondsCycleMsgQ, txtBoxSecondsCycleMsgQ,
                labelMsgId, txtBoxMsgId, labelMsgText, txtBoxMsgText, labelMsgQLibrary, txtBoxMsgQLibrary, labelMessageQueueName, txtBoxMsgQName, labelActionType, comboBoxActionType,
                labelListMail, txtBoxMailRecipient, labelCalendarAssociation, txtBoxCalendarsAssociated, buttonAssociateCalendar, btnUpdateMsgQHstConfig, buttonUndoMsgQHstConfig,
                crossMissingAlarmNameMsgQHst, crossMissingSecondsCycleMsgQHst, crossMissingMail })
            {
                control.Visible = false;
                // Only text boxes are cleared; the action type combo box keeps its selection and
                // the crosses are just hidden.
                if (control is TextBox) control.Text = "";
            }
        }

        // BUTTON NEW //
        private void btnAddMsgQHstAlarm_Click(object sender, EventArgs e)
        {
            // An empty id makes the next SAVE an INSERT, and the emptied calendar lists and
            // listCalendarIDToSave make the association dialog and the new row start with no
            // calendars.
            idAlarmSelected = "";
            FormCalendarAssociation.calendarListSelected = new List<string>();
            FormCalendarAssociation.calendarIDListSelected = new List<string>();
            listCalendarIDToSave = "";
            // Runs before showConfigSection, which copies defaultMailTxtBoxMailList into the mail
            // box.
            Utility.formServer.checkExistingMailSettings();
            showConfigSection();
        }

        // BUTTON UNDO //
        private void buttonUndoMsgQHstConfig_Click(object sender, EventArgs e)
        {
            // Nothing is written; clearing the id keeps a later SAVE from updating the alarm that
            // was open.
            idAlarmSelected = "";
            hideConfigSection();
        }

        // BUTTON SAVE //
        private void btnUpdateMsgQHstConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the checks, the SQL or the rebind lands in the handler below;
                // the cursor is reset in every case.
                checkAndUpdateAlarm();
            }
            catch (Exception error)
            {
                string errorFrom = ExceptionManager.checkExceptionCaught(error, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (errorFrom.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Marks the empty or wrong required fields (name, seconds per cycle above zero, for the MAIL
        /// action a list of valid addresses separated by ',' or ';') and writes nothing while one is
        /// marked; otherwise inserts or updates the alarm and restarts the alarm service.
        /// </summary>
        private void checkAndUpdateAlarm()
        {
            string alarmName = txtBoxAlarmNameMsgQ.Text.Trim();
            string secondsCycle = txtBoxSecondsCycleMsgQ.Text.Trim();
            string actionType = comboBoxActionType.SelectedItem.ToString();
            string mailList = txtBoxMailRecipient.Text.Trim().Replace(" ", "");

            crossMissingAlarmNameMsgQHst.Visible = alarmName.Equals("");
            // The || short-circuit means int.Parse runs only after isNumeric has accepted the
            // text; "0" marks the cross as well as non-numeric text.
            crossMissingSecondsCycleMsgQHst.Visible = !Utility.isNumeric(secondsCycle) || int.Parse(secondsCycle) <= 0;
            crossMissingMail.Visible = actionType.Equals("MAIL") && !mailList.Split(',', ';').All(Utility.isValidEmail);
            // Returning here leaves the fields open with the crosses showing, so the user can
            // correct them and press SAVE again.
            if (crossMissingAlarmNameMsgQHst.Visible || crossMissingSecondsCycleMsgQHst.Visible || crossMissingMail.Visible) return;

            // ACTION TYPE - MAIL: the mail list is kept only for it //
            if (actionType.Equals("MAIL")) actionType = "1";
            else mailList = "";

            Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
            Utility.formServer.sqliteConnection.Open();
            // The parameters shared by INSERT and UPDATE are bound first; the branch below adds
            // only those its own statement needs.
            Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
            // Name, message id, library and queue name are stored upper-cased; severity and
            // message text are only trimmed.
            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@alarmName", alarmName.ToUpper());
            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@severity", txtBoxMessagesSeverityMsgQ.Text.Trim());
            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@secondsCycle", secondsCycle);
            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@actionType", actionType);
            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@mailList", mailList);
            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@msgId", txtBoxMsgId.Text.Trim().ToUpper());
            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@msgText", txtBoxMsgText.Text.Trim());
            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@msgQLibrary", isMsgQSection() ? txtBoxMsgQLibrary.Text.Trim().ToUpper() : "");
            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@msgQName", isMsgQSection() ? txtBoxMsgQName.Text.Trim().ToUpper() : "");

            // INSERT //
            if (idAlarmSelected == "")
            {
                // Var06 starts at now: the service mails only the messages that come after it.
                Utility.formServer.sqliteCommand.CommandText = "INSERT INTO ConfigurationAlarm (AlarmName,fk_LPAR,fk_AlarmType,Var01,Var02,Var04,Var05,Var06,Var07,Var08,Var09,Var10,Var11) " +
                    "VALUES (@alarmName,@lpar,@alarmType,@severity,@secondsCycle,@actionType,@mailList,@lastMessage,@msgId,@msgText,@msgQLibrary,@msgQName,@calendarList)";
                // Partition and type are set only on INSERT; an UPDATE never moves an alarm to
                // another partition or section.
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.id_currentPartition);
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@alarmType", isMsgQSection() ? 4 : 5);
                // Local time with six fractional digits, e.g. 2024-01-31 08:05:09.123456.
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lastMessage", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffffff"));
                // The ?? keeps a null from being bound, so a new alarm without calendars stores
                // "".
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@calendarList", listCalendarIDToSave ?? "");
            }
            // UPDATE //
            else
            {
                // The read-only calendar box empties only when the dialog returned no calendars,
                // and then the stored ids are dropped too.
                if (txtBoxCalendarsAssociated.Text == "") calendarIdSameUpdate = "";
                Utility.formServer.sqliteCommand.CommandText = "UPDATE ConfigurationAlarm SET AlarmName=@alarmName,Var01=@severity,Var02=@secondsCycle,Var04=@actionType,Var05=@mailList," +
                    "Var07=@msgId,Var08=@msgText,Var09=@msgQLibrary,Var10=@msgQName,Var11=@calendarList WHERE id_configurationAlarm=@id";
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@id", int.Parse(idAlarmSelected));
                // If the dialog changed the selection its ids are written; otherwise the ids read
                // when the alarm was opened are written back.
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@calendarList", (FormCalendarAssociation.isCheckListCalendarChanged ? listCalendarIDToSave : calendarIdSameUpdate) ?? "");
            }
            LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query " + (idAlarmSelected == "" ? "INSERT" : "UPDATE") + " ConfigurationAlarm " + (isMsgQSection() ? "MSGQ" : "HST"));
            Utility.formServer.sqliteCommand.ExecuteNonQuery();
            Utility.formServer.sqliteCommand.Dispose();
            Utility.formServer.sqliteConnection.Close();

            // Skipped when isOffServiceCheck is set; otherwise the alarm service is started again
            // through startServiceIBMiCheckAlert.
            if (!Utility.formServer.isOffServiceCheck) Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

            // The id is cleared before the grid is rebound and the fields are hidden, so the next
            // SAVE cannot hit this row by accident.
            idAlarmSelected = "";
            selectDataAlarmTable();
            hideConfigSection();
        }

        // ASSOCIATE CALENDAR BUTTON EVENT //
        private void buttonAssociateCalendar_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal; its selection reaches this panel only through
                // formCalendar_FormClosed and the static lists.
                FormCalendarAssociation formCalendarAssociation = new FormCalendarAssociation();
                formCalendarAssociation.FormClosed += formCalendar_FormClosed;
                formCalendarAssociation.ShowDialog(this);
            }
            catch (Exception error)
            {
                string errorFrom = ExceptionManager.checkExceptionCaught(error, new StackTrace().GetFrame(0).GetMethod().Name, false);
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
            // On cancel, or with no list, the box and listCalendarIDToSave keep what they held
            // before the dialog opened.
            if (!FormCalendarAssociation.isFormCalendarAssociateCancel && FormCalendarAssociation.calendarListSelected != null)
            {
                txtBoxCalendarsAssociated.Text = string.Join(",", FormCalendarAssociation.calendarListSelected);
                // Names go to the box for display and ids to listCalendarIDToSave, which SAVE
                // writes to Var11.
                listCalendarIDToSave = string.Join(",", FormCalendarAssociation.calendarIDListSelected);
            }
        }

        // DATAGRID CELL CLICK: UPDATE, DELETE OR COPY THE ALARM OF THE ROW //
        private void dataGridMsgQHstAlarm_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            // Header clicks have row index -1 and are ignored.
            if (e.RowIndex < 0) return;
            // The hidden ID ALARM column is still in the grid, so its cell gives the row's key.
            string idAlarm = grid["ID ALARM", e.RowIndex].Value.ToString();
            string alarmName = grid["ALARM NAME", e.RowIndex].Value.ToString();
            string sql = null;

            // The clicked column is matched against the three image columns; a click on a data
            // column leaves sql null and returns below.
            if (e.ColumnIndex == grid.Columns["UpdateMsgQHstAlarm"].Index)
            {
                idAlarmSelected = idAlarm;
                Utility.formServer.checkExistingMailSettings();
                showConfigSection();
            }
            else if (e.ColumnIndex == grid.Columns["DeleteMsgQHstAlarm"].Index)
            {
                // Only a Yes answer sets sql; No leaves it null and nothing is run.
                if (MessageBox.Show("Are you sure to delete " + alarmName + "?", "DELETE ALARM", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    sql = "DELETE FROM ConfigurationAlarm WHERE id_configurationAlarm=@id";
            }
            else if (e.ColumnIndex == grid.Columns["CopyMsgQHstAlarm"].Index)
            {
                // The copy is named after the original plus "_COPY".
                if (MessageBox.Show("Are you sure to duplicate " + alarmName + "?", "COPY ALARM", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    sql = "INSERT INTO ConfigurationAlarm (AlarmName,fk_LPAR,fk_AlarmType,Var01,Var02,Var03,Var04,Var05,Var06,Var07,Var08,Var09,Var10,Var11) " +
                        "SELECT @alarmName,fk_LPAR,fk_AlarmType,Var01,Var02,Var03,Var04,Var05,Var06,Var07,Var08,Var09,Var10,Var11 FROM ConfigurationAlarm WHERE id_configurationAlarm=@id";
            }
            // UPDATE opened the fields above and needs no SQL here, so it also returns at this
            // point.
            if (sql == null) return;

            try
            {
                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                Utility.formServer.sqliteConnection.Open();
                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                Utility.formServer.sqliteCommand.CommandText = sql;
                // Both statements use @id; @alarmName is bound only when the statement is the
                // copy.
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@id", int.Parse(idAlarm));
                // For example, "DISK" becomes "DISK_COPY", upper-cased like the names SAVE stores.
                if (sql.Contains("@alarmName")) Utility.formServer.sqliteCommand.Parameters.AddWithValue("@alarmName", (alarmName + "_copy").ToUpper());
                LogWriter.writeLogMessage(sql, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "ALARM " + alarmName);
                Utility.formServer.sqliteCommand.ExecuteNonQuery();
                Utility.formServer.sqliteCommand.Dispose();
                Utility.formServer.sqliteConnection.Close();

                // After a delete or copy, the alarm service is started again unless
                // isOffServiceCheck is set, and the grid is rebound to show the change.
                if (!Utility.formServer.isOffServiceCheck) Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");
                selectDataAlarmTable();
            }
            catch (Exception error)
            {
                string errorFrom = ExceptionManager.checkExceptionCaught(error, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (errorFrom.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        private void dataGridMsgQHstAlarm_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            // The hand cursor appears only over the DELETE, UPDATE and COPY image cells of data
            // rows.
            if (e.RowIndex >= 0 && grid.Columns[e.ColumnIndex] is DataGridViewImageColumn) grid.Cursor = Cursors.Hand;
        }

        private void dataGridMsgQHstAlarm_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            ((DataGridView)sender).Cursor = Cursors.Default;
        }
    }
}
