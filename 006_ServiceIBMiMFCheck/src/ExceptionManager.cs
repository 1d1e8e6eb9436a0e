/*
 * Handles an exception caught elsewhere in the service: it logs the exception at INFO through
 * LogWriter, may send a check-user alert mail when the server rejects the connection, and restarts
 * every alarm timer on a connection failure. The work is coordinated through static flags on
 * IBMiMonitoringFacilityCheck. alreadyWrittenLogConnectionException stops connection failures from
 * being logged again after a timer restart. sentInternalErrorMail limits the alert mail to one per
 * set of the flag.
 */
using NLog;
using System;
using System.Linq;
using System.Timers;
using System.ServiceProcess;

namespace ServiceIBMiMFCheck
{
    public class ExceptionManager
    {
        /// <summary>
        /// The first connection failure is still logged, because the flag that suppresses logging
        /// is only set further down, after the timers restart. With onStart true, the timers are
        /// not restarted and the flag is not set.
        /// </summary>
        public static void checkExceptionCaught(Exception ex, string method, string tagTimerToRestart = "", bool onStart = false, string server = "", ServiceBase service = null, string user = "", string mailRecipientList = "")
        {
            // Once a connection failure has set alreadyWrittenLogConnectionException, further
            // connection failures are not logged again.
            if (!IBMiMonitoringFacilityCheck.alreadyWrittenLogConnectionException || (!ex.Message.Contains("Communication link failure") && !ex.Message.Contains("The connection does not exist") && !ex.Message.Contains("The application requester cannot establish")))
            {
                // The server name becomes the partition prefix of each log line. An empty server
                // name leaves the prefix out.
                if (server != "")
                    LogWriter.writeLogMessage("", method, "INFO", "", ex, server);
                else
                    LogWriter.writeLogMessage("", method, "INFO", "", ex);
            }

            //SEND MAIL FOR CHECK USER ERRORS
            if (ex.Message.Contains("The application server rejected the connection") && mailRecipientList != "" && !IBMiMonitoringFacilityCheck.sentInternalErrorMail)
            {
                // The mail carries the server, the user and the exception text. Setting the flag
                // right after the mail makes later rejections skip it.
                SendMailCriticalMessage.sendAlertMail(server, user, "Check User Error", "CHECKUSERERROR", mailRecipientList, ex.Message);
                IBMiMonitoringFacilityCheck.sentInternalErrorMail = true;
            }

            //RESTART TIMER INSTANCE WITH CONNECTION PROBLEM
            if (!onStart)
            {
                // These three message fragments must stay the same as the ones in the logging test
                // above. Otherwise the logging suppression and the timer restart would cover
                // different errors.
                if (ex.Message.Contains("Communication link failure") || ex.Message.Contains("The connection does not exist") || ex.Message.Contains("The application requester cannot establish"))
                {
                    for (int i = 0; i < IBMiMonitoringFacilityCheck.listTimerAlarmThread.Count; i++)
                    {
                        // On a System.Timers.Timer, Stop followed by Start begins the full
                        // interval again from now, so each alarm check is pushed back one period.
                        IBMiMonitoringFacilityCheck.listTimerAlarmThread[i].Stop();
                        IBMiMonitoringFacilityCheck.listTimerAlarmThread[i].Start();
                    }
                    //SET TRUE TO AVOID LOGGING THE CONNECTION ERROR AGAIN
                    IBMiMonitoringFacilityCheck.alreadyWrittenLogConnectionException = true;
                }
            }
        }
    }
}
