/*
 * Completes a single workflow work item and then advances the process instance. S281 loads the
 * item and its task definition into the AV fields, which the other routines share. It then calls
 * S2937 to decide whether the item may complete and, if so, sets the new state. When the item
 * reaches "C", S241 decides whether successor items are created, a cycle timer is re-armed, or the
 * instance is only updated. S301 completes the multi-instance group once all its members are done.
 * A routine that sets returnInSub makes each caller return at once, so a failure unwinds the whole
 * call chain.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using GeneXus.Utils;
namespace GXflow.Programs {
	public partial class pwfstatemachine : GXProcedure
	{
		/// <summary>
		/// Runs the 'COMPLETE WORKITEM' step for AV109WFItemId. It reads the item, checks it with
		/// CHECKCOMPLETE, moves it to "Q" or "C", and runs POSTCOMPLETE only when the state became
		/// "C".
		/// </summary>
		protected void S281( )
		{
			/* 'COMPLETE_';WORKITEM' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
			// POSTCOMPLETE runs later only if one of the branches below sets this flag after
			// moving the item to "C".
			AV51completed = false;
			// Stays 0 unless cursor 39 returns a row; the check after the loop uses it to report
			// error 102 for an unknown item.
			AV201GXLvl1339 = 0;
			/* Optimized group. */
			/* Using cursor P001L41 */
			pr_default.execute(39, new Object[] {AV109WFItemId});
			// This is a "For First" loop: the unconditional break at its end means at most one row
			// is processed.
			while ( (pr_default.getStatus(39) != 101) )
			{
				// Copies the fetched row into the A fields. Several fields are assigned twice with
				// the same cursor value, which leaves the final values unchanged.
				A81WFItemId = P001L41_A81WFItemId[0];
				A243WFPrcId = P001L41_A243WFPrcId[0];
				A241WFTaskCod = P001L41_A241WFTaskCod[0];
				A242WFInsPrcId = P001L41_A242WFInsPrcId[0];
				A326WFTaskType = P001L41_A326WFTaskType[0];
				A245WFTaskCls = P001L41_A245WFTaskCls[0];
				A408WFTaskGatType = P001L41_A408WFTaskGatType[0];
				A251WFStsCod = P001L41_A251WFStsCod[0];
				n251WFStsCod = P001L41_n251WFStsCod[0];
				A378WFTaskObj = P001L41_A378WFTaskObj[0];
				A383WFItemClb = P001L41_A383WFItemClb[0];
				n383WFItemClb = P001L41_n383WFItemClb[0];
				A249WFItemUsrCod = P001L41_A249WFItemUsrCod[0];
				n249WFItemUsrCod = P001L41_n249WFItemUsrCod[0];
				A380WFTaskPCApp = P001L41_A380WFTaskPCApp[0];
				n380WFTaskPCApp = P001L41_n380WFTaskPCApp[0];
				A349WFItemPCFail = P001L41_A349WFItemPCFail[0];
				n349WFItemPCFail = P001L41_n349WFItemPCFail[0];
				A377WFTaskComm = P001L41_A377WFTaskComm[0];
				A355WFTaskDim = P001L41_A355WFTaskDim[0];
				n355WFTaskDim = P001L41_n355WFTaskDim[0];
				A345WFItemReturn = P001L41_A345WFItemReturn[0];
				n345WFItemReturn = P001L41_n345WFItemReturn[0];
				A381WFTaskAdHoc = P001L41_A381WFTaskAdHoc[0];
				n381WFTaskAdHoc = P001L41_n381WFTaskAdHoc[0];
				A353WFInsPrcAdHoc = P001L41_A353WFInsPrcAdHoc[0];
				n353WFInsPrcAdHoc = P001L41_n353WFInsPrcAdHoc[0];
				A399WFItemParentId = P001L41_A399WFItemParentId[0];
				n399WFItemParentId = P001L41_n399WFItemParentId[0];
				A395WFTaskLopType = P001L41_A395WFTaskLopType[0];
				A407WFTaskLoopTestTime = P001L41_A407WFTaskLoopTestTime[0];
				A396WFTaskLopApp = P001L41_A396WFTaskLopApp[0];
				A397WFTaskLopMax = P001L41_A397WFTaskLopMax[0];
				A342WFItemMIIndex = P001L41_A342WFItemMIIndex[0];
				n342WFItemMIIndex = P001L41_n342WFItemMIIndex[0];
				A356WFItemMIGrpId = P001L41_A356WFItemMIGrpId[0];
				n356WFItemMIGrpId = P001L41_n356WFItemMIGrpId[0];
				A418WFItemMIIsGrp = P001L41_A418WFItemMIIsGrp[0];
				n418WFItemMIIsGrp = P001L41_n418WFItemMIIsGrp[0];
				A401WFItemEvnTarget = P001L41_A401WFItemEvnTarget[0];
				n401WFItemEvnTarget = P001L41_n401WFItemEvnTarget[0];
				A411WFTaskMIOrd = P001L41_A411WFTaskMIOrd[0];
				A412WFTaskMIFlowCond = P001L41_A412WFTaskMIFlowCond[0];
				A416WFTaskMICpxFlowCnd = P001L41_A416WFTaskMICpxFlowCnd[0];
				A415WFTaskCpxIncCond = P001L41_A415WFTaskCpxIncCond[0];
				A343WFItemPrvItem = P001L41_A343WFItemPrvItem[0];
				n343WFItemPrvItem = P001L41_n343WFItemPrvItem[0];
				A271WFTaskName = P001L41_A271WFTaskName[0];
				n271WFTaskName = P001L41_n271WFTaskName[0];
				A323WFTaskEvnType = P001L41_A323WFTaskEvnType[0];
				A1035WFTaskEvnTimDef = P001L41_A1035WFTaskEvnTimDef[0];
				A322WFTaskApp = P001L41_A322WFTaskApp[0];
				n322WFTaskApp = P001L41_n322WFTaskApp[0];
				A405WFTaskEvnTarget = P001L41_A405WFTaskEvnTarget[0];
				A382WFTaskCmpAsync = P001L41_A382WFTaskCmpAsync[0];
				n382WFTaskCmpAsync = P001L41_n382WFTaskCmpAsync[0];
				A326WFTaskType = P001L41_A326WFTaskType[0];
				A245WFTaskCls = P001L41_A245WFTaskCls[0];
				A408WFTaskGatType = P001L41_A408WFTaskGatType[0];
				A378WFTaskObj = P001L41_A378WFTaskObj[0];
				A380WFTaskPCApp = P001L41_A380WFTaskPCApp[0];
				n380WFTaskPCApp = P001L41_n380WFTaskPCApp[0];
				A377WFTaskComm = P001L41_A377WFTaskComm[0];
				A355WFTaskDim = P001L41_A355WFTaskDim[0];
				n355WFTaskDim = P001L41_n355WFTaskDim[0];
				A381WFTaskAdHoc = P001L41_A381WFTaskAdHoc[0];
				n381WFTaskAdHoc = P001L41_n381WFTaskAdHoc[0];
				A395WFTaskLopType = P001L41_A395WFTaskLopType[0];
				A407WFTaskLoopTestTime = P001L41_A407WFTaskLoopTestTime[0];
				A396WFTaskLopApp = P001L41_A396WFTaskLopApp[0];
				A397WFTaskLopMax = P001L41_A397WFTaskLopMax[0];
				A411WFTaskMIOrd = P001L41_A411WFTaskMIOrd[0];
				A412WFTaskMIFlowCond = P001L41_A412WFTaskMIFlowCond[0];
				A416WFTaskMICpxFlowCnd = P001L41_A416WFTaskMICpxFlowCnd[0];
				A415WFTaskCpxIncCond = P001L41_A415WFTaskCpxIncCond[0];
				A271WFTaskName = P001L41_A271WFTaskName[0];
				n271WFTaskName = P001L41_n271WFTaskName[0];
				A323WFTaskEvnType = P001L41_A323WFTaskEvnType[0];
				A1035WFTaskEvnTimDef = P001L41_A1035WFTaskEvnTimDef[0];
				A322WFTaskApp = P001L41_A322WFTaskApp[0];
				n322WFTaskApp = P001L41_n322WFTaskApp[0];
				A405WFTaskEvnTarget = P001L41_A405WFTaskEvnTarget[0];
				A382WFTaskCmpAsync = P001L41_A382WFTaskCmpAsync[0];
				n382WFTaskCmpAsync = P001L41_n382WFTaskCmpAsync[0];
				A353WFInsPrcAdHoc = P001L41_A353WFInsPrcAdHoc[0];
				n353WFInsPrcAdHoc = P001L41_n353WFInsPrcAdHoc[0];
				// Keeps the values these two AV fields held before this row overwrites them.
				OV160WFTaskEvnTimDef = AV160WFTaskEvnTimDef;
				OV136WFTaskLopType = AV136WFTaskLopType;
				// Marks that the item exists, so error 102 below is skipped.
				AV201GXLvl1339 = 1;
				// Copies the row into the AV fields that CHECKCOMPLETE, POSTCOMPLETE and
				// CHECKGROUP read. AV109WFItemId is reassigned to the same key it was queried
				// with.
				AV119WFPrcId = A243WFPrcId;
				AV127WFTaskCod = A241WFTaskCod;
				AV107WFInsPrcId = A242WFInsPrcId;
				AV109WFItemId = A81WFItemId;
				AV140WFTaskType = A326WFTaskType;
				AV126WFTaskCls = A245WFTaskCls;
				AV32WFTaskGatType = A408WFTaskGatType;
				AV23WFStsCod = A251WFStsCod;
				AV40WFTaskObj = A378WFTaskObj;
				AV16WFItemClb = A383WFItemClb;
				AV116WFItemUsrCod = A249WFItemUsrCod;
				AV139WFTaskPCApp = A380WFTaskPCApp;
				AV112WFItemPCFail = A349WFItemPCFail;
				AV130WFTaskComm = A377WFTaskComm;
				AV132WFTaskDim = A355WFTaskDim;
				AV22WFItemReturn = A345WFItemReturn;
				AV25WFTaskAdHoc = A381WFTaskAdHoc;
				AV11WFInsPrcAdHoc = A353WFInsPrcAdHoc;
				AV111WFItemParentId = A399WFItemParentId;
				AV136WFTaskLopType = A395WFTaskLopType;
				AV135WFTaskLopTestTime = A407WFTaskLoopTestTime;
				AV34WFTaskLopApp = A396WFTaskLopApp;
				AV35WFTaskLopMax = A397WFTaskLopMax;
				AV20WFItemMIIndex = A342WFItemMIIndex;
				AV19WFItemMIGrpId = A356WFItemMIGrpId;
				AV21WFItemMIIsGrp = A418WFItemMIIsGrp;
				AV18WFItemEvnTarget = A401WFItemEvnTarget;
				AV132WFTaskDim = A355WFTaskDim;
				AV38WFTaskMIOrd = A411WFTaskMIOrd;
				AV37WFTaskMIFlowCond = A412WFTaskMIFlowCond;
				AV36WFTaskMICpxFlowCnd = A416WFTaskMICpxFlowCnd;
				AV131WFTaskCpxIncCond = A415WFTaskCpxIncCond;
				AV113WFItemPrvItem = A343WFItemPrvItem;
				AV39WFTaskName = A271WFTaskName;
				AV30WFTaskEvnType = A323WFTaskEvnType;
				AV160WFTaskEvnTimDef = A1035WFTaskEvnTimDef;
				AV124WFTaskApp = A322WFTaskApp;
				AV163WFTaskEvnTarget = A405WFTaskEvnTarget;
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task Name: "+StringUtil.Trim( AV39WFTaskName), "GXFLOW.STATE_MACHINE");
				/* Execute user subroutine: 'CHECKCOMPLETE' */
				S2937 ();
				// CHECKCOMPLETE asked the caller to stop. Cursor 39 is closed here because the
				// return skips the close after the loop.
				if ( returnInSub )
				{
					pr_default.close(39);
					returnInSub = true;
					if (true) return;
				}
				// AV46canComplete was just set by CHECKCOMPLETE. The state changes below use the
				// cursor's status A251WFStsCod, which at this point equals AV23WFStsCod.
				if ( AV46canComplete )
				{
					// A pending ("P") item goes to "Q" for asynchronous completion, or straight to
					// "C". Only the "C" path sets AV51completed, so POSTCOMPLETE is skipped for
					// "Q".
					if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 )
					{
						// Asynchronous completion needs both the task flag "Y" and the boolean
						// setting 1370 to be true. If either is missing, the item completes
						// synchronously.
						if ( StringUtil.StrCmp(A382WFTaskCmpAsync, "Y") == 0 )
						{
							GXt_boolean2 = AV45async;
							new pwfgetsettingboolean(context ).execute(  1370, out  GXt_boolean2) ;
							AV45async = GXt_boolean2;
						}
						else
						{
							AV45async = false;
						}
						if ( AV45async )
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Async completion: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
							GXt_int1 = AV105WFError;
							// The error code returned by the state change goes into AV105WFError
							// and is not checked here.
							new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "Q",  false, out  GXt_int1) ;
							AV105WFError = GXt_int1;
						}
						else
						{
							GXt_int1 = AV105WFError;
							new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "C",  false, out  GXt_int1) ;
							AV105WFError = GXt_int1;
							AV51completed = true;
						}
					}
					else if ( (StringUtil.StrCmp(A251WFStsCod, "Q") == 0) && (StringUtil.StrCmp(AV141WFUsrCod, "WFENGINE") == 0) )
					{
						// An item already in "Q" is completed only when the current user is
						// "WFENGINE". This is the second half of the asynchronous path, which
						// earlier left the item in "Q".
						GXt_int1 = AV105WFError;
						new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "C",  false, out  GXt_int1) ;
						AV105WFError = GXt_int1;
						AV51completed = true;
					}
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(39);
			// No row matched AV109WFItemId, so the caller gets error 102.
			if ( AV201GXLvl1339 == 0 )
			{
				AV105WFError = 102;
				/* Execute user subroutine: 'ERROR' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			// Post-processing runs only after a transition to "C" in this call, and not after a
			// move to "Q".
			if ( AV51completed )
			{
				/* Execute user subroutine: 'POSTCOMPLETE' */
				S241 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Runs 'CHECKCOMPLETE' and sets AV46canComplete from the item state, the task class and
		/// the task's completion requirements. Every rejection sets an AV105WFError code and calls
		/// ERROR. When a check fails and ERROR does not ask for a return, AV46canComplete still
		/// becomes true at the end of the "N" branch.
		/// </summary>
		protected void S2937( )
		{
			/* 'CHECKCOMPLETE' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check complete", "GXFLOW.STATE_MACHINE");
			// Starts as false, so every status branch that raises an error leaves completion
			// refused.
			AV46canComplete = false;
			// Because && binds tighter than ||, this reads as "P" OR ("Q" AND user is "WFENGINE").
			// For example, status "Q" with user "JOHN" falls through to the later "Q" branches
			// instead.
			if ( (StringUtil.StrCmp(AV23WFStsCod, "P") == 0) || (StringUtil.StrCmp(AV23WFStsCod, "Q") == 0) && (StringUtil.StrCmp(AV141WFUsrCod, "WFENGINE") == 0) )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task Class: "+AV126WFTaskCls, "GXFLOW.STATE_MACHINE");
				// Task class "N" runs the full set of checks. Class "E" with a timer target asks
				// whether the target is still active. Every other class completes without checks.
				if ( StringUtil.StrCmp(AV126WFTaskCls, "N") == 0 )
				{
					// A vector task (dim 1) or a multi-instance loop item with MI index 0
					// completes at once, without the per-item checks below.
					if ( ((AV132WFTaskDim == 1) || ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0)) && (AV20WFItemMIIndex == 0) )
					{
						AV46canComplete = true;
					}
					else
					{
						// For a collaborative item (flag 1), error 904 is raised once for each row
						// cursor 40 returns, so any matching row blocks completion.
						if ( AV16WFItemClb == 1 )
						{
							/* Using cursor P001L42 */
							pr_default.execute(40, new Object[] {AV109WFItemId});
							while ( (pr_default.getStatus(40) != 101) )
							{
								A390WFWrkClbSts = P001L42_A390WFWrkClbSts[0];
								A388WFWrkClbItemId = P001L42_A388WFWrkClbItemId[0];
								A389WFWrkClbPItemid = P001L42_A389WFWrkClbPItemid[0];
								AV105WFError = 904;
								/* Execute user subroutine: 'ERROR' */
								S122 ();
								if ( returnInSub )
								{
									pr_default.close(40);
									returnInSub = true;
									if (true) return;
								}
								pr_default.readNext(40);
							}
							pr_default.close(40);
						}
						// Tasks with the object flag "Y" raise error 1100 when
						// pwfinternalpendingdocumentactions reports pending actions, and error
						// 1101 for each row cursor 41 finds for the item.
						if ( StringUtil.StrCmp(AV40WFTaskObj, "Y") == 0 )
						{
							if ( new pwfinternalpendingdocumentactions(context).executeUdp(  AV109WFItemId,  0,  0) )
							{
								AV105WFError = 1100;
								/* Execute user subroutine: 'ERROR' */
								S122 ();
								if ( returnInSub )
								{
									returnInSub = true;
									if (true) return;
								}
							}
							/* Using cursor P001L43 */
							pr_default.execute(41, new Object[] {AV109WFItemId});
							while ( (pr_default.getStatus(41) != 101) )
							{
								A325CAConDel = P001L43_A325CAConDel[0];
								n325CAConDel = P001L43_n325CAConDel[0];
								A324CAConChkOut = P001L43_A324CAConChkOut[0];
								n324CAConChkOut = P001L43_n324CAConChkOut[0];
								A81WFItemId = P001L43_A81WFItemId[0];
								A329WFInsDocVer = P001L43_A329WFInsDocVer[0];
								A337WFInsDocLng = P001L43_A337WFInsDocLng[0];
								A327WFInsDocId = P001L43_A327WFInsDocId[0];
								A325CAConDel = P001L43_A325CAConDel[0];
								n325CAConDel = P001L43_n325CAConDel[0];
								A324CAConChkOut = P001L43_A324CAConChkOut[0];
								n324CAConChkOut = P001L43_n324CAConChkOut[0];
								AV105WFError = 1101;
								/* Execute user subroutine: 'ERROR' */
								S122 ();
								if ( returnInSub )
								{
									pr_default.close(41);
									returnInSub = true;
									if (true) return;
								}
								pr_default.readNext(41);
							}
							pr_default.close(41);
						}
						// If a completion condition program is set, it must return code 0,
						// otherwise error 142 is raised. If none is set, error 142 is raised when
						// the item's PCFail flag is 1.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139WFTaskPCApp)) )
						{
							new pwfcallcndprc(context ).execute(  AV139WFTaskPCApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
							if ( AV49code != 0 )
							{
								AV105WFError = 142;
								/* Execute user subroutine: 'ERROR' */
								S122 ();
								if ( returnInSub )
								{
									returnInSub = true;
									if (true) return;
								}
							}
						}
						else
						{
							if ( AV112WFItemPCFail == 1 )
							{
								AV105WFError = 142;
								/* Execute user subroutine: 'ERROR' */
								S122 ();
								if ( returnInSub )
								{
									returnInSub = true;
									if (true) return;
								}
							}
						}
						// With the task flag "Y", cursor 42 must find at least one row for the
						// item, otherwise error 1102 is raised.
						if ( StringUtil.StrCmp(AV130WFTaskComm, "Y") == 0 )
						{
							AV204GXLvl1524 = 0;
							/* Optimized group. */
							/* Using cursor P001L44 */
							pr_default.execute(42, new Object[] {AV109WFItemId});
							while ( (pr_default.getStatus(42) != 101) )
							{
								A387WFCommId = P001L44_A387WFCommId[0];
								AV204GXLvl1524 = 1;
								if (true) break;
							}
							pr_default.close(42);
							if ( AV204GXLvl1524 == 0 )
							{
								AV105WFError = 1102;
								/* Execute user subroutine: 'ERROR' */
								S122 ();
								if ( returnInSub )
								{
									returnInSub = true;
									if (true) return;
								}
							}
						}
						// The successor check applies to ad hoc tasks, to ad hoc process
						// instances, or to tasks that pwfinthassucoptionals reports as having
						// optional successors. The optionals lookup runs only in the non-ad-hoc
						// case.
						if ( ( StringUtil.StrCmp(AV25WFTaskAdHoc, "Y") == 0 ) || ( StringUtil.StrCmp(AV11WFInsPrcAdHoc, "Y") == 0 ) )
						{
							AV44adhoc = true;
						}
						else
						{
							AV44adhoc = false;
							GXt_boolean2 = AV78optionals;
							new pwfinthassucoptionals(context ).execute(  AV119WFPrcId,  AV127WFTaskCod, out  GXt_boolean2) ;
							AV78optionals = GXt_boolean2;
						}
						if ( AV44adhoc || AV78optionals )
						{
							// The check is skipped when the item's return flag is non-zero.
							if ( AV22WFItemReturn == 0 )
							{
								// Precedence makes this dim 1 OR (loop "M" AND flow condition
								// "A"). In those cases pwfmicompleted decides whether the check
								// applies; in all other cases it always applies.
								if ( (AV132WFTaskDim == 1) || ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) && ( StringUtil.StrCmp(AV37WFTaskMIFlowCond, "A") == 0 ) )
								{
									GXt_boolean2 = AV56continue;
									new pwfmicompleted(context ).execute(  AV109WFItemId, out  GXt_boolean2) ;
									AV56continue = GXt_boolean2;
								}
								else
								{
									AV56continue = true;
								}
								if ( AV56continue )
								{
									AV205GXLvl1558 = 0;
									/* Optimized group. */
									/* Using cursor P001L45 */
									pr_default.execute(43, new Object[] {AV109WFItemId});
									while ( (pr_default.getStatus(43) != 101) )
									{
										A370WFOptNetItemId = P001L45_A370WFOptNetItemId[0];
										A371WFOptNSTaskCod = P001L45_A371WFOptNSTaskCod[0];
										AV205GXLvl1558 = 1;
										if (true) break;
									}
									pr_default.close(43);
									// Cursor 43 found no row for the item. Error 1103 (ad hoc) or
									// 1104 (optionals) is raised; an item that is both can raise
									// both.
									if ( AV205GXLvl1558 == 0 )
									{
										if ( AV44adhoc )
										{
											AV105WFError = 1103;
											/* Execute user subroutine: 'ERROR' */
											S122 ();
											if ( returnInSub )
											{
												returnInSub = true;
												if (true) return;
											}
										}
										if ( AV78optionals )
										{
											AV105WFError = 1104;
											/* Execute user subroutine: 'ERROR' */
											S122 ();
											if ( returnInSub )
											{
												returnInSub = true;
												if (true) return;
											}
										}
										// Returns with returnInSub set whether or not ERROR asked
										// for it. AV46canComplete stays false, and COMPLETE
										// WORKITEM also returns at once.
										returnInSub = true;
										if (true) return;
									}
								}
							}
						}
						// Reached only after every check above has passed or has not asked for a
						// return.
						AV46canComplete = true;
					}
				}
				else if ( (StringUtil.StrCmp(AV126WFTaskCls, "E") == 0) && (StringUtil.StrCmp(AV30WFTaskEvnType, "TI") == 0) && ( AV163WFTaskEvnTarget != 0 ) )
				{
					// For a timer event with a target, pwfcheckeventtargetisactive sets
					// AV46canComplete directly. A positive error code it returns is reported
					// through ERROR.
					GXt_int1 = AV105WFError;
					new pwfcheckeventtargetisactive(context ).execute(  AV109WFItemId, out  AV46canComplete, out  GXt_int1) ;
					AV105WFError = GXt_int1;
					if ( AV105WFError > 0 )
					{
						/* Execute user subroutine: 'ERROR' */
						S122 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
					}
				}
				else
				{
					// All other task classes ("N" and timer-event cases excepted) complete without
					// further checks.
					AV46canComplete = true;
				}
			}
			else if ( StringUtil.StrCmp(AV23WFStsCod, "R") == 0 )
			{
				// Each of the states below rejects completion with its own error code.
				// AV46canComplete stays false.
				AV105WFError = 201;
				/* Execute user subroutine: 'ERROR' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV23WFStsCod, "A") == 0 )
			{
				AV105WFError = 204;
				/* Execute user subroutine: 'ERROR' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else if ( ( StringUtil.StrCmp(AV23WFStsCod, "C") == 0 || StringUtil.StrCmp(AV23WFStsCod, "Q") == 0 ) && (StringUtil.StrCmp(AV116WFItemUsrCod, AV141WFUsrCod) == 0) )
			{
				// The same user completing an item already in "C" or "Q" is an error, except for
				// gateways, which are only logged. A gateway leaves AV46canComplete false, so
				// nothing changes and no error is raised.
				if ( StringUtil.StrCmp(AV126WFTaskCls, "G") == 0 )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Gateway already completed", "GXFLOW.STATE_MACHINE");
				}
				else
				{
					AV105WFError = 202;
					/* Execute user subroutine: 'ERROR' */
					S122 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
			else if ( ( StringUtil.StrCmp(AV23WFStsCod, "C") == 0 || StringUtil.StrCmp(AV23WFStsCod, "Q") == 0 ) && (StringUtil.StrCmp(AV116WFItemUsrCod, AV141WFUsrCod) != 0) )
			{
				// An item in "C" or "Q" belonging to another user gives error 209. A "Q" item
				// reaches these branches only when the current user is not "WFENGINE".
				AV105WFError = 209;
				/* Execute user subroutine: 'ERROR' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV23WFStsCod, "L") == 0 )
			{
				AV105WFError = 208;
				/* Execute user subroutine: 'ERROR' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV23WFStsCod, "E") == 0 )
			{
				AV105WFError = 206;
				/* Execute user subroutine: 'ERROR' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV23WFStsCod, "S") == 0 )
			{
				AV105WFError = 210;
				/* Execute user subroutine: 'ERROR' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV23WFStsCod, "B") == 0 )
			{
				AV105WFError = 211;
				/* Execute user subroutine: 'ERROR' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV23WFStsCod, "T") == 0 )
			{
				AV105WFError = 212;
				/* Execute user subroutine: 'ERROR' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				// Any status not tested above gives error 200.
				AV105WFError = 200;
				/* Execute user subroutine: 'ERROR' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check complete: "+StringUtil.BoolToStr( AV46canComplete), "GXFLOW.STATE_MACHINE");
		}

		/// <summary>
		/// Runs 'POSTCOMPLETE' after the item reaches "C". It decides whether successor items are
		/// created and whether a cycle timer is re-armed. It finishes with UPDATEINSTANCE unless
		/// AV9created is true by then.
		/// </summary>
		protected void S241( )
		{
			/* 'POSTCOMPLETE' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Post Complete", "GXFLOW.STATE_MACHINE");
			// Successor creation is on by default; each rule below can only turn it off.
			AV58createSuccessives = true;
			AV9created = false;
			// For a collaborative item, any row from cursor 44 marks it as part of a
			// collaboration, and successors are then not created for it.
			if ( AV16WFItemClb == 1 )
			{
				AV91partOfCollaboration = false;
				/* Using cursor P001L46 */
				pr_default.execute(44, new Object[] {AV109WFItemId});
				while ( (pr_default.getStatus(44) != 101) )
				{
					A389WFWrkClbPItemid = P001L46_A389WFWrkClbPItemid[0];
					A388WFWrkClbItemId = P001L46_A388WFWrkClbItemId[0];
					AV91partOfCollaboration = true;
					pr_default.readNext(44);
				}
				pr_default.close(44);
				if ( AV91partOfCollaboration )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Collaboration member: True", "GXFLOW.STATE_MACHINE");
					AV58createSuccessives = false;
				}
			}
			// This block handles a vector task, or a parallel ("P") multi-instance loop item that
			// is not itself the group row.
			if ( (AV132WFTaskDim == 1) || ( (StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0) && (StringUtil.StrCmp(AV38WFTaskMIOrd, "P") == 0) && (AV21WFItemMIIsGrp == 0) ) )
			{
				AV56continue = false;
				// A vector task moves on only when pwfmicompleted reports the instances complete.
				if ( AV132WFTaskDim == 1 )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Dimension: Vector", "GXFLOW.STATE_MACHINE");
					GXt_boolean2 = AV56continue;
					new pwfmicompleted(context ).execute(  AV109WFItemId, out  GXt_boolean2) ;
					AV56continue = GXt_boolean2;
				}
				else
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Loop Type: MultiInstance", "GXFLOW.STATE_MACHINE");
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Flow Condition: "+AV37WFTaskMIFlowCond, "GXFLOW.STATE_MACHINE");
					// The flow condition decides when a parallel multi-instance member lets the
					// flow continue. "N" means always. "O" means only if pwfinthassucworkitems
					// finds no successor work items for the group. "A" means when pwfmicompleted
					// reports completion. "C" means when the complex condition program returns a
					// code greater than 0. Any other value leaves AV56continue false.
					if ( StringUtil.StrCmp(AV37WFTaskMIFlowCond, "N") == 0 )
					{
						AV56continue = true;
					}
					else if ( StringUtil.StrCmp(AV37WFTaskMIFlowCond, "O") == 0 )
					{
						if ( ! new pwfinthassucworkitems(context).executeUdp(  AV19WFItemMIGrpId) )
						{
							AV56continue = true;
						}
					}
					else if ( StringUtil.StrCmp(AV37WFTaskMIFlowCond, "A") == 0 )
					{
						GXt_boolean2 = AV56continue;
						new pwfmicompleted(context ).execute(  AV109WFItemId, out  GXt_boolean2) ;
						AV56continue = GXt_boolean2;
					}
					else if ( StringUtil.StrCmp(AV37WFTaskMIFlowCond, "C") == 0 )
					{
						new pwfcallcndprc(context ).execute(  AV36WFTaskMICpxFlowCnd,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
						if ( AV49code > 0 )
						{
							AV56continue = true;
						}
					}
				}
				// A false condition only suppresses successors; CHECKGROUP below still runs either
				// way.
				if ( AV56continue )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Condition satisfied: True", "GXFLOW.STATE_MACHINE");
				}
				else
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Condition satisfied: False", "GXFLOW.STATE_MACHINE");
					AV58createSuccessives = false;
				}
				/* Execute user subroutine: 'CHECKGROUP' */
				S301 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			// For a parallel multi-instance group item, any row from cursor 45 for this item id
			// blocks successors.
			if ( ( AV21WFItemMIIsGrp == 1 ) && ( StringUtil.StrCmp(AV136WFTaskLopType, "M") == 0 ) && ( StringUtil.StrCmp(AV38WFTaskMIOrd, "P") == 0 ) )
			{
				/* Using cursor P001L47 */
				pr_default.execute(45, new Object[] {AV109WFItemId});
				while ( (pr_default.getStatus(45) != 101) )
				{
					A251WFStsCod = P001L47_A251WFStsCod[0];
					n251WFStsCod = P001L47_n251WFStsCod[0];
					A356WFItemMIGrpId = P001L47_A356WFItemMIGrpId[0];
					n356WFItemMIGrpId = P001L47_n356WFItemMIGrpId[0];
					A81WFItemId = P001L47_A81WFItemId[0];
					AV58createSuccessives = false;
					if (true) break;
				}
				pr_default.close(45);
			}
			// A timer event of cycle type ("CY") on a task whose type is not "F" is re-armed. The
			// timer expression computes the next deadline.
			if ( (StringUtil.StrCmp(AV126WFTaskCls, "E") == 0) && (StringUtil.StrCmp(AV30WFTaskEvnType, "TI") == 0) && (StringUtil.StrCmp(AV140WFTaskType, "F") != 0) && (StringUtil.StrCmp(AV160WFTaskEvnTimDef, "CY") == 0) )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Timer Definition: Cycle", "GXFLOW.STATE_MACHINE");
				GXt_dtime3 = AV159WFItemDlnTime;
				new pwfcalltimerexpression(context ).execute(  AV124WFTaskApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  GXt_dtime3) ;
				AV159WFItemDlnTime = GXt_dtime3;
				// A new instance is created only when the deadline is set (not DateTime.MinValue)
				// and lies after the current time. Otherwise the cycle ends.
				if ( ! ( DateTime.MinValue == AV159WFItemDlnTime ) && ( AV159WFItemDlnTime > DateTimeUtil.Now( context) ) )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create a new timer instance", "GXFLOW.STATE_MACHINE");
					// The current task becomes the predecessor of the new timer instance.
					AV129WFTaskCodPre = AV127WFTaskCod;
					AV161WFItemMIIndex_Backup_PC = AV20WFItemMIIndex;
					// The new instance gets the next MI index. For example, index 3 creates an
					// instance with index 4, and then 3 is restored. The restore is skipped if
					// CREATEINSTANCE asks for a return.
					AV20WFItemMIIndex = (short)(AV20WFItemMIIndex+1);
					/* Execute user subroutine: 'CREATEINSTANCE' */
					S151 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					AV20WFItemMIIndex = AV161WFItemMIIndex_Backup_PC;
				}
				else
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "End of Cycle", "GXFLOW.STATE_MACHINE");
				}
			}
			// Successors are created unless a collaboration, multi-instance or group rule above
			// turned this off.
			if ( AV58createSuccessives )
			{
				/* Execute user subroutine: 'CREATESUCCESSIVESINSTANCES' */
				S311 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			// AV9created is false at the start of this routine, so UPDATEINSTANCE runs unless it
			// has become true by this point.
			if ( ! AV9created )
			{
				/* Execute user subroutine: 'UPDATEINSTANCE' */
				S321 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Runs 'CHECKGROUP'. When pwfmicompleted reports the item complete, the routine at S181
		/// runs with action "C" on the multi-instance group item instead of the member.
		/// </summary>
		protected void S301( )
		{
			/* 'CHECKGROUP' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check Group Completion", "GXFLOW.STATE_MACHINE");
			if ( new pwfmicompleted(context).executeUdp(  AV109WFItemId) )
			{
				// Stores the member id in AV110WFItemIdOri, then points AV109WFItemId at the
				// group. S181 reads the item id from AV109WFItemId, and POSTCOMPLETE needs the
				// member id back afterwards.
				AV110WFItemIdOri = AV109WFItemId;
				AV109WFItemId = AV19WFItemMIGrpId;
				AV104WFAction = "C";
				S181 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// Restores the member id for the rest of POSTCOMPLETE. This step is skipped when
				// S181 asks for a return.
				AV109WFItemId = AV110WFItemIdOri;
			}
		}

	}
}
