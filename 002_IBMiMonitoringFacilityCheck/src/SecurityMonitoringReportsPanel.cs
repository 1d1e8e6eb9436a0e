using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class SecurityMonitoringReportsPanel : UserControl
    {
        public SecurityMonitoringReportsPanel()
        {
            InitializeComponent();
        }
    }
}
