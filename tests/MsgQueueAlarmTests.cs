/*
 * Checks message queue alarms (type 4) and history log alarms (type 5) of the server window that a
 * ServerWindowTests instance opens. Each step either calls a panel handler or clicks a grid cell,
 * and then reads the stored rows back through the private Alarms helper of ServerWindowTests. The
 * flow runs from add to rejected save, accepted save, edit, copy and delete. It ends with the
 * type-5 alarms gone and the type-4 alarm still in place.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IBMiMonitoringFacilityCheck;
using Xunit;
using static Tests.GuiJobs;

namespace Tests
{
    /// <summary>
    /// Message queue and history log alarms through the server window that ServerWindowTests
    /// opens on its DB copies, from the server home's critical messages button.
    /// </summary>
    [Collection("GUI")]
    public class MsgQueueAlarmTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own ServerWindowTests, and disposing this class disposes it.
        /// </summary>
        readonly ServerWindowTests window = new ServerWindowTests();
        public void Dispose() { window.Dispose(); }

        /// <summary>
        /// Calls the non-public static Alarms of ServerWindowTests by reflection; if that method is
        /// renamed, GetMethod returns null and Invoke throws NullReferenceException.
        /// </summary>
        static string Alarms(int type, string columns) =>
            (string)typeof(ServerWindowTests).GetMethod("Alarms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { type, columns });

        [Fact]
        public void MessageQueueAndHistoryLogAlarmsAddChangeCopyDelete()
        {
            var f = (FormServerVersion)Field(window, "f");
            var home = f.criticalMessageConfigHomeControlPanel;
            var p = f.msgQueueHstConfigServerControlPanel;
            const string vars = "AlarmName,Var01,Var02,Var04,Var05,Var07,Var08,Var09,Var10,Var11";
            // Single throws unless exactly one button has that text.
            Do(() => f.serverVersionHomeControlPanel.Controls.OfType<Button>().Single(b => b.Text == "CRITICAL MESSAGES ALARMS").PerformClick());
            Assert.Equal("CRITICAL MESSAGES CONFIGURATION - HOME", Get(() => f.labelCurrentSection.Text));

            Do(() =>
            {
                Call(home, "btnMsgQueueAlarms_Click");
                Call(p, "btnAddMsgQHstAlarm_Click");
                p.txtBoxAlarmNameMsgQ.Text = "Sysopr"; p.txtBoxMessagesSeverityMsgQ.Text = "80"; p.txtBoxMsgId.Text = "cpa*";
                p.txtBoxMsgQLibrary.Text = "QSYS"; p.txtBoxMsgQName.Text = "QSYSOPR"; p.txtBoxMailRecipient.Text = "ops@example.com";
                Call(p, "btnUpdateMsgQHstConfig_Click"); // no seconds per cycle: rejected
            });
            Assert.True(Get(() => p.crossMissingSecondsCycleMsgQHst.Visible));
            // The rejected save has written no type-4 row.
            Assert.Equal("", Alarms(4, vars));
            Do(() => { p.txtBoxSecondsCycleMsgQ.Text = "60"; Call(p, "btnUpdateMsgQHstConfig_Click"); });
            // Traced: name SYSOPR in upper case, Var01 80, Var02 60, Var04 1, Var05 the recipient,
            // Var07 CPA* in upper case, Var09 QSYS, Var10 QSYSOPR, and Var08 and Var11 empty.
            Assert.Equal("SYSOPR|80|60|1|ops@example.com|CPA*||QSYS|QSYSOPR|", Alarms(4, vars));
            string since = Alarms(4, "Var06");
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{6}$", since); // the service's start for new messages

            Do(() => ClickCell(p, "dataGridMsgQAlarmTable", "dataGridMsgQHstAlarm_CellClick", "UpdateMsgQHstAlarm", "ALARM NAME", "SYSOPR"));
            Assert.Equal("QSYSOPR|80", Get(() => p.txtBoxMsgQName.Text + "|" + p.txtBoxMessagesSeverityMsgQ.Text));
            Do(() => { p.txtBoxMessagesSeverityMsgQ.Text = "90"; Call(p, "btnUpdateMsgQHstConfig_Click"); });
            // Editing the severity to 90 keeps the Var06 start stamp written on creation.
            Assert.Equal("SYSOPR|90|" + since, Alarms(4, "AlarmName,Var01,Var06"));

            Do(() =>
            {
                // Returns to the critical messages home, whose history log button reuses the same
                // panel.
                f.buttonBack_Click(null, EventArgs.Empty);
                Call(home, "btnHistoryLogAlarms_Click");
                Call(p, "btnAddMsgQHstAlarm_Click");
                p.txtBoxAlarmNameMsgQ.Text = "damage"; p.txtBoxSecondsCycleMsgQ.Text = "300"; p.txtBoxMsgText.Text = "damaged"; p.txtBoxMailRecipient.Text = "a@example.com;b@example.com";
                Call(p, "btnUpdateMsgQHstConfig_Click");
                ClickCell(p, "dataGridHstAlarm", "dataGridMsgQHstAlarm_CellClick", "CopyMsgQHstAlarm", "ALARM NAME", "DAMAGE");
            });
            // The original row and its _COPY row, joined by '/', hold identical values apart from
            // the name.
            Assert.Equal("DAMAGE||300|1|a@example.com;b@example.com||damaged|||/DAMAGE_COPY||300|1|a@example.com;b@example.com||damaged|||", Alarms(5, vars));
            Do(() =>
            {
                // The copy is deleted before the original, each by its own cell click.
                ClickCell(p, "dataGridHstAlarm", "dataGridMsgQHstAlarm_CellClick", "DeleteMsgQHstAlarm", "ALARM NAME", "DAMAGE_COPY");
                ClickCell(p, "dataGridHstAlarm", "dataGridMsgQHstAlarm_CellClick", "DeleteMsgQHstAlarm", "ALARM NAME", "DAMAGE");
            });
            Assert.Equal("", Alarms(5, vars));
            // The deletions touched only type 5; the queue alarm is left.
            Assert.Equal("SYSOPR", Alarms(4, "AlarmName"));
        }
    }
}
