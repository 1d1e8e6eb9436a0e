/*
 * Lets the user view, save and delete one syslog destination setting stored in the SQLite table
 * ConfigurationSYSLOG. On load, showSyslogConfigSection reads the table and fills the controls,
 * using fixed defaults for empty values. The OK button checks host and port, then writes the
 * controls back with an INSERT or an UPDATE. The delete button empties the table and resets the
 * controls. The field id links these steps, and every database method rebuilds, opens and closes
 * the connection and command fields shared on Utility.formServer.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class SyslogSettingPanel : UserControl
    {
        #region [**GLOBAL VARIABLES**]

        /// <summary>
        /// Key of the ConfigurationSYSLOG row shown in the panel, or -1 when no row has been read
        /// or the table was just emptied. checkAndUpdateInsert inserts when it is -1 and updates
        /// the row with this key otherwise.
        /// </summary>
        private int id = -1;

        #endregion
        public SyslogSettingPanel()
        {
            InitializeComponent();

            // The status label stays hidden until a save or delete sets its text to "saved" or
            // "deleted".
            this.labelChangedSettings.Visible = false;
        }

        private void SyslogSettingPanel_Load(object sender, EventArgs e)
        {
            // Runs on the control's Load event, so the controls are filled from the database when
            // the panel is first loaded.
            showSyslogConfigSection();
        }

        private void btnUpdate_MouseEnter(object sender, EventArgs e)
        {
            // Hovering inverts the button's gold background and white text, and MouseLeave puts
            // the designer colours back.
            btnUpdate.BackColor = Color.White;
            btnUpdate.ForeColor = Color.FromArgb(230, 185, 95);
        }

        private void btnUpdate_MouseLeave(object sender, EventArgs e)
        {
            btnUpdate.BackColor = Color.FromArgb(230, 185, 95);
            btnUpdate.ForeColor = Color.White;
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            // Same hover colour swap as the OK button, applied to the cancel button.
            btnCancel.BackColor = Color.White;
            btnCancel.ForeColor = Color.FromArgb(230, 185, 95);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            btnCancel.BackColor = Color.FromArgb(230, 185, 95);
            btnCancel.ForeColor = Color.White;
        }

        private void showSyslogConfigSection()
        {
            try
            {
                this.labelChangedSettings.Visible = false;
                // Builds the shared connection through Utility.createSQLiteConnection, passing the
                // current one in, then opens it and attaches a fresh command. The same three steps
                // begin every database method here.
                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                Utility.formServer.sqliteConnection.Open();
                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                // The column order of this SELECT fixes the ordinals 0 to 10 read below. cs.id is
                // ordinal 8 and is read as an integer, and the others are read as strings.
                Utility.formServer.sqliteCommand.CommandText = "SELECT cs.Host, cs.Port, cs.UDP_TCP, cs.format, cs.appName, cs.facility, cs.outputTemplate, \r\n                                                                 cs.logEventLevel, cs.id, cs.messageStructure, cs.tabularSeparator\r\n                                                                 FROM ConfigurationSYSLOG cs";
                // StackTrace frame 0 gives the name of the current method, here
                // showSyslogConfigSection, for the debug log entry.
                LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT ConfigurationSYSLOG Info", null);

                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

                // Empty strings are the fallback when the table has no rows. The loop then never
                // runs, and the controls take their defaults: UDP, RFC3164, Local0, Information,
                // Descriptive and the separator "@@".
                string host = "";
                string port = "";
                string UDP_TCP = "";
                string format = "";
                string appName = "";
                string facility = "";
                string outputTemplate = "";
                string severity = "";
                string messageStructure = "";
                string tabularSeparator = "";

                // Each row overwrites the locals. If the table held several rows, the values and
                // id of the last row read are the ones shown.
                while (Utility.formServer.sQLiteDataReader.Read())
                {
                    host = Utility.formServer.sQLiteDataReader.GetString(0);
                    port = Utility.formServer.sQLiteDataReader.GetString(1);
                    UDP_TCP = Utility.formServer.sQLiteDataReader.GetString(2);
                    format = Utility.formServer.sQLiteDataReader.GetString(3);
                    appName = Utility.formServer.sQLiteDataReader.GetString(4);
                    facility = Utility.formServer.sQLiteDataReader.GetString(5);
                    outputTemplate = Utility.formServer.sQLiteDataReader.GetString(6);
                    severity = Utility.formServer.sQLiteDataReader.GetString(7);
                    this.id = Utility.formServer.sQLiteDataReader.GetInt32(8);
                    messageStructure = Utility.formServer.sQLiteDataReader.GetString(9);
                    tabularSeparator = Utility.formServer.sQLiteDataReader.GetString(10);
                }

                Utility.formServer.sqliteCommand.Dispose();
                Utility.formServer.sqliteConnection.Close();

                this.txtBoxSyslogServer.Text = host;
                this.txtBoxPort.Text = port;
                // The stored value is upper-cased before comparing, so "udp" or "Udp" also selects
                // UDP. Any other text falls back to UDP.
                if (UDP_TCP.ToUpper().Equals("UDP"))
                    radioUDP.Checked = true;
                else if (UDP_TCP.ToUpper().Equals("TCP"))
                    radioTCP.Checked = true;
                else
                {
                    this.radioUDP.Checked = true;
                    this.radioTCP.Checked = false;
                }
                // The message format uses the same case-insensitive match, with RFC3164 as the
                // fallback.
                if (format.ToUpper().Equals("RFC3164"))
                    radioFormatRFC3164.Checked = true;
                else if (format.ToUpper().Equals("RFC5424"))
                    radioFormatRFC5424.Checked = true;
                else
                {
                    this.radioFormatRFC3164.Checked = true;
                    this.radioFormatRFC5424.Checked = false;
                }
                // Facility
                if (!facility.Equals("")) this.comboBoxFacility.SelectedItem = facility;
                else this.comboBoxFacility.SelectedItem = "Local0";
                // Severity
                if (!severity.Equals("")) this.comboBoxSeverity.SelectedItem = severity;
                else this.comboBoxSeverity.SelectedItem = "Information";

                // Output Template
                if (!outputTemplate.Equals("")) this.txtBoxOutputTemplate.Text = outputTemplate;
                else this.txtBoxOutputTemplate.Text = "";
                // App Name
                if (!appName.Equals("")) this.txtBoxAppName.Text = appName;
                else this.txtBoxAppName.Text = "";
                // Unlike the two checks above, this comparison is case-sensitive. Only "DESC" or
                // "TAB" match, and any other value is shown as Descriptive with the separator box
                // disabled.
                if (messageStructure == "DESC")
                {
                    this.radioDescriptiveStruct.Checked = true;
                    this.txtTabularSeparator.Enabled = false;
                }
                else if (messageStructure == "TAB")
                {
                    this.radioTabularStruct.Checked = true;
                    this.txtTabularSeparator.Enabled = true;
                }
                else
                {
                    this.radioDescriptiveStruct.Checked = true;
                    this.txtTabularSeparator.Enabled = false;
                }
                // An empty stored separator is replaced by "@@", the same value the designer puts
                // in the box.
                if (!tabularSeparator.Equals("")) this.txtTabularSeparator.Text = tabularSeparator;
                else this.txtTabularSeparator.Text = "@@";
            }
            catch (Exception ex)
            {
                string typeExc = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                // Only a result of "connectionexception" closes Utility.formServer and asks the
                // main form to log out and restart as an unexpected close. For any other result
                // the panel stays open with whatever controls were already filled.
                if (typeExc.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(
                        isUnexpectedCloseError: true, isErrorTokenSession: false
                    );
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the save. It is reset after the try block, so it is restored
            // whether or not an exception was caught.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // checkAndUpdateInsert has its own catch with the same handling, so this outer one
                // sees only exceptions that escape it.
                checkAndUpdateInsert();
            }
            catch (Exception ex)
            {
                string typeExc = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (typeExc.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(
                        isUnexpectedCloseError: true, isErrorTokenSession: false
                    );
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void checkAndUpdateInsert()
        {
            try
            {
                // An empty field shows its red cross next to its label, and a filled one hides it.
                // This clears markers left by an earlier failed attempt once the field is filled.
                if (this.txtBoxSyslogServer.Text.Equals(""))
                    this.crossMissingHost.Visible = true;
                else this.crossMissingHost.Visible = false;

                if (this.txtBoxPort.Text.Equals(""))
                    this.crossMissingPort.Visible = true;
                else this.crossMissingPort.Visible = false;

                // Nothing is written unless both host and port are non-empty. The port is stored
                // as the text typed.
                if (!this.txtBoxSyslogServer.Text.Equals("") && !this.txtBoxPort.Text.Equals(""))
                {
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);

                    string sUDP_TCP = "";
                    string sFormat = "";
                    string sMessageStructure = "";

                    // Radio buttons in one panel exclude each other, so at most one assignment of
                    // each pair takes effect. If neither button is checked, the value stays an
                    // empty string.
                    if (radioUDP.Checked) sUDP_TCP = "UDP";
                    if (radioTCP.Checked) sUDP_TCP = "TCP";

                    if (radioFormatRFC3164.Checked) sFormat = "RFC3164";
                    if (radioFormatRFC5424.Checked) sFormat = "RFC5424";

                    if (radioDescriptiveStruct.Checked) sMessageStructure = "DESC";
                    if (radioTabularStruct.Checked) sMessageStructure = "TAB";

                    // Parameters are bound before the query text is chosen. The INSERT and the
                    // UPDATE use the same parameter names, so one set serves both.
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@host", txtBoxSyslogServer.Text);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@port", txtBoxPort.Text);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@udpTcp", sUDP_TCP);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@format", sFormat);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@appName", txtBoxAppName.Text);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@facility", comboBoxFacility.SelectedItem?.ToString() ?? "");
                    // facilityNum is the item's position in the facility list, not its name:
                    // Kernel gives "0", Local0 gives "16" and Local7 gives "23". With nothing
                    // selected, SelectedIndex is -1 and "-1" is stored.
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@facilityNum", comboBoxFacility.SelectedIndex.ToString());
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@outputTemplate", txtBoxOutputTemplate.Text);
                    // Severity is stored in the logEventLevel column as the displayed text, such
                    // as "Information". It is an empty string when no item is selected.
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@logEventLevel", comboBoxSeverity.SelectedItem?.ToString() ?? "");
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@messageStructure", sMessageStructure);
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@tabularSeparator", this.txtTabularSeparator.Text);

                    // An id of -1 means no row was read at load or the table was deleted, so a new
                    // row is inserted. Otherwise the row read at load time is updated.
                    if (this.id == -1)
                    {
                        string query = "INSERT INTO ConfigurationSYSLOG (Host, Port, UDP_TCP, format, appName, facility, facilityNum, outputTemplate, logEventLevel, messageStructure, tabularSeparator)\r\n                                               VALUES\r\n                                               (@host, @port,\r\n                                                @udpTcp, @format, @appName,\r\n                                                @facility, @facilityNum,\r\n                                                @outputTemplate, @logEventLevel,\r\n                                                @messageStructure, @tabularSeparator)";
                        LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query INSERT ConfigurationSYSLOG", null);
                        Utility.formServer.sqliteCommand.CommandText = query;
                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                    }

                    else
                    {
                        // The WHERE clause targets the row whose id was read in
                        // showSyslogConfigSection, for example WHERE id=3.
                        string queryUpdate = "UPDATE ConfigurationSYSLOG SET\r\n                                               Host=@host, \r\n                                               Port=@port, \r\n                                               UDP_TCP=@udpTcp, \r\n                                               format=@format, \r\n                                               appName=@appName, \r\n                                               facility=@facility,\r\n                                               facilityNum=@facilityNum,\r\n                                               outputTemplate=@outputTemplate, \r\n                                               logEventLevel=@logEventLevel,\r\n                                               messageStructure =@messageStructure,\r\n                                               tabularSeparator = @tabularSeparator\r\n                                               WHERE id=" + id.ToString();
                        LogWriter.writeLogMessage(queryUpdate, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query UPDATE ConfigurationSYSLOG", null);
                        Utility.formServer.sqliteCommand.CommandText = queryUpdate;
                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                    }
                    // The confirmation text is set only after ExecuteNonQuery returns, so a write
                    // that throws never shows "saved".
                    this.labelChangedSettings.Text = "saved";
                    this.labelChangedSettings.Visible = true;
                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();
                }
            }
            catch (Exception ex)
            {
                string typeExc = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (typeExc.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(
                        isUnexpectedCloseError: true, isErrorTokenSession: false
                    );
                }
            }
        }

        private void btnDeleted_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                Utility.formServer.sqliteConnection.Open();
                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                // The DELETE has no WHERE clause, so it empties the whole table, not only the row
                // with the current id.
                string query = "DELETE FROM ConfigurationSYSLOG";
                LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query DELETE ConfigurationSYSLOG", null);
                Utility.formServer.sqliteCommand.CommandText = query;
                Utility.formServer.sqliteCommand.ExecuteNonQuery();
                // Resetting id to -1 makes the next OK press insert a new row instead of updating
                // the deleted one.
                this.id = -1;
                this.labelChangedSettings.Text = "deleted";
                this.labelChangedSettings.Visible = true;
                Utility.formServer.sqliteCommand.Dispose();
                Utility.formServer.sqliteConnection.Close();

                // Controls return to the same defaults showSyslogConfigSection uses for empty
                // values, so the panel looks as it does on an empty table. The message structure
                // choice and the separator text are left as they are.
                this.txtBoxSyslogServer.Text = "";
                this.txtBoxPort.Text = "";
                this.radioUDP.Checked = true;
                this.radioTCP.Checked = false;
                this.radioFormatRFC3164.Checked = true;
                this.radioFormatRFC5424.Checked = false;
                // Facility
                this.comboBoxFacility.SelectedItem = "Local0";
                // Severity
                this.comboBoxSeverity.SelectedItem = "Information";
                // Output Template
                this.txtBoxOutputTemplate.Text = "";
                // App Name
                this.txtBoxAppName.Text = "";
            }
            catch (Exception ex)
            {
                string typeExc = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (typeExc.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(
                        isUnexpectedCloseError: true, isErrorTokenSession: false
                    );
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears the saved/deleted label and both missing-field markers before handing
            // navigation to buttonBack_Click of MainFormUtils.formServerVersion, so they are
            // hidden if the panel is shown again.
            this.labelChangedSettings.Visible = false;
            this.crossMissingHost.Visible = false;
            this.crossMissingPort.Visible = false;
            MainFormUtils.formServerVersion.buttonBack_Click(sender, e);
        }
        
        /// <summary>
        /// Checking Descriptive disables the separator box, which only matters for Tabular
        /// messages, and unchecks the Tabular option. The Checked guard ignores the event raised
        /// when the button is unchecked.
        /// </summary>
        private void radioDescriptiveStruct_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioDescriptiveStruct.Checked)
            {
                this.txtTabularSeparator.Enabled = false;
                this.radioTabularStruct.Checked = false;
            }
        }

        /// <summary>
        /// Checking Tabular enables the separator box and unchecks Descriptive. The guard makes the
        /// handler skip the event raised on uncheck.
        /// </summary>
        private void radioTabularStruct_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioTabularStruct.Checked)
            {
                this.txtTabularSeparator.Enabled = true;
                this.radioDescriptiveStruct.Checked = false;
            }
        }
    }
}
