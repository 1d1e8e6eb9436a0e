/*
 * Shows one printer device's fields as a two-column grid of label and value, taking the device by
 * name from a list shared through LocalWritersPanel. On load it finds the device matching
 * deviceNamePrinterDevice, stores it in pdd_selected, and fills a DataTable by reflecting over
 * that object's fields. Binding the table raises DataBindingComplete, which fixes the column
 * widths. Clicking a cell copies its text, and edits are rejected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Reflection;

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormPrinterDeviceDetails : Form
    {
        public FormPrinterDeviceDetails()
        {
            InitializeComponent();
        }

        private void FormPrinterDeviceDetails_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                //Set the current selected Partition
                if (MainFormUtils.lparDescription != string.Empty) labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
                else labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

                this.Text = LocalWritersPanel.deviceNamePrinterDevice + " - DETAILS";

                // FirstOrDefault gives null when no device has this name. The GetType call below
                // then throws, and the catch ends the load with the grid still hidden.
                LocalWritersPanel.pdd_selected = LocalWritersPanel.printerDeviceDetailsList.FirstOrDefault(p => p.objName == LocalWritersPanel.deviceNamePrinterDevice);

                //Preparing the datagrid
                DataTable tbldetails = new DataTable("tbLocalWritersDetails");
                tbldetails.Columns.Add("FIELD NAME", Type.GetType("System.String"));
                tbldetails.Columns.Add("VALUE", Type.GetType("System.String"));

                //Populate the datagridview with pdd_selected fields names and values
                Type printerDeviceType = LocalWritersPanel.pdd_selected.GetType();
                // Both public and non-public instance fields are taken, so private fields are
                // listed too.
                FieldInfo[] fi = printerDeviceType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);

                // Labels are paired with fields by position k. listFieldNamesPrinterDevice must
                // therefore list names in the same order as these fields and have at least as many
                // entries. For example, the third field gets the third name.
                int k = 0;
                foreach (var f in fi)
                {
                    var row = tbldetails.NewRow();
                    row["FIELD NAME"] = LocalWritersPanel.listFieldNamesPrinterDevice[k];
                    row["VALUE"] = f.GetValue(LocalWritersPanel.pdd_selected);
                    tbldetails.Rows.Add(row);
                    k++;
                }
                dataGridPrinterDeviceDetails.DataSource = tbldetails;
                dataGridPrinterDeviceDetails.Visible = true;
            }
            catch (Exception ex)
            {
                // The exception goes to ExceptionManager with this method's name. The returned
                // text is not used here.
                string prob = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Header clicks report index -1 and are skipped. Text is copied only when it is non-empty,
        /// because Clipboard.SetText rejects an empty string.
        /// </summary>
        private void dataGridPrinterDeviceDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignore clicks that are not in our range.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 &&
                dataGridPrinterDeviceDetails[e.ColumnIndex, e.RowIndex] != null &&
                dataGridPrinterDeviceDetails[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
            {
                //Copy the clicked cell value to the clipboard
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    if (dataGridPrinterDeviceDetails[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                    {
                        Clipboard.SetText(dataGridPrinterDeviceDetails[e.ColumnIndex, e.RowIndex].Value.ToString());
                    }
                }
            }
        }

        private void writersManagerBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hovering inverts the button colours. MouseLeave restores the colours set in
        /// InitializeComponent.
        /// </summary>
        private void btnCloseFormPrinterDetails_MouseEnter(object sender, EventArgs e)
        {
            btnCloseFormPrinterDetails.BackColor = Color.White;
            btnCloseFormPrinterDetails.ForeColor = Color.FromArgb(84, 80, 136);
        }

        private void btnCloseFormPrinterDetails_MouseLeave(object sender, EventArgs e)
        {
            btnCloseFormPrinterDetails.BackColor = Color.FromArgb(84, 80, 136);
            btnCloseFormPrinterDetails.ForeColor = Color.White;
        }

        private void dataGridPrinterDeviceDetails_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // IsCurrentCellDirty is true once the user has changed the cell. Cancelling validation
            // and calling CancelEdit restores the old value, so the grid stays display-only.
            if (dataGridPrinterDeviceDetails.IsCurrentCellDirty)
            {
                // Reject any edit of the cell value.
                e.Cancel = true;
                dataGridPrinterDeviceDetails.CancelEdit();
            }
        }

        private void dataGridPrinterDeviceDetails_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is auto-sized to its displayed cells only to measure a width. It is then
            // fixed at that width so it stops resizing.
            for (int i = 0; i < dataGridPrinterDeviceDetails.ColumnCount; i++)
            {
                //Store auto sized widths
                dataGridPrinterDeviceDetails.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                int columnWidth = dataGridPrinterDeviceDetails.Columns[i].Width;

                // Remove AutoSize
                dataGridPrinterDeviceDetails.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                // Set Width to calculated by AutoSize value
                dataGridPrinterDeviceDetails.Columns[i].Width = columnWidth;

                // The last column, VALUE here, is set to Fill so it takes the remaining width.
                if (i == dataGridPrinterDeviceDetails.ColumnCount - 1) dataGridPrinterDeviceDetails.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            // This removes the default highlight on the first cell after binding.
            dataGridPrinterDeviceDetails.ClearSelection();
        }
    }
}
