using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class MsgQueueConfigServerPanel : UserControl
    {
        public MsgQueueConfigServerPanel()
        {
            InitializeComponent();
        }
    }
}
