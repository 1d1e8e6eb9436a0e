namespace IBMiMonitoringFacilityCheck.Enum
{
    /// <summary>
    /// Alarm types as stored in ConfigurationAlarm.fk_AlarmType (the services read the same numbers).
    /// </summary>
    public enum AlarmType
    {
        ALARM_TYPE_ASP = 1,
        ALARM_TYPE_IASP = 2,
        ALARM_TYPE_CPU = 3,
        ALARM_TYPE_TEMP_STORAGE = 8,
        ALARM_TYPE_PING = 10
    }

    public class Enums
    {
        public enum alarmType
        {
            SBS = 6
        }

        /// <summary>
        /// Indexes of the image columns of the subsystem alarm grid.
        /// </summary>
        public enum dataGridSbsAlarm
        {
            DeleteSbsAlarm,
            UpdateSbsAlarm,
            CopySbsAlarm
        }
    }

    /// <summary>
    /// Values returned by Utility.checkNewVersionProduct.
    /// </summary>
    public enum resultNewVersionCheck
    {
        isNotAvailable = 0,
        isAvailable = 1,
        noInternet = 2
    }
}
