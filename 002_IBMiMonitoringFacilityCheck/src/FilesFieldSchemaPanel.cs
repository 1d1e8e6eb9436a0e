/*
 * A panel that searches the QSYS2 systables catalog for files by library and/or file-name pattern,
 * lists the matches in a grid, exports the grid to xlsx or ods, and opens a detail form for a
 * clicked row. On load it fills the library combo from MainFormUtils.librariesList, querying the
 * catalog once if that shared list is still empty. The search builds its SQL by replacing
 * placeholder tokens in a template, runs it through the shared Utility statement and rowset, and
 * binds the result to the grid. Row clicks manage a single FormFilesFieldsSchema tracked in
 * MainFormUtils, whose FormClosed handler resets that shared state.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public class FilesFieldSchemaPanel : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.Label labelSearchLibFilesFields;
        public System.Windows.Forms.ComboBox comboBoxLibName;
        public System.Windows.Forms.Label labelSearchFileNameFilesFields;
        public System.Windows.Forms.TextBox txtBoxFileNameFilesFields;
        /// <summary>
        /// Starts hidden; a successful search sets Visible to true.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridFilesFields;
        public System.Windows.Forms.Button btnTableExportExcel;
        public System.Windows.Forms.PictureBox buttonSearchFilesFields;
        /// <summary>
        /// When checked, the search adds a table_type='P' condition.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBtnPhysicalFiles;
        public System.Windows.Forms.Button btnTableExportOds;
        public System.Windows.Forms.Label labelExport;
        /// <summary>
        /// Designer container, released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FilesFieldSchemaPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// librariesList is static and shared, so the catalog is queried only when that list is
        /// still empty. The combo is filled only when it has no items, so loading the panel again
        /// does not add duplicates.
        /// </summary>
        private void FilesFieldSchemaPanel_Load(object sender, EventArgs e)
        {
            if (MainFormUtils.librariesList.Count == 0)
            {
                // Goes through Utility.checkIASP with the current IASP id, the same step the
                // search query takes.
                String queryLibraries = Utility.checkIASP(MainFormUtils.idIASP, Utility.queryLibraries);
                LogWriter.writeLogMessage(queryLibraries, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null);
                Utility.rowset = Utility.executeQueryCheckQSYS2(queryLibraries, null);
                while (Utility.rowset.next())
                {
                    MainFormUtils.librariesList.Add(Utility.rowset.getString("OBJNAME").Trim());
                }
            }

            if (comboBoxLibName.Items.Count == 0)
            {
                for (int i = 0; i < MainFormUtils.librariesList.Count; i++)
                {
                    comboBoxLibName.Items.Add(MainFormUtils.librariesList[i]);
                }
            }
        }

        /// <summary>
        /// The hover handlers swap the button to a white background with gray text; leaving sets
        /// the background to gray 91,91,91 with white text.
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

        /// <summary>
        /// Return in the file-name box runs the same search as clicking the icon.
        /// </summary>
        private void txtBoxFileNameFilesFields_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
                buttonSearchFilesFields_Click(this, new EventArgs());
        }

        /// <summary>
        /// Each pattern is trimmed, has * turned into the SQL wildcard %, has single quotes
        /// doubled, and is uppercased. It is then compared with LIKE against both the SQL name
        /// column and the system name column. Example: library "my*" becomes "MY%", giving where
        /// (ucase(table_schema) like 'MY%' or ucase(system_table_schema) like 'MY%').
        /// </summary>
        private void buttonSearchFilesFields_Click(object sender, EventArgs e)
        {
            try
            {

                // With both fields empty, no query runs and only the message is shown.
                if (comboBoxLibName.Text.Equals("") && txtBoxFileNameFilesFields.Text.Equals(""))
                    MessageBox.Show("Please fill at least one field");
                else
                {
                    string libraryName = "";
                    string fileName = "";

                    Cursor.Current = Cursors.WaitCursor;

                    // The #IFLIBRARY#, #IFFILE# and #IFPHYSICALFILES# tokens are filled in by the
                    // branches below. At most one of those branches runs, because each tests a
                    // different empty/non-empty combination of the two fields.
                    string query = @"select table_name,table_schema,table_owner,table_type,column_count,table_text,LONG_COMMENT,file_type
                    from QSYS2#IASP#.systables
                    #IFLIBRARY#
                    #IFFILE#
                    #IFPHYSICALFILES#
                    order by table_name";

                    query = Utility.checkIASP(MainFormUtils.idIASP, query);

                    // Library only: the WHERE clause goes into #IFLIBRARY# and the file token is
                    // removed.
                    if (comboBoxLibName.Text != "" && txtBoxFileNameFilesFields.Text.Equals(""))
                    {
                        libraryName = comboBoxLibName.Text.Trim().Replace("*", "%").Replace("'", "''");
                        if (!libraryName.Equals(""))
                            query = query.Replace("#IFLIBRARY#", "where (ucase(table_schema) like '" + libraryName.ToUpper() + "' or ucase(system_table_schema) like '" + libraryName.ToUpper() + "')")
                                .Replace("#IFFILE#", "");
                        else
                            query = query.Replace("#IFLIBRARY#", "");
                    }
                                                            
                    // File only: #IFLIBRARY# is emptied, so the file condition has to carry the
                    // WHERE keyword itself.
                    if (comboBoxLibName.Text.Equals("") && txtBoxFileNameFilesFields.Text != "")
                    {
                        fileName = txtBoxFileNameFilesFields.Text.Trim().Replace("*", "%").Replace("'", "''");
                        query = query.Replace("#IFFILE#", "where (ucase(table_name) like '" + fileName.ToUpper() + "' or ucase(system_table_name) like '" + fileName.ToUpper() + "')")
                                .Replace("#IFLIBRARY#", "");
                    }

                    // Both filled: the library supplies the WHERE and the file supplies an AND. A
                    // field that trims to empty becomes "%", which matches anything. Example:
                    // library "  " and file "cust*" give schema like '%' and name like 'CUST%'.
                    if (comboBoxLibName.Text != "" && txtBoxFileNameFilesFields.Text != "")
                    {
                        libraryName = comboBoxLibName.Text.Trim().Replace("*", "%").Replace("'", "''");
                        fileName = txtBoxFileNameFilesFields.Text.Trim().Replace("*", "%").Replace("'", "''");

                        if (libraryName.Equals(""))
                            libraryName = "%";
                        if (fileName.Equals(""))
                            fileName = "%";

                        query = query.Replace("#IFLIBRARY#", "where (ucase(table_schema) like '" + libraryName.ToUpper() + "' or ucase(system_table_schema) like '" + libraryName.ToUpper() + "')")
                                .Replace("#IFFILE#", "and (ucase(table_name) like '" + fileName.ToUpper() + "' or ucase(system_table_name) like '" + fileName.ToUpper() + "')");
                    }

                    // This is appended with "and", so it depends on one of the branches above
                    // having already supplied a WHERE clause.
                    if (checkBtnPhysicalFiles.Checked)
                        query = query.Replace("#IFPHYSICALFILES#", "and (table_type='P')");
                    else
                        query = query.Replace("#IFPHYSICALFILES#", "");

                    LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Files and Fields schema", null);

                    // Utility.statement and Utility.rowset are static shared state. They are
                    // assigned here, just before the grid's data source is built.
                    Utility.statement = Utility.IBMiConnection.createStatement();
                    Utility.rowset = Utility.executeQueryCheckQSYS2(query, null);
                    dataGridFilesFields.DataSource = Utility.readAndCreateDataGrid("filesFieldsSchema", null, 0);
                    Utility.setDataGridTooltip(dataGridFilesFields);
                    dataGridFilesFields.Visible = true;
                }
            }
            catch(Exception exc)
            {
                // checkExceptionCaught sorts the error into a category string. A connection
                // exception logs out and restarts the main form. A timeout reconnects with the
                // stored login, refreshes the job id and the kill-job command, then reruns the
                // search. If reconnecting returns null, it logs out instead.
                string checkResult = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if(checkResult.Equals("connectionexception"))
                {
                    Utility.formMain.logoutRestartForm(true, false);
                }
                else if(checkResult.Equals("connectiontimeout"))
                {
                    Utility.IBMiConnection = null;
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin,
                            MainFormUtils.passwordLogin, false, false);

                    if (Utility.IBMiConnection != null)
                    {
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);

                        buttonSearchFilesFields_Click(this, new EventArgs());
                    }
                    else
                    {
                        Utility.formMain.logoutRestartForm(true, false);
                    }
                }
                else if (MainFormUtils.backgroundWorkerException.Contains("[SQL0519] Istruzione preparata STMT"))
                {
                    buttonSearchFilesFields_Click(this, new EventArgs());
                }
            }
            // Reached after success and after a caught exception alike, so the wait cursor is
            // always cleared.
            Cursor.Current = Cursors.Default;
        }

        private void btnTableExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Export runs only while the background query thread is not alive; otherwise the
                // click does nothing.
                if (!MainFormUtils.threadBackgroundQuery.IsAlive)
                {
                    Utility.createExcelTable(dataGridFilesFields, "FilesFieldsSchema", "IBMiCheck-FilesFieldsSchema.xlsx");
                }
            }
            catch (Exception exc)
            {
                // Export errors are passed, with this method's name, to a popup that offers the
                // log file.
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }
        }

        private void btnTableExportOds_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.createOdsTable(dataGridFilesFields, "FilesFieldsSchema", "IBMiCheck-FilesFieldsSchema.ods");
            }
            catch (Exception exc)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }
        }

        /// <summary>
        /// Header clicks have a negative row or column index and are ignored. A non-empty clicked
        /// value is copied to the clipboard. When the row has both a schema and a table name, the
        /// detail form opens. If that form is already showing the same library and file, it is
        /// brought to the front; otherwise the old form is replaced.
        /// </summary>
        private void dataGridFilesFields_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dataGridFilesFields[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                    Clipboard.SetText(dataGridFilesFields[e.ColumnIndex, e.RowIndex].Value.ToString());

                if (!dataGridFilesFields["TABLE_NAME", e.RowIndex].Value.ToString().Equals("")
                        && !dataGridFilesFields["TABLE_SCHEMA", e.RowIndex].Value.ToString().Equals(""))
                {
                    if (MainFormUtils.formFilesFieldsClosed)
                    {
                        // Library and file are stored in MainFormUtils before the form is
                        // constructed, so they are already set when FormFilesFieldsSchema is
                        // created.
                        MainFormUtils.libNameFilesFieldsSchema = dataGridFilesFields["TABLE_SCHEMA", e.RowIndex].Value.ToString().Trim();
                        MainFormUtils.fileNameFilesFieldsSchema = dataGridFilesFields["TABLE_NAME", e.RowIndex].Value.ToString().Trim();
                        MainFormUtils.formFilesFieldsSchema = new FormFilesFieldsSchema();
                        MainFormUtils.formFilesFieldsSchema.FormClosed += new System.Windows.Forms.FormClosedEventHandler(formFilesFieldsSchema_FormClosed);
                        MainFormUtils.formFilesFieldsSchema.Show();
                        // Marked open after Show. If the new form has flagged a connection
                        // exception, the flag goes back to closed, so the next click creates a
                        // fresh form.
                        MainFormUtils.formFilesFieldsClosed = false;
                        // The form is moved to the top-left corner of the screen under the mouse
                        // pointer.
                        Screen currentScreen = Screen.FromPoint(Cursor.Position);
                        MainFormUtils.formFilesFieldsSchema.Location = currentScreen.Bounds.Location;

                        if (FormFilesFieldsSchema.isConnectionExceptionFilesFields)
                            MainFormUtils.formFilesFieldsClosed = true;
                    }
                    else
                    {
                        if (MainFormUtils.libNameFilesFieldsSchema.Equals(dataGridFilesFields["TABLE_SCHEMA", e.RowIndex].Value.ToString()
                            .Trim())
                            && MainFormUtils.fileNameFilesFieldsSchema.Equals(dataGridFilesFields["TABLE_NAME", e.RowIndex].Value.ToString()
                            .Trim()))
                            MainFormUtils.formFilesFieldsSchema.BringToFront();
                        else
                        {
                            // Closing raises formFilesFieldsSchema_FormClosed, which resets the
                            // shared flag and reference and runs its cleanup before the new form
                            // is assigned below.
                            MainFormUtils.formFilesFieldsSchema.Close();
                            MainFormUtils.libNameFilesFieldsSchema = dataGridFilesFields["TABLE_SCHEMA", e.RowIndex].Value.ToString().Trim();
                            MainFormUtils.fileNameFilesFieldsSchema = dataGridFilesFields["TABLE_NAME", e.RowIndex].Value.ToString().Trim();
                            MainFormUtils.formFilesFieldsSchema = new FormFilesFieldsSchema();
                            MainFormUtils.formFilesFieldsSchema.FormClosed += new System.Windows.Forms.FormClosedEventHandler(formFilesFieldsSchema_FormClosed);
                            MainFormUtils.formFilesFieldsSchema.Show();
                            MainFormUtils.formFilesFieldsClosed = false;
                            Screen currentScreen = Screen.FromPoint(Cursor.Position);
                            MainFormUtils.formFilesFieldsSchema.Location = currentScreen.Bounds.Location;

                            if (FormFilesFieldsSchema.isConnectionExceptionFilesFields)
                                MainFormUtils.formFilesFieldsClosed = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the shared reference and sets the closed flag, so the next row click creates a
        /// new form. After a connection exception it logs out and restarts; otherwise it runs the
        /// form's kill-job command on the server.
        /// </summary>
        private void formFilesFieldsSchema_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormUtils.formFilesFieldsClosed = true;
            MainFormUtils.formFilesFieldsSchema = null;

            if (FormFilesFieldsSchema.isConnectionExceptionFilesFields)
                Utility.formMain.logoutRestartForm(true, false);
            else
                Utility.launchAs400Command(FormFilesFieldsSchema.commandJobKillConnection);
        }

        /// <summary>
        /// Row index -1 is the column header row. Each hover creates a new ToolTip that stays for
        /// 32000 ms, and the grid's own cell tooltips are turned off so they do not show as well.
        /// CellMouseLeave disposes the tooltip.
        /// </summary>
        private void dataGridFilesFields_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex >= 0)
            {
                string toolTipHeaderOnCell = dataGridFilesFields.Columns[e.ColumnIndex].HeaderCell.ToolTipText;
                if (!toolTipHeaderOnCell.Equals(""))
                {
                    MainFormUtils.tooltipHeaderColumn = new ToolTip();
                    MainFormUtils.tooltipHeaderColumn.AutoPopDelay = 32000;
                    dataGridFilesFields.ShowCellToolTips = false;
                    MainFormUtils.tooltipHeaderColumn.SetToolTip(dataGridFilesFields, toolTipHeaderOnCell);
                }
            }
        }

        private void dataGridFilesFields_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (MainFormUtils.tooltipHeaderColumn != null)
                MainFormUtils.tooltipHeaderColumn.Dispose();
        }

        /// <summary>
        /// Any key press closes the combo's drop-down list.
        /// </summary>
        private void comboBoxLibName_KeyDown(object sender, KeyEventArgs e)
        {
            comboBoxLibName.DroppedDown = false;
        }

        /// <summary>
        /// A cell with pending edits has both validation and the edit cancelled, so typed changes
        /// are thrown away and the grid acts as read-only.
        /// </summary>
        private void dataGridFilesFields_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dataGridFilesFields.IsCurrentCellDirty)
            {
                e.Cancel = true;
                dataGridFilesFields.CancelEdit();
            }
        }

        /// <summary>
        /// Clears the selection after binding, so no row is highlighted before the user clicks one.
        /// </summary>
        private void dataGridFilesFields_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dataGridFilesFields.ClearSelection();
        }

        /// <summary>
        /// Releases the designer container before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. The search button is a PictureBox whose Click event is
        /// hooked to the search handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilesFieldSchemaPanel));
            this.labelSearchLibFilesFields = new System.Windows.Forms.Label();
            this.comboBoxLibName = new System.Windows.Forms.ComboBox();
            this.labelSearchFileNameFilesFields = new System.Windows.Forms.Label();
            this.txtBoxFileNameFilesFields = new System.Windows.Forms.TextBox();
            this.dataGridFilesFields = new System.Windows.Forms.DataGridView();
            this.btnTableExportExcel = new System.Windows.Forms.Button();
            this.buttonSearchFilesFields = new System.Windows.Forms.PictureBox();
            this.checkBtnPhysicalFiles = new System.Windows.Forms.CheckBox();
            this.btnTableExportOds = new System.Windows.Forms.Button();
            this.labelExport = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFilesFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchFilesFields)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSearchLibFilesFields
            // 
            this.labelSearchLibFilesFields.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSearchLibFilesFields.Location = new System.Drawing.Point(4, 5);
            this.labelSearchLibFilesFields.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSearchLibFilesFields.Name = "labelSearchLibFilesFields";
            this.labelSearchLibFilesFields.Size = new System.Drawing.Size(245, 23);
            this.labelSearchLibFilesFields.TabIndex = 243;
            this.labelSearchLibFilesFields.Text = "library (can use *)";
            this.labelSearchLibFilesFields.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxLibName
            // 
            this.comboBoxLibName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxLibName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxLibName.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxLibName.FormattingEnabled = true;
            this.comboBoxLibName.Location = new System.Drawing.Point(31, 41);
            this.comboBoxLibName.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxLibName.Name = "comboBoxLibName";
            this.comboBoxLibName.Size = new System.Drawing.Size(184, 29);
            this.comboBoxLibName.TabIndex = 244;
            this.comboBoxLibName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxLibName_KeyDown);
            // 
            // labelSearchFileNameFilesFields
            // 
            this.labelSearchFileNameFilesFields.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSearchFileNameFilesFields.Location = new System.Drawing.Point(257, 5);
            this.labelSearchFileNameFilesFields.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSearchFileNameFilesFields.Name = "labelSearchFileNameFilesFields";
            this.labelSearchFileNameFilesFields.Size = new System.Drawing.Size(247, 23);
            this.labelSearchFileNameFilesFields.TabIndex = 245;
            this.labelSearchFileNameFilesFields.Text = "file name (can use *)";
            this.labelSearchFileNameFilesFields.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBoxFileNameFilesFields
            // 
            this.txtBoxFileNameFilesFields.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxFileNameFilesFields.Location = new System.Drawing.Point(287, 41);
            this.txtBoxFileNameFilesFields.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxFileNameFilesFields.Name = "txtBoxFileNameFilesFields";
            this.txtBoxFileNameFilesFields.Size = new System.Drawing.Size(184, 27);
            this.txtBoxFileNameFilesFields.TabIndex = 246;
            this.txtBoxFileNameFilesFields.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxFileNameFilesFields_KeyDown);
            // 
            // dataGridFilesFields
            // 
            this.dataGridFilesFields.AllowUserToAddRows = false;
            this.dataGridFilesFields.AllowUserToDeleteRows = false;
            this.dataGridFilesFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridFilesFields.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridFilesFields.BackgroundColor = System.Drawing.Color.White;
            this.dataGridFilesFields.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridFilesFields.Location = new System.Drawing.Point(21, 89);
            this.dataGridFilesFields.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridFilesFields.Name = "dataGridFilesFields";
            this.dataGridFilesFields.RowHeadersWidth = 51;
            this.dataGridFilesFields.Size = new System.Drawing.Size(1109, 437);
            this.dataGridFilesFields.TabIndex = 250;
            this.dataGridFilesFields.Visible = false;
            this.dataGridFilesFields.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridFilesFields_CellClick);
            this.dataGridFilesFields.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridFilesFields_CellMouseEnter);
            this.dataGridFilesFields.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridFilesFields_CellMouseLeave);
            this.dataGridFilesFields.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridFilesFields_CellValidating);
            this.dataGridFilesFields.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridFilesFields_DataBindingComplete);
            // 
            // btnTableExportExcel
            // 
            this.btnTableExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportExcel.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportExcel.ForeColor = System.Drawing.Color.White;
            this.btnTableExportExcel.Location = new System.Drawing.Point(966, 32);
            this.btnTableExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportExcel.Name = "btnTableExportExcel";
            this.btnTableExportExcel.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportExcel.TabIndex = 258;
            this.btnTableExportExcel.Text = "excel";
            this.btnTableExportExcel.UseVisualStyleBackColor = false;
            this.btnTableExportExcel.Click += new System.EventHandler(this.btnTableExportExcel_Click);
            this.btnTableExportExcel.MouseEnter += new System.EventHandler(this.btnTableExportExcel_MouseEnter);
            this.btnTableExportExcel.MouseLeave += new System.EventHandler(this.btnTableExportExcel_MouseLeave);
            // 
            // buttonSearchFilesFields
            // 
            this.buttonSearchFilesFields.BackColor = System.Drawing.Color.White;
            this.buttonSearchFilesFields.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSearchFilesFields.BackgroundImage")));
            this.buttonSearchFilesFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSearchFilesFields.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchFilesFields.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchFilesFields.Image")));
            this.buttonSearchFilesFields.Location = new System.Drawing.Point(694, 24);
            this.buttonSearchFilesFields.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSearchFilesFields.Name = "buttonSearchFilesFields";
            this.buttonSearchFilesFields.Size = new System.Drawing.Size(48, 46);
            this.buttonSearchFilesFields.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonSearchFilesFields.TabIndex = 279;
            this.buttonSearchFilesFields.TabStop = false;
            this.buttonSearchFilesFields.Click += new System.EventHandler(this.buttonSearchFilesFields_Click);
            // 
            // checkBtnPhysicalFiles
            // 
            this.checkBtnPhysicalFiles.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.checkBtnPhysicalFiles.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.checkBtnPhysicalFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBtnPhysicalFiles.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.checkBtnPhysicalFiles.Location = new System.Drawing.Point(499, 32);
            this.checkBtnPhysicalFiles.Margin = new System.Windows.Forms.Padding(4);
            this.checkBtnPhysicalFiles.Name = "checkBtnPhysicalFiles";
            this.checkBtnPhysicalFiles.Size = new System.Drawing.Size(187, 49);
            this.checkBtnPhysicalFiles.TabIndex = 280;
            this.checkBtnPhysicalFiles.Text = "only physical files";
            this.checkBtnPhysicalFiles.UseVisualStyleBackColor = true;
            // 
            // btnTableExportOds
            // 
            this.btnTableExportOds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportOds.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportOds.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportOds.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportOds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportOds.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportOds.ForeColor = System.Drawing.Color.White;
            this.btnTableExportOds.Location = new System.Drawing.Point(1052, 32);
            this.btnTableExportOds.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportOds.Name = "btnTableExportOds";
            this.btnTableExportOds.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportOds.TabIndex = 288;
            this.btnTableExportOds.Text = "ods";
            this.btnTableExportOds.UseVisualStyleBackColor = false;
            this.btnTableExportOds.Click += new System.EventHandler(this.btnTableExportOds_Click);
            this.btnTableExportOds.MouseEnter += new System.EventHandler(this.btnTableExportOds_MouseEnter);
            this.btnTableExportOds.MouseLeave += new System.EventHandler(this.btnTableExportOds_MouseLeave);
            // 
            // labelExport
            // 
            this.labelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExport.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelExport.Location = new System.Drawing.Point(971, 0);
            this.labelExport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new System.Drawing.Size(159, 22);
            this.labelExport.TabIndex = 287;
            this.labelExport.Text = "export this page";
            this.labelExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FilesFieldSchemaPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnTableExportOds);
            this.Controls.Add(this.labelExport);
            this.Controls.Add(this.checkBtnPhysicalFiles);
            this.Controls.Add(this.buttonSearchFilesFields);
            this.Controls.Add(this.btnTableExportExcel);
            this.Controls.Add(this.dataGridFilesFields);
            this.Controls.Add(this.txtBoxFileNameFilesFields);
            this.Controls.Add(this.labelSearchFileNameFilesFields);
            this.Controls.Add(this.comboBoxLibName);
            this.Controls.Add(this.labelSearchLibFilesFields);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FilesFieldSchemaPanel";
            this.Size = new System.Drawing.Size(1140, 554);
            this.Load += new System.EventHandler(this.FilesFieldSchemaPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFilesFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchFilesFields)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
