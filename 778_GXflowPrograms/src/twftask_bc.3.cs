/*
 * Loads one task row of a workflow process into this business component's fields, validates that
 * row's extended table, and checks whether a key exists. The key is the pair A243WFPrcId and
 * A241WFTaskCod. Load3T150 runs cursor 12 on that key, copies each column (and, for nullable
 * columns, its n null flag) into the matching A field, and leaves RcdFound150 at 1 on a hit.
 * CheckExtendedTable3T150 looks up the parent process through cursor 11 and tests many coded
 * columns against fixed value sets. Each failure adds a message to GX_msglist and sets AnyError to
 * 1, so every failing check is reported rather than only the first. GetKey3T150 uses cursor 13
 * only to set RcdFound150 to 1 or 0, copying no columns.
 */
using System;
using GeneXus.Utils;
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable.
namespace GXflow.Programs {
public partial class twftask_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
{
	/// <summary>
	/// Reads the task identified by A243WFPrcId and A241WFTaskCod into the A fields and n null
	/// flags. On a miss RcdFound150 is not assigned here, so it keeps whatever value it had before
	/// the call. Callers that need a fresh answer must reset it themselves or use GetKey3T150.
	/// </summary>
	protected void Load3T150( )
	{
		/* Using cursor BC003T14 */
		pr_default.execute(12, new Object[] {A243WFPrcId, A241WFTaskCod});
		// The code treats status 101 as no row found, so this branch runs only when cursor 12
		// returned a row for the key.
		if ( (pr_default.getStatus(12) != 101) )
		{
			RcdFound150 = 1;
			// Every column is read from index 0 of its cursor buffer, which holds the single
			// fetched row. Nullable columns are copied together with their n flag, so a column and
			// its null marker always come from the same fetch.
			A413WFTaskIsSubTrn = BC003T14_A413WFTaskIsSubTrn[0];
			A411WFTaskMIOrd = BC003T14_A411WFTaskMIOrd[0];
			A412WFTaskMIFlowCond = BC003T14_A412WFTaskMIFlowCond[0];
			A416WFTaskMICpxFlowCnd = BC003T14_A416WFTaskMICpxFlowCnd[0];
			A415WFTaskCpxIncCond = BC003T14_A415WFTaskCpxIncCond[0];
			A834WFTaskCpxOutCond = BC003T14_A834WFTaskCpxOutCond[0];
			A833WFTaskAHOrd = BC003T14_A833WFTaskAHOrd[0];
			A495WFTaskEvnTimType = BC003T14_A495WFTaskEvnTimType[0];
			A417WFTaskEvnCmpTarget = BC003T14_A417WFTaskEvnCmpTarget[0];
			// The process name is a column from the parent process, returned by the same cursor.
			// It is loaded here alongside the task's own columns, so no separate lookup is needed
			// on load.
			A239WFPrcName = BC003T14_A239WFPrcName[0];
			A271WFTaskName = BC003T14_A271WFTaskName[0];
			n271WFTaskName = BC003T14_n271WFTaskName[0];
			A821WFTaskDsc = BC003T14_A821WFTaskDsc[0];
			n821WFTaskDsc = BC003T14_n821WFTaskDsc[0];
			A326WFTaskType = BC003T14_A326WFTaskType[0];
			A322WFTaskApp = BC003T14_A322WFTaskApp[0];
			n322WFTaskApp = BC003T14_n322WFTaskApp[0];
			A374WFTaskUndo = BC003T14_A374WFTaskUndo[0];
			n374WFTaskUndo = BC003T14_n374WFTaskUndo[0];
			A375WFTaskComTrn = BC003T14_A375WFTaskComTrn[0];
			n375WFTaskComTrn = BC003T14_n375WFTaskComTrn[0];
			A376WFTaskSkip = BC003T14_A376WFTaskSkip[0];
			n376WFTaskSkip = BC003T14_n376WFTaskSkip[0];
			// Each n-prefixed assignment copies the null indicator for the column just above it.
			// Columns without an n partner, such as A293WFTaskCns above, carry no null state in
			// this component.
			A986WFTaskNRol = BC003T14_A986WFTaskNRol[0];
			n986WFTaskNRol = BC003T14_n986WFTaskNRol[0];
			A987WFTaskWhoNot = BC003T14_A987WFTaskWhoNot[0];
			n987WFTaskWhoNot = BC003T14_n987WFTaskWhoNot[0];
			A295WFTaskPreHTMLApp = BC003T14_A295WFTaskPreHTMLApp[0];
			n295WFTaskPreHTMLApp = BC003T14_n295WFTaskPreHTMLApp[0];
			A294WFTaskPreApp = BC003T14_A294WFTaskPreApp[0];
			n294WFTaskPreApp = BC003T14_n294WFTaskPreApp[0];
			A296WFTaskCnsHTMLApp = BC003T14_A296WFTaskCnsHTMLApp[0];
			n296WFTaskCnsHTMLApp = BC003T14_n296WFTaskCnsHTMLApp[0];
			A292WFTaskCnsApp = BC003T14_A292WFTaskCnsApp[0];
			n292WFTaskCnsApp = BC003T14_n292WFTaskCnsApp[0];
			A293WFTaskCns = BC003T14_A293WFTaskCns[0];
			A879WFTaskMsvApp = BC003T14_A879WFTaskMsvApp[0];
			n879WFTaskMsvApp = BC003T14_n879WFTaskMsvApp[0];
			A372WFTaskHTMLApp = BC003T14_A372WFTaskHTMLApp[0];
			n372WFTaskHTMLApp = BC003T14_n372WFTaskHTMLApp[0];
			A377WFTaskComm = BC003T14_A377WFTaskComm[0];
			A245WFTaskCls = BC003T14_A245WFTaskCls[0];
			A378WFTaskObj = BC003T14_A378WFTaskObj[0];
			A366WFTaskEMail = BC003T14_A366WFTaskEMail[0];
			A560WFTaskExeAuto = BC003T14_A560WFTaskExeAuto[0];
			A561WFTaskNxtAuto = BC003T14_A561WFTaskNxtAuto[0];
			A540WFTaskDesNxt = BC003T14_A540WFTaskDesNxt[0];
			A515WFTaskAmtRoles = BC003T14_A515WFTaskAmtRoles[0];
			A508WFTaskDead = BC003T14_A508WFTaskDead[0];
			A526WFTaskSbmCal = BC003T14_A526WFTaskSbmCal[0];
			A491WFTaskCalId = BC003T14_A491WFTaskCalId[0];
			n491WFTaskCalId = BC003T14_n491WFTaskCalId[0];
			A512WFTaskTimUnt = BC003T14_A512WFTaskTimUnt[0];
			A511WFTaskWrn = BC003T14_A511WFTaskWrn[0];
			A510WFTaskDln = BC003T14_A510WFTaskDln[0];
			A524WFTaskDlnData = BC003T14_A524WFTaskDlnData[0];
			n524WFTaskDlnData = BC003T14_n524WFTaskDlnData[0];
			A525WFTaskDlnIdData = BC003T14_A525WFTaskDlnIdData[0];
			n525WFTaskDlnIdData = BC003T14_n525WFTaskDlnIdData[0];
			A776WFTaskIncPty = BC003T14_A776WFTaskIncPty[0];
			n776WFTaskIncPty = BC003T14_n776WFTaskIncPty[0];
			A379WFTaskConAftDln = BC003T14_A379WFTaskConAftDln[0];
			A509WFTaskAutRsgn = BC003T14_A509WFTaskAutRsgn[0];
			A518WFTaskSndEml = BC003T14_A518WFTaskSndEml[0];
			A830WFTaskRolUp = BC003T14_A830WFTaskRolUp[0];
			A507WFTaskLoc = BC003T14_A507WFTaskLoc[0];
			n507WFTaskLoc = BC003T14_n507WFTaskLoc[0];
			A363WFTaskPrcDefURN = BC003T14_A363WFTaskPrcDefURN[0];
			A1028WFTaskPrcDefUID = BC003T14_A1028WFTaskPrcDefUID[0];
			A364WFTaskStartTask = BC003T14_A364WFTaskStartTask[0];
			n364WFTaskStartTask = BC003T14_n364WFTaskStartTask[0];
			A362WFTaskPrcNested = BC003T14_A362WFTaskPrcNested[0];
			n362WFTaskPrcNested = BC003T14_n362WFTaskPrcNested[0];
			A513WFTaskAAPO = BC003T14_A513WFTaskAAPO[0];
			n513WFTaskAAPO = BC003T14_n513WFTaskAAPO[0];
			A517WFTaskAAPUsr = BC003T14_A517WFTaskAAPUsr[0];
			n517WFTaskAAPUsr = BC003T14_n517WFTaskAAPUsr[0];
			A519WFTaskAAP = BC003T14_A519WFTaskAAP[0];
			n519WFTaskAAP = BC003T14_n519WFTaskAAP[0];
			A520WFTaskAAPTaskCod = BC003T14_A520WFTaskAAPTaskCod[0];
			n520WFTaskAAPTaskCod = BC003T14_n520WFTaskAAPTaskCod[0];
			A521WFTaskAAULW = BC003T14_A521WFTaskAAULW[0];
			n521WFTaskAAULW = BC003T14_n521WFTaskAAULW[0];
			A522WFTaskAAA = BC003T14_A522WFTaskAAA[0];
			n522WFTaskAAA = BC003T14_n522WFTaskAAA[0];
			A523WFTaskAAAttId = BC003T14_A523WFTaskAAAttId[0];
			n523WFTaskAAAttId = BC003T14_n523WFTaskAAAttId[0];
			A514WFTaskLevAsd = BC003T14_A514WFTaskLevAsd[0];
			A380WFTaskPCApp = BC003T14_A380WFTaskPCApp[0];
			n380WFTaskPCApp = BC003T14_n380WFTaskPCApp[0];
			A545WFTaskPCMsg = BC003T14_A545WFTaskPCMsg[0];
			n545WFTaskPCMsg = BC003T14_n545WFTaskPCMsg[0];
			A820WFTaskMasOp = BC003T14_A820WFTaskMasOp[0];
			n820WFTaskMasOp = BC003T14_n820WFTaskMasOp[0];
			A365WFTaskAloClb = BC003T14_A365WFTaskAloClb[0];
			A516WFTaskAAOne = BC003T14_A516WFTaskAAOne[0];
			n516WFTaskAAOne = BC003T14_n516WFTaskAAOne[0];
			A577WFTaskWait = BC003T14_A577WFTaskWait[0];
			n577WFTaskWait = BC003T14_n577WFTaskWait[0];
			A630WFTaskVisible = BC003T14_A630WFTaskVisible[0];
			A640WFTaskVisType = BC003T14_A640WFTaskVisType[0];
			n640WFTaskVisType = BC003T14_n640WFTaskVisType[0];
			A541WFTaskAloDlg = BC003T14_A541WFTaskAloDlg[0];
			A638WFTaskDlgPRst = BC003T14_A638WFTaskDlgPRst[0];
			n638WFTaskDlgPRst = BC003T14_n638WFTaskDlgPRst[0];
			A641WFTaskDlgType = BC003T14_A641WFTaskDlgType[0];
			n641WFTaskDlgType = BC003T14_n641WFTaskDlgType[0];
			A831WFTaskEstDur = BC003T14_A831WFTaskEstDur[0];
			n831WFTaskEstDur = BC003T14_n831WFTaskEstDur[0];
			A381WFTaskAdHoc = BC003T14_A381WFTaskAdHoc[0];
			n381WFTaskAdHoc = BC003T14_n381WFTaskAdHoc[0];
			A562WFTaskAHSel = BC003T14_A562WFTaskAHSel[0];
			n562WFTaskAHSel = BC003T14_n562WFTaskAHSel[0];
			A546WFTaskAHApp = BC003T14_A546WFTaskAHApp[0];
			n546WFTaskAHApp = BC003T14_n546WFTaskAHApp[0];
			A875WFTaskAHHTMLApp = BC003T14_A875WFTaskAHHTMLApp[0];
			n875WFTaskAHHTMLApp = BC003T14_n875WFTaskAHHTMLApp[0];
			A547WFTaskAssApp = BC003T14_A547WFTaskAssApp[0];
			n547WFTaskAssApp = BC003T14_n547WFTaskAssApp[0];
			A876WFTaskAssHTMLApp = BC003T14_A876WFTaskAssHTMLApp[0];
			n876WFTaskAssHTMLApp = BC003T14_n876WFTaskAssHTMLApp[0];
			A331WFTaskMulChoice = BC003T14_A331WFTaskMulChoice[0];
			n331WFTaskMulChoice = BC003T14_n331WFTaskMulChoice[0];
			A642WFTaskClbType = BC003T14_A642WFTaskClbType[0];
			n642WFTaskClbType = BC003T14_n642WFTaskClbType[0];
			A639WFTaskClbPRst = BC003T14_A639WFTaskClbPRst[0];
			n639WFTaskClbPRst = BC003T14_n639WFTaskClbPRst[0];
			A548WFTaskClbApp = BC003T14_A548WFTaskClbApp[0];
			n548WFTaskClbApp = BC003T14_n548WFTaskClbApp[0];
			A877WFTaskClbHTMLApp = BC003T14_A877WFTaskClbHTMLApp[0];
			n877WFTaskClbHTMLApp = BC003T14_n877WFTaskClbHTMLApp[0];
			A549WFTaskDlgApp = BC003T14_A549WFTaskDlgApp[0];
			n549WFTaskDlgApp = BC003T14_n549WFTaskDlgApp[0];
			A878WFTaskDlgHTMLApp = BC003T14_A878WFTaskDlgHTMLApp[0];
			n878WFTaskDlgHTMLApp = BC003T14_n878WFTaskDlgHTMLApp[0];
			A550WFTaskDlgMax = BC003T14_A550WFTaskDlgMax[0];
			n550WFTaskDlgMax = BC003T14_n550WFTaskDlgMax[0];
			A355WFTaskDim = BC003T14_A355WFTaskDim[0];
			n355WFTaskDim = BC003T14_n355WFTaskDim[0];
			A367WFTaskCnt = BC003T14_A367WFTaskCnt[0];
			n367WFTaskCnt = BC003T14_n367WFTaskCnt[0];
			A368WFTaskCntData = BC003T14_A368WFTaskCntData[0];
			n368WFTaskCntData = BC003T14_n368WFTaskCntData[0];
			A373WFTaskBchAsync = BC003T14_A373WFTaskBchAsync[0];
			n373WFTaskBchAsync = BC003T14_n373WFTaskBchAsync[0];
			A988WFTaskAsyncMaxWait = BC003T14_A988WFTaskAsyncMaxWait[0];
			n988WFTaskAsyncMaxWait = BC003T14_n988WFTaskAsyncMaxWait[0];
			A382WFTaskCmpAsync = BC003T14_A382WFTaskCmpAsync[0];
			n382WFTaskCmpAsync = BC003T14_n382WFTaskCmpAsync[0];
			A492WFTaskCmpApp = BC003T14_A492WFTaskCmpApp[0];
			n492WFTaskCmpApp = BC003T14_n492WFTaskCmpApp[0];
			// The task UID is nullable here, while A1028WFTaskPrcDefUID above has no null flag and
			// is always taken as read.
			A563WFTaskUID = BC003T14_A563WFTaskUID[0];
			n563WFTaskUID = BC003T14_n563WFTaskUID[0];
			// The remaining columns (event, loop, gateway and compensation settings) are all
			// copied without null flags. CheckExtendedTable3T150 later requires each of them to
			// hold a value from a fixed set.
			A323WFTaskEvnType = BC003T14_A323WFTaskEvnType[0];
			A398WFTaskEvnThr = BC003T14_A398WFTaskEvnThr[0];
			A394WFTaskParentId = BC003T14_A394WFTaskParentId[0];
			A395WFTaskLopType = BC003T14_A395WFTaskLopType[0];
			A407WFTaskLoopTestTime = BC003T14_A407WFTaskLoopTestTime[0];
			A396WFTaskLopApp = BC003T14_A396WFTaskLopApp[0];
			A397WFTaskLopMax = BC003T14_A397WFTaskLopMax[0];
			A400WFTaskHasAttEvn = BC003T14_A400WFTaskHasAttEvn[0];
			A405WFTaskEvnTarget = BC003T14_A405WFTaskEvnTarget[0];
			A494WFTaskEvnInt = BC003T14_A494WFTaskEvnInt[0];
			A403WFTaskEvnError = BC003T14_A403WFTaskEvnError[0];
			A408WFTaskGatType = BC003T14_A408WFTaskGatType[0];
			A409WFTaskGatExcType = BC003T14_A409WFTaskGatExcType[0];
			A410WFTaskIsForComp = BC003T14_A410WFTaskIsForComp[0];
			// Called with -25 only after a row has been copied, so it never runs on a miss.
			ZM3T150( -25) ;
		}
		// The cursor is closed on both the hit and the miss path, so cursor 12 is free for the
		// next Load3T150 call.
		pr_default.close(12);
		// Runs whether or not a row was found; its body is empty.
		OnLoadActions3T150( ) ;
	}

