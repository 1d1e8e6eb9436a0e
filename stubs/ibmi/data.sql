-- Rows of the IBM i stand-in: a small partition IBMISTANDIN (serial 78B1234) with a few jobs,
-- profiles, messages, audit entries, queues and devices. Times are relative to the load, so a
-- freshly loaded stand-in always holds recent events.

insert into qsys2.system_value_info (system_value_name, current_numeric_value, current_character_value) values
('QSRLNBR', null, '78B1234'),
('QMODEL', null, '9009'),
('QPRCFEAT', null, 'EP5G'),
('QDATFMT', null, 'DMY'),
('QDATSEP', null, '/'),
('QTIMSEP', null, ':'),
('QAUDCTL', null, '*AUDLVL   *OBJAUD'),
('QAUDLVL', null, '*AUTFAIL  *CREATE   *DELETE   *JOBDTA   *SECURITY *SAVRST   *SYSMGT'),
('QAUDLVL2', null, '*NONE'),
('QAUDENDACN', null, '*NOTIFY'),
('QAUDFRCLVL', 0, null),
('QSECURITY', null, '40'),
('QPWDLVL', 0, null),
('QMAXSIGN', null, '3'),
('QMAXSGNACN', null, '3'),
('QPWDEXPITV', null, '*NOMAX'),
('QPWDMINLEN', 6, null),
('QPWDMAXLEN', 10, null),
('QPWDRQDDGT', null, '0'),
('QINACTITV', null, '*NONE'),
('QLMTSECOFR', null, '1'),
('QALWOBJRST', null, '*ALL'),
('QRETSVRSEC', null, '0'),
('QCRTAUT', null, '*CHANGE'),
('QAUTOCFG', null, '1'),
('QRMTSIGN', null, '*FRCSIGNON'),
('QDSPSGNINF', null, '0');

insert into qsys2.user_info (authorization_name, previous_signon, status, netserver_disabled, password_change_date,
  password_expiration_interval, date_password_expires, days_until_password_expires, set_password_to_expire,
  user_class_name, special_authorities, group_profile_name, group_authority, limit_capabilities, text_description,
  message_queue_name, group_member_indicator, creation_timestamp, last_used_timestamp, days_used_count, last_reset_timestamp) values
('IBMIMF', localtimestamp - interval '2 hours', '*ENABLED', 'NO', localtimestamp - interval '30 days', 0, null, null, 'NO',
 '*SECOFR', '*ALLOBJ   *AUDIT    *IOSYSCFG *JOBCTL   *SAVSYS   *SECADM   *SERVICE  *SPLCTL', '*NONE', '*NONE', '*NO',
 'Monitoring facility profile', 'IBMIMF', 'NO', timestamp '2024-03-01 09:00:00', localtimestamp - interval '2 hours', 310, null),
('QSECOFR', localtimestamp - interval '3 days', '*ENABLED', 'NO', localtimestamp - interval '80 days', 0, null, null, 'NO',
 '*SECOFR', '*ALLOBJ   *AUDIT    *IOSYSCFG *JOBCTL   *SAVSYS   *SECADM   *SERVICE  *SPLCTL', '*NONE', '*NONE', '*NO',
 'Security Officer', 'QSECOFR', 'NO', timestamp '2019-06-14 10:12:00', localtimestamp - interval '3 days', 1200, null),
('QPGMR', localtimestamp - interval '400 days', '*DISABLED', 'NO', timestamp '2019-06-14 10:12:00', 0, null, null, 'NO',
 '*PGMR', '*ALLOBJ   *SAVSYS   *JOBCTL', '*NONE', '*NONE', '*NO', 'Programmer', 'QPGMR', 'NO',
 timestamp '2019-06-14 10:12:00', localtimestamp - interval '400 days', 12, null),
('QUSER', localtimestamp - interval '1 day', '*ENABLED', 'NO', timestamp '2019-06-14 10:12:00', 0, null, null, 'NO',
 '*USER', '*NONE', '*NONE', '*NONE', '*NO', 'Work station user', 'QUSER', 'NO',
 timestamp '2019-06-14 10:12:00', localtimestamp - interval '1 day', 900, null),
('GRPADMIN', null, '*ENABLED', 'NO', null, 0, null, null, 'NO',
 '*SECADM', '*ALLOBJ   *SECADM   *JOBCTL', '*NONE', '*NONE', '*NO', 'Administrators group', 'GRPADMIN', 'YES',
 timestamp '2022-01-10 08:00:00', null, 0, null),
('MROSSI', localtimestamp - interval '20 minutes', '*ENABLED', 'NO', localtimestamp - interval '85 days', 90,
 localtimestamp + interval '5 days', 5, 'NO', '*USER', '*NONE', 'GRPADMIN', '*NONE', '*NO', 'Mario Rossi - Accounting', 'MROSSI', 'NO',
 timestamp '2022-02-01 08:30:00', localtimestamp - interval '20 minutes', 540, null),
('OPERATORE', localtimestamp - interval '200 days', '*ENABLED', 'YES', localtimestamp - interval '300 days', 90,
 localtimestamp - interval '210 days', -210, 'YES', '*SYSOPR', '*JOBCTL   *SAVSYS', '*NONE', '*NONE', '*PARTIAL', 'Night operator', 'OPERATORE', 'NO',
 timestamp '2021-05-03 07:45:00', localtimestamp - interval '200 days', 75, null),
