-- Stand-in for the IBM i (Db2 for i) catalog and services that the project queries through
-- JDBC: the schemas QSYS2, SYSTOOLS, SYSIBM, SYSIBMADM, QUSRSYS and QGPL with the views, tables
-- and table functions the code reads, holding the columns it reads (in Db2's order where the
-- code reads by index or with select *). Views whose rows come from the system are plain tables
-- here; table functions are set-returning SQL functions over tables of schema standin, so
-- data.sql (or any other data file) fills them.
-- Names are unquoted (folded to lower case) so the project's upper-case SQL finds them.

create schema if not exists standin;
create schema qsys2;
create schema systools;
create schema sysibm;
create schema sysibmadm;
create schema qusrsys;
create schema qgpl;

-- ---------------------------------------------------------------- QSYS2 views (as tables)

create table qsys2.system_value_info (
  system_value_name varchar(10) not null primary key,
  current_numeric_value bigint,
  current_character_value varchar(4096)
);

create table qsys2.user_info (
  authorization_name varchar(10) not null primary key,
  previous_signon timestamp,
  sign_on_attempts_not_valid integer default 0,
  status varchar(10) default '*ENABLED',
  netserver_disabled varchar(3) default 'NO',
  password_change_date timestamp,
  no_password_indicator varchar(3) default 'NO',
  password_expiration_interval integer default 0,
  date_password_expires timestamp,
  days_until_password_expires integer,
  set_password_to_expire varchar(3) default 'NO',
  user_class_name varchar(10) default '*USER',
  special_authorities varchar(88) default '*NONE',
  group_profile_name varchar(10) default '*NONE',
  owner varchar(10) default '*USRPRF',
  group_authority varchar(10) default '*NONE',
  limit_capabilities varchar(10) default '*NO',
  text_description varchar(50) default '',
  initial_menu_name varchar(10) default 'MAIN',
  initial_menu_library_name varchar(10) default '*LIBL',
  message_queue_name varchar(10),
  message_queue_library_name varchar(10) default 'QUSRSYS',
  output_queue_name varchar(10) default '*WRKSTN',
  output_queue_library_name varchar(10) default '',
  group_member_indicator varchar(3) default 'NO',
  user_creator varchar(10) default 'QSECOFR',
  creation_timestamp timestamp,
  last_used_timestamp timestamp,
  days_used_count integer default 0,
  last_reset_timestamp timestamp
);

