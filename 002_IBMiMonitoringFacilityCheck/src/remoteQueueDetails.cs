/*
 * Holds the details of one remote output queue: its writer and writer job, queue and library, file
 * and writer counts, print device, transform settings, connection and destination types, remote
 * system and queue, and message queue. Every field starts as an empty string, so a field that is
 * never set reads as "".
 */
namespace IBMiMonitoringFacilityCheck
{
    public class remoteQueueDetails
    {
        public string writerStat = string.Empty;
        public string objName = string.Empty;
        public string writerJobName = string.Empty;
        public string writerJobStat = string.Empty;
        public string outQName = string.Empty;
        public string outQLibName = string.Empty;
        public string numberFiles = string.Empty;
        public string numberWriters = string.Empty;
        public string writerToAuto = string.Empty;
        public string printDeviceName = string.Empty;
        public string outQStatus = string.Empty;
        public string textDesc = string.Empty;
        public string printTransform = string.Empty;
        public string manufacturer = string.Empty;
        public string connType = string.Empty;
        public string destType = string.Empty;
        public string remoteSysName = string.Empty;
        public string remotePrintQueue = string.Empty;
        public string msgQLibrary = string.Empty;
        public string msgQName = string.Empty;
    }
}