('TESTUSR', null, '*ENABLED', 'NO', timestamp '2023-09-01 12:00:00', 0, null, null, 'YES',
 '*USER', '*NONE', '*NONE', '*NONE', '*NO', 'Test profile', 'TESTUSR', 'NO',
 timestamp '2023-09-01 12:00:00', null, 0, null);

insert into qusrsys.qasecpwd (dfusrp, dfptxt, dfstab, dfpexb) values
('QPGMR', 'Programmer', '*DISABLED', '*NO'),
('TESTUSR', 'Test profile', '*ENABLED', '*YES');

insert into sysibmadm.env_sys_info values ('IBM i', '7', '5', 'IBMISTANDIN', 4, 2, 65536, 65536);

insert into qsys2.system_status_info values
(412, 236, 3, 120, 18.40, 11.20, 35.50, 2, 'SHARED', 1.50, 96.3, 18.40, 62.35, 2214, 0.004, 0.021, 3, 4, 'IBMISTANDIN');

insert into standin.system_activity_info values (96.3, 18.40, 2.10, 71.90);

insert into qsys2.license_info values
('5770SS1', 5051, 'V7R5M0', 'IBM i', 2, 1, 'P10'),
('5770SS1', 5050, 'V7R5M0', 'IBM i', 100, 8, 'P10'),
('5770WDS', 5101, 'V7R5M0', 'Rational Development Studio', 1, 0, '*ANY');

insert into standin.memory_pool values
(1, '*MACHINE', 4096.00, 4096.00, 0, 0, 'ACTIVE'),
(2, '*BASE', 40960.00, 40960.00, 500, 180, 'ACTIVE'),
(3, '*INTERACT', 12288.00, 12288.00, 150, 4, 'ACTIVE'),
(4, '*SPOOL', 1024.00, 1024.00, 5, 1, 'ACTIVE'),
(5, 'SHRPOOL1', 0.00, 0.00, 0, 0, 'INACTIVE');

insert into qsys2.asp_info values
(1, null, 'SYSTEM', 2097152, 790528),
(33, 'IASP01', 'PRIMARY', 524288, 403456);

insert into qsys2.sysdiskstat values
(1, 1, '4326', 549755813888, 207232172032, 62.30, 'ACTIVE'),
(1, 2, '4326', 549755813888, 207232172032, 62.30, 'ACTIVE'),
(1, 3, '4326', 549755813888, 207232172032, 62.30, 'ACTIVE'),
(1, 4, '4326', 549755813888, 207232172032, 62.30, 'ACTIVE'),
(33, 5, '4326', 549755813888, 423052214272, 23.05, 'ACTIVE');

insert into qsys2.journal_info values
('QSYS', 'QAUDJRN', 'AUDLIB', 'AUDRCV0003', '*ACTIVE', 3, 2500000),
('PRODLIB', 'PRODJRN', 'PRODLIB', 'PRODRCV012', '*ACTIVE', 1, 150000);

insert into standin.object_statistics (objlib, objname, objtype, objowner, objdefiner, objcreated, objsize, objtext,
  objlongname, last_used_timestamp, days_used_count, objattribute, objlongschema, text, sql_object_type) values
