using System.Collections.Generic;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class HealthStateAlarmHomePanel : UserControl
    {
        public HealthStateAlarmHomePanel()
        {
            InitializeComponent();
        }

        public static List<string> idCalendarListJoinASP, idCalendarListJoinIASP, idCalendarListJoinCPU, idCalendarListJoinTempStorage, idCalendarListJoinPING;
        public static string calendarIdSameUpdate = "";

        public void checkAlarmsExisting()
        {
        }

        public static void selectDataSysbasAlarm()
        {
        }

        public static void selectDataIASPAlarm()
        {
        }

        public static void selectDataCpuAlarm()
        {
        }

        public static void selectDataTempStorageAlarm()
        {
        }

        public static void selectDataPingAlarm()
        {
        }
    }
}
