using LiveCharts;
using LiveCharts.Wpf;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using LiveCharts.WinForms;
using com.ibm.as400.access;

namespace IBMiMonitoringFacilityCheck
{
    public class NetworkUseGraphCreator : System.Windows.Controls.UserControl
    {
        public static java.sql.ResultSet rowset;

        public static string createIncomingConnectionChart(CartesianChart chartIncomingConnection,string selectedIPConnection, AS400JDBCConnection connectionNetworkUse)
        {
            java.sql.Statement stmt = null;
	        try
	        {
                chartIncomingConnection.AxisX.Clear();
                chartIncomingConnection.AxisY.Clear();

                string remoteAddress="";

                List<double> totalMBperTime = new List<double>();
                List<string> tempo = new List<string>();

                string sqlstatement = @"select remote_address,SUM(cast(cast(BYTES_RECEIVED_LOCALLY as DECIMAL(25,4))/1024/1024 as DECIMAL(25,4))) as MByte,
                timestamp_format(substring(cast(timestamp(current_timestamp - idle_time SECOND,0) as varchar(19)),0,17),'YYYY-MM-DD HH24:MI:SS')
                from QSYS2#IASP#.NETSTAT_INFO
                where BYTES_RECEIVED_LOCALLY<>0 -- and remote_port<>0
                and remote_address IN ('#SELECTEDIP#')
                group by timestamp_format(substring(cast(timestamp(current_timestamp - idle_time SECOND,0) as varchar(19)),0,17),'YYYY-MM-DD HH24:MI:SS'),remote_address
                order by timestamp_format(substring(cast(timestamp(current_timestamp - idle_time SECOND,0) as varchar(19)),0,17),'YYYY-MM-DD HH24:MI:SS')";

                sqlstatement = Utility.checkIASP(MainFormUtils.idIASP, sqlstatement);
                
                sqlstatement = sqlstatement.Replace("#SELECTEDIP#", (selectedIPConnection ?? "").Replace("'", "''"));

                LogWriter.writeLogMessage(sqlstatement, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Incoming Connections Network Use", null);
                stmt = connectionNetworkUse.createStatement();
                rowset = Utility.executeQueryCheckQSYS2(sqlstatement, stmt);

                while (rowset.next())
                {
                    remoteAddress = rowset.getString("remote_address").Trim();
                    totalMBperTime.Add(rowset.getDouble("MByte"));
                    tempo.Add(rowset.getTimestamp(3).ToString().Remove(rowset.getTimestamp(3).ToString().LastIndexOf('.')));
                }

                chartIncomingConnection.AxisX.Add(
                    new Axis
                    {
                        Title = "Date",
                        Labels = new List<string>(tempo)
                    });

                chartIncomingConnection.AxisY.Add(
                    new Axis
                    {
                        Title = "Quantity MB"
                    });

                chartIncomingConnection.LegendLocation = LiveCharts.LegendLocation.Right;

                SeriesCollection sc = new SeriesCollection
                {
                    new LineSeries
                    {
                        Title = remoteAddress,
                        Values = new ChartValues<double>(totalMBperTime),
                        LineSmoothness = 0 //straight lines
                    }
                };

                chartIncomingConnection.Series = sc;

                return "";
	        }
	        catch (Exception ex)
	        {
                        
                string msg = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (msg.Equals("connectionexception"))
                {
                    return "connectionerror";
                }
                else
                {
                    if (msg.Equals("connectiontimeout"))
                    {
                        return "connectiontimeout";
                    }
                    else
                    {
                        return "genericexception";
                    }
                }
	        }
	        finally
	        {
                if (stmt != null) { try { stmt.close(); } catch (Exception) { } }
	        }
        }

        public static string createOutgoingConnectionChart(CartesianChart chartOutgoingConnection, AS400JDBCConnection connectionNetworkUse)
        {
            java.sql.Statement stmt = null;
	        try
            {
                chartOutgoingConnection.AxisX.Clear();
                chartOutgoingConnection.AxisY.Clear();

                List<string> localAddresses = new List<string>();
                List<double> MBperTime = new List<double>();
                List<string> lDates = new List<string>();

                string sqlstatement = @"select local_address,SUM(cast(cast(bytes_sent_remotely as DECIMAL(25,4))/1024/1024 as DECIMAL(25,4))) as MByte,
                timestamp_format(substring(cast(timestamp(current_timestamp - idle_time SECOND,0) as varchar(19)),0,17),'YYYY-MM-DD HH24:MI:SS')
                from QSYS2#IASP#.NETSTAT_INFO
                where bytes_sent_remotely<>0
                --and local_port<>0 and local_address not in ('0.0.0.0','0','::')
                group by timestamp_format(substring(cast(timestamp(current_timestamp - idle_time SECOND,0) as varchar(19)),0,17),'YYYY-MM-DD HH24:MI:SS'),local_address
                order by timestamp_format(substring(cast(timestamp(current_timestamp - idle_time SECOND,0) as varchar(19)),0,17),'YYYY-MM-DD HH24:MI:SS')";

                sqlstatement = Utility.checkIASP(MainFormUtils.idIASP, sqlstatement);

                LogWriter.writeLogMessage(sqlstatement, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Outcoming Connections Network Use", null);
                stmt = connectionNetworkUse.createStatement();
                rowset = Utility.executeQueryCheckQSYS2(sqlstatement, stmt);

                while (rowset.next())
                {
                    localAddresses.Add(rowset.getString("local_address").Trim());
                    MBperTime.Add(rowset.getDouble("MByte"));
                    lDates.Add(rowset.getTimestamp(3).ToString().Remove(rowset.getTimestamp(3).ToString().LastIndexOf('.')));
                }

                List<string> distinctLocalAddresses = localAddresses.Distinct().ToList();

                chartOutgoingConnection.AxisX.Add(
                    new Axis
                    {
                        Title = "Date",
                        Labels = new List<string>(lDates)
                    });

                chartOutgoingConnection.AxisY.Add(
                    new Axis
                    {
                        Title = "Quantity MB"
                    });

                chartOutgoingConnection.LegendLocation = LiveCharts.LegendLocation.Right;

                List<LineSeries> lListLine = new List<LineSeries>();
                for (int i = 0; i < distinctLocalAddresses.Count; i++)
                {
                    List<double> lMB = new List<double>();
                    double MByte=0;
                    for (int j = 0; j < localAddresses.Count; j++)
                    {
                        if (localAddresses[j].Equals((distinctLocalAddresses[i])))
                        {
                            lMB.Add(MBperTime[j]);
                            MByte = MBperTime[j];
                        }
                        else
                        {
                            if (j == localAddresses.Count - 1) lMB.Add(0);
                            else lMB.Add(0);
                        }
                    }
                    LineSeries line = new LineSeries
                    {
                        Title = distinctLocalAddresses[i],
                        Values = new ChartValues<double>(lMB),
                        LineSmoothness = 0 //straight lines,1 really smoothed
                    };
                    lListLine.Add(line);
                }

                SeriesCollection sc = new SeriesCollection();
                sc.AddRange(lListLine);
                chartOutgoingConnection.Series = sc;
                
                return "";
            }
            catch (Exception ex)
            {

                string msg = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (msg.Equals("connectionexception"))
                {
                    return "connectionerror";
                }
                else
                {
                    if (msg.Equals("connectiontimeout"))
                    {
                        return "connectiontimeout";
                    }
                    else
                    {
                        return "genericexception";
                    }
                }
            }
            finally
            {
                if (stmt != null) { try { stmt.close(); } catch (Exception) { } }
            }

        }

        public static DataGridView creationTableCurrentConnections(DataGridView dataGridCurrentConnection, AS400JDBCConnection connectionNetworkUse, string filterRemoteAddress)
        {
            java.sql.Statement stmt = null;
            try
            {
                    string sqlstatement = @"select connection_type,remote_address,remote_port,remote_port_name,local_address,local_port,
                    local_port_name,protocol,TCP_state, idle_time as during_in_seconds,
                    floor(idle_time / (60 * 60)) as hours,
                    floor((idle_time - floor(idle_time / (60 * 60)) * 60 * 60) / 60) as minutes,
                    (idle_time - floor(idle_time / (60 * 60)) * 60 * 60 - floor((idle_time - floor(idle_time / (60 * 60)) * 60 * 60) / 60) * 60) as seconds,
                    bind_user,bytes_sent_remotely,BYTES_RECEIVED_LOCALLY,NETWORK_CONNECTION_TYPE,CONNECTION_OPEN_TYPE,NUMBER_OF_ASSOCIATED_JOBS,socket_state
                    from QSYS2#IASP#.NETSTAT_INFO
                    where (BYTES_RECEIVED_LOCALLY<>0 or bytes_sent_remotely<>0) --remote_port <> 0
                    #IFREMOTEADDRESS#
                    order by idle_time
                    #LIMIT#";

                sqlstatement = Utility.checkIASP(MainFormUtils.idIASP, sqlstatement);

                //paging
                int firstRecord = (FormNetworkUse.currentPageIndex - 1) * Utility.PgSize100;
                sqlstatement = sqlstatement.Replace("#LIMIT#", "LIMIT " + Utility.PgSize100 + " OFFSET " + firstRecord);

                if (filterRemoteAddress != "")
                    sqlstatement=sqlstatement.Replace("#IFREMOTEADDRESS#", "and remote_address='"+(filterRemoteAddress ?? "").Replace("'", "''")+"'");
                else
                    sqlstatement = sqlstatement.Replace("#IFREMOTEADDRESS#", "");

                LogWriter.writeLogMessage(sqlstatement, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Current Connections Network Use", null);
                stmt = connectionNetworkUse.createStatement();
                rowset = Utility.executeQueryCheckQSYS2(sqlstatement, stmt);
                
                System.Data.DataTable table = new System.Data.DataTable("tbCurrentConnections");
                table.Columns.Add("CONNECTION TYPE", System.Type.GetType("System.String"));
                table.Columns.Add("REMOTE ADDRESS", System.Type.GetType("System.String"));
                table.Columns.Add("REMOTE PORT", System.Type.GetType("System.Int64"));
                table.Columns.Add("REMOTE PORT NAME", System.Type.GetType("System.String"));
                table.Columns.Add("LOCAL ADDRESS", System.Type.GetType("System.String"));
                table.Columns.Add("LOCAL PORT", System.Type.GetType("System.Int32"));
                table.Columns.Add("LOCAL PORT NAME", System.Type.GetType("System.String"));
                table.Columns.Add("PROTOCOL", System.Type.GetType("System.String"));
                table.Columns.Add("TCP STATE", System.Type.GetType("System.String"));
                table.Columns.Add("DURING IN SECONDS", System.Type.GetType("System.Decimal"));
                table.Columns.Add("HOURS", System.Type.GetType("System.Decimal"));
                table.Columns.Add("MINUTES", System.Type.GetType("System.Decimal"));
                table.Columns.Add("SECONDS", System.Type.GetType("System.Decimal"));
                table.Columns.Add("BIND USER", System.Type.GetType("System.String"));
                table.Columns.Add("BYTES SENT REMOTELY", System.Type.GetType("System.Int64"));
                table.Columns.Add("BYTES RECEIVED LOCALLY", System.Type.GetType("System.Int64"));
                table.Columns.Add("NETWORK CONNECTION TYPE", System.Type.GetType("System.String"));
                table.Columns.Add("CONNECTION OPEN TYPE", System.Type.GetType("System.String"));
                table.Columns.Add("NUMBER OF ASSOCIATED JOBS", System.Type.GetType("System.Int64"));
                table.Columns.Add("SOCKET STATE", System.Type.GetType("System.String"));

                while (rowset.next())
                {
                    System.Data.DataRow dr = table.NewRow();

                    dr["CONNECTION TYPE"] = rowset.getString("connection_type");
                    dr["REMOTE ADDRESS"] = rowset.getString("remote_address");
                    dr["REMOTE PORT"] = rowset.getInt("remote_port");
                    dr["REMOTE PORT NAME"] = rowset.getString("remote_port_name");
                    dr["LOCAL ADDRESS"] = rowset.getString("local_address");
                    dr["LOCAL PORT"] = rowset.getInt("local_port");                    
                    dr["LOCAL PORT NAME"] = rowset.getString("local_port_name");
                    dr["PROTOCOL"] = rowset.getString("protocol");
                    dr["TCP STATE"] = rowset.getString("TCP_state");
                    dr["DURING IN SECONDS"] = rowset.getFloat("during_in_seconds");
                    dr["HOURS"] = rowset.getFloat("hours");
                    dr["MINUTES"] = rowset.getFloat("minutes");
                    dr["SECONDS"] = rowset.getFloat("seconds");
                    dr["BIND USER"] = rowset.getString("bind_user");

                    if (rowset.getBigDecimal("bytes_sent_remotely") == null)
                        dr["BYTES SENT REMOTELY"] = (long)0;
                    else
                        dr["BYTES SENT REMOTELY"] = long.Parse(rowset.getBigDecimal("bytes_sent_remotely").ToString());

                    if (rowset.getBigDecimal("BYTES_RECEIVED_LOCALLY") == null)
                        dr["BYTES RECEIVED LOCALLY"] = (long)0;
                    else
                        dr["BYTES RECEIVED LOCALLY"] = long.Parse(rowset.getBigDecimal("BYTES_RECEIVED_LOCALLY").ToString());

                    dr["NETWORK CONNECTION TYPE"] = rowset.getString("NETWORK_CONNECTION_TYPE");
                    dr["CONNECTION OPEN TYPE"] = rowset.getString("CONNECTION_OPEN_TYPE");
                    dr["NUMBER OF ASSOCIATED JOBS"] = rowset.getInt("NUMBER_OF_ASSOCIATED_JOBS");
                    dr["SOCKET STATE"] = rowset.getString("socket_state");
                    
                    table.Rows.Add(dr);
                }

                dataGridCurrentConnection.DataSource = table;
                Utility.setDataGridTooltip(dataGridCurrentConnection);
                
                return dataGridCurrentConnection;
            }

            catch (Exception ex)
            {
                string msg = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (msg.Equals("connectionexception"))
                {
                    FormNetworkUse.isConnectionException = true;
                    dataGridCurrentConnection.DataSource = null;
                    dataGridCurrentConnection.Rows.Clear();

                    return dataGridCurrentConnection;
                }
                else
                {
                    if (msg.Equals("connectiontimeout"))
                    {
                        FormNetworkUse.isConnectionTimeoutException = true;
                        dataGridCurrentConnection.DataSource = null;
                        dataGridCurrentConnection.Rows.Clear();
                        return dataGridCurrentConnection;
                    }
                    else
                    {
                        FormNetworkUse.isNetworkUseException = true;
                        dataGridCurrentConnection.DataSource = null;
                        dataGridCurrentConnection.Rows.Clear();
                        return dataGridCurrentConnection;
                    }
                }

            }
            finally
            {
                if (stmt != null) { try { stmt.close(); } catch (Exception) { } }
            }
        }



    }

       

}
