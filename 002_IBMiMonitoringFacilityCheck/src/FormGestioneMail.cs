/*
 * Keeps one SMTP configuration in the SQLite table ConfigurationSMTP in step with this form, and
 * can send a test message through MailKit. Load reads the table into the text boxes and radio
 * buttons. The test and OK buttons run the same normalization and field checks, show a cross icon
 * beside each bad field, and only when every check passes call testSendMailSettings or
 * updateMailSettingsDatabase. Saving and deleting both call startServiceIBMiCheckAlert and
 * startServiceIBMiCheckSecurity. The three SQLite fields are shared by all handlers, each of which
 * reassigns them, and FormClosing disposes whatever the last one left behind.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MailKit;
using MailKit.Net.Smtp;
using MimeKit;
using static IBMiMonitoringFacilityCheck.MainFormUtils;
using static IBMiMonitoringFacilityCheck.Utility;


namespace IBMiMonitoringFacilityCheck
{
    public partial class FormGestioneMail : Form
    {

        /// <summary>
        /// These are fields rather than locals so that FormClosing can dispose the last command and
        /// close the last connection. Each database handler overwrites them with new instances.
        /// </summary>
        SQLiteConnection sqlLiteConnection = null;
        SQLiteCommand cmdQuerySqlLite = null;
        SQLiteDataReader sqlLiteReader = null;

        public FormGestioneMail()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Reads every row of ConfigurationSMTP. The loop overwrites the locals on each row, so
        /// with several rows the last one read wins. With no rows the locals stay empty, and the
        /// equality checks below select both None radio buttons.
        /// </summary>
        private void FormMailConfig_Load(object sender, EventArgs e)
        {

            try
            {
                // The cursor is reset after the try/catch, so it is restored even when an
                // exception is caught.
                Cursor.Current = Cursors.WaitCursor;

                // The empty-string defaults matter. If no row is read, AuthType and ConnectionType
                // stay "" and the checks below pick the None options.
                String SMTP = "", Port = "", AuthType = "", User = "", Password = "", ConnectionType = "", DefaultSender = "", DefaultRecipient = "";

                sqlLiteConnection = createSQLiteConnection(connectionStringSqliteDB);
                sqlLiteConnection.Open();

                cmdQuerySqlLite = new SQLiteCommand(sqlLiteConnection);
                cmdQuerySqlLite.CommandText = "SELECT SMTP,Port,AuthType,User,Password,ConnectionType,DefaultSender,DefaultRecipient,DefaultRecipient FROM ConfigurationSMTP";
                sqlLiteReader = cmdQuerySqlLite.ExecuteReader();
                while (sqlLiteReader.Read())
                {
                    // Columns 0 to 6 are read with GetString without the DBNull check that index 7
                    // gets.
                    SMTP = sqlLiteReader.GetString(0);
                    Port = sqlLiteReader.GetString(1);
                    AuthType = sqlLiteReader.GetString(2);
                    User = sqlLiteReader.GetString(3);
                    Password = sqlLiteReader.GetString(4);
                    ConnectionType = sqlLiteReader.GetString(5);
                    DefaultSender = sqlLiteReader.GetString(6);
                    // A NULL DefaultRecipient becomes an empty string, so the test recipient box
                    // is shown blank.
                    if (!sqlLiteReader.IsDBNull(7)) DefaultRecipient = sqlLiteReader.GetString(7); else DefaultRecipient = "";
                }
                // The reader is closed before the command is disposed and the connection closed.
                // The connection field stays assigned while closed, which FormClosing detects
                // through its State.
                sqlLiteReader.Close();

                cmdQuerySqlLite.Dispose();
                sqlLiteConnection.Close();

                txtBoxServerSMTP.Text = SMTP;
                txtBoxPortSMTP.Text = Port;
                txtBoxUser.Text = User;
                // The stored password is passed through CryptorEngine.Decode for display.
                // updateMailSettingsDatabase stores it with CryptorEngine.Encode, so the two calls
                // must stay paired.
                txtBoxPassword.Text = CryptorEngine.Decode(Password);
                txtBoxDefaultSender.Text = DefaultSender;
                txtBoxTestRecipient.Text = DefaultRecipient;

                // Only "" and "USER" are recognized. Any other stored value matches neither, so
                // the designer default (None checked) stays in place.
                if (AuthType.Equals("")) radioBtnNoAuthentication.Checked = true;
                if (AuthType.Equals("USER")) radioUserPwdAuth.Checked = true;

                // These strings match the ones written by updateMailSettingsDatabase and tested in
                // testSendMailSettings. An unknown value leaves None checked.
                if (ConnectionType.Equals("")) radioBtnNoneEncryptedConnection.Checked = true;
                if (ConnectionType.Equals("SSLTLS")) radioBtnSSLConnectionType.Checked = true;
                if (ConnectionType.Equals("STARTTLS")) radioBtnTLSConnectionType.Checked = true;

            }
            catch (Exception ex)
            {
                // Frame 0 gives this handler's own name. The message returned by
                // checkExceptionCaught is not shown here, unlike the other handlers, which use
                // showPopupOpenLogFile.
                String methodName = new StackTrace().GetFrame(0).GetMethod().Name;
                String msgError = ExceptionManager.checkExceptionCaught(ex, methodName, false);
            }
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Normalizes the recipient list and validates every field, then sends a test message only
        /// if nothing failed. The validation block is repeated in btnUpdateSettingServer_Click, so
        /// both must be changed together.
        /// </summary>
        private void btnTestMailSettings_Click(object sender, EventArgs e)
        {

            try
            {

                // Hides an earlier status message so it does not stay visible while new checks
                // run.
                labelChangedSettings.Visible = false;

                txtBoxTestRecipient.Text = txtBoxTestRecipient.Text.Replace(" ", "").Replace(";;", ";").Replace(",,", ",").Trim();
                if (txtBoxTestRecipient.Text.EndsWith(";") || txtBoxTestRecipient.Text.EndsWith(","))
                    txtBoxTestRecipient.Text = txtBoxTestRecipient.Text.Remove(txtBoxTestRecipient.Text.Length - 1, 1);

                String mailRecipientTest = txtBoxTestRecipient.Text;

                String smtpServer = txtBoxServerSMTP.Text.Trim();
                String port = txtBoxPortSMTP.Text.Trim();
                String defaultsender = txtBoxDefaultSender.Text.Trim();
                String username = txtBoxUser.Text.Trim();
                String password = txtBoxPassword.Text.Trim();


                // flagError collects failures without stopping early, so every bad field gets its
                // cross shown in a single click.
                Boolean flagError = false;
                if (smtpServer == "")
                {
                    crossMissingSMTPServer.Visible = true;
                    flagError = true;
                }
                else
                    crossMissingSMTPServer.Visible = false;

                // The port must be non-empty and pass isNumeric. testSendMailSettings feeds it to
                // int.Parse.
                if (port == "" || !isNumeric(port))
                {
                    crossMissingSMTPPort.Visible = true;
                    flagError = true;
                }
                else
                    crossMissingSMTPPort.Visible = false;

                // The sender must be non-empty and pass isValidEmail.
                if (defaultsender == "" || !isValidEmail(defaultsender))
                {
                    crossMissingSender.Visible = true;
                    flagError = true;
                }
                else
                    crossMissingSender.Visible = false;


                // User and password are checked only when user/password authentication is
                // selected. With None selected, their crosses keep whatever state
                // radioBtnNoAuthentication_CheckedChanged left.
                if (radioUserPwdAuth.Checked)
                {
                    if (username == "")
                    {
                        crossMissingUser.Visible = true;
                        flagError = true;
                    }
                    else
                        crossMissingUser.Visible = false;

                    if (password == "")
                    {
                        crossMissingPassword.Visible = true;
                        flagError = true;
                    }
                    else
                        crossMissingPassword.Visible = false;
                }

                String[] arrayMailTo = null;
                if (mailRecipientTest == "")
                {
                    crossMissingTestRecipient.Visible = true;
                    flagError = true;
                }
                else
                {
                    crossMissingTestRecipient.Visible = false;
                    // Recipients are split on both ',' and ';'. Any entry that fails isValidEmail,
                    // including an empty one, flags the whole field. The loop does not break, but
                    // later matches only set the same flags again.
                    char[] delimiterChars = { ',', ';' };
                    arrayMailTo = mailRecipientTest.Split(delimiterChars);
                    foreach (String mailTo in arrayMailTo)
                    {
                        if (!isValidEmail(mailTo))
                        {
                            crossMissingTestRecipient.Visible = true;
                            flagError = true;
                        }
                    }
                }



                if (!flagError)
                {

                    // The three encryption radios sit together in secondPanelGeneralSettings, so
                    // WinForms keeps exactly one of them checked. The result is "", "SSLTLS" or
                    // "STARTTLS".
                    String connectionType = "";
                    if (radioBtnNoneEncryptedConnection.Checked) connectionType = "";
                    if (radioBtnSSLConnectionType.Checked) connectionType = "SSLTLS";
                    if (radioBtnTLSConnectionType.Checked) connectionType = "STARTTLS";


                    // With no authentication, user and password take their "" defaults, so
                    // testSendMailSettings skips Authenticate.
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
                // Failures are reported through showPopupOpenLogFile under this handler's name.
                String methodName = new StackTrace().GetFrame(0).GetMethod().Name;
                showPopupOpenLogFile(methodName, ex);
            }

        }


        /// <summary>
        /// Runs the same normalization and validation as the test button, then saves through
        /// updateMailSettingsDatabase. Nothing is sent.
        /// </summary>
        private void btnUpdateSettingServer_Click(object sender, EventArgs e)
        {

            try
            {

                labelChangedSettings.Visible = false;

                // The normalized recipient text written back here is exactly what
                // updateMailSettingsDatabase stores as DefaultRecipient.
                txtBoxTestRecipient.Text = txtBoxTestRecipient.Text.Replace(" ", "").Replace(";;", ";").Replace(",,", ",").Trim();
                if (txtBoxTestRecipient.Text.EndsWith(";") || txtBoxTestRecipient.Text.EndsWith(","))
                    txtBoxTestRecipient.Text = txtBoxTestRecipient.Text.Remove(txtBoxTestRecipient.Text.Length - 1, 1);

                String mailRecipientTest = txtBoxTestRecipient.Text;

                String smtpServer = txtBoxServerSMTP.Text.Trim();
                String port = txtBoxPortSMTP.Text.Trim();
                String defaultsender = txtBoxDefaultSender.Text.Trim();
                String username = txtBoxUser.Text.Trim();
                String password = txtBoxPassword.Text.Trim();


                Boolean flagError = false;
                if (smtpServer == "")
                {
                    crossMissingSMTPServer.Visible = true;
                    flagError = true;
                }
                else
                    crossMissingSMTPServer.Visible = false;

                if (port == "" || !isNumeric(port))
                {
                    crossMissingSMTPPort.Visible = true;
                    flagError = true;
                }
                else
                    crossMissingSMTPPort.Visible = false;

                if (defaultsender == "" || !isValidEmail(defaultsender))
                {
                    crossMissingSender.Visible = true;
                    flagError = true;
                }
                else
                    crossMissingSender.Visible = false;


                if (radioUserPwdAuth.Checked)
                {
                    if (username == "")
                    {
                        crossMissingUser.Visible = true;
                        flagError = true;
                    }
                    else
                        crossMissingUser.Visible = false;

                    if (password == "")
                    {
                        crossMissingPassword.Visible = true;
                        flagError = true;
                    }
                    else
                        crossMissingPassword.Visible = false;
                }

                String[] arrayMailTo = null;
                if (mailRecipientTest == "")
                {
                    crossMissingTestRecipient.Visible = true;
                    flagError = true;
                }
                else
                {
                    crossMissingTestRecipient.Visible = false;
                    char[] delimiterChars = { ',', ';' };
                    arrayMailTo = mailRecipientTest.Split(delimiterChars);
                    foreach (String mailTo in arrayMailTo)
                    {
                        if (!isValidEmail(mailTo))
                        {
                            crossMissingTestRecipient.Visible = true;
                            flagError = true;
                        }
                    }
                }

                // If any check failed, the crosses stay visible and the database is left
                // untouched.
                if (!flagError)
                {

                    updateMailSettingsDatabase();

                }

            }
            catch (Exception ex)
            {
                String methodName = new StackTrace().GetFrame(0).GetMethod().Name;
                showPopupOpenLogFile(methodName, ex);
            }

        }


        /// <summary>
        /// Builds one HTML message and sends it with MailKit. Authentication happens only when both
        /// user and password are non-empty. Every exception is caught here, logged and shown in a
        /// MessageBox, so callers never receive one.
        /// </summary>
        private void testSendMailSettings(String smtpServer,
                                            String connectionType,
                                            String port,
                                            String mailSenderTest,
                                            String mailRecipientTest,
                                            String user = "",
                                            String password = "")
        {

            // Reset after the catch, so the cursor returns to normal on both success and failure.
            Cursor.Current = Cursors.WaitCursor;
            try
            {

                MimeMessage oMessage = new MimeMessage();
                // This is MailKit's SmtpClient (MailKit.Net.Smtp), and MimeKit builds the message.
                SmtpClient oClient = new SmtpClient();

                // The address is used as both display name and mailbox, here and for each
                // recipient below.
                oMessage.From.Add(new MailboxAddress(mailSenderTest, mailSenderTest));

                char[] delimiterChars = { ',', ';' };
                // Same delimiters as the caller's validation. The caller has already normalized
                // and checked the string.
                String[] arrayMailTo = mailRecipientTest.Split(delimiterChars);
                foreach (String mailTo in arrayMailTo)
                {
                    oMessage.To.Add(new MailboxAddress(mailTo, mailTo));
                }

                string hostname = "";
                // GetIPAddress, a statically imported helper, is given the DNS host name to fill
                // the IP placeholder in the body.
                hostname = Dns.GetHostName();
                System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.InvariantCulture;
                oMessage.Subject = "Check Server - Test Mail Server Version";
                // InvariantCulture keeps the "yyyy-MM-dd HH:mm:ss" output independent of regional
                // settings. #PCNAME# and #IPADDRESSPC# are filled in on the next line.
                string body = "Test mail from IBM i Monitoring Facilty Check<br/>On " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", provider) + "<br/>\r\n" +
                                "                                Mail from Computer Name: #PCNAME# and IP: #IPADDRESSPC#<br/>By Check Admin Profile";
                // #IPADDRESSPC# becomes "<address> (<hostname>)". #PCNAME# comes from
                // Environment.MachineName, not from the DNS host name.
                body = body.Replace("#PCNAME#", Environment.MachineName).Replace("#IPADDRESSPC#", GetIPAddress(hostname) + " (" + hostname + ")");

                // The body is sent as text/html so the <br/> tags render as line breaks.
                oMessage.Body = new TextPart("html")
                {
                    Text = body
                };


                // The full body is logged at DEBUG before any connection is attempted.
                LogWriter.writeLogMessage(body, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "TEST MAIL IN MAIL SETTINGS  - SERVER VERSION", null);

                // Only SSLTLS narrows the allowed protocols, to TLS 1.1 and 1.2. The other modes
                // keep MailKit's defaults.
                if (connectionType.Equals("SSLTLS")) oClient.SslProtocols = (SslProtocols.Tls11 | SslProtocols.Tls12);

                // SSLTLS uses SslOnConnect (TLS from the first byte), STARTTLS uses StartTls
                // (plain connect, then upgrade), and any other value, including "", uses None.
                // int.Parse throws FormatException or OverflowException for text it cannot
                // convert, such as a number beyond the int range, and that lands in the catch
                // below.
                if (connectionType.Equals("SSLTLS")) oClient.Connect(smtpServer, int.Parse(port), MailKit.Security.SecureSocketOptions.SslOnConnect);
                else if (connectionType.Equals("STARTTLS"))
                {
                    oClient.Connect(smtpServer, int.Parse(port), MailKit.Security.SecureSocketOptions.StartTls);

                }
                else oClient.Connect(smtpServer, int.Parse(port), MailKit.Security.SecureSocketOptions.None);

                // If only one of user or password is non-empty, the client sends without
                // authenticating.
                if (user != "" && password != "") oClient.Authenticate(user, password);

                // The logged summary has user, connection type, host, port and recipients, but no
                // password.
                String resultMessageLogString = "user:" + user + " \r\n" +
                                    "                                    SSL: " + connectionType + "\r\n" +
                                    "                                    host: " + smtpServer + "\r\n" +
                                    "                                    port: " + int.Parse(port).ToString() + "\r\n" +
                                    "                                    to: " + oMessage.To?.ToString();

                LogWriter.writeLogMessage("MAIL SENT INFO " + resultMessageLogString, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null);

                // Send runs before Disconnect(true), which sends QUIT before closing.
                oClient.Send(oMessage);
                oClient.Disconnect(true);

                // The success text appears only if Send and Disconnect both returned.
                labelChangedSettings.Text = "Mail test passed successfully!";
                labelChangedSettings.Visible = true;
            }
            catch (Exception exc)
            {
                // Logged at INFO together with the exception. The ?. operator gives null when
                // there is no inner exception, and that concatenates as nothing in the MessageBox.
                LogWriter.writeLogMessage(exc.Message, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "TEST MAIL", exc);
                MessageBox.Show("Mail test failed!" + "\n\n" + exc.Message + "\n" + exc.InnerException?.ToString());
            }

            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Writes the form's values into ConfigurationSMTP: an insert when the table is empty,
        /// otherwise an update of the row with id 1. Both service helpers are called afterwards.
        /// Callers validate the fields first.
        /// </summary>
        private void updateMailSettingsDatabase()         
        {
            try
            {

                String mail_auth_type = "";
                String mail_connection_type = "";
                String mail_password = "";
                String mail_smtp_server = txtBoxServerSMTP.Text.Trim();
                String mail_smtp_port = txtBoxPortSMTP.Text.Trim();
                String mail_smtp_username = txtBoxUser.Text.Trim();
                // An empty password is stored as an empty string. A non-empty one goes through
                // CryptorEngine.Encode, and Load reverses it with Decode.
                if (!txtBoxPassword.Text.Trim().Equals(""))
                {
                    mail_password = CryptorEngine.Encode(txtBoxPassword.Text.Trim());
                }
                else
                    mail_password = "";


                // These are the same string mappings that Load and btnTestMailSettings_Click use.
                // Changing one requires changing all three.
                if (radioBtnNoAuthentication.Checked) mail_auth_type = "";
                if (radioUserPwdAuth.Checked) mail_auth_type = "USER";

                if (radioBtnNoneEncryptedConnection.Checked) mail_connection_type = "";
                if (radioBtnSSLConnectionType.Checked) mail_connection_type = "SSLTLS";
                if (radioBtnTLSConnectionType.Checked) mail_connection_type = "STARTTLS";

                sqlLiteConnection = createSQLiteConnection(connectionStringSqliteDB);
                sqlLiteConnection.Open();

                cmdQuerySqlLite = new SQLiteCommand(sqlLiteConnection);
                // count(*) returns a single row. Its value decides between the insert branch and
                // the update branch.
                cmdQuerySqlLite.CommandText = "SELECT count(*) FROM ConfigurationSMTP";

                LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "GET COUNT ROWS IN CONFIGURATIONSMTP TABLE", null);

                sqlLiteReader = cmdQuerySqlLite.ExecuteReader();
                int count = 0;
                while (sqlLiteReader.Read())
                {
                    count = sqlLiteReader.GetInt32(0);
                }
                sqlLiteReader.Close();


                if (count == 0)
                {
                    // Resets this table's counter in SQLite's sqlite_sequence, so the first
                    // inserted row gets id 1, which is the id the update branch targets.
                    cmdQuerySqlLite.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationSMTP'";

                    LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SET SEQ TO ZERO IN CONFIGURATIONSMTP TABLE", null);

                    cmdQuerySqlLite.ExecuteNonQuery();

                    // Values are bound as parameters, not spliced into the SQL text. The port is
                    // stored as text, matching GetString in Load.
                    cmdQuerySqlLite.CommandText = @"INSERT INTO ConfigurationSMTP(SMTP,Port,AuthType,User,Password,ConnectionType,DefaultSender,DefaultRecipient) 
                    VALUES(@SMTP,@PORT,@AUTHTYPE,@USER,@PASSWORD,@CONNTYPE,@SENDER,@RECIPIENT)";
                    cmdQuerySqlLite.Parameters.AddWithValue("@SMTP", mail_smtp_server);
                    cmdQuerySqlLite.Parameters.AddWithValue("@PORT", mail_smtp_port);
                    cmdQuerySqlLite.Parameters.AddWithValue("@AUTHTYPE", mail_auth_type);
                    cmdQuerySqlLite.Parameters.AddWithValue("@USER", mail_smtp_username);
                    cmdQuerySqlLite.Parameters.AddWithValue("@PASSWORD", mail_password);
                    cmdQuerySqlLite.Parameters.AddWithValue("@CONNTYPE", mail_connection_type);
                    cmdQuerySqlLite.Parameters.AddWithValue("@SENDER", txtBoxDefaultSender.Text.Trim());
                    cmdQuerySqlLite.Parameters.AddWithValue("@RECIPIENT", txtBoxTestRecipient.Text.Trim());

                    LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "INSERT INTO CONFIGURATIONSMTP TABLE", null);

                    cmdQuerySqlLite.ExecuteNonQuery();

                    // After a first insert, each service is started unless a server window is open
                    // with its flag set. The update and delete paths start both services unconditionally.
                    if (formServer == null || !formServer.isOffServiceCheck) startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");
                    if (formServer == null || !formServer.isOffServiceSecurity) startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                    labelChangedSettings.Text = "Mail settings updated!";
                    labelChangedSettings.Visible = true;
                }
                else
                {
                    // Only the row with id 1 is updated, since the literal 1 is concatenated into
                    // the WHERE clause. The command is the one that ran the count query, so its
                    // Parameters collection is still empty here.
                    cmdQuerySqlLite.CommandText = @"UPDATE ConfigurationSMTP SET SMTP=@SMTP,Port=@PORT,AuthType=@AUTHTYPE,User=@USER,Password=@PASSWORD,ConnectionType=@CONNTYPE,DefaultSender=@SENDER,DefaultRecipient=@RECIPIENT WHERE id=" + 1;

                    cmdQuerySqlLite.Parameters.AddWithValue("@SMTP", mail_smtp_server);
                    cmdQuerySqlLite.Parameters.AddWithValue("@PORT", mail_smtp_port);
                    cmdQuerySqlLite.Parameters.AddWithValue("@AUTHTYPE", mail_auth_type);
                    cmdQuerySqlLite.Parameters.AddWithValue("@USER", mail_smtp_username);
                    cmdQuerySqlLite.Parameters.AddWithValue("@PASSWORD", mail_password);
                    cmdQuerySqlLite.Parameters.AddWithValue("@CONNTYPE", mail_connection_type);
                    cmdQuerySqlLite.Parameters.AddWithValue("@SENDER", txtBoxDefaultSender.Text.Trim());
                    cmdQuerySqlLite.Parameters.AddWithValue("@RECIPIENT", txtBoxTestRecipient.Text.Trim());

                    LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "UPDATE CONFIGURATIONSMTP TABLE", null);

                    cmdQuerySqlLite.ExecuteNonQuery();

                    // Both helpers are called after every update. The second one is always passed
                    // false.
                    startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");
                    startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                    labelChangedSettings.Text = "Mail settings updated!";
                    labelChangedSettings.Visible = true;
                }


                // Reached only on success. If an exception comes first, the open connection stays
                // in the field until FormClosing.
                cmdQuerySqlLite.Dispose();
                sqlLiteConnection.Close();


            }
            catch (Exception ex)
            {
                // Reported through showPopupOpenLogFile under this method's name.
                String methodName = new StackTrace().GetFrame(0).GetMethod().Name;
                showPopupOpenLogFile(methodName, ex);
            }
        }


        /// <summary>
        /// Acts only after confirmDeletion("SMTP") returns Yes. It empties the table, resets its
        /// sequence, calls both service helpers and clears the form.
        /// </summary>
        private void btnDeleteSettingsServer_Click(object sender, EventArgs e)
        {
            try
            {

                // This runs before the confirmation, so the recipient cross is hidden even if the
                // user cancels.
                crossMissingTestRecipient.Visible = false;

                DialogResult dialogResult = confirmDeletion("SMTP");
                if (dialogResult == DialogResult.Yes)
                {
                    sqlLiteConnection = createSQLiteConnection(connectionStringSqliteDB);
                    sqlLiteConnection.Open();

                    cmdQuerySqlLite = new SQLiteCommand(sqlLiteConnection);

                    // With no WHERE clause every row is removed, so the next OK goes through the
                    // insert branch of updateMailSettingsDatabase.
                    cmdQuerySqlLite.CommandText = "DELETE FROM ConfigurationSMTP";

                    LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "DELETE FROM CONFIGURATIONSMTP TABLE", null);

                    cmdQuerySqlLite.ExecuteNonQuery();


                    // Resets the counter so that the next insert starts again at id 1, which the
                    // update branch expects.
                    cmdQuerySqlLite.CommandText = "UPDATE SQLITE_SEQUENCE SET SEQ = 0 WHERE NAME = 'ConfigurationSMTP'";

                    LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SET SEQ TO ZERO IN CONFIGURATIONSMTP TABLE", null);

                    cmdQuerySqlLite.ExecuteNonQuery();


                    startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");
                    startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                    labelChangedSettings.Text = "Mail settings deleted!";
                    labelChangedSettings.Visible = true;
                    // txtBoxTestRecipient is not cleared, so its text stays and is saved again by
                    // a later OK.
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

                    // If this changes the check state, CheckedChanged fires and hides the user and
                    // password crosses again.
                    radioBtnNoAuthentication.Checked = true;
                    radioBtnNoneEncryptedConnection.Checked = true;

                    cmdQuerySqlLite.Dispose();
                    sqlLiteConnection.Close();

                }

            }
            catch (Exception ex)
            {
                String methodName = new StackTrace().GetFrame(0).GetMethod().Name;
                showPopupOpenLogFile(methodName, ex);
            }

        }


        /// <summary>
        /// Pressing Enter in the sender box runs the whole OK handler, with the same validation and
        /// save.
        /// </summary>
        private void txtBoxDefaultSender_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return)) btnUpdateSettingServer_Click(this, new EventArgs());
        }

        /// <summary>
        /// With no authentication, user and password are not validated, so their crosses are
        /// hidden. Switching back to user/password does nothing here.
        /// </summary>
        private void radioBtnNoAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnNoAuthentication.Checked)
            {
                crossMissingUser.Visible = false;
                crossMissingPassword.Visible = false;
            }
        }

        /// <summary>
        /// Disposes the last command and closes the connection only if it is still open. Any error
        /// is shown through the popup.
        /// </summary>
        private void FormMailConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                cmdQuerySqlLite.Dispose();
                if (sqlLiteConnection.State.Equals(System.Data.ConnectionState.Open)) sqlLiteConnection.Close();
            }
            catch (Exception ex)
            {
                String methodName = new StackTrace().GetFrame(0).GetMethod().Name;
                showPopupOpenLogFile(methodName, ex);
            }
            // Set after the try/catch, so the flag is raised even when cleanup throws.
            formGestioneMailClosed = true;
        }

    }
}
