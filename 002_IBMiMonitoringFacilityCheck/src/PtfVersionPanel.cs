/*
 * Builds a table comparing the PTF groups installed on the connected system with the levels in a
 * catalog downloaded from the web, and lets the user export it, open a group's documentation page
 * or copy a cell. searchPTFVersion first fills the shared static catalog list, then queries
 * GROUP_PTF_INFO through the shared Utility statement and rowset and merges each database row with
 * its catalog entry by release and group name. Catalog groups that matched no row can be appended
 * as placeholder rows when the check box is ticked. After binding, DataBindingComplete sets icons
 * and fixes column widths, and RowPrePaint colours the installed level against the available one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace IBMiMonitoringFacilityCheck
{
    public partial class PtfVersionPanel : System.Windows.Forms.UserControl
    {
        public PtfVersionPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so every instance shares one catalog; it is null until the first search and is
        /// replaced by a new list on every search, so the found flags always start false.
        /// </summary>
        public static List<PtfIBMVersion> lst_ptfIBMVersion = null;
        /// <summary>
        /// One catalog entry as read from a psp element; found is set only while matching database
        /// rows, so unmatched entries can be listed afterwards.
        /// </summary>
        public class PtfIBMVersion
        {
            public string release = string.Empty;
            public string number = string.Empty;
            public string title = string.Empty;
            public string level = string.Empty;
            public string date = string.Empty;
            public bool found = false;
        }

        private void btnTableExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Export runs only when the background query thread is not alive; otherwise the
                // click does nothing.
                if (MainFormUtils.threadBackgroundQuery.IsAlive == false)
                {
                    Utility.createExcelTable(dataGridPtf, "PtfVersions", "IBMiCheck-PtfVersions.xlsx");
                }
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
                Utility.createOdsTable(dataGridPtf, "PtfVersions", "IBMiCheck-PtfVersions.ods");
            }
            catch (Exception exc)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }
        }

        /// <summary>
        /// Hovering inverts the button colours and leaving restores a dark background with white
        /// text; the ods button below does the same.
        /// </summary>
        private void btnTableExportExcel_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportExcel.BackColor = System.Drawing.Color.White;
            btnTableExportExcel.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
        }
        private void btnTableExportExcel_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportExcel.BackColor = System.Drawing.Color.FromArgb(91, 91, 91);
            btnTableExportExcel.ForeColor = System.Drawing.Color.White;
        }

        private void btnTableExportOds_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = System.Drawing.Color.White;
            btnTableExportOds.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
        }
        private void btnTableExportOds_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = System.Drawing.Color.FromArgb(91, 91, 91);
            btnTableExportOds.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Any edit that dirtied the current cell is rejected and rolled back, so the grid stays
        /// read-only in practice even though editing is allowed.
        /// </summary>
        private void dataGridPtf_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.dataGridPtf.IsCurrentCellDirty)
            {
                e.Cancel = true;
                this.dataGridPtf.CancelEdit();
            }
        }

        private void dataGridPtf_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Colouring needs both level columns, which exist only when the catalog is non-empty.
            // Equal levels are green, installed "0" is khaki and anything else is coral; the
            // equality test comes first, so a placeholder row whose available level is also 0 is
            // green.
            if (lst_ptfIBMVersion != null && lst_ptfIBMVersion.Count > 0 && dataGridPtf.Columns.Contains("PTF GROUP LEVEL INSTALLED") && dataGridPtf.Columns.Contains("PTF GROUP LEVEL AVAILABLE"))
            {
                string InstalledString = dataGridPtf["PTF GROUP LEVEL INSTALLED", e.RowIndex].Value.ToString().Trim();
                string AvailableString = dataGridPtf["PTF GROUP LEVEL AVAILABLE", e.RowIndex].Value.ToString().Trim();
                if (InstalledString.Equals(AvailableString)) dataGridPtf.Rows[e.RowIndex].Cells["PTF GROUP LEVEL INSTALLED"].Style.BackColor = Color.LightGreen;
                else if (InstalledString.Equals("0")) dataGridPtf.Rows[e.RowIndex].Cells["PTF GROUP LEVEL INSTALLED"].Style.BackColor = Color.Khaki;
                else dataGridPtf.Rows[e.RowIndex].Cells["PTF GROUP LEVEL INSTALLED"].Style.BackColor = Color.LightCoral;
            }
        }

        #region Classe PTF INFO

        /// <summary>
        /// The #PTFGROUPNAME# marker is replaced with a row's group name when its info icon is
        /// clicked.
        /// </summary>
        public static string docURL = "http://www.ibm.com/support/docview.wss?uid=nas4#PTFGROUPNAME#&aid=1";

        public void searchPTFVersion()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Random ibm_rnd = new Random();
                // Substituted for the #random# marker so each request uses a different URL.
                int randomNumber = ibm_rnd.Next(10000000, 99999999);

                WebRequest wrGETURL;
                wrGETURL = WebRequest.Create(Utility.linkLastIBMPTFCheck.Replace("#random#", randomNumber.ToString()));

                // Timeout in milliseconds, so a failed catalog request gives up after 8 seconds.
                wrGETURL.Timeout = 8000;

                StreamReader responseReader = null;
                try
                {
                    responseReader = new StreamReader(wrGETURL.GetResponse().GetResponseStream());
                    XmlDocument doc = new XmlDocument();
                    doc.Load(responseReader);
                    XmlElement root = doc.DocumentElement;
                    // Each psp child of the root must have release, number, title, level and date
                    // children; a missing one makes SelectSingleNode return null and InnerText
                    // throw, which the catch below rethrows.
                    XmlNodeList xmlElements = doc.DocumentElement.SelectNodes("psp");

                    lst_ptfIBMVersion = new List<PtfIBMVersion>();
                    foreach (XmlNode xn in xmlElements)
                    {
                        PtfIBMVersion ptf = new PtfIBMVersion();
                        ptf.release = xn.SelectSingleNode("release").InnerText;
                        ptf.number = xn.SelectSingleNode("number").InnerText;
                        ptf.title = xn.SelectSingleNode("title").InnerText;
                        ptf.level = xn.SelectSingleNode("level").InnerText;
                        ptf.date = xn.SelectSingleNode("date").InnerText;
                        lst_ptfIBMVersion.Add(ptf);
                    }
                }
                catch (Exception ex)
                {
                    // Network failures are recognised only by their English message text; they
                    // leave an empty catalog so the table is built without the catalog columns,
                    // while every other error goes to the outer handler.
                    if (ex.Message.Contains("The operation has timed out") || ex.Message.Contains("The remote name could not be resolved:") || ex.Message.Contains("NameResolutionFailure") || ex.Message.Contains("ConnectFailure") || ex.Message.Contains("(407) Proxy Authentication Required") || ex.Message.Contains("(503) Server Unavailable"))
                        lst_ptfIBMVersion = new List<PtfIBMVersion>();
                    else throw;
                }

                // Catalog release codes are rewritten to the V7RxM0 form so they can be compared
                // with MainFormUtils.releaseLevel; for example R740 becomes V7R4M0, and any other
                // code stays as is and never matches.
                lst_ptfIBMVersion.Where(w => w.release == "R710").ToList().ForEach(s => s.release = "V7R1M0");
                lst_ptfIBMVersion.Where(w => w.release == "R720").ToList().ForEach(s => s.release = "V7R2M0");
                lst_ptfIBMVersion.Where(w => w.release == "R730").ToList().ForEach(s => s.release = "V7R3M0");
                lst_ptfIBMVersion.Where(w => w.release == "R740").ToList().ForEach(s => s.release = "V7R4M0");
                lst_ptfIBMVersion.Where(w => w.release == "R750").ToList().ForEach(s => s.release = "V7R5M0");



                //query standard, invariabile
                string queryPtfVersion = "select COLLECTED_TIME, trim(PTF_GROUP_NAME) as PTF_GROUP_NAME, \r\n" +
                                             "                                             trim(PTF_GROUP_DESCRIPTION) as PTF_GROUP_DESCRIPTION,\r\n" +
                                             "                                             PTF_GROUP_LEVEL,\r\n" +
                                             "                                             trim(PTF_GROUP_TARGET_RELEASE) as PTF_GROUP_TARGET_RELEASE,\r\n" +
                                             "                                             trim(PTF_GROUP_STATUS) as PTF_GROUP_STATUS\r\n" +
                                             "                                             from QSYS2#IASP#.GROUP_PTF_INFO";
                // The #IASP# marker in the table name is handed with MainFormUtils.idIASP to
                // Utility.checkIASP before the query is logged and run.
                queryPtfVersion = Utility.checkIASP(MainFormUtils.idIASP, queryPtfVersion);
                LogWriter.writeLogMessage(queryPtfVersion, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query PTF GROUP INFO", null);

                // Statement and rowset are shared static fields on Utility; the loop below reads
                // Utility.rowset directly.
                Utility.statement = Utility.IBMiConnection.createStatement();
                Utility.rowset = Utility.executeQueryCheckQSYS2(queryPtfVersion, null);

                // Column names act as keys for RowPrePaint and CellClick. The available level, IBM
                // date and extended description columns, and the check box, appear only when the
                // catalog has entries.
                DataTable dataTablePtfVersion = new DataTable("TablePTFVersion");
                dataTablePtfVersion.Columns.Add("COLLECTED TIME", Type.GetType("System.String"));
                dataTablePtfVersion.Columns.Add("PTF GROUP NAME", Type.GetType("System.String"));
                dataTablePtfVersion.Columns.Add("PTF GROUP LEVEL INSTALLED", Type.GetType("System.Int32"));
                if (lst_ptfIBMVersion.Count > 0)
                {
                    checkBtnNoPresent.Visible = true;
                    dataTablePtfVersion.Columns.Add("PTF GROUP LEVEL AVAILABLE", Type.GetType("System.Int32"));
                    dataTablePtfVersion.Columns.Add("LAST UPDATED BY IBM", Type.GetType("System.String"));
                }
                dataTablePtfVersion.Columns.Add("PTF GROUP DESCRIPTION", Type.GetType("System.String"));
                if (lst_ptfIBMVersion.Count > 0) { dataTablePtfVersion.Columns.Add("PTF Extended GROUP DESCRIPTION", Type.GetType("System.String")); }
                dataTablePtfVersion.Columns.Add("PTF GROUP TARGET RELEASE", Type.GetType("System.String"));
                dataTablePtfVersion.Columns.Add("PTF GROUP STATUS", Type.GetType("System.String"));

                string titleExtended = "";
                string levelExtended = "";
                string dateExtended = "";
                string releaseExtended = "";
                // With an empty catalog this initial instance is never replaced, which is why the
                // Count test at each use guards it.
                PtfIBMVersion PvIBM = new PtfIBMVersion();
                while (Utility.rowset.next())
                {
                    if (lst_ptfIBMVersion.Count > 0)
                    {
                        // A catalog entry matches only when its release equals the system release
                        // and its number equals the group name; the first match wins and is
                        // flagged found for the unmatched list built after the loop.
                        PvIBM = lst_ptfIBMVersion.FirstOrDefault(i => i.release == MainFormUtils.releaseLevel && i.number == Utility.rowset.getString("PTF_GROUP_NAME"));
                        titleExtended = PvIBM?.title ?? "";
                        levelExtended = PvIBM?.level ?? "";
                        dateExtended = PvIBM?.date ?? "";
                        releaseExtended = PvIBM?.release ?? "";
                        if (PvIBM != null) PvIBM.found = true;
                    }

                    DataRow rrow2 = dataTablePtfVersion.NewRow();
                    // Date and time parts of the same column are joined with a space; a null part
                    // yields an empty string around the space.
                    rrow2["COLLECTED TIME"] = Utility.rowset.getDate("COLLECTED_TIME")?.ToString() + " " + Utility.rowset.getTime("COLLECTED_TIME")?.ToString();
                    rrow2["PTF GROUP NAME"] = Utility.rowset.getString("PTF_GROUP_NAME");
                    rrow2["PTF GROUP LEVEL INSTALLED"] = Utility.rowset.getInt("PTF_GROUP_LEVEL");
                    if (lst_ptfIBMVersion.Count > 0 && PvIBM != null)
                    {
                        // The catalog level must be an integer and the date must be month/day/year
                        // with two-digit month and day; it is stored as year-month-day, and any
                        // other form throws FormatException to the outer handler.
                        rrow2["PTF GROUP LEVEL AVAILABLE"] = Convert.ToInt32(levelExtended);
                        string dateIBM = DateTime.ParseExact(dateExtended, "MM/dd/yyyy", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
                        rrow2["LAST UPDATED BY IBM"] = dateIBM;
                    }
                    rrow2["PTF GROUP DESCRIPTION"] = Utility.rowset.getString("PTF_GROUP_DESCRIPTION");
                    if (lst_ptfIBMVersion.Count > 0)
                    {
                        rrow2["PTF Extended GROUP DESCRIPTION"] = titleExtended;
                    }
                    rrow2["PTF GROUP TARGET RELEASE"] = Utility.rowset.getString("PTF_GROUP_TARGET_RELEASE");
                    rrow2["PTF GROUP STATUS"] = Utility.rowset.getString("PTF_GROUP_STATUS");
                    dataTablePtfVersion.Rows.Add(rrow2);
                }


                // Catalog groups for the system's release that matched no installed group; they
                // are added only when the check box is ticked.
                List<PtfIBMVersion> lst_warnPtfIBMVersion = lst_ptfIBMVersion.FindAll(i => i.release == MainFormUtils.releaseLevel && i.found == false);
                if (this.checkBtnNoPresent.Checked == true)
                {
                    foreach (PtfIBMVersion p in lst_warnPtfIBMVersion)
                    {
                        // Placeholder row: empty name and installed level 0, so RowPrePaint shows
                        // it khaki unless the available level is also 0.
                        DataRow rrow2 = dataTablePtfVersion.NewRow();
                        rrow2["COLLECTED TIME"] = "";
                        rrow2["PTF GROUP NAME"] = "";
                        rrow2["PTF GROUP LEVEL INSTALLED"] = 0;
                        if (lst_ptfIBMVersion.Count > 0)
                        {
                            rrow2["PTF GROUP LEVEL AVAILABLE"] = Convert.ToInt32(p.level);
                            string dateIBM = DateTime.ParseExact(p.date, "MM/dd/yyyy", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
                            rrow2["LAST UPDATED BY IBM"] = dateIBM;
                        }
                        rrow2["PTF GROUP DESCRIPTION"] = "";
                        if (lst_ptfIBMVersion.Count > 0)
                        {
                            rrow2["PTF Extended GROUP DESCRIPTION"] = p.title;
                        }
                        rrow2["PTF GROUP TARGET RELEASE"] = p.release;
                        rrow2["PTF GROUP STATUS"] = "";
                        dataTablePtfVersion.Rows.Add(rrow2);
                    }
                }


                // The icon column belongs to the grid, not the DataTable, so it is added once and
                // survives each rebinding; DisplayIndex 0 shows it first.
                if (!dataGridPtf.Columns.Contains("GroupPTFDocLink"))
                {
                    DataGridViewImageColumn img = new DataGridViewImageColumn();
                    img.Name = "GroupPTFDocLink";
                    img.HeaderText = "Doc IBM";
                    dataGridPtf.Columns.Add(img);
                    dataGridPtf.Columns["GroupPTFDocLink"].DisplayIndex = 0;
                }

                dataGridPtf.DataSource = dataTablePtfVersion;
                dataGridPtf.Visible = true;
            }
            catch (Exception exc)
            {
                // Errors are classified by ExceptionManager, and only the names tested here lead
                // to any action; for any other name the table is left as it was.
                string excName = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (excName.Equals("connectionexception")) Utility.formMain.logoutRestartForm(true, false);
                else if (excName.Equals("connectiontimeout"))
                {
                    // On a timeout the connection is rebuilt from the stored login; on success the
                    // job id and kill command are refreshed and the whole search runs again,
                    // otherwise the user is logged out.
                    Utility.IBMiConnection = null;
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                    if (Utility.IBMiConnection != null)
                    {
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);
                        buttonSearchPtfVersion_Click(this, new EventArgs());
                    }
                    else Utility.formMain.logoutRestartForm(true, false);
                }
                else if (excName.Equals("filenotfoundexception") || excName.Equals("webserviceIBMError") || excName.Equals("genericerror"))
                {
                    // Fallback after a catalog or generic error: a plain select of every column is
                    // shown through Utility.readAndCreateDataGrid, with no catalog comparison, on
                    // the main form's panel.
                    string queryPtfVersion = "select * from QSYS2#IASP#.GROUP_PTF_INFO";
                    queryPtfVersion = Utility.checkIASP(MainFormUtils.idIASP, queryPtfVersion);
                    LogWriter.writeLogMessage(queryPtfVersion, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query PTF GROUP INFO AFTER EXCEPTION", null);
                    Utility.statement = Utility.IBMiConnection.createStatement();
                    Utility.rowset = Utility.executeQueryCheckQSYS2(queryPtfVersion, null);
                    Utility.formMain.ptfVersionControlPanel.dataGridPtf.DataSource = Utility.readAndCreateDataGrid("checkPtfGroupInfo", null, 0);
                    Utility.formMain.ptfVersionControlPanel.dataGridPtf.Visible = true;
                }
                else if (exc.Message.Contains("[SQL0519] Istruzione preparata STMT"))
                {
                    // This message is matched in Italian text and simply repeats the search.
                    buttonSearchPtfVersion_Click(this, new EventArgs());
                }
            }
            // Outside the try, so the wait cursor is reset after both the normal and the error
            // path.
            Cursor.Current = Cursors.Default;
        }


        private void dataGridPtf_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Every row gets the info icon, including placeholder rows.
            for (int i = 0; i < dataGridPtf.Rows.Count; i++)
            {
                if (dataGridPtf.Columns.Contains("GroupPTFDocLink"))
                {
                    ((DataGridViewImageCell)dataGridPtf.Rows[i].Cells[dataGridPtf.Columns["GroupPTFDocLink"].Index]).Value = Properties.Resources.info_icon;
                }
            }

            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Font = new Font("Microsoft Sans Serif", 8f);
            for (int i = 0; i < dataGridPtf.ColumnCount; i++)
            {
                if (dataGridPtf.Columns[i].CellType != typeof(DataGridViewImageCell))
                {
                    // Each text column is sized to its displayed cells once and then fixed at that
                    // width, so later scrolling or data does not resize it; the image column is
                    // fixed at 50.
                    dataGridPtf.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    int dim = dataGridPtf.Columns[i].Width;
                    dataGridPtf.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dataGridPtf.Columns[i].Width = dim;
                }
                else
                    dataGridPtf.Columns[i].Width = 50;
                dataGridPtf.Columns[i].DefaultCellStyle.NullValue = null;//imposta a vuoto il "<null>" che viene visualizzato nelle celle
                dataGridPtf.Columns[i].HeaderCell.Style = style;
            }
            // Binding selects a cell by default; clearing it leaves no row highlighted.
            dataGridPtf.ClearSelection();
        }

        private void dataGridPtf_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridPtf.Columns["GroupPTFDocLink"] != null)
            {

                // A click on the icon opens the documentation page for the row's group name;
                // placeholder rows have an empty name, so the marker is replaced with an empty
                // string.
                if (e.ColumnIndex == dataGridPtf.Columns["GroupPTFDocLink"].Index && e.RowIndex >= 0)
                {
                    Process.Start(docURL.Replace("#PTFGROUPNAME#", dataGridPtf["PTF GROUP NAME", e.RowIndex].Value.ToString().Trim()));
                }
            }
            // Header clicks have index -1 and are ignored; any other non-image cell with non-empty
            // text is copied to the clipboard.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (dataGridPtf[e.ColumnIndex, e.RowIndex] != null && dataGridPtf[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
                {
                    if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dataGridPtf[e.ColumnIndex, e.RowIndex].Value.ToString() != "") { Clipboard.SetText(dataGridPtf[e.ColumnIndex, e.RowIndex].Value.ToString()); }
                }
            }
        }

        /// <summary>
        /// Every refresh downloads the catalog again and re-queries the system.
        /// </summary>
        private void buttonSearchPtfVersion_Click(object sender, EventArgs e)
        {
            searchPTFVersion();
        }

        /// <summary>
        /// Ticking or clearing the box reruns the whole search rather than filtering the bound
        /// table, since placeholder rows are built only inside searchPTFVersion.
        /// </summary>
        private void checkBtnNoPresent_CheckedChanged(object sender, EventArgs e)
        {
            searchPTFVersion();
        }

        private void dataGridPtf_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridPtf.Columns.Contains("GroupPTFDocLink"))
            {
                // Shows a hand cursor over the icon cells, where a click opens documentation.
                if (e.ColumnIndex == dataGridPtf.Columns["GroupPTFDocLink"].Index && e.RowIndex >= 0) dataGridPtf.Cursor = Cursors.Hand;
            }
        }

        #endregion
    }
}
