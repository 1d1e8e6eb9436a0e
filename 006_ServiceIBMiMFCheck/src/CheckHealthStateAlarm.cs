using System;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using System.Text;
using System.Text.RegularExpressions;
using com.ibm.as400.access;
using System.Data;
using System.Data.SQLite;
using NLog;
using NLog.Config;
using NLog.Targets;
using System.Collections.Generic;
using System.Globalization;

namespace ServiceIBMiMFCheck
{
    class CheckHealthStateAlarm
    {
        public void checkAlarmState(int indexListCountCriticalCycle, String configAlarm, List<int> listCountCriticalCycles, List<int> listCountAlarmBeforeAction, List<Boolean> listIsSecondRoundCritical, String tagTimer = "", String defaultRecipient = "")
        {
            try
            {
                string partition = "";

                string username = "";
                string password = "";
                string idConfigurationIASP = "";

                string dayTimestamp = "";
                DateTime fullTimestamp = DateTime.MinValue;

                List<String> listCalendarServer = new List<String>();
                bool constraintCalendarServer = false;
                bool recordCalendarServer = false;
                bool thereAreConstraintCalendarServer = false;

                com.ibm.as400.access.AS400JDBCConnection connAS400 = null;
                java.sql.ResultSet resultSet;
                java.sql.Statement statement;

                string[] configAlarmSplit = configAlarm.Split(new string[] { "§?§" }, StringSplitOptions.None);
                string IDalarm = configAlarmSplit[0];
                string alarmName = configAlarmSplit[2];
                string alarmType = configAlarmSplit[3];
                if (alarmType.Equals("1"))
                    alarmType = "ASP";
                if (alarmType.Equals("2"))
                    alarmType = "IASP";
                if (alarmType.Equals("3"))
                    alarmType = "CPU";
                if (alarmType.Equals("4"))
                    alarmType = "MSGQ";
                if (alarmType.Equals("5"))
                    alarmType = "HST";
                if (alarmType.Equals("6"))
                    alarmType = "SBS";
                if (alarmType.Equals("7"))
                    alarmType = "JOB";
                if (alarmType.Equals("8"))
                    alarmType = "TEMPSTORAGE";
                if (alarmType.Equals("9"))
                    alarmType = "CleanJRNRCV";
                if (alarmType.Equals("10"))
                    alarmType = "PING";

                LogWriter.writeLogMessage(alarmType, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "alarm type started", null, partition);

                Double alarmThreshold = -1;
                string alarmMsgId = "";

                if (configAlarmSplit[4] != "")
                {
                    double doubleValue;

                    if (double.TryParse(configAlarmSplit[4], out doubleValue))
                        alarmThreshold = double.Parse(configAlarmSplit[4]);
                    else
                        alarmMsgId = configAlarmSplit[4];
                }

                int alarmCycles = Int32.Parse(configAlarmSplit[5]);
                int criticalCycle = 0;
                if (configAlarmSplit[6] != "")
                {
                    criticalCycle = Int32.Parse(configAlarmSplit[6]);
                }
                string notificationType = configAlarmSplit[7];
                if (notificationType.Equals("1"))
                    notificationType = "MAIL";
                string eMailAddress = configAlarmSplit[8];
                string group = "";
                int group_counting = 0;

                if (configAlarmSplit[9].Contains(":"))
                    group = configAlarmSplit[9];
                else if (configAlarmSplit[9] != "")
                    group_counting = Int32.Parse(configAlarmSplit[9]);

                string param01 = configAlarmSplit[10];
                string param02 = configAlarmSplit[11];
                string param03 = configAlarmSplit[12];
                string param04 = configAlarmSplit[13];

                string idCalendar = "";
                if (configAlarmSplit.Length > 14)
                {
                    idCalendar = configAlarmSplit[14];
                }

                SQLiteConnection connection = new SQLiteConnection(Utility.connectionStringLicenseKeys);
                connection.Open();
                SQLiteCommand command = new SQLiteCommand(connection);

                command.CommandText = "SELECT LPAR FROM LPAR JOIN ConfigurationAlarm on id_LPAR=@idLPAR";
                command.Parameters.AddWithValue("@idLPAR", configAlarmSplit[1]);

                LogWriter.writeLogMessage(command.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Select Partition to check Alarm Service Server Version",
                null, partition);

                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    partition = reader.GetString(0);
                }
                reader.Close();
                command.Parameters.Clear();

                command.CommandText = "SELECT user,pwdCrypt,idIASP FROM ConfigurationServer where LPAR=@LPAR";
                command.Parameters.AddWithValue("@LPAR", partition);

                LogWriter.writeLogMessage(command.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Select USER, PASSWORD AND IASP for partition " + partition +
                " to check Alarm Service Server Version", null, partition);

                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    username = reader.GetString(0);
                    password = IBMiMonitoringFacilityCheck.Decode(reader.GetString(1));
                    idConfigurationIASP = reader.GetString(2);
                }
                reader.Close();
                command.Parameters.Clear();

