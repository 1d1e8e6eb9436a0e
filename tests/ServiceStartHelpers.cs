using System;
using System.IO;

namespace Tests
{
    static class ServiceStartHelpers
    {
        /// <summary>
        /// Runs start in a domain of its own with the given configuration file, as mono-service gives
        /// the service one, and returns what it added to the log. The domain stays loaded: under Mono,
        /// unloading it while the GUI tests' thread runs ends the test host.
        /// </summary>
        public static string StartInDomain(string name, string config, string log, CrossAppDomainDelegate start, out AppDomain domain)
        {
            long from = File.Exists(log) ? new FileInfo(log).Length : 0;
            domain = AppDomain.CreateDomain(name, null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            domain.DoCallBack(start);
            using (var f = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                f.Seek(from, SeekOrigin.Begin);
                return new StreamReader(f).ReadToEnd();
            }
        }
    }
}
