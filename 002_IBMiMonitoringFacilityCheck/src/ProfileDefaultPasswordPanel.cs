/*
 * Runs the default-password analysis on the IBM i system and shows the affected profiles in a grid
 * with a one-line summary above it. searchProfileDefaultPassword first runs the ANZDFTPWD command,
 * then queries QUSRSYS.QASECPWD joined to user info, and loads the rows into a DataTable bound to
 * the grid. Binding fires DataBindingComplete, which masks profile names and fixes column widths.
 * RowPrePaint then colours each row by its authorities and status. The connection, statement and
 * rowset are static members of Utility, shared with the rest of the program, and connection
 * failures are handled by reconnecting and running the search again.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Threading;

namespace IBMiMonitoringFacilityCheck
{
    public partial class ProfileDefaultPasswordPanel : UserControl
    {
        /// <summary>
        /// Controls created and placed by InitializeComponent, which the constructor calls.
        /// </summary>
        public DataGridView dataGridUserSecurity;
        public Button btnTableExportOds;
        public Label labelExport;
        public PictureBox buttonSearchAdvUsers;
        public Button btnTableExportExcel;
        public Button btnShowProfile;
        TextBox txtUserSecurity;

        /// <summary>
        /// Wired to the Load event but empty, so the grid stays empty until a search is started
        /// from the search icon.
        /// </summary>
        private void SameUserPwdPanel_Load(object sender, EventArgs e)
        {
        }

        public ProfileDefaultPasswordPanel()
        {
            InitializeComponent();
        }

        public void searchProfileDefaultPassword()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A false result means the command was refused, and the user is told that *ALLOBJ
                // and *SECADM special authorities are required; no query runs in that case.
                bool anzDFTPWDIsAllowed = Utility.launchAs400Command("ANZDFTPWD");
                Thread.Sleep(100);
                if (!anzDFTPWDIsAllowed)
                {
                    MessageBox.Show("User not enabled to this check. You must have *ALLOBJ and *SECADM special authorities");
                }
                else
                {
                    // The aliases (Profile, "Profile Description", Status, Cambio,
                    // user_class_name, special_authorities) are the names getString reads below,
                    // so renaming one here means renaming it there too. Profiles are matched on
                    // trimmed, upper-cased names on both sides.
                    string query = @"select p.DFUSRP as Profile, p.DFPTXT as ""Profile Description"", 
                                                p.DFSTAB as Status,p.DFPEXB as Cambio,
                                                UPPER(ui.user_class_name) as user_class_name,UPPER(ui.special_authorities) as special_authorities
                                                from QUSRSYS.QASECPWD p, QSYS2#IASP#.user_info ui
                                                where trim(UPPER(p.DFUSRP))=trim(UPPER(ui.authorization_name))";
                    LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null);
                    Utility.statement = Utility.IBMiConnection.createStatement();
                    // The query, with its #IASP# token in the schema name, is passed through
                    // Utility.checkIASP with the current MainFormUtils.idIASP before it runs.
                    query = Utility.checkIASP(MainFormUtils.idIASP, query);
                    Utility.rowset = Utility.executeQueryCheckQSYS2(query, null);

                    // Column names here are the keys used by RowPrePaint, DataBindingComplete and
                    // the show/hide toggle. PROFILE holds the real name and PROFILEHIDE a fixed
                    // mask, so only one of them is shown at a time.
                    DataTable tableUserSecurity = new DataTable("TableUserSecurity");
                    tableUserSecurity.Columns.Add("PROFILE", System.Type.GetType("System.String"));
                    tableUserSecurity.Columns.Add("PROFILEHIDE", System.Type.GetType("System.String"));
                    tableUserSecurity.Columns.Add("PROFILE DESCRIPTION", System.Type.GetType("System.String"));
                    tableUserSecurity.Columns.Add("STATUS", System.Type.GetType("System.String"));
                    tableUserSecurity.Columns.Add("CHANGE PWD FIRST ACCESS", System.Type.GetType("System.String"));
                    tableUserSecurity.Columns.Add("USER CLASS", System.Type.GetType("System.String"));
                    tableUserSecurity.Columns.Add("SPECIAL AUTHORITIES", System.Type.GetType("System.String"));

                    int numUsers = 0;
                    int numEnabled = 0;
                    int numEnabledAndAllObj = 0;

                    string status = string.Empty;
                    string userClass = string.Empty;
                    string strSpecialAuth = string.Empty;

                    while (Utility.rowset.next())
                    {
                        DataRow item = tableUserSecurity.NewRow();
                        item["PROFILE"] = Utility.rowset.getString("Profile");
                        item["PROFILEHIDE"] = "********";
                        // A blank or whitespace-only description is shown as "No Description".
                        item["PROFILE DESCRIPTION"] = Utility.rowset.getString("Profile Description").Trim() != string.Empty ? Utility.rowset.getString("Profile Description") : "No Description";

                        status = Utility.rowset.getString("Status");
                        userClass = Utility.rowset.getString("user_class_name");
                        strSpecialAuth = Utility.rowset.getString("special_authorities");
                        // A null authority value becomes "" so the Contains checks below and in
                        // RowPrePaint work on a string.
                        if (string.IsNullOrEmpty(strSpecialAuth))
                            strSpecialAuth = "";
                        item["STATUS"] = status;
                        item["CHANGE PWD FIRST ACCESS"] = Utility.rowset.getString("Cambio");
                        item["USER CLASS"] = userClass;
                        item["SPECIAL AUTHORITIES"] = strSpecialAuth;

                        // "*DISABLED" does not contain "*ENABLED" because of the leading asterisk,
                        // so only enabled profiles are counted. numEnabledAndAllObj is always a
                        // subset of numEnabled.
                        if (status.Contains("*ENABLED"))
                        {
                            numEnabled++;
                            if (strSpecialAuth.Contains("*ALLOBJ"))
                                numEnabledAndAllObj++;
                        }

                        tableUserSecurity.Rows.Add(item);
                        numUsers++;
                    }
                    txtUserSecurity.Text = "There are N profiles with default password, whose M are enabled, Y have *ALLOBJ";
                    // Each single capital letter placeholder appears only once in the template.
                    // For example, 5 rows, 3 enabled and 1 with *ALLOBJ give "There are 5 profiles
                    // with default password, whose 3 are enabled, 1 have *ALLOBJ".
                    txtUserSecurity.Text = txtUserSecurity.Text.Replace("N", numUsers.ToString()).Replace("M", numEnabled.ToString()).Replace("Y", numEnabledAndAllObj.ToString());
                    txtUserSecurity.Visible = true;
                    // Setting the data source raises DataBindingComplete, which hides the real
                    // profile names before the user sees them.
                    dataGridUserSecurity.DataSource = tableUserSecurity.DefaultView;

                    dataGridUserSecurity.Visible = true;
                }
            }
            catch (Exception exc)
            {
                // checkExceptionCaught turns the exception into a keyword that selects the
                // recovery below.
                string result = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (result.Equals("connectionexception"))
                {
                    Utility.formMain.logoutRestartForm(true, false);
                }
                if (result.Equals("connectiontimeout"))
                {
                    // On a timeout the connection is rebuilt from the stored login data. The job
                    // identifier and kill-job command are refreshed for the new server job, and
                    // then the whole search runs again. If no connection is obtained, the form
                    // logs out and restarts.
                    Utility.IBMiConnection = null;
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                    if (Utility.IBMiConnection != null)
                    {
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);
                        searchProfileDefaultPassword();
                    }
                    else
                    {
                        Utility.formMain.logoutRestartForm(true, false);
                    }
                }
                else if (result.Equals("notauthorizedcheckwords"))
                {
                    // Hides the grid and summary on the panel instance held by the main form, then
                    // shows the message.
                    Utility.formMain.profileDefaultPasswordPanel.dataGridUserSecurity.Visible = false;
                    Utility.formMain.profileDefaultPasswordPanel.txtUserSecurity.Visible = false;
                    MessageBox.Show("User not enabled to this check");
                }
                else if (exc.Message.Contains("[SQL0519] Istruzione preparata STMT"))
                {
                    // A prepared-statement error, recognised by its message text, is handled by
                    // running the whole search again.
                    searchProfileDefaultPassword();
                }
            }
        }

        /// <summary>
        /// Clicking a data cell copies its text to the clipboard. Header clicks (index -1), image
        /// cells and empty values are ignored.
        /// </summary>
        private void dataGridUserSecurity_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1 &&
                dataGridUserSecurity[e.ColumnIndex, e.RowIndex] != null && dataGridUserSecurity[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
            {

                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    if (dataGridUserSecurity[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                    {
                        Clipboard.SetText(dataGridUserSecurity[e.ColumnIndex, e.RowIndex].Value.ToString());
                    }
                }
            }
        }

        private void dataGridUserSecurity_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Any edit in progress is cancelled and rolled back, so cells cannot be changed.
            if (dataGridUserSecurity.IsCurrentCellDirty)
            {
                e.Cancel = true;
                dataGridUserSecurity.CancelEdit();
            }
        }

        private void dataGridUserSecurity_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each new binding starts with the real names hidden and the mask shown. The button
            // label is then brought into line with that state.
            DataGridViewColumn col = dataGridUserSecurity.Columns["PROFILE"];
            DataGridViewColumn colMasked = dataGridUserSecurity.Columns["PROFILEHIDE"];
            if (col != null)
                col.Visible = false;
            if (colMasked != null)
                colMasked.Visible = true;
            gestioneEtichettaButtonHideShowProfile();

            // Each column is auto-sized to the cells now on screen to measure a width. It is then
            // switched to None and pinned at that width, replacing the grid's Fill sizing with
            // fixed, content-based widths.
            for (int column = 0; column < dataGridUserSecurity.ColumnCount; column++)
            {
                dataGridUserSecurity.Columns[column].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                int colw = dataGridUserSecurity.Columns[column].Width;
                dataGridUserSecurity.Columns[column].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridUserSecurity.Columns[column].Width = colw;
            }

            // Removes the default selection of the first cell after binding.
            dataGridUserSecurity.ClearSelection();
        }

        private void btnTableExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Exports the grid as it is currently bound; any failure is reported through the
                // log-file popup instead of being thrown.
                Utility.createExcelTable(dataGridUserSecurity, "ProfilesWithDefaultPassword", "IBMiCheck-ProfilesWithDefaultPassword.xlsx");
            }
            catch (Exception exc)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }
        }

        private void btnTableExportOds_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.createOdsTable(dataGridUserSecurity, "ProfilesWithDefaultPassword", "IBMiCheck-ProfilesWithDefaultPassword.ods");
            }
            catch (Exception exc)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }
        }

        private void buttonSearchAdvUsers_Click(object sender, EventArgs e)
        {
            // The search icon is the only control on this panel that starts the analysis.
            searchProfileDefaultPassword();
        }

        /// <summary>
        /// The hover handlers here and below swap the button to white with grey text on enter, and
        /// back to grey with white text on leave.
        /// </summary>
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

        private void btnShowProfile_MouseEnter(object sender, EventArgs e)
        {
            btnShowProfile.BackColor = Color.White;
            btnShowProfile.ForeColor = Color.FromArgb(91, 91, 91);
        }

        private void btnShowProfile_MouseLeave(object sender, EventArgs e)
        {
            btnShowProfile.BackColor = Color.FromArgb(91, 91, 91);
            btnShowProfile.ForeColor = Color.White;
        }

        private void dataGridUserSecurity_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Cells are read by column name, so the grid must be bound to the table built in
            // searchProfileDefaultPassword.
            string userClass = dataGridUserSecurity["USER CLASS", e.RowIndex].Value.ToString().Trim();
            string specialAuthority = dataGridUserSecurity["SPECIAL AUTHORITIES", e.RowIndex].Value.ToString().Trim();
            string status = dataGridUserSecurity["STATUS", e.RowIndex].Value.ToString().Trim();

            // Rows with any listed special authority turn light coral when enabled and khaki when
            // disabled. For example, "*ALLOBJ *JOBCTL" with status "*ENABLED" paints coral. Rows
            // with none of these authorities, or with another status, keep their current colour.
            if ((specialAuthority.Contains("*ALLOBJ") ||
            specialAuthority.Contains("*SECADM") ||
            specialAuthority.Contains("*SECADM") ||
            specialAuthority.Contains("*JOBCTL") ||
            specialAuthority.Contains("*SPLCTL") ||
            specialAuthority.Contains("*SAVSYS") ||
            specialAuthority.Contains("*SERVICE") ||
            specialAuthority.Contains("*AUDIT") ||
            specialAuthority.Contains("*IOSYSCONFIG")) && status.Contains("*ENABLED"))
            {
                //RED ROW
                dataGridUserSecurity.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightCoral;
            }


            if ((specialAuthority.Contains("*ALLOBJ") ||
                specialAuthority.Contains("*SECADM") ||
                specialAuthority.Contains("*SECADM") ||
                specialAuthority.Contains("*JOBCTL") ||
                specialAuthority.Contains("*SPLCTL") ||
                specialAuthority.Contains("*SAVSYS") ||
                specialAuthority.Contains("*SERVICE") ||
                specialAuthority.Contains("*AUDIT") ||
                specialAuthority.Contains("*IOSYSCONFIG")) && status.Contains("*DISABLED"))
            {
                //YELLOW ROW
                dataGridUserSecurity.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Khaki;
            }
        }

        private void btnShowProfile_Click(object sender, EventArgs e)
        {
            // Flips both columns. Because binding leaves them opposite to each other, exactly one
            // of the real name and the mask stays visible.
            DataGridViewColumn col = dataGridUserSecurity.Columns["PROFILE"];
            DataGridViewColumn colMasked = dataGridUserSecurity.Columns["PROFILEHIDE"];
            if (col != null)
                col.Visible = !col.Visible;
            if (colMasked != null)
                colMasked.Visible = !colMasked.Visible;
            gestioneEtichettaButtonHideShowProfile();
        }

        private void gestioneEtichettaButtonHideShowProfile()
        {
            // The label changes only when it no longer matches the visible column. For example,
            // "hide profile name" with PROFILEHIDE visible becomes "show profile name". Both
            // columns are looked up by name, so the grid must be bound first.
            if (btnShowProfile.Text == "show profile name" && dataGridUserSecurity.Columns["PROFILE"].Visible)
                btnShowProfile.Text = "hide profile name";
            else if (btnShowProfile.Text == "hide profile name" && dataGridUserSecurity.Columns["PROFILEHIDE"].Visible)
                btnShowProfile.Text = "show profile name";
        }
    }
}
