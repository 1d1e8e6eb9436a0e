/*
 * Writes one log entry through the shared FormMain.logger, prefixing every line with
 * MainFormUtils.dataSourceLogin. The typeLogAction string picks the level: "INFO" calls Info and
 * "DEBUG" calls Debug. With an exception, the entry is a method line, an optional message line,
 * then four lines describing the exception. Without one, it is the method line and a message line.
 */
using System;

namespace IBMiMonitoringFacilityCheck
{
    public class LogWriter
    {
        public static void writeLogMessage(string message, string method, string typeLogAction, string titleMessage = "", Exception ex = null)
        {
            // Matching is exact and case-sensitive, so values such as "Info" or "WARN" match no
            // case and write nothing.
            switch (typeLogAction)
            {
                case "INFO":
                    {
                        if (ex != null)
                        {
                            // The title is appended only when it is not the empty string. For
                            // example, method "Load" and title "Connect" give "<login> - METHOD:
                            // Load - TITLE: Connect". A null title is not equal to "", so it
                            // prints an empty value after the TITLE label.
                            if (titleMessage != "")
                                FormMain.logger.Info(MainFormUtils.dataSourceLogin + " - METHOD: " + method + " - TITLE: " + titleMessage);
                            else
                                FormMain.logger.Info(MainFormUtils.dataSourceLogin + " - METHOD: " + method);
                            // In the exception branch an empty message line is skipped, unlike the
                            // branch without an exception, which always writes it.
                            if (message != "")
                                FormMain.logger.Info(MainFormUtils.dataSourceLogin + " - MESSAGE: " + message);
                            FormMain.logger.Info(MainFormUtils.dataSourceLogin + " - FULL NAME EXCEPTION: " + ex.GetType().FullName);
                            FormMain.logger.Info(MainFormUtils.dataSourceLogin + " - EXCEPTION MESSAGE: " + ex.Message);
                            // String concatenation uses the inner exception's ToString, so a null
                            // inner exception leaves the text after the label empty.
                            FormMain.logger.Info(MainFormUtils.dataSourceLogin + " - INNER EXCEPTION: " + ex.InnerException);
                            FormMain.logger.Info(MainFormUtils.dataSourceLogin + " - EXCEPTION STACKTRACE: " + ex.StackTrace);
                        }
                        else
                        {
                            if (titleMessage != "")
                                FormMain.logger.Info(MainFormUtils.dataSourceLogin + " - METHOD: " + method + " - TITLE: " + titleMessage);
                            else
                                FormMain.logger.Info(MainFormUtils.dataSourceLogin + " - METHOD: " + method);
                            // This line is written even when message is empty, giving a bare
                            // MESSAGE line.
                            FormMain.logger.Info(MainFormUtils.dataSourceLogin + " - MESSAGE: " + message);
                        }
                    }
                    break;
                // This branch mirrors INFO line for line and differs only in calling Debug, so any
                // format change must be made in both branches.
                case "DEBUG":
                    {
                        if (ex != null)
                        {
                            if (titleMessage != "")
                                FormMain.logger.Debug(MainFormUtils.dataSourceLogin + " - METHOD: " + method + " - TITLE: " + titleMessage);
                            else
                                FormMain.logger.Debug(MainFormUtils.dataSourceLogin + " - METHOD: " + method);
                            if (message != "")
                                FormMain.logger.Debug(MainFormUtils.dataSourceLogin + " - MESSAGE: " + message);
                            FormMain.logger.Debug(MainFormUtils.dataSourceLogin + " - FULL NAME EXCEPTION: " + ex.GetType().FullName);
                            FormMain.logger.Debug(MainFormUtils.dataSourceLogin + " - EXCEPTION MESSAGE: " + ex.Message);
                            FormMain.logger.Debug(MainFormUtils.dataSourceLogin + " - INNER EXCEPTION: " + ex.InnerException);
                            FormMain.logger.Debug(MainFormUtils.dataSourceLogin + " - EXCEPTION STACKTRACE: " + ex.StackTrace);
                        }
                        else
                        {
                            if (titleMessage != "")
                                FormMain.logger.Debug(MainFormUtils.dataSourceLogin + " - METHOD: " + method + " - TITLE: " + titleMessage);
                            else
                                FormMain.logger.Debug(MainFormUtils.dataSourceLogin + " - METHOD: " + method);
                            FormMain.logger.Debug(MainFormUtils.dataSourceLogin + " - MESSAGE: " + message);
                        }
                    }
                    break;
            }
        }
    }
}
