/*
 * Shows one ranked list of the partition's ObjectSize rows, one page at a time. The section text
 * in the server form's label picks the query in selectTopN, which adds paging, binds the returned
 * page to the grid and sets which paging controls show. The first, previous and next buttons and
 * the page box each change currentPageIndexTopN and then call selectTopN again, so that field is
 * the only paging state.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// One top N list of the partition's ObjectSize rows, for the section the stats home put in
    /// the server form's label, one page of Utility.PgSize100 rows at a time.
    /// </summary>
    public partial class ObjectStatsTopNPanel : UserControl
    {
        /// <summary>
        /// 1-based page of the list shown; the stats home sets it to 1 when it opens a section.
        /// </summary>
        public int currentPageIndexTopN = 1;

        public ObjectStatsTopNPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sizes are stored as text written in the service's culture ("5,5" or "5.5"), so they
        /// are read through replace/cast as the service's own queries do. The growth is the
        /// change from OBJSIZE_MB_prev (the previous control) in percent; rows without a previous
        /// size are left out of that list.
        /// </summary>
        public void selectTopN()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                String query;
                // The prefix is stripped so the button text is left, and each case matches it
                // exactly; any other text falls to the creation-dates query.
                switch (Utility.formServer.labelCurrentSection.Text.Replace("SYSTEM OBJECTS STATS - ", ""))
                {
                    case "TOP N Libraries Size":
                        // The library name breaks ties on size, so rows keep one fixed order and
                        // LIMIT/OFFSET pages neither repeat nor skip rows.
                        query = "SELECT OBJLIB as [LIBRARY], ROUND(SUM(#SIZE#),2) as [SIZE MB], COUNT(*) as [OBJECTS] FROM ObjectSize WHERE fk_LPAR=@lpar GROUP BY OBJLIB ORDER BY SUM(#SIZE#) DESC, OBJLIB";
                        break;
                    case "TOP N Objects Size":
                        query = "SELECT OBJLIB as [LIBRARY], OBJNAME as [OBJECT], OBJTYPE as [TYPE], OBJOWNER as [OWNER], ROUND(#SIZE#,2) as [SIZE MB] FROM ObjectSize WHERE fk_LPAR=@lpar ORDER BY #SIZE# DESC, OBJLIB, OBJNAME";
                        break;
                    case "TOP N Libraries count objects":
                        query = "SELECT OBJLIB as [LIBRARY], COUNT(*) as [OBJECTS], ROUND(SUM(#SIZE#),2) as [SIZE MB] FROM ObjectSize WHERE fk_LPAR=@lpar GROUP BY OBJLIB ORDER BY COUNT(*) DESC, OBJLIB";
                        break;
                    // Ranks by the absolute change, so growth and shrinkage compete: a size going
                    // from 200 to 250 gives 25 and one going from 200 to 150 gives -25, and both
                    // sort as 25.
                    case "TOP N Objects % different size in last interval control":
                        query = @"SELECT OBJLIB as [LIBRARY], OBJNAME as [OBJECT], OBJTYPE as [TYPE], ROUND(#PREV#,2) as [PREVIOUS SIZE MB], ROUND(#SIZE#,2) as [SIZE MB],
                        ROUND((#SIZE# - #PREV#) * 100.0 / #PREV#,2) as [% DIFFERENCE], timewritten_prev as [PREVIOUS CONTROL], timewritten as [LAST CONTROL]
                        FROM ObjectSize WHERE fk_LPAR=@lpar and #PREV# <> 0 ORDER BY ABS((#SIZE# - #PREV#) * 100.0 / #PREV#) DESC, OBJLIB, OBJNAME";
                        break;
                    case "TOP N Objects Type":
                        query = "SELECT OBJTYPE as [TYPE], ROUND(SUM(#SIZE#),2) as [SIZE MB], COUNT(*) as [OBJECTS] FROM ObjectSize WHERE fk_LPAR=@lpar GROUP BY OBJTYPE ORDER BY SUM(#SIZE#) DESC, OBJTYPE";
                        break;
                    case "TOP N Objects Owner":
                        query = "SELECT OBJOWNER as [OWNER], ROUND(SUM(#SIZE#),2) as [SIZE MB], COUNT(*) as [OBJECTS] FROM ObjectSize WHERE fk_LPAR=@lpar GROUP BY OBJOWNER ORDER BY SUM(#SIZE#) DESC, OBJOWNER";
                        break;
                    default: // TOP N Objects creation dates: the days on which most objects were created
                        // substr keeps the first ten characters of OBJCREATED, so all objects
                        // sharing that prefix form one group; ties on count are ordered by the
                        // first selected column, descending.
                        query = "SELECT substr(OBJCREATED,1,10) as [CREATION DATE], COUNT(*) as [OBJECTS], ROUND(SUM(#SIZE#),2) as [SIZE MB] FROM ObjectSize WHERE fk_LPAR=@lpar GROUP BY substr(OBJCREATED,1,10) ORDER BY COUNT(*) DESC, 1 DESC";
                        break;
                }
                // The placeholders are swapped only after the switch, so every query uses the same
                // comma-to-dot cast: "5,5" becomes 5.5. @lpar, @limit and @offset are not set
                // here; the query goes to readObjectAnalysisPage with the page index.
                query = query.Replace("#SIZE#", "cast(replace(OBJSIZE_MB,',','.') as numeric)").Replace("#PREV#", "cast(replace(OBJSIZE_MB_prev,',','.') as numeric)") + " LIMIT @limit OFFSET @offset";

                LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query " + Utility.formServer.labelCurrentSection.Text, null);

                dataGridObjectStatsTopN.DataSource = Utility.readObjectAnalysisPage(query, "tbObjectStatsTopN", currentPageIndexTopN);

                // First and Previous only after page 1; Next only after a full page.
                btnFirstPage.Visible = currentPageIndexTopN > 1;
                btnPreviousPage.Visible = currentPageIndexTopN > 1;
                // A full page of exactly PgSize100 rows may have more behind it; a shorter page is
                // taken as the last one.
                btnNextPage.Visible = dataGridObjectStatsTopN.Rows.Count > 0 && dataGridObjectStatsTopN.Rows.Count == Utility.PgSize100;

                txtBoxSelectPageDataGrid.Text = currentPageIndexTopN.ToString();
                labelPageDataGrid.Visible = true;
                txtBoxSelectPageDataGrid.Visible = true;
            }
            catch (Exception ex)
            {
                // Hides the paging controls so the user cannot page a grid that failed to load.
                btnFirstPage.Visible = false;
                btnPreviousPage.Visible = false;
                btnNextPage.Visible = false;
                txtBoxSelectPageDataGrid.Visible = false;
                labelPageDataGrid.Visible = false;

                String exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    // The flag is set before Close runs.
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
            finally
            {
                // Runs on both the success and the failure path, so the wait cursor never stays
                // on.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            // On page 1 nothing is reloaded.
            if (currentPageIndexTopN > 1)
            {
                currentPageIndexTopN = 1;
                selectTopN();
            }
        }

        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            if (currentPageIndexTopN > 1)
            {
                currentPageIndexTopN--;
                selectTopN();
            }
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            // No upper bound is checked here; the button is shown only after a full page.
            currentPageIndexTopN++;
            selectTopN();
        }

        private void txtBoxSelectPageDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Empty or non-numeric text only shows a message and leaves the page unchanged.
                if (txtBoxSelectPageDataGrid.Text.Equals("") || !Utility.isNumeric(txtBoxSelectPageDataGrid.Text))
                {
                    MessageBox.Show("Insert a valid page number!");
                }
                else
                {
                    int intValue = int.Parse(txtBoxSelectPageDataGrid.Text.Trim());
                    // Page 0 or below is refused, and the current page is not reloaded; there is
                    // no check against the last page.
                    if (intValue < 1)
                    {
                        MessageBox.Show("Minimum page number is 1!");
                    }
                    else if (intValue == currentPageIndexTopN)
                    {
                        MessageBox.Show("You are already on page " + currentPageIndexTopN + "!");
                    }
                    else
                    {
                        // The field is set first because selectTopN reads it to choose the page.
                        currentPageIndexTopN = intValue;
                        selectTopN();
                    }
                }
            }
        }
    }
}
