-- Object analysis database CheckDBObjectAnalysis.db (key connectionStringObjectAnalysisSqLite):
-- the object check settings per partition (lower-case name) and the objects seen, used by the
-- console (002), the security service (007) and the post-install step 001.
-- ConfigurationAlarm is read by column position (SELECT *): keep this column order.
CREATE TABLE "ConfigurationAlarm" (
	"id_configurationAlarm"	INTEGER NOT NULL,
	"fk_LPAR"	TEXT NOT NULL,
	"percWarningDimObject"	INTEGER NOT NULL DEFAULT 0,
	"percCriticalDimObject"	INTEGER NOT NULL DEFAULT 0,
	"MBWarningDimObject"	INTEGER NOT NULL DEFAULT 0,
	"MBCriticalDimObject"	INTEGER NOT NULL DEFAULT 0,
	"checkNewObject"	INTEGER NOT NULL DEFAULT 0,
	"checkDeletedObject"	INTEGER NOT NULL DEFAULT 0,
	"listMail"	TEXT NOT NULL DEFAULT '',
	"ReadObjectStart_hour"	TEXT NOT NULL DEFAULT '',
	PRIMARY KEY("id_configurationAlarm" AUTOINCREMENT)
);
CREATE TABLE "ObjectSize" (
	"id_objectSize"	INTEGER NOT NULL,
	"fk_LPAR"	TEXT NOT NULL,
	"OBJLONGSCHEMA"	TEXT,
	"OBJNAME"	TEXT,
	"OBJTYPE"	TEXT,
	"OBJOWNER"	TEXT,
	"OBJDEFINER"	TEXT,
	"OBJCREATED"	TEXT,
	"OBJSIZE_MB"	TEXT,
	"OBJSIZE_MB_prev"	TEXT,
	"OBJTEXT"	TEXT,
	"OBJLONGNAME"	TEXT,
	"LAST_USED_TIMESTAMP"	TEXT,
	"DAYS_USED_COUNT"	TEXT,
	"LAST_RESET_TIMESTAMP"	TEXT,
	"IASP_NUMBER"	TEXT,
	"OBJATTRIBUTE"	TEXT,
	"TEXT"	TEXT,
	"SQL_OBJECT_TYPE"	TEXT,
	"timewritten"	TEXT,
	"timewritten_prev"	TEXT,
	"new_object"	INTEGER DEFAULT 0,
	"exist"	INTEGER DEFAULT 0,
	"OBJLIB"	TEXT,
	PRIMARY KEY("id_objectSize" AUTOINCREMENT)
);
