/*
 * Lets the user list, add, edit and delete object-check exclusion filters stored in the SQLite
 * table ChkObj_ConfigurationObjectFilter. The panel switches between two modes: a grid with a NEW
 * button, and an edit form with library, object, object type, filter type, server-filter radios
 * and OK/CANCEL buttons. The static idObjFilterSelected decides which mode the form is in: an
 * empty string means insert, and a row id means update. All database work goes through the
 * connection and command objects held on Utility.formServer, which are opened and closed around
 * each query. After each save or delete the grid is reloaded through
 * objectMonitoringHomePanel.selectDataObjCheckFilterTable.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class ObjectCheckExclusionFilterConfigPanel : UserControl
    {
        /// <summary>
        /// Id of the filter row being edited, kept as text; an empty string puts the form in insert
        /// mode. It is static, so every instance of this panel shares it. It is written by the NEW,
        /// CANCEL and grid update-click handlers, and read by showObjFilterConfigSection and
        /// checkAndUpdateObjCheckExclFilter.
        /// </summary>
        public static string idObjFilterSelected;

        public ObjectCheckExclusionFilterConfigPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On hover the colours are inverted: white background with the accent colour (230,185,95)
        /// as text. The leave handler puts back the designer colours.
        /// </summary>
        private void btnAddObjCheckExclFilter_MouseEnter(object sender, EventArgs e)
        {
            btnAddObjCheckExclFilter.BackColor = System.Drawing.Color.White;
            btnAddObjCheckExclFilter.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        private void btnAddObjCheckExclFilter_MouseLeave(object sender, EventArgs e)
        {
            btnAddObjCheckExclFilter.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnAddObjCheckExclFilter.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Same hover inversion as the NEW button, applied to the OK button.
        /// </summary>
        private void btnUpdateObjCheckFilter_MouseEnter(object sender, EventArgs e)
        {
            btnUpdateObjCheckFilter.BackColor = System.Drawing.Color.White;
            btnUpdateObjCheckFilter.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        private void btnUpdateObjCheckFilter_MouseLeave(object sender, EventArgs e)
        {
            btnUpdateObjCheckFilter.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnUpdateObjCheckFilter.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Same hover inversion again, for the CANCEL button.
        /// </summary>
        private void btnUndoObjCheckFilter_MouseEnter(object sender, EventArgs e)
        {
            btnUndoObjCheckFilter.BackColor = System.Drawing.Color.White;
            btnUndoObjCheckFilter.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        private void btnUndoObjCheckFilter_MouseLeave(object sender, EventArgs e)
        {
            btnUndoObjCheckFilter.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnUndoObjCheckFilter.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Switches to edit mode by hiding the grid and NEW button and showing every input with
        /// cleared text boxes and hidden missing-field markers. If idObjFilterSelected holds an id,
        /// the stored row is then read and loaded over the defaults.
        /// </summary>
        private void showObjFilterConfigSection()
        {
            try
            {
                dataGridObjCheckFilter.Visible = false;
                btnAddObjCheckExclFilter.Visible = false;

                crossMissingLibrary.Visible = false;
                labelLibrary.Visible = true;
                txtBoxLibraryObjCheck.Text = "";
                txtBoxLibraryObjCheck.Visible = true;

                crossMissingObject.Visible = false;
                labelObject.Visible = true;
                txtBoxObjectObjCheck.Text = "";
                txtBoxObjectObjCheck.Visible = true;

                labelObjTypeList.Visible = true;
                comboBoxObjectType.Visible = true;

                labelFilterType.Visible = true;
                comboBoxFilterType.Visible = true;

                labelCheckServeFilter.Visible = true;
                radioCheckServerFilterOff.Visible = true;
                radioCheckServerFilterOn.Visible = true;

                btnUpdateObjCheckFilter.Visible = true;
                btnUndoObjCheckFilter.Visible = true;

                // These defaults are set before any load, so a new filter starts as *ALL /
                // STARTWITH. When editing, the values read from the database replace them below.
                comboBoxObjectType.SelectedItem = "*ALL";
                comboBoxFilterType.SelectedItem = "STARTWITH";

                //SELECT EXCLUSION FILTER TO UPDATE
                if (idObjFilterSelected != "")
                {
                    // The connection comes from Utility.createSQLiteConnection and is stored on
                    // the shared form, so the command and reader below use that shared state.
                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                    // The id is parsed with int.Parse before it is joined into the query. A
                    // non-numeric id throws, and the catch below handles it.
                    Utility.formServer.sqliteCommand.CommandText = @"select * from ChkObj_ConfigurationObjectFilter
                    where id_configurationObjectFilter=" + int.Parse(idObjFilterSelected);
                    LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT EXCL FILTERS CONFIGURATION FOR ID: " + idObjFilterSelected);
                    Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

                    string lib = "";
                    string obj = "";
                    string type = "";
                    string filter = "";
                    int servFilter = 0;
                    while (Utility.formServer.sQLiteDataReader.Read())
                    {
                        // Columns are read by position from "select *": 2 library, 3 object, 4
                        // object type, 5 filter type, 6 server flag. A change in the table's
                        // column order would shift these values. If no row matches, the loop body
                        // never runs, so the empty strings and 0 stay in place. If several rows
                        // are read, the last one wins.
                        lib = Utility.formServer.sQLiteDataReader.GetString(2);
                        obj = Utility.formServer.sQLiteDataReader.GetString(3);
                        type = Utility.formServer.sQLiteDataReader.GetString(4);
                        filter = Utility.formServer.sQLiteDataReader.GetString(5);
                        servFilter = Utility.formServer.sQLiteDataReader.GetInt32(6);

                    }
                    Utility.formServer.sQLiteDataReader.Close();
                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();

                    txtBoxLibraryObjCheck.Text = lib;
                    txtBoxObjectObjCheck.Text = obj;
                    comboBoxObjectType.SelectedItem = type;
                    comboBoxFilterType.SelectedItem = filter;

                    // Only a stored 0 selects Off. Any other value, for example 1, selects On.
                    if (servFilter == 0)
                        radioCheckServerFilterOff.Checked = true;
                    else
                        radioCheckServerFilterOn.Checked = true;


                }

            }
            catch (Exception ex)
            {
                // ExceptionManager classifies the error. Only the result "connectionexception"
                // flags the server form and closes it; any other result leaves the panel open.
                string result = ExceptionManager.checkExceptionCaught(ex,
                               new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (result.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        /// <summary>
        /// The reverse of showObjFilterConfigSection: the grid and NEW button come back, and every
        /// input is hidden and cleared. It does not touch idObjFilterSelected; the NEW and CANCEL
        /// handlers reset it themselves.
        /// </summary>
        private void hideObjCheckFilterSection()
        {

            dataGridObjCheckFilter.Visible = true;
            btnAddObjCheckExclFilter.Visible = true;

            crossMissingLibrary.Visible = false;
            labelLibrary.Visible = false;
            txtBoxLibraryObjCheck.Text = "";
            txtBoxLibraryObjCheck.Visible = false;

            crossMissingObject.Visible = false;
            labelObject.Visible = false;
            txtBoxObjectObjCheck.Text = "";
            txtBoxObjectObjCheck.Visible = false;

            labelObjTypeList.Visible = false;
            comboBoxObjectType.Visible = false;

            labelFilterType.Visible = false;
            comboBoxFilterType.Visible = false;

            labelCheckServeFilter.Visible = false;
            radioCheckServerFilterOff.Visible = false;
            radioCheckServerFilterOn.Visible = false;

            btnUpdateObjCheckFilter.Visible = false;
            btnUndoObjCheckFilter.Visible = false;

        }

        /// <summary>
        /// Clearing the id before showing the form makes it start empty and makes OK run an INSERT.
        /// </summary>
        private void btnAddObjCheckExclFilter_Click(object sender, EventArgs e)
        {
            idObjFilterSelected = "";
            showObjFilterConfigSection();

        }

        /// <summary>
        /// Wraps the save so that failures get the same connection-exception handling as the other
        /// handlers.
        /// </summary>
        private void btnUpdateObjCheckFilter_Click(object sender, EventArgs e)
        {
            try
            {
                checkAndUpdateObjCheckExclFilter();
            }
            catch (Exception ex)
            {
                string result = ExceptionManager.checkExceptionCaught(ex,
                               new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (result.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        /// <summary>
        /// Leaves without saving. Clearing the id keeps a later show from reloading the row that
        /// was being edited.
        /// </summary>
        private void btnUndoObjCheckFilter_Click(object sender, EventArgs e)
        {
            idObjFilterSelected = "";
            hideObjCheckFilterSection();
        }

        /// <summary>
        /// Validates the two mandatory text boxes and then inserts or updates one row. A red-cross
        /// marker is shown beside each empty field. Nothing is written unless both fields have
        /// text.
        /// </summary>
        private void checkAndUpdateObjCheckExclFilter()
        {
            try
            {
                // The wait cursor stays until the normal path resets it below.
                Cursor.Current = Cursors.WaitCursor;

                //CHECK MANDATORY FIELDS, library and object name need to be filled
                if (txtBoxLibraryObjCheck.Text.Equals(""))
                    crossMissingLibrary.Visible = true;
                else
                    crossMissingLibrary.Visible = false;

                if (txtBoxObjectObjCheck.Text.Equals(""))
                    crossMissingObject.Visible = true;
                else
                    crossMissingObject.Visible = false;

                // The checks use the raw Text, while the saved values below are the trimmed text.
                if (!txtBoxLibraryObjCheck.Text.Equals("") && !txtBoxObjectObjCheck.Text.Equals(""))
                {

                    string lib = txtBoxLibraryObjCheck.Text.Trim();
                    string obj = txtBoxObjectObjCheck.Text.Trim();
                    // The combo boxes always have a selection here, because
                    // showObjFilterConfigSection sets defaults before the form is shown.
                    string type = comboBoxObjectType.SelectedItem.ToString();
                    string filterType = comboBoxFilterType.SelectedItem.ToString();
                    int servFilter = 0;
                    // Turns the radio pair into the integer stored in serverFilter: On gives 1 and
                    // Off gives 0.
                    if (radioCheckServerFilterOn.Checked == true)
                        servFilter = 1;
                    else
                        servFilter = 0;

                    Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                    Utility.formServer.sqliteConnection.Open();
                    Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);

                    // An empty id means the form was opened with NEW, so a new row is created.
                    // Otherwise the row with the selected id is updated.
                    if (idObjFilterSelected == "")
                    {

                        // The text values are bound as parameters. The integer servFilter is
                        // joined directly into the SQL.
                        string queryString = @"INSERT INTO ChkObj_ConfigurationObjectFilter (fk_LPAR,objectLib,objectName,objectType,filterType,serverFilter) 
                                                        VALUES (@lpar,@libName,@objName,@objType,@filterType," +
                                                      servFilter + ")";

                        LogWriter.writeLogMessage(queryString, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query INSERT OBJECT CHECK EXCL FILTER");

                        Utility.formServer.sqliteCommand.CommandText = queryString;
                        // The row is linked to the current partition name, lower-cased, through
                        // fk_LPAR.
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition.ToLower());
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@libName", lib);
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@objName", obj);
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@objType", type);
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@filterType", filterType);
                        Utility.formServer.sqliteCommand.ExecuteNonQuery();


                    }
                    else
                    {
                        // An update rewrites the five filter fields but leaves fk_LPAR as it was.
                        string queryString = @"UPDATE ChkObj_ConfigurationObjectFilter set objectLib=@libName,objectName=@objName,objectType=@objType,filterType=@filterType,
                                                        serverFilter=" + servFilter + " where id_configurationObjectFilter=" + int.Parse(idObjFilterSelected);

                        LogWriter.writeLogMessage(queryString, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query UPDATE OBJECT CHECK EXCL FILTER");

                        Utility.formServer.sqliteCommand.CommandText = queryString;
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@libName", lib);
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@objName", obj);
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@objType", type);
                        Utility.formServer.sqliteCommand.Parameters.AddWithValue("@filterType", filterType);
                        Utility.formServer.sqliteCommand.ExecuteNonQuery();
                    }

                    // The saved filter takes effect only at the next object check run, not
                    // straight away.
                    MessageBox.Show("The new configuration will be valid at the next system object check");

                    Utility.formServer.sqliteCommand.Dispose();
                    Utility.formServer.sqliteConnection.Close();
                    // Reloads the grid through the home panel before switching back to grid mode,
                    // so the new or changed row is visible.
                    Utility.formServer.objectMonitoringHomePanel.selectDataObjCheckFilterTable();


                    hideObjCheckFilterSection();
                }
                // The cursor is restored on both the saved and the rejected-validation paths.
                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                string result = ExceptionManager.checkExceptionCaught(ex,
                               new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (result.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        /// <summary>
        /// Runs after each bind and puts the delete icon in cell 0 and the update icon in cell 1 of
        /// every row. The casts mean the bound source must provide image columns at those
        /// positions. The two action columns are then moved to the first two display positions. ID
        /// ALARM, which holds the row id used by the click handlers, is hidden.
        /// </summary>
        private void dataGridObjCheckFilter_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < dataGridObjCheckFilter.Rows.Count; i++)
            {
                ((DataGridViewImageCell)(dataGridObjCheckFilter.Rows[i].Cells[0])).Value = Properties.Resources.icondeletetable;
                ((DataGridViewImageCell)(dataGridObjCheckFilter.Rows[i].Cells[1])).Value = Properties.Resources.iconupdatetable;
            }

            dataGridObjCheckFilter.Columns["DeleteObjCheckFilter"].DisplayIndex = 0;
            dataGridObjCheckFilter.Columns["UpdateObjCheckFilter"].DisplayIndex = 1;
            dataGridObjCheckFilter.Columns["ID ALARM"].Visible = false;
            dataGridObjCheckFilter.ClearSelection();

        }

        /// <summary>
        /// Shows the hand cursor only on data rows (RowIndex 0 or more, which excludes the header
        /// at -1) in the update or delete columns.
        /// </summary>
        private void dataGridObjCheckFilter_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && (e.ColumnIndex == dataGridObjCheckFilter.Columns["UpdateObjCheckFilter"].Index || e.ColumnIndex == dataGridObjCheckFilter.Columns["DeleteObjCheckFilter"].Index))
                dataGridObjCheckFilter.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Leaving any cell puts the default cursor back.
        /// </summary>
        private void dataGridObjCheckFilter_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dataGridObjCheckFilter.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reacts to clicks on the update and delete columns. Header clicks (RowIndex -1) are
        /// ignored.
        /// </summary>
        private void dataGridObjCheckFilter_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == dataGridObjCheckFilter.Columns["UpdateObjCheckFilter"].Index)
            {
                if (e.RowIndex >= 0)
                {
                    // The id is read from the hidden ID ALARM column, then the edit form opens
                    // with that row loaded.
                    idObjFilterSelected = dataGridObjCheckFilter["ID ALARM", e.RowIndex].Value.ToString();
                    showObjFilterConfigSection();
                }
            }

            //DELETE LINE
            if (e.ColumnIndex == dataGridObjCheckFilter.Columns["DeleteObjCheckFilter"].Index)
            {
                if (e.RowIndex >= 0)
                {

                    // The row id is taken before the confirmation dialog is shown.
                    string idCheckExclFilter = dataGridObjCheckFilter["ID ALARM", e.RowIndex].Value.ToString();

                    // Only Yes deletes; No does nothing.
                    DialogResult dialogResult = MessageBox.Show("Are you sure to delete this exclusion filter?", "DELETE CHECK OBJ EXCLUSION FILTER", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {

                        Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                        Utility.formServer.sqliteConnection.Open();
                        Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                        // Deletes the row by its parsed integer id.
                        Utility.formServer.sqliteCommand.CommandText = @"DELETE FROM ChkObj_ConfigurationObjectFilter where id_configurationObjectFilter=" + int.Parse(idCheckExclFilter);

                        Utility.formServer.sqliteCommand.ExecuteNonQuery();

                        MessageBox.Show("The new configuration will be valid at the next system object check");

                        LogWriter.writeLogMessage("EXCLUSION FILTER DELETED", new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "");

                        Utility.formServer.sqliteCommand.Dispose();
                        Utility.formServer.sqliteConnection.Close();
                        // Reloads the grid so the deleted row disappears.
                        Utility.formServer.objectMonitoringHomePanel.selectDataObjCheckFilterTable();
                    }
                    else if (dialogResult == DialogResult.No)
                    {
                    }
                }
            }
        }
    }
}
