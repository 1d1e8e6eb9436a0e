using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class SecurityMonitoringActionsPanel : UserControl
    {
        public SecurityMonitoringActionsPanel()
        {
            InitializeComponent();
        }
    }
}
