/*
 * Creates the workflow tables WFSharedDocs, WFSessions, WFRule, WFRstMgr, WFRestrictions, WFRestr1
 * and WFRH under the schema prefix GXflowDBSchemaPrefix, plus secondary indexes on all of them
 * except WFRule and WFRestrictions. Each method first tries a plain CREATE TABLE. If that throws,
 * it works through DROP TABLE, then DROP VIEW, then DROP FUNCTION on the same name, and creates
 * the table again. Index creation follows the same pattern with DROP INDEX and a repeat CREATE
 * INDEX. All the methods share the inherited command field RGZ and the data store dsDefault,
 * building a fresh command for every statement. Within a method the table is always created before
 * its indexes.
 */
using GeneXus.Data.ADO;
/// <summary>
/// WFCreateTablesReorg
/// </summary>
namespace GXflow.Programs {
   public partial class reorg:GeneXus.Reorg.GXReorganization{
      /// <summary>
      /// Create WFSharedDocs
      /// </summary>
      public void CreateWFSharedDocs()
      {
         // Holds the SQL text of the statement being built. It is reassigned before every command
         // is constructed, so the initial empty value is never executed.
         string strStmt="";
         try
         {
            // The primary key is the pair of columns, so (5, 7) and (5, 8) can coexist but a
            // second (5, 7) is rejected. NUMERIC(10) allows up to ten digits, for example
            // 9999999999. With a prefix such as "APP." the statement reads " CREATE TABLE
            // APP.WFSharedDocs (...)".
            strStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFSharedDocs (WFShaInsDocId NUMERIC(10) NOT NULL , WFInsPrcId NUMERIC(10) NOT NULL , PRIMARY KEY(WFShaInsDocId, WFInsPrcId))  ";
            // A new command object is built for each statement from the default data store's
            // connection. Drop is then called once the statement has run, which is why every step
            // repeats this construct, mask, execute and drop sequence.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            // Create and first-level drop statements use GX_NOMASK combined with GX_MASKLOOPLOCK.
            // The DROP FUNCTION and DROP INDEX steps swap GX_NOMASK for GX_MASKNOTFOUND.
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // The bare catch reacts to any failure of the first CREATE TABLE, not just a name
            // clash. The object holding this name is removed by trying DROP TABLE, then DROP VIEW,
            // then DROP FUNCTION, each attempted only when the previous one throws.
            try
            {
               // Dropping an existing table here discards all its rows. The later CREATE TABLE
               // leaves WFSharedDocs empty.
               strStmt = " DROP TABLE "+GXflowDBSchemaPrefix+"WFSharedDocs ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Reached only when DROP TABLE threw, for example because the name belongs to a
                  // view rather than a table.
                  strStmt = " DROP VIEW "+GXflowDBSchemaPrefix+"WFSharedDocs CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // This is the last fallback in the chain. Its empty catch swallows any error,
                     // so control always continues to the repeat CREATE TABLE below.
                     strStmt = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFSharedDocs CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // The statement must stay identical to the first CREATE TABLE above. It is not wrapped
            // in a try, so if it fails again the exception leaves CreateWFSharedDocs and the index
            // step never runs.
            strStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFSharedDocs (WFShaInsDocId NUMERIC(10) NOT NULL , WFInsPrcId NUMERIC(10) NOT NULL , PRIMARY KEY(WFShaInsDocId, WFInsPrcId))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // The index is created in its own try block after the table block. It therefore runs
         // whether the table was created on the first attempt or rebuilt in the catch.
         try
         {
            // WFInsPrcId is the second column of the primary key. Because the key index leads with
            // WFShaInsDocId, this separate index serves lookups that filter on WFInsPrcId alone.
            strStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFSHAREDDOCS1 ON "+GXflowDBSchemaPrefix+"WFSharedDocs (WFInsPrcId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // If the first CREATE INDEX threw, any existing index of this name is dropped before a
            // retry. This DROP INDEX sits outside any try, so an exception from it propagates out
            // of the method and skips the repeat CREATE INDEX.
            strStmt = " DROP INDEX "+GXflowDBSchemaPrefix+"IWFSHAREDDOCS1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Must match the CREATE INDEX text in the try block. A failure here also propagates to
            // the caller.
            strStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFSHAREDDOCS1 ON "+GXflowDBSchemaPrefix+"WFSharedDocs (WFInsPrcId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Create WFSessions
      /// </summary>
      public void CreateWFSessions()
      {
         // Holds each SQL statement in turn. It is reassigned before every command, as in
         // CreateWFSharedDocs.
         string strStmt="";
         try
         {
            // WFSH alone is the primary key, so each value of it can appear once. WFSHVal is
            // NUMERIC(1), which holds a single digit such as 0 or 1. WFSHConTime uses DATE.
            // WFUsrCod allows up to 100 characters and WFSH up to 200.
            strStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFSessions (WFSH NVARCHAR2(200) NOT NULL , WFUsrCod NVARCHAR2(100) NOT NULL , WFSHConTime DATE NOT NULL , WFSHVal NUMERIC(1) NOT NULL , PRIMARY KEY(WFSH))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Any failure of the first CREATE TABLE falls into this drop chain: table, then view,
            // then function. This mirrors CreateWFSharedDocs, and the existing rows are lost when
            // the table drop succeeds.
            try
            {
               strStmt = " DROP TABLE "+GXflowDBSchemaPrefix+"WFSessions ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  strStmt = " DROP VIEW "+GXflowDBSchemaPrefix+"WFSessions CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // This innermost attempt uses GX_MASKNOTFOUND, and its empty catch discards
                     // any error so the repeat CREATE TABLE is always reached.
                     strStmt = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFSessions CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Keep this text in step with the CREATE TABLE in the try block. This call is
            // unguarded, so a second failure ends CreateWFSessions before either index is built.
            strStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFSessions (WFSH NVARCHAR2(200) NOT NULL , WFUsrCod NVARCHAR2(100) NOT NULL , WFSHConTime DATE NOT NULL , WFSHVal NUMERIC(1) NOT NULL , PRIMARY KEY(WFSH))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Rows are ordered by user, then WFSHVal, then WFSHConTime newest first. For one user
            // and one WFSHVal, the most recent WFSHConTime comes first in the index.
            strStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFSH1 ON "+GXflowDBSchemaPrefix+"WFSessions (WFUsrCod ,WFSHVal ,WFSHConTime DESC) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Runs only after the first CREATE INDEX failed. It is not wrapped in a try, so a
            // throw here leaves the method before UWFSH2 is attempted.
            strStmt = " DROP INDEX "+GXflowDBSchemaPrefix+"UWFSH1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            strStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFSH1 ON "+GXflowDBSchemaPrefix+"WFSessions (WFUsrCod ,WFSHVal ,WFSHConTime DESC) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // The second index has its own try block, so it is attempted whether UWFSH1 was created
         // directly or rebuilt.
         try
         {
            // A single-column index on WFSHConTime, separate from the composite UWFSH1 where this
            // column comes last.
            strStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFSH2 ON "+GXflowDBSchemaPrefix+"WFSessions (WFSHConTime ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // The same drop-then-recreate recovery as for UWFSH1. The DROP INDEX is unguarded, so
            // its exception propagates to the caller.
            strStmt = " DROP INDEX "+GXflowDBSchemaPrefix+"UWFSH2 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            strStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFSH2 ON "+GXflowDBSchemaPrefix+"WFSessions (WFSHConTime ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Create WFRule
      /// </summary>
      public void CreateWFRule()
      {
         // Holds each SQL statement before a command is built from it.
         string strStmt="";
         try
         {
            // The key (WFRuleUID, WFRuleVersion) lets one UID hold several versions, such as
            // versions 1 and 2, with WFRuleVersion limited to six digits, up to 999999. NCHAR(40)
            // is fixed length, so shorter values are blank-padded to 40 characters. WFRuleCode is
            // an NCLOB.
            strStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFRule (WFRuleUID NCHAR(40) NOT NULL , WFRuleVersion NUMERIC(6) NOT NULL , WFRulePrcUID NCHAR(40) NOT NULL , WFRuleCode NCLOB NOT NULL , PRIMARY KEY(WFRuleUID, WFRuleVersion))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Any failure of the first create leads here, where the table, view or function named
            // WFRule is removed before the table is recreated.
            try
            {
               strStmt = " DROP TABLE "+GXflowDBSchemaPrefix+"WFRule ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  strStmt = " DROP VIEW "+GXflowDBSchemaPrefix+"WFRule CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // The final fallback in the chain. Its empty catch ignores errors so that
                     // control reaches the repeat CREATE TABLE.
                     strStmt = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFRule CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Must match the CREATE TABLE in the try block. No index follows, so this is the last
            // statement CreateWFRule can run, and a failure here propagates out.
            strStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFRule (WFRuleUID NCHAR(40) NOT NULL , WFRuleVersion NUMERIC(6) NOT NULL , WFRulePrcUID NCHAR(40) NOT NULL , WFRuleCode NCLOB NOT NULL , PRIMARY KEY(WFRuleUID, WFRuleVersion))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Create WFRstMgr
      /// </summary>
      public void CreateWFRstMgr()
      {
         // Holds each SQL statement in turn for the command built from it.
         string strStmt="";
         try
         {
            // Both columns form the key, so a WFRstCod can pair with many WFRstMgrId values and
            // the reverse, but each pair appears once.
            strStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFRstMgr (WFRstCod NVARCHAR2(50) NOT NULL , WFRstMgrId NVARCHAR2(100) NOT NULL , PRIMARY KEY(WFRstCod, WFRstMgrId))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Entered on any failure of the first CREATE TABLE. It drops a table, view or function
            // of this name in that order, and existing rows go with the table.
            try
            {
               strStmt = " DROP TABLE "+GXflowDBSchemaPrefix+"WFRstMgr ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  strStmt = " DROP VIEW "+GXflowDBSchemaPrefix+"WFRstMgr CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // The last drop attempt uses GX_MASKNOTFOUND, and its errors are discarded by
                     // the empty catch.
                     strStmt = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFRstMgr CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Keep this identical to the CREATE TABLE in the try block. It is unguarded, so a
            // failure skips the IWFRSTMGR index.
            strStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFRstMgr (WFRstCod NVARCHAR2(50) NOT NULL , WFRstMgrId NVARCHAR2(100) NOT NULL , PRIMARY KEY(WFRstCod, WFRstMgrId))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // WFRstMgrId is the second key column. This index serves lookups by WFRstMgrId without
            // WFRstCod.
            strStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFRSTMGR ON "+GXflowDBSchemaPrefix+"WFRstMgr (WFRstMgrId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // An existing IWFRSTMGR is removed before the retry. This DROP INDEX is outside any
            // try, so its exception reaches the caller.
            strStmt = " DROP INDEX "+GXflowDBSchemaPrefix+"IWFRSTMGR ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            strStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFRSTMGR ON "+GXflowDBSchemaPrefix+"WFRstMgr (WFRstMgrId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Create WFRestrictions
      /// </summary>
      public void CreateWFRestrictions()
      {
         // Holds each SQL statement before a command is built from it.
         string strStmt="";
         try
         {
            // WFRstCod alone is the key. WFRstType is a single fixed character (NCHAR(1)),
            // WFRstDet holds one digit (NUMERIC(1)), and WFRstDsc allows up to 254 characters.
            strStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFRestrictions (WFRstCod NVARCHAR2(50) NOT NULL , WFRstDsc NVARCHAR2(254) NOT NULL , WFRstType NCHAR(1) NOT NULL , WFRstDet NUMERIC(1) NOT NULL , PRIMARY KEY(WFRstCod))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Reached on any failure of the first create. It tries DROP TABLE, then DROP VIEW,
            // then DROP FUNCTION, each only when the previous one threw.
            try
            {
               strStmt = " DROP TABLE "+GXflowDBSchemaPrefix+"WFRestrictions ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  strStmt = " DROP VIEW "+GXflowDBSchemaPrefix+"WFRestrictions CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // The last fallback in the chain. Its empty catch lets control fall through
                     // to the repeat create.
                     strStmt = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFRestrictions CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Must match the CREATE TABLE in the try block. No index is created for
            // WFRestrictions, so this unguarded statement ends the method or propagates its
            // failure.
            strStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFRestrictions (WFRstCod NVARCHAR2(50) NOT NULL , WFRstDsc NVARCHAR2(254) NOT NULL , WFRstType NCHAR(1) NOT NULL , WFRstDet NUMERIC(1) NOT NULL , PRIMARY KEY(WFRstCod))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Create WFRestr1
      /// </summary>
      public void CreateWFRestr1()
      {
         // Holds each SQL statement before a command is built from it.
         string strStmt="";
         try
         {
            // WFRstValDsc is the only column in these statements without NOT NULL, so rows may
            // omit it. The key (WFRstCod, WFRstValue) allows many values per code, each once.
            strStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFRestr1 (WFRstCod NVARCHAR2(50) NOT NULL , WFRstValue NVARCHAR2(50) NOT NULL , WFRstValDsc NVARCHAR2(254) , PRIMARY KEY(WFRstCod, WFRstValue))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Any failure of the first create starts this drop chain for the table, view or
            // function named WFRestr1, and existing rows are discarded with the table.
            try
            {
               strStmt = " DROP TABLE "+GXflowDBSchemaPrefix+"WFRestr1 ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  strStmt = " DROP VIEW "+GXflowDBSchemaPrefix+"WFRestr1 CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // The innermost drop uses GX_MASKNOTFOUND. Its empty catch swallows errors so
                     // the table is still recreated below.
                     strStmt = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFRestr1 CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Keep this in step with the first CREATE TABLE. A failure here propagates out and
            // UWFREST1 is never created.
            strStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFRestr1 (WFRstCod NVARCHAR2(50) NOT NULL , WFRstValue NVARCHAR2(50) NOT NULL , WFRstValDsc NVARCHAR2(254) , PRIMARY KEY(WFRstCod, WFRstValue))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // WFRstValue is the second key column. This index covers queries on WFRstValue alone.
            strStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFREST1 ON "+GXflowDBSchemaPrefix+"WFRestr1 (WFRstValue ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drops an existing UWFREST1 before the retry. It is outside any try, so an exception
            // ends the method.
            strStmt = " DROP INDEX "+GXflowDBSchemaPrefix+"UWFREST1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            strStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFREST1 ON "+GXflowDBSchemaPrefix+"WFRestr1 (WFRstValue ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Create WFRH
      /// </summary>
      public void CreateWFRH()
      {
         // Holds each SQL statement before a command is built from it.
         string strStmt="";
         try
         {
            // Each row pairs a WFParRolCod with a WFChiRolCod, both up to six digits. The pair (3,
            // 8) can exist alongside (3, 9), but (3, 8) cannot be inserted twice.
            strStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFRH (WFParRolCod NUMERIC(6) NOT NULL , WFChiRolCod NUMERIC(6) NOT NULL , PRIMARY KEY(WFParRolCod, WFChiRolCod))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Any failure of the first create leads here. A table, view or function named WFRH is
            // dropped in that order before the table is rebuilt.
            try
            {
               strStmt = " DROP TABLE "+GXflowDBSchemaPrefix+"WFRH ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  strStmt = " DROP VIEW "+GXflowDBSchemaPrefix+"WFRH CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // The final fallback uses GX_MASKNOTFOUND, and the empty catch after it
                     // ignores any error.
                     strStmt = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFRH CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Must match the CREATE TABLE in the try block. It is not guarded, so a second failure
            // leaves the method before IWFRH3 is created.
            strStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFRH (WFParRolCod NUMERIC(6) NOT NULL , WFChiRolCod NUMERIC(6) NOT NULL , PRIMARY KEY(WFParRolCod, WFChiRolCod))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // WFChiRolCod is the second key column. This index serves lookups by WFChiRolCod, for
            // example finding every WFParRolCod paired with child code 8.
            strStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFRH3 ON "+GXflowDBSchemaPrefix+"WFRH (WFChiRolCod ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Removes an existing IWFRH3 before the retry. This statement is unguarded, so its
            // exception propagates and the recreate below is skipped.
            strStmt = " DROP INDEX "+GXflowDBSchemaPrefix+"IWFRH3 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Must repeat the CREATE INDEX text from the try block. A failure here also propagates
            // to the caller.
            strStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFRH3 ON "+GXflowDBSchemaPrefix+"WFRH (WFChiRolCod ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,strStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
   }
}
