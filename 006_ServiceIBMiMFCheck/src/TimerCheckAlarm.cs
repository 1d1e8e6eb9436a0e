/*
 * Timer subclass that adds an integer Tag for callers to set.
 */
using System.Timers;

namespace ServiceIBMiMFCheck
{
    public class TimerCheckAlarm: Timer
    {
        public TimerCheckAlarm(double interval) : base (interval)
        {

        }
        public int Tag { get; set; }
    }
}
