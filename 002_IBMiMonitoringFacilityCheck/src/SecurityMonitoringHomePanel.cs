using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class SecurityMonitoringHomePanel : UserControl
    {
        public SecurityMonitoringHomePanel()
        {
            InitializeComponent();
        }
    }
}
