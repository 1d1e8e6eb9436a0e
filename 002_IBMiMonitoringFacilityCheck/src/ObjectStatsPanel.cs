using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class ObjectStatsPanel : UserControl
    {
        public ObjectStatsPanel()
        {
            InitializeComponent();
        }
    }
}
