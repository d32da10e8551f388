/*
 * Runs the EXECUTE routine of the workflow state machine for one work item (AV109WFItemId) on
 * behalf of one user (AV141WFUsrCod). A gate cursor comes first and can skip all work. Otherwise
 * the routine loads the task and item definition into AV fields and, for class "N" tasks, checks
 * the item's status against the user. It then claims the item by setting status "P", fires events
 * and dispatches on the task class and event type. Dispatch mostly sets AV104WFAction plus the
 * item, process, task and instance ids and calls S181, backing those ids up and restoring them
 * around nested calls. Every subroutine call is followed by a returnInSub check, so a stop raised
 * deep inside unwinds through each caller after closing its open cursor.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Management;

using System.Diagnostics;
namespace GXflow.Programs
{
	using System;
	using System.Security;

	public partial class pwfstatemachine : GXProcedure
	{
		/// <summary>
		/// Subroutine S161 takes its input from shared fields rather than parameters, mainly
		/// AV109WFItemId and AV141WFUsrCod. It reports errors through AV105WFError and S122, and
		/// leaves returnInSub true when the caller must stop.
		/// </summary>
		protected void S161( )
		{
			/* 'EXECUTE' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Execute Workitem: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0))+", User: "+StringUtil.Trim( AV141WFUsrCod), "GXFLOW.STATE_MACHINE");
			// Found-row flag for cursor P001L13. It stays 0 only when the cursor yields no row.
			AV173GXLvl403 = 0;
			/* Using cursor P001L13 */
			pr_default.execute(11, new Object[] {AV109WFItemId});
			// Status 101 marks the end of the cursor's rows. The loop body runs at most once
			// because it ends in break.
			while ( (pr_default.getStatus(11) != 101) )
			{
				A243WFPrcId = P001L13_A243WFPrcId[0];
				A241WFTaskCod = P001L13_A241WFTaskCod[0];
				A245WFTaskCls = P001L13_A245WFTaskCls[0];
				A258WFItemStsAct = P001L13_A258WFItemStsAct[0];
				n258WFItemStsAct = P001L13_n258WFItemStsAct[0];
				A81WFItemId = P001L13_A81WFItemId[0];
				A245WFTaskCls = P001L13_A245WFTaskCls[0];
				// Any row from P001L13 for this item blocks execution, and only an empty result
				// lets the work below run.
				AV173GXLvl403 = 1;
				AV60execute = false;
				break;
			}
			// Each cursor is closed on every exit path, including early returns, so the numbered
			// slot can be opened again later.
			pr_default.close(11);
			// No gate row was found, so execution goes ahead.
			if ( AV173GXLvl403 == 0 )
			{
				AV60execute = true;
			}
			if ( AV60execute )
			{
				/* Using cursor P001L14 */
				pr_default.execute(12, new Object[] {AV109WFItemId});
				// Only the first row is used. If the cursor returns nothing, the AV task fields
				// keep whatever values they held before this call.
				while ( (pr_default.getStatus(12) != 101) )
				{
					A81WFItemId = P001L14_A81WFItemId[0];
					A271WFTaskName = P001L14_A271WFTaskName[0];
					n271WFTaskName = P001L14_n271WFTaskName[0];
					A322WFTaskApp = P001L14_A322WFTaskApp[0];
					n322WFTaskApp = P001L14_n322WFTaskApp[0];
					A243WFPrcId = P001L14_A243WFPrcId[0];
					A241WFTaskCod = P001L14_A241WFTaskCod[0];
					A242WFInsPrcId = P001L14_A242WFInsPrcId[0];
					A245WFTaskCls = P001L14_A245WFTaskCls[0];
					A373WFTaskBchAsync = P001L14_A373WFTaskBchAsync[0];
					n373WFTaskBchAsync = P001L14_n373WFTaskBchAsync[0];
					A323WFTaskEvnType = P001L14_A323WFTaskEvnType[0];
					A398WFTaskEvnThr = P001L14_A398WFTaskEvnThr[0];
					A403WFTaskEvnError = P001L14_A403WFTaskEvnError[0];
					A326WFTaskType = P001L14_A326WFTaskType[0];
					A363WFTaskPrcDefURN = P001L14_A363WFTaskPrcDefURN[0];
					A1028WFTaskPrcDefUID = P001L14_A1028WFTaskPrcDefUID[0];
					A362WFTaskPrcNested = P001L14_A362WFTaskPrcNested[0];
					n362WFTaskPrcNested = P001L14_n362WFTaskPrcNested[0];
					A350WFItemPrvSta = P001L14_A350WFItemPrvSta[0];
					n350WFItemPrvSta = P001L14_n350WFItemPrvSta[0];
					A364WFTaskStartTask = P001L14_A364WFTaskStartTask[0];
					n364WFTaskStartTask = P001L14_n364WFTaskStartTask[0];
					A408WFTaskGatType = P001L14_A408WFTaskGatType[0];
					A409WFTaskGatExcType = P001L14_A409WFTaskGatExcType[0];
					A399WFItemParentId = P001L14_A399WFItemParentId[0];
					n399WFItemParentId = P001L14_n399WFItemParentId[0];
					A417WFTaskEvnCmpTarget = P001L14_A417WFTaskEvnCmpTarget[0];
					A352WFInsPrcSbp = P001L14_A352WFInsPrcSbp[0];
					A346WFInsPrcTskURN = P001L14_A346WFInsPrcTskURN[0];
					A301WFInsPrcRootId = P001L14_A301WFInsPrcRootId[0];
					A410WFTaskIsForComp = P001L14_A410WFTaskIsForComp[0];
					A343WFItemPrvItem = P001L14_A343WFItemPrvItem[0];
					n343WFItemPrvItem = P001L14_n343WFItemPrvItem[0];
					A271WFTaskName = P001L14_A271WFTaskName[0];
					n271WFTaskName = P001L14_n271WFTaskName[0];
					A322WFTaskApp = P001L14_A322WFTaskApp[0];
					n322WFTaskApp = P001L14_n322WFTaskApp[0];
					A245WFTaskCls = P001L14_A245WFTaskCls[0];
					A373WFTaskBchAsync = P001L14_A373WFTaskBchAsync[0];
					n373WFTaskBchAsync = P001L14_n373WFTaskBchAsync[0];
					A323WFTaskEvnType = P001L14_A323WFTaskEvnType[0];
					A398WFTaskEvnThr = P001L14_A398WFTaskEvnThr[0];
					A403WFTaskEvnError = P001L14_A403WFTaskEvnError[0];
					A326WFTaskType = P001L14_A326WFTaskType[0];
					A363WFTaskPrcDefURN = P001L14_A363WFTaskPrcDefURN[0];
					A1028WFTaskPrcDefUID = P001L14_A1028WFTaskPrcDefUID[0];
					A362WFTaskPrcNested = P001L14_A362WFTaskPrcNested[0];
					n362WFTaskPrcNested = P001L14_n362WFTaskPrcNested[0];
					A364WFTaskStartTask = P001L14_A364WFTaskStartTask[0];
					n364WFTaskStartTask = P001L14_n364WFTaskStartTask[0];
					A408WFTaskGatType = P001L14_A408WFTaskGatType[0];
					A409WFTaskGatExcType = P001L14_A409WFTaskGatExcType[0];
					A417WFTaskEvnCmpTarget = P001L14_A417WFTaskEvnCmpTarget[0];
					A410WFTaskIsForComp = P001L14_A410WFTaskIsForComp[0];
					A352WFInsPrcSbp = P001L14_A352WFInsPrcSbp[0];
					A346WFInsPrcTskURN = P001L14_A346WFInsPrcTskURN[0];
					A301WFInsPrcRootId = P001L14_A301WFInsPrcRootId[0];
					// The cursor row is copied into AV fields because later cursors overwrite the
					// shared A fields, while the dispatch below still needs this task's data.
					AV39WFTaskName = A271WFTaskName;
					AV124WFTaskApp = A322WFTaskApp;
					AV119WFPrcId = A243WFPrcId;
					AV127WFTaskCod = A241WFTaskCod;
					AV107WFInsPrcId = A242WFInsPrcId;
					AV126WFTaskCls = A245WFTaskCls;
					AV125WFTaskBchAsync = A373WFTaskBchAsync;
					AV30WFTaskEvnType = A323WFTaskEvnType;
					AV29WFTaskEvnThr = A398WFTaskEvnThr;
					AV28WFTaskEvnError = A403WFTaskEvnError;
					AV39WFTaskName = A271WFTaskName;
					AV140WFTaskType = A326WFTaskType;
					AV24WFSubPrcId = A363WFTaskPrcDefURN;
					AV146WFSubPrcUID = A1028WFTaskPrcDefUID;
					AV41WFTaskPrcNested = A362WFTaskPrcNested;
					AV114WFItemPrvSta = A350WFItemPrvSta;
					AV125WFTaskBchAsync = A373WFTaskBchAsync;
					AV42WFTaskStartTask = A364WFTaskStartTask;
					AV32WFTaskGatType = A408WFTaskGatType;
					AV31WFTaskGatExcType = A409WFTaskGatExcType;
					AV111WFItemParentId = A399WFItemParentId;
					AV27WFTaskEvnCmpTarget = A417WFTaskEvnCmpTarget;
					AV14WFInsPrcSbp = A352WFInsPrcSbp;
					AV15WFInsPrcTskURN = A346WFInsPrcTskURN;
					AV13WFInsPrcRootId = A301WFInsPrcRootId;
					AV33WFTaskIsForComp = A410WFTaskIsForComp;
					AV113WFItemPrvItem = A343WFItemPrvItem;
					break;
				}
				pr_default.close(12);
				// Logs the task name that was just loaded, so a trace shows which definition the
				// item resolved to.
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task Name: " + StringUtil.Trim( AV39WFTaskName), "GXFLOW.STATE_MACHINE");
				// Found-row flag for P001L15. It stays 0 when the work item row is missing, which
				// raises error 102 after the loop.
				AV175GXLvl451 = 0;
				/* Using cursor P001L15 */
				pr_default.execute(13, new Object[] {AV109WFItemId, AV109WFItemId});
				// The item row is both checked and updated inside this loop. The break after the
				// update means at most one row is handled.
				while ( (pr_default.getStatus(13) != 101) )
				{
					A250WFItemRolCod = P001L15_A250WFItemRolCod[0];
					n250WFItemRolCod = P001L15_n250WFItemRolCod[0];
					A81WFItemId = P001L15_A81WFItemId[0];
					A249WFItemUsrCod = P001L15_A249WFItemUsrCod[0];
					n249WFItemUsrCod = P001L15_n249WFItemUsrCod[0];
					A251WFStsCod = P001L15_A251WFStsCod[0];
					n251WFStsCod = P001L15_n251WFStsCod[0];
					A344WFItemRscAsgType = P001L15_A344WFItemRscAsgType[0];
					n344WFItemRscAsgType = P001L15_n344WFItemRscAsgType[0];
					A350WFItemPrvSta = P001L15_A350WFItemPrvSta[0];
					n350WFItemPrvSta = P001L15_n350WFItemPrvSta[0];
					A349WFItemPCFail = P001L15_A349WFItemPCFail[0];
					n349WFItemPCFail = P001L15_n349WFItemPCFail[0];
					// Marks that the item row exists before any status check can return.
					AV175GXLvl451 = 1;
					// The status and user checks run only for class "N" tasks. For every other
					// class, the item goes straight to the update below.
					if ( StringUtil.StrCmp(AV126WFTaskCls, "N") == 0 )
					{
						// When the status is "A" or "P" and the item already belongs to this user,
						// no check is needed and the empty branch falls through to the update.
						if ( ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 || StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
						{
						}
						else if ( ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) && ( StringUtil.StrCmp(A344WFItemRscAsgType, "L") == 0 ) )
						{
							// For status "A" with assignment type "L", the user must have a row in
							// P001L16 for this item. Otherwise error 203 is raised.
							AV176GXLvl463 = 0;
							/* Using cursor P001L16 */
							pr_default.execute(14, new Object[] {A81WFItemId, AV141WFUsrCod});
							while ( (pr_default.getStatus(14) != 101) )
							{
								A391WFWrkUsrItemId = P001L16_A391WFWrkUsrItemId[0];
								A392WFWrkUsrCod = P001L16_A392WFWrkUsrCod[0];
								AV176GXLvl463 = 1;
								break;
							}
							pr_default.close(14);
							if ( AV176GXLvl463 == 0 )
							{
								// The error code is stored first because S122 reads AV105WFError.
								// If S122 sets returnInSub, the item cursor is closed and the
								// routine exits at once.
								AV105WFError = 203;
								S122 ();
								if (returnInSub)
								{
									pr_default.close(13);
									returnInSub = true;
									return;
								}
							}
						}
						else if ( ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) && ( StringUtil.StrCmp(A344WFItemRscAsgType, "R") == 0 ) )
						{
							// For assignment type "R", P001L17 looks up the item's role together
							// with this user. Its null indicator is passed with the role code, and
							// finding no row gives error 203.
							AV177GXLvl474 = 0;
							/* Using cursor P001L17 */
							pr_default.execute(15, new Object[] {n250WFItemRolCod, A250WFItemRolCod, AV141WFUsrCod});
							while ( (pr_default.getStatus(15) != 101) )
							{
								A86WFRolCod = P001L17_A86WFRolCod[0];
								A80WFUsrCod = P001L17_A80WFUsrCod[0];
								AV177GXLvl474 = 1;
								break;
							}
							pr_default.close(15);
							if ( AV177GXLvl474 == 0 )
							{
								AV105WFError = 203;
								S122 ();
								if (returnInSub)
								{
									pr_default.close(13);
									returnInSub = true;
									return;
								}
							}
						}
						else if ( ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) && ( StringUtil.StrCmp(A344WFItemRscAsgType, "U") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
						{
							// The item belongs to another user. S1712 is given that user through
							// AV116WFItemUsrCod, and AV101substitution is read after it returns. A
							// zero there gives error 203.
							AV116WFItemUsrCod = A249WFItemUsrCod;
							S1712 ();
							if (returnInSub)
							{
								pr_default.close(13);
								returnInSub = true;
								return;
							}
							if ( AV101substitution == 0 )
							{
								AV105WFError = 203;
								S122 ();
								if (returnInSub)
								{
									pr_default.close(13);
									returnInSub = true;
									return;
								}
							}
						}
						else if ( ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
						{
							// Same substitution check as above, but for status "P". Here a zero
							// AV101substitution gives error 207 instead of 203.
							AV116WFItemUsrCod = A249WFItemUsrCod;
							S1712 ();
							if (returnInSub)
							{
								pr_default.close(13);
								returnInSub = true;
								return;
							}
							if ( AV101substitution == 0 )
							{
								AV105WFError = 207;
								S122 ();
								if (returnInSub)
								{
									pr_default.close(13);
									returnInSub = true;
									return;
								}
							}
						}
						else if ( StringUtil.StrCmp(A251WFStsCod, "Z") == 0 )
						{
							if ( StringUtil.StrCmp(AV126WFTaskCls, "S") == 0 )
							{
								AV105WFError = 115;
								S122 ();
								if (returnInSub)
								{
									pr_default.close(13);
									returnInSub = true;
									return;
								}
							}
						}
						else if ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 )
						{
							AV105WFError = 201;
							S122 ();
							if (returnInSub)
							{
								pr_default.close(13);
								returnInSub = true;
								return;
							}
						}
						else if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
						{
							AV105WFError = 208;
							S122 ();
							if (returnInSub)
							{
								pr_default.close(13);
								returnInSub = true;
								return;
							}
						}
						else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
						{
							AV105WFError = 200;
							S122 ();
							if (returnInSub)
							{
								pr_default.close(13);
								returnInSub = true;
								return;
							}
						}
						else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
						{
							AV105WFError = 209;
							S122 ();
							if (returnInSub)
							{
								pr_default.close(13);
								returnInSub = true;
								return;
							}
						}
						else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
						{
							AV105WFError = 206;
							S122 ();
							if (returnInSub)
							{
								pr_default.close(13);
								returnInSub = true;
								return;
							}
						}
						else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
						{
							AV105WFError = 210;
							S122 ();
							if (returnInSub)
							{
								pr_default.close(13);
								returnInSub = true;
								return;
							}
						}
						else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
						{
							AV105WFError = 211;
							S122 ();
							if (returnInSub)
							{
								pr_default.close(13);
								returnInSub = true;
								return;
							}
						}
						else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
						{
							AV105WFError = 212;
							S122 ();
							if (returnInSub)
							{
								pr_default.close(13);
								returnInSub = true;
								return;
							}
						}
						else if ( StringUtil.StrCmp(A251WFStsCod, "I") == 0 )
						{
							AV105WFError = 214;
							S122 ();
							if (returnInSub)
							{
								pr_default.close(13);
								returnInSub = true;
								return;
							}
						}
						else
						{
							// Any status code not matched above ends in error 200.
							AV105WFError = 200;
							S122 ();
							if (returnInSub)
							{
								pr_default.close(13);
								returnInSub = true;
								return;
							}
						}
					}
					// The status read from the row is kept as the previous status before it is
					// overwritten, so the events fired later can report the transition.
					A350WFItemPrvSta = A251WFStsCod;
					n350WFItemPrvSta = false;
					A251WFStsCod = "P";
					n251WFStsCod = false;
					AV158WFItemRscAsgType = A344WFItemRscAsgType;
					// Non-user assignments are converted into a direct assignment to the current
					// user. Worked example: type "R" with role 5 becomes user AV141WFUsrCod, role
					// -1 and type "U".
					if ( StringUtil.StrCmp(A344WFItemRscAsgType, "U") != 0 )
					{
						// For type "L", P001L18 runs on this item and the WFWrkUsers cache is
						// marked stale, because that table has changed.
						if ( StringUtil.StrCmp(A344WFItemRscAsgType, "L") == 0 )
						{
							/* Using cursor P001L18 */
							pr_default.execute(16, new Object[] {A81WFItemId});
							pr_default.close(16);
							dsDefault.SmartCacheProvider.SetUpdated("WFWrkUsers") ;
						}
						A249WFItemUsrCod = AV141WFUsrCod;
						n249WFItemUsrCod = false;
						A250WFItemRolCod = -1;
						n250WFItemRolCod = false;
						A344WFItemRscAsgType = "U";
						n344WFItemRscAsgType = false;
					}
					// The counter is reset to 0 each time the item is taken, and every null
					// indicator is cleared so that P001L19 writes real values.
					A349WFItemPCFail = 0;
					n349WFItemPCFail = false;
					/* Using cursor P001L19 */
					pr_default.execute(17, new Object[] {n250WFItemRolCod, A250WFItemRolCod, n249WFItemUsrCod, A249WFItemUsrCod, n251WFStsCod, A251WFStsCod, n344WFItemRscAsgType, A344WFItemRscAsgType, n350WFItemPrvSta, A350WFItemPrvSta, n349WFItemPCFail, A349WFItemPCFail, A81WFItemId});
					// P001L19 writes every changed column back in one statement. The WFWrkItems
					// cache is then invalidated so that later reads see the new state.
					pr_default.close(17);
					dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
					break;
				}
				pr_default.close(13);
				// No item row existed, so error 102 is raised here, after the cursor has already
				// been closed.
				if ( AV175GXLvl451 == 0 )
				{
					AV105WFError = 102;
					S122 ();
					if (returnInSub) return;
				}
				// AV158 holds the assignment type from before the update. Only items that were not
				// already user-assigned get their work list entry refreshed.
				if ( StringUtil.StrCmp(AV158WFItemRscAsgType, "U") != 0 )
				{
					new pwfupdwrklstitem(context ).execute(  AV109WFItemId) ;
				}
				// Classes "E", "G" and "D" fire no status-change event. The rest report the
				// previous status moving to "P".
				if ( ( StringUtil.StrCmp(AV126WFTaskCls, "E") != 0 ) && ( StringUtil.StrCmp(AV126WFTaskCls, "G") != 0 ) && ( StringUtil.StrCmp(AV126WFTaskCls, "D") != 0 ) )
				{
					new pwffirewiscevent(context ).execute(  AV109WFItemId,  AV114WFItemPrvSta,  "P") ;
					// The second event runs only when a substitution was used. It passes both the
					// substituted user AV100substitutedUser and the acting user.
					if ( AV101substitution == 1 )
					{
						new pwffirewiacevent(context ).execute(  AV109WFItemId,  1,  AV100substitutedUser,  AV141WFUsrCod) ;
					}
				}
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task Class: " + AV126WFTaskCls, "GXFLOW.STATE_MACHINE");
				// For class "N", only the AV83 to AV89 parameter fields are set. No action is run,
				// so the item stays in status "P" after this routine.
				if ( StringUtil.StrCmp(AV126WFTaskCls, "N") == 0 )
				{
					AV83parmApp = AV124WFTaskApp;
					AV85parmHtmlApp = AV124WFTaskApp;
					AV89parmPrcId = AV119WFPrcId;
					AV86parmInst = AV107WFInsPrcId;
				}
				else if ( StringUtil.StrCmp(AV126WFTaskCls, "B") == 0 )
				{
					// When the asynchronous flag is "Y", the batch call is only submitted and no
					// completion follows here. When it is not, the batch runs inline and the item
					// is completed right after.
					if ( StringUtil.StrCmp(AV125WFTaskBchAsync, "Y") == 0 )
					{
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Async Batch", "GXFLOW.STATE_MACHINE");
						new pwfcallbchasync(context ).execute( ref  AV124WFTaskApp, ref  AV119WFPrcId, ref  AV107WFInsPrcId, ref  AV109WFItemId) ;
					}
					else
					{
						new pwfcallbch(context ).execute( ref  AV124WFTaskApp, ref  AV119WFPrcId, ref  AV107WFInsPrcId, ref  AV109WFItemId) ;
						// A flag of 1 completes the item directly through
						// pwfinternalchangeworkitemstate with state "C". Any other value goes
						// through S181 with action "C".
						if ( AV33WFTaskIsForComp == 1 )
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Compensation Task", "GXFLOW.STATE_MACHINE");
							GXt_int1 = AV105WFError;
							new pwfinternalchangeworkitemstate(context ).execute(  AV109WFItemId,  "C",  false, out  GXt_int1) ;
							AV105WFError = GXt_int1;
						}
						else
						{
							AV104WFAction = "C";
							S181 ();
							if (returnInSub) return;
						}
					}
				}
				else if ( StringUtil.StrCmp(AV126WFTaskCls, "S") == 0 )
				{
					// The sub-process version is replaced only when a UID is set and the boolean
					// setting 1392 is on. A cursor row with an active version of 0 or less keeps
					// the original AV24WFSubPrcId.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146WFSubPrcUID)) && new pwfgetsettingboolean(context).executeUdp(  1392) )
					{
						/* Using cursor P001L20 */
						pr_default.execute(18, new Object[] {AV146WFSubPrcUID});
						while ( (pr_default.getStatus(18) != 101) )
						{
							A1018WFPrcDefUID = P001L20_A1018WFPrcDefUID[0];
							A1019WFPrcDefActVer = P001L20_A1019WFPrcDefActVer[0];
							if ( A1019WFPrcDefActVer > 0 )
							{
								AV24WFSubPrcId = A1019WFPrcDefActVer;
							}
							break;
						}
						pr_default.close(18);
					}
					// The parent instance id is saved because creating the sub-instance overwrites
					// AV107WFInsPrcId. It is restored after the chained step below.
					AV154WFInsPrcId_Backup_Execute = AV107WFInsPrcId;
					AV12WFInsPrcIdAux = AV107WFInsPrcId;
					// The new instance is created under the current instance and work item with
					// the task's nested mode. The new id and the error code come back in the out
					// parameters.
					new pwfinternalcreateprocessinstance(context ).execute(  "WFENGINE",  AV24WFSubPrcId,  AV12WFInsPrcIdAux,  AV109WFItemId,  AV41WFTaskPrcNested, out  AV107WFInsPrcId, out  AV105WFError) ;
					/* Using cursor P001L21 */
					pr_default.execute(19, new Object[] {AV109WFItemId, AV109WFItemId});
					while ( (pr_default.getStatus(19) != 101) )
					{
						A81WFItemId = P001L21_A81WFItemId[0];
						A347WFItemPrcURN = P001L21_A347WFItemPrcURN[0];
						n347WFItemPrcURN = P001L21_n347WFItemPrcURN[0];
						A251WFStsCod = P001L21_A251WFStsCod[0];
						n251WFStsCod = P001L21_n251WFStsCod[0];
						// On success, the item records the new instance id. On failure, the status
						// "Z" and URN 0 are set in the A fields, and the routine returns with
						// returnInSub true before the P001L22 update runs.
						if ( AV105WFError == 0 )
						{
							A347WFItemPrcURN = AV107WFInsPrcId;
							n347WFItemPrcURN = false;
						}
						else
						{
							A251WFStsCod = "Z";
							n251WFStsCod = false;
							A347WFItemPrcURN = 0;
							n347WFItemPrcURN = false;
							pr_default.close(19);
							returnInSub = true;
							return;
						}
						/* Using cursor P001L22 */
						pr_default.execute(20, new Object[] {n347WFItemPrcURN, A347WFItemPrcURN, n251WFStsCod, A251WFStsCod, A81WFItemId});
						// P001L22 stores the instance link on the item, and the WFWrkItems cache
						// is invalidated.
						pr_default.close(20);
						dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
						break;
					}
					pr_default.close(19);
					// An asynchronous sub-process is submitted to start later. Otherwise the task
					// code is swapped to the sub-process start task, action "S" runs through S181,
					// and the code is restored afterwards.
					if ( StringUtil.StrCmp(AV125WFTaskBchAsync, "Y") == 0 )
					{
						new pwfstartprocessinstancestub(context ).executeSubmit(  AV107WFInsPrcId,  AV127WFTaskCod) ;
					}
					else
					{
						AV155WFTaskCod_Backup_Execute = AV127WFTaskCod;
						AV127WFTaskCod = AV42WFTaskStartTask;
						AV104WFAction = "S";
						S181 ();
						if (returnInSub) return;
						AV127WFTaskCod = AV155WFTaskCod_Backup_Execute;
					}
					// Chained sub-processes ("C") also complete the calling item right away. Other
					// nested modes leave it open.
					if ( StringUtil.StrCmp(AV41WFTaskPrcNested, "C") == 0 )
					{
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Subprocess Type: CHAINED", "GXFLOW.STATE_MACHINE");
						AV104WFAction = "C";
						S181 ();
						if (returnInSub) return;
					}
					AV107WFInsPrcId = AV154WFInsPrcId_Backup_Execute;
				}
				else if ( StringUtil.StrCmp(AV126WFTaskCls, "D") == 0 )
				{
					// Found-row flag for P001L23. Each row it yields is a task that gets its own
					// action "CW".
					AV181GXLvl688 = 0;
					/* Using cursor P001L23 */
					pr_default.execute(21, new Object[] {AV119WFPrcId, AV127WFTaskCod});
					while ( (pr_default.getStatus(21) != 101) )
					{
						A326WFTaskType = P001L23_A326WFTaskType[0];
						A394WFTaskParentId = P001L23_A394WFTaskParentId[0];
						A243WFPrcId = P001L23_A243WFPrcId[0];
						A241WFTaskCod = P001L23_A241WFTaskCod[0];
						AV181GXLvl688 = 1;
						// AV129WFTaskCodPre is cleared and AV127WFTaskCod is pointed at each row
						// in turn. After the loop, AV127WFTaskCod holds the last row's code and is
						// not restored.
						AV129WFTaskCodPre = 0;
						AV127WFTaskCod = A241WFTaskCod;
						AV104WFAction = "CW";
						S181 ();
						if (returnInSub)
						{
							pr_default.close(21);
							returnInSub = true;
							return;
						}
						pr_default.readNext(21);
					}
					pr_default.close(21);
					// A class "D" task with no matching rows raises error 200.
					if ( AV181GXLvl688 == 0 )
					{
						AV105WFError = 200;
						S122 ();
						if (returnInSub) return;
					}
				}
				else if ( StringUtil.StrCmp(AV126WFTaskCls, "G") == 0 )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Gateway Type: " + AV32WFTaskGatType, "GXFLOW.STATE_MACHINE");
					// For gateway type "X" with exclusive type "E", each P001L24 row gets action
					// "CW". Only when no row exists is the gateway completed directly.
					if ( ( StringUtil.StrCmp(AV32WFTaskGatType, "X") == 0 ) && ( StringUtil.StrCmp(AV31WFTaskGatExcType, "E") == 0 ) )
					{
						AV182GXLvl712 = 0;
						/* Using cursor P001L24 */
						pr_default.execute(22, new Object[] {AV119WFPrcId, AV127WFTaskCod});
						while ( (pr_default.getStatus(22) != 101) )
						{
							A245WFTaskCls = P001L24_A245WFTaskCls[0];
							A394WFTaskParentId = P001L24_A394WFTaskParentId[0];
							A243WFPrcId = P001L24_A243WFPrcId[0];
							A241WFTaskCod = P001L24_A241WFTaskCod[0];
							AV182GXLvl712 = 1;
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create event: " + StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
							AV129WFTaskCodPre = 0;
							AV127WFTaskCod = A241WFTaskCod;
							AV104WFAction = "CW";
							S181 ();
							if (returnInSub)
							{
								pr_default.close(22);
								returnInSub = true;
								return;
							}
							pr_default.readNext(22);
						}
						pr_default.close(22);
						if ( AV182GXLvl712 == 0 )
						{
							AV104WFAction = "C";
							S181 ();
							if (returnInSub) return;
						}
					}
					else
					{
						// For all other gateways, completion depends on a merge check, and
						// canComplete starts false so that any unlisted gateway type waits.
						AV46canComplete = false;
						// With a single incoming flow, no merge is needed and the gateway always
						// completes. With several incoming flows, the rule depends on the type.
						if ( new pwfgatewayhasmultipleflowsincoming(context).executeUdp(  AV119WFPrcId,  AV127WFTaskCod) )
						{
							if ( StringUtil.StrCmp(AV32WFTaskGatType, "X") == 0 )
							{
								AV46canComplete = true;
							}
							else if ( StringUtil.StrCmp(AV32WFTaskGatType, "P") == 0 )
							{
								// The helper's out value is passed through GXt_boolean2 before it
								// is copied into AV46canComplete.
								GXt_boolean2 = AV46canComplete;
								new pwfcheckparallelgatewaymerged(context ).execute(  AV119WFPrcId,  AV127WFTaskCod,  AV109WFItemId, out  GXt_boolean2) ;
								AV46canComplete = GXt_boolean2;
							}
							else if ( StringUtil.StrCmp(AV32WFTaskGatType, "I") == 0 )
							{
								GXt_boolean2 = AV46canComplete;
								new pwfcheckinclusivegatewaymerged(context ).execute(  AV109WFItemId,  AV113WFItemPrvItem, out  GXt_boolean2) ;
								AV46canComplete = GXt_boolean2;
							}
							else if ( StringUtil.StrCmp(AV32WFTaskGatType, "C") == 0 )
							{
								// Type "C" evaluates the condition in AV131WFTaskCpxIncCond. Any
								// code above 0 allows completion, and 0 or less keeps the gateway
								// waiting.
								new pwfcallcndprc(context ).execute(  AV131WFTaskCpxIncCond,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
								if ( AV49code > 0 )
								{
									AV46canComplete = true;
								}
							}
						}
						else
						{
							AV46canComplete = true;
						}
						// When the merge is not yet satisfied, the gateway only logs the wait. It
						// is completed on a later execution.
						if ( AV46canComplete )
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Wait for merge: false", "GXFLOW.STATE_MACHINE");
							AV104WFAction = "C";
							S181 ();
							if (returnInSub) return;
						}
						else
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Wait for merge: true", "GXFLOW.STATE_MACHINE");
						}
					}
				}
				else if ( StringUtil.StrCmp(AV126WFTaskCls, "E") == 0 )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Event Type: " + AV30WFTaskEvnType, "GXFLOW.STATE_MACHINE");
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Throw: " + ( (AV29WFTaskEvnThr==1) ? context.GetMessage( "true", "") : context.GetMessage( "false", "")), "GXFLOW.STATE_MACHINE");
					// Event types "NN" and "ME" are completed immediately with action "C".
					if ( StringUtil.StrCmp(AV30WFTaskEvnType, "NN") == 0 )
					{
						AV104WFAction = "C";
						S181 ();
						if (returnInSub) return;
					}
					else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "ME") == 0 )
					{
						AV104WFAction = "C";
						S181 ();
						if (returnInSub) return;
					}
					else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "SI") == 0 )
					{
						// A throwing signal starts matching processes and completes the matching
						// waiting items. A catching signal does nothing here and waits for a
						// throw.
						if ( AV29WFTaskEvnThr == 1 )
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Broadcast the Signal: " + StringUtil.Trim( AV39WFTaskName), "GXFLOW.STATE_MACHINE");
							// The four ids are saved because the loops below overwrite them for
							// each matched process and item.
							AV156WFPrcId_Backup_Execute = AV119WFPrcId;
							AV155WFTaskCod_Backup_Execute = AV127WFTaskCod;
							AV154WFInsPrcId_Backup_Execute = AV107WFInsPrcId;
							AV157WFItemId_Backup_Execute = AV109WFItemId;
							/* Using cursor P001L25 */
							pr_default.execute(23, new Object[] {AV39WFTaskName});
							// Each P001L25 row for this signal name causes a fresh instance to be
							// created, with no parent instance or item and nested mode "N".
							while ( (pr_default.getStatus(23) != 101) )
							{
								A351WFPrcEnb = P001L25_A351WFPrcEnb[0];
								A326WFTaskType = P001L25_A326WFTaskType[0];
								A245WFTaskCls = P001L25_A245WFTaskCls[0];
								A323WFTaskEvnType = P001L25_A323WFTaskEvnType[0];
								A398WFTaskEvnThr = P001L25_A398WFTaskEvnThr[0];
								A271WFTaskName = P001L25_A271WFTaskName[0];
								n271WFTaskName = P001L25_n271WFTaskName[0];
								A243WFPrcId = P001L25_A243WFPrcId[0];
								A241WFTaskCod = P001L25_A241WFTaskCod[0];
								A351WFPrcEnb = P001L25_A351WFPrcEnb[0];
								new GeneXus.Core.genexus.common.SdtLog(context).debug( "Matched start signal in Process : " + StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)), "GXFLOW.STATE_MACHINE");
								GXt_int1 = AV105WFError;
								new pwfinternalcreateprocessinstance(context ).execute(  "WFENGINE",  A243WFPrcId,  0,  0,  "N", out  AV107WFInsPrcId, out  GXt_int1) ;
								AV105WFError = GXt_int1;
								// S1920 runs only when the instance was created. A failed creation
								// leaves its code in AV105WFError, and the loop moves on to the
								// next match.
								if ( AV105WFError == 0 )
								{
									AV119WFPrcId = A243WFPrcId;
									AV127WFTaskCod = A241WFTaskCod;
									S1920 ();
									if (returnInSub)
									{
										pr_default.close(23);
										returnInSub = true;
										return;
									}
								}
								pr_default.readNext(23);
							}
							pr_default.close(23);
							/* Using cursor P001L26 */
							pr_default.execute(24, new Object[] {AV13WFInsPrcRootId, AV39WFTaskName});
							// P001L26 looks for items under the same root instance whose task has
							// this signal name. Each one found is completed with action "C".
							while ( (pr_default.getStatus(24) != 101) )
							{
								A242WFInsPrcId = P001L26_A242WFInsPrcId[0];
								A243WFPrcId = P001L26_A243WFPrcId[0];
								A241WFTaskCod = P001L26_A241WFTaskCod[0];
								A271WFTaskName = P001L26_A271WFTaskName[0];
								n271WFTaskName = P001L26_n271WFTaskName[0];
								A398WFTaskEvnThr = P001L26_A398WFTaskEvnThr[0];
								A323WFTaskEvnType = P001L26_A323WFTaskEvnType[0];
								A245WFTaskCls = P001L26_A245WFTaskCls[0];
								A326WFTaskType = P001L26_A326WFTaskType[0];
								A301WFInsPrcRootId = P001L26_A301WFInsPrcRootId[0];
								A258WFItemStsAct = P001L26_A258WFItemStsAct[0];
								n258WFItemStsAct = P001L26_n258WFItemStsAct[0];
								A81WFItemId = P001L26_A81WFItemId[0];
								A301WFInsPrcRootId = P001L26_A301WFInsPrcRootId[0];
								A271WFTaskName = P001L26_A271WFTaskName[0];
								n271WFTaskName = P001L26_n271WFTaskName[0];
								A398WFTaskEvnThr = P001L26_A398WFTaskEvnThr[0];
								A323WFTaskEvnType = P001L26_A323WFTaskEvnType[0];
								A245WFTaskCls = P001L26_A245WFTaskCls[0];
								A326WFTaskType = P001L26_A326WFTaskType[0];
								new GeneXus.Core.genexus.common.SdtLog(context).debug( "Matched catch signal event : " + StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
								AV109WFItemId = A81WFItemId;
								AV104WFAction = "C";
								S181 ();
								if (returnInSub)
								{
									pr_default.close(24);
									returnInSub = true;
									return;
								}
								pr_default.readNext(24);
							}
							pr_default.close(24);
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the signal", "GXFLOW.STATE_MACHINE");
							// After the catchers, the throwing item itself is completed using its
							// saved id.
							AV109WFItemId = AV157WFItemId_Backup_Execute;
							AV104WFAction = "C";
							S181 ();
							if (returnInSub) return;
						}
						else
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Catch signal, wait for the throw", "GXFLOW.STATE_MACHINE");
						}
						// This restore is reached only when no nested call asked to stop the
						// routine.
						AV119WFPrcId = AV156WFPrcId_Backup_Execute;
						AV127WFTaskCod = AV155WFTaskCod_Backup_Execute;
						AV107WFInsPrcId = AV154WFInsPrcId_Backup_Execute;
						AV109WFItemId = AV157WFItemId_Backup_Execute;
					}
					else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "ER") == 0 )
					{
						/* Using cursor P001L27 */
						pr_default.execute(25, new Object[] {AV28WFTaskEvnError, AV109WFItemId});
						// P001L27 runs with the task's error value and this item, and the
						// WFWrkItems cache is marked stale. The item is then completed directly,
						// and S201 runs afterwards.
						pr_default.close(25);
						dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
						GXt_int1 = AV105WFError;
						new pwfinternalchangeworkitemstate(context ).execute(  AV109WFItemId,  "C",  false, out  GXt_int1) ;
						AV105WFError = GXt_int1;
						S201 ();
						if (returnInSub) return;
					}
					else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "CA") == 0 )
					{
						if ( AV29WFTaskEvnThr == 1 )
						{
							// Compensation is decided in one of two ways. With a parent item, the
							// parent must be class "D" with AV33 sub-transaction flag 1. Without
							// one, in a sub-process, the calling task must be class "S" with that
							// flag set.
							AV50compensate = false;
							// AV111WFItemParentId above 0 means the item sits inside a parent
							// item, so the parent's own row is checked.
							if ( AV111WFItemParentId > 0 )
							{
								/* Using cursor P001L28 */
								pr_default.execute(26, new Object[] {AV111WFItemParentId});
								while ( (pr_default.getStatus(26) != 101) )
								{
									A243WFPrcId = P001L28_A243WFPrcId[0];
									A241WFTaskCod = P001L28_A241WFTaskCod[0];
									A81WFItemId = P001L28_A81WFItemId[0];
									A413WFTaskIsSubTrn = P001L28_A413WFTaskIsSubTrn[0];
									A245WFTaskCls = P001L28_A245WFTaskCls[0];
									A413WFTaskIsSubTrn = P001L28_A413WFTaskIsSubTrn[0];
									A245WFTaskCls = P001L28_A245WFTaskCls[0];
									if ( ( StringUtil.StrCmp(A245WFTaskCls, "D") == 0 ) && ( A413WFTaskIsSubTrn == 1 ) )
									{
										AV50compensate = true;
									}
									break;
								}
								pr_default.close(26);
							}
							else
							{
								// With no parent item, compensation is possible only when
								// AV14WFInsPrcSbp is "Y". In that case P001L29 reads the calling
								// task through AV15WFInsPrcTskURN.
								if ( StringUtil.StrCmp(AV14WFInsPrcSbp, "Y") == 0 )
								{
									/* Using cursor P001L29 */
									pr_default.execute(27, new Object[] {AV15WFInsPrcTskURN});
									while ( (pr_default.getStatus(27) != 101) )
									{
										A243WFPrcId = P001L29_A243WFPrcId[0];
										A241WFTaskCod = P001L29_A241WFTaskCod[0];
										A81WFItemId = P001L29_A81WFItemId[0];
										A413WFTaskIsSubTrn = P001L29_A413WFTaskIsSubTrn[0];
										A245WFTaskCls = P001L29_A245WFTaskCls[0];
										A413WFTaskIsSubTrn = P001L29_A413WFTaskIsSubTrn[0];
										A245WFTaskCls = P001L29_A245WFTaskCls[0];
										if ( ( StringUtil.StrCmp(A245WFTaskCls, "S") == 0 ) && ( A413WFTaskIsSubTrn == 1 ) )
										{
											AV50compensate = true;
										}
										break;
									}
									pr_default.close(27);
								}
							}
							// The parent or sub-process condition is checked again here because
							// AV50compensate can only be true when one of them held.
							if ( AV50compensate && ( ( AV111WFItemParentId > 0 ) || ( StringUtil.StrCmp(AV14WFInsPrcSbp, "Y") == 0 ) ) )
							{
								new GeneXus.Core.genexus.common.SdtLog(context).debug( "Compensate: True", "GXFLOW.STATE_MACHINE");
								// dynParam supplies the values that shape the dynamic P001L30
								// query and is called before execute on the same cursor number.
								pr_default.dynParam(28, new Object[]{ new Object[]{
																 AV111WFItemParentId ,
																 A399WFItemParentId ,
																 A245WFTaskCls ,
																 A251WFStsCod ,
																 AV107WFInsPrcId ,
																 A242WFInsPrcId } ,
																 new int[]{
																 4, 4, 10, 7, 7, 10, 4, 4
																 }
								});
								/* Using cursor P001L30 */
								pr_default.execute(28, new Object[] {AV107WFInsPrcId, AV111WFItemParentId});
								while ( (pr_default.getStatus(28) != 101) )
								{
									A242WFInsPrcId = P001L30_A242WFInsPrcId[0];
									A251WFStsCod = P001L30_A251WFStsCod[0];
									n251WFStsCod = P001L30_n251WFStsCod[0];
									A245WFTaskCls = P001L30_A245WFTaskCls[0];
									A399WFItemParentId = P001L30_A399WFItemParentId[0];
									n399WFItemParentId = P001L30_n399WFItemParentId[0];
									A243WFPrcId = P001L30_A243WFPrcId[0];
									A241WFTaskCod = P001L30_A241WFTaskCod[0];
									A81WFItemId = P001L30_A81WFItemId[0];
									A245WFTaskCls = P001L30_A245WFTaskCls[0];
									// For each matched item, the current ids are swapped for the
									// row's ids, S2125 runs, and the originals are put back before
									// the next row is read.
									AV110WFItemIdOri = AV109WFItemId;
									AV109WFItemId = A81WFItemId;
									AV120WFPrcIdOri = AV119WFPrcId;
									AV119WFPrcId = A243WFPrcId;
									AV128WFTaskCodOri = AV127WFTaskCod;
									AV127WFTaskCod = A241WFTaskCod;
									S2125 ();
									if (returnInSub)
									{
										pr_default.close(28);
										returnInSub = true;
										return;
									}
									AV119WFPrcId = AV120WFPrcIdOri;
									AV127WFTaskCod = AV128WFTaskCodOri;
									AV109WFItemId = AV110WFItemIdOri;
									pr_default.readNext(28);
								}
								pr_default.close(28);
							}
							// The throwing compensation item is itself completed once the
							// compensation runs have finished.
							GXt_int1 = AV105WFError;
							new pwfinternalchangeworkitemstate(context ).execute(  AV109WFItemId,  "C",  false, out  GXt_int1) ;
							AV105WFError = GXt_int1;
							// Inside a parent item, every P001L31 row gets action "H" with state
							// "X", and the item id is restored afterwards. In a sub-process
							// without a parent item, action "I" with state "X" is run once
							// instead.
							if ( AV111WFItemParentId > 0 )
							{
								AV110WFItemIdOri = AV109WFItemId;
								/* Using cursor P001L31 */
								pr_default.execute(29, new Object[] {AV111WFItemParentId, AV107WFInsPrcId});
								while ( (pr_default.getStatus(29) != 101) )
								{
									A243WFPrcId = P001L31_A243WFPrcId[0];
									A241WFTaskCod = P001L31_A241WFTaskCod[0];
									A323WFTaskEvnType = P001L31_A323WFTaskEvnType[0];
									A258WFItemStsAct = P001L31_A258WFItemStsAct[0];
									n258WFItemStsAct = P001L31_n258WFItemStsAct[0];
									A399WFItemParentId = P001L31_A399WFItemParentId[0];
									n399WFItemParentId = P001L31_n399WFItemParentId[0];
									A242WFInsPrcId = P001L31_A242WFInsPrcId[0];
									A81WFItemId = P001L31_A81WFItemId[0];
									A323WFTaskEvnType = P001L31_A323WFTaskEvnType[0];
									AV104WFAction = "H";
									AV122WFState = "X";
									AV109WFItemId = A81WFItemId;
									S181 ();
									if (returnInSub)
									{
										pr_default.close(29);
										returnInSub = true;
										return;
									}
									pr_default.readNext(29);
								}
								pr_default.close(29);
								AV109WFItemId = AV110WFItemIdOri;
							}
							else
							{
								if ( StringUtil.StrCmp(AV14WFInsPrcSbp, "Y") == 0 )
								{
									AV104WFAction = "I";
									AV122WFState = "X";
									S181 ();
									if (returnInSub) return;
								}
							}
							// Found-row flag for P001L32, whose dynamic filter is set by the
							// dynParam call just below.
							AV190GXLvl982 = 0;
							pr_default.dynParam(30, new Object[]{ new Object[]{
															 AV111WFItemParentId ,
															 A401WFItemEvnTarget ,
															 AV15WFInsPrcTskURN ,
															 A323WFTaskEvnType } ,
															 new int[]{
															 4, 4, 10, 4, 7
															 }
							});
							/* Using cursor P001L32 */
							pr_default.execute(30, new Object[] {AV111WFItemParentId, AV15WFInsPrcTskURN});
							while ( (pr_default.getStatus(30) != 101) )
							{
								A243WFPrcId = P001L32_A243WFPrcId[0];
								A241WFTaskCod = P001L32_A241WFTaskCod[0];
								A323WFTaskEvnType = P001L32_A323WFTaskEvnType[0];
								A401WFItemEvnTarget = P001L32_A401WFItemEvnTarget[0];
								n401WFItemEvnTarget = P001L32_n401WFItemEvnTarget[0];
								A81WFItemId = P001L32_A81WFItemId[0];
								A323WFTaskEvnType = P001L32_A323WFTaskEvnType[0];
								AV190GXLvl982 = 1;
								// Each matched item is completed with action "C". AV109WFItemId is
								// not restored after this loop.
								AV109WFItemId = A81WFItemId;
								AV104WFAction = "C";
								S181 ();
								if (returnInSub)
								{
									pr_default.close(30);
									returnInSub = true;
									return;
								}
								pr_default.readNext(30);
							}
							pr_default.close(30);
							// When no P001L32 item matched and there is a parent item, only the
							// first P001L33 row gets action "H" with state "X".
							if ( AV190GXLvl982 == 0 )
							{
								if ( AV111WFItemParentId > 0 )
								{
									/* Using cursor P001L33 */
									pr_default.execute(31, new Object[] {AV111WFItemParentId});
									while ( (pr_default.getStatus(31) != 101) )
									{
										A258WFItemStsAct = P001L33_A258WFItemStsAct[0];
										n258WFItemStsAct = P001L33_n258WFItemStsAct[0];
										A81WFItemId = P001L33_A81WFItemId[0];
										AV104WFAction = "H";
										AV122WFState = "X";
										AV109WFItemId = A81WFItemId;
										S181 ();
										if (returnInSub)
										{
											pr_default.close(31);
											returnInSub = true;
											return;
										}
										break;
									}
									pr_default.close(31);
								}
							}
						}
					}
					else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "CO") == 0 )
					{
						if ( AV29WFTaskEvnThr == 1 )
						{
							// A throwing "CO" event completes itself first and then runs S2125 for
							// each P001L34 row.
							AV104WFAction = "C";
							S181 ();
							if (returnInSub) return;
							// The ids are saved once before the loop and restored after it. Inside
							// the loop, each row's ids replace them without a restore.
							AV110WFItemIdOri = AV109WFItemId;
							AV120WFPrcIdOri = AV119WFPrcId;
							AV128WFTaskCodOri = AV127WFTaskCod;
							pr_default.dynParam(32, new Object[]{ new Object[]{
															 AV111WFItemParentId ,
															 A399WFItemParentId ,
															 A245WFTaskCls ,
															 A251WFStsCod ,
															 AV107WFInsPrcId ,
															 A242WFInsPrcId } ,
															 new int[]{
															 4, 4, 10, 7, 7, 10, 4, 4
															 }
							});
							/* Using cursor P001L34 */
							pr_default.execute(32, new Object[] {AV107WFInsPrcId, AV111WFItemParentId});
							while ( (pr_default.getStatus(32) != 101) )
							{
								A242WFInsPrcId = P001L34_A242WFInsPrcId[0];
								A251WFStsCod = P001L34_A251WFStsCod[0];
								n251WFStsCod = P001L34_n251WFStsCod[0];
								A245WFTaskCls = P001L34_A245WFTaskCls[0];
								A399WFItemParentId = P001L34_A399WFItemParentId[0];
								n399WFItemParentId = P001L34_n399WFItemParentId[0];
								A243WFPrcId = P001L34_A243WFPrcId[0];
								A241WFTaskCod = P001L34_A241WFTaskCod[0];
								A81WFItemId = P001L34_A81WFItemId[0];
								A245WFTaskCls = P001L34_A245WFTaskCls[0];
								AV109WFItemId = A81WFItemId;
								AV119WFPrcId = A243WFPrcId;
								AV127WFTaskCod = A241WFTaskCod;
								S2125 ();
								if (returnInSub)
								{
									pr_default.close(32);
									returnInSub = true;
									return;
								}
								pr_default.readNext(32);
							}
							pr_default.close(32);
							AV119WFPrcId = AV120WFPrcIdOri;
							AV127WFTaskCod = AV128WFTaskCodOri;
							AV109WFItemId = AV110WFItemIdOri;
						}
					}
					else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "TE") == 0 )
					{
						// Inside a parent item, every P001L35 member item is moved to state "T"
						// and then the parent item is completed. With no parent, the instance is
						// handled by action "I" with state "E".
						if ( AV111WFItemParentId > 0 )
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Embedded subprocess: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV111WFItemParentId), 10, 0)), "GXFLOW.STATE_MACHINE");
							/* Using cursor P001L35 */
							pr_default.execute(33, new Object[] {AV107WFInsPrcId, AV109WFItemId, AV111WFItemParentId});
							while ( (pr_default.getStatus(33) != 101) )
							{
								A81WFItemId = P001L35_A81WFItemId[0];
								A258WFItemStsAct = P001L35_A258WFItemStsAct[0];
								n258WFItemStsAct = P001L35_n258WFItemStsAct[0];
								A399WFItemParentId = P001L35_A399WFItemParentId[0];
								n399WFItemParentId = P001L35_n399WFItemParentId[0];
								A242WFInsPrcId = P001L35_A242WFInsPrcId[0];
								new GeneXus.Core.genexus.common.SdtLog(context).debug( "Terminate embedded subprocess member workitem: " + StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
								GXt_int1 = AV105WFError;
								// The third argument is true here and false in every other call to
								// this helper in this routine.
								new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "T",  true, out  GXt_int1) ;
								AV105WFError = GXt_int1;
								pr_default.readNext(33);
							}
							pr_default.close(33);
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the embedded subprocess controller workitem: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV111WFItemParentId), 10, 0)), "GXFLOW.STATE_MACHINE");
							// The parent id replaces AV109WFItemId before S181 is called, so the
							// completion applies to the parent item.
							AV109WFItemId = AV111WFItemParentId;
							AV104WFAction = "C";
							S181 ();
							if (returnInSub) return;
						}
						else
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Terminate Process Instance", "GXFLOW.STATE_MACHINE");
							AV122WFState = "E";
							AV104WFAction = "I";
							S181 ();
							if (returnInSub) return;
						}
						GXt_int1 = AV105WFError;
						// This uses A81WFItemId, which holds the item id last loaded by a cursor
						// in this routine, rather than AV109WFItemId.
						new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "C",  false, out  GXt_int1) ;
						AV105WFError = GXt_int1;
					}
					else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "TI") == 0 )
					{
						// Task type "F" completes at once. Any other task type logs and waits for
						// the timer to trigger.
						if ( StringUtil.StrCmp(AV140WFTaskType, "F") == 0 )
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Start timer -> Complete", "GXFLOW.STATE_MACHINE");
							AV104WFAction = "C";
							S181 ();
							if (returnInSub) return;
						}
						else
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Intermediate timer -> Wait trigger", "GXFLOW.STATE_MACHINE");
						}
					}
					else if ( StringUtil.StrCmp(AV30WFTaskEvnType, "CD") == 0 )
					{
						// The condition procedure named by AV124WFTaskApp is evaluated. A code
						// above 0 completes the event, and otherwise the event stays as it is.
						new pwfcallcndprc(context ).execute(  AV124WFTaskApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
						if ( AV49code > 0 )
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Condition satisfied", "GXFLOW.STATE_MACHINE");
							AV104WFAction = "C";
							S181 ();
							if (returnInSub) return;
						}
					}
				}
			}
		}

	}
}
