using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class ServerVersionHomePanel : UserControl
    {
        public ServerVersionHomePanel()
        {
            InitializeComponent();
        }

        public void selectCalendarData()
        {
        }

        public void selectDataJobAlarmTable()
        {
        }

        public void selectDataSbsAlarmTable()
        {
        }
    }
}
