/*
 * Builds, once per instance, the set of SQL Server statements for a task record keyed by WFPrcId
 * and WFTaskCod. The statements cover reads, insert, update and delete on WFTask and on its four
 * role tables WFTask1 to WFTask4. They also look up names in WFProcess and WFRoles and probe the
 * tables that point at a task. cursorDefinitions fills the def array only while it is null, so
 * every later call reuses the same CursorDef objects. Each CursorDef pairs a statement name, its
 * SQL text and one parameter array whose entries give a placeholder name, an SqlDbType and two
 * numbers. Cursor BC003Tn sits at index n-2 of def, so inserting or reordering entries shifts
 * every later index.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public partial class twftask_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Runs no SQL itself: it only allocates parameter descriptions and CursorDef objects and
      /// stores them in def. For most keyed tables it defines twin reads on the same predicate, one
      /// WITH (UPDLOCK) and one WITH (NOLOCK). Under SQL Server, UPDLOCK holds an update lock on
      /// the rows read until the transaction ends, so another writer cannot slip in between a read
      /// and a write of that key. A NOLOCK read takes no shared locks and may return rows that are
      /// not yet committed.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null test makes repeated calls cheap: the first call builds about fifty arrays and
         // every later call falls straight through. Nothing in this method sets def back to null,
         // so the statement list is fixed for the life of the instance once built.
         if ( def == null )
         {
               // Parameters for BC003T2, the UPDLOCK read of one WFTask4 row by its full
               // three-part key. The entries follow the order of the placeholders in the WHERE
               // clause: process id, task code, then the WFTaskClbRolCod role code.
               Object[] prmBC003T2;
               // Each inner array reads as {placeholder, SqlDbType, width, second number}. The Int
               // keys carry 6 and the SmallInt task code carries 4 in every set of this file, so a
               // change of key type has to be repeated in all of them. Because WFTaskCod is bound
               // as SmallInt, a task code such as 40000 lies outside the -32768..32767 range and
               // cannot be passed.
               prmBC003T2 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskClbRolCod",SqlDbType.Int,6,0}
               } ;
               // Same three parameters as BC003T2, kept as a separate array for BC003T3, the
               // NOLOCK twin that reads the same WFTask4 row without taking update locks. Editing
               // one array does not change the other.
               Object[] prmBC003T3;
               prmBC003T3 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskClbRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T4, the UPDLOCK read of one WFTask3 row. The third key column
               // here is WFTaskDlgRolCod, an Int like the other role codes.
               Object[] prmBC003T4;
               prmBC003T4 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskDlgRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T5, the NOLOCK twin of BC003T4. It uses the same predicate on
               // WFTask3, so both return the same row when it exists and is committed.
               Object[] prmBC003T5;
               prmBC003T5 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskDlgRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T6, the UPDLOCK read of one WFTask2 row identified by
               // process, task and WFTaskVisRolCod.
               Object[] prmBC003T6;
               prmBC003T6 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskVisRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T7, the NOLOCK counterpart of BC003T6 on WFTask2. A missing
               // row yields an empty result on both, not an error from the statement.
               Object[] prmBC003T7;
               prmBC003T7 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskVisRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T8, the UPDLOCK read of one WFTask1 row. Unlike the other
               // three role tables, WFTask1 names its role column plain WFRolCod, which is the
               // same column name WFRoles uses for its key.
               Object[] prmBC003T8;
               prmBC003T8 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T9, the NOLOCK twin of BC003T8, with the same three-part key
               // on WFTask1.
               Object[] prmBC003T9;
               prmBC003T9 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
               } ;
               // One Int parameter for BC003T10, which fetches only WFRolDsc from WFRoles for a
               // role code. BC003T34 defines an identical statement with its own parameter array.
               Object[] prmBC003T10;
               prmBC003T10 = new Object[] {
               new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
               } ;
               // Composite key for BC003T11, the UPDLOCK read of the whole WFTask row. Its select
               // list opens with WFTaskIsSubTrn through WFTaskEvnCmpTarget (nine columns), then
               // WFPrcId and WFTaskCod, then the remaining task columns. That differs from the
               // column order of the INSERT in BC003T16, so code reading this result by position
               // must follow the SELECT order.
               Object[] prmBC003T11;
               prmBC003T11 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Same key for BC003T12, the NOLOCK variant of BC003T11. Its select list has the
               // same columns in the same order, so position 12 is WFTaskName in both.
               Object[] prmBC003T12;
               prmBC003T12 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // WFPrcId alone, for BC003T13, which returns WFPrcName from WFProcess. If no
               // process has that id the result is empty; BC003T19 is an identical lookup with its
               // own array.
               Object[] prmBC003T13;
               prmBC003T13 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0}
               } ;
               // Key for BC003T14, which reads the task joined to WFProcess. WFPrcName is inserted
               // as the 12th column, so every later column sits one place further than in
               // BC003T11; WFTaskName, for example, moves from 12th to 13th. Because the join is
               // INNER, a WFTask row whose WFPrcId has no WFProcess row is not returned here,
               // although BC003T12 would still find it.
               Object[] prmBC003T14;
               prmBC003T14 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Key for BC003T15, which selects only the two key columns with OPTION (FAST 1). It
               // answers whether a WFTask row with this key exists without reading any of the wide
               // task columns.
               Object[] prmBC003T15;
               prmBC003T15 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Parameters for the INSERT in BC003T16: 109 entries whose order mirrors the VALUES
               // list. WFTaskCod comes first, then 107 task attributes, and WFPrcId comes last.
               // Adding a column to WFTask means adding it to the column list, the VALUES list and
               // this array, and to the UPDATE and SELECT statements as well. The statement itself
               // does not check for an existing row; BC003T15 probes the same key.
               Object[] prmBC003T16;
               // The NChar widths vary from 1 for the one-character attributes to 254 for
               // WFTaskDsc, with 100 for most application names and 2 for WFTaskEvnType. Only
               // WFTaskWrn and WFTaskDln carry a nonzero fourth number (8,1). WFTaskEstDur and
               // WFTaskAsyncMaxWait are the other Decimal entries, with 10,0.
               prmBC003T16 = new Object[] {
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskName",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskDsc",SqlDbType.NChar,254,0} ,
               new Object[] {"@WFTaskType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskUndo",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskComTrn",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskSkip",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskNRol",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskWhoNot",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskPreHTMLApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskPreApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskCnsHTMLApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskCnsApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskCns",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskMsvApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskHTMLApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskComm",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskCls",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskObj",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskEMail",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskExeAuto",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskNxtAuto",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskDesNxt",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAmtRoles",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskDead",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskSbmCal",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskCalId",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskTimUnt",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskWrn",SqlDbType.Decimal,8,1} ,
               new Object[] {"@WFTaskDln",SqlDbType.Decimal,8,1} ,
               new Object[] {"@WFTaskDlnData",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskDlnIdData",SqlDbType.NChar,50,0} ,
               new Object[] {"@WFTaskIncPty",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskConAftDln",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAutRsgn",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskSndEml",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskRolUp",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskLoc",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskPrcDefURN",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskPrcDefUID",SqlDbType.NChar,40,0} ,
               new Object[] {"@WFTaskStartTask",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskPrcNested",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAAPO",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAAPUsr",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAAP",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAAPTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskAAULW",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAAA",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAAAttId",SqlDbType.NChar,50,0} ,
               new Object[] {"@WFTaskLevAsd",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskPCApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskPCMsg",SqlDbType.NChar,80,0} ,
               new Object[] {"@WFTaskMasOp",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAloClb",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAAOne",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskWait",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskVisible",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskVisType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAloDlg",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskDlgPRst",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskDlgType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskEstDur",SqlDbType.Decimal,10,0} ,
               new Object[] {"@WFTaskAdHoc",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAHSel",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAHApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskAHHTMLApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskAssApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskAssHTMLApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskMulChoice",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskClbType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskClbPRst",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskClbApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskClbHTMLApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskDlgApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskDlgHTMLApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskDlgMax",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskDim",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskCnt",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskCntData",SqlDbType.NChar,50,0} ,
               new Object[] {"@WFTaskBchAsync",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAsyncMaxWait",SqlDbType.Decimal,10,0} ,
               new Object[] {"@WFTaskCmpAsync",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskCmpApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskUID",SqlDbType.NChar,40,0} ,
               new Object[] {"@WFTaskEvnType",SqlDbType.NChar,2,0} ,
               new Object[] {"@WFTaskEvnThr",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskParentId",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskLopType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskLoopTestTime",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskLopApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskLopMax",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskHasAttEvn",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskEvnTarget",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskEvnInt",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskEvnError",SqlDbType.NChar,10,0} ,
               new Object[] {"@WFTaskGatType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskGatExcType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskIsForComp",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskIsSubTrn",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskMIOrd",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskMIFlowCond",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskMICpxFlowCnd",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskCpxIncCond",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskCpxOutCond",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskAHOrd",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskEvnTimType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskEvnCmpTarget",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0}
               } ;
               // Parameters for the UPDATE in BC003T17: the same 107 attributes in SET order,
               // followed by WFPrcId and WFTaskCod for the WHERE clause, 109 in all. The key
               // columns are absent from SET, so this statement can never move a task to another
               // process or code. If no row matches the key, it changes zero rows and inserts
               // nothing.
               Object[] prmBC003T17;
               prmBC003T17 = new Object[] {
               new Object[] {"@WFTaskName",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskDsc",SqlDbType.NChar,254,0} ,
               new Object[] {"@WFTaskType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskUndo",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskComTrn",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskSkip",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskNRol",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskWhoNot",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskPreHTMLApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskPreApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskCnsHTMLApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskCnsApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskCns",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskMsvApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskHTMLApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskComm",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskCls",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskObj",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskEMail",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskExeAuto",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskNxtAuto",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskDesNxt",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAmtRoles",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskDead",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskSbmCal",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskCalId",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskTimUnt",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskWrn",SqlDbType.Decimal,8,1} ,
               new Object[] {"@WFTaskDln",SqlDbType.Decimal,8,1} ,
               new Object[] {"@WFTaskDlnData",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskDlnIdData",SqlDbType.NChar,50,0} ,
               new Object[] {"@WFTaskIncPty",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskConAftDln",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAutRsgn",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskSndEml",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskRolUp",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskLoc",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskPrcDefURN",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskPrcDefUID",SqlDbType.NChar,40,0} ,
               new Object[] {"@WFTaskStartTask",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskPrcNested",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAAPO",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAAPUsr",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAAP",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAAPTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskAAULW",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAAA",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAAAttId",SqlDbType.NChar,50,0} ,
               new Object[] {"@WFTaskLevAsd",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskPCApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskPCMsg",SqlDbType.NChar,80,0} ,
               new Object[] {"@WFTaskMasOp",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAloClb",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAAOne",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskWait",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskVisible",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskVisType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAloDlg",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskDlgPRst",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskDlgType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskEstDur",SqlDbType.Decimal,10,0} ,
               new Object[] {"@WFTaskAdHoc",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAHSel",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAHApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskAHHTMLApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskAssApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskAssHTMLApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskMulChoice",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskClbType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskClbPRst",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskClbApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskClbHTMLApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskDlgApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskDlgHTMLApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskDlgMax",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskDim",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskCnt",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskCntData",SqlDbType.NChar,50,0} ,
               new Object[] {"@WFTaskBchAsync",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskAsyncMaxWait",SqlDbType.Decimal,10,0} ,
               new Object[] {"@WFTaskCmpAsync",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskCmpApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskUID",SqlDbType.NChar,40,0} ,
               new Object[] {"@WFTaskEvnType",SqlDbType.NChar,2,0} ,
               new Object[] {"@WFTaskEvnThr",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskParentId",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskLopType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskLoopTestTime",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskLopApp",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskLopMax",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskHasAttEvn",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskEvnTarget",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskEvnInt",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskEvnError",SqlDbType.NChar,10,0} ,
               new Object[] {"@WFTaskGatType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskGatExcType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskIsForComp",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskIsSubTrn",SqlDbType.SmallInt,1,0} ,
               new Object[] {"@WFTaskMIOrd",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskMIFlowCond",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskMICpxFlowCnd",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskCpxIncCond",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskCpxOutCond",SqlDbType.NChar,100,0} ,
               new Object[] {"@WFTaskAHOrd",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskEvnTimType",SqlDbType.NChar,1,0} ,
               new Object[] {"@WFTaskEvnCmpTarget",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Key for BC003T18, which deletes the WFTask row. The statement touches only
               // WFTask; rows in WFTask1 to WFTask4 have their own delete cursors, and the TOP 1
               // probes below show other tables that can refer to the same key.
               Object[] prmBC003T18;
               prmBC003T18 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // WFPrcId for BC003T19, a second copy of the WFPrcName lookup in BC003T13. It has
               // the same text and behaviour and takes its own index in def.
               Object[] prmBC003T19;
               prmBC003T19 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T20, which looks for any WFCnfTasks row whose B side equals
               // this task. The placeholders keep the names WFPrcId and WFTaskCod although they
               // are compared with WFCnfPrcB and WFCnfTaskB. TOP 1 means a single match is enough
               // to show that a reference exists.
               Object[] prmBC003T20;
               prmBC003T20 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Parameters for BC003T21, the mirror probe of BC003T20 on the A side of WFCnfTasks
               // (WFCnfPrcA, WFCnfTaskA). A task can appear on either side, so both probes are
               // needed to cover every link in that table.
               Object[] prmBC003T21;
               prmBC003T21 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Parameters for BC003T22, a TOP 1 probe of WFNet2 on WFNPPrcId and WFNPTaskCod. It
               // finds rows where this task is referenced through those columns, not as the owning
               // WFNetPrcId and WFNetTaskCod.
               Object[] prmBC003T22;
               prmBC003T22 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Parameters for BC003T23, the same kind of probe on WFNet1 through WFNSPrcId and
               // WFNSTaskCod.
               Object[] prmBC003T23;
               prmBC003T23 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Parameters for BC003T24, which probes WFNet by its own WFNetPrcId and
               // WFNetTaskCod columns. Together with BC003T22 and BC003T23 it covers the three
               // WFNet tables.
               Object[] prmBC003T24;
               prmBC003T24 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Parameters for BC003T25, a TOP 1 probe of WFTaskDynAppMap. The key columns share
               // the names WFPrcId and WFTaskCod with WFTask itself.
               Object[] prmBC003T25;
               prmBC003T25 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Parameters for BC003T26, a TOP 1 probe of WFTaskAttributes. It returns at most
               // one row, even when the task has many attribute names.
               Object[] prmBC003T26;
               prmBC003T26 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Parameters for BC003T27, a TOP 1 probe of WFTaskAppMap by process and task.
               Object[] prmBC003T27;
               prmBC003T27 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Parameters for BC003T28, a TOP 1 probe of WFTaskApp. It is the last of the nine
               // reference probes, BC003T20 to BC003T28, which are the only cursors built with
               // true as the final constructor argument.
               Object[] prmBC003T28;
               prmBC003T28 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Key for BC003T29, whose SQL text is identical to BC003T14. It has the same column
               // layout, with WFPrcName 12th, and the same INNER JOIN rule, so a task without a
               // matching process is not returned.
               Object[] prmBC003T29;
               prmBC003T29 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Parameters for BC003T30, which reads one WFTask1 row joined to WFRoles so that
               // WFRolDsc comes back in the third column. The INNER JOIN drops a WFTask1 row whose
               // WFRolCod has no WFRoles entry, so this read can be empty even when BC003T9 finds
               // the row.
               Object[] prmBC003T30;
               prmBC003T30 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T31, the OPTION (FAST 1) existence probe on the full WFTask1
               // key, without the join to WFRoles.
               Object[] prmBC003T31;
               prmBC003T31 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T32, the insert into WFTask1. The entries follow the VALUES
               // order: process, task, role.
               Object[] prmBC003T32;
               prmBC003T32 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T33, which deletes exactly one WFTask1 row. All three key
               // parts are in the WHERE clause, so other roles of the same task are left in place.
               Object[] prmBC003T33;
               prmBC003T33 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
               } ;
               // Role code for BC003T34, the same WFRolDsc lookup as BC003T10.
               Object[] prmBC003T34;
               prmBC003T34 = new Object[] {
               new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
               } ;
               // Process and task for BC003T35, which lists every WFTask1 role of a task with its
               // WFRolDsc. The rows are ordered by WFRolCod, and roles missing from WFRoles are
               // dropped by the INNER JOIN.
               Object[] prmBC003T35;
               prmBC003T35 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Parameters for BC003T36, a keyed read of one WFTask2 row with ORDER BY and OPTION
               // (FAST 11). Unlike the WFTask1 read, it does not join WFRoles, so no description
               // comes back for WFTaskVisRolCod.
               Object[] prmBC003T36;
               prmBC003T36 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskVisRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T37, the FAST 1 existence probe on the full WFTask2 key.
               Object[] prmBC003T37;
               prmBC003T37 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskVisRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T38, the insert into WFTask2. The order is process, task,
               // WFTaskVisRolCod, as in its VALUES list.
               Object[] prmBC003T38;
               prmBC003T38 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskVisRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T39, which deletes a single WFTask2 row by its full
               // three-part key.
               Object[] prmBC003T39;
               prmBC003T39 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskVisRolCod",SqlDbType.Int,6,0}
               } ;
               // Process and task for BC003T40, which lists every WFTask2 row of a task ordered by
               // WFTaskVisRolCod. It returns codes only, with no description.
               Object[] prmBC003T40;
               prmBC003T40 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Parameters for BC003T41, the FAST 11 keyed read of one WFTask3 row. It follows
               // the same layout used for WFTask2: keyed read, existence probe, insert, delete,
               // full list.
               Object[] prmBC003T41;
               prmBC003T41 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskDlgRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T42, the FAST 1 existence probe on the full WFTask3 key.
               Object[] prmBC003T42;
               prmBC003T42 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskDlgRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T43, the insert into WFTask3, ordered as process, task,
               // WFTaskDlgRolCod.
               Object[] prmBC003T43;
               prmBC003T43 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskDlgRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T44, which deletes one WFTask3 row matching all three key
               // parts.
               Object[] prmBC003T44;
               prmBC003T44 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskDlgRolCod",SqlDbType.Int,6,0}
               } ;
               // Process and task for BC003T45, which lists all WFTask3 rows of a task ordered by
               // WFTaskDlgRolCod.
               Object[] prmBC003T45;
               prmBC003T45 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Parameters for BC003T46, the FAST 11 keyed read of one WFTask4 row. Its predicate
               // is the same as BC003T2 and BC003T3, but it adds ORDER BY and the FAST hint.
               Object[] prmBC003T46;
               prmBC003T46 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskClbRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T47, the FAST 1 existence probe on the full WFTask4 key.
               Object[] prmBC003T47;
               prmBC003T47 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskClbRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T48, the insert into WFTask4, ordered as process, task,
               // WFTaskClbRolCod.
               Object[] prmBC003T48;
               prmBC003T48 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskClbRolCod",SqlDbType.Int,6,0}
               } ;
               // Parameters for BC003T49, which deletes one WFTask4 row matching all three key
               // parts.
               Object[] prmBC003T49;
               prmBC003T49 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
               new Object[] {"@WFTaskClbRolCod",SqlDbType.Int,6,0}
               } ;
               // Process and task for BC003T50, the last cursor, which lists all WFTask4 rows of a
               // task ordered by WFTaskClbRolCod.
               Object[] prmBC003T50;
               prmBC003T50 = new Object[] {
               new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
               new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
               } ;
               // Query cursors use the long constructor that passes this and a row count, while
               // INSERT, UPDATE and DELETE use the short form with only an error mask and
               // parameters. The row count matches the FAST hint where one exists: 100 for
               // BC003T14 and BC003T29, 11 for the role lists and keyed role reads. It is 1 for
               // every other query cursor. Because cursors are addressed by position in this
               // array, BC003T2 is at index 0 and BC003T50 at index 48.
               def= new CursorDef[] {
                   new CursorDef("BC003T2", "SELECT [WFPrcId], [WFTaskCod], [WFTaskClbRolCod] FROM [WFTask4] WITH (UPDLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskClbRolCod] = @WFTaskClbRolCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T2,1,2,true,false )
                  ,new CursorDef("BC003T3", "SELECT [WFPrcId], [WFTaskCod], [WFTaskClbRolCod] FROM [WFTask4] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskClbRolCod] = @WFTaskClbRolCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T3,1,2,true,false )
                  ,new CursorDef("BC003T4", "SELECT [WFPrcId], [WFTaskCod], [WFTaskDlgRolCod] FROM [WFTask3] WITH (UPDLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskDlgRolCod] = @WFTaskDlgRolCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T4,1,2,true,false )
                  ,new CursorDef("BC003T5", "SELECT [WFPrcId], [WFTaskCod], [WFTaskDlgRolCod] FROM [WFTask3] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskDlgRolCod] = @WFTaskDlgRolCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T5,1,2,true,false )
                  ,new CursorDef("BC003T6", "SELECT [WFPrcId], [WFTaskCod], [WFTaskVisRolCod] FROM [WFTask2] WITH (UPDLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskVisRolCod] = @WFTaskVisRolCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T6,1,2,true,false )
                  ,new CursorDef("BC003T7", "SELECT [WFPrcId], [WFTaskCod], [WFTaskVisRolCod] FROM [WFTask2] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskVisRolCod] = @WFTaskVisRolCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T7,1,2,true,false )
                  ,new CursorDef("BC003T8", "SELECT [WFPrcId], [WFTaskCod], [WFRolCod] FROM [WFTask1] WITH (UPDLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFRolCod] = @WFRolCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T8,1,2,true,false )
                  ,new CursorDef("BC003T9", "SELECT [WFPrcId], [WFTaskCod], [WFRolCod] FROM [WFTask1] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFRolCod] = @WFRolCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T9,1,2,true,false )
                  ,new CursorDef("BC003T10", "SELECT [WFRolDsc] FROM [WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @WFRolCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T10,1,2,true,false )
                  ,new CursorDef("BC003T11", "SELECT [WFTaskIsSubTrn], [WFTaskMIOrd], [WFTaskMIFlowCond], [WFTaskMICpxFlowCnd], [WFTaskCpxIncCond], [WFTaskCpxOutCond], [WFTaskAHOrd], [WFTaskEvnTimType], [WFTaskEvnCmpTarget], [WFPrcId], [WFTaskCod], [WFTaskName], [WFTaskDsc], [WFTaskType], [WFTaskApp], [WFTaskUndo], [WFTaskComTrn], [WFTaskSkip], [WFTaskNRol], [WFTaskWhoNot], [WFTaskPreHTMLApp], [WFTaskPreApp], [WFTaskCnsHTMLApp], [WFTaskCnsApp], [WFTaskCns], [WFTaskMsvApp], [WFTaskHTMLApp], [WFTaskComm], [WFTaskCls], [WFTaskObj], [WFTaskEMail], [WFTaskExeAuto], [WFTaskNxtAuto], [WFTaskDesNxt], [WFTaskAmtRoles], [WFTaskDead], [WFTaskSbmCal], [WFTaskCalId], [WFTaskTimUnt], [WFTaskWrn], [WFTaskDln], [WFTaskDlnData], [WFTaskDlnIdData], [WFTaskIncPty], [WFTaskConAftDln], [WFTaskAutRsgn], [WFTaskSndEml], [WFTaskRolUp], [WFTaskLoc], [WFTaskPrcDefURN], [WFTaskPrcDefUID], [WFTaskStartTask], [WFTaskPrcNested], [WFTaskAAPO], [WFTaskAAPUsr], [WFTaskAAP], [WFTaskAAPTaskCod], [WFTaskAAULW], [WFTaskAAA], [WFTaskAAAttId], [WFTaskLevAsd], [WFTaskPCApp], [WFTaskPCMsg], [WFTaskMasOp], [WFTaskAloClb], [WFTaskAAOne], [WFTaskWait], [WFTaskVisible], [WFTaskVisType], [WFTaskAloDlg], [WFTaskDlgPRst], [WFTaskDlgType], [WFTaskEstDur], [WFTaskAdHoc], [WFTaskAHSel], [WFTaskAHApp], [WFTaskAHHTMLApp], [WFTaskAssApp], [WFTaskAssHTMLApp], [WFTaskMulChoice], [WFTaskClbType], [WFTaskClbPRst], [WFTaskClbApp], [WFTaskClbHTMLApp], [WFTaskDlgApp], [WFTaskDlgHTMLApp], [WFTaskDlgMax], [WFTaskDim], [WFTaskCnt], [WFTaskCntData], [WFTaskBchAsync], [WFTaskAsyncMaxWait], [WFTaskCmpAsync], [WFTaskCmpApp], [WFTaskUID], [WFTaskEvnType], [WFTaskEvnThr], [WFTaskParentId], [WFTaskLopType], [WFTaskLoopTestTime], [WFTaskLopApp], [WFTaskLopMax], [WFTaskHasAttEvn], [WFTaskEvnTarget], [WFTaskEvnInt], [WFTaskEvnError], [WFTaskGatType], [WFTaskGatExcType], [WFTaskIsForComp]  FROM [WFTask] WITH (UPDLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T11,1,2,true,false )
                  ,new CursorDef("BC003T12", "SELECT [WFTaskIsSubTrn], [WFTaskMIOrd], [WFTaskMIFlowCond], [WFTaskMICpxFlowCnd], [WFTaskCpxIncCond], [WFTaskCpxOutCond], [WFTaskAHOrd], [WFTaskEvnTimType], [WFTaskEvnCmpTarget], [WFPrcId], [WFTaskCod], [WFTaskName], [WFTaskDsc], [WFTaskType], [WFTaskApp], [WFTaskUndo], [WFTaskComTrn], [WFTaskSkip], [WFTaskNRol], [WFTaskWhoNot], [WFTaskPreHTMLApp], [WFTaskPreApp], [WFTaskCnsHTMLApp], [WFTaskCnsApp], [WFTaskCns], [WFTaskMsvApp], [WFTaskHTMLApp], [WFTaskComm], [WFTaskCls], [WFTaskObj], [WFTaskEMail], [WFTaskExeAuto], [WFTaskNxtAuto], [WFTaskDesNxt], [WFTaskAmtRoles], [WFTaskDead], [WFTaskSbmCal], [WFTaskCalId], [WFTaskTimUnt], [WFTaskWrn], [WFTaskDln], [WFTaskDlnData], [WFTaskDlnIdData], [WFTaskIncPty], [WFTaskConAftDln], [WFTaskAutRsgn], [WFTaskSndEml], [WFTaskRolUp], [WFTaskLoc], [WFTaskPrcDefURN], [WFTaskPrcDefUID], [WFTaskStartTask], [WFTaskPrcNested], [WFTaskAAPO], [WFTaskAAPUsr], [WFTaskAAP], [WFTaskAAPTaskCod], [WFTaskAAULW], [WFTaskAAA], [WFTaskAAAttId], [WFTaskLevAsd], [WFTaskPCApp], [WFTaskPCMsg], [WFTaskMasOp], [WFTaskAloClb], [WFTaskAAOne], [WFTaskWait], [WFTaskVisible], [WFTaskVisType], [WFTaskAloDlg], [WFTaskDlgPRst], [WFTaskDlgType], [WFTaskEstDur], [WFTaskAdHoc], [WFTaskAHSel], [WFTaskAHApp], [WFTaskAHHTMLApp], [WFTaskAssApp], [WFTaskAssHTMLApp], [WFTaskMulChoice], [WFTaskClbType], [WFTaskClbPRst], [WFTaskClbApp], [WFTaskClbHTMLApp], [WFTaskDlgApp], [WFTaskDlgHTMLApp], [WFTaskDlgMax], [WFTaskDim], [WFTaskCnt], [WFTaskCntData], [WFTaskBchAsync], [WFTaskAsyncMaxWait], [WFTaskCmpAsync], [WFTaskCmpApp], [WFTaskUID], [WFTaskEvnType], [WFTaskEvnThr], [WFTaskParentId], [WFTaskLopType], [WFTaskLoopTestTime], [WFTaskLopApp], [WFTaskLopMax], [WFTaskHasAttEvn], [WFTaskEvnTarget], [WFTaskEvnInt], [WFTaskEvnError], [WFTaskGatType], [WFTaskGatExcType], [WFTaskIsForComp]  FROM [WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T12,1,2,true,false )
                  ,new CursorDef("BC003T13", "SELECT [WFPrcName] FROM [WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T13,1,2,true,false )
                  ,new CursorDef("BC003T14", "SELECT TM1.[WFTaskIsSubTrn], TM1.[WFTaskMIOrd], TM1.[WFTaskMIFlowCond], TM1.[WFTaskMICpxFlowCnd], TM1.[WFTaskCpxIncCond], TM1.[WFTaskCpxOutCond], TM1.[WFTaskAHOrd], TM1.[WFTaskEvnTimType], TM1.[WFTaskEvnCmpTarget], TM1.[WFPrcId], TM1.[WFTaskCod], T2.[WFPrcName], TM1.[WFTaskName], TM1.[WFTaskDsc], TM1.[WFTaskType], TM1.[WFTaskApp], TM1.[WFTaskUndo], TM1.[WFTaskComTrn], TM1.[WFTaskSkip], TM1.[WFTaskNRol], TM1.[WFTaskWhoNot], TM1.[WFTaskPreHTMLApp], TM1.[WFTaskPreApp], TM1.[WFTaskCnsHTMLApp], TM1.[WFTaskCnsApp], TM1.[WFTaskCns], TM1.[WFTaskMsvApp], TM1.[WFTaskHTMLApp], TM1.[WFTaskComm], TM1.[WFTaskCls], TM1.[WFTaskObj], TM1.[WFTaskEMail], TM1.[WFTaskExeAuto], TM1.[WFTaskNxtAuto], TM1.[WFTaskDesNxt], TM1.[WFTaskAmtRoles], TM1.[WFTaskDead], TM1.[WFTaskSbmCal], TM1.[WFTaskCalId], TM1.[WFTaskTimUnt], TM1.[WFTaskWrn], TM1.[WFTaskDln], TM1.[WFTaskDlnData], TM1.[WFTaskDlnIdData], TM1.[WFTaskIncPty], TM1.[WFTaskConAftDln], TM1.[WFTaskAutRsgn], TM1.[WFTaskSndEml], TM1.[WFTaskRolUp], TM1.[WFTaskLoc], TM1.[WFTaskPrcDefURN], TM1.[WFTaskPrcDefUID], TM1.[WFTaskStartTask], TM1.[WFTaskPrcNested], TM1.[WFTaskAAPO], TM1.[WFTaskAAPUsr], TM1.[WFTaskAAP], TM1.[WFTaskAAPTaskCod], TM1.[WFTaskAAULW], TM1.[WFTaskAAA], TM1.[WFTaskAAAttId], TM1.[WFTaskLevAsd], TM1.[WFTaskPCApp], TM1.[WFTaskPCMsg], TM1.[WFTaskMasOp], TM1.[WFTaskAloClb], TM1.[WFTaskAAOne], TM1.[WFTaskWait], TM1.[WFTaskVisible], TM1.[WFTaskVisType], TM1.[WFTaskAloDlg], TM1.[WFTaskDlgPRst], TM1.[WFTaskDlgType], TM1.[WFTaskEstDur], TM1.[WFTaskAdHoc], TM1.[WFTaskAHSel], TM1.[WFTaskAHApp], TM1.[WFTaskAHHTMLApp], TM1.[WFTaskAssApp], TM1.[WFTaskAssHTMLApp], TM1.[WFTaskMulChoice], TM1.[WFTaskClbType], TM1.[WFTaskClbPRst], TM1.[WFTaskClbApp], TM1.[WFTaskClbHTMLApp], TM1.[WFTaskDlgApp], TM1.[WFTaskDlgHTMLApp], TM1.[WFTaskDlgMax], TM1.[WFTaskDim],  TM1.[WFTaskCnt], TM1.[WFTaskCntData], TM1.[WFTaskBchAsync], TM1.[WFTaskAsyncMaxWait], TM1.[WFTaskCmpAsync], TM1.[WFTaskCmpApp], TM1.[WFTaskUID], TM1.[WFTaskEvnType], TM1.[WFTaskEvnThr], TM1.[WFTaskParentId], TM1.[WFTaskLopType], TM1.[WFTaskLoopTestTime], TM1.[WFTaskLopApp], TM1.[WFTaskLopMax], TM1.[WFTaskHasAttEvn], TM1.[WFTaskEvnTarget], TM1.[WFTaskEvnInt], TM1.[WFTaskEvnError], TM1.[WFTaskGatType], TM1.[WFTaskGatExcType], TM1.[WFTaskIsForComp] FROM ([WFTask] TM1 WITH (NOLOCK) INNER JOIN [WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = TM1.[WFPrcId]) WHERE TM1.[WFPrcId] = @WFPrcId and TM1.[WFTaskCod] = @WFTaskCod ORDER BY TM1.[WFPrcId], TM1.[WFTaskCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T14,100,2,true,false )
                  ,new CursorDef("BC003T15", "SELECT [WFPrcId], [WFTaskCod] FROM [WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T15,1,2,true,false )
                  ,new CursorDef("BC003T16", "INSERT INTO [WFTask]([WFTaskCod], [WFTaskName], [WFTaskDsc], [WFTaskType], [WFTaskApp], [WFTaskUndo], [WFTaskComTrn], [WFTaskSkip], [WFTaskNRol], [WFTaskWhoNot], [WFTaskPreHTMLApp], [WFTaskPreApp], [WFTaskCnsHTMLApp], [WFTaskCnsApp], [WFTaskCns], [WFTaskMsvApp], [WFTaskHTMLApp], [WFTaskComm], [WFTaskCls], [WFTaskObj], [WFTaskEMail], [WFTaskExeAuto], [WFTaskNxtAuto], [WFTaskDesNxt], [WFTaskAmtRoles], [WFTaskDead], [WFTaskSbmCal], [WFTaskCalId], [WFTaskTimUnt], [WFTaskWrn], [WFTaskDln], [WFTaskDlnData], [WFTaskDlnIdData], [WFTaskIncPty], [WFTaskConAftDln], [WFTaskAutRsgn], [WFTaskSndEml], [WFTaskRolUp], [WFTaskLoc], [WFTaskPrcDefURN], [WFTaskPrcDefUID], [WFTaskStartTask], [WFTaskPrcNested], [WFTaskAAPO], [WFTaskAAPUsr], [WFTaskAAP], [WFTaskAAPTaskCod], [WFTaskAAULW], [WFTaskAAA], [WFTaskAAAttId], [WFTaskLevAsd], [WFTaskPCApp], [WFTaskPCMsg], [WFTaskMasOp], [WFTaskAloClb], [WFTaskAAOne], [WFTaskWait], [WFTaskVisible], [WFTaskVisType], [WFTaskAloDlg], [WFTaskDlgPRst], [WFTaskDlgType], [WFTaskEstDur], [WFTaskAdHoc], [WFTaskAHSel], [WFTaskAHApp], [WFTaskAHHTMLApp], [WFTaskAssApp], [WFTaskAssHTMLApp], [WFTaskMulChoice], [WFTaskClbType], [WFTaskClbPRst], [WFTaskClbApp], [WFTaskClbHTMLApp], [WFTaskDlgApp], [WFTaskDlgHTMLApp], [WFTaskDlgMax], [WFTaskDim], [WFTaskCnt], [WFTaskCntData], [WFTaskBchAsync], [WFTaskAsyncMaxWait], [WFTaskCmpAsync], [WFTaskCmpApp], [WFTaskUID], [WFTaskEvnType], [WFTaskEvnThr], [WFTaskParentId], [WFTaskLopType], [WFTaskLoopTestTime], [WFTaskLopApp], [WFTaskLopMax], [WFTaskHasAttEvn], [WFTaskEvnTarget], [WFTaskEvnInt], [WFTaskEvnError], [WFTaskGatType], [WFTaskGatExcType], [WFTaskIsForComp], [WFTaskIsSubTrn], [WFTaskMIOrd], [WFTaskMIFlowCond], [WFTaskMICpxFlowCnd], [WFTaskCpxIncCond], [WFTaskCpxOutCond], [WFTaskAHOrd], [WFTaskEvnTimType], [WFTaskEvnCmpTarget],  [WFPrcId]) VALUES(@WFTaskCod, @WFTaskName, @WFTaskDsc, @WFTaskType, @WFTaskApp, @WFTaskUndo, @WFTaskComTrn, @WFTaskSkip, @WFTaskNRol, @WFTaskWhoNot, @WFTaskPreHTMLApp, @WFTaskPreApp, @WFTaskCnsHTMLApp, @WFTaskCnsApp, @WFTaskCns, @WFTaskMsvApp, @WFTaskHTMLApp, @WFTaskComm, @WFTaskCls, @WFTaskObj, @WFTaskEMail, @WFTaskExeAuto, @WFTaskNxtAuto, @WFTaskDesNxt, @WFTaskAmtRoles, @WFTaskDead, @WFTaskSbmCal, @WFTaskCalId, @WFTaskTimUnt, @WFTaskWrn, @WFTaskDln, @WFTaskDlnData, @WFTaskDlnIdData, @WFTaskIncPty, @WFTaskConAftDln, @WFTaskAutRsgn, @WFTaskSndEml, @WFTaskRolUp, @WFTaskLoc, @WFTaskPrcDefURN, @WFTaskPrcDefUID, @WFTaskStartTask, @WFTaskPrcNested, @WFTaskAAPO, @WFTaskAAPUsr, @WFTaskAAP, @WFTaskAAPTaskCod, @WFTaskAAULW, @WFTaskAAA, @WFTaskAAAttId, @WFTaskLevAsd, @WFTaskPCApp, @WFTaskPCMsg, @WFTaskMasOp, @WFTaskAloClb, @WFTaskAAOne, @WFTaskWait, @WFTaskVisible, @WFTaskVisType, @WFTaskAloDlg, @WFTaskDlgPRst, @WFTaskDlgType, @WFTaskEstDur, @WFTaskAdHoc, @WFTaskAHSel, @WFTaskAHApp, @WFTaskAHHTMLApp, @WFTaskAssApp, @WFTaskAssHTMLApp, @WFTaskMulChoice, @WFTaskClbType, @WFTaskClbPRst, @WFTaskClbApp, @WFTaskClbHTMLApp, @WFTaskDlgApp, @WFTaskDlgHTMLApp, @WFTaskDlgMax, @WFTaskDim, @WFTaskCnt, @WFTaskCntData, @WFTaskBchAsync, @WFTaskAsyncMaxWait, @WFTaskCmpAsync, @WFTaskCmpApp, @WFTaskUID, @WFTaskEvnType, @WFTaskEvnThr, @WFTaskParentId, @WFTaskLopType, @WFTaskLoopTestTime, @WFTaskLopApp, @WFTaskLopMax, @WFTaskHasAttEvn, @WFTaskEvnTarget, @WFTaskEvnInt, @WFTaskEvnError, @WFTaskGatType, @WFTaskGatExcType, @WFTaskIsForComp, @WFTaskIsSubTrn, @WFTaskMIOrd, @WFTaskMIFlowCond, @WFTaskMICpxFlowCnd, @WFTaskCpxIncCond, @WFTaskCpxOutCond, @WFTaskAHOrd, @WFTaskEvnTimType, @WFTaskEvnCmpTarget, @WFPrcId)", GxErrorMask.GX_NOMASK,prmBC003T16)
                  ,new CursorDef("BC003T17", "UPDATE [WFTask] SET [WFTaskName]=@WFTaskName, [WFTaskDsc]=@WFTaskDsc, [WFTaskType]=@WFTaskType, [WFTaskApp]=@WFTaskApp, [WFTaskUndo]=@WFTaskUndo, [WFTaskComTrn]=@WFTaskComTrn, [WFTaskSkip]=@WFTaskSkip, [WFTaskNRol]=@WFTaskNRol, [WFTaskWhoNot]=@WFTaskWhoNot, [WFTaskPreHTMLApp]=@WFTaskPreHTMLApp, [WFTaskPreApp]=@WFTaskPreApp, [WFTaskCnsHTMLApp]=@WFTaskCnsHTMLApp, [WFTaskCnsApp]=@WFTaskCnsApp, [WFTaskCns]=@WFTaskCns, [WFTaskMsvApp]=@WFTaskMsvApp, [WFTaskHTMLApp]=@WFTaskHTMLApp, [WFTaskComm]=@WFTaskComm, [WFTaskCls]=@WFTaskCls, [WFTaskObj]=@WFTaskObj, [WFTaskEMail]=@WFTaskEMail, [WFTaskExeAuto]=@WFTaskExeAuto, [WFTaskNxtAuto]=@WFTaskNxtAuto, [WFTaskDesNxt]=@WFTaskDesNxt, [WFTaskAmtRoles]=@WFTaskAmtRoles, [WFTaskDead]=@WFTaskDead, [WFTaskSbmCal]=@WFTaskSbmCal, [WFTaskCalId]=@WFTaskCalId, [WFTaskTimUnt]=@WFTaskTimUnt, [WFTaskWrn]=@WFTaskWrn, [WFTaskDln]=@WFTaskDln, [WFTaskDlnData]=@WFTaskDlnData, [WFTaskDlnIdData]=@WFTaskDlnIdData, [WFTaskIncPty]=@WFTaskIncPty, [WFTaskConAftDln]=@WFTaskConAftDln, [WFTaskAutRsgn]=@WFTaskAutRsgn, [WFTaskSndEml]=@WFTaskSndEml, [WFTaskRolUp]=@WFTaskRolUp, [WFTaskLoc]=@WFTaskLoc, [WFTaskPrcDefURN]=@WFTaskPrcDefURN, [WFTaskPrcDefUID]=@WFTaskPrcDefUID, [WFTaskStartTask]=@WFTaskStartTask, [WFTaskPrcNested]=@WFTaskPrcNested, [WFTaskAAPO]=@WFTaskAAPO, [WFTaskAAPUsr]=@WFTaskAAPUsr, [WFTaskAAP]=@WFTaskAAP, [WFTaskAAPTaskCod]=@WFTaskAAPTaskCod, [WFTaskAAULW]=@WFTaskAAULW, [WFTaskAAA]=@WFTaskAAA, [WFTaskAAAttId]=@WFTaskAAAttId, [WFTaskLevAsd]=@WFTaskLevAsd, [WFTaskPCApp]=@WFTaskPCApp, [WFTaskPCMsg]=@WFTaskPCMsg, [WFTaskMasOp]=@WFTaskMasOp, [WFTaskAloClb]=@WFTaskAloClb, [WFTaskAAOne]=@WFTaskAAOne, [WFTaskWait]=@WFTaskWait, [WFTaskVisible]=@WFTaskVisible, [WFTaskVisType]=@WFTaskVisType, [WFTaskAloDlg]=@WFTaskAloDlg, [WFTaskDlgPRst]=@WFTaskDlgPRst, [WFTaskDlgType]=@WFTaskDlgType,  [WFTaskEstDur]=@WFTaskEstDur, [WFTaskAdHoc]=@WFTaskAdHoc, [WFTaskAHSel]=@WFTaskAHSel, [WFTaskAHApp]=@WFTaskAHApp, [WFTaskAHHTMLApp]=@WFTaskAHHTMLApp, [WFTaskAssApp]=@WFTaskAssApp, [WFTaskAssHTMLApp]=@WFTaskAssHTMLApp, [WFTaskMulChoice]=@WFTaskMulChoice, [WFTaskClbType]=@WFTaskClbType, [WFTaskClbPRst]=@WFTaskClbPRst, [WFTaskClbApp]=@WFTaskClbApp, [WFTaskClbHTMLApp]=@WFTaskClbHTMLApp, [WFTaskDlgApp]=@WFTaskDlgApp, [WFTaskDlgHTMLApp]=@WFTaskDlgHTMLApp, [WFTaskDlgMax]=@WFTaskDlgMax, [WFTaskDim]=@WFTaskDim, [WFTaskCnt]=@WFTaskCnt, [WFTaskCntData]=@WFTaskCntData, [WFTaskBchAsync]=@WFTaskBchAsync, [WFTaskAsyncMaxWait]=@WFTaskAsyncMaxWait, [WFTaskCmpAsync]=@WFTaskCmpAsync, [WFTaskCmpApp]=@WFTaskCmpApp, [WFTaskUID]=@WFTaskUID, [WFTaskEvnType]=@WFTaskEvnType, [WFTaskEvnThr]=@WFTaskEvnThr, [WFTaskParentId]=@WFTaskParentId, [WFTaskLopType]=@WFTaskLopType, [WFTaskLoopTestTime]=@WFTaskLoopTestTime, [WFTaskLopApp]=@WFTaskLopApp, [WFTaskLopMax]=@WFTaskLopMax, [WFTaskHasAttEvn]=@WFTaskHasAttEvn, [WFTaskEvnTarget]=@WFTaskEvnTarget, [WFTaskEvnInt]=@WFTaskEvnInt, [WFTaskEvnError]=@WFTaskEvnError, [WFTaskGatType]=@WFTaskGatType, [WFTaskGatExcType]=@WFTaskGatExcType, [WFTaskIsForComp]=@WFTaskIsForComp, [WFTaskIsSubTrn]=@WFTaskIsSubTrn, [WFTaskMIOrd]=@WFTaskMIOrd, [WFTaskMIFlowCond]=@WFTaskMIFlowCond, [WFTaskMICpxFlowCnd]=@WFTaskMICpxFlowCnd, [WFTaskCpxIncCond]=@WFTaskCpxIncCond, [WFTaskCpxOutCond]=@WFTaskCpxOutCond, [WFTaskAHOrd]=@WFTaskAHOrd, [WFTaskEvnTimType]=@WFTaskEvnTimType, [WFTaskEvnCmpTarget]=@WFTaskEvnCmpTarget  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod", GxErrorMask.GX_NOMASK,prmBC003T17)
                  ,new CursorDef("BC003T18", "DELETE FROM [WFTask]  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod", GxErrorMask.GX_NOMASK,prmBC003T18)
                  ,new CursorDef("BC003T19", "SELECT [WFPrcName] FROM [WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T19,1,2,true,false )
                  ,new CursorDef("BC003T20", "SELECT TOP 1 [WFCnfPrcA], [WFCnfTaskA], [WFCnfPrcB], [WFCnfTaskB] FROM [WFCnfTasks] WITH (NOLOCK) WHERE [WFCnfPrcB] = @WFPrcId AND [WFCnfTaskB] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T20,1,2,true,true )
                  ,new CursorDef("BC003T21", "SELECT TOP 1 [WFCnfPrcA], [WFCnfTaskA], [WFCnfPrcB], [WFCnfTaskB] FROM [WFCnfTasks] WITH (NOLOCK) WHERE [WFCnfPrcA] = @WFPrcId AND [WFCnfTaskA] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T21,1,2,true,true )
                  ,new CursorDef("BC003T22", "SELECT TOP 1 [WFNetPrcId], [WFNetTaskCod], [WFNPPty], [WFNPPrcId], [WFNPTaskCod] FROM [WFNet2] WITH (NOLOCK) WHERE [WFNPPrcId] = @WFPrcId AND [WFNPTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T22,1,2,true,true )
                  ,new CursorDef("BC003T23", "SELECT TOP 1 [WFNetPrcId], [WFNetTaskCod], [WFNSPty], [WFNSPrcId], [WFNSTaskCod] FROM [WFNet1] WITH (NOLOCK) WHERE [WFNSPrcId] = @WFPrcId AND [WFNSTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T23,1,2,true,true )
                  ,new CursorDef("BC003T24", "SELECT TOP 1 [WFNetPrcId], [WFNetTaskCod] FROM [WFNet] WITH (NOLOCK) WHERE [WFNetPrcId] = @WFPrcId AND [WFNetTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T24,1,2,true,true )
                  ,new CursorDef("BC003T25", "SELECT TOP 1 [WFPrcId], [WFTaskCod], [WFDynAppUID], [WFDynAppVersion], [WFDynAppFldUID], [WFDynAppFldVersion] FROM [WFTaskDynAppMap] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T25,1,2,true,true )
                  ,new CursorDef("BC003T26", "SELECT TOP 1 [WFPrcId], [WFTaskCod], [WFTaskAttName] FROM [WFTaskAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T26,1,2,true,true )
                  ,new CursorDef("BC003T27", "SELECT TOP 1 [WFPrcId], [WFTaskCod], [WFAppUID], [WFAppParmIndex] FROM [WFTaskAppMap] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T27,1,2,true,true )
                  ,new CursorDef("BC003T28", "SELECT TOP 1 [WFPrcId], [WFTaskCod], [WFTaskAppPlatform], [WFTaskAppType] FROM [WFTaskApp] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T28,1,2,true,true )
                  ,new CursorDef("BC003T29", "SELECT TM1.[WFTaskIsSubTrn], TM1.[WFTaskMIOrd], TM1.[WFTaskMIFlowCond], TM1.[WFTaskMICpxFlowCnd], TM1.[WFTaskCpxIncCond], TM1.[WFTaskCpxOutCond], TM1.[WFTaskAHOrd], TM1.[WFTaskEvnTimType], TM1.[WFTaskEvnCmpTarget], TM1.[WFPrcId], TM1.[WFTaskCod], T2.[WFPrcName], TM1.[WFTaskName], TM1.[WFTaskDsc], TM1.[WFTaskType], TM1.[WFTaskApp], TM1.[WFTaskUndo], TM1.[WFTaskComTrn], TM1.[WFTaskSkip], TM1.[WFTaskNRol], TM1.[WFTaskWhoNot], TM1.[WFTaskPreHTMLApp], TM1.[WFTaskPreApp], TM1.[WFTaskCnsHTMLApp], TM1.[WFTaskCnsApp], TM1.[WFTaskCns], TM1.[WFTaskMsvApp], TM1.[WFTaskHTMLApp], TM1.[WFTaskComm], TM1.[WFTaskCls], TM1.[WFTaskObj], TM1.[WFTaskEMail], TM1.[WFTaskExeAuto], TM1.[WFTaskNxtAuto], TM1.[WFTaskDesNxt], TM1.[WFTaskAmtRoles], TM1.[WFTaskDead], TM1.[WFTaskSbmCal], TM1.[WFTaskCalId], TM1.[WFTaskTimUnt], TM1.[WFTaskWrn], TM1.[WFTaskDln], TM1.[WFTaskDlnData], TM1.[WFTaskDlnIdData], TM1.[WFTaskIncPty], TM1.[WFTaskConAftDln], TM1.[WFTaskAutRsgn], TM1.[WFTaskSndEml], TM1.[WFTaskRolUp], TM1.[WFTaskLoc], TM1.[WFTaskPrcDefURN], TM1.[WFTaskPrcDefUID], TM1.[WFTaskStartTask], TM1.[WFTaskPrcNested], TM1.[WFTaskAAPO], TM1.[WFTaskAAPUsr], TM1.[WFTaskAAP], TM1.[WFTaskAAPTaskCod], TM1.[WFTaskAAULW], TM1.[WFTaskAAA], TM1.[WFTaskAAAttId], TM1.[WFTaskLevAsd], TM1.[WFTaskPCApp], TM1.[WFTaskPCMsg], TM1.[WFTaskMasOp], TM1.[WFTaskAloClb], TM1.[WFTaskAAOne], TM1.[WFTaskWait], TM1.[WFTaskVisible], TM1.[WFTaskVisType], TM1.[WFTaskAloDlg], TM1.[WFTaskDlgPRst], TM1.[WFTaskDlgType], TM1.[WFTaskEstDur], TM1.[WFTaskAdHoc], TM1.[WFTaskAHSel], TM1.[WFTaskAHApp], TM1.[WFTaskAHHTMLApp], TM1.[WFTaskAssApp], TM1.[WFTaskAssHTMLApp], TM1.[WFTaskMulChoice], TM1.[WFTaskClbType], TM1.[WFTaskClbPRst], TM1.[WFTaskClbApp], TM1.[WFTaskClbHTMLApp], TM1.[WFTaskDlgApp], TM1.[WFTaskDlgHTMLApp], TM1.[WFTaskDlgMax], TM1.[WFTaskDim],  TM1.[WFTaskCnt], TM1.[WFTaskCntData], TM1.[WFTaskBchAsync], TM1.[WFTaskAsyncMaxWait], TM1.[WFTaskCmpAsync], TM1.[WFTaskCmpApp], TM1.[WFTaskUID], TM1.[WFTaskEvnType], TM1.[WFTaskEvnThr], TM1.[WFTaskParentId], TM1.[WFTaskLopType], TM1.[WFTaskLoopTestTime], TM1.[WFTaskLopApp], TM1.[WFTaskLopMax], TM1.[WFTaskHasAttEvn], TM1.[WFTaskEvnTarget], TM1.[WFTaskEvnInt], TM1.[WFTaskEvnError], TM1.[WFTaskGatType], TM1.[WFTaskGatExcType], TM1.[WFTaskIsForComp] FROM ([WFTask] TM1 WITH (NOLOCK) INNER JOIN [WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = TM1.[WFPrcId]) WHERE TM1.[WFPrcId] = @WFPrcId and TM1.[WFTaskCod] = @WFTaskCod ORDER BY TM1.[WFPrcId], TM1.[WFTaskCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T29,100,2,true,false )
                  ,new CursorDef("BC003T30", "SELECT T1.[WFPrcId], T1.[WFTaskCod], T2.[WFRolDsc], T1.[WFRolCod] FROM ([WFTask1] T1 WITH (NOLOCK) INNER JOIN [WFRoles] T2 WITH (NOLOCK) ON T2.[WFRolCod] = T1.[WFRolCod]) WHERE T1.[WFPrcId] = @WFPrcId and T1.[WFTaskCod] = @WFTaskCod and T1.[WFRolCod] = @WFRolCod ORDER BY T1.[WFPrcId], T1.[WFTaskCod], T1.[WFRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T30,11,2,true,false )
                  ,new CursorDef("BC003T31", "SELECT [WFPrcId], [WFTaskCod], [WFRolCod] FROM [WFTask1] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFRolCod] = @WFRolCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T31,1,2,true,false )
                  ,new CursorDef("BC003T32", "INSERT INTO [WFTask1]([WFPrcId], [WFTaskCod], [WFRolCod]) VALUES(@WFPrcId, @WFTaskCod, @WFRolCod)", GxErrorMask.GX_NOMASK,prmBC003T32)
                  ,new CursorDef("BC003T33", "DELETE FROM [WFTask1]  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFRolCod] = @WFRolCod", GxErrorMask.GX_NOMASK,prmBC003T33)
                  ,new CursorDef("BC003T34", "SELECT [WFRolDsc] FROM [WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @WFRolCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T34,1,2,true,false )
                  ,new CursorDef("BC003T35", "SELECT T1.[WFPrcId], T1.[WFTaskCod], T2.[WFRolDsc], T1.[WFRolCod] FROM ([WFTask1] T1 WITH (NOLOCK) INNER JOIN [WFRoles] T2 WITH (NOLOCK) ON T2.[WFRolCod] = T1.[WFRolCod]) WHERE T1.[WFPrcId] = @WFPrcId and T1.[WFTaskCod] = @WFTaskCod ORDER BY T1.[WFPrcId], T1.[WFTaskCod], T1.[WFRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T35,11,2,true,false )
                  ,new CursorDef("BC003T36", "SELECT [WFPrcId], [WFTaskCod], [WFTaskVisRolCod] FROM [WFTask2] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod and [WFTaskVisRolCod] = @WFTaskVisRolCod ORDER BY [WFPrcId], [WFTaskCod], [WFTaskVisRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T36,11,2,true,false )
                  ,new CursorDef("BC003T37", "SELECT [WFPrcId], [WFTaskCod], [WFTaskVisRolCod] FROM [WFTask2] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskVisRolCod] = @WFTaskVisRolCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T37,1,2,true,false )
                  ,new CursorDef("BC003T38", "INSERT INTO [WFTask2]([WFPrcId], [WFTaskCod], [WFTaskVisRolCod]) VALUES(@WFPrcId, @WFTaskCod, @WFTaskVisRolCod)", GxErrorMask.GX_NOMASK,prmBC003T38)
                  ,new CursorDef("BC003T39", "DELETE FROM [WFTask2]  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskVisRolCod] = @WFTaskVisRolCod", GxErrorMask.GX_NOMASK,prmBC003T39)
                  ,new CursorDef("BC003T40", "SELECT [WFPrcId], [WFTaskCod], [WFTaskVisRolCod] FROM [WFTask2] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod ORDER BY [WFPrcId], [WFTaskCod], [WFTaskVisRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T40,11,2,true,false )
                  ,new CursorDef("BC003T41", "SELECT [WFPrcId], [WFTaskCod], [WFTaskDlgRolCod] FROM [WFTask3] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod and [WFTaskDlgRolCod] = @WFTaskDlgRolCod ORDER BY [WFPrcId], [WFTaskCod], [WFTaskDlgRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T41,11,2,true,false )
                  ,new CursorDef("BC003T42", "SELECT [WFPrcId], [WFTaskCod], [WFTaskDlgRolCod] FROM [WFTask3] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskDlgRolCod] = @WFTaskDlgRolCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T42,1,2,true,false )
                  ,new CursorDef("BC003T43", "INSERT INTO [WFTask3]([WFPrcId], [WFTaskCod], [WFTaskDlgRolCod]) VALUES(@WFPrcId, @WFTaskCod, @WFTaskDlgRolCod)", GxErrorMask.GX_NOMASK,prmBC003T43)
                  ,new CursorDef("BC003T44", "DELETE FROM [WFTask3]  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskDlgRolCod] = @WFTaskDlgRolCod", GxErrorMask.GX_NOMASK,prmBC003T44)
                  ,new CursorDef("BC003T45", "SELECT [WFPrcId], [WFTaskCod], [WFTaskDlgRolCod] FROM [WFTask3] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod ORDER BY [WFPrcId], [WFTaskCod], [WFTaskDlgRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T45,11,2,true,false )
                  ,new CursorDef("BC003T46", "SELECT [WFPrcId], [WFTaskCod], [WFTaskClbRolCod] FROM [WFTask4] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod and [WFTaskClbRolCod] = @WFTaskClbRolCod ORDER BY [WFPrcId], [WFTaskCod], [WFTaskClbRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T46,11,2,true,false )
                  ,new CursorDef("BC003T47", "SELECT [WFPrcId], [WFTaskCod], [WFTaskClbRolCod] FROM [WFTask4] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskClbRolCod] = @WFTaskClbRolCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T47,1,2,true,false )
                  ,new CursorDef("BC003T48", "INSERT INTO [WFTask4]([WFPrcId], [WFTaskCod], [WFTaskClbRolCod]) VALUES(@WFPrcId, @WFTaskCod, @WFTaskClbRolCod)", GxErrorMask.GX_NOMASK,prmBC003T48)
                  ,new CursorDef("BC003T49", "DELETE FROM [WFTask4]  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskClbRolCod] = @WFTaskClbRolCod", GxErrorMask.GX_NOMASK,prmBC003T49)
                  ,new CursorDef("BC003T50", "SELECT [WFPrcId], [WFTaskCod], [WFTaskClbRolCod] FROM [WFTask4] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod ORDER BY [WFPrcId], [WFTaskCod], [WFTaskClbRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003T50,11,2,true,false )
               };
         }
      }

   }

}
