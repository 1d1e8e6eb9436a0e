using System;
using System.Linq;
using System.Windows.Forms;
using IBMiMonitoringFacilityCheck;
using Xunit;
using static Tests.GuiJobs;

namespace Tests
{
    /// <summary>
    /// The console's network, performance, system, PTF, profile, schema, audit and help jobs (issue 6)
    /// run from FormMain's buttons and sections on the IBM i stand-in.
    /// </summary>
    [Collection("GUI")]
    public class GuiJobs2Tests
    {
        /// <summary>Clicks the professional home's button (raises its Click as the hidden home can't be clicked).</summary>
        static void Click(string text) { Call(Main.panelProfessionalHome.Controls.OfType<Button>().First(b => b.Text == text), "OnClick", EventArgs.Empty); }

        static string Column(DataGridView grid, string column) { return string.Join("|", grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value).Trim())); }

        [Fact]
        public void NetworkPorts()
        {
            Do(() =>
            {
                Click("NETWORK PORTS");
                var panel = Section<NetworkPortsPanel>();
                Call(panel, "buttonSearchPtfVersion_Click");
                Assert.Equal("23|23|53|446|8471|8471|8471|40112", Column((DataGridView)Field(panel, "dataGrid"), "LOCAL PORT"));
            });
        }

        [Fact]
        public void NetworkUseChartsAndAdvancedView()
        {
            Do(() =>
            {
                MainFormUtils.formNetworkUseClosed = true;
                Click("NETWORK USE");
                var form = MainFormUtils.formNetworkUse;
                var outgoing = (LiveCharts.WinForms.CartesianChart)Field(form, "chartOutcomingConnectionNetworkUse");
                Assert.Equal("10.0.0.5", string.Join("|", outgoing.Series.Cast<LiveCharts.Wpf.LineSeries>().Select(l => l.Title)));
                Assert.Equal("10.0.0.15|10.0.0.22|10.0.0.22|192.168.1.40", Column((DataGridView)Field(form, "dataGridCurrentConnectionNetworkUse"), "REMOTE ADDRESS"));
                ((ComboBox)Field(form, "comboBoxSelectIPIncomingConnection")).SelectedItem = "10.0.0.22";
                var incoming = (LiveCharts.WinForms.CartesianChart)Field(form, "chartIncomingConnectionNetworkUse");
                Assert.Equal("0.125|2", string.Join("|", (LiveCharts.ChartValues<double>)((LiveCharts.Wpf.LineSeries)incoming.Series[0]).Values));
                Call(form, "btnOpenAdvancedNetworkAnalysis_Click");
                var advanced = MainFormUtils.formAdvancedNetworkUse;
                ((ComboBox)Field(advanced, "comboBoxSelectIPLocal")).SelectedItem = "10.0.0.5";
                ((ComboBox)Field(advanced, "comboBoxSelectIPRemote")).SelectedItem = "10.0.0.22";
                Call(advanced, "btnSearchAdvancedNetworkAnalysis_Click");
                Assert.Equal("52990|52991", Column((DataGridView)Field(advanced, "dataGridAdvancedNetworkUse"), "REMOTE PORT"));
                form.Close();
            });
        }

        [Fact]
        public void NetServerInfoSharesAndSessions()
        {
            Do(() =>
            {
                Click("NETSERVER");
                var panel = Section<NetServerSessionsPanel>();
                Assert.Contains("Name: IBMISTANDIN  Description: IBM i stand-in NetServer", ((RichTextBox)Field(panel, "richTextBoxNetServerInfo")).Text);
                panel.txtBoxSrc.Text = "/EXP*";
                Call(panel, "buttonSearchNetServer_Click");
                Assert.Equal("EXPORTS:Read Only", string.Join("|", panel.dataGridNetServerFileShare.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NAME"].Value + ":" + r.Cells["PERMISSION"].Value)));
                panel.buttonViewActiveSessions.PerformClick();
                var sessions = MainFormUtils.formNetServerActiveSessions;
                Assert.Equal("PC-ADMIN01", Column((DataGridView)Field(sessions, "dataGridSessions"), "WORKSTATION NAME"));
                sessions.Close();
            });
        }
    }
}
