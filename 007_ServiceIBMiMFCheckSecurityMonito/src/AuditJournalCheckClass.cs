/*
 * Checks the IBM i security audit journal setup over SecurityMonitoring.IBMiConnection by running
 * SQL against the QSYS2 JOURNAL_INFO and SYSTEM_VALUE_INFO services. checkAuditStatus returns the
 * QAUDJRN journal's attributes as a positional string list, and checkAuditConfig reduces the
 * QAUDCTL, QAUDLVL and QAUDLVL2 system values to one status code. isAuditJournalConfigured calls
 * them in that order, reads the journal state from the first result, and asks for the
 * configuration only when that state contains *ACTIVE. Each lookup first counts matching rows and
 * only then fetches them, and an exception in either check method comes back as a one-entry
 * message list instead of being thrown.
 */
using com.ibm.as400.access;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Data.SQLite;
using java.sql;

namespace ServiceIBMiMFCheckSecurityMonitoring
{
    /// <summary>
    /// Both methods are static and query through SecurityMonitoring.IBMiConnection, so that
    /// connection must be open before either is called.
    /// </summary>
    class AuditJournalCheckClass
    {
        #region GLOBAL_VARIABLES
        /// <summary>
        /// Result set shared by every query in this class; each executeQueryCheckQSYS2 call
        /// replaces it, so a value must be read before the next query runs.
        /// </summary>
        private static java.sql.ResultSet rowset = null;
        #endregion

