/*
 * Fills the filter lists from the partition's ObjectSize rows each time the panel is shown, then
 * runs a paged search whenever a search or paging control fires. The current page lives in the
 * shared MainFormUtils.currentPageIndexSysObjectSearch: each handler sets or moves it and then
 * calls searchSysObjects, which reads the filters, loads that page into the grid and shows or
 * hides the paging controls from the result. Both the list load and the search go through the
 * connection objects held on Utility.formServer, and a connection exception in either closes that
 * form.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Searches the objects the security service wrote into the ObjectSize table for the current
    /// partition, by library, object type and name, one page of Utility.PgSize100 rows at a time.
    /// </summary>
    public partial class ObjCheckSearchObjectsPanel : UserControl
    {
        public ObjCheckSearchObjectsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On every show the library and type lists are read again from the partition's rows,
        /// with the entries that mean "any" ("" and "*ALL") first and selected.
        /// </summary>
        private void ObjCheckSearchObjectsPanel_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the panel also raises VisibleChanged, so only a show reloads the lists.
            if (!Visible)
                return;

            try
            {
                // Clearing first keeps each show from appending another copy of every library and
                // type.
                comboBoxLibName.Items.Clear();
                comboBoxLibName.Items.Add("");
                comboBoxObjectType.Items.Clear();
                comboBoxObjectType.Items.Add("*ALL");

                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringObjectAnalysisSqliteDB);
                Utility.formServer.sqliteConnection.Open();
                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                // The first column tags each row, 0 for a library and 1 for a type, so one query
                // fills both lists; ORDER BY 1, 2 puts all libraries before all types, each group
                // sorted by value, and UNION drops duplicate rows.
                Utility.formServer.sqliteCommand.CommandText = "SELECT DISTINCT 0, OBJLIB FROM ObjectSize WHERE fk_LPAR=@lpar UNION SELECT DISTINCT 1, OBJTYPE FROM ObjectSize WHERE fk_LPAR=@lpar ORDER BY 1, 2";
                // Both halves of the UNION read this one @lpar parameter, passed lowercased.
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition.ToLower());
                LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT LIBRARIES AND OBJECT TYPES OF OBJECTSIZE FOR LPAR: " + MainFormUtils.currentPartition.ToLower());
                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();
                while (Utility.formServer.sQLiteDataReader.Read())
                {
                    // The tag in column 0 decides which list the value in column 1 goes to.
                    if (Utility.formServer.sQLiteDataReader.GetInt32(0) == 0)
                        comboBoxLibName.Items.Add(Utility.formServer.sQLiteDataReader.GetValue(1).ToString());
                    else
                        comboBoxObjectType.Items.Add(Utility.formServer.sQLiteDataReader.GetValue(1).ToString());
                }
                // Reader, command and connection are released in that order, the reader before the
                // connection it reads from.
                Utility.formServer.sQLiteDataReader.Close();
                Utility.formServer.sqliteCommand.Dispose();
                Utility.formServer.sqliteConnection.Close();

                // These selections match the entries added before the loop, so the panel opens
                // with no library or type filter.
                comboBoxLibName.SelectedItem = "";
                comboBoxObjectType.SelectedItem = "*ALL";
            }
            catch (Exception ex)
            {
                // Errors other than a connection exception are only handed to ExceptionManager;
                // the lists then keep whatever was added before the failure.
                String exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        /// <summary>
        /// Loads page MainFormUtils.currentPageIndexSysObjectSearch of the search into the grid and
        /// sets the paging controls. An empty library, "*ALL" type or empty name leaves that filter
        /// out; '*' in the name is a wildcard (for example "CUST*").
        /// </summary>
        private void searchSysObjects()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The #IF...# markers are placeholders that the Replace calls below swap for a
                // filter clause or for nothing. OBJSIZE_MB has commas turned into dots before the
                // numeric cast, so a stored "1,5" becomes 1.5.
                String query = @"SELECT OBJLIB as [LIBRARY], OBJNAME as [OBJECT], OBJTYPE as [TYPE], OBJATTRIBUTE as [ATTRIBUTE], OBJOWNER as [OWNER],
                ROUND(cast(replace(OBJSIZE_MB,',','.') as numeric),2) as [SIZE MB], OBJCREATED as [CREATED], LAST_USED_TIMESTAMP as [LAST USED], OBJTEXT as [TEXT]
                FROM ObjectSize WHERE fk_LPAR=@lpar #IFLIB# #IFTYPE# #IFNAME#
                ORDER BY OBJLIB, OBJNAME, OBJTYPE
                LIMIT @limit OFFSET @offset";

                string library = comboBoxLibName.Text.Trim();
                string type = comboBoxObjectType.Text.Trim();
                // With '*' turned into '%', "CUST*" matches CUSTOMER and CUST01; a name with no
                // '*' is an exact LIKE match, and '_' still matches any one character.
                string name = textBoxSearchObjName.Text.Trim().Replace('*', '%');

                // The library list is editable, so a typed library is used as entered; only an
                // empty one drops the clause.
                query = query.Replace("#IFLIB#", library.Equals("") ? "" : "and OBJLIB=@lib");
                query = query.Replace("#IFTYPE#", type.Equals("") || type.Equals("*ALL") ? "" : "and OBJTYPE=@type");
                query = query.Replace("#IFNAME#", name.Equals("") ? "" : "and OBJNAME like @name");

                LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Search Among System Objects", null);

                // All three parameters are passed whether or not their clause survived; the page
                // index goes along too, while @limit and @offset are not bound in this method.
                dataGridSearchSysObj.DataSource = Utility.readObjectAnalysisPage(query, "tbSearchSysObj", MainFormUtils.currentPageIndexSysObjectSearch,
                    ("@lib", library), ("@type", type), ("@name", name));
                dataGridSearchSysObj.Visible = true;

                // First and Previous only after page 1; Next only after a full page.
                btnFirstPage.Visible = MainFormUtils.currentPageIndexSysObjectSearch > 1;
                btnPreviousPage.Visible = MainFormUtils.currentPageIndexSysObjectSearch > 1;
                // AllowUserToAddRows is off, so Rows.Count counts only data rows. A last page with
                // fewer than PgSize100 rows hides Next; when the match count is an exact multiple
                // of PgSize100, the last full page still shows it and the following page comes
                // back empty.
                btnNextPage.Visible = dataGridSearchSysObj.Rows.Count > 0 && dataGridSearchSysObj.Rows.Count == Utility.PgSize100;

                txtBoxSelectPageDataGrid.Text = MainFormUtils.currentPageIndexSysObjectSearch.ToString();
                labelPageDataGrid.Visible = true;
                txtBoxSelectPageDataGrid.Visible = true;
            }
            catch (Exception ex)
            {
                // On failure the paging controls are hidden while the grid keeps its earlier rows.
                btnFirstPage.Visible = false;
                btnPreviousPage.Visible = false;
                btnNextPage.Visible = false;
                txtBoxSelectPageDataGrid.Visible = false;
                labelPageDataGrid.Visible = false;

                String exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
            finally
            {
                // Restoring the cursor in finally covers both the success and the failure path.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnSearchObj_Click(object sender, EventArgs e)
        {
            // A new search always starts at page 1, since the filters may have changed the result
            // set.
            MainFormUtils.currentPageIndexSysObjectSearch = 1;
            searchSysObjects();
        }

        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            // This guard, like the one in btnPreviousPage_Click, keeps the shared page index at 1
            // or more.
            if (MainFormUtils.currentPageIndexSysObjectSearch > 1)
            {
                MainFormUtils.currentPageIndexSysObjectSearch = 1;
                searchSysObjects();
            }
        }

        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            if (MainFormUtils.currentPageIndexSysObjectSearch > 1)
            {
                MainFormUtils.currentPageIndexSysObjectSearch--;
                searchSysObjects();
            }
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            // There is no upper bound here; the button's visibility, set by searchSysObjects, is
            // what stops paging past a short page.
            MainFormUtils.currentPageIndexSysObjectSearch++;
            searchSysObjects();
        }

        private void txtBoxSelectPageDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // An empty or non-numeric entry is refused before int.Parse is reached.
                if (txtBoxSelectPageDataGrid.Text.Equals("") || !Utility.isNumeric(txtBoxSelectPageDataGrid.Text))
                {
                    MessageBox.Show("Insert a valid page number!");
                }
                else
                {
                    int intValue = int.Parse(txtBoxSelectPageDataGrid.Text.Trim());
                    // Zero and negative pages are refused, and so is the current page, which would
                    // only reload the same rows; a page past the end is accepted and loads an
                    // empty grid with Next hidden.
                    if (intValue < 1)
                    {
                        MessageBox.Show("Minimum page number is 1!");
                    }
                    else if (intValue == MainFormUtils.currentPageIndexSysObjectSearch)
                    {
                        MessageBox.Show("You are already on page " + MainFormUtils.currentPageIndexSysObjectSearch + "!");
                    }
                    else
                    {
                        MainFormUtils.currentPageIndexSysObjectSearch = intValue;
                        searchSysObjects();
                    }
                }
            }
        }
    }
}
