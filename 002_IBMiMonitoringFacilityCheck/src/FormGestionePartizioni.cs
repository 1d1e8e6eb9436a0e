/*
 * Lists the partitions stored in the LPAR table of the main SQLite database in a grid and lets the
 * user remove one through two image columns. searchPartizioni builds a fresh DataTable for the
 * grid and adds the two delete columns once; the DataBindingComplete handler then puts the delete
 * icon into their cells and fixes the column widths. Clicking a delete cell asks for confirmation
 * and runs a fixed sequence of DELETE statements: the base path works only on the main database,
 * while the full path goes on into the Security and Object Analysis databases, opening and closing
 * each in turn. Steps that report a locked database are collected into a message instead of
 * stopping the run, and the grid is reloaded afterwards. The connection and command fields are
 * shared by loading, the main-database part of deleting and the closing handler, which disposes
 * whatever they last held and flags the form as closed in MainFormUtils.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

//dll sqlite
using System.Data.SQLite;

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormGestionePartizioni : Form
    {
        //creo puntatore alla mia connessione e alle mie query e al lettore dei risultati di sqllite
        SQLiteConnection sqlLiteConnection = null;
        /// <summary>
        /// These fields are reassigned on every load and every delete, so at any moment they refer
        /// to the most recent connection and command, and FormClosing disposes only those.
        /// </summary>
        SQLiteCommand cmdQuerySqlLite = null;
        SQLiteDataReader sqlLiteReader = null;
        
        /// <summary>
        /// The grid starts hidden (Visible is false in the designer) and is shown by
        /// searchPartizioni once it has data.
        /// </summary>
        public FormGestionePartizioni()
        {
            InitializeComponent();
        }

        //alla creazione del form
        private void FormGestionePartizioni_Load(object sender, EventArgs e)
        {
            // Loading is the first call that assigns the shared connection and command fields, so
            // FormClosing normally finds them set.
            searchPartizioni();
        }

        /// <summary>
        /// Rebuilds the grid from the LPAR table; it runs on load and again at the end of each
        /// delete, so every step here must tolerate an already bound grid with the delete columns
        /// already present.
        /// </summary>
        public void searchPartizioni()
        {
            try
            {
                // The wait cursor is reset after the try/catch, so it is restored whether the
                // query succeeds or fails.
                Cursor.Current = Cursors.WaitCursor;

                //mi connetto al DB di sqllite
                sqlLiteConnection = Utility.createSQLiteConnection(MainFormUtils.connectionStringSqliteDB);
                sqlLiteConnection.Open();

                //creo la query
                cmdQuerySqlLite = new SQLiteCommand(sqlLiteConnection);

                // Column order in the SELECT matters: the reader below reads id_LPAR at ordinal 0,
                // LPAR at 1, description at 2 and idIASP at 3. ORDER BY LPAR makes the count
                // column follow the partition name order.
                cmdQuerySqlLite.CommandText = "SELECT id_LPAR, LPAR, description, idIASP\r\n                                                              FROM LPAR\r\n                                                              ORDER BY LPAR";

                // Logs the query text at DEBUG level together with the calling method name and the
                // current partition in upper case.
                LogWriter.writeLogMessage(cmdQuerySqlLite.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "OBJECT STATS TOP N DETAILS: " + MainFormUtils.currentPartition.ToUpper());

                sqlLiteReader = cmdQuerySqlLite.ExecuteReader();

                //mi alimento il datagrid con i risultati della query
                DataTable dTable = new DataTable("tbListLPAR");

                // The DataTable decides the grid's visible column names; the click handler reads
                // cells by the names "partition name" and "id", so renaming them here breaks
                // deletion.
                dTable.Columns.Add("count", System.Type.GetType("System.Int32"));
                dTable.Columns.Add("partition name", System.Type.GetType("System.String"));
                dTable.Columns.Add("description", System.Type.GetType("System.String"));
                dTable.Columns.Add("id IASP", System.Type.GetType("System.String"));
                dTable.Columns.Add("id", System.Type.GetType("System.Int32"));

                // A running row number starting at 1; with three partitions the rows get 1, 2 and
                // 3 in LPAR order.
                int count = 0;

                while (sqlLiteReader.Read())
                {
                    ++count;

                    DataRow dRow = dTable.NewRow();

                    dRow["count"] = count;
                    // GetValue returns DBNull for a NULL column, and DBNull.ToString() gives an
                    // empty string, so NULL names, descriptions or IASP ids show as empty cells.
                    dRow["partition name"] = sqlLiteReader.GetValue(1).ToString().Trim();
                    dRow["description"] = sqlLiteReader.GetValue(2).ToString().Trim();
                    dRow["id IASP"] = sqlLiteReader.GetValue(3).ToString().Trim();
                    // The numeric key is kept in a hidden column so the click handler can delete
                    // the LPAR and ConfigurationAlarm rows by id.
                    dRow["id"] = sqlLiteReader.GetInt32(0);

                    dTable.Rows.Add(dRow);
                }

                // Assigning a new table replaces the previous binding; the unbound image columns
                // added below are not part of the table and stay in the grid across reloads.
                dataGridPartizioni.DataSource = dTable;

                //il campo chiave delle partizioni non lo visualizzo
                dataGridPartizioni.Columns["id"].Visible = false;

                //aggiungo colonna di delete data di una partizione
                if (!dataGridPartizioni.Columns.Contains("DeleteLPAR_Lite"))
                {
                    // The Contains check means the column is created only on the first load; later
                    // reloads reuse it instead of adding a duplicate.
                    DataGridViewImageColumn column = new DataGridViewImageColumn();


                    column.Name = "DeleteLPAR_Lite";
                    column.HeaderText = "Delete only base info";


                    this.dataGridPartizioni.Columns.Add(column);
                    // DisplayIndex 0 puts the base-delete icon column first on screen, ahead of
                    // the bound data columns.
                    dataGridPartizioni.Columns["DeleteLPAR_Lite"].DisplayIndex = 0;
                }

                //aggiungo colonna di delete data di una partizione
                if (!dataGridPartizioni.Columns.Contains("DeleteLPAR_ALL"))
                {
                    DataGridViewImageColumn column = new DataGridViewImageColumn();


                    column.Name = "DeleteLPAR_ALL";
                    column.HeaderText = "Delete ALL info (include security events and objects monitoring data)";


                    this.dataGridPartizioni.Columns.Add(column);
                    // DisplayIndex 1 places the full-delete column right after the base-delete
                    // one, so the two icons sit together at the left.
                    dataGridPartizioni.Columns["DeleteLPAR_ALL"].DisplayIndex = 1;
                }
                

                // Shown only after binding and column setup, so a failure above leaves the grid
                // hidden on first load.
                dataGridPartizioni.Visible = true;

                // Closes the reader before disposing its command and closing the connection.
                sqlLiteReader.Close();
                cmdQuerySqlLite.Dispose();
                if (sqlLiteConnection.State.Equals(ConnectionState.Open))
                    sqlLiteConnection.Close();
            }
            catch (Exception ex)
            {
                // The helper classifies and handles the exception and returns its type as a
                // string; a connection failure needs no extra handling here.
                string exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                //connectionexception o pasexception sono gestiti all'interno del blocco di sopra in quanto sono common per tutte le pagine
                //sono da gestire sempre, non serve analoga gestione sotto per non ripetere lo stesso codice
                if (exceptionType.Equals("connectionexception"))
                {
                    //connection close, do nothing
                }
            }

            // Runs after both the success path and the catch, restoring the normal cursor.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fires after the grid binds to a new table; the Contains checks let it run safely when a
        /// binding completes before the delete columns exist.
        /// </summary>
        private void dataGridPartizioni_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //DELETE LPAR
            //inserisco valore nella colonna icona per la cancellazione della partizione
            if (dataGridPartizioni.Columns.Contains("DeleteLPAR_ALL"))
            {
                // Every row gets the same delete icon, since the image columns are unbound and
                // hold no value from the DataTable.
                for (int i = 0; i < dataGridPartizioni.Rows.Count; i++)
                {
                    ((DataGridViewImageCell)(dataGridPartizioni.Rows[i].Cells[dataGridPartizioni.Columns["DeleteLPAR_ALL"].Index])).Value = Properties.Resources.icondeletetable;
                }
            }

            //inserisco valore nella colonna icona per la cancellazione della partizione
            if (dataGridPartizioni.Columns.Contains("DeleteLPAR_Lite"))
            {
                for (int i = 0; i < dataGridPartizioni.Rows.Count; i++)
                {
                    ((DataGridViewImageCell)(dataGridPartizioni.Rows[i].Cells[dataGridPartizioni.Columns["DeleteLPAR_Lite"].Index])).Value = Properties.Resources.icondeletetable;
                }
            }

            //better performance setting, snap column at max data length!
            for (int i = 0; i < this.dataGridPartizioni.ColumnCount; i++)
            {
                // The per-column mode overrides the grid-wide Fill mode set in the designer: the
                // width is measured from the displayed cells, then the mode is switched to None
                // and the measured width is written back, so each column keeps that width.
                this.dataGridPartizioni.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                int colw = this.dataGridPartizioni.Columns[i].Width;
                this.dataGridPartizioni.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dataGridPartizioni.Columns[i].Width = colw;
            }
            //FINE better performance setting, snap column at max data length!!!!!!

            dataGridPartizioni.ClearSelection();
        }

        /// <summary>
        /// Shows a hand cursor only over delete-icon cells, telling the user those cells act as
        /// buttons.
        /// </summary>
        private void dataGridPartizioni_CellMouseEnter(Object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridPartizioni.Columns.Contains("DeleteLPAR_ALL") && dataGridPartizioni.Columns.Contains("DeleteLPAR_Lite"))
            {
                //intercetto solo le colonne di cancellazione della partizione
                if ((e.ColumnIndex == dataGridPartizioni.Columns["DeleteLPAR_ALL"].Index || e.ColumnIndex == dataGridPartizioni.Columns["DeleteLPAR_Lite"].Index) && !(e.RowIndex < 0))
                {
                    // RowIndex is -1 on the column header, so the header of a delete column keeps
                    // the normal cursor.
                    dataGridPartizioni.Cursor = Cursors.Hand;
                }
            }
        }

        /// <summary>
        /// Any cell the mouse leaves resets the cursor, which undoes the hand cursor set on entry.
        /// </summary>
        private void dataGridPartizioni_CellMouseLeave(Object sender, DataGridViewCellEventArgs e)
        {
            dataGridPartizioni.Cursor = Cursors.Default;
        }

        //gestione click su celle
        private void dataGridPartizioni_CellClick(Object sender, DataGridViewCellEventArgs e)
        {
            // Both delete paths share this try; an exception in any step stops the remaining
            // steps, leaves labelDeleteOperations showing the step reached, and is reported
            // through the log-file popup.
            try
            {

                //DELETE LPAR + ALL DATA
                if (e.ColumnIndex == dataGridPartizioni.Columns["DeleteLPAR_ALL"].Index && !(e.RowIndex < 0))
                {
                    string errMsg = "";
                    // The partition name is read by column name, so it still works if the user has
                    // reordered columns.
                    string lparToDelete = dataGridPartizioni["partition name",e.RowIndex].Value.ToString().Trim();

                    // Nothing is deleted unless the user answers Yes.
                    DialogResult dialogResult = MessageBox.Show("do you want to delete all " + lparToDelete + "\n" + "information in this software?" , "Delete ALL info", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        //mi connetto al DB di sqllite Check
                        sqlLiteConnection = Utility.createSQLiteConnection(MainFormUtils.connectionStringSqliteDB);
                        sqlLiteConnection.Open();

                        //creo la query
                        cmdQuerySqlLite = new SQLiteCommand(sqlLiteConnection);

                        // Set before any DELETE runs, so the shared flag is already true even if a
                        // later step throws.
                        MainFormUtils.gestionePartizioni_IsLPARDel = true;

                        labelDeleteOperations.Visible = true;

                        // The hidden id identifies the partition in the LPAR and
                        // ConfigurationAlarm tables of the main database; the name is used for
                        // every other table.
                        string idLPARToDelete = dataGridPartizioni["id", e.RowIndex].Value.ToString().Trim();

                        labelDeleteOperations.Text = "Delete from ConfigurationAlarm";
                        // ConfigurationAlarm rows in the main database are removed before the LPAR
                        // row they reference by id.
                        cmdQuerySqlLite.CommandText = "DELETE FROM ConfigurationAlarm WHERE fk_LPAR=" + idLPARToDelete;
                        cmdQuerySqlLite.ExecuteNonQuery();

                        labelDeleteOperations.Text = "Delete from partitions list";
                        // Once this runs the partition is gone from the list, even if later steps
                        // find a locked database.
                        cmdQuerySqlLite.CommandText = "DELETE FROM LPAR WHERE id_LPAR=" + idLPARToDelete;
                        cmdQuerySqlLite.ExecuteNonQuery();

                        // The @lpar parameter stays on the command and is reused by every
                        // following CommandText that names it.
                        cmdQuerySqlLite.Parameters.AddWithValue("@lpar", lparToDelete);

                        labelDeleteOperations.Text = "Delete from ConfigurationServer";
                        cmdQuerySqlLite.CommandText = "DELETE FROM ConfigurationServer WHERE LPAR=@lpar";
                        cmdQuerySqlLite.ExecuteNonQuery();

                        labelDeleteOperations.Text = "Delete from Sec_Reports";
                        // This DELETE has no ExecuteNonQuery of its own here; it is handed to
                        // Utility.isDBLockedNoQuery, and a true result is recorded in the label
                        // and in errMsg instead of stopping the sequence.
                        cmdQuerySqlLite.CommandText = "DELETE FROM Sec_Reports WHERE fk_LPAR=@lpar";

                        //gestisco caso duranto la query il db è in lock, skip errore e aggiungo info a log
                        if(Utility.isDBLockedNoQuery(cmdQuerySqlLite, lparToDelete))
                        {
                            labelDeleteOperations.Text = "DB in lock, no Sec_Reports deleted";
                            errMsg += "DB in lock, no Sec_Reports deleted" + "\n";
                        }

                        labelDeleteOperations.Text = "Delete from Sec_OnlyAdminAccess";
                        cmdQuerySqlLite.CommandText = "DELETE FROM Sec_OnlyAdminAccess WHERE fk_LPAR=@lpar";

                        //gestisco caso duranto la query il db è in lock, skip errore e aggiungo info a log
                        if (Utility.isDBLockedNoQuery(cmdQuerySqlLite, lparToDelete))
                        {
                            labelDeleteOperations.Text = "DB in lock, no Sec_OnlyAdminAccess deleted";
                            errMsg += "DB in lock, no Sec_OnlyAdminAccess deleted" + "\n";
                        }

                        labelDeleteOperations.Text = "Delete from Sec_LastRecordTimestamp";
                        cmdQuerySqlLite.CommandText = "DELETE FROM Sec_LastRecordTimestamp WHERE fk_LPAR=@lpar";

                        //gestisco caso duranto la query il db è in lock, skip errore e aggiungo info a log
                        if (Utility.isDBLockedNoQuery(cmdQuerySqlLite, lparToDelete))
                        {
                            labelDeleteOperations.Text = "DB in lock, no Sec_LastRecordTimestamp deleted";
                            errMsg += "DB in lock, no Sec_LastRecordTimestamp deleted" + "\n";
                        }

                        labelDeleteOperations.Text = "Delete from ChkOjb_ConfigurationObjectFilter";
                        cmdQuerySqlLite.CommandText = "DELETE FROM ChkObj_ConfigurationObjectFilter WHERE fk_LPAR=@lpar";

                        //gestisco caso duranto la query il db è in lock, skip errore e aggiungo info a log
                        if (Utility.isDBLockedNoQuery(cmdQuerySqlLite, lparToDelete))
                        {
                            labelDeleteOperations.Text = "DB in lock, no ChkObj_ConfigurationObjectFilter deleted";
                            errMsg += "DB in lock, no ChkObj_ConfigurationObjectFilter deleted" + "\n";
                        }

                        labelDeleteOperations.Text = "Delete from Sec_CloudStorageConfiguration";
                        cmdQuerySqlLite.CommandText = "DELETE FROM Sec_CloudStorageConfiguration WHERE fk_LPAR=@lpar";

                        //gestisco caso duranto la query il db è in lock, skip errore e aggiungo info a log
                        if (Utility.isDBLockedNoQuery(cmdQuerySqlLite, lparToDelete))
                        {
                            labelDeleteOperations.Text = "DB in lock, no Sec_CloudStorageConfiguration deleted";
                            errMsg += "DB in lock, no Sec_CloudStorageConfiguration deleted" + "\n";
                        }

                        // The main-database part ends here; the next steps use their own
                        // connections to the Security and Object Analysis databases.
                        cmdQuerySqlLite.Dispose();
                        if (sqlLiteConnection.State.Equals(ConnectionState.Open))
                            sqlLiteConnection.Close();



                        //mi connetto al DB di sqllite Security
                        SQLiteConnection sqlLiteConnectionSecurity = Utility.createSQLiteConnection(MainFormUtils.connectionStringSecuritySqliteDB);
                        // A separate local connection is used, so the shared fields still hold the
                        // main-database command and connection.
                        sqlLiteConnectionSecurity.Open();

                        //creo la query
                        SQLiteCommand cmdQuerySecurityDB = new SQLiteCommand(sqlLiteConnectionSecurity);
                        // The parameter is added once and serves both DELETE statements below,
                        // which filter fk_LPAR by partition name.
                        cmdQuerySecurityDB.Parameters.AddWithValue("@lpar", lparToDelete);

                        labelDeleteOperations.Text = "Delete from Events";
                        cmdQuerySecurityDB.CommandText = "DELETE FROM Events WHERE fk_LPAR=@lpar";

                        //gestisco caso duranto la query il db è in lock, skip errore e aggiungo info a log
                        if (Utility.isDBLockedNoQuery(cmdQuerySecurityDB, lparToDelete))
                        {
                            labelDeleteOperations.Text = "DB Security in lock, no events deleted";
                            errMsg += "DB Security in lock, no events deleted" + "\n";
                        }

                        labelDeleteOperations.Text = "Delete from ExclusionFilters";
                        cmdQuerySecurityDB.CommandText = "DELETE FROM ExclusionFilters WHERE fk_LPAR=@lpar";

                        //gestisco caso duranto la query il db è in lock, skip errore e aggiungo info a log
                        if (Utility.isDBLockedNoQuery(cmdQuerySecurityDB, lparToDelete))
                        {
                            labelDeleteOperations.Text = "DB Security in lock, no ExclusionFilters deleted";
                            errMsg += "DB Security in lock, no ExclusionFilters deleted" + "\n";
                        }

                        cmdQuerySecurityDB.Dispose();
                        if (sqlLiteConnectionSecurity.State.Equals(ConnectionState.Open))
                            sqlLiteConnectionSecurity.Close();



                        //mi connetto al DB di sqllite Object Analysis
                        SQLiteConnection sqlLiteConnectionOA = Utility.createSQLiteConnection(MainFormUtils.connectionStringObjectAnalysisSqliteDB);
                        sqlLiteConnectionOA.Open();

                        //creo la query
                        SQLiteCommand cmdQuerySqlLiteOA = new SQLiteCommand(sqlLiteConnectionOA);
                        // In the Object Analysis database ConfigurationAlarm is filtered by
                        // partition name through @lpar, while the table of the same name in the
                        // main database was filtered by numeric id.
                        cmdQuerySqlLiteOA.Parameters.AddWithValue("@lpar", lparToDelete);

                        labelDeleteOperations.Text = "Delete from ConfigurationAlarm";
                        cmdQuerySqlLiteOA.CommandText = "DELETE FROM ConfigurationAlarm WHERE fk_LPAR=@lpar";

                        //gestisco caso duranto la query il db è in lock, skip errore e aggiungo info a log
                        if (Utility.isDBLockedNoQuery(cmdQuerySqlLiteOA, lparToDelete))
                        {
                            labelDeleteOperations.Text = "DB ObjectAnalysis in lock, no ConfigurationAlarm deleted";
                            errMsg += "DB ObjectAnalysis in lock, no ConfigurationAlarm deleted" + "\n";
                        }

                        // ObjectSize is the last table deleted on the full path.
                        labelDeleteOperations.Text = "Delete from ObjectSize";
                        cmdQuerySqlLiteOA.CommandText = "DELETE FROM ObjectSize WHERE fk_LPAR=@lpar";

                        //gestisco caso duranto la query il db è in lock, skip errore e aggiungo info a log
                        if (Utility.isDBLockedNoQuery(cmdQuerySqlLiteOA, lparToDelete))
                        {
                            labelDeleteOperations.Text = "DB ObjectAnalysis in lock, no ObjectSize deleted";
                            errMsg += "DB ObjectAnalysis in lock, no ObjectSize deleted" + "\n";
                        }

                        cmdQuerySqlLiteOA.Dispose();
                        if (sqlLiteConnectionOA.State.Equals(ConnectionState.Open))
                            sqlLiteConnectionOA.Close();

                        //controllo se ho avuto errori
                        if (errMsg == "")
                            labelDeleteOperations.Text = "ALL data deleted for " + lparToDelete + " into this software";
                        else
                        {
                            // Shown only when at least one step reported a lock; errMsg lists each
                            // skipped table on its own line.
                            DialogResult dialogError = MessageBox.Show("Some erros in delete info for " + lparToDelete + "\n" + "Close product services (IBM i Monitoring Facility) and retry" + errMsg, "Some errors", MessageBoxButtons.OK);
                        }

                        // The cursor is reset only on this path; if a step throws, the catch shows
                        // the log popup without resetting it here.
                        Cursor.Current = Cursors.Default;

                        cmdQuerySqlLiteOA.Dispose();
                        if (sqlLiteConnectionOA.State.Equals(ConnectionState.Open))
                            sqlLiteConnectionOA.Close();

                        // Reloading rebuilds the table, so the deleted partition disappears and
                        // the row numbers in the count column are recomputed.
                        searchPartizioni();
                    }
                }


                //DELETE LPAR + SOME DATA
                if (e.ColumnIndex == dataGridPartizioni.Columns["DeleteLPAR_Lite"].Index && !(e.RowIndex < 0))
                {
                    // The base path deletes the same main-database tables as the full path,
                    // including the Sec_ and ChkObj_ tables, and skips only the Security and
                    // Object Analysis databases.
                    string errMsg = "";
                    string lparToDelete = dataGridPartizioni["partition name", e.RowIndex].Value.ToString().Trim();

                    // The wording warns that security and object data in the other databases are
                    // kept.
                    DialogResult dialogResult = MessageBox.Show("do you want to delete only " + lparToDelete + "\n" + "base information in this software? (security and objects information aren't deleted)", "Delete base info", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        //mi connetto al DB di sqllite Check
                        sqlLiteConnection = Utility.createSQLiteConnection(MainFormUtils.connectionStringSqliteDB);
                        sqlLiteConnection.Open();

                        //creo la query
                        cmdQuerySqlLite = new SQLiteCommand(sqlLiteConnection);

                        MainFormUtils.gestionePartizioni_IsLPARDel = true;

                        labelDeleteOperations.Visible = true;

                        // Same id-then-name sequence as the full path: LPAR and ConfigurationAlarm
                        // by id, the remaining main-database tables by partition name.
                        string idLPARToDelete = dataGridPartizioni["id", e.RowIndex].Value.ToString().Trim();

                        labelDeleteOperations.Text = "Delete from ConfigurationAlarm";
                        cmdQuerySqlLite.CommandText = "DELETE FROM ConfigurationAlarm WHERE fk_LPAR=" + idLPARToDelete;
                        cmdQuerySqlLite.ExecuteNonQuery();

                        labelDeleteOperations.Text = "Delete from partitions list";
                        cmdQuerySqlLite.CommandText = "DELETE FROM LPAR WHERE id_LPAR=" + idLPARToDelete;
                        cmdQuerySqlLite.ExecuteNonQuery();

                        // Added after the id-based deletes; from here on the same @lpar value
                        // serves every statement on this command.
                        cmdQuerySqlLite.Parameters.AddWithValue("@lpar", lparToDelete);

                        labelDeleteOperations.Text = "Delete from ConfigurationServer";
                        cmdQuerySqlLite.CommandText = "DELETE FROM ConfigurationServer WHERE LPAR=@lpar";
                        cmdQuerySqlLite.ExecuteNonQuery();

                        labelDeleteOperations.Text = "Delete from Sec_Reports";
                        // As on the full path, this DELETE is passed to Utility.isDBLockedNoQuery,
                        // and a lock is recorded instead of raising an error.
                        cmdQuerySqlLite.CommandText = "DELETE FROM Sec_Reports WHERE fk_LPAR=@lpar";

                        //gestisco caso duranto la query il db è in lock, skip errore e aggiungo info a log
                        if (Utility.isDBLockedNoQuery(cmdQuerySqlLite, lparToDelete))
                        {
                            labelDeleteOperations.Text = "DB in lock, no Sec_Reports deleted";
                            errMsg += "DB in lock, no Sec_Reports deleted" + "\n";
                        }

                        labelDeleteOperations.Text = "Delete from Sec_OnlyAdminAccess";
                        cmdQuerySqlLite.CommandText = "DELETE FROM Sec_OnlyAdminAccess WHERE fk_LPAR=@lpar";

                        //gestisco caso duranto la query il db è in lock, skip errore e aggiungo info a log
                        if (Utility.isDBLockedNoQuery(cmdQuerySqlLite, lparToDelete))
                        {
                            labelDeleteOperations.Text = "DB in lock, no Sec_OnlyAdminAccess deleted";
                            errMsg += "DB in lock, no Sec_OnlyAdminAccess deleted" + "\n";
                        }

                        labelDeleteOperations.Text = "Delete from Sec_LastRecordTimestamp";
                        cmdQuerySqlLite.CommandText = "DELETE FROM Sec_LastRecordTimestamp WHERE fk_LPAR=@lpar";

                        //gestisco caso duranto la query il db è in lock, skip errore e aggiungo info a log
                        if (Utility.isDBLockedNoQuery(cmdQuerySqlLite, lparToDelete))
                        {
                            labelDeleteOperations.Text = "DB in lock, no Sec_LastRecordTimestamp deleted";
                            errMsg += "DB in lock, no Sec_LastRecordTimestamp deleted" + "\n";
                        }

                        labelDeleteOperations.Text = "Delete from ChkOjb_ConfigurationObjectFilter";
                        cmdQuerySqlLite.CommandText = "DELETE FROM ChkObj_ConfigurationObjectFilter WHERE fk_LPAR=@lpar";

                        //gestisco caso duranto la query il db è in lock, skip errore e aggiungo info a log
                        if (Utility.isDBLockedNoQuery(cmdQuerySqlLite, lparToDelete))
                        {
                            labelDeleteOperations.Text = "DB in lock, no ChkObj_ConfigurationObjectFilter deleted";
                            errMsg += "DB in lock, no ChkObj_ConfigurationObjectFilter deleted" + "\n";
                        }

                        labelDeleteOperations.Text = "Delete from Sec_CloudStorageConfiguration";
                        cmdQuerySqlLite.CommandText = "DELETE FROM Sec_CloudStorageConfiguration WHERE fk_LPAR=@lpar";

                        //gestisco caso duranto la query il db è in lock, skip errore e aggiungo info a log
                        if (Utility.isDBLockedNoQuery(cmdQuerySqlLite, lparToDelete))
                        {
                            labelDeleteOperations.Text = "DB in lock, no Sec_CloudStorageConfiguration deleted";
                            errMsg += "DB in lock, no Sec_CloudStorageConfiguration deleted" + "\n";
                        }

                        //controllo se ho avuto errori
                        if (errMsg == "")
                            labelDeleteOperations.Text = "Some data deleted for " + lparToDelete + " into this software";
                        else
                        {
                            // Shown only when a lock was reported; the LPAR row itself was already
                            // deleted by this point, so the partition has left the list even when
                            // this appears.
                            DialogResult dialogError = MessageBox.Show("Some erros in delete info for " + lparToDelete + "\n" + "Close product services (IBM i Monitoring Facility) and retry" + errMsg, "Some errors", MessageBoxButtons.OK);
                        }

                        Cursor.Current = Cursors.Default;

                        // Closes the shared connection opened for this delete, before
                        // searchPartizioni opens a new one.
                        cmdQuerySqlLite.Dispose();
                        if (sqlLiteConnection.State.Equals(ConnectionState.Open))
                            sqlLiteConnection.Close();

                        // Reloads the grid so the removed partition no longer appears.
                        searchPartizioni();
                    }
                }

                
            }
            catch (Exception exc)
            {
                // Any failure in either delete path is reported through a popup that offers the
                // log file, with the method name taken from the stack frame.
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }
        }

        /// <summary>
        /// Disposes the command and connection last assigned to the shared fields.
        /// </summary>
        private void FormGestionePartizioni_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Any exception from this cleanup is caught and reported, so it cannot stop the
                // form from closing.
                cmdQuerySqlLite.Dispose();
                if (sqlLiteConnection.State.Equals(ConnectionState.Open))
                    sqlLiteConnection.Close();
            }
            catch (Exception exc)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }

            // Set outside the try, so MainFormUtils is told the form closed even when cleanup
            // throws.
            MainFormUtils.formGestionePartizioniClosed = true;
        }

        
    }
}