('QSYS', 'QGPL', '*LIB', 'QSYS', 'QSYS', timestamp '2019-06-14 10:00:00', 1249280, 'General Purpose Library', 'QGPL', localtimestamp - interval '1 day', 900, 'PROD', 'QSYS', 'General Purpose Library', null),
('QSYS', 'QUSRSYS', '*LIB', 'QSYS', 'QSYS', timestamp '2019-06-14 10:00:00', 3538944, 'System Library for Users', 'QUSRSYS', localtimestamp - interval '1 day', 900, 'PROD', 'QSYS', 'System Library for Users', null),
('QSYS', 'QSYS2', '*LIB', 'QSYS', 'QSYS', timestamp '2019-06-14 10:00:00', 1040384, 'System Library for CPI''s', 'QSYS2', localtimestamp - interval '1 day', 900, 'PROD', 'QSYS', 'System Library for CPI''s', 'SCHEMA'),
('QSYS', 'SYSTOOLS', '*LIB', 'QSYS', 'QSYS', timestamp '2019-06-14 10:00:00', 581632, 'System Tools Library', 'SYSTOOLS', localtimestamp - interval '1 day', 900, 'PROD', 'QSYS', 'System Tools Library', 'SCHEMA'),
('QSYS', 'AUDLIB', '*LIB', 'QSECOFR', 'QSECOFR', timestamp '2022-01-10 08:00:00', 114688, 'Audit journal receivers', 'AUDLIB', localtimestamp - interval '1 day', 300, 'PROD', 'QSYS', 'Audit journal receivers', null),
('QSYS', 'PRODLIB', '*LIB', 'QSECOFR', 'QSECOFR', timestamp '2022-01-10 08:00:00', 8536064, 'Production data', 'PRODLIB', localtimestamp - interval '1 hour', 700, 'PROD', 'QSYS', 'Production data', 'SCHEMA'),
('SYSTOOLS', 'CHANG00001', '*SRVPGM', 'QSYS', 'QSYS', timestamp '2023-05-20 11:00:00', 262144, 'CHANGE_USER_PROFILE', 'CHANGE_USER_PROFILE', localtimestamp - interval '10 days', 4, 'CLE', 'SYSTOOLS', 'CHANGE_USER_PROFILE', 'FUNCTION'),
('SYSTOOLS', 'SPOOL00001', '*SRVPGM', 'QSYS', 'QSYS', timestamp '2023-05-20 11:00:00', 245760, 'SPOOLED_FILE_DATA', 'SPOOLED_FILE_DATA', localtimestamp - interval '10 days', 6, 'CLE', 'SYSTOOLS', 'SPOOLED_FILE_DATA', 'FUNCTION'),
('QSYS2', 'OBJEC00008', '*FILE', 'QSYS', 'QSYS', timestamp '2023-05-20 11:00:00', 49152, 'OBJECT_OWNERSHIP', 'OBJECT_OWNERSHIP', null, 0, 'LF', 'QSYS2', 'OBJECT_OWNERSHIP', 'VIEW'),
('QSYS2', 'SECUR00001', '*FILE', 'QSYS', 'QSYS', timestamp '2023-05-20 11:00:00', 40960, 'SECURITY_INFO', 'SECURITY_INFO', null, 0, 'LF', 'QSYS2', 'SECURITY_INFO', 'VIEW'),
('QSYS2', 'ASP_INFO', '*FILE', 'QSYS', 'QSYS', timestamp '2023-05-20 11:00:00', 36864, 'ASP_INFO', 'ASP_INFO', null, 0, 'LF', 'QSYS2', 'ASP_INFO', 'VIEW'),
('QSYS', 'QAUDJRN', '*JRN', 'QSYS', 'QSYS', timestamp '2022-01-10 08:05:00', 16384, 'Security audit journal', 'QAUDJRN', localtimestamp, 900, '', 'QSYS', 'Security audit journal', null),
('AUDLIB', 'AUDRCV0001', '*JRNRCV', 'QSECOFR', 'QSECOFR', localtimestamp - interval '45 days', 1000000000, 'Audit receiver', 'AUDRCV0001', null, 0, '', 'AUDLIB', 'Audit receiver', null),
('AUDLIB', 'AUDRCV0002', '*JRNRCV', 'QSECOFR', 'QSECOFR', localtimestamp - interval '20 days', 1000000000, 'Audit receiver', 'AUDRCV0002', null, 0, '', 'AUDLIB', 'Audit receiver', null),
('AUDLIB', 'AUDRCV0003', '*JRNRCV', 'QSECOFR', 'QSECOFR', localtimestamp - interval '2 days', 500000000, 'Audit receiver', 'AUDRCV0003', null, 0, '', 'AUDLIB', 'Audit receiver', null),
('QSYS', 'PRT01', '*DEVD', 'QPGMR', 'QPGMR', timestamp '2021-03-02 09:00:00', 16384, 'Office laser printer', 'PRT01', localtimestamp - interval '1 hour', 400, 'PRTLAN', 'QSYS', 'Office laser printer', null),
('QSYS', 'PRT02', '*DEVD', 'QPGMR', 'QPGMR', timestamp '2021-03-02 09:00:00', 16384, 'Warehouse printer', 'PRT02', localtimestamp - interval '3 hours', 350, 'PRTLCL', 'QSYS', 'Warehouse printer', null),
('QUSRSYS', 'PRT01', '*OUTQ', 'QPGMR', 'QPGMR', timestamp '2021-03-02 09:00:00', 24576, 'Output queue for PRT01', 'PRT01', localtimestamp - interval '1 hour', 400, '', 'QUSRSYS', 'Output queue for PRT01', null),
('QUSRSYS', 'PRT02', '*OUTQ', 'QPGMR', 'QPGMR', timestamp '2021-03-02 09:00:00', 24576, 'Output queue for PRT02', 'PRT02', localtimestamp - interval '3 hours', 350, '', 'QUSRSYS', 'Output queue for PRT02', null),
('QGPL', 'QPRINT', '*OUTQ', 'QSYS', 'QSYS', timestamp '2019-06-14 10:00:00', 24576, 'Default printer output queue', 'QPRINT', localtimestamp - interval '2 days', 800, '', 'QGPL', 'Default printer output queue', null),
('QGPL', 'RMTQ1', '*OUTQ', 'QSECOFR', 'QSECOFR', timestamp '2022-04-11 15:00:00', 24576, 'Remote queue to print server', 'RMTQ1', localtimestamp - interval '5 hours', 120, '', 'QGPL', 'Remote queue to print server', null),
('PRODLIB', 'INVOICES', '*FILE', 'PRODUSR', 'PRODUSR', timestamp '2022-01-10 08:30:00', 73728000, 'Invoices', 'INVOICES', localtimestamp - interval '1 hour', 700, 'PF', 'PRODLIB', 'Invoices', 'TABLE'),
('PRODLIB', 'CUSTOMERS', '*FILE', 'PRODUSR', 'PRODUSR', timestamp '2022-01-10 08:30:00', 20971520, 'Customer master', 'CUSTOMERS', localtimestamp - interval '1 hour', 700, 'PF', 'PRODLIB', 'Customer master', 'TABLE'),
('PRODLIB', 'NIGHTLYCL', '*PGM', 'PRODUSR', 'PRODUSR', timestamp '2022-01-11 10:00:00', 126976, 'Nightly batch', 'NIGHTLYCL', localtimestamp - interval '10 hours', 650, 'CLLE', 'PRODLIB', 'Nightly batch', null),
('PRODLIB', 'PRODJRN', '*JRN', 'PRODUSR', 'PRODUSR', timestamp '2022-01-10 08:30:00', 16384, 'Production journal', 'PRODJRN', localtimestamp, 700, '', 'PRODLIB', 'Production journal', null);

