using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class ObjectStatsTopNPanel : UserControl
    {
        public ObjectStatsTopNPanel()
        {
            InitializeComponent();
        }
    }
}
