-- Stand-in for the IBM i: the tables of schema standin that the jt400 stand-in (stubs/jt400) reads and
-- writes outside SQL: sign-on passwords, CL commands run (CommandCall), jobs (JobList/Job), NetServer
-- attributes, shares and sessions (ISeriesNetServer), message replies (MessageQueue.reply).
create schema if not exists standin;

-- User profiles that can sign on, with their passwords (also in QSYS2.USER_INFO).
create table standin.passwords (
  user_name varchar(10) primary key,
  password varchar(128) not null
);
insert into standin.passwords values ('IBMIMF', 'ibmimf'), ('QSECOFR', 'qsecofr');

-- Every CL command run through CommandCall.run, with the system name and user of the AS400 object.
create table standin.cl_commands (
  id serial primary key,
  run_at timestamp not null default localtimestamp,
  system_name varchar(255) not null,
  user_name varchar(10) not null,
  command text not null
);

-- Jobs for JobList: status *ACTIVE, *JOBQ or *OUTQ (ended, spooled output left).
create table standin.jobs (
  job_name varchar(10) not null,
  job_user varchar(10) not null,
  job_number varchar(6) not null,
  job_status varchar(10) not null,
  entered_system timestamp not null,
  primary key (job_name, job_user, job_number)
);
insert into standin.jobs values
  ('SCPF', 'QSYS', '000000', '*ACTIVE', localtimestamp(0) - interval '12 days 3 hours'),
  ('QSYSARB', 'QSYS', '000001', '*ACTIVE', localtimestamp(0) - interval '12 days 3 hours' + interval '40 seconds'),
  ('QZDASOINIT', 'QUSER', '104233', '*ACTIVE', localtimestamp(0) - interval '2 hours'),
  ('NIGHTLY', 'IBMIMF', '104001', '*OUTQ', localtimestamp(0) - interval '1 day');

-- NetServer attributes (one row), its file shares (extensions blank separated) and sessions.
create table standin.netserver (
  name varchar(15) not null,
  description varchar(50) not null,
  ccsid integer not null,
  guest_user_profile varchar(10) not null,
  authentication_method integer not null,
  auto_start boolean not null,
  started boolean not null,
  domain_name varchar(15) not null
);
insert into standin.netserver values ('IBMISTANDIN', 'IBM i stand-in NetServer', 0, '', 0, true, true, 'WORKGROUP');

create table standin.netserver_file_shares (
  name varchar(12) primary key,
  path varchar(1024) not null,
  permissions integer not null,
  maximum_users integer not null,
  ccsid_for_text_conversion integer not null,
  text_conversion_enablement integer not null,
  current_users integer not null,
  file_extensions varchar(1024) not null
);
insert into standin.netserver_file_shares values
  ('HOME', '/home', 2, -1, 0, 0, 1, ''),
  ('EXPORTS', '/exports/reports', 1, 10, 1208, 1, 0, 'TXT CSV');

create table standin.netserver_sessions (
  workstation_name varchar(15) primary key,
  user_name varchar(10) not null,
  connections integer not null,
  files_open integer not null,
  session_time integer not null,
  idle_time integer not null,
  guest boolean not null
);
insert into standin.netserver_sessions values ('PC-ADMIN01', 'IBMIMF', 1, 2, 3600, 120, false);

-- Replies sent with MessageQueue.reply (message key as given, remove = remove the message).
create table standin.message_replies (
  id serial primary key,
  replied_at timestamp not null default localtimestamp,
  queue_path varchar(1024) not null,
  message_key bytea,
  reply varchar(132) not null,
  remove boolean not null
);