insert into standin.active_job_info (job_name, subsystem, subsystem_library_name, authorization_name, job_type,
  function_type, function, job_status, memory_pool, run_priority, thread_count, temporary_storage, cpu_time,
  total_disk_io_count, elapsed_cpu_percentage, elapsed_cpu_time, elapsed_time, job_entered_system_time,
  client_ip_address, sql_statement_text, sql_statement_status) values
('000000/QSYS/SCPF', null, null, 'QSYS', 'SYS', null, null, 'EVTW', '*MACHINE', 0, 1, 12, 4210, 90210, 0.00, 0, 0, localtimestamp - interval '12 days', null, null, null),
('012350/QSYS/QBATCH', 'QBATCH', 'QSYS', 'QSYS', 'SBS', null, null, 'DEQW', '*BASE', 0, 1, 3, 812, 1502, 0.00, 0, 0, localtimestamp - interval '12 days', null, null, null),
('012351/QSYS/QINTER', 'QINTER', 'QSYS', 'QSYS', 'SBS', null, null, 'DEQW', '*BASE', 0, 1, 3, 640, 1210, 0.00, 0, 0, localtimestamp - interval '12 days', null, null, null),
('012352/QSYS/QUSRWRK', 'QUSRWRK', 'QSYS', 'QSYS', 'SBS', null, null, 'DEQW', '*BASE', 0, 1, 3, 702, 1320, 0.00, 0, 0, localtimestamp - interval '12 days', null, null, null),
('012353/QSYS/QSYSWRK', 'QSYSWRK', 'QSYS', 'QSYS', 'SBS', null, null, 'DEQW', '*BASE', 0, 1, 3, 1511, 2540, 0.00, 0, 0, localtimestamp - interval '12 days', null, null, null),
('012370/QTCP/QTCPIP', 'QSYSWRK', 'QSYS', 'QTCP', 'BCH', 'PGM', 'QTOSTRTC', 'DEQW', '*BASE', 15, 1, 9, 3022, 5120, 0.10, 12, 120, localtimestamp - interval '12 days', null, null, null),
('045678/PRODUSR/NIGHTLY', 'QBATCH', 'QSYS', 'PRODUSR', 'BCH', 'PGM', 'NIGHTLYCL', 'MSGW', '*BASE', 50, 1, 64, 18200, 45100, 0.00, 0, 120, localtimestamp - interval '3 hours', null, null, null),
('045679/PRODUSR/INVOICES', 'QBATCH', 'QSYS', 'PRODUSR', 'BCH', 'PGM', 'INVOICERPG', 'RUN', '*BASE', 50, 1, 850, 96400, 250300, 12.40, 15, 120, localtimestamp - interval '40 minutes', null, null, null),
('045700/MROSSI/QPADEV0001', 'QINTER', 'QSYS', 'MROSSI', 'INT', 'MNU', 'MAIN', 'DSPW', '*INTERACT', 20, 1, 18, 2300, 4100, 0.20, 1, 120, localtimestamp - interval '20 minutes', '10.0.0.15', null, null),
('045710/QUSER/QZDASOINIT', 'QUSRWRK', 'QSYS', 'IBMIMF', 'PJ', 'PGM', 'QZDASOINIT', 'RUN', '*BASE', 20, 1, 40, 5400, 9100, 2.30, 3, 120, localtimestamp - interval '2 hours', '127.0.0.1', 'SELECT * FROM QSYS2.ACTIVE_JOB_INFO', 'ACTIVE'),
('045711/QUSER/QZDASOINIT', 'QUSRWRK', 'QSYS', 'MROSSI', 'PJ', 'PGM', 'QZDASOINIT', 'TIMW', '*BASE', 20, 1, 1260, 30100, 81200, 0.00, 0, 120, localtimestamp - interval '5 hours', '10.0.0.22', 'SELECT * FROM PRODLIB.INVOICES', 'COMPLETE');

insert into standin.joblog_info values
('045678/PRODUSR/NIGHTLY', 1, 'CPF1124', 'INFORMATIONAL', 0, localtimestamp - interval '3 hours', 'Job 045678/PRODUSR/NIGHTLY started on ' || to_char(localtimestamp - interval '3 hours', 'DD/MM/YY') || ' in subsystem QBATCH in QSYS.', null),
('045678/PRODUSR/NIGHTLY', 2, 'CPF9801', 'DIAGNOSTIC', 40, localtimestamp - interval '2 hours 58 minutes', 'Object CUSTOMER in library PRODLIB not found.', 'Cause . . . . . :   The object CUSTOMER in library PRODLIB type *FILE was not found.'),
('045678/PRODUSR/NIGHTLY', 3, 'CPF4101', 'ESCAPE', 40, localtimestamp - interval '2 hours 58 minutes', 'File CUSTOMER in library PRODLIB not found or inline data file missing.', 'Cause . . . . . :   The file could not be opened.'),
('045678/PRODUSR/NIGHTLY', 4, 'CPA0701', 'INQUIRY', 99, localtimestamp - interval '2 hours 57 minutes', 'CPF4101 received by NIGHTLYCL at 300. (C D I R)', 'Cause . . . . . :   Control language (CL) program NIGHTLYCL in library PRODLIB detected an error at statement number 300.'),
('045679/PRODUSR/INVOICES', 1, 'CPF1124', 'INFORMATIONAL', 0, localtimestamp - interval '40 minutes', 'Job 045679/PRODUSR/INVOICES started in subsystem QBATCH in QSYS.', null),
('045700/MROSSI/QPADEV0001', 1, 'CPF1124', 'INFORMATIONAL', 0, localtimestamp - interval '20 minutes', 'Job 045700/MROSSI/QPADEV0001 started in subsystem QINTER in QSYS.', null),
('045700/MROSSI/QPADEV0001', 2, 'CPI1125', 'INFORMATIONAL', 0, localtimestamp - interval '20 minutes', 'Job 045700/MROSSI/QPADEV0001 submitted.', null);

