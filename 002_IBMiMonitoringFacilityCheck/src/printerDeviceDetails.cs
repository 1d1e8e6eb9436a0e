/*
 * Holds one printer record as public string fields that start as empty strings rather than null,
 * so reading an unset field gives "" until code assigns something else. The class has no methods,
 * checks or conversions, so the code that fills it decides each value's format.
 */
namespace IBMiMonitoringFacilityCheck
{
    public class printerDeviceDetails
    {
        public string writerStat = string.Empty;
        public string objName = string.Empty;
        public string writerJobName = string.Empty;
        public string writerJobStat = string.Empty;
        public string objType = string.Empty;
        public string objOwner = string.Empty;
        public string objCreated = string.Empty;
        public string objLongName = string.Empty;
        public string lastUsedTime = string.Empty;
        /// <summary>
        /// daysUsed, numberFiles and numberWriters are kept as text, so comparing them needs
        /// parsing first, and the default "" makes int.Parse throw.
        /// </summary>
        public string daysUsed = string.Empty;
        public string iaspNumber = string.Empty;
        public string objAttribute = string.Empty;
        public string outQName = string.Empty;
        public string outQLibName = string.Empty;
        public string numberFiles = string.Empty;
        public string numberWriters = string.Empty;
        public string writerToAuto = string.Empty;
        public string printDeviceName = string.Empty;
        public string outQStatus = string.Empty;
        public string textDesc = string.Empty;
        public string manufacturer = string.Empty;
        public string msgQLib = string.Empty;
        public string msgQName = string.Empty;
    }
}
