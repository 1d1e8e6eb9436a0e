/*
 * Starts the service process by handing one IBMiMonitoringFacilityCheck instance to
 * ServiceBase.Run, which blocks until the service stops.
 */
using System.ServiceProcess;

namespace ServiceIBMiMFCheck
{
    static class Program
    {
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new IBMiMonitoringFacilityCheck()
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