insert into standin.history_log_info (message_id, message_type, severity, message_timestamp, from_user, from_job, from_program, message_text, message_second_level_text) values
('CPF1124', 'INFORMATIONAL', 0, localtimestamp - interval '3 hours', 'PRODUSR', '045678/PRODUSR/NIGHTLY', 'QWTPIIPP', 'Job 045678/PRODUSR/NIGHTLY started in subsystem QBATCH in QSYS.', null),
('CPI1126', 'INFORMATIONAL', 0, localtimestamp - interval '2 hours 30 minutes', 'QSYS', '012350/QSYS/QBATCH', 'QWTPIIPP', 'Job 045600/PRODUSR/DAILYSAV held.', null),
('CPF0907', 'INQUIRY', 80, localtimestamp - interval '90 minutes', 'QSYS', '000000/QSYS/SCPF', 'QWCSTARD', 'Serious storage condition may exist. Press HELP.', 'Cause . . . . . :   The amount of storage used in the system auxiliary storage pool has reached the threshold value.'),
('CPI099C', 'INFORMATIONAL', 40, localtimestamp - interval '60 minutes', 'QSYS', '012370/QTCP/QTCPIP', 'QTOCMON', 'Critical storage lower limit reached.', 'Cause . . . . . :   The amount of storage used has reached the lower limit.'),
('CPF1164', 'COMPLETION', 0, localtimestamp - interval '30 minutes', 'QUSER', '045650/QUSER/QZDASOINIT', 'QWTMCEOJ', 'Job 045650/QUSER/QZDASOINIT ended on ' || to_char(localtimestamp - interval '30 minutes', 'DD/MM/YY') || '; 1 seconds used; end code 0 .', null),
('CPF2234', 'DIAGNOSTIC', 20, localtimestamp - interval '10 minutes', 'QUSER', '045711/QUSER/QZDASOINIT', 'QSYGETPH', 'Password not correct for user profile OPERATORE.', 'Cause . . . . . :   The password is not correct.');

insert into qsys2.message_queue_info values
('QSYS', 'QSYSOPR', 'CPA0701', 'INQUIRY', 'CPF4101 received by NIGHTLYCL at 300. (C D I R)', 99, localtimestamp - interval '2 hours 57 minutes', 'PRODUSR', '045678/PRODUSR/NIGHTLY', 'Cause . . . . . :   Control language (CL) program NIGHTLYCL in library PRODLIB detected an error at statement number 300.', '\x00000A21'),
('QSYS', 'QSYSOPR', 'CPF0907', 'INQUIRY', 'Serious storage condition may exist. Press HELP.', 80, localtimestamp - interval '90 minutes', 'QSYS', '000000/QSYS/SCPF', 'Cause . . . . . :   The amount of storage used in the system auxiliary storage pool has reached the threshold value.', '\x00000B04'),
('QSYS', 'QSYSOPR', 'CPF1269', 'INFORMATIONAL', 'Program start request received on communications device QPADEV0002 was rejected with reason codes 704, 0.', 40, localtimestamp - interval '45 minutes', 'QUSER', '045711/QUSER/QZDASOINIT', 'Cause . . . . . :   The program start request was rejected.', '\x00000C10'),
('QSYS', 'QSYSOPR', 'CPI0953', 'INFORMATIONAL', 'ASP storage limit threshold reached.', 30, localtimestamp - interval '30 minutes', 'QSYS', '000000/QSYS/SCPF', null, '\x00000C52'),
('QUSRSYS', 'MROSSI', 'CPF3394', 'INFORMATIONAL', 'Spooled file QPJOBLOG number 2 deleted.', 0, localtimestamp - interval '15 minutes', 'MROSSI', '045700/MROSSI/QPADEV0001', null, '\x00000011');

insert into qsys2.group_ptf_info values
(localtimestamp - interval '1 day', 'SF99750', 'CUMULATIVE PTF PACKAGE C4115750', 4115, 'V7R5M0', 'INSTALLED'),
(localtimestamp - interval '1 day', 'SF99950', 'IBM I 7.5 DB2 FOR IBM I', 5, 'V7R5M0', 'INSTALLED'),
(localtimestamp - interval '1 day', 'SF99952', 'IBM I 7.5 SECURITY', 12, 'V7R5M0', 'NOT INSTALLED'),
(localtimestamp - interval '1 day', 'SF99960', 'IBM I 7.5 HIPER', 30, 'V7R5M0', 'SUPPORTED ONLY');

