/*
 * Rebuilds two workflow tables and creates a third by sending DDL text through the shared command
 * field RGZ, one statement at a time. For WFWrkItems and WFWrkUsers it builds the new layout under
 * a temporary name and runs a conversion program while both the old and new tables exist. It then
 * drops the old table, renames the new one into place, and adds the primary key and secondary
 * indexes. WFTaskAppMap is created directly with its key inline and then indexed, with no
 * conversion step. Every table and index name starts with GXflowDBSchemaPrefix, so that field,
 * dsDefault and context must be set before any method runs.
 */
using System;
namespace GXflow.Programs {
   public partial class reorg : GeneXus.Reorg.GXReorganization {
      /// <summary>
      /// The steps must run in this order: new table, conversion, drop old, rename, key, indexes.
      /// Only the CREATE statements sit in try blocks. A failure in the conversion, the drop, the
      /// rename or the ALTER leaves the method with the temporary table and the old table in
      /// whatever state the failed step left them.
      /// </summary>
      public void ReorganizeWFWrkItems( ) {
         String sCommand;
         try
         {
            // The new layout is built under the temporary name GXA0141 so it can sit beside the
            // existing WFWrkItems. WFItemId is SERIAL8 here but gets its primary key only later,
            // at the ALTER after the rename. With a prefix of "s." this text becomes " CREATE
            // TABLE s.GXA0141 (WFItemId ...".
            sCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0141 (WFItemId SERIAL8(1) NOT NULL , WFInsPrcId INT8 NOT NULL , WFItemStsAct SMALLINT NOT NULL , WFStsCod CHAR(1) NOT NULL , WFItemRscAsgType CHAR(1) , WFItemUsrCod CHAR(40) , WFItemRolCod SMALLINT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFItemInit DateTime Year to Second NOT NULL , WFItemEnd DateTime Year to Second , WFItemDur DECIMAL( 10) , WFItemWrn CHAR(1) , WFItemDln CHAR(1) , WFItemWrnTime DateTime Year to Second , WFItemDlnTime DateTime Year to Second , WFItemPrcURN DECIMAL( 10) , WFItemPrvSta CHAR(1) , WFItemPrvTask SMALLINT , WFItemPty SMALLINT NOT NULL , WFItemPCFail SMALLINT , WFItemPrvItem DECIMAL( 10) , WFItemReturn SMALLINT , WFItemClb SMALLINT , WFItemMIIndex SMALLINT , WFItemMIGrpId DECIMAL( 10) , WFItemMIIsGrp SMALLINT , WFItemDlgChnIdx SMALLINT , WFItemParentId DECIMAL( 10) , WFItemEvnTarget DECIMAL( 10) , WFItemError CHAR(10) NOT NULL , WFPrcId SMALLINT NOT NULL ) IN testpg16  ";
            // RGZ is one field shared by every statement in this file, so each command is built,
            // executed and dropped before the next assignment replaces it.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            // The CREATE, RENAME and ALTER statements use GX_NOMASK, and the DROP statements use
            // GX_MASKDUPKEY. Every command here also carries GX_MASKLOOPLOCK.
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e )
         {
            // This branch is reached when the first CREATE throws, for example when a GXA0141 is
            // still present from an earlier run. The leftover table is dropped so the same CREATE
            // can be tried once more.
            sCommand = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0141 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            // The DROP uses GX_MASKDUPKEY in its mask, unlike the CREATE around it, which uses
            // GX_NOMASK.
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // This retry is not wrapped in a try, so if it fails a second time the exception
            // leaves ReorganizeWFWrkItems before the conversion runs.
            sCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0141 (WFItemId SERIAL8(1) NOT NULL , WFInsPrcId INT8 NOT NULL , WFItemStsAct SMALLINT NOT NULL , WFStsCod CHAR(1) NOT NULL , WFItemRscAsgType CHAR(1) , WFItemUsrCod CHAR(40) , WFItemRolCod SMALLINT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFItemInit DateTime Year to Second NOT NULL , WFItemEnd DateTime Year to Second , WFItemDur DECIMAL( 10) , WFItemWrn CHAR(1) , WFItemDln CHAR(1) , WFItemWrnTime DateTime Year to Second , WFItemDlnTime DateTime Year to Second , WFItemPrcURN DECIMAL( 10) , WFItemPrvSta CHAR(1) , WFItemPrvTask SMALLINT , WFItemPty SMALLINT NOT NULL , WFItemPCFail SMALLINT , WFItemPrvItem DECIMAL( 10) , WFItemReturn SMALLINT , WFItemClb SMALLINT , WFItemMIIndex SMALLINT , WFItemMIGrpId DECIMAL( 10) , WFItemMIIsGrp SMALLINT , WFItemDlgChnIdx SMALLINT , WFItemParentId DECIMAL( 10) , WFItemEvnTarget DECIMAL( 10) , WFItemError CHAR(10) NOT NULL , WFPrcId SMALLINT NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // The conversion runs with the shared context while the old WFWrkItems and the new
         // GXA0141 both exist. It must come before the DROP below, because after that only the new
         // table remains.
         new  wfwrkitemsconversion( context).execute( ) ;
         // The old table is dropped before the rename so that the name WFWrkItems is free for
         // GXA0141 to take.
         sCommand = " DROP TABLE " + GXflowDBSchemaPrefix + "WFWrkItems ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Both sides of the rename carry GXflowDBSchemaPrefix, so the table stays under the same
         // prefix and only its name changes.
         sCommand = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0141 TO " + GXflowDBSchemaPrefix + "WFWrkItems " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The primary key on WFItemId is added after the rename, so it is created on the final
         // table name and only once the conversion has run.
         sCommand = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFWrkItems ADD CONSTRAINT PRIMARY KEY(WFItemId) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Each index follows the same pattern as the table: try CREATE INDEX, and if it throws,
         // DROP INDEX by the same name and CREATE once more outside any try. Each index has its
         // own try, so one retry does not affect the others.
         try
         {
            // IWFWRKI1 indexes WFItemUsrCod alone. This is separate from UWFWRK1, whose leading
            // column is WFItemStsAct.
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFWRKI1 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemUsrCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e )
         {
            // The drop targets the prefixed index name only. This clears a same-named index that
            // made the CREATE above throw.
            sCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFWRKI1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // This second attempt repeats the exact text of the first. Any change to the index
            // definition must be made in both places, or the retry will build a different index.
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFWRKI1 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemUsrCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // UWFWRK1 puts WFItemStsAct before WFItemUsrCod. A lookup that fixes WFItemStsAct can
            // then narrow by user, while IWFWRKI1 serves lookups by user alone.
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK1 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemStsAct ,WFItemUsrCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e )
         {
            sCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK1 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemStsAct ,WFItemUsrCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // UWFWRK2 covers four columns in the order WFStsCod, WFItemRolCod, WFPrcId, WFTaskCod.
            // All four are declared NOT NULL in GXA0141.
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK2 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFStsCod ,WFItemRolCod ,WFPrcId ,WFTaskCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e )
         {
            sCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK2 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK2 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFStsCod ,WFItemRolCod ,WFPrcId ,WFTaskCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // UWFWRK3 pairs WFInsPrcId with WFTaskCod. Both are NOT NULL in the new table.
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK3 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFInsPrcId ,WFTaskCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e )
         {
            sCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK3 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK3 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFInsPrcId ,WFTaskCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // UWFWRK4 covers WFItemPrvItem, a nullable DECIMAL(10) column.
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK4 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemPrvItem ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e )
         {
            sCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK4 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK4 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemPrvItem ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // UWFWRK5 covers WFItemParentId, a nullable DECIMAL(10) column.
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK5 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemParentId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e )
         {
            sCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK5 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK5 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemParentId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // UWFWRK6 covers WFItemEvnTarget, a nullable DECIMAL(10) column.
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK6 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemEvnTarget ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e )
         {
            sCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK6 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK6 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemEvnTarget ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // UWFWRK7 on WFItemMIGrpId is the last index. No key or index is created after this
            // point in the method.
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK7 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemMIGrpId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e )
         {
            sCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK7 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK7 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemMIGrpId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Same sequence as ReorganizeWFWrkItems, with temporary table GXA0144, the
      /// wfwrkusersconversion program and one secondary index. Only the CREATE statements are
      /// retried, and every other failure leaves the method.
      /// </summary>
      public void ReorganizeWFWrkUsers( ) {
         String sCommand;
         try
         {
            // Both columns are NOT NULL, which the composite primary key added after the rename
            // requires.
            sCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0144 (WFWrkUsrItemId INT8 NOT NULL , WFWrkUsrCod CHAR(40) NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e )
         {
            // This branch handles a GXA0144 that already exists or otherwise makes the CREATE
            // throw. The table is dropped and then created once more.
            sCommand = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0144 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // This retry is outside any try, so a second failure stops the method before the
            // conversion and leaves WFWrkUsers untouched.
            sCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0144 (WFWrkUsrItemId INT8 NOT NULL , WFWrkUsrCod CHAR(40) NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // The conversion runs while the old WFWrkUsers and the new GXA0144 both exist, and before
         // the old table is dropped.
         new  wfwrkusersconversion( context).execute( ) ;
         // The old WFWrkUsers is dropped here so that the rename below can use its name.
         sCommand = " DROP TABLE " + GXflowDBSchemaPrefix + "WFWrkUsers ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // After this statement GXA0144 no longer exists under that name, so a later run starts
         // again from the CREATE at the top of the method.
         sCommand = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0144 TO " + GXflowDBSchemaPrefix + "WFWrkUsers " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The key is composite. Two rows may share a WFWrkUsrItemId as long as their WFWrkUsrCod
         // differs, but the same pair cannot appear twice. If the converted data holds a duplicate
         // pair, this ALTER is not in a try and its exception leaves the method.
         sCommand = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFWrkUsers ADD CONSTRAINT PRIMARY KEY(WFWrkUsrItemId, WFWrkUsrCod) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // IWFWRKUSERS1 indexes WFWrkUsrCod alone. That column is second in the primary key, so
            // the key does not serve lookups by user code alone.
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFWRKUSERS1 ON " + GXflowDBSchemaPrefix + "WFWrkUsers (WFWrkUsrCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e )
         {
            // This drop clears an existing IWFWRKUSERS1 so that the CREATE can be tried once more.
            sCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFWRKUSERS1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFWRKUSERS1 ON " + GXflowDBSchemaPrefix + "WFWrkUsers (WFWrkUsrCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates WFTaskAppMap directly under its final name, so there is no temporary table,
      /// conversion, rename or ALTER step. Any existing WFTaskAppMap is dropped by the catch
      /// branch, and its rows are not carried over.
      /// </summary>
      public void CreateWFTaskAppMap( ) {
         String sCommand;
         try
         {
            // The primary key is declared inline over four columns: WFPrcId, WFTaskCod, WFAppUID
            // and WFAppParmIndex. WFAttId is NOT NULL but is not part of the key.
            sCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFTaskAppMap (WFPrcId SMALLINT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFAppUID CHAR(40) NOT NULL , WFAppParmIndex SMALLINT NOT NULL , WFAttId CHAR(50) NOT NULL , PRIMARY KEY(WFPrcId, WFTaskCod, WFAppUID, WFAppParmIndex)) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e )
         {
            // If the CREATE throws, for example because WFTaskAppMap already exists, the table is
            // dropped together with any rows it held and then created again.
            sCommand = " DROP TABLE " + GXflowDBSchemaPrefix + "WFTaskAppMap ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // The second attempt is outside any try, so a repeat failure leaves the method before
            // either index is made.
            sCommand = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFTaskAppMap (WFPrcId SMALLINT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFAppUID CHAR(40) NOT NULL , WFAppParmIndex SMALLINT NOT NULL , WFAttId CHAR(50) NOT NULL , PRIMARY KEY(WFPrcId, WFTaskCod, WFAppUID, WFAppParmIndex)) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // ITWFTASKAPPPARAMETERMAPPING1 pairs WFPrcId with WFAttId. WFAttId is not in the key,
            // so the primary key does not cover this lookup.
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPPARAMETERMAPPING1 ON " + GXflowDBSchemaPrefix + "WFTaskAppMap (WFPrcId ,WFAttId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e )
         {
            sCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPPARAMETERMAPPING1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPPARAMETERMAPPING1 ON " + GXflowDBSchemaPrefix + "WFTaskAppMap (WFPrcId ,WFAttId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // ITWFTASKAPPPARAMETERMAPPING2 starts with WFAppUID, which is third in the primary
            // key. Lookups by WFAppUID and WFAppParmIndex therefore need this separate index.
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPPARAMETERMAPPING2 ON " + GXflowDBSchemaPrefix + "WFTaskAppMap (WFAppUID ,WFAppParmIndex ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e )
         {
            sCommand = " DROP INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPPARAMETERMAPPING2 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKDUPKEY|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sCommand = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPPARAMETERMAPPING2 ON " + GXflowDBSchemaPrefix + "WFTaskAppMap (WFAppUID ,WFAppParmIndex ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sCommand, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
   }
}
