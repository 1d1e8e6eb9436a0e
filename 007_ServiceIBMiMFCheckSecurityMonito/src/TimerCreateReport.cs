/*
 * A System.Timers.Timer that carries a start hour and minute and a runned flag, for its Elapsed
 * handler to read and set.
 */
using System.Timers;

namespace ServiceIBMiMFCheckSecurityMonitoring
{
    public class TimerCreateReport : System.Timers.Timer
    {
        public TimerCreateReport(double interval) : base(interval) { }

        public double hourStart { get; set; }

        public double minuteStart { get; set; }

        public bool runned { get; set; }
    }
}
