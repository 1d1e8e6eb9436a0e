/*
 * Builds an HTML alert mail for one monitored partition and sends it over SMTP. The single static
 * method chooses a body template by alarmType and fills it from the generic var01–var10 strings
 * and list01–list09 lists, whose meaning changes with the alarm type. It then resolves #TOKEN#
 * placeholders with the partition, alarm name and user, and appends a footer naming the sending
 * machine. Sender, SMTP host, port, connection mode and credentials are read at call time from
 * static fields on IBMiMonitoringFacilityCheck, so those must be set before any call. Each stage
 * is logged through LogWriter, and any exception is caught and passed to
 * ExceptionManager.checkExceptionCaught.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MimeKit;
using MailKit.Security;
using MailKit.Net.Smtp;
using System.Security.Authentication;

namespace ServiceIBMiMFCheck
{
    /// <summary>
    /// Holds no state of its own; everything beyond the arguments is read from
    /// IBMiMonitoringFacilityCheck's static fields at each call.
    /// </summary>
    public static class SendMailCriticalMessage
    {
        /// <summary>
        /// lpar is upper-cased into the subject and body, user appears in the footer and in some
        /// templates, and mailRecipient may list several addresses. The var and list parameters are
        /// positional slots read differently per alarmType: ASP, IASP and CPU take var01 as the
        /// threshold and var04 as the current value, while MSGQ and HST read their lists in
        /// parallel by index. An alarmType that matches no branch still sends a mail that holds
        /// only the footer.
        /// </summary>
        public static void sendAlertMail(string lpar, string user, string alarmName, string alarmType, string mailRecipient,
                                          string var01 = "", string var02 = "", string var03 = "", string var04 = "", 
                                          string var05 = "", string var06 = "", string var07 = "", string var08 = "", 
                                          string var09 = "", string var10 = "", string iaspNumber = "", string deviceNameIASP = "",
                                          List<string> list01 = null, List<string> list02 = null, List<string> list03 = null, 
                                          List<string> list04 = null, List<string> list05 = null, List<string> list06 = null, 
                                          List<string> list07 = null, List<string> list08 = null, List<string> list09 = null)
        {
            // Building the message and the whole SMTP exchange share one try block. A bad argument
            // in any branch therefore jumps straight to the catch, and no mail is sent.
            try
            {
                // The message is filled in order: sender, recipients, subject, then the HTML body.
                // The client connects only after the body is complete.
                var message = new MimeMessage();

                // create an instance of the SmtpClient class
                // this is our email object
                var client = new MailKit.Net.Smtp.SmtpClient();

                // Used only for the timestamp strings, so 'yyyy-MM-dd HH:mm:ss' renders the same
                // way on any machine locale.
                CultureInfo culture = CultureInfo.InvariantCulture;

                string hostname = "";

                // The local host name feeds the footer twice: as text, and as the input to
                // Utility.getIPAddress for the IP shown there.
                hostname = System.Net.Dns.GetHostName();

                // Stays empty unless mailRecipient contains a separator.
                string[] recipientList = new string[] { };

                // The configured default sender serves as both the display name and the address.
                message.From.Add(new MailboxAddress(IBMiMonitoringFacilityCheck.defaultSender, IBMiMonitoringFacilityCheck.defaultSender));

                // Separator of mail user can be , or ; (depens if attached by system of user)
                if (mailRecipient.Contains(","))
                {
                    // Comma is checked first. A value holding both separators, such as
                    // 'a@x;b@y,c@z', splits only on commas and yields 'a@x;b@y' and 'c@z'. Each
                    // piece becomes both the name and the address of one recipient.
                    recipientList = mailRecipient.Split(',');
                    foreach (var item in recipientList)
                        message.To.Add(new MailboxAddress(item, item));
                }
                else if (mailRecipient.Contains(";"))
                {
                    // Reached only when the value contains no comma.
                    recipientList = mailRecipient.Split(';');
                    foreach (var item in recipientList)
                        message.To.Add(new MailboxAddress(item, item));
                }
                else
                    message.To.Add(new MailboxAddress(mailRecipient, mailRecipient));

                // The subject is a template whose tokens are replaced on the next line.
                message.Subject = "Check Server - #PARTITION# - #ALARMNAME# Alarm";

                // Example: lpar 'prod1' and alarmName 'Disk' give 'Check Server - PROD1 - Disk
                // Alarm'.
                message.Subject = message.Subject.Replace("#PARTITION#", lpar.ToUpper()).Replace("#ALARMNAME#", alarmName);

                // Every log call passes the method name taken from the current stack frame, so log
                // entries name this method; lpar is passed as the last argument.
                LogWriter.writeLogMessage("Sending Alarm Mail to partition with alarm name: " + alarmName, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null, lpar);

                // Each alarmType branch below assigns this value. If no branch matches, it stays
                // empty and only the footer is sent.
                string emailbody = string.Empty;

                // alarmType is compared with string.Equals, which is case-sensitive, so 'asp'
                // selects no branch.
                if (alarmType.Equals("ASP")) //from WRKSYSSTS outputs
                {

                    LogWriter.writeLogMessage("SENDING MAIL SYSBAS ALARM", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null, lpar);

                    // var04 is the occupation percent, var01 the threshold, and var05 and var06
                    // the total and free capacity in MB. Each value is parsed and printed again,
                    // so an Int32 value such as '0004096' appears as '4096'. An empty or
                    // non-numeric value throws and ends in the catch, so no mail is sent.
                    emailbody = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", culture) + "<br/>" +
                                 "The SYSBAS of #PARTITION# is occupied at " + Double.Parse(var04).ToString() + "%" + "<br/>" +
                                 "It exceeded the critical threshold of control " + Double.Parse(var01).ToString() + "%" + "<br/>" +
                                 "<br/><b><i>Additional information </b></i><br/>" +
                                 "Total Capacity: " + Int32.Parse(var05).ToString() + " MB" + "<br/>" +
                                 "Total Capacity Available: " + Int32.Parse(var06).ToString() + " MB";

                    // Tokens are resolved only after the body is built, which is why the partition
                    // appears upper-cased in the text.
                    emailbody = emailbody.Replace("#ALARMNAME#", alarmName).Replace("#PARTITION#", lpar.ToUpper());

                    LogWriter.writeLogMessage(emailbody, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "BODY OF ASP ALARM MAIL", null, lpar);

                }
                else if (alarmType.Equals("IASP")) //from WRKSYSSTS outputs
                {

                    // Same slots as the ASP branch, plus iaspNumber and deviceNameIASP for the
                    // disk pool.
                    LogWriter.writeLogMessage("SENDING MAIL IASP ALARM", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null, lpar);

                    // iaspNumber must parse as an integer and is shown in brackets after the
                    // device name, e.g. '33' gives '(33)'.
                    emailbody = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", culture) + "<br/>" +
                                 "The IASP #DEVICENAME# (" + Int32.Parse(iaspNumber).ToString() + ") of #PARTITION# is occupied at " + 
                                 Double.Parse(var04).ToString() + "%" + "<br/>" +
                                 "It exceeded the critical threshold of control " + Double.Parse(var01).ToString() + "%" + "<br/>" +
                                 "<br/><b><i>Additional information </b></i><br/>" +
                                 "Total Capacity: " + Int32.Parse(var05).ToString() + " MB" + "<br/>" +
                                 "Total Capacity Available: " + Int32.Parse(var06).ToString() + " MB";

                    // #DEVICENAME# exists only in this template and is filled with deviceNameIASP
                    // as given, without upper-casing.
                    emailbody = emailbody.Replace("#ALARMNAME#", alarmName).Replace("#PARTITION#", lpar.ToUpper()).Replace("#DEVICENAME#", deviceNameIASP);

                    LogWriter.writeLogMessage(emailbody, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "BODY OF IASP ALARM MAIL", null, lpar);

                }
                else if (alarmType.Equals("CPU")) //from WRKSYSSTS outputs

                {

                    // Only two slots are read here: var04 as the current CPU percent and var01 as
                    // the threshold.
                    LogWriter.writeLogMessage("SENDING MAIL CPU ALARM", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null, lpar);

                    // The body ends with the 'Additional information' heading, and the footer
                    // added after the branches follows it directly.
                    emailbody = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", culture) + "<br/>" +
                                 "The CPU percentage of #PARTITION# has a current value of " + Double.Parse(var04).ToString() + "%" + "<br/>" +
                                 "It exceeded the critical threshold of control " + Double.Parse(var01).ToString() + "%" + "<br/>" +
                                 "<br/><b><i>Additional information </b></i>";

                    emailbody = emailbody.Replace("#ALARMNAME#", alarmName).Replace("#PARTITION#", lpar.ToUpper());

                    LogWriter.writeLogMessage(emailbody, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "BODY OF CPU ALARM MAIL", null, lpar);
         
                }
                else if (alarmType.Equals("TEMPSTORAGE")) //from DSPJOB outputs
                {

                    // var04 and var01 hold the current and threshold temporary storage in MB. The
                    // body keeps a #Top10JobTempStorage# placeholder, which is filled once the job
                    // table has been built from list01.
                    LogWriter.writeLogMessage("SENDING MAIL TEMPORARY STORAGE ALARM", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null, lpar);

                    // list01 is the list of DSPJOB of jobs thatatisfy sbs/job name, status and temporary storage (decreasing order) clauses
                    // sbs   job name   user number jobtype jobstatus tempstorage (MB)

                    emailbody = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", culture) + "<br/>" +
                    "The Temporary Storage of #PARTITION# has a current value of " + Double.Parse(var04).ToString() + " MB" + "<br/>" +
                    "It exceeded the critical threshold of control " + Double.Parse(var01).ToString() + " MB" + 
                    "\r\n                                                                                <br>#Top10JobTempStorage#<br/>" +
                    "---------------------------------------------------------" +
                    "\r\n                                                                                <br/><br/>" +
                    "<b><i>Additional information </b></i>";

                    // Tokens are replaced before the table is inserted, so text inside the job
                    // records never goes through this replacement.
                    emailbody = emailbody.Replace("#ALARMNAME#", alarmName).Replace("#PARTITION#", lpar.ToUpper());

                    // The heading says top 10, but one row is added for every entry in list01, so
                    // the caller decides how many rows appear.
                    string top10 = "<br/><br/><b><i>Top 10 Job Temporary Storage disk occupation (in MB)</i></b>";
                    top10 += "<br><table border=1><tr><th>Subsystem</th><th>Job</th><th>JobType</th><th>JobStatus</th><th>TempStorage MB</th></tr>";
                    string[] arrayRecord = null;
                    string subSystemJob = string.Empty;
                    // list01 must not be null here. Each record must split into at least seven '§'
                    // fields (indexes 0 to 6), or the index error ends in the catch.
                    for (int i = 0; i < list01.Count; i++)
                    {

                        arrayRecord = list01[i].Split('§');
                        // An empty subsystem field is shown as an italic 'no SBS'.
                        subSystemJob = arrayRecord[0] == "" ? "<i>no SBS</i>" : arrayRecord[0];
                        // Fields 1 to 3 are joined with '/' into a single Job cell, then fields 4,
                        // 5 and 6 fill JobType, JobStatus and TempStorage. Example:
                        // 'QBATCH§JOBA§USR§123§BCH§ACTIVE§12' gives the Job cell 'JOBA/USR/123'
                        // and TempStorage 12.
                        top10 = top10 + "<tr><td>" + subSystemJob + "</td>" + "<td>" + arrayRecord[1] + "/" + arrayRecord[2] + "/" + arrayRecord[3] + "</td>" + "<td>" + arrayRecord[4] + "</td>" + "<td>" + arrayRecord[5] + "</td>" + "<td>" + arrayRecord[6] + "</tr>";

                    }
                    top10 += "</table>";

                    // The closed table replaces the placeholder left in the template above.
                    emailbody = emailbody.Replace("#Top10JobTempStorage#", top10);

                    LogWriter.writeLogMessage(emailbody, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "BODY OF Temporary Storage ALARM MAIL", null, lpar);

                }
                else if (alarmType.Equals("MSGQ")) //from DSPMSG outputs
                {

                    // list01 to list08 are read in parallel. Index i in each list describes the
                    // same message, so every list must have at least list01.Count entries.
                    LogWriter.writeLogMessage("SENDING MAIL MSGQ ALARM", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null, lpar);

                    emailbody = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", culture) +
                                "<br/>" +
                                "<br/>Found Critical Messages" +
                                "<br/>" +
                                "<br/>";

                    // The display order differs from the list order: list01 library, list02 queue,
                    // list03 message ID, list05 severity, list07 type, list06 timestamp, list04
                    // text and list08 second-level text.
                    for (int i = 0; i < list01.Count; i++)
                    {
                        emailbody = emailbody + "MessageQueue Library: " + list01[i] + "<br/>" +
                                                "MessageQueue Name: " + list02[i] + "<br/>" +
                                                "Message ID: " + list03[i] + "<br/>" +
                                                "Severity: " + list05[i] + "<br/>" +
                                                "Message Type: " + list07[i] + "<br/>" +
                                                "Timestamp: " + list06[i] + "<br/>" +
                                                "<br/>Message Text:<br/>" + list04[i] + "<br/>" + 
                                                "<br/>Message Second Level:<br/>" + list08[i] + "<br/>" +
                                                "</br>--------------------------------------------------------------------------------------------" +
                                                "<br/><br/>";

                    }

                    // The heading closes the list of message blocks before the footer is appended.
                    emailbody += "<b><i>Additional information </b></i>";

                    // These replaces also run over the inserted message texts, so a #PARTITION# or
                    // #ALARMNAME# sequence inside a message would be substituted too.
                    emailbody = emailbody.Replace("#ALARMNAME#", alarmName).Replace("#PARTITION#", lpar.ToUpper());

                    LogWriter.writeLogMessage(emailbody, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "BODY OF MSGQ ALARM MAIL", null, lpar);

                }
                else if (alarmType.Equals("HST")) //from DSPLOG outputs
                {

                    // The history-log alarm reads list01 to list09 in parallel by index.
                    LogWriter.writeLogMessage("SENDING MAIL HST ALARM", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null, lpar);

                    emailbody = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", culture) +
                                "<br/>" +
                                "<br/>Found Critical Messages in system's HISTORY LOG" +
                                "<br/>" +
                                "<br/>";

                    // The loop is bounded by list02, the message IDs. list01 gives the timestamp,
                    // list03 to list06 user, job, program and type, list07 severity, and list08
                    // and list09 first- and second-level text. Each of these lists needs at least
                    // list02.Count entries.
                    for (int i = 0; i < list02.Count; i++)
                    {

                        emailbody = emailbody + "Message ID: " + list02[i] + "<br/>" +
                                                "Severity: " + list07[i] + "<br/>" +
                                                "From User: " + list03[i] + "<br/>" +
                                                "From Job: " + list04[i] + "<br/>" +
                                                "From Program: " + list05[i] + "<br/>" +
                                                "Message Type: " + list06[i] + "<br/>" +
                                                "Timestamp: <br/>" + list01[i] + "<br/>" +
                                                "<br/>Message Text:<br/>" + list08[i] + "<br/>" +
                                                "<br/>Message Second Level:<br/>" + list09[i] + "<br/>" +
                                                "</br>--------------------------------------------------------------------------------------------" +
                                                "<br/><br/>";

                    }

                    // The heading closes the history messages before the footer.
                    emailbody += "<b><i>Additional information </b></i>";

                    emailbody = emailbody.Replace("#ALARMNAME#", alarmName).Replace("#PARTITION#", lpar.ToUpper());

                    LogWriter.writeLogMessage(emailbody, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "BODY OF HST ALARM MAIL", null, lpar);

                }
                else if (alarmType.Equals("SBS")) //from WRKSBS + DSPJOB outputs (IF TEMPSTORAGE CHECK ACTIVE)
                {

                    // The subsystem alarm reports either a missing subsystem or, for each active
                    // one, its matching jobs and their job-log messages.
                    LogWriter.writeLogMessage("SENDING MAIL SBS ALARM", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null, lpar);

                    // An empty var10 means temporary-storage monitoring is off. var01 is the
                    // requested subsystem name or pattern, and var02 the storage threshold in MB.
                    string monitorTempStorageJobBatch = var10;
                    emailbody = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", culture) + "<br/>" +
                                "<br/>";

                    // A null list02 means no matching active subsystem was found. In that case
                    // only var01 is reported, and list03 and list04 are not read.
                    if (list02 == null) //NOT active sbs found by wrksbs
                    {

                        // A name without '*' is a single subsystem reported as Inactive. A name
                        // with '*' is a pattern, reported as matching nothing that is inactive or
                        // existing.
                        if (var01.Contains("*") == false)
                        {
                            emailbody = emailbody + "Critical issues in Subsystem: " + var01 + "<br/>" +
                                                      "#STATUSSBS#<br/><br/>";
                            emailbody = emailbody.Replace("#STATUSSBS#", "<b><i>Status</i></b> Inactive");
                        }
                        else
                        {
                            emailbody = emailbody + "No Subsystems which include: " + var01 + " found<br/>" +
                                                        "#STATUSSBS#<br/><br/>";
                            emailbody = emailbody.Replace("#STATUSSBS#", "<b><i>Status</i></b> Inactive or not existing");
                        }

                    }
                    else //ACTIVE sbs found by wrksbs
                    {

                        // list03 is the list of active critical sbs dispalyed
                        for (int i = 0; i < list03.Count; i++)
                        {

                            // For each active subsystem in list03, a block carrying #STATUSSBS#
                            // and #CRITICALLIST# is appended. Both tokens are resolved at the end
                            // of the same iteration, so each new block starts with fresh tokens.
                            emailbody = emailbody + "Critical issues in Subsystem: " + list03[i] + "<br/>" +
                                                    "#STATUSSBS#<br/><br/>" +
                                                    "#CRITICALLIST#<br/>";

                            // Collects the job details of the current subsystem only; the result
                            // becomes that block's #CRITICALLIST# text.
                            string row1 = "";
                            // Set by the first record with a numeric storage field, then stays
                            // true for the remaining jobs of this subsystem.
                            bool thresholdTempStorageExceeded = false;
                            // list02 is the list of JOB in DSPJOBs of jobs that atisfy sbs/job name, status and temporary storage (decreasing order) clauses
                            for (int j = 0; j < list02.Count; j++)
                            {

                                // Records look like sbs§job§a§b, where fields 2 and 3 hold the
                                // status and the storage in either order. Which of the two is
                                // numeric decides the layout below.
                                string[] row = list02[j].Split('§');
                                string sbsDSPJOB = row[0]; //sbs DSPJOB
                                string jobDSPJOB = row[1]; //job DSPJOB

                                // The list03 name must equal the record's subsystem exactly,
                                // including case.
                                if (list03[i].Equals(sbsDSPJOB)) //same sbs of DSPJOB
                                {

                                    // If field 2 does not parse as an integer, it is the status
                                    // and field 3 the storage, e.g. 'QBATCH§JOBA§ACTIVE§15'.
                                    // Otherwise field 2 is the storage and field 3 the status,
                                    // e.g. 'QBATCH§JOBA§15§ACTIVE'.
                                    if (Int32.TryParse(row[2], out int tempStorage) == false) //if temporari storage not int
                                    {

                                        // Checking the accumulated text means a job whose block is
                                        // already in row1 is not written again, so duplicate
                                        // records produce one block.
                                        if (row1.Contains(jobDSPJOB) == false)
                                        {
                                            row1 = row1 + "<b><i>Job Status</i></b><br/>" +
                                                          "Subsystem: " + sbsDSPJOB + "<br/>" +
                                                          "Job: " + jobDSPJOB + "<br/>" +
                                                          "Job Status: " + row[2] + "<br/>" +
                                                          "<br/><b><i>Temporary Storage MB</i></b>" + "#IFSTORAGETHRESHOLD#" + " <br/>" +
                                                          "Subsystem: " + sbsDSPJOB + "<br/>" +
                                                          "Job: " + jobDSPJOB + "<br/>" +
                                                          "Temporary Storage: " + row[3] + " MB" + "#JOBLOGMSG#" + "<br/>" +
                                                          "---------------------------------------------------------" +
                                                          "<br/><br/>";
                                        }
                                    }
                                    else
                                    {

                                        // Same duplicate check for the layout where field 2 holds
                                        // the storage value.
                                        if (row1.Contains(jobDSPJOB) == false)
                                        {
                                            row1 = row1 + "<b><i>Job Status</i></b><br/>" +
                                                          "Subsystem: " + sbsDSPJOB + "<br/>" +
                                                          "Job: " + jobDSPJOB + "<br/>" +
                                                          "Job Status: " + row[3] + "<br/>" +
                                                          "<br/><b><i>Temporary Storage MB</i></b>" + "#IFSTORAGETHRESHOLD#" + " <br/>" +
                                                          "Subsystem: " + sbsDSPJOB + "<br/>" +
                                                          "Job: " + jobDSPJOB + "<br/>" +
                                                          "Temporary Storage: " + row[2] + " MB" + "#JOBLOGMSG#" + "<br/>" +
                                                          "---------------------------------------------------------" +
                                                          "<br/><br/>";
                                        }

                                        // Only this numeric-storage path raises the flag. Records
                                        // whose storage arrives in field 3 leave it as it was.
                                        if (thresholdTempStorageExceeded == false)
                                        {
                                            thresholdTempStorageExceeded = true;
                                        }
                                    }

                                    // Heading for this job's log lines. It is inserted only when
                                    // at least one list04 entry matches.
                                    string jobLogMessages = "<br/><br/><b><i>Latest Job Log Messages</i></b>"; //check also job

                                    bool jobFound = false;
                                    // list04 is the list of job,date,msgid,msgtext,2levmsg of job log
                                    for (int x = 0; x < list04.Count; x++)
                                    {
                                        // list04 entries are matched by a substring search for the
                                        // job text. Each match then splits on '§' into job, date,
                                        // message ID, text and optional second-level text; fewer
                                        // than four fields throws into the catch.
                                        if (list04[x].Contains(jobDSPJOB)) //same job of DSPJOB
                                        {

                                            jobFound = true;
                                            string[] row2 = list04[x].Split('§');
                                            string date = row2[1];
                                            string msgID = row2[2];
                                            string msgText = row2[3];
                                            string secondLev = "";

                                            // Second-level text is optional. Without a fifth field
                                            // it stays empty and its line is left out.
                                            if (row2.Length > 4)
                                                secondLev = row2[4];

                                            if (jobLogMessages.Contains("DATE") == false)
                                            {
                                                if (secondLev == "")
                                                    jobLogMessages = jobLogMessages + "<br/>Date: " +
                                                                 date + "<br/>MSGID: " + msgID + "<br/>Text: " + msgText;
                                                else
                                                    jobLogMessages = jobLogMessages + "<br/>Date: " +
                                                                 date + "<br/>MSGID: " + msgID + "<br/>Text: " + msgText + "<br/>Second level text: " + secondLev;
                                            }
                                            else
                                            {
                                                if (secondLev == "")
                                                    jobLogMessages = jobLogMessages + "<br/><br/>Date: " +
                                                                 date + "<br/>MSGID: " + msgID + "<br/>Text: " + msgText;
                                                else
                                                    jobLogMessages = jobLogMessages + "<br/><br/>Date: " +
                                                                 date + "<br/>MSGID: " + msgID + "<br/>Text: " + msgText + "<br/>Second level text: " + secondLev;
                                            }
                                        }
                                    }
                                    // Replacing right after each matching record resolves the
                                    // tokens of the block just added. Earlier blocks were already
                                    // resolved in previous passes.
                                    if (jobFound)
                                        row1 = row1.Replace("#JOBLOGMSG#", jobLogMessages);
                                    else
                                        row1 = row1.Replace("#JOBLOGMSG#", "");

                                    // When the flag is set, var02 is shown next to the Temporary
                                    // Storage heading as the exceeded threshold.
                                    if (thresholdTempStorageExceeded)
                                        row1 = row1.Replace("#IFSTORAGETHRESHOLD#", " (Exceeded the critical threshold of control of " + var02 + " MB)");
                                    else
                                        row1 = row1.Replace("#IFSTORAGETHRESHOLD#", "");

                                    if (monitorTempStorageJobBatch == "")
                                    {
                                        row1 = row1.Replace("#IFSTORAGETHRESHOLD#", "");
                                    }

                                }

                            }

                            // Resolves both tokens of this subsystem's block. If no list02 record
                            // matched, the critical list is empty.
                            emailbody = emailbody.Replace("#STATUSSBS#", "<b><i>Status</i></b> Active")
                                            .Replace("#CRITICALLIST#", row1);
                        }

                    }

                    // Appended after every subsystem block, just before the token replaces and the
                    // footer.
                    emailbody += "<br/><b><i>Additional information </b></i>";

                    emailbody = emailbody.Replace("#ALARMNAME#", alarmName).Replace("#PARTITION#", lpar.ToUpper());

                    LogWriter.writeLogMessage(emailbody, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "BODY OF SBS ALARM MAIL", null, lpar);

                }
                else if (alarmType.Equals("JOB")) //from DSPJOB + DSPJOBLOG outputs (IF TEMPSTORAGE CHECK ACTIVE)
                {

                    // The job alarm mirrors the subsystem alarm, but matches by job name and
                    // reports the subsystem of each found job.
                    LogWriter.writeLogMessage("SENDING MAIL JOB ALARM", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null, lpar);

                    // var10, var01 and var02 keep their subsystem-branch meanings. var07 is the
                    // subsystem filter: '*ALL' for any, a value with '*' for a pattern, otherwise
                    // a single name.
                    string monitorTempStorageJobBatch = var10;
                    emailbody = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", culture) + "<br/>" +
                                "<br/>";

                    // A null list02 means no matching active job was found. The mail then names
                    // var01 and describes the var07 filter.
                    if (list02 == null) //NOT active job found by wrkactjob
                    {

                        if (var01.Contains("*") == false)
                        {
                            emailbody = emailbody + "Critical issues in Job: " + var01 + "#IFSBS#<br/>" +
                                                      "#STATUSJOB#<br/><br/>";
                            // #IFSBS# becomes empty for '*ALL', 'in Subsystems which include' for
                            // other values containing '*', and 'in Subsystem' for a plain name,
                            // e.g. var07 'QBATCH' gives ' in Subsystem: QBATCH'.
                            if (var07.Equals("*ALL"))
                            {

                                emailbody = emailbody.Replace("#IFSBS#", "");

                            }
                            else
                            {

                                if (var07.Contains("*"))
                                    emailbody = emailbody.Replace("#IFSBS#", " in Subsystems which include: " + var07);
                                else
                                    emailbody = emailbody.Replace("#IFSBS#", " in Subsystem: " + var07);

                            }

                            // Clears every remaining job token so that none reaches the sent mail.
                            emailbody = emailbody.Replace("#STATUSJOB#", "<b><i>Status</b></i> Inactive")
                                                 .Replace("#JOBSTATUSLIST#", "")
                                                 .Replace("#TEMPSTORAGELIST#", "")
                                                 .Replace("#IFSTORAGETHRESHOLD#", "");

                        }
                        else
                        {
                            // var01 contains '*', so it is reported as a pattern that matched no
                            // job.
                            emailbody = emailbody + "No Jobs which include: " + var01 + " found#IFSBS#<br/>" +
                                                    "#STATUSJOB#<br/><br/>";

                            if (var07.Equals("*ALL"))
                            {

                                emailbody = emailbody.Replace("#IFSBS#", "");

                            }
                            else
                            {

                                if (var07.Contains("*"))
                                    emailbody = emailbody.Replace("#IFSBS#", " in Subsystems which include: " + var07);
                                else
                                    emailbody = emailbody.Replace("#IFSBS#", " in Subsystem: " + var07);

                            }

                            // Same token clearing as in the single-job case.
                            emailbody = emailbody.Replace("#STATUSJOB#", "<b><i>Status</b></i> Inactive or not existing")
                                                 .Replace("#JOBSTATUSLIST#", "")
                                                 .Replace("#TEMPSTORAGELIST#", "")
                                                 .Replace("#IFSTORAGETHRESHOLD#", "");

                        }

                    }
                    else //ACTIVE job found by wrkactjob
                    {

                        // For each job name in list03, a block is appended. #STATUSJOB# and
                        // #CRITICALLIST# are resolved at the end of the iteration; #IFSBS# is
                        // resolved when the first record matches.
                        for (int i = 0; i < list03.Count; i++)
                        {

                            // list04 is the list of job,date,msgid,msgtext,2levmsg of job log
                            emailbody = emailbody + "Critical issues in Job: " + list03[i] + "#IFSBS#<br/>" +
                                                    "#STATUSJOB#<br/><br/>" +
                                                    "#CRITICALLIST#<br/>";

                            string row1 = "";
                            // Once set by any numeric-storage record, it stays true for the rest
                            // of this job name's records.
                            bool thresholdStorageExceeded = false;
                            // Makes sure #IFSBS# is filled from the first matching record only,
                            // within each list03 entry.
                            bool ifEmailBodyModifyIfSbs = false;

                            // LIST02 CONTAINS THE LIST OF JOBS FOUND THAT SATISFY THE DOUBLES CONDITIONS SbS - JOB NAME
                            // list02 is the list of sbs/job,status or storage
                            for (int j = 0; j < list02.Count; j++)
                            {

                                // Records follow the same sbs§job§a§b layout as in the subsystem
                                // branch.
                                string[] row = list02[j].Split('§');
                                string sbsDSPJOB = row[0]; //sbs DSPJOB
                                string jobDSPJOB = row[1]; //job DSPJOB
                                // The job text is split on '/', and its third part, trimmed, is
                                // the bare job name. For example, '123456/USER/JOBA' gives 'JOBA'.
                                // Fewer than three parts throws into the catch.
                                string[] jobBreak = jobDSPJOB.Split('/');
                                string job = jobBreak[2].Trim();

                                // Both names are trimmed before a case-sensitive comparison.
                                if (list03[i].Trim().Equals(job)) //same job of DSPJOB
                                {

                                    // Same status-or-storage decision as in the subsystem branch:
                                    // a numeric field 2 means field 2 is the storage and field 3
                                    // the status.
                                    if (Int32.TryParse(row[2], out int tempStorage) == false) //if temporari storage not int
                                    {

                                        if (row1.Contains(jobDSPJOB) == false)
                                        {
                                            row1 = row1 + "<b><i>Job Status</b></i><br/>" +
                                                          "Subsystem: " + sbsDSPJOB + "<br/>" +
                                                          "Job: " + jobDSPJOB + "<br/>" +
                                                          "Job Status: " + row[2] + "<br/>" +
                                                          "<br/><b><i>Temporary Storage MB</b></i>" + "#IFSTORAGETHRESHOLD#" + " <br/>" +
                                                          "Subsystem: " + sbsDSPJOB + "<br/>" +
                                                          "Job: " + jobDSPJOB + "<br/>" +
                                                          "Temporary Storage: " + row[3] + " MB" + "#JOBLOGMSG#" + "<br/>" +
                                                          "---------------------------------------------------------" +
                                                          "<br/><br/>";
                                        }
                                    }
                                    else
                                    {

                                        // Same duplicate check for the layout with the storage in
                                        // field 2.
                                        if (row1.Contains(jobDSPJOB) == false)
                                        {
                                            row1 = row1 + "<b><i>Job Status</b></i><br/>" +
                                                          "Subsystem: " + sbsDSPJOB + "<br/>" +
                                                          "Job: " + jobDSPJOB + "<br/>" +
                                                          "Job Status: " + row[3] + "<br/>" +
                                                          "<br/><b><i>Temporary Storage MB</b></i>" + "#IFSTORAGETHRESHOLD#" + " <br/>" +
                                                          "Subsystem: " + sbsDSPJOB + "<br/>" +
                                                          "Job: " + jobDSPJOB + "<br/>" +
                                                          "Temporary Storage: " + row[2] + " MB" + "#JOBLOGMSG#" + "<br/>" +
                                                          "---------------------------------------------------------" +
                                                          "<br/><br/>";
                                        }

                                        // Only records with a numeric field 2 raise the threshold
                                        // flag.
                                        if (thresholdStorageExceeded == false)
                                        {
                                            thresholdStorageExceeded = true;
                                        }
                                    }

                                    // Gathers the job-log lines for this job, exactly as in the
                                    // subsystem branch.
                                    string jobLogMessages = "<br/><br/><b><i>Latest Job Log Messages</i></b>"; //check also job

                                    bool jobFound = false;
                                    // list04 is the list of job,date,msgid,msgtext,2levmsg of job log
                                    for (int x = 0; x < list04.Count; x++)
                                    {
                                        // Substring match on the qualified job text taken from the
                                        // list02 record.
                                        if (list04[x].Contains(jobDSPJOB)) //same job of DSPJOB
                                        {

                                            jobFound = true;
                                            string[] row2 = list04[x].Split('§');
                                            string date = row2[1];
                                            string msgID = row2[2];
                                            string msgText = row2[3];
                                            string secondLev = "";

                                            // Without a fifth field, the second-level text stays
                                            // empty and is omitted.
                                            if (row2.Length > 4)
                                                secondLev = row2[4];

                                            if (jobLogMessages.Contains("DATE") == false)
                                            {
                                                if (secondLev == "")
                                                    jobLogMessages = jobLogMessages + "<br/>Date: " +
                                                                 date + "<br/>MSGID: " + msgID + "<br/>Text: " + msgText;
                                                else
                                                    jobLogMessages = jobLogMessages + "<br/>Date: " +
                                                                 date + "<br/>MSGID: " + msgID + "<br/>Text: " + msgText + "<br/>Second level text: " + secondLev;
                                            }
                                            else
                                            {
                                                if (secondLev == "")
                                                    jobLogMessages = jobLogMessages + "<br/><br/>Date: " +
                                                                 date + "<br/>MSGID: " + msgID + "<br/>Text: " + msgText;
                                                else
                                                    jobLogMessages = jobLogMessages + "<br/><br/>Date: " +
                                                                 date + "<br/>MSGID: " + msgID + "<br/>Text: " + msgText + "<br/>Second level text: " + secondLev;
                                            }
                                        }
                                    }
                                    // Resolves the log token of the block just added to row1.
                                    if (jobFound)
                                        row1 = row1.Replace("#JOBLOGMSG#", jobLogMessages);
                                    else
                                        row1 = row1.Replace("#JOBLOGMSG#", "");

                                    // var02 is the threshold in MB named in the note.
                                    if (thresholdStorageExceeded)
                                        row1 = row1.Replace("#IFSTORAGETHRESHOLD#", " (Exceeded the critical threshold of control of " + var02 + " MB)");
                                    else
                                        row1 = row1.Replace("#IFSTORAGETHRESHOLD#", "");

                                    if (monitorTempStorageJobBatch == "")
                                    {
                                        row1 = row1.Replace("#IFSTORAGETHRESHOLD#", "");

                                    }

                                    // just for the first job!!!
                                    if (ifEmailBodyModifyIfSbs==false)
                                    {
                                        // The replace acts on the whole body, so any earlier block
                                        // whose #IFSBS# is still unresolved also receives this
                                        // subsystem.
                                        ifEmailBodyModifyIfSbs = true;
                                        emailbody = emailbody.Replace("#IFSBS#", " in Subsystem: " + sbsDSPJOB);
                                    }

                                }

                            }

                            // Marks this job as Active and inserts its collected job details.
                            emailbody = emailbody.Replace("#STATUSJOB#", "<b><i>Status</b></i> Active")
                                            .Replace("#CRITICALLIST#", row1);
                        }

                    }

                    // Added once, after all job blocks.
                    emailbody += "<br/><b><i>Additional information </b></i>";

                    emailbody = emailbody.Replace("#ALARMNAME#", alarmName).Replace("#PARTITION#", lpar.ToUpper());

                    LogWriter.writeLogMessage(emailbody, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "BODY OF JOB ALARM MAIL", null, lpar);

                }
                else if (alarmType.Equals("CleanJRNRCV"))
                {

                    // var01 is the retention in days. list01 holds the receivers that were erased,
                    // and list02 those whose erase failed. Both must be non-null; an empty list
                    // prints an italic placeholder line instead.
                    LogWriter.writeLogMessage("SENDING MAIL CleanJRNRCV ALARM", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null, lpar);

                    emailbody = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", culture) + "<br/>" +
                                "List of Journal Audit Receiver erased because older than " + var01 + " days" +
                                "<br/>";

                    // An empty list01 gives a 'Not Receiver erased' line rather than an empty
                    // section.
                    if (list01.Count > 0)
                    {

                        for (int i = 0; i < list01.Count; i++)
                        {

                            emailbody = emailbody + list01[i] + "<br/>";
                                                  
                        }

                    }
                    else
                    {

                        emailbody = emailbody + "<i>Not Receiver erased</i><br/>";

                    }

                    emailbody = emailbody + "<br/>List of Journal Audit Receiver NOT erased because older than " + var01 + " days but with an ERROR in erased operation" +
                            "<br/>";

                    // Same empty-list handling for the receivers whose erase failed.
                    if (list02.Count > 0)
                    {

                        for (int i = 0; i < list02.Count; i++)
                        {

                            emailbody = emailbody + list02[i] + "<br/>";
           
                        }

                    }
                    else
                    {

                        emailbody = emailbody + "<i>Not Receiver with ERROR in erased operation</i><br/>";

                    }

                    // This template closes with the user and partition that ran the erase, with no
                    // 'Additional information' heading.
                    emailbody = emailbody + "<br/>----------------------------" +
                            "<br/>Erased operation by user #USER# on #PARTITION#" +
                            "<br/>";

                    // Only #PARTITION# and #USER# are used here; no #ALARMNAME# token appears in
                    // this body.
                    emailbody = emailbody.Replace("#PARTITION#", lpar.ToUpper()).Replace("#USER#", user);

                    LogWriter.writeLogMessage(emailbody, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "BODY OF CleanJRNRCV ALARM MAIL", null, lpar);

                }
                else if (alarmType.Equals("CHECKUSERERROR"))
                {

                    // var01 carries the error text returned for the user and is inserted
                    // unchanged.
                    LogWriter.writeLogMessage("SENDING MAIL CHECK USER ERROR ALARM", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null, lpar);

                    emailbody = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", culture) + "<br/>" +
                                "The user #USER# on #PARTITION# return this error:<br/>" + var01 + "<br/>";

                    // The user is inserted as passed, while the partition is upper-cased.
                    emailbody = emailbody.Replace("#PARTITION#", lpar.ToUpper()).Replace("#USER#", user);

                    LogWriter.writeLogMessage(emailbody, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "BODY OF CHECK USER ERROR ALARM MAIL", null, lpar);

                }
                // PING
                else if (alarmType.Equals("PING"))
                {

                    // list01 must hold at least one entry, the ping error, and var01 is the
                    // timeout in milliseconds.
                    LogWriter.writeLogMessage("SENDING MAIL PING ALARM", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null, lpar);

                    // In HTML the \r\n sequences and spaces collapse to a single space, so only
                    // the <br/> tags start new lines in the rendered mail.
                    emailbody = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", culture) + "<br/>" +
                                "#PARTITION# does not respond and return this error:<br/>" + 
                                "\r\n                               Error: " + list01[0] +
                                "\r\n                               Ping timeout: " + var01 + " msec<br/>";

                    emailbody = emailbody.Replace("#PARTITION#", lpar.ToUpper());

                    LogWriter.writeLogMessage(emailbody, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "BODY OF PING ALARM MAIL", null, lpar);

                }

                // This footer is appended for every alarmType, including one that matched no
                // branch.
                emailbody = emailbody + "<br/>" +
                            "Mail from Computer Name: #PCNAME# and IP: #IPADDRESSPC#" + "<br/>" +
                            "By IBM i Profile: " + user;

                // #IPADDRESSPC# is filled with what Utility.getIPAddress returns for the host
                // name, followed by the host name in brackets.
                emailbody = emailbody.Replace("#PCNAME#", System.Environment.MachineName).Replace("#IPADDRESSPC#", Utility.getIPAddress(hostname) + " (" + hostname + ")");

                // The body goes out as text/html, so the <br/> and table markup built above
                // renders in the mail client.
                message.Body = new TextPart("html")
                {
                    Text = emailbody
                };

                // Limits the protocols to TLS 1.0, 1.1 and 1.2 for the SSLTLS mode only; the other
                // modes keep the client's defaults.
                if (IBMiMonitoringFacilityCheck.connTypeSaved.Equals("SSLTLS"))
                    client.SslProtocols = SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12;

                // SSL/TLS
                if (IBMiMonitoringFacilityCheck.connTypeSaved.Equals("SSLTLS"))
                {

                    // connTypeSaved picks the mode. 'SSLTLS' starts TLS as soon as the socket
                    // opens, and 'STARTTLS' upgrades after the server greeting. Any other value
                    // connects without encryption. portSaved must parse as an integer in every
                    // mode.
                    client.Connect(IBMiMonitoringFacilityCheck.smtpServerSaved, Int32.Parse(IBMiMonitoringFacilityCheck.portSaved), SecureSocketOptions.SslOnConnect);

                }
                else if (IBMiMonitoringFacilityCheck.connTypeSaved.Equals("STARTTLS"))
                {

                    client.Connect(IBMiMonitoringFacilityCheck.smtpServerSaved, Int32.Parse(IBMiMonitoringFacilityCheck.portSaved), SecureSocketOptions.StartTls);

                }
                else
                {

                    client.Connect(IBMiMonitoringFacilityCheck.smtpServerSaved, Int32.Parse(IBMiMonitoringFacilityCheck.portSaved), SecureSocketOptions.None);

                }

                // Logs in only when both user and password are non-empty; otherwise the mail is
                // sent without authentication.
                if (IBMiMonitoringFacilityCheck.userSaved != "" && IBMiMonitoringFacilityCheck.passwordSaved != "")
                    client.Authenticate(IBMiMonitoringFacilityCheck.userSaved, IBMiMonitoringFacilityCheck.passwordSaved);

                // Summary of the connection settings and recipient list for the DEBUG log; the
                // password is not part of it.
                string errorRow = "user:" + IBMiMonitoringFacilityCheck.userSaved + " \r\n                                    SSL: " + IBMiMonitoringFacilityCheck.connTypeSaved +
                                  "\r\n                                    host: " + IBMiMonitoringFacilityCheck.smtpServerSaved +
                                  "\r\n                                    port: " + IBMiMonitoringFacilityCheck.portSaved +
                                  "\r\n                                    to: " + message.To;

                LogWriter.writeLogMessage("MAIL SENT INFO " + errorRow, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null, lpar);

                // The mail is sent first, then Disconnect(true) quits the session before closing
                // the connection.
                client.Send(message);
                client.Disconnect(true);

                LogWriter.writeLogMessage("MAIL SENT", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null, lpar);



            }
            catch (Exception ex)
            {

                // Failures from parsing, list indexing, connecting, authenticating or sending all
                // arrive here, together with this method's name.
                ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "", false);

            }

        }



    }

}
