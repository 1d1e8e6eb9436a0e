/*
 * Shared helpers for running SQL through a JDBC Statement and commands on an IBM i system. Queries
 * go through the static statement unless the caller passes its own. When the database reports
 * SQL0204 for a QSYS2 library name with a five-character suffix, the query is rewritten to plain
 * QSYS2 and retried once. checkIASP fills the #IASP# placeholder in query text before it runs.
 * launchAs400Command runs a command on either a given connection or a new one, and logs the
 * command's messages when it fails.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using java.sql;
using java.util;
using System.Net.Mail;
using System.Net.Mime;
using System.Net;

namespace ServiceIBMiMFCheck
{
    class Utility
    {
        public static string connectionStringLicenseKeys;
        public static ResultSet rowset;
        public static Statement statement;

        /// <summary>
        /// Replaces every #IASP# with the given name; an empty name just removes the placeholder,
        /// so "#IASP#LIB" becomes "LIB".
        /// </summary>
        public static string checkIASP(string IASP, string query)
        {
            if (IASP != string.Empty)
                query = query.Replace("#IASP#", IASP);
            else
                query = query.Replace("#IASP#", "");

            return query;
        }
        /// <summary>
        /// A non-null stmt overrides the shared static statement, which must already be assigned
        /// when stmt is null.
        /// </summary>
        public static ResultSet executeQueryCheckQSYS2(string query, Statement stmt = null)
        {
            try
            {
                if ((stmt != null))
                    return stmt.executeQuery(query);
                else
                    return statement.executeQuery(query);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("SQL0204"))
                {
                    // Needs QSYS2 followed by exactly five characters and a dot. For example, in
                    // "QSYS2ABCDE.T" the matched "QSYS2ABCDE" is replaced everywhere in the query
                    // by "QSYS2".
                    if (System.Text.RegularExpressions.Regex.IsMatch(query, "QSYS2.....\\."))
                    {
                        query = query.Replace(System.Text.RegularExpressions.Regex.Match(query, "QSYS2.....").Value, "QSYS2");

                        LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query switch da QSYS2nnnnn a QSYS2", null, "");
                        // The retry is outside any handler, so a second failure propagates to the
                        // caller.
                        if ((stmt != null))
                            return stmt.executeQuery(query);
                        else
                            return statement.executeQuery(query);
                    }
                    else
                        throw;

                }
                // Any other failure reaches the caller as it is.
                throw;
            }
        }

        /// <summary>
        /// Returns the first IPv4 address that DNS lists for the host, or an empty string if it has
        /// none; a failed lookup throws from GetHostEntry.
        /// </summary>
        public static string getIPAddress(string hostname)
        {
            System.Net.IPHostEntry host = System.Net.Dns.GetHostEntry(hostname);
            foreach (System.Net.IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Returns true only when run reports success and nothing throws. A supplied systemExt is
        /// reused; otherwise a connection is built from lpar, user and pwd.
        /// </summary>
        public static bool launchAs400Command(string commandToLaunch, string lpar, string user, string pwd,
            com.ibm.as400.access.AS400 systemExt = null)
        {
            bool launch;
            com.ibm.as400.access.AS400 system = null;
            com.ibm.as400.access.CommandCall command = null;

            if (systemExt == null)
            {
                system = new com.ibm.as400.access.AS400();
                system.setSystemName(lpar);
                system.setUserId(user);
                char[] passwordChars = pwd.ToCharArray();
                system.setPassword(passwordChars);

                command = new com.ibm.as400.access.CommandCall(system);
            }
            else
                command = new com.ibm.as400.access.CommandCall(systemExt);

            launch = true;
            try
            {
                if (!(command.run(commandToLaunch)))
                    launch = false;

                com.ibm.as400.access.AS400Message[] messageList = command.getMessageList();
                // Each message is logged separately, but only when the command failed, so
                // successful runs log nothing.
                for (int i = 0; i < messageList.Length; ++i)
                {
                    if (!launch)
                        LogWriter.writeLogMessage(commandToLaunch + "\n" + messageList[i].getText(),
                            new StackTrace().GetFrame(0).GetMethod().Name
                            , "INFO", "ALL IBM i command message", null, lpar);
                }
            }
            catch (Exception e)
            {
                // On an exception the command is reported as not launched.
                launch = false;
                LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "",
                    e, "");
            }


            // Only the connection created here is disconnected; a supplied systemExt is left open
            // for its caller.
            if (systemExt == null)
            {
                system.disconnectService(com.ibm.as400.access.AS400.COMMAND);
            }
            return launch;
        }
    }
}