insert into qsys2.security_info values (40, 0, '*AUDLVL *OBJAUD', '*AUTFAIL *CREATE *DELETE *SECURITY *SAVRST *SYSMGT', '*ALL', 3, 0, 'YES', 'NO');

insert into qsys2.netstat_info (connection_type, remote_address, remote_port, remote_port_name, local_address, local_port,
  local_port_name, protocol, tcp_state, idle_time, bind_user, bytes_sent_remotely, bytes_received_locally,
  network_connection_type, connection_open_type, number_of_associated_jobs, line_description, virtual_lan_id,
  connection_transport_layer, socket_state, socket_type) values
('IPV4', '0.0.0.0', 0, '', '0.0.0.0', 23, 'telnet', 'TCP', 'LISTEN', 86400, 'QTCP', 0, 0, 'WILDCARD', 'PASSIVE', 1, '*IPI', '', '', 'LISTEN', 'STREAM'),
('IPV4', '0.0.0.0', 0, '', '0.0.0.0', 446, 'drda', 'TCP', 'LISTEN', 86400, 'QUSER', 0, 0, 'WILDCARD', 'PASSIVE', 1, '*IPI', '', '', 'LISTEN', 'STREAM'),
('IPV4', '0.0.0.0', 0, '', '0.0.0.0', 8471, 'as-database', 'TCP', 'LISTEN', 86400, 'QUSER', 0, 0, 'WILDCARD', 'PASSIVE', 1, '*IPI', '', '', 'LISTEN', 'STREAM'),
('IPV4', '0.0.0.0', 0, '', '0.0.0.0', 53, 'domain', 'UDP', '', 3600, 'QTCP', 0, 0, 'WILDCARD', 'PASSIVE', 1, '*IPI', '', '', 'BOUND', 'DATAGRAM'),
('IPV4', '10.0.0.15', 52311, '', '10.0.0.5', 23, 'telnet', 'TCP', 'ESTABLISHED', 30, 'MROSSI', 1843200, 52480, 'LOCAL', 'PASSIVE', 1, 'ETHLINE', '', 'IPV4', 'CONNECTED', 'STREAM'),
('IPV4', '10.0.0.22', 52990, '', '10.0.0.5', 8471, 'as-database', 'TCP', 'ESTABLISHED', 300, 'QUSER', 10485760, 2097152, 'LOCAL', 'PASSIVE', 1, 'ETHLINE', '', 'IPV4', 'CONNECTED', 'STREAM'),
('IPV4', '10.0.0.22', 52991, '', '10.0.0.5', 8471, 'as-database', 'TCP', 'ESTABLISHED', 1200, 'QUSER', 524288, 131072, 'LOCAL', 'PASSIVE', 1, 'ETHLINE', '', 'IPV4', 'CONNECTED', 'STREAM'),
('IPV4', '192.168.1.40', 443, 'https', '10.0.0.5', 40112, '', 'TCP', 'ESTABLISHED', 3700, 'IBMIMF', 20480, 1048576, 'LOCAL', 'ACTIVE', 1, 'ETHLINE', '', 'IPV4', 'CONNECTED', 'STREAM');

insert into qsys2.output_queue_info values
('PRT01', 'QUSRSYS', 2, 1, 1, 'PRT01', 'RELEASED', '045500/QSPLJOB/PRT01', 'STR', 'Output queue for PRT01', 'QSYSOPR', 'QSYS', 'YES', '*HP4', 'LAN', null, null, null),
('PRT02', 'QUSRSYS', 1, 1, 1, 'PRT02', 'RELEASED', '045501/QSPLJOB/PRT02', 'MSGW', 'Output queue for PRT02', 'QSYSOPR', 'QSYS', 'NO', '*IBM4019', 'LCL', null, null, null),
('QPRINT', 'QGPL', 0, 0, 0, null, 'RELEASED', null, null, 'Default printer output queue', 'QSYSOPR', 'QSYS', 'NO', '*IBM42011', null, null, null, null),
('RMTQ1', 'QGPL', 1, 1, 1, null, 'RELEASED', '045502/QSPLJOB/RMTQ1', 'STR', 'Remote queue to print server', 'QSYSOPR', 'QSYS', 'YES', '*HP4', 'IP', 'OTHER', 'printsrv.local', 'queue1');

insert into standin.output_queue_entries (output_queue_library_name, output_queue_name, create_timestamp,
  spooled_file_name, user_name, user_data, status, size, total_pages, copies, form_type, job_name, device_type,
  output_priority, file_number, system, expiration_date, save_after_write, page_length, lines_per_inch,
  page_width, characters_per_inch, print_fidelity, page_rotation, print_both_sides, file_available,
  starting_page, ending_page, device_file_library, device_file_name, program_that_opened_file_library,
  program_that_opened_file_name, multibyte_data) values
