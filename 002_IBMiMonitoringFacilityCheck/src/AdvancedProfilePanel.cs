using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using IBMiMonitoringFacilityCheck.Properties;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Form with information about User Profile
    /// </summary>
    public partial class AdvancedProfilePanel: UserControl
    {
        public DataTable tbAdvancedProfile = null;
        public static bool isColumnChangeStatusRemoved = false;
        private bool existChangeProfileEnabled = false;
        private bool existNETSERVER_DISABLEDColumn = false;
        private bool existOBJECT_OWNERSHIP = false;
        private bool caseSensitiveSearch = false;

        public AdvancedProfilePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize variables 
        /// add items to combobox
        /// call search profiles method
        /// </summary>
        private void AdvancedProfilePanel_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            existChangeProfileEnabled = Utility.existObjectInSystem("CHANGE_USER_PROFILE", "SYSTOOLS", "*SRVPGM");
            existNETSERVER_DISABLEDColumn = Utility.existFieldInObject("USER_INFO", "QSYS2#IASP#", "NETSERVER_DISABLED");
            existOBJECT_OWNERSHIP = Utility.existObjectInSystem("OBJECT_OWNERSHIP", "QSYS2#IASP#", "*FILE");

            if (comboBoxUserClass.Items.Count == 0)
            {
                comboBoxUserClass.Items.Add("*PGMR");
                comboBoxUserClass.Items.Add("*SECADM");
                comboBoxUserClass.Items.Add("*SECOFR");
                comboBoxUserClass.Items.Add("*SYSOPR");
                comboBoxUserClass.Items.Add("*USER");
            }

            if (comboWhereSearch.Items.Count == 0)
            {
                comboWhereSearch.Items.Add("AUTHORIZATION_NAME");
                comboWhereSearch.Items.Add("TEXT_DESCRIPTION");
                comboWhereSearch.Items.Add("USER_CREATOR");
                comboWhereSearch.Items.Add("INITIAL_MENU_NAME");

                int index = comboWhereSearch.Items.IndexOf("AUTHORIZATION_NAME");
                comboWhereSearch.SetItemChecked(index, true);
            }

            searchAdvUsers();
        }

        private void btnTableExportExcel_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportExcel.BackColor = Color.White;
            btnTableExportExcel.ForeColor = Color.FromArgb(91, 91, 91);
        }

        private void btnTableExportExcel_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportExcel.BackColor = Color.FromArgb(91, 91, 91);
            btnTableExportExcel.ForeColor = Color.White;
        }

        private void btnTableExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.createExcelTable(dataGridAdvancedUser, "AdvancedProfilesAnalysis", "IBMiCheck-AdvancedProfilesAnalysis.xlsx");
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        private void btnTableExportOds_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.createOdsTable(dataGridAdvancedUser, "AdvancedProfilesAnalysis", "IBMiCheck-AdvancedProfilesAnalysis.ods");
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        private void buttonSearchAdvUsers_Click(object sender, EventArgs e)
        {
            searchAdvUsers();
        }

        /// <summary>
        /// Search advanced profiles
        /// </summary>
        public void searchAdvUsers()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (tbAdvancedProfile != null)
                {
                    tbAdvancedProfile.Dispose();
                    tbAdvancedProfile = null;
                }

                string query = string.Empty;
                if (existNETSERVER_DISABLEDColumn)
                    query = @"SELECT AUTHORIZATION_NAME,
                                                    CREATION_TIMESTAMP, GROUP_MEMBER_INDICATOR, GROUP_PROFILE_NAME, STATUS, TEXT_DESCRIPTION, previous_signon,
                                                    LAST_USED_TIMESTAMP, DAYS_USED_COUNT, LAST_RESET_TIMESTAMP,SET_PASSWORD_TO_EXPIRE,
                                                    timestampdiff(16, char(current timestamp-timestamp(previous_signon))) as ggLastLogon,
                                                    
                                                    NETSERVER_DISABLED,

                                                    USER_CLASS_NAME,SPECIAL_AUTHORITIES,
                                                    GROUP_AUTHORITY,LIMIT_CAPABILITIES,PASSWORD_CHANGE_DATE,NO_PASSWORD_INDICATOR, PASSWORD_EXPIRATION_INTERVAL,
                                                    DATE_PASSWORD_EXPIRES,DAYS_UNTIL_PASSWORD_EXPIRES, USER_CREATOR, INITIAL_MENU_NAME, INITIAL_MENU_LIBRARY_NAME,
                                                    OUTPUT_QUEUE_NAME, OUTPUT_QUEUE_LIBRARY_NAME,MESSAGE_QUEUE_NAME, MESSAGE_QUEUE_LIBRARY_NAME";
                else
                    query = @"SELECT AUTHORIZATION_NAME,
                                                    CREATION_TIMESTAMP, GROUP_MEMBER_INDICATOR, GROUP_PROFILE_NAME, STATUS, TEXT_DESCRIPTION, previous_signon,
                                                    LAST_USED_TIMESTAMP, DAYS_USED_COUNT, LAST_RESET_TIMESTAMP,SET_PASSWORD_TO_EXPIRE,
                                                    timestampdiff(16, char(current timestamp-timestamp(previous_signon))) as ggLastLogon,
                                                    USER_CLASS_NAME,SPECIAL_AUTHORITIES,
                                                    GROUP_AUTHORITY,LIMIT_CAPABILITIES,PASSWORD_CHANGE_DATE,NO_PASSWORD_INDICATOR, PASSWORD_EXPIRATION_INTERVAL,
                                                    DATE_PASSWORD_EXPIRES,DAYS_UNTIL_PASSWORD_EXPIRES, USER_CREATOR, INITIAL_MENU_NAME, INITIAL_MENU_LIBRARY_NAME,
                                                    OUTPUT_QUEUE_NAME, OUTPUT_QUEUE_LIBRARY_NAME,MESSAGE_QUEUE_NAME, MESSAGE_QUEUE_LIBRARY_NAME";

                query += @" FROM QSYS2#IASP#.user_info 
                                                  WHERE 1 = 1 
                                                  #IFNETSERVERDISABLED#
                                                  #STRINGTOSEARCH#
                                                  #USERCLASSFILTER#
                                                  #DISABLEDPROFILE#";

                query = Utility.checkIASP(MainFormUtils.idIASP, query);

                string userText = textBoxSearchUser.Text;

                userText = userText.Replace("'", "''").Replace('*', '%');
                string orClausole = " and (";
                if (comboWhereSearch.Text != "")
                {
                    string[] whereDB2 = comboWhereSearch.Text.Split(',');

                    for (int i = 0; i < whereDB2.Length; i++)
                    {
                        if (i == whereDB2.Length - 1)
                            if (!caseSensitiveSearch)
                                orClausole += "UPPER(" + whereDB2[i] + ") like '" + userText.ToUpper() + "')";
                            else
                                orClausole += whereDB2[i] + " like '" + userText + "')";
                        else
                        if (!caseSensitiveSearch)
                            orClausole += "UPPER(" + whereDB2[i] + ") like '" + userText.ToUpper() + "' OR ";
                        else
                            orClausole += whereDB2[i] + " like '" + userText + "' OR ";
                    }
                }

                if (userText != "" && orClausole != " and (")
                    query = query.Replace("#STRINGTOSEARCH#", orClausole);
                else query = query.Replace("#STRINGTOSEARCH#", "");

                if (comboBoxUserClass.Text != "")
                {
                    string[] userClass = comboBoxUserClass.Text.Split(',');
                    string userClassResult = "";
                    for (int i = 0; i < userClass.Length; i++)
                    {
                        if (i == userClass.Length - 1)
                            userClassResult += "'" + userClass[i].Trim() + "'";
                        else
                            userClassResult += "'" + userClass[i].Trim() + "',";
                    }

                    query = query.Replace("#USERCLASSFILTER#", " and USER_CLASS_NAME IN (" + userClassResult + ")");
                }
                else query = query.Replace("#USERCLASSFILTER#", "");

                if (checkBoxNetServer.Checked)
                    query = query.Replace("#IFNETSERVERDISABLED#", " and NETSERVER_DISABLED='YES' ");
                else query = query.Replace("#IFNETSERVERDISABLED#", "");

                if (checkBoxOnlyDisabled.Checked)
                    query = query.Replace("#DISABLEDPROFILE#", " and STATUS='*DISABLED' ");
                else query = query.Replace("#DISABLEDPROFILE#", "");

                LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name,
                    "DEBUG", "Query analisi avanzata profili con filtro utente", null);

                Utility.statement = Utility.IBMiConnection.createStatement();
                Utility.rowset = Utility.executeQueryCheckQSYS2(query, null);
                tbAdvancedProfile = new DataTable("TableAdvancedProfiles");

                tbAdvancedProfile.Columns.Add("AUTHORIZATION NAME", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("CREATION TIMESTAMP", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("GROUP MEMBER INDICATOR", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("GROUP PROFILE NAME", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("STATUS", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("TEXT DESCRIPTION", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("PREVIOUS SIGNON", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("LAST USED TIMESTAMP", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("DAYS USED COUNT", Type.GetType("System.Int32"));
                tbAdvancedProfile.Columns.Add("LAST RESET TIMESTAMP", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("LAST LOGON", Type.GetType("System.Int32"));
                tbAdvancedProfile.Columns.Add("SET PASSWORD TO EXPIRE", Type.GetType("System.String"));
                if (existNETSERVER_DISABLEDColumn)
                {
                    tbAdvancedProfile.Columns.Add("NETSERVER DISABLED", Type.GetType("System.String"));
                }
                tbAdvancedProfile.Columns.Add("USER CLASS NAME", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("SPECIAL AUTHORITIES", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("GROUP AUTHORITY", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("LIMIT CAPABILITIES", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("PASSWORD CHANGE DATE", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("NO PASSWORD INDICATOR", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("PASSWORD EXPIRATION INTERVAL", Type.GetType("System.Int32"));
                tbAdvancedProfile.Columns.Add("DATE PASSWORD EXPIRES", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("DAYS UNTIL PASSWORD EXPIRES", Type.GetType("System.Int32"));
                tbAdvancedProfile.Columns.Add("USER CREATOR", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("INITIAL MENU NAME", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("INITIAL MENU LIBRARY NAME", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("OUTPUT QUEUE NAME", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("OUTPUT QUEUE LIBRARY NAME", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("MESSAGE QUEUE NAME", Type.GetType("System.String"));
                tbAdvancedProfile.Columns.Add("MESSAGE QUEUE LIBRARY NAME", Type.GetType("System.String"));

                while (Utility.rowset.next())
                {
                    DataRow row = tbAdvancedProfile.NewRow();
                    row["AUTHORIZATION NAME"] = Utility.rowset.getString("AUTHORIZATION_NAME");
                    row["CREATION TIMESTAMP"] = Utility.rowset.getString("CREATION_TIMESTAMP");
                    row["GROUP MEMBER INDICATOR"] = Utility.rowset.getString("GROUP_MEMBER_INDICATOR");
                    row["GROUP PROFILE NAME"] = Utility.rowset.getString("GROUP_PROFILE_NAME");
                    row["STATUS"] = Utility.rowset.getString("STATUS");
                    row["TEXT DESCRIPTION"] = Utility.rowset.getString("TEXT_DESCRIPTION");
                    row["PREVIOUS SIGNON"] = Utility.rowset.getString("previous_signon");
                    row["LAST USED TIMESTAMP"] = Utility.rowset.getString("LAST_USED_TIMESTAMP");
                    row["DAYS USED COUNT"] = Utility.rowset.getInt("DAYS_USED_COUNT");
                    row["LAST RESET TIMESTAMP"] = Utility.rowset.getString("LAST_RESET_TIMESTAMP");
                    row["LAST LOGON"] = Utility.rowset.getInt("GGLASTLOGON");
                    row["SET PASSWORD TO EXPIRE"] = Utility.rowset.getString("SET_PASSWORD_TO_EXPIRE");
                    if (existNETSERVER_DISABLEDColumn)
                    {
                        row["NETSERVER DISABLED"] = Utility.rowset.getString("NETSERVER_DISABLED");
                    }
                    row["USER CLASS NAME"] = Utility.rowset.getString("USER_CLASS_NAME");
                    row["SPECIAL AUTHORITIES"] = Utility.rowset.getString("SPECIAL_AUTHORITIES");
                    row["GROUP AUTHORITY"] = Utility.rowset.getString("GROUP_AUTHORITY");
                    row["LIMIT CAPABILITIES"] = Utility.rowset.getString("LIMIT_CAPABILITIES");
                    row["PASSWORD CHANGE DATE"] = Utility.rowset.getString("PASSWORD_CHANGE_DATE");
                    row["NO PASSWORD INDICATOR"] = Utility.rowset.getString("NO_PASSWORD_INDICATOR");
                    row["PASSWORD EXPIRATION INTERVAL"] = Utility.rowset.getInt("PASSWORD_EXPIRATION_INTERVAL");
                    row["DATE PASSWORD EXPIRES"] = Utility.rowset.getDate("DATE_PASSWORD_EXPIRES");
                    row["DAYS UNTIL PASSWORD EXPIRES"] = Utility.rowset.getInt("DAYS_UNTIL_PASSWORD_EXPIRES");
                    row["USER CREATOR"] = Utility.rowset.getString("USER_CREATOR");
                    row["INITIAL MENU NAME"] = Utility.rowset.getString("INITIAL_MENU_NAME");
                    row["INITIAL MENU LIBRARY NAME"] = Utility.rowset.getString("INITIAL_MENU_LIBRARY_NAME");
                    row["OUTPUT QUEUE NAME"] = Utility.rowset.getString("OUTPUT_QUEUE_NAME");
                    row["OUTPUT QUEUE LIBRARY NAME"] = Utility.rowset.getString("OUTPUT_QUEUE_LIBRARY_NAME");
                    row["MESSAGE QUEUE NAME"] = Utility.rowset.getString("MESSAGE_QUEUE_NAME");
                    row["MESSAGE QUEUE LIBRARY NAME"] = Utility.rowset.getString("MESSAGE_QUEUE_LIBRARY_NAME");

                    tbAdvancedProfile.Rows.Add(row);
                }

                if (existOBJECT_OWNERSHIP)
                {
                    if (!dataGridAdvancedUser.Columns.Contains("CheckObjectOwnership"))
                    {
                        DataGridViewImageColumn checkObjectOwnershipColumn = new DataGridViewImageColumn();
                        checkObjectOwnershipColumn.Name = "CheckObjectOwnership";
                        checkObjectOwnershipColumn.HeaderText = "Check Object Ownership";
                        dataGridAdvancedUser.Columns.Add(checkObjectOwnershipColumn);
                        dataGridAdvancedUser.Columns["CheckObjectOwnership"].DisplayIndex = 0;
                    }
                }

                if (existNETSERVER_DISABLEDColumn)
                {
                    if (!dataGridAdvancedUser.Columns.Contains("EnableOnNetServer"))
                    {
                        DataGridViewImageColumn enableOnNetServerColumn = new DataGridViewImageColumn();
                        enableOnNetServerColumn.Name = "EnableOnNetServer";
                        enableOnNetServerColumn.HeaderText = "Enable On NetServer";
                        dataGridAdvancedUser.Columns.Add(enableOnNetServerColumn);
                        dataGridAdvancedUser.Columns["EnableOnNetServer"].DisplayIndex = 0;
                    }
                }

                if (existChangeProfileEnabled)
                {
                    if (!dataGridAdvancedUser.Columns.Contains("SetPasswordToExpired"))
                    {
                        DataGridViewImageColumn setToExpiredColumn = new DataGridViewImageColumn();
                        setToExpiredColumn.Name = "SetPasswordToExpired";
                        setToExpiredColumn.HeaderText = "Set Password To Expired";
                        dataGridAdvancedUser.Columns.Add(setToExpiredColumn);
                        dataGridAdvancedUser.Columns["SetPasswordToExpired"].DisplayIndex = 0;
                    }

                    if (!dataGridAdvancedUser.Columns.Contains("ChangeStatus"))
                    {
                        DataGridViewImageColumn changeStatusColumn = new DataGridViewImageColumn();
                        changeStatusColumn.Name = "ChangeStatus";
                        changeStatusColumn.HeaderText = "Change Profile Status";
                        dataGridAdvancedUser.Columns.Add(changeStatusColumn);
                        dataGridAdvancedUser.Columns["ChangeStatus"].DisplayIndex = 0;
                    }
                }

                dataGridAdvancedUser.DataSource = tbAdvancedProfile;
                dataGridAdvancedUser.Visible = true;

                if (dataGridAdvancedUser.Rows.Count > 0)
                {
                    int profilesTotal = dataGridAdvancedUser.Rows.Count;
                    labelTotalProfiles.Text = "Total Profiles: " + profilesTotal;
                    labelTotalProfiles.Visible = true;
                    labelTotalProfiles.Visible = true;
                    buttonSearchAdvUsers.Visible = true;
                    textBoxSearchUser.Visible = true;
                    labelSearch.Visible = true;
                    btnTableExportExcel.Visible = true;
                }
                else
                {
                    labelTotalProfiles.Visible = false;
                }
            }
            catch (Exception ex)
            {
                string typeException =
                    ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name);
                if (typeException.Equals("connectionexception"))
                {
                    Utility.formMain.logoutRestartForm(true);
                }
                else if (typeException.Equals("connectiontimeout"))
                {
                    Utility.IBMiConnection = null;
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin,
                        MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                    if (Utility.IBMiConnection != null)
                    {
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(
                            MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);
                        buttonSearchAdvUsers_Click(this, new EventArgs());
                    }
                    else
                        Utility.formMain.logoutRestartForm(true);
                }
                else if (typeException.Equals("filenotfoundexception"))
                {
                    buttonSearchAdvUsers.Visible = false;
                    textBoxSearchUser.Visible = false;
                    dataGridAdvancedUser.Visible = false;
                    labelSearch.Visible = false;
                    btnTableExportExcel.Visible = false;
                    labelTotalProfiles.Visible = false;
                    MessageBox.Show("Operating System version not supported or some PTF are missing");
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void dataGridAdvancedUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridAdvancedUser.Columns["ChangeStatus"] != null &&
                    dataGridAdvancedUser.Columns["SetPasswordToExpired"] != null)
                {
                    if (e.ColumnIndex == dataGridAdvancedUser.Columns["ChangeStatus"].Index && e.RowIndex >= 0)
                    {
                        if (!MainFormUtils.formChangeStatusAdvancedProfileClosed)
                        {
                            if (MainFormUtils.userSelectedToChangeStatus.Equals(dataGridAdvancedUser["AUTHORIZATION NAME", e.RowIndex].Value.ToString().Trim()))
                            {
                                MainFormUtils.formChangeStatusAdvancedProfile.BringToFront();
                                return;
                            }
                            else
                            {
                                MainFormUtils.formChangeStatusAdvancedProfile.Close();
                            }
                        }

                        FormChangeStatusAdvancedProfile.currentUserStatus = "";
                        MainFormUtils.userSelectedToChangeStatus = dataGridAdvancedUser["AUTHORIZATION NAME", e.RowIndex].Value.ToString().Trim();
                        FormChangeStatusAdvancedProfile.currentUserStatus = dataGridAdvancedUser["STATUS", e.RowIndex].Value.ToString().Trim();
                        MainFormUtils.formChangeStatusAdvancedProfile = new FormChangeStatusAdvancedProfile();
                        MainFormUtils.formChangeStatusAdvancedProfile.FormClosed +=
                            formChangeStatusAdvancedProfile_FormClosed;
                        MainFormUtils.formChangeStatusAdvancedProfile.Show();
                        MainFormUtils.formChangeStatusAdvancedProfileClosed = false;

                        Screen screen = Screen.FromPoint(Cursor.Position);
                        MainFormUtils.formChangeStatusAdvancedProfile.Location = screen.Bounds.Location;
                        if (FormChangeStatusAdvancedProfile.isConnectionException)
                            MainFormUtils.formChangeStatusAdvancedProfileClosed = true;
                    }

                    if (e.ColumnIndex == dataGridAdvancedUser.Columns["SetPasswordToExpired"].Index &&
                        e.RowIndex >= 0)
                    {
                        if (!MainFormUtils.formChangePasswordStatusAdvancedProfileClosed)
                        {
                            if (MainFormUtils.userSelectedToChangePasswordStatus.Equals(dataGridAdvancedUser["AUTHORIZATION NAME", e.RowIndex].Value.ToString().Trim()))
                            {
                                MainFormUtils.formChangePasswordStatusAdvancedProfile.BringToFront();
                                return;
                            }
                            else
                            {
                                MainFormUtils.formChangePasswordStatusAdvancedProfile.Close();
                            }
                        }

                        FormChangePasswordStatusAdvancedProfile.currentUserStatus = "";
                        MainFormUtils.userSelectedToChangePasswordStatus = dataGridAdvancedUser["AUTHORIZATION NAME", e.RowIndex].Value.ToString().Trim();
                        FormChangePasswordStatusAdvancedProfile.currentUserStatus =
                            dataGridAdvancedUser["SET PASSWORD TO EXPIRE", e.RowIndex].Value.ToString().Trim();
                        MainFormUtils.formChangePasswordStatusAdvancedProfile = new FormChangePasswordStatusAdvancedProfile();
                        MainFormUtils.formChangePasswordStatusAdvancedProfile.FormClosed +=
                            formChangePasswordStatusAdvancedProfile_FormClosed;
                        MainFormUtils.formChangePasswordStatusAdvancedProfile.Show();
                        MainFormUtils.formChangePasswordStatusAdvancedProfileClosed = false;

                        Screen screen = Screen.FromPoint(Cursor.Position);
                        MainFormUtils.formChangePasswordStatusAdvancedProfile.Location = screen.Bounds.Location;
                        if (FormChangePasswordStatusAdvancedProfile.isConnectionException)
                            MainFormUtils.formChangePasswordStatusAdvancedProfileClosed = true;
                    }
                }

                if (dataGridAdvancedUser.Columns["EnableOnNetServer"] != null)
                {
                    if (e.ColumnIndex == dataGridAdvancedUser.Columns["EnableOnNetServer"].Index &&
                        e.RowIndex >= 0 &&
                        dataGridAdvancedUser["NETSERVER DISABLED", e.RowIndex].Value.ToString().Trim().ToLower() == "yes")
                    {
                        if (!MainFormUtils.formEnableOnNetServerAdvancedProfileClosed)
                        {
                            if (MainFormUtils.userSelectedToEnableOnNetServer.
                                Equals(dataGridAdvancedUser["AUTHORIZATION NAME", e.RowIndex].Value.ToString().Trim()))
                            {
                                MainFormUtils.formEnableOnNetServerAdvancedProfile.BringToFront();
                                return;
                            }
                            else
                            {
                                MainFormUtils.formEnableOnNetServerAdvancedProfile.Close();
                            }
                        }

                        FormEnableOnNetServerAdvancedProfile.currentUserStatus = "";
                        MainFormUtils.userSelectedToEnableOnNetServer = dataGridAdvancedUser["AUTHORIZATION NAME", e.RowIndex].Value.ToString().Trim();
                        FormEnableOnNetServerAdvancedProfile.currentUserStatus = dataGridAdvancedUser["NETSERVER DISABLED", e.RowIndex].Value.ToString().Trim();
                        MainFormUtils.formEnableOnNetServerAdvancedProfile = new FormEnableOnNetServerAdvancedProfile();
                        MainFormUtils.formEnableOnNetServerAdvancedProfile.FormClosed +=
                            formEnableOnNetServerAdvancedProfile_FormClosed;
                        MainFormUtils.formEnableOnNetServerAdvancedProfile.Show();
                        MainFormUtils.formEnableOnNetServerAdvancedProfileClosed = false;

                        Screen screen = Screen.FromPoint(Cursor.Position);
                        MainFormUtils.formEnableOnNetServerAdvancedProfile.Location = screen.Bounds.Location;
                        if (FormEnableOnNetServerAdvancedProfile.isConnectionException)
                            MainFormUtils.formEnableOnNetServerAdvancedProfileClosed = true;
                    }
                    else if (e.RowIndex >= 0 && e.ColumnIndex >= 0 &&
                             dataGridAdvancedUser[e.ColumnIndex, e.RowIndex].Value.ToString() != ""
                             && (dataGridAdvancedUser.Columns["ChangeStatus"] == null || e.ColumnIndex != dataGridAdvancedUser.Columns["ChangeStatus"].Index) &&
                             (dataGridAdvancedUser.Columns["SetPasswordToExpired"] == null || e.ColumnIndex != dataGridAdvancedUser.Columns["SetPasswordToExpired"].Index) &&
                             e.ColumnIndex != dataGridAdvancedUser.Columns["EnableOnNetServer"].Index)
                    {
                        Clipboard.SetText(dataGridAdvancedUser[e.ColumnIndex, e.RowIndex].Value.ToString());
                    }
                }

                if (dataGridAdvancedUser.Columns["CheckObjectOwnership"] != null)
                {
                    if (e.ColumnIndex == dataGridAdvancedUser.Columns["CheckObjectOwnership"].Index && e.RowIndex >= 0)
                    {

                        if (!dataGridAdvancedUser["AUTHORIZATION NAME", e.RowIndex].Value.ToString().Equals(""))
                        {
                            if (MainFormUtils.formProfileObjectsOwnershipClosed)
                            {
                                MainFormUtils.profileForCheckObjectOwnership = dataGridAdvancedUser["AUTHORIZATION NAME", e.RowIndex].Value.ToString().Trim();
                                MainFormUtils.formProfileObjectsOwnership = new FormProfileObjectsOwnership();
                                MainFormUtils.formProfileObjectsOwnership.FormClosed +=
                                formProfileObjectsOwnership_FormClosed;
                                MainFormUtils.formProfileObjectsOwnership.Show();
                                MainFormUtils.formProfileObjectsOwnershipClosed = false;
                                Screen screen = Screen.FromPoint(Cursor.Position);
                                MainFormUtils.formProfileObjectsOwnership.Location = screen.Bounds.Location;
                                if (FormProfileObjectsOwnership.isConnectionException)
                                    MainFormUtils.formProfileObjectsOwnershipClosed = true;
                            }
                            else
                            {
                                if (MainFormUtils.profileForCheckObjectOwnership.Equals(dataGridAdvancedUser["AUTHORIZATION NAME", e.RowIndex].Value.ToString().Trim()))
                                    MainFormUtils.formProfileObjectsOwnership.BringToFront();
                                else
                                {
                                    MainFormUtils.formProfileObjectsOwnership.Close();
                                    MainFormUtils.profileForCheckObjectOwnership = dataGridAdvancedUser["AUTHORIZATION NAME", e.RowIndex].Value.ToString().Trim();
                                    MainFormUtils.formProfileObjectsOwnership = new FormProfileObjectsOwnership();
                                    MainFormUtils.formProfileObjectsOwnership.FormClosed +=
                                    formProfileObjectsOwnership_FormClosed;
                                    MainFormUtils.formProfileObjectsOwnership.Show();
                                    MainFormUtils.formProfileObjectsOwnershipClosed = false;
                                    Screen screen = Screen.FromPoint(Cursor.Position);
                                    MainFormUtils.formProfileObjectsOwnership.Location = screen.Bounds.Location;
                                    if (FormProfileObjectsOwnership.isConnectionException)
                                        MainFormUtils.formProfileObjectsOwnershipClosed = true;
                                }
                            }
                        }
                    }
                }

                if (e.RowIndex > -1 && e.ColumnIndex > -1 &&
                    dataGridAdvancedUser[e.ColumnIndex, e.RowIndex] != null &&
                    dataGridAdvancedUser[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
                {
                    if (e.RowIndex >= 0 && e.ColumnIndex >= 0 &&
                             dataGridAdvancedUser[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                    {
                        Clipboard.SetText(dataGridAdvancedUser[e.ColumnIndex, e.RowIndex].Value.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                string typeException =
                    ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name);
                if (typeException.Equals("connectionexception"))
                {
                    Utility.formMain.logoutRestartForm(true);
                }
                else if (typeException.Equals("connectiontimeout"))
                {
                    Utility.IBMiConnection = null;
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin,
                        MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                    if (Utility.IBMiConnection != null)
                    {
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(
                            MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);
                        buttonSearchAdvUsers_Click(this, new EventArgs());
                    }
                    else
                        Utility.formMain.logoutRestartForm(true);
                }
            }
        }

        private void formProfileObjectsOwnership_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formProfileObjectsOwnershipClosed = true;

            if (FormProfileObjectsOwnership.isConnectionException)
                Utility.formMain.logoutRestartForm(true);
            else
                Utility.launchAs400Command(FormProfileObjectsOwnership.commandJobKillConnection);
        }

        private void formChangeStatusAdvancedProfile_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formChangeStatusAdvancedProfileClosed = true;
            MainFormUtils.formChangeStatusAdvancedProfile = null;

            if (FormChangeStatusAdvancedProfile.isConnectionException)
                Utility.formMain.logoutRestartForm(true);
            else
            {
                Utility.launchAs400Command(FormChangeStatusAdvancedProfile.commandJobKillConnection);
                if (FormChangeStatusAdvancedProfile.isRefreshTable)
                    buttonSearchAdvUsers_Click(this, new EventArgs());
            }
        }

        private void formChangePasswordStatusAdvancedProfile_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formChangePasswordStatusAdvancedProfileClosed = true;
            MainFormUtils.formChangePasswordStatusAdvancedProfile = null;

            if (FormChangePasswordStatusAdvancedProfile.isConnectionException)
                Utility.formMain.logoutRestartForm(true);
            else
            {
                Utility.launchAs400Command(FormChangePasswordStatusAdvancedProfile.commandJobKillConnection);
                if (FormChangePasswordStatusAdvancedProfile.isRefreshTable)
                    buttonSearchAdvUsers_Click(this, new EventArgs());
            }
        }

        private void formEnableOnNetServerAdvancedProfile_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formEnableOnNetServerAdvancedProfileClosed = true;
            MainFormUtils.formEnableOnNetServerAdvancedProfile = null;

            if (FormEnableOnNetServerAdvancedProfile.isConnectionException)
                Utility.formMain.logoutRestartForm(true);
            else
            {
                if (FormEnableOnNetServerAdvancedProfile.isRefreshTable)
                    buttonSearchAdvUsers_Click(this, new EventArgs());
            }
        }

        private void textBoxSearchUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
                buttonSearchAdvUsers_Click(this, new EventArgs());
        }

        private void dataGridAdvancedUser_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dataGridAdvancedUser.IsCurrentCellDirty)
            {
                e.Cancel = true;
                dataGridAdvancedUser.CancelEdit();
            }
        }

        private void dataGridAdvancedUser_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                labelTotalProfiles.Visible = true;

                if (existNETSERVER_DISABLEDColumn)
                    checkBoxNetServer.Visible = true;

                if (dataGridAdvancedUser.Columns.Contains("EnableOnNetServer"))
                {
                    for (int i = 0; i < dataGridAdvancedUser.Rows.Count; i++)
                    {
                        if (dataGridAdvancedUser.Rows[i]
                            .Cells[dataGridAdvancedUser.Columns["NETSERVER DISABLED"].Index].Value.ToString().ToLower()
                            .Contains("yes"))
                        {
                            ((DataGridViewImageCell)dataGridAdvancedUser.Rows[i]
                                .Cells[dataGridAdvancedUser.Columns["EnableOnNetServer"].Index]).Value =
                                Resources.icon_off;
                        }
                        else
                        {
                            ((DataGridViewImageCell)dataGridAdvancedUser.Rows[i]
                                .Cells[dataGridAdvancedUser.Columns["EnableOnNetServer"].Index]).Value =
                                Resources.connect;
                        }
                    }
                }

                if (dataGridAdvancedUser.Columns.Contains("CheckObjectOwnership"))
                {
                    for (int i = 0; i < dataGridAdvancedUser.Rows.Count; i++)
                    {
                        ((DataGridViewImageCell)dataGridAdvancedUser.Rows[i]
                            .Cells[dataGridAdvancedUser.Columns["CheckObjectOwnership"].Index]).Value =
                            Resources.info_icon;
                    }
                }
                if (dataGridAdvancedUser.Columns.Contains("ChangeStatus"))
                {
                    for (int i = 0; i < dataGridAdvancedUser.Rows.Count; i++)
                    {
                        if (dataGridAdvancedUser.Rows[i]
                            .Cells[dataGridAdvancedUser.Columns["STATUS"].Index].Value.ToString().ToLower()
                            .Contains("*enabled"))
                        {
                            ((DataGridViewImageCell)dataGridAdvancedUser.Rows[i]
                                .Cells[dataGridAdvancedUser.Columns["ChangeStatus"].Index]).Value =
                                Resources.icon_on;
                        }
                        else
                        {
                            ((DataGridViewImageCell)dataGridAdvancedUser.Rows[i]
                                .Cells[dataGridAdvancedUser.Columns["ChangeStatus"].Index]).Value =
                                Resources.icon_off;
                        }
                    }
                }

                if (dataGridAdvancedUser.Columns.Contains("SetPasswordToExpired"))
                {
                    for (int i = 0; i < dataGridAdvancedUser.Rows.Count; i++)
                    {
                        if (dataGridAdvancedUser.Rows[i].Cells[dataGridAdvancedUser.Columns["SET PASSWORD TO EXPIRE"].Index].Value
                            .ToString().ToLower()
                            .Contains("yes"))
                        {
                            ((DataGridViewImageCell)dataGridAdvancedUser.Rows[i]
                                .Cells[dataGridAdvancedUser.Columns["SetPasswordToExpired"].Index]).Value =
                                Resources.icon_on;
                        }
                        else
                        {
                            ((DataGridViewImageCell)dataGridAdvancedUser.Rows[i]
                                .Cells[dataGridAdvancedUser.Columns["SetPasswordToExpired"].Index]).Value =
                                Resources.icon_off;
                        }
                    }
                }

                DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
                columnHeaderStyle.Font = new Font("Microsoft Sans Serif", 8F);

                for (int i = 0; i < dataGridAdvancedUser.ColumnCount; i++)
                {
                    if (dataGridAdvancedUser.Columns[i].CellType != typeof(DataGridViewImageCell))
                    {
                        dataGridAdvancedUser.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        int columnWidth = dataGridAdvancedUser.Columns[i].Width;
                        dataGridAdvancedUser.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        dataGridAdvancedUser.Columns[i].Width = columnWidth;
                    }
                    else
                        dataGridAdvancedUser.Columns[i].Width = 50;
                    dataGridAdvancedUser.Columns[i].DefaultCellStyle.NullValue = null;
                    dataGridAdvancedUser.Columns[i].HeaderCell.Style = columnHeaderStyle;
                }
                dataGridAdvancedUser.ClearSelection();
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        private void dataGridAdvancedUser_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridAdvancedUser.Columns.Contains("ChangeStatus"))
                if (e.ColumnIndex == dataGridAdvancedUser.Columns["ChangeStatus"].Index && e.RowIndex >= 0)
                    dataGridAdvancedUser.Cursor = Cursors.Hand;

            if (dataGridAdvancedUser.Columns.Contains("SetPasswordToExpired"))
                if (e.ColumnIndex == dataGridAdvancedUser.Columns["SetPasswordToExpired"].Index && e.RowIndex >= 0)
                    dataGridAdvancedUser.Cursor = Cursors.Hand;

            if (dataGridAdvancedUser.Columns.Contains("CheckObjectOwnership"))
                if (e.ColumnIndex == dataGridAdvancedUser.Columns["CheckObjectOwnership"].Index && e.RowIndex >= 0)
                    dataGridAdvancedUser.Cursor = Cursors.Hand;

            if (dataGridAdvancedUser.Columns.Contains("EnableOnNetServer"))
                if (e.ColumnIndex == dataGridAdvancedUser.Columns["EnableOnNetServer"].Index && e.RowIndex >= 0
                                                                                          &&
                    dataGridAdvancedUser.Rows[e.RowIndex].Cells[dataGridAdvancedUser.Columns["NETSERVER DISABLED"].Index].Value.ToString()
                        .ToLower().Contains("yes"))
                    dataGridAdvancedUser.Cursor = Cursors.Hand;
        }

        private void dataGridAdvancedUser_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dataGridAdvancedUser.Cursor = Cursors.Default;
        }

        private void btnTableExportOds_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = Color.White;
            btnTableExportOds.ForeColor = Color.FromArgb(91, 91, 91);
        }

        private void btnTableExportOds_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = Color.FromArgb(91, 91, 91);
            btnTableExportOds.ForeColor = Color.White;
        }

        private void labelExport_Click(object sender, EventArgs e)
        {
        }

        private void comboBoxUserClass_DropDown(object sender, EventArgs e)
        {
            Utility.formMain.TopMost = true;
        }

        private void comboBoxUserClass_DropDownClosed(object sender, EventArgs e)
        {
            Utility.formMain.TopMost = false;
        }

        private void checkBtnNetServer_CheckedChanged(object sender, EventArgs e)
        {
            searchAdvUsers();
        }

        private void checkBoxOnlyDisabled_CheckedChanged(object sender, EventArgs e)
        {
            searchAdvUsers();
        }

        private void lblCaseSensitive_Click(object sender, EventArgs e)
        {
            if (!caseSensitiveSearch)
            {
                caseSensitiveSearch = true;
                lblCaseSensitive.ForeColor = Color.Black;
                lblCaseSensitive.BackColor = Color.LightGreen;
            }
            else
            {
                caseSensitiveSearch = false;
                lblCaseSensitive.ForeColor = Color.Gray;
                lblCaseSensitive.BackColor = Color.Gainsboro;
            }
        }

        private void lblCaseSensitive_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void lblCaseSensitive_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }
    }
}
