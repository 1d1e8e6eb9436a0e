/*
 * Builds an HTML system security report for an IBM i host and opens it once it is saved. It copies
 * an HTML template, then fills its #...# tokens and empty table-row markers with the results of
 * SQL queries run over the shared Utility connection. Control runs top to bottom through one
 * static method: host identity, audit journal status and configuration, QAUDCTL flags, QAUDLVL and
 * QAUDLVL2 entries, NetServer settings and shares, the SECURITY_INFO view, and a list of security
 * system values with suggested settings. Each query stores its statement and result set in the
 * static Utility.statement and Utility.rowset fields, so one query's rows must be read before the
 * next assignment. Caught exceptions are turned into status strings instead of being passed to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Data;
using System.Reflection;
using MimeKit;
using System.Globalization;
using System.Diagnostics;
using java.sql;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Holds only the static report builder and keeps no state of its own. It depends on the static
    /// fields of Utility and MainFormUtils being set up before it is called, including an open
    /// Utility.IBMiConnection.
    /// </summary>
    public static class ExecuteSecurityReportSystem
    {

        /// <summary>
        /// Returns "ok" once the report is written and opened, or "connectionerror",
        /// "connectiontimeout" or "genericerror" when an exception is caught. Both parameters only
        /// add headings to the page: a non-empty fromDate is printed as a start-date filter, and a
        /// true excludeDisabledProfiles prints an excluded *DISABLED profiles note. Neither changes
        /// any query run here.
        /// </summary>
        public static string createSecurityReport(Boolean excludeDisabledProfiles=false, string fromDate = "")
        {
            // Every step below shares this one try, so the first failing query or file operation
            // ends the whole report. The filters on the catch clauses decide which status string
            // is returned.
            try
            {
                // Cursor.Current is set back to Default just before the "ok" return.
                Cursor.Current = Cursors.WaitCursor;

                // Formatting both stamps with the invariant culture keeps the digits and
                // separators the same whatever the user's regional settings.
                var cultureInfo = CultureInfo.InvariantCulture;

                string contents = "";

                // newTable is reused as the buffer for several generated tables and is cleared
                // before each one.
                string newTable = "";

                // outputDate has no colons because it becomes part of a Windows file name, while
                // reportDateStamp keeps them because it is only shown in the page. The two come
                // from separate DateTime.Now reads, so they can differ by a fraction of a second.
                string outputDate = System.DateTime.Now.ToString("yyyy-MM-dd_HHmmss", cultureInfo);
                string reportDateStamp = System.DateTime.Now.ToString("yyyy-MM-dd-HH:mm:ss", cultureInfo);


                string queryString;


                string destPath = "";


                // The template sits in a SecurityReport folder next to the executable, and the
                // copy goes to the same folder. The copy is named from the login, the word system
                // and outputDate, so a login ADMIN gives ADMIN_system_ followed by the stamp and
                // .html.
                string sourcePath = Application.StartupPath + "\\SecurityReport\\templateSystem.html";
                destPath = Application.StartupPath + "\\SecurityReport\\" + MainFormUtils.dataSourceLogin + "_" + "system" + "_" + outputDate + ".html";


                // File.Copy is called without overwrite, so it throws if the template is missing
                // or a report with the same name already exists, as with two runs for the same
                // login within one second; either case ends in the generic catch. The copy keeps
                // the raw template text until the final write, so a later failure leaves an
                // unfilled copy in the folder.
                System.IO.File.Copy(sourcePath, destPath);

                // The whole template is loaded into contents. Every later section edits this
                // string in memory, and nothing is written back until the end.
                using (var reader = new System.IO.StreamReader(destPath))
                {
                    contents = reader.ReadToEnd();
                    reader.Close();
                }

                // Only HOST_NAME is read from this view; serial number, model and processor
                // feature come from values already cached in MainFormUtils.
                queryString = "SELECT * FROM SYSIBMADM.ENV_SYS_INFO";
                string systemName = "";

                // new StackTrace().GetFrame(0) is the frame of this method, so each log entry is
                // tagged with the name createSecurityReport.
                LogWriter.writeLogMessage(queryString, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query informazioni di sistema");

                // The new statement is stored in the shared Utility.statement field; the helper
                // then runs the query and its result set is kept in Utility.rowset.
                Utility.statement = Utility.IBMiConnection.createStatement();
                Utility.rowset = Utility.executeQueryCheckQSYS2(queryString);
                // If several rows come back, the last HOST_NAME wins; with no rows systemName
                // stays empty and #hostname# becomes an empty string. A NULL HOST_NAME would come
                // back from getString as null and make Trim throw, which lands in the generic
                // catch.
                while (Utility.rowset.next())
                {
                    systemName = Utility.rowset.getString("HOST_NAME");
                }

                // String.Replace changes every occurrence of each token, and a null replacement
                // value removes the token, so a missing cached system value leaves a blank instead
                // of failing.
                contents = contents.Replace("#hostname#", systemName.Trim())
                                    .Replace("#serialnumber#", MainFormUtils.SysValQsrlnbr)
                                    .Replace("#systemmodelnumber#", MainFormUtils.SysValQmodel)
                                    .Replace("#systemprocessorfeature#", MainFormUtils.SysValQprcfeat);

                // The release number goes into the documentation path as is, so 74 gives a path
                // segment ending in _74. Below 72 both anchors keep their href="#" placeholder.
                if (MainFormUtils.operatingSystemInt >= 72) //used variable number to set rzarl link, for OS V7R2 and above
                {
                    // The search text must match the template anchor exactly, including quote
                    // style, attribute order and spacing; otherwise Replace finds nothing and the
                    // link stays a placeholder.
                    contents = contents.Replace("<a id=\"linkIBMManual\" href=\"#\"", "<a id=\"linkIBMManual\" target=\"_blank\" href=\"https://www.ibm.com/docs/en/ssw_ibm_i_" + MainFormUtils.operatingSystemInt.ToString() + "/rzarl/sc415302.pdf\"");
                    contents = contents.Replace("<a id=\"linkIBMManualSecurityPlan\" href=\"#\"", "<a id=\"linkIBMManualSecurityPlan\" target=\"_blank\" href=\"https://www.ibm.com/docs/en/ssw_ibm_i_" + MainFormUtils.operatingSystemInt.ToString() + "/rzamv/rzamvpdf.pdf\"");
                }

                contents = contents.Replace("#date#", "Generated date: " + reportDateStamp);

                // fromDate is inserted into the heading exactly as passed in, with no HTML
                // encoding.
                if (fromDate != "")
                    contents = contents.Replace("#ifstartdate#", "<br/><h3 style=\"color: #000; font-size:18px\">Start Date Filter: " + fromDate + "</h3>");
                else
                    contents = contents.Replace("#ifstartdate#", "");

                // As with the date filter, the #iffilterexcluded# token is consumed either way,
                // becoming a heading or an empty string.
                if (excludeDisabledProfiles)
                    contents = contents.Replace("#iffilterexcluded#", "<br/><h3 style=\"color: #000; font-size:18px\">Excluded *DISABLED Profiles</h3>");
                else
                    contents = contents.Replace("#iffilterexcluded#", "");

                //Audit Journal Status
                List<string> auditJournalResults = AuditJournalCheckClass.checkAuditStatus();

                // An empty list from checkAuditStatus is read as an audit journal that has not
                // been created. The configuration section is filled with N/A because there is
                // nothing to inspect.
                if (auditJournalResults.Count == 0)
                {
                    contents = contents.Replace("#isactive?#", "not created!&nbsp;<img src=" + Utility.imgCriticalConverted + " border=0>");
                    contents = contents.Replace("#auditjournalconfiguration#", "<h4 style =\"color:red;text-align:left;font-style:italic\">N/A</h4><br/>");
                    // The style is added by rewriting the opening tag text itself. The new text
                    // has a space in "id =", so this search pattern cannot match it again.
                    contents = contents.Replace("h4 id=\"textAuditState\"", "h4 id =\"textAuditState\" style=\"color:red;text-align:left;font-style:italic\"");
                }
                else
                {
                    // Only the first entry is checked for an exception marker. In that case the
                    // whole phrase Audit Journal #isactive?# is replaced, not just the token, so
                    // the error sentence stands on its own.
                    if (auditJournalResults[0].Contains("Exception"))
                    {
                        contents = contents.Replace("Audit Journal #isactive?#", "There was an error while checking Audit Status");
                        contents = contents.Replace("#auditjournalconfiguration#", "<h4 style =\"color:red;text-align:left;font-style:italic\">N/A</h4><br/>");
                        contents = contents.Replace("h4 id=\"textAuditState\"", "h4 id =\"textAuditState\" style=\"color:red;text-align:left;font-style:italic\"");
                    }
                    else
                    {
                        // Index 4 is read as the status text, so a successful result from
                        // checkAuditStatus must hold at least five entries. Fewer would throw
                        // ArgumentOutOfRangeException and end in the generic catch.
                        string statusQaudEnd = auditJournalResults[4];
                        // Contains is a substring test, so any status text that includes *ACTIVE
                        // counts as active. Anything else, including an empty string, is shown as
                        // disabled.
                        if (!statusQaudEnd.Contains("*ACTIVE"))
                        {
                            // A status without *ACTIVE marks the journal disabled with a critical
                            // icon and leaves no configuration to inspect.
                            contents = contents.Replace("#isactive?#", "disabled!&nbsp;<img src=" + Utility.imgCriticalConverted + " border=0>");
                            contents = contents.Replace("#auditjournalconfiguration#", "<h4 style =\"color:red;text-align:left;font-style:italic\">N/A</h4><br/>");
                            contents = contents.Replace("h4 id=\"textAuditState\"", "h4 id =\"textAuditState\" style=\"color:red;text-align:left;font-style:italic\"");
                        }
                        else
                        {
                            // Only on this active path is the configuration token left for the
                            // checks below; the other outcomes fill it with N/A.
                            contents = contents.Replace("#isactive?#", "is active!&nbsp;<img src=" + Utility.imgSuccessConverted + " border=0>");
                            contents = contents.Replace("h4 id=\"textAuditState\"", "h4 id =\"textAuditState\" style=\"color:green;text-align:left;font-style:italic\"");

                            //Audit Journal Configuration
                            string auditConfigHtml = "";
                            // Qaud1Entpty is the per-category fragment: a heading holding the
                            // #isallconfigured# and #colorAllConfigured# tokens, then one line per
                            // audit category. Each line's #isactive...# token receives a success
                            // or critical icon. Its attributes use single quotes, unlike the
                            // double-quoted markup elsewhere in this method.
                            string Qaud1Entpty = "<h4 style ='color:#colorAllConfigured#;text-align:left;font-style:italic'>#isallconfigured#</h4><br/>\r\n" +
                                                            "                                <h4 style ='text-align:left;display:inline-block'>Interactive and batch user accesses registration:</h4> #isactivebatch#<br/>\r\n" +
                                                            "                                <h4 style ='text-align:left;display:inline-block'>Wrong passwords, disabled users, inexistent users registration:</h4> #isactivewrongpwd#<br/>\r\n" +
                                                            "                                <h4 style ='text-align:left;display:inline-block'>Swap profile accesses registration:</h4> #isactiveswap#<br/>\r\n" +
                                                            "                                <h4 style ='text-align:left;display:inline-block'>System values and user profile changes registration:</h4> #isactivesysval#";

                            // isGood records that the fragment has already been appended to
                            // auditConfigHtml. Later categories then edit that appended copy
                            // instead of appending again.
                            bool isGood = false;
                            // isErrors becomes true as soon as any category marker reports a
                            // missing setting. After all four categories it decides the heading
                            // text.
                            bool isErrors = false;

                            List<string> resultAuditConfig = new List<string>();
                            // resultAuditConfig is read in two ways. Its first element is searched
                            // by substring for error and status markers, while category markers
                            // such as notuseraccess and allconfigured must match a whole list
                            // element through List.Contains.
                            resultAuditConfig = AuditJournalCheckClass.checkAuditConfig();

                            // With no entries the QAUDCTL message is shown and none of the
                            // category checks run.
                            if (resultAuditConfig.Count == 0)
                            {
                                auditConfigHtml = auditConfigHtml +
                                                        "<h4 style=\"color:red;text-align:left;font-style:italic\"> Audit Journal not configured!<br/>System Value QAUDCTL not correctly configured&nbsp;<img src=" + Utility.imgCriticalConverted + " border=0></h4>";
                                contents = contents.Replace("#auditjournalconfiguration#", auditConfigHtml);
                            }
                            else
                            {
                                // For the three error markers the #auditjournalconfiguration#
                                // token is not replaced, so it stays in the page while the rest of
                                // the report is still built.
                                if (resultAuditConfig[0].Contains("Generic Exception"))
                                {
                                    // Shows the log-file popup with an empty method name and a
                                    // null exception.
                                    Utility.showPopupOpenLogFile("", null);
                                }
                                else if (resultAuditConfig[0].Contains("Connection Exception"))
                                {
                                    // Connection failures and timeouts both call logoutRestartForm
                                    // with the same arguments. There is no return, so execution
                                    // then continues with the next queries on the shared
                                    // connection.
                                    Utility.formMain.logoutRestartForm(true, false);
                                }
                                else if (resultAuditConfig[0].Contains("Connection Timeout"))
                                {
                                    Utility.formMain.logoutRestartForm(true, false);
                                }
                                else
                                {
                                    // charValNull and notObjaud are status markers in the first
                                    // element. Each fills the configuration section with a single
                                    // red message instead of the per-category lines.
                                    if (resultAuditConfig[0].Contains("charValNull"))
                                    {
                                        auditConfigHtml = auditConfigHtml + "<h4 style=\"color:red;text-align:left;font-style:italic\"> Audit Journal not configured!<br/>System Value QAUDCTL not correctly configured&nbsp;<img src=" + Utility.imgCriticalConverted + " border=0></h4>";
                                        contents = contents.Replace("#auditjournalconfiguration#", auditConfigHtml);
                                    }
                                    else if (resultAuditConfig[0].Contains("notObjaud"))
                                    {
                                        auditConfigHtml = auditConfigHtml + "<h4 style=\"color:red;text-align:left;font-style:italic\"> Audit Journal not configured!<br/>System Value QAUDCTL not complete. No objects audit&nbsp;<img src=" + Utility.imgCriticalConverted + " border=0></h4>";
                                        contents = contents.Replace("#auditjournalconfiguration#", auditConfigHtml);
                                    }
                                    else
                                    {
                                        if (resultAuditConfig.Count == 0)
                                        {
                                            auditConfigHtml = auditConfigHtml + "<h4 style=\"color:red;text-align:left;font-style:italic\"> Audit Journal not configured!<br/>System Values QAUDLVL and QAUDLVL2 not configured&nbsp;<img src=" + Utility.imgCriticalConverted + " border=0></h4>";
                                            contents = contents.Replace("#auditjournalconfiguration#", auditConfigHtml);
                                        }
                                        else
                                        {
                                            // currCharNone likewise replaces the section with the
                                            // single QAUDLVL and QAUDLVL2 message.
                                            if (resultAuditConfig[0].Contains("currCharNone"))
                                            {
                                                auditConfigHtml = auditConfigHtml + "<h4 style=\"color:red;text-align:left;font-style:italic\"> Audit Journal not configured!<br/>System Values QAUDLVL and QAUDLVL2 not configured&nbsp;<img src=" + Utility.imgCriticalConverted + " border=0></h4>";
                                                contents = contents.Replace("#auditjournalconfiguration#", auditConfigHtml);
                                            }
                                            else
                                            {
                                                if (resultAuditConfig[0].Contains("currCharNone"))
                                                {
                                                    auditConfigHtml = auditConfigHtml + "<h4 style=\"color:red;text-align:left;font-style:italic\"> Audit Journal not configured!<br/>System Values QAUDLVL and QAUDLVL2 not configured&nbsp;<img src=" + Utility.imgCriticalConverted + " border=0></h4>";
                                                    contents = contents.Replace("#auditjournalconfiguration#", auditConfigHtml);
                                                }
                                                // The batch category is handled first, while isGood
                                                // is still false, so a fragment copy is appended
                                                // here with only #isactivebatch# filled; later
                                                // categories fill their own tokens in that appended
                                                // copy. Example: if notwrongaccess is the only
                                                // marker, batch gets a success icon here, the
                                                // wrong-password line gets a critical icon below,
                                                // and isErrors becomes true.
                                                if (resultAuditConfig.Contains("notuseraccess"))
                                                {
                                                    if (!isGood)
                                                    {
                                                        auditConfigHtml += Qaud1Entpty.Replace("#isactivebatch#", "<img src=" + Utility.imgCriticalConverted + " border=0>");
                                                        isGood = true;
                                                    }
                                                    else
                                                        auditConfigHtml = Qaud1Entpty.Replace("#isactivebatch#", "<img src=" + Utility.imgCriticalConverted + " border=0>");

                                                    isErrors = true;
                                                }
                                                else
                                                {
                                                    // When allconfigured is present, no per-category
                                                    // fragment is appended here; the fully green
                                                    // fragment is appended at the all-configured step
                                                    // instead.
                                                    if (!resultAuditConfig.Contains("allconfigured"))
                                                    {
                                                        if (!isGood)
                                                        {
                                                            auditConfigHtml += Qaud1Entpty.Replace("#isactivebatch#", "<img src=" + Utility.imgSuccessConverted + " border=0>");
                                                            isGood = true;
                                                        }
                                                        else
                                                            auditConfigHtml = Qaud1Entpty.Replace("#isactivebatch#", "<img src=" + Utility.imgSuccessConverted + " border=0>");

                                                    }
                                                }
                                                // By this point a fragment has normally been
                                                // appended, so the wrong-password icon is set by
                                                // replacing its token in auditConfigHtml rather than
                                                // by appending again.
                                                if (resultAuditConfig.Contains("notwrongaccess"))
                                                {
                                                    if (!isGood)
                                                    {
                                                        auditConfigHtml += Qaud1Entpty.Replace("#isactivewrongpwd#", "<img src=" + Utility.imgCriticalConverted + " border=0>");
                                                        isGood = true;
                                                    }
                                                    else
                                                        auditConfigHtml = auditConfigHtml.Replace("#isactivewrongpwd#", "<img src=" + Utility.imgCriticalConverted + " border=0>");

                                                    isErrors = true;
                                                }
                                                else
                                                {
                                                    if (!resultAuditConfig.Contains("allconfigured"))
                                                    {
                                                        if (!isGood)
                                                        {
                                                            auditConfigHtml += Qaud1Entpty.Replace("#isactivewrongpwd#", "<img src=" + Utility.imgSuccessConverted + " border=0>");
                                                            isGood = true;
                                                        }
                                                        else
                                                            auditConfigHtml = auditConfigHtml.Replace("#isactivewrongpwd#", "<img src=" + Utility.imgSuccessConverted + " border=0>");

                                                    }
                                                }
                                                // The swap-profile line follows the same pattern: an
                                                // already appended fragment gets its #isactiveswap#
                                                // token replaced with a critical or success icon.
                                                if (resultAuditConfig.Contains("notprofileswap"))
                                                {
                                                    if (!isGood)
                                                    {
                                                        auditConfigHtml += Qaud1Entpty.Replace("#isactivebswap#", "<img src=" + Utility.imgCriticalConverted + " border=0>");
                                                        isGood = true;
                                                    }
                                                    else
                                                        auditConfigHtml = auditConfigHtml.Replace("#isactiveswap#", "<img src=" + Utility.imgCriticalConverted + " border=0>");

                                                    isErrors = true;
                                                }
                                                else
                                                {
                                                    if (!resultAuditConfig.Contains("allconfigured"))
                                                    {
                                                        if (!isGood)
                                                        {
                                                            auditConfigHtml += Qaud1Entpty.Replace("#isactivebswap#", "<img src=" + Utility.imgSuccessConverted + " border=0>");
                                                            isGood = true;
                                                        }
                                                        else
                                                            auditConfigHtml = auditConfigHtml.Replace("#isactiveswap#", "<img src=" + Utility.imgSuccessConverted + " border=0>");

                                                    }
                                                }
                                                // The system value and user profile changes category
                                                // follows the same pattern and is the last one
                                                // handled before the heading is set.
                                                if (resultAuditConfig.Contains("notsysvalchanges"))
                                                {
                                                    if (!isGood)
                                                    {
                                                        auditConfigHtml += Qaud1Entpty.Replace("#isactivesysval#", "<img src=" + Utility.imgCriticalConverted + " border=0>");
                                                        isGood = true;
                                                    }
                                                    else
                                                        auditConfigHtml = auditConfigHtml.Replace("#isactivesysval#", "<img src=" + Utility.imgCriticalConverted + " border=0>");

                                                    isErrors = true;
                                                }
                                                else
                                                {
                                                    if (!resultAuditConfig.Contains("allconfigured"))
                                                    {
                                                        if (!isGood)
                                                        {
                                                            auditConfigHtml += Qaud1Entpty.Replace("#isactivesysval#", "<img src=" + Utility.imgSuccessConverted + " border=0>");
                                                            isGood = true;
                                                        }
                                                        else
                                                            auditConfigHtml = auditConfigHtml.Replace("#isactivesysval#", "<img src=" + Utility.imgSuccessConverted + " border=0>");
                                                    }
                                                }

                                                // allconfigured fills every category icon and the
                                                // heading in one fragment, colors the heading green,
                                                // and appends that fragment.
                                                if (resultAuditConfig.Contains("allconfigured"))
                                                {
                                                    auditConfigHtml += Qaud1Entpty.Replace("#isactivebatch#", "<img src=" + Utility.imgSuccessConverted + " border=0>")
                                                                                    .Replace("#colorInteractive#", "green")
                                                                                    .Replace("#isactivewrongpwd#", "<img src=" + Utility.imgSuccessConverted + " border=0>")
                                                                                    .Replace("#colorWrong#", "green")
                                                                                    .Replace("#isactiveswap#", "<img src=" + Utility.imgSuccessConverted + " border=0>")
                                                                                    .Replace("#colorSwap#", "green")
                                                                                    .Replace("#isactivesysval#", "<img src=" + Utility.imgSuccessConverted + " border=0>")
                                                                                    .Replace("#colorSysVal#", "green")
                                                                                    .Replace("#isallconfigured#", "Audit Journal correctly configured!&nbsp;<img src=" + Utility.imgSuccessConverted + " border=0>")
                                                                                    .Replace("#colorAllConfigured#", "green");
                                                }
                                                // When any category reported a missing setting, the
                                                // heading is replaced with the missing-configuration
                                                // message in red. Replace acts on every occurrence,
                                                // so this reaches every appended copy.
                                                if (isErrors)
                                                    auditConfigHtml = auditConfigHtml.Replace("#isallconfigured#", "Some basic configurations are missing!&nbsp;<img src=" + Utility.imgCriticalConverted + " border=0>")
                                                                                    .Replace("#colorAllConfigured#", "red");

                                                // On the per-category path, this is the only place
                                                // the assembled fragment replaces the configuration
                                                // token.
                                                contents = contents.Replace("#auditjournalconfiguration#", auditConfigHtml);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Closes whatever result set Utility.rowset holds at this point, before the field
                // is reassigned for the QAUDCTL query.
                Utility.rowset.close();


                /*SYSTEM VALUE*/
                queryString = "select val from (\r\n" +
                "                select '*AUDLVL' as val\r\n" +
                "                from QSYS2#IASP#.SYSTEM_VALUE_INFO\r\n" +
                "                where system_value_name='QAUDCTL' and current_character_value like '%*AUDLVL%'\r\n" +
                "                union all\r\n" +
                "                select '*NOQTEMP' as val\r\n" +
                "                from QSYS2#IASP#.SYSTEM_VALUE_INFO\r\n" +
                "                where system_value_name='QAUDCTL' and current_character_value like '%*NOQTEMP%'\r\n" +
                "                union all\r\n" +
                "                select '*OBJAUD' as val\r\n" +
                "                from QSYS2#IASP#.SYSTEM_VALUE_INFO\r\n" +
                "                where system_value_name='QAUDCTL' and current_character_value like '%*OBJAUD%'\r\n" +
                "                union all\r\n" +
                "                select '*NONE' as val\r\n" +
                "                from QSYS2#IASP#.SYSTEM_VALUE_INFO\r\n" +
                "                where system_value_name='QAUDCTL' and current_character_value like '%*NONE%'\r\n" +
                "                union all\r\n" +
                "                select '*NOTAVL' as val\r\n" +
                "                from QSYS2#IASP#.SYSTEM_VALUE_INFO\r\n" +
                "                where system_value_name='QAUDCTL' and current_character_value like '%*NOTAVL%') t\r\n" +
                "                ";
                // QSYS2#IASP# in the query text is a marker, so the text goes through
                // Utility.checkIASP with MainFormUtils.idIASP before it is run. Every later QSYS2
                // query string here does the same.
                queryString = Utility.checkIASP(MainFormUtils.idIASP, queryString);

                LogWriter.writeLogMessage(queryString, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query System Value QAUDCTL");

                // The union returns one row for each flag that LIKE finds in the current QAUDCTL
                // value. A value of *AUDLVL *NOQTEMP yields two rows, '*AUDLVL' and '*NOQTEMP', so
                // auditValues ends up with zero to five names.
                Utility.rowset = Utility.executeQueryCheckQSYS2(queryString);
                List<string> auditValues = new List<string>();
                while (Utility.rowset.next())
                    auditValues.Add(Utility.rowset.getString("val"));

                // Flags are compared as exact strings. *NONE and *NOTAVL get an icon and
                // description only when present and are blanked otherwise, while the other three
                // always show either a success or a critical icon.
                if (auditValues.Any(e => e == "*NONE"))
                {
                    contents = contents.Replace("#QAUDCTL_NONE#", "<img width=50% src=" + Utility.imgSuccessConverted + " border=0>");
                    contents = contents.Replace("#QAUDCTL_NONE_DESC#", "No auditing is performed for user actions and objects");
                }
                else
                {
                    contents = contents.Replace("#QAUDCTL_NONE#", "");
                    contents = contents.Replace("#QAUDCTL_NONE_DESC#", "");
                }

                if (auditValues.Any(e => e == "*NOTAVL"))
                {
                    contents = contents.Replace("#QAUDCTL_NOTAVL#", "<img width='30px' height='30px' src=" + Utility.imgSuccessConverted + " border=0>");
                    contents = contents.Replace("#QAUDCTL_NOTAVL_DESC#", "This value is displayed to indicate that the system value is unavailable to the user because the user has neither* AUDIT nor* ALLOBJ special authority. You cannot set the system value to this value");
                }
                else
                {
                    contents = contents.Replace("#QAUDCTL_NOTAVL#", "");
                    contents = contents.Replace("#QAUDCTL_NOTAVL_DESC#", "");
                }

                if (auditValues.Any(e => e == "*OBJAUD"))
                    contents = contents.Replace("#QAUDCTL_OBJAUD#", "<img width='30px' height='30px' src=" + Utility.imgSuccessConverted + " border=0>");
                else
                    contents = contents.Replace("#QAUDCTL_OBJAUD#", "<img width='30px' height='30px' src=" + Utility.imgCriticalConverted + " border=0>");

                if (auditValues.Any(e => e == "*AUDLVL"))
                    contents = contents.Replace("#QAUDCTL_AUDLVL#", "<img width='30px' height='30px' src=" + Utility.imgSuccessConverted + " border=0>");
                else
                    contents = contents.Replace("#QAUDCTL_AUDLVL#", "<img width='30px' height='30px' src=" + Utility.imgCriticalConverted + " border=0>");

                if (auditValues.Any(e => e == "*NOQTEMP"))
                    contents = contents.Replace("#QAUDCTL_NOQTEMP#", "<img width='30px' height='30px' src=" + Utility.imgSuccessConverted + " border=0>");
                else
                    contents = contents.Replace("#QAUDCTL_NOQTEMP#", "<img width='30px' height='30px' src=" + Utility.imgCriticalConverted + " border=0>");

                Utility.rowset.close();


                /*SYSTEM VALUES AUDIT*/
                queryString = "select system_value_name,trim(current_character_value) as current_character_value\r\n" +
                        "                        from QSYS2#IASP#.SYSTEM_VALUE_INFO\r\n" +
                        "                        where system_value_name in ('QAUDLVL','QAUDLVL2')\r\n" +
                        "                        order by system_value_name";
                queryString = Utility.checkIASP(MainFormUtils.idIASP, queryString);

                LogWriter.writeLogMessage(queryString, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query System Value QAUDCTL");

                // The query returns at most one row per name, ordered by name, with the value
                // already trimmed in SQL.
                Utility.rowset = Utility.executeQueryCheckQSYS2(queryString);
                List<string> QAUDLVL = new List<string>();
                List<string> QAUDLVL2 = new List<string>();
                // Each value is split on the asterisk, empty pieces are dropped and the rest
                // trimmed, so "*AUTFAIL *CREATE" becomes AUTFAIL and CREATE; the loops below add
                // the prefix back. Any row not named QAUDLVL goes to QAUDLVL2, which holds only
                // because the query selects just those two names. A NULL value would make Trim
                // throw.
                while (Utility.rowset.next())
                    if (Utility.rowset.getString("system_value_name") == "QAUDLVL")
                        QAUDLVL = Utility.rowset.getString("current_character_value").Trim().Split(new string[] { "*" }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToList();
                    else
                        QAUDLVL2 = Utility.rowset.getString("current_character_value").Trim().Split(new string[] { "*" }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToList();

                for (int i = 0; i < auditValues.Count; i++)
                    auditValues[i] = "*"+auditValues[i];

                // After this loop the list again holds *AUTFAIL and *CREATE, ready for display.
                for (int i = 0; i < QAUDLVL.Count; i++)
                    QAUDLVL[i] = "*" + QAUDLVL[i];

                for (int i = 0; i < QAUDLVL2.Count; i++)
                    QAUDLVL2[i] = "*" + QAUDLVL2[i];

                Utility.rowset.close();


                newTable = "";

                // Each entry becomes one table row with a success icon, whatever its value, and
                // QAUDLVL rows come before QAUDLVL2 rows. With no entries the token is replaced by
                // an empty string.
                for (int i = 0; i < QAUDLVL.Count; i++)
                {
                    newTable = newTable + "<tr>";
                    newTable = newTable + "<td style='width:auto'>QAUDLVL</td>";
                    newTable = newTable + "<th style='width:auto;text-align:center;'><img width='30px' height='30px' src=" + Utility.imgSuccessConverted + " border=0></th>";
                    newTable = newTable + "<td style='width:auto'>" + "<b>" + QAUDLVL[i] + "</b></td>";
                    // The help link is rebuilt through Utility.linkReplaceSystemVersion on every
                    // row, although its input does not change inside the loop.
                    string hlink = Utility.linkReplaceSystemVersion(Utility.linkQAUDLVL);
                    newTable = newTable + "<td style='width:auto'>" + "<a href='" + hlink + "' target=IBM>See description on IBM web site</a>" + "</td></tr>";
                }
                for (int i = 0; i < QAUDLVL2.Count; i++)
                {
                    newTable = newTable + "<tr>";
                    newTable = newTable + "<td style='width:auto'>QAUDLVL2</td>";
                    newTable = newTable + "<th style='width:auto;text-align:center;'><img width='30px' height='30px' src=" + Utility.imgSuccessConverted + " border=0></th>";
                    newTable = newTable + "<td style='width:auto'>" + "<b>" + QAUDLVL2[i] + "</b></td>";
                    string hlink = Utility.linkReplaceSystemVersion(Utility.linkQAUDLVL2);
                    newTable = newTable + "<td style='width:auto'>" + "<a href='" + hlink + "' target=IBM>See description on IBM web site</a>" + "</td></tr>";
                }

                contents = contents.Replace("#systemvalueQAUDLVL_QAUDLVL2#", newTable);

                /*NETSERVERINFO*/
                Utility.NetServerInfo netInfo = Utility.getNetServerInfo();

                // bodyTable stays empty when getNetServerInfo returns null, and the
                // #netserverinfo# token is then left in the page unchanged.
                string bodyTable = "";

                if (netInfo !=null)
                {
                    string labelGuestUserProfile = netInfo.guestUserProfile;
                    // Only an empty string maps to No Guest Profile; any other value is printed as
                    // returned.
                    if (netInfo.guestUserProfile == "")
                        labelGuestUserProfile = "No Guest Profile";

                    string labelAuthentication = "";
                    // Method codes 0, 1 and 2 map to the three texts below; any other number is
                    // shown as OTHER.
                    switch (netInfo.authenticationMethod)
                    {
                        case 1:
                            labelAuthentication = "system authenticates with Network authentication only";
                            break;
                        case 0:
                            labelAuthentication = "system authenticates with encrypted passwords only";
                            break;
                        case 2:
                            labelAuthentication = "system authenticates with Network authentication when possible, but it allows clients to use encrypted passwords when needed";
                            break;
                        default:
                            labelAuthentication = "OTHER";
                            break;
                    }

                    string labelAutoStart = "";
                    if (netInfo.autoStart)
                        labelAutoStart = "&nbsp;<img src=" + Utility.imgSuccessConverted + " border=0>";
                    else
                        labelAutoStart = "&nbsp;<img src=" + Utility.imgCriticalConverted + " border=0>";

                    string isRunning = "";
                    if (netInfo.isStarted)
                        isRunning = "&nbsp;<img src=" + Utility.imgSuccessConverted + " border=0 >";
                    else
                        isRunning = "&nbsp;<img src=" + Utility.imgCriticalConverted + " border=0 >";

                    string labelCCSID = "";
                    // A CCSID of 0 is shown as a sentence instead of a number; any other value is
                    // printed as is.
                    if (netInfo.ccsid == 0)
                        labelCCSID = "user would like to use the associated ASCII CCSID for the CCSID of the job used to start the system";
                    else
                        labelCCSID = Convert.ToString(netInfo.ccsid);

                    //if user has not the proper authority   
                    if (netInfo.userEnable == false)
                    {
                        // This overrides only the guest profile, autostart and running labels.
                        // Name, description, CCSID, authentication method and domain are still
                        // printed from netInfo.
                        labelGuestUserProfile = "User not enabled to read this information. You must have *IOSYSCFG and *SECADM special authorities";
                        labelAutoStart = "&nbsp;N/A";
                        isRunning = "&nbsp;N/A";

                    }

                    // The netInfo fields are concatenated into the markup without HTML encoding,
                    // so their text appears in the page as given.
                    bodyTable = "<h5 style ='text-align:left;display:inline-block'>Started:" + isRunning + "&nbsp;&nbsp;Autostart:" + labelAutoStart + "</h5><br/>\r\n" +
                                      "                                      <h5 style ='text-align:left;display:inline-block'>Name:&nbsp;<font color=''><b>" + netInfo.name + "</b></font></h5><br/>\r\n" +
                                      "                                      <h5 style ='text-align:left;display:inline-block'>Description:&nbsp;<font color=''><b>" + netInfo.description + "</b></font></h5><br/>\r\n" +
                                      "                                      <h5 style ='text-align:left;display:inline-block'>CCSID:&nbsp;<font color=''><b>" + labelCCSID + "</b></font></h5><br/>\r\n" +
                                      "                                      <h5 style ='text-align:left;display:inline-block'>Guest User Profile:&nbsp;<font color=''><b>" + labelGuestUserProfile + "</b></font></h5><br/>\r\n" +
                                      "                                      <h5 style ='text-align:left;display:inline-block'>Authentication Method:&nbsp;<font color=''><b>" + labelAuthentication + "</b></font></h5><br/>\r\n" +
                                      "                                      <h5 style ='text-align:left;display:inline-block'>Domain Name:&nbsp;<font color=''><b>" + netInfo.domainName + "</b></font></h5><br/>";

                    contents = contents.Replace("#netserverinfo#", bodyTable);
                }

                    
                /*NETSERVERINFOFILESHARES*/
                newTable = "";
                // These labels are declared outside the loop, but every switch below has a default
                // case, so each row sets all three before they are used.
                string labelCurrPermission = "";
                string labelMaxNumOfUsers = "";
                string labelTextConvEnab = "";

                // The null test is part of the loop condition. With no NetServer information the
                // loop runs zero times, and the share row marker is replaced by an empty string.
                for (int i = 0; netInfo != null && i < netInfo.listNetServerInfoFileShare.Count; i++)
                {
                    newTable = newTable + "<tr>";
                    newTable = newTable + "<td style='width:auto'>" + netInfo.listNetServerInfoFileShare[i].name + "</td>";
                    newTable = newTable + "<td style='width:auto'>" + netInfo.listNetServerInfoFileShare[i].path + "</td>";
                    switch (netInfo.listNetServerInfoFileShare[i].permission)
                    {
                        case 1:
                            labelCurrPermission = "Read Only";
                            break;
                        case 2:
                            labelCurrPermission = "Read and Write";
                            break;
                        default:
                            labelCurrPermission = "Other";
                            break;
                    }

                    // -1 means no user limit and 0 means the share is unavailable; any other
                    // count, for example 25, is printed as the number.
                    switch (netInfo.listNetServerInfoFileShare[i].maximumNumberOfUsers)
                    {
                        case -1:
                            labelMaxNumOfUsers = "No maximum number of users";
                            break;
                        case 0:
                            labelMaxNumOfUsers = "The share is unavailable for use";
                            break;
                        default:
                            labelMaxNumOfUsers = netInfo.listNetServerInfoFileShare[i].maximumNumberOfUsers.ToString();
                            break;
                    }

                    // Codes 0 to 2 select the text conversion wording; any other value shows
                    // Other.
                    switch (netInfo.listNetServerInfoFileShare[i].textConversionEnablement)
                    {
                        case 1:
                            labelTextConvEnab = "Text conversion is enabled";
                            break;
                        case 0:
                            labelTextConvEnab = "Text conversion not enabled";
                            break;
                        case 2:
                            labelTextConvEnab = "Text conversion is enabled, and mixed data is allowed";
                            break;
                        default:
                            labelTextConvEnab = "Other";
                            break;
                    }
                    newTable = newTable + "<td style='width:auto'>" + labelCurrPermission + "</td>";
                    newTable = newTable + "<td style='width:auto'>" + labelMaxNumOfUsers + "</td>";
                    // The CCSID used for text conversion is printed as the raw number, with no
                    // special case for 0.
                    newTable = newTable + "<td style='width:auto'>" + netInfo.listNetServerInfoFileShare[i].ccsidForTextConversion.ToString() + "</td>";
                    newTable = newTable + "<td style='width:auto'>" + labelTextConvEnab + "</td></tr>";
                }

                // The template must contain this exact empty row element. The generated rows take
                // its place, so the element itself disappears from the output.
                contents = contents.Replace("<tr id=\"rowNetserverShared\"></tr>", newTable);

                /*SYSTEM SECURITY INFO*/
                contents = contents.Replace("#sysSecInfo_help#", Utility.linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=services-security-info-view"));

                // SECURITY_INFO is queried only when Utility.existObjectInSystem finds it;
                // otherwise a single row says the view is not available.
                if (Utility.existObjectInSystem("SECURITY_INFO", "QSYS2#IASP#", "*FILE"))
                {
                    queryString = "select * from QSYS2#IASP#.SECURITY_INFO";
                    queryString = Utility.checkIASP(MainFormUtils.idIASP, queryString);


                    LogWriter.writeLogMessage(queryString, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "");

                    Utility.statement = Utility.IBMiConnection.createStatement();
                    Utility.rowset = Utility.executeQueryCheckQSYS2(queryString);

                    // The column count comes from the result metadata, so the table follows
                    // whatever columns the view returns rather than a fixed list.
                    ResultSetMetaData meta = Utility.rowset.getMetaData();
                    int numberOfColumns = meta.getColumnCount();

                    newTable = "";
                    string valuetoinsert = "";
                    string nameColumn = "";

                    // The view is shown transposed: every column of every row becomes one name and
                    // value line, so one row with 30 columns gives 30 table rows. JDBC columns are
                    // numbered from 1, hence the loop from 1 to numberOfColumns. Convert.ToString
                    // turns a null column value into an empty string.
                    while (Utility.rowset.next())
                    {
                        for (int i = 1; i <= numberOfColumns; i++)
                        {
                            valuetoinsert = Convert.ToString(Utility.rowset.getObject(i));

                            nameColumn = meta.getColumnName(i);
                            newTable = newTable + "<tr>";
                            newTable = newTable + "<td style='width:auto'>" + nameColumn + "</td>";

                            newTable = newTable + "<td style='width:auto'>" + valuetoinsert + "</td>";
                            newTable = newTable + "</tr>";
                        }
                    }

                    contents = contents.Replace("<tr id=\"rowSysSecInfo\"></tr>", newTable);
                    // The result set is closed only in this branch, because the other branch runs
                    // no query.
                    Utility.rowset.close();
                }
                else
                {
                    // The replacement keeps the rowSysSecInfo id and uses one cell spanning both
                    // columns.
                    contents = contents.Replace("<tr id=\"rowSysSecInfo\"></tr>", "<tr id=\"rowSysSecInfo\"><td colspan=2>Not available for this os version or PTF</td></tr>");
                }

                /*SYSTEM VALUES OS*/
                contents = contents.Replace("#sysSecValue_help#", Utility.linkReplaceSystemVersion("https://www.ibm.com/docs/es/i/7.x?topic=reference-security-system-values"));

                // The IN list fixes which values can appear in the table. A name the view does not
                // return simply has no row, and rows come back sorted by name.
                queryString = "select SYSTEM_VALUE_NAME,CURRENT_NUMERIC_VALUE,CURRENT_CHARACTER_VALUE\r\n" +
                "                from QSYS2#IASP#.SYSTEM_VALUE_INFO\r\n" +
                "                WHERE SYSTEM_VALUE_NAME in ('QALWOBJRST','QALWUSRDMN','QATNPGM','QAUDCTL','QAUDENDACN','QAUDFRCLVL','QAUDLVL',\r\n" +
                "                'QAUDLVL2','QAUTOCFG','QAUTORMT','QAUTOVRT','QCMNRCYLMT','QCRTAUT','QCRTOBJAUD','QDEVRCYACN','QDSCJOBITV','QDSPSGNINF','QINACTITV',\r\n" +
                "                'QINACTMSGQ','QLMTDEVSSN','QLMTSECOFR','QMAXSGNACN','QMAXSIGN','QPWDCHGBLK','QPWDEXPITV','QPWDEXPWRN','QPWDLMTAJC',\r\n" +
                "                'QPWDLMTCHR','QPWDLMTREP','QPWDLVL','QPWDMAXLEN','QPWDMINLEN','QPWDPOSDIF','QPWDRQDDGT','QPWDRQDDIF','QPWDRULES','QPWDVLDPGM',\r\n" +
                "                'QRETSVRSEC','QRMTIPL','QRMTSIGN','QRMTSRVATR','QSCANFS','QSCANFSCTL','QSECURITY','QSHRMEMCTL','QSRVDMP','QUSEADPAUT','QVFYOBJRST',\r\n" +
                "                'DDMACC','JOBACN','PCSACC')\r\n" +
                "                Order by SYSTEM_VALUE_NAME";
                queryString = Utility.checkIASP(MainFormUtils.idIASP, queryString);

                LogWriter.writeLogMessage(queryString, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "");

                Utility.statement = Utility.IBMiConnection.createStatement();
                // As for the SECURITY_INFO query, a new statement is stored in Utility.statement
                // before this query runs.
                Utility.rowset = Utility.executeQueryCheckQSYS2(queryString);

                newTable = "";

                while (Utility.rowset.next())
                {
                    string valueSuggested = "";
                    string systemValueName = "";
                    // A null name leaves systemValueName empty, and then no suggested value matches.
                    if (Utility.rowset.getString("SYSTEM_VALUE_NAME") != null)
                        systemValueName = Utility.rowset.getString("SYSTEM_VALUE_NAME").Trim();

                    // JDBC getInt returns 0 for a NULL numeric column, so a character-valued
                    // system value first reads "0" and is then overwritten by its trimmed
                    // character value. A purely numeric value such as 3 stays "3".
                    string currentValue = Utility.rowset.getInt("CURRENT_NUMERIC_VALUE").ToString();
                    if (Utility.rowset.getString("CURRENT_CHARACTER_VALUE") != null)
                        currentValue = Utility.rowset.getString("CURRENT_CHARACTER_VALUE").Trim();


                    newTable = newTable + "<tr>";
                    newTable = newTable + "<td style='width:auto'>" + systemValueName + "</td>"; 
                    newTable = newTable + "<td style='width:auto'>" + currentValue + "</td>";

                    // One independent if per name sets the suggestion, and since the names differ,
                    // at most one matches per row. A name added to the query without its own line
                    // gets an empty suggestion; QPWDLVL is assigned an empty string explicitly.
                    if (systemValueName == "QALWOBJRST") { valueSuggested = "*NONE"; }
                    if (systemValueName == "QALWUSRDMN") { valueSuggested = "QTEMP"; }
                    if (systemValueName == "QATNPGM") { valueSuggested = "*NONE"; }
                    if (systemValueName == "QAUDCTL") { valueSuggested = "*AUDLVL *OBJAUD *NOQTEMP"; }
                    if (systemValueName == "QAUDENDACN") { valueSuggested = "*NOTIFY"; }
                    if (systemValueName == "QAUDFRCLVL") { valueSuggested = "*SYS"; }
                    if (systemValueName == "QAUDLVL") { valueSuggested = "*AUDLVL2"; }
                    if (systemValueName == "QAUDLVL2") { valueSuggested = "*AUTFAIL *CREATE *DELETE *SAVRST *SECURITY"; }
                    if (systemValueName == "QAUTOCFG") { valueSuggested = "0"; }
                    if (systemValueName == "QAUTORMT") { valueSuggested = "0"; }
                    if (systemValueName == "QAUTOVRT") { valueSuggested = "0"; }
                    if (systemValueName == "QCMNRCYLMT") { valueSuggested = "0 0"; }
                    if (systemValueName == "QCRTAUT") { valueSuggested = "Control at library level"; }
                    if (systemValueName == "QCRTOBJAUD") { valueSuggested = "Control at library level"; }
                    if (systemValueName == "QDEVRCYACN") { valueSuggested = "*DSCMSG"; }
                    if (systemValueName == "QDSCJOBITV") { valueSuggested = "120"; }
                    if (systemValueName == "QDSPSGNINF") { valueSuggested = "1"; }
                    if (systemValueName == "QINACTITV") { valueSuggested = "60"; }
                    if (systemValueName == "QINACTMSGQ") { valueSuggested = "*ENDJOB"; }
                    if (systemValueName == "QLMTDEVSSN") { valueSuggested = "1"; }
                    if (systemValueName == "QLMTSECOFR") { valueSuggested = "1"; }
                    if (systemValueName == "QMAXSGNACN") { valueSuggested = "3"; }
                    if (systemValueName == "QMAXSIGN") { valueSuggested = "3"; }
                    if (systemValueName == "QPWDCHGBLK") { valueSuggested = "3"; }
                    if (systemValueName == "QPWDEXPITV") { valueSuggested = "60"; }
                    if (systemValueName == "QPWDEXPWRN") { valueSuggested = "14"; }
                    if (systemValueName == "QPWDLMTAJC") { valueSuggested = "1"; }
                    if (systemValueName == "QPWDLMTCHR") { valueSuggested = "AEIOU@$#"; }
                    if (systemValueName == "QPWDLMTREP") { valueSuggested = "1"; }
                    if (systemValueName == "QPWDLVL") { valueSuggested = ""; }
                    if (systemValueName == "QPWDMAXLEN") { valueSuggested = "8"; }
                    if (systemValueName == "QPWDMINLEN") { valueSuggested = "7"; }
                    if (systemValueName == "QPWDPOSDIF") { valueSuggested = "1"; }
                    if (systemValueName == "QPWDRQDDGT") { valueSuggested = "1"; }
                    if (systemValueName == "QPWDRQDDIF") { valueSuggested = "1"; }
                    // A browser collapses the line break and spaces inside this string when it
                    // shows the cell.
                    if (systemValueName == "QPWDRULES") { valueSuggested = "*CHRLMTAJC *DGTLMTAJC *DGTLMTFST *DGTLMTLST *DGTMIN1 *LMTPRFNAME *LMTSAMPOS *MAXLEN10 \r\n" +
                                                                                            "                              *MINLEN7 *SPCCHRLMTAJC *SPCCHRLMTFST *SPCCHRLMTLST"; }
                    if (systemValueName == "QPWDVLDPGM") { valueSuggested = "*NONE"; }
                    if (systemValueName == "QRETSVRSEC") { valueSuggested = "1"; }
                    if (systemValueName == "QRMTIPL") { valueSuggested = "0"; }
                    if (systemValueName == "QRMTSIGN") { valueSuggested = "*FRCSIGNON"; }
                    if (systemValueName == "QRMTSRVATR") { valueSuggested = "0"; }
                    if (systemValueName == "QSCANFS") { valueSuggested = "*ROOTOPNUD"; }
                    if (systemValueName == "QSCANFSCTL") { valueSuggested = "*ERRFAIL *NOWRTUPG"; }
                    if (systemValueName == "QSECURITY") { valueSuggested = "50"; }
                    if (systemValueName == "QSHRMEMCTL") { valueSuggested = "0"; }
                    if (systemValueName == "QSRVDMP") { valueSuggested = "*NONE"; }
                    // The QUSEADPAUT suggestion is a command sequence rather than a single value,
                    // and its line break is collapsed in the same way.
                    if (systemValueName == "QUSEADPAUT") { valueSuggested = "CRTAUTL AUTL(QUSEADPAUT) AUT(*EXCLUDE) CHGOBJOWN OBJ(QUSEADPAUT) OBJTYPE(*AUTL) NEWOWN(QSYS)\r\n" +
                                                                      "                                  CHGSYSVAL SYSVAL(QUSEADPAUT) VALUE(QUSEADPAUT)"; }
                    if (systemValueName == "QVFYOBJRST") { valueSuggested = "3"; }
                    if (systemValueName == "DDMACC") { valueSuggested = "*REJECT"; }
                    if (systemValueName == "JOBACN") { valueSuggested = "*REJECT"; }
                    if (systemValueName == "PCSACC") { valueSuggested = "*REJECT"; }

                    // The suggested value fills a third column as plain text; it is not compared
                    // with the current value.
                    newTable = newTable + "<td style='width:auto'>" + valueSuggested + "</td></tr>";

                }

                // All system value rows replace the rowSysVal marker in one step.
                contents = contents.Replace("<tr id=\"rowSysVal\"></tr>", newTable);

                // The filled page overwrites the copied template at destPath, and StreamWriter
                // writes it as UTF-8 by default.
                using (StreamWriter writer = new StreamWriter(destPath))
                {
                    writer.Write(contents);
                    writer.Close();
                }

                using (var reader = new System.IO.StreamReader(destPath))
                {
                    contents = reader.ReadToEnd();
                    reader.Close();
                }

                // Process.Start is given the file path, so the saved report opens with the handler
                // the system has for it.
                System.Diagnostics.Process.Start(destPath);

                Cursor.Current = Cursors.Default;

                // "ok" is returned only after the file has been written and opened.
                return "ok";
            }
            catch (Exception ex) when ((ex.Message.Contains("Communication link failure") || ex.Message.Contains("The connection does not exist") || ex.Message.Contains("The application requester cannot establish")) && !ex.Message.Contains("(Read timed out)"))
            {
                // This clause is reached for the three connection messages unless the text also
                // contains (Read timed out). The error is logged at INFO and the caller receives
                // "connectionerror".
                LogWriter.writeLogMessage("",
                    new StackTrace().GetFrame(0).GetMethod().Name,
                    "INFO",
                    "",
                    ex);
                return "connectionerror";
            }
            catch (Exception ex) when (ex.Message.Contains("Communication link failure. (Read timed out)"))
            {
                // A message containing Communication link failure. (Read timed out) is excluded by
                // the first filter and matches here, giving "connectiontimeout". A plain
                // Communication link failure goes to the first clause instead.
                LogWriter.writeLogMessage("",
                    new StackTrace().GetFrame(0).GetMethod().Name,
                    "INFO",
                    "",
                    ex);
                return "connectiontimeout";
            }
            catch (Exception ex)
            {
                // Any other exception, including file, index or null errors from the steps above,
                // shows the popup that offers the log file and returns "genericerror".
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
                return "genericerror";
            }

        }


    }
}
