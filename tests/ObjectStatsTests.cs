using System;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using IBMiMonitoringFacilityCheck;
using Xunit;
using static Tests.GuiJobs;

namespace Tests
{
    /// <summary>
    /// The object monitoring search and the stats top N lists through the server window (opened
    /// by ServerWindowTests on the test's DB copies), on ObjectSize rows the test writes.
    /// </summary>
    [Collection("GUI")]
    public class ObjectStatsTests : IDisposable
    {
        readonly ServerWindowTests window = new ServerWindowTests();
        static FormServerVersion f => Utility.formServer; // a property: Utility may be touched only once FormMain is open

        public ObjectStatsTests()
        {
            // LIBA/F001..F105 *FILE of 1..105 MB, and rows that a LIBA *FILE F* search must leave out;
            // LIBB/F001 holds the largest size, written with a decimal comma as the service may.
            using (var c = new SQLiteConnection(MainFormUtils.connectionStringObjectAnalysisSqliteDB))
            {
                c.Open();
                var cmd = new SQLiteCommand(@"delete from ObjectSize;
                    with recursive n(i) as (select 1 union all select i+1 from n where i<105)
                    insert into ObjectSize(fk_LPAR,OBJLIB,OBJNAME,OBJTYPE,OBJSIZE_MB) select @lpar,'LIBA','F'||substr('00'||i,-3),'*FILE',i from n;
                    insert into ObjectSize(fk_LPAR,OBJLIB,OBJNAME,OBJTYPE,OBJSIZE_MB) values
                    (@lpar,'LIBA','F900','*PGM','1'),(@lpar,'LIBA','G001','*FILE','1'),(@lpar,'LIBB','F001','*FILE','1000,5'),('other','LIBA','F999','*FILE','1')", c);
                cmd.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition.ToLower());
                cmd.ExecuteNonQuery();
            }
            Do(() => Call(f.serverVersionHomeControlPanel, "btnObjectMonitoring_Click"));
        }

        public void Dispose() => window.Dispose();

        static string Cells(DataGridView g, int row, int count) => string.Join("|", Enumerable.Range(0, count).Select(i => g.Rows[row].Cells[i].Value));

        [Fact]
        public void SearchByLibraryTypeAndNamePages()
        {
            var p = f.objCheckSearchConfigPanel;
            var g = p.dataGridSearchSysObj;
            Do(() =>
            {
                Call(f.objectMonitoringHomePanel, "btnSearchSysObj_Click");
                p.comboBoxLibName.SelectedItem = "LIBA"; p.comboBoxObjectType.SelectedItem = "*FILE"; p.textBoxSearchObjName.Text = "f*";
                Call(p, "btnSearchObj_Click");
            });
            Assert.Equal("100|LIBA|F001|*FILE|True", Get(() => g.Rows.Count + "|" + Cells(g, 0, 3) + "|" + p.btnNextPage.Visible));
            Do(() => Call(p, "btnNextPage_Click"));
            Assert.Equal("5|LIBA|F105|*FILE|False|True", Get(() => g.Rows.Count + "|" + Cells(g, 4, 3) + "|" + p.btnNextPage.Visible + "|" + p.btnPreviousPage.Visible));
            Assert.Equal("2", Get(() => p.txtBoxSelectPageDataGrid.Text));
        }

        [Fact]
        public void TopNObjectsOrderedBySize()
        {
            var g = f.objectStatsTopNPanel.dataGridObjectStatsTopN;
            Do(() =>
            {
                Call(f.objectMonitoringHomePanel, "btnStatsSysObj_Click");
                f.ObjectStatsPanel.btnTopNObjectsSize.PerformClick();
            });
            Assert.Equal("SYSTEM OBJECTS STATS - TOP N Objects Size", Get(() => f.labelCurrentSection.Text));
            Assert.Equal("LIBB|F001|1000.5/LIBA|F105|105/LIBA|F104|104", Get(() => string.Join("/", new[] { 0, 1, 2 }.Select(r => Cells(g, r, 2) + "|" + g.Rows[r].Cells["SIZE MB"].Value))));
            Assert.Equal(100, Get(() => g.Rows.Count));
        }
    }
}
