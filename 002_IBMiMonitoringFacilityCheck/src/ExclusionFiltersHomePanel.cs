using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class ExclusionFiltersHomePanel : UserControl
    {
        public ExclusionFiltersHomePanel()
        {
            InitializeComponent();
        }
    }
}