('QUSRSYS', 'PRT01', localtimestamp - interval '2 hours', 'QSYSPRT', 'PRODUSR', 'INVLIST', 'READY', 16, 2, 1, '*STD', '045679/PRODUSR/INVOICES', 'PRINTER', 5, 1, 'IBMISTAN', null, 'NO', 66, 6.0, 132, 10.0, '*CONTENT', '*AUTO', 'NO', '*FILEEND', 1, 0, 'QSYS', 'QSYSPRT', 'PRODLIB', 'INVOICERPG', 'NO'),
('QUSRSYS', 'PRT01', localtimestamp - interval '1 hour', 'QPJOBLOG', 'MROSSI', 'QPADEV0001', 'HELD', 8, 1, 1, '*STD', '045700/MROSSI/QPADEV0001', 'PRINTER', 5, 2, 'IBMISTAN', null, 'NO', 66, 6.0, 132, 10.0, '*CONTENT', '*AUTO', 'NO', '*FILEEND', 1, 0, 'QSYS', 'QPJOBLOG', 'QSYS', 'QWTMCEOJ', 'NO'),
('QUSRSYS', 'PRT02', localtimestamp - interval '3 hours', 'LABELS', 'PRODUSR', 'SHIP', 'WRITING', 12, 3, 1, 'LABEL', '045678/PRODUSR/NIGHTLY', 'PRINTER', 5, 1, 'IBMISTAN', null, 'NO', 12, 6.0, 80, 10.0, '*CONTENT', '*AUTO', 'NO', '*FILEEND', 1, 0, 'PRODLIB', 'LABELS', 'PRODLIB', 'NIGHTLYCL', 'NO'),
('QGPL', 'RMTQ1', localtimestamp - interval '5 hours', 'QSYSPRT', 'MROSSI', 'REPORT', 'READY', 20, 4, 1, '*STD', '045700/MROSSI/QPADEV0001', 'PRINTER', 5, 1, 'IBMISTAN', null, 'NO', 66, 6.0, 132, 10.0, '*CONTENT', '*AUTO', 'NO', '*FILEEND', 1, 0, 'QSYS', 'QSYSPRT', 'PRODLIB', 'REPORTRPG', 'NO');

insert into standin.spooled_file_data values
('045679/PRODUSR/INVOICES', 'QSYSPRT', 1, 1, '                                INVOICE LIST                      PAGE    1'),
('045679/PRODUSR/INVOICES', 'QSYSPRT', 1, 2, ' NUMBER   CUSTOMER                         AMOUNT'),
('045679/PRODUSR/INVOICES', 'QSYSPRT', 1, 3, ' 000123   ACME SPA                         1.250,00'),
('045700/MROSSI/QPADEV0001', 'QPJOBLOG', 2, 1, '5770SS1 V7R5M0 220415          Display Job Log          IBMISTAN'),
('045700/MROSSI/QPADEV0001', 'QPJOBLOG', 2, 2, ' Job name . . . . . . . . . . :   QPADEV0001      User  . . . . . . :   MROSSI'),
('045678/PRODUSR/NIGHTLY', 'LABELS', 1, 1, ' SHIP TO: ACME SPA - VIA ROMA 1 - MILANO'),
('045700/MROSSI/QPADEV0001', 'QSYSPRT', 1, 1, ' MONTHLY REPORT');

insert into qsys2.scheduled_job_info values
(1, 'DAILYSAV', '*NONE', null, time '23:00:00', '*ALL', '*WEEKLY', null, '*SBMRLS', current_date + 1, 'SCHEDULED',
 'SAVLIB LIB(PRODLIB) DEV(TAP01)', 'QSECOFR', localtimestamp - interval '1 day', '045600/QSECOFR/DAILYSAV', localtimestamp - interval '1 day', 'SUCCESS',
 'QBATCH', 'QGPL', 'RELEASED', null, 'QSECOFR', 'Daily save of production data', 'QDFTJOBD', 'QGPL', 'QSYSOPR', 'QSYS', 'YES'),
(2, 'NIGHTLY', '*NONE', null, time '01:00:00', '*ALL', '*WEEKLY', null, '*SBMRLS', current_date + 1, 'SCHEDULED',
 'CALL PGM(PRODLIB/NIGHTLYCL)', 'PRODUSR', localtimestamp - interval '3 hours', '045678/PRODUSR/NIGHTLY', localtimestamp - interval '3 hours', 'SUCCESS',
 'QBATCH', 'QGPL', 'RELEASED', null, 'QSECOFR', 'Nightly batch', 'QDFTJOBD', 'QGPL', 'QSYSOPR', 'QSYS', 'YES'),
(3, 'MONTHEND', '*MONTHEND', null, time '22:00:00', '*NONE', '*MONTHLY', null, '*SBMRLS', (date_trunc('month', current_date) + interval '2 months' - interval '1 day')::date, 'HELD',
 'CALL PGM(PRODLIB/MONTHEND)', 'PRODUSR', null, null, null, null,
 'QBATCH', 'QGPL', 'RELEASED', null, 'QSECOFR', 'Month end closing', 'QDFTJOBD', 'QGPL', 'QSYSOPR', 'QSYS', 'YES');

insert into qsys2.job_queue_info values
('QBATCH', 'QGPL', 'RELEASED', 2, 'QBATCH', 'QSYS', 10, 1, 1, 1, 1, 0, 'Batch subsystem job queue', 'YES'),
('QINTER', 'QGPL', 'RELEASED', 0, 'QINTER', 'QSYS', 10, 0, 0, 0, 0, 0, 'Interactive subsystem job queue', 'YES'),
('QSYSNOMAX', 'QSYS', 'RELEASED', 0, 'QSYSWRK', 'QSYS', 50, 0, 0, 0, 0, 0, 'No maximum job queue', 'YES'),
('PRODJOBQ', 'PRODLIB', 'HELD', 3, null, null, null, null, 0, 3, 0, 0, 'Production jobs', 'YES');

