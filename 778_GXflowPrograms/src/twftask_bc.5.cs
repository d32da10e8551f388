/*
 * Inserts a WFTask row and, outside insert mode, checks the stored row for concurrent changes.
 * Insert3T150 runs a fixed chain of steps: validation, extended-table checks, ZM3T150, the
 * concurrency check, confirmation, the before-insert hook, the insert statement, then
 * ProcessLevel3T150. Each step is gated on the shared AnyError flag, so the first step that sets
 * it stops the later steps in the chain. CheckOptimisticConcurrency3T150 re-reads the row with
 * statement 9 and compares each listed column with its Z-prefixed value, reporting a lock or a
 * change through GX_msglist. Both methods share the pr_default data provider, the A, Z and n field
 * sets, and Gx_mode.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public partial class twftask_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// In insert mode (Gx_mode equal to "INS") this method does nothing. Otherwise it reports a
		/// lock when statement 9 returns status 103. It reports a change when the status is 101 or
		/// any compared column differs from its Z value. Either case adds a message with type 1 and
		/// sets AnyError to 1; in neither case does the method itself stop the caller.
		/// </summary>
		protected void CheckOptimisticConcurrency3T150( )
		{
			if ( ! ( GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				// Statement 9 takes the process id first and the task code second, the reverse of
				// the positions these keys hold in the insert statement. Its results land in the
				// BC003T11_ arrays, and only element 0 of each is read below.
				pr_default.execute(9, new Object[] {A243WFPrcId, A241WFTaskCod});
				if ( (pr_default.getStatus(9) == 103) )
				{
					// On the lock status the else branch is skipped entirely, so a locked row is
					// never also reported as changed.
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFTask"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc starts false and becomes true at the first mismatch. The comparison
					// is split into chained conditions of about five columns each, and every later
					// condition begins with Gx_longc, so it short-circuits once a difference is
					// found. Example: if only the name differs, the first condition sets the flag,
					// and each later condition is true without evaluating its own comparisons.
					Gx_longc = false;
					// Status 101 is folded into the first test, so it counts as a change exactly
					// like a differing column. String columns are compared with StringUtil.StrCmp;
					// the remaining columns use !=.
					if ( (pr_default.getStatus(9) == 101) || ( StringUtil.StrCmp(Z271WFTaskName, BC003T11_A271WFTaskName[0]) != 0 ) || ( StringUtil.StrCmp(Z821WFTaskDsc, BC003T11_A821WFTaskDsc[0]) != 0 ) || ( StringUtil.StrCmp(Z326WFTaskType, BC003T11_A326WFTaskType[0]) != 0 ) || ( StringUtil.StrCmp(Z322WFTaskApp, BC003T11_A322WFTaskApp[0]) != 0 ) || ( StringUtil.StrCmp(Z374WFTaskUndo, BC003T11_A374WFTaskUndo[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z375WFTaskComTrn, BC003T11_A375WFTaskComTrn[0]) != 0 ) || ( StringUtil.StrCmp(Z376WFTaskSkip, BC003T11_A376WFTaskSkip[0]) != 0 ) || ( Z986WFTaskNRol != BC003T11_A986WFTaskNRol[0] ) || ( Z987WFTaskWhoNot != BC003T11_A987WFTaskWhoNot[0] ) || ( StringUtil.StrCmp(Z295WFTaskPreHTMLApp, BC003T11_A295WFTaskPreHTMLApp[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z294WFTaskPreApp, BC003T11_A294WFTaskPreApp[0]) != 0 ) || ( StringUtil.StrCmp(Z296WFTaskCnsHTMLApp, BC003T11_A296WFTaskCnsHTMLApp[0]) != 0 ) || ( StringUtil.StrCmp(Z292WFTaskCnsApp, BC003T11_A292WFTaskCnsApp[0]) != 0 ) || ( StringUtil.StrCmp(Z293WFTaskCns, BC003T11_A293WFTaskCns[0]) != 0 ) || ( StringUtil.StrCmp(Z879WFTaskMsvApp, BC003T11_A879WFTaskMsvApp[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z372WFTaskHTMLApp, BC003T11_A372WFTaskHTMLApp[0]) != 0 ) || ( StringUtil.StrCmp(Z377WFTaskComm, BC003T11_A377WFTaskComm[0]) != 0 ) || ( StringUtil.StrCmp(Z245WFTaskCls, BC003T11_A245WFTaskCls[0]) != 0 ) || ( StringUtil.StrCmp(Z378WFTaskObj, BC003T11_A378WFTaskObj[0]) != 0 ) || ( StringUtil.StrCmp(Z366WFTaskEMail, BC003T11_A366WFTaskEMail[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z560WFTaskExeAuto, BC003T11_A560WFTaskExeAuto[0]) != 0 ) || ( StringUtil.StrCmp(Z561WFTaskNxtAuto, BC003T11_A561WFTaskNxtAuto[0]) != 0 ) || ( StringUtil.StrCmp(Z540WFTaskDesNxt, BC003T11_A540WFTaskDesNxt[0]) != 0 ) || ( Z515WFTaskAmtRoles != BC003T11_A515WFTaskAmtRoles[0] ) || ( StringUtil.StrCmp(Z508WFTaskDead, BC003T11_A508WFTaskDead[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z526WFTaskSbmCal, BC003T11_A526WFTaskSbmCal[0]) != 0 ) || ( Z491WFTaskCalId != BC003T11_A491WFTaskCalId[0] ) || ( StringUtil.StrCmp(Z512WFTaskTimUnt, BC003T11_A512WFTaskTimUnt[0]) != 0 ) || ( Z511WFTaskWrn != BC003T11_A511WFTaskWrn[0] ) || ( Z510WFTaskDln != BC003T11_A510WFTaskDln[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z524WFTaskDlnData, BC003T11_A524WFTaskDlnData[0]) != 0 ) || ( StringUtil.StrCmp(Z525WFTaskDlnIdData, BC003T11_A525WFTaskDlnIdData[0]) != 0 ) || ( Z776WFTaskIncPty != BC003T11_A776WFTaskIncPty[0] ) || ( StringUtil.StrCmp(Z379WFTaskConAftDln, BC003T11_A379WFTaskConAftDln[0]) != 0 ) || ( StringUtil.StrCmp(Z509WFTaskAutRsgn, BC003T11_A509WFTaskAutRsgn[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z518WFTaskSndEml, BC003T11_A518WFTaskSndEml[0]) != 0 ) || ( StringUtil.StrCmp(Z830WFTaskRolUp, BC003T11_A830WFTaskRolUp[0]) != 0 ) || ( StringUtil.StrCmp(Z507WFTaskLoc, BC003T11_A507WFTaskLoc[0]) != 0 ) || ( Z363WFTaskPrcDefURN != BC003T11_A363WFTaskPrcDefURN[0] ) || ( StringUtil.StrCmp(Z1028WFTaskPrcDefUID, BC003T11_A1028WFTaskPrcDefUID[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z364WFTaskStartTask != BC003T11_A364WFTaskStartTask[0] ) || ( StringUtil.StrCmp(Z362WFTaskPrcNested, BC003T11_A362WFTaskPrcNested[0]) != 0 ) || ( StringUtil.StrCmp(Z513WFTaskAAPO, BC003T11_A513WFTaskAAPO[0]) != 0 ) || ( StringUtil.StrCmp(Z517WFTaskAAPUsr, BC003T11_A517WFTaskAAPUsr[0]) != 0 ) || ( StringUtil.StrCmp(Z519WFTaskAAP, BC003T11_A519WFTaskAAP[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z520WFTaskAAPTaskCod != BC003T11_A520WFTaskAAPTaskCod[0] ) || ( StringUtil.StrCmp(Z521WFTaskAAULW, BC003T11_A521WFTaskAAULW[0]) != 0 ) || ( StringUtil.StrCmp(Z522WFTaskAAA, BC003T11_A522WFTaskAAA[0]) != 0 ) || ( StringUtil.StrCmp(Z523WFTaskAAAttId, BC003T11_A523WFTaskAAAttId[0]) != 0 ) || ( StringUtil.StrCmp(Z514WFTaskLevAsd, BC003T11_A514WFTaskLevAsd[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z380WFTaskPCApp, BC003T11_A380WFTaskPCApp[0]) != 0 ) || ( StringUtil.StrCmp(Z545WFTaskPCMsg, BC003T11_A545WFTaskPCMsg[0]) != 0 ) || ( StringUtil.StrCmp(Z820WFTaskMasOp, BC003T11_A820WFTaskMasOp[0]) != 0 ) || ( StringUtil.StrCmp(Z365WFTaskAloClb, BC003T11_A365WFTaskAloClb[0]) != 0 ) || ( StringUtil.StrCmp(Z516WFTaskAAOne, BC003T11_A516WFTaskAAOne[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z577WFTaskWait, BC003T11_A577WFTaskWait[0]) != 0 ) || ( StringUtil.StrCmp(Z630WFTaskVisible, BC003T11_A630WFTaskVisible[0]) != 0 ) || ( StringUtil.StrCmp(Z640WFTaskVisType, BC003T11_A640WFTaskVisType[0]) != 0 ) || ( StringUtil.StrCmp(Z541WFTaskAloDlg, BC003T11_A541WFTaskAloDlg[0]) != 0 ) || ( StringUtil.StrCmp(Z638WFTaskDlgPRst, BC003T11_A638WFTaskDlgPRst[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z641WFTaskDlgType, BC003T11_A641WFTaskDlgType[0]) != 0 ) || ( Z831WFTaskEstDur != BC003T11_A831WFTaskEstDur[0] ) || ( StringUtil.StrCmp(Z381WFTaskAdHoc, BC003T11_A381WFTaskAdHoc[0]) != 0 ) || ( StringUtil.StrCmp(Z562WFTaskAHSel, BC003T11_A562WFTaskAHSel[0]) != 0 ) || ( StringUtil.StrCmp(Z546WFTaskAHApp, BC003T11_A546WFTaskAHApp[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z875WFTaskAHHTMLApp, BC003T11_A875WFTaskAHHTMLApp[0]) != 0 ) || ( StringUtil.StrCmp(Z547WFTaskAssApp, BC003T11_A547WFTaskAssApp[0]) != 0 ) || ( StringUtil.StrCmp(Z876WFTaskAssHTMLApp, BC003T11_A876WFTaskAssHTMLApp[0]) != 0 ) || ( StringUtil.StrCmp(Z331WFTaskMulChoice, BC003T11_A331WFTaskMulChoice[0]) != 0 ) || ( StringUtil.StrCmp(Z642WFTaskClbType, BC003T11_A642WFTaskClbType[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z639WFTaskClbPRst, BC003T11_A639WFTaskClbPRst[0]) != 0 ) || ( StringUtil.StrCmp(Z548WFTaskClbApp, BC003T11_A548WFTaskClbApp[0]) != 0 ) || ( StringUtil.StrCmp(Z877WFTaskClbHTMLApp, BC003T11_A877WFTaskClbHTMLApp[0]) != 0 ) || ( StringUtil.StrCmp(Z549WFTaskDlgApp, BC003T11_A549WFTaskDlgApp[0]) != 0 ) || ( StringUtil.StrCmp(Z878WFTaskDlgHTMLApp, BC003T11_A878WFTaskDlgHTMLApp[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z550WFTaskDlgMax != BC003T11_A550WFTaskDlgMax[0] ) || ( Z355WFTaskDim != BC003T11_A355WFTaskDim[0] ) || ( Z367WFTaskCnt != BC003T11_A367WFTaskCnt[0] ) || ( StringUtil.StrCmp(Z368WFTaskCntData, BC003T11_A368WFTaskCntData[0]) != 0 ) || ( StringUtil.StrCmp(Z373WFTaskBchAsync, BC003T11_A373WFTaskBchAsync[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z988WFTaskAsyncMaxWait != BC003T11_A988WFTaskAsyncMaxWait[0] ) || ( StringUtil.StrCmp(Z382WFTaskCmpAsync, BC003T11_A382WFTaskCmpAsync[0]) != 0 ) || ( StringUtil.StrCmp(Z492WFTaskCmpApp, BC003T11_A492WFTaskCmpApp[0]) != 0 ) || ( StringUtil.StrCmp(Z563WFTaskUID, BC003T11_A563WFTaskUID[0]) != 0 ) || ( StringUtil.StrCmp(Z323WFTaskEvnType, BC003T11_A323WFTaskEvnType[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z398WFTaskEvnThr != BC003T11_A398WFTaskEvnThr[0] ) || ( Z394WFTaskParentId != BC003T11_A394WFTaskParentId[0] ) || ( StringUtil.StrCmp(Z395WFTaskLopType, BC003T11_A395WFTaskLopType[0]) != 0 ) || ( StringUtil.StrCmp(Z407WFTaskLoopTestTime, BC003T11_A407WFTaskLoopTestTime[0]) != 0 ) || ( StringUtil.StrCmp(Z396WFTaskLopApp, BC003T11_A396WFTaskLopApp[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z397WFTaskLopMax != BC003T11_A397WFTaskLopMax[0] ) || ( Z400WFTaskHasAttEvn != BC003T11_A400WFTaskHasAttEvn[0] ) || ( Z405WFTaskEvnTarget != BC003T11_A405WFTaskEvnTarget[0] ) || ( Z494WFTaskEvnInt != BC003T11_A494WFTaskEvnInt[0] ) || ( StringUtil.StrCmp(Z403WFTaskEvnError, BC003T11_A403WFTaskEvnError[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z408WFTaskGatType, BC003T11_A408WFTaskGatType[0]) != 0 ) || ( StringUtil.StrCmp(Z409WFTaskGatExcType, BC003T11_A409WFTaskGatExcType[0]) != 0 ) || ( Z410WFTaskIsForComp != BC003T11_A410WFTaskIsForComp[0] ) || ( Z413WFTaskIsSubTrn != BC003T11_A413WFTaskIsSubTrn[0] ) || ( StringUtil.StrCmp(Z411WFTaskMIOrd, BC003T11_A411WFTaskMIOrd[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z412WFTaskMIFlowCond, BC003T11_A412WFTaskMIFlowCond[0]) != 0 ) || ( StringUtil.StrCmp(Z416WFTaskMICpxFlowCnd, BC003T11_A416WFTaskMICpxFlowCnd[0]) != 0 ) || ( StringUtil.StrCmp(Z415WFTaskCpxIncCond, BC003T11_A415WFTaskCpxIncCond[0]) != 0 ) || ( StringUtil.StrCmp(Z834WFTaskCpxOutCond, BC003T11_A834WFTaskCpxOutCond[0]) != 0 ) || ( StringUtil.StrCmp(Z833WFTaskAHOrd, BC003T11_A833WFTaskAHOrd[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// The last condition tests its own two columns and also acts on everything
					// accumulated so far. Any difference found anywhere produces the
					// RecordWasChanged message and sets AnyError. The empty else leaves the state
					// untouched when nothing differs.
					if ( Gx_longc || ( StringUtil.StrCmp(Z495WFTaskEvnTimType, BC003T11_A495WFTaskEvnTimType[0]) != 0 ) || ( Z417WFTaskEvnCmpTarget != BC003T11_A417WFTaskEvnCmpTarget[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFTask"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Each step runs only while AnyError is still 0. EndLevel3T150 runs whenever
		/// extended-table validation passed, even if a later step failed.
		/// CloseExtendedTableCursors3T150 runs on every path through the method, whether the insert
		/// succeeded or failed.
		/// </summary>
		protected void Insert3T150( )
		{
			// BeforeValidate3T150 always runs; CheckExtendedTable3T150 runs only if it left
			// AnyError at 0.
			BeforeValidate3T150( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable3T150( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM3T150( 0) ;
				// This call only does work when Gx_mode is not "INS". If it sets AnyError, the
				// else branch below calls Load3T150 instead of confirming and inserting.
				CheckOptimisticConcurrency3T150( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm3T150( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert3T150( ) ;
						if ( AnyError == 0 )
						{
							// The task code comes first. Each nullable column is passed as its n
							// flag followed by its A value, non-nullable columns are passed alone,
							// and the process id comes last. Each value must stay in the same
							// position as the parameter it feeds.
							pr_default.execute(14, new Object[] {A241WFTaskCod, n271WFTaskName, A271WFTaskName, n821WFTaskDsc, A821WFTaskDsc, A326WFTaskType, n322WFTaskApp, A322WFTaskApp, n374WFTaskUndo, A374WFTaskUndo, n375WFTaskComTrn, A375WFTaskComTrn, n376WFTaskSkip, A376WFTaskSkip, n986WFTaskNRol, A986WFTaskNRol, n987WFTaskWhoNot, A987WFTaskWhoNot, n295WFTaskPreHTMLApp, A295WFTaskPreHTMLApp, n294WFTaskPreApp, A294WFTaskPreApp, n296WFTaskCnsHTMLApp, A296WFTaskCnsHTMLApp, n292WFTaskCnsApp, A292WFTaskCnsApp, A293WFTaskCns, n879WFTaskMsvApp, A879WFTaskMsvApp, n372WFTaskHTMLApp, A372WFTaskHTMLApp, A377WFTaskComm, A245WFTaskCls, A378WFTaskObj, A366WFTaskEMail, A560WFTaskExeAuto, A561WFTaskNxtAuto, A540WFTaskDesNxt, A515WFTaskAmtRoles, A508WFTaskDead, A526WFTaskSbmCal, n491WFTaskCalId, A491WFTaskCalId, A512WFTaskTimUnt, A511WFTaskWrn, A510WFTaskDln, n524WFTaskDlnData, A524WFTaskDlnData, n525WFTaskDlnIdData, A525WFTaskDlnIdData, n776WFTaskIncPty, A776WFTaskIncPty, A379WFTaskConAftDln, A509WFTaskAutRsgn, A518WFTaskSndEml, A830WFTaskRolUp, n507WFTaskLoc, A507WFTaskLoc, A363WFTaskPrcDefURN, A1028WFTaskPrcDefUID, n364WFTaskStartTask, A364WFTaskStartTask, n362WFTaskPrcNested, A362WFTaskPrcNested, n513WFTaskAAPO, A513WFTaskAAPO, n517WFTaskAAPUsr, A517WFTaskAAPUsr, n519WFTaskAAP, A519WFTaskAAP, n520WFTaskAAPTaskCod, A520WFTaskAAPTaskCod, n521WFTaskAAULW, A521WFTaskAAULW, n522WFTaskAAA, A522WFTaskAAA, n523WFTaskAAAttId, A523WFTaskAAAttId, A514WFTaskLevAsd, n380WFTaskPCApp, A380WFTaskPCApp, n545WFTaskPCMsg, A545WFTaskPCMsg, n820WFTaskMasOp, A820WFTaskMasOp, A365WFTaskAloClb, n516WFTaskAAOne, A516WFTaskAAOne, n577WFTaskWait, A577WFTaskWait, A630WFTaskVisible, n640WFTaskVisType, A640WFTaskVisType, A541WFTaskAloDlg, n638WFTaskDlgPRst, A638WFTaskDlgPRst, n641WFTaskDlgType, A641WFTaskDlgType, n831WFTaskEstDur, A831WFTaskEstDur, n381WFTaskAdHoc, A381WFTaskAdHoc, n562WFTaskAHSel, A562WFTaskAHSel, n546WFTaskAHApp, A546WFTaskAHApp, n875WFTaskAHHTMLApp, A875WFTaskAHHTMLApp, n547WFTaskAssApp, A547WFTaskAssApp, n876WFTaskAssHTMLApp, A876WFTaskAssHTMLApp, n331WFTaskMulChoice, A331WFTaskMulChoice, n642WFTaskClbType, A642WFTaskClbType, n639WFTaskClbPRst, A639WFTaskClbPRst, n548WFTaskClbApp, A548WFTaskClbApp, n877WFTaskClbHTMLApp, A877WFTaskClbHTMLApp, n549WFTaskDlgApp, A549WFTaskDlgApp, n878WFTaskDlgHTMLApp, A878WFTaskDlgHTMLApp, n550WFTaskDlgMax, A550WFTaskDlgMax, n355WFTaskDim, A355WFTaskDim, n367WFTaskCnt, A367WFTaskCnt, n368WFTaskCntData, A368WFTaskCntData, n373WFTaskBchAsync, A373WFTaskBchAsync, n988WFTaskAsyncMaxWait, A988WFTaskAsyncMaxWait, n382WFTaskCmpAsync, A382WFTaskCmpAsync, n492WFTaskCmpApp, A492WFTaskCmpApp, n563WFTaskUID, A563WFTaskUID, A323WFTaskEvnType, A398WFTaskEvnThr, A394WFTaskParentId, A395WFTaskLopType, A407WFTaskLoopTestTime, A396WFTaskLopApp, A397WFTaskLopMax, A400WFTaskHasAttEvn, A405WFTaskEvnTarget, A494WFTaskEvnInt, A403WFTaskEvnError, A408WFTaskGatType, A409WFTaskGatExcType, A410WFTaskIsForComp, A413WFTaskIsSubTrn, A411WFTaskMIOrd, A412WFTaskMIFlowCond, A416WFTaskMICpxFlowCnd, A415WFTaskCpxIncCond, A834WFTaskCpxOutCond, A833WFTaskAHOrd, A495WFTaskEvnTimType, A417WFTaskEvnCmpTarget, A243WFPrcId});
							pr_default.close(14);
							// The WFTask cache entry is marked updated right after the statement
							// closes, before its status is inspected.
							dsDefault.SmartCacheProvider.SetUpdated("WFTask");
							// Status 1 from statement 14 is reported as a duplicate primary key.
							// Setting AnyError here keeps ProcessLevel3T150 and the success
							// message from running.
							if ( (pr_default.getStatus(14) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// ProcessLevel3T150 runs only after the insert raised no
									// error. The success message is added with type 0, and only if
									// level processing also leaves AnyError at 0.
									ProcessLevel3T150( ) ;
									if ( AnyError == 0 )
									{
										GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									}
								}
							}
						}
						else
						{
							// Reached when BeforeInsert3T150 set AnyError. An unexpected-error
							// message is added and AnyError is set to 1 again.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Reached when the concurrency check set AnyError. Load3T150 is called and no
					// insert is attempted.
					Load3T150( ) ;
				}
				EndLevel3T150( ) ;
			}
			CloseExtendedTableCursors3T150( ) ;
		}
	}
}
