/*
 * Rebuilds the WFTask and WFRoles1 tables by running SQL text through GxCommand objects on the
 * dsDefault data store, reusing the RGZ command slot for each statement. Each method first creates
 * a work table under a GXA name, runs a conversion program, drops the old table, renames the work
 * table to the old name, adds the primary key, and then creates the secondary indexes. Creating a
 * table or index is attempted once; if it throws, the object is dropped and created again, and a
 * second failure escapes the method. Every object name is built by prefixing GXflowDBSchemaPrefix.
 */
using System;
using System.Data.Common;
using System.Resources;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
namespace GXflow.Programs
{
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// Builds the new WFTask layout in the work table GXA0124, runs wftaskconversion, swaps the
      /// work table in for WFTask, and then adds the key and the three UWFTASK indexes. The steps
      /// must stay in this order. The rename needs the old WFTask to be gone, the key and indexes
      /// target the renamed table, and the conversion runs while both GXA0124 and the old WFTask
      /// still exist.
      /// </summary>
      public void ReorganizeWFTask( )
      {

		// Holds the SQL text of the current step and is overwritten before each new GxCommand is
		// built, so it always reflects the last statement attempted.
		string schemaBeingUsed;
		Exception ex;
		try
		{
			// The prefix is joined to the table name by plain concatenation, so a prefix such as
			// "WF." yields "WF.GXA0124". Columns marked NOT NULL here must receive a value for
			// every row placed in this table.
			schemaBeingUsed = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0124 (WFPrcId SMALLINT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskName CHAR(100) , WFTaskDsc CHAR(254) , WFTaskType CHAR(1) NOT NULL , WFTaskApp CHAR(100) , WFTaskUndo CHAR(1) , WFTaskComTrn CHAR(100) , WFTaskSkip CHAR(1) , WFTaskNRol SMALLINT , WFTaskWhoNot SMALLINT , WFTaskPreHTMLApp CHAR(100) , WFTaskPreApp CHAR(100) , WFTaskCnsHTMLApp CHAR(100) , WFTaskCnsApp CHAR(100) , WFTaskCns CHAR(1) NOT NULL , WFTaskMsvApp CHAR(100) , WFTaskHTMLApp CHAR(100) , WFTaskComm CHAR(1) NOT NULL , WFTaskCls CHAR(1) NOT NULL , WFTaskObj CHAR(1) NOT NULL , WFTaskEMail CHAR(1) NOT NULL , WFTaskExeAuto CHAR(1) NOT NULL , WFTaskNxtAuto CHAR(1) NOT NULL , WFTaskDesNxt CHAR(1) NOT NULL , WFTaskAmtRoles SMALLINT NOT NULL , WFTaskDead CHAR(1) NOT NULL , WFTaskSbmCal CHAR(1) NOT NULL , WFTaskCalId SMALLINT , WFTaskTimUnt CHAR(1) NOT NULL , WFTaskWrn DECIMAL( 7, 1) NOT NULL , WFTaskDln DECIMAL( 7, 1) NOT NULL , WFTaskDlnData CHAR(1) , WFTaskDlnIdData CHAR(50) , WFTaskIncPty SMALLINT , WFTaskConAftDln CHAR(1) NOT NULL , WFTaskAutRsgn CHAR(1) NOT NULL , WFTaskSndEml CHAR(1) NOT NULL , WFTaskRolUp CHAR(1) NOT NULL , WFTaskLoc CHAR(1) , WFTaskPrcDefURN SMALLINT NOT NULL , WFTaskStartTask SMALLINT , WFTaskPrcNested CHAR(1) , WFTaskAAPO CHAR(1) , WFTaskAAPUsr CHAR(1) , WFTaskAAP CHAR(1) , WFTaskAAPTaskCod SMALLINT , WFTaskAAULW CHAR(1) , WFTaskAAA CHAR(1) , WFTaskAAAttId CHAR(50) , WFTaskLevAsd CHAR(1) NOT NULL , WFTaskPCApp CHAR(100) , WFTaskPCMsg CHAR(80) , WFTaskMasOp CHAR(1) , WFTaskAloClb CHAR(1) NOT NULL , WFTaskAAOne CHAR(1) , WFTaskWait CHAR(1) , WFTaskVisible CHAR(1) NOT NULL , WFTaskVisType CHAR(1) , WFTaskAloDlg CHAR(1) NOT NULL , WFTaskDlgPRst CHAR(1) , WFTaskDlgType CHAR(1) , WFTaskEstDur DECIMAL( 10) , WFTaskAdHoc CHAR(1) , WFTaskAHSel CHAR(1) , WFTaskAHApp CHAR(100)  , WFTaskAHHTMLApp CHAR(100) , WFTaskAssApp CHAR(100) , WFTaskAssHTMLApp CHAR(100) , WFTaskMulChoice CHAR(1) , WFTaskClbType CHAR(1) , WFTaskClbPRst CHAR(1) , WFTaskClbApp CHAR(100) , WFTaskClbHTMLApp CHAR(100) , WFTaskDlgApp CHAR(100) , WFTaskDlgHTMLApp CHAR(100) , WFTaskDlgMax SMALLINT , WFTaskDim SMALLINT , WFTaskCnt SMALLINT , WFTaskCntData CHAR(50) , WFTaskBchAsync CHAR(1) , WFTaskAsyncMaxWait DECIMAL( 10) , WFTaskCmpAsync CHAR(1) , WFTaskCmpApp CHAR(100) , WFTaskUID CHAR(40) , WFTaskEvnType CHAR(2) NOT NULL , WFTaskEvnThr SMALLINT NOT NULL , WFTaskParentId SMALLINT NOT NULL , WFTaskLopType CHAR(1) NOT NULL , WFTaskLoopTestTime CHAR(1) NOT NULL , WFTaskLopApp CHAR(100) NOT NULL , WFTaskLopMax SMALLINT NOT NULL , WFTaskHasAttEvn SMALLINT NOT NULL , WFTaskEvnTarget SMALLINT NOT NULL , WFTaskEvnInt SMALLINT NOT NULL , WFTaskEvnError CHAR(10) NOT NULL , WFTaskGatType CHAR(1) NOT NULL , WFTaskGatExcType CHAR(1) NOT NULL , WFTaskIsForComp SMALLINT NOT NULL , WFTaskIsSubTrn SMALLINT NOT NULL , WFTaskMIOrd CHAR(1) NOT NULL , WFTaskMIFlowCond CHAR(1) NOT NULL , WFTaskMICpxFlowCnd CHAR(100) NOT NULL , WFTaskCpxIncCond CHAR(100) NOT NULL , WFTaskCpxOutCond CHAR(100) NOT NULL , WFTaskAHOrd CHAR(1) NOT NULL , WFTaskEvnTimType CHAR(1) NOT NULL , WFTaskEvnCmpTarget SMALLINT NOT NULL ) IN testpg16 " ;
			// A new GxCommand is built for every statement on the default data store's connection;
			// the same pattern repeats for every step below.
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			// Creation uses GX_NOMASK, unlike the drops, so a failing CREATE raises an exception
			// and sends control to the catch block.
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			// The command is dropped right after it runs, so RGZ never holds a live command when
			// it is reassigned for the next statement.
			RGZ.Drop() ;
		}
		catch(Exception _e)
		{
			ex = _e;
			// Reached when the first CREATE failed, for example because a GXA0124 table is already
			// present. It is dropped so the create can be retried on a clean name.
			schemaBeingUsed =  " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0124 " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			// Drops in this file set GX_MASKNOTFOUND instead of GX_NOMASK, the combination used
			// wherever the target object may legitimately be absent.
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
			// The retry sits outside any try, so if it also fails the exception leaves
			// ReorganizeWFTask and none of the following steps run.
			schemaBeingUsed = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0124 (WFPrcId SMALLINT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskName CHAR(100) , WFTaskDsc CHAR(254) , WFTaskType CHAR(1) NOT NULL , WFTaskApp CHAR(100) , WFTaskUndo CHAR(1) , WFTaskComTrn CHAR(100) , WFTaskSkip CHAR(1) , WFTaskNRol SMALLINT , WFTaskWhoNot SMALLINT , WFTaskPreHTMLApp CHAR(100) , WFTaskPreApp CHAR(100) , WFTaskCnsHTMLApp CHAR(100) , WFTaskCnsApp CHAR(100) , WFTaskCns CHAR(1) NOT NULL , WFTaskMsvApp CHAR(100) , WFTaskHTMLApp CHAR(100) , WFTaskComm CHAR(1) NOT NULL , WFTaskCls CHAR(1) NOT NULL , WFTaskObj CHAR(1) NOT NULL , WFTaskEMail CHAR(1) NOT NULL , WFTaskExeAuto CHAR(1) NOT NULL , WFTaskNxtAuto CHAR(1) NOT NULL , WFTaskDesNxt CHAR(1) NOT NULL , WFTaskAmtRoles SMALLINT NOT NULL , WFTaskDead CHAR(1) NOT NULL , WFTaskSbmCal CHAR(1) NOT NULL , WFTaskCalId SMALLINT , WFTaskTimUnt CHAR(1) NOT NULL , WFTaskWrn DECIMAL( 7, 1) NOT NULL , WFTaskDln DECIMAL( 7, 1) NOT NULL , WFTaskDlnData CHAR(1) , WFTaskDlnIdData CHAR(50) , WFTaskIncPty SMALLINT , WFTaskConAftDln CHAR(1) NOT NULL , WFTaskAutRsgn CHAR(1) NOT NULL , WFTaskSndEml CHAR(1) NOT NULL , WFTaskRolUp CHAR(1) NOT NULL , WFTaskLoc CHAR(1) , WFTaskPrcDefURN SMALLINT NOT NULL , WFTaskStartTask SMALLINT , WFTaskPrcNested CHAR(1) , WFTaskAAPO CHAR(1) , WFTaskAAPUsr CHAR(1) , WFTaskAAP CHAR(1) , WFTaskAAPTaskCod SMALLINT , WFTaskAAULW CHAR(1) , WFTaskAAA CHAR(1) , WFTaskAAAttId CHAR(50) , WFTaskLevAsd CHAR(1) NOT NULL , WFTaskPCApp CHAR(100) , WFTaskPCMsg CHAR(80) , WFTaskMasOp CHAR(1) , WFTaskAloClb CHAR(1) NOT NULL , WFTaskAAOne CHAR(1) , WFTaskWait CHAR(1) , WFTaskVisible CHAR(1) NOT NULL , WFTaskVisType CHAR(1) , WFTaskAloDlg CHAR(1) NOT NULL , WFTaskDlgPRst CHAR(1) , WFTaskDlgType CHAR(1) , WFTaskEstDur DECIMAL( 10) , WFTaskAdHoc CHAR(1) , WFTaskAHSel CHAR(1) , WFTaskAHApp CHAR(100)  , WFTaskAHHTMLApp CHAR(100) , WFTaskAssApp CHAR(100) , WFTaskAssHTMLApp CHAR(100) , WFTaskMulChoice CHAR(1) , WFTaskClbType CHAR(1) , WFTaskClbPRst CHAR(1) , WFTaskClbApp CHAR(100) , WFTaskClbHTMLApp CHAR(100) , WFTaskDlgApp CHAR(100) , WFTaskDlgHTMLApp CHAR(100) , WFTaskDlgMax SMALLINT , WFTaskDim SMALLINT , WFTaskCnt SMALLINT , WFTaskCntData CHAR(50) , WFTaskBchAsync CHAR(1) , WFTaskAsyncMaxWait DECIMAL( 10) , WFTaskCmpAsync CHAR(1) , WFTaskCmpApp CHAR(100) , WFTaskUID CHAR(40) , WFTaskEvnType CHAR(2) NOT NULL , WFTaskEvnThr SMALLINT NOT NULL , WFTaskParentId SMALLINT NOT NULL , WFTaskLopType CHAR(1) NOT NULL , WFTaskLoopTestTime CHAR(1) NOT NULL , WFTaskLopApp CHAR(100) NOT NULL , WFTaskLopMax SMALLINT NOT NULL , WFTaskHasAttEvn SMALLINT NOT NULL , WFTaskEvnTarget SMALLINT NOT NULL , WFTaskEvnInt SMALLINT NOT NULL , WFTaskEvnError CHAR(10) NOT NULL , WFTaskGatType CHAR(1) NOT NULL , WFTaskGatExcType CHAR(1) NOT NULL , WFTaskIsForComp SMALLINT NOT NULL , WFTaskIsSubTrn SMALLINT NOT NULL , WFTaskMIOrd CHAR(1) NOT NULL , WFTaskMIFlowCond CHAR(1) NOT NULL , WFTaskMICpxFlowCnd CHAR(100) NOT NULL , WFTaskCpxIncCond CHAR(100) NOT NULL , WFTaskCpxOutCond CHAR(100) NOT NULL , WFTaskAHOrd CHAR(1) NOT NULL , WFTaskEvnTimType CHAR(1) NOT NULL , WFTaskEvnCmpTarget SMALLINT NOT NULL ) IN testpg16 " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
		}
		// Runs between creating GXA0124 and dropping WFTask, the only point where both tables
		// exist together.
		new GXflow.Programs.wftaskconversion(context ).execute();
		// Removes the old WFTask with the not-found mask flag set, clearing the name for the
		// rename that follows.
		schemaBeingUsed =  " DROP TABLE "+GXflowDBSchemaPrefix+"WFTask " ;
		RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
		RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
		RGZ.ExecuteStmt() ;
		RGZ.Drop() ;
		// Gives the work table the final name. It runs without masking, so a failed rename stops
		// the method before the key and indexes are created.
		schemaBeingUsed = " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0124 TO "+GXflowDBSchemaPrefix+"WFTask " ;
		RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
		RGZ.ExecuteStmt() ;
		RGZ.Drop() ;
		// The composite key (WFPrcId, WFTaskCod) is added only after the rename, so the constraint
		// is attached to the table that now carries the name WFTask.
		schemaBeingUsed = " ALTER TABLE "+GXflowDBSchemaPrefix+"WFTask ADD CONSTRAINT PRIMARY KEY(WFPrcId, WFTaskCod) " ;
		RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
		RGZ.ExecuteStmt() ;
		RGZ.Drop() ;
		// Each index below follows the same create, then drop-and-recreate-on-failure pattern used
		// for the work table, so a leftover index with the same name does not block the rebuild.
		try
		{
			// Index on WFTaskType alone, created on the renamed table.
			schemaBeingUsed = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK1 ON "+GXflowDBSchemaPrefix+"WFTask (WFTaskType ) " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
		}
		catch(Exception _e)
		{
			ex = _e;
			// Drops any existing UWFTASK1 with the not-found mask flag set before the unmasked
			// second attempt. A failure of that second attempt propagates.
			schemaBeingUsed =  " DROP INDEX "+GXflowDBSchemaPrefix+"UWFTASK1 " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
			schemaBeingUsed = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK1 ON "+GXflowDBSchemaPrefix+"WFTask (WFTaskType ) " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
		}
		try
		{
			// Composite index with WFPrcId first and WFTaskName second, leading with the first
			// column of the primary key.
			schemaBeingUsed = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK2 ON "+GXflowDBSchemaPrefix+"WFTask (WFPrcId ,WFTaskName ) " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
		}
		catch(Exception _e)
		{
			ex = _e;
			// Same recovery as for UWFTASK1, applied to UWFTASK2.
			schemaBeingUsed =  " DROP INDEX "+GXflowDBSchemaPrefix+"UWFTASK2 " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
			schemaBeingUsed = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK2 ON "+GXflowDBSchemaPrefix+"WFTask (WFPrcId ,WFTaskName ) " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
		}
		try
		{
			// Index on WFTaskName alone, separate from UWFTASK2, whose leading column is WFPrcId.
			schemaBeingUsed = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK3 ON "+GXflowDBSchemaPrefix+"WFTask (WFTaskName ) " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
		}
		catch(Exception _e)
		{
			ex = _e;
			// Same recovery pattern, applied to UWFTASK3.
			schemaBeingUsed =  " DROP INDEX "+GXflowDBSchemaPrefix+"UWFTASK3 " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
			schemaBeingUsed = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK3 ON "+GXflowDBSchemaPrefix+"WFTask (WFTaskName ) " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
		}
      }

