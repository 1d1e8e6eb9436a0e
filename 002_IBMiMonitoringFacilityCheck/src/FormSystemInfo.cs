/*
 * Opens its own JDBC connection to an IBM i system, runs a fixed series of SQL queries for system,
 * partition, licence, memory pool, disk and TCP/IP details, and writes them as one read-only text
 * report in the form's text box. FormSystemInfo_Load does all the work in order: it connects,
 * builds the query texts, passes most of them through Utility.checkIASP, reads each result set
 * into locals, folds the disk rows into one DiskInfoAsp per ASP, then appends each section to the
 * text box. On a connection timeout it reconnects once, guarded by timeoutRetried, and reruns
 * itself. The remaining handlers copy the report to the clipboard, close the form and swap button
 * colours on hover.
 */
using com.ibm.as400.access;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormSystemInfo : Form
    {
        /// <summary>
        /// InitializeComponent creates the text box and the two buttons and wires
        /// FormSystemInfo_Load to the form's Load event, so all querying starts when the form is
        /// shown, not here.
        /// </summary>
        public FormSystemInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One entry of the disk report: an ASP number paired with the summed figures for that ASP.
        /// asp_number stays -1 and diskInfo stays null until the disk loop fills them.
        /// </summary>
        internal class DiskInfoAsp
        {
            public int asp_number = -1;
            public DiskInfo diskInfo = null;
        }

        /// <summary>
        /// Disk figures for one ASP, each size in two units: "binary" values are bytes divided by
        /// 1024^3 and "decimal" values bytes divided by 1000^3, both rounded to two places by the
        /// SQL. The Used fields are not read from the query but computed afterwards as total minus
        /// free. The ACTIVE and PASSIVE fields stay 0 when the status column is absent, because
        /// that query returns literal zeros for them.
        /// </summary>
        internal class DiskInfo
        {
            public string resource_status = string.Empty;
            public double totGByte_binary = 0;
            public double totGByte_decimal = 0;
            public double totGByteFree_binary = 0;
            public double totGByteFree_decimal = 0;
            public double totGByteUsed_binary = 0;
            public double totGByteUsed_decimal = 0;
            public double avgPercUsed = 0;
            public double totGByte_binary_ACTIVE = 0;
            public double totGByte_binary_PASSIVE = 0;
            public double totGByte_decimal_ACTIVE = 0;
            public double totGByte_decimal_PASSIVE = 0;
            public double totGByteFree_binary_ACTIVE = 0;
            public double totGByteFree_binary_PASSIVE = 0;
            public double totGByteFree_decimal_ACTIVE = 0;
            public double totGByteFree_decimal_PASSIVE = 0;
        }


        /// <summary>
        /// Connection owned by this form only, separate from Utility.IBMiConnection; it is replaced
        /// on each load and closed once the report is written.
        /// </summary>
        private AS400JDBCConnection systemInfoConnection = null;
        /// <summary>
        /// Set on the first timeout so that FormSystemInfo_Load reconnects and reruns itself at
        /// most once per form instance; a second timeout goes straight back to login.
        /// </summary>
        private bool timeoutRetried = false;

        /// <summary>
        /// Runs the queries in a fixed order on one connection, fills the locals, and builds the
        /// report text section by section; any exception jumps to the catch, leaving the text box
        /// with whatever was appended so far.
        /// </summary>
        private void FormSystemInfo_Load(object sender, EventArgs e)
        {
            // Everything, including the connection, is inside this try so that connection errors
            // reach the catch and its reconnect or logout logic.
            try
            {
                //Mostro il cursore in stato di attesa, perchè devo prendere sia il processore che le memorie 
                //che lo stato dei dischi con delle query...quindi ci vuole un po'....
                Cursor.Current = Cursors.WaitCursor;

                //Apro una connessione al database a seconda del database attivo e prendo i campi specifici
                systemInfoConnection = null;

                //Ricreo la connessione
                systemInfoConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                //Dichiarazioni variabili (info base sistema)
                string info_date_time = string.Empty;
                string os_name = string.Empty;
                string os_version = string.Empty;
                string os_release = string.Empty;
                string host_name = string.Empty;

                //Dichiarazioni variabili (info memoria e processori)
                int totalCpus = 0;
                int configuredCpus = 0;
                double configuredMemory_gigaByte_binary = 0;
                double totalMemory_gigaByte_binary = 0;
                double configuredMemory_gigaByte_decimal = 0;
                double totalMemory_gigaByte_decimal = 0;

                //Dichiarazioni variabili (info partizione)
                int partition_id = 0;
                int number_of_partitions = 0;
                string local_host_name = string.Empty;


                //Dichiarazioni variabili (info licenza)
                int number_active_processor = 0;


                //Dichiarazioni variabili (info memoria base del sistema ed eventuale caricamento pagine memoria)
                List<int> listSystemPoolId = new List<int>();
                List<string> listPoolName = new List<string>();
                List<double> listMainStorage_binary = new List<double>();
                List<double> listMainStorage_decimal = new List<double>();

                //Dichiarazioni variabili (info networking)
                string networking_local_host_name = string.Empty;
                string networking_client_ip_address_type = string.Empty;
                string networking_client_ip_address = string.Empty;
                int networking_client_port_number = 0;
                string networking_server_ip_address_type = string.Empty;
                string networking_server_ip_address = string.Empty;
                int networking_server_port_number = 0;

                //Dichiarazioni variabili (info dischi)
                List<DiskInfoAsp> listDiskInfoAsp = new List<DiskInfoAsp>();

                // Ultimo IPL
                string lastIpl = Utility.getLastIpl();

                //Query SQL (info base sistema)
                string sqlString_1 = @"SELECT cast(current_date as char(10)) ||' '||cast(current_time as char(8)) as InfoDateTime,
                OS_NAME, 
                OS_VERSION, 
                OS_RELEASE, 
                HOST_NAME, 
                TOTAL_CPUS, 
                CONFIGURED_CPUS, 
                CAST(CAST(CONFIGURED_MEMORY as numeric(20,2))/1024 as numeric(20,2)) as CONFIGURED_MEMORY_GB_BINARY, 
                CAST(CAST(TOTAL_MEMORY as numeric(20,2))/1024 as numeric(20,2)) as TOTAL_MEMORY_GB_BINARY,
                CAST(CAST(CONFIGURED_MEMORY as numeric(20,2))/1000 as numeric(20,2)) as CONFIGURED_MEMORY_GB_DECIMAL, 
                CAST(CAST(TOTAL_MEMORY as numeric(20,2))/1000 as numeric(20,2)) as TOTAL_MEMORY_GB_DECIMAL
                FROM SYSIBMADM.ENV_SYS_INFO";

                //Query SQL (info partizione, su V6R1 è SYSTEM_STATUS senza IASP, ne lo step 6 supporta le nuove release)
                string sqlString_2 = @"SELECT PARTITION_ID,NUMBER_OF_PARTITIONS,HOST_NAME
                from QSYS2#IASP#.SYSTEM_STATUS_INFO";

                //Query SQL (info licenza)
                string sqlString_3 = @"SELECT usage_limit as NUMBER_ACTIVE_PROCESSOR
                FROM QSYS2#IASP#.LICENSE_INFO
                where feature_id=5051 and product_text='IBM i'";

                //Query SQL (info memoria pool)
                string sqlString_4 = @"SELECT system_pool_id, trim(pool_name) as pool_name, 
                CAST(CAST(current_size as numeric(20,2))/1024 as numeric(20,2)) as totGB_binary,
                CAST(CAST(current_size as numeric(20,2))/1000 as numeric(20,2)) as totGB_decimal
                FROM TABLE(QSYS2#IASP#.MEMORY_POOL(RESET_STATISTICS=>'YES')) X
                where status='ACTIVE'";

                //Query SQL (info di networking)
                string sqlString_7 = @"SELECT LOCAL_HOST_NAME,CLIENT_IP_ADDRESS_TYPE,CLIENT_IP_ADDRESS,CLIENT_PORT_NUMBER,
                SERVER_IP_ADDRESS_TYPE,SERVER_IP_ADDRESS,SERVER_PORT_NUMBER
                FROM QSYS2#IASP#.TCPIP_INFO";

                //Dichiarazioni variabili (info dischi), V6R1 aggiunta condizione "Inactive" e query diverse
                bool inactiveExists = Utility.existFieldInObject("SYSDISKSTAT", "QSYS2#IASP#", "RESOURCE_STATUS");

                // sqlString_8 stays empty until the disk branch below chooses one of two texts.
                // Every query text that names the #IASP# token (2, 3, 4, 7, and 8 later) is handed
                // to Utility.checkIASP together with MainFormUtils.idIASP before it runs;
                // sqlString_1 carries no token and runs as written.
                string sqlString_8 = string.Empty;

                //Query SQL (Servizi separati iASP)
                //--------------------------------------------------
                sqlString_2 = Utility.checkIASP(MainFormUtils.idIASP, sqlString_2);
                sqlString_3 = Utility.checkIASP(MainFormUtils.idIASP, sqlString_3);
                sqlString_4 = Utility.checkIASP(MainFormUtils.idIASP, sqlString_4);
                sqlString_7 = Utility.checkIASP(MainFormUtils.idIASP, sqlString_7);
                //--------------------------------------------------


                //*******
                //Eseguo le query (informazioni di sistema)
                LogWriter.writeLogMessage(sqlString_1, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query1 informazioni di sistema");
                // Each query gets a fresh statement from systemInfoConnection. These single-row
                // views are read in a loop, so if several rows came back the last one would win,
                // and if none came back the locals keep their defaults (empty strings, zeros) and
                // are printed as such.
                java.sql.ResultSet resultQuery = Utility.executeQueryCheckQSYS2(sqlString_1, systemInfoConnection.createStatement());
                while (resultQuery.next())
                {
                    info_date_time = resultQuery.getString("InfoDateTime");
                    os_name = resultQuery.getString("OS_NAME");
                    os_version = resultQuery.getString("OS_VERSION");
                    os_release = resultQuery.getString("OS_RELEASE");
                    host_name = resultQuery.getString("HOST_NAME");

                    totalCpus = resultQuery.getInt("TOTAL_CPUS");
                    configuredCpus = resultQuery.getInt("CONFIGURED_CPUS");

                    // The SQL has already converted memory into both units: for example a value of
                    // 65536 gives 65536/1024 = 64.00 (base 2) and 65536/1000 = 65.54 (base 10).
                    configuredMemory_gigaByte_binary = resultQuery.getDouble("CONFIGURED_MEMORY_GB_BINARY");
                    totalMemory_gigaByte_binary = resultQuery.getDouble("TOTAL_MEMORY_GB_BINARY");
                    configuredMemory_gigaByte_decimal = resultQuery.getDouble("CONFIGURED_MEMORY_GB_DECIMAL");
                    totalMemory_gigaByte_decimal = resultQuery.getDouble("TOTAL_MEMORY_GB_DECIMAL");
                }

                //Eseguo le query (informazioni di partizione e sistema)
                LogWriter.writeLogMessage(sqlString_2, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query2 informazioni di sistema");
                // Partition id, partition count and the host name shown as the DSPNETA name;
                // local_host_name is kept apart from host_name of query 1 and both are printed.
                resultQuery = Utility.executeQueryCheckQSYS2(sqlString_2, systemInfoConnection.createStatement());
                while (resultQuery.next())
                {
                    partition_id = resultQuery.getInt("PARTITION_ID");
                    number_of_partitions = resultQuery.getInt("NUMBER_OF_PARTITIONS");
                    local_host_name = resultQuery.getString("HOST_NAME");
                }

                //Eseguo le query (informazioni di licenza)
                LogWriter.writeLogMessage(sqlString_3, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query3 informazioni di sistema");
                // Reads the usage limit of the licence row filtered by feature id and product
                // text; with no matching row number_active_processor prints as 0.
                resultQuery = Utility.executeQueryCheckQSYS2(sqlString_3, systemInfoConnection.createStatement());
                while (resultQuery.next())
                {
                    number_active_processor = resultQuery.getInt("NUMBER_ACTIVE_PROCESSOR");
                }

                //Eseguo le query (informazioni di pool di storage)
                LogWriter.writeLogMessage(sqlString_4, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query4 informazioni di sistema");
                // Only pools whose status is ACTIVE are returned, and current_size is converted to
                // GB in both units by the SQL.
                resultQuery = Utility.executeQueryCheckQSYS2(sqlString_4, systemInfoConnection.createStatement());
                while (resultQuery.next())
                {
                    // The four lists grow together, one element each per row, so the same index
                    // always refers to the same pool when the report loops over them.
                    listSystemPoolId.Add(resultQuery.getInt("system_pool_id"));
                    listPoolName.Add(resultQuery.getString("pool_name"));
                    listMainStorage_binary.Add(resultQuery.getDouble("totGB_binary"));
                    listMainStorage_decimal.Add(resultQuery.getDouble("totGB_decimal"));
                }



                //Eseguo le query (informazioni di networking)
                LogWriter.writeLogMessage(sqlString_7, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query7 informazioni di sistema");
                // Client and server address, type and port of this connection's TCP/IP session;
                // again only the last row is kept.
                resultQuery = Utility.executeQueryCheckQSYS2(sqlString_7, systemInfoConnection.createStatement());
                while (resultQuery.next())
                {
                    networking_local_host_name = resultQuery.getString("LOCAL_HOST_NAME");
                    networking_client_ip_address_type = resultQuery.getString("CLIENT_IP_ADDRESS_TYPE");
                    networking_client_ip_address = resultQuery.getString("CLIENT_IP_ADDRESS");
                    networking_client_port_number = resultQuery.getInt("CLIENT_PORT_NUMBER");
                    networking_server_ip_address_type = resultQuery.getString("SERVER_IP_ADDRESS_TYPE");
                    networking_server_ip_address = resultQuery.getString("SERVER_IP_ADDRESS");
                    networking_server_port_number = resultQuery.getInt("SERVER_PORT_NUMBER");
                }



                //Eseguo le query (informazioni sui dischi) in base alle release
                LogWriter.writeLogMessage(sqlString_8, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "QueryCheck_RESOURCE_STATUS: controllo esistenza o meno colonna QSYS2.SYSDISKSTAT.RESOURCE_STATUS");
                // inactiveExists, checked earlier by looking for RESOURCE_STATUS in SYSDISKSTAT,
                // picks the query. Without the column the query returns one row per ASP with
                // status 'ALL' and zero ACTIVE/PASSIVE sums; with it, rows are grouped by ASP and
                // status, so one ASP can yield several rows. In both, the inner select divides
                // each unit's sums by count(*), giving the mean per asp and unit: two identical
                // rows of 500 give 1000/2 = 500, so a unit listed twice counts once. Rows with
                // null status are counted as ACTIVE.
                if (!inactiveExists)
                    sqlString_8 = @"SELECT asp_number,'ALL' as RESOURCE_STATUS,
                                                CAST(CAST(sum(UNIT_STORAGE_CAPACITY) as numeric(20,2))/1024/1024/1024 as numeric(20,2)) as totGByte_binary,
                                                CAST(CAST(sum(UNIT_STORAGE_CAPACITY) as numeric(20,2))/1000/1000/1000 as numeric(20,2)) as totGByte_decimal,
                                                CAST(CAST(sum(UNIT_SPACE_AVAILABLE) as numeric(20,2))/1024/1024/1024 as numeric(20,2)) as totGByteFree_binary,
                                                CAST(CAST(sum(UNIT_SPACE_AVAILABLE) as numeric(20,2))/1000/1000/1000 as numeric(20,2)) as totGByteFree_decimal,
                                                CAST(avg(percent_used) as DECIMAL(5,2)) as avgPercUsed,
                                                CAST(CAST(sum(UNIT_STORAGE_CAPACITY_ACTIVE) as numeric(20,2))/1024/1024/1024 as numeric(20,2)) as totGByte_binary_ACTIVE,
                                                CAST(CAST(sum(UNIT_STORAGE_CAPACITY_PASSIVE) as numeric(20,2))/1024/1024/1024 as numeric(20,2)) as totGByte_binary_PASSIVE,
                                                CAST(CAST(sum(UNIT_STORAGE_CAPACITY_ACTIVE) as numeric(20,2))/1000/1000/1000 as numeric(20,2)) as totGByte_decimal_ACTIVE,
                                                CAST(CAST(sum(UNIT_STORAGE_CAPACITY_PASSIVE) as numeric(20,2))/1000/1000/1000 as numeric(20,2)) as totGByte_decimal_PASSIVE,
                                                CAST(CAST(sum(UNIT_SPACE_AVAILABLE_ACTIVE) as numeric(20,2))/1024/1024/1024 as numeric(20,2)) as totGByteFree_binary_ACTIVE,
                                                CAST(CAST(sum(UNIT_SPACE_AVAILABLE_PASSIVE) as numeric(20,2))/1024/1024/1024 as numeric(20,2)) as totGByteFree_binary_PASSIVE,
                                                CAST(CAST(sum(UNIT_SPACE_AVAILABLE_ACTIVE) as numeric(20,2))/1000/1000/1000 as numeric(20,2)) as totGByteFree_decimal_ACTIVE,
                                                CAST(CAST(sum(UNIT_SPACE_AVAILABLE_PASSIVE) as numeric(20,2))/1000/1000/1000 as numeric(20,2)) as totGByteFree_decimal_PASSIVE
                                                FROM
                                                (SELECT 
                                                asp_number, 
                                                unit_number,
                                                sum(UNIT_STORAGE_CAPACITY)/count(*) as UNIT_STORAGE_CAPACITY,
                                                sum(UNIT_SPACE_AVAILABLE)/count(*) as UNIT_SPACE_AVAILABLE,
                                                avg(percent_used) as percent_used,
                                                0 as UNIT_STORAGE_CAPACITY_ACTIVE,
                                                0 as UNIT_STORAGE_CAPACITY_PASSIVE,
                                                0 as UNIT_SPACE_AVAILABLE_ACTIVE,
                                                0 as UNIT_SPACE_AVAILABLE_PASSIVE
                                                FROM QSYS2#IASP#.SYSDISKSTAT
                                                group by asp_number, unit_number) t
                                                GROUP BY asp_number
                                                ORDER BY asp_number";

                else //disponibile anche lo stato ma non tutte le release
                    sqlString_8 = @"SELECT asp_number, RESOURCE_STATUS,
                                                CAST(CAST(sum(UNIT_STORAGE_CAPACITY) as numeric(20,2))/1024/1024/1024 as numeric(20,2)) as totGByte_binary,
                                                CAST(CAST(sum(UNIT_STORAGE_CAPACITY) as numeric(20,2))/1000/1000/1000 as numeric(20,2)) as totGByte_decimal,
                                                CAST(CAST(sum(UNIT_SPACE_AVAILABLE) as numeric(20,2))/1024/1024/1024 as numeric(20,2)) as totGByteFree_binary,
                                                CAST(CAST(sum(UNIT_SPACE_AVAILABLE) as numeric(20,2))/1000/1000/1000 as numeric(20,2)) as totGByteFree_decimal,
                                                CAST(avg(percent_used) as DECIMAL(5,2)) as avgPercUsed,
                                                CAST(CAST(sum(UNIT_STORAGE_CAPACITY_ACTIVE) as numeric(20,2))/1024/1024/1024 as numeric(20,2)) as totGByte_binary_ACTIVE,
                                                CAST(CAST(sum(UNIT_STORAGE_CAPACITY_PASSIVE) as numeric(20,2))/1024/1024/1024 as numeric(20,2)) as totGByte_binary_PASSIVE,
                                                CAST(CAST(sum(UNIT_STORAGE_CAPACITY_ACTIVE) as numeric(20,2))/1000/1000/1000 as numeric(20,2)) as totGByte_decimal_ACTIVE,
                                                CAST(CAST(sum(UNIT_STORAGE_CAPACITY_PASSIVE) as numeric(20,2))/1000/1000/1000 as numeric(20,2)) as totGByte_decimal_PASSIVE,
                                                CAST(CAST(sum(UNIT_SPACE_AVAILABLE_ACTIVE) as numeric(20,2))/1024/1024/1024 as numeric(20,2)) as totGByteFree_binary_ACTIVE,
                                                CAST(CAST(sum(UNIT_SPACE_AVAILABLE_PASSIVE) as numeric(20,2))/1024/1024/1024 as numeric(20,2)) as totGByteFree_binary_PASSIVE,
                                                CAST(CAST(sum(UNIT_SPACE_AVAILABLE_ACTIVE) as numeric(20,2))/1000/1000/1000 as numeric(20,2)) as totGByteFree_decimal_ACTIVE,
                                                CAST(CAST(sum(UNIT_SPACE_AVAILABLE_PASSIVE) as numeric(20,2))/1000/1000/1000 as numeric(20,2)) as totGByteFree_decimal_PASSIVE
                                                FROM
                                                (select 
                                                asp_number, 
                                                unit_number,
                                                RESOURCE_STATUS,
                                                sum(UNIT_STORAGE_CAPACITY)/count(*) as UNIT_STORAGE_CAPACITY,
                                                sum(UNIT_SPACE_AVAILABLE)/count(*) as UNIT_SPACE_AVAILABLE,
                                                avg(percent_used) as percent_used,
                                                sum(
                                                CASE
                                                    WHEN (RESOURCE_STATUS is null or RESOURCE_STATUS='ACTIVE') THEN UNIT_STORAGE_CAPACITY
                                                    Else 0
                                                End)/count(*) as UNIT_STORAGE_CAPACITY_ACTIVE,
                                                sum(
                                                CASE
                                                    WHEN (RESOURCE_STATUS='PASSIVE') THEN UNIT_STORAGE_CAPACITY
                                                    Else 0
                                                End)/count(*) as UNIT_STORAGE_CAPACITY_PASSIVE,
                                                sum(
                                                CASE
                                                    WHEN (RESOURCE_STATUS is null or RESOURCE_STATUS='ACTIVE') THEN UNIT_SPACE_AVAILABLE
                                                    Else 0
                                                End)/count(*) as UNIT_SPACE_AVAILABLE_ACTIVE,
                                                sum(
                                                CASE
                                                    WHEN (RESOURCE_STATUS='PASSIVE') THEN UNIT_SPACE_AVAILABLE
                                                    Else 0
                                                End)/count(*) as UNIT_SPACE_AVAILABLE_PASSIVE
                                                from QSYS2#IASP#.sysdiskstat
                                                group by asp_number, unit_number, RESOURCE_STATUS) t
                                                GROUP BY asp_number,RESOURCE_STATUS
                                                ORDER BY asp_number";

                // The disk text is chosen only now, so it goes through checkIASP here rather than
                // with the others above.
                sqlString_8 = Utility.checkIASP(MainFormUtils.idIASP, sqlString_8);

                LogWriter.writeLogMessage(sqlString_8, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Query8 informazioni di sistema");
                // The result is ordered by asp_number, which the loop below relies on: it only
                // starts a new entry when the ASP number changes, so all rows of one ASP must
                // arrive together.
                resultQuery = Utility.executeQueryCheckQSYS2(sqlString_8, systemInfoConnection.createStatement());

                // diskInfoAsp is the entry currently being summed; asp_previous remembers its ASP,
                // and first marks that no row has been read yet.
                DiskInfoAsp diskInfoAsp = new DiskInfoAsp();
                int asp_previous = -1;
                bool first = true;

                int asp_next = -1;

                // Folds consecutive rows of the same ASP into one entry. Example: rows (ASP 1,
                // ACTIVE, total 100, free 40), (ASP 1, PASSIVE, total 50, free 10), (ASP 2,
                // ACTIVE, total 200, free 150). Row one creates ASP 1 with 100/40; row two has the
                // same ASP and sums to 150/50; row three changes ASP, so ASP 1 gets used = 150 -
                // 50 = 100 and is added, and ASP 2 starts with 200/150. After the loop ASP 2 gets
                // used 50 and is added, giving two entries.
                while (resultQuery.next())
                {
                    asp_next = resultQuery.getInt("asp_number");
                    // The first row assigns rather than adds, since the new DiskInfo starts at
                    // zero anyway.
                    if (first) //prima iterazione
                    {
                        diskInfoAsp.diskInfo = new DiskInfo();

                        diskInfoAsp.asp_number = asp_next;
                        (diskInfoAsp.diskInfo).resource_status = resultQuery.getString("RESOURCE_STATUS");
                        (diskInfoAsp.diskInfo).totGByte_binary = resultQuery.getDouble("totGByte_binary");
                        (diskInfoAsp.diskInfo).totGByte_decimal = resultQuery.getDouble("totGByte_decimal");
                        (diskInfoAsp.diskInfo).totGByteFree_binary = resultQuery.getDouble("totGByteFree_binary");
                        (diskInfoAsp.diskInfo).totGByteFree_decimal = resultQuery.getDouble("totGByteFree_decimal");
                        (diskInfoAsp.diskInfo).avgPercUsed = resultQuery.getDouble("avgPercUsed");
                        (diskInfoAsp.diskInfo).totGByte_binary_ACTIVE = resultQuery.getDouble("totGByte_binary_ACTIVE");
                        (diskInfoAsp.diskInfo).totGByte_binary_PASSIVE = resultQuery.getDouble("totGByte_binary_PASSIVE");
                        (diskInfoAsp.diskInfo).totGByte_decimal_ACTIVE = resultQuery.getDouble("totGByte_decimal_ACTIVE");
                        (diskInfoAsp.diskInfo).totGByte_decimal_PASSIVE = resultQuery.getDouble("totGByte_decimal_PASSIVE");
                        (diskInfoAsp.diskInfo).totGByteFree_binary_ACTIVE = resultQuery.getDouble("totGByteFree_binary_ACTIVE");
                        (diskInfoAsp.diskInfo).totGByteFree_binary_PASSIVE = resultQuery.getDouble("totGByteFree_binary_PASSIVE");
                        (diskInfoAsp.diskInfo).totGByteFree_decimal_ACTIVE = resultQuery.getDouble("totGByteFree_decimal_ACTIVE");
                        (diskInfoAsp.diskInfo).totGByteFree_decimal_PASSIVE = resultQuery.getDouble("totGByteFree_decimal_PASSIVE");

                        asp_previous = asp_next;
                        first = false;
                    }
                    else //non prima iterazione (cambia l'asp)
                    {
                        // first is already false in this branch, so the test reduces to an ASP
                        // change. The finished entry gets its Used values before it is stored,
                        // because later rows never touch it again.
                        if (!first && asp_next != asp_previous)
                        {
                            //calcolo campi calcolati base 2
                            ((diskInfoAsp.diskInfo).totGByteUsed_binary) = (diskInfoAsp.diskInfo).totGByte_binary - (diskInfoAsp.diskInfo).totGByteFree_binary;

                            //calcolo campi calcolati base 10
                            ((diskInfoAsp.diskInfo).totGByteUsed_decimal) = (diskInfoAsp.diskInfo).totGByte_decimal - (diskInfoAsp.diskInfo).totGByteFree_decimal;

                            // The entry is stored by reference and a new object is created right
                            // after, so the stored one is not altered by the rows that follow.
                            listDiskInfoAsp.Add(diskInfoAsp);

                            //----

                            diskInfoAsp = new DiskInfoAsp();
                            diskInfoAsp.diskInfo = new DiskInfo();

                            diskInfoAsp.asp_number = asp_next;
                            (diskInfoAsp.diskInfo).resource_status = resultQuery.getString("RESOURCE_STATUS");
                            (diskInfoAsp.diskInfo).totGByte_binary += resultQuery.getDouble("totGByte_binary");
                            (diskInfoAsp.diskInfo).totGByte_decimal += resultQuery.getDouble("totGByte_decimal");
                            (diskInfoAsp.diskInfo).totGByteFree_binary += resultQuery.getDouble("totGByteFree_binary");
                            (diskInfoAsp.diskInfo).totGByteFree_decimal += resultQuery.getDouble("totGByteFree_decimal");
                            (diskInfoAsp.diskInfo).avgPercUsed = resultQuery.getDouble("avgPercUsed");
                            (diskInfoAsp.diskInfo).totGByte_binary_ACTIVE += resultQuery.getDouble("totGByte_binary_ACTIVE");
                            (diskInfoAsp.diskInfo).totGByte_binary_PASSIVE += resultQuery.getDouble("totGByte_binary_PASSIVE");
                            (diskInfoAsp.diskInfo).totGByte_decimal_ACTIVE += resultQuery.getDouble("totGByte_decimal_ACTIVE");
                            (diskInfoAsp.diskInfo).totGByte_decimal_PASSIVE += resultQuery.getDouble("totGByte_decimal_PASSIVE");
                            (diskInfoAsp.diskInfo).totGByteFree_binary_ACTIVE += resultQuery.getDouble("totGByteFree_binary_ACTIVE");
                            (diskInfoAsp.diskInfo).totGByteFree_binary_PASSIVE += resultQuery.getDouble("totGByteFree_binary_PASSIVE");
                            (diskInfoAsp.diskInfo).totGByteFree_decimal_ACTIVE += resultQuery.getDouble("totGByteFree_decimal_ACTIVE");
                            (diskInfoAsp.diskInfo).totGByteFree_decimal_PASSIVE += resultQuery.getDouble("totGByteFree_decimal_PASSIVE");

                            asp_previous = asp_next;
                        }
                        else if (asp_next == asp_previous)
                        {
                            // Same ASP as the previous row: sizes accumulate with +=, while
                            // resource_status and avgPercUsed are overwritten, so they show the
                            // last row read for that ASP.
                            diskInfoAsp.asp_number = asp_next;
                            (diskInfoAsp.diskInfo).resource_status = resultQuery.getString("RESOURCE_STATUS");
                            (diskInfoAsp.diskInfo).totGByte_binary += resultQuery.getDouble("totGByte_binary");
                            (diskInfoAsp.diskInfo).totGByte_decimal += resultQuery.getDouble("totGByte_decimal");
                            (diskInfoAsp.diskInfo).totGByteFree_binary += resultQuery.getDouble("totGByteFree_binary");
                            (diskInfoAsp.diskInfo).totGByteFree_decimal += resultQuery.getDouble("totGByteFree_decimal");
                            (diskInfoAsp.diskInfo).avgPercUsed = resultQuery.getDouble("avgPercUsed");
                            (diskInfoAsp.diskInfo).totGByte_binary_ACTIVE += resultQuery.getDouble("totGByte_binary_ACTIVE");
                            (diskInfoAsp.diskInfo).totGByte_binary_PASSIVE += resultQuery.getDouble("totGByte_binary_PASSIVE");
                            (diskInfoAsp.diskInfo).totGByte_decimal_ACTIVE += resultQuery.getDouble("totGByte_decimal_ACTIVE");
                            (diskInfoAsp.diskInfo).totGByte_decimal_PASSIVE += resultQuery.getDouble("totGByte_decimal_PASSIVE");
                            (diskInfoAsp.diskInfo).totGByteFree_binary_ACTIVE += resultQuery.getDouble("totGByteFree_binary_ACTIVE");
                            (diskInfoAsp.diskInfo).totGByteFree_binary_PASSIVE += resultQuery.getDouble("totGByteFree_binary_PASSIVE");
                            (diskInfoAsp.diskInfo).totGByteFree_decimal_ACTIVE += resultQuery.getDouble("totGByteFree_decimal_ACTIVE");
                            (diskInfoAsp.diskInfo).totGByteFree_decimal_PASSIVE += resultQuery.getDouble("totGByteFree_decimal_PASSIVE");
                        }
                    }
                }

                //calcolo campi calcolati base 2
                ((diskInfoAsp.diskInfo).totGByteUsed_binary) = (diskInfoAsp.diskInfo).totGByte_binary - (diskInfoAsp.diskInfo).totGByteFree_binary;

                //calcolo campi calcolati base 10
                ((diskInfoAsp.diskInfo).totGByteUsed_decimal) = (diskInfoAsp.diskInfo).totGByte_decimal - (diskInfoAsp.diskInfo).totGByteFree_decimal;

                // The last entry has no following ASP change to close it, so its Used values are
                // computed and it is added here, after the loop.
                listDiskInfoAsp.Add(diskInfoAsp);



                //Textbox con i campi riempiti
                textBoxSystemInfo.Text = "ACTUAL DATE TIME: " + info_date_time; //Prima riga
                // lastIpl was fetched through Utility.getLastIpl before the queries and is printed
                // as returned. The report is built by appending to Text, so each section depends
                // on the ones before it having been written.
                textBoxSystemInfo.Text += Environment.NewLine + Environment.NewLine + "LAST IPL" + Environment.NewLine + lastIpl;
                //Oltre la prima riga per il resto delle info disponibili
                textBoxSystemInfo.Text += Environment.NewLine + Environment.NewLine + "SYSTEM AND PARTITION INFO" + Environment.NewLine + Environment.NewLine +
                    "Operating system name (os_name): " + os_name + Environment.NewLine +
                    "Operating system version (os_version): " + os_version + Environment.NewLine +
                    "Operating system release (os_release): " + os_release + Environment.NewLine +
                    "Name of the system (host_name): " + host_name + Environment.NewLine +
                    "Name of the system that you see with DSPNETA command (host_name): " + local_host_name + Environment.NewLine +
                    "Number of active and inactive partitions (number_of_partitions): " + number_of_partitions + Environment.NewLine + Environment.NewLine +
                    "System Model Number: " + MainFormUtils.SysValQmodel + Environment.NewLine +
                    "System Processor Feature: " + MainFormUtils.SysValQprcfeat + Environment.NewLine +
                        "The processor group of this system (system_processor_group): " + MainFormUtils.processorGroup + Environment.NewLine +
                    "Serial Number: " + MainFormUtils.SysValQsrlnbr + Environment.NewLine +
                    "The identifier for the partition in which this view is being run (partition_id): " + partition_id + Environment.NewLine;

                // CPU section: total_cpus and configured_cpus come from query 1, the active
                // processor count from the licence query 3.
                textBoxSystemInfo.Text += Environment.NewLine + "CPU INFO" + Environment.NewLine + Environment.NewLine +
                "The maximum number of virtual processors defined within the LPAR configuration (total_cpus): " + totalCpus + Environment.NewLine +
                "The number of virtual processors currently available to the partition (configured_cpus): " + configuredCpus + Environment.NewLine +
                "The number of processors on system partitions where this product or feature is in use (number_active_processor): " + number_active_processor + Environment.NewLine;

                textBoxSystemInfo.Text += Environment.NewLine + "MEMORY INFO" + Environment.NewLine + Environment.NewLine +
                "Total amount of configured memory on the system (configured_memory_gb): " + configuredMemory_gigaByte_binary + " GB (base 2) - " + configuredMemory_gigaByte_decimal + " GB (base 10)" + Environment.NewLine +
                "Total amount of memory on the system (total_memory_gb): " + totalMemory_gigaByte_binary + " GB (base 2) - " + totalMemory_gigaByte_decimal + " GB (base 10)" + Environment.NewLine + Environment.NewLine;
                // Prints one block per active pool; the lists have equal length, so index i
                // selects the same pool in each of them.
                for (int i = 0; i < listSystemPoolId.Count; i++)
                    textBoxSystemInfo.Text += Environment.NewLine +
                    "The system-related pool identifier (system_pool_id): " + listSystemPoolId[i] + Environment.NewLine +
                    "The name of this storage pool (pool_name): " + listPoolName[i] + Environment.NewLine +
                    "The amount of main storage in " + listPoolName[i] + " (tot_gb): " + listMainStorage_binary[i] + " GB (base 2) - " + listMainStorage_decimal[i] + " GB (base 10)";


                textBoxSystemInfo.Text += Environment.NewLine + Environment.NewLine + "DISK INFO" + Environment.NewLine + Environment.NewLine;

                // Uses the same inactiveExists flag as the query choice: without the status column
                // only the combined totals are printed, since the ACTIVE and PASSIVE fields would
                // be zero.
                if (!inactiveExists)
                    foreach (DiskInfoAsp dainfoasp_item in listDiskInfoAsp)
                    {
                        textBoxSystemInfo.Text += Environment.NewLine +
                            "Storage pool (ASP) number (asp_number): " + dainfoasp_item.asp_number + Environment.NewLine +
                            "Total Storage Capacity (Active and Inactive): " + dainfoasp_item.diskInfo.totGByte_binary + " GB (base 2) - " + dainfoasp_item.diskInfo.totGByte_decimal + " GB (base 10)" + Environment.NewLine +
                            "Total Space Available (Active and Inactive): " + dainfoasp_item.diskInfo.totGByteFree_binary + " GB (base 2) - " + dainfoasp_item.diskInfo.totGByteFree_decimal + " GB (base 10)" + Environment.NewLine +
                            "Total Space Used (Active and Inactive): " + dainfoasp_item.diskInfo.totGByteUsed_binary + " GB (base 2) - " + dainfoasp_item.diskInfo.totGByteUsed_decimal + " GB (base 10)" + Environment.NewLine +
                            "Percent Used: " + dainfoasp_item.diskInfo.avgPercUsed + " %" + Environment.NewLine + Environment.NewLine;
                    }
                else
                    foreach (DiskInfoAsp dainfoasp_item in listDiskInfoAsp)
                    {
                        // With the status column the ACTIVE and PASSIVE sums are listed as well;
                        // the Used line is still total minus free over all statuses of the ASP.
                        textBoxSystemInfo.Text += Environment.NewLine +
                            "Storage pool (ASP) number (asp_number): " + dainfoasp_item.asp_number + Environment.NewLine +
                            "Total Storage Capacity (Active and Inactive): " + dainfoasp_item.diskInfo.totGByte_binary + " GB (base 2) - " + dainfoasp_item.diskInfo.totGByte_decimal + " GB (base 10)" + Environment.NewLine +
                            "Total Space Available (Active and Inactive): " + dainfoasp_item.diskInfo.totGByteFree_binary + " GB (base 2) - " + dainfoasp_item.diskInfo.totGByteFree_decimal + " GB (base 10)" + Environment.NewLine +
                            "Total Space Used (Active and Inactive): " + dainfoasp_item.diskInfo.totGByteUsed_binary + " GB (base 2) - " + dainfoasp_item.diskInfo.totGByteUsed_decimal + " GB (base 10)" + Environment.NewLine +
                            "Storage Capacity Active: " + dainfoasp_item.diskInfo.totGByte_binary_ACTIVE + " GB (base 2) - " + dainfoasp_item.diskInfo.totGByte_decimal_ACTIVE + " GB (base 10)" + Environment.NewLine +
                            "Storage Capacity Inactive: " + dainfoasp_item.diskInfo.totGByte_binary_PASSIVE + " GB (base 2) - " + dainfoasp_item.diskInfo.totGByte_decimal_PASSIVE + " GB (base 10)" + Environment.NewLine +
                            "Space Available Active: " + dainfoasp_item.diskInfo.totGByteFree_binary_ACTIVE + " GB (base 2) - " + dainfoasp_item.diskInfo.totGByteFree_decimal_ACTIVE + " GB (base 10)" + Environment.NewLine +
                            "Space Available Inactive: " + dainfoasp_item.diskInfo.totGByteFree_binary_PASSIVE + " GB (base 2) - " + dainfoasp_item.diskInfo.totGByteFree_decimal_PASSIVE + " GB (base 10)" + Environment.NewLine +
                            "Percent Used: " + dainfoasp_item.diskInfo.avgPercUsed + " %" + Environment.NewLine + Environment.NewLine;
                    }

                textBoxSystemInfo.Text += Environment.NewLine + Environment.NewLine + "NETWORK INFO" + Environment.NewLine + Environment.NewLine +
                    "TCP/IP host name of the local system (local_host_name): " + networking_local_host_name + Environment.NewLine +
                    "TCP/IP address version of the client (client_ip_address_type): " + networking_client_ip_address_type + Environment.NewLine +
                    "TCP/IP address of the client (your actual address) (client_ip_address): " + networking_client_ip_address + Environment.NewLine +
                    "TCP/IP port of the client (client_port_number): " + networking_client_port_number + Environment.NewLine +
                    "TCP/IP address version of the server (server_ip_address_type): " + networking_server_ip_address_type + Environment.NewLine +
                    "TCP/IP address of the server (server_ip_address): " + networking_server_ip_address + Environment.NewLine +
                    "TCP/IP port number of the server (server_port_number): " + networking_server_port_number;
                //--------

                //Metto il cursore di default
                Cursor.Current = Cursors.Default;

                //Chiudo la connessione solo di questa view di System info
                systemInfoConnection.close();

                //Inizializzo le impostazioni visual della textbox e la lascio in sola lettura
                textBoxSystemInfo.ReadOnly = true;
                // The text box is made read-only and borderless with the form's background, so the
                // report looks like plain text while SelectAll and Copy still work.
                textBoxSystemInfo.BorderStyle = BorderStyle.None;
                textBoxSystemInfo.BackColor = this.BackColor;
                textBoxSystemInfo.TabStop = false;
            }
            catch (Exception exc)
            {
                // ExceptionManager.checkExceptionCaught returns a key for the error; only
                // "connectionexception" and "connectiontimeout" get special handling here, and
                // other keys leave the form open with a partial report.
                string result_msg_err = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                // A connection error sends the whole application back to the login form through
                // Utility.formMain.
                if (result_msg_err.Equals("connectionexception"))
                    Utility.formMain.logoutRestartForm(true, false);
                else if (result_msg_err.Equals("connectiontimeout"))
                {
                    // The old connection is dropped first, so if no retry is allowed the null
                    // check below leads to logout.
                    systemInfoConnection = null;
                    // Only the first timeout reconnects; timeoutRetried is never reset, so a
                    // second timeout on the same form leaves the connection null.
                    if (!timeoutRetried)
                    {
                        timeoutRetried = true;
                        systemInfoConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                    }
                    // With a new connection the whole load runs again from the start, rebuilding
                    // the text; the rerun creates another connection of its own at the top.
                    if (!(systemInfoConnection is null))
                        FormSystemInfo_Load(this, new EventArgs());
                    else
                        Utility.formMain.logoutRestartForm(true, false); //torno al login
                }
            }
            //Normalizzo il cursore in ogni caso
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies the report through the text box's own selection, so the clipboard gets exactly
        /// the displayed text, then clears the selection so the box does not stay highlighted.
        /// </summary>
        private void buttonCopyTxtSystemInfo_Click(object sender, EventArgs e)
        {
            try
            {
                //Copio il testo e lo metto negli appunti, infine deseleziono
                textBoxSystemInfo.SelectAll();
                textBoxSystemInfo.Copy();
                textBoxSystemInfo.DeselectAll();
                System.Windows.Forms.MessageBox.Show("Copied to clipboard!");
            }
            catch (Exception exc)
            {
                // The timeout branch here reconnects the shared Utility.IBMiConnection, not this
                // form's connection, and has no retry flag.
                string result_msg_err = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (result_msg_err.Equals("connectionexception"))
                    Utility.formMain.logoutRestartForm(true, false);
                else if (result_msg_err.Equals("connectiontimeout"))
                {
                    // Cleared before reconnecting so that a failed connect leaves it null and the
                    // check below sends the user to login.
                    Utility.IBMiConnection = null;
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                    if (!(Utility.IBMiConnection is null))
                    {
                        // After a successful reconnect the server job id is read from the new
                        // connection and the stored kill-job command is rebuilt from it, since
                        // both belong to the previous job.
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);
                    }
                    else
                        Utility.formMain.logoutRestartForm(true, false); //torno al login
                }
            }
        }

        /// <summary>
        /// Closes this dialog only; the form's connection was already closed at the end of a
        /// successful load.
        /// </summary>
        private void buttonQuitForm_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hover state: the button turns white with gray text, and MouseLeave sets the reverse.
        /// </summary>
        private void buttonCopyTxtSystemInfo_MouseEnter(object sender, EventArgs e)
        {
            buttonCopyTxtSystemInfo.BackColor = Color.White;
            buttonCopyTxtSystemInfo.ForeColor = Color.FromArgb(91, 91, 91);
        }

        /// <summary>
        /// Restores dark gray (91, 91, 91) with white text when the pointer leaves.
        /// </summary>
        private void buttonCopyTxtSystemInfo_MouseLeave(object sender, EventArgs e)
        {
            buttonCopyTxtSystemInfo.BackColor = Color.FromArgb(91, 91, 91);
            buttonCopyTxtSystemInfo.ForeColor = Color.White;
        }

        /// <summary>
        /// Same hover scheme as the copy button: white background with gray text.
        /// </summary>
        private void buttonQuitForm_MouseEnter(object sender, EventArgs e)
        {
            buttonQuitForm.BackColor = Color.White;
            buttonQuitForm.ForeColor = Color.FromArgb(91, 91, 91);
        }

        /// <summary>
        /// Resets the close button to dark gray (91, 91, 91) with white text.
        /// </summary>
        private void buttonQuitForm_MouseLeave(object sender, EventArgs e)
        {
            buttonQuitForm.BackColor = Color.FromArgb(91, 91, 91);
            buttonQuitForm.ForeColor = Color.White;
        }
    }
}
