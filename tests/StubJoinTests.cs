using System.Windows.Forms;
using IBMiMonitoringFacilityCheck;
using Xunit;
using static Tests.GuiJobs;

namespace Tests
{
    /// <summary>
    /// The console's code reading the CheckedComboBox stand-in.
    /// </summary>
    [Collection("GUI")]
    public class StubJoinTests
    {
        // End subsystem from the job status grid: ENDSBS takes the checked options, *DFT left out once others are checked.
        [Fact]
        public void EndSubsystemWithCheckedOptions()
        {
            int last = LastCommand();
            Do(() =>
            {
                Call(Main, "showSection", Main.panelJobStatus);
                Main.jobStatusControlPanel.searchJobStatus(false);
                MainFormUtils.formSbsKillClosed = true;
                ClickCell(Main.jobStatusControlPanel, "dataGridJobStatus", "dataGridJobStatus_CellClick", "EndJob", "COMPLETE JOB", "012350/QSYS/QBATCH");
                var form = MainFormUtils.formKillSbs;
                form.comboBoxEndSbsOption.SetItemChecked(1, true);
                form.comboBoxEndSbsOption.SetItemChecked(2, true);
                Call(form, "buttonCheckCommand_Click");
                Call(form, "buttonLaunchCommand_Click");
            });
            Assert.Contains("ENDSBS SBS(QBATCH) OPTION(*CNTRLD) ENDSBSOPT(*NOJOBLOG *CHGPTY)", Commands(last));
        }
    }
}
