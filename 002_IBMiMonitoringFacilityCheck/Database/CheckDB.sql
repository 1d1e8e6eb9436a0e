-- Main database CheckDB.db (key connectionStringSqLite): read and written by the console (002),
-- both services (006, 007) and the post-install step 005. The build makes bin/CheckDB.db from it.
CREATE TABLE "LPAR" (
	"id_LPAR"	INTEGER NOT NULL,
	"LPAR"	TEXT NOT NULL,
	"user"	TEXT NOT NULL DEFAULT '',
	"pwdCrypt"	TEXT NOT NULL DEFAULT '',
	"idIASP"	TEXT NOT NULL DEFAULT '',
	"description"	TEXT NOT NULL DEFAULT '',
	"LastUsed"	INTEGER DEFAULT 0,
	"NumUsed"	INTEGER DEFAULT 0,
	"performaceThreshold"	INTEGER NOT NULL DEFAULT 0,
	PRIMARY KEY("id_LPAR" AUTOINCREMENT)
);
CREATE TABLE "License" (
	"id_license"	INTEGER NOT NULL,
	"license"	TEXT NOT NULL,
	"SN"	TEXT NOT NULL DEFAULT '',
	"PG"	TEXT NOT NULL DEFAULT '',
	PRIMARY KEY("id_license" AUTOINCREMENT)
);
CREATE TABLE "ConfigurationApp" (
	"id"	INTEGER NOT NULL,
	"NumFromLastLogin"	INTEGER,
	"NumWrongAccess"	INTEGER,
	"adminUser"	TEXT,
	"pwdCryptAdminUser"	TEXT,
	"mailAdminUser"	TEXT,
	"rememberLogin"	INTEGER DEFAULT 0,
	PRIMARY KEY("id" AUTOINCREMENT)
);
CREATE TABLE "ConfigurationServer" (
	"id"	INTEGER NOT NULL,
	"LPAR"	TEXT NOT NULL,
	"user"	TEXT NOT NULL DEFAULT '',
	"pwdCrypt"	TEXT NOT NULL DEFAULT '',
	"idIASP"	TEXT NOT NULL DEFAULT '',
	PRIMARY KEY("id" AUTOINCREMENT)
);
CREATE TABLE "ConfigurationSMTP" (
	"id"	INTEGER NOT NULL,
	"SMTP"	TEXT NOT NULL DEFAULT '',
	"Port"	TEXT NOT NULL DEFAULT '',
	"AuthType"	TEXT NOT NULL DEFAULT '',
	"User"	TEXT NOT NULL DEFAULT '',
	"Password"	TEXT NOT NULL DEFAULT '',
	"ConnectionType"	TEXT NOT NULL DEFAULT '',
	"DefaultSender"	TEXT NOT NULL DEFAULT '',
	"DefaultRecipient"	TEXT,
	PRIMARY KEY("id" AUTOINCREMENT)
);
CREATE TABLE "AlarmType" (
	"id_AlarmType"	INTEGER NOT NULL,
	"AlarmType"	TEXT NOT NULL,
	PRIMARY KEY("id_AlarmType")
);
INSERT INTO "AlarmType" VALUES (1,'ASP'),(2,'IASP'),(3,'CPU'),(4,'MSGQ'),(5,'HST'),(6,'SBS'),(7,'JOB'),(8,'TEMPSTORAGE'),(9,'CleanJRNRCV'),(10,'PING');
CREATE TABLE "ActionType" (
	"id_ActionType"	INTEGER NOT NULL,
	"ActionType"	TEXT NOT NULL,
	PRIMARY KEY("id_ActionType")
);
INSERT INTO "ActionType" VALUES (1,'MAIL');
CREATE TABLE "ConfigurationAlarm" (
	"id_configurationAlarm"	INTEGER NOT NULL,
	"fk_LPAR"	INTEGER NOT NULL,
	"AlarmName"	TEXT NOT NULL DEFAULT '',
	"fk_AlarmType"	INTEGER NOT NULL,
	"Var01"	TEXT NOT NULL DEFAULT '',
	"Var02"	TEXT NOT NULL DEFAULT '',
	"Var03"	TEXT NOT NULL DEFAULT '',
	"Var04"	TEXT NOT NULL DEFAULT '',
	"Var05"	TEXT NOT NULL DEFAULT '',
	"Var06"	TEXT NOT NULL DEFAULT '',
	"Var07"	TEXT NOT NULL DEFAULT '',
	"Var08"	TEXT NOT NULL DEFAULT '',
	"Var09"	TEXT NOT NULL DEFAULT '',
	"Var10"	TEXT NOT NULL DEFAULT '',
	"Var11"	TEXT NOT NULL DEFAULT '',
	PRIMARY KEY("id_configurationAlarm" AUTOINCREMENT)
);
CREATE TABLE "Calendar" (
	"id_calendar"	INTEGER NOT NULL,
	"name"	TEXT NOT NULL,
	"mon"	INTEGER NOT NULL DEFAULT 0,
	"hStart_mon"	TEXT NOT NULL DEFAULT '',
	"hEnd_mon"	TEXT NOT NULL DEFAULT '',
	"tue"	INTEGER NOT NULL DEFAULT 0,
	"hStart_tue"	TEXT NOT NULL DEFAULT '',
	"hEnd_tue"	TEXT NOT NULL DEFAULT '',
	"wed"	INTEGER NOT NULL DEFAULT 0,
	"hStart_wed"	TEXT NOT NULL DEFAULT '',
	"hEnd_wed"	TEXT NOT NULL DEFAULT '',
	"thu"	INTEGER NOT NULL DEFAULT 0,
	"hStart_thu"	TEXT NOT NULL DEFAULT '',
	"hEnd_thu"	TEXT NOT NULL DEFAULT '',
	"fri"	INTEGER NOT NULL DEFAULT 0,
	"hStart_fri"	TEXT NOT NULL DEFAULT '',
	"hEnd_fri"	TEXT NOT NULL DEFAULT '',
	"sat"	INTEGER NOT NULL DEFAULT 0,
	"hStart_sat"	TEXT NOT NULL DEFAULT '',
	"hEnd_sat"	TEXT NOT NULL DEFAULT '',
	"sun"	INTEGER NOT NULL DEFAULT 0,
	"hStart_sun"	TEXT NOT NULL DEFAULT '',
	"hEnd_sun"	TEXT NOT NULL DEFAULT '',
	PRIMARY KEY("id_calendar" AUTOINCREMENT)
);
CREATE TABLE "ConfigurationSYSLOG" (
	"id"	INTEGER NOT NULL,
	"Host"	TEXT NOT NULL,
	"Port"	TEXT NOT NULL,
	"UDP_TCP"	TEXT NOT NULL,
	"format"	TEXT NOT NULL,
	"appName"	TEXT NOT NULL,
	"facility"	TEXT NOT NULL,
	"facilityNum"	INTEGER NOT NULL,
	"outputTemplate"	TEXT NOT NULL,
	"logEventLevel"	TEXT NOT NULL,
	"messageStructure"	TEXT NOT NULL DEFAULT '',
	"tabularSeparator"	TEXT NOT NULL DEFAULT '',
	PRIMARY KEY("id" AUTOINCREMENT)
);
CREATE TABLE "Sec_OnlyAdminAccess" (
	"fk_lpar"	TEXT NOT NULL,
	"onlyAdmin"	INTEGER NOT NULL DEFAULT 1,
	"CollectionType"	TEXT NOT NULL,
	PRIMARY KEY("fk_lpar","CollectionType")
);
CREATE TABLE "Sec_Reports" (
	"id_reports"	INTEGER NOT NULL,
	"Name"	TEXT NOT NULL,
	"CollectionType"	TEXT NOT NULL,
	"SchedulationType"	INTEGER NOT NULL DEFAULT 0,
	"mail"	TEXT,
	"mail_attachment"	INTEGER,
	"fk_lpar"	TEXT NOT NULL,
	PRIMARY KEY("id_reports" AUTOINCREMENT)
);
CREATE TABLE "Sec_LastRecordTimestamp" (
	"id_lastRecord"	INTEGER NOT NULL,
	"lastRecordTime"	TEXT NOT NULL,
	"CollectionType"	TEXT NOT NULL,
	"fk_lpar"	TEXT,
	PRIMARY KEY("id_lastRecord" AUTOINCREMENT)
);
CREATE TABLE "Sec_CloudStorageConfiguration" (
	"id_cloudStorageConfiguration"	INTEGER NOT NULL,
	"fk_lpar"	TEXT NOT NULL,
	"storageType"	TEXT NOT NULL,
	"var01"	TEXT NOT NULL DEFAULT '',
	"var02"	TEXT NOT NULL DEFAULT '',
	"var03"	TEXT NOT NULL DEFAULT '',
	"var04"	TEXT NOT NULL DEFAULT '',
	"var05"	TEXT NOT NULL DEFAULT '',
	PRIMARY KEY("id_cloudStorageConfiguration" AUTOINCREMENT)
);
CREATE TABLE "ChkObj_ConfigurationObjectFilter" (
	"id_configurationObjectFilter"	INTEGER NOT NULL,
	"fk_LPAR"	TEXT NOT NULL,
	"objectLib"	TEXT NOT NULL,
	"objectName"	TEXT NOT NULL,
	"objectType"	TEXT NOT NULL,
	"filterType"	TEXT NOT NULL,
	"serverFilter"	INTEGER NOT NULL DEFAULT 0,
	PRIMARY KEY("id_configurationObjectFilter" AUTOINCREMENT)
);
