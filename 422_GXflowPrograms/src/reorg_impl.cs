/*
 * Rebuilds the WFTask table through a staging table. ReorganizeWFTask first creates GXA0096 with
 * the same column definitions as WFTask but no primary key, then runs the wftaskconversion
 * procedure, then creates WFTask with a primary key on WFPrcId and WFTaskCod. It copies the rows
 * from GXA0096 into WFTask with one INSERT ... SELECT, drops the staging table and builds three
 * secondary indexes on the filled table. Each table or index create is tried once and, on any
 * exception, retried after a drop of that object. All statements go through the shared RGZ command
 * field on the default data store dsDefault, and every object name is prefixed with
 * GXflowDBSchemaPrefix.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// The steps must run in this order. The staging table must exist before the conversion call
      /// and the copy, WFTask must exist before the copy, and GXA0096 can only be dropped once its
      /// rows are in WFTask. An exception from the copy, from a retried create or from the
      /// conversion leaves the method at that point, so no later step runs, including the
      /// staging-table drop.
      /// </summary>
      public void ReorganizeWFTask( )
      {
         // Reused for every statement; each assignment replaces the previous SQL text before a new
         // command is built from it.
         string sql;
         // Any exception from the first create, such as one raised because GXA0096 is left over
         // from an earlier run, sends control to the catch, which drops and recreates the table.
         try
         {
            // The column list matches the WFTask definition below except that it has no PRIMARY
            // KEY clause, so the staging table accepts rows with repeated (WFPrcId, WFTaskCod)
            // pairs. With a prefix of "wf." this statement reads CREATE TABLE wf.GXA0096 (...).
            sql = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0096 (WFPrcId NUMERIC(4) NOT NULL , WFTaskCod NUMERIC(4) NOT NULL , WFTaskName CHAR(100) , WFTaskDsc CHAR(254) , WFTaskType CHAR(1) NOT NULL , WFTaskApp CHAR(100) , WFTaskUndo CHAR(1) , WFTaskComTrn CHAR(100) , WFTaskSkip CHAR(1) , WFTaskNRol NUMERIC(4) , WFTaskWhoNot NUMERIC(1) , WFTaskPreHTMLApp CHAR(100) , WFTaskPreApp CHAR(100) , WFTaskCnsHTMLApp CHAR(100) , WFTaskCnsApp CHAR(100) , WFTaskCns CHAR(1) NOT NULL , WFTaskMsvApp CHAR(100) , WFTaskHTMLApp CHAR(100) , WFTaskComm CHAR(1) NOT NULL , WFTaskCls CHAR(1) NOT NULL , WFTaskObj CHAR(1) NOT NULL , WFTaskEMail CHAR(1) NOT NULL , WFTaskExeAuto CHAR(1) NOT NULL , WFTaskNxtAuto CHAR(1) NOT NULL , WFTaskDesNxt CHAR(1) NOT NULL , WFTaskAmtRoles NUMERIC(4) NOT NULL , WFTaskDead CHAR(1) NOT NULL , WFTaskSbmCal CHAR(1) NOT NULL , WFTaskCalId NUMERIC(4) , WFTaskTimUnt CHAR(1) NOT NULL , WFTaskWrn NUMERIC(7,1) NOT NULL , WFTaskDln NUMERIC(7,1) NOT NULL , WFTaskDlnData CHAR(1) , WFTaskDlnIdData CHAR(50) , WFTaskIncPty NUMERIC(1) , WFTaskConAftDln CHAR(1) NOT NULL , WFTaskAutRsgn CHAR(1) NOT NULL , WFTaskSndEml CHAR(1) NOT NULL , WFTaskRolUp CHAR(1) NOT NULL , WFTaskLoc CHAR(1) , WFTaskPrcDefURN NUMERIC(4) NOT NULL , WFTaskStartTask NUMERIC(4) , WFTaskPrcNested CHAR(1) , WFTaskEngUrl VARCHAR(254) , WFTaskAAPO CHAR(1) , WFTaskAAPUsr CHAR(1) , WFTaskAAP CHAR(1) , WFTaskAAPTaskCod NUMERIC(4) , WFTaskAAULW CHAR(1) , WFTaskAAA CHAR(1) , WFTaskAAAttId CHAR(50) , WFTaskLevAsd CHAR(1) NOT NULL , WFTaskPCApp CHAR(100) , WFTaskPCMsg CHAR(80) , WFTaskMasOp CHAR(1) , WFTaskAloClb CHAR(1) NOT NULL , WFTaskAAOne CHAR(1) , WFTaskWait CHAR(1) , WFTaskVisible CHAR(1) NOT NULL , WFTaskVisType CHAR(1) , WFTaskAloDlg CHAR(1) NOT NULL , WFTaskDlgPRst CHAR(1) , WFTaskDlgType CHAR(1) , WFTaskEstDur NUMERIC(10) , WFTaskAdHoc CHAR(1)  , WFTaskAHSel CHAR(1) , WFTaskAHApp CHAR(100) , WFTaskAHHTMLApp CHAR(100) , WFTaskAssApp CHAR(100) , WFTaskAssHTMLApp CHAR(100) , WFTaskMulChoice CHAR(1) , WFTaskClbType CHAR(1) , WFTaskClbPRst CHAR(1) , WFTaskClbApp CHAR(100) , WFTaskClbHTMLApp CHAR(100) , WFTaskDlgApp CHAR(100) , WFTaskDlgHTMLApp CHAR(100) , WFTaskDlgMax NUMERIC(4) , WFTaskDim NUMERIC(1) , WFTaskCnt NUMERIC(4) , WFTaskCntData CHAR(50) , WFTaskBchAsync CHAR(1) , WFTaskAsyncMaxWait NUMERIC(10) , WFTaskCmpAsync CHAR(1) , WFTaskCmpApp CHAR(100) , WFTaskUID CHAR(100) NOT NULL ) ";
            // A fresh command is built for every statement on the same data store connection, and
            // the method never reuses an earlier command object.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
            // Creates combine GX_NOMASK with GX_MASKLOOPLOCK, while every DROP in this method
            // swaps GX_NOMASK for GX_MASKNOTFOUND. Keep that pairing when adding statements of
            // either kind.
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            // Drop releases the command once it has run; RGZ is then reassigned before the next
            // statement.
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            // Drops the staging table so the retry below starts with no table; any rows an older
            // GXA0096 held are discarded here.
            sql = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0096 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Same definition as the first attempt. If this retry also fails, the exception is not
            // caught and leaves the method before the conversion call.
            sql = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0096 (WFPrcId NUMERIC(4) NOT NULL , WFTaskCod NUMERIC(4) NOT NULL , WFTaskName CHAR(100) , WFTaskDsc CHAR(254) , WFTaskType CHAR(1) NOT NULL , WFTaskApp CHAR(100) , WFTaskUndo CHAR(1) , WFTaskComTrn CHAR(100) , WFTaskSkip CHAR(1) , WFTaskNRol NUMERIC(4) , WFTaskWhoNot NUMERIC(1) , WFTaskPreHTMLApp CHAR(100) , WFTaskPreApp CHAR(100) , WFTaskCnsHTMLApp CHAR(100) , WFTaskCnsApp CHAR(100) , WFTaskCns CHAR(1) NOT NULL , WFTaskMsvApp CHAR(100) , WFTaskHTMLApp CHAR(100) , WFTaskComm CHAR(1) NOT NULL , WFTaskCls CHAR(1) NOT NULL , WFTaskObj CHAR(1) NOT NULL , WFTaskEMail CHAR(1) NOT NULL , WFTaskExeAuto CHAR(1) NOT NULL , WFTaskNxtAuto CHAR(1) NOT NULL , WFTaskDesNxt CHAR(1) NOT NULL , WFTaskAmtRoles NUMERIC(4) NOT NULL , WFTaskDead CHAR(1) NOT NULL , WFTaskSbmCal CHAR(1) NOT NULL , WFTaskCalId NUMERIC(4) , WFTaskTimUnt CHAR(1) NOT NULL , WFTaskWrn NUMERIC(7,1) NOT NULL , WFTaskDln NUMERIC(7,1) NOT NULL , WFTaskDlnData CHAR(1) , WFTaskDlnIdData CHAR(50) , WFTaskIncPty NUMERIC(1) , WFTaskConAftDln CHAR(1) NOT NULL , WFTaskAutRsgn CHAR(1) NOT NULL , WFTaskSndEml CHAR(1) NOT NULL , WFTaskRolUp CHAR(1) NOT NULL , WFTaskLoc CHAR(1) , WFTaskPrcDefURN NUMERIC(4) NOT NULL , WFTaskStartTask NUMERIC(4) , WFTaskPrcNested CHAR(1) , WFTaskEngUrl VARCHAR(254) , WFTaskAAPO CHAR(1) , WFTaskAAPUsr CHAR(1) , WFTaskAAP CHAR(1) , WFTaskAAPTaskCod NUMERIC(4) , WFTaskAAULW CHAR(1) , WFTaskAAA CHAR(1) , WFTaskAAAttId CHAR(50) , WFTaskLevAsd CHAR(1) NOT NULL , WFTaskPCApp CHAR(100) , WFTaskPCMsg CHAR(80) , WFTaskMasOp CHAR(1) , WFTaskAloClb CHAR(1) NOT NULL , WFTaskAAOne CHAR(1) , WFTaskWait CHAR(1) , WFTaskVisible CHAR(1) NOT NULL , WFTaskVisType CHAR(1) , WFTaskAloDlg CHAR(1) NOT NULL , WFTaskDlgPRst CHAR(1) , WFTaskDlgType CHAR(1) , WFTaskEstDur NUMERIC(10) , WFTaskAdHoc CHAR(1)  , WFTaskAHSel CHAR(1) , WFTaskAHApp CHAR(100) , WFTaskAHHTMLApp CHAR(100) , WFTaskAssApp CHAR(100) , WFTaskAssHTMLApp CHAR(100) , WFTaskMulChoice CHAR(1) , WFTaskClbType CHAR(1) , WFTaskClbPRst CHAR(1) , WFTaskClbApp CHAR(100) , WFTaskClbHTMLApp CHAR(100) , WFTaskDlgApp CHAR(100) , WFTaskDlgHTMLApp CHAR(100) , WFTaskDlgMax NUMERIC(4) , WFTaskDim NUMERIC(1) , WFTaskCnt NUMERIC(4) , WFTaskCntData CHAR(50) , WFTaskBchAsync CHAR(1) , WFTaskAsyncMaxWait NUMERIC(10) , WFTaskCmpAsync CHAR(1) , WFTaskCmpApp CHAR(100) , WFTaskUID CHAR(100) NOT NULL ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs wftaskconversion with the reorganization's context after GXA0096 exists and before
         // WFTask is created. Whatever rows GXA0096 holds once it returns are the rows copied into
         // WFTask below.
         new wftaskconversion(context ).execute();
         try
         {
            // Final table with the same columns as GXA0096 plus PRIMARY KEY(WFPrcId, WFTaskCod),
            // so each pair of process id and task code may appear only once.
            sql = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFTask (WFPrcId NUMERIC(4) NOT NULL , WFTaskCod NUMERIC(4) NOT NULL , WFTaskName CHAR(100) , WFTaskDsc CHAR(254) , WFTaskType CHAR(1) NOT NULL , WFTaskApp CHAR(100) , WFTaskUndo CHAR(1) , WFTaskComTrn CHAR(100) , WFTaskSkip CHAR(1) , WFTaskNRol NUMERIC(4) , WFTaskWhoNot NUMERIC(1) , WFTaskPreHTMLApp CHAR(100) , WFTaskPreApp CHAR(100) , WFTaskCnsHTMLApp CHAR(100) , WFTaskCnsApp CHAR(100) , WFTaskCns CHAR(1) NOT NULL , WFTaskMsvApp CHAR(100) , WFTaskHTMLApp CHAR(100) , WFTaskComm CHAR(1) NOT NULL , WFTaskCls CHAR(1) NOT NULL , WFTaskObj CHAR(1) NOT NULL , WFTaskEMail CHAR(1) NOT NULL , WFTaskExeAuto CHAR(1) NOT NULL , WFTaskNxtAuto CHAR(1) NOT NULL , WFTaskDesNxt CHAR(1) NOT NULL , WFTaskAmtRoles NUMERIC(4) NOT NULL , WFTaskDead CHAR(1) NOT NULL , WFTaskSbmCal CHAR(1) NOT NULL , WFTaskCalId NUMERIC(4) , WFTaskTimUnt CHAR(1) NOT NULL , WFTaskWrn NUMERIC(7,1) NOT NULL , WFTaskDln NUMERIC(7,1) NOT NULL , WFTaskDlnData CHAR(1) , WFTaskDlnIdData CHAR(50) , WFTaskIncPty NUMERIC(1) , WFTaskConAftDln CHAR(1) NOT NULL , WFTaskAutRsgn CHAR(1) NOT NULL , WFTaskSndEml CHAR(1) NOT NULL , WFTaskRolUp CHAR(1) NOT NULL , WFTaskLoc CHAR(1) , WFTaskPrcDefURN NUMERIC(4) NOT NULL , WFTaskStartTask NUMERIC(4) , WFTaskPrcNested CHAR(1) , WFTaskEngUrl VARCHAR(254) , WFTaskAAPO CHAR(1) , WFTaskAAPUsr CHAR(1) , WFTaskAAP CHAR(1) , WFTaskAAPTaskCod NUMERIC(4) , WFTaskAAULW CHAR(1) , WFTaskAAA CHAR(1) , WFTaskAAAttId CHAR(50) , WFTaskLevAsd CHAR(1) NOT NULL , WFTaskPCApp CHAR(100) , WFTaskPCMsg CHAR(80) , WFTaskMasOp CHAR(1) , WFTaskAloClb CHAR(1) NOT NULL , WFTaskAAOne CHAR(1) , WFTaskWait CHAR(1) , WFTaskVisible CHAR(1) NOT NULL , WFTaskVisType CHAR(1) , WFTaskAloDlg CHAR(1) NOT NULL , WFTaskDlgPRst CHAR(1) , WFTaskDlgType CHAR(1) , WFTaskEstDur NUMERIC(10) , WFTaskAdHoc CHAR(1)  , WFTaskAHSel CHAR(1) , WFTaskAHApp CHAR(100) , WFTaskAHHTMLApp CHAR(100) , WFTaskAssApp CHAR(100) , WFTaskAssHTMLApp CHAR(100) , WFTaskMulChoice CHAR(1) , WFTaskClbType CHAR(1) , WFTaskClbPRst CHAR(1) , WFTaskClbApp CHAR(100) , WFTaskClbHTMLApp CHAR(100) , WFTaskDlgApp CHAR(100) , WFTaskDlgHTMLApp CHAR(100) , WFTaskDlgMax NUMERIC(4) , WFTaskDim NUMERIC(1) , WFTaskCnt NUMERIC(4) , WFTaskCntData CHAR(50) , WFTaskBchAsync CHAR(1) , WFTaskAsyncMaxWait NUMERIC(10) , WFTaskCmpAsync CHAR(1) , WFTaskCmpApp CHAR(100) , WFTaskUID CHAR(100) NOT NULL , PRIMARY KEY(WFPrcId, WFTaskCod)) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            // Reached when the create fails, for example because WFTask already exists. Dropping
            // it discards every row it held, so after this path the new WFTask holds only what is
            // copied from GXA0096.
            sql = " DROP TABLE " + GXflowDBSchemaPrefix + "WFTask ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Identical to the first create; a failure here is not caught and stops the method
            // with GXA0096 still present.
            sql = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFTask (WFPrcId NUMERIC(4) NOT NULL , WFTaskCod NUMERIC(4) NOT NULL , WFTaskName CHAR(100) , WFTaskDsc CHAR(254) , WFTaskType CHAR(1) NOT NULL , WFTaskApp CHAR(100) , WFTaskUndo CHAR(1) , WFTaskComTrn CHAR(100) , WFTaskSkip CHAR(1) , WFTaskNRol NUMERIC(4) , WFTaskWhoNot NUMERIC(1) , WFTaskPreHTMLApp CHAR(100) , WFTaskPreApp CHAR(100) , WFTaskCnsHTMLApp CHAR(100) , WFTaskCnsApp CHAR(100) , WFTaskCns CHAR(1) NOT NULL , WFTaskMsvApp CHAR(100) , WFTaskHTMLApp CHAR(100) , WFTaskComm CHAR(1) NOT NULL , WFTaskCls CHAR(1) NOT NULL , WFTaskObj CHAR(1) NOT NULL , WFTaskEMail CHAR(1) NOT NULL , WFTaskExeAuto CHAR(1) NOT NULL , WFTaskNxtAuto CHAR(1) NOT NULL , WFTaskDesNxt CHAR(1) NOT NULL , WFTaskAmtRoles NUMERIC(4) NOT NULL , WFTaskDead CHAR(1) NOT NULL , WFTaskSbmCal CHAR(1) NOT NULL , WFTaskCalId NUMERIC(4) , WFTaskTimUnt CHAR(1) NOT NULL , WFTaskWrn NUMERIC(7,1) NOT NULL , WFTaskDln NUMERIC(7,1) NOT NULL , WFTaskDlnData CHAR(1) , WFTaskDlnIdData CHAR(50) , WFTaskIncPty NUMERIC(1) , WFTaskConAftDln CHAR(1) NOT NULL , WFTaskAutRsgn CHAR(1) NOT NULL , WFTaskSndEml CHAR(1) NOT NULL , WFTaskRolUp CHAR(1) NOT NULL , WFTaskLoc CHAR(1) , WFTaskPrcDefURN NUMERIC(4) NOT NULL , WFTaskStartTask NUMERIC(4) , WFTaskPrcNested CHAR(1) , WFTaskEngUrl VARCHAR(254) , WFTaskAAPO CHAR(1) , WFTaskAAPUsr CHAR(1) , WFTaskAAP CHAR(1) , WFTaskAAPTaskCod NUMERIC(4) , WFTaskAAULW CHAR(1) , WFTaskAAA CHAR(1) , WFTaskAAAttId CHAR(50) , WFTaskLevAsd CHAR(1) NOT NULL , WFTaskPCApp CHAR(100) , WFTaskPCMsg CHAR(80) , WFTaskMasOp CHAR(1) , WFTaskAloClb CHAR(1) NOT NULL , WFTaskAAOne CHAR(1) , WFTaskWait CHAR(1) , WFTaskVisible CHAR(1) NOT NULL , WFTaskVisType CHAR(1) , WFTaskAloDlg CHAR(1) NOT NULL , WFTaskDlgPRst CHAR(1) , WFTaskDlgType CHAR(1) , WFTaskEstDur NUMERIC(10) , WFTaskAdHoc CHAR(1)  , WFTaskAHSel CHAR(1) , WFTaskAHApp CHAR(100) , WFTaskAHHTMLApp CHAR(100) , WFTaskAssApp CHAR(100) , WFTaskAssHTMLApp CHAR(100) , WFTaskMulChoice CHAR(1) , WFTaskClbType CHAR(1) , WFTaskClbPRst CHAR(1) , WFTaskClbApp CHAR(100) , WFTaskClbHTMLApp CHAR(100) , WFTaskDlgApp CHAR(100) , WFTaskDlgHTMLApp CHAR(100) , WFTaskDlgMax NUMERIC(4) , WFTaskDim NUMERIC(1) , WFTaskCnt NUMERIC(4) , WFTaskCntData CHAR(50) , WFTaskBchAsync CHAR(1) , WFTaskAsyncMaxWait NUMERIC(10) , WFTaskCmpAsync CHAR(1) , WFTaskCmpApp CHAR(100) , WFTaskUID CHAR(100) NOT NULL , PRIMARY KEY(WFPrcId, WFTaskCod)) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Copies every column by name from the staging table, listed in the same order on both
         // sides so each value lands in the column of the same name. The primary key on WFTask
         // makes this fail if GXA0096 holds a repeated pair. For example, two rows with WFPrcId 3
         // and WFTaskCod 7 raise an error on the second, and because this statement is outside any
         // try the method ends here with GXA0096 not dropped.
         sql = " INSERT INTO " +
            GXflowDBSchemaPrefix +
            "WFTask (WFPrcId, WFTaskCod, WFTaskName, WFTaskDsc, WFTaskType, WFTaskApp, WFTaskUndo, WFTaskComTrn, WFTaskSkip, WFTaskNRol, WFTaskWhoNot, WFTaskPreHTMLApp, WFTaskPreApp, WFTaskCnsHTMLApp, WFTaskCnsApp, WFTaskCns, WFTaskMsvApp, WFTaskHTMLApp, WFTaskComm, WFTaskCls, WFTaskObj, WFTaskEMail, WFTaskExeAuto, WFTaskNxtAuto, WFTaskDesNxt, WFTaskAmtRoles, WFTaskDead, WFTaskSbmCal, WFTaskCalId, WFTaskTimUnt, WFTaskWrn, WFTaskDln, WFTaskDlnData, WFTaskDlnIdData, WFTaskIncPty, WFTaskConAftDln, WFTaskAutRsgn, WFTaskSndEml, WFTaskRolUp, WFTaskLoc, WFTaskPrcDefURN, WFTaskStartTask, WFTaskPrcNested, WFTaskEngUrl, WFTaskAAPO, WFTaskAAPUsr, WFTaskAAP, WFTaskAAPTaskCod, WFTaskAAULW, WFTaskAAA, WFTaskAAAttId, WFTaskLevAsd, WFTaskPCApp, WFTaskPCMsg, WFTaskMasOp, WFTaskAloClb, WFTaskAAOne, WFTaskWait, WFTaskVisible, WFTaskVisType, WFTaskAloDlg, WFTaskDlgPRst, WFTaskDlgType, WFTaskEstDur, WFTaskAdHoc, WFTaskAHSel, WFTaskAHApp, WFTaskAHHTMLApp, WFTaskAssApp, WFTaskAssHTMLApp, WFTaskMulChoice, WFTaskClbType, WFTaskClbPRst, WFTaskClbApp, WFTaskClbHTMLApp, WFTaskDlgApp, WFTaskDlgHTMLApp, WFTaskDlgMax, WFTaskDim, WFTaskCnt, WFTaskCntData, WFTaskBchAsync, WFTaskAsyncMaxWait, WFTaskCmpAsync, WFTaskCmpApp, WFTaskUID) SELECT WFPrcId, WFTaskCod, WFTaskName, WFTaskDsc, WFTaskType, WFTaskApp, WFTaskUndo, WFTaskComTrn, WFTaskSkip, WFTaskNRol, WFTaskWhoNot, WFTaskPreHTMLApp, WFTaskPreApp, WFTaskCnsHTMLApp, WFTaskCnsApp, WFTaskCns, WFTaskMsvApp, WFTaskHTMLApp, WFTaskComm, WFTaskCls, WFTaskObj, WFTaskEMail, WFTaskExeAuto, WFTaskNxtAuto, WFTaskDesNxt, WFTaskAmtRoles, WFTaskDead, WFTaskSbmCal, WFTaskCalId, WFTaskTimUnt, WFTaskWrn, WFTaskDln, WFTaskDlnData, WFTaskDlnIdData, WFTaskIncPty, WFTaskConAftDln, WFTaskAutRsgn, WFTaskSndEml, WFTaskRolUp, WFTaskLoc, WFTaskPrcDefURN, WFTaskStartTask, WFTaskPrcNested,  WFTaskEngUrl, WFTaskAAPO, WFTaskAAPUsr, WFTaskAAP, WFTaskAAPTaskCod, WFTaskAAULW, WFTaskAAA, WFTaskAAAttId, WFTaskLevAsd, WFTaskPCApp, WFTaskPCMsg, WFTaskMasOp, WFTaskAloClb, WFTaskAAOne, WFTaskWait, WFTaskVisible, WFTaskVisType, WFTaskAloDlg, WFTaskDlgPRst, WFTaskDlgType, WFTaskEstDur, WFTaskAdHoc, WFTaskAHSel, WFTaskAHApp, WFTaskAHHTMLApp, WFTaskAssApp, WFTaskAssHTMLApp, WFTaskMulChoice, WFTaskClbType, WFTaskClbPRst, WFTaskClbApp, WFTaskClbHTMLApp, WFTaskDlgApp, WFTaskDlgHTMLApp, WFTaskDlgMax, WFTaskDim, WFTaskCnt, WFTaskCntData, WFTaskBchAsync, WFTaskAsyncMaxWait, WFTaskCmpAsync, WFTaskCmpApp, WFTaskUID FROM " +
            GXflowDBSchemaPrefix +
            "GXA0096 T1";
         // Unlike the creates, the copy runs outside any try, so it has no drop-and-retry path.
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Removes the staging table only after the copy has succeeded; reaching this line means
         // the INSERT completed without an error.
         sql = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0096 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
         // Uses GX_MASKNOTFOUND like the other drops, rather than the GX_NOMASK used by the
         // creates.
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Indexes are built after the copy, so the INSERT above runs against a table whose only
         // index is the one for its primary key. Each of the three index blocks follows the same
         // try, drop, recreate pattern as the tables.
         try
         {
            // Plain index on WFTaskType; the statement has no UNIQUE, so many tasks may share one
            // type. The prefix is applied to both the index name and the table name: with "wf." it
            // reads CREATE INDEX wf.UWFTASK1 ON wf.WFTask (WFTaskType).
            sql = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK1 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskType ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            // Removes an existing UWFTASK1 before the retry; this DROP INDEX form names only the
            // index, not the table.
            sql = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFTASK1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Retry of the same index; an exception here is not caught and skips UWFTASK2 and
            // UWFTASK3.
            sql = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK1 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskType ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Composite index with WFPrcId first, then WFTaskName; it is not unique, so two tasks
            // of one process may share a name.
            sql = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK2 ON " + GXflowDBSchemaPrefix + "WFTask (WFPrcId ,WFTaskName ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            // Same drop-then-recreate recovery as for UWFTASK1, with the not-found mask on the
            // drop.
            sql = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFTASK2 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sql = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK2 ON " + GXflowDBSchemaPrefix + "WFTask (WFPrcId ,WFTaskName ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Single-column index on WFTaskName alone, separate from UWFTASK2, whose leading
            // column is WFPrcId.
            sql = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK3 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskName ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( System.Exception e )
         {
            // Drops the old UWFTASK3 so the create below can reuse the name.
            sql = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFTASK3 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Last step of the method. A failure here propagates out after the table, its rows and
            // the first two indexes are already in place.
            sql = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK3 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskName ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sql, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
   }

}
