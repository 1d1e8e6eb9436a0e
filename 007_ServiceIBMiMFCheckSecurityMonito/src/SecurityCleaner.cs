/*
 * Removes old security data in three independent phases, each run only when its day count is above
 * zero: event rows in the security SQLite database, local PDF reports in the
 * SecurityMonitoringReport folder under the application directory, and PDF reports in the AWS S3
 * buckets listed in the license database. Local and cloud files both match the PrefixReportsPDF
 * setting and are removed only when their age in whole days exceeds the limit. The phases run in
 * order inside one try, so an unhandled error in one skips those after it, while the cloud phase
 * catches failures per storage configuration and moves on.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace ServiceIBMiMFCheckSecurityMonitoring
{
    class SecurityCleaner
    {
        
        /// <summary>
        /// Holds one row of Sec_CloudStorageConfiguration; for "AWSS3" rows the cleanup uses the
        /// var fields as noted on each.
        /// </summary>
        public class CloudCleanerConfig
        {
            public String fk_lpar = "";
            public String storageType = "";
            /// <summary>
            /// Used as the S3 service URL.
            /// </summary>
            public String var01 = "";
            /// <summary>
            /// Used as the bucket name for both listing and deleting.
            /// </summary>
            public String var02 = "";
            /// <summary>
            /// Used as the listing prefix and, joined with "/" and the PDF prefix, as the prefix a
            /// key must start with.
            /// </summary>
            public String var03 = "";
            /// <summary>
            /// Passed through Utility.Decode as the access key.
            /// </summary>
            public String var04 = "";
            /// <summary>
            /// Passed through Utility.Decode as the secret key.
            /// </summary>
            public String var05 = "";

        }

        /// <summary>
        /// Remove evetnts table of Security Monitoring archive object older than number of days setted into service configuration file.
        /// Soo Do a Cleanup operations into DB cloud S3
        /// </summary>
        /// <param name="maintenanceDays"></param>
        public void securityCleaner(int maintenanceDays, int maintenanceDaysReportPDF, int maintenanceDaysReportCloud)
        {
            try
            {

                // Zero or a negative value skips this phase; the same holds for the other two
                // limits.
                if (maintenanceDays > 0)
                {
                    LogWriter.writeLogMessage("Inizio pulizia degli eventi sul DB più vecchi di " + maintenanceDays + " giorni", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Manutenzione Eventi DB" );

                    SQLiteConnection myDBConn;

                    myDBConn = new SQLiteConnection(Utility.connectionStringDbSecurity);
                    myDBConn.Open();
                    SQLiteCommand command = new SQLiteCommand(myDBConn);
                    // The cutoff is local midnight N days before today, as 14-digit year-to-second
                    // text; with 30, a run at any hour removes rows whose EventDate compares below
                    // the start of the day 30 days back, not exactly 30 × 24 hours back.
                    command.CommandText = "DELETE FROM Events where EventDate<strftime('%Y%m%d%H%M%S',datetime('now','localtime'),'-" + maintenanceDays + " days','start of day')";
                    command.ExecuteNonQuery();
                   

                    //Compacting db file
                    command.CommandText = "VACUUM";
                    command.ExecuteNonQuery();


                    command.Dispose();
                    if (myDBConn.State.Equals(System.Data.ConnectionState.Open))
                    {
                        myDBConn.Close();
                        // Collecting and waiting for finalizers lets any SQLite objects not yet
                        // released let go of the database file after Close.
                        System.GC.Collect();
                        System.GC.WaitForPendingFinalizers();
                    }
                      LogWriter.writeLogMessage("Fine pulizia degli eventi sul DB più vecchi di " + maintenanceDays + " giorni", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Manutenzione Eventi DB");

                }

                if (maintenanceDaysReportPDF > 0)
                {
                    LogWriter.writeLogMessage("Inizio pulizia dei Report PDF più vecchi di " + maintenanceDaysReportPDF + " giorni", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Manutenzione Reports PDF in locale");

                    String PrefixReportsPDF = ConfigurationManager.AppSettings["PrefixReportsPDF"].ToString();
                    string pathToWrite = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SecurityMonitoringReport\\");
                    // Only files named with the configured prefix and a .pdf extension are
                    // considered; a missing folder or missing setting throws into the outer catch,
                    // which also skips the cloud phase.
                    string[] fileList = Directory.GetFiles(pathToWrite, PrefixReportsPDF + "*.pdf");

                    foreach (string file in fileList)
                    {
                        FileInfo fileTestLastAccessTime = new FileInfo(file);
                        // Age is measured from the creation time, not the last write time.
                        DateTime lastModify = fileTestLastAccessTime.CreationTime;
                        TimeSpan difference = DateTime.Now - lastModify;
                        // The cast truncates, so with a limit of 7 a file 7.9 days old counts as 7
                        // and stays, while one 8.1 days old counts as 8 and is deleted.
                        int daysFromLastUpdate = (int)difference.TotalDays;

                        if (daysFromLastUpdate > maintenanceDaysReportPDF)
                        {
                            // Only IOException is caught per file; any other error, such as denied
                            // access, leaves through the outer catch and ends the whole method.
                            try
                            {
                                File.Delete(file);
                                LogWriter.writeLogMessage("Report PDF eliminato perchè più vecchio di " + maintenanceDaysReportPDF + " giorni:" + file, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Manutenzione Reports PDF");
                            }
                            catch (IOException iox)
                            {
                                LogWriter.writeLogMessage("Report PDF NON eliminato anche se più vecchio di " + maintenanceDaysReportPDF + " giorni:" + file + ". Errore:" + iox.Message, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Manutenzione Reports PDF");
                            }
                        }

                    }

                    LogWriter.writeLogMessage("Fine pulizia dei Report PDF più vecchi di " + maintenanceDaysReportPDF + " giorni", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Manutenzione Reports PDF in locale");
                }

                if (maintenanceDaysReportCloud > 0)
                {
                    LogWriter.writeLogMessage("Inizio pulizia dei Report PDF in Cloud più vecchi di " + maintenanceDaysReportCloud + " giorni", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Manutenzione Reports PDF in Cloud");


                    SQLiteConnection myDBConn;

                    // Cloud targets come from the license keys database, not the security database
                    // used above.
                    myDBConn = new SQLiteConnection(Utility.connectionStringLicenseKeys);

                    myDBConn.Open();
                    SQLiteCommand command = new SQLiteCommand(myDBConn);


                    command.CommandText = @"SELECT storageType,var01, var02, var03, var04, var05, fk_lpar
                                                    FROM Sec_CloudStorageConfiguration";

                    // All rows are copied into listConfigCloud first; the reader itself is closed
                    // only after every bucket has been processed.
                    SQLiteDataReader reader = command.ExecuteReader();

                    LogWriter.writeLogMessage(command.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Search cloud configuration for copy PDF reports");

                    List<CloudCleanerConfig> listConfigCloud = new List<CloudCleanerConfig>();

                    while (reader.Read())
                    {
                        CloudCleanerConfig newCloudCleanerConfig = new CloudCleanerConfig();
                        newCloudCleanerConfig.storageType = reader.GetString(0);
                        newCloudCleanerConfig.var01 = reader.GetString(1);
                        newCloudCleanerConfig.var02 = reader.GetString(2);
                        newCloudCleanerConfig.var03 = reader.GetString(3);
                        newCloudCleanerConfig.var04 = reader.GetString(4);
                        newCloudCleanerConfig.var05 = reader.GetString(5);
                        newCloudCleanerConfig.fk_lpar = reader.GetString(6);

                        listConfigCloud.Add(newCloudCleanerConfig);
                    }

                    String PrefixReportsPDF = ConfigurationManager.AppSettings["PrefixReportsPDF"].ToString();

                    for (int p = 0; p < listConfigCloud.Count; p++)
                    {
                        // Only AWSS3 rows are acted on; rows of any other storage type are read
                        // but ignored.
                        if (listConfigCloud.ElementAt(p).storageType == "AWSS3")
                        {
                            // var04 and var05 are decoded into the access and secret key, and
                            // var01 sets the endpoint through ServiceURL.
                            Amazon.Runtime.BasicAWSCredentials myCreds = new Amazon.Runtime.BasicAWSCredentials(Utility.Decode(listConfigCloud.ElementAt(p).var04),Utility.Decode(listConfigCloud.ElementAt(p).var05));

                            Amazon.S3.AmazonS3Config config = new Amazon.S3.AmazonS3Config();
                            
                        
                            config.ServiceURL = listConfigCloud.ElementAt(p).var01;
                           
                            Amazon.S3.AmazonS3Client client = new Amazon.S3.AmazonS3Client(myCreds, config);
                            

                            try
                            {
                                // The listing uses var03 alone as its prefix, so it can return
                                // keys that are not report files; the filter below narrows them.
                                Amazon.S3.Model.ListObjectsV2Request request = new Amazon.S3.Model.ListObjectsV2Request
                                {
                                    BucketName = listConfigCloud.ElementAt(p).var02,
                                    Prefix = listConfigCloud.ElementAt(p).var03

                                };
                                Amazon.S3.Model.ListObjectsV2Response response;

                                // With var03 "reports" and a prefix "SecRep", only keys beginning
                                // "reports/SecRep" in any letter case and ending ".pdf" qualify.
                                String PrefixForAWSFileKey = listConfigCloud.ElementAt(p).var03 + "/" + PrefixReportsPDF;

                                // Keys are collected first, and deletions start only after the
                                // whole listing is complete.
                                List<String> listKeyToRemove = new List<string>();
                                //Searching all file with right prefix
                                do
                                {

                                    // Each call returns one page, and NextContinuationToken feeds
                                    // the next request until IsTruncated is false, so every object
                                    // under the prefix is checked.
                                    response = client.ListObjectsV2(request);

                                    foreach (Amazon.S3.Model.S3Object entry in response.S3Objects)
                                    {
                                        TimeSpan difference = DateTime.Now - entry.LastModified;
                                        int daysFromLastUpdate = (int)difference.TotalDays;

                                        // Same whole-day truncation as the local phase, measured
                                        // from the object's LastModified.
                                        if (daysFromLastUpdate > maintenanceDaysReportCloud && (entry.Key.StartsWith(PrefixForAWSFileKey, StringComparison.InvariantCultureIgnoreCase)) && entry.Key.EndsWith(".pdf", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            listKeyToRemove.Add(entry.Key);
                                        }


                                    }
                                    request.ContinuationToken = response.NextContinuationToken;
                                }
                                while (response.IsTruncated);

                                //remove old files
                                for (int e = 0; e < listKeyToRemove.Count; e++)
                                {
                                    Amazon.S3.Model.DeleteObjectRequest removeQueryRequest = new Amazon.S3.Model.DeleteObjectRequest
                                    {
                                        BucketName = listConfigCloud.ElementAt(p).var02,
                                        Key = listKeyToRemove.ElementAt(e)
                                    };
                                    // Only IOException is caught here; an S3 service error from
                                    // DeleteObject reaches the catch below, which stops deleting
                                    // for this bucket but lets the next configuration run.
                                    try
                                    {
                                        client.DeleteObject(removeQueryRequest);
                                        LogWriter.writeLogMessage("Report PDF in cloud AWS, eliminato perchè più vecchio di " + maintenanceDaysReportCloud + " giorni:" + listKeyToRemove.ElementAt(e), new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Manutenzione Reports PDF in cloud");
                                    }
                                    catch (IOException iox)
                                    {
                                        LogWriter.writeLogMessage("Report PDF in cloud AWS, NON eliminato anche se più vecchio di " + maintenanceDaysReportCloud + " giorni:" + listKeyToRemove.ElementAt(e) + ". Errore:" + iox.Message, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Manutenzione Reports PDF in cloud");
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                // The partition key of the failing configuration is passed as the
                                // server, so the log entry is tied to it.
                                ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name,"",false, listConfigCloud.ElementAt(p).fk_lpar, null,"DB Security Cleaner - AWS S3");
                            }


                        }
                    }

                    reader.Close();
                    command.Dispose();
                    myDBConn.Close();
                    LogWriter.writeLogMessage("Fine pulizia dei Report PDF in Cloud più vecchi di " + maintenanceDaysReportCloud + " giorni", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Manutenzione Reports PDF in Cloud");
                }
            }
            catch (Exception e)
            {
                ExceptionManager.checkExceptionCaught(e, new StackTrace().GetFrame(0).GetMethod().Name, "", false, "", null,"DB Security Cleaner");
            }
        }

    
    }
}
