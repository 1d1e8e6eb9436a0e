/*
 * Reads the security audit set-up of an IBM i system through SQL queries on QSYS2 catalogue views
 * and returns the findings as lists of strings. Both methods first run a count(*) query, stop
 * early when nothing matches, and then run the detail query. Every query runs through the static
 * Utility connection, statement and rowset, so these calls share and overwrite that state and
 * cannot safely overlap. checkAuditStatus returns journal facts for QAUDJRN. checkAuditConfig
 * works through the QAUDCTL, QAUDLVL and QAUDLVL2 system values until it reaches a single status
 * word. Failures are never thrown; they come back as a one-element list whose text starts with an
 * error label.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IBMiMonitoringFacilityCheck
{
    public static class AuditJournalCheckClass
    {
        /// <summary>
        /// Returns an empty list when no QAUDJRN journal is found. Otherwise it returns seven
        /// strings per matching row, in this order: journal name, journal library, attached
        /// receiver name, attached receiver library, journal state, receiver count and total
        /// receiver size. On any exception it returns a single labelled message instead.
        /// </summary>
        public static List<string> checkAuditStatus()
        {
            try
            {
                List<string> auditJournalStatus = new List<string>();

                string checkJournalCountQuery = @"
                select count(*)
                from QSYS2#IASP#.JOURNAL_INFO
                where journal_name = 'QAUDJRN'";

                // The query text carries a #IASP# marker and is handed to Utility.checkIASP with
                // the currently selected IASP id before it runs. The same step is repeated for
                // every query in this class.
                checkJournalCountQuery = Utility.checkIASP(MainFormUtils.idIASP, checkJournalCountQuery);
                LogWriter.writeLogMessage(checkJournalCountQuery, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null);

                // Utility.statement and Utility.rowset are static fields that each query replaces.
                // Any earlier rowset held through them is lost from this point.
                Utility.statement = Utility.IBMiConnection.createStatement();
                Utility.rowset = Utility.executeQueryCheckQSYS2(checkJournalCountQuery, null);
                // A count(*) query always yields exactly one row, so a single next() is enough
                // before reading column 1.
                Utility.rowset.next();
                int rowsCountCheckJournalCount = Utility.rowset.getInt(1);
                LogWriter.writeLogMessage("Number of rows ---> " + rowsCountCheckJournalCount, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null);

                // No QAUDJRN entry means nothing else is queried and the caller receives an empty
                // list.
                if (rowsCountCheckJournalCount == 0)
                {
                    return auditJournalStatus; //return empty list
                }

                //Audit journal info
                string auditJournalQuery = @"select journal_name, journal_library, attached_journal_receiver_name, attached_journal_receiver_library,
                    journal_state, number_journal_receivers, cast(cast(total_size_journal_receivers as decimal(20, 3)) / 1000 / 1000 as decimal(20, 3)) as GB
                    from QSYS2#IASP#.JOURNAL_INFO
                    where journal_name = 'QAUDJRN'";

                auditJournalQuery = Utility.checkIASP(MainFormUtils.idIASP, auditJournalQuery);
                LogWriter.writeLogMessage(auditJournalQuery, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query FASE AUDIT JOURNAL STATUS", null);

                Utility.statement = Utility.IBMiConnection.createStatement();
                Utility.rowset = Utility.executeQueryCheckQSYS2(auditJournalQuery, null);

                while (Utility.rowset.next())
                {
                    // A null column is added as null and a non-null one is trimmed, so list
                    // positions stay fixed even when a value is missing. The same pattern applies
                    // to the four string columns that follow.
                    if (Utility.rowset.getString("journal_name") == null)
                        auditJournalStatus.Add(Utility.rowset.getString("journal_name"));
                    else
                        auditJournalStatus.Add(Utility.rowset.getString("journal_name").Trim());
                    if (Utility.rowset.getString("journal_library") == null)
                        auditJournalStatus.Add(Utility.rowset.getString("journal_library"));
                    else
                        auditJournalStatus.Add(Utility.rowset.getString("journal_library").Trim());
                    if (Utility.rowset.getString("attached_journal_receiver_name") == null)
                        auditJournalStatus.Add(Utility.rowset.getString("attached_journal_receiver_name"));
                    else
                        auditJournalStatus.Add(Utility.rowset.getString("attached_journal_receiver_name").Trim());
                    if (Utility.rowset.getString("attached_journal_receiver_library") == null)
                        auditJournalStatus.Add(Utility.rowset.getString("attached_journal_receiver_library"));
                    else
                        auditJournalStatus.Add(Utility.rowset.getString("attached_journal_receiver_library").Trim());
                    if (Utility.rowset.getString("journal_state") == null)
                        auditJournalStatus.Add(Utility.rowset.getString("journal_state"));
                    else
                        auditJournalStatus.Add(Utility.rowset.getString("journal_state").Trim());

                    // Numeric columns are read as numbers and turned into text, so they are never
                    // null in the list.
                    auditJournalStatus.Add(Utility.rowset.getInt("number_journal_receivers").ToString().Trim());
                    // The SQL divides total_size_journal_receivers by 1,000 twice and keeps three
                    // decimals. For example, 2,500,000,000 becomes 2500.000 under the GB alias,
                    // and the double is then turned into text using the current culture.
                    auditJournalStatus.Add(Utility.rowset.getDouble("GB").ToString().Trim());
                }

                return auditJournalStatus;
            }
            catch (Exception ex)
            {
                // Errors are sorted by message text. Link-failure or no-connection messages that
                // do not mention "(Read timed out)" become "Connection Exception". The exact
                // read-timeout text becomes a timeout message, and anything else, including other
                // timeout wordings, becomes "Generic Exception".
                if ((ex.Message.Contains("Communication link failure") || ex.Message.Contains("The connection does not exist")
                    || ex.Message.Contains("The application requester cannot establish")) && !ex.Message.Contains("(Read timed out)"))
                {
                    LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", ex);
                    List<string> auditJournalStatus = new List<string>();
                    auditJournalStatus.Add("Connection Exception: " + ex.Message);
                    return auditJournalStatus;
                }
                else if (ex.Message.Contains("Communication link failure. (Read timed out)"))
                {
                    // A timeout is logged at INFO like the other cases. Only the label on the
                    // returned text differs.
                    LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", ex);
                    List<string> auditJournalStatus = new List<string>();
                    auditJournalStatus.Add("Connection Timeout Exception: " + ex.Message);
                    return auditJournalStatus;
                }
                else
                {
                    // This branch also catches programming errors such as a null dereference, not
                    // only database failures.
                    LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", ex);
                    List<string> auditJournalStatus = new List<string>();
                    auditJournalStatus.Add("Generic Exception: " + ex.Message);
                    return auditJournalStatus;
                }
            }
        }

        //=============================================================================================================================================
        public static List<string> checkAuditConfig()
        {
            // Returns a single code, or an empty list when QAUDCTL lacks *AUDLVL or no QAUDLVL
            // rows exist. The codes are charValNull, notObjaud, currCharNone, notuseraccess,
            // notwrongaccess, notprofileswap, notsysvalchanges and allconfigured. An exception
            // produces a labelled message instead. Only the first failing check is reported,
            // because the checks form an if/else chain.
            try
            {
                List<string> auditJournalConfig = new List<string>();

                //=============================================================================================================================================
                //Check if exists QAUDCTL system value (check audit system is active or not)
                string checkAuditStrutcConfQuery = @"
                select count(*)
                from QSYS2#IASP#.SYSTEM_VALUE_INFO
                where system_value_name = 'QAUDCTL' and current_character_value like '%*AUDLVL%'
                ";

                checkAuditStrutcConfQuery = Utility.checkIASP(MainFormUtils.idIASP, checkAuditStrutcConfQuery);
                LogWriter.writeLogMessage(checkAuditStrutcConfQuery, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null);

                Utility.statement = Utility.IBMiConnection.createStatement();
                Utility.rowset = Utility.executeQueryCheckQSYS2(checkAuditStrutcConfQuery, null);
                Utility.rowset.next();
                int rowsCountAuditStrutcConf = Utility.rowset.getInt(1);
                LogWriter.writeLogMessage("Number of rows ---> " + rowsCountAuditStrutcConf, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null);

                // QAUDCTL must contain *AUDLVL for auditing to be considered set up. Without it
                // the method returns an empty list rather than a code.
                if (rowsCountAuditStrutcConf == 0)
                    return auditJournalConfig; //return empty list

                //=============================================================================================================================================
                //Query current value of QAUDCTL system value (if Audit is active or not)
                string queryAuditStrutcConfCurrValue = String.Empty;
                string queryAuditStrutcConfCurrCharValue = String.Empty;

                string auditStrutcConfCurrValueQuery1 = @"
                    select system_value_name, current_character_value
                    from QSYS2#IASP#.SYSTEM_VALUE_INFO
                    where system_value_name = 'QAUDCTL' and current_character_value like '%*AUDLVL%'
                    ";
                auditStrutcConfCurrValueQuery1 = Utility.checkIASP(MainFormUtils.idIASP, auditStrutcConfCurrValueQuery1);

                LogWriter.writeLogMessage(auditStrutcConfCurrValueQuery1, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query1 FASE AUDIT JOURNAL CONFIGURATION", null);

                Utility.statement = Utility.IBMiConnection.createStatement();
                Utility.rowset = Utility.executeQueryCheckQSYS2(auditStrutcConfCurrValueQuery1, null);

                // Only the first row is read. When no row comes back, charValNull is returned, the
                // same result as an empty value.
                if (Utility.rowset.next())
                {
                    if (Utility.rowset.getString("system_value_name") == null)
                        queryAuditStrutcConfCurrValue = Utility.rowset.getString("system_value_name");
                    else
                        queryAuditStrutcConfCurrValue = Utility.rowset.getString("system_value_name").Trim();
                    if (Utility.rowset.getString("current_character_value") == null)
                        queryAuditStrutcConfCurrCharValue = Utility.rowset.getString("current_character_value");
                    else
                        queryAuditStrutcConfCurrCharValue = Utility.rowset.getString("current_character_value").Trim();
                }
                else
                {
                    // charValNull here means the QAUDCTL value could not be read.
                    auditJournalConfig.Add("charValNull");
                    return auditJournalConfig;
                }

                LogWriter.writeLogMessage("Query result: system_value_name: " + queryAuditStrutcConfCurrValue + " - current_character_value: " + queryAuditStrutcConfCurrCharValue, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null);
                LogWriter.writeLogMessage("current_character_value is empty or null? " + String.IsNullOrEmpty(queryAuditStrutcConfCurrCharValue).ToString(), new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null);
                LogWriter.writeLogMessage("current_character_value contains *OBJAUD? " + queryAuditStrutcConfCurrCharValue.Contains("*OBJAUD").ToString(), new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null);

                // An empty or null QAUDCTL value stops the checks with charValNull, because the
                // audit level cannot be judged from it.
                if (String.IsNullOrEmpty(queryAuditStrutcConfCurrCharValue))
                {
                    auditJournalConfig.Add("charValNull");
                    return auditJournalConfig;  //it means is not possible to verify audit journal activity
                }
                else if (!queryAuditStrutcConfCurrCharValue.Contains("*OBJAUD"))
                {
                    // QAUDCTL must also include *OBJAUD. Otherwise the method stops at notObjaud
                    // before QAUDLVL is examined.
                    auditJournalConfig.Add("notObjaud");
                    return auditJournalConfig;
                }

                //=============================================================================================================================================
                //Query QAUDLVL and QAUDLVL2 (if is startup see previleged accesses)
                List<string> auditStrutcConfCurrValueList = new List<string>();
                List<string> auditStrutcConfCurrCharValueList = new List<string>();


                string auditStructConfigStartUp = String.Empty;

                // This counts the QAUDLVL and QAUDLVL2 rows so that the detail query below runs
                // only when at least one of them exists.
                string checkAuditStrutcConfStartupQuery = @"
                        select count(*)
                        from QSYS2#IASP#.SYSTEM_VALUE_INFO
                        where system_value_name in ('QAUDLVL', 'QAUDLVL2')";

                checkAuditStrutcConfStartupQuery = Utility.checkIASP(MainFormUtils.idIASP, checkAuditStrutcConfStartupQuery);
                LogWriter.writeLogMessage(checkAuditStrutcConfStartupQuery, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null);

                Utility.statement = Utility.IBMiConnection.createStatement();
                Utility.rowset = Utility.executeQueryCheckQSYS2(checkAuditStrutcConfStartupQuery, null);
                Utility.rowset.next();
                rowsCountAuditStrutcConf = Utility.rowset.getInt(1);
                LogWriter.writeLogMessage("Number of rows ---> " + rowsCountAuditStrutcConf, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null);

                // Even after QAUDCTL has passed its checks, a system with neither QAUDLVL row
                // still returns an empty list.
                if (rowsCountAuditStrutcConf == 0)
                    return auditJournalConfig; //return empty list

                // Ordering by name places QAUDLVL at index 0 and QAUDLVL2 at index 1. The checks
                // below depend on those positions.
                string auditStrutcConfCurrValueQuery2 = @"
                            select system_value_name, current_character_value
                            from QSYS2#IASP#.SYSTEM_VALUE_INFO
                            where system_value_name in ('QAUDLVL', 'QAUDLVL2')
                            order by system_value_name";

                auditStrutcConfCurrValueQuery2 = Utility.checkIASP(MainFormUtils.idIASP, auditStrutcConfCurrValueQuery2);

                LogWriter.writeLogMessage(auditStrutcConfCurrValueQuery2, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query2 FASE AUDIT JOURNAL CONFIGURATION", null);

                Utility.statement = Utility.IBMiConnection.createStatement();
                Utility.rowset = Utility.executeQueryCheckQSYS2(auditStrutcConfCurrValueQuery2, null);

                while (Utility.rowset.next())
                {
                    if (Utility.rowset.getString("system_value_name") == null)
                        auditStrutcConfCurrValueList.Add(Utility.rowset.getString("system_value_name"));
                    else
                        auditStrutcConfCurrValueList.Add(Utility.rowset.getString("system_value_name").Trim());
                    if (Utility.rowset.getString("current_character_value") == null)
                        auditStrutcConfCurrCharValueList.Add(Utility.rowset.getString("current_character_value"));
                    else
                        auditStrutcConfCurrCharValueList.Add(Utility.rowset.getString("current_character_value").Trim());
                }

                if (auditStrutcConfCurrValueList.Count != 0 && auditStrutcConfCurrCharValueList.Count != 0)
                {
                    LogWriter.writeLogMessage("Query result: system_value_list:\n" + auditStrutcConfCurrValueList[0] + "\n" + auditStrutcConfCurrValueList[1] + "\ncurrent_character_value_list: " + auditStrutcConfCurrCharValueList[0] + "\n" + auditStrutcConfCurrCharValueList[1], new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null);
                }

               
                // If the detail query returns no rows, this block is skipped and the list comes
                // back empty.
                if (auditStrutcConfCurrCharValueList.Count > 0)
                {
                    // A *NONE anywhere in QAUDLVL means no audit levels are active, so
                    // currCharNone is returned at once.
                    if (auditStrutcConfCurrCharValueList[0].Contains("*NONE"))
                    {
                        auditJournalConfig.Add("currCharNone");
                        return auditJournalConfig;
                    }
                    else if (auditStrutcConfCurrCharValueList[0].Contains("*AUDLVL2"))
                    {
                        // A *AUDLVL2 entry in QAUDLVL means the extra levels live in QAUDLVL2, so
                        // both values are joined with a space. For example, "*AUDLVL2" and
                        // "*JOBDTA *AUTFAIL" become "*AUDLVL2 *JOBDTA *AUTFAIL".
                        auditStructConfigStartUp = auditStrutcConfCurrCharValueList[0] + " " + auditStrutcConfCurrCharValueList[1];
                    }
                    else
                        auditStructConfigStartUp = auditStrutcConfCurrCharValueList[0];

                    // This strips every *NONE and trims the result. If nothing remains, as with an
                    // empty QAUDLVL value, currCharNone is returned.
                    string replaceResult = auditStructConfigStartUp.Replace("*NONE", "").Trim();
                    if (replaceResult.Equals(""))
                    {
                        auditJournalConfig.Add("currCharNone");
                        return auditJournalConfig;
                    }
                    else if (!auditStructConfigStartUp.Contains("*JOBDTA") && !(auditStructConfigStartUp.Contains("*JOBBAS") && auditStructConfigStartUp.Contains("*JOBCHGUSR")))
                    {
                        auditJournalConfig.Add("notuseraccess");
                    }
                    else if (!auditStructConfigStartUp.Contains("*AUTFAIL"))
                    {
                        // *AUTFAIL is required for failed-access auditing. "*JOBDTA *SECURITY"
                        // gives notwrongaccess.
                        auditJournalConfig.Add("notwrongaccess");
                    }
                    else if (!auditStructConfigStartUp.Contains("*SECVFY") && !auditStructConfigStartUp.Contains("*SECURITY"))
                    {
                        // *SECURITY satisfies this check as well as *SECVFY. "*JOBDTA *AUTFAIL
                        // *SECCFG" gives notprofileswap.
                        auditJournalConfig.Add("notprofileswap");
                    }
                    else if (!auditStructConfigStartUp.Contains("*SECCFG") && !auditStructConfigStartUp.Contains("*SECURITY"))
                    {
                        // *SECURITY satisfies this check as well as *SECCFG, so it covers both of
                        // the last two checks at once.
                        auditJournalConfig.Add("notsysvalchanges");
                    }
                    else
                    {
                        // Reached only when every check passes. For example, "*AUDLVL2 *JOBDTA
                        // *AUTFAIL *SECURITY" ends here.
                        auditJournalConfig.Add("allconfigured");
                    }
                }

                // A code was added only inside the block above, so this returns either that single
                // code or an empty list.
                return auditJournalConfig;
            }
            catch (Exception ex)
            {
                // The same message sorting as in checkAuditStatus is used, so callers can tell
                // connection problems apart by the leading label.
                if ((ex.Message.Contains("Communication link failure") || ex.Message.Contains("The connection does not exist")
                    || ex.Message.Contains("The application requester cannot establish")) && !ex.Message.Contains("(Read timed out)"))
                {
                    LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", ex);
                    List<string> auditJournalStatus = new List<string>();
                    auditJournalStatus.Add("Connection Exception: " + ex.Message);
                    return auditJournalStatus;
                }
                else if (ex.Message.Contains("Communication link failure. (Read timed out)"))
                {
                    LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", ex);
                    List<string> auditJournalStatus = new List<string>();
                    // The timeout label here is "Connection Timeout:", without the word
                    // "Exception".
                    auditJournalStatus.Add("Connection Timeout: " + ex.Message);
                    return auditJournalStatus;
                }
                else
                {
                    LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", ex);
                    List<string> auditJournalStatus = new List<string>();
                    auditJournalStatus.Add("Generic Exception: " + ex.Message);
                    return auditJournalStatus;
                }
            }
        }
    }
}
