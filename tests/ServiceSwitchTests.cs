using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Tests.GuiJobs;

namespace Tests
{
    /// <summary>The server window's switch of the alarm service, through stubs/ServiceControl and mono-service.</summary>
    public partial class ServerWindowTests
    {
        const string AlarmLock = "/tmp/ibmimf-alarm.lock";

        static int LiveAlarmPid()
        {
            int pid;
            return File.Exists(AlarmLock) && int.TryParse(File.ReadAllText(AlarmLock).Trim(), out pid) && Directory.Exists("/proc/" + pid) ? pid : 0;
        }

        static void WaitUntil(Func<bool> condition, string what)
        {
            for (int i = 0; i < 50 && !condition(); i++) Thread.Sleep(100);
            Assert.True(condition(), what);
        }

        [Fact]
        public void AlarmServiceSwitchedOnAndOff()
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", "IBMimf_check_service-" + DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            long from = File.Exists(log) ? new FileInfo(log).Length : 0;
            Func<string> logged = () => { using (var s = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) { s.Position = from; return new StreamReader(s).ReadToEnd(); } };
            Assert.Equal(0, LiveAlarmPid());
            Assert.True(Get(() => f.btnServiceOffServer.Checked && f.isOffServiceCheck)); // Load found it stopped
            IAsyncResult click = null;
            // The handler waits for the service's state without a timeout: click on the UI thread, wait here (bounded).
            Func<RadioButton, bool> flip = b => (click = Main.BeginInvoke((Action)(() => b.PerformClick()))).AsyncWaitHandle.WaitOne(15000);
            try
            {
                Assert.True(flip(f.btnServiceOnServer), "ON did not return");
                int pid = LiveAlarmPid();
                Assert.NotEqual(0, pid);
                WaitUntil(() => File.Exists(log) && logged().Contains("STARTING IBMiMF_CHECK SERVICE..."), "no start in the service log");
                Assert.False(Get(() => f.isOffServiceCheck));

                Assert.True(flip(f.btnServiceOffServer), "OFF did not return");
                WaitUntil(() => !Directory.Exists("/proc/" + pid), "the service process is still alive");
                Assert.Contains("SERVICE IBMiMF_CHECK STOPPED", logged()); // OnStop ran
                Assert.True(Get(() => f.isOffServiceCheck && !f.btnServiceOnServer.Checked));
            }
            finally
            {
                int left = LiveAlarmPid();
                if (left != 0) Process.GetProcessById(left).Kill(); // releases a handler waiting for Stopped
                if (click != null && !click.IsCompleted)
                {   // a handler still waiting for Running: let it see one (a shell that catches SIGTERM), then clear the lock
                    var shell = Process.Start("bash", "-c 'trap exit TERM; sleep 20 & wait'");
                    File.WriteAllText(AlarmLock, shell.Id.ToString());
                    click.AsyncWaitHandle.WaitOne(5000);
                    shell.Kill();
                    File.Delete(AlarmLock);
                }
            }
        }
    }
}