        #region CHECK_AUDIT_STATUS
        /// <summary>
        /// method used to read the status and the attributes of the audit Journal QAUDJRN
        /// </summary>
        public static List<string> checkAuditStatus(string iasp)
        {
            try
            {
                List<string> list = new List<string>();

                // Counting first lets the method return an empty list when no QAUDJRN row exists,
                // which the caller treats as an inactive audit journal.
                string query = @"
                select count(*)
                from QSYS2#IASP#.JOURNAL_INFO
                where journal_name = 'QAUDJRN'";

                // The query text goes through Utility.checkIASP with the iasp argument, and the
                // returned text is what runs; the #IASP# marker in the schema name is left for
                // that call.
                query = Utility.checkIASP(iasp, query);

                LogWriter.writeLogMessage(query, System.Reflection.MethodBase.GetCurrentMethod().Name, "DEBUG");
                // A new statement is created from the shared connection for every query, and its
                // result stays in rowset until the next query replaces it.
                rowset = Utility.executeQueryCheckQSYS2(query, SecurityMonitoring.IBMiConnection.createStatement());
                // A count(*) query without grouping yields exactly one row, so one next() call
                // positions on it before getInt(1) reads the count.
                rowset.next();
                int count = rowset.getInt(1);
                LogWriter.writeLogMessage("Number of rows ---> " + count.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, "DEBUG");
                if (count == 0)
                {
                    return list;
                }
                else
                {
                    // The size column is cast to decimal(22,3), divided by 1000 twice and cast to
                    // decimal(10,3); a total of 2500000 comes back as 2.500.
                    query = @"select journal_name, journal_library, attached_journal_receiver_name, attached_journal_receiver_library,
                    journal_state, number_journal_receivers, cast(cast(total_size_journal_receivers as decimal(22, 3)) / 1000 / 1000 as decimal(10, 3)) as GB
                    from QSYS2#IASP#.JOURNAL_INFO
                    where journal_name = 'QAUDJRN'";

                    query = Utility.checkIASP(iasp, query);

                    LogWriter.writeLogMessage(query, System.Reflection.MethodBase.GetCurrentMethod().Name, "DEBUG", "Query FASE AUDIT JOURNAL STATUS");

                    rowset = Utility.executeQueryCheckQSYS2(query, SecurityMonitoring.IBMiConnection.createStatement());

                    // Each row appends seven entries in a fixed order: name, library, receiver
                    // name, receiver library, state, receiver count and size. Callers read them by
                    // index, so the state sits at index 4 and this order must not change. Non-null
                    // text columns are trimmed, and null ones are added as null.
                    while (rowset.next())
                    {
                        //COLUMN 1: Name of the audit journal
                        if (rowset.getString("journal_name") != null)
                            list.Add(rowset.getString("journal_name").Trim());
                        else
                            list.Add(rowset.getString("journal_name"));

                        //COLUMN 2: Library in which the audit journal is located
                        if (rowset.getString("journal_library") != null)
                            list.Add(rowset.getString("journal_library").Trim());
                        else
                            list.Add(rowset.getString("journal_library"));

                        //COLUMN 3: Name of the attached journal receiver
                        if (rowset.getString("attached_journal_receiver_name") != null)
                            list.Add(rowset.getString("attached_journal_receiver_name").Trim());
                        else
                            list.Add(rowset.getString("attached_journal_receiver_name"));

                        //COLUMN 4: Library in which the attached audit journal receiver is located
                        if (rowset.getString("attached_journal_receiver_library") != null)
                            list.Add(rowset.getString("attached_journal_receiver_library").Trim());
                        else
                            list.Add(rowset.getString("attached_journal_receiver_library"));

                        //COLUMN 5: State of a journal
                        if (rowset.getString("journal_state") != null)
                            list.Add(rowset.getString("journal_state").Trim());
                        else
                            list.Add(rowset.getString("journal_state"));

                        //COLUMN 6: Number of journal receivers associated with a specified journal
                        list.Add(rowset.getInt("number_journal_receivers").ToString().Trim());

                        //COLUMN 7: Total size (in GB but decimal, i.e.: 00.000) of all journal receivers associated with a specified journal
                        list.Add(rowset.getDouble("GB").ToString().Trim());
                    }
                    return list;
                }
            }
            catch (Exception e)
            {
                // Errors are sorted by message text. Connection-loss messages that are not read
                // timeouts become Connection Exception, read timeouts become Connection Timeout,
                // and anything else becomes Generic Exception. Excluding "(Read timed out)" here
                // is what lets a read-timeout message reach the second test.
                if ((e.Message.Contains("Communication link failure") || e.Message.Contains("The connection does not exist") || e.Message.Contains("The application requester cannot establish")) && (!e.Message.Contains("(Read timed out)")))
                {
                    LogWriter.writeLogMessage("", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", e);
                    List<string> l = new List<string>();
                    l.Add("Connection Exception: " + e.Message);
                    // The caller tells this one-entry list apart from a real result by its length,
                    // because a journal row always adds seven entries.
                    return l;
                }
                if (e.Message.Contains("Communication link failure. (Read timed out)"))
                {
                    LogWriter.writeLogMessage("", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", e);
                    List<string> l = new List<string>();
                    l.Add("Connection Timeout: " + e.Message);
                    return l;
                }
                LogWriter.writeLogMessage("", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", e);
                List<string> li = new List<string>();
                li.Add("Generic Exception: " + e.Message);
                return li;
            }
        }
        #endregion

        #region AUDIT_JOURNAL_CONFIG
        /// <summary>
        /// Inspects QAUDCTL, then QAUDLVL and QAUDLVL2, and returns a list holding one status code
        /// for the first check that fails, allconfigured when all pass, or a prefixed exception
        /// message. The tests run in a fixed order, so later settings are only looked at once
        /// earlier ones pass.
        /// </summary>
        public static List<string> checkAuditConfig(string iasp)
        {
            try
            {
                List<string> list = new List<string>();
                
                string systemValueName = string.Empty;
                string currentCharValue = string.Empty;

                // Only a QAUDCTL value containing *AUDLVL is counted; if there is none, the method
                // stops with noAuditJournalConfigured.
                string query = @"
                select count(*)
                from QSYS2#IASP#.SYSTEM_VALUE_INFO
                where system_value_name = 'QAUDCTL' and current_character_value like '%*AUDLVL%'
                ";

                query = Utility.checkIASP(iasp, query);

                LogWriter.writeLogMessage(query, System.Reflection.MethodBase.GetCurrentMethod().Name, "DEBUG");
                rowset = Utility.executeQueryCheckQSYS2(query, SecurityMonitoring.IBMiConnection.createStatement());
                // Same single-row count read as in checkAuditStatus.
                rowset.next();
                int count = rowset.getInt(1);
                LogWriter.writeLogMessage("Number of rows ---> " + count.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, "DEBUG");
                if (count == 0)
                {
                    list.Add("noAuditJournalConfigured");
                    return list;
                }
                else
                {
                    // This query uses the same filter, so after the loop currentCharValue holds
                    // the trimmed value of the last matching row.
                    query = @"
                    select system_value_name, current_character_value
                    from QSYS2#IASP#.SYSTEM_VALUE_INFO
                    where system_value_name = 'QAUDCTL' and current_character_value like '%*AUDLVL%'
                    ";

                    query = Utility.checkIASP(iasp, query);

                    LogWriter.writeLogMessage(query, System.Reflection.MethodBase.GetCurrentMethod().Name, "DEBUG", "Query1 FASE AUDIT JOURNAL CONFIGURATION");

                    rowset = Utility.executeQueryCheckQSYS2(query, SecurityMonitoring.IBMiConnection.createStatement());

                    while (rowset.next())
                    {
                        //COLUMN 1: System value name (i.e.: QAUDCTL)
                        if (rowset.getString("system_value_name") != null)
                            systemValueName = rowset.getString("system_value_name").Trim();
                        else
                            systemValueName = rowset.getString("system_value_name");

                        //COLUMN 2: Current character value of the system value (i.e.: *AUDLVL ...)
                        if (rowset.getString("current_character_value") != null)
                            currentCharValue = rowset.getString("current_character_value").Trim();
                        else
                            currentCharValue = rowset.getString("current_character_value");
                    }

                    LogWriter.writeLogMessage("Query result: system_value_name: " + systemValueName + " - current_character_value: " + currentCharValue, 
                        System.Reflection.MethodBase.GetCurrentMethod().Name, "DEBUG");
                    LogWriter.writeLogMessage("current_character_value is empty or null? " + String.IsNullOrEmpty(currentCharValue).ToString(), 
                        System.Reflection.MethodBase.GetCurrentMethod().Name, "DEBUG");
                    LogWriter.writeLogMessage("current_character_value contains *OBJAUD? " + currentCharValue.Contains("*OBJAUD").ToString(), 
                        System.Reflection.MethodBase.GetCurrentMethod().Name, "DEBUG");

                    // *AUDLVL alone is not enough. An empty value gives charValNull and a value
                    // without *OBJAUD gives notObjaud, and both end the check before the level
                    // values are read.
                    if (String.IsNullOrEmpty(currentCharValue))
                    {
                        list.Add("charValNull");
                        return list;
                    }
                    
                    if(!currentCharValue.Contains("*OBJAUD"))
                    {
                        list.Add("notObjaud");
                        return list;
                    }

                    List<string> sysValueList = new List<string>();
                    List<string> currCharValueList = new List<string>();
                    string currentCharValueResult = string.Empty;

                    // If neither QAUDLVL nor QAUDLVL2 is returned, the result is
                    // noAuditJournalConfigured, the same code as a missing *AUDLVL.
                    query = @"
                        select count(*)
                        from QSYS2#IASP#.SYSTEM_VALUE_INFO
                        where system_value_name in ('QAUDLVL', 'QAUDLVL2')";

                    query = Utility.checkIASP(iasp, query);

                    LogWriter.writeLogMessage(query, System.Reflection.MethodBase.GetCurrentMethod().Name, "DEBUG");
                    rowset = Utility.executeQueryCheckQSYS2(query, SecurityMonitoring.IBMiConnection.createStatement());
                    rowset.next();
                    count = rowset.getInt(1);
                    LogWriter.writeLogMessage("Number of rows ---> " + count.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, "DEBUG");
                    if (count == 0)
                    {
                        list.Add("noAuditJournalConfigured");
                        return list;
                    }
                    else
                    {
                        // Ordering by name puts QAUDLVL at index 0 and QAUDLVL2 at index 1 of both
                        // lists, and the checks below depend on that.
                        query = @"
                            select system_value_name, current_character_value
                            from QSYS2#IASP#.SYSTEM_VALUE_INFO
                            where system_value_name in ('QAUDLVL', 'QAUDLVL2')
                            order by system_value_name";

                        query = Utility.checkIASP(iasp, query);

                        LogWriter.writeLogMessage(query, System.Reflection.MethodBase.GetCurrentMethod().Name, "DEBUG", "Query2 FASE AUDIT JOURNAL CONFIGURATION");

                        rowset = Utility.executeQueryCheckQSYS2(query, SecurityMonitoring.IBMiConnection.createStatement());

                        while (rowset.next())
                        {
                            //COLUMN 1: System value name (i.e.: QAUDLVL)
                            if (rowset.getString("system_value_name") != null)
                                sysValueList.Add(rowset.getString("system_value_name").Trim());
                            else
                                sysValueList.Add(rowset.getString("system_value_name"));

                            //COLUMN 2: Current character value of the system value (i.e.: *AUTFAIL ...)
                            if (rowset.getString("current_character_value") != null)
                                currCharValueList.Add(rowset.getString("current_character_value").Trim());
                            else
                                currCharValueList.Add(rowset.getString("current_character_value"));
                        }

                        if (sysValueList.Count != 0 && currCharValueList.Count != 0)
                        {
                            LogWriter.writeLogMessage("Query result: system_value_list:\n" + sysValueList[0] + "\n" + sysValueList[1] + 
                                "\ncurrent_character_value_list: " + currCharValueList[0] + "\n" + currCharValueList[1],
                                System.Reflection.MethodBase.GetCurrentMethod().Name, "DEBUG");
                        }

                        if (currCharValueList.Count > 0)
                        {
                            // A *NONE anywhere in QAUDLVL ends the check with currCharNone before
                            // QAUDLVL2 is looked at.
                            if (currCharValueList[0].Contains("*NONE"))
                            {
                                list.Add("currCharNone");
                                return list;
                            }

                            // QAUDLVL2 is joined only when QAUDLVL contains *AUDLVL2. For example,
                            // QAUDLVL "*AUDLVL2 *AUTFAIL" and QAUDLVL2 "*JOBDTA *SECURITY" combine
                            // into "*AUDLVL2 *AUTFAIL *JOBDTA *SECURITY".
                            if (currCharValueList[0].Contains("*AUDLVL2"))
                                currentCharValueResult = currCharValueList[0] + " " + currCharValueList[1];
                            else
                                currentCharValueResult = currCharValueList[0];

                            // Removing every *NONE and trimming leaves an empty string when no
                            // level remains, which gives currCharNone; an empty QAUDLVL value ends
                            // here.
                            string replaceResult = currentCharValueResult.Replace("*NONE", "").Trim();

                            if (replaceResult.Equals(""))
                            {
                                list.Add("currCharNone");
                                return list;
                                
                            }

                            // Only the first missing group is reported. User access needs *JOBDTA
                            // or both *JOBBAS and *JOBCHGUSR, wrong access needs *AUTFAIL, profile
                            // swap needs *SECVFY or *SECURITY, and value changes need *SECCFG or
                            // *SECURITY. *SECURITY alone covers the last two, so the combined
                            // example above passes all four and gives allconfigured.
                            if (!(currentCharValueResult.Contains("*JOBDTA") || (currentCharValueResult.Contains("*JOBBAS") && currentCharValueResult.Contains("*JOBCHGUSR"))))
                            {
                                list.Add("notuseraccess");
                            }
                            else if (!currentCharValueResult.Contains("*AUTFAIL"))
                            {
                                list.Add("notwrongaccess");
                            }
                            else if (!(currentCharValueResult.Contains("*SECVFY") || currentCharValueResult.Contains("*SECURITY")))
                            {
                                list.Add("notprofileswap");
                            }
                            else if (!(currentCharValueResult.Contains("*SECCFG") || currentCharValueResult.Contains("*SECURITY")))
                            {
                                list.Add("notsysvalchanges");
                            }
                            else
                            {
                                list.Add("allconfigured");
                            }

                        }
                    }
                }
                // Returns the single code added by the checks above, or an empty list if the level
                // query returned no rows.
                return list;
            }
            catch (Exception e)
            {
                // Same message classification as in checkAuditStatus, so the caller receives
                // errors from both methods in one format.
                if ((e.Message.Contains("Communication link failure") || e.Message.Contains("The connection does not exist") || e.Message.Contains("The application requester cannot establish")) && (!e.Message.Contains("(Read timed out)")))
                {
                    LogWriter.writeLogMessage("", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", e);
                    List<string> l = new List<string>();
                    l.Add("Connection Exception: " + e.Message);
                    return l;
                }
                if (e.Message.Contains("Communication link failure. (Read timed out)"))
                {
                    LogWriter.writeLogMessage("", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", e);
                    List<string> l = new List<string>();
                    l.Add("Connection Timeout: " + e.Message);
                    return l;
                }
                LogWriter.writeLogMessage("", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", e);
                List<string> li = new List<string>();
                li.Add("Generic Exception: " + e.Message);
                return li;
            }
        }
        #endregion
    }

    /// <summary>
    /// method used to check if audit Journal is correctly configured
    /// </summary>
    public static class AuditJournalServiceCheck
    {
        /// <summary>
        /// Returns true only when QAUDJRN is active and checkAuditConfig reports allconfigured.
        /// Outcomes are logged against currentLpar. When onStartService is set, a passing
        /// currentLpar and its dateFormat are also appended to SecurityMonitoring's lists.
        /// </summary>
        public static bool isAuditJournalConfigured(string currentLpar, string iasp, bool onStartService = false, string dateFormat = "")
        {
            bool result = false;

            //Check Audit Status
            List<string> list1 = AuditJournalCheckClass.checkAuditStatus(iasp);
            // An empty list from checkAuditStatus means the count query found no QAUDJRN row.
            if (list1.Count == 0)
            {
                LogWriter.writeLogMessage("Audit Journal not active", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", null, currentLpar);
            }
            else if (list1.Count < 5)
            {
                // A shorter list is the single error entry returned by checkAuditStatus.
                LogWriter.writeLogMessage(list1[0], System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", null, currentLpar);
            }
            else
            {
                // Index 4 is the journal_state entry in checkAuditStatus's fixed seven-entry
                // order.
                string journalState = list1[4]; 
                //check QAUDJRN status (attached to a position in the array)
                if (journalState.Contains("*ACTIVE"))
                {
                    //Check Audit Journal Configuration
                    List<string> configurationResult = AuditJournalCheckClass.checkAuditConfig(iasp);
                    // Codes up to currCharNone are tested as substrings of the first list entry.
                    if (configurationResult[0].Contains("noAuditJournalConfigured"))
                    {
                        LogWriter.writeLogMessage("Audit Journal not configured", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", null, currentLpar);
                    }
                    else
                    {
                        if (configurationResult[0].Contains("charValNull"))
                        {
                            LogWriter.writeLogMessage("Audit Journal active but not configured", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", null, currentLpar);
                        }
                        else if (configurationResult[0].Contains("notObjaud"))
                        {
                            LogWriter.writeLogMessage("Audit Journal active but *OBJAUD value is missing on QAUDCTL", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", null, currentLpar);
                        }
                        else if (configurationResult[0].Contains("noAuditJournalConfig"))
                        {
                            LogWriter.writeLogMessage("Audit Journal active but no configuration values into QAUDLVL and QAUDLVL2", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", null, currentLpar);
                        }
                        else
                        {
                            if (configurationResult[0].Contains("currCharNone"))
                            {
                                LogWriter.writeLogMessage("Audit Journal not configured\nSystem Value not correctly configured", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", null, currentLpar);
                            }
                            else
                            {
                                if (configurationResult[0].Contains("currCharNone"))
                                {
                                    LogWriter.writeLogMessage("Audit Journal not configured\nSystem Value not correctly configured", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", null, currentLpar);
                                }
                                else if (configurationResult.Contains("notuseraccess"))
                                {
                                    LogWriter.writeLogMessage("Audit Journal not correctly configured.\nUser access not registered", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", null, currentLpar);
                                }
                                else if (configurationResult.Contains("notwrongaccess"))
                                {
                                    LogWriter.writeLogMessage("Audit Journal not correctly configured.\nWrong access not registered", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", null, currentLpar);
                                }
                                else if (configurationResult.Contains("notprofileswap"))
                                {
                                    LogWriter.writeLogMessage("Audit Journal not correctly configured.\nProfile swap not registered", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", null, currentLpar);
                                }
                                else if (configurationResult.Contains("notsysvalchanges"))
                                {
                                    LogWriter.writeLogMessage("Audit Journal not correctly configured.\nSystem value and user profile\nchanges not registered", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", null, currentLpar);
                                }
                                else if (configurationResult.Contains("allconfigured"))
                                {
                                    LogWriter.writeLogMessage("Audit Journal correctly configured", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", null, currentLpar);
                                    // Both lists receive an entry in the same step, so each
                                    // currentLpar added here shares its position with its
                                    // dateFormat.
                                    if (onStartService)
                                    {
                                        SecurityMonitoring.listLparToCheckSecurity.Add(currentLpar);
                                        SecurityMonitoring.listLparToCheckSecurityDateFormat.Add(dateFormat);
                                    }
                                    // This is the only assignment of true, so any other path
                                    // returns false.
                                    result = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A journal that exists but whose state lacks *ACTIVE is logged the same way
                    // as a missing journal.
                    LogWriter.writeLogMessage("Audit Journal not active", System.Reflection.MethodBase.GetCurrentMethod().Name, "INFO", "", null, currentLpar);
                }                
            }
            return result;
        }
    }
}
