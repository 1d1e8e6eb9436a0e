/*
 * Shows one job log record as a two-column field/value grid. On load it takes the entry at
 * FormJobLog.indexListJobLogDetails from FormJobLog.jobLogDetailsList, splits it on '§', and pairs
 * each piece by position with FormJobLog.listFieldNamesJobLog, so those statics must be set before
 * the form loads. Clicking a cell copies its text, and edits are cancelled during validation.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;

#endregion

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormJobLogDetails : Form
    {
        public FormJobLogDetails()
        {
            InitializeComponent();
        }

        #region EVENTS

        private void FormJobLogDetails_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                this.Text = FormJobLog.jobSearched + " - DETAILS";
                // The label shows the login data source upper-cased, followed by lparDescription
                // in parentheses when that is not empty.
                if (MainFormUtils.lparDescription != string.Empty)
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
                else
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

                // The i-th piece goes with the i-th field name; extra pieces are ignored, and too
                // few make the indexer throw, which the catch logs while the grid stays hidden
                // because Visible is set only after all rows are added.
                string[] fieldValues = FormJobLog.jobLogDetailsList[FormJobLog.indexListJobLogDetails].Split('§');

                DataTable _table = new DataTable("tbJobLogDetails");
                _table.Columns.Add("FIELD NAME", System.Type.GetType("System.String"));
                _table.Columns.Add("VALUE", System.Type.GetType("System.String"));

                for (int i = 0; i < FormJobLog.listFieldNamesJobLog.Count; i++)
                {
                    DataRow iRow = _table.NewRow();
                    iRow["FIELD NAME"] = FormJobLog.listFieldNamesJobLog[i];
                    iRow["VALUE"] = fieldValues[i];
                    _table.Rows.Add(iRow);
                }
                this.dataGridJobLogDetails.DataSource = _table;
                dataGridJobLogDetails.Visible = true;
            }
            catch (Exception errorTLD_Load)
            {
                string errorMessage = ExceptionManager.checkExceptionCaught(errorTLD_Load, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, false);
            }

            // Outside the try so the wait cursor also ends after a failure.
            Cursor.Current = Cursors.Default;
        }

        private void dataGridJobLogDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give index -1 and are skipped, as are image cells; only non-empty text
            // reaches the clipboard.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGridJobLogDetails[e.ColumnIndex, e.RowIndex] != null && dataGridJobLogDetails[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dataGridJobLogDetails[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {
                    Clipboard.SetText(dataGridJobLogDetails[e.ColumnIndex, e.RowIndex].Value.ToString());
                }
            }
        }

        private void btnCloseJobLogDetails_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCloseJobLogDetails_MouseEnter(object sender, EventArgs e)
        {
            btnCloseJobLogDetails.BackColor = System.Drawing.Color.White;
            btnCloseJobLogDetails.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
        }

        private void btnCloseJobLogDetails_MouseLeave(object sender, EventArgs e)
        {
            btnCloseJobLogDetails.BackColor = System.Drawing.Color.FromArgb(91, 91, 91);
            btnCloseJobLogDetails.ForeColor = System.Drawing.Color.White;
        }
        #endregion

        private void dataGridJobLogDetails_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // A pending change is rolled back and focus kept in the cell, so typed values never
            // reach the bound table.
            if (dataGridJobLogDetails.IsCurrentCellDirty)
            {
                e.Cancel = true;
                dataGridJobLogDetails.CancelEdit();
            }
        }
    }
}
