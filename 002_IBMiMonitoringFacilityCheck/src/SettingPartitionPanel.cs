using com.ibm.as400.access;
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using java.sql;
using Label = System.Windows.Forms.Label;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Class SettingPartitionPanel, inherited by UserControl.
    /// The class allows to select credentials user, password, IASP to connect IBM i partition.
    /// </summary>
    public partial class SettingPartitionPanel : UserControl
    {
        /// <summary>
        /// String to hold command CL kill job server version of AS400-IBM i test connection in General Settings
        /// </summary>
        public string commandJobKillTestConnection;

        /// <summary>
        /// Constructor of SettingPartitionPanel class
        /// </summary>
        public SettingPartitionPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Method manages style of <c>testCredentialGeneralSettings</c> event MouseEnter on event mouse over it
        /// </summary>
        /// <param name="sender">Button owner of this method</param>
        /// <param name="e">Object owner event</param>
        private void testCredentialGeneralSettings_MouseEnter(object sender, EventArgs e)
        {
            // Hovering swaps the idle colors set in the designer, so white text on gold becomes
            // gold text on white; MouseLeave restores them. The same pair of handlers repeats for
            // the OK and DELETE buttons.
            testCredentialGeneralSettings.BackColor = Color.White;
            testCredentialGeneralSettings.ForeColor = Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Method manages style of <c>testCredentialGeneralSettings</c> event MouseLeave on event mouse leave it
        /// </summary>
        /// <param name="sender">Button owner of this method</param>
        /// <param name="e">Object owner event</param>
        private void testCredentialGeneralSettings_MouseLeave(object sender, EventArgs e)
        {
            testCredentialGeneralSettings.BackColor = Color.FromArgb(230, 185, 95);
            testCredentialGeneralSettings.ForeColor = Color.White;
        }

        /// <summary>
        /// Method manages style of <c>btnUpdateSettingPartition</c> event MouseEnter on event mouse over it
        /// </summary>
        /// <param name="sender">Button owner of this method</param>
        /// <param name="e">Object owner event</param>
        private void btnUpdateSettingPartition_MouseEnter(object sender, EventArgs e)
        {
            btnUpdateSettingPartition.BackColor = Color.White;
            btnUpdateSettingPartition.ForeColor = Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Method manages style of <c>btnUpdateSettingPartition</c> event MouseLeave on event mouse leave it
        /// </summary>
        /// <param name="sender">Button owner of this method</param>
        /// <param name="e">Object owner event</param>
        private void btnUpdateSettingPartition_MouseLeave(object sender, EventArgs e)
        {
            btnUpdateSettingPartition.BackColor = Color.FromArgb(230, 185, 95);
            btnUpdateSettingPartition.ForeColor = Color.White;
        }

        /// <summary>
        /// Method manages style of <c>btnDeleteSettingPartition</c> event MouseEnter on event mouse over it
        /// </summary>
        /// <param name="sender">Button owner of this method</param>
        /// <param name="e">Object owner event</param>
        private void btnDeleteSettingPartition_MouseEnter(object sender, EventArgs e)
        {
            btnDeleteSettingPartition.BackColor = Color.White;
            btnDeleteSettingPartition.ForeColor = Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Method manages style of <c>btnDeleteSettingPartition</c> event MouseLeave on event mouse leave it
        /// </summary>
        /// <param name="sender">Button owner of this method</param>
        /// <param name="e">Object owner event</param>
        private void btnDeleteSettingPartition_MouseLeave(object sender, EventArgs e)
        {
            btnDeleteSettingPartition.BackColor = Color.FromArgb(230, 185, 95);
            btnDeleteSettingPartition.ForeColor = Color.White;
        }

        /// <summary>
        /// Method loads current configuration and set in the related textboxes.
        /// </summary>
        /// <remarks>
        /// <para>Method reads the values saved in the configuration SQLite database for the current partition
        /// and populates the related textboxes.</para>
        /// </remarks>
        public void loadConfig()
        {
            try
            {
                String lpar = "";
                String user = "";
                String pwdConfig = "";
                String idIASP = "";

                //Set value textBox with current partition
                txtBoxCurrentPartitionConfig.Text = MainFormUtils.currentPartition.ToUpper();

                //Open SQLite ConfigurationServer configuration table
                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                Utility.formServer.sqliteConnection.Open();

                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                // The row is looked up by the partition name exactly as held in currentPartition.
                Utility.formServer.sqliteCommand.CommandText = "SELECT LPAR,user,pwdCrypt,idIASP FROM ConfigurationServer where LPAR=@lpar";
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition);
                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

                // One row is expected per partition; if several match, the last one read wins.
                // With no row every value stays "", and the login user is shown below.
                while (Utility.formServer.sQLiteDataReader.Read())
                {
                    lpar = Utility.formServer.sQLiteDataReader.GetString(0);
                    user = Utility.formServer.sQLiteDataReader.GetString(1);
                    // The password is stored encoded by CryptorEngine.Encode on save and is
                    // decoded here only to fill the textbox.
                    pwdConfig = CryptorEngine.Decode(Utility.formServer.sQLiteDataReader.GetString(2));
                    idIASP = Utility.formServer.sQLiteDataReader.GetString(3);
                }
                Utility.formServer.sQLiteDataReader.Close();
                Utility.formServer.sqliteCommand.Dispose();
                Utility.formServer.sqliteConnection.Close();

                //Check if user or password for batch are set or not
                //If isn't not set is called user Monitoring already set in login form
                if (user != "")
                {
                    txtBoxUserPartition.Text = user;
                    // The decoded password is placed in a box that masks its characters, as set in
                    // the designer.
                    txtBoxPwdConfig.Text = pwdConfig;
                    txtBoxIASPConfig.Text = idIASP;
                }
                else
                {
                    txtBoxUserPartition.Text = MainFormUtils.usernameLogin;
                    txtBoxPwdConfig.Text = "";
                    txtBoxIASPConfig.Text = "";
                }
            }
            catch (Exception ex)
            {
                // Frame 0 of a new StackTrace is this method, so its name is what goes into the
                // log entry.
                String resultMethodExceptionCaught = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                // Only a connection failure closes the server form, flagged through
                // isConnectionException first. Any other result leaves the panel open with the
                // values it already shows.
                if (resultMethodExceptionCaught.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }


        /// <summary>
        /// Method creates connection to IBM i partition using the credentials set in the related textboxes.
        /// </summary>
        /// <remarks>
        /// <para>If user and / or password are missing the related cross icons are shown to the user.</para>
        /// <para>The value in IASP textbox is a facultative value. If a value is entered in this textbox the method will check its length,
        /// the SQL query will be changed with the IASP id and then the query will be run on IBM i.</para>
        /// <para>After a successful test the connection job is ended on IBM i.</para>
        /// </remarks>
        private void testCredentialGeneralSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // The previous result is hidden first, so a failed or refused test never leaves an
                // earlier success message visible.
                labelChangedSettings.Visible = false;

                //Check value entered in the textbox user
                if (txtBoxUserPartition.Text.Trim().Equals("") && txtBoxPwdConfig.Text.Trim().Equals(""))
                {
                    crossMissingUserPartitionConfig.Visible = true;
                    crossMissingPwdPartitionConfig.Visible = true;
                }
                else if (!txtBoxUserPartition.Text.Trim().Equals("") && txtBoxPwdConfig.Text.Trim().Equals(""))
                {
                    crossMissingUserPartitionConfig.Visible = false;
                    crossMissingPwdPartitionConfig.Visible = true;
                }
                else if (txtBoxUserPartition.Text.Trim().Equals("") && !txtBoxPwdConfig.Text.Trim().Equals(""))
                {
                    crossMissingUserPartitionConfig.Visible = true;
                    crossMissingPwdPartitionConfig.Visible = false;
                }
                else
                {
                    crossMissingUserPartitionConfig.Visible = false;
                    crossMissingPwdPartitionConfig.Visible = false;

                    AS400JDBCConnection jdbcConnection = null;
                    // This is cleared before each test because setCommandKillJobConnection
                    // receives the previous value of this string.
                    commandJobKillTestConnection = ""; //initialize string kill job server version of connection

                    LogWriter.writeLogMessage("TEST CREDENTIALS IN GENERAL SETTINGS - SERVER VERSION", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG");

                    if (txtBoxIASPConfig.Text.Trim().Equals(""))
                    {
                        //TEST Without IASP
                        jdbcConnection = Utility.connectJdbcAS400(MainFormUtils.currentPartition, txtBoxUserPartition.Text.Trim(), 
                                                                    txtBoxPwdConfig.Text.Trim(), true, false);

                        // A null connection means the login with these credentials failed. It is
                        // only logged, and OK keeps its current state.
                        if (jdbcConnection != null)
                        {
                            //Check User no SaveSecurity and no profile *ALLOBJ for security batch job
                            string resultCheckProfileSecurity = Utility.isUserEnabledToUseCheck(txtBoxUserPartition.Text.Trim(), 2);

                            // A non-empty result gives the reason the profile is refused for batch
                            // use. In that case the sections are hidden for this user and OK is
                            // left in its current state; only the else branch enables it.
                            if (!resultCheckProfileSecurity.Equals(""))
                            {
                                Utility.formMain.hideSectionsForUserNotAble(txtBoxUserPartition.Text.Trim(), 2, resultCheckProfileSecurity);
                            }
                            else
                            {
                                //Test conection ok message in label informative
                                labelChangedSettings.Text = "IBM i User Test passed successfully!";
                                labelChangedSettings.Visible = true;

                                //Activate button OK and set Status enabled
                                btnUpdateSettingPartition.Enabled = true;
                            }

                            //Set string command kill job of server version of AS400-IBMi test connection
                            string jobNumberTestConnection = jdbcConnection.getServerJobIdentifier();
                            commandJobKillTestConnection = Utility.setCommandKillJobConnection(jobNumberTestConnection, commandJobKillTestConnection);

                            //Launch command CL ENDJOB with OPTION(*IMMED) to the server version of AS400-IBM i test connection
                            Utility.launchAs400Command(commandJobKillTestConnection);
                        }
                        else
                        {
                            LogWriter.writeLogMessage("Test IBM i credentials failed", new StackTrace().GetFrame(0).GetMethod().Name, "INFO");
                        }
                    }
                    else
                    {
                        // With more than five characters only this message appears and no
                        // connection is opened.
                        if (txtBoxIASPConfig.Text.Length > 5)
                        {
                            MessageBox.Show("The IASP ID length must be between 1 and 5 characters or numbers");
                        }

                        // Together with the check above, this admits lengths 1 to 5 of the raw
                        // text; the id is trimmed before padding.
                        if (txtBoxIASPConfig.Text.Length >= 1 && txtBoxIASPConfig.Text.Length <= 5)
                        {
                            ResultSet rsIasp;
                            int totalCapacityAvailableMB = 0;
                            int idIASP = 0;

                            //TEST With IASP
                            jdbcConnection = Utility.connectJdbcAS400(MainFormUtils.currentPartition, txtBoxUserPartition.Text.Trim(), 
                                                                        txtBoxPwdConfig.Text.Trim(), true, false);
                            if (jdbcConnection != null)
                            {
                                // Independent ASPs are numbered 33 to 255 on IBM i, so this range
                                // keeps only those rows. The QSYS2#IASP# placeholder is passed,
                                // together with the padded id, to checkIASP, which returns the
                                // query actually run.
                                string queryIASP = @"SELECT TOTAL_CAPACITY_AVAILABLE as totalCapacityAvailableMB,ASP_NUMBER
                                FROM QSYS2#IASP#.ASP_INFO
                                WHERE ASP_NUMBER>=33 and ASP_NUMBER<=255";

                                String idiaspTextboxFormat = txtBoxIASPConfig.Text.Trim();
                                // This pads the trimmed id to five characters. For example "12"
                                // becomes "00012", "ABC" becomes "00ABC", and a five-character id
                                // is unchanged. Save stores the same padded form, so the tested id
                                // and the saved id agree.
                                idiaspTextboxFormat = idiaspTextboxFormat.PadLeft(5, '0');
                                queryIASP = Utility.checkIASP(idiaspTextboxFormat, queryIASP);

                                LogWriter.writeLogMessage(queryIASP, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Check IASP General Settings Server Version");

                                rsIasp = Utility.executeQueryCheckQSYS2(queryIASP, jdbcConnection.createStatement());

                                // If several rows come back, the last one read wins. If none come
                                // back, idIASP stays 0.
                                while (rsIasp.next())
                                {
                                    totalCapacityAvailableMB = rsIasp.getInt("totalCapacityAvailableMB");
                                    idIASP = rsIasp.getInt("ASP_NUMBER");
                                }

                                // Zero means no independent ASP row was returned for this id. In
                                // that case no success label is shown and OK stays disabled.
                                if (idIASP != 0)
                                {
                                    //Check User no SaveSecurity and no profile *ALLOBJ for security batch job
                                    string resultCheckProfileSecurity = Utility.isUserEnabledToUseCheck(txtBoxUserPartition.Text.Trim(), 2);

                                    // This applies the same profile rule as the test without IASP:
                                    // only an empty result enables OK.
                                    if (!resultCheckProfileSecurity.Equals(""))
                                    {
                                        Utility.formMain.hideSectionsForUserNotAble(txtBoxUserPartition.Text.Trim(), 2, resultCheckProfileSecurity);
                                    }
                                    else
                                    {
                                        //Test conection ok message in label informative
                                        labelChangedSettings.Text = "IBM i User Test passed successfully!";
                                        labelChangedSettings.Visible = true;

                                        //Activate button OK and set Status enabled
                                        btnUpdateSettingPartition.Enabled = true;
                                    }

                                    //Set string command kill job of server version of AS400-IBMi test connection
                                    string jobNumberTestConnection = jdbcConnection.getServerJobIdentifier();
                                    commandJobKillTestConnection = Utility.setCommandKillJobConnection(jobNumberTestConnection, commandJobKillTestConnection);

                                    //Launch command CL ENDJOB with OPTION(*IMMED) to the server version of AS400-IBMi test connection
                                    Utility.launchAs400Command(commandJobKillTestConnection);
                                }
                            }
                            else
                            {
                                LogWriter.writeLogMessage("Test IBM i credentials failed", new StackTrace().GetFrame(0).GetMethod().Name, "INFO");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                String resultMethodExceptionCaught = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (resultMethodExceptionCaught.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        /// <summary>
        /// Method saves the credentials set in the related textboxes for the current partition in the SQLite configuration database
        /// and starts the monitoring services IBMiMonitoringFacilityCheck and IBMiMonitoringFacilityCheckSecurity if they are not switched off.
        /// </summary>
        /// <remarks>
        /// <para>If user and / or password are missing the related cross icons are shown to the user.</para>
        /// <para>The result of the saving is shown in the informative label.</para>
        /// </remarks>
        private void btnUpdateSettingPartition_Click(object sender, EventArgs e)
        {
            try
            {
                //Check value entered in the textbox user
                if (txtBoxUserPartition.Text.Trim().Equals("") && txtBoxPwdConfig.Text.Trim().Equals(""))
                {
                    crossMissingUserPartitionConfig.Visible = true;
                    crossMissingPwdPartitionConfig.Visible = true;
                }
                else if (!txtBoxUserPartition.Text.Trim().Equals("") && txtBoxPwdConfig.Text.Trim().Equals(""))
                {
                    crossMissingUserPartitionConfig.Visible = false;
                    crossMissingPwdPartitionConfig.Visible = true;
                }
                else if (txtBoxUserPartition.Text.Trim().Equals("") && !txtBoxPwdConfig.Text.Trim().Equals(""))
                {
                    crossMissingUserPartitionConfig.Visible = true;
                    crossMissingPwdPartitionConfig.Visible = false;
                }
                else
                {
                    crossMissingUserPartitionConfig.Visible = false;
                    crossMissingPwdPartitionConfig.Visible = false;

                    //Open SQLite ConfigurationServer configuration table
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();

                    //Check number rows partiiton in configuration table
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                    // count always returns exactly one row, so the loop below reads it once; 0
                    // means no row for this partition.
                    Utility.formServer.sqliteCommand.CommandText = "SELECT count(LPAR) FROM ConfigurationServer where LPAR=@lpar";
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition);
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "COUNT ROWS CREDENTIALS PARTITION FROM CONFIGURATIONSERVER TABLE"); 
                    Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

                    int resultNumberRowsPartition = 0;
                    while (Utility.formServer.sQLiteDataReader.Read())
                    {
                        resultNumberRowsPartition = Utility.formServer.sQLiteDataReader.GetInt32(0);
                    }

                    //Field USER and PWD are "" for the selected partition adding the new values
                    Utility.formServer.sQLiteDataReader.Close();
                    // Zero rows means the partition has never been saved, so a row is inserted;
                    // otherwise the UPDATE writes every row with this LPAR. The reader was closed
                    // just above because the same command object is reused for the write.
                    if (resultNumberRowsPartition == 0)
                    {
                        Utility.formServer.sqliteCommand.CommandText = @"INSERT INTO ConfigurationServer(LPAR,user,pwdCrypt,idIASP) 
                        VALUES(@lpar,@user,@pwd,@iasp)";
                        if (txtBoxIASPConfig.Text.Trim().Equals(""))
                        {
                            // The command still carries @lpar from the count query, and clearing
                            // avoids adding it twice.
                            Utility.formServer.sqliteCommand.Parameters.Clear();
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition);
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@user", txtBoxUserPartition.Text.Trim());
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@pwd", CryptorEngine.Encode(txtBoxPwdConfig.Text.Trim()));
                            // With an empty IASP box the stored id is an empty string, which
                            // loadConfig shows back as empty.
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@iasp", txtBoxIASPConfig.Text.Trim());

                            LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "INSERT NEW CONFIGURATION INTO CONFIGURATIONSERVER TABLE");
                            Utility.formServer.sqliteCommand.ExecuteNonQuery();

                            //Check if service is running after change of credetials for alert
                            if (!Utility.formServer.isOffServiceCheck)
                                Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                            //Check if service is running after change of credetials for landing page
                            //Use true if Server and Cleint version are launched on the same PC else pass the value false
                            if (!Utility.formServer.isOffServiceSecurity)
                                Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                            labelChangedSettings.Text = "IBM i Configurations saved!";
                            labelChangedSettings.Visible = true;
                        }
                        else
                        {
                            // With more than five characters only this message appears. Nothing is
                            // written, the services are not started, and the label keeps its
                            // previous state.
                            if (txtBoxIASPConfig.Text.Length > 5)
                            {
                                MessageBox.Show("The IASP ID length must be between 1 and 5 characters or numbers");
                            }

                            if (txtBoxIASPConfig.Text.Length >= 1 && txtBoxIASPConfig.Text.Length <= 5)
                            {
                                String idiaspTextboxFormat = txtBoxIASPConfig.Text.Trim();
                                // The id is stored padded to five characters, so "7" is saved as
                                // "00007". loadConfig later shows it back in that padded form.
                                idiaspTextboxFormat = idiaspTextboxFormat.PadLeft(5, '0');

                                Utility.formServer.sqliteCommand.Parameters.Clear();
                                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition);
                                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@user", txtBoxUserPartition.Text.Trim());
                                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@pwd", CryptorEngine.Encode(txtBoxPwdConfig.Text.Trim()));
                                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@iasp", idiaspTextboxFormat);

                                LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "INSERT NEW CONFIGURATION INTO CONFIGURATIONSERVER TABLE");
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                //Check if service is running after change of credetials for alert
                                if (!Utility.formServer.isOffServiceCheck)
                                    Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                                //Check if service is running after change of credetials for landing page
                                //Use true if Server and Cleint version are launched on the same PC else pass the value false
                                if (!Utility.formServer.isOffServiceSecurity)
                                    Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                                labelChangedSettings.Text = "IBM i Configurations saved!";
                                labelChangedSettings.Visible = true;
                            }

                        }
                    }
                    else
                    {
                        //Not 0 is always 1 field is already updated
                        //Create UPDATE query USER and PWD for the selected partition
                        Utility.formServer.sqliteCommand.CommandText = "UPDATE ConfigurationServer SET user=@user,pwdCrypt=@pwd,idIASP=@iasp WHERE LPAR=@lpar";
                        if (txtBoxIASPConfig.Text.Trim().Equals(""))
                        {
                            Utility.formServer.sqliteCommand.Parameters.Clear();
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition);
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@user", txtBoxUserPartition.Text.Trim());
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@pwd", CryptorEngine.Encode(txtBoxPwdConfig.Text.Trim()));
                            Utility.formServer.sqliteCommand.Parameters.AddWithValue("@iasp", txtBoxIASPConfig.Text.Trim());

                            LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "UPDATE CONFIGURATION INTO CONFIGURATIONSERVER TABLE");
                            Utility.formServer.sqliteCommand.ExecuteNonQuery();

                            //Check if service is running after change of credetials for alert
                            if (!Utility.formServer.isOffServiceCheck)
                                Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                            //Check if service is running after change of credetials for landing page
                            //Use true if Server and Cleint version are launched on the same PC else pass the value false
                            if (!Utility.formServer.isOffServiceSecurity)
                                Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                            labelChangedSettings.Text = "IBM i Configurations saved!";
                            labelChangedSettings.Visible = true;
                        }
                        else
                        {
                            if (txtBoxIASPConfig.Text.Length > 5)
                            {
                                MessageBox.Show("The IASP ID length must be between 1 and 5 characters or numbers");
                            }

                            if (txtBoxIASPConfig.Text.Length >= 1 && txtBoxIASPConfig.Text.Length <= 5)
                            {
                                String idiaspTextboxFormat = txtBoxIASPConfig.Text.Trim();
                                idiaspTextboxFormat = idiaspTextboxFormat.PadLeft(5, '0');

                                Utility.formServer.sqliteCommand.Parameters.Clear();
                                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition);
                                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@user", txtBoxUserPartition.Text.Trim());
                                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@pwd", CryptorEngine.Encode(txtBoxPwdConfig.Text.Trim()));
                                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@iasp", idiaspTextboxFormat);

                                LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "UPDATE CONFIGURATION INTO CONFIGURATIONSERVER TABLE");
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                //Check if service is running after change of credetials for alert
                                if (!Utility.formServer.isOffServiceCheck)
                                    Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                                //Check if service is running after change of credetials for landing page
                                //Use true if Server and Cleint version are launched on the same PC else pass the value false
                                if (!Utility.formServer.isOffServiceSecurity)
                                    Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                                labelChangedSettings.Text = "IBM i Configurations saved!";
                                labelChangedSettings.Visible = true;
                            }
                        }
                    }

                    // This is reached after every save attempt that does not throw, including one
                    // rejected for IASP length, so the connection is closed in those cases too.
                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();
                }
            }
            catch (Exception ex)
            {
                String resultMethodExceptionCaught = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (resultMethodExceptionCaught.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        /// <summary>
        /// Method delete configuration in SQLite configuration database for the related selected partition.
        /// </summary>
        /// <remarks>
        /// <para>Method use method <c>confirmDeletion</c> in Utility class to ask confirmation to delete configuration.</para>
        /// </remarks>
        private void btnDeleteSettingPartition_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than Yes leaves the stored values and the textboxes untouched.
                DialogResult resultConfirmDeletion = Utility.confirmDeletion("user for batch");

                if (resultConfirmDeletion == DialogResult.Yes)
                {
                    //Open SQLite ConfigurationServer configuration table
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();

                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                    // The credentials are blanked rather than the row deleted, so the partition
                    // keeps its single row. The next save then takes the UPDATE path, and
                    // loadConfig, seeing an empty user, falls back to the login user.
                    Utility.formServer.sqliteCommand.CommandText = "UPDATE ConfigurationServer SET user='',pwdCrypt='',idIASP='' WHERE LPAR=@lpar";
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition);

                    LogWriter.writeLogMessage("DELETE FROM CONFIGURATIONSERVER OF PARTITION " + MainFormUtils.currentPartition, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG");
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    //Check if service is running after change of credetials for alert
                    if (!Utility.formServer.isOffServiceCheck)
                        Utility.startServiceIBMiCheckAlert("IBMiMonitoringFacilityCheck");

                    //Check if service is running after change of credetials for landing page
                    //Use true if Server and Cleint version are launched on the same PC else pass the value false
                    if (!Utility.formServer.isOffServiceSecurity)
                        Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                    labelChangedSettings.Text = "IBM i Configurations deleted!";
                    labelChangedSettings.Visible = true;

                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();

                    //Clear textbox User and Password for batch monitor
                    txtBoxUserPartition.Text = MainFormUtils.usernameLogin;
                    txtBoxPwdConfig.Text = "";
                    txtBoxIASPConfig.Text = "";
                }
            }
            catch (Exception ex)
            {
                String resultMethodExceptionCaught = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (resultMethodExceptionCaught.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        /// <summary>
        /// Method recognizes press enter on the keyboard and call method <c>btnUpdateSettingPartition_Click</c> set password.
        /// </summary>
        /// <param name="e">Keyboard event: method executed when keydown event is pressed.</param>
        private void txtBoxPwdConfig_KeyDown(object sender, KeyEventArgs e)
        {
            // This calls the save handler directly, and the Enabled state of the OK button only
            // gates mouse clicks. Pressing Enter in the password box therefore saves even when no
            // test has passed in this session.
            if (e.KeyCode.Equals(Keys.Enter))
                btnUpdateSettingPartition_Click(this, new EventArgs());
        }

        private void tooltipUserServer_Click(object sender, EventArgs e)
        {
            // The info icon next to the user box shows its help text in a message box on click.
            MessageBox.Show(Utility.textTooltipUserServer);
        }
    }
}