                if ((username != "" && password != ""))
                {
                    connAS400 = IBMiMonitoringFacilityCheck.connectJdbcAS400(partition, username, password, tagTimer, false, null);

                    if (connAS400 != null)
                    {
                        IBMiMonitoringFacilityCheck.alreadyWrittenLogConnectionException = false;

                        String dateAS400 = "",
                        timeAS400 = "";
                        String query1 = @"SELECT REPLACE(cast(current_date as char(10)),'-','') as date,REPLACE(cast(current_time as char(8)),'.','') as time FROM sysibm.sysdummy1";

                        LogWriter.writeLogMessage(query1, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Check Current DateTime Server", null, partition);

                        statement = connAS400.createStatement();
                        resultSet = Utility.executeQueryCheckQSYS2(query1, statement);
                        while (resultSet.next())
                        {
                            dateAS400 = resultSet.getString("date").Trim();
                            timeAS400 = resultSet.getString("time").Trim();
                        }

                        string year = dateAS400.Substring(0, 4);
                        string month = dateAS400.Substring(4, 2);
                        string day = dateAS400.Substring(6, 2);
                        string fullDayAS400 = year + "-" + month + "-" + day;

                        dayTimestamp = DateTime.ParseExact(fullDayAS400, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture).DayOfWeek.ToString();
                        string hour = timeAS400.Substring(0, 2);
                        string minutes = timeAS400.Substring(2, 2);
                        string fullTimeAS400 = hour + ":" + minutes;
                        fullTimestamp = DateTime.ParseExact(fullTimeAS400, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        DateTime localTimestamp = DateTime.Now;
                        String dateFinalLocatdatabase = localTimestamp.ToString("yyyyMMddHHmmss");

                        string year = dateFinalLocatdatabase.Substring(0, 4);
                        string month = dateFinalLocatdatabase.Substring(4, 2);
                        string day = dateFinalLocatdatabase.Substring(6, 2);
                        string fullDayLocal = year + "-" + month + "-" + day;
                        dayTimestamp = DateTime.ParseExact(fullDayLocal, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture).DayOfWeek.ToString();

                        string hour = dateFinalLocatdatabase.Substring(8, 2);
                        string minutes = dateFinalLocatdatabase.Substring(10, 2);
                        string fullTimeLocal = hour + ":" + minutes;
                        fullTimestamp = DateTime.ParseExact(fullTimeLocal, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                    }
                }

                if (idCalendar != "")
                {
                    thereAreConstraintCalendarServer = true;
                    string[] IDcalendarSplit = idCalendar.Split(new Char[] { ',' });
                    for (int i = 0; i < IDcalendarSplit.Length; i++)
                    {
                        command.CommandText = @"select name,mon,hStart_mon,hEnd_mon,tue,hStart_tue,hEnd_tue,wed,hStart_wed,hEnd_wed,thu,hStart_thu,hEnd_thu,fri,hStart_fri,
                        hEnd_fri,sat,hStart_sat,hEnd_sat,sun,hStart_sun,hEnd_sun from Calendar where id_calendar=" + Int32.Parse(IDcalendarSplit[i]);

                        reader = command.ExecuteReader();

                        LogWriter.writeLogMessage(command.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query get calendards", null, partition);

                        while (reader.Read())
                        {
                            string nameCalendar = reader.GetString(0);
                            string day1 = reader.GetInt32(1).ToString();
                            if (day1.Contains("1"))
                                day1 = "Monday";
                            string hStart_mon = reader.GetString(2);
                            string hEnd_mon = reader.GetString(3);
                            string day2 = reader.GetInt32(4).ToString();
                            if (day2.Contains("1"))
                                day2 = "Tuesday";
                            string hStart_tue = reader.GetString(5);
                            string hEnd_tue = reader.GetString(6);
                            string day3 = reader.GetInt32(7).ToString();
                            if (day3.Contains("1"))
                                day3 = "Wednesday";
                            string hStart_wed = reader.GetString(8);
                            string hEnd_wed = reader.GetString(9);
                            string day4 = reader.GetInt32(10).ToString();
                            if (day4.Contains("1"))
                                day4 = "Thursday";
                            string hStart_thu = reader.GetString(11);
                            string hEnd_thu = reader.GetString(12);
                            string day5 = reader.GetInt32(13).ToString();
                            if (day5.Contains("1"))
                                day5 = "Friday";
                            string hStart_fri = reader.GetString(14);
                            string hEnd_fri = reader.GetString(15);
                            string day6 = reader.GetInt32(16).ToString();
                            if (day6.Contains("1"))
                                day6 = "Saturday";
                            string hStart_sat = reader.GetString(17);
                            string hEnd_sat = reader.GetString(18);
                            string day7 = reader.GetInt32(19).ToString();
                            if (day7.Contains("1"))
                                day7 = "Sunday";
                            string hStart_sun = reader.GetString(20);
                            string hEnd_sun = reader.GetString(21);

                            string calendarInfo = nameCalendar + "§" +
                                                day1 + "§" + hStart_mon + "§" + hEnd_mon + "§" +
                                                day2 + "§" + hStart_tue + "§" + hEnd_tue + "§" +
                                                day3 + "§" + hStart_wed + "§" + hEnd_wed + "§" +
                                                day4 + "§" + hStart_thu + "§" + hEnd_thu + "§" +
                                                day5 + "§" + hStart_fri + "§" + hEnd_fri + "§" +
                                                day6 + "§" + hStart_sat + "§" + hEnd_sat + "§" +
                                                day7 + "§" + hStart_sun + "§" + hEnd_sun;
                            listCalendarServer.Add(calendarInfo);
                        }
                        reader.Close();
                    }
                }
                command.Dispose();
                connection.Close();

                if (thereAreConstraintCalendarServer)
                {
                    for (int i = 0; i < listCalendarServer.Count; i++)
                    {
                        string[] calendar = listCalendarServer[i].Split(new Char[] { '§' });
                        string serverday1 = calendar[1];
                        string serverhStart_mon = calendar[2];
                        string serverhEnd_mon = calendar[3];
                        string serverday2 = calendar[4];
                        string serverhStart_tue = calendar[5];
                        string serverhEnd_tue = calendar[6];
                        string serverday3 = calendar[7];
                        string serverhStart_wed = calendar[8];
                        string serverhEnd_wed = calendar[9];
                        string serverday4 = calendar[10];
                        string serverhStart_thu = calendar[11];
                        string serverhEnd_thu = calendar[12];
                        string serverday5 = calendar[13];
                        string serverhStart_fri = calendar[14];
                        string serverhEnd_fri = calendar[15];
                        string serverday6 = calendar[16];
                        string serverhStart_sat = calendar[17];
                        string serverhEnd_sat = calendar[18];
                        string serverday7 = calendar[19];
                        string serverhStart_sun = calendar[20];
                        string serverhEnd_sun = calendar[21];

                        if (dayTimestamp.Contains("Monday"))
                        {
                            if (!serverday1.Equals("Monday"))
                            {
                                if (!constraintCalendarServer)
                                    recordCalendarServer = false;
                            }
                            else
                            {
                                DateTime startTimeAS400 = DateTime.ParseExact(serverhStart_mon, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                                DateTime endTimeAS400 = DateTime.ParseExact(serverhEnd_mon, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                                if (IsBetweenTwoDates(fullTimestamp, startTimeAS400, endTimeAS400))
                                {
                                    recordCalendarServer = true;
                                    constraintCalendarServer = true;
                                }
                                else
                                {
                                    if (!constraintCalendarServer)
                                        recordCalendarServer = false;
                                }
                            }
                        }
                        else if (dayTimestamp.Contains("Tuesday"))
                        {
                            if (!serverday2.Equals("Tuesday"))
                            {
                                if (!constraintCalendarServer)
                                    recordCalendarServer = false;
                            }
                            else
                            {
                                DateTime startTimeAS400 = DateTime.ParseExact(serverhStart_tue, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                                DateTime endTimeAS400 = DateTime.ParseExact(serverhEnd_tue, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                                if (IsBetweenTwoDates(fullTimestamp, startTimeAS400, endTimeAS400))
                                {
                                    recordCalendarServer = true;
                                    constraintCalendarServer = true;
                                }
                                else
                                {
                                    if (!constraintCalendarServer)
                                        recordCalendarServer = false;
                                }
                            }
                        }
                        else if (dayTimestamp.Contains("Wednesday"))
                        {
                            if (!serverday3.Equals("Wednesday"))
                            {
                                if (!constraintCalendarServer)
                                    recordCalendarServer = false;
                            }
                            else
                            {
                                DateTime startTimeAS400 = DateTime.ParseExact(serverhStart_wed, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                                DateTime endTimeAS400 = DateTime.ParseExact(serverhEnd_wed, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                                if (IsBetweenTwoDates(fullTimestamp, startTimeAS400, endTimeAS400))
                                {
                                    recordCalendarServer = true;
                                    constraintCalendarServer = true;
                                }
                                else
                                {
                                    if (!constraintCalendarServer)
                                        recordCalendarServer = false;
                                }
                            }
                        }
                        else if (dayTimestamp.Contains("Thursday"))
                        {
                            if (!serverday4.Equals("Thursday"))
                            {
                                if (!constraintCalendarServer)
                                    recordCalendarServer = false;
                            }
                            else
                            {
                                DateTime startTimeAS400 = DateTime.ParseExact(serverhStart_thu, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                                DateTime endTimeAS400 = DateTime.ParseExact(serverhEnd_thu, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                                if (IsBetweenTwoDates(fullTimestamp, startTimeAS400, endTimeAS400))
                                {
                                    recordCalendarServer = true;
                                    constraintCalendarServer = true;
                                }
                                else
                                {
                                    if (!constraintCalendarServer)
                                        recordCalendarServer = false;
                                }
                            }
                        }
                        else if (dayTimestamp.Contains("Friday"))
                        {
                            if (!serverday5.Equals("Friday"))
                            {
                                if (!constraintCalendarServer)
                                    recordCalendarServer = false;
                            }
                            else
                            {
                                DateTime startTimeAS400 = DateTime.ParseExact(serverhStart_fri, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                                DateTime endTimeAS400 = DateTime.ParseExact(serverhEnd_fri, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                                if (IsBetweenTwoDates(fullTimestamp, startTimeAS400, endTimeAS400))
                                {
                                    recordCalendarServer = true;
                                    constraintCalendarServer = true;
                                }
                                else
                                {
                                    if (!constraintCalendarServer)
                                        recordCalendarServer = false;
                                }
                            }
                        }
                        else if (dayTimestamp.Contains("Saturday"))
                        {
                            if (!serverday6.Equals("Saturday"))
                            {
                                if (!constraintCalendarServer)
                                    recordCalendarServer = false;
                            }
                            else
                            {
                                DateTime startTimeAS400 = DateTime.ParseExact(serverhStart_sat, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                                DateTime endTimeAS400 = DateTime.ParseExact(serverhEnd_sat, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                                if (IsBetweenTwoDates(fullTimestamp, startTimeAS400, endTimeAS400))
                                {
                                    recordCalendarServer = true;
                                    constraintCalendarServer = true;
                                }
                                else
                                {
                                    if (!constraintCalendarServer)
                                        recordCalendarServer = false;
                                }
                            }
                        }
                        else if (dayTimestamp.Contains("Sunday"))
                        {
                            if (!serverday7.Equals("Sunday"))
                            {
                                if (!constraintCalendarServer)
                                    recordCalendarServer = false;
                            }
                            else
                            {
                                DateTime startTimeAS400 = DateTime.ParseExact(serverhStart_sun, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                                DateTime endTimeAS400 = DateTime.ParseExact(serverhEnd_sun, "HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                                if (IsBetweenTwoDates(fullTimestamp, startTimeAS400, endTimeAS400))
                                {
                                    recordCalendarServer = true;
                                    constraintCalendarServer = true;
                                }
                                else
                                {
                                    if (!constraintCalendarServer)
                                        recordCalendarServer = false;
                                }
                            }
                        }
                    }
                }

                if ((thereAreConstraintCalendarServer && recordCalendarServer) || !thereAreConstraintCalendarServer)
                {
                    if (connAS400 != null)
                    {
                        switch (alarmType)
                        {
                            case "ASP":

                                 var query2 = @"SELECT
                                cast(cast(TOTAL_CAPACITY-TOTAL_CAPACITY_AVAILABLE as DECIMAL(20,3))/TOTAL_CAPACITY as DECIMAL(20,3))*100 as percASPCapacity,
                                TOTAL_CAPACITY as totalCapacityMB, TOTAL_CAPACITY_AVAILABLE as totalCapacityAvailableMB
                                FROM QSYS2#IASP#.ASP_INFO
                                WHERE ASP_NUMBER=1";

                                query2 = Utility.checkIASP(idConfigurationIASP, query2);

                                LogWriter.writeLogMessage(query2, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Check SYSBAS Threshold Service Server Version", null, partition);

                                Double percSYSBASCapacity = 0;
                                int totalCapacityMB = 0;
                                int totalCapacityAvailableMB = 0;

                                statement = connAS400.createStatement();
                                resultSet = Utility.executeQueryCheckQSYS2(query2, statement);
                                while (resultSet.next())
                                {
                                    percSYSBASCapacity = resultSet.getDouble("percASPCapacity");
                                    totalCapacityMB = resultSet.getInt("totalCapacityMB");
                                    totalCapacityAvailableMB = resultSet.getInt("totalCapacityAvailableMB");
                                }

                                if (percSYSBASCapacity > alarmThreshold)
                                {
                                    listCountCriticalCycles[indexListCountCriticalCycle]++;

                                    if (listCountCriticalCycles[indexListCountCriticalCycle] == criticalCycle)
                                    {
                                        listCountCriticalCycles[indexListCountCriticalCycle] = 0;

                                        if (!listIsSecondRoundCritical[indexListCountCriticalCycle])
                                        {
                                            listIsSecondRoundCritical[indexListCountCriticalCycle] = true;

                                            if (notificationType.Equals("MAIL"))
                                                SendMailCriticalMessage.sendAlertMail(partition, username, alarmName,
                                                    alarmType, eMailAddress, alarmThreshold.ToString(), alarmCycles.ToString(),
                                                    criticalCycle.ToString(), percSYSBASCapacity.ToString(), totalCapacityMB.ToString(),
                                                    totalCapacityAvailableMB.ToString(), "", "", "", "", "", "", null, null, null, null, null, null, null, null, null);
                                        }
                                        else
                                        {
                                            listCountAlarmBeforeAction[indexListCountCriticalCycle]++;
                                            if (listCountAlarmBeforeAction[indexListCountCriticalCycle] == group_counting)
                                            {
                                                listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;

                                                if (notificationType.Equals("MAIL"))
                                                    SendMailCriticalMessage.sendAlertMail(partition, username, alarmName,
                                                        alarmType, eMailAddress, alarmThreshold.ToString(), alarmCycles.ToString(),
                                                        criticalCycle.ToString(), percSYSBASCapacity.ToString(),
                                                        totalCapacityMB.ToString(), totalCapacityAvailableMB.ToString(),
                                                        group_counting.ToString(), "", "", "", "", "", null, null, null, null, null, null, null, null, null);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    listCountCriticalCycles[indexListCountCriticalCycle] = 0;
                                    listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;
                                    listIsSecondRoundCritical[indexListCountCriticalCycle] = false;
                                }

                                break;

                            case "IASP":

                                 var query3 = @"SELECT
                                cast(cast(TOTAL_CAPACITY-TOTAL_CAPACITY_AVAILABLE as DECIMAL(20,3))/TOTAL_CAPACITY as DECIMAL(20,3))*100 as percIASPCapacity,
                                TOTAL_CAPACITY as totalCapacityMB, TOTAL_CAPACITY_AVAILABLE as totalCapacityAvailableMB,
                                ASP_NUMBER, DEVICE_DESCRIPTION_NAME
                                FROM QSYS2#IASP#.ASP_INFO
                                WHERE ASP_NUMBER>=33 and ASP_NUMBER<=255";

                                query3 = Utility.checkIASP(idConfigurationIASP, query3);

                                LogWriter.writeLogMessage(query3, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Check IASP Threshold Service Server Version", null, partition);

                                
                                Double percIASPCapacity = 0;
                                int totalIASPCapacityMB = 0;
                                int totalIASPCapacityAvailableMB = 0;
                                int IASPasp_number = 0;
                                string IASPdevice_description_name = "";

                                statement = connAS400.createStatement();
                                resultSet = Utility.executeQueryCheckQSYS2(query3, statement);
                                while (resultSet.next())
                                {
                                    // With several IASPs the fullest one is kept and checked.
                                    if (resultSet.getDouble("percIASPCapacity") < percIASPCapacity) continue;
                                    percIASPCapacity = resultSet.getDouble("percIASPCapacity");
                                    totalIASPCapacityMB = resultSet.getInt("totalCapacityMB");
                                    totalIASPCapacityAvailableMB = resultSet.getInt("totalCapacityAvailableMB");
                                    IASPasp_number = resultSet.getInt("ASP_NUMBER");
                                    IASPdevice_description_name = resultSet.getString("DEVICE_DESCRIPTION_NAME");
                                }

                                if (percIASPCapacity > alarmThreshold)
                                {
                                    listCountCriticalCycles[indexListCountCriticalCycle]++;

                                    if (listCountCriticalCycles[indexListCountCriticalCycle] == criticalCycle)
                                    {
                                        listCountCriticalCycles[indexListCountCriticalCycle] = 0;

                                        if (!listIsSecondRoundCritical[indexListCountCriticalCycle])
                                        {
                                            listIsSecondRoundCritical[indexListCountCriticalCycle] = true;

                                            if (notificationType.Equals("MAIL"))
                                                SendMailCriticalMessage.sendAlertMail(partition, username, alarmName,
                                                    alarmType, eMailAddress, alarmThreshold.ToString(), alarmCycles.ToString(),
                                                    criticalCycle.ToString(), percIASPCapacity.ToString(), totalIASPCapacityMB.ToString(),
                                                    totalIASPCapacityAvailableMB.ToString(), "", "", "", "", IASPasp_number.ToString(),
                                                    IASPdevice_description_name, null, null, null, null, null, null, null, null, null);
                                        }
                                        else
                                        {
                                            listCountAlarmBeforeAction[indexListCountCriticalCycle]++;
                                            if (listCountAlarmBeforeAction[indexListCountCriticalCycle] == group_counting)
                                            {
                                                listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;

                                                if (notificationType.Equals("MAIL"))
                                                    SendMailCriticalMessage.sendAlertMail(partition, username, alarmName,
                                                        alarmType, eMailAddress, alarmThreshold.ToString(), alarmCycles.ToString(),
                                                        criticalCycle.ToString(), percIASPCapacity.ToString(), totalIASPCapacityMB.ToString(),
                                                        totalIASPCapacityAvailableMB.ToString(), group_counting.ToString(), "", "", "", IASPasp_number.ToString(),
                                                        IASPdevice_description_name, null, null, null, null, null, null, null, null, null);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    listCountCriticalCycles[indexListCountCriticalCycle] = 0;
                                    listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;
                                    listIsSecondRoundCritical[indexListCountCriticalCycle] = false;
                                }

                                break;

                            case "CPU":

                                Double percCPU = 0;

                                string query4 = @"SELECT AVERAGE_CPU_UTILIZATION as percCPUForAllProcessor
                                FROM TABLE(QSYS2#IASP#.SYSTEM_ACTIVITY_INFO()) as x";

                                Boolean cpuquery4test = true;

                                statement = connAS400.createStatement();

                                try
                                {
                                    query4 = Utility.checkIASP(idConfigurationIASP, query4);
                                    LogWriter.writeLogMessage(query4, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Check CPU Threshold Service Server Version", null, partition);

                                    resultSet = Utility.executeQueryCheckQSYS2(query4, statement);
                                    while (resultSet.next())
                                    {
                                        percCPU = resultSet.getDouble("percCPUForAllProcessor");
                                    }
                                }
                                catch (Exception exc)
                                {
                                    if (exc.Message.Contains("SQL0204") && exc.Message.Contains("SYSTEM_ACTIVITY_INFO"))
                                    {
                                        cpuquery4test = false;

                                        query4 = @"SELECT AVERAGE_CPU_UTILIZATION as percCPUForAllProcessor
                                        from QSYS2#IASP#.SYSTEM_STATUS_INFO";
                                    }
                                }

                                if (!cpuquery4test)
                                {
                                    query4 = Utility.checkIASP(idConfigurationIASP, query4);

                                    LogWriter.writeLogMessage(query4, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Check CPU Threshold Service Server Version", null, partition);

                                    resultSet = Utility.executeQueryCheckQSYS2(query4, statement);
                                    while (resultSet.next())
                                    {
                                        percCPU = resultSet.getDouble("percCPUForAllProcessor");
                                    }
                                }

                                if (percCPU > alarmThreshold)
                                {
                                    listCountCriticalCycles[indexListCountCriticalCycle]++;
                                    if (listCountCriticalCycles[indexListCountCriticalCycle] == criticalCycle)
                                    {
                                        listCountCriticalCycles[indexListCountCriticalCycle] = 0;

                                        if (!listIsSecondRoundCritical[indexListCountCriticalCycle])
                                        {
                                            listIsSecondRoundCritical[indexListCountCriticalCycle] = true;
                                            if (notificationType.Equals("MAIL"))
                                                SendMailCriticalMessage.sendAlertMail(partition, username, alarmName,
                                                    alarmType, eMailAddress, alarmThreshold.ToString(), alarmCycles.ToString(),
                                                    criticalCycle.ToString(), percCPU.ToString(), "", "", "", "", "", "", "", "", null, null, null, null, null, null, null, null, null);
                                        }
                                        else
                                        {
                                            listCountAlarmBeforeAction[indexListCountCriticalCycle]++;
                                            if (listCountAlarmBeforeAction[indexListCountCriticalCycle] == group_counting)
                                            {
                                                listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;
                                                if (notificationType.Equals("MAIL"))
                                                    SendMailCriticalMessage.sendAlertMail(partition, username, alarmName,
                                                       alarmType, eMailAddress, alarmThreshold.ToString(), alarmCycles.ToString(),
                                                       criticalCycle.ToString(), percCPU.ToString(), "", "", group_counting.ToString(),
                                                       "", "", "", "", "", null, null, null, null, null, null, null, null, null);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    listCountCriticalCycles[indexListCountCriticalCycle] = 0;
                                    listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;
                                    listIsSecondRoundCritical[indexListCountCriticalCycle] = false;
                                }

                                break;

                            case "TEMPSTORAGE":

                                Double checkTS = 0;
                                string query5 = @"SELECT CURRENT_TEMPORARY_STORAGE
                                from QSYS2#IASP#.SYSTEM_STATUS_INFO";

                                statement = connAS400.createStatement();

                                query5 = Utility.checkIASP(idConfigurationIASP, query5);

                                LogWriter.writeLogMessage(query5, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Check Temporary Storage Threshold Service Server Version", null, partition);

                                resultSet = Utility.executeQueryCheckQSYS2(query5, statement);
                                while (resultSet.next())
                                {
                                    checkTS = resultSet.getDouble("CURRENT_TEMPORARY_STORAGE");
                                }

                                if (checkTS > alarmThreshold)
                                {
                                    String query6 = @"SELECT subsystem,
                                                            SUBSTR(job_name, LOCATE_IN_STRING(job_name,'/',1,2)+1) as JobName,
                                                            SUBSTR(job_name, 1,LOCATE_IN_STRING(job_name,'/',1,1)-1) as JobNumber,
                                                            SUBSTR(job_name, LOCATE_IN_STRING(job_name,'/',1,1)+1,LOCATE_IN_STRING(job_name,'/',1,2)-LOCATE_IN_STRING(job_name,'/',1,1)-1) as ActualJobUser,
                                                            job_type, job_status,TEMPORARY_STORAGE as temporary_storageMB
                                                            FROM TABLE(QSYS2#IASP#.ACTIVE_JOB_INFO()) A
                                                            order by TEMPORARY_STORAGE desc
                                                            LIMIT 10 offset 0";

                                    query6 = Utility.checkIASP(idConfigurationIASP, query6);

                                    LogWriter.writeLogMessage(query6, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query GET First 10 Temporary Storage Job - Alarm Service Server Version", null, partition);

                                    statement = connAS400.createStatement();
                                    resultSet = Utility.executeQueryCheckQSYS2(query6, statement);

                                    String job = string.Empty;
                                    List<string> tempDestroyingJobArray = new List<string>();

                                    while (resultSet.next())
                                    {
                                        job = resultSet.getString("subsystem") + "§" +
                                                resultSet.getString("JobName") + "§" +
                                                resultSet.getString("JobNumber") + "§" +
                                                resultSet.getString("ActualJobUser") + "§" +
                                                resultSet.getString("job_type") + "§" +
                                                resultSet.getString("job_status") + "§" +
                                                resultSet.getString("temporary_storageMB");

                                        tempDestroyingJobArray.Add(job);
                                    }
                                    resultSet.close();

                                    listCountCriticalCycles[indexListCountCriticalCycle]++;

                                    if (listCountCriticalCycles[indexListCountCriticalCycle] == criticalCycle)
                                    {
                                        listCountCriticalCycles[indexListCountCriticalCycle] = 0;

                                        if (!listIsSecondRoundCritical[indexListCountCriticalCycle])
                                        {
                                            listIsSecondRoundCritical[indexListCountCriticalCycle] = true;

                                            if (notificationType.Equals("MAIL"))
                                                SendMailCriticalMessage.sendAlertMail(partition, username, alarmName,
                                                    alarmType, eMailAddress, alarmThreshold.ToString(), alarmCycles.ToString(),
                                                    criticalCycle.ToString(), checkTS.ToString(), "", "", "", "", "", "", "", "", tempDestroyingJobArray, null, null, null,
                                                    null, null, null, null, null);
                                        }
                                        else
                                        {

                                            listCountAlarmBeforeAction[indexListCountCriticalCycle]++;

                                            if (listCountAlarmBeforeAction[indexListCountCriticalCycle] == group_counting)
                                            {
                                                listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;

                                                if (notificationType.Equals("MAIL"))
                                                    SendMailCriticalMessage.sendAlertMail(partition, username, alarmName,
                                                        alarmType, eMailAddress, alarmThreshold.ToString(), alarmCycles.ToString(),
                                                        criticalCycle.ToString(), checkTS.ToString(), "", "", group_counting.ToString(), "", "", "", "", "", tempDestroyingJobArray,
                                                        null, null, null, null, null, null, null, null);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    listCountCriticalCycles[indexListCountCriticalCycle] = 0;
                                    listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;
                                    listIsSecondRoundCritical[indexListCountCriticalCycle] = false;
                                }

                                break;

                            case "MSGQ":
                                List<string> tempMessageQueueLibrary = new List<string>();
                                List<string> tempMessageQueueName = new List<string>();
                                List<string> tempMsgId = new List<string>();
                                List<string> tempMsgText = new List<string>();
                                List<string> tempMsgSeverity = new List<string>();
                                List<string> tempMsgTimestamp = new List<string>();
                                List<string> tempMessageType = new List<string>();
                                List<string> tempMessage2LevelText = new List<string>();

                                String query7 = @"select message_queue_library,message_queue_name,message_id,
                                cast(message_text as varchar(1024)) as message_text, 
                                severity,
                                VARCHAR_FORMAT(Message_timestamp,'YYYY-MM-DD HH24:MI:SS.NNNNNN') as timeStamp,
                                message_type,
                                cast(message_second_level_text as varchar(4096)) as message_second_level_text
                                from QSYS2#IASP#.message_queue_info
                                where
                                VARCHAR_FORMAT(Message_timestamp,'YYYY-MM-DD HH24:MI:SS.NNNNNN') > '#TIMESTAMP#'
                                #IFSEVERITY#
                                #IFMSGID#
                                #IFMSGTXT#
                                #IFMSGQLIB#
                                ORDER BY message_timestamp";

                                query7 = Utility.checkIASP(idConfigurationIASP, query7);

                                query7 = query7.Replace("#TIMESTAMP#", escapeSqlString(group));


                                if (alarmThreshold >= 0)
                                    query7 = query7.Replace("#IFSEVERITY#", "and severity >= " + alarmThreshold);
                                else
                                    query7 = query7.Replace("#IFSEVERITY#", "");

                                if (param01 != "")
                                {

                                    if (param01.StartsWith("*") && param01.EndsWith("*"))
                                        query7 = query7.Replace("#IFMSGID#", "and message_id like '%" + escapeSqlString(param01.Trim('*')) + "%'");
                                    else if (param01.StartsWith("*"))
                                        query7 = query7.Replace("#IFMSGID#", "and message_id like '%" + escapeSqlString(param01.Trim('*')) + "'");
                                    else if (param01.EndsWith("*"))
                                        query7 = query7.Replace("#IFMSGID#", "and message_id like '" + escapeSqlString(param01.Trim('*')) + "%'");
                                    else
                                        query7 = query7.Replace("#IFMSGID#", "and message_id='" + escapeSqlString(param01) + "'");
                                }
                                else
                                    query7 = query7.Replace("#IFMSGID#", "");

                                if (param02 != "")
                                    query7 = query7.Replace("#IFMSGTXT#", "and cast(lower(message_text) as varchar(1024)) like '%" + escapeSqlString(param02.ToLower()) + "%'");
                                else
                                    query7 = query7.Replace("#IFMSGTXT#", "");

                                if (param03 != "")
                                    query7 = query7.Replace("#IFMSGQLIB#", "and message_queue_library ='" + escapeSqlString(param03) + "' and message_queue_name ='" + escapeSqlString(param04) + "'");
                                else
                                    query7 = query7.Replace("#IFMSGQLIB#", "");

                                LogWriter.writeLogMessage(query7, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Check MSGQ Service Server Version", null, partition);

                                statement = connAS400.createStatement();
                                resultSet = Utility.executeQueryCheckQSYS2(query7, statement);
                                while (resultSet.next())
                                {
                                    tempMessageQueueLibrary.Add(resultSet.getString("message_queue_library"));
                                    tempMessageQueueName.Add(resultSet.getString("message_queue_name"));
                                    tempMsgId.Add(resultSet.getString("message_id"));
                                    tempMsgText.Add(resultSet.getString("message_text"));
                                    tempMsgSeverity.Add(resultSet.getInt("severity").ToString());
                                    tempMsgTimestamp.Add(resultSet.getString("timeStamp"));
                                    tempMessageType.Add(resultSet.getString("message_type"));
                                    tempMessage2LevelText.Add(resultSet.getString("message_second_level_text"));
                                }

                                if (tempMessageQueueLibrary.Count > 0)
                                {
                                    List<DateTime> tempMsgTimestampDateTime = new List<DateTime>();

                                    foreach (string msgItem in tempMsgTimestamp)
                                    {
                                        DateTime parsedDate = DateTime.ParseExact(msgItem, "yyyy-MM-dd HH:mm:ss.ffffff", System.Globalization.CultureInfo.InvariantCulture);
                                        tempMsgTimestampDateTime.Add(parsedDate);
                                    }

                                    DateTime maxMsgTimestamp = tempMsgTimestampDateTime.Max();
                                    int max_index = 0;
                                    for (int j = 0; j < tempMsgTimestampDateTime.Count; j++)
                                    {
                                        if (DateTime.Equals(tempMsgTimestampDateTime[j], maxMsgTimestamp))
                                            max_index = j;
                                    }

                                    SQLiteConnection dbconnection = new SQLiteConnection(Utility.connectionStringLicenseKeys);
                                    dbconnection.Open();
                                    command = new SQLiteCommand(dbconnection);

                                    command.CommandText = "UPDATE ConfigurationAlarm SET var06 = @TIMESTAMPNEW WHERE id_configurationAlarm = " + Int32.Parse(IDalarm);
                                    command.Parameters.AddWithValue("@TIMESTAMPNEW", tempMsgTimestamp[max_index]);

                                    LogWriter.writeLogMessage(command.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "INFO",
                                    "Update Timestamp of alarm: " + alarmName, null, partition);

                                    command.ExecuteNonQuery();

                                    command.Dispose();
                                    dbconnection.Close();

                                    IBMiMonitoringFacilityCheck.listConfigurationAlarm[indexListCountCriticalCycle] = IDalarm + "§?§" +
                                                                                        configAlarmSplit[1] + "§?§" +
                                                                                        alarmName + "§?§" + configAlarmSplit[3] + "§?§" +
                                                                                        configAlarmSplit[4] + "§?§" + configAlarmSplit[5] + "§?§" +
                                                                                        configAlarmSplit[6] + "§?§" + configAlarmSplit[7] + "§?§" +
                                                                                        configAlarmSplit[8] + "§?§" + tempMsgTimestamp[max_index] + "§?§" +
                                                                                        param01 + "§?§" + param02 + "§?§" + param03 + "§?§" + param04 + "§?§" + idCalendar;

                                    if (notificationType.Equals("MAIL"))
                                        SendMailCriticalMessage.sendAlertMail(partition, username, alarmName,
                                            alarmType, eMailAddress, alarmThreshold.ToString(), "", "", "", "", "", "", "", "",
                                            "", "", "", tempMessageQueueLibrary,
                                            tempMessageQueueName, tempMsgId, tempMsgText, tempMsgSeverity, tempMsgTimestamp, tempMessageType, tempMessage2LevelText, null);
                                }

                                break;

                            case "HST":

                                List<string> tempMessageTimestamp = new List<string>();
                                List<string> tempMessageID = new List<string>();
                                List<string> tempFromUser = new List<string>();
                                List<string> tempJob = new List<string>();
                                List<string> tempProgram = new List<string>();
                                List<string> tempMsgType = new List<string>();
                                List<string> tempMesgSev = new List<string>();
                                List<string> tempMsgTxt = new List<string>();
                                List<string> tempMessage2LevelTXT = new List<string>();

                                string query8 = @"SELECT VARCHAR_FORMAT(Message_timestamp,'YYYY-MM-DD HH24:MI:SS.NNNNNN') as message_timestamp, message_id, from_user, from_job, from_program, message_type,
                                severity, message_text, message_second_level_text 
                                FROM TABLE(QSYS2#IASP#.HISTORY_LOG_INFO(
				                START_TIME => '#TIMESTAMP#',
				                END_TIME => CURRENT TIMESTAMP)) as X
                                #IFSEVERITY#
                                #IFMSGID#
                                #IFMSGTXT#
                                ORDER BY message_timestamp";

                                query8 = Utility.checkIASP(idConfigurationIASP, query8);

                                query8 = query8.Replace("#TIMESTAMP#", escapeSqlString(group));


                                if (alarmThreshold >= 0)
                                    query8 = query8.Replace("#IFSEVERITY#", "where severity >= " + alarmThreshold);
                                else
                                    query8 = query8.Replace("#IFSEVERITY#", "");

                                if (param01 != "")
                                {
                                    if (query8.Contains("where"))
                                        query8 = query8.Replace("#IFMSGID#", "and message_id='" + escapeSqlString(param01) + "'");
                                    else
                                        query8 = query8.Replace("#IFMSGID#", "where message_id='" + escapeSqlString(param01) + "'");
                                }
                                else
                                    query8 = query8.Replace("#IFMSGID#", "");

                                if (param02 != "")
                                {
                                    if (query8.Contains("where"))
                                        query8 = query8.Replace("#IFMSGTXT#", "and cast(lower(message_text) as varchar(1024)) like '%" + escapeSqlString(param02.ToLower()) + "%'");
                                    else
                                        query8 = query8.Replace("#IFMSGTXT#", "where cast(lower(message_text) as varchar(1024)) like '%" + escapeSqlString(param02.ToLower()) + "%'");

                                }
                                else
                                    query8 = query8.Replace("#IFMSGTXT#", "");

                                LogWriter.writeLogMessage(query8, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Check CPU Threshold Service Server Version", null, partition);

                                statement = connAS400.createStatement();
                                resultSet = Utility.executeQueryCheckQSYS2(query8, statement);
                                while (resultSet.next())
                                {
                                    tempMessageTimestamp.Add(resultSet.getString("message_timestamp"));
                                    tempMessageID.Add(resultSet.getString("message_id"));
                                    tempFromUser.Add(resultSet.getString("from_user"));
                                    tempJob.Add(resultSet.getString("from_job"));
                                    tempProgram.Add(resultSet.getString("from_program"));
                                    tempMsgType.Add(resultSet.getString("message_type"));
                                    tempMesgSev.Add(resultSet.getInt("severity").ToString());
                                    tempMsgTxt.Add(resultSet.getString("message_text"));
                                    tempMessage2LevelTXT.Add(resultSet.getString("message_second_level_text"));
                                }

                                if (tempMessageID.Count > 0)
                                {
                                    List<DateTime> tempMsgTimestampDateTime = new List<DateTime>();

                                    foreach (string msgItem in tempMessageTimestamp)
                                    {
                                        DateTime parsedDate = DateTime.ParseExact(msgItem, "yyyy-MM-dd HH:mm:ss.ffffff", System.Globalization.CultureInfo.InvariantCulture);
                                        tempMsgTimestampDateTime.Add(parsedDate);
                                    }

                                    DateTime maxMsgTimestamp = tempMsgTimestampDateTime.Max();
                                    int max_index = 0;
                                    for (int j = 0; j < tempMsgTimestampDateTime.Count; j++)
                                    {
                                        if (DateTime.Equals(tempMsgTimestampDateTime[j], maxMsgTimestamp))
                                            max_index = j;
                                    }

                                    SQLiteConnection dbconnection = new SQLiteConnection(Utility.connectionStringLicenseKeys);
                                    dbconnection.Open();
                                    command = new SQLiteCommand(dbconnection);

                                    command.CommandText = "UPDATE ConfigurationAlarm SET var06 = @TIMESTAMPNEW WHERE id_configurationAlarm = " + Int32.Parse(IDalarm);
                                    command.Parameters.AddWithValue("@TIMESTAMPNEW", tempMessageTimestamp[max_index]);

                                    LogWriter.writeLogMessage(command.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "INFO",
                                    "Update Timestamp of alarm: " + alarmName, null, partition);

                                    command.ExecuteNonQuery();

                                    command.Dispose();
                                    dbconnection.Dispose();

                                    IBMiMonitoringFacilityCheck.listConfigurationAlarm[indexListCountCriticalCycle] = IDalarm + "§?§" +
                                                                                        configAlarmSplit[1] + "§?§" +
                                                                                        alarmName + "§?§" + configAlarmSplit[3] + "§?§" +
                                                                                        configAlarmSplit[4] + "§?§" + configAlarmSplit[5] + "§?§" +
                                                                                        configAlarmSplit[6] + "§?§" + configAlarmSplit[7] + "§?§" +
                                                                                        configAlarmSplit[8] + "§?§" + tempMessageTimestamp[max_index] + "§?§" +
                                                                                        param01 + "§?§" + param02 + "§?§" + param03 + "§?§" + param04 + "§?§" + idCalendar;

                                    if (notificationType.Equals("MAIL"))
                                        SendMailCriticalMessage.sendAlertMail(partition, username, alarmName,
                                            alarmType, eMailAddress, alarmThreshold.ToString(), "", "", "", "", "", "", "", "",
                                            "", "", "", tempMessageTimestamp,
                                            tempMessageID, tempFromUser, tempJob, tempProgram, tempMsgType, tempMesgSev, tempMsgTxt, tempMessage2LevelTXT);
                                }

                                break;

                            case "SBS":

                                int alarmConstraintAbnormalSubStatus = int.Parse(param02); //ENABLE OR NOT ABNORMAL SUBSYSTEM
                                string subsystem = alarmMsgId;
                                string sbsJobStatus = param03;
                                string sbsTemporaryStorage = param04;
                                string sbsfilter = "";

                                List<string> tempSubsystem;
                                List<string> tempSbsJobName;
                                List<string> tempSbsJobStatus;
                                List<string> tempSbsJobTemporaryStorage;
                                tempSubsystem = new List<string>();
                                tempSbsJobName = new List<string>();
                                tempSbsJobStatus = new List<string>();
                                tempSbsJobTemporaryStorage = new List<string>();

                                string specialwildsubsystem = "";

                                String query9 = @"SELECT subsystem, 
                                Job_Name as JobNameFull,
                                job_status, function_type, function, temporary_storage as temporary_storageMB,
                                cpu_time, total_disk_io_count  
                                FROM Table(QSYS2#IASP#.ACTIVE_JOB_INFO()) t
                                WHERE subsystem#SBSFILTER#";

                                query9 = Utility.checkIASP(idConfigurationIASP, query9);

                                if (!subsystem.Contains('*'))
                                    query9 = query9.Replace("#SBSFILTER#", "='" + escapeSqlString(subsystem) + "'");
                                else
                                {
                                    specialwildsubsystem = subsystem;
                                    specialwildsubsystem = specialwildsubsystem.Replace("*", "%");
                                    query9 = query9.Replace("#SBSFILTER#", " like '" + escapeSqlString(specialwildsubsystem) + "'");
                                }

                                LogWriter.writeLogMessage(query9, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Check SBS Alarm Service Server Version", null, partition);

                                statement = connAS400.createStatement();
                                resultSet = Utility.executeQueryCheckQSYS2(query9, statement);
                                while (resultSet.next())
                                {
                                    tempSubsystem.Add(resultSet.getString("subsystem"));
                                    tempSbsJobName.Add(resultSet.getString("JobNameFull"));
                                    tempSbsJobStatus.Add(resultSet.getString("job_status"));
                                    tempSbsJobTemporaryStorage.Add(resultSet.getInt("temporary_storageMB").ToString());
                                }

                                if (alarmConstraintAbnormalSubStatus == 1 && tempSubsystem.Count == 0)
                                {
                                    listCountCriticalCycles[indexListCountCriticalCycle]++;
                                    if (listCountCriticalCycles[indexListCountCriticalCycle] == criticalCycle)
                                    {
                                        listCountCriticalCycles[indexListCountCriticalCycle] = 0;

                                        if (!listIsSecondRoundCritical[indexListCountCriticalCycle])
                                        {
                                            listIsSecondRoundCritical[indexListCountCriticalCycle] = true;

                                            if (notificationType.Equals("MAIL"))
                                                SendMailCriticalMessage.sendAlertMail(partition, username, alarmName, alarmType, eMailAddress, subsystem, "", alarmCycles.ToString(), criticalCycle.ToString(), "", "", "", "", "", "", "", "", tempSubsystem, null, null, null,
                                                   null, null, null, null, null);
                                        }
                                        else
                                        {
                                            listCountAlarmBeforeAction[indexListCountCriticalCycle]++;
                                            if (listCountAlarmBeforeAction[indexListCountCriticalCycle] == group_counting)
                                            {
                                                listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;

                                                if (notificationType.Equals("MAIL"))
                                                    SendMailCriticalMessage.sendAlertMail(partition, username, alarmName, alarmType, eMailAddress, subsystem, "", alarmCycles.ToString(), criticalCycle.ToString(), group_counting.ToString(), "", "", "", "", "", "", "", tempSubsystem, null, null, null,
                                                       null, null, null, null, null);
                                            }
                                        }
                                    }
                                }
                                else if (tempSubsystem.Count > 0)
                                {
                                    string tempSubstring = "";
                                    List<string> specialSbsArray = new List<string>();
                                    bool alarmDetected = false;
                                    List<string> completeSBSArray = new List<string>();
                                    String completeSBSstring = "";
                                    List<string> tempJOBsArray = new List<string>();

                                    if (sbsJobStatus != "" || sbsTemporaryStorage != "")
                                    {
                                        for (int i = 0; i < tempSubsystem.Count; i++)
                                        {
                                            if (tempSbsJobStatus[i].Trim().Equals(sbsJobStatus))
                                            {
                                                tempSubstring = tempSubsystem[i] + "§" + tempSbsJobName[i] + "§" + tempSbsJobStatus[i] + "§" + tempSbsJobTemporaryStorage[i];
                                                specialSbsArray.Add(tempSubstring);
                                                alarmDetected = true;

                                                completeSBSArray.Add(tempSubsystem[i]);

                                                String query10 = @"SELECT message_timestamp, message_id, message_text,message_second_level_text
                                                FROM TABLE(QSYS2#IASP#.JOBLOG_INFO('#JOBNAME#')) A
                                                order by ordinal_position desc
                                                LIMIT 3 offset 0";

                                                query10 = Utility.checkIASP(idConfigurationIASP, query10);

                                                query10 = query10.Replace("#JOBNAME#", escapeSqlString(tempSbsJobName[i]));

                                                LogWriter.writeLogMessage(query10, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query GET LAST THREE JOB LOG SBS Alarm Service Server Version", null, partition);

                                                statement = connAS400.createStatement();
                                                resultSet = Utility.executeQueryCheckQSYS2(query10, statement);
                                                while (resultSet.next())
                                                {
                                                    completeSBSstring = tempSbsJobName[i] + "§" + resultSet.getTimestamp("message_timestamp").ToString() + "§" + resultSet.getString("message_id") + "§" + resultSet.getString("message_text") + "§" + resultSet.getString("message_second_level_text");
                                                    tempJOBsArray.Add(completeSBSstring);
                                                }
                                            }

                                            if (sbsTemporaryStorage != "")
                                            {
                                                if (Double.Parse(tempSbsJobTemporaryStorage[i]) >= Double.Parse(sbsTemporaryStorage))
                                                {
                                                    tempSubstring = tempSubsystem[i] + "§" + tempSbsJobName[i] + "§" + tempSbsJobTemporaryStorage[i] + "§" + tempSbsJobStatus[i];
                                                    specialSbsArray.Add(tempSubstring);
                                                    alarmDetected = true;

                                                    completeSBSArray.Add(tempSubsystem[i]);
                                                    sbsfilter = "yes";
                                                }
                                            }
                                        }

                                        if (alarmDetected)
                                        {
                                            List<string> completeSBSArrayWithoutDuplicate = (completeSBSArray.Distinct().ToList());

                                            listCountCriticalCycles[indexListCountCriticalCycle]++;
                                            if (listCountCriticalCycles[indexListCountCriticalCycle] == criticalCycle)
                                            {
                                                listCountCriticalCycles[indexListCountCriticalCycle] = 0;

                                                if (!listIsSecondRoundCritical[indexListCountCriticalCycle])
                                                {
                                                    listIsSecondRoundCritical[indexListCountCriticalCycle] = true;

                                                    if (notificationType.Equals("MAIL"))
                                                        SendMailCriticalMessage.sendAlertMail(partition, username, alarmName, alarmType, eMailAddress, subsystem, sbsTemporaryStorage, alarmCycles.ToString(), criticalCycle.ToString(), "", "", "", "", "", sbsfilter, "", "", tempSubsystem, specialSbsArray,
                                                            completeSBSArrayWithoutDuplicate, tempJOBsArray, null, null, null, null, null);
                                                }
                                                else
                                                {
                                                    listCountAlarmBeforeAction[indexListCountCriticalCycle]++;
                                                    if (listCountAlarmBeforeAction[indexListCountCriticalCycle] == group_counting)
                                                    {
                                                        listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;

                                                        if (notificationType.Equals("MAIL"))
                                                            SendMailCriticalMessage.sendAlertMail(partition, username, alarmName, alarmType, eMailAddress, subsystem, sbsTemporaryStorage, alarmCycles.ToString(), criticalCycle.ToString(), group_counting.ToString(), "", "", "", "", sbsfilter, "", "", tempSubsystem, specialSbsArray,
                                                            completeSBSArrayWithoutDuplicate, tempJOBsArray, null, null, null, null, null);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            listCountCriticalCycles[indexListCountCriticalCycle] = 0;
                                            listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;
                                            listIsSecondRoundCritical[indexListCountCriticalCycle] = false;
                                        }

                                    }
                                }
                                else
                                {
                                    listCountCriticalCycles[indexListCountCriticalCycle] = 0;
                                    listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;
                                    listIsSecondRoundCritical[indexListCountCriticalCycle] = false;
                                }

                                break;

                            case "JOB":

                                int alarmConstraintNotActive = Int32.Parse(param02);//ENABLE OR NOT ABNORMAL JOB
                                string specialwildjob = alarmMsgId;
                                string jobStatus = param03;
                                string jobTemporaryStorage = param04;
                                string jobTemporaryStorageExceeded = "";
                                string subsystemFilterName = configAlarmSplit[10];

                                List<string> tempSubsystemNm = new List<string>();
                                List<string> tempJobNameNm = new List<string>();
                                List<string> tempJobStatusNm = new List<string>();
                                List<string> tempJobTemporaryStorage = new List<string>();

                                string JOBsubstring = "";

                                List<string> specialJobArray = new List<string>();
                                bool alarmJOBDetected = false;
                                List<string> jobNamesArray = new List<string>();
                                string subsystemFilter = "";
                                string jobvar = "";

                                List<string> tempJOBsArray3 = new List<string>();

                                var query11 = @"SELECT subsystem, 
                                Job_Name as JobNameFull,
                                job_status, function_type, function, temporary_storage as temporary_storageMB,
                                cpu_time, total_disk_io_count  
                                FROM Table(QSYS2#IASP#.ACTIVE_JOB_INFO()) t
                                WHERE SUBSTR(job_name, LOCATE_IN_STRING(job_name,'/',1,2)+1)#JOBNAME#
                                #IFSBS#";

                                query11 = Utility.checkIASP(idConfigurationIASP, query11);

                                if (!specialwildjob.Contains('*'))
                                    query11 = query11.Replace("#JOBNAME#", "='" + escapeSqlString(specialwildjob) + "'");
                                else
                                {
                                    jobvar = specialwildjob;
                                    jobvar = jobvar.Replace("*", "%");
                                    query11 = query11.Replace("#JOBNAME#", " like '" + escapeSqlString(jobvar) + "'");
                                }

                                if (!subsystemFilterName.Equals("*ALL"))
                                {
                                    if (!subsystemFilterName.Contains('*'))
                                        query11 = query11.Replace("#IFSBS#", "and subsystem='" + escapeSqlString(subsystemFilterName) + "'");
                                    else
                                    {
                                        subsystemFilter = subsystemFilterName;
                                        subsystemFilter = subsystemFilter.Replace("*", "%");
                                        query11 = query11.Replace("#IFSBS#", " and subsystem like '" + escapeSqlString(subsystemFilter) + "'");
                                    }
                                }
                                else
                                    query11 = query11.Replace("#IFSBS#", "");


                                LogWriter.writeLogMessage(query11, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Check JOB Alarm Service Server Version", null, partition);

                                statement = connAS400.createStatement();
                                resultSet = Utility.executeQueryCheckQSYS2(query11, statement);
                                while (resultSet.next())
                                {
                                    tempSubsystemNm.Add(resultSet.getString("subsystem"));
                                    tempJobNameNm.Add(resultSet.getString("JobNameFull"));
                                    tempJobStatusNm.Add(resultSet.getString("job_status"));
                                    tempJobTemporaryStorage.Add(resultSet.getInt("temporary_storageMB").ToString());
                                }

                                if (alarmConstraintNotActive == 1 && tempSubsystemNm.Count == 0)
                                {
                                    listCountCriticalCycles[indexListCountCriticalCycle]++;
                                    if (listCountCriticalCycles[indexListCountCriticalCycle] == criticalCycle)
                                    {
                                        listCountCriticalCycles[indexListCountCriticalCycle] = 0;

                                        if (!listIsSecondRoundCritical[indexListCountCriticalCycle])
                                        {
                                            listIsSecondRoundCritical[indexListCountCriticalCycle] = true;

                                            if (notificationType.Equals("MAIL"))
                                                SendMailCriticalMessage.sendAlertMail(partition, username, alarmName, alarmType, eMailAddress, specialwildjob, "", alarmCycles.ToString(), criticalCycle.ToString(), "", "", subsystemFilterName, "", "", "", "", "", tempSubsystemNm, null, null, null,
                                               null, null, null, null, null);
                                        }
                                        else
                                        {
                                            listCountAlarmBeforeAction[indexListCountCriticalCycle]++;
                                            if (listCountAlarmBeforeAction[indexListCountCriticalCycle] == group_counting)
                                            {
                                                listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;

                                                if (notificationType.Equals("MAIL"))
                                                    SendMailCriticalMessage.sendAlertMail(partition, username, alarmName, alarmType, eMailAddress, specialwildjob, "", alarmCycles.ToString(), criticalCycle.ToString(), group_counting.ToString(), "", subsystemFilterName, "", "", "", "", "", tempSubsystemNm, null, null, null,
                                                   null, null, null, null, null);
                                            }
                                        }
                                    }
                                }
                                else if (tempSubsystemNm.Count > 0)
                                {
                                    if (jobStatus != "" || jobTemporaryStorage != "")
                                    {
                                        for (int i = 0; i < tempSubsystemNm.Count; i++)
                                        {
                                            if (tempJobStatusNm[i].Trim().Equals(jobStatus))
                                            {
                                                JOBsubstring = tempSubsystemNm[i] + "§" + tempJobNameNm[i] + "§" + tempJobStatusNm[i] + "§" + tempJobTemporaryStorage[i];
                                                specialJobArray.Add(JOBsubstring);
                                                alarmJOBDetected = true;

                                                string[] jobvarsplit = tempJobNameNm[i].Split(new char[] { '/' });
                                                jobNamesArray.Add(jobvarsplit[2]);

                                                string query12 = @"SELECT message_timestamp, message_id, message_text,message_second_level_text
                                                FROM TABLE(QSYS2#IASP#.JOBLOG_INFO('#JOBNAME#')) A
                                                order by ordinal_position desc
                                                LIMIT 3 offset 0";

                                                query12 = Utility.checkIASP(idConfigurationIASP, query12);

                                                query12 = query12.Replace("#JOBNAME#", escapeSqlString(tempJobNameNm[i]));

                                                LogWriter.writeLogMessage(query12, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query GET LAST THREE JOB LOG JOB Alarm Service Server Version", null, partition);

                                                statement = connAS400.createStatement();
                                                resultSet = Utility.executeQueryCheckQSYS2(query12, statement);
                                                while (resultSet.next())
                                                {
                                                    string JoBsubstring2 = tempJobNameNm[i] + "§" + resultSet.getTimestamp("message_timestamp").ToString() + "§" + resultSet.getString("message_id") + "§" + resultSet.getString("message_text") + "§" + resultSet.getString("message_second_level_text");

                                                    tempJOBsArray3.Add(JoBsubstring2);
                                                }
                                            }

                                            if (jobTemporaryStorage != "")
                                            {
                                                if (Double.Parse(tempJobTemporaryStorage[i]) >= Double.Parse(jobTemporaryStorage))
                                                {
                                                    JOBsubstring = tempSubsystemNm[i] + "§" + tempJobNameNm[i] + "§" + tempJobTemporaryStorage[i] + "§" + tempJobStatusNm[i];
                                                    specialJobArray.Add(JOBsubstring);
                                                    alarmJOBDetected = true;
                                                    jobTemporaryStorageExceeded = "yes";

                                                    string[] jobvarsplit = tempJobNameNm[i].Split(new char[] { '/' });
                                                    jobNamesArray.Add(jobvarsplit[2]);
                                                }
                                            }
                                        }

                                        if (alarmJOBDetected)
                                        {
                                            List<string> completeJobArrayWithoutDuplicate = (jobNamesArray.Distinct().ToList());

                                            listCountCriticalCycles[indexListCountCriticalCycle]++;
                                            if (listCountCriticalCycles[indexListCountCriticalCycle] == criticalCycle)
                                            {
                                                listCountCriticalCycles[indexListCountCriticalCycle] = 0;

                                                if (!listIsSecondRoundCritical[indexListCountCriticalCycle])
                                                {
                                                    listIsSecondRoundCritical[indexListCountCriticalCycle] = true;

                                                    if (notificationType.Equals("MAIL"))
                                                        SendMailCriticalMessage.sendAlertMail(partition, username, alarmName, alarmType, eMailAddress, specialwildjob, jobTemporaryStorage, alarmCycles.ToString(), criticalCycle.ToString(), "", "", subsystemFilterName, "", "", jobTemporaryStorageExceeded, "", "", tempSubsystemNm, specialJobArray,
                                                        completeJobArrayWithoutDuplicate, tempJOBsArray3, null, null, null, null, null);
                                                }
                                                else
                                                {
                                                    listCountAlarmBeforeAction[indexListCountCriticalCycle]++;
                                                    if (listCountAlarmBeforeAction[indexListCountCriticalCycle] == group_counting)
                                                    {
                                                        listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;

                                                        if (notificationType.Equals("MAIL"))
                                                            SendMailCriticalMessage.sendAlertMail(partition, username, alarmName, alarmType, eMailAddress, specialwildjob, jobTemporaryStorage, alarmCycles.ToString(), criticalCycle.ToString(), group_counting.ToString(), "", subsystemFilterName, "", "", jobTemporaryStorageExceeded, "", "", tempSubsystemNm, specialJobArray,
                                                        completeJobArrayWithoutDuplicate, tempJOBsArray3, null, null, null, null, null);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            listCountCriticalCycles[indexListCountCriticalCycle] = 0;
                                            listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;
                                            listIsSecondRoundCritical[indexListCountCriticalCycle] = false;
                                        }
                                    }
                                }
                                else
                                {
                                    listCountCriticalCycles[indexListCountCriticalCycle] = 0;
                                    listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;
                                    listIsSecondRoundCritical[indexListCountCriticalCycle] = false;
                                }

                                break;

                            case "CleanJRNRCV":

                                string selectCleanJRNRCV = @"SELECT attached_journal_receiver_library, 
                                                            attached_journal_receiver_name 
                                                            FROM QSYS2#IASP#.JOURNAL_INFO where journal_name='QAUDJRN'";

                                selectCleanJRNRCV = Utility.checkIASP(idConfigurationIASP, selectCleanJRNRCV);

                                LogWriter.writeLogMessage(selectCleanJRNRCV, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Check CleanJRNRCV Alarm Service Server Version", null, partition);

                                statement = connAS400.createStatement();
                                resultSet = Utility.executeQueryCheckQSYS2(selectCleanJRNRCV, statement);

                                string currentAuditLibrary = string.Empty;
                                string attachedReceiverPrefix = string.Empty;

                                while (resultSet.next())
                                {
                                    currentAuditLibrary = resultSet.getString(1);
                                    attachedReceiverPrefix = resultSet.getString(2);
                                    attachedReceiverPrefix = Regex.Replace(attachedReceiverPrefix, @"[\d-]", string.Empty);
                                }
                                resultSet.close();
                                statement.close();

                                char[] passwordCharCleanUpJRNRCV = password.ToCharArray();
                                var systemCleanJRNRCV = new com.ibm.as400.access.AS400();
                                systemCleanJRNRCV.setSystemName(partition);
                                systemCleanJRNRCV.setUserId(username);
                                systemCleanJRNRCV.setPassword(passwordCharCleanUpJRNRCV);

                                var JRNRCVs = new com.ibm.as400.access.ObjectList(systemCleanJRNRCV, currentAuditLibrary, "*ALL", "*JRNRCV");

                                var JRNRCVEnumerate = JRNRCVs.getObjects();

                                ObjectDescription TestCleanJRNRCV = null;
                                java.util.Date createDateJRNRCV = null;

                                long dateDifferenceDaysCleanJRNRCV = -1;
                                List<string> deletedJRNRCV = new List<string>();
                                List<string> notDeletedJRNRCV = new List<string>();

                                while (JRNRCVEnumerate.hasMoreElements()) 
                                {
                                    TestCleanJRNRCV = (com.ibm.as400.access.ObjectDescription)JRNRCVEnumerate.nextElement();

                                    string objectJRNRCV = TestCleanJRNRCV.getValueAsString(10000);
                                    createDateJRNRCV = (java.util.Date)TestCleanJRNRCV.getValue(305);

                                    java.util.Date currentDateJRNRCV = new java.util.Date();
                                    long createDateTimeJRNRCV = createDateJRNRCV.getTime();
                                    long currentDateTimeJRNRCV = currentDateJRNRCV.getTime();
                                    long dateDiffJRNRCV = java.lang.Math.abs(currentDateTimeJRNRCV - createDateTimeJRNRCV);
                                    dateDifferenceDaysCleanJRNRCV = java.util.concurrent.TimeUnit.DAYS.convert(dateDiffJRNRCV, java.util.concurrent.TimeUnit.MILLISECONDS);

                                    bool resultCleanJRNRCV = true;
                                    if (dateDifferenceDaysCleanJRNRCV >= alarmThreshold && attachedReceiverPrefix == Regex.Replace(objectJRNRCV, @"[\d-]", string.Empty))
                                    {
                                        resultCleanJRNRCV = Utility.launchAs400Command("DLTJRNRCV JRNRCV(" + currentAuditLibrary + "/" + objectJRNRCV + ") DLTOPT(*IGNINQMSG)", partition, username, password, systemCleanJRNRCV);
                                        if (resultCleanJRNRCV == true)
                                        {
                                            LogWriter.writeLogMessage("Ricevitore " + currentAuditLibrary + "/" + objectJRNRCV + " di " + dateDifferenceDaysCleanJRNRCV + " giorni fa, è cancellato perchè più vecchio di " + alarmThreshold + " giorni", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "CleanJRNRCV Alarm", null, partition);

                                            deletedJRNRCV.Add(currentAuditLibrary + "/" + objectJRNRCV);
                                        }
                                        else
                                        {
                                            LogWriter.writeLogMessage("ERRORE: Ricevitore " + currentAuditLibrary + "/" + objectJRNRCV + " di " + dateDifferenceDaysCleanJRNRCV + " giorni fa, NON è cancellato perchè, anche se più vecchio di " + dateDifferenceDaysCleanJRNRCV + " giorni ha generato un errore", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "CleanJRNRCV Alarm", null, partition);

                                            notDeletedJRNRCV.Add(currentAuditLibrary + " / " + objectJRNRCV);
                                        }
                                    }
                                }

                                SendMailCriticalMessage.sendAlertMail(partition, username, alarmName, alarmType, eMailAddress, alarmThreshold.ToString(), "", "", "", "", "", "", "", "",
                                        "", "", "", deletedJRNRCV, notDeletedJRNRCV, null, null, null, null, null, null, null);

                                systemCleanJRNRCV.disconnectAllServices();
                                break;


                            default:

                                break;
                        }

                        connAS400.close();
                    }

                    switch (alarmType)
                    {
                        case "PING":
                            string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                            byte[] buffer = Encoding.ASCII.GetBytes(data);
                            Ping pingSender = new Ping();
                            PingOptions options = new PingOptions(60, true);
                            
                            int timeoutPing = Convert.ToInt32(alarmThreshold);
                            PingReply reply = null;
                            string PingError = string.Empty;

                            try
                            {
                                reply = pingSender.Send(partition, timeoutPing, buffer, options);
                            } 
                            catch (Exception e) 
                            {
                                LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Ping No connection", e, "");
                                PingError = "The application requester cannot establish the connection with " + partition + ".\n" + e.Message;
                            }
                            
                            if (reply != null && reply.Status == IPStatus.Success)
                            {
                                PingError = "";
                            }
                            else if (reply != null)
                            {
                                PingError = "The application requester cannot establish the connection with " + partition + ". (Ping timed out connection: " + alarmThreshold + " msec)";
                                LogWriter.writeLogMessage(PingError, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Ping No connection", null, "");
                            }
                            if (PingError != "")
                            {
                                listCountCriticalCycles[indexListCountCriticalCycle]++;
                                if (listCountCriticalCycles[indexListCountCriticalCycle] == criticalCycle)
                                {
                                    listCountCriticalCycles[indexListCountCriticalCycle] = 0;
                                    if (!listIsSecondRoundCritical[indexListCountCriticalCycle])
                                    {
                                        listIsSecondRoundCritical[indexListCountCriticalCycle] = true;
                                        if (notificationType.Equals("MAIL"))
                                            SendMailCriticalMessage.sendAlertMail(partition, username, alarmName,
                                                alarmType, eMailAddress, alarmThreshold.ToString(), alarmCycles.ToString(),
                                                criticalCycle.ToString(), "", "", "", "", "", "", "", "", "",
                                                new List<string> { PingError }, null, null, null, null, null, null, null, null);
                                    }
                                    else
                                    {
                                        listCountAlarmBeforeAction[indexListCountCriticalCycle]++;
                                        if (listCountAlarmBeforeAction[indexListCountCriticalCycle] == group_counting)
                                        {
                                            listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;
                                            if (notificationType.Equals("MAIL"))
                                                SendMailCriticalMessage.sendAlertMail(partition, username, alarmName,
                                                    alarmType, eMailAddress, alarmThreshold.ToString(), alarmCycles.ToString(),
                                                    criticalCycle.ToString(), "", "", "", group_counting.ToString(), "", "", "", "", "",
                                                    new List<string> { PingError }, null, null, null, null, null, null, null, null);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                listCountCriticalCycles[indexListCountCriticalCycle] = 0;
                                listCountAlarmBeforeAction[indexListCountCriticalCycle] = 0;
                                listIsSecondRoundCritical[indexListCountCriticalCycle] = false;
                            }
                            break;

                    }
                }
                // Outside its calendar the alarm is not checked, and the connection opened for the
                // server's time is closed.
                else if (connAS400 != null)
                    connAS400.close();
            }
            catch (Exception e)
            {
               ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name, "");
            }
        }

        public static bool IsBetweenTwoDates(DateTime dt, DateTime start, DateTime end)
        {
            return dt >= start && dt <= end;
        }

        private static string escapeSqlString(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

    }
}
