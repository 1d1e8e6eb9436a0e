/*
 * Runs the scheduled security monitoring reports for one event type. For each partition it scans
 * the schedule entries; for each entry that names that partition and lists the event type, it
 * looks up the partition description in the credentials list, decides whether a daily or weekly
 * run is due today, and calls ExecuteSecMonitoringReport with the entry's mail settings. An
 * out-of-memory result is retried after a pause. Any exception ends the whole run through
 * ExceptionManager, and the step name of the last report call is returned, empty if none ran.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;


namespace ServiceIBMiMFCheckSecurityMonitoring
{
    class CreateReportSecurity
    {

        public String createSecurityReport(List<String> validLparList,List<String> lparCredentialsList,String eventType,List<string> reportSchedulationList)
        {
            String stepname = String.Empty;
            try
            {
                // DayOfWeek.ToString gives the English enum name whatever the culture, so the
                // comparison with "Monday" below holds on any locale.
                String nowDayOfWeek = DateTime.Now.DayOfWeek.ToString();


                for (int i = 0; i < validLparList.Count; i++) //per ogni LPAR configurata entro in loop e controllo se devo fare o meno report
                {
                    bool dailyReport = false;
                    bool sevenDaysReport = false;

                    String lparDescription = "";
                    String mail = "";
                    String mailAttachment = "0";
                    for (int s = 0; s < reportSchedulationList.Count; s++)
                    {
                        // Schedule entries are '§'-separated: index 2 is the report list, 3 the
                        // report type, 4 the partition key, 6 the mail recipients and 7 the
                        // attachment flag; fewer than 8 fields throws and ends the whole run.
                        String[] splittedCurrentRport = reportSchedulationList[s].Split(new char[] { '§' });
                        String fkLpar = splittedCurrentRport[4];


                        String reportsList = splittedCurrentRport[2];

                        int reportType = int.Parse(splittedCurrentRport[3]);
                        // Both tests are substring matches: the partition string need only contain
                        // the entry's key, and the event type need only appear somewhere in the
                        // report list text.
                        if (validLparList[i].Contains(fkLpar) && reportsList.Contains(eventType))
                        {
                            // Type 1 is the weekly report and type 2 the daily one; any other
                            // value sets neither flag, so the entry runs nothing.
                            sevenDaysReport = reportType == 1;
                            dailyReport = reportType == 2;

                            mail = splittedCurrentRport[6];
                            mailAttachment = splittedCurrentRport[7];
                            String schedulationType;

                            for (int j = 0; j < lparCredentialsList.Count; j++)
                            {
                                // The first credentials entry containing the partition string is
                                // used, and its sixth '§§'-separated field becomes the
                                // description; if none matches, the description from an earlier
                                // entry for this partition, or an empty string, is kept.
                                if (lparCredentialsList[j].Contains(validLparList[i]))
                                {
                                    String[] currentLparCredentials = lparCredentialsList[j].Split(new string[] { "§§" }, StringSplitOptions.None);
                                    lparDescription = currentLparCredentials[5];
                                    break;
                                }
                            }
                            schedulationType = "";

                            // Each schedule entry runs as its own type: a daily one every day,
                            // a weekly one only on Monday.
                            if (sevenDaysReport && nowDayOfWeek.Equals("Monday"))
                                schedulationType = "Seven Days";
                            if (dailyReport)
                                schedulationType = "Daily";

                            if (schedulationType != "")
                            {
                                stepname = ExecuteSecMonitoringReport.executeReportSecurityMonitoring(validLparList[i], eventType, schedulationType, lparDescription,
                                    mail, mailAttachment);

                                int attempt = 0;
                                // An "errorOutOfMemory" result is retried at most twice, waiting
                                // 180000 ms (three minutes) before each retry, so one entry can
                                // hold the loop for about six minutes plus report time.
                                while (stepname == "errorOutOfMemory" && attempt < 2)
                                {
                                    System.Threading.Thread.Sleep(180000);
                                    attempt++;
                                    LogWriter.writeLogMessage("Restart Create " + eventType + " Report", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Report: " + eventType, null, validLparList[i]);
                                    stepname = ExecuteSecMonitoringReport.executeReportSecurityMonitoring(validLparList[i], eventType, schedulationType, lparDescription,
                                    mail, mailAttachment);

                                }
                                if(attempt==2 && stepname == "errorOutOfMemory")
                                    LogWriter.writeLogMessage("Memory not available for Create " + eventType + " Report", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Report: " + eventType, null, validLparList[i]);
                            }
                        }
                    }


                }
            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name);

            }

            return stepname;
        }


    }
}
