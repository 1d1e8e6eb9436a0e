/*
 * A System.Timers.Timer that also carries a list of LPAR settings, which an Elapsed handler can
 * read back from its sender.
 */
using System.Collections.Generic;
using System.Timers;
using com.ibm.as400.access;

namespace ServiceIBMiMFCheckSecurityMonitoring
{
    public class TimerCheckAlarm : System.Timers.Timer
    {
        public TimerCheckAlarm(double interval) : base(interval) { }

        public List<LPARToGetEvents> lstLPAR { get; set; }
    }
}
