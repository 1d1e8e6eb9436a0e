using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class ObjCheckSearchObjectsPanel : UserControl
    {
        public ObjCheckSearchObjectsPanel()
        {
            InitializeComponent();
        }
    }
}
