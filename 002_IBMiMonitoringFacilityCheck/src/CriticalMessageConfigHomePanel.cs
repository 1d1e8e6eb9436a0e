using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class CriticalMessageConfigHomePanel : UserControl
    {
        public CriticalMessageConfigHomePanel()
        {
            InitializeComponent();
        }
    }
}