	protected void OnLoadActions3T150( )
	{
	}

	/// <summary>
	/// Validates the current field values against the parent process and the allowed codes for each
	/// coded column. Checks do not return early: with a task type of "X" and a time unit of "W",
	/// both messages are added and AnyError ends at 1. AnyError is only ever set to 1 here, never
	/// cleared, so a caller sees any earlier error as well.
	/// </summary>
	protected void CheckExtendedTable3T150( )
	{
		// Runs before any lookup or check, so the checks below see the field values as they are
		// after it returns.
		standaloneModal( ) ;
		/* Using cursor BC003T13 */
		pr_default.execute(11, new Object[] {A243WFPrcId});
		// A status of 101 means no process exists with A243WFPrcId. The error is tied to the
		// WFPRCID field name passed as the last argument.
		if ( (pr_default.getStatus(11) == 101) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_ForeignKeyNotFound", ""), context.GetMessage("WFProcess", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFPRCID");
			AnyError = 1;
		}
		// The process name is copied from the cursor buffer after the existence check, whether or
		// not a row was found.
		A239WFPrcName = BC003T13_A239WFPrcName[0];
		// Cursor 11 is closed here; CloseExtendedTableCursors3T150 closes the same cursor again.
		pr_default.close(11);
		// The task type must be exactly one of F, M, L or B. For example, "M" fails the first
		// comparison but matches the second, so the whole AND is false and no error is raised.
		if ( ( StringUtil.StrCmp(A326WFTaskType, "F") != 0 ) && ( StringUtil.StrCmp(A326WFTaskType, "M") != 0 ) && ( StringUtil.StrCmp(A326WFTaskType, "L") != 0 ) && ( StringUtil.StrCmp(A326WFTaskType, "B") != 0 ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Task Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// The task class accepts eight codes: N, B, S, E, D, C, G and A. Any other value,
		// including an empty one, adds an OutOfRange message.
		if ( ( StringUtil.StrCmp(A245WFTaskCls, "N") != 0 ) && ( StringUtil.StrCmp(A245WFTaskCls, "B") != 0 ) && ( StringUtil.StrCmp(A245WFTaskCls, "S") != 0 ) && ( StringUtil.StrCmp(A245WFTaskCls, "E") != 0 ) && ( StringUtil.StrCmp(A245WFTaskCls, "D") != 0 ) && ( StringUtil.StrCmp(A245WFTaskCls, "C") != 0 ) && ( StringUtil.StrCmp(A245WFTaskCls, "G") != 0 ) && ( StringUtil.StrCmp(A245WFTaskCls, "A") != 0 ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Class of Task", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// The deadline flag is a text Y/N code, not a number, so "y" or a blank is rejected.
		if ( ( StringUtil.StrCmp(A508WFTaskDead, "Y") != 0 ) && ( StringUtil.StrCmp(A508WFTaskDead, "N") != 0 ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Available Deadline?", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// The time unit must be D, M, H or S.
		if ( ( StringUtil.StrCmp(A512WFTaskTimUnt, "D") != 0 ) && ( StringUtil.StrCmp(A512WFTaskTimUnt, "M") != 0 ) && ( StringUtil.StrCmp(A512WFTaskTimUnt, "H") != 0 ) && ( StringUtil.StrCmp(A512WFTaskTimUnt, "S") != 0 ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Time Unit", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// Numeric flag that accepts only 0 or 1. A value of 2 fails every alternative, so the
		// message is added.
		if ( ! ( ( A776WFTaskIncPty == 0 ) || ( A776WFTaskIncPty == 1 ) || (0==A776WFTaskIncPty) ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Increment the priority", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// Visibility type accepts A, T, R or N, and also accepts an empty value. A value of spaces
		// only is right-trimmed to empty, so it passes without a message.
		if ( ( StringUtil.StrCmp(A640WFTaskVisType, "A") != 0 ) && ( StringUtil.StrCmp(A640WFTaskVisType, "T") != 0 ) && ( StringUtil.StrCmp(A640WFTaskVisType, "R") != 0 ) && ( StringUtil.StrCmp(A640WFTaskVisType, "N") != 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A640WFTaskVisType)) ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Visibility Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// Delegation type uses the same rule as visibility type: A, T, R, N or blank.
		if ( ( StringUtil.StrCmp(A641WFTaskDlgType, "A") != 0 ) && ( StringUtil.StrCmp(A641WFTaskDlgType, "T") != 0 ) && ( StringUtil.StrCmp(A641WFTaskDlgType, "R") != 0 ) && ( StringUtil.StrCmp(A641WFTaskDlgType, "N") != 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A641WFTaskDlgType)) ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Delegation Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// Collaboration type uses the same A/T/R/N-or-blank rule as the two checks above.
		if ( ( StringUtil.StrCmp(A642WFTaskClbType, "A") != 0 ) && ( StringUtil.StrCmp(A642WFTaskClbType, "T") != 0 ) && ( StringUtil.StrCmp(A642WFTaskClbType, "R") != 0 ) && ( StringUtil.StrCmp(A642WFTaskClbType, "N") != 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A642WFTaskClbType)) ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Collaboration Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// Dimensions accepts only 0 or 1.
		if ( ! ( ( A355WFTaskDim == 0 ) || ( A355WFTaskDim == 1 ) || (0==A355WFTaskDim) ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Dimensions", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// The event type is a two-letter code checked against twelve allowed values, starting with
		// NN. A blank or a one-letter value is rejected.
		if ( ( StringUtil.StrCmp(A323WFTaskEvnType, "NN") != 0 ) && ( StringUtil.StrCmp(A323WFTaskEvnType, "TI") != 0 ) && ( StringUtil.StrCmp(A323WFTaskEvnType, "ME") != 0 ) && ( StringUtil.StrCmp(A323WFTaskEvnType, "SI") != 0 ) && ( StringUtil.StrCmp(A323WFTaskEvnType, "CD") != 0 ) && ( StringUtil.StrCmp(A323WFTaskEvnType, "ER") != 0 ) && ( StringUtil.StrCmp(A323WFTaskEvnType, "CA") != 0 ) && ( StringUtil.StrCmp(A323WFTaskEvnType, "LI") != 0 ) && ( StringUtil.StrCmp(A323WFTaskEvnType, "MU") != 0 ) && ( StringUtil.StrCmp(A323WFTaskEvnType, "TE") != 0 ) && ( StringUtil.StrCmp(A323WFTaskEvnType, "ES") != 0 ) && ( StringUtil.StrCmp(A323WFTaskEvnType, "CO") != 0 ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Event Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// Throw or catch is stored as 0 or 1; any other number is out of range.
		if ( ! ( ( A398WFTaskEvnThr == 0 ) || ( A398WFTaskEvnThr == 1 ) ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Is Throw or Catch?", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// Loop type must be N, S or M. Unlike the visibility-style codes, blank is not allowed
		// here.
		if ( ( StringUtil.StrCmp(A395WFTaskLopType, "N") != 0 ) && ( StringUtil.StrCmp(A395WFTaskLopType, "S") != 0 ) && ( StringUtil.StrCmp(A395WFTaskLopType, "M") != 0 ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Loop Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// Loop test time must be A or B.
		if ( ( StringUtil.StrCmp(A407WFTaskLoopTestTime, "A") != 0 ) && ( StringUtil.StrCmp(A407WFTaskLoopTestTime, "B") != 0 ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Test Time (after, before)", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// These 0/1 flag checks, for attached events and event interrupt, have no blank
		// alternative; a numeric field always has to hold exactly 0 or 1.
		if ( ! ( ( A400WFTaskHasAttEvn == 0 ) || ( A400WFTaskHasAttEvn == 1 ) ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Has attached events?", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		if ( ! ( ( A494WFTaskEvnInt == 0 ) || ( A494WFTaskEvnInt == 1 ) ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Event interrupt task execution?", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// Gateway type must be X, I, P or C. The message text names those four kinds.
		if ( ( StringUtil.StrCmp(A408WFTaskGatType, "X") != 0 ) && ( StringUtil.StrCmp(A408WFTaskGatType, "I") != 0 ) && ( StringUtil.StrCmp(A408WFTaskGatType, "P") != 0 ) && ( StringUtil.StrCmp(A408WFTaskGatType, "C") != 0 ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Gateway Type (Exclusive, Inclusive, Parallel, Complex)", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// Exclusive gateway type must be D or E.
		if ( ( StringUtil.StrCmp(A409WFTaskGatExcType, "D") != 0 ) && ( StringUtil.StrCmp(A409WFTaskGatExcType, "E") != 0 ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Gateway Exclusive Type (Data, Event)", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// These two 0/1 checks cover the compensation and subprocess transaction flags.
		if ( ! ( ( A410WFTaskIsForComp == 0 ) || ( A410WFTaskIsForComp == 1 ) ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Is for compensation?", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		if ( ! ( ( A413WFTaskIsSubTrn == 0 ) || ( A413WFTaskIsSubTrn == 1 ) ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Is Subprocess Transaction", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// Multi-instance ordering accepts S or P; the same two codes are required for ad hoc
		// ordering below.
		if ( ( StringUtil.StrCmp(A411WFTaskMIOrd, "S") != 0 ) && ( StringUtil.StrCmp(A411WFTaskMIOrd, "P") != 0 ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Multi-Instance Ordering (Sequential, Parallel)", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// Multi-instance flow condition accepts N, O, A or C.
		if ( ( StringUtil.StrCmp(A412WFTaskMIFlowCond, "N") != 0 ) && ( StringUtil.StrCmp(A412WFTaskMIFlowCond, "O") != 0 ) && ( StringUtil.StrCmp(A412WFTaskMIFlowCond, "A") != 0 ) && ( StringUtil.StrCmp(A412WFTaskMIFlowCond, "C") != 0 ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Multi-Instance Flow Condition (None, One, All, Complex)", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		if ( ( StringUtil.StrCmp(A833WFTaskAHOrd, "S") != 0 ) && ( StringUtil.StrCmp(A833WFTaskAHOrd, "P") != 0 ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Adhoc Ordering (Sequential, Parallel)", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
		// The timer type lists the empty string as an allowed value alongside W and D, so a task
		// without a timer type passes this check.
		if ( ( StringUtil.StrCmp(A495WFTaskEvnTimType, "") != 0 ) && ( StringUtil.StrCmp(A495WFTaskEvnTimType, "W") != 0 ) && ( StringUtil.StrCmp(A495WFTaskEvnTimType, "D") != 0 ) )
		{
			GX_msglist.addItem(StringUtil.Format(context.GetMessage("GXSPC_OutOfRange", ""), context.GetMessage("Timer Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
			AnyError = 1;
		}
	}

	/// <summary>
	/// Releases cursor 11, the parent-process lookup used by CheckExtendedTable3T150.
	/// </summary>
	protected void CloseExtendedTableCursors3T150( )
	{
		pr_default.close(11);
	}

	protected void enableDisable( )
	{
	}

	/// <summary>
	/// Sets RcdFound150 to 1 when a task row exists for A243WFPrcId and A241WFTaskCod, and to 0
	/// otherwise. Unlike Load3T150, it assigns the flag on both outcomes and copies no column
	/// values. Cursor 13 is closed before returning.
	/// </summary>
	protected void GetKey3T150( )
	{
		pr_default.execute(13, new Object[] {A243WFPrcId, A241WFTaskCod});
		if ( (pr_default.getStatus(13) != 101) )
		{
			RcdFound150 = 1;
		}
		else
		{
			RcdFound150 = 0;
		}
		pr_default.close(13);
	}
}
}
