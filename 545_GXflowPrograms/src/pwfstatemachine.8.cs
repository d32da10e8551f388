/*
 * Workflow state machine routines that share their inputs and results through instance fields
 * rather than parameters. One routine moves a process instance onto the active version of its
 * process definition. Another walks a failed work item up through embedded subprocesses until an
 * attached error event catches it, or until the process instance is terminated. The others report
 * errors and keep a first-in, first-out queue of pending actions. Any routine that calls the error
 * reporter checks returnInSub afterwards, closes its open cursors and returns.
 */
using System;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.Forms;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
	public partial class pwfstatemachine : GXProcedure
	{
		/// <summary>
		/// Error code for the current step, where 0 means no error. The version change sets 150 or
		/// 2100 before reporting, and the out values of the close and state-change calls are copied
		/// back into it through GXt_int1.
		/// </summary>
		private short AV105WFError ;
		private short AV127WFTaskCod ;
		private short AV59empty ;
		private short A241WFTaskCod ;
		private short A258WFItemStsAct ;
		private short A261WFInsPrcOSta ;
		private short AV8compatible ;
		private short AV238GXLvl3039 ;
		private short AV240GXLvl3071 ;
		private short GXt_int1 ;
		private short AV241GXLvl3107 ;
		private int AV119WFPrcId ;
		private int A243WFPrcId ;
		private int A256WFPrcVerId ;
		private int AV10processVersion ;
		private int AV43activeProcess ;
		private long AV109WFItemId ;
		private long AV107WFInsPrcId ;
		private long A81WFItemId ;
		private long A242WFInsPrcId ;
		private long A399WFItemParentId ;
		private long AV111WFItemParentId ;
		private long A401WFItemEvnTarget ;
		private string AV104WFAction ;
		private string AV122WFState ;
		private string AV17WFItemError ;
		private string A323WFTaskEvnType ;
		private string A403WFTaskEvnError ;
		private string A402WFItemError ;
		private string A559WFPrcUID ;
		private DateTime A257WFItemInit ;
		/// <summary>
		/// Set to true by the error reporter so that each calling routine stops and returns at
		/// once. Every routine clears it on entry.
		/// </summary>
		private bool returnInSub ;
		private bool n258WFItemStsAct ;
		private bool n399WFItemParentId ;
		private bool n401WFItemEvnTarget ;
		private bool n559WFPrcUID ;
		private bool AV47catched ;
		private bool AV63exit ;
		private string AV141WFUsrCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers that pr_default fills on execute or readNext. Element [0] holds the current
		/// row of the matching cursor.
		/// </summary>
		private long[] P001L91_A242WFInsPrcId ;
		private short[] P001L91_A261WFInsPrcOSta ;
		private int[] P001L91_A243WFPrcId ;
		private int[] P001L91_A256WFPrcVerId ;
		private string[] P001L92_A559WFPrcUID ;
		private bool[] P001L92_n559WFPrcUID ;
		private long[] P001L95_A81WFItemId ;
		private string[] P001L95_A402WFItemError ;
		private long[] P001L96_A81WFItemId ;
		private long[] P001L96_A399WFItemParentId ;
		private bool[] P001L96_n399WFItemParentId ;
		private long[] P001L96_A242WFInsPrcId ;
		private short[] P001L97_A258WFItemStsAct ;
		private bool[] P001L97_n258WFItemStsAct ;
		private long[] P001L97_A399WFItemParentId ;
		private bool[] P001L97_n399WFItemParentId ;
		private long[] P001L97_A81WFItemId ;
		private long[] P001L99_A81WFItemId ;
		private long[] P001L99_A401WFItemEvnTarget ;
		private bool[] P001L99_n401WFItemEvnTarget ;
		private int[] P001L98_A243WFPrcId ;
		private short[] P001L98_A241WFTaskCod ;
		private long[] P001L98_A401WFItemEvnTarget ;
		private bool[] P001L98_n401WFItemEvnTarget ;
		private DateTime[] P001L98_A257WFItemInit ;
		private long[] P001L98_A81WFItemId ;
		private string[] P001L100_A403WFTaskEvnError ;
		private string[] P001L100_A323WFTaskEvnType ;
		private int[] P001L102_A243WFPrcId ;
		private short[] P001L102_A241WFTaskCod ;
		private string[] P001L102_A403WFTaskEvnError ;
		private string[] P001L102_A323WFTaskEvnType ;
		private long[] P001L102_A401WFItemEvnTarget ;
		private bool[] P001L102_n401WFItemEvnTarget ;
		private long[] P001L102_A81WFItemId ;
		/// <summary>
		/// Pending actions held first-in, first-out, with 1-based positions. AV59empty is 1 when
		/// nothing is queued and 0 otherwise.
		/// </summary>
		private GXBaseCollection<SdtWFSDTStateMachine> AV94queue ;
		private SdtWFSDTStateMachine AV95queueItem ;
		protected void S421( )
		{
			/* 'CHANGEPROCESSINSTANCEVERSION' Routine */
			returnInSub = false;
			// Uses AV107WFInsPrcId as the instance to migrate.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Change Process Instance Version: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV107WFInsPrcId), 10, 0)), "GXFLOW.STATE_MACHINE");
			/* Using cursor P001L91 */
			pr_default.execute(89, new Object[] {AV107WFInsPrcId, AV107WFInsPrcId});
			// Only the first row is handled, because the loop always ends with a break. If there
			// are no rows, nothing is updated and no error is raised.
			while ( (pr_default.getStatus(89) != 101) )
			{
				A242WFInsPrcId = P001L91_A242WFInsPrcId[0];
				A261WFInsPrcOSta = P001L91_A261WFInsPrcOSta[0];
				A243WFPrcId = P001L91_A243WFPrcId[0];
				A256WFPrcVerId = P001L91_A256WFPrcVerId[0];
				/* Using cursor P001L92 */
				pr_default.execute(90, new Object[] {A243WFPrcId});
				A559WFPrcUID = P001L92_A559WFPrcUID[0];
				n559WFPrcUID = P001L92_n559WFPrcUID[0];
				// An instance whose status field is 0 is rejected with error 150 before any update
				// is made.
				if ( A261WFInsPrcOSta == 0 )
				{
					AV105WFError = 150;
					S122 ();
					if (returnInSub) 
					{
						pr_default.close(89);
						pr_default.close(90);
						returnInSub = true;
						if (true) return;
					}
				}
				// Returns both the active version number and the id of the active process
				// definition for this UID.
				new pwfgetprcdefveractive(context ).execute(  A559WFPrcUID, out  AV10processVersion, out  AV43activeProcess) ;
				GXt_int1 = AV8compatible;
				// The compatibility result comes back through an out parameter, so the value
				// copied into GXt_int1 beforehand is not read.
				new pwfcheckprocessinstanceversioncompatibility(context ).execute(  AV107WFInsPrcId,  AV43activeProcess, out  GXt_int1) ;
				AV8compatible = GXt_int1;
				if ( AV8compatible == 0 )
				{
					AV105WFError = 2100;
					S122 ();
					if (returnInSub) 
					{
						pr_default.close(89);
						pr_default.close(90);
						returnInSub = true;
						if (true) return;
					}
				}
				// Updates work items with the active process id. The smart cache is then marked so
				// that cached WFWrkItems reads are refreshed.
				pr_default.execute(91, new Object[] {AV43activeProcess, A242WFInsPrcId});
				pr_default.close(91);
				dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
				A243WFPrcId = AV43activeProcess;
				A256WFPrcVerId = AV10processVersion;
				// Points the instance row at the active process id and version, then invalidates
				// cached WFInstPrc data.
				pr_default.execute(92, new Object[] {A243WFPrcId, A256WFPrcVerId, A242WFInsPrcId});
				pr_default.close(92);
				dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc");
				if (true) break;
			}
			pr_default.close(89);
			pr_default.close(90);
		}

		protected void S201( )
		{
			/* 'SCALEUPERROR' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Scale Up Error", "GXFLOW.STATE_MACHINE");
			AV47catched = false;
			AV63exit = false;
			/* Using cursor P001L95 */
			pr_default.execute(93, new Object[] {AV109WFItemId});
			while ( (pr_default.getStatus(93) != 101) )
			{
				A81WFItemId = P001L95_A81WFItemId[0];
				A402WFItemError = P001L95_A402WFItemError[0];
				AV17WFItemError = A402WFItemError;
				if (true) break;
			}
			pr_default.close(93);
			// Each pass reads the current item's parent and instance. With a parent, the pass
			// looks for a catching event inside that subprocess. Without one, it terminates the
			// instance and looks for an event on the item returned by the close.
			while ( ! AV47catched && ! AV63exit )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
				AV238GXLvl3039 = 0;
				/* Using cursor P001L96 */
				pr_default.execute(94, new Object[] {AV109WFItemId});
				while ( (pr_default.getStatus(94) != 101) )
				{
					A81WFItemId = P001L96_A81WFItemId[0];
					A399WFItemParentId = P001L96_A399WFItemParentId[0];
					n399WFItemParentId = P001L96_n399WFItemParentId[0];
					A242WFInsPrcId = P001L96_A242WFInsPrcId[0];
					AV238GXLvl3039 = 1;
					AV111WFItemParentId = A399WFItemParentId;
					AV107WFInsPrcId = A242WFInsPrcId;
					if (true) break;
				}
				pr_default.close(94);
				// A missing item row sets exit, but the rest of this pass still runs.
				if ( AV238GXLvl3039 == 0 )
				{
					AV63exit = true;
				}
				if ( AV111WFItemParentId > 0 )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Workitem belongs to an embedded subprocess: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV111WFItemParentId), 10, 0)), "GXFLOW.STATE_MACHINE");
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Terminate the embedded subprocess active workitems", "GXFLOW.STATE_MACHINE");
					/* Using cursor P001L97 */
					pr_default.execute(95, new Object[] {AV111WFItemParentId});
					while ( (pr_default.getStatus(95) != 101) )
					{
						A81WFItemId = P001L97_A81WFItemId[0];
						A399WFItemParentId = P001L97_A399WFItemParentId[0];
						n399WFItemParentId = P001L97_n399WFItemParentId[0];
						A258WFItemStsAct = P001L97_A258WFItemStsAct[0];
						n258WFItemStsAct = P001L97_n258WFItemStsAct[0];
						GXt_int1 = AV105WFError;
						new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "T",  true, out  GXt_int1) ;
						AV105WFError = GXt_int1;
						pr_default.readNext(95);
					}
					pr_default.close(95);
					AV240GXLvl3071 = 0;
					/* Using cursor P001L99 */
					pr_default.execute(97, new Object[] {AV111WFItemParentId, AV111WFItemParentId});
					while ( (pr_default.getStatus(97) != 101) )
					{
						A81WFItemId = P001L99_A81WFItemId[0];
						A401WFItemEvnTarget = P001L99_A401WFItemEvnTarget[0];
						n401WFItemEvnTarget = P001L99_n401WFItemEvnTarget[0];
						/* Using cursor P001L98 */
						pr_default.execute(96, new Object[] {A81WFItemId});
						if ( (pr_default.getStatus(96) != 101) )
						{
							A243WFPrcId = P001L98_A243WFPrcId[0];
							A241WFTaskCod = P001L98_A241WFTaskCod[0];
							A401WFItemEvnTarget = P001L98_A401WFItemEvnTarget[0];
							n401WFItemEvnTarget = P001L98_n401WFItemEvnTarget[0];
							A257WFItemInit = P001L98_A257WFItemInit[0];
							A81WFItemId = P001L98_A81WFItemId[0];
							/* Using cursor P001L100 */
							pr_default.execute(98, new Object[] {A243WFPrcId, A241WFTaskCod});
							A403WFTaskEvnError = P001L100_A403WFTaskEvnError[0];
							A323WFTaskEvnType = P001L100_A323WFTaskEvnType[0];
							// An event catches the error when its error code equals the item's
							// error or is empty, so an empty code catches any error.
							if ( ( StringUtil.StrCmp(A403WFTaskEvnError, AV17WFItemError) == 0 ) || ( StringUtil.StrCmp(A403WFTaskEvnError, "") == 0 ) )
							{
								// Only events of type "ER" can catch. For example, an "ER" event
								// with an empty code matches error "E1", while an "ER" event coded
								// "E2" does not.
								if ( StringUtil.StrCmp(A323WFTaskEvnType, "ER") == 0 )
								{
									AV240GXLvl3071 = 1;
									A257WFItemInit = DateTimeUtil.Now( context);
									new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the attached error event: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
									// Queues a "C" action for the event item and stamps its init
									// time with the current time. The scan continues afterwards,
									// so every matching event in this subprocess is queued.
									AV104WFAction = "C";
									AV109WFItemId = A81WFItemId;
									S181 ();
									if (returnInSub) 
									{
										pr_default.close(97);
										pr_default.close(96);
										pr_default.close(98);
										returnInSub = true;
										if (true) return;
									}
									AV47catched = true;
									pr_default.execute(99, new Object[] {A257WFItemInit, A81WFItemId});
									pr_default.close(99);
									dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
								}
							}
						}
						pr_default.close(96);
						pr_default.readNext(97);
					}
					pr_default.close(97);
					pr_default.close(96);
					pr_default.close(96);
					pr_default.close(98);
					// If nothing in this subprocess caught the error, the parent becomes the
					// current item. The next pass then repeats the search one level higher.
					if ( AV240GXLvl3071 == 0 )
					{
						AV109WFItemId = AV111WFItemParentId;
					}
				}
				else
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Terminate Process Instance: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV107WFInsPrcId), 10, 0)), "GXFLOW.STATE_MACHINE");
					GXt_int1 = AV105WFError;
					// Terminates the top-level instance. The out item id is then searched for an
					// attached event whose error matches AV17WFItemError.
					new pwfinternalcloseprocessinstance(context ).execute(  AV107WFInsPrcId,  "T",  true, out  AV109WFItemId, out  GXt_int1) ;
					AV105WFError = GXt_int1;
					// A close error, or no item returned, ends the search with no event caught.
					if ( AV105WFError == 0 && AV109WFItemId > 0 )
					{
						AV241GXLvl3107 = 0;
						/* Using cursor P001L102 */
						pr_default.execute(100, new Object[] {AV109WFItemId, AV17WFItemError});
						while ( (pr_default.getStatus(100) != 101) )
						{
							A243WFPrcId = P001L102_A243WFPrcId[0];
							A241WFTaskCod = P001L102_A241WFTaskCod[0];
							A403WFTaskEvnError = P001L102_A403WFTaskEvnError[0];
							A323WFTaskEvnType = P001L102_A323WFTaskEvnType[0];
							A401WFItemEvnTarget = P001L102_A401WFItemEvnTarget[0];
							n401WFItemEvnTarget = P001L102_n401WFItemEvnTarget[0];
							A81WFItemId = P001L102_A81WFItemId[0];
							A403WFTaskEvnError = P001L102_A403WFTaskEvnError[0];
							A323WFTaskEvnType = P001L102_A323WFTaskEvnType[0];
							AV241GXLvl3107 = 1;
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the attached error event: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
							AV109WFItemId = A81WFItemId;
							AV104WFAction = "C";
							S181 ();
							if (returnInSub) 
							{
								pr_default.close(100);
								returnInSub = true;
								if (true) return;
							}
							AV47catched = true;
							// Only the first matching row is queued here, unlike the subprocess
							// scan above.
							if (true) break;
						}
						pr_default.close(100);
						// When no event is found, neither flag is set. The next pass then starts
						// from the item id returned by the close.
						if ( AV241GXLvl3107 == 0 )
						{
						}
					}
					else
					{
						AV63exit = true;
					}
				}
			}
		}

		protected void S122( )
		{
			/* 'HANDLEERROR' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV105WFError), 10, 0)), "GXFLOW.STATE_MACHINE");
			// Fires an error event with source "Workflow State Machine", the code in AV105WFError
			// and the user in AV141WFUsrCod.
			new pwffireerrorevent(context ).execute(  "Workflow State Machine",  1,  AV105WFError,  AV141WFUsrCod) ;
			/* Exit From Subroutine */
			returnInSub = true;
			if (true) return;
		}

		protected void S261( )
		{
			/* 'CHECKERROR1' Routine */
			returnInSub = false;
			// Reports only positive codes, so callers can call this routine after every step
			// without extra checks.
			if ( AV105WFError > 0 )
			{
				S122 ();
				if (returnInSub) return;
			}
		}

		protected void S431( )
		{
			/* 'QUEUEINIT' Routine */
			returnInSub = false;
			// Starts an empty collection of WFSDTStateMachine items and marks the queue as empty.
			AV94queue = new GXBaseCollection<SdtWFSDTStateMachine>( context, "WFSDTStateMachine", "kbaux");
			AV59empty = 1;
		}

		protected void S181( )
		{
			/* 'QUEUEINSERT' Routine */
			returnInSub = false;
			// The fields copied depend on the action: "S" takes instance and task, "I" takes
			// instance and state, "H" takes item and state, "CW" takes item, instance, task and
			// process, and anything else takes only the item.
			AV95queueItem = new SdtWFSDTStateMachine(context);
			AV95queueItem.gxTpr_Action = AV104WFAction;
			if ( StringUtil.StrCmp(AV104WFAction, "S") == 0 )
			{
				AV95queueItem.gxTpr_Wfinsprcid = AV107WFInsPrcId;
				AV95queueItem.gxTpr_Wftaskcod = AV127WFTaskCod;
			}
			else if ( StringUtil.StrCmp(AV104WFAction, "I") == 0 )
			{
				AV95queueItem.gxTpr_Wfinsprcid = AV107WFInsPrcId;
				AV95queueItem.gxTpr_State = AV122WFState;
			}
			else if ( StringUtil.StrCmp(AV104WFAction, "H") == 0 )
			{
				AV95queueItem.gxTpr_Wfitemid = AV109WFItemId;
				AV95queueItem.gxTpr_State = AV122WFState;
			}
			else if ( StringUtil.StrCmp(AV104WFAction, "CW") == 0 )
			{
				AV95queueItem.gxTpr_Wfitemid = AV109WFItemId;
				AV95queueItem.gxTpr_Wfinsprcid = AV107WFInsPrcId;
				AV95queueItem.gxTpr_Wftaskcod = AV127WFTaskCod;
				AV95queueItem.gxTpr_Wfprcid = AV119WFPrcId;
			}
			else
			{
				AV95queueItem.gxTpr_Wfitemid = AV109WFItemId;
			}
			// Sets the "S" fields again and, for every other action, sets the item id. This means
			// an "I" entry also carries the current AV109WFItemId.
			if ( StringUtil.StrCmp(AV104WFAction, "S") == 0 )
			{
				AV95queueItem.gxTpr_Wfinsprcid = AV107WFInsPrcId;
				AV95queueItem.gxTpr_Wftaskcod = AV127WFTaskCod;
			}
			else
			{
				AV95queueItem.gxTpr_Wfitemid = AV109WFItemId;
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "queue.insert: "+AV95queueItem.ToJSonString(false, true), "GXFLOW.STATE_MACHINE");
			// Appends at position Count+1, the tail, which gives first-in, first-out order.
			AV94queue.Add(AV95queueItem, AV94queue.Count+1);
			AV59empty = 0;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "queue: "+AV94queue.ToJSonString(false), "GXFLOW.STATE_MACHINE");
		}

		protected void S3361( )
		{
			/* 'QUEUEINSERTFIRST' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "queue.insertFirst", "GXFLOW.STATE_MACHINE");
			/* Execute user subroutine: 'QUEUEINSERT' */
			S181 ();
			if (returnInSub) return;
			AV94queue.Add(AV95queueItem, 1);
			AV94queue.RemoveItem(AV94queue.Count);
		}

		protected void S441( )
		{
			/* 'QUEUEREMOVEFIRST' Routine */
			returnInSub = false;
			// On an empty queue nothing changes, and the action and id fields keep their previous
			// values. Callers are expected to test AV59empty first.
			if ( AV94queue.Count > 0 )
			{
				// Takes the head at position 1 and removes it.
				AV95queueItem = ((SdtWFSDTStateMachine)AV94queue.Item(1));
				AV94queue.RemoveItem(1);
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "queue.first: "+AV95queueItem.ToJSonString(false, true), "GXFLOW.STATE_MACHINE");
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "queue: "+AV94queue.ToJSonString(false), "GXFLOW.STATE_MACHINE");
				if ( AV94queue.Count == 0 )
				{
					AV59empty = 1;
				}
				// Unpacks the same fields that the insert routine stored for each action, so a
				// removed entry restores the values it was queued with.
				AV104WFAction = AV95queueItem.gxTpr_Action;
				if ( StringUtil.StrCmp(AV104WFAction, "S") == 0 )
				{
					AV107WFInsPrcId = AV95queueItem.gxTpr_Wfinsprcid;
					AV127WFTaskCod = AV95queueItem.gxTpr_Wftaskcod;
				}
				else if ( StringUtil.StrCmp(AV104WFAction, "I") == 0 )
				{
					AV107WFInsPrcId = AV95queueItem.gxTpr_Wfinsprcid;
					AV122WFState = AV95queueItem.gxTpr_State;
				}
				else if ( StringUtil.StrCmp(AV104WFAction, "H") == 0 )
				{
					AV109WFItemId = AV95queueItem.gxTpr_Wfitemid;
					AV122WFState = AV95queueItem.gxTpr_State;
				}
				else if ( StringUtil.StrCmp(AV104WFAction, "CW") == 0 )
				{
					AV109WFItemId = AV95queueItem.gxTpr_Wfitemid;
					AV107WFInsPrcId = AV95queueItem.gxTpr_Wfinsprcid;
					AV127WFTaskCod = AV95queueItem.gxTpr_Wftaskcod;
					AV119WFPrcId = AV95queueItem.gxTpr_Wfprcid;
				}
				else
				{
					AV109WFItemId = AV95queueItem.gxTpr_Wfitemid;
				}
			}
		}

		public override void cleanup( )
		{
			// Closes open cursors first. Only the main program closes the connections before the
			// application exits.
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

	}

}
