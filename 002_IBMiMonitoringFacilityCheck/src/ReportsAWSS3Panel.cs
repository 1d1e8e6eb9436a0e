/*
 * Loads, validates, saves and deletes a single AWS S3 storage setting for the current partition,
 * kept as one row of the SQLite table Sec_CloudStorageConfiguration with storageType 'AWSS3'. When
 * the panel loads or becomes visible, searchActualAWSS3Config reads that row into the five text
 * boxes and records its id in idConfigCloudAWSS3. btnUpdate_Click then uses that id to choose
 * between INSERT and UPDATE. btnDeleted_Click removes the row and reloads, which empties the
 * fields. All database work goes through the connection, command and reader fields on
 * Utility.formServer rather than locals, so each handler creates, opens, uses, disposes and closes
 * them in that order.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class ReportsAWSS3Panel : UserControl
    {
        /// <summary>
        /// -1 means no AWSS3 row was found for the partition; any other value is the id of the last
        /// row read. btnUpdate_Click uses it only to pick INSERT versus UPDATE, so it must be
        /// refreshed by searchActualAWSS3Config before a save.
        /// </summary>
        int idConfigCloudAWSS3 = -1;

        public ReportsAWSS3Panel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hover effect: inverts the designer colours, giving a white background and gold text.
        /// </summary>
        private void btnUpdate_MouseEnter(object sender, EventArgs e)
        {
            btnUpdate.BackColor = Color.White;
            btnUpdate.ForeColor = Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Restores the designer colours, gold background (230,185,95) and white text, so enter and
        /// leave stay symmetric.
        /// </summary>
        private void btnUpdate_MouseLeave(object sender, EventArgs e)
        {
            btnUpdate.BackColor = Color.FromArgb(230, 185, 95);
            btnUpdate.ForeColor = Color.White;
        }

        private void ReportsAWSS3Panel_Load(object sender, EventArgs e)
        {
            searchActualAWSS3Config();
        }

        private void searchActualAWSS3Config()
        {
            try
            {
                // Reset first so that an empty result leaves -1 rather than an id from an earlier
                // read; the form then treats the next save as a new row.
                idConfigCloudAWSS3 = -1;

                // The helper's return value replaces the shared connection field, and every later
                // step in this method reads that field.
                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                Utility.formServer.sqliteConnection.Open();
                Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);

                Utility.formServer.sqliteCommand.CommandText = "SELECT id_cloudStorageConfiguration,storagetype,var01,var02,var03,var04,var05 \r\n" +
                                                               "FROM Sec_CloudStorageConfiguration\r\n" +
                                                               "WHERE storageType='AWSS3' and fk_lpar=@fk_lpar";
                // The partition is lowercased here and in the insert, update and delete
                // statements, so all four match the same fk_lpar value.
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@fk_lpar", MainFormUtils.currentPartition.ToLower());

                LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT EVENTS MAINTENANCE DAYS");

                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

                string storageType = "";
                string serviceURL = "";
                string boucketName = "";
                string keyName = "";
                string accessKey = "";
                string secretKey = "";

                // Column mapping used everywhere: var01 service URL, var02 bucket, var03 key name,
                // var04 encoded access key, var05 encoded secret key. If several rows match, each
                // pass overwrites the locals, so the last row read wins.
                while (Utility.formServer.sQLiteDataReader.Read())
                {
                    idConfigCloudAWSS3 = Utility.formServer.sQLiteDataReader.GetInt32(0);
                    storageType = Utility.formServer.sQLiteDataReader.GetString(1);
                    serviceURL = Utility.formServer.sQLiteDataReader.GetString(2);
                    boucketName = Utility.formServer.sQLiteDataReader.GetString(3);
                    keyName = Utility.formServer.sQLiteDataReader.GetString(4);
                    accessKey = Utility.formServer.sQLiteDataReader.GetString(5);
                    secretKey = Utility.formServer.sQLiteDataReader.GetString(6);

                    // A row was found, so any red crosses left from an earlier failed validation
                    // are hidden.
                    crossServiceURL.Visible = false;
                    crossBucketName.Visible = false;
                    crossKeyName.Visible = false;
                    crossAccessKey.Visible = false;
                    crossSecretKey.Visible = false;
                }
                // The reader is closed before the command and connection, because it still holds
                // the connection while open.
                Utility.formServer.sQLiteDataReader.Close();
                Utility.formServer.sqliteCommand.Dispose();
                Utility.formServer.sqliteConnection.Close();

                // Fields are filled only after the connection is closed. With no row, for example
                // right after a delete, every box is emptied and every cross hidden.
                if (idConfigCloudAWSS3 != -1)
                {
                    txtBoxServiceURL.Text = serviceURL;
                    txtBoxBucketName.Text = boucketName;
                    txtBoxKeyName.Text = keyName;
                    // The keys are stored encoded; Decode reverses the CryptorEngine.Encode
                    // applied in btnUpdate_Click, so the boxes show the plain values, masked by
                    // PasswordChar.
                    txtBoxAccessKey.Text = CryptorEngine.Decode(accessKey);
                    txtBoxSecretKey.Text = CryptorEngine.Decode(secretKey);
                }
                else
                {
                    txtBoxServiceURL.Text = "";
                    txtBoxBucketName.Text = "";
                    txtBoxKeyName.Text = "";
                    txtBoxAccessKey.Text = "";
                    txtBoxSecretKey.Text = "";

                    crossServiceURL.Visible = false;
                    crossBucketName.Visible = false;
                    crossKeyName.Visible = false;
                    crossAccessKey.Visible = false;
                    crossSecretKey.Visible = false;
                }
            }
            catch (Exception exc)
            {
                //Found exception
                string exceptionReturned = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name);

                // Only a connection failure closes the server form; other errors stop at
                // checkExceptionCaught, with no popup here.
                if (exceptionReturned.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset to the default cursor after the try/catch, so it is restored on both
                // success and failure.
                Cursor.Current = Cursors.WaitCursor;

                String awsS3ServiceURL = txtBoxServiceURL.Text;
                String awsS3BucketName = txtBoxBucketName.Text;
                String awsS3KeyName = txtBoxKeyName.Text;
                String awsS3AccessKey = txtBoxAccessKey.Text;
                String awsS3SecretKey = txtBoxSecretKey.Text;

                // Each field is checked on its own, so every empty field shows its cross at once
                // instead of stopping at the first. The checks compare the untrimmed text with "",
                // so a field holding only spaces passes and is then saved as an empty string after
                // Trim.
                bool error = false;

                if (awsS3ServiceURL == "")
                {
                    crossServiceURL.Visible = true;
                    error = true;
                }
                else
                {
                    crossServiceURL.Visible = false;
                }
                if (awsS3BucketName == "")
                {
                    crossBucketName.Visible = true;
                    error = true;
                }
                else
                {
                    crossBucketName.Visible = false;
                }
                if (awsS3KeyName == "")
                {
                    crossKeyName.Visible = true;
                    error = true;
                }
                else
                {
                    crossKeyName.Visible = false;
                }

                if (awsS3AccessKey == "")
                {
                    crossAccessKey.Visible = true;
                    error = true;
                }
                else
                {
                    crossAccessKey.Visible = false;
                }

                if (awsS3SecretKey == "")
                {
                    crossSecretKey.Visible = true;
                    error = true;
                }
                else
                {
                    crossSecretKey.Visible = false;
                }

                if (error == false)
                {
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);
                    // The keys are trimmed before encoding, so what is stored matches what
                    // searchActualAWSS3Config decodes, without surrounding spaces.
                    String awsS3AccessKeyEncoded = CryptorEngine.Encode(txtBoxAccessKey.Text.Trim());
                    String awsS3SecretKeyEncoded = CryptorEngine.Encode(txtBoxSecretKey.Text.Trim());

                    // -1 means no row was found on the last read, so a new row is inserted with
                    // the storage type fixed to 'AWSS3'.
                    if (idConfigCloudAWSS3 == -1)
                    {
                        Utility.formServer.sqliteCommand.CommandText = "INSERT INTO Sec_CloudStorageConfiguration \r\n" +
                                                                       "(fk_lpar,storageType, var01, var02, var03, var04, var05) \r\n" +
                                                                       "VALUES (@fk_lpar,'AWSS3',@var01,@var02,\r\n" +
                                                                       "@var03,@var04,@var05)";
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@fk_lpar", MainFormUtils.currentPartition.ToLower());
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var01", txtBoxServiceURL.Text.Trim());
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var02", txtBoxBucketName.Text.Trim());
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var03", txtBoxKeyName.Text.Trim());
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var04", awsS3AccessKeyEncoded);
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var05", awsS3SecretKeyEncoded);

                        LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "INSERT AWS S3 Configuration in Sec_CloudStorageConfiguration");

                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                    }
                    else
                    {
                        //update
                        Utility.formServer.sqliteCommand.CommandText = "UPDATE Sec_CloudStorageConfiguration \r\n" +
                                                                        "SET var01=@var01,\r\n" +
                                                                        "var02 =@var02,\r\n" +
                                                                        "var03 =@var03,\r\n" +
                                                                        "var04 =@var04,\r\n" +
                                                                        "var05 =@var05\r\n" +
                                                                        "WHERE storageType='AWSS3' and fk_lpar=@fk_lpar";
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var01", txtBoxServiceURL.Text.Trim());
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var02", txtBoxBucketName.Text.Trim().Trim());
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var03", txtBoxKeyName.Text.Trim());
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var04", awsS3AccessKeyEncoded);
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@var05", awsS3SecretKeyEncoded);
                        // Parameters are bound by name, so adding @fk_lpar last still matches its
                        // place in the WHERE clause. The update targets storageType and partition,
                        // not the stored id.
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@fk_lpar", MainFormUtils.currentPartition.ToLower());

                        LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "UPDATE AWS S3 Configuration in Sec_CloudStorageConfiguration");

                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                    }

                    // The security service is restarted after the write and before the connection
                    // closes, unless isOffServiceSecurity is set.
                    if (Utility.formServer.isOffServiceSecurity == false)
                        Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();

                    // Reached only when no statement threw, and shown for both insert and update.
                    MessageBox.Show("AWS S3 cloud configuration correctly inserted!");
                }
            }
            catch (Exception exc)
            {
                //Found exception
                string exceptionReturned = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name);

                if (exceptionReturned.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
                else
                    Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnDeleted_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an explicit Yes deletes; any other answer leaves the row and the fields
                // untouched.
                DialogResult result = Utility.confirmDeletion("AWS S3");

                if (result == DialogResult.Yes)
                {
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);

                    Utility.formServer.sqliteCommand.CommandText = "DELETE FROM Sec_CloudStorageConfiguration WHERE storageType='AWSS3' and fk_lpar=@fk_lpar";
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@fk_lpar", MainFormUtils.currentPartition.ToLower());
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "DELETE AWS S3 Configuration in Sec_CloudStorageConfiguration");

                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();
                    // Reloading resets idConfigCloudAWSS3 to -1 and clears the boxes, so the next
                    // OK inserts a new row.
                    searchActualAWSS3Config();
                }
            }
            catch (Exception exc)
            {
                //Found exception
                string exceptionReturned = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name);

                if (exceptionReturned.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
                else
                    Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel makes no database change and runs the server-version form's back-button
            // handler, discarding unsaved edits.
            MainFormUtils.formServerVersion.buttonBack_Click(sender, e);
        }

        private void ReportsAWSS3Panel_VisibleChanged(object sender, EventArgs e)
        {
            // Each time the panel is shown it reloads from the database, reading the row for
            // whatever MainFormUtils.currentPartition is at that moment and replacing any unsaved
            // text.
            if (Visible)
                searchActualAWSS3Config();
        }

        private void picSeeAccessKey_MouseDown(object sender, MouseEventArgs e)
        {
            // '\0' turns masking off, so the access key shows in clear only while the mouse button
            // is held on the eye icon.
            txtBoxAccessKey.PasswordChar = '\0';
        }

        private void picSeeAccessKey_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button puts back the '*' mask set in the designer.
            txtBoxAccessKey.PasswordChar = '*';
        }

        private void picSeeSecretKey_MouseDown(object sender, MouseEventArgs e)
        {
            // Same press-to-reveal behaviour for the secret key box.
            txtBoxSecretKey.PasswordChar = '\0';
        }

        private void picSeeSecretKey_MouseUp(object sender, MouseEventArgs e)
        {
            // Restores the secret key mask on release.
            txtBoxSecretKey.PasswordChar = '*';
        }
    }
}
