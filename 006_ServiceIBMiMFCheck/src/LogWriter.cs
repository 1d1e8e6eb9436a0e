/*
 * Writes a multi-line log entry through one shared NLog logger, at Info or Debug level, chosen by
 * a level string. Each line starts with the partition text. For example, partition "P1" and method
 * "run" with no title give "P1 - METHOD: run".
 */
using NLog;
using System;

namespace ServiceIBMiMFCheck
{
    public class LogWriter
    {
        /// <summary>
        /// NLog names this logger after the LogWriter class, so every caller's output goes through
        /// the same logger rules.
        /// </summary>
        public static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Only "INFO" and "DEBUG" are matched, and the match is case-sensitive. An empty
        /// currentPartition makes every line begin with " - ".
        /// </summary>
        public static void writeLogMessage(string message, string method, string typeLogAction, string titleMessage = "", Exception ex = null, string currentPartition = "")
        {
            switch (typeLogAction)
            {
                case "INFO":
                    if (ex != null)
                    {
                        if (titleMessage != "")
                            logger.Info(currentPartition + " - METHOD: " + method + " - TITLE: " + titleMessage);
                        else
                            logger.Info(currentPartition + " - METHOD: " + method);

                        // When an exception is passed, the message line is written only if the
                        // message is non-empty.
                        if (message != "")
                            logger.Info(currentPartition + " - MESSAGE: " + message);

                        logger.Info(currentPartition + " - FULL NAME EXCEPTION: " + ex.GetType().FullName);
                        logger.Info(currentPartition + " - EXCEPTION MESSAGE: " + ex.Message);
                        // Concatenation turns a null inner exception into an empty string. An
                        // inner exception that is present is written through its ToString text.
                        logger.Info(currentPartition + " - INNER EXCEPTION: " + ex.InnerException);
                        logger.Info(currentPartition + " - EXCEPTION STACKTRACE: " + ex.StackTrace);
                    }
                    else
                    {
                        if (titleMessage != "")
                            logger.Info(currentPartition + " - METHOD: " + method + " - TITLE: " + titleMessage);
                        else
                            logger.Info(currentPartition + " - METHOD: " + method);

                        // Without an exception, the message line is always written, even when the
                        // message is empty.
                        logger.Info(currentPartition + " - MESSAGE: " + message);
                    }
                    break;
                // This branch mirrors INFO line for line. Whether these lines appear depends on
                // the Debug level being enabled in the NLog configuration.
                case "DEBUG":
                    if (ex != null)
                    {
                        if (titleMessage != "")
                            logger.Debug(currentPartition + " - METHOD: " + method + " - TITLE: " + titleMessage);
                        else
                            logger.Debug(currentPartition + " - METHOD: " + method);

                        if (message != "")
                            logger.Debug(currentPartition + " - MESSAGE: " + message);

                        logger.Debug(currentPartition + " - FULL NAME EXCEPTION: " + ex.GetType().FullName);
                        logger.Debug(currentPartition + " - EXCEPTION MESSAGE: " + ex.Message);
                        logger.Debug(currentPartition + " - INNER EXCEPTION: " + ex.InnerException);
                        logger.Debug(currentPartition + " - EXCEPTION STACKTRACE: " + ex.StackTrace);
                    }
                    else
                    {
                        if (titleMessage != "")
                            logger.Debug(currentPartition + " - METHOD: " + method + " - TITLE: " + titleMessage);
                        else
                            logger.Debug(currentPartition + " - METHOD: " + method);

                        logger.Debug(currentPartition + " - MESSAGE: " + message);
                    }
                    break;

                // Any other level string, such as "WARN", writes nothing and raises no error.
                default:
                    break;
            }
        }

    }
}
