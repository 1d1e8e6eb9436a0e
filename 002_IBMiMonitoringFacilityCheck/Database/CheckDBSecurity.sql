-- Security database CheckDBSecurity.db (key connectionStringSecuritySqLite): audit events, the
-- security service's settings and the exclusion filters, written by 007 and the console (002).
-- The build makes bin/CheckDBSecurity.db from it.
CREATE TABLE "Events" (
	"id"	INTEGER NOT NULL,
	"EventType"	TEXT NOT NULL DEFAULT '',
	"ActionType"	TEXT NOT NULL DEFAULT '',
	"ProfileName"	TEXT NOT NULL DEFAULT '',
	"isGroup"	TEXT NOT NULL DEFAULT '',
	"ProfileDescription"	TEXT NOT NULL DEFAULT '',
	"EventDate"	TEXT NOT NULL DEFAULT '',
	"SurceIP"	TEXT NOT NULL DEFAULT '',
	"JobName"	TEXT NOT NULL DEFAULT '',
	"JobUser"	TEXT NOT NULL DEFAULT '',
	"JobNbr"	TEXT NOT NULL DEFAULT '',
	"PgmName"	TEXT NOT NULL DEFAULT '',
	"PgmLib"	TEXT NOT NULL DEFAULT '',
	"Status"	TEXT NOT NULL DEFAULT '',
	"NewValue"	TEXT NOT NULL DEFAULT '',
	"OldValue"	TEXT NOT NULL DEFAULT '',
	"Type"	TEXT NOT NULL DEFAULT '',
	"Type2"	TEXT NOT NULL DEFAULT '',
	"Lib"	TEXT NOT NULL DEFAULT '',
	"File_Folder"	TEXT NOT NULL DEFAULT '',
	"ActionOwner"	TEXT NOT NULL DEFAULT '',
	"other1"	TEXT NOT NULL DEFAULT '',
	"other2"	TEXT NOT NULL DEFAULT '',
	"other3"	TEXT NOT NULL DEFAULT '',
	"other4"	TEXT NOT NULL DEFAULT '',
	"other5"	TEXT NOT NULL DEFAULT '',
	"other6"	TEXT NOT NULL DEFAULT '',
	"other7"	TEXT NOT NULL DEFAULT '',
	"other8"	TEXT NOT NULL DEFAULT '',
	"other9"	TEXT NOT NULL DEFAULT '',
	"other10"	TEXT NOT NULL DEFAULT '',
	"other11"	TEXT NOT NULL DEFAULT '',
	"other12"	TEXT NOT NULL DEFAULT '',
	"other13"	TEXT NOT NULL DEFAULT '',
	"other14"	TEXT NOT NULL DEFAULT '',
	"qtyEvents"	INTEGER NOT NULL DEFAULT 1,
	"UserClassName"	TEXT NOT NULL DEFAULT '',
	"fk_lpar"	TEXT NOT NULL DEFAULT '',
	"EventID"	INTEGER,
	"TimeWritten"	TEXT,
	PRIMARY KEY("id" AUTOINCREMENT)
);
CREATE TABLE "ConfigurationApp" (
	"UserAccessCycle_sec"	INTEGER,
	"UserAccessSwapCycle_sec"	INTEGER,
	"FailedLogonCycle_sec"	INTEGER,
	"FailedLogonNetServerCycle_sec"	INTEGER,
	"SystemValuesChangesCycle_sec"	INTEGER,
	"ReportsStart_hour"	TEXT,
	"MaintenanceStart_hour"	TEXT,
	"MaintenanceDays"	INTEGER,
	"MaintenanceDaysReportPDF"	INTEGER,
	"MaintenanceDaysReportCloud"	INTEGER
);
-- One settings row with every value unset: the security service then takes its defaults
-- (cycles 180 s, reports and cleaning at 06:00, events kept 15 days, reports 185 days).
INSERT INTO "ConfigurationApp" DEFAULT VALUES;
CREATE TABLE "ExclusionFilters" (
	"id"	INTEGER NOT NULL,
	"fk_lpar"	TEXT NOT NULL,
	"CollectionType"	TEXT NOT NULL,
	"FilterType"	TEXT NOT NULL,
	"var01"	TEXT NOT NULL DEFAULT '',
	"var02"	TEXT NOT NULL DEFAULT '',
	"var03"	TEXT NOT NULL DEFAULT '',
	"Enable"	INTEGER NOT NULL DEFAULT 1,
	"note"	TEXT NOT NULL DEFAULT '',
	PRIMARY KEY("id" AUTOINCREMENT)
);
