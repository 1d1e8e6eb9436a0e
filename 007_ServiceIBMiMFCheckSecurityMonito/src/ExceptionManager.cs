using System;
using System.Linq;
using System.ServiceProcess;

namespace ServiceIBMiMFCheckSecurityMonitoring
{
    class ExceptionManager
    {
        /// <summary>
        /// Check if Exception is a specific communication link exception if yes execute action else search exception type
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="method"></param>
        /// <param name="server"></param>
        /// <param name="service"></param>
       public static void checkExceptionCaught(Exception ex, String method, String tagTimerToRestart="",Boolean onStart=false , String server="", ServiceBase service=null,String title="")
        {


            
                    // The log is skipped only after a connection error has already been flagged
                    // and the message matches all three connection texts.
                    if (!SecurityMonitoring.alreadyWrittenLogConnectionException && (!(ex.Message.Contains("Communication link failure") && ex.Message.Contains("The connection does not exist")) || !ex.Message.Contains("The application requester cannot establish")))
                    {
                        if (server != "")
                            LogWriter.writeLogMessage("",  method, "INFO", title, ex, server);
                        else
                            LogWriter.writeLogMessage("",  method, "INFO", title, ex, "");
                    }

                    // Timers are restarted only when not starting up, so a connection error during
                    // start does not restart them.
                    if (!onStart && ((ex.Message.Contains("Communication link failure") || ex.Message.Contains("The connection does not exist")) || ex.Message.Contains("The application requester cannot establish")))
                    {
                        for (int d = 0; d < SecurityMonitoring.listTimerJournalCheckThread.Count; d++)
                        {
                            SecurityMonitoring.listTimerJournalCheckThread[d].Stop();
                            SecurityMonitoring.listTimerJournalCheckThread[d].Start();
                        }

                        // Stops repeated logging of a connection error that can come back almost
                        // at once after the link is lost.
                        SecurityMonitoring.alreadyWrittenLogConnectionException = true; //evito di scrivere troppe volte l'exception dato che si può rigenerare se perdo la connessione pressoché immediatamente
                    }

        }
    }
}
