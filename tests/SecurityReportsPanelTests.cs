/*
 * Drives the security reports panel of the server window through its handlers and checks each step
 * against the partition's Sec_Reports rows and the panel's grid. The steps run in order. A save
 * without a name is refused. A named daily report with an attachment is then stored. Editing it
 * from the grid switches it to weekly without attachment. Deleting it from the grid leaves no row.
 */
using System.Linq;
using Xunit;
using static Tests.GuiJobs;

namespace Tests
{
    /// <summary>The security reports (Sec_Reports) from the server window's security monitoring home.</summary>
    public partial class ServerWindowTests
    {
        // The partition's reports as the security service reads them: SchedulationType 2 daily, 1 seven days.
        static string Reports() => string.Join("/", Rows("CheckDB.db", "select Name,CollectionType,SchedulationType,mail,mail_attachment from Sec_Reports where fk_lpar='" + Lpar.ToLower() + "'"));

        [Fact]
        public void SecurityReportAddedUpdatedAndDeleted()
        {
            var p = f.securityMonitoringReportsControlPanel;
            Home("btnSecurityMonitoring");
            Do(() =>
            {
                Call(f.securityMonitoringHomeControlPanel.btnReports, "OnClick", System.EventArgs.Empty); // the button's click, as wired
                Call(p, "btnAddNewReport_Click");
                p.radioFailedLogon.Checked = true;
                Call(p, "btnUpdateReportSecMonitoring_Click");
            });
            Assert.Equal("SECURITY MONITORING - REPORTS", Get(() => f.labelCurrentSection.Text));
            Assert.True(Get(() => p.crossMissingReportName.Visible));
            // The name is missing, so the save is rejected and nothing is written.
            Assert.Equal("", Reports());

            Do(() =>
            {
                p.txtBoxReportName.Text = "LOGONS"; p.radioSchedulationDaily.Checked = true;
                p.txtMail.Text = "sec@example.com"; p.checkAttachment.Checked = true;
                Call(p, "btnUpdateReportSecMonitoring_Click");
            });
            // The FailedLogon radio chosen in the first block is still set, and the checked
            // attachment is stored as 1.
            Assert.Equal("LOGONS|FailedLogon|2|sec@example.com|1", Reports());
            Assert.Equal("DAILY", Get(() => p.dataGridSecurityReports.Rows[0].Cells["SCHEDULATION TYPE"].Value));

            Do(() => ClickCell(p, "dataGridSecurityReports", "dataGridSecurityReports_CellClick", "UpdateReport", "REPORT NAME", "LOGONS"));
            // Clicking UpdateReport loads the stored row back into the form's radios and checkbox.
            Assert.True(Get(() => p.radioFailedLogon.Checked && p.radioSchedulationDaily.Checked && p.checkAttachment.Checked));
            Do(() => { p.radioSchedulationWeekly.Checked = true; p.checkAttachment.Checked = false; Call(p, "btnUpdateReportSecMonitoring_Click"); });
            Assert.Equal("LOGONS|FailedLogon|1|sec@example.com|0", Reports());

            Do(() => ClickCell(p, "dataGridSecurityReports", "dataGridSecurityReports_CellClick", "DeleteReport", "REPORT NAME", "LOGONS"));
            Assert.Equal("", Reports());
            // The grid empties along with the table.
            Assert.Equal(0, Get(() => p.dataGridSecurityReports.Rows.Count));
        }
    }
}
