/*
 * Sorts an exception into a short string code by matching substrings of its message, so that
 * callers can react to a category instead of to raw text. Almost every matched case is first
 * logged at INFO level through LogWriter. The file-not-found case also sets the shared
 * MainFormUtils.isFileNotFoundException flag. Some unmatched cases show a message box or a
 * log-file popup to the user.
 */
using System;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public static class ExceptionManager
    {

        /// <summary>
        /// The checks run top to bottom and the first match wins, so changing their order changes
        /// the code returned for messages that contain several of the tested substrings.
        /// </summary>
        public static string checkExceptionCaught(Exception ex, String method, bool isMsgQInquiryErr = false)
        {

            // The "(Read timed out)" exclusion sends timeouts to the next branch. For example,
            // "Communication link failure. (Read timed out)" fails this test and returns
            // "connectiontimeout".
            if ((ex.Message.Contains("Communication link failure") || ex.Message.Contains("The connection does not exist")
                || ex.Message.Contains("The application requester cannot establish")) && !ex.Message.Contains("(Read timed out)"))
            {
                LogWriter.writeLogMessage("", method, "INFO", "", ex);
                return "connectionexception";
            }
            else if (ex.Message.Contains("Communication link failure. (Read timed out)"))
            {
                LogWriter.writeLogMessage("", method, "INFO", "", ex);
                return "connectiontimeout";
            }
            else if (ex.Message.Contains("di tipo *FILE non trovato") || ex.Message.Contains("di tipo *N non trovato")
                || ex.Message.Contains("Colonna o variabile globale"))
            {
                LogWriter.writeLogMessage("", method, "INFO", "", ex);
                // This sets a static flag that other code can read. Nothing in this method clears
                // it again.
                MainFormUtils.isFileNotFoundException = true;
                return "filenotfoundexception";
            }
            else if (ex.Message.Contains("DateTime rappresentato dalla stringa non supportato")
                    || ex.Message.Contains("Stringa non riconosciuta come valore DateTime valido"))
            {
                LogWriter.writeLogMessage("", method, "INFO", "", ex);

                return "dateformatexception";
            }
            else if (ex.Message.Contains("[SQL4302]") && ex.Message.Contains("java.lang.NullPointerException"))
            {
                //per la gestione delle query che eseguono i WS IBM
                LogWriter.writeLogMessage("Web Service IBM non raggiungibili", method, "INFO", "", ex);

                return "webserviceIBMError";
            }
            else
            {
                // WebException and FormatException are logged here but get no code of their own.
                // They fall through to the empty string at the end.
                if (ex is System.Net.WebException || ex is System.FormatException)
                {
                    LogWriter.writeLogMessage("", method, "INFO", "", ex);
                }
                else
                {
                    if (ex.Message.Contains("[CPFB302] Non autorizzati al controllo delle parole d'ordine predefinite"))
                    {
                        LogWriter.writeLogMessage("", method, "INFO", "", ex);
                        return "notauthorizedcheckwords";
                    }
                    else
                    {
                        // isMsgQInquiryErr is only consulted after the type check and the CPFB302
                        // text check. Those cases keep their own results even when the flag is
                        // true.
                        if (isMsgQInquiryErr)
                        {
                            LogWriter.writeLogMessage("", method, "INFO", "", ex);
                            return "errormsgq";
                        }
                        else if (ex.Message.Contains("CPF2439"))
                        {
                            LogWriter.writeLogMessage("", method, "INFO", "", ex);
                            return "errorreplymsgw";
                        }
                        else if (ex.InnerException != null)
                        {
                            // Contains is case-sensitive. Still, any message holding the lowercase
                            // word "service" matches here, whatever else it says.
                            if (ex.Message.Contains("Impossibile avviare il servizio") || ex.InnerException.ToString().Contains("Access is denied")
                                || ex.Message.Contains("Cannot open") || ex.Message.Contains("service"))
                            {
                                LogWriter.writeLogMessage("", method, "INFO", "IBMiMF - Check Service hasn't started/stopped. You must execute the software as Administrator", ex);
                                MessageBox.Show("IBMiMF - Check Service hasn't started/stopped. You must execute the software as Administrator");

                                return "genericerror";
                            }
                            else if (ex.Message.Contains("[SQL0443] NOT AUTHORIZED TO DISPLAY JOB LOG"))
                            {
                                LogWriter.writeLogMessage("", method, "INFO", "User not enabled to run JOBLOG_INFO. You must have *ALLOBJ special authorities", ex);
                                MessageBox.Show("User not enabled to run JOBLOG_INFO. You must have *ALLOBJ special authorities");
                                return "errorrJobLog";
                            }
                            else
                            {
                                // A null method name is replaced by an empty string before the
                                // popup is shown.
                                if (method != null)
                                    Utility.showPopupOpenLogFile(method, ex);
                                else
                                    Utility.showPopupOpenLogFile("", ex);

                                return "genericerror";
                            }

                        }
                    }

                }

                // An empty string is returned for WebException, FormatException and any exception
                // with no inner exception that matched no earlier text. That last group is not
                // logged at all.
                return "";
            }


        }

    }
}
