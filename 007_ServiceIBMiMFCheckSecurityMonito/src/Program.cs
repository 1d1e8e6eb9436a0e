/*
 * Holds two plain settings records, one for a syslog destination and one for an LPAR to collect
 * events from. Also holds the entry point, which hands one SecurityMonitoring instance to
 * ServiceBase.Run.
 */
using System.ServiceProcess;

namespace ServiceIBMiMFCheckSecurityMonitoring
{
    public class SyslogConf
    {
        /// <summary>
        /// A value of -1 or an empty string marks a field not yet filled. Utility.setSyslogMessage
        /// casts facilityNum straight to the Serilog Facility enum and uses udp_tcp and format to
        /// choose the sink.
        /// </summary>
        public int id = -1;
        public string host = "";
        public string port = "";
        public string udp_tcp = "";
        public string format = "";
        public string appName = "";
        public string facility = "";
        public int facilityNum = -1;
        public string outputTemplate = "";
        public string logEventLevel = "";
        public string messageStructure = "";
        public string tabularSeparator = "";
    }

    public class LPARToGetEvents
    {
        public string lpar = "";
        public string onlyAdmin = "";
        public string collectionType = "";
        public string lparDateFormat = "";
    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new SecurityMonitoring()
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