insert into standin.display_journal (entry_timestamp, journal_entry_type, "CURRENT_USER", job_name, job_user, job_number, program_name, remote_address, entry_data) values
(localtimestamp - interval '20 minutes', 'JS', 'MROSSI', 'QPADEV0001', 'MROSSI', '045700', 'QWTMCMNL', '10.0.0.15', 'SQPADEV0001'),
(localtimestamp - interval '2 hours', 'JS', 'IBMIMF', 'QZDASOINIT', 'QUSER', '045710', 'QZDASOINIT', '127.0.0.1', 'SIBMIMF    '),
(localtimestamp - interval '90 minutes', 'PS', 'MROSSI', 'QZRCSRVS', 'QUSER', '045720', 'QZRCSRVS', '10.0.0.22', 'HQSECOFR   '),
(localtimestamp - interval '10 minutes', 'PW', 'QUSER', 'QZDASOINIT', 'QUSER', '045711', 'QZDASOINIT', '10.0.0.22', 'POPERATORE '),
(localtimestamp - interval '4 hours', 'CP', 'QSECOFR', 'QPADEV0002', 'QSECOFR', '045400', 'QSYCHGUP', '10.0.0.40', 'ATESTUSR   '),
(localtimestamp - interval '5 hours', 'SV', 'QSECOFR', 'QPADEV0002', 'QSECOFR', '045400', 'QWCCHGSV', '10.0.0.40', 'AQAUDLVL   '),
(localtimestamp - interval '50 minutes', 'ZC', 'PRODUSR', 'QZDASOINIT', 'QUSER', '045711', 'QZDASOINIT', '10.0.0.22', 'CINVOICES  ');

insert into qgpl.js_model (jststp, jsjob, jsuser, jsnbr, jspgm, jspgmlib, jsuspf, jsradr, jsetyp, jsjtyp, jsjsty, jsjnam, jsjusr, jsjnum, jsrusr, jsjuid) values
(localtimestamp - interval '20 minutes', 'QPADEV0001', 'MROSSI', '045700', 'QWTMCMNL', 'QSYS', 'MROSSI', '10.0.0.15', 'S', 'I', ' ', 'QPADEV0001', 'MROSSI', '045700', 'MROSSI', 'MROSSI'),
(localtimestamp - interval '2 hours', 'QZDASOINIT', 'QUSER', '045710', 'QZDASOINIT', 'QSYS', 'QUSER', '127.0.0.1', 'S', 'B', 'J', 'QZDASOINIT', 'QUSER', '045710', 'IBMIMF', 'QUSER'),
(localtimestamp - interval '2 hours', 'QZDASOINIT', 'QUSER', '045710', 'QZDASOINIT', 'QSYS', 'QUSER', '127.0.0.1', 'S', 'B', 'J', 'QZDASOINIT', 'QUSER', '045710', 'IBMIMF', 'QUSER'),
(localtimestamp - interval '3 hours', 'NIGHTLY', 'PRODUSR', '045678', 'QWTPIIPP', 'QSYS', 'PRODUSR', '', 'S', 'B', ' ', 'NIGHTLY', 'PRODUSR', '045678', '', 'PRODUSR');

insert into qgpl.ps_model (pststp, psjob, psuser, psnbr, pspgm, pspgmlib, psuspf, psradr, psetyp, psunam) values
(localtimestamp - interval '90 minutes', 'QZRCSRVS', 'QUSER', '045720', 'QZRCSRVS', 'QSYS', 'QSECOFR', '10.0.0.22', 'H', 'MROSSI'),
(localtimestamp - interval '80 minutes', 'QZDASOINIT', 'QUSER', '045711', 'QZDASOINIT', 'QSYS', 'MROSSI', '10.0.0.22', 'H', 'MROSSI');

insert into qgpl.pw_model (pwtstp, pwjob, pwuser, pwnbr, pwpgm, pwpgmlib, pwuspf, pwradr, pwtype, pwusrn, pwdevn) values
(localtimestamp - interval '10 minutes', 'QZDASOINIT', 'QUSER', '045711', 'QZDASOINIT', 'QSYS', 'QUSER', '10.0.0.22', 'P', 'OPERATORE', ''),
(localtimestamp - interval '9 minutes', 'QPADEV0002', 'QSYS', '045730', 'QWTMCMNL', 'QSYS', 'QSYS', '10.0.0.40', 'U', 'ADMIN', 'QPADEV0002');

insert into qgpl.vp_model (vptstp, vpjob, vpuser, vpnbr, vppgm, vppgmlib, vpuspf, vpradr, vptype, vpprof) values
(localtimestamp - interval '35 minutes', 'QZLSSERVER', 'QSYS', '012380', 'QZLSSERVER', 'QSYS', 'QSYS', '10.0.0.15', 'P', 'MROSSI');

insert into qgpl.sv_model (svtstp, svjob, svuser, svnbr, svpgm, svpgmlib, svuspf, svradr, svetyp, svsysv, svnval, svoval) values
(localtimestamp - interval '5 hours', 'QPADEV0002', 'QSECOFR', '045400', 'QWCCHGSV', 'QSYS', 'QSECOFR', '10.0.0.40', 'A', 'QAUDLVL',
 '*AUTFAIL *CREATE *DELETE *SECURITY *SAVRST *SYSMGT', '*AUTFAIL *SECURITY');
