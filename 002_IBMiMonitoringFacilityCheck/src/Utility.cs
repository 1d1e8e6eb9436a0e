/*
 * Gathers the shared state and helper routines used across the monitoring tool. Static fields hold
 * the JDBC connection, statement and result set that callers fill before calling the readers,
 * together with values read from app settings when the class is first used. The helpers open IBM i
 * connections over JDBC (optionally after a ping), run CL commands and host-server calls through
 * AS400 objects, and turn the shared `rowset` into typed DataTables keyed by a section name. Other
 * helpers export grids to .xlsx or .ods, start or restart the two Windows services, and check for
 * a newer release over HTTP. When a QSYS2-with-IASP object name is not found, one retry against
 * plain QSYS2 is made.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Security;
using System.ServiceProcess;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;
using System.Windows.Forms.VisualStyles;
using ClosedXML.Excel;
using FreeDataExports;
using FreeDataExports.Spreadsheets.Ods1_3;
using java.sql;
using java.text;
using com.ibm.as400.access;
using System.Net.NetworkInformation;
using IBMiMonitoringFacilityCheck.Enum;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Every static field initializer runs the first time any member of Utility is touched. A
    /// missing `ProductVersion` setting makes `Trim()` throw there, which surfaces as a
    /// TypeInitializationException on that first use. The numeric settings below go through
    /// `Convert.ToInt32`, which turns a missing key (null) into 0 rather than throwing.
    /// </summary>
    public static class Utility
    {
        //VARIABILI UTILIZZATE IN 1+ PUNTI DEL PROGRAMMA
        #region Vars

        //Oggetti DB
        //Connessione DB 
        public static ResultSet rowset;
        /// <summary>
        /// Shared statement that existObjectInSystem, existFieldInObject and
        /// isUserEnabledToUseCheck recreate from IBMiConnection just before querying.
        /// executeQueryCheckQSYS2 falls back to it when no statement is passed, so it must be
        /// assigned before that call. Each assignment replaces the previous statement, so a caller
        /// still reading an older `rowset` must finish first.
        /// </summary>
        public static java.sql.Statement statement;
        /// <summary>
        /// Main JDBC connection. The existence and authority checks at the end of this class call
        /// `createStatement()` on it, so it has to be open before they run. If it is null, the
        /// NullReferenceException is caught by each of those methods and they return false or an
        /// empty string.
        /// </summary>
        public static AS400JDBCConnection IBMiConnection;
        public static AS400JDBCConnection connectionGetLibraries;
        public static AS400JDBCConnection connectionReadReplyInquiryManager;
        public static AS400JDBCConnectionPool connectionPool;
        /// <summary>
        /// Both controllers are used by the start/restart helpers without any service name being
        /// set there. They must already be bound to the right service before
        /// startServiceIBMiCheckAlert or startServiceIBMiCheckSecurity is called. Only the
        /// installed and running checks look the service up by the name passed in.
        /// </summary>
        public static ServiceController serviceControllerAlarm;
        public static ServiceController serviceControllerSecurity;
        /// <summary>
        /// Rebuilt on each checkNewVersionProduct call with one entry per line of the downloaded
        /// text. The entry at index 1 must carry the version in the form `v a.b.c.d`, because that
        /// is the only line the comparison reads.
        /// </summary>
        public static List<String> listNewReleaseData;

        /// <summary>
        /// Holds the SQLite connection, command and reader that readObjectAnalysisPage overwrites
        /// on each call, plus the service flags and the security panel whose buttons are toggled
        /// below. Those members dereference it directly, so it must be assigned before any of them
        /// runs.
        /// </summary>
        public static FormServerVersion formServer;

        
        //Versione prodotto
        public static String productVersion = System.Configuration.ConfigurationManager.AppSettings["ProductVersion"].Trim();
        /// <summary>
        /// Resolved once, when the type initializes. `Single()` throws unless exactly one FormMain
        /// is in Application.OpenForms at that moment, and the exception then wraps into a
        /// TypeInitializationException. Utility must therefore not be touched before the main form
        /// exists or while a second one is open.
        /// </summary>
        public static FormMain formMain = Application.OpenForms.OfType<FormMain>().Single();

        //Varie
        public static int jdbcquerytimeoutSec = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["jdbcquerytimeoutSec"]);

        //Variabilissime paginazione
        public static int PgSize100 = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["PgSize100"]);
        /// <summary>
        /// Read the same way as PgSize100, so a missing key gives a page size of 0. Only PgSize100
        /// is used inside this class, by readObjectAnalysisPage for its LIMIT and OFFSET.
        /// </summary>
        public static int PgSize200 = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["PgSize200"]);
        public static int PgSizeBig = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["PgSizeBig"]);

        //Links
        // parametro aggiunto per evitare il caching delle info target ottimizzando queries
        public static string linkVersioningCheck =
            @"https://downloads.vendor.example/Team-Security/Check/readme.txt?nocache=#random#";
        public static string linkLastSetup = @"https://downloads.vendor.example/Team-Security/Check/IBMiMF_Check_setup.msi";
        /// <summary>
        /// Carries the same `#random#` token as linkVersioningCheck. checkNewVersionProduct
        /// replaces the token only in linkVersioningCheck, so code that downloads this URL has to
        /// substitute the token itself.
        /// </summary>
        public static string linkLastIBMPTFCheck = @"https://www.ibm.com/support/pages/sites/default/files/inline-files/xmldoc.xml?nocache=#random#";
        public static string linkMonitoringFacility = @"https://www.vendor.example/prodotti/ibm-i-monitoring-facility-check/";
        public static string linkCheckUserManual =
            @"https://downloads.vendor.example/Team-Security/Check/IBM%20i_MonitoringFacility-Check-ManualeUtente.pdf";
        public static string linkNetStatInfo =
            @"https://www.ibm.com/support/knowledgecenter/ssw_ibm_i_72/rzajq/rzajqviewnsinfo.htm?view=embed";
        /// <summary>
        /// Both documentation links keep the `7.x` segment. linkReplaceSystemVersion rewrites that
        /// segment to the connected release when a link is passed through it; these two are stored
        /// as they are.
        /// </summary>
        public static string linkQAUDLVL = "https://www.ibm.com/docs/en/i/7.x?topic=auditing-level-qaudlvl";
        public static string linkQAUDLVL2 = "https://www.ibm.com/docs/en/i/7.x?topic=auditing-level-extension-qaudlvl2";

        //Tooltips
        public static string textTooltipUserLogin =
            @"For full use of all features the user must have
*ALL authority to the audit journal (QSYS\QAUDJRN)

To make it exec the command
EDTOBJAUT OBJ(QSYS/QAUDJRN) OBJTYPE(*JRN)
and put *ALL for user used in this product.

The user also needs this special authority on profile 
*ALLOBJ (mandatory)
*JOBCTL (mandatory)
*AUDIT  (only for some features)
*SECADM (only for some features)
*IOSYSCFG (only for some features)";
        /// <summary>
        /// The server variant makes *AUDIT and *SECADM mandatory and leaves out *IOSYSCFG. That
        /// matches the level-2 set checked in isUserEnabledToUseCheck, while the login text's two
        /// mandatory authorities match level 1.
        /// </summary>
        public static string textTooltipUserServer =
            @"For full use of all features the user must have
*ALL authority to the audit journal (QSYS\QAUDJRN)

To make it exec the command
EDTOBJAUT OBJ(QSYS/QAUDJRN) OBJTYPE(*JRN)
and put *ALL for user used in this product.

The user also needs this special authority on profile 
*ALLOBJ (mandatory)
*JOBCTL (mandatory)
*AUDIT  (mandatory)
*SECADM (mandatory)";
        /// <summary>
        /// Fixed tooltip texts handed to createTooltip or set on controls by the forms. The
        /// multi-line ones rely on `\n` or `\r\n` inside the string, because tooltips wrap only at
        /// explicit line breaks or at their own width limits.
        /// </summary>
        public static String textTooltipDisconnect = "LOGOUT";
        public static String textTooltipAddLPAR = "Add new partition";
        public static String textTooltipBackServerList = "Back to server list";
        public static String textTooltipAddIASP = "Add a IASP ID";
        public static String textTooltipCancelAddIASP = "Hide IASP ID text field";
        public static String textTooltipGoBack = "GO BACK";
        public static String textTooltipIbmLink = "Get more info!";
        public static String textTooltipSysInfo = "Check your system information";
        public static String textTooltipLicenseBtn = "Insert a license key to unlock pro functions";
        public static String textTooltipNewUpdates = "Check for new IBM i MF Check updates!";
        public static String textTooltipTotalJobs = "The total number of user and system jobs that are currently in the system. The total includes:\nAll jobs on job queues waiting to be processed.\nAll jobs currently active (being processed).\nAll jobs that have completed running but still have output on output queues to be produced";
        public static String textTooltipActiveJobs = "The number of jobs active in the system (jobs that have been started, but have not yet ended),\nincluding both user and system jobs";
        public static String textTooltipInteractiveJobs = "The percentage of interactive performance assigned to this logical partition.\nThis value is a percentage of the total interactive performance available to the entire physical system.";
        public static String textTooltipElapsedCpuUtilization = "The average of the elapsed time during which the processing units were in use";
        public static String textTooltipCPU = "ELAPSED_TIME: The time that has elapsed, in seconds, between the measurement start time and the current system time\r\n\r\nELAPSED_CPU_USED: The average of the elapsed time during which the processing units were in use\r\n\r\nELAPSED_CPU_SHARED: The percentage of the total shared processor pool capacity used by all partitions using the pool during the elapsed time. Returns null if this is a dedicated partition\r\n\r\nELAPSED_CPU_UNCAPPED_CAPACITY: The percentage of the uncapped shared processing capacity for the partition used since the last time statistics were reset. Returns null if this partition cannot use more that its configured processing capacity\r\n\r\nCONFIGURED_CPUS: Total number of configured CPUs for the partition\r\n\r\nCPU_SHARING_ATTRIBUTE: This attribute indicates whether this partition is sharing processors. If the value indicates the partition does not share physical processors, then this partition uses only dedicated processors. If the value indicates the partition shares physical processors, then this partition uses physical processors from a shared pool of physical processors.\r\nCAPPED\r\nPartition shares processors. The partition is limited to using its configured capacity.\r\nUNCAPPED\r\nPartition shares processors. The partition can use more than its configured capacity.\r\nContains the null value if this is a dedicated partition\r\n\r\nCURRENT_CPU_CAPACITY: The current processing capacity specifies the processor units that are being used in the partition. For a partition sharing physical processors, the current processing capacity represents the share of the physical processors in the pool it is running. For a partition using dedicated processors, the current processing capacity represents the number of virtual processors that are currently active in the partition\r\n\r\nAVERAGE_CPU_UTILIZATION: The average CPU utilization for all the active processors\r\n\r\nAVERAGE_CPU_RATE: The average CPU rate expressed as a percentage where 100% indicates the processor is running at its nominal frequency. A value above or below 100% indicates how much the processor has been slowed down (throttled) or speeded up (turbo) relative to the nominal frequency for the processor model. For instance, a value of 120% indicates the processor is running 20% faster against its nominal speed";
        public static String textTooltipSystemAsp = "The percentage of the system storage pool (ASP number 1) currently in use";
        public static String textTooltipPermAddress = "The percentage of the maximum possible addresses for permanent objects that have been used";
        public static String textTooltipTempAddress = "The percentage of the maximum possible addresses for temporary objects that have been used";
        public static String textTooltipTempStorage = "The current amount of storage, in MB, in use for temporary objects";
        public static String textTooltipObjType = "Possible values are:\n*ALRTBL, *AUTL, *BNDDIR, *CFGL, *CHTFMT, *CLD,*CLS, *CMD, *CNNL, *COSD, *CRG, *CRQD, *CSI, *CSPMAP, *CSPTBL, *CTLD, *DEVD, *DOC, *DTAARA, *DTADCT, *DTAQ, *EDTD, *EXITRG, *FCT, *FILE, *FLR, *FNTTBL, *FNTRSC, *FORMDF, *FTR, *GSS, *IGCDCT, *IGCSRT, *IGCTBL, *IMGCLG, *JOBD, *JOBQ, *JOBSCD, *JRN, *JRNRCV, *IPXD, *LIB, *LIND, *LOCALE, *MEDDFN, *MENU, *MODD, *MODULE, *MSGF, *MSGQ, *MGTCOL, *M36, *M36CFG, *NODL, *NODGRP, *NTBD, *NWID, *NWSCFG, *NWSD, *OUTQ, *OVL, *PAGDFN, *PAGSEG, *PDFMAP, *PDG, *PGM, *PNLGRP, *PRDAVL, *PRDDFN, *PRDLOD, *PSFCFG, *QMFORM, *QMQRY, *QRYDFN, *RCT, *S36, *SBSD, *SCHIDX, *SPADCT, *SQLPKG, *SQLUDT, *SQLXSR, *SRVPGM, *SVRSTG, *SSND, *TBL, *TIMZON, *USRIDX, *USRPRF, *USRQ, *USRSPC, *VLDL, *WSCST";
        /// <summary>
        /// Holds the same object types listed in textTooltipObjType, preceded by `*ALL` as the
        /// catch-all entry. The order differs slightly from the tooltip (for example `*IPXD` sits
        /// before `*JOBD` here), so the tooltip text is not derived from this list.
        /// </summary>
        public static List<string> fileLibSizeCollection = new List<string> { "*ALL", "*ALRTBL", "*AUTL", "*BNDDIR", "*CFGL", "*CHTFMT", "*CLD", "*CLS", "*CMD", "*CNNL", "*COSD", "*CRG", "*CRQD", "*CSI", "*CSPMAP", "*CSPTBL", "*CTLD", "*DEVD", "*DOC", "*DTAARA", "*DTADCT", "*DTAQ", "*EDTD", "*EXITRG", "*FCT", "*FILE", "*FLR", "*FNTTBL", "*FNTRSC", "*FORMDF", "*FTR", "*GSS", "*IGCDCT", "*IGCSRT", "*IGCTBL", "*IMGCLG", "*IPXD", "*JOBD", "*JOBQ", "*JOBSCD", "*JRN", "*JRNRCV", "*LIB", "*LIND", "*LOCALE", "*MEDDFN", "*MENU", "*MODD", "*MODULE", "*MSGF", "*MSGQ", "*MGTCOL", "*M36", "*M36CFG", "*NODL", "*NODGRP", "*NTBD", "*NWID", "*NWSCFG", "*NWSD", "*OUTQ", "*OVL", "*PAGDFN", "*PAGSEG", "*PDFMAP", "*PDG", "*PGM", "*PNLGRP", "*PRDAVL", "*PRDDFN", "*PRDLOD", "*PSFCFG", "*QMFORM", "*QMQRY", "*QRYDFN", "*RCT", "*S36", "*SBSD", "*SCHIDX", "*SPADCT", "*SQLPKG", "*SQLUDT", "*SQLXSR", "*SRVPGM", "*SVRSTG", "*SSND", "*TBL", "*TIMZON", "*USRIDX", "*USRPRF", "*USRQ", "*USRSPC", "*VLDL", "*WSCST"};
        /// <summary>
        /// Option values offered for ending a subsystem, with `*DFT` first as the default choice.
        /// </summary>
        public static List<string> endSbsKillOptionsCollection = new List<string> { "*DFT", "*NOJOBLOG", "*CHGPTY", "*CHGTSL" };
        public static String textTooltipFirstPage = "First Page";
        public static String textTooltipPreviousPage = "Previous Page";
        public static String textTooltipNextPage = "Next Page";
        public static String textTooltipJobLog = "Click on a cell to open the relative Job Log";
        public static String textTooltipAdvancedNetworkUse = "Open NetStat Info";

        //Immagini Base64
        public static String imgSuccessConverted = @"data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAADIAAAAyCAYAAAAeP4ixAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAADsMAAA7DAcdvqGQAAAuWSURBVGhDvVoJeFTVFX7LbMlkgxBcUBZF4KNioa1U/WwUSAhrlNAAQgiQgKIsImhDP9EqIq2RgpQCCfuaEPatWQgBBClFbYtWP0XBGFOwGCJZJsms7/U/d+5MM5NJeEOY/t83efec++bN/e8599xz7oso3CbMPTGte43txycUVfkFPn1UQekqCmJnWZSjBTSciqsWt1XhBytkSfcVVB9HGqLeXz1k+2X3E9qHdhGZe2JqtxvW6iku1ZWKz4NcHRRkUXdRFqXdkcboLWuG7PiGq4PGLRF5rvSZnzY4LIsciv1piDq31heiKLkwwBuqqlroZ0RRMINsB8iB7xdERRKlg0bZtHTzsP1/52rNCIrI9GOpcVZnU7ZTcaargipxNQPc5UtcioyS8ZxJF3ahb+xD5XMGZDndvW5s+Xyt/MGVE91AqL/dZX9MENRheNZPeLcHqkE2FJj1kQtyEvKuct1NoZnIlOKnx9pdtlz4fyxX0SzWgcCWaEP0pjUJOz/h6qAw8/jEvhZ7XQbIZeLZMVxNFq0xyca5W4Yd3M5VbeKmRLJOv6C7YqlcDjeaw1VEoAkEVpj15nfXJRbUcHW78NrZeTEVdeXz7IrtZbifmasFWGejQTK+sDFpr52rAqJNImmFo8MRffbB/MO4StBJ+pOR+sgZOYn5tyXa+APue2+jozHHpTpHcBX95ukOxo7Jfx6yjSJfQLRKJL3oqXCby3oEzcFujeDCQvxd/D0Jv5/eb47CdSEB1pG47tP35mEdZWMtsuAALzjfKaxzUmtkAhKBmXXf1F464lQcHks0huvMkxBNDnL5/4KpxWOSbC7bfkV1hZNMljFIhkSMo4Wb+UQeD8prLy9rTgKb2uhQk5h3MlNML0reMK04pT9XCVuGHSgBicEIyw0kY0zxDsWxhnX6oQURzEIKbn6R2hTbzfqItLyRhSdYZwjxo/X6Qsx+ZpOz8RQi5BNcLRSMKjlvkI0pGAsL5Qg6mXD7yayzGXyIzCpL64R1kYNQzmS9bHhjU9K+A0wIIaaVpDyJ0P4WtbEmom1OazFNKOsEtg47eAxjeYWLRGbV88cnduEigw+RGlvNUsTyOGrDnU4N6Pzw26wjhHi2dPxd2GTzQUDmKiJjgm43XG0GVwnzf/7aSp2kK6Q2xhhdb69bxjo4vEQySsb2RcjLpDbMaIVLzcCXQxqdJheOlpHq7MLA7uQqL4gYXC0XlnmNZEyqGqGPmimKIlIesopjPCZhILUJXiIIdYuwETEZZly1fujuS6wjlBDFpdij4rkUCCLWzOJJhSPf2/p5rpSbmF+JJDPb04f9ZhFvu8PvrLLJd1c3VX2LWdDDGpbYsLgeSK+vsztCBMx0MgZJkfCm2QUBC35XF/O9U6qarhkanQ3fwYodoFY6mjr1Xpuw8xKzQK2thpJAPbWRemwPNQlkz/djDWxBUxMJAoLBhErLt0fginbsJxu5WrI46qayBv0Bu3F0JUQZojfzZkjw0qlMU729djcmjmY0KIiCdC07fq0jQh/hISK4FFcqXaX5p2Z0waYzgAREhXKY6SNqhwrXm6r+hEz3Z1zUDETRM2G6sOldo3qoaxPyvsRa+ZT0eFavF46n9ZKuN137FWaH3Yy/LLzdDAvef5aF6GCBjS4dLuINqVoBEpc7mGJTEIC8qQkKtSLeFOoddfESBv8wlwW9qDvHm60is+TXSVctlZcQrj3JpCYgq+2HzXYtFzUDdcmNMF34KP91iwS2+VgfllyKsxcXBOwd/+LNgACJgYgY+7CmohodDQdmHBvnjeNtYWbpM5G4fy/CO0v+goAd7pSKWoSqTx8ginkLOXDoLWGD6cFlIdIQ/RVvtgBmtHeD03IUJFjRA3eMwu569LnSCf6lagtYHJaN5Mtc1AxYYtbmpP1lXPTBxD4Z32HsDi52k1RV6EQt+GH9O/FrrEztB5SjXRocDSWYUZ+1ATJxCN3Fs8vS7+OqFphS9NSLyI1YZAkGqAzfRfa7gYstgLpIwZir3ZIYJyFiGampl/QBS0mk1TEYbBHu68ZVPgCZe6qtVSVzT0y9i6u8gCs+ijTDsxNrBvaJAw/GDljIxVYBIp6JN3tTFHfc8sXrf53PqkSQ6MdVAQF364mwWvL88UnevQHrohPW0y4QNXCVJmBw/8CkpmUNXKw9z8O2KsmSbKM2kjCfHxx/NEm+XHMxH779OFe1CSSc/erstYVU5//hw0USQuJOEOzKuzVBEuUrZn3kaLhUI1e1CYwtjDVUtQFrRP2B2pj1SJS4rON4RaGIWVmPhC6ZZK1ABfcILHDw8+pPFuO7Q7laEyirNcmmUeuHFmg6yyoqP4SI6+rolsQqcq0KtyAIPzT+5wG6nqoskfwtpBUgk4hM+lUuagUdbExEOX2ByzfFvq93dMWksfxQFZRyCWnJRdYDYGE+RNclj690IdJMQXMnyaFGuM6chSqQTmyCgTfNQXD4GhYRvbkV3MG7HvYnn3RhdkNOBi6cA0v8kYuagRLgEd4kfCih9jiNBgtaiqAk0dWDfcknXKqqhIwMvKEUSaD3BDNIDOdXIcbY4bS04skN3+OB/yQFtvruzctHwu7RpS4UW7edDLLXLxChUpc+vsrnoFsLEOb7wnvYawyE64urBm8l16KwJxXQlYCcKIM3vdg1qvi2ksHvVSGHGrkucVerR6BtAamRd4wI2bvZlf6gXNyBC9vZwTQNmS1LW5qDyGBfaDcZTIgVi3sMEsFyrgoKvz0zO6bZIYmCQpAqTTeRlYM2X0U2uYfaCGlm1AwB04M9cLN2BgDVqDNlgsRZLgeNK5bvXsKEstcP9GJoTYL7LRcjQoCp6QyL+SusMhspem9q+4MCgMN1a6EZG95ihNk8LgYNZNrdsEctcEuiirC7xN1uRmRdYsEX6GDZJqxiRJG/Yc2FZd5Ds+bY/1TwoRlhNu/pns+8ycWgsemz1SLGtI48hmS9pMvbNvwQC1IELxFCR1PsIpiLpSyUY537/jQ7HAsEsozWNYPIcha+nDHmgQmBclNNOFV57GVkGyztwRhrkAm8zDo4WhzHoK5Otjqb2HkTFpOqlw3jtg8/vNfd2xKUXOKyFZ9JTOEHkChHwfbL3MT8Kq4KGlOLx4zEmA7BGsxDTLqwiXDRfNbJ4WMRAm44jIW/nNr4oggX2jm5aHQC6wyAglElrYZmzFwtnjWyPSRmlaUNtrqa6PiIkYD75/iTILQgQog1xWVhkzxKbbiPAYv/L+lFyWNZZwBQaEYW7UMG5JwoVVORkn/BVUED1eXIauv1I55aH9Ytuz+mF3vl4Y9WT/oWnpkVXlFXTkUVOy0hN8NsvPnkvUOXTO83x8Vu8sPYw4Nl3MPcDBFq5tbhh3LdPcFh0dl5YkXdN68gOi71WALB4nzPmD5Jbzy2TPurNw+ITGX9twWwyCiuovzoTLguYjrqhoAHFSmHB8noT9kx4gjbl4IFQmyPent9Lja9RK4iS5T26fhg6uuPZgf/MtSD2WXpcq29Jhub5HyuIuvY9LJ+lVkf8U5OQv5tOSd+tnRCDMLrAhBYAFdyV36AXjKs7dep/7ysgW/d+uvp5oC/JtsV+3qsmc5cRYQaYKFtSP42YUF/zNVBgf4dxOKozwCBqSAQxdVUMVYjxM7CwvbmgW1BMxHC88cnxiJho3camR7f9QCEKFUoRJT6GwZw4Y7wOy+9+dhydh7gweJzvzFcbfj3fTantb9dsVE9MQLPYlVpMyhYD9ujjTFZq4fsuMZ1N0VQRDxA+tK3ydn0KkJzKgixctMfmFGERLlGEVz1VO1IkhypKK5oCun8Fn844UYHI/QRb+ck5msueT24JSIeoC64GxZKR2QbB5cbgEHyHu2QJd1nWMx7kFVsRfLqPT8IFu0i0hwvnszo8mNTVTxMMZDOYqHqjsfHgaSBfgV1g0NQ1SpYqgK2+hKkP+ocdscHKwZtvOXB/w+C8F9z+STgHJ66twAAAABJRU5ErkJggg==";
        public static String imgCriticalConverted = @"data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAADIAAAAyCAYAAAAeP4ixAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAACxMAAAsTAQCanBgAAAjWSURBVGhDxVprbBRVFL53Zrbdtd1HS6FKVAJiFKTFIMQasVRdrEaI0R9EYkw08Y+KgvGV+INgUH4ZiSb+VdH4Q00UDMYYHiYmJEp9JEQivuBHTZWSUIvQmdntzvidO2dmX7PdmW0bv+Tu7Jx77rnn3HOf544Uc4DS559r07t397tnzgyKYnGdWyhcJ6anrxJSLhKWpSmmZNIRrjsuDGNUtrX9IhKJEbls2dfGzp0n9HvucRTP/wX71ltXWz09e82Ojj9NIdyWEsqSDHv9+tUstiXE9ohz+rQobt2ad3/99SV3cvJ24VQ15rTQtJ/xPIHnGTzH4ZkJlWMYXfhdBP6lePbjuYKolKWgaUJmMkfltdfuSRw4cERbvJgz5gFoteVWd/dBU8pyi0p5ydS0D0zDeMC87LIMszYF8aoyVJZklOW51oIFB+3BweXMOndwSyVpXXPNU2Zb21RQoRBjUOI5KJRjtpZBMkxdf17J9OWjLmvp0iepbmabHQrbtqWthQs/DioQwkKlu81MpoNZ5gwYK2klm+rg+kD7qLB9e5pZWoPV17fATKdHfKFw+w9mIrGSs+cNVAe8/WNQbyYzYq9evYCz44GMsHK5U4EwXd8HgUnOnneYnZ1JVSfXb3V1nYptDHWnKk/o+qv28HBVX4V3HjJTqV5+nTXsvr42yLuXXxXsfF5iQtgT6AHPRO5mamBXjgkyYu1azvVgtrc/izwH7v8JA3XWxqAOHfLeUzKlfILJClR3pTE0ZjhrZqjZqWzEvjpPJBIvBfkez0l0wZaNgWI6lCcjfJkO6niGsxXsoSFJuvg8NJtxVjhonQimWBrYNWMCtGoj/ETG9PbGNsa+7TYdSlcaUU5oMGZTUGPGnwCgo71hQ/g6Qyu2Wuw8QRbNHJwl7IEB8gRNi/UV+skwTpq5XA8XaQoYL6HYW6Gy/ISGY3YF0gl0NTXToumMjXFOBeybb86joCcAczmTBcYLCXgtED5zOo7UdIG0Fi+WqOvNmrLhyTBetjdu5JKqAbwGha72unV3MrkMTG9HufBY5WIHNw4GQqOlGY0pbNkiITOaEX5qb3+Qiwt4Ig2a2gFA5yNM9kC7WLjZK4RtB5MDwPodgdBo6TjK1BkDOrVoeTqNlt6DV3RPggfIoO0M6erat9zSx2RYSVtxyqDNW4O9E1rl5QrhUVKdMag4noy2tgN4VhlBwHqTU7qCB11/ryLSoSg4T2AnqoghQL8mz8RTRMrjaL2cvXkzddF4ZTVtPxq4jauvA+mq+Do7/ywdOqTRjHRjUBjbauZrCCj0RsAfJZExiURcb+5HmYZGENBAD/j8GBo3Csz/TzOhSGcE5msI8EefcVpJicQRPGc0gmBms1nwFamMdfnlT2t0xlY5ONmlpqYuqP8zIHn2rIuz93acud9l0txB076S6fTmFCY3pjREanJykk+jsN68SVOBAg8n+NkUqMiVXV2PCSnfZ9Jc4Cuh65uS589P8XsUeDqXSis0Fe0geGfsyEiOj5fgmUdxFv+ESa3DML7F76ZUsRjHCIGG9HQula7CiV8uUi8UKIgJeKYkM5mtkHGASfGhaSPoTndDVjwjCFKe4+ciLYg7+dGOmEBXKMAzW9Cqh5gUByNQ4q7kxMQ//B4Pvs6wwTNillCD03X38Wt0aNrf8sor43siBJqKABK8uFNLwKp/P/rpO/waHY6z2R0dfRdTbt3qHQm+zrBBU2FMD/5YiQUsosOiUPgQfxMeJSYcZyt0eAd7pvjGuO5Cfo5rsGpUvXgRwFjAwphHP/0Uglozwsf09MPON9/spe09U6LBdT2ddX1UUwFlD/38jAR0pzwEfYa/GCJzANd9yj137nV+iwpPZ13/WaOouHpxnBVRtigE7LfWozvNnRE+isUdtEO2briBCY2BM1OWdKb/MpX6XqPQvsqhgHKhkOf/DYHuNAC+g2jBaEZIOUotxm/N4Tg73d9+qzrihuLSJTodqiC4XL78a1H64otI23gCutMA+P5RvFGSlH+Z6fT1FDLC/5OhPOHJwSSyg6sNRdU2/vBhbxmJdLBKJtegcHQjhPgLylzPxenc3wtaXGMe4+JVwM63W+kKPhx9y+OKLlmgpCcAx0gmB0ChVcgb5wqaJ10/jzKq/1YCtLjGlNALHuHiAaBr+ai7du0qJnuwcjk6B1DhMXgoCEtCEIVgohsh5Xm4+yYuXgfwxDNGyml4c5iLU8gqNPgQbFHopggDk/5e4U5MvKCIBMMYx2ANCSCFYgK8G1MXL37P73XADHFWpNPD4Iu223bdb2Vv73f8JtwLF17E4wrSVelcCwp2UdCLW6IqQGddfXUPaMc4Lzxp2r94NvRELax0egnKnK6TU5mkPAaeYEnAmGkeoCPQdRfWCC9kSuHJzs4gZEoCleDKivwk5UXwbmDWyEC3XYKy4cYYxjHMeGUjOjqS4PVCpu3tU/bQ0MxXcxQgDoRREDufD7YNUJbu/WqNuQhabCN8oIGWQEatMV9CZrBO2QMDFMR+38+3li2bOYhNUNcKPT0fBUINY0/ltQIGW4eqiPKkJO+1bIQPyCgbI+WXMC7oCepaoSKoR7pxVnPQZQq2AOWLHjJmaKjsGSlTqOwzeGgTk2YN1LME4/JtrBG1nihHJrPZkcLjj3dydjTQNRdddwVC6H6iYsxgPPG/+YEaE5Xdqbv7lL1mTWv3iGRMlWdoAqiYzeYL6AErg4FNCZ5o2Qgf1M2qxgxNf7q+m6LizDJnUIudYbyi6uD6qO7Y3WkmqNms9oMBioqnUg2vEKJC7Z28bUf5gwFMsZFmp1ZA111q0Qz7hINisdlsllmbAl02q8pQWd4AsjzvE45m60QN4h0tAVpNi/fdd6f7++/0Uc0dOD9wjkL5oxoKnlHcqfKjGjpje8fTfjxXIpXP6fRRTTbrfVSzf//8flRTC7pkQeu9jtms9c+cUJZk1O1iYyK2R8JA9xPTu3b1u3/8MUgBZYrFUhgTHqn/8EzX1YmRjqd0sjN27Tqh5/Oz/PBMiP8A8K/pvBHfaZUAAAAASUVORK5CYII=";

        /// <summary>
        /// The `#IASP#` placeholder must go through checkIASP before this text is executed. With an
        /// IASP id of `00144` the function becomes `QSYS200144.OBJECT_STATISTICS`. With an empty id
        /// it becomes `QSYS2.OBJECT_STATISTICS`.
        /// </summary>
        public static string queryLibraries = "SELECT OBJNAME FROM TABLE(QSYS2#IASP#.OBJECT_STATISTICS('*ALL', '*LIB')) AS X order by OBJNAME";
        #endregion

        #region UTILITY

        /// <summary>
        /// Result holder filled by getNetServerInfo. The -1 numbers and empty strings mean a value
        /// was not read. The defaults survive whenever the host-server call for that value throws.
        /// </summary>
        public class NetServerInfo
        {
            public string name = String.Empty;
            public string description = String.Empty;
            public int ccsid = -1;
            public string guestUserProfile = String.Empty;
            public int authenticationMethod = -1;
            public bool autoStart = false;
            public bool isStarted = false;
            public string domainName = String.Empty;
            public List<NetServerInfoFileShare> listNetServerInfoFileShare = new List<NetServerInfoFileShare>();
            /// <summary>
            /// Starts true and is set to false by getNetServerInfo when reading the guest profile,
            /// auto-start flag, started state or domain name throws. Those four fields then keep
            /// whatever defaults or values were set before the failing call.
            /// </summary>
            public Boolean userEnable = true;

            public NetServerInfo() { }
        }

        /// <summary>
        /// One entry per NetServer file share appended by getNetServerInfo, in the order the share
        /// list returns them. The -1 numeric defaults remain only if the share list is never read.
        /// </summary>
        public class NetServerInfoFileShare
        {
            public string name = String.Empty;
            public int permission = -1;
            public string path = String.Empty;
            public String[] fileExtensionsList;
            public string authorizationList = String.Empty;
            public int maximumNumberOfUsers = -1;
            public int ccsidForTextConversion = -1;
            public int textConversionEnablement = -1;
            public int currentNumberOfUsers = -1;

            public NetServerInfoFileShare() { }
        }

        /// <summary>
        /// Pairs one required special authority with a found flag. isUserEnabledToUseCheck builds a
        /// list of these for the requested level and turns `exist` on as matching authorities
        /// appear in the query rows.
        /// </summary>
        private class specialAuthorityNeeded
        {
            public string specialauthority = String.Empty;
            public bool exist = false;

            public specialAuthorityNeeded() { }
        }

        /// <summary>
        /// Keys.Return and Keys.Enter share the same value, so either name matches the Enter key
        /// here. Two TABs are queued, which moves focus two controls forward in tab order; any
        /// other key is left to the control's normal handling.
        /// </summary>
        public static void newLinePressEnter(KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                SendKeys.Send("{TAB}");
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Chooses the documentation page by comparing the main form's phase label text exactly,
        /// including case and spacing. Each known phase gets a link whose `7.x` segment is
        /// rewritten to the connected release. An unrecognised phase falls back to a fixed page
        /// that is not rewritten.
        /// </summary>
        public static void setSearchLinkIbm()
        {
            String link = "";

            if (formMain.labelCurrentPhase.Text == "PASSWORD RULES CONFIGURATION") link = linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=values-system-that-apply-passwords");
            else if (formMain.labelCurrentPhase.Text == "SYSTEM SECURITY VALUES") link = linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=reference-security-system-values");
            else if (formMain.labelCurrentPhase.Text == "ADVANCED PROFILES ANALYSIS") link = linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=services-user-info-view");
            else if (formMain.labelCurrentPhase.Text == "MESSAGES QUEUES") link = linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=services-message-queue-info-view");
            else if (formMain.labelCurrentPhase.Text == "JOBS STATUS") link = linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=services-active-job-info-table-function");
            else if (formMain.labelCurrentPhase.Text == "PTF VERSIONS AND LEVELS") link = linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=services-group-ptf-info-view");
            else if (formMain.labelCurrentPhase.Text == "HISTORY LOG") link = linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=services-history-log-info-table-function");
            else if (formMain.labelCurrentPhase.Text == "UNLOCK OBJECTS") link = linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=services-object-lock-info-view");
            else if (formMain.labelCurrentPhase.Text == "FILES AND LIBRARY SIZE") link = linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=services-object-statistics-table-function");
            else if (formMain.labelCurrentPhase.Text == "SCHEDULED TASKS") link = linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=services-scheduled-job-info-view");
            else if (formMain.labelCurrentPhase.Text == "JOB QUEUES") link = linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=services-job-queue-info-view");
            else if (formMain.labelCurrentPhase.Text == "PROFILE WITH DEFAULT PASSWORD") link = linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=fields-special-authority");
            else if (formMain.labelCurrentPhase.Text == "AUDIT JOURNAL ANALYSIS") link = linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=i-using-security-audit-journal");
            else if (formMain.labelCurrentPhase.Text == "NETWORK PORTS") link = linkReplaceSystemVersion("https://www.ibm.com/docs/en/i/7.x?topic=services-netstat-info-view");
            else link = "https://www.ibm.com/support/pages/node/1119123";

            // Process.Start opens the URL with the default handler. An exception here, such as no
            // registered browser, is not caught in this method and reaches the caller.
            if (!link.Equals("")) Process.Start(link);
        }

        /// <summary>
        /// Drops the first digit of operatingSystemInt and puts the rest after `7.`. For example,
        /// 74 becomes "4", so `7.x` turns into `7.4`. A one-digit value leaves an empty remainder
        /// and produces `7.`. Every `7.x` occurrence in the link is replaced, not just the first.
        /// </summary>
        public static string linkReplaceSystemVersion(String linkIbm)
        {
            String versionSelected = MainFormUtils.operatingSystemInt.ToString().Substring(1);
            String currentVersionToSet = linkIbm.Replace("7.x", "7." + versionSelected);
            return currentVersionToSet;
        }

        /// <summary>
        /// Reads jobId as three fixed-width fields of 10, 10 and 6 characters, so it needs at least
        /// 26 characters. The incoming commandJobKillConnection value is ignored and rebuilt from
        /// those fields.
        /// </summary>
        public static string setCommandKillJobConnection(String jobId, String commandJobKillConnection)
        {
            try
            {
                // Traced with `QPADEV0001QUSER     123456`: characters 0–9 give `QPADEV0001`,
                // 10–19 trimmed give `QUSER`, and 20–25 give `123456`. The command built below is
                // then `ENDJOB JOB(123456/QUSER/QPADEV0001) OPTION(*IMMED)`. A shorter id throws
                // ArgumentOutOfRangeException, which is shown through the log popup, and the
                // method returns an empty string.
                String jobNumber = jobId.Substring(0, 10).Trim();
                String jobUser = jobId.Substring(10, 10).Trim();
                String jobName = jobId.Substring(20, 6).Trim();

                commandJobKillConnection = "ENDJOB JOB(" + jobName + "/" + jobUser + "/" + jobNumber + ") OPTION(*IMMED)";
                
                return commandJobKillConnection;
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
                return "";
            }
        }

        /// <summary>
        /// Validates the login fields and marks each empty one with its red cross. The
        /// duplicate-partition test runs first and only when the free-text partition box is in use,
        /// that is when the combo box is hidden.
        /// </summary>
        public static bool checkConnectionParam(String dataSource, String username, String password, PictureBox crossInvalidData, PictureBox crossInvalidUser, PictureBox crossInvalidPwd, ComboBox comboBoxLPAR, TextBox textBoxLPAR, Label labelSameLPAR)
        {
            try
            {
                // The comparison uses textBoxLPAR.Text, not dataSource. Both sides are lower-cased
                // and trimmed, so ` Prod ` and `PROD` count as the same partition. The first match
                // shows labelSameLPAR and stops the validation.
                if (!dataSource.Equals(String.Empty) && comboBoxLPAR.Visible == false)
                {
                    //Controllo se la partizione che ho inserito è già salvata in combobox
                    for (int i = 0; i < comboBoxLPAR.Items.Count; i++)
                    {
                        String itemComboBox = comboBoxLPAR.GetItemText(comboBoxLPAR.Items[i]);

                        if (textBoxLPAR.Text.ToLower().Trim().Equals(itemComboBox.ToLower().Trim()))
                        {
                            labelSameLPAR.Visible = true;
                            return false;
                        }
                       
                    }
                }
                        
                // The seven branches cover every combination with at least one empty field. Each
                // shows the crosses of exactly the empty fields, hides the others, hides the
                // duplicate label and returns false. Only the combination with all three fields
                // filled reaches `return true` below.
                if (dataSource.Equals(String.Empty) && username.Equals(String.Empty) && password.Equals(String.Empty))
                {
                    crossInvalidData.Visible = true;
                    crossInvalidUser.Visible = true;
                    crossInvalidPwd.Visible = true;
                    labelSameLPAR.Visible = false;
                    return false;
                }
                else if (!dataSource.Equals(String.Empty) && username.Equals(String.Empty) && password.Equals(String.Empty))
                {
                    crossInvalidData.Visible = false;
                    crossInvalidUser.Visible = true;
                    crossInvalidPwd.Visible = true;
                    labelSameLPAR.Visible = false;
                    return false;
                }
                else if (dataSource.Equals(String.Empty) && !username.Equals(String.Empty) && password.Equals(String.Empty))
                {
                    crossInvalidData.Visible = true;
                    crossInvalidUser.Visible = false;
                    crossInvalidPwd.Visible = true;
                    labelSameLPAR.Visible = false;
                    return false;
                }
                else if (dataSource.Equals(String.Empty) && username.Equals(String.Empty) && !password.Equals(String.Empty))
                {
                    crossInvalidData.Visible = true;
                    crossInvalidUser.Visible = true;
                    crossInvalidPwd.Visible = false;
                    labelSameLPAR.Visible = false;
                    return false;
                }
                else if (!dataSource.Equals(String.Empty) && !username.Equals(String.Empty) && password.Equals(String.Empty))
                {
                    crossInvalidData.Visible = false;
                    crossInvalidUser.Visible = false;
                    crossInvalidPwd.Visible = true;
                    labelSameLPAR.Visible = false;
                    return false;
                }
                else if (!dataSource.Equals(String.Empty) && username.Equals(String.Empty) && !password.Equals(String.Empty))
                {
                    crossInvalidData.Visible = false;
                    crossInvalidUser.Visible = true;
                    crossInvalidPwd.Visible = false;
                    labelSameLPAR.Visible = false;
                    return false;
                }
                else if (dataSource.Equals(String.Empty) && !username.Equals(String.Empty) && !password.Equals(String.Empty))
                {
                    crossInvalidData.Visible = true;
                    crossInvalidUser.Visible = false;
                    crossInvalidPwd.Visible = false;
                    labelSameLPAR.Visible = false;
                    return false;
                }

                return true;
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }

            return true;
        }

        /// <summary>
        /// Replaces every `#IASP#` in the query with the id, or removes them when the id is empty.
        /// Queries that name QSYS2 twice, such as the one in isUserEnabledToUseCheck, get both
        /// occurrences rewritten.
        /// </summary>
        public static string checkIASP(String IASP, String query)
        {
            if (IASP != String.Empty) query = query.Replace("#IASP#", IASP);
            else query = query.Replace("#IASP#", "");

            return query;

        }
        /// <summary>
        /// Runs a CL command with the current partition and login credentials over a new AS400
        /// object. Returns false when the command fails and shows its message list. An exception is
        /// logged and shown, and also returns false. The services are disconnected in every
        /// case.
        /// </summary>
        public static bool launchAs400Command(String commandToLaunch)
        {
            // Signs on with MainFormUtils.currentPartition. Note that getLastIpl and
            // getNetServerInfo use dataSourceLogin for the same purpose instead.
            AS400 system = new AS400();
            system.setSystemName(MainFormUtils.currentPartition);
            system.setUserId(MainFormUtils.usernameLogin);
            char[] retrievePassword = MainFormUtils.passwordLogin.ToCharArray();
            system.setPassword(retrievePassword);

            CommandCall command = new CommandCall(system);

            bool ret = true; // Preset success
            try
            {
                if (!command.run(commandToLaunch))
                {
                    ret = false; // Failure

                }

                if (!ret)
                {
                    string msg = string.Empty;
                    // Show the messages

                    AS400Message[] messageList = command.getMessageList();
                    // Every message text is appended with a trailing newline, in list order. The
                    // whole list is then shown in a single message box.
                    for (int msgLoop = 0; msgLoop < messageList.Length; msgLoop++)
                    {
                        msg = msg + messageList[msgLoop].getText() + "\n";
                    }
                    MessageBox.Show(msg);
                }

                // This log line runs whether `run` returned true or false. Only an exception skips
                // it, because the exception moves control to the catch.
                LogWriter.writeLogMessage(commandToLaunch, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Comando eseguito", null);
            }
            catch (Exception exc)
            {
                ret = false;
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }

            system.disconnectAllServices();
            return ret;
        }
        /// <summary>
        /// The incoming sqLiteConnection value is discarded and replaced with a new, unopened
        /// connection, so the caller must call Open itself. An exception from the constructor, for
        /// example on a malformed connection string, is shown through the log popup and yields
        /// null.
        /// </summary>
        public static SQLiteConnection createSQLiteConnection(SQLiteConnection sqLiteConnection, String connectionString)
        {
            try
            {
                sqLiteConnection = new SQLiteConnection(connectionString);
                return sqLiteConnection;
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }

            return null;
        }
        /// <summary>
        /// Same as the overload above without the ignored parameter. The caller owns the returned
        /// unopened connection and must open and close it.
        /// </summary>
        public static SQLiteConnection createSQLiteConnection(String connectionString)
        {
            try
            {
                SQLiteConnection sqLiteConnection = new SQLiteConnection(connectionString);
                return sqLiteConnection;
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }

            return null;
        }

        // Server : To Get AS400 Name | Suer : To Get As400 User Id | Passowrd : To Get As400 User Password
        public static AS400JDBCConnection connectJdbcAS400(String server, String user, String pwd, Boolean isOtherForm, Boolean ping = false)
        {
            // When `ping` is set, an ICMP check runs first and a failure asks whether to connect
            // without it. A Yes answer re-enters with `ping` false, so the recursion goes at most
            // one level deep. Every failure path ends in null.
            try
            {
                //Elimino avvertimento scadenza password
                AS400.setPasswordExpirationWarningDays(-1);
                AS400JDBCDriver dr = new AS400JDBCDriver();
                DriverManager.registerDriver(dr);
     
                //Check Ping
                if (ping)
                {

                    //Controllo ping prima di runnare laquery
                    string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                    // The payload is 32 ASCII `a` bytes. The PingOptions below set a time-to-live
                    // of 64 and turn on don't-fragment.
                    byte[] buffer = Encoding.ASCII.GetBytes(data);
                    Ping pingSender = new Ping();
                    PingOptions options = new PingOptions(64, true);
                    // Read on every call, in milliseconds. A missing key becomes 0 through
                    // `Convert.ToInt32(null)`.
                    int timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["pingConnectionTimeout_mSec"]);

                    PingReply reply = null;
                    try
                    {
                        // Send throws (for example a PingException when the host name cannot be
                        // resolved) rather than returning a status. That is why it has its own
                        // catch, offering the ping-less retry instead of falling into the outer
                        // handler.
                        reply = pingSender.Send(server, timeout, buffer, options);
                    }
                    catch (Exception exc)
                    {
                        LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "No connection", exc);
                        DialogResult dialogResult = MessageBox.Show(exc.Message + "\n\nDo you want to retry connection without Ping?", "Ping Failed", MessageBoxButtons.YesNo);
                        if (dialogResult == DialogResult.Yes)
                        {
                            AS400JDBCConnection connectionSub = connectJdbcAS400(server, user, pwd, isOtherForm, false);
                            return connectionSub;
                        }
                        return null;
                    }

                    // Any status other than Success, such as TimedOut, takes the else branch,
                    // which offers the same retry without ping.
                    if (reply.Status == IPStatus.Success)
                    {
                        AS400JDBCConnection connection = (AS400JDBCConnection)DriverManager.getConnection("jdbc:as400://" + server + ";prompt=false;queryTimeout=" + jdbcquerytimeoutSec + ";translate binary=true;", user, pwd);
                        return connection;
                    }
                    else
                    {
                        string errorMessage = "The application requester cannot establish the connection with " + server + ". (Ping timed out connection: " + System.Configuration.ConfigurationManager.AppSettings["pingConnectionTimeout_mSec"] + " msec)";
                        LogWriter.writeLogMessage(errorMessage, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "No connection", null);
                        DialogResult dialogResult = MessageBox.Show(errorMessage + "\n\nDo you want to retry connection without Ping?", "Ping Failed", MessageBoxButtons.YesNo);
                        if (dialogResult == DialogResult.Yes)
                        {
                            AS400JDBCConnection connectionSub = connectJdbcAS400(server, user, pwd, isOtherForm, false);
                            return connectionSub;
                        }
                        return null;
                    }
                }
                AS400JDBCConnection connection2 = (AS400JDBCConnection)DriverManager.getConnection("jdbc:as400://" + server + ";prompt=false;queryTimeout=" + jdbcquerytimeoutSec + ";translate binary=true;", user, pwd);
                return connection2;
            }
            catch (Exception exc)
            {
                // Connection refusals and link failures get a tidied message. Parentheses are
                // removed, `. ` becomes ` --->`, remaining dots are dropped and `:` gains a space.
                // For example, `Error: link down. Retry (later).` ends up as `Error:  link down
                // --->Retry later`.
                if (exc.Message.ToLower().Contains("the application server rejected the connection") || exc.Message.Contains("The application requester cannot establish") || exc.Message.Contains("Communication link failure"))
                {
                    LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", exc);
                    String error = exc.Message.Replace("(", "").Replace(")", "").Replace(". ", " --->").Replace(".", "").Replace(":", ": ");
                    MessageBox.Show(error);
                }
                else
                {
                    // Other errors show the "not reachable" box only when the call did not come
                    // from another form. They are logged either way.
                    if (!isOtherForm)
                    {
                        String dateNow = System.DateTime.Today.ToString("yyyy-MM-dd");
                        string path = System.AppDomain.CurrentDomain.BaseDirectory + @"logs\IBMimf_check-" + dateNow;
                        MessageBox.Show(server.ToUpper() + " not reachable\n              See LogFile in " + path);
                    }
                    LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", exc);
                }
            }

            return null;
        }

        /// <summary>
        /// Looks up the SCPF job, the system job started at IPL, and returns its job-enter-system
        /// date as the last IPL time. An empty string comes back when no job matches or an
        /// exception occurs.
        /// </summary>
        public static String getLastIpl()
        {
            string dateString = "";
            AS400 sys = null;
            try
            {
                sys = new AS400();
                sys.setSystemName(MainFormUtils.dataSourceLogin);
                sys.setUserId(MainFormUtils.usernameLogin);
                char[] retrievePassword = MainFormUtils.passwordLogin.ToCharArray();
                sys.setPassword(retrievePassword);
                JobList jobList = new JobList(sys);
                // Selection key 1 is the job name and key 7 the flag for jobs that have ended and
                // wait on an output queue. Setting that flag to FALSE leaves those jobs out.
                jobList.addJobSelectionCriteria(1, "SCPF"); // SBS
                jobList.addJobSelectionCriteria(7, java.lang.Boolean.FALSE); // IUSCODE
                // Only the first job returned is used, because the loop breaks after formatting
                // it. `loadInformation` must run before reading the date so the job attributes are
                // fetched from the system.
                java.util.Enumeration e = jobList.getJobs();
                while (e.hasMoreElements())
                {
                    Job job = (Job)e.nextElement();
                    job.loadInformation();
                    // Java date pattern with `HH` for the 24-hour clock, so the result sorts and
                    // compares like the `yyyy-MM-dd HH:mm:ss` strings checked in checkValidDate.
                    DateFormat df = new SimpleDateFormat("yyyy-MM-dd HH:mm:ss");
                    dateString = df.format(job.getJobEnterSystemDate());
                    break;
                }
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }

            sys.disconnectAllServices();
            return dateString;
        }

        /// <summary>
        /// Accepts only values that fit in Int32, with optional leading sign and surrounding white
        /// space. So `-7` and ` 42 ` pass, while `12.5`, an empty string and `99999999999` fail.
        /// </summary>
        public static bool isNumeric(string input)
        {
            int test;
            return int.TryParse(input, out test);
        }
        /// <summary>
        /// With ShowAlways set, the tooltip appears even when the owning form is not the active
        /// window. A failure is shown through the log popup instead of being thrown.
        /// </summary>
        public static void createTooltip(ToolTip newTooltip, Control pictureToTooltip, String tooltipText)
        {
            try
            {
                newTooltip.ShowAlways = true;
                newTooltip.SetToolTip(pictureToTooltip, tooltipText);
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }
       
        }


        /// <summary>
        /// Exports a visible, non-empty grid to an .xlsx chosen by the user. Only visible columns
        /// and cells are copied, and the counter `y` keeps the visible cells aligned with the
        /// visible columns added to the table.
        /// </summary>
        public static void createExcelTable(DataGridView dataGrid, String WorksheetsName, String FileName)
        {
            try
            {
                if (dataGrid.Rows.Count > 0 && dataGrid.Visible)
                {
                    DataTable dataSource = new DataTable();

                    foreach (DataGridViewColumn column in dataGrid.Columns)
                    {
                        // The `else` binds to the inner `if`. A hidden column is therefore skipped
                        // entirely, while a visible one gets the grid column's value type when it
                        // has one and otherwise a default string column.
                        if (column.Visible) if (column.ValueType != null) dataSource.Columns.Add(column.HeaderText, column.ValueType);
                            else dataSource.Columns.Add(column.HeaderText);

                    }

                    foreach (DataGridViewRow row in dataGrid.Rows)
                    {
                        dataSource.Rows.Add();
                        int y = 0;
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            try
                            {
                                if (cell.OwningColumn.Visible)
                                {
                                    // Values are written as their ToString text, and the DataTable
                                    // converts them to the column type. Image cells become empty
                                    // strings. A null value becomes DBNull, and a DBNull value
                                    // matches none of the branches, so that cell keeps the new
                                    // row's default null.
                                    if (cell.Value != null && cell.Value.ToString() != "System.Drawing.Bitmap" && cell.Value.GetType().ToString() != "System.DBNull") dataSource.Rows[dataSource.Rows.Count - 1][y] = cell.Value.ToString();
                                    else if (cell.Value == null) dataSource.Rows[dataSource.Rows.Count - 1][y] = DBNull.Value;
                                    else if (cell.Value.ToString() == "System.Drawing.Bitmap" && cell.Value != null) dataSource.Rows[dataSource.Rows.Count - 1][y] = "";
                                    y++;
                                }
                            }
                            catch (Exception exc)
                            {
                                // A cell that cannot be converted to its column type is reported
                                // through the log popup, and the export carries on with the next
                                // cell.
                                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
                            }
                            

                        }
                    }

                    // ClosedXML builds a worksheet table from the DataTable. A sheet name Excel
                    // rejects (longer than 31 characters or containing characters such as `/` or
                    // `?`) throws and ends in the outer catch.
                    XLWorkbook workbook = new XLWorkbook();
                    SaveFileDialog saveExcelFile = new SaveFileDialog();
                    workbook.Worksheets.Add(dataSource, WorksheetsName);

                    saveExcelFile.Filter = "Excel 2010|*.xlsx";
                    saveExcelFile.Title = "Save the Excel File";
                    saveExcelFile.FileName = FileName;

                    // Nothing is written when the dialog is cancelled. On OK the workbook is
                    // saved, and the confirmation dialog receives the chosen path.
                    if (saveExcelFile.ShowDialog() == DialogResult.OK)
                    {
                        workbook.SaveAs(saveExcelFile.FileName);
                        MessageBoxSaveExport messageBoxSaveExport = new MessageBoxSaveExport(saveExcelFile.FileName);
                        messageBoxSaveExport.ShowDialog();
                    }
                }
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }

     

        }

        /// <summary>
        /// Exports the grid to an .ods file. It writes a header row of visible column titles, then
        /// one row per grid row with the visible cells in column order.
        /// </summary>
        public static void createOdsTable(DataGridView dataGrid, String WorksheetsName, String FileName)
        {
            try
            {
                ODSv1_3 ods = new DataExport().CreateODSv1_3();

                if (dataGrid.Rows.Count > 0 && dataGrid.Visible)
                {
                    var worksheet1 = ods.AddWorksheet(WorksheetsName);
                    worksheet1.AddRow();
                    //immetto intestazioni tabella
                    foreach (DataGridViewColumn column in dataGrid.Columns)
                    {
                        if (column.Visible) worksheet1.AddCell(column.HeaderText, DataType.String);
                    }
                    //immetto record tabella
                    foreach (DataGridViewRow row in dataGrid.Rows)
                    {
                        worksheet1.AddRow();

                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.OwningColumn.Visible)
                            {
                                // The cell's declared value type picks the ODS type through
                                // convertTypeToDataType. Images and null values are written as
                                // empty strings typed String.
                                if (cell.Value != null && cell.Value.ToString() != "System.Drawing.Bitmap") worksheet1.AddCell(cell.Value.ToString(), convertTypeToDataType(cell.ValueType));
                                else worksheet1.AddCell("", DataType.String);
                            }
                        }


                    }

                    byte[] odsFileContent = ods.GetBytes();
                    SaveFileDialog saveODSFile = new SaveFileDialog();

                    saveODSFile.Filter = "ODS|*.ods";
                    saveODSFile.Title = "Save the ODS File";
                    saveODSFile.FileName = FileName;

                    if (saveODSFile.ShowDialog() == DialogResult.OK)
                    {
                        // The document is saved only on OK. Cancelling leaves the built workbook
                        // unsaved and shows nothing.
                        ods.Save(saveODSFile.FileName);
                        MessageBoxSaveExport messageBoxSaveExport = new MessageBoxSaveExport(saveODSFile.FileName);
                        messageBoxSaveExport.ShowDialog();
                    }
                }
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }

        }

        /// <summary>
        /// Maps a CLR type name to an ODS data type, falling back to String.
        /// </summary>
        public static DataType convertTypeToDataType(Type columnType)
        {
            try
            {
                // Matches on the short type name only. So Int16, Int32 and Int64 all become Int,
                // Single becomes String, and a nullable type, whose name is `Nullable`1`, also
                // becomes String. A null columnType throws NullReferenceException, which the catch
                // rethrows to the caller.
                switch (columnType.Name)
                {
                    case "String":
                        return DataType.String;
                    case "Int16":
                        return DataType.Int;
                    case "Int32":
                        return DataType.Int;
                    case "Int64":
                        return DataType.Int;
                    case "Boolean":
                        return DataType.Boolean;
                    case "Double":
                        return DataType.Number_Float;
                    case "Decimal":
                        return DataType.Number_Float;
                    case "DateTime":
                        return DataType.Date_Time;
                    case "Char":
                        return DataType.String;
                    default:
                        return DataType.String;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Header clicks, which have a RowIndex of -1, are ignored. The value shown comes from
        /// CurrentCell rather than from `e`'s coordinates, so it is whichever cell is current when
        /// the event fires.
        /// </summary>
        public static void showCellContentDataGrid(DataGridView dataGridClicked, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!(e.RowIndex < 0))
                {
                    if (dataGridClicked.CurrentCell != null && dataGridClicked.CurrentCell.Value != null)
                        MessageBox.Show(dataGridClicked.CurrentCell.Value.ToString());
                }
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }
        }

        public static void openURL(String url)
        {
            try
            {
                // Process.Start opens the URL with its default handler. A failure, such as no
                // registered program, is reported through the log popup.
                Process.Start(url);
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }
        }

        public static void openPDF(String filename)
        {
            try
            {
                // The literal `"\\\\"` is two backslashes, so a startup path of `C:\App` and
                // `guide.pdf` produce `C:\App\\guide.pdf`. The file then opens with the default
                // PDF handler.
                String builtNameFile = Application.StartupPath + "\\\\" + filename;
                Process.Start(builtNameFile);
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }
        }

        public static void setDataGridTooltip(DataGridView dataGrid)
        {
            try
            {
                // Tooltips are set by the grid's Name, so a grid with any other name is left
                // unchanged. A column name missing from the grid makes the indexer return null.
                // The resulting exception stops the remaining tooltips for that grid and is shown
                // through the log popup.
                if (dataGrid.Name.Equals("dataGridUnlockedObj"))
                {
                    dataGrid.Columns["EndJob"].HeaderCell.ToolTipText = "Button to open kill job's section";
                    dataGrid.Columns["HeldJob"].HeaderCell.ToolTipText = "Button to open hold job's section";
                    dataGrid.Columns["ReleaseJob"].HeaderCell.ToolTipText = "Button to open release job's section";
                    dataGrid.Columns["OBJECT SCHEMA"].HeaderCell.ToolTipText = "The name of the schema containing the object";
                    dataGrid.Columns["OBJECT NAME"].HeaderCell.ToolTipText = "The name of the object";
                    dataGrid.Columns["SYSTEM OBJECT SCHEMA"].HeaderCell.ToolTipText = "The system library name of the object";
                    dataGrid.Columns["SYSTEM OBJECT NAME"].HeaderCell.ToolTipText = "The system name of the object";
                    dataGrid.Columns["OBJECT TYPE"].HeaderCell.ToolTipText = "The system object type of the locked object";
                    dataGrid.Columns["MEMBER LOCK TYPE"].HeaderCell.ToolTipText = "The type of lock that is held.\nMEMBER\nLock on the member control block.\nDATA\nLock on the actual data within the member.\nACCESSPATH\nLock on the access path used to access the member's data.\nContains the null value if the lock information is not for a member.";
                    dataGrid.Columns["LOCK STATE"].HeaderCell.ToolTipText = "The lock condition for the object or member\n*SHRRD\nLock shared for read.\n*SHRUPD\nLock shared for update.\n*SHRNUP\nLock shared no update.\n*EXCLRD\nLock exclusive allow read.\n*EXCL\nLock exclusive no read.";
                    dataGrid.Columns["LOCK STATUS"].HeaderCell.ToolTipText = "The status of the lock.\nHELD\nThe lock is currently held by the job.\nWAITING\nThe job is waiting for the lock.\nREQUESTED\nThe job has a lock request outstanding for the object.";
                    dataGrid.Columns["LOCK SCOPE"].HeaderCell.ToolTipText = "The scope of the lock. Values are:\nJOB\nTHREAD\nLOCK SPACE";
                    dataGrid.Columns["JOB NAME"].HeaderCell.ToolTipText = "The qualified job name.\nContains the null value when the LOCK_SCOPE column value is LOCK SPACE.";
                    dataGrid.Columns["PROGRAM LIBRARY"].HeaderCell.ToolTipText = "The name of the library containing the program or service program.\nContains the null value if the lock holder information is not available.";
                    dataGrid.Columns["PROGRAM"].HeaderCell.ToolTipText = "The name of the program holding the lock.\nThis can be any type of program object, including objects of type *PGM and *SRVPGM.\nContains the null value if the lock holder information is not available.";
                    dataGrid.Columns["MODULE LIBRARY"].HeaderCell.ToolTipText = "The library containing the module.\nContains the null value if the lock holder information is not available or if the program is not an ILE program.";
                    dataGrid.Columns["MODULE"].HeaderCell.ToolTipText = "The module containing the ILE procedure.\nContains the null value if the lock holder information is not available or if the program is not an ILE program.";
                    dataGrid.Columns["PROCEDURE"].HeaderCell.ToolTipText = "The name of the procedure.\nContains the null value if the lock holder information is not available.";
                }

                if (dataGrid.Name.Equals("dataGridFilesFields"))
                {
                    dataGrid.Columns["TABLE_NAME"].HeaderCell.ToolTipText = "Name of the table, view or alias. This is the SQL table, view or alias name if it exists; otherwise, it is the system table, view or alias name.";
                    dataGrid.Columns["TABLE_SCHEMA"].HeaderCell.ToolTipText = "Name of the SQL schema that contains the table, view or alias";
                    dataGrid.Columns["TABLE_OWNER"].HeaderCell.ToolTipText = "Owner of the table, view or alias";
                    dataGrid.Columns["TABLE_TYPE"].HeaderCell.ToolTipText = "If the row describes a table, view, or alias:\n\nA\nAlias\nL\nLogical file\nM\nMaterialized query table\nP\nPhysical file\nT\nTable\nV\nView";
                    dataGrid.Columns["COLUMN_COUNT"].HeaderCell.ToolTipText = "Number of columns in the table or view. Zero for an alias.";
                    dataGrid.Columns["TABLE_TEXT"].HeaderCell.ToolTipText = "A character string provided with the LABEL statement.";
                    dataGrid.Columns["LONG_COMMENT"].HeaderCell.ToolTipText = "A character string supplied with the COMMENT statement.Contains the null value if there is no long comment.";
                    dataGrid.Columns["FILE_TYPE"].HeaderCell.ToolTipText = "File type\n\nD\nData file or alias\nS\nSource file";
                }

                if (dataGrid.Name.Equals("dataGridFilesFieldsSearched"))
                {
                    dataGrid.Columns["NAME"].HeaderCell.ToolTipText = "Name of the column. This will be the SQL column name if one exists; otherwise, it will be the system column name.";
                    dataGrid.Columns["DATA_TYPE"].HeaderCell.ToolTipText = "Type of column:\n\nBIGINT\nBig number\nINTEGER\nLarge number\nSMALLINT\nSmall number\nDECIMAL\nPacked decimal\nNUMERIC\nZoned decimal\nFLOAT\nFloating point; FLOAT, REAL, or DOUBLE PRECISION\nDECFLOAT\nDecimal floating-point\nCHAR\nFixed - length character string\nVARCHAR\nVarying - length character string\nCLOB\nCharacter large object string\nGRAPHIC\nFixed - length graphic string\nVARG\nVarying - length graphic string\nDBCLOB\nDouble - byte character large object string\nBINARY\nFixed - length binary string\nVARBIN\nVarying - length binary string\nBLOB\nBinary large object string\nDATE\nDate\nTIME\nTime\nTIMESTMP\nTimestamp\nDATALINK\nDatalink\nROWID\nRow ID\nXML\nXML\nDISTINCT\nDistinct type";
                    dataGrid.Columns["LENGTH"].HeaderCell.ToolTipText = "The length attribute of the column; or, in the case of a decimal, numeric, or nonzero precision binary column, its precision:\n\n8 bytes\nBIGINT\n4 bytes\nINTEGER\n2 bytes\nSMALLINT\nPrecision of number\nDECIMAL\nPrecision of number\nNUMERIC\n8 bytes\nFLOAT, FLOAT(n) where n = 25 to 53, or DOUBLE PRECISION\n4 bytes\nFLOAT(n) where n = 1 to 24, or REAL\n8 bytes\nDECFLOAT(16)\n16 bytes\nDECFLOAT(34)\nLength of string\nCHAR\nMaximum length of string\nVARCHAR or CLOB\nLength of graphic string\nGRAPHIC\nMaximum length of graphic string\nVARGRAPHIC or DBCLOB\nLength of string\nBINARY\nMaximum length of binary string\nVARBIN or BLOB\n4 bytes\nDATE\n3 bytes\nTIME\nThe integral part of((p+1)/ 2)+7 where p is the precision of the timestamp\nTIMESTAMP\nMaximum length of datalink URL and comment\nDATALINK\n40 bytes\nROWID\n2147483647 bytes\nXML\nSame value as the source type\nDISTINCT";
                    dataGrid.Columns["NUMERIC_SCALE"].HeaderCell.ToolTipText = "Scale of numeric data.\nContains the null value if the column is not decimal, numeric, or binary.";
                    dataGrid.Columns["IS_NULLABLE"].HeaderCell.ToolTipText = "If the column can contain null values:\n\nN\nNo\nY\nYes";
                    dataGrid.Columns["IS_IDENTITY"].HeaderCell.ToolTipText = "This column identifies whether the column is an identity column.\n\nNO\nThe column is not an identity column.\nYES\nThe column is an identity column.";
                    dataGrid.Columns["COLUMN_TEXT"].HeaderCell.ToolTipText = "A character string supplied with the LABEL statement (column text).\nContains the null value if the column has no column text.";
                    dataGrid.Columns["LONG_COMMENT"].HeaderCell.ToolTipText = "A character string supplied with the COMMENT statement.\nContains the null value if there is no long comment.";
                    dataGrid.Columns["CCSID"].HeaderCell.ToolTipText = "The CCSID value for CHAR, VARCHAR, CLOB, DATE, TIME, TIMESTAMP, GRAPHIC, VARGRAPHIC, DBCLOB, XML, and DATALINK columns.\nContains 65535 if the column is a BINARY, VARBIN, BLOB, or ROWID.\nContains the null value if the column is a numeric data type.";
                }

                if (dataGrid.Name.Equals("dataGridReadReply"))
                {
                    dataGrid.Columns["MESSAGE QUEUE LIB"].HeaderCell.ToolTipText = "The name of the library containing the message queue.";
                    dataGrid.Columns["MESSAGE QUEUE"].HeaderCell.ToolTipText = "The name of the message queue containing the message.";
                    dataGrid.Columns["MSG ID"].HeaderCell.ToolTipText = "The message ID for this message.\nContains the null value if this is an impromptu message or MESSAGE_TYPE is REPLY.";
                    dataGrid.Columns["MSG TYPE"].HeaderCell.ToolTipText = "Type of message. Values are: \nCOMPLETION\nDIAGNOSTIC\nESCAPE\nINFORMATIONAL\nINQUIRY\nNOTIFY\nREPLY\nREQUEST\nSENDER";
                    dataGrid.Columns["MSG SUBTYPE"].HeaderCell.ToolTipText = "Subtype of message.\nThe values returned for REPLY messages:\nFROM EXIT PROGRAM\nFROM SYSTEM REPLY LIST\nMESSAGE DEFAULT USED\nNOT VALIDITY CHECKED\nSYSTEM DEFAULT USED\nVALIDITY CHECKED.\nThe value returned for some REQUEST messages:\nWITH PROMPTING\nContains the null value for other message types.";
                    dataGrid.Columns["MSG TEXT"].HeaderCell.ToolTipText = "The first level text of the message including tokens, or the impromptu message text.\nContains the null value if MESSAGE_TYPE is REPLY or if the message file could not be accessed.";
                    dataGrid.Columns["SEVERITY"].HeaderCell.ToolTipText = "The severity assigned to the message.";
                    dataGrid.Columns["TIMESTAMP"].HeaderCell.ToolTipText = "The timestamp when the message was sent.";
                    dataGrid.Columns["FROM USER"].HeaderCell.ToolTipText = "The current user of the thread when the message was sent.";
                    dataGrid.Columns["FROM JOB"].HeaderCell.ToolTipText = "The qualified job name of the job that sent the message.";
                    dataGrid.Columns["FROM PROGRAM"].HeaderCell.ToolTipText = "The program that sent the message.";
                    dataGrid.Columns["MSG SECOND LEVEL"].HeaderCell.ToolTipText = "The second level text of the message including tokens.\nContains the null value if MESSAGE_ID is null or if the message has no second level text or if the message file could not be accessed.";
                }

                if (dataGrid.Name.Equals("dataGridCurrentConnectionNetworkUse"))
                {
                    dataGrid.Columns["CONNECTION TYPE"].HeaderCell.ToolTipText = "The type of connection.\nIPV4\nThe connection is an IPv4 connection.\nIPV6\nThe connection is an IPv6 connection.";
                    dataGrid.Columns["REMOTE ADDRESS"].HeaderCell.ToolTipText = "The internet address of the remote host.\nFor IPv4:\nThe address is in IPv4 address format.A value of 0.0.0.0 indicates that either the system is waiting for a connection to\nopen or that a UDP socket is being used. A value of 0 means that the connection is a listening or UDP socket so this field does not apply.\nFor IPv6:\nThe address is in IPv6 address format.A value of::means that the connection is a listening socket so this field does not apply.";
                    dataGrid.Columns["REMOTE PORT"].HeaderCell.ToolTipText = "The remote host port number. A value of 0 means that the connection is a listening or UDP socket, so this field does not apply.";
                    dataGrid.Columns["REMOTE PORT NAME"].HeaderCell.ToolTipText = "The remote host well-known port name  or the name from the service table entry .\nContains null if there is no well - known port name.";
                    dataGrid.Columns["LOCAL ADDRESS"].HeaderCell.ToolTipText = "The local address of this connection on this system.\nFor IPv4:\nThe addIPv4 address format.A value of 0.0.0.0 indicates that either the system is waiting for a connection to open or that a UDP socket is being used.\nFor IPv6:\nThe address is in IPv6 address format.A value of::means the local application specified that any local internet address can be used.";
                    dataGrid.Columns["LOCAL PORT"].HeaderCell.ToolTipText = "The local system port number.";
                    dataGrid.Columns["LOCAL PORT NAME"].HeaderCell.ToolTipText = "The local system well-known port name or the name from the service table entry.\nContains null if there is no well - known port name.";
                    dataGrid.Columns["PROTOCOL"].HeaderCell.ToolTipText = "Identifies the type of connection protocol.\nTCP\nA Transmission Control Protocol(TCP) connection or socket.\nUDP\nA User Datagram Protocol(UDP) socket.";
                    dataGrid.Columns["TCP STATE"].HeaderCell.ToolTipText = "The state of the connection.\nCLOSED\nThis connection has ended.\nCLOSE-WAIT\nWaiting for an end connection request from the local user.\nCLOSING\nWaiting for an end connection request acknowledgment from the remote host.\nESTABLISHED\nThe normal state in which data is transferred.\nFIN-WAIT-1\nWaiting for the remote host to acknowledge the local system request to end the connection.\nFIN-WAIT-2\nWaiting for the remote host request to end the connection.\nLAST-ACK\nWaiting for the remote host to acknowledge an end connection request.\nLISTEN\nWaiting for a connection request from any remote host.\nSYN-RECEIVED\nWaiting for a confirming connection request acknowledgment.\nSYN-SENT\nWaiting for a matching connection request after having sent a connection request.\nTIME-WAIT\nWaiting to allow the remote host enough time to receive the local system's acknowledgment to end the connection.\nContains null if PROTOCOL is UDP.";
                    dataGrid.Columns["DURING IN SECONDS"].HeaderCell.ToolTipText = "The length of time, in seconds, since the last activity on this connection.";
                    dataGrid.Columns["HOURS"].HeaderCell.ToolTipText = "The length of time, in hours, since the last activity on this connection.";
                    dataGrid.Columns["MINUTES"].HeaderCell.ToolTipText = "The length of time, in minutes, since the last activity on this connection.";
                    dataGrid.Columns["SECONDS"].HeaderCell.ToolTipText = "The length of time, in seconds, since the last activity on this connection.";
                    dataGrid.Columns["BIND USER"].HeaderCell.ToolTipText = "The user profile of the job on the local system which first performed a sockets API bind() of the socket.";
                    dataGrid.Columns["BYTES SENT REMOTELY"].HeaderCell.ToolTipText = "The number of bytes sent to the remote host.";
                    dataGrid.Columns["BYTES RECEIVED LOCALLY"].HeaderCell.ToolTipText = "The number of bytes received from the remote host.";
                    dataGrid.Columns["NETWORK CONNECTION TYPE"].HeaderCell.ToolTipText = "The type of connection or socket.\n*TCP\nIdentifies a transmission control protocol(TCP) connection socket.\n*UDP\nIdentifies a User Datagram Protocol(UDP) socket.\nFor IPv4, the following additional value can be returned.\n*IPS\nIdentifies an Internet Protocol(IP) over SNA connection or socket.";
                    dataGrid.Columns["CONNECTION OPEN TYPE"].HeaderCell.ToolTipText = "The type of open for the connection.\nACTIVE\nThe local system opens the connection.\nPASSIVE\nA remote host opens the connection.\nContains null if PROTOCOL is UDP.";
                    dataGrid.Columns["NUMBER OF ASSOCIATED JOBS"].HeaderCell.ToolTipText = "The number of jobs associated with this connection.";
                    dataGrid.Columns["SOCKET STATE"].HeaderCell.ToolTipText = "The current state of the socket. Values are:\nBOUND\nCONNECTED\nCONNECTING\nDISCONNECTED\nERROR\nLISTENING\nUNBOUND\nUNINITIALIZED";
                }
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }
        }

        /// <summary>
        /// Expects year, month and day in elements 0–2. Fewer than three elements throws
        /// IndexOutOfRangeException to the caller, since there is no try here.
        /// </summary>
        public static Boolean checkValidLicenseDate(String[] licenseinsertedSplitted)
        {
            // The no-expiry case uses Contains, so any parts that contain `9999`, `99` and `99`
            // are accepted without being parsed.
            if (licenseinsertedSplitted[0].Contains("9999") && licenseinsertedSplitted[1].Contains("99") && licenseinsertedSplitted[2].Contains("99")) return true;
            else
            {
                // Rebuilt as `year-month-day` and parsed with the current culture. For example,
                // `2030`, `02`, `30` gives `2030-02-30`, which fails to parse and returns false.
                String formatDate = licenseinsertedSplitted[0] + "-" + licenseinsertedSplitted[1] + "-" + licenseinsertedSplitted[2];
                DateTime dt;
                if (DateTime.TryParse(formatDate, out dt)) return true;
                else return false;
            }
        }

        /// <summary>
        /// One string column per result column, named as the result column (upper case).
        /// </summary>
        public static DataTable readTable(ResultSet rowset)
        {
            DataTable dT = new DataTable();
            // JDBC columns are numbered from 1, while DataRow columns start at 0, hence the `i -
            // 1` below. Two result columns with the same name make Columns.Add throw, because
            // DataTable column names must be unique regardless of case.
            ResultSetMetaData metaData = rowset.getMetaData();
            for (int i = 1; i <= metaData.getColumnCount(); i++)
                dT.Columns.Add(metaData.getColumnName(i), Type.GetType("System.String"));
            while (rowset.next())
            {
                DataRow dR = dT.NewRow();
                for (int i = 1; i <= metaData.getColumnCount(); i++)
                    dR[i - 1] = rowset.getString(i);
                dT.Rows.Add(dR);
            }
            return dT;
        }

        /// <summary>
        /// Page pageIndex (PgSize100 rows) of a query of the server window on
        /// CheckDBObjectAnalysis.db: @lpar is the current partition, @limit and @offset the page,
        /// values the query's other named values.
        /// </summary>
        public static DataTable readObjectAnalysisPage(String query, String tableName, int pageIndex, params (String name, object value)[] values)
        {
            // A new connection replaces whatever formServer held, and it is opened, used and
            // closed within this call. The command and reader stored on formServer are also
            // replaced on each call.
            formServer.sqliteConnection = createSQLiteConnection(formServer.sqliteConnection, MainFormUtils.connectionStringObjectAnalysisSqliteDB);
            formServer.sqliteConnection.Open();
            formServer.sqliteCommand = new SQLiteCommand(formServer.sqliteConnection);
            formServer.sqliteCommand.CommandText = query;
            // The partition is lower-cased, so the rows in the database must store the partition
            // name in lower case to match `@lpar`.
            formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition.ToLower());
            // Each tuple name must be the full parameter name as it appears in the query,
            // including its `@` prefix.
            foreach (var (name, value) in values) formServer.sqliteCommand.Parameters.AddWithValue(name, value);
            formServer.sqliteCommand.Parameters.AddWithValue("@limit", PgSize100);
            // Pages are numbered from 1. With PgSize100 at 100, page 1 gives offset 0 and page 3
            // gives offset 200, which returns rows 201–300.
            formServer.sqliteCommand.Parameters.AddWithValue("@offset", (pageIndex - 1) * PgSize100);

            DataTable table = new DataTable(tableName);
            formServer.sQLiteDataReader = formServer.sqliteCommand.ExecuteReader();
            table.Load(formServer.sQLiteDataReader);
            formServer.sQLiteDataReader.Close();
            formServer.sqliteCommand.Dispose();
            formServer.sqliteConnection.Close();
            return table;
        }

        /// <summary>
        /// Builds a DataTable for the named section from the shared `rowset`, so the caller must
        /// have run the section's query into Utility.rowset first. Reading leaves that result set
        /// past its last row. An unknown key returns null, and so does any exception, after showing
        /// the log popup.
        /// </summary>
        public static DataTable readAndCreateDataGrid(String sectionSelected, DataGridView dataGrid = null, int columnCount = 0)
        {
            try
            {


                #region LOGIN USERS

                #region LOGIN
                // Result columns are read by label, and JDBC matches labels regardless of case.
                // Each query must still alias its columns with these exact names, including any
                // spaces. `getLong` returns 0 for a SQL NULL, so NUM never holds DBNull.
                if (sectionSelected.Equals("userAccess"))
                {
                    DataTable tbAccess = new DataTable("TableAccess");

                    tbAccess.Columns.Add("NUM", System.Type.GetType("System.Int64"));
                    tbAccess.Columns.Add("ACCESSTYPE", System.Type.GetType("System.String"));
                    tbAccess.Columns.Add("JOB_NAME", System.Type.GetType("System.String"));
                    tbAccess.Columns.Add("REMOTE_ADDRESS", System.Type.GetType("System.String"));
                    tbAccess.Columns.Add("REALUSER", System.Type.GetType("System.String"));

                    while (rowset.next())
                    {
                        DataRow row = tbAccess.NewRow();

                        row["NUM"] = rowset.getLong("num");
                        row["ACCESSTYPE"] = rowset.getString("AccessType");
                        row["JOB_NAME"] = rowset.getString("job_name");
                        row["REMOTE_ADDRESS"] = rowset.getString("remote_address");
                        row["REALUSER"] = rowset.getString("RealUser");

                        tbAccess.Rows.Add(row);
                    }


                    return tbAccess;
                }
                else if (sectionSelected.Equals("userAccessSwap"))
                {
                    DataTable tbAccessSwap = new DataTable("TableAccessSwap");

                    tbAccessSwap.Columns.Add("NUM", System.Type.GetType("System.Int64"));
                    tbAccessSwap.Columns.Add("ACCESSTYPE", System.Type.GetType("System.String"));
                    tbAccessSwap.Columns.Add("JOB_NAME", System.Type.GetType("System.String"));
                    tbAccessSwap.Columns.Add("REMOTE_ADDRESS", System.Type.GetType("System.String"));
                    tbAccessSwap.Columns.Add("USER_SWAPPED", System.Type.GetType("System.String"));
                    tbAccessSwap.Columns.Add("START_USER", System.Type.GetType("System.String"));

                    while (rowset.next())
                    {
                        DataRow row = tbAccessSwap.NewRow();

                        row["NUM"] = rowset.getLong("num");
                        row["ACCESSTYPE"] = rowset.getString("AccessType");
                        row["JOB_NAME"] = rowset.getString("job_name");
                        row["REMOTE_ADDRESS"] = rowset.getString("remote_address");
                        row["USER_SWAPPED"] = rowset.getString("User_Swapped");
                        row["START_USER"] = rowset.getString("Start_User");

                        tbAccessSwap.Rows.Add(row);
                    }

                    return tbAccessSwap;
                }
                else if (sectionSelected.Equals("wrongAccess"))
                {
                    // A narrower table than userAccess, with no ACCESSTYPE column; the user column
                    // comes second.
                    DataTable tbWrongAccess = new DataTable("TableWrongAccess");

                    tbWrongAccess.Columns.Add("NUM", System.Type.GetType("System.Int64"));
                    tbWrongAccess.Columns.Add("REALUSER", System.Type.GetType("System.String"));
                    tbWrongAccess.Columns.Add("JOB_NAME", System.Type.GetType("System.String"));
                    tbWrongAccess.Columns.Add("REMOTE_ADDRESS", System.Type.GetType("System.String"));


                    while (rowset.next())
                    {
                        DataRow row = tbWrongAccess.NewRow();

                        row["NUM"] = rowset.getLong("num");
                        row["REALUSER"] = rowset.getString("RealUser");
                        row["JOB_NAME"] = rowset.getString("job_name");
                        row["REMOTE_ADDRESS"] = rowset.getString("remote_address");


                        tbWrongAccess.Rows.Add(row);
                    }


                    return tbWrongAccess;

                }
                #endregion
                #region SECURITY
                else if (sectionSelected.Equals("profilesAudit"))
                {
                    // The three audit sections below share one shape: the acting user, the job,
                    // the remote address and one column naming what was changed.
                    DataTable tbProfiles = new DataTable("TableProfiles");

                    tbProfiles.Columns.Add("NUM", System.Type.GetType("System.Int64"));
                    tbProfiles.Columns.Add("ACTION_USER", System.Type.GetType("System.String"));
                    tbProfiles.Columns.Add("JOB_NAME", System.Type.GetType("System.String"));
                    tbProfiles.Columns.Add("REMOTE_ADDRESS", System.Type.GetType("System.String"));
                    tbProfiles.Columns.Add("USER_CHANGED", System.Type.GetType("System.String"));

                    while (rowset.next())
                    {
                        DataRow row = tbProfiles.NewRow();

                        row["NUM"] = rowset.getLong("num");
                        row["ACTION_USER"] = rowset.getString("Action_User");
                        row["JOB_NAME"] = rowset.getString("job_name");
                        row["REMOTE_ADDRESS"] = rowset.getString("remote_address");
                        row["USER_CHANGED"] = rowset.getString("User_Changed");
                        tbProfiles.Rows.Add(row);
                    }
                    return tbProfiles;

                }
                else if (sectionSelected.Equals("systemVariables"))
                {
                    DataTable tbSystemVariables = new DataTable("TableVariable");

                    tbSystemVariables.Columns.Add("NUM", System.Type.GetType("System.Int64"));
                    tbSystemVariables.Columns.Add("ACTION_USER", System.Type.GetType("System.String"));
                    tbSystemVariables.Columns.Add("JOB_NAME", System.Type.GetType("System.String"));
                    tbSystemVariables.Columns.Add("REMOTE_ADDRESS", System.Type.GetType("System.String"));
                    tbSystemVariables.Columns.Add("SYSVAL_CHANGED", System.Type.GetType("System.String"));

                    while (rowset.next())
                    {
                        DataRow row = tbSystemVariables.NewRow();

                        row["NUM"] = rowset.getLong("num");
                        row["ACTION_USER"] = rowset.getString("Action_User");
                        row["JOB_NAME"] = rowset.getString("job_name");
                        row["REMOTE_ADDRESS"] = rowset.getString("remote_address");
                        row["SYSVAL_CHANGED"] = rowset.getString("Sysval_Changed");
                        tbSystemVariables.Rows.Add(row);
                    }
                    return tbSystemVariables;

                }
                else if (sectionSelected.Equals("auditFileChange"))
                {
                    DataTable tbFileChanged = new DataTable("TableFile");

                    tbFileChanged.Columns.Add("NUM", System.Type.GetType("System.Int64"));
                    tbFileChanged.Columns.Add("ACTION_USER", System.Type.GetType("System.String"));
                    tbFileChanged.Columns.Add("JOB_NAME", System.Type.GetType("System.String"));
                    tbFileChanged.Columns.Add("REMOTE_ADDRESS", System.Type.GetType("System.String"));
                    tbFileChanged.Columns.Add("FILE_CHANGED", System.Type.GetType("System.String"));

                    while (rowset.next())
                    {
                        DataRow row = tbFileChanged.NewRow();

                        row["NUM"] = rowset.getLong("num");
                        row["ACTION_USER"] = rowset.getString("Action_User");
                        row["JOB_NAME"] = rowset.getString("job_name");
                        row["REMOTE_ADDRESS"] = rowset.getString("remote_address");
                        row["FILE_CHANGED"] = rowset.getString("File_Changed");
                        tbFileChanged.Rows.Add(row);
                    }
                    return tbFileChanged;

                }

                else if (sectionSelected.Equals("systemValues"))
                {
                    // Builds the security system-value comparison: one row per result row, holding
                    // the current value next to a fixed recommended value.
                    DataTable tbSysValSecurity = new DataTable("TableSysValSecurity");

                    tbSysValSecurity.Columns.Add("SYSTEM VALUE", System.Type.GetType("System.String"));
                    tbSysValSecurity.Columns.Add("CURRENT VALUE", System.Type.GetType("System.String"));
                    tbSysValSecurity.Columns.Add("RECOMMENDED VALUE", System.Type.GetType("System.String"));

                    while (rowset.next())
                    {
                        String recommendedValue = "";
                        String systemValueName = "";
                        DataRow row = tbSysValSecurity.NewRow();

                        // A NULL name leaves systemValueName empty, so no recommendation matches
                        // and the row shows blank name and recommendation.
                        if (rowset.getString("SYSTEM_VALUE_NAME") != null) systemValueName = rowset.getString("SYSTEM_VALUE_NAME").Trim();
                        // `getInt` yields 0 for a NULL numeric value, so a value is shown as its
                        // number unless a character value exists. For example, QMAXSIGN with 3 and
                        // no character value shows `3`, while a value with both NULL shows `0`.
                        String currentValueContent = rowset.getInt("CURRENT_NUMERIC_VALUE").ToString();
                        if (rowset.getString("CURRENT_CHARACTER_VALUE") != null)
                        {
                            currentValueContent = rowset.getString("CURRENT_CHARACTER_VALUE").Trim();
                        }

                        row["SYSTEM VALUE"] = systemValueName;
                        row["CURRENT VALUE"] = currentValueContent;

                        // Each name is compared exactly against the trimmed result. Names not
                        // listed here keep an empty recommendation. The names are distinct, so at
                        // most one assignment applies even though these are separate `if`s.
                        if (systemValueName == "QALWOBJRST") recommendedValue = "*NONE";
                        if (systemValueName == "QALWUSRDMN") recommendedValue = "QTEMP";
                        if (systemValueName == "QATNPGM") recommendedValue = "*NONE";
                        if (systemValueName == "QAUDCTL") recommendedValue = "*AUDLVL *OBJAUD *NOQTEMP";
                        if (systemValueName == "QAUDENDACN") recommendedValue = "*NOTIFY";
                        if (systemValueName == "QAUDFRCLVL") recommendedValue = "*SYS";
                        if (systemValueName == "QAUDLVL") recommendedValue = "*AUDLVL2";
                        if (systemValueName == "QAUDLVL2") recommendedValue = "*AUTFAIL *CREATE *DELETE *SAVRST *SECURITY";
                        if (systemValueName == "QAUTOCFG") recommendedValue = "0";
                        if (systemValueName == "QAUTORMT") recommendedValue = "0";
                        if (systemValueName == "QAUTOVRT") recommendedValue = "0";
                        if (systemValueName == "QCMNRCYLMT") recommendedValue = "0 0";
                        if (systemValueName == "QCRTAUT") recommendedValue = "Control at library level";
                        if (systemValueName == "QCRTOBJAUD") recommendedValue = "Control at library level";
                        if (systemValueName == "QDEVRCYACN") recommendedValue = "*DSCMSG";
                        if (systemValueName == "QDSCJOBITV") recommendedValue = "120";
                        if (systemValueName == "QDSPSGNINF") recommendedValue = "1";
                        if (systemValueName == "QINACTITV") recommendedValue = "60";
                        if (systemValueName == "QINACTMSGQ") recommendedValue = "*ENDJOB";
                        if (systemValueName == "QLMTDEVSSN") recommendedValue = "1";
                        if (systemValueName == "QLMTSECOFR") recommendedValue = "1";
                        if (systemValueName == "QMAXSGNACN") recommendedValue = "3";
                        if (systemValueName == "QMAXSIGN") recommendedValue = "3";
                        if (systemValueName == "QPWDCHGBLK") recommendedValue = "3";
                        if (systemValueName == "QPWDEXPITV") recommendedValue = "60";
                        if (systemValueName == "QPWDEXPWRN") recommendedValue = "14";
                        if (systemValueName == "QPWDLMTAJC") recommendedValue = "1";
                        if (systemValueName == "QPWDLMTCHR") recommendedValue = "AEIOU@$#";
                        if (systemValueName == "QPWDLMTREP") recommendedValue = "1";
                        if (systemValueName == "QPWDLVL") recommendedValue = "";
                        if (systemValueName == "QPWDMAXLEN") recommendedValue = "8";
                        if (systemValueName == "QPWDMINLEN") recommendedValue = "7";
                        if (systemValueName == "QPWDPOSDIF") recommendedValue = "1";
                        if (systemValueName == "QPWDRQDDGT") recommendedValue = "1";
                        if (systemValueName == "QPWDRQDDIF") recommendedValue = "1";
                        // The verbatim literal keeps the line break and the source indentation
                        // between `*MAXLEN10` and `*MINLEN7`, so the cell shows two lines with
                        // leading spaces on the second.
                        if (systemValueName == "QPWDRULES") recommendedValue =
                              @"*CHRLMTAJC *DGTLMTAJC *DGTLMTFST *DGTLMTLST *DGTMIN1 *LMTPRFNAME *LMTSAMPOS *MAXLEN10 
                              *MINLEN7 *SPCCHRLMTAJC *SPCCHRLMTFST *SPCCHRLMTLST";
                        if (systemValueName == "QPWDVLDPGM") recommendedValue = "*NONE";
                        if (systemValueName == "QRETSVRSEC") recommendedValue = "1";
                        if (systemValueName == "QRMTIPL") recommendedValue = "0";
                        if (systemValueName == "QRMTSIGN") recommendedValue = "*FRCSIGNON";
                        if (systemValueName == "QRMTSRVATR") recommendedValue = "0";
                        if (systemValueName == "QSCANFS") recommendedValue = "*ROOTOPNUD";
                        if (systemValueName == "QSCANFSCTL") recommendedValue = "*ERRFAIL *NOWRTUPG";
                        if (systemValueName == "QSECURITY") recommendedValue = "50";
                        if (systemValueName == "QSHRMEMCTL") recommendedValue = "0";
                        if (systemValueName == "QSRVDMP") recommendedValue = "*NONE";
                        // Also verbatim, so the two commands are separated by a line break plus
                        // the indentation spaces copied from the source.
                        if (systemValueName == "QUSEADPAUT") recommendedValue =
                                  @"CRTAUTL AUTL(QUSEADPAUT) AUT(*EXCLUDE) CHGOBJOWN OBJ(QUSEADPAUT) OBJTYPE(*AUTL) NEWOWN(QSYS)
                                  CHGSYSVAL SYSVAL(QUSEADPAUT) VALUE(QUSEADPAUT)";
                        if (systemValueName == "QVFYOBJRST") recommendedValue = "3";
                        if (systemValueName == "DDMACC") recommendedValue = "*REJECT";
                        if (systemValueName == "JOBACN") recommendedValue = "*REJECT";
                        if (systemValueName == "PCSACC") recommendedValue = "*REJECT";

                        row["RECOMMENDED VALUE"] = recommendedValue;
                        tbSysValSecurity.Rows.Add(row);


                    }

                    return tbSysValSecurity;
                }

                #endregion
                #region PROFILES
                else if (sectionSelected.Equals("disabledProfiles"))
                {
                    // The three profile sections below share PROFILE and CREATION DATE, followed
                    // by one section-specific column. The date is read with `getDate` and stored
                    // in a string column.
                    DataTable tbProfileDisabled = new DataTable("TableProfileDisabled");

                    tbProfileDisabled.Columns.Add("PROFILE", System.Type.GetType("System.String"));
                    tbProfileDisabled.Columns.Add("CREATION DATE", System.Type.GetType("System.String"));
                    tbProfileDisabled.Columns.Add("STATE", System.Type.GetType("System.String"));

                    while (rowset.next())
                    {
                        DataRow row = tbProfileDisabled.NewRow();

                        row["PROFILE"] = rowset.getString("profile");
                        row["CREATION DATE"] = rowset.getDate("creation date");
                        row["STATE"] = rowset.getString("status");

                        tbProfileDisabled.Rows.Add(row);
                    }

                    return tbProfileDisabled;
                }
                else if (sectionSelected.Equals("profilesCreated"))
                {
                    DataTable tbProfileCreated = new DataTable("TableProfileCreated");

                    tbProfileCreated.Columns.Add("PROFILE", System.Type.GetType("System.String"));
                    tbProfileCreated.Columns.Add("CREATION DATE", System.Type.GetType("System.String"));
                    tbProfileCreated.Columns.Add("CREATOR PROFILE", System.Type.GetType("System.String"));

                    while (rowset.next())
                    {
                        DataRow row = tbProfileCreated.NewRow();

                        row["PROFILE"] = rowset.getString("profile");
                        row["CREATION DATE"] = rowset.getDate("creation date");
                        row["CREATOR PROFILE"] = rowset.getString("creator profile");

                        tbProfileCreated.Rows.Add(row);
                    }

                    return tbProfileCreated;
                }
                else if (sectionSelected.Equals("groups"))
                {
                    DataTable tbGroups = new DataTable("TableGroups");

                    tbGroups.Columns.Add("PROFILE", System.Type.GetType("System.String"));
                    tbGroups.Columns.Add("CREATION DATE", System.Type.GetType("System.String"));
                    tbGroups.Columns.Add("ISGROUP", System.Type.GetType("System.String"));

                    while (rowset.next())
                    {
                        DataRow row = tbGroups.NewRow();

                        row["PROFILE"] = rowset.getString("profile");
                        row["CREATION DATE"] = rowset.getDate("creation date");
                        row["ISGROUP"] = rowset.getString("isGroup");


                        tbGroups.Rows.Add(row);
                    }

                    return tbGroups;

                }
                else if (sectionSelected.Equals("menuProfiles"))
                {
                    DataTable tbMenu = new DataTable("TableMenu");

                    tbMenu.Columns.Add("PROFILE", System.Type.GetType("System.String"));
                    tbMenu.Columns.Add("CREATION DATE", System.Type.GetType("System.String"));
                    tbMenu.Columns.Add("INITIAL MENU", System.Type.GetType("System.String"));


                    while (rowset.next())
                    {
                        DataRow row = tbMenu.NewRow();

                        row["PROFILE"] = rowset.getString("profile");
                        row["CREATION DATE"] = rowset.getDate("creation date");
                        row["INITIAL MENU"] = rowset.getString("Initial Menu");

                        tbMenu.Rows.Add(row);
                    }

                    return tbMenu;
                }


                #endregion
                #region PASSWORD
                else if (sectionSelected.Equals("pwdRulesConfig"))
                {
                    // Builds rows only for the 14 password system values named below, each with a
                    // fixed title and description. Any other name in the result is skipped. Rows
                    // appear in the order the query returns them.
                    DataTable tbPasswordRules = new DataTable("TablePasswordRules");

                    tbPasswordRules.Columns.Add("SYSTEM VALUE", System.Type.GetType("System.String"));
                    tbPasswordRules.Columns.Add("CURRENT VALUE", System.Type.GetType("System.String"));
                    tbPasswordRules.Columns.Add("TITLE", System.Type.GetType("System.String"));
                    tbPasswordRules.Columns.Add("DESCRIPTION", System.Type.GetType("System.String"));

                    while (rowset.next())
                    {
                        DataRow row;

                        // A NULL name makes Trim throw. The outer catch then shows the log popup,
                        // and the whole method returns null.
                        String systemValueName = rowset.getString("SYSTEM_VALUE_NAME").Trim();
                        int currentNumVal = rowset.getInt("CURRENT_NUMERIC_VALUE");
                        String currentCharVal = String.Empty;
                        // `wasNull` reports on the most recent getter, so it must come right after
                        // the `getInt` above and before the character value is read. The -1 marks
                        // a NULL numeric value.
                        if (rowset.wasNull()) currentNumVal = -1;
                        if (rowset.getString("CURRENT_CHARACTER_VALUE") != null)
                        {
                            currentCharVal = rowset.getString("CURRENT_CHARACTER_VALUE").Trim();
                        }

                        if (systemValueName.Equals("QPWDCHGBLK"))
                        {
                            row = tbPasswordRules.NewRow();
                            row["SYSTEM VALUE"] = systemValueName;
                            // The number wins when it is 0 or more. The character value is used
                            // only when the number was NULL. For example, QPWDMINLEN 8 shows 8,
                            // and QPWDLMTCHR with a NULL number and `AEIOU` shows `AEIOU`. When
                            // both are NULL, CURRENT VALUE stays DBNull.
                            if (currentNumVal >= 0) row["CURRENT VALUE"] = currentNumVal;
                            else if (currentCharVal != String.Empty) row["CURRENT VALUE"] = currentCharVal;
                            row["TITLE"] = "Minimum time between password changes";
                            row["DESCRIPTION"] = "This system value sets the time period that changes to a password are blocked after the last successful password change operation.";
                            tbPasswordRules.Rows.Add(row);
                        }
                        else if (systemValueName.Equals("QPWDEXPITV"))
                        {
                            row = tbPasswordRules.NewRow();
                            row["SYSTEM VALUE"] = systemValueName;
                            if (currentNumVal >= 0) row["CURRENT VALUE"] = currentNumVal;
                            else if (currentCharVal != String.Empty) row["CURRENT VALUE"] = currentCharVal;
                            row["TITLE"] = "Password expiration";
                            row["DESCRIPTION"] = "This system value specifies when a password expires.";
                            tbPasswordRules.Rows.Add(row);
                        }
                        else if (systemValueName.Equals("QPWDEXPWRN"))
                        {
                            row = tbPasswordRules.NewRow();
                            row["SYSTEM VALUE"] = systemValueName;
                            if (currentNumVal >= 0) row["CURRENT VALUE"] = currentNumVal;
                            else if (currentCharVal != String.Empty) row["CURRENT VALUE"] = currentCharVal;
                            row["TITLE"] = "Password expiration warning interval";
                            row["DESCRIPTION"] = "This system value specifies how many days before a password expires to begin displaying password expiration warning messages on the Sign-on information display.";
                            tbPasswordRules.Rows.Add(row);
                        }
                        else if (systemValueName.Equals("QPWDLMTAJC"))
                        {
                            row = tbPasswordRules.NewRow();
                            row["SYSTEM VALUE"] = systemValueName;
                            if (currentNumVal >= 0) row["CURRENT VALUE"] = currentNumVal;
                            else if (currentCharVal != String.Empty) row["CURRENT VALUE"] = currentCharVal;
                            row["TITLE"] = "Restrict consecutive digits";
                            row["DESCRIPTION"] = "This system value requires to restrict consecutive digits in passwords.";
                            tbPasswordRules.Rows.Add(row);
                        }
                        else if (systemValueName.Equals("QPWDLMTCHR"))
                        {
                            row = tbPasswordRules.NewRow();
                            row["SYSTEM VALUE"] = systemValueName;
                            if (currentNumVal >= 0) row["CURRENT VALUE"] = currentNumVal;
                            else if (currentCharVal != String.Empty) row["CURRENT VALUE"] = currentCharVal;
                            row["TITLE"] = "Restricted characters";
                            row["DESCRIPTION"] = "This system value specifies the characters to be restricted.";
                            tbPasswordRules.Rows.Add(row);
                        }
                        else if (systemValueName.Equals("QPWDLMTREP"))
                        {
                            row = tbPasswordRules.NewRow();
                            row["SYSTEM VALUE"] = systemValueName;
                            if (currentNumVal >= 0) row["CURRENT VALUE"] = currentNumVal;
                            else if (currentCharVal != String.Empty) row["CURRENT VALUE"] = currentCharVal;
                            row["TITLE"] = "Restrict repeating characters";
                            row["DESCRIPTION"] = "This system value specifies whether to restrict repeating characters.";
                            tbPasswordRules.Rows.Add(row);
                        }
                        else if (systemValueName.Equals("QPWDMAXLEN"))
                        {
                            row = tbPasswordRules.NewRow();
                            row["SYSTEM VALUE"] = systemValueName;
                            if (currentNumVal >= 0) row["CURRENT VALUE"] = currentNumVal;
                            else if (currentCharVal != String.Empty) row["CURRENT VALUE"] = currentCharVal;
                            row["TITLE"] = "Maximum password length";
                            row["DESCRIPTION"] = "This system value sets the maximum length for a password.";
                            tbPasswordRules.Rows.Add(row);
                        }
                        else if (systemValueName.Equals("QPWDMINLEN"))
                        {
                            row = tbPasswordRules.NewRow();
                            row["SYSTEM VALUE"] = systemValueName;
                            if (currentNumVal >= 0) row["CURRENT VALUE"] = currentNumVal;
                            else if (currentCharVal != String.Empty) row["CURRENT VALUE"] = currentCharVal;
                            row["TITLE"] = "Minimum password length";
                            row["DESCRIPTION"] = "This system value sets the minimum length for a password.";
                            tbPasswordRules.Rows.Add(row);
                        }
                        else if (systemValueName.Equals("QPWDLVL"))
                        {
                            row = tbPasswordRules.NewRow();
                            row["SYSTEM VALUE"] = systemValueName;
                            if (currentNumVal >= 0) row["CURRENT VALUE"] = currentNumVal;
                            else if (currentCharVal != String.Empty) row["CURRENT VALUE"] = currentCharVal;
                            row["TITLE"] = "Password level";
                            row["DESCRIPTION"] = "This system value sets the password level for the system.";
                            tbPasswordRules.Rows.Add(row);
                        }
                        else if (systemValueName.Equals("QPWDPOSDIF"))
                        {
                            row = tbPasswordRules.NewRow();
                            row["SYSTEM VALUE"] = systemValueName;
                            if (currentNumVal >= 0) row["CURRENT VALUE"] = currentNumVal;
                            else if (currentCharVal != String.Empty) row["CURRENT VALUE"] = currentCharVal;
                            row["TITLE"] = "Require a new character in each position";
                            row["DESCRIPTION"] = "This system value requires that for each position in a new password, users should use a different character from the one in the same position in the previous password.";
                            tbPasswordRules.Rows.Add(row);
                        }
                        else if (systemValueName.Equals("QPWDRQDDGT"))
                        {
                            row = tbPasswordRules.NewRow();
                            row["SYSTEM VALUE"] = systemValueName;
                            if (currentNumVal >= 0) row["CURRENT VALUE"] = currentNumVal;
                            else if (currentCharVal != String.Empty) row["CURRENT VALUE"] = currentCharVal;
                            row["TITLE"] = "Require at least one digit";
                            row["DESCRIPTION"] = "This system value requires that passwords use at least one digit.";
                            tbPasswordRules.Rows.Add(row);
                        }
                        else if (systemValueName.Equals("QPWDRQDDIF"))
                        {
                            row = tbPasswordRules.NewRow();
                            row["SYSTEM VALUE"] = systemValueName;
                            if (currentNumVal >= 0) row["CURRENT VALUE"] = currentNumVal;
                            else if (currentCharVal != String.Empty) row["CURRENT VALUE"] = currentCharVal;
                            row["TITLE"] = "Password reuse cycle";
                            row["DESCRIPTION"] = "This system value specifies when a password can be used again.";
                            tbPasswordRules.Rows.Add(row);
                        }
                        else if (systemValueName.Equals("QPWDRULES"))
                        {
                            row = tbPasswordRules.NewRow();
                            row["SYSTEM VALUE"] = systemValueName;
                            if (currentNumVal >= 0) row["CURRENT VALUE"] = currentNumVal;
                            else if (currentCharVal != String.Empty) row["CURRENT VALUE"] = currentCharVal;
                            row["TITLE"] = "Password rules";
                            row["DESCRIPTION"] = "This system value specifies a set of password rules that override other password system values when the system checks whether a password is formed correctly.";
                            tbPasswordRules.Rows.Add(row);
                        }
                        else if (systemValueName.Equals("QPWDVLDPGM"))
                        {
                            row = tbPasswordRules.NewRow();
                            row["SYSTEM VALUE"] = systemValueName;
                            if (currentNumVal >= 0) row["CURRENT VALUE"] = currentNumVal;
                            else if (currentCharVal != String.Empty) row["CURRENT VALUE"] = currentCharVal;
                            row["TITLE"] = "Password validation program";
                            row["DESCRIPTION"] = "This system value specifies whether a user-written program does additional validation on passwords.";
                            tbPasswordRules.Rows.Add(row);
                        }
                    }

                    return tbPasswordRules;

                }

                #endregion
                #endregion

                #region THREAT NETWORK MONITORING

                else if (sectionSelected.Equals("activeConnection"))
                {
                    // `getTimestamp` is stored in a string column, and the port numbers are read
                    // with `getLong`, so a NULL port becomes 0.
                    DataTable tbActiveConnection = new DataTable("tbActiveConnection");

                    tbActiveConnection.Columns.Add("COLLECTED_TIME", System.Type.GetType("System.String"));
                    tbActiveConnection.Columns.Add("LOCAL_HOST_NAME", System.Type.GetType("System.String"));
                    tbActiveConnection.Columns.Add("CLIENT_IP_ADDRESS_TYPE", System.Type.GetType("System.String"));
                    tbActiveConnection.Columns.Add("CLIENT_IP_ADDRESS", System.Type.GetType("System.String"));
                    tbActiveConnection.Columns.Add("CLIENT_PORT_NUMBER", System.Type.GetType("System.Int64"));
                    tbActiveConnection.Columns.Add("SERVER_IP_ADDRESS_TYPE", System.Type.GetType("System.String"));
                    tbActiveConnection.Columns.Add("SERVER_IP_ADDRESS", System.Type.GetType("System.String"));
                    tbActiveConnection.Columns.Add("SERVER_PORT_NUMBER", System.Type.GetType("System.Int64"));
                    tbActiveConnection.Columns.Add("HOST_VERSION", System.Type.GetType("System.String"));

                    while (rowset.next())
                    {
                        DataRow row = tbActiveConnection.NewRow();

                        row["COLLECTED_TIME"] = rowset.getTimestamp("COLLECTED_TIME");
                        row["LOCAL_HOST_NAME"] = rowset.getString("LOCAL_HOST_NAME");
                        row["CLIENT_IP_ADDRESS_TYPE"] = rowset.getString("CLIENT_IP_ADDRESS_TYPE");
                        row["CLIENT_IP_ADDRESS"] = rowset.getString("CLIENT_IP_ADDRESS");
                        row["CLIENT_PORT_NUMBER"] = rowset.getLong("CLIENT_PORT_NUMBER");
                        row["SERVER_IP_ADDRESS_TYPE"] = rowset.getString("SERVER_IP_ADDRESS_TYPE");
                        row["SERVER_IP_ADDRESS"] = rowset.getString("SERVER_IP_ADDRESS");
                        row["SERVER_PORT_NUMBER"] = rowset.getLong("SERVER_PORT_NUMBER");
                        row["HOST_VERSION"] = rowset.getString("HOST_VERSION");
                        tbActiveConnection.Rows.Add(row);
                    }

                    return tbActiveConnection;
                }

                else if (sectionSelected.Equals("checkPtfGroupInfo"))
                {
                    // The raw GROUP_PTF_INFO rows (select *), one text column per result column.
                    return readTable(rowset);
                }

                #endregion

                #region RUNNING DATABASE

                // This is a new `if` rather than an `else if`. Every branch of the chain above
                // returns, so reaching it already means no earlier key matched.
                if (sectionSelected.Equals("filesFieldsSchema"))
                {
                    DataTable tbFilesFields = new DataTable("TableFilesFields");

                    tbFilesFields.Columns.Add("TABLE_NAME", System.Type.GetType("System.String"));
                    tbFilesFields.Columns.Add("TABLE_SCHEMA", System.Type.GetType("System.String"));
                    tbFilesFields.Columns.Add("TABLE_OWNER", System.Type.GetType("System.String"));
                    tbFilesFields.Columns.Add("TABLE_TYPE", System.Type.GetType("System.String"));
                    tbFilesFields.Columns.Add("COLUMN_COUNT", System.Type.GetType("System.Int64"));
                    tbFilesFields.Columns.Add("TABLE_TEXT", System.Type.GetType("System.String"));
                    tbFilesFields.Columns.Add("LONG_COMMENT", System.Type.GetType("System.String"));
                    tbFilesFields.Columns.Add("FILE_TYPE", System.Type.GetType("System.String"));

                    while (rowset.next())
                    {
                        DataRow row = tbFilesFields.NewRow();

                        row["TABLE_NAME"] = rowset.getString("table_name");
                        row["TABLE_SCHEMA"] = rowset.getString("table_schema");
                        row["TABLE_OWNER"] = rowset.getString("table_owner");
                        row["TABLE_TYPE"] = rowset.getString("table_type");
                        row["COLUMN_COUNT"] = rowset.getLong("column_count");
                        row["TABLE_TEXT"] = rowset.getString("table_text");
                        row["LONG_COMMENT"] = rowset.getString("LONG_COMMENT");
                        row["FILE_TYPE"] = rowset.getString("file_type");
                        tbFilesFields.Rows.Add(row);
                    }

                    return tbFilesFields;
                }
                #endregion

                #region SCHEDULED TASK

                else if (sectionSelected.Equals("scheduledTask"))
                {
                    // The table is stored on ScheduledTaskPanel as well as returned, so each call
                    // replaces the panel's previous table.
                    ScheduledTaskPanel.tbScheduledTask = new DataTable("TableScheduledTask");

                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("SCHEDULED_JOB_ENTRY_NUMBER", System.Type.GetType("System.Int32"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("SCHEDULED_JOB_NAME", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("SCHEDULED_DATE_VALUE", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("SCHEDULED_DATE", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("SCHEDULED_TIME", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("SCHEDULED_DAYS", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("FREQUENCY", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("RELATIVE_DAYS_OF_MONTH", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("RECOVERY_ACTION", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("NEXT_SUBMISSION_DATE", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("STATUS", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("COMMAND_STRING", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("USER_PROFILE_FOR_SUBMITTED_JOB", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("LAST_SUCCESSFUL_SUBMISSION_TIMESTAMP", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("LAST_SUCCESSFUL_SUBMISSION_JOB", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("LAST_ATTEMPTED_SUBMISSION_TIMESTAMP", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("LAST_ATTEMPTED_SUBMISSION_STATUS", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("JOB_QUEUE_NAME", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("JOB_QUEUE_LIBRARY_NAME", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("JOB_QUEUE_STATUS", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("DATES_OMITTED", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("SCHEDULED_BY", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("DESCRIPTION", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("JOB_DESCRIPTION_NAME", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("JOB_DESCRIPTION_LIBRARY_NAME", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("MESSAGE_QUEUE_NAME", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("MESSAGE_QUEUE_LIBRARY_NAME", System.Type.GetType("System.String"));
                    ScheduledTaskPanel.tbScheduledTask.Columns.Add("KEEP_ENTRY", System.Type.GetType("System.String"));


                    while (rowset.next())
                    {
                        DataRow row = ScheduledTaskPanel.tbScheduledTask.NewRow();


                        // `getInt` turns a NULL entry number into 0. Every other field is copied
                        // as a string, with NULL passed through as returned by `getString`.
                        row["SCHEDULED_JOB_ENTRY_NUMBER"] = rowset.getInt("scheduled_job_entry_number");
                        row["SCHEDULED_JOB_NAME"] = rowset.getString("scheduled_job_name");
                        row["SCHEDULED_DATE_VALUE"] = rowset.getString("scheduled_date_value");
                        row["SCHEDULED_DATE"] = rowset.getString("scheduled_Date");
                        row["SCHEDULED_TIME"] = rowset.getString("scheduled_time");
                        row["SCHEDULED_DAYS"] = rowset.getString("scheduled_days");
                        row["FREQUENCY"] = rowset.getString("frequency");
                        row["RELATIVE_DAYS_OF_MONTH"] = rowset.getString("relative_days_of_month");
                        row["RECOVERY_ACTION"] = rowset.getString("recovery_action");
                        row["NEXT_SUBMISSION_DATE"] = rowset.getString("next_submission_date");
                        row["STATUS"] = rowset.getString("status");
                        row["COMMAND_STRING"] = rowset.getString("command_string");
                        row["USER_PROFILE_FOR_SUBMITTED_JOB"] = rowset.getString("user_profile_for_submitted_job");
                        row["LAST_SUCCESSFUL_SUBMISSION_TIMESTAMP"] = rowset.getString("last_successful_submission_timestamp");
                        row["LAST_SUCCESSFUL_SUBMISSION_JOB"] = rowset.getString("last_successful_submission_job");
                        row["LAST_ATTEMPTED_SUBMISSION_TIMESTAMP"] = rowset.getString("last_attempted_submission_timestamp");
                        row["LAST_ATTEMPTED_SUBMISSION_STATUS"] = rowset.getString("last_attempted_submission_status");
                        row["JOB_QUEUE_NAME"] = rowset.getString("job_queue_name");
                        row["JOB_QUEUE_LIBRARY_NAME"] = rowset.getString("job_queue_library_name");
                        row["JOB_QUEUE_STATUS"] = rowset.getString("job_queue_status");
                        row["DATES_OMITTED"] = rowset.getString("dates_omitted");
                        row["SCHEDULED_BY"] = rowset.getString("scheduled_by");
                        row["DESCRIPTION"] = rowset.getString("description");
                        row["JOB_DESCRIPTION_NAME"] = rowset.getString("job_description_name");
                        row["JOB_DESCRIPTION_LIBRARY_NAME"] = rowset.getString("job_description_library_name");
                        row["MESSAGE_QUEUE_NAME"] = rowset.getString("message_queue_name");
                        row["MESSAGE_QUEUE_LIBRARY_NAME"] = rowset.getString("message_queue_library_name");
                        row["KEEP_ENTRY"] = rowset.getString("keep_entry");

                        ScheduledTaskPanel.tbScheduledTask.Rows.Add(row);

                    }

                    // For this key `dataGrid` must be passed. With the default null, reading Name
                    // throws and the catch returns null after the popup.
                    if (dataGrid.Name.Equals("dataGridScheduledTask"))
                    {
                        if (!dataGrid.Columns.Contains("Run Task"))
                        {
                            // The image column is given the name `RunTask` and moved to display
                            // position 0, so it shows as the first column.
                            DataGridViewImageColumn playTask = new DataGridViewImageColumn();
                            // Initialize the button column.
                            playTask.Name = "RunTask";
                            playTask.HeaderText = "RUN TASK";
                            dataGrid.Columns.Add(playTask);
                            dataGrid.Columns["RunTask"].DisplayIndex = 0;
                        }
                    }
                    return ScheduledTaskPanel.tbScheduledTask;

                }
                #endregion

                #region JOB QUEUES
                else if (sectionSelected.Equals("jobqueues"))
                {
                    // As with scheduled tasks, the table is stored on JobQueuesPanel and also
                    // returned.
                    JobQueuesPanel.tbJobQueues = new DataTable("TableJobQueues");

                    JobQueuesPanel.tbJobQueues.Columns.Add("JOB_QUEUE_NAME", System.Type.GetType("System.String"));
                    JobQueuesPanel.tbJobQueues.Columns.Add("JOB_QUEUE_LIBRARY", System.Type.GetType("System.String"));
                    JobQueuesPanel.tbJobQueues.Columns.Add("TEXT_DESCRIPTION", System.Type.GetType("System.String"));
                    JobQueuesPanel.tbJobQueues.Columns.Add("JOB_QUEUE_STATUS", System.Type.GetType("System.String"));
                    JobQueuesPanel.tbJobQueues.Columns.Add("NUMBER_OF_JOBS", System.Type.GetType("System.Int32"));
                    JobQueuesPanel.tbJobQueues.Columns.Add("SUBSYSTEM_LIBRARY_NAME", System.Type.GetType("System.String"));
                    JobQueuesPanel.tbJobQueues.Columns.Add("SUBSYSTEM_NAME", System.Type.GetType("System.String"));
                    JobQueuesPanel.tbJobQueues.Columns.Add("SEQUENCE_NUMBER", System.Type.GetType("System.String"));
                    JobQueuesPanel.tbJobQueues.Columns.Add("MAXIMUM_ACTIVE_JOBS", System.Type.GetType("System.String"));
                    JobQueuesPanel.tbJobQueues.Columns.Add("ACTIVE_JOBS", System.Type.GetType("System.String"));
                    JobQueuesPanel.tbJobQueues.Columns.Add("HELD_JOBS", System.Type.GetType("System.String"));
                    JobQueuesPanel.tbJobQueues.Columns.Add("RELEASED_JOBS", System.Type.GetType("System.String"));
                    JobQueuesPanel.tbJobQueues.Columns.Add("SCHEDULED_JOBS", System.Type.GetType("System.String"));
                    JobQueuesPanel.tbJobQueues.Columns.Add("OPERATOR_CONTROLLED", System.Type.GetType("System.String"));

                    while (rowset.next())
                    {
                        DataRow row = JobQueuesPanel.tbJobQueues.NewRow();

                        row["JOB_QUEUE_NAME"] = rowset.getString("job_queue_name");
                        row["JOB_QUEUE_LIBRARY"] = rowset.getString("job_queue_library");
                        row["TEXT_DESCRIPTION"] = rowset.getString("text_description");
                        row["JOB_QUEUE_STATUS"] = rowset.getString("job_queue_status");
                        // NUMBER_OF_JOBS is the only typed column here, and `getInt` reads a NULL
                        // as 0. The other counts are kept as strings.
                        row["NUMBER_OF_JOBS"] = rowset.getInt("number_of_jobs");
                        row["SUBSYSTEM_LIBRARY_NAME"] = rowset.getString("subsystem_library_name");
                        row["SUBSYSTEM_NAME"] = rowset.getString("subsystem_name");
                        row["SEQUENCE_NUMBER"] = rowset.getString("sequence_number");
                        row["MAXIMUM_ACTIVE_JOBS"] = rowset.getString("maximum_active_jobs");
                        row["ACTIVE_JOBS"] = rowset.getString("Active_jobs");
                        row["HELD_JOBS"] = rowset.getString("held_jobs");
                        row["RELEASED_JOBS"] = rowset.getString("released_jobs");
                        row["SCHEDULED_JOBS"] = rowset.getString("scheduled_jobs");
                        row["OPERATOR_CONTROLLED"] = rowset.getString("operator_controlled");


                        JobQueuesPanel.tbJobQueues.Rows.Add(row);
                    }
                    return JobQueuesPanel.tbJobQueues;
                }

                #endregion
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
                return null;
            }

            // Reached when sectionSelected matches none of the keys above.
            return null;
        }
        public static bool isValidEmail(string email)
        {
            return Regex.IsMatch(email, @"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Returns the first IPv4 address in the order DNS returns them. A host that has only IPv6
        /// addresses gives an empty string. A lookup failure is shown through the log popup and
        /// also gives an empty string.
        /// </summary>
        public static string GetIPAddress(string hostname)
        {
            try
            {
                IPHostEntry host = Dns.GetHostEntry(hostname);
                foreach (IPAddress ip in host.AddressList)
                {
                        if (ip.AddressFamily == AddressFamily.InterNetwork)
                        {
                            return ip.ToString();
                        }
                }
                return String.Empty;
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
                return "";
            }
        }

        /// <summary>
        /// Copies the characters one by one and locks the result with MakeReadOnly. The caller owns
        /// the SecureString and is responsible for disposing it. A null input throws on the
        /// foreach.
        /// </summary>
        public static SecureString GetSecureString(string str)
        {
            SecureString ss = new SecureString();
            foreach (char c in str) ss.AppendChar(c);
            ss.MakeReadOnly();
            return ss;
        }


        /// <summary>
        /// Checks a Windows account by starting a hidden cmd.exe under it. If Process.Start
        /// succeeds, the credentials were accepted and true is returned. A rejected logon throws,
        /// which is shown through the log popup and returns false.
        /// </summary>
        public static bool testUserWinCredentials(String userAdmin, String pwdUserWin, String domain)
        {
            try
            {

                 Process.Start
                (
                 new ProcessStartInfo
                 {
                     Arguments = "",
                     UseShellExecute = false,
                     WindowStyle = ProcessWindowStyle.Hidden,
                     Domain= domain,
                     UserName = userAdmin,
                     Password = Utility.GetSecureString(pwdUserWin),
                     Verb = "runas",
                     CreateNoWindow = true,
                     FileName = "cmd.exe"
                 }
                );

                return true;
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
                return false;
            }
   
        }
        /// <summary>
        /// Restarts the alert service when it is installed and auto restart is enabled, or starts
        /// it when it is stopped. A stop waits until the service has stopped; a start that has not
        /// reached Running within 30 seconds ends in the catch below. The administrator hint is
        /// shown only for the server license and only when the error has an inner exception.
        /// </summary>
        public static void startServiceIBMiCheckAlert(String serviceName)
        {
            try
            {
                // Installation is checked by name, but the stop and start calls go through the
                // shared serviceControllerAlarm. That controller must already refer to this same
                // service.
                if (isServiceInstalled(serviceName) && MainFormUtils.autoRestartServices)
                {
                    if (isServiceRunning(serviceName))
                    {
                        serviceControllerAlarm.Stop();
                        // Without a timeout this wait blocks until the service reports Stopped.
                        serviceControllerAlarm.WaitForStatus(ServiceControllerStatus.Stopped);
                        serviceControllerAlarm.Start();
                        serviceControllerAlarm.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                    }
                    else
                    {
                        serviceControllerAlarm.Start();
                        serviceControllerAlarm.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                    }

                    // Cleared only after the service was handled here. A skipped call, because the
                    // service is not installed or auto restart is off, leaves the flag unchanged.
                    formServer.isOffServiceCheck = false;
                }
            }
            catch (Exception exc)
            {
                // The message checks run only when an inner exception exists, because the
                // access-denied test reads InnerException. A match on any of the four texts shows
                // the administrator hint, provided the main form's license label reads SERVER
                // VERSION.
                if (exc.InnerException != null)
                    if ((exc.Message.Contains("Impossibile avviare il servizio") || exc.InnerException.ToString().Contains("Access is denied") || exc.Message.Contains("Cannot open") || exc.Message.Contains("service")) && formMain.labelLicenseType.Text.Equals("SERVER VERSION"))
                    {
                        MessageBox.Show("You must execute the program as Administrator to start/restart the IBMiMF Check Alert service");
                    }

                LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", exc);
            }

        }

        /// <summary>
        /// Mirrors the alert-service routine for the security service through
        /// serviceControllerSecurity. With `atLicenseInsertion` true, the administrator hint is
        /// suppressed and the error is only logged.
        /// </summary>
        public static void startServiceIBMiCheckSecurity(String serviceName, Boolean atLicenseInsertion = false)
        {
            try
            {
                if (isServiceInstalled(serviceName) && MainFormUtils.autoRestartServices)
                {
                    if (isServiceRunning(serviceName))
                    {
                        serviceControllerSecurity.Stop();
                        serviceControllerSecurity.WaitForStatus(ServiceControllerStatus.Stopped);
                        serviceControllerSecurity.Start();
                        serviceControllerSecurity.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                    }
                    else
                    {
                        serviceControllerSecurity.Start();
                        serviceControllerSecurity.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                    }

                    // Cleared only when the security service was stopped and started, or started,
                    // without an exception.
                    formServer.isOffServiceSecurity = false;
                }
            }
            catch (Exception exc)
            {
                if (!atLicenseInsertion)
                {
                    if (exc.InnerException != null)
                        if ((exc.Message.Contains("Impossibile avviare il servizio") || exc.InnerException.ToString().Contains("Access is denied") || exc.Message.Contains("Cannot open") || exc.Message.Contains("service")) && formMain.labelLicenseType.Text.Equals("SERVER VERSION"))
                        {
                            MessageBox.Show("You must execute the program as Administrator to start/restart the IBMiMF Check Security service");
                        }
                }

                LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", exc);
            }

        }

        /// <summary>
        /// True only for StartPending, so a service that is already Running returns false. A
        /// missing service makes Status throw; that case is only logged, with no popup, and returns
        /// false.
        /// </summary>
        public static bool isServiceStarting(String serviceName)
        {
            try
            {
                ServiceController sc = new ServiceController();
                sc.ServiceName = serviceName;
                if (sc.Status == ServiceControllerStatus.StartPending) return true;
                else return false;
            }
            catch (Exception exc)
            {
                LogWriter.writeLogMessage("", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", exc);

                return false;
            }
        }

        /// <summary>
        /// True only for Running. StartPending, Stopped and the other states return false. A
        /// missing service makes Status throw, which is shown through the log popup and returns
        /// false.
        /// </summary>
        public static bool isServiceRunning(String serviceName)
        {
            try
            {
                ServiceController sc = new ServiceController();
                sc.ServiceName = serviceName;
                if (sc.Status == ServiceControllerStatus.Running) return true;
                else return false;
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);

                return false;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal. For example,
        /// `O'Brien` becomes `O''Brien`. A null input throws NullReferenceException.
        /// </summary>
        public static string doubleApex(string inputString)
        {
            string newString = inputString.Replace("'", "''");
            return newString;
        }

        public static Boolean isServiceInstalled(String serviceName)
        {
            // Only the two service names listed are recognised; any other name returns false
            // without looking at the system. The lambda parameters share names with the static
            // controllers but refer only to each enumerated service. The comparison is
            // case-sensitive.
            if (serviceName.Equals("IBMiMonitoringFacilityCheck")) return ServiceController.GetServices().Any(serviceControllerAlarm => serviceControllerAlarm.ServiceName.Equals(serviceName));
            else if (serviceName.Equals("IBMiMonitoringFacilityCheckSecurity")) return ServiceController.GetServices().Any(serviceControllerSecurity => serviceControllerSecurity.ServiceName.Equals(serviceName));
            else return false;
        }

        public static DialogResult confirmDeletion(String title = "")
        {
            // An empty title is replaced by `all`, giving `Are you sure to delete all settings?`.
            if (title == "") title = "all";
            DialogResult dialogResult = MessageBox.Show("Are you sure to delete " + title + " settings?", "Confirmation", MessageBoxButtons.YesNo);
            return dialogResult;
        }

        public static Boolean checkValidDate(String dateStartInserted, String dateEndInserted)
        {
            string[] formats = { "yyyy-MM-dd HH:mm:ss" };
            String[] trimChar = { "-", " ", ":" };
            DateTime dateTimeConvert;

            // Both inputs must match `yyyy-MM-dd HH:mm:ss` exactly, with surrounding spaces
            // trimmed first. A missing seconds part or a single-digit month fails.
            bool validateStart = DateTime.TryParseExact(dateStartInserted.Trim(), formats, new CultureInfo("en-US"), DateTimeStyles.None, out dateTimeConvert);
            bool validateEnd = DateTime.TryParseExact(dateEndInserted.Trim(), formats, new CultureInfo("en-US"), DateTimeStyles.None, out dateTimeConvert);

            if (validateStart && validateEnd)
            {
                foreach (String c in trimChar)
                {
                    // Removing dashes, spaces and colons turns the text into a 14-digit
                    // `yyyyMMddHHmmss` number, so numeric order matches time order. Equal start
                    // and end values count as valid.
                    dateStartInserted = dateStartInserted.Replace(c, (""));
                }

                foreach (String c in trimChar)
                {
                    dateEndInserted = dateEndInserted.Replace(c, (""));
                }

                if (Int64.Parse(dateStartInserted) > Int64.Parse(dateEndInserted)) return false;
                else return true;

            }
            else return false;
        }

        public static Boolean checkValidDateReport(String dateStartInserted)
        {
            string[] formats = { "yyyy-MM-dd HH:mm:ss" };
            DateTime dateTimeConvert;

            // Same exact format rule as checkValidDate, applied to one value with no range check.
            bool validateStart = DateTime.TryParseExact(dateStartInserted.Trim(), formats, new CultureInfo("en-US"), DateTimeStyles.None, out dateTimeConvert);

            if (validateStart) return true;
            else return false;
            
        }


        public static bool isValidIpAddress(string ipaddress)
        {
            byte tempForParsing;

            // Check Entry.

            if (String.IsNullOrWhiteSpace(ipaddress))
            {
                //null string not a valid IP.
                return false;
            }
            else
            {
                // Four dot-separated parts are required, so a three-part or five-part string
                // fails.
                string[] splitValues = ipaddress.Split('.');
                if (splitValues.Length != 4)
                {
                    //Doesnt have 4 octets. Not a valid IP.

                    return false;
                }

                // Null is falsy so if parsing fails we'll get false.
                return splitValues.All(r => byte.TryParse(r, out tempForParsing));
            }
        }

        /// <summary>
        /// Enables the security monitoring buttons only when the audit journal is active and
        /// checkAuditConfig reports `allconfigured`. Every earlier failure returns false, and most
        /// of them disable the buttons and name the reason in a message box.
        /// </summary>
        public static bool checkAuditJournalSecurityMonitoringService()
        {

            List<String> check = AuditJournalCheckClass.checkAuditStatus();
            if (check.Count == 0)
            {
                hideSecurityMonitoringButtons();
                MessageBox.Show(MainFormUtils.currentPartition.ToUpper() + @" - Audit Journal not active");
                return false;
            }
            

            else if (check.Count == 1 && check[0].Contains("Exception"))
            {
                // A single element containing `Exception` is shown as the error text. The buttons
                // are left as they are in this case.
                MessageBox.Show(MainFormUtils.currentPartition.ToUpper() + " " + check[0]);
                return false;
            }

            else
            {
                // Element 4 holds the journal status. A result with two to four elements makes
                // this index throw to the caller, since the method has no try.
                String auditStatus = check[4];

                if (!auditStatus.Contains("*ACTIVE"))
                {
                    hideSecurityMonitoringButtons();
                    MessageBox.Show(MainFormUtils.currentPartition.ToUpper() + @" - Audit Journal not active");
                    return false;
                }

                else
                {
                    List<String> check2 = AuditJournalCheckClass.checkAuditConfig();
                    // The first element carries status tokens tested by substring: `charValNull`,
                    // `notObjaud` or `currCharNone` each disable the buttons and stop.
                    if (check2.Count == 0 || check2[0].Contains("charValNull"))
                    {
                        hideSecurityMonitoringButtons();
                        MessageBox.Show(MainFormUtils.currentPartition.ToUpper() + " - Audit Journal not configured\nSystem Value not correctly configured");
                        return false;
                    }
                    
                    else if (check2.Count == 0 || check2[0].Contains("notObjaud"))
                    {
                        hideSecurityMonitoringButtons();
                        MessageBox.Show(MainFormUtils.currentPartition.ToUpper() + " - Audit Journal not configured\nSystem Value not correctly configured");
                        return false;
                    }

                    else
                    {
                        if(check2.Count == 0 || check2[0].Contains("charValNull"))
                        {
                            hideSecurityMonitoringButtons();
                            MessageBox.Show(MainFormUtils.currentPartition.ToUpper() + " - Audit Journal not configured\nSystem Value not correctly configured");
                            return false;
                        }
                        else
                        {
                            if (check2[0].Contains("currCharNone"))
                            {
                                hideSecurityMonitoringButtons();
                                MessageBox.Show(MainFormUtils.currentPartition.ToUpper() + " - Audit Journal not configured\nSystem Value not correctly configured");
                                return false;
                            }
                            else if (check2[0].Contains("currCharNone"))
                            {
                                hideSecurityMonitoringButtons();
                                MessageBox.Show(MainFormUtils.currentPartition.ToUpper() + " - Audit Journal not configured\nSystem Value not correctly configured");
                                return false;
                            }
                            else if (check2.Contains("notuseraccess"))
                            {
                                hideSecurityMonitoringButtons();
                                MessageBox.Show(MainFormUtils.currentPartition.ToUpper() + " - Audit Journal not correctly configured.\n\tUser accesses not registered");
                                return false;
                            }

                            else if (check2.Contains("notwrongaccess"))
                            {
                                hideSecurityMonitoringButtons();
                                MessageBox.Show(MainFormUtils.currentPartition.ToUpper() + " - Audit Journal not correctly configured.\n\tWrong accesses not registered");
                                return false;
                            }

                            else if (check2.Contains("notprofileswap"))
                            {
                                hideSecurityMonitoringButtons();
                                MessageBox.Show(MainFormUtils.currentPartition.ToUpper() + " - Audit Journal not correctly configured.\n\tProfile swap not registered");
                                return false;
                            }

                            else if (check2.Contains("notsysvalchanges"))
                            {
                                hideSecurityMonitoringButtons();
                                MessageBox.Show(MainFormUtils.currentPartition.ToUpper() + " - Audit Journal not correctly configured.\nSystem value and user profile changes not registered");
                                return false;
                            }

                            else if (check2.Contains("allconfigured"))
                            {
                                // Only the exact `allconfigured` token enables the buttons. A list
                                // without any recognised token returns false and leaves the
                                // buttons unchanged.
                                showSecurityMonitoringButtons();
                                return true;
                            }

                            else
                            {
                                return false;
                            }
                        }

                        
                    }
                }
            }
        }

        public static void hideSecurityMonitoringButtons()
        {
            // The same seven buttons are toggled here and in showSecurityMonitoringButtons. A
            // button added to the panel must be added to both.
            formServer.securityMonitoringHomeControlPanel.btnUserAccessEvents.Enabled = false;
            formServer.securityMonitoringHomeControlPanel.btnSwapAccessEvents.Enabled = false;
            formServer.securityMonitoringHomeControlPanel.btnFailedLogon.Enabled = false;
            formServer.securityMonitoringHomeControlPanel.btnFailedLogonNet.Enabled = false;
            formServer.securityMonitoringHomeControlPanel.btnSystemValuesChanges.Enabled = false;
            formServer.securityMonitoringHomeControlPanel.btnReports.Enabled = false;
            formServer.securityMonitoringHomeControlPanel.btnEventsMaintenance.Enabled = false;

        }

        public static void showSecurityMonitoringButtons()
        {
            formServer.securityMonitoringHomeControlPanel.btnUserAccessEvents.Enabled = true;
            formServer.securityMonitoringHomeControlPanel.btnSwapAccessEvents.Enabled = true;
            formServer.securityMonitoringHomeControlPanel.btnFailedLogon.Enabled = true;
            formServer.securityMonitoringHomeControlPanel.btnFailedLogonNet.Enabled = true;
            formServer.securityMonitoringHomeControlPanel.btnSystemValuesChanges.Enabled = true;
            formServer.securityMonitoringHomeControlPanel.btnReports.Enabled = true;
            formServer.securityMonitoringHomeControlPanel.btnEventsMaintenance.Enabled = true;
        }

        public static void showPopupOpenLogFile(String fromMethod = "", Exception exceptionCaught = null)
        {
            try
            {
                // Logging happens only when a method name is given. The dialog further down
                // appears only when an exception is given, so either half can be triggered alone.
                if (fromMethod != "") LogWriter.writeLogMessage("", fromMethod, "INFO", "", exceptionCaught);

                String dateNow = System.DateTime.Today.ToString("yyyy-MM-dd");
                // Points at today's file under the application base directory, in the form
                // `logs\IBMimf_check-<yyyy-MM-dd>.log`, using the local date.
                string path = System.AppDomain.CurrentDomain.BaseDirectory + @"logs\IBMimf_check-" + dateNow + ".log";
                if (exceptionCaught != null)
                {
                    MessageBoxOpenLogFile messageBoxOpenLogFile = new MessageBoxOpenLogFile(path, exceptionCaught.Message);
                    messageBoxOpenLogFile.ShowDialog();
                }
            }
            catch (Exception)
            {
                
            }//Uso catch vuoto qua perchè in caso di errore di questa funzione non uso il metodo showPopup...
        }

        public static int checkNewVersionProduct()
        {
            // Stays isNotAvailable when the remote version is equal or older. It also stays so
            // after any WebException other than timeout, connection failure or name-resolution
            // failure.
            int newVersionAvailable = (int)resultNewVersionCheck.isNotAvailable;

            try
            {
                Random rnd = new Random();
                // `Next`'s upper bound is exclusive, so the token is an 8-digit number from
                // 10000000 to 99999998. It replaces `#random#`, giving the request a fresh query
                // string on every call.
                Int32 random = rnd.Next(10000000, 99999999);

                WebRequest wrGETURL = WebRequest.Create(@linkVersioningCheck.Replace("#random#", random.ToString()));
                wrGETURL.Timeout = 10000; // in milliseconds, i.e. 10 seconds.

                StreamReader sr = new StreamReader(wrGETURL.GetResponse().GetResponseStream());
                listNewReleaseData = new List<string>();

                while (!sr.EndOfStream)
                {
                    listNewReleaseData.Add(sr.ReadLine());
                }

                sr.Close();

                String newVersion = listNewReleaseData[1].Replace("v ", "");

                String[] vNew = newVersion.Split('.');
                String[] vOld = productVersion.Split('.');

                if (int.Parse(vNew[0]) > int.Parse(vOld[0])) newVersionAvailable = (int)resultNewVersionCheck.isAvailable;

                if (int.Parse(vNew[0]) == int.Parse(vOld[0])) { if (int.Parse(vNew[1]) > int.Parse(vOld[1])) newVersionAvailable = (int)resultNewVersionCheck.isAvailable; if (int.Parse(vNew[1]) == int.Parse(vOld[1])) { if (int.Parse(vNew[2]) > int.Parse(vOld[2])) newVersionAvailable = (int)resultNewVersionCheck.isAvailable; if (int.Parse(vNew[2]) == int.Parse(vOld[2])) { if (int.Parse(vNew[3]) > int.Parse(vOld[3])) newVersionAvailable = (int)resultNewVersionCheck.isAvailable; } } }

            }
            catch (WebException exc)
            {
                if (exc.Status == WebExceptionStatus.Timeout || exc.Status == WebExceptionStatus.ConnectFailure || exc.Status == WebExceptionStatus.NameResolutionFailure) newVersionAvailable = (int)resultNewVersionCheck.noInternet;

                LogWriter.writeLogMessage(@"Internet non disponibile", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Check new version", exc);
            }

            return newVersionAvailable;
        }

        public static ResultSet executeQueryCheckQSYS2(String query, java.sql.Statement stmt = null)
        {
            // Runs the text on `stmt` when given, otherwise on the shared `statement`, which must
            // then already exist.
            return executeQueryCheckQSYS2(query, q => (stmt ?? statement).executeQuery(q));
        }

        /// <summary>
        /// As above, for a query whose one ? marker takes value: it runs prepared on the connection.
        /// </summary>
        public static ResultSet executeQueryCheckQSYS2(String query, java.sql.Connection connection, String value)
        {
            return executeQueryCheckQSYS2(query, q =>
            {
                // The value is bound as a string to the first `?`. On a retry the rewritten text
                // is prepared again, so the value is bound once more.
                PreparedStatement prepared = connection.prepareStatement(q);
                prepared.setString(1, value);
                return prepared.executeQuery();
            });
        }

        /// <summary>The run and the QSYS2 retry of both forms above: run executes the query text it is given.</summary>
        private static ResultSet executeQueryCheckQSYS2(String query, Func<String, ResultSet> run)
        {
            ResultSet result = null;

            try
            {
                // `run` is called at most twice: once as given, then once after the rewrite below.
                result = run(query);
            }
            catch (Exception exc)
            {
                // SQL0204 is the DB2 message for an object not found. Any other error is rethrown
                // unchanged, and `throw;` keeps its original stack.
                if (exc.Message.Contains("SQL0204"))
                {
                    // Requires `QSYS2` followed by exactly five characters and then a dot, which
                    // is how an IASP-qualified schema looks after checkIASP. For example,
                    // `QSYS200144.USER_INFO` matches, while plain `QSYS2.USER_INFO` does not, and
                    // then the error is rethrown.
                    if (Regex.IsMatch(query, @"QSYS2.....\."))
                    {
                        // Replace rewrites every occurrence of the matched text. A query naming
                        // `QSYS200144` twice therefore ends up with `QSYS2` in both places.
                        query = query.Replace(Regex.Match(query, "QSYS2.....").Value, "QSYS2");
                        LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query switch da QSYS2nnnnn a QSYS2", exc);
                        // If the retry also fails, its exception leaves this method uncaught.
                        result = run(query);
                    }
                    else throw;
                }
                else
                {
                    throw;
                }
            }

            return result;
        }

        public static bool existObjectInSystem(String objlongname, String library, String objectType)
        {
            try
            {
                // Library, type and name are quote-escaped with doubleApex. A match on either the
                // long or the short object name counts.
                String query = @"SELECT count(*) as count FROM TABLE (QSYS2#IASP#.OBJECT_STATISTICS('" + doubleApex(library) + "','" + doubleApex(objectType) + @"')) AS X
                                 where OBJLONGNAME='" + doubleApex(objlongname) + "' or OBJNAME = '" + doubleApex(objlongname) + "'";
                query = checkIASP(MainFormUtils.idIASP, query);
                LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query check if exist object " + objlongname, null);

                int count = 0;
                // Overwrites the shared statement and rowset. The single count row is read through
                // position 1.
                statement = IBMiConnection.createStatement();
                rowset = executeQueryCheckQSYS2(query);
                rowset.next();
                count = rowset.getInt(1);

                // Any count of one or more means the object exists. Exceptions, including a null
                // IBMiConnection, are shown through the log popup and return false.
                if (count >= 1) return true;
                return false;
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
                return false;
            }
        }

        public static bool existFieldInObject(String table_name, String table_schema, String field_name)
        {
            try
            {
                String query = String.Empty;

                // For these two fields the column is selected directly, and the table_name and
                // table_schema arguments are ignored. A missing column then fails with SQL0206
                // naming the field, which the catch turns into false with no popup.
                if (field_name == "NETSERVER_DISABLED")
                {
                    query = @"SELECT NETSERVER_DISABLED
                                    FROM QSYS2#IASP#.user_info
                                    fetch first 1 rows only";
                }
                else if (field_name == "RESOURCE_STATUS")
                {
                    query = @"SELECT RESOURCE_STATUS
                                    FROM QSYS2#IASP#.sysdiskstat
                                    fetch first 1 rows only";
                }
                else
                {
                    // The general case looks the column up in the catalog. Table and schema match
                    // either their SQL or system names in any case, while column_name is compared
                    // against the upper-cased field name.
                    query = @"SELECT *
                                from QSYS2#IASP#.syscolumns
                                where (ucase(table_name)='" + doubleApex(table_name.ToUpper()) + "' or ucase(system_table_name)='" + doubleApex(table_name.ToUpper()) + @"')
                                and (ucase(table_schema)='" + doubleApex(table_schema.ToUpper()) + "' or ucase(system_table_schema)='" + doubleApex(table_schema.ToUpper()) + @"')
                                and column_name='" + doubleApex(field_name.ToUpper()) + "'";
                }

                query = checkIASP(MainFormUtils.idIASP, query);
                LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query check if exist field " + field_name + " in file " + table_name, null);

                statement = IBMiConnection.createStatement();
                rowset = executeQueryCheckQSYS2(query);

                // Any returned row means the field exists. For the direct selects this also needs
                // the table to hold at least one row, so an empty table gives false.
                if (rowset.next()) return true;
                return false;
            }
            catch (Exception exc)
            {
                if (exc.Message.Contains("SQL0206") && exc.Message.Contains(field_name)) return false;

                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
                return false;
            }
        }

        /// <summary>
        /// The command is actually executed: when the database is not locked, its changes take
        /// effect and false is returned. Only a `database is locked` message returns true; any
        /// other error is rethrown to the caller.
        /// </summary>
        public static bool isDBLockedNoQuery(SQLiteCommand sQLiteCommand, String lpar)
        {
            try
            {
                sQLiteCommand.ExecuteNonQuery();
                return false;
            }
            catch (Exception exc)
            {
                if (exc.Message.Contains("database is locked"))
                {
                    LogWriter.writeLogMessage("DATABASE is Locked", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Database Locked", exc);
                    return true;
                }

                throw;
            }
        }

        public static NetServerInfo getNetServerInfo()
        {
            NetServerInfo netServerInfo = null;
            AS400 sys = null;

            try
            {
                sys = new AS400();
                sys.setSystemName(MainFormUtils.dataSourceLogin);
                sys.setUserId(MainFormUtils.usernameLogin);
                char[] retrievePassword = MainFormUtils.passwordLogin.ToCharArray();
                sys.setPassword(retrievePassword);

                ISeriesNetServer netServer = new ISeriesNetServer(sys);
                // The result object is created before the calls to the host server. An exception
                // after this point returns it partly filled, with defaults left for the unread
                // fields.
                netServerInfo = new NetServerInfo();

                if (netServer != null)
                {
                    netServerInfo.name = netServer.getName();
                    netServerInfo.description = netServer.getDescription();
                    netServerInfo.ccsid = netServer.getCCSID();
                    netServerInfo.authenticationMethod = netServer.getAuthenticationMethod();

                    // The guest profile, auto-start, started state and domain are read in this
                    // order inside their own try. The first one that throws stops the rest and
                    // sets userEnable to false, without aborting the share listing.
                    try
                    {
                        netServerInfo.guestUserProfile = netServer.getGuestUserProfile();
                        netServerInfo.autoStart = netServer.isAutoStart();
                        netServerInfo.isStarted = netServer.isStarted();
                        netServerInfo.domainName = netServer.getDomainName();
                    }
                    catch (Exception)
                    {
                        netServerInfo.userEnable = false;
                    }
                }

                // Share listing sits in the outer try. A failure here keeps the shares already
                // added, shows the log popup, and still returns the object.
                ISeriesNetServerFileShare[] fileShares = netServer.listFileShares();
                for (int i = 0; i < fileShares.Length; i++)
                {
                    NetServerInfoFileShare fileShareInfo = new NetServerInfoFileShare();
                    fileShareInfo.name = fileShares[i].getName();
                    fileShareInfo.permission = fileShares[i].getPermissions();
                    fileShareInfo.path = fileShares[i].getPath();
                    fileShareInfo.maximumNumberOfUsers = fileShares[i].getMaximumNumberOfUsers();
                    fileShareInfo.fileExtensionsList = fileShares[i].getFileExtensions();
                    fileShareInfo.ccsidForTextConversion = fileShares[i].getCcsidForTextConversion();
                    fileShareInfo.textConversionEnablement = fileShares[i].getTextConversionEnablement();
                    fileShareInfo.currentNumberOfUsers = fileShares[i].getCurrentNumberOfUsers();
                    netServerInfo.listNetServerInfoFileShare.Add(fileShareInfo);
                }
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
            }

            sys.disconnectAllServices();
            return netServerInfo;
        }

        /// <summary>
        /// Returns the required special authorities, for the given level, that neither the user nor
        /// the user's group profile has. The names are joined without a separator, so a level-2
        /// user missing *AUDIT and *SECADM gets `*AUDIT*SECADM`. An empty string means nothing is
        /// missing.
        /// </summary>
        public static string isUserEnabledToUseCheck(String user, int level)
        {
            String missingAuthorities = String.Empty;

            try
            {
                List<specialAuthorityNeeded> listAuthoritiesNeeded = new List<specialAuthorityNeeded>();

                // Level 1 needs *ALLOBJ and *JOBCTL, level 2 adds *AUDIT and *SECADM, and level 3
                // also adds *IOSYSCFG. Any other level leaves the list empty, so the check below
                // passes and an empty string is returned.
                if (level == 1)
                {
                    listAuthoritiesNeeded.Add(new specialAuthorityNeeded { specialauthority = "*ALLOBJ", exist = false });
                    listAuthoritiesNeeded.Add(new specialAuthorityNeeded { specialauthority = "*JOBCTL", exist = false });
                }
                if (level == 2)
                {
                    listAuthoritiesNeeded.Add(new specialAuthorityNeeded { specialauthority = "*AUDIT", exist = false });
                    listAuthoritiesNeeded.Add(new specialAuthorityNeeded { specialauthority = "*ALLOBJ", exist = false });
                    listAuthoritiesNeeded.Add(new specialAuthorityNeeded { specialauthority = "*SECADM", exist = false });
                    listAuthoritiesNeeded.Add(new specialAuthorityNeeded { specialauthority = "*JOBCTL", exist = false });
                }
                if (level == 3)
                {
                    listAuthoritiesNeeded.Add(new specialAuthorityNeeded { specialauthority = "*AUDIT", exist = false });
                    listAuthoritiesNeeded.Add(new specialAuthorityNeeded { specialauthority = "*ALLOBJ", exist = false });
                    listAuthoritiesNeeded.Add(new specialAuthorityNeeded { specialauthority = "*SECADM", exist = false });
                    listAuthoritiesNeeded.Add(new specialAuthorityNeeded { specialauthority = "*IOSYSCFG", exist = false });
                    listAuthoritiesNeeded.Add(new specialAuthorityNeeded { specialauthority = "*JOBCTL", exist = false });
                }

                // The OR clause also returns the row of the user's group profile, so authorities
                // granted through the group count. Both references get the IASP applied by
                // checkIASP.
                String query = @"SELECT SPECIAL_AUTHORITIES, USER_CLASS_NAME
                                FROM QSYS2#IASP#.USER_INFO u
                                WHERE AUTHORIZATION_NAME = '" + doubleApex(user.ToUpper()) + @"' 
                                or (AUTHORIZATION_NAME = (SELECT group_profile_name FROM QSYS2#IASP#.USER_INFO u2 where AUTHORIZATION_NAME = '" + doubleApex(user.ToUpper()) + "'))";
                query = checkIASP(MainFormUtils.idIASP, query);
                LogWriter.writeLogMessage(query, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query check if user " + user + " is able to use Check", null);

                statement = IBMiConnection.createStatement();
                rowset = executeQueryCheckQSYS2(query);

                String[] separator = { " " };
                List<String> listSpecialAuthorities = new List<String>();
                List<String> listUserClasses = new List<String>();
                String userClass = String.Empty;
                String specialAuthorities = String.Empty;

                while (rowset.next())
                {
                    specialAuthorities = rowset.getString(1);
                    // `wasNull` refers to the `getString(1)` call just above. A row whose
                    // authorities are NULL adds nothing, including its user class.
                    if (!rowset.wasNull())
                    {
                        // The authority column is space-separated with padding, so
                        // RemoveEmptyEntries drops the blanks. For example, `*ALLOBJ   *JOBCTL`
                        // gives `*ALLOBJ` and `*JOBCTL`. The list keeps growing across rows, so
                        // the user's and the group's authorities are combined.
                        listSpecialAuthorities.AddRange(specialAuthorities.ToUpper().Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList());
                        userClass = rowset.getString(2).ToUpper().Trim();
                        listUserClasses.Add(userClass);
                    }

                    foreach (String authority in listSpecialAuthorities)
                    {
                        // Exact, case-sensitive match against the upper-cased tokens. Marking an
                        // authority that is already found again changes nothing.
                        listAuthoritiesNeeded.Where(sa => sa.specialauthority == authority).ToList().ForEach(sa => sa.exist = true);
                    }
                }

                rowset.close();

                // Every needed authority was found, so an empty string is returned as the success
                // result.
                if (listAuthoritiesNeeded.Count(sa => sa.exist) == listAuthoritiesNeeded.Count) return "";

                foreach (specialAuthorityNeeded authorityNeeded in listAuthoritiesNeeded)
                    if (!authorityNeeded.exist) missingAuthorities += authorityNeeded.specialauthority;

                return missingAuthorities;
            }
            catch (Exception exc)
            {
                showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, exc);
                return missingAuthorities;
            }
        }

        #endregion

    }
}
