/*
 * Lists, adds, edits and deletes the current partition's rows of the Sec_Reports table, using a
 * grid and an edit section that share one panel and take turns being visible. The static
 * idReportSelected links the steps. A click on an UPDATE cell stores the row's id and opens the
 * section loaded from that row, the add button clears it so the section opens with defaults, and
 * the save button inserts or updates by it and then clears it. Every database step reuses the
 * connection, command and reader fields held on Utility.formServer. After a save or delete, the
 * security service is restarted unless it is switched off, and the grid is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Security reports of the current partition (Sec_Reports). The security service collects the
    /// events of a type only for a partition with a report of that type, and builds the PDF of a
    /// report with SchedulationType 2 every day, with 1 on Mondays (seven days), with 0 never; it
    /// mails it to mail, with the PDF attached when mail_attachment is 1.
    /// </summary>
    public partial class SecurityMonitoringReportsPanel : UserControl
    {
        /// <summary>
        /// Empty string means the config section opens for a new report; any other value is the
        /// id_reports of the row being edited.
        /// </summary>
        public static string idReportSelected = "";

        public SecurityMonitoringReportsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the grid with the reports of the current partition, with the DELETE and UPDATE
        /// image columns.
        /// </summary>
        public void selectDataSecurityReportsTable()
        {
            // Any exception goes to ExceptionManager. Only a result of "connectionexception" flags
            // the window and closes it; any other result leaves the grid as it was.
            try
            {
                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                Utility.formServer.sqliteConnection.Open();
                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                Utility.formServer.sqliteCommand.CommandText = @"SELECT id_reports,Name,CollectionType,SchedulationType,mail,mail_attachment FROM Sec_Reports
                                                                 WHERE fk_lpar=@lpar ORDER BY id_reports";
                // The partition name is lowercased for the match, and the save writes the same
                // lowercased value to fk_lpar on insert, so both sides compare in lower case.
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition.ToLower());
                LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT SECURITY REPORTS", null);
                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

                // The display columns are filled from reader ordinals of the SELECT above, not by
                // name: 0 id, 1 name, 2 collection type, 3 schedule, 4 mail, 5 attachment.
                DataTable reportsTable = new DataTable("tbSecurityReports");
                reportsTable.Columns.Add("REPORT NAME", typeof(String));
                reportsTable.Columns.Add("COLLECTION TYPE", typeof(String));
                reportsTable.Columns.Add("SCHEDULATION TYPE", typeof(String));
                reportsTable.Columns.Add("MAIL", typeof(String));
                reportsTable.Columns.Add("ATTACHMENT", typeof(String));
                // ID REPORT stays an integer so the cell click handler can read it back as text
                // and parse it. DataBindingComplete hides it.
                reportsTable.Columns.Add("ID REPORT", typeof(Int32));
                while (Utility.formServer.sQLiteDataReader.Read())
                {
                    DataRow dr = reportsTable.NewRow();
                    dr["REPORT NAME"] = Utility.formServer.sQLiteDataReader.GetString(1);
                    dr["COLLECTION TYPE"] = Utility.formServer.sQLiteDataReader.GetString(2);
                    int schedulation = Utility.formServer.sQLiteDataReader.GetInt32(3);
                    // SchedulationType 2 shows DAILY and 1 shows SEVEN DAYS; 0 and any other
                    // number show NONE.
                    dr["SCHEDULATION TYPE"] = schedulation == 2 ? "DAILY" : schedulation == 1 ? "SEVEN DAYS" : "NONE";
                    // Going through GetValue(...).ToString() lets a NULL mail show as an empty
                    // cell, since DBNull converts to an empty string.
                    dr["MAIL"] = Utility.formServer.sQLiteDataReader.GetValue(4).ToString();
                    // Only a stored value whose text is exactly "1" shows YES; 0, NULL or anything
                    // else shows NO.
                    dr["ATTACHMENT"] = Utility.formServer.sQLiteDataReader.GetValue(5).ToString() == "1" ? "YES" : "NO";
                    dr["ID REPORT"] = Utility.formServer.sQLiteDataReader.GetInt32(0);
                    reportsTable.Rows.Add(dr);
                }
                Utility.formServer.sQLiteDataReader.Close();

                // The image columns are added once for the grid's lifetime, and testing for
                // UpdateReport covers both because they are only added together. They must exist
                // before the binding below, since DataBindingComplete fills and reorders them by
                // name.
                if (!dataGridSecurityReports.Columns.Contains("UpdateReport"))
                {
                    DataGridViewImageColumn deleteReportButtonCell = new DataGridViewImageColumn();
                    deleteReportButtonCell.Name = "DeleteReport";
                    deleteReportButtonCell.HeaderText = "DELETE";
                    dataGridSecurityReports.Columns.Add(deleteReportButtonCell);

                    DataGridViewImageColumn updateReportButtonCell = new DataGridViewImageColumn();
                    updateReportButtonCell.Name = "UpdateReport";
                    updateReportButtonCell.HeaderText = "UPDATE";
                    dataGridSecurityReports.Columns.Add(updateReportButtonCell);
                }

                // The old DataSource is detached first so that Rows.Clear acts on an unbound grid.
                if (dataGridSecurityReports.Rows.Count > 0)
                {
                    dataGridSecurityReports.DataSource = null;
                    dataGridSecurityReports.Rows.Clear();
                }
                // Setting DataSource raises DataBindingComplete, which puts the icons into the new
                // rows.
                dataGridSecurityReports.DataSource = reportsTable;

                Utility.formServer.sqliteCommand.Dispose();
                Utility.formServer.sqliteConnection.Close();
            }
            catch (Exception ex)
            {
                String exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        /// <summary>
        /// Swaps the grid for the edit fields with their defaults, then loads the stored report if
        /// idReportSelected holds an id.
        /// </summary>
        private void showReportConfigSection()
        {
            try
            {
                // Every edit field is reset to its default before any load: empty name and mail,
                // UserAccess, no schedule, no attachment. A new report starts from these values,
                // and a stored one overwrites them.
                dataGridSecurityReports.Visible = false;
                btnAddNewReport.Visible = false;
                btnAutoGenerateReports.Visible = false;
                crossMissingReportName.Visible = false;
                labelReportName.Visible = true;
                txtBoxReportName.Visible = true;
                txtBoxReportName.Text = "";
                labelCollectionType.Visible = true;
                panelCollectionTypeReport.Visible = true;
                radioUserAccess.Checked = true;
                labelSchedulationType.Visible = true;
                panelSchedulationTypeReport.Visible = true;
                radioSchedulationNone.Checked = true;
                panelMail.Visible = true;
                txtMail.Text = "";
                checkAttachment.Checked = false;
                btnUpdateReportSecMonitoring.Visible = true;
                btnUndoReportSecMonitoring.Visible = true;

                if (idReportSelected != "")
                {
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                    Utility.formServer.sqliteCommand.CommandText = "SELECT Name,CollectionType,SchedulationType,mail,mail_attachment FROM Sec_Reports WHERE id_reports=@id";
                    // int.Parse expects the numeric id taken from the grid's ID REPORT cell. A
                    // non-numeric value throws into the catch, leaving the defaults shown.
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@id", int.Parse(idReportSelected));
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT SECURITY REPORT FOR ID: " + idReportSelected);
                    Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
                    // If no row has this id, the loop never runs and the section keeps the
                    // defaults set above.
                    while (Utility.formServer.sQLiteDataReader.Read())
                    {
                        txtBoxReportName.Text = Utility.formServer.sQLiteDataReader.GetString(0);
                        // Each radio is set true only when its CollectionType equals the stored
                        // text. A stored value not in collectionTypeRadios therefore leaves every
                        // collection radio unchecked, including the UserAccess default.
                        foreach (KeyValuePair<RadioButton, String> type in collectionTypeRadios())
                            type.Key.Checked = type.Value == Utility.formServer.sQLiteDataReader.GetString(1);
                        // A SchedulationType other than 0, 1 or 2 leaves all three schedule radios
                        // unchecked, which the save then writes back as 0.
                        int schedulation = Utility.formServer.sQLiteDataReader.GetInt32(2);
                        radioSchedulationDaily.Checked = schedulation == 2;
                        radioSchedulationWeekly.Checked = schedulation == 1;
                        radioSchedulationNone.Checked = schedulation == 0;
                        txtMail.Text = Utility.formServer.sQLiteDataReader.GetValue(3).ToString();
                        // mail_attachment is compared as text, so both an integer 1 and a string
                        // "1" check the box.
                        checkAttachment.Checked = Utility.formServer.sQLiteDataReader.GetValue(4).ToString() == "1";
                    }
                    Utility.formServer.sQLiteDataReader.Close();
                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();
                }
            }
            catch (Exception ex)
            {
                string result = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (result.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        /// <summary>The collection type radios and the CollectionType the service reads for each.</summary>
        private Dictionary<RadioButton, String> collectionTypeRadios()
        {
            // The text in each pair is both what the save writes and what showReportConfigSection
            // compares against, so loading and saving share this one mapping.
            return new Dictionary<RadioButton, String> { { radioUserAccess, "UserAccess" }, { radioUserAccessSwap, "UserAccessSwap" },
                { radioFailedLogon, "FailedLogon" }, { radioFailedLogonNetServer, "FailedLogonNetServer" }, { radioSystemValuesChanges, "SystemValuesChanges" } };
        }

        /// <summary>Back to the grid, with the fields cleared as the window's back button does.</summary>
        private void hideReportConfigSection()
        {
            // idReportSelected is not touched here; each caller clears it itself before or after
            // hiding.
            crossMissingReportName.Visible = false;
            labelReportName.Visible = false;
            txtBoxReportName.Visible = false;
            txtBoxReportName.Text = "";
            labelCollectionType.Visible = false;
            panelCollectionTypeReport.Visible = false;
            radioUserAccess.Checked = true;
            labelSchedulationType.Visible = false;
            panelSchedulationTypeReport.Visible = false;
            radioSchedulationNone.Checked = true;
            btnUpdateReportSecMonitoring.Visible = false;
            btnUndoReportSecMonitoring.Visible = false;
            panelMail.Visible = false;
            txtMail.Text = "";
            checkAttachment.Checked = false;
            dataGridSecurityReports.Visible = true;
            btnAddNewReport.Visible = true;
            btnAutoGenerateReports.Visible = true;
        }

        private void btnAddNewReport_Click(object sender, EventArgs e)
        {
            // Clearing the id first makes the section open with defaults, and makes the later save
            // run an INSERT.
            idReportSelected = "";
            showReportConfigSection();
        }

        private void btnUndoReportSecMonitoring_Click(object sender, EventArgs e)
        {
            // Nothing is written. The id is cleared so that a save after the add button creates a
            // new row rather than updating the one being edited.
            idReportSelected = "";
            hideReportConfigSection();
        }

        /// <summary>
        /// Saves the report when it has a name (else the red cross marks the field), restarts the
        /// security service so it reads the reports again, and reloads the grid.
        /// </summary>
        private void btnUpdateReportSecMonitoring_Click(object sender, EventArgs e)
        {
            try
            {
                // A name of only spaces counts as missing, and the section stays open with the
                // values entered.
                if (txtBoxReportName.Text.Trim().Equals(""))
                {
                    crossMissingReportName.Visible = true;
                    return;
                }
                crossMissingReportName.Visible = false;

                // UserAccess is the fallback when no collection radio is checked, for example
                // after loading an unknown stored type.
                String collectionType = "UserAccess";
                foreach (KeyValuePair<RadioButton, String> type in collectionTypeRadios())
                    if (type.Key.Checked) collectionType = type.Value;
                // Daily gives 2, weekly gives 1, and anything else gives 0. These are the values
                // the grid turns back into DAILY, SEVEN DAYS and NONE.
                int schedulation = radioSchedulationDaily.Checked ? 2 : radioSchedulationWeekly.Checked ? 1 : 0;

                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                Utility.formServer.sqliteConnection.Open();
                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                // The insert ties the report to the current partition through fk_lpar. The update
                // leaves fk_lpar unchanged, so an edited report keeps its partition.
                if (idReportSelected == "")
                {
                    Utility.formServer.sqliteCommand.CommandText = @"INSERT INTO Sec_Reports (Name,CollectionType,SchedulationType,fk_lpar,mail,mail_attachment)
                                                                     VALUES (@name,@collectionType,@schedulation,@lpar,@mail,@attachment)";
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition.ToLower());
                }
                else
                {
                    Utility.formServer.sqliteCommand.CommandText = @"UPDATE Sec_Reports SET Name=@name,CollectionType=@collectionType,SchedulationType=@schedulation,
                                                                     mail=@mail,mail_attachment=@attachment WHERE id_reports=@id";
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@id", int.Parse(idReportSelected));
                }
                // Name and mail are trimmed before storing; an empty mail is saved as an empty
                // string, not NULL.
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@name", txtBoxReportName.Text.Trim());
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@collectionType", collectionType);
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@schedulation", schedulation);
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@mail", txtMail.Text.Trim());
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@attachment", checkAttachment.Checked ? 1 : 0);
                LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SAVE SECURITY REPORT " + collectionType);
                Utility.formServer.sqliteCommand.ExecuteNonQuery();
                Utility.formServer.sqliteCommand.Dispose();
                Utility.formServer.sqliteConnection.Close();

                // The service restart is skipped only when the window's isOffServiceSecurity flag
                // is true.
                if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);

                MessageBox.Show("Security report correctly saved!");
                // The id is cleared and the grid reloaded before the section is hidden, so the
                // grid already shows the saved row when it becomes visible.
                idReportSelected = "";
                selectDataSecurityReportsTable();
                hideReportConfigSection();
            }
            catch (Exception ex)
            {
                string result = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (result.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        private void dataGridSecurityReports_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // This runs after every binding, including the first. The image cells are unbound, so
            // each reload needs its icons set again here.
            for (int i = 0; i < dataGridSecurityReports.Rows.Count; i++)
            {
                ((DataGridViewImageCell)(dataGridSecurityReports.Rows[i].Cells["DeleteReport"])).Value = Properties.Resources.icondeletetable;
                ((DataGridViewImageCell)(dataGridSecurityReports.Rows[i].Cells["UpdateReport"])).Value = Properties.Resources.iconupdatetable;
            }
            // DisplayIndex moves the two image columns to the left of the bound columns on screen
            // without changing their place in Columns.
            dataGridSecurityReports.Columns["DeleteReport"].DisplayIndex = 0;
            dataGridSecurityReports.Columns["UpdateReport"].DisplayIndex = 1;
            dataGridSecurityReports.Columns["ID REPORT"].Visible = false;
            dataGridSecurityReports.ClearSelection();
        }

        private void dataGridSecurityReports_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for a header click, which carries no report id.
                if (e.RowIndex < 0) return;
                if (e.ColumnIndex == dataGridSecurityReports.Columns["UpdateReport"].Index)
                {
                    // The id is stored as text from the hidden ID REPORT cell, and
                    // showReportConfigSection parses it back to an integer.
                    idReportSelected = dataGridSecurityReports["ID REPORT", e.RowIndex].Value.ToString();
                    showReportConfigSection();
                }
                // The confirmation box appears only for a DELETE cell, because && evaluates it
                // only after the column test passes. Any answer but Yes leaves the row in place.
                if (e.ColumnIndex == dataGridSecurityReports.Columns["DeleteReport"].Index &&
                    MessageBox.Show("Are you sure to delete this report?", "DELETE SECURITY REPORT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                    Utility.formServer.sqliteCommand.CommandText = "DELETE FROM Sec_Reports WHERE id_reports=@id";
                    Utility.formServer.sqliteCommand.Parameters.AddWithValue("@id", int.Parse(dataGridSecurityReports["ID REPORT", e.RowIndex].Value.ToString()));
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "DELETE SECURITY REPORT");
                    Utility.formServer.sqliteCommand.ExecuteNonQuery();
                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();

                    // As after a save, the service is restarted unless switched off and the grid
                    // is reloaded. idReportSelected is left as it was, since the edit section
                    // plays no part in a delete.
                    if (!Utility.formServer.isOffServiceSecurity) Utility.startServiceIBMiCheckSecurity("IBMiMonitoringFacilityCheckSecurity", false);
                    selectDataSecurityReportsTable();
                }
            }
            catch (Exception ex)
            {
                string result = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (result.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }
    }
}
