/*
 * Lets an operator add and remove exclusion filters for the current partition in the
 * ExclusionFilters table of a SQLite database. Which of eight sections is active comes only from
 * the exact text of Utility.formServer.labelCurrentSection: IP, USERS, IP-USERS or JOB-IP-USERS,
 * each for UserAccess or UserAccessSwap. The OK click handler validates the note and the IP, user
 * or job boxes, fills #...# placeholders in a SQL template and inserts a row unless an identical
 * one exists. refreshExclusionFilterList then reloads the matching combo box, where picking an
 * entry asks for confirmation and deletes matching rows. Connection, command and reader are shared
 * fields on formServer, so each handler recreates and opens the connection first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// WinForms panel whose input boxes, red-cross markers and four list combo boxes serve all
    /// eight sections. The code decides which controls to read from the section label text, not
    /// from which controls are visible.
    /// </summary>
    public class ExclusionFiltersConfigPanel : UserControl
    {
        public Label labelInsertIP;
        public TextBox txtBoxIpToExclude;
        public Label labelListExcludedIp;
        /// <summary>
        /// When checked, an empty IP counts as a filter value. The IP-based sections then accept
        /// the click whatever the address check returns, and they store a row whose var01 is the
        /// empty string.
        /// </summary>
        public CheckBox checkBtnExcludeEmptyIp;
        public Button btnInsertExclusionFilter;
        /// <summary>
        /// Red cross left of the IP box. The click handler shows it when Utility.isValidIpAddress
        /// rejects the text and the empty-IP box is unchecked, and hides it otherwise.
        /// </summary>
        public PictureBox crossMissingIpFilterExclusion;
        public Label labelInsertUser;
        public TextBox textBoxUserToExclude;
        public Label labelExcludedUserList;
        public Label labelExcludedIpUsersList;
        /// <summary>
        /// Red cross left of the user box, shown when the user text is empty and no empty-user
        /// option applies to the section.
        /// </summary>
        public PictureBox crossMissingUserExcluded;
        public Label labelInsertJob;
        public Label labelJobIpUserExcludedList;
        /// <summary>
        /// Read only by the two USERS sections. The IP-USERS and JOB-IP-USERS sections always need
        /// a non-empty user and ignore this box.
        /// </summary>
        public CheckBox checkBtnExcludeEmptyUser;
        public TextBox textBoxJobToExclude;
        /// <summary>
        /// Red cross left of the job box, used only by the JOB-IP-USERS sections when the job text
        /// is empty.
        /// </summary>
        public PictureBox crossMissingJobExcluded;
        /// <summary>
        /// Holds the var02 values of the USERS rows for the current section, with empty values
        /// shown as "Empty User". Selecting an item starts a delete.
        /// </summary>
        public ComboBox comboBoxExcludedUserList;
        /// <summary>
        /// Holds the var01 values of the IP rows for the current section, with empty values shown
        /// as "Empty IP". Selecting an item starts a delete.
        /// </summary>
        public ComboBox comboBoxListExcludedIp;
        /// <summary>
        /// Holds "ip-user" strings built by refreshExclusionFilterList. The delete handler splits
        /// them back on '-', so the two formats must stay in step.
        /// </summary>
        public ComboBox comboBoxIpUsersList;
        /// <summary>
        /// Holds "job-ip-user" strings. Job comes first here even though the table stores it in
        /// var03.
        /// </summary>
        public ComboBox comboBoxJobIpUserExcludedList;
        public Label lblNote;
        /// <summary>
        /// The note is mandatory for every insert. It is stored in the note column and takes part
        /// in the duplicate check, but the lists never show it and the deletes never filter on it.
        /// </summary>
        private TextBox textBoxNote;
        /// <summary>
        /// Red cross left of the note box. It is checked before any other input on every OK click.
        /// </summary>
        public PictureBox crossMissingNote;

        /// <summary>
        /// Designer container released in Dispose. InitializeComponent never assigns it, so it
        /// stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Builds the controls only. The constructor does not call refreshExclusionFilterList, so
        /// the combo boxes stay empty until something calls it.
        /// </summary>
        public ExclusionFiltersConfigPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hover inverts the button: white fill with the gold text colour that is otherwise its
        /// background.
        /// </summary>
        private void btnInsertExclusionFilter_MouseEnter(object sender, EventArgs e)
        {
            btnInsertExclusionFilter.BackColor = Color.White;
            btnInsertExclusionFilter.ForeColor = Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Restores the resting look set in InitializeComponent: gold fill (230, 185, 95) and white
        /// text.
        /// </summary>
        private void btnInsertExclusionFilter_MouseLeave(object sender, EventArgs e)
        {
            btnInsertExclusionFilter.BackColor = Color.FromArgb(230, 185, 95);
            btnInsertExclusionFilter.ForeColor = Color.White;
        }

        /// <summary>
        /// Handles OK for every section. It checks the note, finds the section block whose label
        /// text matches, validates that block's inputs and inserts one or two rows. It then closes
        /// the connection, refreshes the list and calls the security service helper. Every insert
        /// is a single statement that adds a row only if no row has the same partition, collection
        /// type, filter type, values and note.
        /// </summary>
        private void btnInsertExclusionFilter_Click(object sender, EventArgs e)
        {
            // The try covers all database work in the handler. Any exception jumps to the catch,
            // skipping the message box, the dispose and close, and the refresh of the block that
            // failed.
            try
            {
                // Trims the note and doubles every single quote so it stays one SQL string literal
                // inside '#NOTE#'. For example, "it's temporary" becomes "it''s temporary". An
                // all-space note trims to empty and is rejected below.
                string note = textBoxNote.Text.Trim().Replace("'","''");

                // An empty note stops the handler here. No other input is checked, so the IP, user
                // and job crosses keep whatever state an earlier click left.
                if (note == string.Empty)
                {

                    // Only the note cross changes, and nothing is written to the database.
                    crossMissingNote.Visible = true;

                }
                else
                {

                    // From here the note is known to be non-empty for every section block below.
                    crossMissingNote.Visible = false;

                    // Sections are told apart by exact, case-sensitive label text. The eight
                    // blocks are separate ifs, but their texts all differ, so at most one runs per
                    // click. If none matches, the click only hides the note cross.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - IP ADDRESSES EXCLUSION FILTER"))
                    {

                        // Same trim and quote doubling as the note, so a quote typed into the IP
                        // box cannot end the '#IPADDRESS#' literal early.
                        string ipToInsert = txtBoxIpToExclude.Text.Trim().Replace("'", "''");

                        // Accept rule: the address passes Utility.isValidIpAddress, or the
                        // empty-IP box is checked. With the box checked, the check result does not
                        // matter.
                        if (!Utility.isValidIpAddress(ipToInsert) && checkBtnExcludeEmptyIp.Checked == false)
                        {
                            // Rejected input: only the cross is shown, and no connection is
                            // opened.
                            crossMissingIpFilterExclusion.Visible = true;
                        }
                        else
                        {
                            // Accepted input clears any cross left from an earlier failed click.
                            crossMissingIpFilterExclusion.Visible = false;

                            // createSQLiteConnection receives the current shared connection and
                            // the security database connection string, and its result replaces the
                            // shared field. Open is called right after and Close at the end of
                            // this block, so every click opens and closes once.
                            Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                            Utility.formServer.sqliteConnection.Open();

                            // A new command bound to the shared connection. It is stored on
                            // formServer and disposed at the end of this block.
                            Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);
                            // Template for a conditional insert. The CTE NuovoRecord yields one
                            // row of constants only when no existing row matches all five values,
                            // and the INSERT copies that row. Each placeholder appears twice, and
                            // string.Replace changes every occurrence, so the inserted value and
                            // the duplicate check always agree. Example: the same IP with the same
                            // note adds nothing; with a different note it adds a second row.
                            string sqliteQuery = @"WITH NuovoRecord AS(
                                                                      SELECT '#FK_LPAR#' AS fk_lpar, 
                                                                             'UserAccess' AS CollectionType, 
                                                                             'IP' AS FilterType,
                                                                             '#IPADDRESS#' AS var01,
                                                                             '#NOTE#' AS note
                                                                      WHERE NOT EXISTS(
                                                                        SELECT 1
                                                                        FROM ExclusionFilters
                                                                        WHERE fk_lpar = '#FK_LPAR#'
                                                                          AND CollectionType = 'UserAccess'
                                                                          AND FilterType = 'IP'
                                                                          AND var01 = '#IPADDRESS#'
                                                                          AND note = '#NOTE#'
                                                                      )
                                                                    )
                                                                    INSERT INTO ExclusionFilters(fk_lpar, CollectionType, FilterType, Var01, note)
                                                                    SELECT fk_lpar, CollectionType, FilterType, Var01, note
                                                                    FROM NuovoRecord";


                            //Insert Empty IP and one inseted by user
                            if (checkBtnExcludeEmptyIp.Checked && !ipToInsert.Equals(""))
                            {

                                // Two passes over the unchanged template. Pass 0 inserts the
                                // empty-IP row and pass 1 the typed address. Each pass builds a
                                // full CommandText from the original sqliteQuery, so the template
                                // is never mutated in this branch and the second pass still finds
                                // every placeholder.
                                for (int i = 0; i < 2; i++)
                                {
                                    if (i == 0)
                                    {
                                        // The partition is lowercased here as in the refresh and
                                        // delete queries. For example, "LPARA" is stored and
                                        // matched as "lpara", so lookups do not depend on the case
                                        // of currentPartition.
                                        Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#IPADDRESS#", "").Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#", note);
                                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                    }

                                    if (i == 1)
                                    {
                                        // Same statement with the typed address. If either row
                                        // already exists with this note, NOT EXISTS makes that
                                        // statement insert nothing while the other still runs.
                                        Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#IPADDRESS#", ipToInsert).Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#", note);
                                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                    }
                                }

                                // Shown once after both statements. The row counts from
                                // ExecuteNonQuery are not checked, so the message also appears
                                // when both rows already existed.
                                MessageBox.Show("Excluded IP Address correctly inserted!");
                            }
                            else
                            {
                                //Insert Empty IP
                                if (checkBtnExcludeEmptyIp.Checked && ipToInsert.Equals(""))
                                    sqliteQuery = sqliteQuery.Replace("#IPADDRESS#", "");

                                //Insert one IP that is not empty
                                if (ipToInsert != "" && checkBtnExcludeEmptyIp.Checked == false)
                                    sqliteQuery = sqliteQuery.Replace("#IPADDRESS#", ipToInsert);


                                // In this branch the template is edited in place. The two ifs
                                // above each fill #IPADDRESS#, and their conditions exclude each
                                // other, so partition and note are added to whichever version they
                                // produced.
                                sqliteQuery = sqliteQuery.Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()); //change the currentPartition
                                sqliteQuery = sqliteQuery.Replace("#NOTE#", note);

                                // One statement runs for the single value chosen above: either the
                                // empty IP (box checked, box text empty) or the typed address (box
                                // unchecked).
                                Utility.formServer.sqliteCommand.CommandText = sqliteQuery;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                // As in the two-row branch, the message does not show whether a
                                // row was actually added.
                                MessageBox.Show("Excluded IP Address correctly inserted!");
                            }


                            // The command is disposed and the connection closed before the
                            // refresh, because refreshExclusionFilterList recreates and reopens
                            // the shared connection itself.
                            Utility.formServer.sqliteCommand.Dispose();
                            Utility.formServer.sqliteConnection.Close();

                            // Reloads the list for the current section so the new value appears in
                            // comboBoxListExcludedIp.
                            refreshExclusionFilterList();

                            // After every successful insert, unless formServer's
                            // isOffServiceSecurity flag is set, the service name is handed to
                            // Utility.startServiceIBMiCheckSecurity with false.
                            if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);
                        }


                    }


                    // Same flow as the UserAccess IP block, but every row and check uses
                    // CollectionType 'UserAccessSwap'. IP filters for the two collection types are
                    // therefore independent, and the same address can be excluded in one and not
                    // the other.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - IP ADDRESSES EXCLUSION FILTER"))
                    {

                        // Trimmed and quote-doubled exactly as in the UserAccess IP block.
                        string ipToInsert = txtBoxIpToExclude.Text.Trim().Replace("'", "''");

                        // Same acceptance rule: a valid address, or the empty-IP box checked.
                        if (!Utility.isValidIpAddress(ipToInsert) && checkBtnExcludeEmptyIp.Checked == false)
                        {
                            crossMissingIpFilterExclusion.Visible = true;
                        }
                        else
                        {
                            crossMissingIpFilterExclusion.Visible = false;

                            // Opens the shared connection for this insert. It is closed before the
                            // refresh further down.
                            Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                            Utility.formServer.sqliteConnection.Open();

                            Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);
                            // Identical to the UserAccess IP template except for 'UserAccessSwap'
                            // in both the inserted constants and the NOT EXISTS check. Both spots
                            // must change together, or the duplicate check would look at the other
                            // collection.
                            string sqliteQuery = @"WITH NuovoRecord AS(
                                                                        SELECT '#FK_LPAR#' AS fk_lpar, 
                                                                                'UserAccessSwap' AS CollectionType, 
                                                                                'IP' AS FilterType,
                                                                                '#IPADDRESS#' AS var01,
                                                                                '#NOTE#' AS note
                                                                        WHERE NOT EXISTS(
                                                                        SELECT 1
                                                                        FROM ExclusionFilters
                                                                        WHERE fk_lpar = '#FK_LPAR#'
                                                                            AND CollectionType = 'UserAccessSwap'
                                                                            AND FilterType = 'IP'
                                                                            AND var01 = '#IPADDRESS#'
                                                                            AND note = '#NOTE#'
                                                                        )
                                                                    )
                                                                    INSERT INTO ExclusionFilters(fk_lpar, CollectionType, FilterType, Var01, note)
                                                                    SELECT fk_lpar, CollectionType, FilterType, Var01, note
                                                                    FROM NuovoRecord";


                            //Insert Empty IP and one inseted by user
                            if (checkBtnExcludeEmptyIp.Checked && !ipToInsert.Equals(""))
                            {

                                // Checked box plus a typed address gives two rows here too: empty
                                // IP first, then the address, each built from the untouched
                                // template.
                                for (int i = 0; i < 2; i++)
                                {
                                    if (i == 0)
                                    {
                                        // Pass 0 stores var01 as the empty string, which
                                        // refreshExclusionFilterList later shows as "Empty IP".
                                        Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#IPADDRESS#", "").Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#", note);
                                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                    }

                                    if (i == 1)
                                    {
                                        // Pass 1 stores the typed address under the same partition
                                        // and note.
                                        Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#IPADDRESS#", ipToInsert).Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#", note);
                                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                    }
                                }

                                MessageBox.Show("Excluded IP Address correctly inserted!");
                            }
                            else
                            {
                                //Insert Empty IP
                                if (checkBtnExcludeEmptyIp.Checked && ipToInsert.Equals(""))
                                    sqliteQuery = sqliteQuery.Replace("#IPADDRESS#", "");

                                //Insert one IP that is not empty
                                if (ipToInsert != "" && checkBtnExcludeEmptyIp.Checked == false)
                                    sqliteQuery = sqliteQuery.Replace("#IPADDRESS#", ipToInsert);


                                // Partition and note are filled after the single IP replacement
                                // chosen by the two ifs above.
                                sqliteQuery = sqliteQuery.Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()); //change the currentPartition
                                sqliteQuery = sqliteQuery.Replace("#NOTE#", note);

                                // Runs the one filled statement. If an identical row exists,
                                // nothing is inserted.
                                Utility.formServer.sqliteCommand.CommandText = sqliteQuery;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                MessageBox.Show("Excluded IP Address correctly inserted!");
                            }


                            // Releases the command and connection so the refresh can reopen them.
                            Utility.formServer.sqliteCommand.Dispose();
                            Utility.formServer.sqliteConnection.Close();

                            // Reloads comboBoxListExcludedIp from the swap rows.
                            refreshExclusionFilterList();

                            // Same conditional service call as after every other successful
                            // change.
                            if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);
                        }
                    }


                    // USERS section for UserAccess. There is no format check on the user, only the
                    // rule that it is non-empty unless the empty-user box is checked.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - USERS EXCLUSION FILTER"))
                    {
                        // Trimmed and quote-doubled. Uppercasing happens later, when the value is
                        // put into the SQL.
                        string userToInsert = textBoxUserToExclude.Text.Trim().Replace("'", "''");

                        // Rejects only when the text is empty and the empty-user box is unchecked.
                        // Any non-empty text is accepted.
                        if ((userToInsert.Equals("") && checkBtnExcludeEmptyUser.Checked == false))
                        {
                            crossMissingUserExcluded.Visible = true;
                        }
                        else
                        {
                            // Clears a cross left from an earlier rejected click.
                            crossMissingUserExcluded.Visible = false;

                            // Opens the shared connection, closed again at the end of this block.
                            Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                            Utility.formServer.sqliteConnection.Open();

                            Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);
                            // The user goes into var02 and var01 is not in the column list. Such
                            // rows get the column's default for var01, and only var02 is read back
                            // for the USERS lists.
                            string sqliteQuery = @"WITH NuovoRecord AS(
                                                                        SELECT '#FK_LPAR#' AS fk_lpar, 
                                                                                'UserAccess' AS CollectionType, 
                                                                                'USERS' AS FilterType,
                                                                                '#USER#' AS var02,
                                                                                '#NOTE#' AS note
                                                                        WHERE NOT EXISTS(
                                                                        SELECT 1
                                                                        FROM ExclusionFilters
                                                                        WHERE fk_lpar = '#FK_LPAR#'
                                                                            AND CollectionType = 'UserAccess'
                                                                            AND FilterType = 'USERS'
                                                                            AND var02 = '#USER#'
                                                                            AND note = '#NOTE#'
                                                                        )
                                                                    )
                                                                    INSERT INTO ExclusionFilters(fk_lpar, CollectionType, FilterType, Var02, note)
                                                                    SELECT fk_lpar, CollectionType, FilterType, Var02, note
                                                                    FROM NuovoRecord";


                            //Insert Empty User and one insert by user 
                            if (checkBtnExcludeEmptyUser.Checked && !userToInsert.Equals(""))
                            {

                                // With the empty-user box checked and a user typed, two rows go
                                // in: the empty user on pass 0, then the typed user on pass 1.
                                for (int i = 0; i < 2; i++)
                                {
                                    if (i == 0)
                                    {
                                        // The empty user is stored as "" and shown in the list as
                                        // "Empty User".
                                        Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#USER#", "").Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#", note); ;
                                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                    }

                                    if (i == 1)
                                    {
                                        // Users are uppercased before storage. For example,
                                        // "jsmith" is stored as "JSMITH", so the same name typed
                                        // in any case hits the same duplicate check and the list
                                        // shows uppercase.
                                        Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#USER#", userToInsert.ToUpper()).Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#", note);
                                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                    }
                                }

                                // One message for both rows, whether or not NOT EXISTS skipped
                                // either one.
                                MessageBox.Show("Excluded User correctly inserted!");
                            }
                            else
                            {   //Insert Empty User
                                // Exactly one of the two ifs below applies. Box checked with empty
                                // text gives the empty user, and box unchecked with text gives the
                                // uppercased text. The box checked with text present was handled
                                // by the loop above.
                                if (checkBtnExcludeEmptyUser.Checked && userToInsert.Equals(""))
                                    sqliteQuery = sqliteQuery.Replace("#USER#", "");

                                //Insert one user that is not empty
                                if (userToInsert != "" && checkBtnExcludeEmptyUser.Checked == false)
                                    sqliteQuery = sqliteQuery.Replace("#USER#", userToInsert.ToUpper());


                                // The partition and note are filled after the user placeholder, in
                                // the same template string.
                                sqliteQuery = sqliteQuery.Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()); //change the currentPartition
                                sqliteQuery = sqliteQuery.Replace("#NOTE#", note);

                                // Runs the single conditional insert.
                                Utility.formServer.sqliteCommand.CommandText = sqliteQuery;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                MessageBox.Show("Excluded User correctly inserted!");
                            }


                            // Closes before the refresh, which opens the connection again.
                            Utility.formServer.sqliteCommand.Dispose();
                            Utility.formServer.sqliteConnection.Close();

                            // Reloads comboBoxExcludedUserList for this section.
                            refreshExclusionFilterList();

                            // Calls the security service helper unless formServer marks the
                            // service as off.
                            if (!Utility.formServer.isOffServiceSecurity)  Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);
                        }


                    }


                    // USERS section for UserAccessSwap. The rules match the UserAccess USERS
                    // block, and rows are tagged 'UserAccessSwap' in both the insert and the
                    // duplicate check.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - USERS EXCLUSION FILTER"))
                    {
                        // Same trim and quote doubling as the other user inputs.
                        string userToInsert = textBoxUserToExclude.Text.Trim().Replace("'", "''");

                        // Same rule: text required unless the empty-user box is checked.
                        if ((userToInsert.Equals("") && checkBtnExcludeEmptyUser.Checked == false))
                        {
                            crossMissingUserExcluded.Visible = true;
                        }
                        else
                        {
                            crossMissingUserExcluded.Visible = false;

                            // Opens the shared connection for this insert.
                            Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                            Utility.formServer.sqliteConnection.Open();

                            Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);
                            // Same shape as the UserAccess USERS template, with 'UserAccessSwap'
                            // in both places.
                            string sqliteQuery = @"WITH NuovoRecord AS(
                                                                        SELECT '#FK_LPAR#' AS fk_lpar, 
                                                                                'UserAccessSwap' AS CollectionType, 
                                                                                'USERS' AS FilterType,
                                                                                '#USER#' AS var02,
                                                                                '#NOTE#' AS note
                                                                        WHERE NOT EXISTS(
                                                                        SELECT 1
                                                                        FROM ExclusionFilters
                                                                        WHERE fk_lpar = '#FK_LPAR#'
                                                                            AND CollectionType = 'UserAccessSwap'
                                                                            AND FilterType = 'USERS'
                                                                            AND var02 = '#USER#'
                                                                            AND note = '#NOTE#'
                                                                        )
                                                                    )
                                                                    INSERT INTO ExclusionFilters(fk_lpar, CollectionType, FilterType, Var02, note)
                                                                    SELECT fk_lpar, CollectionType, FilterType, Var02, note
                                                                    FROM NuovoRecord";


                            //Insert Empty User and one insert by user 
                            if (checkBtnExcludeEmptyUser.Checked && !userToInsert.Equals(""))
                            {

                                // Two-row path: empty user, then the uppercased typed user.
                                for (int i = 0; i < 2; i++)
                                {
                                    if (i == 0)
                                    {
                                        // Pass 0 stores the empty user for the swap collection.
                                        Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#USER#", "").Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#", note); ;
                                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                    }

                                    if (i == 1)
                                    {
                                        // Pass 1 stores the typed user uppercased, as in every
                                        // user-bearing section.
                                        Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#USER#", userToInsert.ToUpper()).Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#", note);
                                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                    }
                                }

                                MessageBox.Show("Excluded User correctly inserted!");
                            }
                            else
                            {   //Insert Empty User
                                // Single-row path. The two conditions exclude each other, as in
                                // the UserAccess USERS block.
                                if (checkBtnExcludeEmptyUser.Checked && userToInsert.Equals(""))
                                    sqliteQuery = sqliteQuery.Replace("#USER#", "");

                                //Insert one user that is not empty
                                if (userToInsert != "" && checkBtnExcludeEmptyUser.Checked == false)
                                    sqliteQuery = sqliteQuery.Replace("#USER#", userToInsert.ToUpper());


                                // Partition and note are filled after the user.
                                sqliteQuery = sqliteQuery.Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()); //change the currentPartition
                                sqliteQuery = sqliteQuery.Replace("#NOTE#", note);

                                // One conditional insert.
                                Utility.formServer.sqliteCommand.CommandText = sqliteQuery;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                MessageBox.Show("Excluded User correctly inserted!");
                            }


                            // Releases the command and connection before the refresh.
                            Utility.formServer.sqliteCommand.Dispose();
                            Utility.formServer.sqliteConnection.Close();

                            // Reloads the swap user list.
                            refreshExclusionFilterList();

                            // Same conditional call to the service helper.
                            if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);
                        }


                    }


                    // IP-USERS section for UserAccess, where a row pairs an address (or the empty
                    // IP) with a user. Unlike the USERS sections, the user is always required and
                    // there is no empty-user option.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - IP-USERS EXCLUSION FILTER"))
                    {

                        // Trimmed and quote-doubled before the address check.
                        string ipAddress = txtBoxIpToExclude.Text.Trim().Replace("'", "''");
                        // The check result is kept because it feeds both the IP cross and the
                        // final accept condition.
                        bool isCorrectIpSyntax = Utility.isValidIpAddress(ipAddress);
                        // Becomes true only when the user box has text.
                        bool isCorrectUser = false;

                        // Each cross is set on its own, so one click can show the IP and user
                        // crosses together.
                        if (!isCorrectIpSyntax && checkBtnExcludeEmptyIp.Checked == false)
                            crossMissingIpFilterExclusion.Visible = true;
                        else
                            crossMissingIpFilterExclusion.Visible = false;

                        // Same trim and quote doubling as the other user inputs.
                        string userToInsert = textBoxUserToExclude.Text.Trim().Replace("'", "''");
                        // The empty-user checkbox is not consulted here, so an empty user is
                        // always rejected.
                        if (userToInsert.Equals(""))
                            crossMissingUserExcluded.Visible = true;
                        else
                        {
                            crossMissingUserExcluded.Visible = false;
                            isCorrectUser = true;
                        }


                        // Reduces to: user non-empty and (address valid or empty-IP box checked).
                        // For example, an empty IP with the box checked and user "u1" is accepted,
                        // while an invalid address with the box unchecked is refused with the IP
                        // cross showing.
                        if ((isCorrectIpSyntax && isCorrectUser) || (!isCorrectIpSyntax && isCorrectUser && checkBtnExcludeEmptyIp.Checked))
                        {
                            // Both crosses are hidden again once the pair is accepted.
                            crossMissingIpFilterExclusion.Visible = false;
                            crossMissingUserExcluded.Visible = false;

                            // Opens the shared connection, closed at the end of this block.
                            Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                            Utility.formServer.sqliteConnection.Open();

                            Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);
                            // Template with six columns. The duplicate check compares var01 and
                            // var02 together, so the same user with two different addresses gives
                            // two rows.
                            string sqliteQuery = @"WITH NuovoRecord AS(
                                                                            SELECT '#FK_LPAR#' AS fk_lpar, 
                                                                                    'UserAccess' AS CollectionType, 
                                                                                    'IP-USERS' AS FilterType,
                                                                                    '#IPADDRESS#' AS var01,
                                                                                    '#USER#' AS var02,
                                                                                    '#NOTE#' AS note
                                                                            WHERE NOT EXISTS(
                                                                            SELECT 1
                                                                            FROM ExclusionFilters
                                                                            WHERE fk_lpar = '#FK_LPAR#'
                                                                                AND CollectionType = 'UserAccess'
                                                                                AND FilterType = 'IP-USERS'
                                                                                AND var01 = '#IPADDRESS#'
                                                                                AND var02 = '#USER#'
                                                                                AND note = '#NOTE#'
                                                                            )
                                                                        )
                                                                        INSERT INTO ExclusionFilters(fk_lpar, CollectionType, FilterType, var01, Var02, note)
                                                                        SELECT fk_lpar, CollectionType, FilterType, var01, Var02, note
                                                                        FROM NuovoRecord";


                            //Insert Empty IP and one inseted by user
                            if (checkBtnExcludeEmptyIp.Checked && !ipAddress.Equals(""))
                            {

                                // Box checked with an address typed gives two pairs for the same
                                // user: (empty IP, user) and (address, user).
                                for (int i = 0; i < 2; i++)
                                {
                                    if (i == 0)
                                    {
                                        // Pass 0 stores the empty IP with the uppercased user.
                                        Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#IPADDRESS#", "").Replace("#USER#", userToInsert.ToUpper()).Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#", note);
                                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                    }

                                    if (i == 1)
                                    {
                                        // Pass 1 stores the typed address with the same user.
                                        Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#IPADDRESS#", ipAddress).Replace("#USER#", userToInsert.ToUpper()).Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#", note);
                                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                    }
                                }

                                // One message for both inserts, without checking row counts.
                                MessageBox.Show("Excluded IP-User correctly inserted!");
                            }
                            else
                            {
                                //Insert Empty IP
                                if (checkBtnExcludeEmptyIp.Checked && ipAddress.Equals(""))
                                    sqliteQuery = sqliteQuery.Replace("#IPADDRESS#", "").Replace("#USER#", userToInsert.ToUpper());

                                //Insert one IP that is not empty
                                if (ipAddress != "" && checkBtnExcludeEmptyIp.Checked == false)
                                    sqliteQuery = sqliteQuery.Replace("#IPADDRESS#", ipAddress).Replace("#USER#", userToInsert.ToUpper());


                                // Partition and note are filled after the IP and user pair set by
                                // whichever if applied.
                                sqliteQuery = sqliteQuery.Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()); //change the currentPartition
                                sqliteQuery = sqliteQuery.Replace("#NOTE#", note);

                                // Single conditional insert.
                                Utility.formServer.sqliteCommand.CommandText = sqliteQuery;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                MessageBox.Show("Excluded IP-User correctly inserted!");
                            }


                            // Releases the command and connection before the refresh.
                            Utility.formServer.sqliteCommand.Dispose();
                            Utility.formServer.sqliteConnection.Close();

                            // Reloads comboBoxIpUsersList as "ip-user" strings.
                            refreshExclusionFilterList();

                            // Conditional call to the security service helper.
                            if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);
                        }


                    }


                    // IP-USERS section for UserAccessSwap. Validation and the insert scheme match
                    // the UserAccess IP-USERS block, with 'UserAccessSwap' in the template.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - IP-USERS EXCLUSION FILTER"))
                    {

                        // Trimmed and quote-doubled as before.
                        string ipAddress = txtBoxIpToExclude.Text.Trim().Replace("'", "''");
                        // Stored for both the cross and the accept test.
                        bool isCorrectIpSyntax = Utility.isValidIpAddress(ipAddress);
                        bool isCorrectUser = false;

                        // Same independent cross logic as the UserAccess IP-USERS block.
                        if (!isCorrectIpSyntax && checkBtnExcludeEmptyIp.Checked == false)
                            crossMissingIpFilterExclusion.Visible = true;
                        else
                            crossMissingIpFilterExclusion.Visible = false;

                        // User text, trimmed and quote-doubled.
                        string userToInsert = textBoxUserToExclude.Text.Trim().Replace("'", "''");
                        // An empty user is always rejected in this section.
                        if (userToInsert.Equals(""))
                            crossMissingUserExcluded.Visible = true;
                        else
                        {
                            crossMissingUserExcluded.Visible = false;
                            isCorrectUser = true;
                        }


                        // Same condition: a user is required, plus a valid address or the empty-IP
                        // box checked.
                        if ((isCorrectIpSyntax && isCorrectUser) || (!isCorrectIpSyntax && isCorrectUser && checkBtnExcludeEmptyIp.Checked))
                        {
                            crossMissingIpFilterExclusion.Visible = false;
                            crossMissingUserExcluded.Visible = false;

                            // Opens the shared connection for this insert.
                            Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                            Utility.formServer.sqliteConnection.Open();

                            Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);
                            // Six-column template tagged 'UserAccessSwap' in both the values and
                            // the NOT EXISTS check.
                            string sqliteQuery = @"WITH NuovoRecord AS(
                                                                            SELECT '#FK_LPAR#' AS fk_lpar, 
                                                                                    'UserAccessSwap' AS CollectionType, 
                                                                                    'IP-USERS' AS FilterType,
                                                                                    '#IPADDRESS#' AS var01,
                                                                                    '#USER#' AS var02,
                                                                                    '#NOTE#' AS note
                                                                            WHERE NOT EXISTS(
                                                                            SELECT 1
                                                                            FROM ExclusionFilters
                                                                            WHERE fk_lpar = '#FK_LPAR#'
                                                                                AND CollectionType = 'UserAccessSwap'
                                                                                AND FilterType = 'IP-USERS'
                                                                                AND var01 = '#IPADDRESS#'
                                                                                AND var02 = '#USER#'
                                                                                AND note = '#NOTE#'
                                                                            )
                                                                        )
                                                                        INSERT INTO ExclusionFilters(fk_lpar, CollectionType, FilterType, var01, Var02, note)
                                                                        SELECT fk_lpar, CollectionType, FilterType, var01, Var02, note
                                                                        FROM NuovoRecord";


                            //Insert Empty IP and one inseted by user
                            if (checkBtnExcludeEmptyIp.Checked && !ipAddress.Equals(""))
                            {

                                // Two pairs are inserted when the box is checked and an address is
                                // typed.
                                for (int i = 0; i < 2; i++)
                                {
                                    if (i == 0)
                                    {
                                        // Pass 0 stores the empty IP with the uppercased user.
                                        Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#IPADDRESS#", "").Replace("#USER#", userToInsert.ToUpper()).Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#", note);
                                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                    }

                                    if (i == 1)
                                    {
                                        // Pass 1 stores the typed address with the same user.
                                        Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#IPADDRESS#", ipAddress).Replace("#USER#", userToInsert.ToUpper()).Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#", note);
                                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                    }
                                }

                                // One message for both statements.
                                System.Windows.Forms.MessageBox.Show("Excluded IP-User correctly inserted!");
                            }
                            else
                            {
                                //Insert Empty IP
                                if (checkBtnExcludeEmptyIp.Checked && ipAddress.Equals(""))
                                    sqliteQuery = sqliteQuery.Replace("#IPADDRESS#", "").Replace("#USER#", userToInsert.ToUpper());

                                //Insert one IP that is not empty
                                if (ipAddress != "" && checkBtnExcludeEmptyIp.Checked == false)
                                    sqliteQuery = sqliteQuery.Replace("#IPADDRESS#", ipAddress).Replace("#USER#", userToInsert.ToUpper());


                                // Partition and note are filled last in the single-row path.
                                sqliteQuery = sqliteQuery.Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()); //change the currentPartition
                                sqliteQuery = sqliteQuery.Replace("#NOTE#", note);

                                // Runs the one filled statement.
                                Utility.formServer.sqliteCommand.CommandText = sqliteQuery;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                // Message, shown whether or not a row was added.
                                System.Windows.Forms.MessageBox.Show("Excluded IP-User correctly inserted!");
                            }


                            // Releases the command and connection before the refresh.
                            Utility.formServer.sqliteCommand.Dispose();
                            Utility.formServer.sqliteConnection.Close();

                            // Reloads the swap "ip-user" list.
                            refreshExclusionFilterList();

                            // Conditional call to the security service helper.
                            if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);
                        }


                    }
                    // JOB-IP-USERS section for UserAccess. It adds a mandatory job stored in
                    // var03, and both job and user are uppercased.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - JOB-IP-USERS EXCLUSION FILTER"))
                    {
                        // Trimmed and quote-doubled before the address check.
                        string ipAddress = txtBoxIpToExclude.Text.Trim().Replace("'", "''");
                        // Stored for both the IP cross and the accept test.
                        bool isCorrectIpSyntax = Utility.isValidIpAddress(ipAddress);
                        // Set only when the user box has text.
                        bool isCorrectUser = false;
                        // Set only when the job box has text.
                        bool isCorrectJob = false;

                        // Each of the three crosses is set on its own, so every missing field is
                        // flagged in one click.
                        if (!isCorrectIpSyntax && checkBtnExcludeEmptyIp.Checked == false)
                            crossMissingIpFilterExclusion.Visible = true;
                        else
                            crossMissingIpFilterExclusion.Visible = false;

                        // User text, trimmed and quote-doubled.
                        string userToInsert = textBoxUserToExclude.Text.Trim().Replace("'", "''");
                        // An empty user is always rejected here.
                        if (userToInsert.Equals(""))
                            crossMissingUserExcluded.Visible = true;
                        else
                        {
                            crossMissingUserExcluded.Visible = false;
                            isCorrectUser = true;
                        }

                        // Job text, trimmed and quote-doubled like the other inputs.
                        string jobToInsert = textBoxJobToExclude.Text.Trim().Replace("'", "''");
                        // An empty job is always rejected. No other format check is applied.
                        if (jobToInsert.Equals(""))
                            crossMissingJobExcluded.Visible = true;
                        else
                        {
                            crossMissingJobExcluded.Visible = false;
                            isCorrectJob = true;
                        }


                        // Reduces to: user and job non-empty, and (address valid or empty-IP box
                        // checked).
                        if ((isCorrectIpSyntax && isCorrectUser && isCorrectJob) || (!isCorrectIpSyntax && isCorrectUser && isCorrectJob && checkBtnExcludeEmptyIp.Checked))
                        {
                            // All three crosses are hidden once the input is accepted.
                            crossMissingIpFilterExclusion.Visible = false;
                            crossMissingUserExcluded.Visible = false;
                            crossMissingJobExcluded.Visible = false;

                            // Opens the shared connection, closed at the end of this block.
                            Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                            Utility.formServer.sqliteConnection.Open();

                            Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);
                            // Seven-column template. The duplicate check includes var01, var02,
                            // var03 and the note, so a row is skipped only when all of them match.
                            string sqliteQuery = @"WITH NuovoRecord AS(
                                                                            SELECT '#FK_LPAR#' AS fk_lpar,
                                                                                    'UserAccess' AS CollectionType,
                                                                                    'JOB-IP-USERS' AS FilterType,
                                                                                    '#IPADDRESS#' AS var01,
                                                                                    '#USER#' AS var02,
                                                                                    '#JOB#' AS var03,
                                                                                    '#NOTE#' AS note
                                                                            WHERE NOT EXISTS(
                                                                            SELECT 1
                                                                            FROM ExclusionFilters
                                                                            WHERE fk_lpar = '#FK_LPAR#'
                                                                                AND CollectionType = 'UserAccess'
                                                                                AND FilterType = 'JOB-IP-USERS'
                                                                                AND var01 = '#IPADDRESS#'
                                                                                AND var02 = '#USER#'
                                                                                AND var03 = '#JOB#'
                                                                                AND note = '#NOTE#'
                                                                            )
                                                                        )
                                                                        INSERT INTO ExclusionFilters(fk_lpar, CollectionType, FilterType, var01, Var02, var03, note)
                                                                        SELECT fk_lpar, CollectionType, FilterType, var01, Var02, var03, note
                                                                        FROM NuovoRecord";


                              //Insert Empty IP and one inseted by user
                              if (checkBtnExcludeEmptyIp.Checked && !ipAddress.Equals(""))
                              {

                                  // Two rows when the box is checked and an address is typed,
                                  // sharing the same user and job.
                                  for (int i = 0; i < 2; i++)
                                  {
                                      if (i == 0)
                                      {
                                          // Pass 0 stores the empty IP with the uppercased user
                                          // and job.
                                          Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#IPADDRESS#", "").Replace("#USER#",userToInsert.ToUpper())
                                                                                                                              .Replace("#JOB#",jobToInsert.ToUpper())
                                                                                                                              .Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#", note);
                                          Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                      }

                                      if (i == 1)
                                      {
                                          // Pass 1 stores the typed address with the same user and
                                          // job.
                                          Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#IPADDRESS#", ipAddress).Replace("#USER#", userToInsert.ToUpper())
                                                                                                                              .Replace("#JOB#", jobToInsert.ToUpper())
                                                                                                                              .Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#", note);
                                          Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                      }
                                  }

                                  // One message for both statements.
                                  MessageBox.Show("Excluded JOB-IP-User correctly inserted!");
                              }
                              else
                              {
                                  //Insert Empty IP
                                  if (checkBtnExcludeEmptyIp.Checked && ipAddress.Equals(""))
                                      sqliteQuery = sqliteQuery.Replace("#IPADDRESS#", "").Replace("#USER#", userToInsert.ToUpper())
                                                                                          .Replace("#JOB#", jobToInsert.ToUpper());

                                  //Insert one IP that is not empty
                                  if (ipAddress != "" && checkBtnExcludeEmptyIp.Checked == false)
                                      sqliteQuery = sqliteQuery.Replace("#IPADDRESS#", ipAddress).Replace("#USER#", userToInsert.ToUpper()).Replace("#JOB#", jobToInsert.ToUpper());


                                  // Partition and note are filled after IP, user and job.
                                  sqliteQuery = sqliteQuery.Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()); //change the currentPartition
                                  sqliteQuery = sqliteQuery.Replace("#NOTE#",note);

                                  // Runs the single conditional insert.
                                  Utility.formServer.sqliteCommand.CommandText = sqliteQuery;
                                  Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                  MessageBox.Show("Excluded JOB-IP-User correctly inserted!");
                              }

                            // Releases the command and connection before the refresh.
                            Utility.formServer.sqliteCommand.Dispose();
                            Utility.formServer.sqliteConnection.Close();

                            // Reloads comboBoxJobIpUserExcludedList as "job-ip-user" strings.
                            refreshExclusionFilterList();

                         // Conditional call to the security service helper.
                         if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);
                        }
                    }

                    // JOB-IP-USERS section for UserAccessSwap. Rules match the UserAccess
                    // JOB-IP-USERS block, with 'UserAccessSwap' in the template.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - JOB-IP-USERS EXCLUSION FILTER"))
                    {
                        // Trimmed and quote-doubled as before.
                        string ipAddress = txtBoxIpToExclude.Text.Trim().Replace("'", "''");
                        // Stored for both the IP cross and the accept test.
                        bool isCorrectIpSyntax = Utility.isValidIpAddress(ipAddress);
                        // Set only when the user box has text.
                        bool isCorrectUser = false;
                        // Set only when the job box has text.
                        bool isCorrectJob = false;

                        // Each cross is set independently.
                        if (!isCorrectIpSyntax && checkBtnExcludeEmptyIp.Checked == false)
                            crossMissingIpFilterExclusion.Visible = true;
                        else
                            crossMissingIpFilterExclusion.Visible = false;

                        // User text, trimmed and quote-doubled.
                        string userToInsert = textBoxUserToExclude.Text.Trim().Replace("'", "''");
                        // An empty user is always rejected.
                        if (userToInsert.Equals(""))
                            crossMissingUserExcluded.Visible = true;
                        else
                        {
                            crossMissingUserExcluded.Visible = false;
                            isCorrectUser = true;
                        }

                        // Job text, trimmed and quote-doubled.
                        string jobToInsert = textBoxJobToExclude.Text.Trim().Replace("'", "''");
                        // An empty job is always rejected.
                        if (jobToInsert.Equals(""))
                            crossMissingJobExcluded.Visible = true;
                        else
                        {
                            crossMissingJobExcluded.Visible = false;
                            isCorrectJob = true;
                        }


                        // Same condition as the UserAccess JOB-IP-USERS block.
                        if ((isCorrectIpSyntax && isCorrectUser && isCorrectJob) || (!isCorrectIpSyntax && isCorrectUser && isCorrectJob && checkBtnExcludeEmptyIp.Checked))
                        {
                            // Clears all three crosses.
                            crossMissingIpFilterExclusion.Visible = false;
                            crossMissingUserExcluded.Visible = false;
                            crossMissingJobExcluded.Visible = false;

                            // Opens the shared connection for this insert.
                            Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                            Utility.formServer.sqliteConnection.Open();

                            Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);
                            // Seven-column template tagged 'UserAccessSwap' in both places.
                            string sqliteQuery = @"WITH NuovoRecord AS(
                                                                            SELECT '#FK_LPAR#' AS fk_lpar,
                                                                                    'UserAccessSwap' AS CollectionType,
                                                                                    'JOB-IP-USERS' AS FilterType,
                                                                                    '#IPADDRESS#' AS var01,
                                                                                    '#USER#' AS var02,
                                                                                    '#JOB#' AS var03,
                                                                                    '#NOTE#' AS note
                                                                            WHERE NOT EXISTS(
                                                                            SELECT 1
                                                                            FROM ExclusionFilters
                                                                            WHERE fk_lpar = '#FK_LPAR#'
                                                                                AND CollectionType = 'UserAccessSwap'
                                                                                AND FilterType = 'JOB-IP-USERS'
                                                                                AND var01 = '#IPADDRESS#'
                                                                                AND var02 = '#USER#'
                                                                                AND var03 = '#JOB#'
                                                                                AND note = '#NOTE#'
                                                                            )
                                                                        )
                                                                        INSERT INTO ExclusionFilters(fk_lpar, CollectionType, FilterType, var01, Var02, var03, note)
                                                                        SELECT fk_lpar, CollectionType, FilterType, var01, Var02, var03, note
                                                                        FROM NuovoRecord";

                            //Insert Empty IP and one inseted by user
                            if (checkBtnExcludeEmptyIp.Checked && !ipAddress.Equals(""))
                            {

                                // Two rows: (empty IP, user, job) and then (address, user, job).
                                for (int i = 0; i < 2; i++)
                                {
                                    if (i == 0)
                                    {
                                        // Pass 0 stores the empty IP.
                                        Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#IPADDRESS#", "").Replace("#USER#", userToInsert.ToUpper())
                                                                                                                              .Replace("#JOB#", jobToInsert.ToUpper())
                                                                                                                              .Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#", note);
                                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                    }

                                    if (i == 1)
                                    {
                                        // Pass 1 stores the typed address.
                                        Utility.formServer.sqliteCommand.CommandText = sqliteQuery.Replace("#IPADDRESS#", ipAddress).Replace("#USER#", userToInsert.ToUpper())
                                                                                                                              .Replace("#JOB#", jobToInsert.ToUpper())
                                                                                                                              .Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#NOTE#",note);
                                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                                    }
                                }

                                // One message for both statements.
                                MessageBox.Show("Excluded JOB-IP-User correctly inserted!");
                            }
                            else
                            {
                                //Insert Empty IP
                                if (checkBtnExcludeEmptyIp.Checked && ipAddress.Equals(""))
                                    sqliteQuery = sqliteQuery.Replace("#IPADDRESS#", "").Replace("#USER#", userToInsert.ToUpper())
                                                                                        .Replace("#JOB#", jobToInsert.ToUpper());

                                //Insert one IP that is not empty
                                if (ipAddress != "" && checkBtnExcludeEmptyIp.Checked == false)
                                    sqliteQuery = sqliteQuery.Replace("#IPADDRESS#", ipAddress).Replace("#USER#", userToInsert.ToUpper()).Replace("#JOB#", jobToInsert.ToUpper());


                                // Partition is filled after IP, user and job; the note follows.
                                sqliteQuery = sqliteQuery.Replace("#FK_LPAR#", MainFormUtils.currentPartition.ToLower()); //change the currentPartition
                                                                                                                            
                                sqliteQuery = sqliteQuery.Replace("#NOTE#", note);

                                // Runs the single conditional insert.
                                Utility.formServer.sqliteCommand.CommandText = sqliteQuery;
                                Utility.formServer.sqliteCommand.ExecuteNonQuery();

                                MessageBox.Show("Excluded JOB-IP-User correctly inserted!");
                            }

                            // Releases the command and connection before the refresh.
                            Utility.formServer.sqliteCommand.Dispose();
                            Utility.formServer.sqliteConnection.Close();

                            // Reloads the swap "job-ip-user" list.
                            refreshExclusionFilterList();

                            // Conditional call to the security service helper.
                            if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes the exception and the name of the method in frame 0 of a new StackTrace,
                // which is this handler, to ExceptionManager.checkExceptionCaught.
                string checkConnectionException = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name);
                // Only the "connectionexception" result is acted on here. Any other result ends
                // the handler without further steps.
                if (checkConnectionException.Equals("connectionexception"))
                {
                    // The flag is set on formServer before Close, so it is already true while the
                    // form shuts down.
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }


        /// <summary>
        /// Reloads the list for the current section. It picks a SELECT by label text, fills in the
        /// lowercase partition, reads through the reader stored on formServer and rebuilds one or
        /// two combo boxes. Each row gives one entry, so a value stored with two different notes is
        /// listed twice. It opens the shared connection itself, so callers close theirs first.
        /// </summary>
        public void refreshExclusionFilterList()
        {

            // Recreates and opens the shared connection, as each insert and delete handler does.
            Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
            Utility.formServer.sqliteConnection.Open();

            // A new command replaces the one on formServer.
            Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);

            // The eight ifs pick at most one SELECT. Single-value sections read one column,
            // IP-USERS reads two and JOB-IP-USERS three, and the read loops below index columns to
            // match.
            if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - IP ADDRESSES EXCLUSION FILTER"))  
                 Utility.formServer.sqliteCommand.CommandText = "SELECT var01 FROM ExclusionFilters where fk_lpar='#LPAR#' and CollectionType='UserAccess' and FilterType='IP'"; 

            if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - IP ADDRESSES EXCLUSION FILTER"))  
                 Utility.formServer.sqliteCommand.CommandText = "SELECT var01 FROM ExclusionFilters where fk_lpar='#LPAR#' and CollectionType='UserAccessSwap' and FilterType='IP'";

            if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - USERS EXCLUSION FILTER")) 
                 Utility.formServer.sqliteCommand.CommandText = "SELECT var02 FROM ExclusionFilters where fk_lpar='#LPAR#' and CollectionType='UserAccess' and FilterType='USERS'";

            if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - USERS EXCLUSION FILTER")) 
                 Utility.formServer.sqliteCommand.CommandText = "SELECT var02 FROM ExclusionFilters where fk_lpar='#LPAR#' and CollectionType='UserAccessSwap' and FilterType='USERS'";

            if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - IP-USERS EXCLUSION FILTER"))
                Utility.formServer.sqliteCommand.CommandText = "SELECT Var01, var02 FROM ExclusionFilters where fk_lpar='#LPAR#' and CollectionType='UserAccess' and FilterType='IP-USERS'";

            if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - IP-USERS EXCLUSION FILTER"))
                Utility.formServer.sqliteCommand.CommandText = "SELECT Var01, var02 FROM ExclusionFilters where fk_lpar='#LPAR#' and CollectionType='UserAccessSwap' and FilterType='IP-USERS'";

            if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - JOB-IP-USERS EXCLUSION FILTER"))
                Utility.formServer.sqliteCommand.CommandText = "SELECT Var01, var02, Var03 FROM ExclusionFilters where fk_lpar='#LPAR#' and CollectionType='UserAccess' and FilterType='JOB-IP-USERS'";

            if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - JOB-IP-USERS EXCLUSION FILTER"))
                Utility.formServer.sqliteCommand.CommandText = "SELECT Var01, var02, Var03 FROM ExclusionFilters where fk_lpar='#LPAR#' and CollectionType='UserAccessSwap' and FilterType='JOB-IP-USERS'";

            // The partition is lowercased to match how the inserts store fk_lpar.
            Utility.formServer.sqliteCommand.CommandText = Utility.formServer.sqliteCommand.CommandText.Replace("#LPAR#", MainFormUtils.currentPartition.ToLower());
            // The reader is kept on formServer.sQLiteDataReader and consumed by whichever loop
            // below matches the section.
            Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

            // Shared buffer for the rows. Only one of the three branches below runs, so it only
            // ever holds one section's rows.
            List<string> stringList = new List<string>();


            // The IP-only and USERS-only sections share this branch, because both read a single
            // string column.
            if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - IP ADDRESSES EXCLUSION FILTER") ||
                Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - USERS EXCLUSION FILTER") ||
                Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - IP ADDRESSES EXCLUSION FILTER") ||
            Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - USERS EXCLUSION FILTER"))
            {
                // Column 0 is var01 for IP sections and var02 for USERS sections, as chosen by the
                // SELECT above.
                while (Utility.formServer.sQLiteDataReader.Read())
                {
                    stringList.Add(Utility.formServer.sQLiteDataReader.GetString(0));

                }

                // A copy of the buffer, walked by index below.
                List<string> excludedList = stringList.ToList();

                // Both single-value combos are cleared whichever of the four sections is active,
                // so the one not in use is left empty.
                comboBoxListExcludedIp.Items.Clear();
                comboBoxExcludedUserList.Items.Clear();

                // Each value is added to the combo for its section. The label check inside the
                // loop decides which.
                for (int i = 0; i < excludedList.Count; i++)
                {
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - IP ADDRESSES EXCLUSION FILTER") ||
                        Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - IP ADDRESSES EXCLUSION FILTER"))
                    {
                        // Empty stored IPs get a readable label.
                        // comboBoxListExcludedIp_SelectedIndexChanged turns "Empty IP" back into
                        // "" before deleting.
                        if (excludedList[i].Equals(""))
                            comboBoxListExcludedIp.Items.Add("Empty IP");
                        else
                            comboBoxListExcludedIp.Items.Add(excludedList[i]);
                    }

                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - USERS EXCLUSION FILTER") ||
                        Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - USERS EXCLUSION FILTER"))
                    {
                        // Same mapping for users, undone by the user delete handler.
                        if (excludedList[i].Equals(""))
                            comboBoxExcludedUserList.Items.Add("Empty User");
                        else
                            comboBoxExcludedUserList.Items.Add(excludedList[i]);
                    }
                }

                // Setting Sorted after the items are added makes the combo box sort them
                // alphabetically.
                comboBoxListExcludedIp.Sorted = true;

                comboBoxExcludedUserList.Sorted = true;
            }

            // IP-USERS sections: each row becomes one "ip-user" string.
            if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - IP-USERS EXCLUSION FILTER") ||
                Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - IP-USERS EXCLUSION FILTER"))
            {
                while (Utility.formServer.sQLiteDataReader.Read())
                {
                    // Column 0 is var01 (IP) and column 1 is var02 (user).
                    string ip = Utility.formServer.sQLiteDataReader.GetString(0);
                    string user = Utility.formServer.sQLiteDataReader.GetString(1);

                    // Only the IP can be empty here, because the inserts require a user.
                    if (ip.Equals(""))
                        ip = "Empty IP";

                    stringList.Add(ip + "-" + user);

                }

                List<string> excludedIpUserList = stringList.ToList();

                // Clearing first keeps entries from earlier refreshes from piling up.
                comboBoxIpUsersList.Items.Clear();
                for (int i = 0; i < excludedIpUserList.Count; i++)
                {
                    comboBoxIpUsersList.Items.Add(excludedIpUserList[i]);
                }
                // Alphabetical order of the combined strings, so entries group by IP first.
                comboBoxIpUsersList.Sorted = true;
            }

            // JOB-IP-USERS sections: each row becomes one "job-ip-user" string.
            if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - JOB-IP-USERS EXCLUSION FILTER") ||
                Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - JOB-IP-USERS EXCLUSION FILTER"))
            {
                while (Utility.formServer.sQLiteDataReader.Read())
                {
                    // Columns follow the SELECT: var01 IP, var02 user, var03 job.
                    string ip = Utility.formServer.sQLiteDataReader.GetString(0);
                    string user = Utility.formServer.sQLiteDataReader.GetString(1);
                    string job = Utility.formServer.sQLiteDataReader.GetString(2);

                    // As above, only the IP may be empty, because the inserts require both user
                    // and job.
                    if (ip.Equals(""))
                        ip = "Empty IP";

                    stringList.Add(job + "-" + ip + "-" + user);

                }

                List<string> excludedJobIpUserList = stringList.ToList();

                // Cleared before refilling, like the other lists.
                comboBoxJobIpUserExcludedList.Items.Clear();
                for (int i = 0; i < excludedJobIpUserList.Count; i++)
                {
                    comboBoxJobIpUserExcludedList.Items.Add(excludedJobIpUserList[i]);
                }
                // Sorted alphabetically, so entries group by job.
                comboBoxJobIpUserExcludedList.Sorted = true;
            }
        }


        //COMBOBOX SELECTION
        private void comboBoxListExcludedIp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With DropDownList style, Text is the selected item, or empty when nothing is
            // selected.
            string ipAddress = comboBoxListExcludedIp.Text;

            // Setting SelectedIndex to -1 below raises this event again with empty Text. This
            // check makes that second call do nothing instead of prompting again.
            if (!ipAddress.Equals(""))
            {
                // The delete ignores the note, so the prompt warns that every matching row goes.
                DialogResult myResult = MessageBox.Show("Are you sure to delete the excluded IP Address " + ipAddress + "? All filters equal to this will be deleted", "DELETE IP ADDRESS", MessageBoxButtons.YesNo);

                if (myResult.Equals(DialogResult.Yes))
                {
                    // Turns the display label back into the stored empty string before it goes
                    // into the SQL.
                    if (ipAddress.Equals("Empty IP"))
                        ipAddress = "";


                    // Recreates and opens the shared connection for the delete.
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                    Utility.formServer.sqliteConnection.Open();

                    // New command on the shared connection.
                    Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);

                    // Deletes every IP row in this partition and collection with this value,
                    // whatever its note. Example: one address saved with two notes appears twice
                    // in the list, and one delete removes both rows.
                    Utility.formServer.sqliteCommand.CommandText = "DELETE FROM ExclusionFilters where fk_lpar='#LPAR#' and FilterType='IP' and var01='#IPADDRESS#' and CollectionType='#TYPE#'";
                    // The value's quotes are doubled here, at use, because combo items hold
                    // unescaped text read back from the table.
                    Utility.formServer.sqliteCommand.CommandText = Utility.formServer.sqliteCommand.CommandText.Replace("#LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#IPADDRESS#", ipAddress.Replace("'", "''"));

                    // #TYPE# is filled only for the two IP section labels, matching the sections
                    // that fill this combo.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - IP ADDRESSES EXCLUSION FILTER"))
                        Utility.formServer.sqliteCommand.CommandText = Utility.formServer.sqliteCommand.CommandText.Replace("#TYPE#", "UserAccess"); 

                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - IP ADDRESSES EXCLUSION FILTER"))
                        Utility.formServer.sqliteCommand.CommandText = Utility.formServer.sqliteCommand.CommandText.Replace("#TYPE#", "UserAccessSwap");
                     

                    // Executes the delete. The number of rows removed is not checked.
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    // Logs at DEBUG level with the stored value, so an empty IP appears as an
                    // empty string in the log.
                    LogWriter.writeLogMessage("IP ADDRESS: " + ipAddress + " DELETED", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG");

                    // Switches back to the display label for the message box only.
                    if (ipAddress.Equals(""))
                        ipAddress = "Empty IP";

                    MessageBox.Show("IP ADDRESS: " + ipAddress + " Deleted!");
                    // Clears the selection before the refresh. The re-raised event sees empty Text
                    // and returns.
                    comboBoxListExcludedIp.SelectedIndex = -1;

                    // Rebuilds the IP list, which reopens the shared connection.
                    refreshExclusionFilterList();

                    // Same conditional service call as after inserts.
                    if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);
                }
                else if (myResult.Equals(DialogResult.No))
                {
                    // Leaves the data untouched. The resulting re-entry finds empty Text and
                    // exits.
                    comboBoxListExcludedIp.SelectedIndex = -1; //Deselect from ComboBox
                }
            }


        }

        /// <summary>
        /// Deletes a USERS filter picked from the list. It follows the same steps as the IP delete,
        /// on var02 and FilterType 'USERS'.
        /// </summary>
        private void comboBoxExcludedUserList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selected item text, or empty when the selection was just cleared.
            string userId = comboBoxExcludedUserList.Text;

            // Guards against the re-entry caused by the SelectedIndex = -1 calls below.
            if (!userId.Equals(""))
            {
                // Prompt before deleting every row with this user, whatever its note.
                DialogResult myResult = MessageBox.Show("Are you sure to delete the excluded User " + userId + "? All filters equal to this will be deleted", "DELETE USER", MessageBoxButtons.YesNo);

                if (myResult.Equals(DialogResult.Yes))
                {
                    // Maps the display label back to the stored empty user.
                    if (userId.Equals("Empty User"))
                        userId = "";

                    // Opens the shared connection for the delete.
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                    Utility.formServer.sqliteConnection.Open();

                    // New command on the shared connection.
                    Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);

                    // The shown text is matched as stored. Inserts uppercase users, so list
                    // entries are already uppercase and match directly.
                    Utility.formServer.sqliteCommand.CommandText = "DELETE FROM ExclusionFilters where fk_lpar='#LPAR#' and FilterType='USERS' and var02='#USER#' and CollectionType='#TYPE#'";
                    // Partition lowercased and user quotes doubled, as the insert side stores
                    // them.
                    Utility.formServer.sqliteCommand.CommandText = Utility.formServer.sqliteCommand.CommandText.Replace("#LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#USER#", userId.Replace("'", "''"));

                    // Collection type picked from the active USERS section label.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - USERS EXCLUSION FILTER"))
                        Utility.formServer.sqliteCommand.CommandText = Utility.formServer.sqliteCommand.CommandText.Replace("#TYPE#", "UserAccess");

                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - USERS EXCLUSION FILTER"))
                        Utility.formServer.sqliteCommand.CommandText = Utility.formServer.sqliteCommand.CommandText.Replace("#TYPE#", "UserAccessSwap");


                    // Runs the delete without checking the row count.
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                   

                    // Logs the stored user value at DEBUG level.
                    LogWriter.writeLogMessage("USER: " + userId + " DELETED", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG");

                    // Restores the display label for the confirmation message.
                    if (userId.Equals(""))
                        userId = "Empty User";

                    MessageBox.Show("USER: " + userId + " deleted!");
                    // Clears the selection before refreshing, and the re-entry exits early.
                    comboBoxExcludedUserList.SelectedIndex = -1;

                    // Rebuilds the user list from the table.
                    refreshExclusionFilterList();

                    // Conditional call to the security service helper.
                    if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);
                }
                else if (myResult.Equals(DialogResult.No))
                {
                    // Cancel just clears the selection.
                    comboBoxExcludedUserList.SelectedIndex = -1; //Deselect from ComboBox
                }
            }
        }

        /// <summary>
        /// Deletes an IP-USERS pair picked from the list. It rebuilds the IP and user from the
        /// "ip-user" text made by refreshExclusionFilterList.
        /// </summary>
        private void comboBoxIpUsersList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combined display text, or empty after the selection is cleared.
            string ipAddress_userId = comboBoxIpUsersList.Text;

            // Skips the call re-raised by the SelectedIndex = -1 assignments below.
            if (!ipAddress_userId.Equals(""))
            {
                string[] splittedString = ipAddress_userId.Split('-');
                string ipAddress = splittedString[0];
                // Part 1 is the user, already uppercase as stored.
                string userId = splittedString[1];

                // Prompt before removing every row with this pair in the active collection.
                DialogResult myResult = MessageBox.Show("Are you sure to delete the excluded IP-User " + ipAddress_userId + "? All filters equal to this will be deleted", "DELETE IP-USER", MessageBoxButtons.YesNo);

                if (myResult.Equals(DialogResult.Yes))
                {
                    // The display label becomes the stored empty IP again.
                    if (ipAddress.Equals("Empty IP"))
                        ipAddress = "";

                    // Opens the shared connection for the delete.
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                    Utility.formServer.sqliteConnection.Open();

                    // New command on the shared connection.
                    Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);

                    // Matches both var01 and var02 but not the note, so every row with this pair
                    // goes.
                    Utility.formServer.sqliteCommand.CommandText = "DELETE FROM ExclusionFilters where fk_lpar='#LPAR#' and FilterType='IP-USERS' and var01='#IPADDRESS#' and var02='#USER#' and CollectionType='#TYPE#'";
                    // Each part gets its quotes doubled before going into the SQL.
                    Utility.formServer.sqliteCommand.CommandText = Utility.formServer.sqliteCommand.CommandText.Replace("#LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#IPADDRESS#", ipAddress.Replace("'", "''")).Replace("#USER#", userId.Replace("'", "''"));

                    // Collection type picked from the active IP-USERS section label.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - IP-USERS EXCLUSION FILTER"))
                        Utility.formServer.sqliteCommand.CommandText = Utility.formServer.sqliteCommand.CommandText.Replace("#TYPE#", "UserAccess");

                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - IP-USERS EXCLUSION FILTER"))
                        Utility.formServer.sqliteCommand.CommandText = Utility.formServer.sqliteCommand.CommandText.Replace("#TYPE#", "UserAccessSwap");


                    // Runs the delete without checking the row count.
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    

                    // Logs the combined display text, including "Empty IP" if present.
                    LogWriter.writeLogMessage("IP-USER: " + ipAddress_userId + " DELETED", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG");
                    MessageBox.Show("IP-USER: " + ipAddress_userId + " deleted!");
                    // Clears the selection before refreshing, and the re-entry exits early.
                    comboBoxIpUsersList.SelectedIndex = -1;
                    // Rebuilds the pair list, reopening the shared connection.
                    refreshExclusionFilterList();

                    // Conditional call to the security service helper.
                    if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                }
                else if (myResult.Equals(DialogResult.No))
                {
                    // Cancel only clears the selection.
                    comboBoxIpUsersList.SelectedIndex = -1; //Deselect from ComboBox
                }
            }
        }

        /// <summary>
        /// Deletes a JOB-IP-USERS row set picked from the list. It rebuilds job, IP and user from
        /// the "job-ip-user" display text.
        /// </summary>
        private void comboBoxJobIpUserExcludedList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combined text, or empty after the selection is cleared.
            string jobIpAddressUser = comboBoxJobIpUserExcludedList.Text;

            // Skips the call re-raised by the SelectedIndex = -1 assignments below.
            if (!jobIpAddressUser.Equals(""))
            {
                // Example: "JOB1-Empty IP-USER1" splits into ["JOB1", "Empty IP", "USER1"], in the
                // job-first order set by refreshExclusionFilterList.
                string[] splittedString = jobIpAddressUser.Split('-');
                string job = splittedString[0];
                // Part 1 is the IP or the "Empty IP" label.
                string ipAddress = splittedString[1];
                // Part 2 is the uppercased user.
                string userId = splittedString[2];

                // Prompt before deleting every row with this job, IP and user.
                DialogResult myResult = MessageBox.Show("Are you sure to delete the excluded Job-IP-User " + jobIpAddressUser + "? All filters equal to this will be deleted", "DELETE JOB-IP-USER", MessageBoxButtons.YesNo);

                if (myResult.Equals(DialogResult.Yes))
                {
                    // Maps the label back to the stored empty IP.
                    if (ipAddress.Equals("Empty IP"))
                        ipAddress = "";

                    // Opens the shared connection for the delete.
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSecuritySqliteDB);
                    Utility.formServer.sqliteConnection.Open();

                    // New command on the shared connection.
                    Utility.formServer.sqliteCommand = new System.Data.SQLite.SQLiteCommand(Utility.formServer.sqliteConnection);

                    // Matches var01, var02 and var03 but not the note.
                    Utility.formServer.sqliteCommand.CommandText = "DELETE FROM ExclusionFilters where fk_lpar='#LPAR#' and FilterType='JOB-IP-USERS' and var01='#IPADDRESS#' and var02='#USER#' and var03='#JOB#' and CollectionType='#TYPE#'";
                    // Quotes are doubled in all three parts before substitution.
                    Utility.formServer.sqliteCommand.CommandText = Utility.formServer.sqliteCommand.CommandText.Replace("#LPAR#", MainFormUtils.currentPartition.ToLower()).Replace("#IPADDRESS#", ipAddress.Replace("'", "''")).Replace("#USER#", userId.Replace("'", "''")).Replace("#JOB#", job.Replace("'", "''"));

                    // Collection type picked from the active JOB-IP-USERS section label.
                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS - JOB-IP-USERS EXCLUSION FILTER"))
                        Utility.formServer.sqliteCommand.CommandText = Utility.formServer.sqliteCommand.CommandText.Replace("#TYPE#", "UserAccess");

                    if (Utility.formServer.labelCurrentSection.Text.Equals("USER SWAP ACCESS - JOB-IP-USERS EXCLUSION FILTER"))
                        Utility.formServer.sqliteCommand.CommandText = Utility.formServer.sqliteCommand.CommandText.Replace("#TYPE#", "UserAccessSwap");


                    // Runs the delete without checking the row count.
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();

                    // Logs the combined display text at DEBUG level.
                    LogWriter.writeLogMessage("JOB-IP-USER: " + jobIpAddressUser + " DELETED", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG");
                    MessageBox.Show("JOB-IP-USER: " + jobIpAddressUser + " deleted!");
                    // Clears the selection before refreshing, and the re-entry exits early.
                    comboBoxJobIpUserExcludedList.SelectedIndex = -1;

                    // Rebuilds the job-ip-user list.
                    refreshExclusionFilterList();

                    // Conditional call to the security service helper.
                    if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                }
                else if (myResult.Equals(DialogResult.No))
                {
                    // Cancel only clears the selection.
                    comboBoxJobIpUserExcludedList.SelectedIndex = -1; //Deselect from ComboBox
                }
            }
        }
        //COMBOBOX SELECTION END


        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose and only if set. It stays null
            // here, so only base.Dispose does work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It creates every control, places the four list combo boxes and their
        /// labels at nearly the same spot so they overlap, and wires the button and combo events to
        /// the handlers above. The note box is multiline, and every red cross starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExclusionFiltersConfigPanel));
            this.labelInsertIP = new System.Windows.Forms.Label();
            this.txtBoxIpToExclude = new System.Windows.Forms.TextBox();
            this.labelListExcludedIp = new System.Windows.Forms.Label();
            this.checkBtnExcludeEmptyIp = new System.Windows.Forms.CheckBox();
            this.btnInsertExclusionFilter = new System.Windows.Forms.Button();
            this.crossMissingIpFilterExclusion = new System.Windows.Forms.PictureBox();
            this.labelInsertUser = new System.Windows.Forms.Label();
            this.textBoxUserToExclude = new System.Windows.Forms.TextBox();
            this.labelExcludedUserList = new System.Windows.Forms.Label();
            this.labelExcludedIpUsersList = new System.Windows.Forms.Label();
            this.crossMissingUserExcluded = new System.Windows.Forms.PictureBox();
            this.labelInsertJob = new System.Windows.Forms.Label();
            this.labelJobIpUserExcludedList = new System.Windows.Forms.Label();
            this.checkBtnExcludeEmptyUser = new System.Windows.Forms.CheckBox();
            this.textBoxJobToExclude = new System.Windows.Forms.TextBox();
            this.crossMissingJobExcluded = new System.Windows.Forms.PictureBox();
            this.comboBoxExcludedUserList = new System.Windows.Forms.ComboBox();
            this.comboBoxListExcludedIp = new System.Windows.Forms.ComboBox();
            this.comboBoxIpUsersList = new System.Windows.Forms.ComboBox();
            this.comboBoxJobIpUserExcludedList = new System.Windows.Forms.ComboBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.crossMissingNote = new System.Windows.Forms.PictureBox();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingIpFilterExclusion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingUserExcluded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingJobExcluded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingNote)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInsertIP
            // 
            this.labelInsertIP.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelInsertIP.Location = new System.Drawing.Point(41, 232);
            this.labelInsertIP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInsertIP.Name = "labelInsertIP";
            this.labelInsertIP.Size = new System.Drawing.Size(270, 23);
            this.labelInsertIP.TabIndex = 0;
            this.labelInsertIP.Text = "Insert IP address to exclude";
            // 
            // txtBoxIpToExclude
            // 
            this.txtBoxIpToExclude.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxIpToExclude.Location = new System.Drawing.Point(46, 259);
            this.txtBoxIpToExclude.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxIpToExclude.Name = "txtBoxIpToExclude";
            this.txtBoxIpToExclude.Size = new System.Drawing.Size(265, 27);
            this.txtBoxIpToExclude.TabIndex = 1;
            // 
            // labelListExcludedIp
            // 
            this.labelListExcludedIp.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelListExcludedIp.Location = new System.Drawing.Point(37, 11);
            this.labelListExcludedIp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelListExcludedIp.Name = "labelListExcludedIp";
            this.labelListExcludedIp.Size = new System.Drawing.Size(400, 23);
            this.labelListExcludedIp.TabIndex = 248;
            this.labelListExcludedIp.Text = "Excluded IP List (Select to delete)";
            this.labelListExcludedIp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBtnExcludeEmptyIp
            // 
            this.checkBtnExcludeEmptyIp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.checkBtnExcludeEmptyIp.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.checkBtnExcludeEmptyIp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBtnExcludeEmptyIp.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.checkBtnExcludeEmptyIp.Location = new System.Drawing.Point(46, 294);
            this.checkBtnExcludeEmptyIp.Margin = new System.Windows.Forms.Padding(4);
            this.checkBtnExcludeEmptyIp.Name = "checkBtnExcludeEmptyIp";
            this.checkBtnExcludeEmptyIp.Size = new System.Drawing.Size(265, 49);
            this.checkBtnExcludeEmptyIp.TabIndex = 7;
            this.checkBtnExcludeEmptyIp.Text = "Exclude Empty IP";
            this.checkBtnExcludeEmptyIp.UseVisualStyleBackColor = true;
            // 
            // btnInsertExclusionFilter
            // 
            this.btnInsertExclusionFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnInsertExclusionFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInsertExclusionFilter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnInsertExclusionFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsertExclusionFilter.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnInsertExclusionFilter.ForeColor = System.Drawing.Color.White;
            this.btnInsertExclusionFilter.Location = new System.Drawing.Point(45, 373);
            this.btnInsertExclusionFilter.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertExclusionFilter.Name = "btnInsertExclusionFilter";
            this.btnInsertExclusionFilter.Size = new System.Drawing.Size(160, 39);
            this.btnInsertExclusionFilter.TabIndex = 8;
            this.btnInsertExclusionFilter.Text = "OK";
            this.btnInsertExclusionFilter.UseVisualStyleBackColor = false;
            this.btnInsertExclusionFilter.Click += new System.EventHandler(this.btnInsertExclusionFilter_Click);
            this.btnInsertExclusionFilter.MouseEnter += new System.EventHandler(this.btnInsertExclusionFilter_MouseEnter);
            this.btnInsertExclusionFilter.MouseLeave += new System.EventHandler(this.btnInsertExclusionFilter_MouseLeave);
            // 
            // crossMissingIpFilterExclusion
            // 
            this.crossMissingIpFilterExclusion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingIpFilterExclusion.BackgroundImage")));
            this.crossMissingIpFilterExclusion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingIpFilterExclusion.Location = new System.Drawing.Point(13, 259);
            this.crossMissingIpFilterExclusion.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingIpFilterExclusion.Name = "crossMissingIpFilterExclusion";
            this.crossMissingIpFilterExclusion.Size = new System.Drawing.Size(25, 20);
            this.crossMissingIpFilterExclusion.TabIndex = 303;
            this.crossMissingIpFilterExclusion.TabStop = false;
            this.crossMissingIpFilterExclusion.Visible = false;
            // 
            // labelInsertUser
            // 
            this.labelInsertUser.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelInsertUser.Location = new System.Drawing.Point(364, 232);
            this.labelInsertUser.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInsertUser.Name = "labelInsertUser";
            this.labelInsertUser.Size = new System.Drawing.Size(265, 23);
            this.labelInsertUser.TabIndex = 2;
            this.labelInsertUser.Text = "Insert User to exclude";
            // 
            // textBoxUserToExclude
            // 
            this.textBoxUserToExclude.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.textBoxUserToExclude.Location = new System.Drawing.Point(364, 259);
            this.textBoxUserToExclude.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxUserToExclude.Name = "textBoxUserToExclude";
            this.textBoxUserToExclude.Size = new System.Drawing.Size(265, 27);
            this.textBoxUserToExclude.TabIndex = 3;
            // 
            // labelExcludedUserList
            // 
            this.labelExcludedUserList.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelExcludedUserList.Location = new System.Drawing.Point(37, 9);
            this.labelExcludedUserList.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExcludedUserList.Name = "labelExcludedUserList";
            this.labelExcludedUserList.Size = new System.Drawing.Size(400, 23);
            this.labelExcludedUserList.TabIndex = 307;
            this.labelExcludedUserList.Text = "Excluded Users List (Select to delete)";
            this.labelExcludedUserList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExcludedIpUsersList
            // 
            this.labelExcludedIpUsersList.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelExcludedIpUsersList.Location = new System.Drawing.Point(37, 11);
            this.labelExcludedIpUsersList.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExcludedIpUsersList.Name = "labelExcludedIpUsersList";
            this.labelExcludedIpUsersList.Size = new System.Drawing.Size(405, 23);
            this.labelExcludedIpUsersList.TabIndex = 309;
            this.labelExcludedIpUsersList.Text = "Excluded IP-Users List (Select to delete)";
            this.labelExcludedIpUsersList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // crossMissingUserExcluded
            // 
            this.crossMissingUserExcluded.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingUserExcluded.BackgroundImage")));
            this.crossMissingUserExcluded.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingUserExcluded.Location = new System.Drawing.Point(331, 259);
            this.crossMissingUserExcluded.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingUserExcluded.Name = "crossMissingUserExcluded";
            this.crossMissingUserExcluded.Size = new System.Drawing.Size(25, 20);
            this.crossMissingUserExcluded.TabIndex = 311;
            this.crossMissingUserExcluded.TabStop = false;
            this.crossMissingUserExcluded.Visible = false;
            // 
            // labelInsertJob
            // 
            this.labelInsertJob.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelInsertJob.Location = new System.Drawing.Point(674, 232);
            this.labelInsertJob.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInsertJob.Name = "labelInsertJob";
            this.labelInsertJob.Size = new System.Drawing.Size(266, 23);
            this.labelInsertJob.TabIndex = 4;
            this.labelInsertJob.Text = "Insert Job to exclude";
            // 
            // labelJobIpUserExcludedList
            // 
            this.labelJobIpUserExcludedList.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelJobIpUserExcludedList.Location = new System.Drawing.Point(37, 9);
            this.labelJobIpUserExcludedList.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelJobIpUserExcludedList.Name = "labelJobIpUserExcludedList";
            this.labelJobIpUserExcludedList.Size = new System.Drawing.Size(461, 23);
            this.labelJobIpUserExcludedList.TabIndex = 314;
            this.labelJobIpUserExcludedList.Text = "Excluded Job-IP-Users List (Select to delete)";
            // 
            // checkBtnExcludeEmptyUser
            // 
            this.checkBtnExcludeEmptyUser.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.checkBtnExcludeEmptyUser.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.checkBtnExcludeEmptyUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBtnExcludeEmptyUser.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.checkBtnExcludeEmptyUser.Location = new System.Drawing.Point(364, 294);
            this.checkBtnExcludeEmptyUser.Margin = new System.Windows.Forms.Padding(4);
            this.checkBtnExcludeEmptyUser.Name = "checkBtnExcludeEmptyUser";
            this.checkBtnExcludeEmptyUser.Size = new System.Drawing.Size(265, 49);
            this.checkBtnExcludeEmptyUser.TabIndex = 6;
            this.checkBtnExcludeEmptyUser.Text = "Exclude Empty User";
            this.checkBtnExcludeEmptyUser.UseVisualStyleBackColor = true;
            // 
            // textBoxJobToExclude
            // 
            this.textBoxJobToExclude.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.textBoxJobToExclude.Location = new System.Drawing.Point(675, 259);
            this.textBoxJobToExclude.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxJobToExclude.Name = "textBoxJobToExclude";
            this.textBoxJobToExclude.Size = new System.Drawing.Size(265, 27);
            this.textBoxJobToExclude.TabIndex = 5;
            // 
            // crossMissingJobExcluded
            // 
            this.crossMissingJobExcluded.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingJobExcluded.BackgroundImage")));
            this.crossMissingJobExcluded.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingJobExcluded.Location = new System.Drawing.Point(642, 259);
            this.crossMissingJobExcluded.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingJobExcluded.Name = "crossMissingJobExcluded";
            this.crossMissingJobExcluded.Size = new System.Drawing.Size(25, 20);
            this.crossMissingJobExcluded.TabIndex = 318;
            this.crossMissingJobExcluded.TabStop = false;
            this.crossMissingJobExcluded.Visible = false;
            // 
            // comboBoxExcludedUserList
            // 
            this.comboBoxExcludedUserList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxExcludedUserList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExcludedUserList.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxExcludedUserList.FormattingEnabled = true;
            this.comboBoxExcludedUserList.Location = new System.Drawing.Point(41, 36);
            this.comboBoxExcludedUserList.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxExcludedUserList.Name = "comboBoxExcludedUserList";
            this.comboBoxExcludedUserList.Size = new System.Drawing.Size(400, 29);
            this.comboBoxExcludedUserList.TabIndex = 323;
            this.comboBoxExcludedUserList.SelectedIndexChanged += new System.EventHandler(this.comboBoxExcludedUserList_SelectedIndexChanged);
            // 
            // comboBoxListExcludedIp
            // 
            this.comboBoxListExcludedIp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxListExcludedIp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxListExcludedIp.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxListExcludedIp.FormattingEnabled = true;
            this.comboBoxListExcludedIp.Location = new System.Drawing.Point(41, 36);
            this.comboBoxListExcludedIp.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxListExcludedIp.Name = "comboBoxListExcludedIp";
            this.comboBoxListExcludedIp.Size = new System.Drawing.Size(400, 29);
            this.comboBoxListExcludedIp.TabIndex = 324;
            this.comboBoxListExcludedIp.SelectedIndexChanged += new System.EventHandler(this.comboBoxListExcludedIp_SelectedIndexChanged);
            // 
            // comboBoxIpUsersList
            // 
            this.comboBoxIpUsersList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxIpUsersList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIpUsersList.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxIpUsersList.FormattingEnabled = true;
            this.comboBoxIpUsersList.Location = new System.Drawing.Point(42, 36);
            this.comboBoxIpUsersList.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxIpUsersList.Name = "comboBoxIpUsersList";
            this.comboBoxIpUsersList.Size = new System.Drawing.Size(400, 29);
            this.comboBoxIpUsersList.TabIndex = 325;
            this.comboBoxIpUsersList.SelectedIndexChanged += new System.EventHandler(this.comboBoxIpUsersList_SelectedIndexChanged);
            // 
            // comboBoxJobIpUserExcludedList
            // 
            this.comboBoxJobIpUserExcludedList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxJobIpUserExcludedList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxJobIpUserExcludedList.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxJobIpUserExcludedList.FormattingEnabled = true;
            this.comboBoxJobIpUserExcludedList.Location = new System.Drawing.Point(41, 36);
            this.comboBoxJobIpUserExcludedList.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxJobIpUserExcludedList.Name = "comboBoxJobIpUserExcludedList";
            this.comboBoxJobIpUserExcludedList.Size = new System.Drawing.Size(400, 29);
            this.comboBoxJobIpUserExcludedList.TabIndex = 326;
            this.comboBoxJobIpUserExcludedList.SelectedIndexChanged += new System.EventHandler(this.comboBoxJobIpUserExcludedList_SelectedIndexChanged);
            // 
            // lblNote
            // 
            this.lblNote.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.lblNote.Location = new System.Drawing.Point(41, 86);
            this.lblNote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(409, 23);
            this.lblNote.TabIndex = 327;
            this.lblNote.Text = "Insert e comment on this exclusion filter";
            // 
            // crossMissingNote
            // 
            this.crossMissingNote.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingNote.BackgroundImage")));
            this.crossMissingNote.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingNote.Location = new System.Drawing.Point(9, 112);
            this.crossMissingNote.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingNote.Name = "crossMissingNote";
            this.crossMissingNote.Size = new System.Drawing.Size(25, 20);
            this.crossMissingNote.TabIndex = 328;
            this.crossMissingNote.TabStop = false;
            this.crossMissingNote.Visible = false;
            // 
            // textBoxNote
            // 
            this.textBoxNote.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.textBoxNote.Location = new System.Drawing.Point(41, 112);
            this.textBoxNote.Multiline = true;
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.Size = new System.Drawing.Size(1067, 82);
            this.textBoxNote.TabIndex = 329;
            // 
            // ExclusionFiltersConfigPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.textBoxNote);
            this.Controls.Add(this.crossMissingNote);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.crossMissingJobExcluded);
            this.Controls.Add(this.textBoxJobToExclude);
            this.Controls.Add(this.labelInsertJob);
            this.Controls.Add(this.crossMissingUserExcluded);
            this.Controls.Add(this.textBoxUserToExclude);
            this.Controls.Add(this.labelInsertUser);
            this.Controls.Add(this.crossMissingIpFilterExclusion);
            this.Controls.Add(this.btnInsertExclusionFilter);
            this.Controls.Add(this.txtBoxIpToExclude);
            this.Controls.Add(this.labelInsertIP);
            this.Controls.Add(this.labelJobIpUserExcludedList);
            this.Controls.Add(this.comboBoxJobIpUserExcludedList);
            this.Controls.Add(this.comboBoxIpUsersList);
            this.Controls.Add(this.checkBtnExcludeEmptyIp);
            this.Controls.Add(this.checkBtnExcludeEmptyUser);
            this.Controls.Add(this.labelExcludedIpUsersList);
            this.Controls.Add(this.labelExcludedUserList);
            this.Controls.Add(this.labelListExcludedIp);
            this.Controls.Add(this.comboBoxListExcludedIp);
            this.Controls.Add(this.comboBoxExcludedUserList);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ExclusionFiltersConfigPanel";
            this.Size = new System.Drawing.Size(1069, 513);
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingIpFilterExclusion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingUserExcluded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingJobExcluded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingNote)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
