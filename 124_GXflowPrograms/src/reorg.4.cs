/*
 * Rebuilds five workflow tables (WFProcess, WFProjProcess, WFRule, WFTaskApp and WFTaskDynAppMap)
 * into a new column layout, and every method follows the same sequence. It first creates a
 * temporary table under a GXA-numbered name; if that create throws, it drops any leftover copy and
 * creates it once more. A per-table conversion program then runs on the shared context. After
 * that, the old table is dropped, the temporary table is renamed to the old name, and the primary
 * key and indexes are added. All statements go through the one RGZ command field, which is rebuilt
 * and released for each statement, so they run strictly one after another.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
namespace GXflow.Programs
{
   public partial class reorg: GXReorganization
   {
      /// <summary>
      /// Rebuilds WFProcess in order: temporary table GXA0117, conversion, drop of the old table,
      /// rename, primary key on WFPrcId, then two indexes. Each step relies on the one before it,
      /// so the steps must not be reordered.
      /// </summary>
      public void ReorganizeWFProcess( )
      {
         // Holds the text of each SQL statement in turn; the same variable is overwritten for
         // every statement in this method.
         String GXv_char1;
         try
         {
            // New layout of the process table. The table name carries GXflowDBSchemaPrefix and the
            // statement ends with an IN clause naming the storage space. DECIMAL(7,1) columns such
            // as WFPrcFcy, WFPrcWrn and WFPrcDln hold seven digits with one after the point, so
            // they range up to 999999.9. WFPrcEstDur, DECIMAL(10), has no fractional part. The
            // same text is repeated in the catch block, so a column change must be made in both
            // copies.
            GXv_char1 = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0117 (WFPrcId INT NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated DateTime Year to Second NOT NULL , WFPrcUpdated DateTime Year to Second NOT NULL , WFPrcAuthor CHAR(40) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy DECIMAL( 7, 1) NOT NULL , WFPrcEstDur DECIMAL( 10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn DECIMAL( 7, 1) NOT NULL , WFPrcDln DECIMAL( 7, 1) NOT NULL , WFPrcIncPty SMALLINT , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(40) , WFCalId SMALLINT , WFPrcAbortApp CHAR(100) , WFPrcVerId INT NOT NULL , WFPrcXML TEXT NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst SMALLINT ) IN testpg16  ";
            // A fresh command is built on the default data store's connection for every statement,
            // replacing whatever RGZ held before.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char1,dsDefault, 0, true, false, null);
            // Creates are flagged with GX_MASKOBJEXIST together with GX_MASKLOOPLOCK; every
            // CREATE, RENAME and ALTER in this class uses this pair.
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            // Releases the command before RGZ is reassigned, so each statement is finished before
            // the next one is built.
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Reached only if the first create threw, for example because a GXA0117 table from an
            // earlier run is still there. The drop carries GX_MASKNOTFOUND instead of the create
            // mask.
            GXv_char1 = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0117 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char1,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // The retry is not wrapped in a try, so a second failure here leaves the method before
            // the conversion runs and before the old WFProcess table is touched.
            GXv_char1 = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0117 (WFPrcId INT NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated DateTime Year to Second NOT NULL , WFPrcUpdated DateTime Year to Second NOT NULL , WFPrcAuthor CHAR(40) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy DECIMAL( 7, 1) NOT NULL , WFPrcEstDur DECIMAL( 10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn DECIMAL( 7, 1) NOT NULL , WFPrcDln DECIMAL( 7, 1) NOT NULL , WFPrcIncPty SMALLINT , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(40) , WFCalId SMALLINT , WFPrcAbortApp CHAR(100) , WFPrcVerId INT NOT NULL , WFPrcXML TEXT NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst SMALLINT ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char1,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs while both the old WFProcess table and GXA0117 exist, so it must stay between the
         // create above and the drop below.
         new GXflow.Programs.wfprocessconversion(context).execute();
         // The old table is dropped only after the conversion returns. If the conversion throws,
         // this line is never reached and the old table stays in place.
         GXv_char1 = " DROP TABLE " + GXflowDBSchemaPrefix + "WFProcess ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char1,dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The rename must follow the drop, since WFProcess would otherwise still be taken. The
         // target name is written without GXflowDBSchemaPrefix.
         GXv_char1 = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0117 TO WFProcess ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char1,dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The key is added only after the rename, so it is attached under the final table name.
         // Rows produced by the conversion with a repeated WFPrcId would make this statement fail.
         GXv_char1 = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFProcess ADD CONSTRAINT PRIMARY KEY(WFPrcId) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char1,dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // Keeps project, process name and version unique together. For example, project P with
            // process Approve may have versions 1 and 2, but a second row for P, Approve and
            // version 1 is rejected.
            GXv_char1 = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "UWFPRC1 ON " + GXflowDBSchemaPrefix + "WFProcess (WFPrcPrjName ,WFPrcName ,WFPrcVerId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char1,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Same recovery as for the table: if the first index create throws, the index is
            // dropped and created once more, and a failure on that second create is not caught.
            GXv_char1 = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFPRC1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char1,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            GXv_char1 = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "UWFPRC1 ON " + GXflowDBSchemaPrefix + "WFProcess (WFPrcPrjName ,WFPrcName ,WFPrcVerId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char1,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Plain, non-unique index on the calendar column WFCalId, so many processes may share
            // one WFCalId value.
            GXv_char1 = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFPROC1 ON " + GXflowDBSchemaPrefix + "WFProcess (WFCalId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char1,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            GXv_char1 = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFPROC1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char1,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            GXv_char1 = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFPROC1 ON " + GXflowDBSchemaPrefix + "WFProcess (WFCalId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char1,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Rebuilds WFProjProcess through temporary table GXA0121. It follows the same create,
      /// convert, drop, rename and key steps as ReorganizeWFProcess but adds no secondary indexes.
      /// </summary>
      public void ReorganizeWFProjProcess( )
      {
         String GXv_char2;
         try
         {
            // Both version columns are INT and WFPrjPrcNumLstVer is SMALLINT, all NOT NULL. The
            // statement text appears twice, here and in the catch block.
            GXv_char2 = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0121 (WFPrjName CHAR(100) NOT NULL , WFPrjPrcName CHAR(100) NOT NULL , WFPrjPrcActVer INT NOT NULL , WFPrjPrcLstVer INT NOT NULL , WFPrjPrcNumLstVer SMALLINT NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char2,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Clears a GXA0121 left behind so that the create below can be tried once more; an
            // exception from this second attempt is not caught.
            GXv_char2 = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0121 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char2,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            GXv_char2 = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0121 (WFPrjName CHAR(100) NOT NULL , WFPrjPrcName CHAR(100) NOT NULL , WFPrjPrcActVer INT NOT NULL , WFPrjPrcLstVer INT NOT NULL , WFPrjPrcNumLstVer SMALLINT NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char2,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Must run after GXA0121 exists and before WFProjProcess is dropped.
         new GXflow.Programs.wfprojprocessconversion(context).execute();
         GXv_char2 = " DROP TABLE " + GXflowDBSchemaPrefix + "WFProjProcess ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char2,dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Done after the drop so the name WFProjProcess is free.
         GXv_char2 = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0121 TO WFProjProcess ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char2,dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Two-column key: the same process name may appear under several projects, but only once
         // per project. For example, (Sales, Approve) and (HR, Approve) may both exist, while a
         // second (Sales, Approve) is rejected.
         GXv_char2 = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFProjProcess ADD CONSTRAINT PRIMARY KEY(WFPrjName, WFPrjPrcName) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char2,dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Rebuilds WFRule through temporary table GXA0128, in the same create, convert, drop, rename
      /// and key order as the methods above.
      /// </summary>
      public void ReorganizeWFRule( )
      {
         String GXv_char3;
         try
         {
            // WFRuleCode is a TEXT column and NOT NULL, so every converted row must carry a value
            // for it.
            GXv_char3 = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0128 (WFRuleUID CHAR(40) NOT NULL , WFRuleVersion INT NOT NULL , WFRulePrcUID CHAR(40) NOT NULL , WFRuleCode TEXT NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char3,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Retry path for a failed first create of GXA0128: drop, then create once more, with
            // no further catch.
            GXv_char3 = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0128 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char3,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            GXv_char3 = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0128 (WFRuleUID CHAR(40) NOT NULL , WFRuleVersion INT NOT NULL , WFRulePrcUID CHAR(40) NOT NULL , WFRuleCode TEXT NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char3,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Must run after GXA0128 exists and before the old WFRule table is dropped.
         new GXflow.Programs.wfruleconversion(context).execute();
         GXv_char3 = " DROP TABLE " + GXflowDBSchemaPrefix + "WFRule ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char3,dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Follows the drop, as the name WFRule must be free before the rename.
         GXv_char3 = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0128 TO WFRule ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char3,dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Rules are keyed by UID and version, so one UID can hold several versions. For example,
         // UID A with versions 1 and 2 is allowed, but two rows for A version 1 are rejected.
         GXv_char3 = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFRule ADD CONSTRAINT PRIMARY KEY(WFRuleUID, WFRuleVersion) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char3,dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Rebuilds WFTaskApp through temporary table GXA0138, then adds a four-column key and one
      /// secondary index.
      /// </summary>
      public void ReorganizeWFTaskApp( )
      {
         String GXv_char4;
         try
         {
            // All six columns are NOT NULL, so every converted row needs a value in each,
            // including the platform and type flags, which are one character each.
            GXv_char4 = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0138 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskAppPlatform CHAR(1) NOT NULL , WFTaskAppType CHAR(1) NOT NULL , WFAppUID CHAR(40) NOT NULL , WFAppVersion INT NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char4,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Drops a leftover GXA0138 and retries the create once; an exception from that retry
            // is not caught.
            GXv_char4 = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0138 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char4,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            GXv_char4 = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0138 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskAppPlatform CHAR(1) NOT NULL , WFTaskAppType CHAR(1) NOT NULL , WFAppUID CHAR(40) NOT NULL , WFAppVersion INT NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char4,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Must run between the creation of GXA0138 and the drop of the old WFTaskApp table.
         new GXflow.Programs.wftaskappconversion(context).execute();
         GXv_char4 = " DROP TABLE " + GXflowDBSchemaPrefix + "WFTaskApp ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char4,dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Follows the drop so the name WFTaskApp is free.
         GXv_char4 = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0138 TO WFTaskApp ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char4,dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // One row per process, task, platform and type. For example, process 5, task 2 can hold
         // one row for each platform and type pair, but not two rows with the same pair.
         GXv_char4 = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFTaskApp ADD CONSTRAINT PRIMARY KEY(WFPrcId, WFTaskCod, WFTaskAppPlatform, WFTaskAppType) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char4,dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // Non-unique index on WFAppUID, created only after the table has its final name.
            GXv_char4 = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFTASKAPP ON " + GXflowDBSchemaPrefix + "WFTaskApp (WFAppUID ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char4,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            GXv_char4 = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFTASKAPP ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char4,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            GXv_char4 = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFTASKAPP ON " + GXflowDBSchemaPrefix + "WFTaskApp (WFAppUID ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char4,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Rebuilds WFTaskDynAppMap through temporary table GXA0141, then adds a six-column key and
      /// three secondary indexes.
      /// </summary>
      public void ReorganizeWFTaskDynAppMap( )
      {
         String GXv_char5;
         try
         {
            // WFAttId is CHAR(50), and every column is NOT NULL. The statement is repeated in the
            // catch block.
            GXv_char5 = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0141 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFDynAppUID CHAR(40) NOT NULL , WFDynAppVersion INT NOT NULL , WFDynAppFldUID CHAR(40) NOT NULL , WFDynAppFldVersion INT NOT NULL , WFAttId CHAR(50) NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char5,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Drops a leftover GXA0141 and tries the create once more; an exception from that
            // retry leaves the method before the conversion runs.
            GXv_char5 = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0141 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char5,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            GXv_char5 = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0141 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFDynAppUID CHAR(40) NOT NULL , WFDynAppVersion INT NOT NULL , WFDynAppFldUID CHAR(40) NOT NULL , WFDynAppFldVersion INT NOT NULL , WFAttId CHAR(50) NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char5,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Must run after GXA0141 exists and before the old WFTaskDynAppMap table is dropped.
         new GXflow.Programs.wftaskdynappmapconversion(context).execute();
         GXv_char5 = " DROP TABLE " + GXflowDBSchemaPrefix + "WFTaskDynAppMap ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char5,dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Follows the drop so the name WFTaskDynAppMap is free.
         GXv_char5 = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0141 TO WFTaskDynAppMap ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char5,dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The key covers every column except WFAttId. Two rows that differ only in WFAttId
         // therefore collide, and this statement fails if the conversion produced such a pair.
         GXv_char5 = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFTaskDynAppMap ADD CONSTRAINT PRIMARY KEY(WFPrcId, WFTaskCod, WFDynAppUID, WFDynAppVersion, WFDynAppFldUID, WFDynAppFldVersion) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char5,dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // Non-unique index on process and attribute, so one attribute may be mapped from
            // several task and field combinations.
            GXv_char5 = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKDYNAPPMAP1 ON " + GXflowDBSchemaPrefix + "WFTaskDynAppMap (WFPrcId ,WFAttId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char5,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            GXv_char5 = " DROP INDEX " + GXflowDBSchemaPrefix + "ITWFTASKDYNAPPMAP1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char5,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            GXv_char5 = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKDYNAPPMAP1 ON " + GXflowDBSchemaPrefix + "WFTaskDynAppMap (WFPrcId ,WFAttId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char5,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Non-unique index on the field UID and field version pair.
            GXv_char5 = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKDYNAPPMAP2 ON " + GXflowDBSchemaPrefix + "WFTaskDynAppMap (WFDynAppFldUID ,WFDynAppFldVersion ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char5,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            GXv_char5 = " DROP INDEX " + GXflowDBSchemaPrefix + "ITWFTASKDYNAPPMAP2 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char5,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            GXv_char5 = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKDYNAPPMAP2 ON " + GXflowDBSchemaPrefix + "WFTaskDynAppMap (WFDynAppFldUID ,WFDynAppFldVersion ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char5,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Non-unique index on the dynamic application UID and its version. It is the last
            // step, so the table is complete once this create succeeds.
            GXv_char5 = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKDYNAPPMAP3 ON " + GXflowDBSchemaPrefix + "WFTaskDynAppMap (WFDynAppUID ,WFDynAppVersion ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char5,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Same retry as the other indexes: drop, then create once more, with a failure on the
            // second create left uncaught.
            GXv_char5 = " DROP INDEX " + GXflowDBSchemaPrefix + "ITWFTASKDYNAPPMAP3 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char5,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            GXv_char5 = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKDYNAPPMAP3 ON " + GXflowDBSchemaPrefix + "WFTaskDynAppMap (WFDynAppUID ,WFDynAppVersion ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXv_char5,dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
   }

}