-- Column order as in Db2: FormAdvancedNetworkUse reads select * by index 1..78.
create table qsys2.netstat_info (
  connection_type varchar(10),
  remote_address varchar(45),
  remote_port integer,
  remote_port_name varchar(14),
  local_address varchar(45),
  local_port integer,
  local_port_name varchar(14),
  protocol varchar(3),
  tcp_state varchar(11),
  idle_time bigint,
  bind_user varchar(10),
  bytes_sent_remotely bigint,
  bytes_received_locally bigint,
  network_connection_type varchar(8),
  connection_open_type varchar(7),
  number_of_associated_jobs integer,
  line_description varchar(10),
  virtual_lan_id varchar(4),
  connection_transport_layer varchar(9),
  ip_options bytea,
  round_trip_time bigint default 0,
  round_trip_variance bigint default 0,
  current_retransmissions bigint default 0,
  total_retransmissions bigint default 0,
  tcp_connections_established bigint default 0,
  tcp_active_opens bigint default 0,
  tcp_passive_opens bigint default 0,
  tcp_failed_opens bigint default 0,
  tcp_established_then_reset bigint default 0,
  tcp_segments_sent bigint default 0,
  tcp_segments_retransmitted bigint default 0,
  tcp_segments_reset bigint default 0,
  tcp_segments_received bigint default 0,
  tcp_segments_received_error bigint default 0,
  outgoing_bytes_buffered bigint default 0,
  user_send_next bigint default 0,
  send_next bigint default 0,
  send_unacknowledged bigint default 0,
  outgoing_push_number bigint default 0,
  outgoing_urgency_number bigint default 0,
  outgoing_window_number bigint default 0,
  incoming_bytes_buffered bigint default 0,
  receive_next bigint default 0,
  user_receive_next bigint default 0,
  incoming_push_number bigint default 0,
  incoming_urgency_number bigint default 0,
  incoming_window_number bigint default 0,
  maximum_window_size bigint default 0,
  current_window_size bigint default 0,
  last_update bigint default 0,
  last_update_acknowledged bigint default 0,
  congestion_window bigint default 0,
  slow_start_threshold bigint default 0,
  maximum_segment_size bigint default 0,
  initial_send_sequence_number bigint default 0,
  initial_receive_sequence_number bigint default 0,
  udp_datagrams_sent bigint default 0,
  udp_datagrams_received bigint default 0,
  udp_datagrams_not_delivered_port_not_found bigint default 0,
  udp_datagrams_not_delivered_other bigint default 0,
  socket_state varchar(10),
  socket_broadcast varchar(3) default 'NO',
  socket_bypass_route varchar(3) default 'NO',
  socket_debug varchar(3) default 'NO',
  socket_error integer default 0,
  socket_keep_alive varchar(3) default 'NO',
  socket_linger varchar(3) default 'NO',
  socket_linger_time bigint default 0,
  socket_out_of_band_data varchar(3) default 'NO',
  socket_receive_buffer_size bigint default 65535,
  socket_receive_low_watermark_size bigint default 1,
  socket_reuse_address varchar(3) default 'NO',
  socket_send_buffer_size bigint default 65535,
  socket_type varchar(10),
  socket_loopback varchar(3) default 'NO',
  socket_receive_timeout bigint default 0,
  socket_send_low_watermark_size bigint default 0,
  socket_send_timeout bigint default 0
);

create table qsys2.journal_info (
  journal_library varchar(10),
  journal_name varchar(10),
  attached_journal_receiver_library varchar(10),
  attached_journal_receiver_name varchar(10),
  journal_state varchar(10),
  number_journal_receivers integer,
  total_size_journal_receivers bigint
);

create table qsys2.asp_info (
  asp_number smallint primary key,
  device_description_name varchar(10),
  asp_type varchar(9),
  total_capacity bigint,
  total_capacity_available bigint
);

-- One row; the table function SYSTEM_STATUS returns it too.
create table qsys2.system_status_info (
  total_jobs_in_system integer,
  active_jobs_in_system integer,
  interactive_jobs_in_system integer,
  elapsed_time integer,
  elapsed_cpu_used decimal(5,2),
  elapsed_cpu_shared decimal(5,2),
  elapsed_cpu_uncapped_capacity decimal(5,2),
  configured_cpus integer,
  cpu_sharing_attribute varchar(7),
  current_cpu_capacity decimal(7,2),
  average_cpu_rate decimal(10,1),
  average_cpu_utilization decimal(10,2),
  system_asp_used decimal(4,2),
  current_temporary_storage integer,
  permanent_address_rate decimal(5,2),
  temporary_address_rate decimal(5,2),
  partition_id integer,
  number_of_partitions integer,
  host_name varchar(255)
);

create table qsys2.license_info (
  product_id varchar(7),
  feature_id integer,
  release_level varchar(6),
  product_text varchar(50),
  usage_limit integer,
  usage_count integer,
  processor_group varchar(4)
);

create table qsys2.sysdiskstat (
  asp_number smallint,
  unit_number smallint,
  unit_type varchar(4),
  unit_storage_capacity bigint,
  unit_space_available bigint,
  percent_used decimal(7,3),
  resource_status varchar(7)
);

create table qsys2.output_queue_info (
  output_queue_name varchar(10),
  output_queue_library_name varchar(10),
  number_of_files integer,
  number_of_writers integer,
  writers_to_autostart integer,
  printer_device_name varchar(10),
  output_queue_status varchar(8),
  writer_job_name varchar(28),
  writer_job_status varchar(4),
  text_description varchar(50),
  message_queue_name varchar(10),
  message_queue_library varchar(10),
  host_print_transform varchar(3),
  manufacturer_type_and_model varchar(17),
  network_connection_type varchar(6),
  destination_type varchar(7),
  remote_system_name varchar(255),
  remote_printer_queue varchar(128)
);

