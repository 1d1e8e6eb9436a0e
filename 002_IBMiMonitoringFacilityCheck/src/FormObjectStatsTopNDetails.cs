using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Only the type of MainFormUtils.formObjectStatsTopNDetails; nothing opens it.
    /// </summary>
    public class FormObjectStatsTopNDetails : Form
    {
    }
}
