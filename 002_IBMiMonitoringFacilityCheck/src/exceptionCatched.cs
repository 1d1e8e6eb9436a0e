/*
 * Groups three public string fields, starting empty rather than null, with a boolean flag that
 * starts false.
 */
namespace IBMiMonitoringFacilityCheck
{
    class exceptionCatched
    {
        public string backgroundWorkerException = string.Empty;
        public string bgWorkerExceptionFullName = string.Empty;
        public string bgWorkerExcStackTrace = string.Empty;
        public bool isThreadBackgroundException = false;
    }
}
