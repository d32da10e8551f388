/*
 * Rebuilds the WFTask table and its three child tables, WFTask1, WFTask2 and WFTask3, into new
 * column layouts, with one method per table in this part of the reorg class. Each method runs the
 * same sequence through the shared RGZ command field: it creates a work table named GXA01xx, runs
 * the matching conversion procedure, drops the old table, renames the work table to the old name,
 * then adds the primary key and any indexes. Every table and index name is prefixed with
 * GXflowDBSchemaPrefix, and every statement runs against dsDefault. Within a method the step order
 * matters, because the conversion must run while the old table and the work table both exist.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using System.Security;
using System.Xml.Serialization;
using GxClasses.Web;
namespace GXflow.Programs
{
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// Replaces WFTask with the layout in the CREATE statement below and rebuilds its three
      /// indexes. Any exception from an unguarded statement leaves the method. A failure before the
      /// DROP of WFTask leaves the old table in place. A failure after that DROP leaves the
      /// converted rows only in GXA0127.
      /// </summary>
      public void ReorganizeWFTask( )
      {
         // Holds the text of the current statement; each step overwrites it before a command is
         // built from it.
         string sDDL = "";
         Exception ex;
         try
         {
            // The work table takes the new WFTask columns. WFPrcId INT and WFTaskCod SMALLINT
            // become the key, so task codes must fit in -32768 to 32767. DECIMAL(7,1) columns such
            // as WFTaskWrn hold at most 999999.9.
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0127 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskName CHAR(100) , WFTaskDsc CHAR(254) , WFTaskType CHAR(1) NOT NULL , WFTaskApp CHAR(100) , WFTaskUndo CHAR(1) , WFTaskComTrn CHAR(100) , WFTaskSkip CHAR(1) , WFTaskNRol INT , WFTaskWhoNot SMALLINT , WFTaskPreHTMLApp CHAR(100) , WFTaskPreApp CHAR(100) , WFTaskCnsHTMLApp CHAR(100) , WFTaskCnsApp CHAR(100) , WFTaskCns CHAR(1) NOT NULL , WFTaskMsvApp CHAR(100) , WFTaskHTMLApp CHAR(100) , WFTaskComm CHAR(1) NOT NULL , WFTaskCls CHAR(1) NOT NULL , WFTaskObj CHAR(1) NOT NULL , WFTaskEMail CHAR(1) NOT NULL , WFTaskExeAuto CHAR(1) NOT NULL , WFTaskNxtAuto CHAR(1) NOT NULL , WFTaskDesNxt CHAR(1) NOT NULL , WFTaskAmtRoles SMALLINT NOT NULL , WFTaskDead CHAR(1) NOT NULL , WFTaskSbmCal CHAR(1) NOT NULL , WFTaskCalId SMALLINT , WFTaskTimUnt CHAR(1) NOT NULL , WFTaskWrn DECIMAL( 7, 1) NOT NULL , WFTaskDln DECIMAL( 7, 1) NOT NULL , WFTaskDlnData CHAR(1) , WFTaskDlnIdData CHAR(50) , WFTaskIncPty SMALLINT , WFTaskConAftDln CHAR(1) NOT NULL , WFTaskAutRsgn CHAR(1) NOT NULL , WFTaskSndEml CHAR(1) NOT NULL , WFTaskRolUp CHAR(1) NOT NULL , WFTaskLoc CHAR(1) , WFTaskPrcDefURN SMALLINT NOT NULL , WFTaskStartTask SMALLINT , WFTaskPrcNested CHAR(1) , WFTaskAAPO CHAR(1) , WFTaskAAPUsr CHAR(1) , WFTaskAAP CHAR(1) , WFTaskAAPTaskCod SMALLINT , WFTaskAAULW CHAR(1) , WFTaskAAA CHAR(1) , WFTaskAAAttId CHAR(50) , WFTaskLevAsd CHAR(1) NOT NULL , WFTaskPCApp CHAR(100) , WFTaskPCMsg CHAR(80) , WFTaskMasOp CHAR(1) , WFTaskAloClb CHAR(1) NOT NULL , WFTaskAAOne CHAR(1) , WFTaskWait CHAR(1) , WFTaskVisible CHAR(1) NOT NULL , WFTaskVisType CHAR(1) , WFTaskAloDlg CHAR(1) NOT NULL , WFTaskDlgPRst CHAR(1) , WFTaskDlgType CHAR(1) , WFTaskEstDur DECIMAL( 10) , WFTaskAdHoc CHAR(1) , WFTaskAHSel CHAR(1) , WFTaskAHApp CHAR(100) ,  WFTaskAHHTMLApp CHAR(100) , WFTaskAssApp CHAR(100) , WFTaskAssHTMLApp CHAR(100) , WFTaskMulChoice CHAR(1) , WFTaskClbType CHAR(1) , WFTaskClbPRst CHAR(1) , WFTaskClbApp CHAR(100) , WFTaskClbHTMLApp CHAR(100) , WFTaskDlgApp CHAR(100) , WFTaskDlgHTMLApp CHAR(100) , WFTaskDlgMax SMALLINT , WFTaskDim SMALLINT , WFTaskCnt SMALLINT , WFTaskCntData CHAR(50) , WFTaskBchAsync CHAR(1) , WFTaskAsyncMaxWait DECIMAL( 10) , WFTaskCmpAsync CHAR(1) , WFTaskCmpApp CHAR(100) , WFTaskUID CHAR(40) , WFTaskEvnType CHAR(2) NOT NULL , WFTaskEvnThr SMALLINT NOT NULL , WFTaskParentId SMALLINT NOT NULL , WFTaskLopType CHAR(1) NOT NULL , WFTaskLoopTestTime CHAR(1) NOT NULL , WFTaskLopApp CHAR(100) NOT NULL , WFTaskLopMax SMALLINT NOT NULL , WFTaskHasAttEvn SMALLINT NOT NULL , WFTaskEvnTarget SMALLINT NOT NULL , WFTaskEvnInt SMALLINT NOT NULL , WFTaskEvnError CHAR(10) NOT NULL , WFTaskGatType CHAR(1) NOT NULL , WFTaskGatExcType CHAR(1) NOT NULL , WFTaskIsForComp SMALLINT NOT NULL , WFTaskIsSubTrn SMALLINT NOT NULL , WFTaskMIOrd CHAR(1) NOT NULL , WFTaskMIFlowCond CHAR(1) NOT NULL , WFTaskMICpxFlowCnd CHAR(100) NOT NULL , WFTaskCpxIncCond CHAR(100) NOT NULL , WFTaskCpxOutCond CHAR(100) NOT NULL , WFTaskAHOrd CHAR(1) NOT NULL , WFTaskEvnTimType CHAR(1) NOT NULL , WFTaskEvnCmpTarget SMALLINT NOT NULL ) IN testpg16 ";
            // A new command is built on the default data store for each statement and released by
            // Drop after it runs; RGZ is a class field reused by every step.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            // GX_NOMASK leaves errors unmasked. If GXA0127 already exists, for example after an
            // interrupted earlier run, this CREATE throws and the catch block takes over.
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception e)
         {
            // Retry path: remove any leftover work table, then create it again. The DROP masks
            // not-found errors, so it also passes when the first CREATE failed for some other
            // reason and no table exists. The second CREATE is not guarded, so a further failure
            // leaves the method before the old WFTask is touched.
            ex = e;
            sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0127 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // This statement must stay identical to the CREATE in the try block; otherwise the
            // resulting layout would depend on which path ran.
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0127 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskName CHAR(100) , WFTaskDsc CHAR(254) , WFTaskType CHAR(1) NOT NULL , WFTaskApp CHAR(100) , WFTaskUndo CHAR(1) , WFTaskComTrn CHAR(100) , WFTaskSkip CHAR(1) , WFTaskNRol INT , WFTaskWhoNot SMALLINT , WFTaskPreHTMLApp CHAR(100) , WFTaskPreApp CHAR(100) , WFTaskCnsHTMLApp CHAR(100) , WFTaskCnsApp CHAR(100) , WFTaskCns CHAR(1) NOT NULL , WFTaskMsvApp CHAR(100) , WFTaskHTMLApp CHAR(100) , WFTaskComm CHAR(1) NOT NULL , WFTaskCls CHAR(1) NOT NULL , WFTaskObj CHAR(1) NOT NULL , WFTaskEMail CHAR(1) NOT NULL , WFTaskExeAuto CHAR(1) NOT NULL , WFTaskNxtAuto CHAR(1) NOT NULL , WFTaskDesNxt CHAR(1) NOT NULL , WFTaskAmtRoles SMALLINT NOT NULL , WFTaskDead CHAR(1) NOT NULL , WFTaskSbmCal CHAR(1) NOT NULL , WFTaskCalId SMALLINT , WFTaskTimUnt CHAR(1) NOT NULL , WFTaskWrn DECIMAL( 7, 1) NOT NULL , WFTaskDln DECIMAL( 7, 1) NOT NULL , WFTaskDlnData CHAR(1) , WFTaskDlnIdData CHAR(50) , WFTaskIncPty SMALLINT , WFTaskConAftDln CHAR(1) NOT NULL , WFTaskAutRsgn CHAR(1) NOT NULL , WFTaskSndEml CHAR(1) NOT NULL , WFTaskRolUp CHAR(1) NOT NULL , WFTaskLoc CHAR(1) , WFTaskPrcDefURN SMALLINT NOT NULL , WFTaskStartTask SMALLINT , WFTaskPrcNested CHAR(1) , WFTaskAAPO CHAR(1) , WFTaskAAPUsr CHAR(1) , WFTaskAAP CHAR(1) , WFTaskAAPTaskCod SMALLINT , WFTaskAAULW CHAR(1) , WFTaskAAA CHAR(1) , WFTaskAAAttId CHAR(50) , WFTaskLevAsd CHAR(1) NOT NULL , WFTaskPCApp CHAR(100) , WFTaskPCMsg CHAR(80) , WFTaskMasOp CHAR(1) , WFTaskAloClb CHAR(1) NOT NULL , WFTaskAAOne CHAR(1) , WFTaskWait CHAR(1) , WFTaskVisible CHAR(1) NOT NULL , WFTaskVisType CHAR(1) , WFTaskAloDlg CHAR(1) NOT NULL , WFTaskDlgPRst CHAR(1) , WFTaskDlgType CHAR(1) , WFTaskEstDur DECIMAL( 10) , WFTaskAdHoc CHAR(1) , WFTaskAHSel CHAR(1) , WFTaskAHApp CHAR(100) ,  WFTaskAHHTMLApp CHAR(100) , WFTaskAssApp CHAR(100) , WFTaskAssHTMLApp CHAR(100) , WFTaskMulChoice CHAR(1) , WFTaskClbType CHAR(1) , WFTaskClbPRst CHAR(1) , WFTaskClbApp CHAR(100) , WFTaskClbHTMLApp CHAR(100) , WFTaskDlgApp CHAR(100) , WFTaskDlgHTMLApp CHAR(100) , WFTaskDlgMax SMALLINT , WFTaskDim SMALLINT , WFTaskCnt SMALLINT , WFTaskCntData CHAR(50) , WFTaskBchAsync CHAR(1) , WFTaskAsyncMaxWait DECIMAL( 10) , WFTaskCmpAsync CHAR(1) , WFTaskCmpApp CHAR(100) , WFTaskUID CHAR(40) , WFTaskEvnType CHAR(2) NOT NULL , WFTaskEvnThr SMALLINT NOT NULL , WFTaskParentId SMALLINT NOT NULL , WFTaskLopType CHAR(1) NOT NULL , WFTaskLoopTestTime CHAR(1) NOT NULL , WFTaskLopApp CHAR(100) NOT NULL , WFTaskLopMax SMALLINT NOT NULL , WFTaskHasAttEvn SMALLINT NOT NULL , WFTaskEvnTarget SMALLINT NOT NULL , WFTaskEvnInt SMALLINT NOT NULL , WFTaskEvnError CHAR(10) NOT NULL , WFTaskGatType CHAR(1) NOT NULL , WFTaskGatExcType CHAR(1) NOT NULL , WFTaskIsForComp SMALLINT NOT NULL , WFTaskIsSubTrn SMALLINT NOT NULL , WFTaskMIOrd CHAR(1) NOT NULL , WFTaskMIFlowCond CHAR(1) NOT NULL , WFTaskMICpxFlowCnd CHAR(100) NOT NULL , WFTaskCpxIncCond CHAR(100) NOT NULL , WFTaskCpxOutCond CHAR(100) NOT NULL , WFTaskAHOrd CHAR(1) NOT NULL , WFTaskEvnTimType CHAR(1) NOT NULL , WFTaskEvnCmpTarget SMALLINT NOT NULL ) IN testpg16 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // The conversion procedure runs while both the old WFTask and GXA0127 exist, and it must
         // finish before the next statement drops WFTask.
         new wftaskconversion(context ).execute();
         // Masking not-found lets this step pass when there is no old WFTask table.
         sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFTask ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The rename gives the converted table its final name. The prefix is applied to both
         // names, so the table keeps the same schema.
         sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0127 TO " + GXflowDBSchemaPrefix + "WFTask ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The primary key is added only after the rename, so it is attached to WFTask. With key
         // (WFPrcId, WFTaskCod), process 5 can hold task 3 only once. A duplicate pair left by the
         // conversion makes this unmasked statement throw.
         sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFTask ADD CONSTRAINT PRIMARY KEY(WFPrcId, WFTaskCod) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Each index uses the same pattern of create, drop if present, then recreate. An index
         // left over from an earlier run is replaced instead of stopping the reorganization.
         try
         {
            // UWFTASK1 is a plain, non-unique index on WFTaskType.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK1 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskType ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception e2)
         {
            ex = e2;
            // The DROP INDEX masks not-found, so a create failure with no existing index still
            // reaches the second attempt. An error from that second attempt is not caught.
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFTASK1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK1 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskType ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // UWFTASK2 covers WFPrcId and then WFTaskName. Because it is not unique, two tasks of
            // the same process may share a name.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK2 ON " + GXflowDBSchemaPrefix + "WFTask (WFPrcId ,WFTaskName ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception e3)
         {
            ex = e3;
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFTASK2 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK2 ON " + GXflowDBSchemaPrefix + "WFTask (WFPrcId ,WFTaskName ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // UWFTASK3 indexes WFTaskName on its own, without WFPrcId.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK3 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskName ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception e4)
         {
            ex = e4;
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFTASK3 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK3 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskName ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Applies the same rebuild to WFTask1, using GXA0128 as the work table. Each row pairs a
      /// task (WFPrcId, WFTaskCod) with a role code WFRolCod.
      /// </summary>
      public void ReorganizeWFTask1( )
      {
         string sDDL = "";
         Exception ex;
         try
         {
            // All three columns are NOT NULL because together they form the primary key added
            // after the rename.
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0128 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFRolCod INT NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception e)
         {
            // The leftover work table is dropped with not-found masked and then created again; if
            // the second CREATE fails, the method stops while the old WFTask1 is still intact.
            ex = e;
            sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0128 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0128 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFRolCod INT NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // This conversion must complete before WFTask1 is dropped below; after that drop, only
         // GXA0128 holds the rows.
         new wftask1conversion(context ).execute();
         // Not-found is masked so the step passes when WFTask1 is absent.
         sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFTask1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0128 TO " + GXflowDBSchemaPrefix + "WFTask1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The key spans all three columns. Task (5, 3) can list roles 10 and 11 as two rows, but
         // the same role twice makes this statement fail.
         sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFTask1 ADD CONSTRAINT PRIMARY KEY(WFPrcId, WFTaskCod, WFRolCod) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // UWFTASK11 puts WFRolCod first, ahead of the key columns, so rows for one role sit
            // together across processes and tasks.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK11 ON " + GXflowDBSchemaPrefix + "WFTask1 (WFRolCod ,WFPrcId ,WFTaskCod ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception e2)
         {
            ex = e2;
            // Same recovery as for the WFTask indexes: drop UWFTASK11 if it exists, then make the
            // one unguarded second attempt.
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFTASK11 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK11 ON " + GXflowDBSchemaPrefix + "WFTask1 (WFRolCod ,WFPrcId ,WFTaskCod ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Rebuilds WFTask2 through GXA0129. Unlike the two methods above, it adds only the primary
      /// key and creates no index.
      /// </summary>
      public void ReorganizeWFTask2( )
      {
         string sDDL = "";
         try
         {
            // The third column WFTaskVisRolCod is NOT NULL because it is part of the primary key
            // added at the end.
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0129 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskVisRolCod INT NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception )
         {
            // The catch ignores the exception and takes the same drop-then-recreate path, with
            // not-found masked on the DROP.
            sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0129 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0129 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskVisRolCod INT NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // The conversion runs while WFTask2 and GXA0129 both exist; the DROP that follows removes
         // the old table.
         new wftask2conversion(context ).execute();
         sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFTask2 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // After this rename the converted rows live under the final WFTask2 name.
         sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0129 TO " + GXflowDBSchemaPrefix + "WFTask2 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // With key (WFPrcId, WFTaskCod, WFTaskVisRolCod), each task lists a given role code at
         // most once.
         sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFTask2 ADD CONSTRAINT PRIMARY KEY(WFPrcId, WFTaskCod, WFTaskVisRolCod) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      /// <summary>
      /// Rebuilds WFTask3 through GXA0130 in the same way as WFTask2, with WFTaskDlgRolCod as the
      /// third key column and no extra index.
      /// </summary>
      public void ReorganizeWFTask3( )
      {
         string sDDL = "";
         try
         {
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0130 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskDlgRolCod INT NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception )
         {
            // Any leftover GXA0130 is dropped with not-found masked and then created once more; a
            // second failure escapes before WFTask3 is touched.
            sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0130 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0130 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskDlgRolCod INT NOT NULL ) IN testpg16  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // The conversion must run before WFTask3 is dropped, since it runs while both tables are
         // present.
         new wftask3conversion(context ).execute();
         sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFTask3 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The rename makes GXA0130 the new WFTask3, and the prefix keeps it in the same schema.
         sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0130 TO " + GXflowDBSchemaPrefix + "WFTask3 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // As with the other tables, the primary key is added last, after the rename has given the
         // table its final name.
         sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFTask3 ADD CONSTRAINT PRIMARY KEY(WFPrcId, WFTaskCod, WFTaskDlgRolCod) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }
}