create table qsys2.message_queue_info (
  message_queue_library varchar(10),
  message_queue_name varchar(10),
  message_id varchar(7),
  message_type varchar(13),
  message_text varchar(1024),
  severity smallint,
  message_timestamp timestamp,
  from_user varchar(10),
  from_job varchar(28),
  message_second_level_text varchar(4096),
  message_key bytea
);

-- Db2 order (select * in PtfVersionPanel's fallback).
create table qsys2.group_ptf_info (
  collected_time timestamp,
  ptf_group_name varchar(60),
  ptf_group_description varchar(100),
  ptf_group_level integer,
  ptf_group_target_release varchar(6),
  ptf_group_status varchar(20)
);

-- select * with getObject/getColumnName (ExecuteSecurityReportSystem).
create table qsys2.security_info (
  security_level integer,
  password_level integer,
  audit_control varchar(50),
  audit_level varchar(50),
  allow_restore_of_security_sensitive_objects varchar(10),
  maximum_sign_on_attempts integer,
  password_expiration_interval integer,
  limit_security_officer_device_access varchar(3),
  retain_server_security_data varchar(3)
);

create table qsys2.scheduled_job_info (
  scheduled_job_entry_number integer,
  scheduled_job_name varchar(10),
  scheduled_date_value varchar(14),
  scheduled_date date,
  scheduled_time time,
  scheduled_days varchar(139),
  frequency varchar(8),
  relative_days_of_month varchar(29),
  recovery_action varchar(7),
  next_submission_date date,
  status varchar(9),
  command_string varchar(512),
  user_profile_for_submitted_job varchar(10),
  last_successful_submission_timestamp timestamp,
  last_successful_submission_job varchar(28),
  last_attempted_submission_timestamp timestamp,
  last_attempted_submission_status varchar(9),
  job_queue_name varchar(10),
  job_queue_library_name varchar(10),
  job_queue_status varchar(8),
  dates_omitted varchar(219),
  scheduled_by varchar(10),
  description varchar(50),
  job_description_name varchar(10),
  job_description_library_name varchar(10),
  message_queue_name varchar(10),
  message_queue_library_name varchar(10),
  keep_entry varchar(3)
);

create table qsys2.job_queue_info (
  job_queue_name varchar(10),
  job_queue_library varchar(10),
  job_queue_status varchar(8),
  number_of_jobs integer,
  subsystem_name varchar(10),
  subsystem_library_name varchar(10),
  sequence_number integer,
  maximum_active_jobs integer,
  active_jobs integer,
  held_jobs integer,
  released_jobs integer,
  scheduled_jobs integer,
  text_description varchar(50),
  operator_controlled varchar(3)
);

-- The connection's own addresses, as Db2 gives them.
create view qsys2.tcpip_info as
  select (select host_name from qsys2.system_status_info limit 1)::varchar(255) as local_host_name,
         case family(inet_client_addr()) when 6 then 'IPV6' else 'IPV4' end::varchar(10) as client_ip_address_type,
         coalesce(host(inet_client_addr()), '127.0.0.1')::varchar(45) as client_ip_address,
         coalesce(inet_client_port(), 0) as client_port_number,
         case family(inet_server_addr()) when 6 then 'IPV6' else 'IPV4' end::varchar(10) as server_ip_address_type,
         coalesce(host(inet_server_addr()), '127.0.0.1')::varchar(45) as server_ip_address,
         coalesce(inet_server_port(), 5432) as server_port_number;

-- Catalog views over the stand-in database's own tables and columns.
create view qsys2.systables as
  select upper(c.relname)::varchar(128) as table_name,
         upper(n.nspname)::varchar(128) as table_schema,
         upper(pg_get_userbyid(c.relowner))::varchar(128) as table_owner,
         (case c.relkind when 'v' then 'V' else 'T' end)::char(1) as table_type,
         c.relnatts::integer as column_count,
         coalesce(obj_description(c.oid, 'pg_class'), '')::varchar(50) as table_text,
         obj_description(c.oid, 'pg_class')::varchar(2000) as long_comment,
         'D'::char(1) as file_type,
         upper(left(c.relname, 10))::varchar(10) as system_table_name,
         upper(left(n.nspname, 10))::varchar(10) as system_table_schema
  from pg_class c join pg_namespace n on n.oid = c.relnamespace
  where c.relkind in ('r', 'v') and n.nspname not in ('pg_catalog', 'information_schema') and n.nspname not like 'pg_toast%';

create view qsys2.syscolumns as
  select upper(c.column_name)::varchar(128) as column_name,
         upper(c.table_name)::varchar(128) as table_name,
         upper(t.table_owner)::varchar(128) as table_owner,
         c.ordinal_position::integer as ordinal_position,
         (case c.data_type when 'character varying' then 'VARCHAR' when 'character' then 'CHAR' when 'numeric' then 'DECIMAL'
            when 'timestamp without time zone' then 'TIMESTMP' when 'time without time zone' then 'TIME' when 'bytea' then 'BLOB'
            when 'text' then 'CLOB' else upper(left(c.data_type, 8)) end)::varchar(8) as data_type,
         coalesce(c.character_maximum_length, c.numeric_precision, 0)::integer as length,
         c.numeric_scale::integer as numeric_scale,
         (case c.is_nullable when 'YES' then 'Y' else 'N' end)::char(1) as is_nullable,
         'Y'::char(1) as is_updatable,
         col_description(t.oid, c.ordinal_position::integer)::varchar(2000) as long_comment,
         (case when c.column_default is null then 'N' else 'Y' end)::char(1) as has_default,
         upper(c.column_name)::varchar(60) as column_heading,
         coalesce(c.character_octet_length, 8)::integer as storage,
         c.numeric_precision::integer as numeric_precision,
         (case when c.character_maximum_length is null then null else 37 end)::integer as ccsid,
         upper(c.table_schema)::varchar(128) as table_schema,
         regexp_replace(c.column_default, '::[a-z ]+$', '')::varchar(2000) as column_default,
         c.character_maximum_length::integer as character_maximum_length,
         coalesce(col_description(t.oid, c.ordinal_position::integer), '')::varchar(50) as column_text,
         upper(left(c.column_name, 10))::varchar(10) as system_column_name,
         upper(left(c.table_name, 10))::varchar(10) as system_table_name,
         upper(left(c.table_schema, 10))::varchar(10) as system_table_schema,
         (case c.is_identity when 'YES' then 'YES' else 'NO' end)::varchar(3) as is_identity
  from information_schema.columns c
  join (select cl.oid, cl.relname, ns.nspname, pg_get_userbyid(cl.relowner) as table_owner
        from pg_class cl join pg_namespace ns on ns.oid = cl.relnamespace) t
    on t.relname = c.table_name and t.nspname = c.table_schema
  where c.table_schema not in ('pg_catalog', 'information_schema');

-- ---------------------------------------------------------------- other schemas

-- Db2 order (select * in ExecuteSecurityReportSystem).
create table sysibmadm.env_sys_info (
  os_name varchar(256),
  os_version varchar(256),
  os_release varchar(256),
  host_name varchar(256),
  total_cpus integer,
  configured_cpus integer,
  configured_memory bigint,
  total_memory bigint
);

-- Outfile of ANZDFTPWD: profiles whose password is their name.
create table qusrsys.qasecpwd (
  dfusrp varchar(10),
  dfptxt varchar(50),
  dfstab varchar(10),
  dfpexb varchar(10)
);

-- DSPJRN OUTFILFMT(*TYPE5) outfiles made from QSYS/QASYxxJ5 (standard heading fields, then
-- the entry-specific ones the project reads).
create table qgpl.js_model (
  jsentt varchar(2) default 'JS', jststp timestamp, jsjob varchar(10), jsuser varchar(10), jsnbr varchar(6),
  jspgm varchar(10), jspgmlib varchar(10), jsuspf varchar(10), jsradr varchar(46),
  jsetyp varchar(1), jsjtyp varchar(1), jsjsty varchar(1), jsjnam varchar(10), jsjusr varchar(10),
  jsjnum varchar(6), jsrusr varchar(10), jsjuid varchar(10)
);
create table qgpl.ps_model (
  psentt varchar(2) default 'PS', pststp timestamp, psjob varchar(10), psuser varchar(10), psnbr varchar(6),
  pspgm varchar(10), pspgmlib varchar(10), psuspf varchar(10), psradr varchar(46),
  psetyp varchar(1), psunam varchar(10)
);
create table qgpl.pw_model (
  pwentt varchar(2) default 'PW', pwtstp timestamp, pwjob varchar(10), pwuser varchar(10), pwnbr varchar(6),
  pwpgm varchar(10), pwpgmlib varchar(10), pwuspf varchar(10), pwradr varchar(46),
  pwtype varchar(1), pwusrn varchar(10), pwdevn varchar(40)
);
create table qgpl.vp_model (
  vpentt varchar(2) default 'VP', vptstp timestamp, vpjob varchar(10), vpuser varchar(10), vpnbr varchar(6),
  vppgm varchar(10), vppgmlib varchar(10), vpuspf varchar(10), vpradr varchar(46),
  vptype varchar(1), vpprof varchar(10)
);
create table qgpl.sv_model (
  sventt varchar(2) default 'SV', svtstp timestamp, svjob varchar(10), svuser varchar(10), svnbr varchar(6),
  svpgm varchar(10), svpgmlib varchar(10), svuspf varchar(10), svradr varchar(46),
  svetyp varchar(1), svsysv varchar(10), svnval varchar(250), svoval varchar(250)
);

-- ---------------------------------------------------------------- rows behind the table functions

create table standin.object_statistics (
  objlib varchar(10), objname varchar(10), objtype varchar(8), objowner varchar(10),
  objdefiner varchar(10), objcreated timestamp, objsize bigint, objtext varchar(50),
  objlongname varchar(128), last_used_timestamp timestamp, days_used_count integer,
  last_reset_timestamp timestamp, iasp_number smallint default 0, objattribute varchar(10) default '',
  objlongschema varchar(128), text varchar(50), sql_object_type varchar(9)
);

-- QAUDJRN entries; entry_data as text (first character, then the entry's fields).
create table standin.display_journal (
  journal_library varchar(10) default 'QSYS', journal_name varchar(10) default 'QAUDJRN',
  entry_timestamp timestamp, journal_code varchar(1) default 'T', journal_entry_type varchar(2),
  "CURRENT_USER" varchar(18), job_name varchar(10), job_user varchar(10), job_number varchar(6),
  program_name varchar(10), remote_address varchar(46) default '', entry_data varchar(1000)
);

create table standin.active_job_info (
  ordinal_position serial,
  job_name varchar(28), subsystem varchar(10), subsystem_library_name varchar(10),
  authorization_name varchar(10), job_type varchar(3), function_type varchar(3),
  function varchar(10), job_status varchar(4), memory_pool varchar(10), run_priority integer,
  thread_count integer, temporary_storage integer, cpu_time bigint, total_disk_io_count bigint,
  elapsed_interaction_count integer, elapsed_total_response_time integer, elapsed_total_disk_io_count bigint,
  elapsed_async_disk_io_count bigint, elapsed_sync_disk_io_count bigint, elapsed_cpu_percentage decimal(10,2),
  elapsed_cpu_time bigint, elapsed_page_fault_count bigint, job_end_reason varchar(60),
  server_type varchar(30), elapsed_time decimal(20,3),
  job_entered_system_time timestamp, page_faults bigint default 0,
  client_wrkstnname varchar(255), client_applname varchar(255), client_acctng varchar(255),
  client_programid varchar(255), client_userid varchar(255), sql_statement_text varchar(10000),
  sql_statement_status varchar(8), sql_statement_start_timestamp timestamp,
  query_options_library_name varchar(10), client_ip_address varchar(45),
  prestart_job_reuse_count integer, prestart_job_maximum_use_count integer
);

create table standin.memory_pool (
  system_pool_id integer, pool_name varchar(10), current_size decimal(20,2),
  defined_size decimal(20,2), maximum_active_threads integer, current_threads integer,
  status varchar(8)
);

create table standin.system_activity_info (
  average_cpu_rate decimal(10,1), average_cpu_utilization decimal(10,2),
  minimum_cpu_utilization decimal(10,2), maximum_cpu_utilization decimal(10,2)
);

create table standin.output_queue_entries (
  output_queue_library_name varchar(10), output_queue_name varchar(10),
  create_timestamp timestamp, spooled_file_name varchar(10), user_name varchar(10),
  user_data varchar(10), status varchar(10), size integer, total_pages integer, copies integer,
  form_type varchar(10), job_name varchar(28), device_type varchar(10), output_priority integer,
  file_number integer, system varchar(8), accounting_code varchar(15), expiration_date date,
  save_after_write varchar(4), page_length integer, lines_per_inch decimal(4,1),
  page_width integer, characters_per_inch decimal(4,1), print_fidelity varchar(10),
  page_rotation varchar(6), print_both_sides varchar(10), file_available varchar(10),
  starting_page integer, ending_page integer, device_file_library varchar(10),
  device_file_name varchar(10), program_that_opened_file_library varchar(10),
  program_that_opened_file_name varchar(10), form_definition_library varchar(10),
  form_definition_name varchar(10), page_definition_library varchar(10),
  page_definition_name varchar(10), front_overlay_library varchar(10), front_overlay_name varchar(10),
  back_overlay_library varchar(10), back_overlay_name varchar(10), character_set_library varchar(10),
  character_set_name varchar(10), code_page_library varchar(10), code_page_name varchar(10),
  character_set_pointsize decimal(4,1), coded_font_library varchar(10), coded_font_name varchar(10),
  coded_font_pointsize decimal(4,1), multibyte_data varchar(7), dbcs_coded_font_library varchar(10),
  dbcs_coded_font_name varchar(10), dbcs_coded_font_pointsize decimal(4,1)
);

create table standin.spooled_file_data (
  job_name varchar(28), spooled_file_name varchar(10), spooled_file_number integer,
  ordinal_position integer, spooled_data varchar(378)
);

create table standin.joblog_info (
  job_name varchar(28), ordinal_position integer, message_id varchar(7), message_type varchar(13),
  severity smallint, message_timestamp timestamp, message_text varchar(1024),
  message_second_level_text varchar(4096)
);

create table standin.history_log_info (
  ordinal_position serial, message_id varchar(7), message_type varchar(13), severity smallint,
  message_timestamp timestamp, from_user varchar(10), from_job varchar(28), from_program varchar(256),
  message_text varchar(1024), message_second_level_text varchar(4096)
);

-- Objects by owning profile (path_name is for IFS objects, none here).
create view qsys2.object_ownership as
  select o.objowner as authorization_name, o.objtype as object_type, o.objlib as object_library,
         o.objname as object_name, o.objattribute as object_attribute, null::varchar(5000) as path_name,
         o.objtext as text_description
  from standin.object_statistics o;

-- ---------------------------------------------------------------- table functions

-- OBJECT_STATISTICS(library or *ALL, blank-separated types or *ALL [, name or *ALL])
create function qsys2.object_statistics(object_schema varchar, objtypelist varchar, object_name varchar default '*ALL')
returns table (objname varchar(10), objtype varchar(8), objowner varchar(10), objdefiner varchar(10),
  objcreated timestamp, objsize bigint, objtext varchar(50), objlongname varchar(128),
  last_used_timestamp timestamp, days_used_count integer, last_reset_timestamp timestamp,
  iasp_number smallint, objattribute varchar(10), objlongschema varchar(128), text varchar(50),
  sql_object_type varchar(9), objlib varchar(10))
language sql stable as $$
  select o.objname, o.objtype, o.objowner, o.objdefiner, o.objcreated, o.objsize, o.objtext,
         coalesce(o.objlongname, o.objname), o.last_used_timestamp, o.days_used_count, o.last_reset_timestamp,
         o.iasp_number, o.objattribute, coalesce(o.objlongschema, o.objlib), o.text, o.sql_object_type, o.objlib
  from standin.object_statistics o
  where (upper(object_schema) in ('*ALL', '*ALLUSR', '*LIBL', '*USRLIBL') or o.objlib = upper(object_schema))
    and (upper(objtypelist) in ('*ALL', '') or o.objtype = any (string_to_array(upper(btrim(regexp_replace(objtypelist, '[ ,]+', ' ', 'g'))), ' ')))
    and (upper(object_name) = '*ALL' or o.objname = upper(object_name) or o.objlongname = object_name)
$$;

create function qsys2.display_journal(journal_library varchar, journal_name varchar,
  starting_receiver_library varchar default '*CURCHAIN', starting_receiver_name varchar default '*CURCHAIN',
  starting_timestamp timestamptz default null, starting_sequence bigint default null,
  journal_codes varchar default '*ALL', journal_entry_types varchar default '*ALL')
returns setof standin.display_journal
language sql stable as $$
  select j.* from standin.display_journal j
  where j.journal_library = upper(display_journal.journal_library)
    and j.journal_name = upper(display_journal.journal_name)
    and (starting_timestamp is null or j.entry_timestamp >= starting_timestamp)
    and (upper(journal_codes) = '*ALL' or j.journal_code = any (string_to_array(upper(btrim(regexp_replace(journal_codes, '[ ,|]+', ' ', 'g'))), ' ')))
    and (upper(journal_entry_types) = '*ALL' or j.journal_entry_type = any (string_to_array(upper(btrim(regexp_replace(journal_entry_types, '[ ,|]+', ' ', 'g'))), ' ')))
  order by j.entry_timestamp
$$;

create function qsys2.active_job_info(reset_statistics varchar default 'NO', subsystem_list_filter varchar default null,
  job_name_filter varchar default null, current_user_list_filter varchar default null, detailed_info varchar default 'NONE')
returns setof standin.active_job_info
language sql stable as $$
  select a.* from standin.active_job_info a
  where (subsystem_list_filter is null or a.subsystem = any (string_to_array(upper(subsystem_list_filter), ',')))
    and (job_name_filter is null or upper(job_name_filter) = '*ALL' or split_part(a.job_name, '/', 3) like replace(upper(job_name_filter), '*', '%'))
    and (current_user_list_filter is null or a.authorization_name = any (string_to_array(upper(current_user_list_filter), ',')))
  order by a.ordinal_position
$$;

create function qsys2.get_job_info(v_job_name varchar, v_ignore_errors varchar default 'YES')
returns table (v_job_status varchar(10), v_active_job_status varchar(4), v_run_priority integer,
  v_sbs_name varchar(10), v_cpu_used bigint, v_temp_storage_used_mb integer, v_aux_io_requested bigint,
  v_page_faults bigint, v_client_wrkstnname varchar(255), v_client_applname varchar(255),
  v_client_acctng varchar(255), v_client_programid varchar(255), v_client_userid varchar(255),
  v_sql_statement_text varchar(10000), v_sql_stmt_status varchar(8), v_sql_stmt_start_timestamp timestamp,
  v_query_options_lib_name varchar(10), v_client_ip_address varchar(45), v_pj_reuse_count integer,
  v_pj_maxuse_count integer)
language sql stable as $$
  select '*ACTIVE'::varchar(10), a.job_status, a.run_priority, a.subsystem, a.cpu_time, a.temporary_storage,
         a.total_disk_io_count, a.page_faults, a.client_wrkstnname, a.client_applname, a.client_acctng,
         a.client_programid, a.client_userid, a.sql_statement_text, a.sql_statement_status,
         a.sql_statement_start_timestamp, a.query_options_library_name, a.client_ip_address,
         a.prestart_job_reuse_count, a.prestart_job_maximum_use_count
  from standin.active_job_info a where a.job_name = upper(v_job_name)
$$;

create function qsys2.system_status(reset_statistics varchar default 'NO', detailed_info varchar default 'NONE')
returns setof qsys2.system_status_info
language sql stable as $$ select * from qsys2.system_status_info $$;

create function qsys2.system_activity_info()
returns setof standin.system_activity_info
language sql stable as $$ select * from standin.system_activity_info $$;

create function qsys2.memory_pool(reset_statistics varchar default 'NO')
returns setof standin.memory_pool
language sql stable as $$ select * from standin.memory_pool order by system_pool_id $$;

create function qsys2.output_queue_entries(outq_lib varchar, outq_name varchar, detailed_info varchar default 'NO')
returns setof standin.output_queue_entries
language sql stable as $$
  select e.* from standin.output_queue_entries e
  where (upper(outq_lib) in ('*ALL', '*LIBL') or e.output_queue_library_name = upper(outq_lib))
    and (upper(outq_name) = '*ALL' or e.output_queue_name = upper(outq_name))
$$;

create function qsys2.joblog_info(job_name varchar, ignore_errors varchar default 'YES')
returns setof standin.joblog_info
language sql stable as $$
  select l.* from standin.joblog_info l where l.job_name = upper(joblog_info.job_name) order by l.ordinal_position
$$;

create function qsys2.history_log_info(start_time timestamptz default null, end_time timestamptz default null)
returns setof standin.history_log_info
language sql stable as $$
  select h.* from standin.history_log_info h
  where h.message_timestamp >= coalesce(start_time, date_trunc('day', localtimestamp) - interval '1 day')
    and (end_time is null or h.message_timestamp <= end_time)
  order by h.message_timestamp
$$;

create function systools.spooled_file_data(job_name varchar, spooled_file_name varchar default 'QSYSPRT',
  spooled_file_number varchar default '*LAST')
returns setof standin.spooled_file_data
language sql stable as $$
  select d.* from standin.spooled_file_data d
  where d.job_name = upper(spooled_file_data.job_name) and d.spooled_file_name = upper(spooled_file_data.spooled_file_name)
    and d.spooled_file_number = case when upper(spooled_file_data.spooled_file_number) = '*LAST'
          then (select max(x.spooled_file_number) from standin.spooled_file_data x
                where x.job_name = upper(spooled_file_data.job_name) and x.spooled_file_name = upper(spooled_file_data.spooled_file_name))
          else spooled_file_data.spooled_file_number::integer end
  order by d.ordinal_position
$$;

-- Previews (PREVIEW => 'YES') or applies the change to QSYS2.USER_INFO.
create function systools.change_user_profile(p_user_name varchar, p_status varchar default null,
  p_password_expired varchar default null, preview varchar default 'NO')
returns table (user_name varchar(10), chgusrprf_command varchar(1000), failure_message_text varchar(1000))
language plpgsql volatile as $$
declare
  cmd varchar(1000) := 'CHGUSRPRF USRPRF(' || upper(p_user_name) || ')';
begin
  if p_status is not null then cmd := cmd || ' STATUS(' || upper(p_status) || ')'; end if;
  if p_password_expired is not null then cmd := cmd || ' PWDEXP(' || upper(p_password_expired) || ')'; end if;
  if not exists (select 1 from qsys2.user_info u where u.authorization_name = upper(p_user_name)) then
    return query select upper(p_user_name)::varchar(10), cmd,
      ('CPF2204: User profile ' || upper(p_user_name) || ' not found.')::varchar(1000);
    return;
  end if;
  if upper(preview) = 'NO' then
    update qsys2.user_info u set
      status = coalesce(upper(p_status), u.status),
      set_password_to_expire = case upper(p_password_expired) when '*YES' then 'YES' when '*NO' then 'NO' else u.set_password_to_expire end
    where u.authorization_name = upper(p_user_name);
  end if;
  return query select upper(p_user_name)::varchar(10), cmd, null::varchar(1000);
end
$$;
