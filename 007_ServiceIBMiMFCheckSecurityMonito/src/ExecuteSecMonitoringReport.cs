/*
 * Builds one PDF report of security events for a single LPAR and collection type, then saves,
 * uploads and mails it. The method draws a cover page first. For the two user-access types it adds
 * an exclusion-filter page, and it then adds an event table that breaks pages every 19 rows,
 * reading all rows from the security SQLite database. After saving the file under the
 * SecurityMonitoringReport folder, it reads the LPAR's cloud storage settings from a second
 * database and uploads to S3 when those settings name AWSS3. It sends a mail when an SMTP server
 * and a recipient are set, and the returned string tells the caller whether the whole run
 * succeeded.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.Runtime;
using Serilog;
using System.IO;
using System.Xml.Serialization;
using PdfSharpCore.Pdf;
using System.Net.Mail;
using System.Net.Mime;
using PdfSharpCore.Drawing;
using System.Configuration;
using PdfSharpCore.Drawing.Layout;
using System.Diagnostics;
using System.Threading;
using System.Data.Common;
using System.Globalization;

namespace ServiceIBMiMFCheckSecurityMonitoring
{
    /// <summary>
    /// Holds only the static report entry point and keeps no state between calls, so each call
    /// starts with a fresh document, fresh counters and its own database connections.
    /// </summary>
    class ExecuteSecMonitoringReport
    {
        /// <summary>
        /// Returns "ok" on success, "errorOutOfMemory" when the caught exception's message contains
        /// that text, and "error" for any other exception. collectionType picks the title, the
        /// queries and the column layout, and schedulationType must be "Seven Days" or "Daily" for
        /// a date range to be set. mail_attachment "0" sends the mail without the PDF, and any
        /// other value attaches it.
        /// </summary>
        public static string executeReportSecurityMonitoring(string lpar, string collectionType, string schedulationType, string lparDescription, string mail, string mail_attachment)
        {
            // Drawing, database waits, the file save, the upload and the mail all run inside this
            // one try, so an exception at any step skips every later step and goes to the catch at
            // the end.
            try
            {

                // Create a new PDF document
                PdfSharpCore.Pdf.PdfDocument document = new PdfSharpCore.Pdf.PdfDocument();

                XUnit xUnit = XUnit.FromCentimeter(2.5);

                // HappyFonts
                XFont fontHappyTitle = new XFont("Verdana", 16, XFontStyle.BoldItalic);
                // Used for every "Page n" footer on the cover, the filter page and the event
                // pages.
                XFont fontHappyText = new XFont("Verdana", 8, XFontStyle.Regular);

                // PDF objects
                PdfSharpCore.Pdf.PdfPage page = null;
                // These are reassigned each time a new page starts, and all later drawing goes
                // through the current gfx and tf, so a row drawn after a page break lands on the
                // new page.
                XGraphics gfx = null;
                XStringFormat xsf = null;
                XFont boldFont = null;
                XTextFormatter tf = null;

                // Positions
                int col1width = 80; // col 1 width (event date)
                int col2width = 100; // col 2 width (profile)
                int col3width = 300; // col 3 width (job / program / IP / details)
                int col4width = 80; // col 4 width (type)
                // Full table width: header bars start at x 20 and end at x 575.
                int ycol1width = 555; // row 0 width
                double yrow1width = 30; // row height in exclusion filters table
                // Vertical step between event rows: the row in place n on a page has its text at y
                // = 20 + 40n, and numrowpage times this step (800) puts every footer at y 820.
                double yrow2width = 40; // row height in events table
                // In the drawing calls ytablea_ini is the left x of every cell and footer, and
                // ytablea_end is the y offset added to every row position.
                int ytablea_ini = 20; // table PDF position initial x
                int ytablea_end = 20; // table PDF position initial y
                // Used as the height of each text rectangle in the event table, both for header
                // labels and for cell text.
                int ytableb_ini = 40; // text box height in events table
                int space_table = 25; // text box height in exclusion filters table
                int space_tablea = 30; // header height in events table
                // Height of each white cell rectangle; it equals the 40-point row step, so cells
                // in consecutive rows touch.
                int ymsg_tablea = 40; // cell height in events table
                // The gaps grow 2, 4 and 8 points before columns 2, 3 and 4, so cells start at x
                // 20, 102, 204 and 508.
                int space_lpar = 2; // Separator000
                int space_lpar2 = 2 * space_lpar;
                int space_lpar3 = 2 * space_lpar2;
                // Cumulative column offsets: 80, 180 and 480 points from the table's left edge.
                int col1posb_ini = col1width;
                int col2posb_ini = col1width + col2width;
                int col3posb_ini = col1width + col2width + col3width;

                // Cell border
                XSolidBrush whiteBrushbox = new XSolidBrush(XColors.White);       // Cell background
                // The same purple fill is used for the cover title bar, the filter header and
                // every event page header.
                XSolidBrush grayBrushbox = new XSolidBrush(XColor.FromArgb(82, 78, 133));       // Cell Header background
                XPen pen4a = new XPen(XColors.Gray, 0.5);

                // Other variabiles
                double ypos = 0;            // y data PDF position
                // ypos0 sits 2 points above ypos, so each white cell rectangle starts just above
                // the text drawn in it.
                double ypos0 = 0;           // y border cell data PDF position
                // With the counting in the row loop, a page break happens when numrow reaches 20,
                // so each event page holds 19 rows, in places 1 to 19.
                int numrowpage = 20;        // number rows per page
                int numrow = 0;             // counter row for a defined page
                // Starts at 1 for the cover page, then adds 1 for the filter page and for each
                // event page; the current value is printed in footers.
                long numPageInEvents = 1;   // total number of pages in Events
                // Zero after the loop adds "_(empty)" to the file name and an extra line to the
                // mail.
                int numrecords = 0;         // number of records in Report
                // Only ever compared with 0; it tells the row loop whether the first row has been
                // handled.
                int loop = 0;               // number of iteration

                // Values of the current event row. The two label_ strings are also set per row,
                // and the page header reads them when a new event page begins.
                string eventDate = string.Empty;
                string profile = string.Empty;
                string programnamelib = string.Empty;
                string column4Text = string.Empty;
                string label_programnamelib = string.Empty;
                string label_column4 = string.Empty;


                // Cover page: logos, title, LPAR, description, date range and "Page 1".
                page = document.AddPage();
                // Get portrait format
                page.Size = PdfSharpCore.PageSize.A4;
                gfx = XGraphics.FromPdfPage(page);
                // Both logos are loaded from an images folder under the application base
                // directory; if either file can't be loaded, XImage.FromFile throws and the run
                // returns "error".
                string logopath = System.AppDomain.CurrentDomain.BaseDirectory + "\\images\\LogoLite.png";
                string logoaz = System.AppDomain.CurrentDomain.BaseDirectory + "\\images\\LogoAzNewLite.png";
                XImage logoLite = PdfSharpCore.Drawing.XImage.FromFile(logopath);
                gfx.DrawImage(logoLite, 60, 330, 200, 200);
                XImage logoAzNewLite = XImage.FromFile(logoaz);
                gfx.DrawImage(logoAzNewLite, 100, 50, 230, 48);
                tf = new XTextFormatter(gfx);

                // Cover-page fonts; fhtitle and boldFont are later replaced with smaller sizes for
                // the filter and event pages.
                XFont fhtitle = new XFont("Verdana", 20, XFontStyle.BoldItalic);
                boldFont = new XFont("Verdana", 10, XFontStyle.Bold);
                xsf = new XStringFormat();

                // Near and Near make every tf.DrawString start at the top-left corner of its
                // rectangle.
                xsf.LineAlignment = XLineAlignment.Near;
                xsf.Alignment = XStringAlignment.Near;
                XSolidBrush grayBrushTitle = new XSolidBrush(XColor.FromArgb(82, 78, 133));       // Cell Header background

                string collectionTypeEng = string.Empty;
                // Maps the collection type to the cover title; any other value leaves the title
                // empty.
                switch (collectionType)
                {
                    case "UserAccess":
                        collectionTypeEng = "User Access Report";
                        break;
                    case "UserAccessSwap":
                        collectionTypeEng = "User Access Swap Report";
                        break;
                    case "FailedLogon":
                        collectionTypeEng = "Failed Logon Report";
                        break;
                    case "FailedLogonNetServer":
                        collectionTypeEng = "Failed Logon NetServer Report";
                        break;
                    case "SystemValuesChanges":
                        collectionTypeEng = "System Values Changes Report";
                        break;
                    default:
                       
                        break;
                }

                // Title bar from y 150 to 200, with the white heading drawn 10 points below its
                // top edge.
                gfx.DrawRectangle(grayBrushTitle, 20, 150, ycol1width, 50);
                tf.DrawString("IBM i Monitoring Facility - Check", fhtitle, XBrushes.White, new XRect(100, 160, 500, 50), xsf);
                tf.DrawString(collectionTypeEng, fhtitle, XBrushes.Black, new XRect(150, 260, 500, 50), xsf);
                tf.DrawString("LPAR: " + lpar, boldFont, XBrushes.Black, new XRect(280, 355, 200, 50), xsf);
                tf.DrawString("LPAR Description: " + lparDescription, boldFont, XBrushes.Black, new XRect(280, 395, 200, 50), xsf);



                // DateTime.Today is local midnight, so every date derived below is on an exact day
                // boundary.
                DateTime dt = DateTime.Today;

                // The cover dates come from DateTime.Today, so they start at midnight:
                // fromDateSevenDays is seven days ago and fromDateDaily yesterday, at 00:00:00.
                string fromDateSevenDays = (dt.AddDays(-7)).ToString("yyyy-MM-dd HH.mm.ss");
                string fromDateDaily = (dt.AddDays(-1)).ToString("yyyy-MM-dd HH.mm.ss");
                // For both schedules the range ends yesterday at 23:59:59, so today's events are
                // never in the report.
                string toDate = dt.AddDays(-1).AddHours(23).AddMinutes(59).AddSeconds(59).ToString("yyyy-MM-dd HH.mm.ss");

                // The date part has no dots, so only the time separators change: "HH.mm.ss"
                // becomes "HH:mm:ss" on the cover.
                string fromDateSevenDaysStrf = fromDateSevenDays.Replace(".", ":");
                string toDateStrf = toDate.Replace(".", ":");
                string fromDateDailyStrf = fromDateDaily.Replace(".", ":");

                string sortqueryL2_label = "";
                // Any other schedule value leaves the cover date label empty.
                if (schedulationType.Equals("Seven Days"))
                    sortqueryL2_label = "From date: " + fromDateSevenDaysStrf + "\nTo date: " + toDateStrf;
                if (schedulationType.Equals("Daily"))
                    sortqueryL2_label = "From date: " + fromDateDailyStrf + "\nTo date: " + toDateStrf;

                tf.DrawString(sortqueryL2_label, boldFont, XBrushes.Black, new XRect(60, 600, 200, 50), xsf);


                // Cover footer "Page 1" at x 20, y 20 + 40 × 20 = 820, the same place as on the
                // other pages.
                gfx.DrawString("Page " + Convert.ToString(numPageInEvents), fontHappyText, XBrushes.Black, ytablea_ini, ytablea_end + yrow2width * numrowpage, XStringFormats.TopLeft);

                System.Data.SQLite.SQLiteConnection sqlite_conn1;
                // The connection to the security database is opened only after both query texts
                // are ready.
                sqlite_conn1 = new SQLiteConnection(Utility.connectionStringDbSecurity);

                string sortquery = "";
                string sortqueryL1 = "";


                // Each event query keeps #LPAR# and #FILTEREVENTS# tokens; they are replaced after
                // this switch. Only the two user-access types also get an exclusion-filter query.
                switch (collectionType)
                {
                    case "UserAccess":
                        // The substr chain turns a 14-character EventDate laid out as
                        // YYYYMMDDhhmmss into "YYYY-MM-DD hh.mm.ss". The access queries group on
                        // that text and the other columns and add up qtyEvents, so matching events
                        // in the same second become one row.
                        sortquery = @"SELECT ProfileName,isGroup,ProfileDescription,
                        substr(EventDate,1,4)||'-'||substr(EventDate,5,2)||'-'||substr(EventDate,7,2)||' '||substr(EventDate,9,2)||'.'||substr(EventDate,11,2)||'.'||substr(EventDate,13,2) as date,
                        SurceIP,JobName,JobUser,JobNbr,PgmName,PgmLib,Type as TypeJob,Type2 as TypeAccess,SUM(qtyEvents) as qtyEvents,UserClassName
                        from Events
                        where EventType='oSA' and ActionType='UserAccess' and ProfileName<>'' and UserClassName<>'' and fk_lpar='#LPAR#' and #FILTEREVENTS#
                        group by ProfileName,isGroup,ProfileDescription,
                        substr(EventDate,1,4)||'-'||substr(EventDate,5,2)||'-'||substr(EventDate,7,2)||' '||substr(EventDate,9,2)||'.'||substr(EventDate,11,2)||'.'||substr(EventDate,13,2),
                        SurceIP,JobName,JobUser,JobNbr,PgmName,PgmLib,Type,Type2,UserClassName
                        order by EventDate";

                        // Lists the exclusion filters of this LPAR for this collection type;
                        // DISTINCT removes duplicate rows, and rows are sorted by filter type.
                        sortqueryL1 = @"SELECT DISTINCT FilterType, var01 as IP, var02 as user, var03 as job, note FROM ExclusionFilters
                                                  WHERE fk_lpar='#LPAR#' and CollectionType='UserAccess' ORDER BY FilterType";
                        break;
                    case "UserAccessSwap":
                        sortquery = @"SELECT ProfileName,isGroup,ProfileDescription,
                        substr(EventDate,1,4)||'-'||substr(EventDate,5,2)||'-'||substr(EventDate,7,2)||' '||substr(EventDate,9,2)||'.'||substr(EventDate,11,2)||'.'||substr(EventDate,13,2) as date,
                        SurceIP,JobName,JobUser,JobNbr,PgmName,PgmLib, Type as TypeJob,Type2 as TypeAccess,ActionOwner,SUM(qtyEvents) as qtyEvents,UserClassName
                        from Events
                        where EventType='oSA' and ActionType='UserAccessSwap' and ProfileName<>'' and UserClassName<>'' and fk_lpar='#LPAR#' and #FILTEREVENTS#
                        group by ProfileName,isGroup,ProfileDescription,
                        substr(EventDate,1,4)||'-'||substr(EventDate,5,2)||'-'||substr(EventDate,7,2)||' '||substr(EventDate,9,2)||'.'||substr(EventDate,11,2)||'.'||substr(EventDate,13,2),
                        SurceIP,JobName,JobUser,JobNbr,PgmName,PgmLib,Type,Type2,UserClassName
                        order by EventDate";

                        sortqueryL1 = @"SELECT DISTINCT FilterType, var01 as IP, var02 as user, var03 as job, note FROM ExclusionFilters
                                                  WHERE fk_lpar='#LPAR#' and CollectionType='UserAccessSwap' ORDER BY FilterType";
                        break;
                    case "FailedLogon":
                        // No grouping here, so each failed logon is its own row; other1 comes back
                        // as column 11 under the alias Device.
                        sortquery = @"SELECT ProfileName,isGroup,ProfileDescription,
                        substr(EventDate,1,4)||'-'||substr(EventDate,5,2)||'-'||substr(EventDate,7,2)||' '||substr(EventDate,9,2)||'.'||substr(EventDate,11,2)||'.'||substr(EventDate,13,2) as date,
                        SurceIP,JobName,JobUser,JobNbr,PgmName,PgmLib,Type,other1 as Device,UserClassName
                        from Events
                        where EventType='oSA' and ActionType='FailedLogon' and fk_lpar='#LPAR#' and #FILTEREVENTS#
                        order by EventDate";
                        break;
                    case "FailedLogonNetServer":
                        // Column 11 is qtyEvents; the row mapping below does not read it.
                        sortquery = @"SELECT ProfileName,isGroup,ProfileDescription,
                        substr(EventDate,1,4)||'-'||substr(EventDate,5,2)||'-'||substr(EventDate,7,2)||' '||substr(EventDate,9,2)||'.'||substr(EventDate,11,2)||'.'||substr(EventDate,13,2) as date,
                        SurceIP,JobName,JobUser,JobNbr,PgmName,PgmLib,Type,qtyEvents,UserClassName
                        from Events
                        where EventType='oSA' and ActionType='FailedLogonNetServer' and fk_lpar='#LPAR#' and #FILTEREVENTS#
                        order by EventDate";
                        break;
                    case "SystemValuesChanges":
                        // Columns 10, 11 and 12 are NewValue, OldValue and Type; the mapping below
                        // combines all three into column 4.
                        sortquery = @"SELECT ProfileName,isGroup,ProfileDescription,
                        substr(EventDate,1,4)||'-'||substr(EventDate,5,2)||'-'||substr(EventDate,7,2)||' '||substr(EventDate,9,2)||'.'||substr(EventDate,11,2)||'.'||substr(EventDate,13,2) as date,
                        SurceIP,JobName,JobUser,JobNbr,PgmName,PgmLib,NewValue,OldValue,Type,UserClassName
                        from Events
                        where EventType='oSA' and ActionType='SystemValuesChanges' and fk_lpar='#LPAR#' and #FILTEREVENTS#
                        order by EventDate";
                        break;

                    default:
                        // Do nothing
                        break;
                }

                // SQLite's 'localtime', '-7 days', 'start of day' gives midnight seven days ago as
                // 14 digits. The upper bound forces yesterday's time to 235959. EventDate is text
                // in the same layout, so text comparison orders it by time, and the range matches
                // the cover label.
                if (schedulationType.Equals("Seven Days"))
                    sortquery = sortquery.Replace("#FILTEREVENTS#", "EventDate>=strftime('%Y%m%d%H%M%S', datetime('now','localtime'),'-7 days','start of day') and EventDate <=strftime('%Y%m%d235959', datetime('now','localtime'),'-1 days')");

                if (schedulationType.Equals("Daily"))
                    sortquery = sortquery.Replace("#FILTEREVENTS#", "EventDate >=strftime('%Y%m%d%H%M%S', datetime('now','localtime'),'-1 days','start of day') and EventDate <=strftime('%Y%m%d235959', datetime('now','localtime'),'-1 days')");

                // Doubling single quotes keeps the LPAR inside its SQL literal; for example, A'B
                // becomes A''B.
                sortquery = sortquery.Replace("#LPAR#", lpar.Replace("'", "''"));
                sortqueryL1 = sortqueryL1.Replace("#LPAR#", lpar.Replace("'", "''"));



                // One command object is reused for the filter query and the event query.
                sqlite_conn1.Open();
                System.Data.SQLite.SQLiteCommand cmd = new SQLiteCommand(sqlite_conn1);



                // Only these two types get the Exclusion Filters page, placed between the cover
                // and the events.
                if (collectionType == "UserAccess" || collectionType == "UserAccessSwap")
                {

                    cmd.CommandText = sortqueryL1;

                    // Logs the query text at DEBUG level together with the running method's name.
                    LogWriter.writeLogMessage(cmd.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Esclusion Filters " + collectionType, null, lpar);

                    // Utility.isDBLocked returns null while no reader can be had. The loop waits
                    // 60 seconds between attempts and has no limit, so this call can block for as
                    // long as that lasts.
                    DbDataReader reader;
                    // Wait for a future update for SQLite writer time-out
                    while ((reader = Utility.isDBLocked(cmd, lpar)) == null)
                        Thread.Sleep(60000);

                    // Count number of pages in Events
                    numPageInEvents++;
                    // Index of the next filter row; it sets that row's y position.
                    int loopL1 = 0;

                    // Filter page, which always becomes page 2 because numPageInEvents was just
                    // raised.
                    page = document.AddPage();
                    page.Size = PdfSharpCore.PageSize.A4;
                    gfx = XGraphics.FromPdfPage(page);
                    tf = new XTextFormatter(gfx);

                    fhtitle = new XFont("Verdana", 10, XFontStyle.BoldItalic);
                    boldFont = new XFont("Verdana", 7, XFontStyle.Bold);

                    xsf = new XStringFormat();
                    xsf.LineAlignment = XLineAlignment.Near;
                    xsf.Alignment = XStringAlignment.Near;

                    grayBrushTitle = new XSolidBrush(XColor.FromArgb(82, 78, 133));       // Cell Header background
                    // Header bar from y 20 to 80: the title is drawn at y 21 and the column
                    // headings at y 50.
                    gfx.DrawRectangle(grayBrushTitle, 20, 20, ycol1width, 60);

                    tf.DrawString("Exclusion Filters description", fhtitle, XBrushes.White, new XRect(20 + 15, 20 + 1, ycol1width, 20), xsf);
                    tf.DrawString("Exclusion\nFilter Type", boldFont, XBrushes.White, new XRect(20 + 15, 20 + 30, 100, space_table), xsf);
                    tf.DrawString("Job", boldFont, XBrushes.White, new XRect(20 + 100, 20 + 30, 80, space_table), xsf);
                    tf.DrawString("IP", boldFont, XBrushes.White, new XRect(20 + 180, 20 + 30, 80, space_table), xsf);
                    tf.DrawString("User", boldFont, XBrushes.White, new XRect(20 + 260, 20 + 30, 80, space_table), xsf);
                    tf.DrawString("Note", boldFont, XBrushes.White, new XRect(20 + 340, 20 + 30, 220, space_table), xsf);

                    // First row: 30 × 1 + 40 = 70, drawn at y 90, just below the bar. Each later
                    // row sits 30 points lower, and all rows stay on this one page.
                    double ypos_filters = yrow1width * (loopL1 + 1) + 40.0;

                    // These values are declared once outside the loop and cleared at the start of
                    // each row, so a column that a row does not set stays blank.
                    string filtertype = string.Empty;
                    // Column texts of one filter row, drawn from left to right as type, job, IP,
                    // user and note.
                    string filteruser = "";
                    string filterjob = "";
                    string filterip = "";
                    string filternote = "";

                    while (reader.Read())
                    {
                        // Column 0 is FilterType and decides which of columns 1 to 3 are read.
                        filtertype = reader.GetString(0);
                        filteruser = "";
                        filterjob = "";
                        filterip = "";
                        filternote = "";
                        // Each filter type reads only its own columns: IP uses var01, USERS uses
                        // var02, and JOB-IP-USERS uses var01 to var03. An empty string is shown as
                        // <empty>, and a NULL leaves the value blank.
                        switch (filtertype)
                        {
                            // Columns 1 to 3 are var01 (IP), var02 (user) and var03 (job), as
                            // aliased in the filter query.
                            case "IP":

                                if (!reader.IsDBNull(1))
                                    filterip = reader.GetString(1) != "" ? reader.GetString(1) : "<empty>";
                                if (!reader.IsDBNull(4))
                                    filternote = reader.GetString(4);
                                break;
                            case "USERS":

                                if (!reader.IsDBNull(2))
                                    filteruser = reader.GetString(2) != "" ? reader.GetString(2) : "<empty>";
                                if (!reader.IsDBNull(4))
                                    filternote = reader.GetString(4);
                                break;
                            // IP-USERS reads var01 and var02, so only the job column stays blank.
                            case "IP-USERS":

                                if (!reader.IsDBNull(1))
                                    filterip = reader.GetString(1) != "" ? reader.GetString(1) : "<empty>";
                                if (!reader.IsDBNull(2))
                                    filteruser = reader.GetString(2) != "" ? reader.GetString(2) : "<empty>";
                                if (!reader.IsDBNull(4))
                                    filternote = reader.GetString(4);
                                break;
                            case "JOB-IP-USERS":

                                if (!reader.IsDBNull(1))
                                    filterip = reader.GetString(1) != "" ? reader.GetString(1) : "<empty>";
                                if (!reader.IsDBNull(2))
                                    filteruser = reader.GetString(2) != "" ? reader.GetString(2) : "<empty>";
                                if (!reader.IsDBNull(3))
                                    filterjob = reader.GetString(3) != "" ? reader.GetString(3) : "<empty>";
                                if (!reader.IsDBNull(4))
                                    filternote = reader.GetString(4);
                                break;
                            // An unknown filter type prints only its name; all other columns stay
                            // blank from the reset above.
                            default:
                               
                                break;
                        }
                        // Rows use a regular 7-point font, stored in the boldFont variable that
                        // later drawing also uses.
                        boldFont = new XFont("Verdana", 7, XFontStyle.Regular);
                        tf.DrawString(filtertype, boldFont, XBrushes.Black, new XRect(20 + 15, 20 + ypos_filters, 100, space_table), xsf);
                        tf.DrawString(filterjob, boldFont, XBrushes.Black, new XRect(20 + 100, 20 + ypos_filters, 80, space_table), xsf);
                        tf.DrawString(filterip, boldFont, XBrushes.Black, new XRect(20 + 180, 20 + ypos_filters, 80, space_table), xsf);
                        tf.DrawString(filteruser, boldFont, XBrushes.Black, new XRect(20 + 260, 20 + ypos_filters, 80, space_table), xsf);
                        tf.DrawString(filternote, boldFont, XBrushes.Black, new XRect(20 + 340, 20 + ypos_filters, 220, space_table), xsf);


                        // Advances to the next row position, for example 100 for the second row,
                        // drawn at y 120.
                        loopL1++;
                        ypos_filters = yrow1width * (loopL1 + 1) + 40.0;

                    }

                    // The reader must be closed before cmd is given the event query.
                    reader.Close();

                    // Footer of the filter page, at the same y 820 as the other footers.
                    gfx.DrawString("Page " + Convert.ToString(numPageInEvents), fontHappyText, XBrushes.Black, ytablea_ini, ytablea_end + yrow2width * numrowpage, XStringFormats.TopLeft);
                }


                // Reuses the command on the same open connection for the event query built above.
                cmd.CommandText = sortquery;



                // Logs the final event query, with its tokens already replaced.
                LogWriter.writeLogMessage(cmd.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query Last " + collectionType + " Events for Report", null, lpar);

                // Waits for the event query in the same way as for the filter query: every 60
                // seconds, with no limit.
                DbDataReader reader1;
                // Wait for a future update for SQLite writer time-out
                while ((reader1 = Utility.isDBLocked(cmd, lpar)) == null)
                    Thread.Sleep(60000);


                // Initilization of variables
                string ip = string.Empty;
                // Holds the current row's user class; an empty value is shown as "<na>", and an
                // empty IP is shown as "<no IP>".
                string userClassName = string.Empty;


                // Each row is first mapped into the four column texts, then drawn; a page header
                // is added first when the row starts a new page.
                while (reader1.Read())
                {
                    switch (collectionType)
                    {
                        // Columns for UserAccess: 0 profile, 1 isGroup, 2 description, 3 date, 4
                        // IP, 5 to 7 job name, user and number, 8 and 9 program name and library,
                        // 10 and 11 types, 13 user class.
                        case "UserAccess":
                            // datetime
                            eventDate = reader1.GetString(3).Replace(" ", "\n");

                            // profile
                            profile = reader1.GetString(0);
                            if (reader1.GetString(2) != "")
                                profile = profile + "\n(" + reader1.GetString(2) + ")";
                            // For both access types isGroup is always appended; the other types
                            // append it only when it is not empty.
                            profile = profile + "\nisGroup " + reader1.GetString(1);

                            // ip & user class
                            ip = reader1.GetString(4);
                            if (ip == "")
                                ip = "<no IP>";
                            // The column 3 text joins columns 7, 6 and 5 with slashes, then 9/8,
                            // then IP, column 10 and the user class, one group per line.
                            userClassName = reader1.GetString(13);
                            if (userClassName == "")
                                userClassName = "<na>";

                            // programnamelib
                            programnamelib = reader1.GetString(7) + "/" + reader1.GetString(6) + "/" + reader1.GetString(5) + "\n" + reader1.GetString(9) + "/" + reader1.GetString(8) + "\n" + ip + " - " + reader1.GetString(10) + " - " + userClassName;
                            // This label is printed only in a page header, and it comes from the
                            // row that opens the page.
                            label_programnamelib = "USER/NUMBER/JOBNAME\r\nPROGRAMLIB/PROGRAMNAME\r\nIP - TYPEJOBUSERACCESS - USERCLASSNAME";

                            // column 4
                            column4Text = reader1.GetString(11);
                            // Column 4 shows the access type from column 11.
                            label_column4 = "Type\nAccess";

                            break;
                        case "UserAccessSwap":
                            // datetime
                            eventDate = reader1.GetString(3).Replace(" ", "\n");

                            // profile
                            profile = reader1.GetString(0);
                            if (reader1.GetString(2) != "")
                                profile = profile + "\n(" + reader1.GetString(2) + ")";
                            profile = profile + "\nisGroup " + reader1.GetString(1);

                            // ip & user class
                            ip = reader1.GetString(4);
                            if (ip == "")
                                ip = "<no IP>";
                            // The swap query has ActionOwner at column 12, so the user class moves
                            // to column 14.
                            userClassName = reader1.GetString(14);
                            if (userClassName == "")
                                userClassName = "<na>";

                            // programnamelib
                            programnamelib = reader1.GetString(7) + "/" + reader1.GetString(6) + "/" + reader1.GetString(5) + "\n" + reader1.GetString(9) + "/" + reader1.GetString(8) + "\n" + ip + " - " + reader1.GetString(10) + " - " + userClassName + " - " + reader1.GetString(11);
                            // Column 3 adds the access type (column 11) after the user class.
                            label_programnamelib = "USER/NUMBER/JOBNAME\r\nPROGRAMLIB/PROGRAMNAME\r\nIP - TYPEJOBUSERACCESS - USERCLASSNAME - TYPEUSERACCESSSWAP";

                            // column 4
                            column4Text = reader1.GetString(12);
                            // Column 4 shows ActionOwner from column 12.
                            label_column4 = "Profile\nswapped";

                            break;
                        case "FailedLogon":
                            // datetime
                            eventDate = reader1.GetString(3).Replace(" ", "\n");

                            // profile
                            profile = reader1.GetString(0);
                            if (reader1.GetString(2) != "")
                                profile = profile + "\n(" + reader1.GetString(2) + ")";
                            if (reader1.GetString(1) != "")
                                profile = profile + "\nisGroup " + reader1.GetString(1);

                            // ip & user class
                            ip = reader1.GetString(4);
                            if (ip == "")
                                ip = "<no IP>";
                            // The FailedLogon query has Type at 10, Device at 11 and the user
                            // class at 12.
                            userClassName = reader1.GetString(12);
                            if (userClassName == "")
                                userClassName = "<na>";

                            // programnamelib
                            programnamelib = reader1.GetString(7) + "/" + reader1.GetString(6) + "/" + reader1.GetString(5) + "\n" + reader1.GetString(9) + "/" + reader1.GetString(8) + "\n" + ip + " - " + reader1.GetString(10) + " - " + reader1.GetString(11) + " - " + userClassName;
                            // Column 3's last line adds Device from column 11.
                            label_programnamelib = "USER/NUMBER/JOBNAME\r\nPROGRAMLIB/PROGRAMNAME\r\nIP - TYPEJOBUSERACCESS - DEVICE - USERCLASSNAME";

                            // column 4
                            column4Text = reader1.GetString(10);
                            // Column 4 repeats Type from column 10, which also appears in column
                            // 3.
                            label_column4 = "Type\nFailed";

                            break;
                        case "FailedLogonNetServer":
                            // datetime
                            eventDate = reader1.GetString(3).Replace(" ", "\n");

                            // profile
                            profile = reader1.GetString(0);
                            if (reader1.GetString(2) != "")
                                profile = profile + "\n(" + reader1.GetString(2) + ")";
                            if (reader1.GetString(1) != "")
                                profile = profile + "\nisGroup " + reader1.GetString(1);

                            // ip & user class
                            ip = reader1.GetString(4);
                            if (ip == "")
                                ip = "<no IP>";
                            // The NetServer query has qtyEvents at 11, so the user class is at 12.
                            userClassName = reader1.GetString(12);
                            if (userClassName == "")
                                userClassName = "<na>";

                            // programnamelib
                            programnamelib = reader1.GetString(7) + "/" + reader1.GetString(6) + "/" + reader1.GetString(5) + "\n" + reader1.GetString(9) + "/" + reader1.GetString(8) + "\n" + ip + " - " + userClassName;
                            // Column 3's last line holds only IP and user class.
                            label_programnamelib = "USER/NUMBER/JOBNAME\r\nPROGRAMLIB/PROGRAMNAME\r\nIP - USERCLASSNAME";

                            // column 4
                            column4Text = reader1.GetString(10);
                            label_column4 = "Type\nFailed";

                            break;
                        case "SystemValuesChanges":
                            // datetime
                            eventDate = reader1.GetString(3).Replace(" ", "\n");

                            // profile
                            profile = reader1.GetString(0);
                            if (reader1.GetString(2) != "")
                                profile = profile + "\n(" + reader1.GetString(2) + ")";
                            if (reader1.GetString(1) != "")
                                profile = profile + "\nisGroup " + reader1.GetString(1);

                            // ip & user class
                            ip = reader1.GetString(4);
                            if (ip == "")
                                ip = "<no IP>";
                            // The system-value query has NewValue, OldValue and Type at 10 to 12,
                            // so the user class is at 13.
                            userClassName = reader1.GetString(13);
                            if (userClassName == "")
                                userClassName = "<na>";

                            // programnamelib
                            programnamelib = reader1.GetString(7) + "/" + reader1.GetString(6) + "/" + reader1.GetString(5) + "\n" + reader1.GetString(9) + "/" + reader1.GetString(8) + "\n" + ip + " - " + userClassName;
                            label_programnamelib = "USER/NUMBER/JOBNAME\r\nPROGRAMLIB/PROGRAMNAME\r\nIP - USERCLASSNAME";

                            // column 4
                            column4Text = reader1.GetString(12) + "\n" + reader1.GetString(11) + " - " + reader1.GetString(10);
                            // Column 4 shows the system value name (Type) on the first line, then
                            // OldValue - NewValue on the second.
                            label_column4 = "System Value\nold-new value";

                            break;
                        // An unknown type keeps the column texts of the previous row.
                        default:
                            // Do nothing
                            break;
                    }



                    // Set ypos to the new position of lower y border corner
                    ypos = yrow2width * (numrow + 1);
                    // Uses numrow before its increment below: for the second row on a page numrow
                    // is still 1, so ypos = 80, which is 40 times the row's place after the
                    // increment.
                    ypos0 = ypos - 2;

                    // For the first row loop is 0, so numrow stays 0 and the branch below opens
                    // the first event page. Every later row adds 1 to numrow, and loop only needs
                    // to be non-zero.
                    if (loop != 0)
                    {
                        numrow++;
                        loop++;
                    }
                    // After this line loop is never 0 again.
                    loop++;

                    // Row table a (initial) and each page break: a new page with the header
                    if (numrow == 0 || numrow == numrowpage)
                    {
                        /// Count number of pages in Events
                        numPageInEvents++;
                        // Numrow 0 (the first row) or 20 (after 19 rows) starts a new page. The
                        // row becomes place 1 with text at y 60 and its cell at y 58, just below
                        // the header bar that ends at y 50.
                        numrow = 1;
                        ypos = yrow2width * numrow;
                        ypos0 = ypos - 2;

                        // Gray top table a
                        page = document.AddPage();
                        // Each event page is A4; the 19 rows plus the footer end at y 820.
                        page.Size = PdfSharpCore.PageSize.A4;
                        // From here on every row is drawn on this new page until the next break.
                        gfx = XGraphics.FromPdfPage(page);
                        xsf = new XStringFormat();
                        xsf.LineAlignment = XLineAlignment.Near;
                        xsf.Alignment = XStringAlignment.Near;
                        tf = new XTextFormatter(gfx);
                        // Both header text and row text use this regular 7-point font.
                        boldFont = new XFont("Verdana", 7, XFontStyle.Regular);

                        // Header bar 30 points high, from y 20 to 50, across the full 555-point
                        // width.
                        gfx.DrawRectangle(grayBrushbox, ytablea_ini, ytablea_end, ycol1width, space_tablea);
                        tf.DrawString("Event\nDate", boldFont, XBrushes.White, new XRect(ytablea_ini + 15, ytablea_end, col1width, ytableb_ini), xsf);
                        tf.DrawString("Profile", boldFont, XBrushes.White, new XRect(ytablea_ini + col1posb_ini + space_lpar + 10, ytablea_end, col2width, ytableb_ini), xsf);
                        // Header label x positions: 20 + 15 = 35, 20 + 80 + 2 + 10 = 112, 20 + 180
                        // + 8 + 10 = 218, and 20 + 480 + 16 = 516.
                        tf.DrawString(label_programnamelib, boldFont, XBrushes.White, new XRect(ytablea_ini + col2posb_ini + 2 * space_lpar2 + 10, ytablea_end, col3width, ytableb_ini), xsf);
                        tf.DrawString(label_column4, boldFont, XBrushes.White, new XRect(ytablea_ini + col3posb_ini + 2 * space_lpar3, ytablea_end, col4width, ytableb_ini), xsf);
                    }

                    // whitebrushbox at pos 0 and start write on page
                    gfx.DrawRectangle(whiteBrushbox, ytablea_ini, ypos0 + ytablea_end, col1width, ymsg_tablea);
                    // Text rectangles are 40 points high and 5 points narrower than their cells,
                    // so longer lines wrap inside the cell.
                    tf.DrawString(eventDate, boldFont, XBrushes.Black, new XRect(ytablea_ini + 8, ytablea_end + ypos, col1width - 5, ytableb_ini), xsf);

                    // whitebrushbox at pos 1 and start write on page
                    gfx.DrawRectangle(whiteBrushbox, ytablea_ini + col1posb_ini + space_lpar, ypos0 + ytablea_end, col2width, ymsg_tablea);
                    // The profile cell starts at x 102; its text starts 5 points further in.
                    tf.DrawString(profile, boldFont, XBrushes.Black, new XRect(ytablea_ini + col1posb_ini + space_lpar + 5, ytablea_end + ypos, col2width - 5, ytableb_ini), xsf);

                    // whitebrushbox at pos 2 and start write on page              
                    gfx.DrawRectangle(whiteBrushbox, ytablea_ini + col2posb_ini + space_lpar2, ypos0 + ytablea_end, col3width, ymsg_tablea);
                    // The third column starts at x 204, and its text starts at 214 in a
                    // 295-point-wide box for the three joined lines.
                    tf.DrawString(programnamelib, boldFont, XBrushes.Black, new XRect(ytablea_ini + col2posb_ini + space_lpar2 + 10, ytablea_end + ypos, col3width - 5, ytableb_ini), xsf);

                    // whitebrushbox at pos 3 and start write on page
                    gfx.DrawRectangle(whiteBrushbox, ytablea_ini + col3posb_ini + space_lpar3, ypos0 + ytablea_end, col4width, ymsg_tablea);
                    // Column 4 text starts at x 503, 5 points left of its cell edge at 508.
                    tf.DrawString(column4Text, boldFont, XBrushes.Black, new XRect(ytablea_ini + col3posb_ini + space_lpar3 - 5, ytablea_end + ypos, col4width - 5, ytableb_ini), xsf);


                    // tablea page number
                    if (numrow == numrowpage - 1)
                    {
                        // Set ypos to the new position
                        ypos = yrow2width * (numrow + 1);
                        // For the row in place 19, ypos becomes 40 × 20 = 800, so the footer lands
                        // at y 820. Only a row in place 19 draws a footer.
                        ypos0 = ypos - 2;
                        // If the page number can't be drawn, the fallback text is drawn at the
                        // same place.
                        try
                        {
                            gfx.DrawString("Page " + Convert.ToString(numPageInEvents), fontHappyText, XBrushes.Black, ytablea_ini, ytablea_end + ypos, XStringFormats.TopLeft);
                        }
                        catch (Exception)
                        {
                            gfx.DrawString("Page not definited", fontHappyText, XBrushes.Black, ytablea_ini, ytablea_end + ypos, XStringFormats.TopLeft);
                        }
                    }


                    // Counts drawn rows for the empty-report checks after the loop.
                    numrecords++;

                }
                // The security database connection is closed before the second database is opened.
                reader1.Close();
                cmd.Dispose();
                sqlite_conn1.Close();

                // A second database holds the cloud storage settings for each LPAR.
                sqlite_conn1 = new SQLiteConnection(Utility.connectionStringLicenseKeys);
                // Open up the sqlite connection and get the values configured by the user in cloud configuration for save remote log
                sqlite_conn1.Open();
                cmd = new SQLiteCommand(sqlite_conn1);
                // This query passes the LPAR as a parameter, so no quote doubling is needed.
                cmd.CommandText = @"SELECT storageType, var01, var02, var03, var04, var05 
                                                FROM Sec_CloudStorageConfiguration 
                                                WHERE fk_lpar=@lpar";
                cmd.Parameters.AddWithValue("@lpar", lpar);
                // This reader is opened directly, without the lock-wait loop used for the security
                // database.
                reader1 = cmd.ExecuteReader();
                LogWriter.writeLogMessage(cmd.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Search cloud configuration for copy PDF reports", null, lpar);
                string storageType = string.Empty;
                string endpoint = string.Empty;
                string bucketName = string.Empty;
                string path = string.Empty;
                string accessKey = string.Empty;
                string secretKey = string.Empty;

                // If there are several rows, the last one wins; with no rows all values stay
                // empty, and nothing is uploaded.
                while (reader1.Read())
                {
                    storageType = reader1.GetString(0);
                    endpoint = reader1.GetString(1);
                    bucketName = reader1.GetString(2);
                    path = reader1.GetString(3);
                    accessKey = reader1.GetString(4);
                    secretKey = reader1.GetString(5);

                }
                // Logs at INFO level whether a cloud target was found for this LPAR.
                if (storageType == "")
                    LogWriter.writeLogMessage("", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "No cloud configured", null, lpar);
                else
                    LogWriter.writeLogMessage("", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Cloud " + storageType + " configured to copy Reports", null, lpar);

                // Closes the second connection before the PDF is written.
                reader1.Close();
                cmd.Dispose();
                sqlite_conn1.Close();

                
                // Save file
                CultureInfo fmt = System.Globalization.CultureInfo.InvariantCulture;
                // If the PrefixReportsPDF setting is absent, the indexer yields null and ToString
                // throws, so the run returns "error" before anything is saved.
                var PrefixReportsPDF = ConfigurationManager.AppSettings["PrefixReportsPDF"].ToString();
                // With prefix P, type UserAccess and LPAR "prod", this becomes
                // "PUserAccess_PROD_<stamp>.pdf", plus "_(empty)" before ".pdf" when no rows were
                // drawn.
                var filename = PrefixReportsPDF + "#collectiontype#_" + lpar.ToUpper() + "_#DATE##EMPTY#.pdf";
                // Invariant culture keeps the stamp's digits and separators fixed, whatever the
                // machine's locale.
                filename = filename.Replace("#DATE#", System.DateTime.Now.ToString("yyyy-MM-dd_HHmmss", fmt));
                filename = filename.Replace("#collectiontype#",collectionType);
                // "_(empty)" marks reports with no events, so they stand out by name.
                if (numrecords == 0)
                    filename = filename.Replace("#EMPTY#", "_(empty)");
                else
                    filename = filename.Replace("#EMPTY#", "");

                // Save the PDF to the output file
                string fullPath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SecurityMonitoringReport\\" + filename);
                // The file goes to a SecurityMonitoringReport folder under the application base
                // directory.
                LogWriter.writeLogMessage("Start create PDF: " + fullPath, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", collectionType + " Events Report", null, lpar);
                // If saving fails, the upload and the mail are skipped, and the run returns
                // "error".
                document.Save(fullPath);
                LogWriter.writeLogMessage("End file PDF: " + fullPath, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", collectionType + " Events Report", null, lpar);

                string messageReportCloud = string.Empty;
                // Only "AWSS3" triggers an upload; an empty value or any other value leaves
                // messageReportCloud empty.
                switch (storageType)
                {
                    case "":
                        break;
                    case "AWSS3":

                        // Both stored keys go through Utility.Decode before they are used as
                        // credentials.
                        string accessKeyPlain = Utility.Decode(accessKey);
                        string secretKeyPlain = Utility.Decode(secretKey);

                        BasicAWSCredentials awsCredentials = new BasicAWSCredentials(accessKeyPlain, secretKeyPlain);
                        AmazonS3Config amazonS3Config = new AmazonS3Config();
                        // ServiceURL points the client at the configured endpoint instead of a
                        // region.
                        amazonS3Config.ServiceURL = endpoint;
                        AmazonS3Client amazonS3Client = new AmazonS3Client(awsCredentials, amazonS3Config);

                        try
                        {
                            // The object key is the configured path, a slash, and the same file
                            // name as the local file.
                            PutObjectRequest putObjectRequest = new PutObjectRequest
                            {
                                BucketName = bucketName,
                                Key = path + "/" + filename,
                                FilePath = fullPath,
                            };

                            // Uploads the saved file from disk and waits for the call to finish.
                            PutObjectResponse response2 = amazonS3Client.PutObject(putObjectRequest);
                            messageReportCloud = "<br>File PDF saved on AWS S3 space on " + endpoint + " to path " + bucketName + "/" + path + "/" + filename + "<br>";
                            LogWriter.writeLogMessage("Sent file PDF in cloud AWSS3 on " + endpoint + " to path " + bucketName + "/" + path + "/" + filename, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "AWSS3 sent file", null, lpar);

                        }
                        catch (Exception ex)
                        {
                            // An upload failure is only written into the mail text; the run still
                            // returns "ok".
                            messageReportCloud = "<br>File PDF NOT saved on AWS S3 space on " + endpoint + " to path " + bucketName + "/" + path + "/" + filename + "<br>" + "Error: " + ex.ToString();
                        }

                        break;


                }


                // Send mail 

                if (SecurityMonitoring.smtpServerSaved != "")
                {

                    // Mail is sent only when an SMTP server is saved and a recipient is given.
                    if (mail != "")
                    {
                        string messageReport = string.Empty;
                        // The description is shown in brackets only when it is not empty;
                        // otherwise the placeholder is removed.
                        string subject = "Check Server - " + lpar.ToUpper() + " #DESCRIPTION# - report PDF " + collectionType + " created";
                        if (lparDescription != "")
                            subject = subject.Replace("#DESCRIPTION#", "(" + lparDescription + ")");
                        else
                            subject = subject.Replace("#DESCRIPTION#", "");

                        // HTML body: the collection type in bold, the LPAR in upper case, then
                        // optional lines added below.
                        messageReport = "Created PDF report for <b>" + collectionType + "</b> on " + lpar.ToUpper() + "#DESCRIPTION#<br>";
                        if (lparDescription != "")
                            messageReport = messageReport.Replace("#DESCRIPTION#", " (" + lparDescription + ")");
                        else
                            messageReport = messageReport.Replace("#DESCRIPTION#", "");
                        // Tells readers that the report has no events.
                        if(numrecords == 0)
                            messageReport = messageReport + "The report is empty, no events collected<br>";
                        // Names the machine and local path of the saved file, then adds the cloud
                        // result, if any.
                        messageReport = messageReport + "File path on " + Environment.MachineName + "<br><i>" + fullPath + "</i><br>";
                        messageReport = messageReport + messageReportCloud;

                        // "0" sends the mail without an attachment; any other value attaches the
                        // PDF by its path with type "pdf".
                        if (mail_attachment == "0")
                            SendMail.sendAlertMail(lpar,"", mail, messageReport, subject, "", "");
                        else
                            SendMail.sendAlertMail(lpar, "", mail, messageReport, subject, fullPath, "pdf");


                    }


                }
                // Reached after the save, even if the upload failed.
                return "ok";
                
            }
            catch (Exception ex)
            {
                // Reports the exception before the status string is chosen.
                ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "", false, lpar, null, "");
                // The choice depends only on the exception's message text, not on its type.
                if (ex.Message.Contains("OutOfMemoryException"))
                    return "errorOutOfMemory";
                else
                    return "error";
            }
        }
    }
}
