using System;
using System.Diagnostics;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class JobQueuesPanel : UserControl
    {
        public static DataTable tbJobQueues;

        private int CurrentPageIndex = 1;

        public JobQueuesPanel()
        {
            InitializeComponent();
        }

        private void JobQueuesPanel_Load(object sender, EventArgs e)
        {
            CurrentPageIndex = 1;
            searchJobQueues();
        }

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

        private void btnTableExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MainFormUtils.threadBackgroundQuery.IsAlive)
                {
                    Utility.createExcelTable(dataGridJobQueues, "JobQueues", "IBMiCheck-JobQueues_page" + CurrentPageIndex.ToString() + ".xlsx");
                }
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile((new StackTrace()).GetFrame(0).GetMethod().Name, ex);
            }
        }

        private void btnTableExportOds_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.createOdsTable(dataGridJobQueues, "JobQueues", "IBMiCheck-JobQueues_page" + CurrentPageIndex.ToString() + ".ods");
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile((new StackTrace()).GetFrame(0).GetMethod().Name, ex);
            }
        }

        private void searchJobQueues()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string sqlQuery = @"select job_queue_name, 
                        job_queue_library, 
                        text_description,
                        job_queue_status,
                        number_of_jobs,
                        subsystem_library_name,
                        subsystem_name,
                        sequence_number,
                        maximum_active_jobs,
                        Active_jobs,
                        held_jobs,
                        released_jobs,
                        scheduled_jobs,
                        operator_controlled
                        from QSYS2#IASP#.JOB_QUEUE_INFO
                        where 1=1
                        #IFHELD#
                        #SEARCH#
                        
                        order by job_queue_name
                        #LIMIT#";

                sqlQuery = Utility.checkIASP(MainFormUtils.idIASP, sqlQuery);

                if (checkBtnWithJobs.Checked)
                    sqlQuery = sqlQuery.Replace("#IFHELD#", "and number_of_jobs>0");
                else
                    sqlQuery = sqlQuery.Replace("#IFHELD#", "");

                if (txtBoxSrc.Text.Contains("*"))
                    txtBoxSrc.Text = txtBoxSrc.Text.Replace("*", "%");

                String srcV = txtBoxSrc.Text.Trim().ToUpper().Replace("'", "''");
                if (srcV.Trim() != "")
                    sqlQuery = sqlQuery.Replace("#SEARCH#", " AND (UCASE(job_queue_name) LIKE '%" + srcV + "%' OR UCASE(job_queue_library) LIKE '%" + srcV + "%' OR UCASE(job_queue_status) LIKE '%" + srcV + "%' OR UCASE(text_description) LIKE '%" + srcV + "%' OR UCASE(subsystem_library_name) LIKE '%" + srcV + "%' OR UCASE(subsystem_name) LIKE '%" + srcV + "%')");
                else
                    sqlQuery = sqlQuery.Replace("#SEARCH#", "");

                int offset = (CurrentPageIndex - 1) * Utility.PgSize100;

                //IMPOSTO PAGINAZIONE DATAGRID
                sqlQuery = sqlQuery.Replace("#LIMIT#", "LIMIT " + Utility.PgSize100.ToString() + " OFFSET " + offset.ToString());

                LogWriter.writeLogMessage(sqlQuery, (new StackTrace()).GetFrame(0).GetMethod().Name, "DEBUG",
                    "Query Job Queues Info", null);

                Utility.statement = Utility.IBMiConnection.createStatement();
                Utility.rowset = Utility.executeQueryCheckQSYS2(sqlQuery, null);
                dataGridJobQueues.DataSource = Utility.readAndCreateDataGrid("jobqueues", dataGridJobQueues, 0);
                Utility.setDataGridTooltip(dataGridJobQueues);
                dataGridJobQueues.Visible = true;

                if (CurrentPageIndex == 1)
                {
                    btnFirstPage.Visible = false;
                    btnPreviousPage.Visible = false;
                }
                else
                {
                    btnFirstPage.Visible = true;
                    btnPreviousPage.Visible = true;
                }

                txtBoxSelectPageDataGrid.Text = CurrentPageIndex.ToString();
                labelPageDataGrid.Visible = true;
                txtBoxSelectPageDataGrid.Visible = true;

                if (dataGridJobQueues.Rows.Count > 0 && dataGridJobQueues.Rows.Count == Utility.PgSize100)
                    btnNextPage.Visible = true;
                else
                    btnNextPage.Visible = false;
            }
            catch (Exception ex)
            {
                string exHandled = ExceptionManager.checkExceptionCaught(ex, (new StackTrace()).GetFrame(0).GetMethod().Name, false);

                if (exHandled.Equals("connectionexception"))
                    Utility.formMain.logoutRestartForm(true, false);
                else if (exHandled.Equals("connectiontimeout"))
                {
                    Utility.IBMiConnection = null;
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                    if (Utility.IBMiConnection != null)
                    {
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);
                        searchJobQueues();
                    }
                    else
                        Utility.formMain.logoutRestartForm(true, false);
                }
                else if (exHandled.Equals("filenotfoundexception"))
                {
                    Utility.showPopupOpenLogFile((new StackTrace()).GetFrame(0).GetMethod().Name, ex);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void buttonSearchJobQueues_Click(object sender, EventArgs e)
        {
            try
            {
                CurrentPageIndex = 1;
                searchJobQueues();
            }
            catch (Exception ex)
            {
                string exHandled = ExceptionManager.checkExceptionCaught(ex, (new StackTrace()).GetFrame(0).GetMethod().Name, false);
            }
        }

        private void dataGridJobQueues_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < dataGridJobQueues.ColumnCount; i++)
            {
                dataGridJobQueues.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                int colw = dataGridJobQueues.Columns[i].Width;
                dataGridJobQueues.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridJobQueues.Columns[i].Width = colw;
                dataGridJobQueues.Columns[i].DefaultCellStyle.NullValue = null;
            }

            dataGridJobQueues.ClearSelection();
        }

        private void dataGridJobQueues_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGridJobQueues[e.ColumnIndex, e.RowIndex] != null && dataGridJobQueues[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dataGridJobQueues[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {
                    Clipboard.SetText(dataGridJobQueues[e.ColumnIndex, e.RowIndex].Value.ToString());
                }
            }
        }

        private void dataGridJobQueues_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dataGridJobQueues.IsCurrentCellDirty)
            {
                e.Cancel = true;
                dataGridJobQueues.CancelEdit();
            }
        }

        private void dataGridJobQueues_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            string numberOfJobs = dataGridJobQueues["NUMBER_OF_JOBS", e.RowIndex].Value.ToString().Trim();
            //IN CASO DI JOB SOTTOMESSI NELLA CODA SFONDO EVIDENZIATO
            if (numberOfJobs != "0")
                dataGridJobQueues.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
        }

        private void dataGridJobQueues_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dataGridJobQueues.Cursor = Cursors.Default;
        }

        private void txtBoxSelectPageDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (txtBoxSelectPageDataGrid.Text.Equals(""))
                {
                    MessageBox.Show("Insert a valid page number!");
                }
                else if (!Utility.isNumeric(txtBoxSelectPageDataGrid.Text))
                {
                    MessageBox.Show("Insert a valid page number!");
                }
                else
                {
                    int pagesSelected = int.Parse(txtBoxSelectPageDataGrid.Text.Trim());
                    if (pagesSelected < 1)
                    {
                        MessageBox.Show("Minimum page number is 1!");
                    }
                    else if (pagesSelected == CurrentPageIndex)
                    {
                        MessageBox.Show("You are already on page " + CurrentPageIndex.ToString() + "!");
                    }
                    else
                    {
                        CurrentPageIndex = pagesSelected;
                        searchJobQueues();
                    }
                }
            }
        }

        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            if (CurrentPageIndex > 1)
            {
                CurrentPageIndex = 1;
                searchJobQueues();
                txtBoxSelectPageDataGrid.Text = CurrentPageIndex.ToString();
            }
        }

        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            if (CurrentPageIndex > 1)
            {
                CurrentPageIndex--;
                searchJobQueues();
                txtBoxSelectPageDataGrid.Text = CurrentPageIndex.ToString();
            }
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            CurrentPageIndex++;
            searchJobQueues();
            txtBoxSelectPageDataGrid.Text = CurrentPageIndex.ToString();
        }
    }
}
