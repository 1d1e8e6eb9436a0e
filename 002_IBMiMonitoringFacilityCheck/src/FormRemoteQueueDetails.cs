/*
 * Displays every field of one remote output queue details object as a read-only two-column grid of
 * names and values. On load it finds the entry in RemoteOutQueuePanel.remoteQueueDetailsList whose
 * objName matches the selected device name and stores it back in rqd_selected. It then reads that
 * entry's fields by reflection, pairing each field with the label at the same position in
 * listFieldNamesRemoteQueue. Once the grid is bound, the columns are fixed to their measured
 * widths. Edits are cancelled, and clicking a non-empty cell copies its text to the clipboard.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormRemoteQueueDetails : Form
    {
        public FormRemoteQueueDetails()
        {
            InitializeComponent();
        }

        private void FormRemoteQueueDetails_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.Text = RemoteOutQueuePanel.deviceNameRemoteQueue + " - DETAILS";
                if (MainFormUtils.lparDescription != String.Empty)
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
                else
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

                // FirstOrDefault gives null when no entry matches. The GetType call below then
                // throws, and the catch leaves the grid hidden.
                RemoteOutQueuePanel.rqd_selected = RemoteOutQueuePanel.remoteQueueDetailsList.FirstOrDefault(p => p.objName == RemoteOutQueuePanel.deviceNameRemoteQueue);

                //Creating headers in the datatable.
                DataTable tbRemoteQueueDetails = new DataTable("tbRemoteQueueDetails");
                tbRemoteQueueDetails.Columns.Add("FIELD NAME", typeof(string));
                tbRemoteQueueDetails.Columns.Add("VALUE", typeof(string));

                Type remoteQueueDetailsType = RemoteOutQueuePanel.rqd_selected.GetType();

                // Public and non-public instance fields are both included. Labels are matched to
                // fields by position, so listFieldNamesRemoteQueue needs at least one name per
                // field, in the same order; a shorter list throws, and the catch leaves the grid
                // hidden.
                FieldInfo[] detailFields = remoteQueueDetailsType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                int count = 0;
                //Populating values to tbRemoteQueueDetails
                foreach (var item in detailFields)
                {
                    var currentRow = tbRemoteQueueDetails.NewRow();
                    currentRow["FIELD NAME"] = RemoteOutQueuePanel.listFieldNamesRemoteQueue[count];
                    currentRow["VALUE"] = item.GetValue(RemoteOutQueuePanel.rqd_selected);
                    tbRemoteQueueDetails.Rows.Add(currentRow);
                    count++;
                }

                dataGridRemoteQueueDetails.DataSource = tbRemoteQueueDetails;
                dataGridRemoteQueueDetails.Visible = true;
            }
            catch (Exception exc)
            {
                // The result is discarded. Any failure simply leaves the grid invisible, and the
                // cursor is still reset below.
                string exceptionCaught = ExceptionManager.checkExceptionCaught(exc, (new StackTrace()).GetFrame(0).GetMethod().Name, false);
            }

            Cursor.Current = Cursors.Default;
        }

        private void btnCloseFormRemoteQueueDetails_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dataGridRemoteQueueDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row or column index of -1 means a header was clicked, so header clicks are
            // skipped, and image cells are skipped as well.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 &&
                    dataGridRemoteQueueDetails[e.ColumnIndex, e.RowIndex] != null &&
                    dataGridRemoteQueueDetails[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dataGridRemoteQueueDetails[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {
                    Clipboard.SetText(dataGridRemoteQueueDetails[e.ColumnIndex, e.RowIndex].Value.ToString());
                }
            }
        }

        private void btnCloseFormRemoteQueueDetails_MouseEnter(object sender, EventArgs e)
        {
            this.btnCloseFormRemoteQueueDetails.BackColor = System.Drawing.Color.White;
            this.btnCloseFormRemoteQueueDetails.ForeColor = System.Drawing.Color.FromArgb(84, 80, 136);
        }

        private void btnCloseFormRemoteQueueDetails_MouseLeave(object sender, EventArgs e)
        {
            this.btnCloseFormRemoteQueueDetails.BackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            this.btnCloseFormRemoteQueueDetails.ForeColor = System.Drawing.Color.White;
        }

        private void dataGridRemoteQueueDetails_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Cancelling a dirty cell discards typed text. The designer settings only block adding
            // and deleting rows, so this handler is what keeps the existing cells unchanged.
            if (this.dataGridRemoteQueueDetails.IsCurrentCellDirty)
            {
                //cancels user changes
                e.Cancel = true;
                this.dataGridRemoteQueueDetails.CancelEdit();
            }
        }

        private void dataGridRemoteQueueDetails_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < dataGridRemoteQueueDetails.ColumnCount; i++)
            {
                // Each column is first auto-sized to its displayed cells to measure a width, then
                // fixed at that width with AutoSizeMode None, so later scrolling does not resize
                // it.
                dataGridRemoteQueueDetails.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                int colw = dataGridRemoteQueueDetails.Columns[i].Width;

                dataGridRemoteQueueDetails.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridRemoteQueueDetails.Columns[i].Width = colw;

                // Only the last column is switched to Fill, so it stretches across whatever width
                // the earlier fixed columns leave.
                if (i == dataGridRemoteQueueDetails.ColumnCount - 1)
                    dataGridRemoteQueueDetails.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }

            // Clearing the selection stops the first cell from appearing highlighted after
            // binding.
            dataGridRemoteQueueDetails.ClearSelection();
        }
    }
}
