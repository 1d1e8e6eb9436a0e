// Stands in for the Serilog syslog sink (package Serilog.Sinks.SyslogMessages): WriteTo.UdpSyslog and
// WriteTo.TcpSyslog with the forms the security service calls. Each log event is sent at once as an
// RFC3164 or RFC5424 message, its text rendered with the output template.
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;
using Serilog.Formatting.Display;

namespace Serilog.Sinks.Syslog
{
    public enum SyslogFormat { RFC3164, RFC5424 }

    public enum Facility
    {
        Kernel, User, Mail, Daemons, Auth, Syslog, LPR, News, UUCP, Cron, Auth2, FTP, NTP, LogAudit, LogAlert, Cron2,
        Local0, Local1, Local2, Local3, Local4, Local5, Local6, Local7
    }

    /// <summary>
    /// How messages are delimited on a TCP stream (RFC6587): "LENGTH SP MESSAGE", or the message then LF.
    /// </summary>
    public enum FramingType { OCTET_COUNTING, NON_TRANSPARENT }

    /// <summary>
    /// Builds the syslog line of a log event.
    /// </summary>
    internal class SyslogFormatter
    {
        private readonly string appName;
        private readonly SyslogFormat format;
        private readonly Facility facility;
        private readonly MessageTemplateTextFormatter template;
        private readonly string host = Environment.MachineName;
        private readonly int procId = Process.GetCurrentProcess().Id;

        internal SyslogFormatter(string appName, SyslogFormat format, Facility facility, string outputTemplate)
        {
            // APP-NAME / TAG are one word of printable characters.
            this.appName = string.IsNullOrEmpty(appName) ? "-" : Regex.Replace(appName, @"\s", "");
            this.format = format;
            this.facility = facility;
            template = new MessageTemplateTextFormatter(outputTemplate ?? "{Message}", null);
        }

        internal string Format(LogEvent logEvent)
        {
            var text = new StringWriter();
            template.Format(logEvent, text);
            int pri = (int)facility * 8 + Severity(logEvent.Level);
            var t = logEvent.Timestamp;
            if (format == SyslogFormat.RFC5424)
                return $"<{pri}>1 {t:yyyy-MM-dd'T'HH:mm:ss.ffffffzzz} {host} {appName} {procId} - - {text}";
            return $"<{pri}>{t.ToString("MMM", System.Globalization.CultureInfo.InvariantCulture)} {t.Day,2} {t:HH:mm:ss} {host} {appName}[{procId}]: {text}";
        }

        private static int Severity(LogEventLevel level)
        {
            // Fatal is sent as Emergency (the console offers the level as "Fatal/Emergency").
            switch (level)
            {
                case LogEventLevel.Fatal: return 0;
                case LogEventLevel.Error: return 3;
                case LogEventLevel.Warning: return 4;
                case LogEventLevel.Information: return 6;
                default: return 7;
            }
        }
    }

    internal class UdpSyslogSink : ILogEventSink, IDisposable
    {
        private readonly UdpClient client = new UdpClient();
        private readonly string host;
        private readonly int port;
        private readonly SyslogFormatter formatter;

        internal UdpSyslogSink(string host, int port, SyslogFormatter formatter) { this.host = host; this.port = port; this.formatter = formatter; }

        public void Emit(LogEvent logEvent)
        {
            byte[] data = Encoding.UTF8.GetBytes(formatter.Format(logEvent));
            lock (client) client.Send(data, data.Length, host, port);
        }

        public void Dispose() { client.Close(); }
    }

    internal class TcpSyslogSink : ILogEventSink, IDisposable
    {
        private readonly string host;
        private readonly int port;
        private readonly FramingType framing;
        private readonly bool useTls;
        private readonly RemoteCertificateValidationCallback certValidationCallback;
        private readonly SyslogFormatter formatter;
        private TcpClient client;
        private Stream stream;

        internal TcpSyslogSink(string host, int port, FramingType framing, bool useTls, RemoteCertificateValidationCallback certValidationCallback, SyslogFormatter formatter)
        {
            this.host = host; this.port = port; this.framing = framing; this.useTls = useTls;
            this.certValidationCallback = certValidationCallback; this.formatter = formatter;
        }

        public void Emit(LogEvent logEvent)
        {
            string text = formatter.Format(logEvent);
            if (framing == FramingType.OCTET_COUNTING) text = Encoding.UTF8.GetByteCount(text) + " " + text;
            else text += "\n";
            byte[] data = Encoding.UTF8.GetBytes(text);
            lock (this)
            {
                try
                {
                    Connect();
                    stream.Write(data, 0, data.Length);
                }
                catch (IOException)
                {
                    // The server closed the connection: open a new one once and send again.
                    Dispose();
                    Connect();
                    stream.Write(data, 0, data.Length);
                }
                stream.Flush();
            }
        }

        private void Connect()
        {
            if (client != null) return;
            client = new TcpClient(host, port);
            stream = client.GetStream();
            if (useTls)
            {
                var ssl = new SslStream(stream, false, certValidationCallback);
                ssl.AuthenticateAsClient(host);
                stream = ssl;
            }
        }

        public void Dispose()
        {
            stream?.Dispose();
            client?.Close();
            client = null;
        }
    }
}

namespace Serilog
{
    using Serilog.Sinks.Syslog;

    public static class SyslogLoggerConfigurationExtensions
    {
        /// <summary>
        /// Sends each event as one UDP datagram to host:port. batchConfig is not used: events go at once.
        /// </summary>
        public static LoggerConfiguration UdpSyslog(this LoggerSinkConfiguration loggerSinkConfig, string host, int port = 514, string appName = null,
            SyslogFormat format = SyslogFormat.RFC3164, Facility facility = Facility.Local0, object batchConfig = null, string outputTemplate = null)
        {
            return loggerSinkConfig.Sink(new UdpSyslogSink(host, port, new SyslogFormatter(appName, format, facility, outputTemplate)));
        }

        /// <summary>
        /// Sends each event over one TCP connection to host:port (TLS when useTls), framed as framingType says.
        /// certProvider is not used: no client certificate is offered.
        /// </summary>
        public static LoggerConfiguration TcpSyslog(this LoggerSinkConfiguration loggerSinkConfig, string host, int port = 1468, string appName = null,
            FramingType framingType = FramingType.OCTET_COUNTING, SyslogFormat format = SyslogFormat.RFC5424, Facility facility = Facility.Local0,
            bool useTls = false, object certProvider = null, RemoteCertificateValidationCallback certValidationCallback = null, string outputTemplate = null)
        {
            return loggerSinkConfig.Sink(new TcpSyslogSink(host, port, framingType, useTls, certValidationCallback, new SyslogFormatter(appName, format, facility, outputTemplate)));
        }
    }
}
