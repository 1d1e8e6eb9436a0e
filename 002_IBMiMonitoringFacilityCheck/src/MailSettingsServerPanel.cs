/*
 * Edits the SMTP settings kept in the local SQLite table ConfigurationSMTP, sends a test mail with
 * MailKit, and can delete the stored settings. The TEST EMAIL and OK buttons run the same
 * validation: the recipient list is normalized and written back, each field is checked, and the
 * marker picture box beside each bad field is shown. Only when every check passes does TEST EMAIL
 * call testSendMailSettings and OK call updateMailSettingsDatabase. The save and delete paths keep
 * their connection, command and reader on Utility.formServer, then call the two service start
 * helpers unless the form flags them off. Exceptions in the handlers go to ExceptionManager, and a
 * "connectionexception" result marks the server form and closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace IBMiMonitoringFacilityCheck
{
    public partial class MailSettingsServerPanel : UserControl
    {
        /// <summary>
        /// The designer setup starts with every marker hidden, the status label hidden, and "None"
        /// checked in both radio groups. Each group sits in its own panel, so the groups are
        /// exclusive independently of each other.
        /// </summary>
        public MailSettingsServerPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hover styling: entering inverts the button to a white background with the accent color
        /// as text.
        /// </summary>
        private void btnTestMailSettings_MouseEnter(object sender, EventArgs e)
        {
            btnTestMailSettings.BackColor = Color.White;
            btnTestMailSettings.ForeColor = Color.FromArgb(230,185,95);
        }

        /// <summary>
        /// Leaving restores the designer colors, so every MouseEnter handler needs a matching
        /// MouseLeave handler.
        /// </summary>
        private void btnTestMailSettings_MouseLeave(object sender, EventArgs e)
        {
            btnTestMailSettings.BackColor = Color.FromArgb(230, 185, 95);
            btnTestMailSettings.ForeColor = Color.White;
        }

        private void btnUpdateSettingServer_MouseEnter(object sender, EventArgs e)
        {
            btnUpdateSettingServer.BackColor = Color.White;
            btnUpdateSettingServer.ForeColor = Color.FromArgb(230, 185, 95);
        }

        private void btnUpdateSettingServer_MouseLeave(object sender, EventArgs e)
        {
            btnUpdateSettingServer.BackColor = Color.FromArgb(230, 185, 95);
            btnUpdateSettingServer.ForeColor = Color.White;
        }
        
        private void btnDeleteSettingsServer_MouseEnter(object sender, EventArgs e)
        {
            btnDeleteSettingsServer.BackColor = Color.White;
            btnDeleteSettingsServer.ForeColor = Color.FromArgb(230, 185, 95);
        }

        private void btnDeleteSettingsServer_MouseLeave(object sender, EventArgs e)
        {
            btnDeleteSettingsServer.BackColor = Color.FromArgb(230, 185, 95);
            btnDeleteSettingsServer.ForeColor = Color.White;
        }

        /// <summary>
        /// Validates the whole form and sends a test mail only when no field is flagged. The
        /// settings are not saved here.
        /// </summary>
        private void btnTestMailSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides the previous success text so it can't be read as the result of this
                // attempt.
                labelChangedSettings.Visible = false;

                txtBoxTestRecipient.Text = txtBoxTestRecipient.Text.Replace(" ", "").Replace(";;", ";").Replace(",,", ",").Trim();
                // Only one trailing separator is removed. Anything left over splits into an empty
                // entry, and that entry fails the address check below.
                if (txtBoxTestRecipient.Text.EndsWith(";") || txtBoxTestRecipient.Text.EndsWith(","))
                    txtBoxTestRecipient.Text = txtBoxTestRecipient.Text.Remove(txtBoxTestRecipient.Text.Length - 1, 1);

                string mailrecipientTest = txtBoxTestRecipient.Text;

                string smptServer = txtBoxServerSMTP.Text.Trim();
                string port = txtBoxPortSMTP.Text.Trim();
                string mailSender = txtBoxDefaultSender.Text.Trim();
                string user = txtBoxUser.Text.Trim();
                string password = txtBoxPassword.Text.Trim();

                // Collects failures instead of returning early, so all markers are updated in one
                // click.
                bool isMissingField = false;

                if (smptServer == "")
                {
                    crossMissingSMTPServer.Visible = true;
                    isMissingField = true;
                }
                else
                    crossMissingSMTPServer.Visible = false;

                // The port only has to be non-empty and pass Utility.isNumeric. No range is
                // checked in this method.
                if (port == "" || !Utility.isNumeric(port))
                {
                    crossMissingSMTPPort.Visible = true;
                    isMissingField = true;
                }
                else
                    crossMissingSMTPPort.Visible = false;

                if (mailSender == "" || !Utility.isValidEmail(mailSender))
                {
                    crossMissingSender.Visible = true;
                    isMissingField = true;
                }
                else
                    crossMissingSender.Visible = false;

                // User and password are required only for the user/password mode. In "None" mode
                // their markers are left as they are, and radioBtnNoAuthentication_CheckedChanged
                // hides them.
                if (radioUserPwdAuth.Checked)
                {
                    if (user == "")
                    {
                        crossMissingUser.Visible = true;
                        isMissingField = true;
                    }
                    else
                        crossMissingUser.Visible = false;

                    if (password == "")
                    {
                        crossMissingPassword.Visible = true;
                        isMissingField = true;
                    }
                    else
                        crossMissingPassword.Visible = false;
                }

                string[] mailTestRecipients = null;
                if (mailrecipientTest == "")
                {
                    crossMissingTestRecipient.Visible = true;
                    isMissingField = true;
                }
                else
                {
                    crossMissingTestRecipient.Visible = false;
                    mailTestRecipients = mailrecipientTest.Split(',', ';');
                    foreach (var item in mailTestRecipients)
                    {
                        if (!Utility.isValidEmail(item))
                        {
                            crossMissingTestRecipient.Visible = true;
                            isMissingField = true;
                        }
                    }
                }

                if (!isMissingField)
                {
                    // Maps the encryption radios to the codes "", "SSLTLS" and "STARTTLS".
                    // testSendMailSettings matches these codes, and updateMailSettingsDatabase
                    // stores the same ones.
                    string connectionType = "";
                    if (radioBtnNoneEncryptedConnection.Checked)
                        connectionType = "";
                    if (radioBtnSSLConnectionType.Checked)
                        connectionType = "SSLTLS";
                    if (radioBtnTLSConnectionType.Checked)
                        connectionType = "STARTTLS";

                    // Without authentication the user and password fall back to "", so
                    // testSendMailSettings skips Authenticate even if the boxes hold text.
                    if (radioBtnNoAuthentication.Checked)
                    {
                        testSendMailSettings(txtBoxServerSMTP.Text.Trim(), 
                                                    connectionType,
                                                    txtBoxPortSMTP.Text.Trim(),
                                                    txtBoxDefaultSender.Text.Trim(), 
                                                    txtBoxTestRecipient.Text.Trim());
                    }
                    else
                    {
                        testSendMailSettings(txtBoxServerSMTP.Text.Trim(),
                                                    connectionType,
                                                    txtBoxPortSMTP.Text.Trim(), 
                                                    txtBoxDefaultSender.Text.Trim(), 
                                                    txtBoxTestRecipient.Text.Trim(), 
                                                    txtBoxUser.Text.Trim(),
                                                    txtBoxPassword.Text.Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                // The current method name is passed for logging. A "connectionexception" result
                // shuts down the server form; any other result just ends the handler.
                string excpResult = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (excpResult.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        /// <summary>
        /// Runs the same validation as the test button, including the test recipient, which is
        /// stored as the default recipient. A change to one validation block should be copied into
        /// the other.
        /// </summary>
        private void btnUpdateSettingServer_Click(object sender, EventArgs e)
        {
            try
            {
                labelChangedSettings.Visible = false;

                txtBoxTestRecipient.Text = txtBoxTestRecipient.Text.Replace(" ", "").Replace(";;", ";").Replace(",,", ",").Trim();
                if (txtBoxTestRecipient.Text.EndsWith(";") || txtBoxTestRecipient.Text.EndsWith(","))
                    txtBoxTestRecipient.Text = txtBoxTestRecipient.Text.Remove(txtBoxTestRecipient.Text.Length - 1, 1);

                string mailrecipientTest = txtBoxTestRecipient.Text;

                string smptServer = txtBoxServerSMTP.Text.Trim();
                string port = txtBoxPortSMTP.Text.Trim();
                string mailSender = txtBoxDefaultSender.Text.Trim();
                string user = txtBoxUser.Text.Trim();
                string password = txtBoxPassword.Text.Trim();

                bool isMissingField = false;

                if (smptServer == "")
                {
                    crossMissingSMTPServer.Visible = true;
                    isMissingField = true;
                }
                else
                    crossMissingSMTPServer.Visible = false;

                if (port == "" || !Utility.isNumeric(port))
                {
                    crossMissingSMTPPort.Visible = true;
                    isMissingField = true;
                }
                else
                    crossMissingSMTPPort.Visible = false;

                if (mailSender == "" || !Utility.isValidEmail(mailSender))
                {
                    crossMissingSender.Visible = true;
                    isMissingField = true;
                }
                else
                    crossMissingSender.Visible = false;

                if (radioUserPwdAuth.Checked)
                {
                    if (user == "")
                    {
                        crossMissingUser.Visible = true;
                        isMissingField = true;
                    }
                    else
                        crossMissingUser.Visible = false;

                    if (password == "")
                    {
                        crossMissingPassword.Visible = true;
                        isMissingField = true;
                    }
                    else
                        crossMissingPassword.Visible = false;
                }

                string[] mailTestRecipients = null;
                if (mailrecipientTest == "")
                {
                    crossMissingTestRecipient.Visible = true;
                    isMissingField = true;
                }
                else
                {
                    crossMissingTestRecipient.Visible = false;
                    mailTestRecipients = mailrecipientTest.Split(',', ';');
                    foreach (var item in mailTestRecipients)
                    {
                        if (!Utility.isValidEmail(item))
                        {
                            crossMissingTestRecipient.Visible = true;
                            isMissingField = true;
                        }
                    }
                }

                if (!isMissingField)
                {
                    // Only reached when every field is valid, so the database never receives a
                    // partly checked form.
                    updateMailSettingsDatabase();
                }
            }
            catch (Exception ex)
            {
                string excpResult = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (excpResult.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        /// <summary>
        /// Builds and sends one HTML test mail with MailKit. The result is reported through the
        /// status label on success or a message box on failure. The caller must already have
        /// validated and normalized the inputs.
        /// </summary>
        private void testSendMailSettings(string smtpServer,
                                            string connectionType,
                                            string port,
                                            string mailSenderTest, string mailRecipientTest, 
                                            string user = "", string password = "")
        {
            try
            {
                MimeMessage message = new MimeMessage();
                SmtpClient client = new SmtpClient();

                // The sender address is also used as its display name. The loop below does the
                // same for each recipient.
                MailboxAddress mailSender = new MailboxAddress(mailSenderTest, mailSenderTest);
                message.From.Add(mailSender);

                // Re-splits the normalized list the caller wrote back, one To address per entry.
                string[] mailTestRecipients = mailRecipientTest.Split(',', ';');
                foreach (var item in mailTestRecipients)
                {
                    MailboxAddress mailRecipient = new MailboxAddress(item, item);
                    message.To.Add(mailRecipient);
                }

                string hostName = "";
                hostName = System.Net.Dns.GetHostName();

                // The invariant culture plus the "yyyy-MM-dd HH:mm:ss" pattern keep the timestamp
                // in one fixed 24-hour layout on any locale.
                CultureInfo ci = CultureInfo.InvariantCulture;

                message.Subject = "Check Server - Test Mail Server Version";
                string messageBody = "Test mail from IBM i Monitoring Facility Check<br/>" +
                                    "On " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", ci) + 
                                    "<br/>\r\n                                Mail from Computer Name: #PCNAME# and IP: #IPADDRESSPC#<br/>By IBM i Profile: " + 
                                    MainFormUtils.usernameLogin;
                // Fills the placeholders after the body is built: the machine name, then the IP
                // from Utility.GetIPAddress followed by the host name in parentheses.
                messageBody = messageBody.Replace("#PCNAME#", Environment.MachineName).
                                            Replace("#IPADDRESSPC#", Utility.GetIPAddress(hostName) + " (" + hostName + ")");

                message.Body = new TextPart("html")
                {
                    Text = messageBody
                };

                // The body is logged at DEBUG before any network work, so it shows up even when
                // the connection fails.
                LogWriter.writeLogMessage(messageBody, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", 
                                                    "TEST MAIL IN MAIL SETTINGS  - SERVER VERSION");

                // "SSLTLS" uses TLS from the first byte (SslOnConnect). "STARTTLS" connects in
                // plain text and requires the server to offer an upgrade. Any other code,
                // including "", connects with no encryption. Int32.Parse throws on text that is
                // not an int, and that exception lands in the catch below.
                if (connectionType.Equals("SSLTLS"))
                {
                    client.Connect(smtpServer, Int32.Parse(port), SecureSocketOptions.SslOnConnect);
                }
                else if (connectionType.Equals("STARTTLS"))
                {
                    client.Connect(smtpServer, Int32.Parse(port), SecureSocketOptions.StartTls);
                }
                else
                    client.Connect(smtpServer, Int32.Parse(port), SecureSocketOptions.None);

                // Authenticates only when both values are non-empty; otherwise the mail is sent
                // anonymously.
                if (user != "" && password != "")
                    client.Authenticate(user, password);                

                // The log line records user, connection code, host, port and recipients, but not
                // the password.
                string resultMessageLogString = "user:" + user + 
                                    " \r\n                                    SSL: " + connectionType +
                                    "\r\n                                    host: " + smtpServer +
                                    "\r\n                                    port: " + Int32.Parse(port).ToString() +
                                    "\r\n                                    to: " + message.To;
                LogWriter.writeLogMessage("MAIL SENT INFO " + resultMessageLogString, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "");

                client.Send(message);

                // Disconnect(true) ends the session politely after the message has been accepted.
                client.Disconnect(true);

                // The success text appears only after Send and Disconnect have both completed
                // without throwing.
                labelChangedSettings.Text = "Mail test passed successfully!";
                labelChangedSettings.Visible = true;
            }
            catch (Exception ex)
            {
                // Any failure (connect, TLS, authentication, parse or send) is logged at INFO and
                // shown with its inner exception. The status label stays hidden because the caller
                // cleared it.
                LogWriter.writeLogMessage(ex.Message, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "TEST MAIL", ex);
                MessageBox.Show("Mail test failed!" + "\n\n" + ex.Message + "\n" + ex.InnerException);
            }
        }

        /// <summary>
        /// Saves the form into ConfigurationSMTP, treating the table as holding one settings row.
        /// It inserts when the table is empty and otherwise updates the row with id 1.
        /// </summary>
        private void updateMailSettingsDatabase()
        {
            try
            {
                string authenticationType = "";
                string encryptedConnectionType = "";
                string password = "";
                string smtpServer = txtBoxServerSMTP.Text.Trim();
                string port = txtBoxPortSMTP.Text.Trim();
                string user = txtBoxUser.Text.Trim();

                // An empty password is stored as "". Any other password is stored only after
                // passing through CryptorEngine.Encode. User and password are saved whichever
                // authentication mode is chosen.
                if (txtBoxPassword.Text.Trim().Equals(""))
                    password = "";
                else
                {
                    password = CryptorEngine.Encode(txtBoxPassword.Text.Trim());
                }

                // The authentication mode is stored as "" for none or "USER" for user and
                // password.
                if (radioBtnNoAuthentication.Checked)
                    authenticationType = "";
                if (radioUserPwdAuth.Checked)
                    authenticationType = "USER";

                if (radioBtnNoneEncryptedConnection.Checked)
                    encryptedConnectionType = "";
                if (radioBtnSSLConnectionType.Checked)
                    encryptedConnectionType = "SSLTLS";
                if (radioBtnTLSConnectionType.Checked)
                    encryptedConnectionType = "STARTTLS";

                // Builds the connection through Utility.createSQLiteConnection and keeps it, with
                // a new command, on formServer. Other code on that form sees the same objects.
                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                Utility.formServer.sqliteConnection.Open();
                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);

                // count(*) returns a single row, so the loop reads the count once.
                Utility.formServer.sqliteCommand.CommandText = "SELECT count(*) FROM ConfigurationSMTP";
                LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText,
                                                new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", 
                                                "GET COUNT ROWS IN CONFIGURATIONSMTP TABLE");
                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
                int rowsCount = 0;
                while (Utility.formServer.sQLiteDataReader.Read())
                {
                    rowsCount = Utility.formServer.sQLiteDataReader.GetInt32(0);
                }

                // The reader has to be closed before the same command runs another statement on
                // this connection.
                Utility.formServer.sQLiteDataReader.Close();

                // For an empty table, the sequence is reset first. This makes the next
                // AUTOINCREMENT id 1, the id that the UPDATE branch addresses on later saves.
                if (rowsCount == 0)
                {
                    Utility.formServer.sqliteCommand.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationSMTP'";
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText,
                                                new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG",
                                                "SET SEQ TO ZERO IN CONFIGURATIONSMTP TABLE");
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    // Uses named parameters. addMailSettingsParameters clears them first, so
                    // reusing the command after the earlier statements is fine.
                    Utility.formServer.sqliteCommand.CommandText = "INSERT INTO ConfigurationSMTP(SMTP,Port,AuthType,User,Password,ConnectionType,DefaultSender,DefaultRecipient) \r\n" +
                                                                    "VALUES(@smtp,@port,@authType,@user,@password,@connType,@sender,@recipient)";
                    addMailSettingsParameters(Utility.formServer.sqliteCommand, smtpServer, port, authenticationType, user, password,
                                                encryptedConnectionType, txtBoxDefaultSender.Text.Trim(), txtBoxTestRecipient.Text.Trim());
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText,
                                                new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG",
                                                "INSERT INTO CONFIGURATIONSMTP TABLE");
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    // Keeps the form's in-memory default recipient list equal to what was just
                    // stored.
                    Utility.formServer.defaultMailTxtBoxMailList = txtBoxTestRecipient.Text.Trim();

                    // Each service helper is called only when its off flag is clear, so the
                    // services can run with the new settings.
                    if (!Utility.formServer.isOffServiceCheck) Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                    if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                    labelChangedSettings.Text = "Mail settings updated!";
                    labelChangedSettings.Visible = true;
                }
                else
                {
                    // Only the row with id 1 is changed, relying on the reset-and-insert path
                    // above having created it.
                    Utility.formServer.sqliteCommand.CommandText = "UPDATE ConfigurationSMTP " +
                                                                    "SET SMTP=@smtp,Port=@port,AuthType=@authType,User=@user,Password=@password,ConnectionType=@connType,DefaultSender=@sender,DefaultRecipient=@recipient " +
                                                                    "WHERE id=" + (1).ToString();
                    addMailSettingsParameters(Utility.formServer.sqliteCommand, smtpServer, port, authenticationType, user, password,
                                                encryptedConnectionType, txtBoxDefaultSender.Text.Trim(), txtBoxTestRecipient.Text.Trim());
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText,
                                                new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG",
                                                "UPDATE CONFIGURATIONSMTP TABLE");
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    // Same follow-up as after the insert: sync the in-memory list and call the
                    // service helpers.
                    Utility.formServer.defaultMailTxtBoxMailList = txtBoxTestRecipient.Text.Trim();
                    
                    if (!Utility.formServer.isOffServiceCheck) Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                    if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                    labelChangedSettings.Text = "Mail settings updated!";
                    labelChangedSettings.Visible = true;
                }
                
                // The command and connection are released only on this success path.
                Utility.formServer.sqliteCommand.Dispose();
                Utility.formServer.sqliteConnection.Close();                
            }
            catch (Exception ex)
            {
                // A database failure is routed like the button handlers' failures: a
                // "connectionexception" result closes the server form.
                string excpResult = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (excpResult.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        /// <summary>
        /// Binds the eight values to the names used by both the INSERT and the UPDATE. The port is
        /// bound as the text that was entered. Clearing first keeps parameters from a previous
        /// statement on the shared command from piling up.
        /// </summary>
        private void addMailSettingsParameters(SQLiteCommand command, string smtpServer, string port, string authenticationType,
                                                string user, string password, string encryptedConnectionType,
                                                string mailSender, string mailRecipient)
        {
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@smtp", smtpServer);
            command.Parameters.AddWithValue("@port", port);
            command.Parameters.AddWithValue("@authType", authenticationType);
            command.Parameters.AddWithValue("@user", user);
            command.Parameters.AddWithValue("@password", password);
            command.Parameters.AddWithValue("@connType", encryptedConnectionType);
            command.Parameters.AddWithValue("@sender", mailSender);
            command.Parameters.AddWithValue("@recipient", mailRecipient);
        }

        /// <summary>
        /// Deletes the stored SMTP settings after confirmation and resets the form to its empty
        /// defaults.
        /// </summary>
        private void btnDeleteSettingsServer_Click(object sender, EventArgs e)
        {
            try
            {
                crossMissingTestRecipient.Visible = false;
                // Nothing in the database or the form changes unless the dialog returns Yes.
                DialogResult deletionResult = Utility.confirmDeletion("SMTP");

                if (deletionResult == DialogResult.Yes)
                {
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);

                    // Removes every row, then resets the table's sequence so the next save gets id
                    // 1 again.
                    Utility.formServer.sqliteCommand.CommandText = "DELETE FROM ConfigurationSMTP";
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText,
                                                new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "DELETE FROM CONFIGURATIONSMTP TABLE");
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    Utility.formServer.sqliteCommand.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationSMTP'";
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText,
                                                new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SET SEQ TO ZERO IN CONFIGURATIONSMTP TABLE");
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    // The services are notified as on save, so they pick up that no SMTP settings
                    // remain.
                    if (!Utility.formServer.isOffServiceCheck) Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                    if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                    labelChangedSettings.Text = "Mail settings deleted!";
                    labelChangedSettings.Visible = true;

                    // Clears the in-memory default recipients. The test recipient box itself keeps
                    // its text.
                    Utility.formServer.defaultMailTxtBoxMailList = "";

                    txtBoxServerSMTP.Text = "";
                    txtBoxPortSMTP.Text = "";
                    txtBoxUser.Text = "";
                    txtBoxPassword.Text = "";
                    txtBoxDefaultSender.Text = "";

                    crossMissingSMTPServer.Visible = false;
                    crossMissingSMTPPort.Visible = false;
                    crossMissingUser.Visible = false;
                    crossMissingPassword.Visible = false;
                    crossMissingSender.Visible = false;

                    // Restores both radio groups to "None". Checking radioBtnNoAuthentication can
                    // raise its CheckedChanged handler, which hides the same markers again.
                    radioBtnNoAuthentication.Checked = true;
                    radioBtnNoneEncryptedConnection.Checked = true;

                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();
                }
            }
            catch (Exception ex)
            {
                string excpResult = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (excpResult.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the sender box runs the full OK path, validation included.
        /// </summary>
        private void txtBoxDefaultSender_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
                btnUpdateSettingServer_Click(this, new EventArgs());
        }

        /// <summary>
        /// Runs only when "None" becomes checked. Switching to user and password leaves the markers
        /// hidden until the next validation.
        /// </summary>
        private void radioBtnNoAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnNoAuthentication.Checked)
            {
                crossMissingUser.Visible = false;
                crossMissingPassword.Visible = false;
            }
        }
    }
}
