/*
 * Lets a user view and save three retention settings kept in the ConfigurationApp table of a
 * SQLite database: days for DB events, for PDF reports on local file systems, and for PDF reports
 * on cloud. On load the panel reads all three columns and fills each text box and its "no
 * cleaning" check box, with -1 as the stored marker for no cleaning and defaults for empty values.
 * Each OK button checks its own box, then updates or inserts its one column, calls
 * Utility.startServiceIBMiCheckSecurity unless Utility.formServer.isOffServiceSecurity is set, and
 * shows a message box. Every handler keeps its connection, command and reader in fields of
 * Utility.formServer, opening and closing them within the same call.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class EventsMaintenanceConfigPanel : UserControl
    {


        /// <summary>
        /// Builds the panel's controls only; the stored values are read later, when the Load event
        /// runs searchActualMaintenanceDay.
        /// </summary>
        public EventsMaintenanceConfigPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hover effect: the button swaps its colours, turning white with the gold text used as its
        /// normal background.
        /// </summary>
        private void btnInsertDaysMaintenanceEvents_MouseEnter(object sender, System.EventArgs e)
        {
            btnInsertDaysMaintenanceEvents.BackColor = Color.White;
            btnInsertDaysMaintenanceEvents.ForeColor = Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Puts back the gold background and white text set in the designer, undoing the MouseEnter
        /// swap.
        /// </summary>
        private void btnInsertDaysMaintenanceEvents_MouseLeave(object sender, System.EventArgs e)
        {
            btnInsertDaysMaintenanceEvents.BackColor = Color.FromArgb(230, 185, 95);
            btnInsertDaysMaintenanceEvents.ForeColor = Color.White;
        }


        /// <summary>
        /// Same hover swap as the events button, for the cloud button.
        /// </summary>
        private void btnInsertDaysMaintenanceCloud_MouseEnter(object sender, System.EventArgs e)
        {
            btnInsertDaysMaintenanceCloud.BackColor = Color.White;
            btnInsertDaysMaintenanceCloud.ForeColor = Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Restores the cloud button's designer colours after the hover swap.
        /// </summary>
        private void btnInsertDaysMaintenanceCloud_MouseLeave(object sender, System.EventArgs e)
        {
            btnInsertDaysMaintenanceCloud.BackColor = Color.FromArgb(230, 185, 95);
            btnInsertDaysMaintenanceCloud.ForeColor = Color.White;
        }


        /// <summary>
        /// Same hover swap, for the local PDF reports button.
        /// </summary>
        private void btnInsertDaysMaintenanceReportsPDF_MouseEnter(object sender, System.EventArgs e)
        {
            btnInsertDaysMaintenanceReportsPDF.BackColor = Color.White;
            btnInsertDaysMaintenanceReportsPDF.ForeColor = Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Restores the local PDF button's designer colours after the hover swap.
        /// </summary>
        private void btnInsertDaysMaintenanceReportsPDF_MouseLeave(object sender, System.EventArgs e)
        {
            btnInsertDaysMaintenanceReportsPDF.BackColor = Color.FromArgb(230, 185, 95);
            btnInsertDaysMaintenanceReportsPDF.ForeColor = Color.White;
        }


        /// <summary>
        /// Get old values from SQLite
        /// </summary>
        private void searchActualMaintenanceDay()
        {
            // Reads the three retention values in one SELECT and maps each onto its check box and
            // text box; a failure anywhere in the block skips the rest, so controls may keep their
            // designer values.
            try
            {
                // connection to SQLite
                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                // The connection object is stored on Utility.formServer, so the command below and
                // the write handlers all work through this same shared field.
                Utility.formServer.sqliteConnection.Open();

                // create command
                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);

                // select data 
                Utility.formServer.sqliteCommand.CommandText = @"SELECT MaintenanceDays,MaintenanceDaysReportPDF,MaintenanceDaysReportCloud
                                                                 FROM ConfigurationApp";
                // The method name for the log is taken from frame 0 of a new stack trace, which is
                // the method running this line.
                LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT EVENTS MAINTENANCE DAYS", null);

                // execute select into data reader
                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

                // get line
                string day1 = "";
                // Each value starts as an empty string, so if the table has no row all three stay
                // "" and fall through to the defaults further down.
                string day2 = "";
                string day3 = "";
                // Every row overwrites the three locals, so if ConfigurationApp holds more than
                // one row the last row read is the one shown.
                while (Utility.formServer.sQLiteDataReader.Read())
                {
                    // GetValue returns DBNull for a NULL column, and its ToString is an empty
                    // string; a column never set by an insert is therefore treated like a missing
                    // row.
                    day1 = Utility.formServer.sQLiteDataReader.GetValue(0).ToString();
                    day2 = Utility.formServer.sQLiteDataReader.GetValue(1).ToString();
                    day3 = Utility.formServer.sQLiteDataReader.GetValue(2).ToString();
                }


                // close data reader
                Utility.formServer.sQLiteDataReader.Close();

                // close command
                Utility.formServer.sqliteCommand.Dispose();

                // close SQLite connection
                Utility.formServer.sqliteConnection.Close();


                // A stored -1 means cleaning is turned off, so the check box is ticked; any other
                // value, including "", leaves it unticked.
                if (day1.Equals("-1")) checkBoxNoClean.Checked = true;
                else checkBoxNoClean.Checked = false;


                // Same -1 rule for the local PDF reports setting.
                if (day2.Equals("-1")) checkBoxNoCleanReportsPDF.Checked = true;
                else checkBoxNoCleanReportsPDF.Checked = false;


                // Same -1 rule for the cloud PDF reports setting.
                if (day3.Equals("-1")) checkBoxNoCleanCloud.Checked = true;
                else checkBoxNoCleanCloud.Checked = false;


                // if not exists, default = 15
                if (day1.Equals("")) txtBoxMaintenanceDays.Text = "15";
                else
                {
                    // if it's been selected no clean option, no days to show in textbox
                    if (day1.Equals("-1")) txtBoxMaintenanceDays.Text = "";
                    else txtBoxMaintenanceDays.Text = day1;
                }


                // if not exists, default = 185
                if (day2.Equals("")) txtBoxMaintenanceDaysReportsPDF.Text = "185";
                else
                {
                    // if it's been selected no clean option, no days to show in textbox
                    if (day2.Equals("-1")) txtBoxMaintenanceDaysReportsPDF.Text = "";
                    else txtBoxMaintenanceDaysReportsPDF.Text = day2;
                }


                // if not exists, default = 185
                if (day3.Equals("")) txtBoxMaintenanceDaysCloud.Text = "185";
                else
                {
                    // if it's been selected no clean option, no days to show in textbox
                    if (day3.Equals("-1")) txtBoxMaintenanceDaysCloud.Text = "";
                    else txtBoxMaintenanceDaysCloud.Text = day3;
                }

            }//end try

            catch (Exception exc)
            {
                // checkExceptionCaught classifies the exception and returns a type string; only
                // the "connectionexception" result leads to any further action here.
                string exceptionType = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    // The flag is set before Close so that code reacting to the form closing can
                    // tell this shutdown came from a connection failure.
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }



        /// <summary>
        /// Insert days for maintenance of events (monitors and watchers/alerts)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsertDaysMaintenanceEvents_Click(object sender, EventArgs e)
        {
            // Saves the DB events retention value; the check box decides whether the text box must
            // hold a number at all.
            try
            {
                // if no clean selected, no days mandatory
                bool exitWrongInput = false;
                // Trim lets " 30 " pass the check below; int.TryParse also accepts signs, so "-5"
                // or "0" are stored as typed, and a typed "-1" reads back later as no cleaning.
                string inputDays = txtBoxMaintenanceDays.Text.Trim();
                int convString;
                // With "no cleaning" ticked the text is not checked at all, so an empty or
                // non-numeric box is allowed in that case.
                if (!checkBoxNoClean.Checked && !int.TryParse(inputDays, out convString))
                {
                    // The red cross stays visible until a later click passes the check, which
                    // hides it in the else branch.
                    crossInvalidDaysMaintenance.Visible = true;
                    exitWrongInput = true;
                }
                else crossInvalidDaysMaintenance.Visible = false;


                // Nothing touches the database when the input was rejected; the cross is the only
                // feedback, with no message box.
                if (!exitWrongInput)
                {
                    // connection SQLite
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                    // Connection and command are recreated on every click through
                    // Utility.createSQLiteConnection, since the previous call closed them.
                    Utility.formServer.sqliteConnection.Open();

                    // create command
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);


                    // check if exists days maintenance
                    Utility.formServer.sqliteCommand.CommandText = @"SELECT MaintenanceDays FROM ConfigurationApp";
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Check if exist MAINTENANCE DAYS", null);
                    // The reader only serves to learn whether the table has any row; HasRows is
                    // true even when that row's MaintenanceDays is NULL, so such a row takes the
                    // UPDATE path.
                    Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
                    bool exist = false;
                    if (Utility.formServer.sQLiteDataReader.HasRows) exist = true;
                    // The reader is closed before the same command object gets new text and is
                    // executed again.
                    Utility.formServer.sQLiteDataReader.Close();


                    // if no clean days, save -1
                    int maintenanceDays;
                    // The parse result is ignored: the input was checked above unless "no
                    // cleaning" is ticked, and in that case the value is replaced on the next
                    // line.
                    int.TryParse(txtBoxMaintenanceDays.Text.Trim(), out maintenanceDays);
                    // Example: box empty, check box ticked; TryParse fails and sets 0, then this
                    // line makes it -1, so "UPDATE ConfigurationApp SET MaintenanceDays=-1" is
                    // run.
                    if (checkBoxNoClean.Checked) maintenanceDays = -1;


                    // update / insert maintenance days
                    if (exist)
                    {
                        // update maintenance days
                        Utility.formServer.sqliteCommand.CommandText = "UPDATE ConfigurationApp SET MaintenanceDays=" + maintenanceDays.ToString();
                        // The UPDATE has no WHERE clause, so it writes the value into every row of
                        // ConfigurationApp.
                        LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "UPDATE MaintenanceDays in ConfigurationApp", null);
                    }
                    else
                    {
                        // insert maintenance days
                        Utility.formServer.sqliteCommand.CommandText = "INSERT INTO ConfigurationApp(MaintenanceDays) VALUES (" + maintenanceDays.ToString() + ")";
                        // The INSERT fills only this column; the two report columns of the new row
                        // stay NULL and load back as their 185-day defaults.
                        LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "INSERT MaintenanceDays in ConfigurationApp", null);
                    }

                    // execute command
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    // close command
                    Utility.formServer.sqliteCommand.Dispose();

                    // close connection
                    Utility.formServer.sqliteConnection.Close();

                    // start service
                    if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);


                    // message box
                    MessageBox.Show("Maintenance days for events on DB, correctly inserted!");
                }//end if (!exitWrongInput)
            }//end try

            catch (Exception exc)
            {
                // Same exception handling as on load: only a connection exception sets the flag
                // and closes the main form.
                string exceptionType = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }


        /// <summary>
        /// Only txtBoxMaintenanceDays has this KeyDown handler wired in the designer, so Enter
        /// saves the events value but not the two report values.
        /// </summary>
        private void txtBoxDaysStorageEvents_KeyDown(object sender, KeyEventArgs e)
        {
            // Calls the OK handler directly with this panel as sender, so Enter runs the same
            // check and save as a click.
            if (e.KeyCode.Equals(Keys.Return)) btnInsertDaysMaintenanceEvents_Click(this, new EventArgs());
        }

        /// <summary>
        /// Wired to the panel's Load event, so the stored values are read each time the control is
        /// first shown.
        /// </summary>
        private void EventsMaintenanceConfigPanel_Load(object sender, EventArgs e)
        {
            searchActualMaintenanceDay();
        }



        /// <summary>
        /// Insert days for maintenance of reportsPDF
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsertDaysMaintenanceReportsPDF_Click(object sender, EventArgs e)
        {
            // Saves the local PDF reports retention value, in the same steps as the events handler
            // but on the MaintenanceDaysReportPDF column and its own controls.
            try
            {
                // if no clean selected, no days mandatory
                bool exitWrongInput = false;
                string inputDays = txtBoxMaintenanceDaysReportsPDF.Text.Trim();
                int convString;
                // A ticked "no cleaning" box skips the numeric check, as for events.
                if (!checkBoxNoCleanReportsPDF.Checked && !int.TryParse(inputDays, out convString))
                {
                    // Shows the red cross next to the local PDF row; it is hidden again only when
                    // a later click passes the check.
                    crossInvalidDaysMaintenanceReportsPDF.Visible = true;
                    exitWrongInput = true;
                }
                else crossInvalidDaysMaintenanceReportsPDF.Visible = false;


                if (!exitWrongInput)
                {
                    // connection SQLite
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                    Utility.formServer.sqliteConnection.Open();

                    // create command
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);


                    // check if exists days maintenance
                    Utility.formServer.sqliteCommand.CommandText = @"SELECT MaintenanceDaysReportPDF FROM ConfigurationApp";
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Check if exist MAINTENANCE DAYS REPORTS PDF", null);
                    // Any row in ConfigurationApp counts as existing, even one created by another
                    // handler's INSERT with this column NULL.
                    Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
                    bool exist = false;
                    if (Utility.formServer.sQLiteDataReader.HasRows) exist = true;
                    // Closed before the command is reused for the write below.
                    Utility.formServer.sQLiteDataReader.Close();


                    // days maintenance value saved
                    int maintenanceDays;
                    // The parse result is not checked here; with "no cleaning" ticked the next
                    // line sets -1 whatever the text box holds.
                    int.TryParse(txtBoxMaintenanceDaysReportsPDF.Text.Trim(), out maintenanceDays);
                    if (checkBoxNoCleanReportsPDF.Checked) maintenanceDays = -1;


                    // update / insert maintenance days
                    if (exist)
                    {
                        // update maintenance days
                        Utility.formServer.sqliteCommand.CommandText = "UPDATE ConfigurationApp SET MaintenanceDaysReportPDF=" + maintenanceDays.ToString();
                        // No WHERE clause, so every row of ConfigurationApp gets the new
                        // MaintenanceDaysReportPDF value.
                        LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "UPDATE MaintenanceDaysReportPDF in ConfigurationApp", null);
                    }
                    else
                    {
                        // insert maintenance days
                        Utility.formServer.sqliteCommand.CommandText = "INSERT INTO ConfigurationApp(MaintenanceDaysReportPDF) VALUES (" + maintenanceDays.ToString() + ")";
                        // Only MaintenanceDaysReportPDF is filled; the other two columns of the
                        // inserted row are NULL and show their defaults on the next load.
                        LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "INSERT MaintenanceDaysReportPDF in ConfigurationApp", null);
                    }

                    // execute command
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    // close command
                    Utility.formServer.sqliteCommand.Dispose();

                    // close connection
                    Utility.formServer.sqliteConnection.Close();

                    // start service
                    if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);


                    // message box
                    MessageBox.Show("Maintenance days for reports PDF on file system, correctly inserted!");
                }//end if (!exitWrongInput)
            }//end try

            catch (Exception exc)
            {
                // Any exception ends the save with no success message; only a connection exception
                // also closes the main form.
                string exceptionType = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }


        /// <summary>
        /// Insert days for maintenance of reportsPDF (cloud)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsertDaysMaintenanceCloud_Click(object sender, EventArgs e)
        {
            // Saves the cloud PDF reports retention value, in the same steps as the other two
            // handlers but on MaintenanceDaysReportCloud.
            try
            {
                // if no clean selected, no days mandatory
                bool exitWrongInput = false;
                string inputDays = txtBoxMaintenanceDaysCloud.Text.Trim();
                int convString;
                // As in the other handlers, a ticked "no cleaning" box makes any text, including
                // an empty box, acceptable.
                if (!checkBoxNoCleanCloud.Checked && !int.TryParse(inputDays, out convString))
                {
                    // Shows the red cross next to the cloud row; it stays until a later click
                    // passes the check.
                    crossInvalidDaysMaintenanceCloud.Visible = true;
                    exitWrongInput = true;
                }
                else crossInvalidDaysMaintenanceCloud.Visible = false;


                if (!exitWrongInput)
                {
                    // connection SQLite
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                    Utility.formServer.sqliteConnection.Open();

                    // create command
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);


                    // check if exists days maintenance
                    Utility.formServer.sqliteCommand.CommandText = @"SELECT MaintenanceDaysReportCloud FROM ConfigurationApp";
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Check if exist MAINTENANCE DAYS REPORTS cloud", null);
                    // HasRows looks at any row of the table, not at whether
                    // MaintenanceDaysReportCloud holds a value.
                    Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
                    bool exist = false;
                    if (Utility.formServer.sQLiteDataReader.HasRows) exist = true;
                    // Closed before the command is given the UPDATE or INSERT text.
                    Utility.formServer.sQLiteDataReader.Close();


                    // days maintenance value saved
                    int maintenanceDays;
                    int.TryParse(txtBoxMaintenanceDaysCloud.Text.Trim(), out maintenanceDays);
                    // Example: box "30", not ticked, gives 30; ticked gives -1 whatever the box
                    // says.
                    if (checkBoxNoCleanCloud.Checked) maintenanceDays = -1;


                    // update / insert maintenance days
                    if (exist)
                    {
                        // update maintenance days
                        Utility.formServer.sqliteCommand.CommandText = "UPDATE ConfigurationApp SET MaintenanceDaysReportCloud=" + maintenanceDays.ToString();
                        // No WHERE clause, so the value goes into every row of ConfigurationApp.
                        LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "UPDATE MaintenanceDaysReportCloud in ConfigurationApp", null);
                    }
                    else
                    {
                        // insert maintenance days
                        Utility.formServer.sqliteCommand.CommandText = "INSERT INTO ConfigurationApp(MaintenanceDaysReportCloud) VALUES (" + maintenanceDays.ToString() + ")";
                        // Only MaintenanceDaysReportCloud is filled; the new row's other two
                        // columns are NULL and load back as 15 and 185.
                        LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "INSERT MaintenanceDaysReportCloud in ConfigurationApp", null);
                    }

                    // execute command
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    // close command
                    Utility.formServer.sqliteCommand.Dispose();

                    // close connection
                    Utility.formServer.sqliteConnection.Close();

                    // start service
                    if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);


                    // message box
                    MessageBox.Show("Maintenance days for reports PDF in cloud, correctly inserted!");
                }//end if (!exitWrongInput)
            }//end try

            catch (Exception exc)
            {
                // Exceptions are passed to ExceptionManager and not rethrown; apart from a
                // connection exception, which also closes the main form, the panel stays open.
                string exceptionType = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

    }//end class
}
