/*
 * Implements subroutines of the workflow state machine procedure. They move a process instance to
 * the active version of its process definition, and carry a work item error up through embedded
 * subprocesses until an attached error event handles it. They also raise workflow errors and
 * manage a first-in first-out work queue. The subroutines share AV fields: AV104WFAction,
 * AV107WFInsPrcId, AV109WFItemId, AV127WFTaskCod, AV119WFPrcId and AV122WFState are the inputs to
 * QUEUE.INSERT and the outputs of QUEUE.GET.FIRST. Each subroutine clears returnInSub on entry.
 * THROW.ERROR sets it, and a caller that sees it set closes any cursor it holds and returns at
 * once, so an error unwinds the whole call chain.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
namespace GXflow.Programs {
	public partial class pwfstatemachine : GXProcedure {

		 /// <summary>
		 /// Moves process instance AV107WFInsPrcId onto the currently active version of its process
		 /// definition.
		 /// </summary>
		 protected void S421( )
		{
			/* 'CHANGEPROCESSINSTANCEVERSION' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug("Change Process Instance Version: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV107WFInsPrcId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
			/* Using cursor P001L86 */
			pr_default.execute(84, new Object[] {AV107WFInsPrcId});
			// Status 101 means the cursor has no more rows; the body ends with break, so at most
			// one instance row is processed.
			while ( (pr_default.getStatus(84) != 101) )
			{
				A242WFInsPrcId = P001L86_A242WFInsPrcId[0];
				n242WFInsPrcId = P001L86_n242WFInsPrcId[0];
				A261WFInsPrcOSta = P001L86_A261WFInsPrcOSta[0];
				A559WFPrcUID = P001L86_A559WFPrcUID[0];
				n559WFPrcUID = P001L86_n559WFPrcUID[0];
				A243WFPrcId = P001L86_A243WFPrcId[0];
				A256WFPrcVerId = P001L86_A256WFPrcVerId[0];
				A559WFPrcUID = P001L86_A559WFPrcUID[0];
				n559WFPrcUID = P001L86_n559WFPrcUID[0];
				// A zero in A261WFInsPrcOSta raises error 150 before any version lookup or update
				// happens.
				if ( A261WFInsPrcOSta == 0 )
				{
					AV105WFError = 150;
					/* Execute user subroutine: 'THROW.ERROR' */
					S122 ();
					if ( returnInSub )
					{
						pr_default.close(84);
						returnInSub = true;
						if (true) return;
					}
				}
				// Resolves the active process id and its version from the process UID; both are
				// written to the instance below.
				new pwfgetprcdefveractive(context ).execute(  A559WFPrcUID, out  AV10processVersion, out  AV43activeProcess) ;
				/* Execute Procedure pwfCheckProcessInstanceVersionCompatibility */
				GXt_int1 = AV8compatible;
				// The out value passes through the temporary GXt_int1. A result of 0 means
				// incompatible: it raises error 2100 and leaves the instance unchanged.
				new pwfcheckprocessinstanceversioncompatibility(context ).execute(  AV107WFInsPrcId,  AV43activeProcess, out  GXt_int1) ;
				AV8compatible = GXt_int1;
				if ( AV8compatible == 0 )
				{
					AV105WFError = 2100;
					/* Execute user subroutine: 'THROW.ERROR' */
					S122 ();
					if ( returnInSub )
					{
						pr_default.close(84);
						returnInSub = true;
						if (true) return;
					}
				}
				/* Using cursor P001L87 */
				pr_default.execute(85, new Object[] {AV43activeProcess, n242WFInsPrcId, A242WFInsPrcId});
				// Cursor 85, run just above, updates the work item rows of this instance with the
				// active process id. SetUpdated then invalidates cached query results for
				// WFWrkItems.
				pr_default.close(85);
				dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
				// The instance row takes the new process id and version, which cursor 86 writes;
				// WFInstPrc is then marked updated for the cache.
				A243WFPrcId = AV43activeProcess;
				A256WFPrcVerId = AV10processVersion;
				/* Using cursor P001L88 */
				pr_default.execute(86, new Object[] {A243WFPrcId, A256WFPrcVerId, n242WFInsPrcId, A242WFInsPrcId});
				pr_default.close(86);
				dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc");
				break;
			}
			pr_default.close(84);
		}

		 /// <summary>
		 /// Carries the error code of work item AV109WFItemId outward. It stops when an enclosing
		 /// level has an attached error event for that code (AV47catched) or when nothing is left
		 /// to climb (AV63exit).
		 /// </summary>
		 protected void S201( )
		{
			/* 'SCALEUPERROR' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug("Scale Up Error", "GXFLOW.STATE_MACHINE") ;
			AV47catched = false;
			AV63exit = false;
			/* Using cursor P001L89 */
			pr_default.execute(87, new Object[] {AV109WFItemId});
			while ( (pr_default.getStatus(87) != 101) )
			{
				A81WFItemId = P001L89_A81WFItemId[0];
				A402WFItemError = P001L89_A402WFItemError[0];
				// Only the first row's error code is kept; every level matches its error events
				// against this code.
				AV17WFItemError = A402WFItemError;
				break;
			}
			pr_default.close(87);
			// Each pass handles one nesting level. Example: item 40 sits in subprocess item 30,
			// which has no matching event. The pass terminates 30's active children, finds no
			// event and sets AV109WFItemId to 30, so the next pass checks 30's own parent.
			while ( ! AV47catched && ! AV63exit )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug("Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
				/* Using cursor P001L90 */
				pr_default.execute(88, new Object[] {AV109WFItemId});
				AV218GXLvl2924 = 0;
				while ( (pr_default.getStatus(88) != 101) )
				{
					A81WFItemId = P001L90_A81WFItemId[0];
					A399WFItemParentId = P001L90_A399WFItemParentId[0];
					n399WFItemParentId = P001L90_n399WFItemParentId[0];
					A242WFInsPrcId = P001L90_A242WFInsPrcId[0];
					n242WFInsPrcId = P001L90_n242WFInsPrcId[0];
					AV218GXLvl2924 = 1;
					AV111WFItemParentId = A399WFItemParentId;
					AV107WFInsPrcId = A242WFInsPrcId;
					break;
				}
				pr_default.close(88);
				// If the work item row is not found, AV63exit ends the loop after this pass.
				if ( AV218GXLvl2924 == 0 )
				{
					AV63exit = true;
				}
				// A positive parent id means the item runs inside an embedded subprocess;
				// otherwise the whole process instance is terminated.
				if ( AV111WFItemParentId > 0 )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug("Workitem belongs to an embedded subprocess: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV111WFItemParentId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
					new GeneXus.Core.genexus.common.SdtLog(context).debug("Terminate the embedded subprocess active workitems", "GXFLOW.STATE_MACHINE") ;
					/* Using cursor P001L91 */
					pr_default.execute(89, new Object[] {AV111WFItemParentId});
					while ( (pr_default.getStatus(89) != 101) )
					{
						A258WFItemStsAct = P001L91_A258WFItemStsAct[0];
						n258WFItemStsAct = P001L91_n258WFItemStsAct[0];
						A399WFItemParentId = P001L91_A399WFItemParentId[0];
						n399WFItemParentId = P001L91_n399WFItemParentId[0];
						A81WFItemId = P001L91_A81WFItemId[0];
						/* Execute Procedure pwfInternalChangeWorkItemState */
						GXt_int1 = AV105WFError;
						// Each work item the cursor returns for this parent is moved to state T.
						new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "T",  true, out  GXt_int1) ;
						AV105WFError = GXt_int1;
						pr_default.readNext(89);
					}
					pr_default.close(89);
					/* Using cursor P001L92 */
					pr_default.execute(90, new Object[] {AV111WFItemParentId, AV17WFItemError});
					AV220GXLvl2956 = 0;
					while ( (pr_default.getStatus(90) != 101) )
					{
						A243WFPrcId = P001L92_A243WFPrcId[0];
						A241WFTaskCod = P001L92_A241WFTaskCod[0];
						n241WFTaskCod = P001L92_n241WFTaskCod[0];
						A403WFTaskEvnError = P001L92_A403WFTaskEvnError[0];
						A323WFTaskEvnType = P001L92_A323WFTaskEvnType[0];
						A401WFItemEvnTarget = P001L92_A401WFItemEvnTarget[0];
						n401WFItemEvnTarget = P001L92_n401WFItemEvnTarget[0];
						A257WFItemInit = P001L92_A257WFItemInit[0];
						A81WFItemId = P001L92_A81WFItemId[0];
						A403WFTaskEvnError = P001L92_A403WFTaskEvnError[0];
						A323WFTaskEvnType = P001L92_A323WFTaskEvnType[0];
						AV220GXLvl2956 = 1;
						// A matching error event gets its start time set to now and is queued with
						// action C. Cursor 91 then writes the new time. Every matching row is
						// handled, not only the first.
						A257WFItemInit = DateTimeUtil.Now( context);
						new GeneXus.Core.genexus.common.SdtLog(context).debug("Complete the attached error event: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
						AV104WFAction = "C";
						AV109WFItemId = A81WFItemId;
						/* Execute user subroutine: 'QUEUE.INSERT' */
						S181 ();
						if ( returnInSub )
						{
							pr_default.close(90);
							returnInSub = true;
							if (true) return;
						}
						AV47catched = true;
						/* Using cursor P001L93 */
						pr_default.execute(91, new Object[] {A257WFItemInit, A81WFItemId});
						pr_default.close(91);
						dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
						pr_default.readNext(90);
					}
					pr_default.close(90);
					// No matching event at this level, so the loop climbs to the subprocess item
					// itself and the next pass looks at its parent.
					if ( AV220GXLvl2956 == 0 )
					{
						AV109WFItemId = AV111WFItemParentId;
					}
				}
				else
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug("Terminate Process Instance: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV107WFInsPrcId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
					/* Execute Procedure pwfInternalCloseProcessInstance */
					GXt_int1 = AV105WFError;
					// Closing the instance with state T returns, in AV109WFItemId, a work item id
					// that is then searched for an attached error event. A zero id or a nonzero
					// error ends the loop.
					new pwfinternalcloseprocessinstance(context ).execute(  AV107WFInsPrcId,  "T",  true, out  AV109WFItemId, out  GXt_int1) ;
					AV105WFError = GXt_int1;
					if ( (AV105WFError==0) && ( AV109WFItemId > 0 ) )
					{
						/* Using cursor P001L94 */
						pr_default.execute(92, new Object[] {AV109WFItemId, AV17WFItemError});
						AV221GXLvl2992 = 0;
						while ( (pr_default.getStatus(92) != 101) )
						{
							A243WFPrcId = P001L94_A243WFPrcId[0];
							A241WFTaskCod = P001L94_A241WFTaskCod[0];
							n241WFTaskCod = P001L94_n241WFTaskCod[0];
							A403WFTaskEvnError = P001L94_A403WFTaskEvnError[0];
							A323WFTaskEvnType = P001L94_A323WFTaskEvnType[0];
							A401WFItemEvnTarget = P001L94_A401WFItemEvnTarget[0];
							n401WFItemEvnTarget = P001L94_n401WFItemEvnTarget[0];
							A81WFItemId = P001L94_A81WFItemId[0];
							A403WFTaskEvnError = P001L94_A403WFTaskEvnError[0];
							A323WFTaskEvnType = P001L94_A323WFTaskEvnType[0];
							AV221GXLvl2992 = 1;
							new GeneXus.Core.genexus.common.SdtLog(context).debug("Complete the attached error event: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
							AV109WFItemId = A81WFItemId;
							AV104WFAction = "C";
							/* Execute user subroutine: 'QUEUE.INSERT' */
							S181 ();
							if ( returnInSub )
							{
								pr_default.close(92);
								returnInSub = true;
								if (true) return;
							}
							AV47catched = true;
							// At the top level only the first matching event is queued.
							break;
						}
						pr_default.close(92);
					}
					else
					{
						AV63exit = true;
					}
				}
			}
		}

		 /// <summary>
		 /// Reports AV105WFError through pwfFireErrorEvent and always leaves returnInSub set, so
		 /// every caller unwinds.
		 /// </summary>
		 protected void S122( )
		{
			/* 'THROW.ERROR' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug("error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV105WFError), 10, 0)), "GXFLOW.STATE_MACHINE") ;
			/* Execute Procedure pwfFireErrorEvent */
			new pwffireerrorevent(context ).execute(  "Workflow State Machine",  1,  AV105WFError,  AV141WFUsrCod) ;
			returnInSub = true;
			if (true) return;
		}

		 /// <summary>
		 /// Raises AV105WFError only when it is positive; zero returns normally.
		 /// </summary>
		 protected void S261( )
		{
			/* 'GENERATE.ERROR' Routine */
			returnInSub = false;
			if ( AV105WFError > 0 )
			{
				/* Execute user subroutine: 'THROW.ERROR' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		 /// <summary>
		 /// Starts an empty queue and sets AV59empty to 1. QUEUE.INSERT and QUEUE.GET.FIRST keep
		 /// this flag in step with the count.
		 /// </summary>
		 protected void S431( )
		{
			/* 'QUEUE.CREATE' Routine */
			returnInSub = false;
			AV94queue = new GeneXus.Utils.GXBaseCollection<SdtWFSDTStateMachine>( context, "WFSDTStateMachine", "GXflow");
			AV59empty = 1;
		}

		 /// <summary>
		 /// Appends a new queue item built from the shared AV fields. Which fields are copied
		 /// depends on the action code, the same way QUEUE.GET.FIRST restores them.
		 /// </summary>
		 protected void S181( )
		{
			/* 'QUEUE.INSERT' Routine */
			returnInSub = false;
			AV95queueItem = new SdtWFSDTStateMachine(context);
			AV95queueItem.gxTpr_Action = AV104WFAction;
			// Example: action S copies the instance id and task code. Action C, as queued by
			// SCALEUPERROR, falls to the last branch and carries only the work item id.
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
			if ( StringUtil.StrCmp(AV104WFAction, "S") == 0 )
			{
				AV95queueItem.gxTpr_Wfinsprcid = AV107WFInsPrcId;
				AV95queueItem.gxTpr_Wftaskcod = AV127WFTaskCod;
			}
			else
			{
				AV95queueItem.gxTpr_Wfitemid = AV109WFItemId;
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug("queue.insert: "+AV95queueItem.ToJSonString(false), "GXFLOW.STATE_MACHINE") ;
			// Collection positions are 1-based, so Count+1 appends at the end.
			AV94queue.Add(AV95queueItem, AV94queue.Count+1);
			AV59empty = 0;
			new GeneXus.Core.genexus.common.SdtLog(context).debug("queue: "+AV94queue.ToJSonString(false), "GXFLOW.STATE_MACHINE") ;
		}

		 /// <summary>
		 /// Puts the item at the front. QUEUE.INSERT appends it, it is inserted again at position
		 /// 1, and the copy at the end is removed. Example: [A,B] becomes [A,B,X], then [X,A,B,X],
		 /// then [X,A,B].
		 /// </summary>
		 protected void S3357( )
		{
			/* 'QUEUE.INSERTFIRST' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug("queue.insertFirst", "GXFLOW.STATE_MACHINE") ;
			/* Execute user subroutine: 'QUEUE.INSERT' */
			S181 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV94queue.Add(AV95queueItem, 1);
			AV94queue.RemoveItem(AV94queue.Count);
		}

		 /// <summary>
		 /// Takes the oldest item out of the queue and copies its fields into the shared AV fields.
		 /// On an empty queue nothing changes, including AV104WFAction.
		 /// </summary>
		 protected void S441( )
		{
			/* 'QUEUE.GET.FIRST' Routine */
			returnInSub = false;
			if ( AV94queue.Count > 0 )
			{
				AV95queueItem = ((SdtWFSDTStateMachine)AV94queue.Item(1));
				AV94queue.RemoveItem(1);
				new GeneXus.Core.genexus.common.SdtLog(context).debug("queue.first: "+AV95queueItem.ToJSonString(false), "GXFLOW.STATE_MACHINE") ;
				new GeneXus.Core.genexus.common.SdtLog(context).debug("queue: "+AV94queue.ToJSonString(false), "GXFLOW.STATE_MACHINE") ;
				// AV59empty goes back to 1 once the last item has been taken.
				if ( AV94queue.Count == 0 )
				{
					AV59empty = 1;
				}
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

		/// <summary>
		/// Releases resources when the procedure ends; connections are closed only when this
		/// procedure is the main program.
		/// </summary>
		public override void cleanup( )
		{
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