      /// <summary>
      /// Applies the same rebuild sequence to WFRoles1, using work table GXA0130 and the conversion
      /// program wfroles1conversion. It shares the RGZ slot, dsDefault and GXflowDBSchemaPrefix
      /// with ReorganizeWFTask, but nothing in either method depends on the other having run.
      /// </summary>
      public void ReorganizeWFRoles1( )
      {

		string schemaBeingUsed;
		Exception ex;
		try
		{
			// All four columns of the work table are NOT NULL, so every row the conversion places
			// here needs a role code, a user code, and both subscription fields.
			schemaBeingUsed = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0130 (WFRolCod SMALLINT NOT NULL , WFUsrCod CHAR(40) NOT NULL , WFUsrRolSub CHAR(1) NOT NULL , WFURUsrSub CHAR(40) NOT NULL ) IN testpg16  " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
		}
		catch(Exception _e)
		{
			ex = _e;
			// Reached only when the first create threw. Any existing GXA0130 is dropped with the
			// not-found mask flag set so the second attempt can proceed.
			schemaBeingUsed =  " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0130 " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
			// The unmasked retry lies outside the try, so a second failure aborts the rest of this
			// method.
			schemaBeingUsed = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0130 (WFRolCod SMALLINT NOT NULL , WFUsrCod CHAR(40) NOT NULL , WFUsrRolSub CHAR(1) NOT NULL , WFURUsrSub CHAR(40) NOT NULL ) IN testpg16  " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
		}
		// Runs while both GXA0130 and the old WFRoles1 exist, before the old table is dropped.
		new GXflow.Programs.wfroles1conversion(context ).execute();
		// Clears the WFRoles1 name so the rename below can take it. The not-found mask flag is set
		// here as well.
		schemaBeingUsed =  " DROP TABLE "+GXflowDBSchemaPrefix+"WFRoles1 " ;
		RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
		RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
		RGZ.ExecuteStmt() ;
		RGZ.Drop() ;
		// After this statement the rebuilt table carries the name WFRoles1, and every later
		// statement refers to that name.
		schemaBeingUsed = " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0130 TO "+GXflowDBSchemaPrefix+"WFRoles1 " ;
		RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
		RGZ.ExecuteStmt() ;
		RGZ.Drop() ;
		// The primary key is (WFRolCod, WFUsrCod). The rename must succeed first, or this ALTER
		// targets a table without the new columns.
		schemaBeingUsed = " ALTER TABLE "+GXflowDBSchemaPrefix+"WFRoles1 ADD CONSTRAINT PRIMARY KEY(WFRolCod, WFUsrCod) " ;
		RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
		RGZ.ExecuteStmt() ;
		RGZ.Drop() ;
		try
		{
			// Index on WFURUsrSub, a column that has no other index in this method.
			schemaBeingUsed = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFROL1 ON "+GXflowDBSchemaPrefix+"WFRoles1 (WFURUsrSub ) " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
		}
		catch(Exception _e)
		{
			ex = _e;
			// Drops a pre-existing UWFROL1 with the not-found mask flag set, then the index is
			// recreated unmasked.
			schemaBeingUsed =  " DROP INDEX "+GXflowDBSchemaPrefix+"UWFROL1 " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
			schemaBeingUsed = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFROL1 ON "+GXflowDBSchemaPrefix+"WFRoles1 (WFURUsrSub ) " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
		}
		try
		{
			// Same columns as the primary key but in reverse order, with WFUsrCod leading, so an
			// index is available whose first column is WFUsrCod.
			schemaBeingUsed = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFROL2 ON "+GXflowDBSchemaPrefix+"WFRoles1 (WFUsrCod ,WFRolCod ) " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
		}
		catch(Exception _e)
		{
			ex = _e;
			// Same drop-then-recreate recovery as the other indexes. This is the last step of the
			// method.
			schemaBeingUsed =  " DROP INDEX "+GXflowDBSchemaPrefix+"UWFROL2 " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
			schemaBeingUsed = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFROL2 ON "+GXflowDBSchemaPrefix+"WFRoles1 (WFUsrCod ,WFRolCod ) " ;
			RGZ = new GxCommand( dsDefault.Db, schemaBeingUsed,dsDefault , 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop() ;
		}
      }
   }

}
