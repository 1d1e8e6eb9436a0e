/*
 * Validates the object-check alarm form for the current partition and saves it to the
 * ConfigurationAlarm table in the object-analysis SQLite database, or deletes that row. The OK
 * handler first checks that the start hour and mail boxes are filled in. It then parses the four
 * growth thresholds, storing an empty box as -9999, and requires warning ≤ critical in each
 * percentage and MB pair. It validates the mail list and the start hour through checkValidFormat,
 * then inserts or updates depending on whether
 * ObjectMonitoringHomePanel.idObjMonitoringCurrentPartition is empty. Both handlers use the
 * connection and command held on Utility.formServer, and the delete handler clears the stored id
 * so the next save inserts a new row.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace IBMiMonitoringFacilityCheck
{
    // The class represents the UserControl to manage the Check Object Alarm configurations for a single partition.
    public partial class ObjCheckAlarmConfigPanel : UserControl
    {  
        /// <summary>
        /// InitializeComponent creates every control and wires the click and hover handlers; the
        /// fields below are null until it has run.
        /// </summary>
        public ObjCheckAlarmConfigPanel()
        {
            InitializeComponent();
        }
    // ----------------------------------------
    // BUTTON HANDLING
    // ----------------------------------------
    #region Button handling
        private void btnUpdateCheckObjAlarmConfig_MouseEnter(object sender, EventArgs e)
        {
            // Hover inverts the button colours: white background and gold text while the pointer
            // is over it.
            btnUpdateCheckObjAlarmConfig.BackColor = Color.White;
            btnUpdateCheckObjAlarmConfig.ForeColor = Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Restores the designer's colours (gold 230,185,95 background, white text) when the
        /// pointer leaves.
        /// </summary>
        private void btnUpdateCheckObjAlarmConfig_MouseLeave(object sender, EventArgs e)
        {
            btnUpdateCheckObjAlarmConfig.BackColor = Color.FromArgb(230, 185, 95);
            btnUpdateCheckObjAlarmConfig.ForeColor = Color.White;
        }

        /// <summary>
        /// Same hover inversion as the OK button, applied to the DELETE button.
        /// </summary>
        private void btnDeleteCheckObjAlarmConfig_MouseEnter(object sender, EventArgs e)
        {
            btnDeleteCheckObjAlarmConfig.BackColor = Color.White;
            btnDeleteCheckObjAlarmConfig.ForeColor = Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Restores the DELETE button to the designer's gold background and white text.
        /// </summary>
        private void btnDeleteCheckObjAlarmConfig_MouseLeave(object sender, EventArgs e)
        {
            btnDeleteCheckObjAlarmConfig.BackColor = Color.FromArgb(230, 185, 95);
            btnDeleteCheckObjAlarmConfig.ForeColor = Color.White;
        }

        /// <summary>
        /// This method is called when the 'OK' button is clicked.
        /// </summary>
        private void btnUpdateCheckObjAlarmConfig_Click(object sender, EventArgs e)
        {
            // All validation and database work sits in this try block, so any exception, including
            // a failed Int32.Parse below, ends in the catch, which may close the server form.
            try
            {
                // Wait cursor
                Cursor.Current = Cursors.WaitCursor;

                // Initially the message indicating changed settings is hidden
                labelChangedSettings.Visible = false;

                #region Check correct field insertion
                // First pass: both boxes must hold some text. The text is not trimmed here, so
                // whitespace passes this step and is rejected later by checkValidFormat or the
                // trimmed mail check.
                bool obligatoryFieldIsValid = false;
                bool mailListFormIsValid = false;

                if (txtBoxStartHourDataCollect.Text.Equals(""))
                {
                    obligatoryFieldIsValid = false;
                    crossMissingReadObjectHour.Visible = true;
                }
                else
                {
                    obligatoryFieldIsValid = true;
                    crossMissingReadObjectHour.Visible = false;
                }

                if (txtBoxMailRecipient.Text.Equals(""))
                {
                    mailListFormIsValid = false;
                    crossMissingMail.Visible = true;
                }
                else
                {
                    mailListFormIsValid = true;
                    crossMissingMail.Visible = false;
                }
                #endregion

                // If either required box is empty, nothing else is checked. The threshold crosses
                // then keep whatever visibility they had from the previous click.
                if (obligatoryFieldIsValid && mailListFormIsValid)
                {
                    // Each threshold flag starts false. An empty box sets its flag true at once,
                    // and a numeric entry only becomes valid in the pair checks further down.
                    bool readHourIsValid                            = false;
                    bool thresholdGrowthPercObjectWarningIsValid    = false;
                    bool thresholdGrowthPercObjectCriticalIsValid   = false;
                    bool thresholdGrowthMbObjectWarningIsValid      = false;
                    bool thresholdGrowthMbObjectCriticalIsValid     = false;
                    bool mailListIsValid = false;

                    int thresholdGrowthPercObjectWarning  = 0;
                    int thresholdGrowthPercObjectCritical = 0;
                    int thresholdGrowthMbObjectWarning    = 0;
                    int thresholdGrowthMbObjectCritical   = 0;

                    // These flags record a non-numeric entry. A pair with such an entry skips its
                    // pair check, so both validity flags for that pair stay false and nothing is
                    // saved.
                    bool missingInputPercWarningObj  = false;
                    bool missingInputPercCriticalObj = false;
                    bool missingInputMbWarningObj    = false;
                    bool missingInputMbCriticalObj   = false;
                    #region Check read hour insertion
                    // checkValidFormat shows the cross itself when the hour is rejected, so this
                    // step only hides it on success.
                    readHourIsValid = checkValidFormat(); // Check the validity format of the insertion read hour in form (hh:mm)
                    if (readHourIsValid)
                        crossMissingReadObjectHour.Visible = false;
                    #endregion
                    #region Check insertion threshold percentage object growth
                    // Non-empty text that Utility.isNumeric accepts is parsed with Int32.Parse on
                    // the trimmed text. Anything Int32.Parse cannot read as an int throws and goes
                    // to the catch block.
                    if(txtBoxWarPercGrowthObjectThresh.Text != "")
                    {
                        if(Utility.isNumeric(txtBoxWarPercGrowthObjectThresh.Text))
                            thresholdGrowthPercObjectWarning = Int32.Parse(txtBoxWarPercGrowthObjectThresh.Text.Trim());
                        else
                        {
                            crossMissingWarnPercObj.Visible = true;
                            missingInputPercWarningObj      = true;
                        }
                    }
                    else
                    {
                        // An empty box means "no threshold" and is stored as -9999. Any entry that
                        // parses to -9999 is treated exactly like an empty box by the checks
                        // below.
                        thresholdGrowthPercObjectWarning = -9999;
                        thresholdGrowthPercObjectWarningIsValid           = true;
                        crossMissingWarnPercObj.Visible = false;
                    }

                    // Same handling for the critical percentage box: it is parsed if numeric,
                    // flagged missing if not, and set to -9999 if empty.
                    if(txtBoxCritPercGrowthObjectThresh.Text != "")
                    {
                        if(Utility.isNumeric(txtBoxCritPercGrowthObjectThresh.Text))
                            thresholdGrowthPercObjectCritical = Int32.Parse(txtBoxCritPercGrowthObjectThresh.Text.Trim());
                        else
                        {
                            crossMissingCritPercObj.Visible = true;
                            missingInputPercCriticalObj     = true;
                        }
                    }
                    else
                    {
                        thresholdGrowthPercObjectCritical = -9999;
                        thresholdGrowthPercObjectCriticalIsValid          = true;
                        crossMissingCritPercObj.Visible = false;
                    }

                    #endregion
                    #region Check insertion threshold MB object growth
                    // Same parse, flag or -9999 handling for the warning MB box.
                    if(txtBoxWarMbGrowthObjectThresh.Text != "")
                    {
                        if(Utility.isNumeric(txtBoxWarMbGrowthObjectThresh.Text))
                            thresholdGrowthMbObjectWarning = Int32.Parse(txtBoxWarMbGrowthObjectThresh.Text.Trim());
                        else
                        {
                            crossMissingWarnMbObj.Visible = true;
                            missingInputMbWarningObj = true;
                        }
                    }
                    else
                    {
                        thresholdGrowthMbObjectWarning = -9999;
                        thresholdGrowthMbObjectWarningIsValid             = true;
                        crossMissingWarnMbObj.Visible = false;
                    }

                    // Same parse, flag or -9999 handling for the critical MB box.
                    if(txtBoxCritMbGrowthObjectThresh.Text != "")
                    {
                        if(Utility.isNumeric(txtBoxCritMbGrowthObjectThresh.Text))
                            thresholdGrowthMbObjectCritical = Int32.Parse(txtBoxCritMbGrowthObjectThresh.Text.Trim());
                        else
                        {
                            crossMissingCritMbObj.Visible = true;
                            missingInputMbCriticalObj = true;
                        }
                    }
                    else
                    {
                        thresholdGrowthMbObjectCritical = -9999;
                        thresholdGrowthMbObjectCriticalIsValid            = true;
                        crossMissingCritMbObj.Visible = false;
                    }
                    #endregion
                    #region Check threshold percentage
                    // Runs only when both percentage entries are numeric or empty. With one set
                    // and the other empty, both are valid. With both set, warning must not exceed
                    // critical: 10 and 20 pass, 30 and 20 show both crosses and block the save.
                    // With both empty, the flags set above already hold true.
                    if (!missingInputPercWarningObj && !missingInputPercCriticalObj)
                    {
                        if ((thresholdGrowthPercObjectWarning == -9999 && thresholdGrowthPercObjectCritical != -9999) 
                            || (thresholdGrowthPercObjectWarning != -9999 && thresholdGrowthPercObjectCritical == -9999))
                        {
                            crossMissingWarnPercObj.Visible = false;
                            crossMissingCritPercObj.Visible = false;
                            thresholdGrowthPercObjectWarningIsValid = true;
                            thresholdGrowthPercObjectCriticalIsValid = true;
                        }

                        if (thresholdGrowthPercObjectWarning != -9999 && thresholdGrowthPercObjectCritical != -9999)
                        {
                            if (thresholdGrowthPercObjectWarning <= thresholdGrowthPercObjectCritical) // H_m1 <= H_m2
                            {
                                crossMissingWarnPercObj.Visible = false;
                                crossMissingCritPercObj.Visible = false;
                                thresholdGrowthPercObjectWarningIsValid = true;
                                thresholdGrowthPercObjectCriticalIsValid = true;
                            }
                            else
                            {
                                crossMissingWarnPercObj.Visible = true;
                                crossMissingCritPercObj.Visible = true;
                                thresholdGrowthPercObjectWarningIsValid = false;
                                thresholdGrowthPercObjectCriticalIsValid = false;
                            }
                        }
                    }
                    #endregion
                    #region Check threshold MB
                    // The same rule applied to the MB pair. For example, warning 500 with critical
                    // 200 marks both boxes and blocks the save, while warning 200 with critical
                    // 500 passes.
                    if (!missingInputMbWarningObj && !missingInputMbCriticalObj)
                    {
                        if ((thresholdGrowthMbObjectWarning == -9999 && thresholdGrowthMbObjectCritical != -9999)
                            || (thresholdGrowthMbObjectWarning != -9999 && thresholdGrowthMbObjectCritical == -9999))
                        {
                            crossMissingWarnMbObj.Visible = false;
                            crossMissingCritMbObj.Visible = false;
                            thresholdGrowthMbObjectWarningIsValid = true;
                            thresholdGrowthMbObjectCriticalIsValid = true;
                        }

                        if (thresholdGrowthMbObjectWarning != -9999 && thresholdGrowthMbObjectCritical != -9999)
                        {
                            if (thresholdGrowthMbObjectWarning <= thresholdGrowthMbObjectCritical) // H_m1 <= H_m2
                            {
                                crossMissingWarnMbObj.Visible = false;
                                crossMissingCritMbObj.Visible = false;
                                thresholdGrowthMbObjectWarningIsValid = true;
                                thresholdGrowthMbObjectCriticalIsValid = true;
                            }
                            else
                            {
                                crossMissingWarnMbObj.Visible = true;
                                crossMissingCritMbObj.Visible = true;
                                thresholdGrowthMbObjectWarningIsValid = false;
                                thresholdGrowthMbObjectCriticalIsValid = false;
                            }
                        }
                    }
                    #endregion
                    #region Check email list
                    // Trimmed check, so a box holding only spaces is rejected here even though it
                    // passed the first emptiness test.
                    if (txtBoxMailRecipient.Text.Trim().Equals(""))
                    {
                        crossMissingMail.Visible = true;
                        mailListIsValid = false;
                    }
                    else
                    {
                        int countMailSymbol = txtBoxMailRecipient.Text.Trim().Split('@').Length - 1;
                        // With exactly one '@', the whole trimmed string must pass
                        // Utility.isValidEmail as a single address.
                        if (countMailSymbol == 1) // If only one email address is present, without any comma or semicolons
                        {
                            if (Utility.isValidEmail(txtBoxMailRecipient.Text.Trim()))
                            {
                                crossMissingMail.Visible = false;
                                mailListIsValid = true;
                            }
                            else
                            {
                                crossMissingMail.Visible = true;
                                mailListIsValid = false;
                            }
                        }
                        else if (countMailSymbol > 1)
                        {
                            // Counts how many of the split pieces pass Utility.isValidEmail; it is
                            // compared with the piece count at the end.
                            int numEmail        = 0;

                            // Separator counts use the same split-minus-one trick. For n addresses
                            // there must be exactly n−1 commas or exactly n−1 semicolons:
                            // "a@x,b@y" has 2 '@' and 1 comma, so it passes.
                            int commaPresent   = txtBoxMailRecipient.Text.Trim().Split(',').Length - 1;
                            int semicolPresent = txtBoxMailRecipient.Text.Trim().Split(';').Length - 1;

                            // Neither separator count matches the number of addresses minus one,
                            // so the list is rejected. The else-if below is the remaining case.
                            if(commaPresent != (countMailSymbol-1) && semicolPresent != (countMailSymbol - 1))
                            {
                                crossMissingMail.Visible = true;
                                mailListIsValid = false;
                            }
                            else if (commaPresent == (countMailSymbol - 1) || semicolPresent == (countMailSymbol - 1))
                            {
                                // Spaces are removed before splitting. When both separators
                                // appear, the semicolon split replaces the comma split, and each
                                // resulting piece is checked whole.
                                string mailTxt = txtBoxMailRecipient.Text.Trim().Replace(" ", "");
                                string[] mails = new string[] { };

                                #region Check if separator between email address is a ',' or ';'
                                if (mailTxt.Contains(","))
                                    mails = mailTxt.Split(',');
                                if (mailTxt.Contains(";"))
                                    mails = mailTxt.Split(';');
                                #endregion

                                // Validity trim control
                                for (int i = 0; i < mails.Length; i++)
                                {
                                    if (Utility.isValidEmail(mails[i]))
                                        numEmail++;
                                }

                                // Every piece must be a valid address. For example, 3 pieces with
                                // 2 valid leaves numEmail at 2 ≠ 3, so the list is rejected.
                                if (numEmail == mails.Length) // Check consistency between email sent and email valid that has been passed
                                {
                                    crossMissingMail.Visible = false;
                                    mailListIsValid = true;
                                }
                                else
                                {
                                    crossMissingMail.Visible = true;
                                    mailListIsValid = false;
                                }
                            }
                        }
                        else
                        {
                            // No '@' at all: the list cannot hold an address and is rejected.
                            crossMissingMail.Visible = true;
                            mailListIsValid = false;
                        }
                    }
                    #endregion

                    // Saving needs all six flags true. Otherwise the method ends with the crosses
                    // set above still visible and the database untouched.
                    if (readHourIsValid && thresholdGrowthPercObjectWarningIsValid && thresholdGrowthPercObjectCriticalIsValid && thresholdGrowthMbObjectWarningIsValid && thresholdGrowthMbObjectCriticalIsValid && mailListIsValid)
                    {
                        // Read the configuration fields
                        int checkNewObj             = 0;
                        // The radio buttons are stored as integers, 1 when "On" is checked and 0
                        // otherwise.
                        int checkDeletedObj         = 0;
                        // The stored hour is the trimmed box text as typed. The HH:mm string built
                        // inside checkValidFormat is not returned, so it is not used here.
                        string readHour            = txtBoxStartHourDataCollect.Text.Trim();
                        // The mail list is stored with its spaces removed, the same form that was
                        // validated above.
                        string mailList            = txtBoxMailRecipient.Text.Trim().Replace(" ", ""); // Email list

                        #region Define objectCheck services configuration
                        if (radioCheckNewObjOn.Checked)
                            checkNewObj = 1;
                        else
                            checkNewObj = 0;

                        if (radioCheckDeletedObjOn.Checked)
                            checkDeletedObj = 1;
                        else
                            checkDeletedObj = 0;
                        #endregion
                        #region Save configuration control
                        // ACCESS THE FORM SERVER'S VARIABLES
                        Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringObjectAnalysisSqliteDB);
                        // The connection and command are fields on Utility.formServer shared with
                        // other code. A new SQLiteCommand is made on every click, so it starts
                        // with no parameters from earlier runs.
                        Utility.formServer.sqliteConnection.Open();
                        Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);

                        // An empty id means no alarm row is known for this partition, so a new row
                        // is inserted. Otherwise the existing row is updated by its id.
                        if (ObjectMonitoringHomePanel.idObjMonitoringCurrentPartition == "") // No alarm configuration is present for the current partition
                        {
                            // INSERT QUERY FOR CONFIGURATIONALARM FOR OBJECT ANALYSIS
                            string QUERY_INSERT_OBJECT_ALARM = @"INSERT INTO ConfigurationAlarm (fk_LPAR,percWarningDimObject,percCriticalDimObject,MBWarningDimObject,MBCriticalDimObject,checkNewObject,checkDeletedObject,listMail,ReadObjectStart_hour) 
                                            VALUES (@LPAR," + thresholdGrowthPercObjectWarning + "," + thresholdGrowthPercObjectCritical + "," + thresholdGrowthMbObjectWarning + "," + thresholdGrowthMbObjectCritical + "," + checkNewObj + "," + checkDeletedObj + ",@MAILLIST,@READSTART)";

                            // Logs the query text at DEBUG level with the method name taken from
                            // the current stack frame. The integer thresholds and flags are
                            // already written into the SQL text, for example -9999 for an empty
                            // box.
                            LogWriter.writeLogMessage(QUERY_INSERT_OBJECT_ALARM, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query INSERT ConfigurationAlarm Object Analysis", null);

                            Utility.formServer.sqliteCommand.CommandText = QUERY_INSERT_OBJECT_ALARM;
                            // The partition key is stored in lower case, and the mail list and
                            // start hour go in as parameters.
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@LPAR", MainFormUtils.currentPartition.ToLower());
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@MAILLIST", mailList);
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@READSTART", readHour);
                            Utility.formServer.sqliteCommand.ExecuteNonQuery();

                            // Enable visualization warning message
                            labelChangedSettings.Text = "Object Check Alarm configured!";
                            // Shows the green confirmation label that was hidden at the start of
                            // the click.
                            labelChangedSettings.Visible = true;
                            // Close values unused
                            Utility.formServer.sQLiteDataReader.Close();
                            // The command is disposed and the connection closed before the
                            // configuration refresh and the optional start of the
                            // IBMiMonitoringFacilityCheckSecurity service.
                            Utility.formServer.sqliteCommand.Dispose();
                            Utility.formServer.sqliteConnection.Close();

                            // Refresh the current object check alarm configuration 
                            ObjectMonitoringHomePanel.selectObjCheckAlarmConfig();

                            // Run services
                            if (!Utility.formServer.isOffServiceSecurity)
                                Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                        }
                        else // An alarm configuration for current partition is present
                        {
                            // Updates only the threshold, flag, mail and hour columns of the row
                            // whose id is stored for this partition; fk_LPAR is left unchanged. If
                            // the stored id is not an integer, Int32.Parse throws and the catch
                            // block handles it.
                            string QUERY_UPDATE_OBJECT_ALARM = "UPDATE ConfigurationAlarm SET percWarningDimObject=" + thresholdGrowthPercObjectWarning + ",percCriticalDimObject=" + thresholdGrowthPercObjectCritical + ",MBWarningDimObject=" + thresholdGrowthMbObjectWarning + ",MBCriticalDimObject=" + thresholdGrowthMbObjectCritical + ",checkNewObject=" + checkNewObj + ",checkDeletedObject=" + checkDeletedObj + ",listMail=@MAILLIST,ReadObjectStart_hour=@READSTART WHERE id_configurationAlarm="+ Int32.Parse(ObjectMonitoringHomePanel.idObjMonitoringCurrentPartition);

                            // Logs the UPDATE text together with the current partition name.
                            LogWriter.writeLogMessage(QUERY_UPDATE_OBJECT_ALARM, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query UPDATE ConfigurationAlarm Object Analysis of LPAR "+ MainFormUtils.currentPartition, null);

                            Utility.formServer.sqliteCommand.CommandText = QUERY_UPDATE_OBJECT_ALARM;
                            // Mail list and start hour are passed as parameters, as in the insert
                            // branch.
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@MAILLIST", mailList);
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@READSTART", readHour);
                            Utility.formServer.sqliteCommand.ExecuteNonQuery();

                            // Enable visualization warning message
                            labelChangedSettings.Text = "Object Check Alarm configured!";
                            // Shows the same confirmation message as the insert branch.
                            labelChangedSettings.Visible = true;
                            // Close values unused
                            Utility.formServer.sQLiteDataReader.Close();
                            // Releases the command and closes the shared connection before
                            // refreshing the configuration and optionally starting the service.
                            Utility.formServer.sqliteCommand.Dispose();
                            Utility.formServer.sqliteConnection.Close();

                            // Refresh the current selected partition object check alarm configuration 
                            ObjectMonitoringHomePanel.selectObjCheckAlarmConfig();

                            // Run services
                            if (!Utility.formServer.isOffServiceSecurity)
                                Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);
                        }

                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // ExceptionManager.checkExceptionCaught classifies the exception and returns a
                // string. Only "connectionexception" leads to any action here.
                string mess = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (mess.Equals("connectionexception"))
                {
                    // The flag is set on the server form before it is closed, so code that runs
                    // when it closes can tell the close came from a connection failure.
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }

            // Outside the try block, so the default cursor comes back whether the save succeeded,
            // failed validation or threw.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Delete the current LPAR check object alarm configuration stand.
        /// </summary>
        private void btnDeleteCheckObjAlarmConfig_Click(object sender, EventArgs e)
        {
            // Errors from opening the database or running the delete are handled the same way as
            // in the save handler.
            try
            {
                // Hide messages
                labelChangedSettings.Visible = false;

                // Only a Yes answer to Utility.confirmDeletion continues; any other result leaves
                // the database and the form unchanged.
                DialogResult dr = Utility.confirmDeletion("");

                if (dr == DialogResult.Yes)
                {
                    // ACCESS THE FORM SERVER'S VARIABLES
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringObjectAnalysisSqliteDB);
                    // Opens the shared connection through Utility.formServer, as in the save
                    // handler.
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);

                    // The delete runs only when an alarm row id is known for this partition.
                    if (ObjectMonitoringHomePanel.idObjMonitoringCurrentPartition != "") // Alarm configuration for current partition present
                    {
                        // DELETE QUERY FOR CONFIGURATIONALARM FOR OBJECT ANALYSIS
                        Utility.formServer.sqliteCommand.CommandText = "DELETE FROM ConfigurationAlarm where id_configurationAlarm=" + Int32.Parse(ObjectMonitoringHomePanel.idObjMonitoringCurrentPartition);
                        // Removes the row whose id is held in idObjMonitoringCurrentPartition; the
                        // id was parsed as an integer when the command text was built.
                        Utility.formServer.sqliteCommand.ExecuteNonQuery();

                        // Run services
                        if (!Utility.formServer.isOffServiceSecurity)
                            Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                        // Enable warning message
                        labelChangedSettings.Text = "Object Check Alarm deleted!";
                        // Confirms the deletion on the status label that was hidden at the start
                        // of the click.
                        labelChangedSettings.Visible = true;

                        // Logs the deletion together with the partition name.
                        LogWriter.writeLogMessage("OBJECT CHECK ALARM DELETED FOR LPAR " + MainFormUtils.currentPartition, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null);

                        #region Reset all the object check alarm fields on panel
                        // The form is reset to defaults: start hour 06:00, all thresholds empty
                        // (so a later save stores -9999 for each), and the mail list from
                        // Utility.formServer.defaultMailTxtBoxMailList.
                        txtBoxStartHourDataCollect.Text = "06:00";
                        txtBoxWarPercGrowthObjectThresh.Text = "";
                        txtBoxCritPercGrowthObjectThresh.Text = "";
                        txtBoxWarMbGrowthObjectThresh.Text = "";
                        txtBoxCritMbGrowthObjectThresh.Text = "";
                        txtBoxMailRecipient.Text = Utility.formServer.defaultMailTxtBoxMailList;
                        #endregion
                        // Clearing the id makes the next OK click take the INSERT branch instead
                        // of updating a deleted row.
                        ObjectMonitoringHomePanel.idObjMonitoringCurrentPartition = "";
                        #region Reset button to default

                        // Both check options go back to Off, matching the designer's initial
                        // state.
                        radioCheckNewObjOn.Checked = false;
                        radioCheckNewObjOff.Checked = true;
                        radioCheckDeletedObjOn.Checked = false;
                        radioCheckDeletedObjOff.Checked = true;
                        #endregion
                        // Close values unused
                        Utility.formServer.sqliteCommand.Dispose();
                        // Closes the shared connection after a successful delete.
                        Utility.formServer.sqliteConnection.Close();
                    }

                }
            }
            catch (Exception ex)
            {
                // Same classification as in the save handler: a connection failure marks the
                // server form and closes it.
                string mess = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (mess.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        #endregion
    // ------------------------------------
    // AUXILIARY METHODS
    // ------------------------------------
    #region Auxiliary methods
        /// <summary>
        /// Check the validity of the daily read start hour in the format string \"HH:mm\".
        /// </summary>
        private bool checkValidFormat()
        {
            // Returns true when the trimmed hour text can be parsed as a time. It shows the cross
            // itself on every rejection path.
            try
            {
                string myHour = txtBoxStartHourDataCollect.Text.Trim();
 
                string[] parts = myHour.Split(':');
                // When a colon is present, both the hour and minute parts must have at least two
                // characters. "6:30" is rejected here, while "06:30" and "06:30:15" go on to
                // parsing.
                if (parts.Length > 1)
                {
                    if (parts[0].Length < 2 || parts[1].Length < 2)
                    {
                        crossMissingReadObjectHour.Visible = true;
                        return false;
                    }
                }

                // Convert.ToDateTime parses with the current culture and throws on text it cannot
                // read, such as "25:00" or an empty string. The catch then returns false.
                DateTime dateFromHour = Convert.ToDateTime(myHour);
                // The normalised HH:mm value is kept only in this local variable; the caller
                // receives just the bool.
                myHour = dateFromHour.ToString("HH:mm");

                return true;
            }
            catch (Exception ex)
            {
                // Any parse failure shows the cross and reports the hour as invalid. The string
                // returned by the exception helper is not used here.
                string mess = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                crossMissingReadObjectHour.Visible = true;
                return false;
            }
        }
    #endregion
    }
}
