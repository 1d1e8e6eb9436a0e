/*
 * Runs a network-port query against the IBM i connection held in the static Utility and
 * MainFormUtils state, loads the result into a DataTable and binds it to the grid, which stays
 * hidden until the first successful load. A search starts from either the search picture box or
 * the checkbox, and both lead to searchNetworkPorts. If the connection times out, that method
 * reconnects and re-runs the search through the search click handler. Loaded rows can be exported
 * to xlsx or ods, and clicking a text cell copies its value to the clipboard.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using System.Drawing;


namespace IBMiMonitoringFacilityCheck
{
    public partial class NetworkPortsPanel : UserControl
    {
        //
        // builder 
        //
        public NetworkPortsPanel()
        {
            InitializeComponent();
        }

        
        //
        // click to export excel table
        //
        private void btnTableExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The Excel export is skipped, with no message, while the background query thread
                // is alive. The ods handler below has no such check.
                if (!MainFormUtils.threadBackgroundQuery.IsAlive)
                {
                    Utility.createExcelTable(dataGrid, "NetworkPorts", "IBMiCheck-NetworkPorts.xlsx");
                }
            }
            catch (Exception error)
            {
                // Frame 0 is this handler, so the popup and log get this method's name as the
                // place of the error.
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, error);
            }
        }


        //
        // click to export ods table
        //
        private void btnTableExportOds_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.createOdsTable(dataGrid, "NetworkPorts", "IBMiCheck-NetworkPorts.ods");
            }
            catch (Exception error)
            {
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, error);
            }
        }


        //
        // click on table cell
        //
        private void dataGridPtf_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells (index -1) and image cells are excluded. Only a cell whose value text
            // is not empty reaches the clipboard: clicking a LOCAL PORT cell showing 445 copies
            // "445".
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGrid[e.ColumnIndex, e.RowIndex] != null && dataGrid[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dataGrid[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {
                    Clipboard.SetText(dataGrid[e.ColumnIndex, e.RowIndex].Value.ToString());
                }
            }
        }


        //
        // change button excel graphic when mouse enter over button
        //
        private void btnTableExportExcel_MouseEnter(object sender, EventArgs e)
        {
            // Hovering inverts the button to white with dark text.
            btnTableExportExcel.BackColor = Color.White;
            btnTableExportExcel.ForeColor = Color.FromArgb(91, 91, 91);
        }


        //
        // change button excel graphic when mouse leave button
        //
        private void btnTableExportExcel_MouseLeave(object sender, EventArgs e)
        {
            // On leave the button becomes (91,91,91), not the (71,80,90) set in the designer, so
            // after the first hover it keeps this gray.
            btnTableExportExcel.BackColor = Color.FromArgb(91, 91, 91);
            btnTableExportExcel.ForeColor = Color.White;
        }


        //
        // change button ods graphic when mouse enter over button
        //
        private void btnTableExportOds_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = Color.White;
            btnTableExportOds.ForeColor = Color.FromArgb(91, 91, 91);
        }


        //
        // change button ods graphic when mouse leave button
        //
        private void btnTableExportOds_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = Color.FromArgb(91, 91, 91);
            btnTableExportOds.ForeColor = Color.White;
        }


        //
        // start when cell get focus
        //
        private void dataGridPtf_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Any edited cell is rejected. Cancelling validation keeps focus on the cell, and
            // CancelEdit restores its old value, so the grid stays read-only in effect.
            if (dataGrid.IsCurrentCellDirty)
            {
                e.Cancel = true; //if you don't want the cell focused, if the cell content is invalid
                dataGrid.CancelEdit(); //if you don't want to continue editing
            }
        }


        //
        // start when paint row
        //
        private void dataGridPtf_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }


        //
        // funzion to start search
        //
        public void searchNetworkPorts()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The first branch returns TCP listeners and all UDP entries with the placeholder
                // remote address '-' and remote port 0. The UNION adds non-listening TCP
                // connections with their real remote endpoint. The result is sorted by local port,
                // and the #IASP# marker in the schema name is left for checkIASP.
                string sql = "SELECT * FROM\r\n                (SELECT distinct local_port, local_port_name, protocol, tcp_state, network_connection_type,'-' as remote_address, 0 as remote_port\r\n                 FROM QSYS2#IASP#.NETSTAT_INFO\r\n                 where(protocol = 'TCP' and tcp_state = 'LISTEN') or(protocol = 'UDP')\r\n                 UNION\r\n                 SELECT distinct local_port, local_port_name, protocol, tcp_state, network_connection_type, remote_address, remote_port\r\n                 FROM QSYS2#IASP#.NETSTAT_INFO\r\n                 where(protocol = 'TCP' and tcp_state <> 'LISTEN')) x\r\n                 order by local_port";
                sql = Utility.checkIASP(MainFormUtils.idIASP, sql);                
                LogWriter.writeLogMessage(sql, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query NETWORK PORTS", null);
                
                // The statement and the rowset are stored in shared static Utility fields, not in
                // locals, so other code using those fields sees this query's cursor.
                Utility.statement = Utility.IBMiConnection.createStatement();
                Utility.rowset = Utility.executeQueryCheckQSYS2(sql, null);

                DataTable table = new DataTable("TableNetworkPorts"); 
                table.Columns.Add("LOCAL PORT", System.Type.GetType("System.Int32"));
                table.Columns.Add("LOCAL PORT NAME", System.Type.GetType("System.String"));
                table.Columns.Add("PROTOCOL", System.Type.GetType("System.String"));
                table.Columns.Add("TCP STATE", System.Type.GetType("System.String"));
                table.Columns.Add("NETWORK CONNECTION TYPE", System.Type.GetType("System.String"));
                table.Columns.Add("REMOTE ADDRESS", System.Type.GetType("System.String"));
                table.Columns.Add("REMOTE PORT", System.Type.GetType("System.Int32"));

                // Each rowset row becomes one table row. REMOTE PORT is read as a string, and the
                // Int32 column converts it, so "0" is stored as 0.
                while (Utility.rowset.next())
                {
                    DataRow row = table.NewRow();
                    row["LOCAL PORT"] = Utility.rowset.getInt("LOCAL_PORT");
                    row["LOCAL PORT NAME"] = Utility.rowset.getString("LOCAL_PORT_NAME");
                    row["PROTOCOL"] = Utility.rowset.getString("PROTOCOL");
                    row["TCP STATE"] = Utility.rowset.getString("TCP_STATE");
                    row["NETWORK CONNECTION TYPE"] = Utility.rowset.getString("NETWORK_CONNECTION_TYPE");
                    row["REMOTE ADDRESS"] = Utility.rowset.getString("REMOTE_ADDRESS");                    
                    row["REMOTE PORT"] = Utility.rowset.getString("REMOTE_PORT");

                    table.Rows.Add(row);
                }

                // Binding raises DataBindingComplete, which fixes the column widths. The grid is
                // made visible only after the table is fully filled.
                dataGrid.DataSource = table;
                dataGrid.Visible = true;
            }
            catch (Exception ex)
            {
                // The returned string picks the recovery path. "connectionexception" restarts the
                // login. "connectiontimeout" reconnects with the stored credentials. Any other
                // value shows the log popup.
                string exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (exceptionType.Equals("connectionexception"))
                    Utility.formMain.logoutRestartForm(true, false);
                else if (exceptionType.Equals("connectiontimeout"))
                {
                    Utility.IBMiConnection = null;

                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    if (Utility.IBMiConnection != null)
                    {
                        // After a reconnect the server job identifier changes, so it is read again
                        // and the kill-job command is rebuilt from it.
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();

                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);

                        // The search is re-run through the click handler with the new connection.
                        buttonSearchPtfVersion_Click(this, new EventArgs());
                    }
                    else
                        Utility.formMain.logoutRestartForm(true, false);
                }
                else
                {
                    Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
                }
            }

            // This line sits outside the try, so the wait cursor is reset after both success and
            // handled failure.
            Cursor.Current = Cursors.Default;
        }



        //
        // start when created all cells in row
        //
        private void dataGridPtf_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first sized to its displayed cells and that width is read. Auto-size
            // is then turned off and the width set back, so a column measured at 120 stays 120 and
            // the user can still resize it.
            for (int i = 0; i < dataGrid.ColumnCount; i++)
            {
                dataGrid.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                int columnw = dataGrid.Columns[i].Width;
                dataGrid.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGrid.Columns[i].Width = columnw;
            }

            // Clearing the selection leaves no cell highlighted after a load.
            dataGrid.ClearSelection();
        }


        //
        // START click for start search
        //
        private void buttonSearchPtfVersion_Click(object sender, EventArgs e)
        {
            searchNetworkPorts();
        }


        //
        // start when checkbox "no present in system" checked / unchecked
        //
        private void checkBtnNoPresent_CheckedChanged(object sender, EventArgs e)
        {
            // The query does not read the checkbox state, so checking or unchecking it re-runs the
            // same search.
            searchNetworkPorts();
        }
    }
}
