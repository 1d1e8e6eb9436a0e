using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Questo Form serve per mostrare i campi del file selezionato dall'utente
    /// </summary>
    public partial class FormFilesFieldsSchema : Form
    {
        #region Variables
        public static bool isConnectionExceptionFilesFields; //variabile che mi indica se c'è stata eccezione nella connessione nella pagina "FormFilesFieldsSchema"
        private string libName; //Lib della tabella passata alla pagina
        private string fileName; //Tabella passata alla pagina
        public static com.ibm.as400.access.AS400JDBCConnection connectionFilesFieldsForm = null; //Variabile connessione al database per "FormFilesFieldsSchema"
        private string jobIdentifier; //Identificativo del job sul server che indica la connessione attiva sul database
        public static string commandJobKillConnection; //Stringa del messaggio da dover mostrare all'utente su come eliminare il job sul server in caso di connessione appesa
        private ToolTip tooltipHeaderColumn = null;
        private bool timeoutRetried = false; //indica se il tentativo di ricontatto dopo timeout è già stato fatto
        #endregion
        public FormFilesFieldsSchema()
        {
            InitializeComponent();
        }

        #region Eventi controlli form
        //evento che mi colora il pulsante di export con il mouse dentro al pulsante
        private void btnTableExportExcel_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportExcel.BackColor = Color.White;
            btnTableExportExcel.ForeColor = Color.FromArgb(91, 91, 91);
        }
        //evento che mi colora il pulsante di export con il mouse fuori del pulsante
        private void btnTableExportExcel_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportExcel.BackColor = Color.FromArgb(91, 91, 91);
            btnTableExportExcel.ForeColor = Color.White;
        }
        //evento che mi colora il pulsante di export con il mouse dentro al pulsante
        private void btnTableExportOds_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = Color.White;
            btnTableExportOds.ForeColor = Color.FromArgb(91, 91, 91);
        }
        //evento che mi colora il pulsante di export con il mouse fuori del pulsante
        private void btnTableExportOds_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = Color.FromArgb(91, 91, 91);
            btnTableExportOds.ForeColor = Color.White;
        }
        //evento che mi fa inizializzare la finestra con dati
        private void FormFilesFieldsSchema_Load(object sender, EventArgs e)
        {
            //carico la label con il nome del server scelto
            if (MainFormUtils.lparDescription != string.Empty)
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

            // These fields are static, so they keep their values from an earlier instance of the
            // form and must be reset on every Load.
            connectionFilesFieldsForm = null;
            isConnectionExceptionFilesFields = false;
            // The names are trimmed so padding does not reach the query or the title.
            libName = MainFormUtils.libNameFilesFieldsSchema.Trim(); //carico la lib
            fileName = MainFormUtils.fileNameFilesFieldsSchema.Trim(); //carico la tabella
            // The designer text is used as a prefix, and the title ends in LIB/FILE.
            this.Text = this.Text + libName + "/" + fileName; //scrivo il titolo della pagina
            showFilesFieldsTable(); //chiamo funzione creazione tabella con i campi del file
        }

        //evento che mostra il tooltip quando il mouse entra nella testata della tabella "dataGridFilesFieldsSearched"
        private void dataGridFilesFieldsSearched_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only header cells get the custom tooltip, and only when the column has its own
            // ToolTipText.
            if (e.RowIndex == -1 && e.ColumnIndex >= 0) //mouse sulla testata e colonna valida
            {
                //prendo tooltip per la cella --> lo inserisce il programmatore a mano
                string toolTipHeaderOnCell = dataGridFilesFieldsSearched.Columns[e.ColumnIndex].HeaderCell.ToolTipText;
                if (toolTipHeaderOnCell != "")
                {
                    // A new ToolTip is created on every header entry and disposed on leave.
                    tooltipHeaderColumn = new ToolTip();
                    // The delay is in milliseconds, so 32000 keeps the tip visible for about 32
                    // seconds.
                    tooltipHeaderColumn.AutoPopDelay = 32000;
                    // The grid's own cell tooltips are turned off so they do not appear together
                    // with the custom one.
                    dataGridFilesFieldsSearched.ShowCellToolTips = false; //disable tooltip standard
                    tooltipHeaderColumn.SetToolTip(dataGridFilesFieldsSearched, toolTipHeaderOnCell);
                }
            }
        }
        //evento per distruggere popup di tool tip
        private void dataGridFilesFieldsSearched_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (tooltipHeaderColumn != null)
                tooltipHeaderColumn.Dispose();
        }
        //evento per annullare le modifiche delle celle nella datagridview
        private void dataGridFilesFieldsSearched_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Any pending edit is cancelled and rolled back, so a cell never keeps a changed
            // value.
            if (dataGridFilesFieldsSearched.IsCurrentCellDirty)
            {
                e.Cancel = true;
                dataGridFilesFieldsSearched.CancelEdit();
            }
        }
        //evento che mi copia la singola cella della tabella appena viene cliccata
        private void dataGridFilesFieldsSearched_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the column header and column -1 is the row header; neither is copied.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // Image cells have no text to copy, so they are skipped.
                if (dataGridFilesFieldsSearched[e.ColumnIndex, e.RowIndex] != null && dataGridFilesFieldsSearched[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
                    if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dataGridFilesFieldsSearched[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                    {
                        // Clipboard.SetText throws on an empty string, which is why empty values
                        // are filtered out above.
                        Clipboard.SetText(dataGridFilesFieldsSearched[e.ColumnIndex, e.RowIndex].Value.ToString());
                    }
            }
        }
        //evento che mi crea il file excel con la tabella
        private void btnTableExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.createExcelTable(dataGridFilesFieldsSearched, "FilesFieldsSchemaSearched", "IBMiCheck-FilesFieldsSchemaSearched.xlsx");
            }
            catch (Exception ex)
            {
                // Frame 0 is this method, so its name is what gets logged.
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }
        //evento che mi crea il file ods con la tabella
        private void btnTableExportOds_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.createOdsTable(dataGridFilesFieldsSearched, "FilesFieldsSchemaSearched", "IBMiCheck-FilesFieldsSchemaSearched.ods");
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }
        #endregion
        #region Metodi
        //metodo che mi crea la tabella con il risultato della ricerca effettuata tra i campi dei file selezionati
        /// <summary>
        /// Metodo per caricare la tabella con la struttura del file scelto 
        /// </summary>
        private void showFilesFieldsTable()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor; //Attesa mouse in caricamento tabella

                //Creo la connessione jdbc per la lettura tabella
                connectionFilesFieldsForm = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, true, false);

                // A null connection means the connection could not be opened. The flag is set
                // before Close so it can still be read after the form closes.
                if (connectionFilesFieldsForm == null)
                {
                    isConnectionExceptionFilesFields = true;
                    Close();
                }else
                {
                    jobIdentifier = connectionFilesFieldsForm.getServerJobIdentifier(); //Carico l'identificativo del job sul server della connessione
                    // The current value is passed in and the result is stored back in the same
                    // static field.
                    commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection); //Stringa che mi indica il proseguio della query sotto

                    //Query che mi carica la struttura del singolo file
                    string queryViewFields =
                    @"select column_name,data_type,length,numeric_scale,is_nullable,is_identity,column_text,long_comment,ccsid
                    from QSYS2#IASP#.syscolumns
                    where (ucase(table_name)='#FILENAME#' or ucase(system_table_name)='#FILENAME#')
                    and (ucase(table_schema)='#LIBNAME#' or ucase(system_table_schema)='#LIBNAME#')";

                    //Gestisco l'IASP
                    queryViewFields = Utility.checkIASP(MainFormUtils.idIASP, queryViewFields);
                    // Names are upper-cased to match the ucase() comparisons, and each single
                    // quote is doubled so a name cannot end the SQL literal early. For example,
                    // O'X becomes 'O''X' in the query.
                    queryViewFields = queryViewFields.Replace("#FILENAME#", fileName.ToUpper().Replace("'", "''")).Replace("#LIBNAME#", libName.ToUpper().Replace("'", "''"));

                    //Memorizzo la query fatta nel log
                    LogWriter.writeLogMessage(queryViewFields, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Files and Fields schema Second Form", null);

                    // The result set is kept in a static field of Utility, so it is shared with
                    // any other code that uses that field.
                    Utility.rowset = Utility.executeQueryCheckQSYS2(queryViewFields, connectionFilesFieldsForm.createStatement());

                    //Creo le colonne della datatable
                    DataTable tableFilesFieldsSelected = new DataTable("TableFilesFieldsSelected");
                    tableFilesFieldsSelected.Columns.Add("NAME", System.Type.GetType("System.String"));
                    tableFilesFieldsSelected.Columns.Add("DATA_TYPE", System.Type.GetType("System.String"));
                    // These are Int32 columns, so the grid sorts LENGTH, NUMERIC_SCALE and CCSID
                    // by number rather than as text.
                    tableFilesFieldsSelected.Columns.Add("LENGTH", System.Type.GetType("System.Int32"));
                    tableFilesFieldsSelected.Columns.Add("NUMERIC_SCALE", System.Type.GetType("System.Int32"));
                    tableFilesFieldsSelected.Columns.Add("IS_NULLABLE", System.Type.GetType("System.String"));
                    tableFilesFieldsSelected.Columns.Add("IS_IDENTITY", System.Type.GetType("System.String"));
                    tableFilesFieldsSelected.Columns.Add("COLUMN_TEXT", System.Type.GetType("System.String"));
                    tableFilesFieldsSelected.Columns.Add("LONG_COMMENT", System.Type.GetType("System.String"));
                    tableFilesFieldsSelected.Columns.Add("CCSID", System.Type.GetType("System.Int32"));


                    //creo le righe
                    while (Utility.rowset.next())
                    {
                        //creo una nuova riga per ogni esecuzione
                        DataRow myNewRow = tableFilesFieldsSelected.NewRow();
                        myNewRow["NAME"] = Utility.rowset.getString("column_name");
                        myNewRow["DATA_TYPE"] = Utility.rowset.getString("data_type");
                        // JDBC getInt returns 0 for an SQL NULL, so a NULL length, scale or CCSID
                        // is shown as 0, not as an empty cell.
                        myNewRow["LENGTH"] = Utility.rowset.getInt("length");
                        myNewRow["NUMERIC_SCALE"] = Utility.rowset.getInt("numeric_scale");
                        myNewRow["IS_NULLABLE"] = Utility.rowset.getString("is_nullable");
                        myNewRow["IS_IDENTITY"] = Utility.rowset.getString("is_identity");
                        myNewRow["COLUMN_TEXT"] = Utility.rowset.getString("column_text");
                        myNewRow["LONG_COMMENT"] = Utility.rowset.getString("long_comment");
                        myNewRow["CCSID"] = Utility.rowset.getInt("ccsid");
                        tableFilesFieldsSelected.Rows.Add(myNewRow);
                    }

                    //Carico la datagridview e i tooltip delle colonne
                    dataGridFilesFieldsSearched.DataSource = tableFilesFieldsSelected;
                    Utility.setDataGridTooltip(dataGridFilesFieldsSearched);

                    // The grid is hidden in the designer and only shown after the data has loaded.
                    dataGridFilesFieldsSearched.Visible = true;
                }
            }
            catch (Exception ex)
            {
                string resultExceptionCaught = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                // checkExceptionCaught reduces the exception to a category string. Categories
                // other than these two leave the form open with the grid still hidden.
                if (resultExceptionCaught.Equals("connectionexception"))
                {
                    isConnectionExceptionFilesFields = true; //con questo blocco appena compare la pagina di connessione la chiudo
                    Close();
                }
                else
                {
                    if (resultExceptionCaught.Equals("connectiontimeout"))
                    {
                        // On a timeout, one new connection is tried. If it opens, the whole load
                        // runs again from the start, and that run opens its own connection again.
                        connectionFilesFieldsForm = null;
                        if (!timeoutRetried)
                        {
                            timeoutRetried = true;
                            connectionFilesFieldsForm = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                        }
                        if (connectionFilesFieldsForm != null)
                        {
                            jobIdentifier = connectionFilesFieldsForm.getServerJobIdentifier(); //Carico l'identificativo del job sul server della connessione
                            commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection); //Stringa che mi indica il proseguio della query sotto
                            showFilesFieldsTable(); //provo a rifare la richiesta se ottengo un timeout
                        }else //caso in cui si è raggiunto il timeout della connessione anche nel tentativo di ricontatto
                        {
                            isConnectionExceptionFilesFields = true;
                            Close();
                        }
                    }
                }
            }
            // This also runs after the catch block, so the wait cursor is reset on both success
            // and failure.
            Cursor.Current = Cursors.Default;
        }
        #endregion
    }
}
