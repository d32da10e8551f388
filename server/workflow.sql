-- The workflow's tables (issue 19), for the database its programs' settings name
-- (programs/apwfcleanhistory/App.config and the others beside it: "workflow");
-- server/start creates that database and runs this. The workflow's own reorganization programs
-- (170, 195, 328, 607) are written for other DBMSs (Oracle, DB2, Informix, SQL Server DDL), so
-- these are the plainest tables the cursors of apwfcleanhistory, apwfcleandocuments and
-- apwfgetversion use: each with the columns those cursors read, write or select by, typed as the
-- cursors bind them (ids numeric(10), versions integer, states and languages char).

-- Process instances: an ended one (WFInsPrcEnd set) older than the date is cleaned with all below.
CREATE TABLE IF NOT EXISTS "WFInstPrc" (
  "WFInsPrcId" numeric(10) PRIMARY KEY,
  "WFInsPrcEnd" timestamp,
  "WFInsPrcSta" char(1) NOT NULL,
  "WFInsPrcOSta" smallint NOT NULL
);
-- Rows of an instance, deleted with it.
CREATE TABLE IF NOT EXISTS "WFPIComments" ("WFPICommId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFAttSValues" ("WFInsPrcId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFAttBValues" ("WFInsPrcId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFInsPrcAttibutes" ("WFInsPrcId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFInsTask" ("WFITInsPrcId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFPrcIns" ("WFInsPrcId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFPIRstUsers" ("WFPIRstInstPrcId" numeric(10) NOT NULL);
-- Work items of an instance, and their rows.
CREATE TABLE IF NOT EXISTS "WFWrkItems" (
  "WFItemId" numeric(10) PRIMARY KEY,
  "WFInsPrcId" numeric(10) NOT NULL
);
CREATE TABLE IF NOT EXISTS "WFWIComments" ("WFCommId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFItemDoc" ("WFItemId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFWrkItemAttributes" ("WFItemId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFIncomings" ("WFItemId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFOutgoings" ("WFItemId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFConditionals" ("WFCndNetItemId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFOptionals" ("WFOptNetItemId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFWrkClb" ("WFWrkClbItemId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFWrkUsers" ("WFWrkUsrItemId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFWorklist" ("WFWrkLstItemId" numeric(10) NOT NULL);
-- Documents of an instance and their contents.
CREATE TABLE IF NOT EXISTS "WFDocInst" (
  "WFInsPrcId" numeric(10) NOT NULL,
  "WFInsDocId" numeric(10) NOT NULL,
  "WFInsDocLng" char(3) NOT NULL,
  "WFInsDocVer" integer NOT NULL,
  PRIMARY KEY ("WFInsPrcId", "WFInsDocId", "WFInsDocLng", "WFInsDocVer")
);
CREATE TABLE IF NOT EXISTS "CACon" (
  "CAConId" numeric(10) NOT NULL,
  "CAConLng" char(3) NOT NULL,
  "CAConVers" integer NOT NULL,
  PRIMARY KEY ("CAConId", "CAConLng", "CAConVers")
);
CREATE TABLE IF NOT EXISTS "CAConBlob" (
  "CAConId" numeric(10) NOT NULL,
  "CAConLng" char(3) NOT NULL,
  "CAConVers" integer NOT NULL
);
-- A document version flagged deleted (CAConDel = 1) has its stored blobs (CAConBlobId) removed by
-- apwfcleandocuments.
ALTER TABLE "CACon" ADD COLUMN IF NOT EXISTS "CAConDel" smallint NOT NULL DEFAULT 0;
ALTER TABLE "CAConBlob" ADD COLUMN IF NOT EXISTS "CAConBlobId" smallint NOT NULL DEFAULT 0;
-- Events older than the date, and their rows.
CREATE TABLE IF NOT EXISTS "WFEvents" (
  "WFEvnId" numeric(10) PRIMARY KEY,
  "WFEvnTime" timestamp NOT NULL
);
CREATE TABLE IF NOT EXISTS "WFEvnAss" ("WFAssEvnId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFEvnData" ("WFDtaEvnId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFEvnPtys" ("WFPtyEvnId" numeric(10) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFEvnState" ("WFStaEvnId" numeric(10) NOT NULL);
-- Sessions, failed sign-ins and passwords older than the date.
CREATE TABLE IF NOT EXISTS "WFSessions" ("WFSHConTime" timestamp NOT NULL);
CREATE TABLE IF NOT EXISTS "WFFailAut" ("WFFailAutTime" timestamp NOT NULL);
CREATE TABLE IF NOT EXISTS "WFPasswords" ("WFUsrPwdDate" timestamp NOT NULL);
-- The preferences (apwfgetversion reads the version stored under id 1230). The workflow's DB2-style
-- cursors name this table and its columns unquoted, so they are PostgreSQL's folded names.
CREATE TABLE IF NOT EXISTS WFPref (
  WFPrefId smallint PRIMARY KEY,
  WFPrefValue varchar(100) NOT NULL
);
-- The preferences' other columns, which 454's pwfgetserverpreferences lists (with defaults, so that
-- the rows the other programs write by id and value alone stay valid; is-password may be null).
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefType char(1) NOT NULL DEFAULT '';
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefName varchar(100) NOT NULL DEFAULT '';
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefDsc varchar(254) NOT NULL DEFAULT '';
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefVis char(1) NOT NULL DEFAULT '';
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefDepId smallint NOT NULL DEFAULT 0;
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefDepVal varchar(100) NOT NULL DEFAULT '';
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefDefValue varchar(100) NOT NULL DEFAULT '';
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefDef char(1) NOT NULL DEFAULT '';
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefIsPwd char(1);
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefCtrlType char(1) NOT NULL DEFAULT '';
-- The cursors written for SQL Server name the preferences "WFPref" with its columns quoted
-- ([WFPrefId], [WFPrefValue]: 778's pwfsendsmtp reads the mail server's settings so); this view
-- gives them the same table under those names.
CREATE OR REPLACE VIEW "WFPref" AS SELECT WFPrefId AS "WFPrefId", WFPrefValue AS "WFPrefValue" FROM WFPref;
-- The roles (apwfxe3r3b gives each role with a blank identifier one made from its code). Its DB2
-- cursors name the table unquoted, as the workflow's own table-creating reorganization (607's
-- reorg.6.cs, written for Oracle) makes it, so it is PostgreSQL's folded name; the two columns its
-- cursors use are typed as that reorganization makes them (NUMERIC(6), NCHAR(40)).
CREATE TABLE IF NOT EXISTS WFRoles (
  WFRolCod numeric(6) PRIMARY KEY,
  WFRolUID char(40) NOT NULL
);
-- The numerators and the document actions, which the business components twfnumerator_bc and
-- twfdocactions_bc load and save (their helpers are written for SQL Server: quoted names), typed as
-- the workflow's reorganization makes WFNumerator (NCHAR(3), NUMERIC(4), NUMERIC(10), NUMERIC(6)) and
-- as the tree's statements bind the document actions' id (SMALLINT) and description (CHAR(50)); the
-- document task roles and document roles carry only the columns the action's delete check reads.
CREATE TABLE IF NOT EXISTS "WFNumerator" (
  "WFNumCod" char(3) PRIMARY KEY,
  "WFNum4LastAssig" numeric(4),
  "WFNum10LastAssig" numeric(10),
  "WFNumRoleLastAssig" numeric(6) NOT NULL
);
CREATE TABLE IF NOT EXISTS "WFDocActions" (
  "WFDocAcnId" smallint PRIMARY KEY,
  "WFDocAcnDsc" char(50) NOT NULL
);
CREATE TABLE IF NOT EXISTS "WFDocTs1" ("WFPrcId" numeric(6) NOT NULL, "WFDocAppId" numeric(10) NOT NULL,
  "WFDocId" numeric(10) NOT NULL, "WFDocTTaskCod" smallint NOT NULL, "WFDocTRolCod" numeric(6) NOT NULL,
  "WFDocAcnId" smallint NOT NULL);
CREATE TABLE IF NOT EXISTS "WFDocRo1" ("WFPrcId" numeric(6) NOT NULL, "WFDocAppId" numeric(10) NOT NULL,
  "WFDocId" numeric(10) NOT NULL, "WFDocRRolCod" numeric(6) NOT NULL, "WFDocAcnId" smallint NOT NULL);
-- The applications' parameter mappings of the tasks, which the business component twftaskappmap_bc
-- loads and saves (written for SQL Server), typed as the workflow's reorganization makes WFTaskAppMap
-- (NUMERIC(6), NUMERIC(4), NCHAR(40), NUMERIC(4), NCHAR(50)); the tasks, the process attributes and
-- the applications' parameters carry only the key columns its existence checks read.
CREATE TABLE IF NOT EXISTS "WFTaskAppMap" ("WFPrcId" numeric(6) NOT NULL, "WFTaskCod" smallint NOT NULL,
  "WFAppUID" char(40) NOT NULL, "WFAppParmIndex" smallint NOT NULL, "WFAttId" char(50) NOT NULL,
  PRIMARY KEY ("WFPrcId", "WFTaskCod", "WFAppUID", "WFAppParmIndex"));
CREATE TABLE IF NOT EXISTS "WFTask" ("WFPrcId" numeric(6) NOT NULL, "WFTaskCod" smallint NOT NULL,
  PRIMARY KEY ("WFPrcId", "WFTaskCod"));
CREATE TABLE IF NOT EXISTS "WFAttributes" ("WFPrcId" numeric(6) NOT NULL, "WFAttId" char(50) NOT NULL,
  PRIMARY KEY ("WFPrcId", "WFAttId"));
CREATE TABLE IF NOT EXISTS "WFAppParm" ("WFAppUID" char(40) NOT NULL, "WFAppParmIndex" smallint NOT NULL,
  PRIMARY KEY ("WFAppUID", "WFAppParmIndex"));
-- The applications with their parameters, which the business component twfapp_bc loads and saves
-- (written for SQL Server), typed as the workflow's reorganization makes WFApp and WFAppParm (NCHAR(40),
-- NVARCHAR2(254), NCHAR(254), NCHAR(256), NVARCHAR2(100), NUMERIC(1), NUMERIC(1), NCHAR(1); the
-- parameter's NVARCHAR2(100), NCHAR(1), NCHAR(1), with defaults for the rows written by key alone);
-- the dynamic applications, rules and task applications carry the key columns and the application's
-- UID that its delete checks read (WFDynAppUID and WFRuleUID stand for WFAppUID).
CREATE TABLE IF NOT EXISTS "WFApp" ("WFAppUID" char(40) PRIMARY KEY, "WFAppUrl" varchar(254) NOT NULL,
  "WFAppFullName" char(254) NOT NULL, "WFAppFileName" char(256) NOT NULL, "WFAppProjName" varchar(100) NOT NULL,
  "WFAppIsRule" numeric(1) NOT NULL, "WFAppEncParms" numeric(1) NOT NULL, "WFAppType" char(1) NOT NULL);
ALTER TABLE "WFAppParm" ADD COLUMN IF NOT EXISTS "WFAppParmName" varchar(100) NOT NULL DEFAULT '';
ALTER TABLE "WFAppParm" ADD COLUMN IF NOT EXISTS "WFAppParmType" char(1) NOT NULL DEFAULT '';
ALTER TABLE "WFAppParm" ADD COLUMN IF NOT EXISTS "WFAppParmInOut" char(1) NOT NULL DEFAULT '';
CREATE TABLE IF NOT EXISTS "WFDynApp" ("WFDynAppUID" char(40) NOT NULL, "WFDynAppVersion" smallint NOT NULL,
  PRIMARY KEY ("WFDynAppUID", "WFDynAppVersion"));
CREATE TABLE IF NOT EXISTS "WFRule" ("WFRuleUID" char(40) NOT NULL, "WFRuleVersion" numeric(6) NOT NULL,
  PRIMARY KEY ("WFRuleUID", "WFRuleVersion"));
CREATE TABLE IF NOT EXISTS "WFTaskApp" ("WFPrcId" numeric(6) NOT NULL, "WFTaskCod" smallint NOT NULL,
  "WFTaskAppPlatform" char(1) NOT NULL, "WFTaskAppType" char(1) NOT NULL, "WFAppUID" char(40) NOT NULL,
  PRIMARY KEY ("WFPrcId", "WFTaskCod", "WFTaskAppPlatform", "WFTaskAppType"));
-- The notification templates with their recipients, which twfnotificationtemplates_bc loads and saves,
-- and the notifications that name a template, as the workflow's reorganization makes WFNotTpl
-- (NUMERIC(4), NVARCHAR2(100), NCLOB, NCHAR(255), NCLOB, the parent's id NUMERIC(4) or null), WFNotTpl1
-- (NCHAR(100), NCHAR(1), NCHAR(2)) and WFNotifications (NCHAR(40), NUMERIC(2), NUMERIC(2), NUMERIC(4)).
CREATE TABLE IF NOT EXISTS "WFNotTpl" ("WFNotTplId" numeric(4) PRIMARY KEY, "WFNotTplName" varchar(100) NOT NULL,
  "WFNotTplDsc" text NOT NULL, "WFNotTplSub" char(255) NOT NULL, "WFNotTplBody" text NOT NULL, "WFParNotTplId" numeric(4));
CREATE TABLE IF NOT EXISTS "WFNotTpl1" ("WFNotTplId" numeric(4) NOT NULL, "WFNotTplRcpId" char(100) NOT NULL,
  "WFNotTplRcpType" char(1) NOT NULL, "WFNotTplRcpPos" char(2) NOT NULL, PRIMARY KEY ("WFNotTplId", "WFNotTplRcpId"));
CREATE TABLE IF NOT EXISTS "WFNotifications" ("WFNotObjId" char(40) NOT NULL, "WFNotObjType" numeric(2) NOT NULL,
  "WFNotTrigger" numeric(2) NOT NULL, "WFNotTplId" numeric(4) NOT NULL, PRIMARY KEY ("WFNotObjId", "WFNotObjType", "WFNotTrigger"));
-- The document roles and document task roles with their actions, which twfdocrol_bc and twfdoctskrol_bc
-- load and save, with the columns the workflow's conversions (473) read and write, typed as the rows of
-- WFDocRo1 and WFDocTs1 above (the action's requirement, WFAcnReq, CHAR(1) as 473 binds it); the process
-- (name NCHAR(100)), the document and the task (name NVARCHAR2(100), may be null) carry their key columns
-- and the names those components read; the roles gain their description (NVARCHAR2(100)), which the
-- components read unquoted as the table is named above.
CREATE TABLE IF NOT EXISTS "WFDocRol" ("WFPrcId" numeric(6) NOT NULL, "WFDocAppId" numeric(10) NOT NULL,
  "WFDocId" numeric(10) NOT NULL, "WFDocRRolCod" numeric(6) NOT NULL,
  PRIMARY KEY ("WFPrcId", "WFDocAppId", "WFDocId", "WFDocRRolCod"));
CREATE TABLE IF NOT EXISTS "WFDocTskRol" ("WFPrcId" numeric(6) NOT NULL, "WFDocAppId" numeric(10) NOT NULL,
  "WFDocId" numeric(10) NOT NULL, "WFDocTTaskCod" smallint NOT NULL, "WFDocTRolCod" numeric(6) NOT NULL,
  PRIMARY KEY ("WFPrcId", "WFDocAppId", "WFDocId", "WFDocTTaskCod", "WFDocTRolCod"));
ALTER TABLE "WFDocTs1" ADD COLUMN IF NOT EXISTS "WFAcnReq" char(1) NOT NULL DEFAULT '';
CREATE TABLE IF NOT EXISTS "WFProcess" ("WFPrcId" numeric(6) PRIMARY KEY, "WFPrcName" char(100) NOT NULL);
CREATE TABLE IF NOT EXISTS "WFDoc" ("WFPrcId" numeric(6) NOT NULL, "WFDocAppId" numeric(10) NOT NULL,
  "WFDocId" numeric(10) NOT NULL, PRIMARY KEY ("WFPrcId", "WFDocAppId", "WFDocId"));
ALTER TABLE "WFTask" ADD COLUMN IF NOT EXISTS "WFTaskName" varchar(100);
ALTER TABLE WFRoles ADD COLUMN IF NOT EXISTS WFRolDsc varchar(100) NOT NULL DEFAULT '';
-- The calendars with their working hours and holidays, which twfcalendars_bc loads and saves, as the
-- workflow's reorganization makes WFCalendars (NUMERIC(4), NVARCHAR2(100), NVARCHAR2(254)), WFWork
-- (NUMERIC(1), NCHAR(8), NUMERIC(1), NCHAR(8)), WFHolidays (NUMERIC(2), NUMERIC(2)) and WFFHolidays
-- (DATE); its delete checks read the calendar of the users (WFUsrCod NCHAR(40), WFCalId NUMERIC(4) or
-- null), of the processes (WFCalId) and of the process instances (WFInsPrcCal NUMERIC(4)).
CREATE TABLE IF NOT EXISTS "WFCalendars" ("WFCalId" numeric(4) PRIMARY KEY, "WFCalName" varchar(100), "WFCalDsc" varchar(254));
CREATE TABLE IF NOT EXISTS "WFWork" ("WFCalId" numeric(4) NOT NULL, "WFWrkDayBegin" numeric(1) NOT NULL,
  "WFWrkHourBegin" char(8) NOT NULL, "WFWrkDayEnd" numeric(1) NOT NULL, "WFWrkHourEnd" char(8) NOT NULL,
  PRIMARY KEY ("WFCalId", "WFWrkDayBegin", "WFWrkHourBegin", "WFWrkDayEnd"));
CREATE TABLE IF NOT EXISTS "WFHolidays" ("WFCalId" numeric(4) NOT NULL, "WFHolMonth" numeric(2) NOT NULL,
  "WFHolDay" numeric(2) NOT NULL, PRIMARY KEY ("WFCalId", "WFHolMonth", "WFHolDay"));
CREATE TABLE IF NOT EXISTS "WFFHolidays" ("WFCalId" numeric(4) NOT NULL, "WFHolDate" date NOT NULL,
  PRIMARY KEY ("WFCalId", "WFHolDate"));
CREATE TABLE IF NOT EXISTS "WFUsers" ("WFUsrCod" char(40) PRIMARY KEY, "WFCalId" numeric(4));
ALTER TABLE "WFProcess" ADD COLUMN IF NOT EXISTS "WFCalId" numeric(4);
ALTER TABLE "WFInstPrc" ADD COLUMN IF NOT EXISTS "WFInsPrcCal" numeric(4) NOT NULL DEFAULT 0;
-- The tables apwfxr0 empties (it locks and deletes them whole, named unquoted: PostgreSQL's folded
-- names), with their key columns as the workflow's reorganization makes them (WFPref1: WFPrefId,
-- WFPrefVal; WFCApp: NCHAR(100); WFCAppAct: NCHAR(100), NCHAR(100); WFActions: NCHAR(100); WFLanguage:
-- NCHAR(3)); the tasks' roles (WFTask1: NUMERIC(6), NUMERIC(4), NUMERIC(6)) and the roles' other
-- columns (NVARCHAR2(100), NUMERIC(1), NVARCHAR2(254)), which it reads, moves and inserts.
CREATE TABLE IF NOT EXISTS WFPref1 (WFPrefId smallint NOT NULL, WFPrefVal varchar(1000) NOT NULL, PRIMARY KEY (WFPrefId, WFPrefVal));
CREATE TABLE IF NOT EXISTS WFCApp (WFCAppId char(100) PRIMARY KEY);
CREATE TABLE IF NOT EXISTS WFCAppAct (WFCAppId char(100) NOT NULL, WFActId char(100) NOT NULL, PRIMARY KEY (WFCAppId, WFActId));
CREATE TABLE IF NOT EXISTS WFActions (WFActId char(100) PRIMARY KEY);
CREATE TABLE IF NOT EXISTS WFLanguage (WFLngId char(3) PRIMARY KEY);
CREATE TABLE IF NOT EXISTS WFTask1 (WFPrcId numeric(6) NOT NULL, WFTaskCod smallint NOT NULL, WFRolCod numeric(6) NOT NULL,
  PRIMARY KEY (WFPrcId, WFTaskCod, WFRolCod));
ALTER TABLE WFRoles ADD COLUMN IF NOT EXISTS WFRolExtId varchar(100) NOT NULL DEFAULT '';
ALTER TABLE WFRoles ADD COLUMN IF NOT EXISTS WFRolDel numeric(1) NOT NULL DEFAULT 0;
ALTER TABLE WFRoles ADD COLUMN IF NOT EXISTS WFRolDesc varchar(254) NOT NULL DEFAULT '';
-- What apwfloaduserdataxml loads besides the calendars and templates: the settings' other columns
-- (CHAR(1), CHAR(20), NUMERIC(4): with defaults, so that the rows others write by id and value stay
-- valid), the allowed values' text and order (NCHAR(20), NUMERIC(4)), and the organizational unit
-- definitions and their values (NVARCHAR2(50), NVARCHAR2(254), NCHAR(1), NUMERIC(1)), named unquoted.
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefEnb char(1) NOT NULL DEFAULT '';
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefScope char(20) NOT NULL DEFAULT '';
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefGrpId smallint NOT NULL DEFAULT 0;
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefOrder smallint NOT NULL DEFAULT 0;
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefEnbDef char(1) NOT NULL DEFAULT '';
ALTER TABLE WFPref ADD COLUMN IF NOT EXISTS WFPrefPro char(1) NOT NULL DEFAULT '';
ALTER TABLE WFPref1 ADD COLUMN IF NOT EXISTS WFPrefText char(20) NOT NULL DEFAULT '';
ALTER TABLE WFPref1 ADD COLUMN IF NOT EXISTS WFPrefValOrder smallint NOT NULL DEFAULT 0;
CREATE TABLE IF NOT EXISTS WFRestrictions (WFRstCod varchar(50) PRIMARY KEY, WFRstDsc varchar(254) NOT NULL,
  WFRstType char(1) NOT NULL, WFRstDet numeric(1) NOT NULL);
CREATE TABLE IF NOT EXISTS WFRestr1 (WFRstCod varchar(50) NOT NULL, WFRstValue varchar(50) NOT NULL, WFRstValDsc varchar(254),
  PRIMARY KEY (WFRstCod, WFRstValue));
