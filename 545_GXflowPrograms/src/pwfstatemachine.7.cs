/*
 * Routines of the state-machine procedure that act on one work item (AV109WFItemId) or one process
 * instance (AV107WFInsPrcId). They record a conditional or optional next task, run the conditional
 * branch, start an instance, and change item or instance state. Most routines read their driving
 * row through a numbered pr_default cursor, copy its columns into shared A-prefixed fields and
 * branch on status letters. A rejected case sets AV105WFError and calls S122. Every routine clears
 * returnInSub on entry and, after each nested call, returns at once if it was set. Inputs such as
 * AV127WFTaskCod, AV141WFUsrCod, AV122WFState and AV104WFAction must be set before the call.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Mail.Core;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorganization;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Programs.genexussecurity;
using GXflow.Programs;
using System.Web.Services;
using System.Web;
namespace GXflow.Programs {
	public partial class pwfstatemachine : GXProcedure {
		protected void S371( )
		{
			/* 'SELECT_CONDITIONAL' Routine */
			returnInSub = false;
			// AV55condTask keeps the requested next task, because AV127WFTaskCod is overwritten
			// with the item's own task before cursor 76 needs both values.
			AV55condTask = AV127WFTaskCod;
			new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Select Conditional", "GXFLOW.STATE_MACHINE") ;
			new GeneXus.Core.genexus.common.SdtLog( context ).debug( ( "Task: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)) ), "GXFLOW.STATE_MACHINE") ;
			// AV226GXLvl2582 stays 0 unless cursor 75 yields a row for the item; the check after
			// the loop turns 0 into error 102.
			AV226GXLvl2582 = 0;
			/* Using cursor P001L77 */
			pr_default.execute(75, new Object[] {AV109WFItemId});
			// The loop runs until the cursor reports status 101, but the unconditional break at
			// its end means only the first row is ever handled.
			while ( (pr_default.getStatus(75) != 101) )
			{
				A81WFItemId = P001L77_A81WFItemId[0] ;
				A258WFItemStsAct = P001L77_A258WFItemStsAct[0] ;
				n258WFItemStsAct = P001L77_n258WFItemStsAct[0] ;
				A243WFPrcId = P001L77_A243WFPrcId[0] ;
				A241WFTaskCod = P001L77_A241WFTaskCod[0] ;
				A249WFItemUsrCod = P001L77_A249WFItemUsrCod[0] ;
				n249WFItemUsrCod = P001L77_n249WFItemUsrCod[0] ;
				A251WFStsCod = P001L77_A251WFStsCod[0] ;
				n251WFStsCod = P001L77_n251WFStsCod[0] ;
				AV226GXLvl2582 = 1;
				// A conditional is recorded only for an item whose WFItemStsAct is 1. Otherwise
				// the status letter, and for C the owner, choose the error: C owned by
				// AV141WFUsrCod gives 202, C owned by another user 209, L 208, E 206, S 210, B
				// 211, T 212, anything else 200.
				if ( A258WFItemStsAct == 1 )
				{
					AV119WFPrcId = A243WFPrcId;
					AV127WFTaskCod = A241WFTaskCod;
					// Cursor 76 takes the process id twice plus the item's task and the requested
					// task. The first row found is the next step to record; no row leaves
					// AV227GXLvl2592 at 0 and gives error 140.
					AV227GXLvl2592 = 0;
					/* Using cursor P001L78 */
					pr_default.execute(76, new Object[] {AV119WFPrcId, AV127WFTaskCod, AV119WFPrcId, AV55condTask});
					while ( (pr_default.getStatus(76) != 101) )
					{
						A336WFNSTaskCod = P001L78_A336WFNSTaskCod[0] ;
						A335WFNSPrcId = P001L78_A335WFNSPrcId[0] ;
						A334WFNSPty = P001L78_A334WFNSPty[0] ;
						A333WFNetTaskCod = P001L78_A333WFNetTaskCod[0] ;
						A332WFNetPrcId = P001L78_A332WFNetPrcId[0] ;
						AV227GXLvl2592 = 1;
						// The conditional row pairs this item with the next step's task code.
						// After cursor 77 writes it, WFConditionals is flagged updated so cached
						// reads of that table are refreshed.
						A339WFCndNetItemId = A81WFItemId;
						A340WFCndNSTaskCod = A336WFNSTaskCod;
						/* Using cursor P001L79 */
						pr_default.execute(77, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
						pr_default.close(77);
						dsDefault.SmartCacheProvider.SetUpdated("WFConditionals") ;
						// A status of 1 after the write counts as a failure: Gx_err is set to 1,
						// the GXM_noupdate message is stored and error 141 goes to S122. Any other
						// status clears Gx_err and Gx_emsg.
						if ( (pr_default.getStatus(77) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							AV105WFError = 141;
							S122 ();
							if (returnInSub) return;
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						/* Exiting from a For First loop. */
						break;
					}
					// Closing cursor 76 is needed after the first-row break, since the break
					// leaves it open.
					pr_default.close(76);
					if ( AV227GXLvl2592 == 0 )
					{
						AV105WFError = 140;
						S122 ();
						if (returnInSub)
						{
							// Returning from inside the loop skips the close after it, so cursor
							// 75 is closed here. returnInSub is set again so the caller also
							// unwinds.
							pr_default.close(75);
							returnInSub = true;
							return;
						}
					}
				}
				else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
				{
					AV105WFError = 202;
					S122 ();
					if (returnInSub)
					{
						pr_default.close(75);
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
						pr_default.close(75);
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
						pr_default.close(75);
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
						pr_default.close(75);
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
						pr_default.close(75);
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
						pr_default.close(75);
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
						pr_default.close(75);
						returnInSub = true;
						return;
					}
				}
				else
				{
					// Any status letter not matched above, including an empty one, ends in error
					// 200.
					AV105WFError = 200;
					S122 ();
					if (returnInSub)
					{
						pr_default.close(75);
						returnInSub = true;
						return;
					}
				}
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(75);
			// No item row for AV109WFItemId means error 102.
			if ( AV226GXLvl2582 == 0 )
			{
				AV105WFError = 102;
				S122 ();
				if (returnInSub) return;
			}
		}
		protected void S381( )
		{
			/* 'SELECT_TASK' Routine */
			returnInSub = false;
			// AV80OptTsk holds the task chosen by the caller; it becomes the task code of the
			// optional row written later.
			AV80OptTsk = AV127WFTaskCod;
			new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Select Task", "GXFLOW.STATE_MACHINE") ;
			new GeneXus.Core.genexus.common.SdtLog( context ).debug( ( "Task: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)) ), "GXFLOW.STATE_MACHINE") ;
			// The flag stays 0 when cursor 78 finds no item, which gives error 102 after the loop.
			AV228GXLvl2659 = 0;
			/* Using cursor P001L80 */
			pr_default.execute(78, new Object[] {AV109WFItemId});
			while ( (pr_default.getStatus(78) != 101) )
			{
				A243WFPrcId = P001L80_A243WFPrcId[0] ;
				A241WFTaskCod = P001L80_A241WFTaskCod[0] ;
				A81WFItemId = P001L80_A81WFItemId[0] ;
				A258WFItemStsAct = P001L80_A258WFItemStsAct[0] ;
				n258WFItemStsAct = P001L80_n258WFItemStsAct[0] ;
				A331WFTaskMulChoice = P001L80_A331WFTaskMulChoice[0] ;
				n331WFTaskMulChoice = P001L80_n331WFTaskMulChoice[0] ;
				A249WFItemUsrCod = P001L80_A249WFItemUsrCod[0] ;
				n249WFItemUsrCod = P001L80_n249WFItemUsrCod[0] ;
				A251WFStsCod = P001L80_A251WFStsCod[0] ;
				n251WFStsCod = P001L80_n251WFStsCod[0] ;
				A331WFTaskMulChoice = P001L80_A331WFTaskMulChoice[0] ;
				n331WFTaskMulChoice = P001L80_n331WFTaskMulChoice[0] ;
				AV228GXLvl2659 = 1;
				if ( A258WFItemStsAct == 1 )
				{
					// When the item's task has WFTaskMulChoice N, any existing optional row for
					// this item is rejected. Each row found by cursor 79 sets error 143 and calls
					// S122. With any other value the check is skipped, so several optional rows
					// can be recorded for one item.
					if ( StringUtil.StrCmp(A331WFTaskMulChoice, "N") == 0 )
					{
						/* Using cursor P001L81 */
						pr_default.execute(79, new Object[] {A81WFItemId});
						while ( (pr_default.getStatus(79) != 101) )
						{
							A370WFOptNetItemId = P001L81_A370WFOptNetItemId[0] ;
							A371WFOptNSTaskCod = P001L81_A371WFOptNSTaskCod[0] ;
							AV105WFError = 143;
							S122 ();
							if (returnInSub)
							{
								pr_default.close(79);
								returnInSub = true;
								return;
							}
							// Unlike the single-row lookups, this loop steps with readNext until
							// status 101, so it visits every matching row until S122 ends the
							// routine.
							pr_default.readNext(79);
						}
						pr_default.close(79);
					}
					// The optional row pairs the item id with AV80OptTsk. Cursor 80 writes it and
					// WFOptionals is flagged updated; a status of 1 counts as a failed write with
					// error 144.
					A370WFOptNetItemId = A81WFItemId;
					A371WFOptNSTaskCod = AV80OptTsk;
					/* Using cursor P001L82 */
					pr_default.execute(80, new Object[] {A370WFOptNetItemId, A371WFOptNSTaskCod});
					pr_default.close(80);
					dsDefault.SmartCacheProvider.SetUpdated("WFOptionals") ;
					if ( (pr_default.getStatus(80) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						AV105WFError = 144;
						S122 ();
						if (returnInSub) return;
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
				{
					// For items that are not active, the error codes come from the same letter and
					// owner rules as the conditional selection: 202, 209, 208, 206, 210, 211, 212,
					// or 200.
					AV105WFError = 202;
					S122 ();
					if (returnInSub)
					{
						pr_default.close(78);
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
						pr_default.close(78);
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
						pr_default.close(78);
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
						pr_default.close(78);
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
						pr_default.close(78);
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
						pr_default.close(78);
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
						pr_default.close(78);
						returnInSub = true;
						return;
					}
				}
				else
				{
					AV105WFError = 200;
					S122 ();
					if (returnInSub)
					{
						pr_default.close(78);
						returnInSub = true;
						return;
					}
				}
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(78);
			if ( AV228GXLvl2659 == 0 )
			{
				AV105WFError = 102;
				S122 ();
				if (returnInSub) return;
			}
		}
		protected void S391( )
		{
			/* 'EXECUTE_CONDITIONALS' Routine */
			returnInSub = false;
			// The requested task is saved before AV127WFTaskCod is replaced by the item's own task
			// for the next-step lookup.
			AV55condTask = AV127WFTaskCod;
			new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Execute Conditionals", "GXFLOW.STATE_MACHINE") ;
			new GeneXus.Core.genexus.common.SdtLog( context ).debug( ( "Task: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)) ), "GXFLOW.STATE_MACHINE") ;
			AV230GXLvl2750 = 0;
			/* Using cursor P001L83 */
			pr_default.execute(81, new Object[] {AV109WFItemId});
			while ( (pr_default.getStatus(81) != 101) )
			{
				A356WFItemMIGrpId = P001L83_A356WFItemMIGrpId[0] ;
				n356WFItemMIGrpId = P001L83_n356WFItemMIGrpId[0] ;
				A81WFItemId = P001L83_A81WFItemId[0] ;
				A242WFInsPrcId = P001L83_A242WFInsPrcId[0] ;
				A243WFPrcId = P001L83_A243WFPrcId[0] ;
				A241WFTaskCod = P001L83_A241WFTaskCod[0] ;
				// W81WFItemId keeps the item's id so A81WFItemId can be restored after it is
				// temporarily swapped for the group id and after the branch work.
				W81WFItemId = A81WFItemId;
				AV230GXLvl2750 = 1;
				AV119WFPrcId = A243WFPrcId;
				AV127WFTaskCod = A241WFTaskCod;
				// AV231GXLvl2757 records whether cursor 82 found a next step; 0 gives error 140
				// after that loop.
				AV231GXLvl2757 = 0;
				/* Using cursor P001L84 */
				pr_default.execute(82, new Object[] {AV119WFPrcId, AV127WFTaskCod, AV119WFPrcId, AV55condTask});
				while ( (pr_default.getStatus(82) != 101) )
				{
					A336WFNSTaskCod = P001L84_A336WFNSTaskCod[0] ;
					A335WFNSPrcId = P001L84_A335WFNSPrcId[0] ;
					A334WFNSPty = P001L84_A334WFNSPty[0] ;
					A333WFNetTaskCod = P001L84_A333WFNetTaskCod[0] ;
					A332WFNetPrcId = P001L84_A332WFNetPrcId[0] ;
					A404WFNetTaskCls = P001L84_A404WFNetTaskCls[0] ;
					A404WFNetTaskCls = P001L84_A404WFNetTaskCls[0] ;
					AV231GXLvl2757 = 1;
					// As in the selection routine, the conditional row is written first. Status 1
					// counts as a failed write with error 141.
					A339WFCndNetItemId = A81WFItemId;
					A340WFCndNSTaskCod = A336WFNSTaskCod;
					/* Using cursor P001L85 */
					pr_default.execute(83, new Object[] {A339WFCndNetItemId, A340WFCndNSTaskCod});
					pr_default.close(83);
					dsDefault.SmartCacheProvider.SetUpdated("WFConditionals") ;
					if ( (pr_default.getStatus(83) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						AV105WFError = 141;
						S122 ();
						if (returnInSub) return;
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// The shared inputs are set before S271: the instance, the network's source
					// task as the previous task, and the next step's task and process. S271 reads
					// these current values, and AV75newWFItemId is read after it returns.
					AV107WFInsPrcId = A242WFInsPrcId;
					AV129WFTaskCodPre = A333WFNetTaskCod;
					AV127WFTaskCod = A336WFNSTaskCod;
					AV119WFPrcId = A335WFNSPrcId;
					S271 ();
					if (returnInSub)
					{
						pr_default.close(82);
						returnInSub = true;
						return;
					}
					// For a next task of class G, an outgoing row links AV75newWFItemId to the
					// item's WFItemMIGrpId when that is above 0, else to the item itself. For
					// example, item 57 with group id 50 records 50, and with group id 0 records
					// 57. A failed write here only sets Gx_err and leaves AV105WFError as it was.
					if ( StringUtil.StrCmp(A404WFNetTaskCls, "G") == 0 )
					{
						W81WFItemId = A81WFItemId;
						A81WFItemId = A356WFItemMIGrpId > 0 ? A356WFItemMIGrpId : A81WFItemId;
						A414WFOutItemId = AV75newWFItemId;
						/* Using cursor P001L86 */
						pr_default.execute(84, new Object[] {A81WFItemId, A414WFOutItemId});
						pr_default.close(84);
						dsDefault.SmartCacheProvider.SetUpdated("WFOutgoings") ;
						if ( (pr_default.getStatus(84) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						// The swap is undone at once so later code sees the real item id again.
						A81WFItemId = W81WFItemId;
					}
					/* Exiting from a For First loop. */
					break;
				}
				pr_default.close(82);
				if ( AV231GXLvl2757 == 0 )
				{
					AV105WFError = 140;
					S122 ();
					if (returnInSub)
					{
						pr_default.close(81);
						returnInSub = true;
						return;
					}
				}
				// When no work item of the instance is still active, the instance is closed with
				// C, and AV109WFItemId is overwritten by the out value. A positive id with no
				// error is then run through S181 with action C.
				if ( ! new pwfexistsanyworkitemactive(context).executeUdp(  A242WFInsPrcId) )
				{
					new pwfinternalcloseprocessinstance(context ).execute(  A242WFInsPrcId,  "C",  false, out  AV109WFItemId, out  AV105WFError) ;
					if ( ( AV105WFError == 0 ) && ( AV109WFItemId > 0 ) )
					{
						new GeneXus.Core.genexus.common.SdtLog( context ).debug( "Complete the parent workitem", "GXFLOW.STATE_MACHINE") ;
						AV104WFAction = "C";
						S181 ();
						if (returnInSub)
						{
							pr_default.close(81);
							returnInSub = true;
							return;
						}
					}
				}
				A81WFItemId = W81WFItemId;
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(81);
			if ( AV230GXLvl2750 == 0 )
			{
				AV105WFError = 102;
				S122 ();
				if (returnInSub) return;
			}
		}
		protected void S1920( )
		{
			/* 'START_PROCESS_INST' Routine */
			returnInSub = false;
			// Both log lines go to the GXFLOW.STATE_MACHINE category at debug level, with numbers
			// formatted as trimmed 10-digit integers.
			new GeneXus.Core.genexus.common.SdtLog( context ).debug( ( "Start Process Instance: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV107WFInsPrcId), 10, 0)) ), "GXFLOW.STATE_MACHINE") ;
			new GeneXus.Core.genexus.common.SdtLog( context ).debug( ( "Task: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)) ), "GXFLOW.STATE_MACHINE") ;
			// AV127WFTaskCod is backed up because the start-task loop overwrites it for each task;
			// it is restored at the end of the routine.
			AV149WFTaskCod_Backup_Start = AV127WFTaskCod;
			AV232GXLvl2819 = 0;
			/* Using cursor P001L87 */
			pr_default.execute(85, new Object[] {AV107WFInsPrcId, AV107WFInsPrcId});
			while ( (pr_default.getStatus(85) != 101) )
			{
				A242WFInsPrcId = P001L87_A242WFInsPrcId[0] ;
				A243WFPrcId = P001L87_A243WFPrcId[0] ;
				A247WFInsPrcSta = P001L87_A247WFInsPrcSta[0] ;
				AV232GXLvl2819 = 1;
				AV119WFPrcId = A243WFPrcId;
				// Only an instance in state N may start; it moves to U and cursor 86 writes the
				// state back. Any other state sets error 200. If S122 does not end the routine,
				// the write runs with the state unchanged.
				if ( StringUtil.StrCmp(A247WFInsPrcSta, "N") == 0 )
				{
					A247WFInsPrcSta = "U";
				}
				else
				{
					AV105WFError = 200;
					S122 ();
					if (returnInSub)
					{
						pr_default.close(85);
						returnInSub = true;
						return;
					}
				}
				/* Using cursor P001L88 */
				pr_default.execute(86, new Object[] {A247WFInsPrcSta, A242WFInsPrcId});
				pr_default.close(86);
				dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc") ;
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(85);
			// No instance row for AV107WFInsPrcId gives error 103.
			if ( AV232GXLvl2819 == 0 )
			{
				AV105WFError = 103;
				S122 ();
				if (returnInSub) return;
			}
			// The instance event is fired with the letters N and U once the state row has been
			// written.
			new pwffirepiscevent(context ).execute(  AV107WFInsPrcId,  "N",  "U") ;
			AV233GXLvl2840 = 0;
			// dynParam has to come before execute(87) so the cursor's dynamic condition is built
			// from these values, including the requested task and process.
			pr_default.dynParam(87, new Object[]{ new Object[]{
			                                     AV127WFTaskCod ,
			                                     A241WFTaskCod ,
			                                     A326WFTaskType ,
			                                     A394WFTaskParentId ,
			                                     AV119WFPrcId ,
			                                     A243WFPrcId } ,
			                                     new int[]{
			                                     2, 2, 7, 2, 3, 3
			                                     }
			});
			/* Using cursor P001L89 */
			pr_default.execute(87, new Object[] {AV119WFPrcId, AV127WFTaskCod});
			// Every row of cursor 87 is visited through readNext. Each task found is started
			// through S271 with no previous task (0) and no source item (0). No row at all gives
			// error 110.
			while ( (pr_default.getStatus(87) != 101) )
			{
				A326WFTaskType = P001L89_A326WFTaskType[0] ;
				A394WFTaskParentId = P001L89_A394WFTaskParentId[0] ;
				A241WFTaskCod = P001L89_A241WFTaskCod[0] ;
				A243WFPrcId = P001L89_A243WFPrcId[0] ;
				AV233GXLvl2840 = 1;
				AV127WFTaskCod = A241WFTaskCod;
				AV129WFTaskCodPre = 0;
				AV109WFItemId = 0;
				S271 ();
				if (returnInSub)
				{
					pr_default.close(87);
					returnInSub = true;
					return;
				}
				pr_default.readNext(87);
			}
			pr_default.close(87);
			if ( AV233GXLvl2840 == 0 )
			{
				AV105WFError = 110;
				S122 ();
				if (returnInSub) return;
			}
			// Restoring the backed-up task means callers see the task they passed in, not the last
			// one started.
			AV127WFTaskCod = AV149WFTaskCod_Backup_Start;
		}
		protected void S401( )
		{
			/* 'CHANGE_WORKITEM_STATE' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog( context ).debug( ( "Change Workitem State: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)) ), "GXFLOW.STATE_MACHINE") ;
			// The flag stays 0 when cursor 88 finds no item, which gives error 102 at the end.
			AV234GXLvl2870 = 0;
			/* Using cursor P001L90 */
			pr_default.execute(88, new Object[] {AV109WFItemId});
			while ( (pr_default.getStatus(88) != 101) )
			{
				A81WFItemId = P001L90_A81WFItemId[0] ;
				A251WFStsCod = P001L90_A251WFStsCod[0] ;
				n251WFStsCod = P001L90_n251WFStsCod[0] ;
				A258WFItemStsAct = P001L90_A258WFItemStsAct[0] ;
				n258WFItemStsAct = P001L90_n258WFItemStsAct[0] ;
				A342WFItemMIIndex = P001L90_A342WFItemMIIndex[0] ;
				n342WFItemMIIndex = P001L90_n342WFItemMIIndex[0] ;
				A356WFItemMIGrpId = P001L90_A356WFItemMIGrpId[0] ;
				n356WFItemMIGrpId = P001L90_n356WFItemMIGrpId[0] ;
				A242WFInsPrcId = P001L90_A242WFInsPrcId[0] ;
				AV234GXLvl2870 = 1;
				// AV122WFState chooses the action. R, A, P, C and E go to S131, S111, S161, S281
				// and S351; the other letters call pwfinternalchangeworkitemstate directly, and an
				// unknown letter gives error 106.
				if ( StringUtil.StrCmp(AV122WFState, "R") == 0 )
				{
					S131 ();
					if (returnInSub)
					{
						pr_default.close(88);
						returnInSub = true;
						return;
					}
				}
				else if ( StringUtil.StrCmp(AV122WFState, "A") == 0 )
				{
					S111 ();
					if (returnInSub)
					{
						pr_default.close(88);
						returnInSub = true;
						return;
					}
				}
				else if ( StringUtil.StrCmp(AV122WFState, "P") == 0 )
				{
					S161 ();
					if (returnInSub)
					{
						pr_default.close(88);
						returnInSub = true;
						return;
					}
				}
				else if ( StringUtil.StrCmp(AV122WFState, "C") == 0 )
				{
					S281 ();
					if (returnInSub)
					{
						pr_default.close(88);
						returnInSub = true;
						return;
					}
				}
				else if ( StringUtil.StrCmp(AV122WFState, "E") == 0 )
				{
					S351 ();
					if (returnInSub)
					{
						pr_default.close(88);
						returnInSub = true;
						return;
					}
				}
				else if ( StringUtil.StrCmp(AV122WFState, "T") == 0 )
				{
					// For T the change applies only to an item whose WFItemStsAct is 1 or whose
					// status is S. The error code comes back through GXt_int1 and is copied into
					// AV105WFError.
					if ( ( A258WFItemStsAct == 1 ) || ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 ) )
					{
						GXt_int1 = AV105WFError;
						new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV122WFState,  true, out  GXt_int1) ;
						AV105WFError = GXt_int1;
					}
				}
				else if ( StringUtil.StrCmp(AV122WFState, "X") == 0 )
				{
					// X is applied whatever the item's current flags are.
					GXt_int1 = AV105WFError;
					new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV122WFState,  true, out  GXt_int1) ;
					AV105WFError = GXt_int1;
				}
				else if ( StringUtil.StrCmp(AV122WFState, "B") == 0 )
				{
					// B has the same guard as T but passes false as the third argument. When
					// WFItemMIIndex is above 0, S301 then runs with the item's group id in
					// AV19WFItemMIGrpId.
					if ( ( A258WFItemStsAct == 1 ) || ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 ) )
					{
						GXt_int1 = AV105WFError;
						new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV122WFState,  false, out  GXt_int1) ;
						AV105WFError = GXt_int1;
						if ( A342WFItemMIIndex > 0 )
						{
							AV19WFItemMIGrpId = A356WFItemMIGrpId;
							S301 ();
							if (returnInSub)
							{
								pr_default.close(88);
								returnInSub = true;
								return;
							}
						}
						// If B left no active item in the instance, the instance is closed with B.
						// A positive returned item id with no error is passed to S181 with action
						// H.
						if ( ! new pwfexistsanyworkitemactive(context).executeUdp(  A242WFInsPrcId) )
						{
							GXt_int1 = AV105WFError;
							new pwfinternalcloseprocessinstance(context ).execute(  A242WFInsPrcId,  AV122WFState,  false, out  AV109WFItemId, out  GXt_int1) ;
							AV105WFError = GXt_int1;
							if ( ( AV105WFError == 0 ) && ( AV109WFItemId > 0 ) )
							{
								new GeneXus.Core.genexus.common.SdtLog( context ).debug( ( "Change state of the parent workitem: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0))) , "GXFLOW.STATE_MACHINE") ;
								AV104WFAction = "H";
								S181 ();
								if (returnInSub)
								{
									pr_default.close(88);
									returnInSub = true;
									return;
								}
							}
						}
					}
				}
				else if ( StringUtil.StrCmp(AV122WFState, "S") == 0 )
				{
					// S is applied only to an item whose WFItemStsAct is 1, and U only to an item
					// whose status is S.
					if ( A258WFItemStsAct == 1 )
					{
						GXt_int1 = AV105WFError;
						new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV122WFState,  true, out  GXt_int1) ;
						AV105WFError = GXt_int1;
					}
				}
				else if ( StringUtil.StrCmp(AV122WFState, "U") == 0 )
				{
					if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
					{
						GXt_int1 = AV105WFError;
						new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV122WFState,  true, out  GXt_int1) ;
						AV105WFError = GXt_int1;
					}
				}
				else
				{
					// Any letter not handled above gives error 106.
					AV105WFError = 106;
					S122 ();
					if (returnInSub)
					{
						pr_default.close(88);
						returnInSub = true;
						return;
					}
				}
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(88);
			if ( AV234GXLvl2870 == 0 )
			{
				AV105WFError = 102;
				S122 ();
				if (returnInSub) return;
			}
		}
		protected void S411( )
		{
			/* 'CHANGE_PROCESS_INST_STATE' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog( context ).debug( ( "Change Process Instance State: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV107WFInsPrcId), 10, 0)) ), "GXFLOW.STATE_MACHINE") ;
			// Only T, E, X, B, S and U are accepted for an instance; any other letter gives error
			// 106.
			if ( ( StringUtil.StrCmp(AV122WFState, "T") == 0 ) || ( StringUtil.StrCmp(AV122WFState, "E") == 0 ) || ( StringUtil.StrCmp(AV122WFState, "X") == 0 ) || ( StringUtil.StrCmp(AV122WFState, "B") == 0 ) || ( StringUtil.StrCmp(AV122WFState, "S") == 0 ) || ( StringUtil.StrCmp(AV122WFState, "U") == 0 ) )
			{
				// S and U change the instance state without closing it. T, E, X and B close the
				// instance, passing true as the third argument.
				if ( ( StringUtil.StrCmp(AV122WFState, "S") == 0 ) || ( StringUtil.StrCmp(AV122WFState, "U") == 0 ) )
				{
					GXt_int1 = AV105WFError;
					new pwfinternalchangeprocessinstancestate(context ).execute(  AV107WFInsPrcId,  AV122WFState, out  AV109WFItemId, out  GXt_int1) ;
					AV105WFError = GXt_int1;
				}
				else
				{
					GXt_int1 = AV105WFError;
					new pwfinternalcloseprocessinstance(context ).execute(  AV107WFInsPrcId,  AV122WFState,  true, out  AV109WFItemId, out  GXt_int1) ;
					AV105WFError = GXt_int1;
				}
				// A positive returned item id with no error gets S181 with action C for T or E and
				// H for the rest. For example, closing with X on an instance that returns item 12
				// runs S181 on item 12 with action H.
				if ( ( AV105WFError == 0 ) && ( AV109WFItemId > 0 ) )
				{
					new GeneXus.Core.genexus.common.SdtLog( context ).debug( ( "Change state of the parent workitem: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0))) , "GXFLOW.STATE_MACHINE") ;
					if ( ( StringUtil.StrCmp(AV122WFState, "T") == 0 ) || ( StringUtil.StrCmp(AV122WFState, "E") == 0 ) )
					{
						AV104WFAction = "C";
					}
					else
					{
						AV104WFAction = "H";
					}
					S181 ();
					if (returnInSub) return;
				}
			}
			else
			{
				AV105WFError = 106;
				S122 ();
				if (returnInSub) return;
			}
		}
	}
}
