/*
 * A System.Timers.Timer that carries a tag, a start hour and minute and a runned flag, so
 * per-timer schedule state travels with the timer.
 */
using System.Timers;

namespace ServiceIBMiMFCheckSecurityMonitoring
{
    public class TimerCheckObjects : System.Timers.Timer
    {
        public TimerCheckObjects(double interval) : base(interval) { }

        public string Tag { get; set; }

        public double hourStartCheckObj { get; set; }

        public double minuteStartCheckObj { get; set; }

        public bool runned { get; set; }
    }
}
