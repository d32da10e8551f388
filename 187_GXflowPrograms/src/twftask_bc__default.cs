/*
 * Builds, once, the table of 49 named SQL Server cursor definitions for the GeneXus data layer
 * that read, insert, update and delete workflow task rows in WFTask and in the four per-task
 * tables WFTask1 to WFTask4. Each definition pairs an SQL text with a parameter descriptor array.
 * Each descriptor entry names an @ placeholder and gives its SqlDbType and two numbers. Single-row
 * reads come in pairs: WITH (UPDLOCK) for rows about to be changed and WITH (NOLOCK) for plain
 * lookups. Joined forms also bring back WFPrcName or WFRolDsc. A set of SELECT TOP 1 queries
 * checks other tables for rows that still point at a given process id and task code.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
namespace GXflow.Programs {
	public partial class twftask_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Fills def, the array of CursorDef objects, in a fixed order. Element 0 is BC003T2, and
		/// each later element carries the next number, so element 48 is BC003T50. Any code that
		/// picks a cursor by its position in def depends on this order, so inserting an entry in
		/// the middle or reordering entries shifts every cursor after it.
		/// </summary>
		private void cursorDefinitions()
		{
			// The null test means the array is built only once. After the first call, def holds
			// the array and later calls skip the whole block. The parameter arrays and command
			// strings below are locals, so after this block they can be reached only through the
			// CursorDef objects that receive them.
			if ( def == null )
			{
				// Parameters for BC003T14, the joined task read. Every descriptor in this method
				// that holds both task keys uses the same pair. @WFPrcId is SqlDbType.Int, a
				// 32-bit value, and @WFTaskCod is SqlDbType.SmallInt, a 16-bit value with range
				// -32768 to 32767.
				Object[] prmT0014 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Only the long SELECT texts are held in locals like this one; shorter SQL is
				// written inline in the CursorDef calls further down.
				String cmdT0014 ;
				// Reads one task together with its process name by inner-joining WFProcess on
				// WFPrcId. A task whose WFProcess row is missing returns no row here, although
				// BC003T12 would still find it. WFPrcName comes twelfth, right after WFTaskCod.
				// Compared with BC003T12, every later column sits one position further on:
				// WFTaskName is twelfth there and thirteenth here. NOLOCK means the read may see
				// uncommitted data, and OPTION (FAST 100) asks SQL Server to favour returning the
				// first 100 rows quickly.
				cmdT0014 = " SELECT TM1.[WFTaskIsSubTrn], TM1.[WFTaskMIOrd], TM1.[WFTaskMIFlowCond], TM1.[WFTaskMICpxFlowCnd], TM1.[WFTaskCpxIncCond], TM1.[WFTaskCpxOutCond], TM1.[WFTaskAHOrd], TM1.[WFTaskEvnTimType], TM1.[WFTaskEvnCmpTarget], TM1.[WFPrcId], TM1.[WFTaskCod], T2.[WFPrcName], TM1.[WFTaskName], TM1.[WFTaskDsc], TM1.[WFTaskType], TM1.[WFTaskApp], TM1.[WFTaskUndo], TM1.[WFTaskComTrn], TM1.[WFTaskSkip], TM1.[WFTaskNRol], TM1.[WFTaskWhoNot], TM1.[WFTaskPreHTMLApp], TM1.[WFTaskPreApp], TM1.[WFTaskCnsHTMLApp], TM1.[WFTaskCnsApp], TM1.[WFTaskCns], TM1.[WFTaskMsvApp], TM1.[WFTaskHTMLApp], TM1.[WFTaskComm], TM1.[WFTaskCls], TM1.[WFTaskObj], TM1.[WFTaskEMail], TM1.[WFTaskExeAuto], TM1.[WFTaskNxtAuto], TM1.[WFTaskDesNxt], TM1.[WFTaskAmtRoles], TM1.[WFTaskDead], TM1.[WFTaskSbmCal], TM1.[WFTaskCalId], TM1.[WFTaskTimUnt], TM1.[WFTaskWrn], TM1.[WFTaskDln], TM1.[WFTaskDlnData], TM1.[WFTaskDlnIdData], TM1.[WFTaskIncPty], TM1.[WFTaskConAftDln], TM1.[WFTaskAutRsgn], TM1.[WFTaskSndEml], TM1.[WFTaskRolUp], TM1.[WFTaskLoc], TM1.[WFTaskPrcDefURN], TM1.[WFTaskPrcDefUID], TM1.[WFTaskStartTask], TM1.[WFTaskPrcNested], TM1.[WFTaskAAPO], TM1.[WFTaskAAPUsr], TM1.[WFTaskAAP], TM1.[WFTaskAAPTaskCod], TM1.[WFTaskAAULW], TM1.[WFTaskAAA], TM1.[WFTaskAAAttId], TM1.[WFTaskLevAsd], TM1.[WFTaskPCApp], TM1.[WFTaskPCMsg], TM1.[WFTaskMasOp], TM1.[WFTaskAloClb], TM1.[WFTaskAAOne], TM1.[WFTaskWait], TM1.[WFTaskVisible], TM1.[WFTaskVisType], TM1.[WFTaskAloDlg], TM1.[WFTaskDlgPRst], TM1.[WFTaskDlgType], TM1.[WFTaskEstDur], TM1.[WFTaskAdHoc], TM1.[WFTaskAHSel], TM1.[WFTaskAHApp], TM1.[WFTaskAHHTMLApp], TM1.[WFTaskAssApp], TM1.[WFTaskAssHTMLApp], TM1.[WFTaskMulChoice], TM1.[WFTaskClbType], TM1.[WFTaskClbPRst], TM1.[WFTaskClbApp], TM1.[WFTaskClbHTMLApp], TM1.[WFTaskDlgApp], TM1.[WFTaskDlgHTMLApp], TM1.[WFTaskDlgMax], TM1.[WFTaskDim],  TM1.[WFTaskCnt], TM1.[WFTaskCntData], TM1.[WFTaskBchAsync], TM1.[WFTaskAsyncMaxWait], TM1.[WFTaskCmpAsync], TM1.[WFTaskCmpApp], TM1.[WFTaskUID], TM1.[WFTaskEvnType], TM1.[WFTaskEvnThr], TM1.[WFTaskParentId], TM1.[WFTaskLopType], TM1.[WFTaskLoopTestTime], TM1.[WFTaskLopApp], TM1.[WFTaskLopMax], TM1.[WFTaskHasAttEvn], TM1.[WFTaskEvnTarget], TM1.[WFTaskEvnInt], TM1.[WFTaskEvnError], TM1.[WFTaskGatType], TM1.[WFTaskGatExcType], TM1.[WFTaskIsForComp] FROM ([WFTask] TM1 WITH (NOLOCK) INNER JOIN [WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = TM1.[WFPrcId]) WHERE TM1.[WFPrcId] = @WFPrcId and TM1.[WFTaskCod] = @WFTaskCod ORDER BY TM1.[WFPrcId], TM1.[WFTaskCod]  OPTION (FAST 100)" ;
				// Single-parameter descriptor for BC003T13, which looks up WFPrcName from
				// WFProcess by process id alone; no task code is needed because the name is read
				// from the process row.
				Object[] prmT0013 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T15. That query selects only the two key columns of WFTask
				// with OPTION (FAST 1), so getting a row back shows that a task with this process
				// id and code exists, without fetching any of its other columns.
				Object[] prmT0015 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Parameters for BC003T12, the NOLOCK read of a full WFTask row. Its entries match
				// those of prmT0011, but each cursor receives its own array.
				Object[] prmT0012 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				String cmdT0012 ;
				// Reads every stored task column from WFTask alone, with exactly the same column
				// list and order as cmdT0011, so each column arrives at the same position from
				// either cursor. WFPrcName is not included; BC003T13 and BC003T19 fetch it
				// separately. WITH (NOLOCK) means the read neither waits for nor blocks writers,
				// and it can return changes another transaction has not yet committed.
				cmdT0012 = " SELECT [WFTaskIsSubTrn], [WFTaskMIOrd], [WFTaskMIFlowCond], [WFTaskMICpxFlowCnd], [WFTaskCpxIncCond], [WFTaskCpxOutCond], [WFTaskAHOrd], [WFTaskEvnTimType], [WFTaskEvnCmpTarget], [WFPrcId], [WFTaskCod], [WFTaskName], [WFTaskDsc], [WFTaskType], [WFTaskApp], [WFTaskUndo], [WFTaskComTrn], [WFTaskSkip], [WFTaskNRol], [WFTaskWhoNot], [WFTaskPreHTMLApp], [WFTaskPreApp], [WFTaskCnsHTMLApp], [WFTaskCnsApp], [WFTaskCns], [WFTaskMsvApp], [WFTaskHTMLApp], [WFTaskComm], [WFTaskCls], [WFTaskObj], [WFTaskEMail], [WFTaskExeAuto], [WFTaskNxtAuto], [WFTaskDesNxt], [WFTaskAmtRoles], [WFTaskDead], [WFTaskSbmCal], [WFTaskCalId], [WFTaskTimUnt], [WFTaskWrn], [WFTaskDln], [WFTaskDlnData], [WFTaskDlnIdData], [WFTaskIncPty], [WFTaskConAftDln], [WFTaskAutRsgn], [WFTaskSndEml], [WFTaskRolUp], [WFTaskLoc], [WFTaskPrcDefURN], [WFTaskPrcDefUID], [WFTaskStartTask], [WFTaskPrcNested], [WFTaskAAPO], [WFTaskAAPUsr], [WFTaskAAP], [WFTaskAAPTaskCod], [WFTaskAAULW], [WFTaskAAA], [WFTaskAAAttId], [WFTaskLevAsd], [WFTaskPCApp], [WFTaskPCMsg], [WFTaskMasOp], [WFTaskAloClb], [WFTaskAAOne], [WFTaskWait], [WFTaskVisible], [WFTaskVisType], [WFTaskAloDlg], [WFTaskDlgPRst], [WFTaskDlgType], [WFTaskEstDur], [WFTaskAdHoc], [WFTaskAHSel], [WFTaskAHApp], [WFTaskAHHTMLApp], [WFTaskAssApp], [WFTaskAssHTMLApp], [WFTaskMulChoice], [WFTaskClbType], [WFTaskClbPRst], [WFTaskClbApp], [WFTaskClbHTMLApp], [WFTaskDlgApp], [WFTaskDlgHTMLApp], [WFTaskDlgMax], [WFTaskDim], [WFTaskCnt], [WFTaskCntData], [WFTaskBchAsync], [WFTaskAsyncMaxWait], [WFTaskCmpAsync], [WFTaskCmpApp], [WFTaskUID], [WFTaskEvnType], [WFTaskEvnThr], [WFTaskParentId], [WFTaskLopType], [WFTaskLoopTestTime], [WFTaskLopApp], [WFTaskLopMax], [WFTaskHasAttEvn], [WFTaskEvnTarget], [WFTaskEvnInt], [WFTaskEvnError], [WFTaskGatType], [WFTaskGatExcType], [WFTaskIsForComp]  FROM [WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod" ;
				// Parameters for BC003T11, the locking read. Both keys are always bound, so the
				// query only touches rows matching one process id and one task code.
				Object[] prmT0011 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				String cmdT0011 ;
				// Uses the same column list as cmdT0012 but reads WITH (UPDLOCK). In SQL Server
				// this takes update locks on the rows read and holds them until the enclosing
				// transaction ends; in autocommit mode the locks last only for the statement. A
				// second reader asking for UPDLOCK on the same task waits meanwhile, so two
				// read-then-update sequences on one task inside transactions cannot interleave.
				cmdT0011 = " SELECT [WFTaskIsSubTrn], [WFTaskMIOrd], [WFTaskMIFlowCond], [WFTaskMICpxFlowCnd], [WFTaskCpxIncCond], [WFTaskCpxOutCond], [WFTaskAHOrd], [WFTaskEvnTimType], [WFTaskEvnCmpTarget], [WFPrcId], [WFTaskCod], [WFTaskName], [WFTaskDsc], [WFTaskType], [WFTaskApp], [WFTaskUndo], [WFTaskComTrn], [WFTaskSkip], [WFTaskNRol], [WFTaskWhoNot], [WFTaskPreHTMLApp], [WFTaskPreApp], [WFTaskCnsHTMLApp], [WFTaskCnsApp], [WFTaskCns], [WFTaskMsvApp], [WFTaskHTMLApp], [WFTaskComm], [WFTaskCls], [WFTaskObj], [WFTaskEMail], [WFTaskExeAuto], [WFTaskNxtAuto], [WFTaskDesNxt], [WFTaskAmtRoles], [WFTaskDead], [WFTaskSbmCal], [WFTaskCalId], [WFTaskTimUnt], [WFTaskWrn], [WFTaskDln], [WFTaskDlnData], [WFTaskDlnIdData], [WFTaskIncPty], [WFTaskConAftDln], [WFTaskAutRsgn], [WFTaskSndEml], [WFTaskRolUp], [WFTaskLoc], [WFTaskPrcDefURN], [WFTaskPrcDefUID], [WFTaskStartTask], [WFTaskPrcNested], [WFTaskAAPO], [WFTaskAAPUsr], [WFTaskAAP], [WFTaskAAPTaskCod], [WFTaskAAULW], [WFTaskAAA], [WFTaskAAAttId], [WFTaskLevAsd], [WFTaskPCApp], [WFTaskPCMsg], [WFTaskMasOp], [WFTaskAloClb], [WFTaskAAOne], [WFTaskWait], [WFTaskVisible], [WFTaskVisType], [WFTaskAloDlg], [WFTaskDlgPRst], [WFTaskDlgType], [WFTaskEstDur], [WFTaskAdHoc], [WFTaskAHSel], [WFTaskAHApp], [WFTaskAHHTMLApp], [WFTaskAssApp], [WFTaskAssHTMLApp], [WFTaskMulChoice], [WFTaskClbType], [WFTaskClbPRst], [WFTaskClbApp], [WFTaskClbHTMLApp], [WFTaskDlgApp], [WFTaskDlgHTMLApp], [WFTaskDlgMax], [WFTaskDim], [WFTaskCnt], [WFTaskCntData], [WFTaskBchAsync], [WFTaskAsyncMaxWait], [WFTaskCmpAsync], [WFTaskCmpApp], [WFTaskUID], [WFTaskEvnType], [WFTaskEvnThr], [WFTaskParentId], [WFTaskLopType], [WFTaskLoopTestTime], [WFTaskLopApp], [WFTaskLopMax], [WFTaskHasAttEvn], [WFTaskEvnTarget], [WFTaskEvnInt], [WFTaskEvnError], [WFTaskGatType], [WFTaskGatExcType], [WFTaskIsForComp]  FROM [WFTask] WITH (UPDLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod" ;
				// Parameter list for BC003T16, the INSERT into WFTask. Its 109 entries follow the
				// VALUES list: @WFTaskCod first, the 107 other task columns next, and @WFPrcId
				// last. A new column therefore has to be added to the column list, the VALUES list
				// and this array at matching places. Text values use NChar with a width as the
				// first number, for example 100 for @WFTaskApp, 254 for @WFTaskDsc and 1 for
				// single-character values. @WFTaskWrn and @WFTaskDln are Decimal with 8 and 1;
				// @WFTaskEstDur and @WFTaskAsyncMaxWait are Decimal with 10 and 0.
				Object[] prmT0016 = new Object[] {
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
				// Parameter list for BC003T17, the UPDATE of WFTask. It holds the same 109 entries
				// as prmT0016 but in this statement's order: the 107 SET values from @WFTaskName
				// to @WFTaskEvnCmpTarget come first, then the WHERE keys @WFPrcId and @WFTaskCod
				// come last. Neither key appears in the SET list, so this cursor never moves a
				// task to another process id or code. Through these cursors, such a change takes a
				// delete and an insert.
				Object[] prmT0017 = new Object[] {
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
				// Parameters for BC003T18, which deletes the WFTask row for one process id and
				// task code. It only touches WFTask. Rows in WFTask1 to WFTask4 have their own
				// DELETE cursors, and BC003T20 to BC003T28 can show whether rows elsewhere still
				// name the task.
				Object[] prmT0018 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Parameters for BC003T20, which checks the B side of WFCnfTasks (WFCnfPrcB,
				// WFCnfTaskB). The placeholders keep the task's key names even though they are
				// compared with differently named columns. Like every TOP 1 probe here, it returns
				// at most one row, so its result only tells whether any matching row exists.
				Object[] prmT0020 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Parameters for BC003T21, the same WFCnfTasks check on the A side. Together with
				// BC003T20, it finds the task on either side of a WFCnfTasks row.
				Object[] prmT0021 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Parameters for BC003T22, which checks WFNet2 for rows where the task appears as
				// WFNPPrcId and WFNPTaskCod, not as the owning WFNetPrcId and WFNetTaskCod.
				Object[] prmT0022 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Parameters for BC003T23, the same kind of check on WFNet1 through its WFNSPrcId
				// and WFNSTaskCod columns.
				Object[] prmT0023 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Parameters for BC003T24, which checks WFNet for a row whose own WFNetPrcId and
				// WFNetTaskCod equal the task's keys.
				Object[] prmT0024 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Parameters for BC003T25, which checks WFTaskDynAppMap for any row of this
				// process and task, whatever its WFDynAppUID and version columns hold.
				Object[] prmT0025 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Parameters for BC003T26, the presence check on WFTaskAttributes; a row with any
				// WFTaskAttName under the task is enough for a result.
				Object[] prmT0026 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Parameters for BC003T27, the presence check on WFTaskAppMap, matched on the two
				// task keys regardless of WFAppUID or WFAppParmIndex.
				Object[] prmT0027 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Parameters for BC003T28, the presence check on WFTaskApp, whose rows also carry
				// WFTaskAppPlatform and WFTaskAppType for each task.
				Object[] prmT0028 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Parameters for BC003T29, whose SQL text repeats cmdT0014; its two entries match
				// prmT0014.
				Object[] prmT0029 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				String cmdT0029 ;
				// Character for character, this is the same query as cmdT0014: the joined read
				// with WFPrcName in the twelfth column and OPTION (FAST 100). BC003T14 and
				// BC003T29 are separate entries built from separate strings. A column added to one
				// text has to be added to the other for both cursors to keep returning rows of the
				// same shape.
				cmdT0029 = " SELECT TM1.[WFTaskIsSubTrn], TM1.[WFTaskMIOrd], TM1.[WFTaskMIFlowCond], TM1.[WFTaskMICpxFlowCnd], TM1.[WFTaskCpxIncCond], TM1.[WFTaskCpxOutCond], TM1.[WFTaskAHOrd], TM1.[WFTaskEvnTimType], TM1.[WFTaskEvnCmpTarget], TM1.[WFPrcId], TM1.[WFTaskCod], T2.[WFPrcName], TM1.[WFTaskName], TM1.[WFTaskDsc], TM1.[WFTaskType], TM1.[WFTaskApp], TM1.[WFTaskUndo], TM1.[WFTaskComTrn], TM1.[WFTaskSkip], TM1.[WFTaskNRol], TM1.[WFTaskWhoNot], TM1.[WFTaskPreHTMLApp], TM1.[WFTaskPreApp], TM1.[WFTaskCnsHTMLApp], TM1.[WFTaskCnsApp], TM1.[WFTaskCns], TM1.[WFTaskMsvApp], TM1.[WFTaskHTMLApp], TM1.[WFTaskComm], TM1.[WFTaskCls], TM1.[WFTaskObj], TM1.[WFTaskEMail], TM1.[WFTaskExeAuto], TM1.[WFTaskNxtAuto], TM1.[WFTaskDesNxt], TM1.[WFTaskAmtRoles], TM1.[WFTaskDead], TM1.[WFTaskSbmCal], TM1.[WFTaskCalId], TM1.[WFTaskTimUnt], TM1.[WFTaskWrn], TM1.[WFTaskDln], TM1.[WFTaskDlnData], TM1.[WFTaskDlnIdData], TM1.[WFTaskIncPty], TM1.[WFTaskConAftDln], TM1.[WFTaskAutRsgn], TM1.[WFTaskSndEml], TM1.[WFTaskRolUp], TM1.[WFTaskLoc], TM1.[WFTaskPrcDefURN], TM1.[WFTaskPrcDefUID], TM1.[WFTaskStartTask], TM1.[WFTaskPrcNested], TM1.[WFTaskAAPO], TM1.[WFTaskAAPUsr], TM1.[WFTaskAAP], TM1.[WFTaskAAPTaskCod], TM1.[WFTaskAAULW], TM1.[WFTaskAAA], TM1.[WFTaskAAAttId], TM1.[WFTaskLevAsd], TM1.[WFTaskPCApp], TM1.[WFTaskPCMsg], TM1.[WFTaskMasOp], TM1.[WFTaskAloClb], TM1.[WFTaskAAOne], TM1.[WFTaskWait], TM1.[WFTaskVisible], TM1.[WFTaskVisType], TM1.[WFTaskAloDlg], TM1.[WFTaskDlgPRst], TM1.[WFTaskDlgType], TM1.[WFTaskEstDur], TM1.[WFTaskAdHoc], TM1.[WFTaskAHSel], TM1.[WFTaskAHApp], TM1.[WFTaskAHHTMLApp], TM1.[WFTaskAssApp], TM1.[WFTaskAssHTMLApp], TM1.[WFTaskMulChoice], TM1.[WFTaskClbType], TM1.[WFTaskClbPRst], TM1.[WFTaskClbApp], TM1.[WFTaskClbHTMLApp], TM1.[WFTaskDlgApp], TM1.[WFTaskDlgHTMLApp], TM1.[WFTaskDlgMax], TM1.[WFTaskDim],  TM1.[WFTaskCnt], TM1.[WFTaskCntData], TM1.[WFTaskBchAsync], TM1.[WFTaskAsyncMaxWait], TM1.[WFTaskCmpAsync], TM1.[WFTaskCmpApp], TM1.[WFTaskUID], TM1.[WFTaskEvnType], TM1.[WFTaskEvnThr], TM1.[WFTaskParentId], TM1.[WFTaskLopType], TM1.[WFTaskLoopTestTime], TM1.[WFTaskLopApp], TM1.[WFTaskLopMax], TM1.[WFTaskHasAttEvn], TM1.[WFTaskEvnTarget], TM1.[WFTaskEvnInt], TM1.[WFTaskEvnError], TM1.[WFTaskGatType], TM1.[WFTaskGatExcType], TM1.[WFTaskIsForComp] FROM ([WFTask] TM1 WITH (NOLOCK) INNER JOIN [WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = TM1.[WFPrcId]) WHERE TM1.[WFPrcId] = @WFPrcId and TM1.[WFTaskCod] = @WFTaskCod ORDER BY TM1.[WFPrcId], TM1.[WFTaskCod]  OPTION (FAST 100)" ;
				// Parameters for BC003T30, which joins WFTask1 to WFRoles to return a task role
				// together with its WFRolDsc. All three keys narrow it to one process, task and
				// role code. Because the join is inner, nothing comes back if the role code has no
				// WFRoles row.
				Object[] prmT0030 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameter for BC003T10, a WFRolDsc lookup in WFRoles by role code alone; an
				// empty result means no role with that code exists.
				Object[] prmT0010 = new Object[] {
				new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T31, the FAST 1 existence check on WFTask1, which returns
				// only the three key columns.
				Object[] prmT0031 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T9, the NOLOCK read of one WFTask1 row by all three keys.
				Object[] prmT009 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T8, the same WFTask1 read taken WITH (UPDLOCK), so the row
				// stays update-locked until the surrounding transaction ends.
				Object[] prmT008 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T32, the INSERT into WFTask1. The three values follow its
				// column list (WFPrcId, WFTaskCod, WFRolCod) and are the only columns these
				// statements write.
				Object[] prmT0032 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T33, which deletes one WFTask1 row by all three keys.
				// WFTask1 has no UPDATE cursor here because every column these statements use is a
				// key, so a changed role code means a delete followed by an insert.
				Object[] prmT0033 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameter for BC003T34, which has the same SQL as BC003T10 but its own entry and
				// its own array.
				Object[] prmT0034 = new Object[] {
				new Object[] {"@WFRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T35. It lists every WFTask1 row of one task, joined to
				// WFRoles for WFRolDsc and ordered by role code. The inner join leaves out any
				// WFTask1 row whose role code has no WFRoles row, so the count can be lower than
				// the rows in WFTask1.
				Object[] prmT0035 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Parameters for BC003T36, the WFTask2 counterpart of BC003T30: an ordered read
				// with all three keys and OPTION (FAST 11), but without a join, because WFTask2
				// rows are not matched to WFRoles here.
				Object[] prmT0036 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskVisRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T37, the FAST 1 existence check on WFTask2, returning only
				// its three key columns.
				Object[] prmT0037 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskVisRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T7, the NOLOCK single-row read from WFTask2, which may see
				// uncommitted rows.
				Object[] prmT007 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskVisRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T6, the UPDLOCK read from WFTask2, which blocks other
				// update-lock readers of the same row until the transaction ends.
				Object[] prmT006 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskVisRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T38, which inserts a WFTask2 row; the order WFPrcId,
				// WFTaskCod, WFTaskVisRolCod matches both the column list and the VALUES list.
				Object[] prmT0038 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskVisRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T39, which deletes one WFTask2 row by its three keys; a
				// different WFTaskVisRolCod for the same task is left in place.
				Object[] prmT0039 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskVisRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T40, which lists all WFTask2 rows of one task in
				// WFTaskVisRolCod order; an empty result means the task has no such rows.
				Object[] prmT0040 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Parameters for BC003T41. WFTask3 gets the same set of cursors as WFTask2, with
				// WFTaskDlgRolCod as its third key; this one is the ordered three-key read with
				// OPTION (FAST 11).
				Object[] prmT0041 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskDlgRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T42, the FAST 1 existence check on WFTask3 by all three
				// keys.
				Object[] prmT0042 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskDlgRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T5, the NOLOCK single-row read from WFTask3.
				Object[] prmT005 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskDlgRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T4, the UPDLOCK read from WFTask3, holding update locks on
				// the matched row until the transaction ends.
				Object[] prmT004 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskDlgRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T43, which inserts a WFTask3 row with WFPrcId, WFTaskCod and
				// WFTaskDlgRolCod in that order.
				Object[] prmT0043 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskDlgRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T44, which deletes exactly the WFTask3 row matching all
				// three keys.
				Object[] prmT0044 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskDlgRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T45, which lists the WFTask3 rows of one task in
				// WFTaskDlgRolCod order.
				Object[] prmT0045 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Parameters for BC003T46. WFTask4 follows the same pattern again, with
				// WFTaskClbRolCod as its third key; this one is the ordered three-key read with
				// OPTION (FAST 11).
				Object[] prmT0046 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskClbRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T47, the FAST 1 existence check on WFTask4 that returns only
				// the key columns.
				Object[] prmT0047 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskClbRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T3, the NOLOCK single-row read from WFTask4.
				Object[] prmT003 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskClbRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T2, the UPDLOCK read from WFTask4 and the first element of
				// def.
				Object[] prmT002 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskClbRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T48, which inserts a WFTask4 row with WFPrcId, WFTaskCod and
				// WFTaskClbRolCod in that order.
				Object[] prmT0048 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskClbRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T49, which deletes the WFTask4 row matching all three keys.
				Object[] prmT0049 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WFTaskClbRolCod",SqlDbType.Int,6,0}
				} ;
				// Parameters for BC003T50, which lists the WFTask4 rows of one task in
				// WFTaskClbRolCod order; it is the last element of def.
				Object[] prmT0050 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@WFTaskCod",SqlDbType.SmallInt,4,0}
				} ;
				// Parameter for BC003T19, which repeats the WFPrcName lookup of BC003T13 as a
				// separate entry with its own array.
				Object[] prmT0019 = new Object[] {
				new Object[] {"@WFPrcId",SqlDbType.Int,6,0}
				} ;
				// Builds the 49 definitions, BC003T2 through BC003T50, in numeric order. SELECT
				// cursors use the longer constructor. After the parameter array comes a number: 1
				// for the single-row and TOP 1 reads, 100 for the two FAST 100 joins, and 11 for
				// every query with OPTION (FAST 11). The last flag is true only for the TOP 1
				// probes BC003T20 to BC003T28. INSERT, UPDATE and DELETE cursors pass only the
				// name, SQL text, GxErrorMask.GX_NOMASK and parameter array.
				def= new CursorDef[] {
					new CursorDef("BC003T2", "SELECT [WFPrcId], [WFTaskCod], [WFTaskClbRolCod] FROM [WFTask4] WITH (UPDLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskClbRolCod] = @WFTaskClbRolCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT002,1,2,true,false )
					,new CursorDef("BC003T3", "SELECT [WFPrcId], [WFTaskCod], [WFTaskClbRolCod] FROM [WFTask4] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskClbRolCod] = @WFTaskClbRolCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT003,1,2,true,false )
					,new CursorDef("BC003T4", "SELECT [WFPrcId], [WFTaskCod], [WFTaskDlgRolCod] FROM [WFTask3] WITH (UPDLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskDlgRolCod] = @WFTaskDlgRolCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT004,1,2,true,false )
					,new CursorDef("BC003T5", "SELECT [WFPrcId], [WFTaskCod], [WFTaskDlgRolCod] FROM [WFTask3] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskDlgRolCod] = @WFTaskDlgRolCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT005,1,2,true,false )
					,new CursorDef("BC003T6", "SELECT [WFPrcId], [WFTaskCod], [WFTaskVisRolCod] FROM [WFTask2] WITH (UPDLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskVisRolCod] = @WFTaskVisRolCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT006,1,2,true,false )
					,new CursorDef("BC003T7", "SELECT [WFPrcId], [WFTaskCod], [WFTaskVisRolCod] FROM [WFTask2] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskVisRolCod] = @WFTaskVisRolCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT007,1,2,true,false )
					,new CursorDef("BC003T8", "SELECT [WFPrcId], [WFTaskCod], [WFRolCod] FROM [WFTask1] WITH (UPDLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFRolCod] = @WFRolCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT008,1,2,true,false )
					,new CursorDef("BC003T9", "SELECT [WFPrcId], [WFTaskCod], [WFRolCod] FROM [WFTask1] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFRolCod] = @WFRolCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT009,1,2,true,false )
					,new CursorDef("BC003T10", "SELECT [WFRolDsc] FROM [WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @WFRolCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT0010,1,2,true,false )
					,new CursorDef("BC003T11", cmdT0011,true, GxErrorMask.GX_NOMASK,false, this,prmT0011,1,2,true,false )
					,new CursorDef("BC003T12", cmdT0012,true, GxErrorMask.GX_NOMASK,false, this,prmT0012,1,2,true,false )
					,new CursorDef("BC003T13", "SELECT [WFPrcName] FROM [WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId ",true, GxErrorMask.GX_NOMASK,false, this,prmT0013,1,2,true,false )
					,new CursorDef("BC003T14", cmdT0014,true, GxErrorMask.GX_NOMASK,false, this,prmT0014,100,2,true,false )
					,new CursorDef("BC003T15", "SELECT [WFPrcId], [WFTaskCod] FROM [WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK,false, this,prmT0015,1,2,true,false )
					,new CursorDef("BC003T16", " INSERT INTO [WFTask]([WFTaskCod], [WFTaskName], [WFTaskDsc], [WFTaskType], [WFTaskApp], [WFTaskUndo], [WFTaskComTrn], [WFTaskSkip], [WFTaskNRol], [WFTaskWhoNot], [WFTaskPreHTMLApp], [WFTaskPreApp], [WFTaskCnsHTMLApp], [WFTaskCnsApp], [WFTaskCns], [WFTaskMsvApp], [WFTaskHTMLApp], [WFTaskComm], [WFTaskCls], [WFTaskObj], [WFTaskEMail], [WFTaskExeAuto], [WFTaskNxtAuto], [WFTaskDesNxt], [WFTaskAmtRoles], [WFTaskDead], [WFTaskSbmCal], [WFTaskCalId], [WFTaskTimUnt], [WFTaskWrn], [WFTaskDln], [WFTaskDlnData], [WFTaskDlnIdData], [WFTaskIncPty], [WFTaskConAftDln], [WFTaskAutRsgn], [WFTaskSndEml], [WFTaskRolUp], [WFTaskLoc], [WFTaskPrcDefURN], [WFTaskPrcDefUID], [WFTaskStartTask], [WFTaskPrcNested], [WFTaskAAPO], [WFTaskAAPUsr], [WFTaskAAP], [WFTaskAAPTaskCod], [WFTaskAAULW], [WFTaskAAA], [WFTaskAAAttId], [WFTaskLevAsd], [WFTaskPCApp], [WFTaskPCMsg], [WFTaskMasOp], [WFTaskAloClb], [WFTaskAAOne], [WFTaskWait], [WFTaskVisible], [WFTaskVisType], [WFTaskAloDlg], [WFTaskDlgPRst], [WFTaskDlgType], [WFTaskEstDur], [WFTaskAdHoc], [WFTaskAHSel], [WFTaskAHApp], [WFTaskAHHTMLApp], [WFTaskAssApp], [WFTaskAssHTMLApp], [WFTaskMulChoice], [WFTaskClbType], [WFTaskClbPRst], [WFTaskClbApp], [WFTaskClbHTMLApp], [WFTaskDlgApp], [WFTaskDlgHTMLApp], [WFTaskDlgMax], [WFTaskDim], [WFTaskCnt], [WFTaskCntData], [WFTaskBchAsync], [WFTaskAsyncMaxWait], [WFTaskCmpAsync], [WFTaskCmpApp], [WFTaskUID], [WFTaskEvnType], [WFTaskEvnThr], [WFTaskParentId], [WFTaskLopType], [WFTaskLoopTestTime], [WFTaskLopApp], [WFTaskLopMax], [WFTaskHasAttEvn], [WFTaskEvnTarget], [WFTaskEvnInt], [WFTaskEvnError], [WFTaskGatType], [WFTaskGatExcType], [WFTaskIsForComp], [WFTaskIsSubTrn], [WFTaskMIOrd], [WFTaskMIFlowCond], [WFTaskMICpxFlowCnd], [WFTaskCpxIncCond], [WFTaskCpxOutCond], [WFTaskAHOrd], [WFTaskEvnTimType], [WFTaskEvnCmpTarget],  [WFPrcId]) VALUES(@WFTaskCod, @WFTaskName, @WFTaskDsc, @WFTaskType, @WFTaskApp, @WFTaskUndo, @WFTaskComTrn, @WFTaskSkip, @WFTaskNRol, @WFTaskWhoNot, @WFTaskPreHTMLApp, @WFTaskPreApp, @WFTaskCnsHTMLApp, @WFTaskCnsApp, @WFTaskCns, @WFTaskMsvApp, @WFTaskHTMLApp, @WFTaskComm, @WFTaskCls, @WFTaskObj, @WFTaskEMail, @WFTaskExeAuto, @WFTaskNxtAuto, @WFTaskDesNxt, @WFTaskAmtRoles, @WFTaskDead, @WFTaskSbmCal, @WFTaskCalId, @WFTaskTimUnt, @WFTaskWrn, @WFTaskDln, @WFTaskDlnData, @WFTaskDlnIdData, @WFTaskIncPty, @WFTaskConAftDln, @WFTaskAutRsgn, @WFTaskSndEml, @WFTaskRolUp, @WFTaskLoc, @WFTaskPrcDefURN, @WFTaskPrcDefUID, @WFTaskStartTask, @WFTaskPrcNested, @WFTaskAAPO, @WFTaskAAPUsr, @WFTaskAAP, @WFTaskAAPTaskCod, @WFTaskAAULW, @WFTaskAAA, @WFTaskAAAttId, @WFTaskLevAsd, @WFTaskPCApp, @WFTaskPCMsg, @WFTaskMasOp, @WFTaskAloClb, @WFTaskAAOne, @WFTaskWait, @WFTaskVisible, @WFTaskVisType, @WFTaskAloDlg, @WFTaskDlgPRst, @WFTaskDlgType, @WFTaskEstDur, @WFTaskAdHoc, @WFTaskAHSel, @WFTaskAHApp, @WFTaskAHHTMLApp, @WFTaskAssApp, @WFTaskAssHTMLApp, @WFTaskMulChoice, @WFTaskClbType, @WFTaskClbPRst, @WFTaskClbApp, @WFTaskClbHTMLApp, @WFTaskDlgApp, @WFTaskDlgHTMLApp, @WFTaskDlgMax, @WFTaskDim, @WFTaskCnt, @WFTaskCntData, @WFTaskBchAsync, @WFTaskAsyncMaxWait, @WFTaskCmpAsync, @WFTaskCmpApp, @WFTaskUID, @WFTaskEvnType, @WFTaskEvnThr, @WFTaskParentId, @WFTaskLopType, @WFTaskLoopTestTime, @WFTaskLopApp, @WFTaskLopMax, @WFTaskHasAttEvn, @WFTaskEvnTarget, @WFTaskEvnInt, @WFTaskEvnError, @WFTaskGatType, @WFTaskGatExcType, @WFTaskIsForComp, @WFTaskIsSubTrn, @WFTaskMIOrd, @WFTaskMIFlowCond, @WFTaskMICpxFlowCnd, @WFTaskCpxIncCond, @WFTaskCpxOutCond, @WFTaskAHOrd, @WFTaskEvnTimType, @WFTaskEvnCmpTarget, @WFPrcId)", GxErrorMask.GX_NOMASK,prmT0016)
					,new CursorDef("BC003T17", " UPDATE [WFTask] SET [WFTaskName]=@WFTaskName, [WFTaskDsc]=@WFTaskDsc, [WFTaskType]=@WFTaskType, [WFTaskApp]=@WFTaskApp, [WFTaskUndo]=@WFTaskUndo, [WFTaskComTrn]=@WFTaskComTrn, [WFTaskSkip]=@WFTaskSkip, [WFTaskNRol]=@WFTaskNRol, [WFTaskWhoNot]=@WFTaskWhoNot, [WFTaskPreHTMLApp]=@WFTaskPreHTMLApp, [WFTaskPreApp]=@WFTaskPreApp, [WFTaskCnsHTMLApp]=@WFTaskCnsHTMLApp, [WFTaskCnsApp]=@WFTaskCnsApp, [WFTaskCns]=@WFTaskCns, [WFTaskMsvApp]=@WFTaskMsvApp, [WFTaskHTMLApp]=@WFTaskHTMLApp, [WFTaskComm]=@WFTaskComm, [WFTaskCls]=@WFTaskCls, [WFTaskObj]=@WFTaskObj, [WFTaskEMail]=@WFTaskEMail, [WFTaskExeAuto]=@WFTaskExeAuto, [WFTaskNxtAuto]=@WFTaskNxtAuto, [WFTaskDesNxt]=@WFTaskDesNxt, [WFTaskAmtRoles]=@WFTaskAmtRoles, [WFTaskDead]=@WFTaskDead, [WFTaskSbmCal]=@WFTaskSbmCal, [WFTaskCalId]=@WFTaskCalId, [WFTaskTimUnt]=@WFTaskTimUnt, [WFTaskWrn]=@WFTaskWrn, [WFTaskDln]=@WFTaskDln, [WFTaskDlnData]=@WFTaskDlnData, [WFTaskDlnIdData]=@WFTaskDlnIdData, [WFTaskIncPty]=@WFTaskIncPty, [WFTaskConAftDln]=@WFTaskConAftDln, [WFTaskAutRsgn]=@WFTaskAutRsgn, [WFTaskSndEml]=@WFTaskSndEml, [WFTaskRolUp]=@WFTaskRolUp, [WFTaskLoc]=@WFTaskLoc, [WFTaskPrcDefURN]=@WFTaskPrcDefURN, [WFTaskPrcDefUID]=@WFTaskPrcDefUID, [WFTaskStartTask]=@WFTaskStartTask, [WFTaskPrcNested]=@WFTaskPrcNested, [WFTaskAAPO]=@WFTaskAAPO, [WFTaskAAPUsr]=@WFTaskAAPUsr, [WFTaskAAP]=@WFTaskAAP, [WFTaskAAPTaskCod]=@WFTaskAAPTaskCod, [WFTaskAAULW]=@WFTaskAAULW, [WFTaskAAA]=@WFTaskAAA, [WFTaskAAAttId]=@WFTaskAAAttId, [WFTaskLevAsd]=@WFTaskLevAsd, [WFTaskPCApp]=@WFTaskPCApp, [WFTaskPCMsg]=@WFTaskPCMsg, [WFTaskMasOp]=@WFTaskMasOp, [WFTaskAloClb]=@WFTaskAloClb, [WFTaskAAOne]=@WFTaskAAOne, [WFTaskWait]=@WFTaskWait, [WFTaskVisible]=@WFTaskVisible, [WFTaskVisType]=@WFTaskVisType, [WFTaskAloDlg]=@WFTaskAloDlg, [WFTaskDlgPRst]=@WFTaskDlgPRst, [WFTaskDlgType]=@WFTaskDlgType,  [WFTaskEstDur]=@WFTaskEstDur, [WFTaskAdHoc]=@WFTaskAdHoc, [WFTaskAHSel]=@WFTaskAHSel, [WFTaskAHApp]=@WFTaskAHApp, [WFTaskAHHTMLApp]=@WFTaskAHHTMLApp, [WFTaskAssApp]=@WFTaskAssApp, [WFTaskAssHTMLApp]=@WFTaskAssHTMLApp, [WFTaskMulChoice]=@WFTaskMulChoice, [WFTaskClbType]=@WFTaskClbType, [WFTaskClbPRst]=@WFTaskClbPRst, [WFTaskClbApp]=@WFTaskClbApp, [WFTaskClbHTMLApp]=@WFTaskClbHTMLApp, [WFTaskDlgApp]=@WFTaskDlgApp, [WFTaskDlgHTMLApp]=@WFTaskDlgHTMLApp, [WFTaskDlgMax]=@WFTaskDlgMax, [WFTaskDim]=@WFTaskDim, [WFTaskCnt]=@WFTaskCnt, [WFTaskCntData]=@WFTaskCntData, [WFTaskBchAsync]=@WFTaskBchAsync, [WFTaskAsyncMaxWait]=@WFTaskAsyncMaxWait, [WFTaskCmpAsync]=@WFTaskCmpAsync, [WFTaskCmpApp]=@WFTaskCmpApp, [WFTaskUID]=@WFTaskUID, [WFTaskEvnType]=@WFTaskEvnType, [WFTaskEvnThr]=@WFTaskEvnThr, [WFTaskParentId]=@WFTaskParentId, [WFTaskLopType]=@WFTaskLopType, [WFTaskLoopTestTime]=@WFTaskLoopTestTime, [WFTaskLopApp]=@WFTaskLopApp, [WFTaskLopMax]=@WFTaskLopMax, [WFTaskHasAttEvn]=@WFTaskHasAttEvn, [WFTaskEvnTarget]=@WFTaskEvnTarget, [WFTaskEvnInt]=@WFTaskEvnInt, [WFTaskEvnError]=@WFTaskEvnError, [WFTaskGatType]=@WFTaskGatType, [WFTaskGatExcType]=@WFTaskGatExcType, [WFTaskIsForComp]=@WFTaskIsForComp, [WFTaskIsSubTrn]=@WFTaskIsSubTrn, [WFTaskMIOrd]=@WFTaskMIOrd, [WFTaskMIFlowCond]=@WFTaskMIFlowCond, [WFTaskMICpxFlowCnd]=@WFTaskMICpxFlowCnd, [WFTaskCpxIncCond]=@WFTaskCpxIncCond, [WFTaskCpxOutCond]=@WFTaskCpxOutCond, [WFTaskAHOrd]=@WFTaskAHOrd, [WFTaskEvnTimType]=@WFTaskEvnTimType, [WFTaskEvnCmpTarget]=@WFTaskEvnCmpTarget  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod", GxErrorMask.GX_NOMASK,prmT0017)
					,new CursorDef("BC003T18", "DELETE FROM [WFTask]  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod", GxErrorMask.GX_NOMASK,prmT0018)
					,new CursorDef("BC003T19", "SELECT [WFPrcName] FROM [WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId ",true, GxErrorMask.GX_NOMASK,false, this,prmT0019,1,2,true,false )
					,new CursorDef("BC003T20", "SELECT TOP 1 [WFCnfPrcA], [WFCnfTaskA], [WFCnfPrcB], [WFCnfTaskB] FROM [WFCnfTasks] WITH (NOLOCK) WHERE [WFCnfPrcB] = @WFPrcId AND [WFCnfTaskB] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT0020,1,2,true,true )
					,new CursorDef("BC003T21", "SELECT TOP 1 [WFCnfPrcA], [WFCnfTaskA], [WFCnfPrcB], [WFCnfTaskB] FROM [WFCnfTasks] WITH (NOLOCK) WHERE [WFCnfPrcA] = @WFPrcId AND [WFCnfTaskA] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT0021,1,2,true,true )
					,new CursorDef("BC003T22", "SELECT TOP 1 [WFNetPrcId], [WFNetTaskCod], [WFNPPty], [WFNPPrcId], [WFNPTaskCod] FROM [WFNet2] WITH (NOLOCK) WHERE [WFNPPrcId] = @WFPrcId AND [WFNPTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT0022,1,2,true,true )
					,new CursorDef("BC003T23", "SELECT TOP 1 [WFNetPrcId], [WFNetTaskCod], [WFNSPty], [WFNSPrcId], [WFNSTaskCod] FROM [WFNet1] WITH (NOLOCK) WHERE [WFNSPrcId] = @WFPrcId AND [WFNSTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT0023,1,2,true,true )
					,new CursorDef("BC003T24", "SELECT TOP 1 [WFNetPrcId], [WFNetTaskCod] FROM [WFNet] WITH (NOLOCK) WHERE [WFNetPrcId] = @WFPrcId AND [WFNetTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT0024,1,2,true,true )
					,new CursorDef("BC003T25", "SELECT TOP 1 [WFPrcId], [WFTaskCod], [WFDynAppUID], [WFDynAppVersion], [WFDynAppFldUID], [WFDynAppFldVersion] FROM [WFTaskDynAppMap] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT0025,1,2,true,true )
					,new CursorDef("BC003T26", "SELECT TOP 1 [WFPrcId], [WFTaskCod], [WFTaskAttName] FROM [WFTaskAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT0026,1,2,true,true )
					,new CursorDef("BC003T27", "SELECT TOP 1 [WFPrcId], [WFTaskCod], [WFAppUID], [WFAppParmIndex] FROM [WFTaskAppMap] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT0027,1,2,true,true )
					,new CursorDef("BC003T28", "SELECT TOP 1 [WFPrcId], [WFTaskCod], [WFTaskAppPlatform], [WFTaskAppType] FROM [WFTaskApp] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT0028,1,2,true,true )
					,new CursorDef("BC003T29", cmdT0029,true, GxErrorMask.GX_NOMASK,false, this,prmT0029,100,2,true,false )
					,new CursorDef("BC003T30", "SELECT T1.[WFPrcId], T1.[WFTaskCod], T2.[WFRolDsc], T1.[WFRolCod] FROM ([WFTask1] T1 WITH (NOLOCK) INNER JOIN [WFRoles] T2 WITH (NOLOCK) ON T2.[WFRolCod] = T1.[WFRolCod]) WHERE T1.[WFPrcId] = @WFPrcId and T1.[WFTaskCod] = @WFTaskCod and T1.[WFRolCod] = @WFRolCod ORDER BY T1.[WFPrcId], T1.[WFTaskCod], T1.[WFRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK,false, this,prmT0030,11,2,true,false )
					,new CursorDef("BC003T31", "SELECT [WFPrcId], [WFTaskCod], [WFRolCod] FROM [WFTask1] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFRolCod] = @WFRolCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK,false, this,prmT0031,1,2,true,false )
					,new CursorDef("BC003T32", "INSERT INTO [WFTask1]([WFPrcId], [WFTaskCod], [WFRolCod]) VALUES(@WFPrcId, @WFTaskCod, @WFRolCod)", GxErrorMask.GX_NOMASK,prmT0032)
					,new CursorDef("BC003T33", "DELETE FROM [WFTask1]  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFRolCod] = @WFRolCod", GxErrorMask.GX_NOMASK,prmT0033)
					,new CursorDef("BC003T34", "SELECT [WFRolDsc] FROM [WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @WFRolCod ",true, GxErrorMask.GX_NOMASK,false, this,prmT0034,1,2,true,false )
					,new CursorDef("BC003T35", "SELECT T1.[WFPrcId], T1.[WFTaskCod], T2.[WFRolDsc], T1.[WFRolCod] FROM ([WFTask1] T1 WITH (NOLOCK) INNER JOIN [WFRoles] T2 WITH (NOLOCK) ON T2.[WFRolCod] = T1.[WFRolCod]) WHERE T1.[WFPrcId] = @WFPrcId and T1.[WFTaskCod] = @WFTaskCod ORDER BY T1.[WFPrcId], T1.[WFTaskCod], T1.[WFRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK,false, this,prmT0035,11,2,true,false )
					,new CursorDef("BC003T36", "SELECT [WFPrcId], [WFTaskCod], [WFTaskVisRolCod] FROM [WFTask2] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod and [WFTaskVisRolCod] = @WFTaskVisRolCod ORDER BY [WFPrcId], [WFTaskCod], [WFTaskVisRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK,false, this,prmT0036,11,2,true,false )
					,new CursorDef("BC003T37", "SELECT [WFPrcId], [WFTaskCod], [WFTaskVisRolCod] FROM [WFTask2] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskVisRolCod] = @WFTaskVisRolCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK,false, this,prmT0037,1,2,true,false )
					,new CursorDef("BC003T38", "INSERT INTO [WFTask2]([WFPrcId], [WFTaskCod], [WFTaskVisRolCod]) VALUES(@WFPrcId, @WFTaskCod, @WFTaskVisRolCod)", GxErrorMask.GX_NOMASK,prmT0038)
					,new CursorDef("BC003T39", "DELETE FROM [WFTask2]  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskVisRolCod] = @WFTaskVisRolCod", GxErrorMask.GX_NOMASK,prmT0039)
					,new CursorDef("BC003T40", "SELECT [WFPrcId], [WFTaskCod], [WFTaskVisRolCod] FROM [WFTask2] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod ORDER BY [WFPrcId], [WFTaskCod], [WFTaskVisRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK,false, this,prmT0040,11,2,true,false )
					,new CursorDef("BC003T41", "SELECT [WFPrcId], [WFTaskCod], [WFTaskDlgRolCod] FROM [WFTask3] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod and [WFTaskDlgRolCod] = @WFTaskDlgRolCod ORDER BY [WFPrcId], [WFTaskCod], [WFTaskDlgRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK,false, this,prmT0041,11,2,true,false )
					,new CursorDef("BC003T42", "SELECT [WFPrcId], [WFTaskCod], [WFTaskDlgRolCod] FROM [WFTask3] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskDlgRolCod] = @WFTaskDlgRolCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK,false, this,prmT0042,1,2,true,false )
					,new CursorDef("BC003T43", "INSERT INTO [WFTask3]([WFPrcId], [WFTaskCod], [WFTaskDlgRolCod]) VALUES(@WFPrcId, @WFTaskCod, @WFTaskDlgRolCod)", GxErrorMask.GX_NOMASK,prmT0043)
					,new CursorDef("BC003T44", "DELETE FROM [WFTask3]  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskDlgRolCod] = @WFTaskDlgRolCod", GxErrorMask.GX_NOMASK,prmT0044)
					,new CursorDef("BC003T45", "SELECT [WFPrcId], [WFTaskCod], [WFTaskDlgRolCod] FROM [WFTask3] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod ORDER BY [WFPrcId], [WFTaskCod], [WFTaskDlgRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK,false, this,prmT0045,11,2,true,false )
					,new CursorDef("BC003T46", "SELECT [WFPrcId], [WFTaskCod], [WFTaskClbRolCod] FROM [WFTask4] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod and [WFTaskClbRolCod] = @WFTaskClbRolCod ORDER BY [WFPrcId], [WFTaskCod], [WFTaskClbRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK,false, this,prmT0046,11,2,true,false )
					,new CursorDef("BC003T47", "SELECT [WFPrcId], [WFTaskCod], [WFTaskClbRolCod] FROM [WFTask4] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskClbRolCod] = @WFTaskClbRolCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK,false, this,prmT0047,1,2,true,false )
					,new CursorDef("BC003T48", "INSERT INTO [WFTask4]([WFPrcId], [WFTaskCod], [WFTaskClbRolCod]) VALUES(@WFPrcId, @WFTaskCod, @WFTaskClbRolCod)", GxErrorMask.GX_NOMASK,prmT0048)
					,new CursorDef("BC003T49", "DELETE FROM [WFTask4]  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskClbRolCod] = @WFTaskClbRolCod", GxErrorMask.GX_NOMASK,prmT0049)
					,new CursorDef("BC003T50", "SELECT [WFPrcId], [WFTaskCod], [WFTaskClbRolCod] FROM [WFTask4] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod ORDER BY [WFPrcId], [WFTaskCod], [WFTaskClbRolCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK,false, this,prmT0050,11,2,true,false )
					};
			}
		}
	}
}
