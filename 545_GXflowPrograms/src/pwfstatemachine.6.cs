/*
 * Creates workitems and handles what follows them in the workflow engine. S271 decides how many
 * workitems a task needs (vector count, multi-instance or standard loop, or exactly one) and calls
 * S151 for each. S151 creates the item, may execute it at once, and fires its attached events
 * through S3461. S321 closes a finished process instance or completes an embedded subprocess's
 * parent workitem, S351 expires a workitem at its deadline and creates its deadline successors
 * through S271, and S361 records a chosen optional successor or reports why it can't. All of them
 * share the class's AV and A fields, with AV109WFItemId as the current workitem; each subroutine
 * clears returnInSub on entry, and callers check it after every call, closing open cursors and
 * returning so the stop spreads upward.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
	public partial class pwfstatemachine : GXProcedure {
		protected void S271( )
		{
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create Workitem", "GXFLOW.STATE_MACHINE");
			AV9created = false;
			AV75newWFItemId = 0;
			// Saved so the caller's current workitem can be put back at the end; an early return
			// through returnInSub skips that restore.
			AV150WFItemId_Backup_Create = AV109WFItemId;
			// Cursor 61 reads the task definition for AV119WFPrcId/AV127WFTaskCod. The loop ends
			// with an unconditional break, so only the first row is used, and if there is no row
			// nothing is created.
			pr_default.execute(61, new Object[] {AV119WFPrcId, AV127WFTaskCod});
			while ( (pr_default.getStatus(61) != 101) )
			{
				A256WFPrcVerId = P001L63_A256WFPrcVerId[0];
				A239WFPrcName = P001L63_A239WFPrcName[0];
				A432WFCalId = P001L63_A432WFCalId[0];
				n432WFCalId = P001L63_n432WFCalId[0];
				A243WFPrcId = P001L63_A243WFPrcId[0];
				A241WFTaskCod = P001L63_A241WFTaskCod[0];
				A395WFTaskLopType = P001L63_A395WFTaskLopType[0];
				A355WFTaskDim = P001L63_A355WFTaskDim[0];
				n355WFTaskDim = P001L63_n355WFTaskDim[0];
				A367WFTaskCnt = P001L63_A367WFTaskCnt[0];
				n367WFTaskCnt = P001L63_n367WFTaskCnt[0];
				A368WFTaskCntData = P001L63_A368WFTaskCntData[0];
				n368WFTaskCntData = P001L63_n368WFTaskCntData[0];
				A396WFTaskLopApp = P001L63_A396WFTaskLopApp[0];
				A411WFTaskMIOrd = P001L63_A411WFTaskMIOrd[0];
				A407WFTaskLoopTestTime = P001L63_A407WFTaskLoopTestTime[0];
				A256WFPrcVerId = P001L63_A256WFPrcVerId[0];
				A239WFPrcName = P001L63_A239WFPrcName[0];
				A432WFCalId = P001L63_A432WFCalId[0];
				n432WFCalId = P001L63_n432WFCalId[0];
				// Three paths: a vector task (dimension 1), a looping task (loop type other than
				// "N"), or a plain task that gets exactly one workitem with index 0.
				if ( ( A355WFTaskDim == 1 ) || ( StringUtil.StrCmp(A395WFTaskLopType, "N") != 0 ) )
				{
					if ( A355WFTaskDim == 1 )
					{
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Dimension: Vector", "GXFLOW.STATE_MACHINE");
						// A fixed count in the task wins; only when it is 0 or less is the count
						// computed from the process instance data named by A368WFTaskCntData.
						if ( A367WFTaskCnt > 0 )
						{
							AV77numInstances = A367WFTaskCnt;
						}
						else
						{
							GXt_int1 = AV77numInstances;
							new pwfgetnuminstancesfromdata(context ).execute(  AV107WFInsPrcId,  A368WFTaskCntData, out  GXt_int1) ;
							AV77numInstances = GXt_int1;
							if ( AV77numInstances == 0 )
							{
								// Zero instances leaves the cursor loop entirely, so no workitem
								// is created and control goes straight to closing cursor 61 and
								// restoring AV109WFItemId.
								if (true) break;
							}
						}
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Number of instances: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV77numInstances), 10, 0)), "GXFLOW.STATE_MACHINE");
						// A group record is only written for more than one instance; with exactly
						// one, the item is created without one.
						if ( AV77numInstances > 1 )
						{
							// Reads the process instance row (first row only). When its process,
							// calendar, name and version match the task's process, the instance's
							// multi-instance counter is raised by one and written back, and the
							// new value becomes the group id, e.g. a counter of 3 gives group 4.
							pr_default.execute(62, new Object[] {AV107WFInsPrcId, AV107WFInsPrcId, A243WFPrcId, n432WFCalId, A432WFCalId, A239WFPrcName, A256WFPrcVerId});
							while ( (pr_default.getStatus(62) != 101) )
							{
								A441WFInsPrcCal = P001L64_A441WFInsPrcCal[0];
								A242WFInsPrcId = P001L64_A242WFInsPrcId[0];
								A354WFInsPrcMINum = P001L64_A354WFInsPrcMINum[0];
								n354WFInsPrcMINum = P001L64_n354WFInsPrcMINum[0];
								if ( P001L64_A243WFPrcId[0] == A243WFPrcId )
								{
									if ( A441WFInsPrcCal == A432WFCalId )
									{
										if ( StringUtil.StrCmp(P001L64_A239WFPrcName[0], A239WFPrcName) == 0 )
										{
											if ( P001L64_A256WFPrcVerId[0] == A256WFPrcVerId )
											{
												A354WFInsPrcMINum++;
												n354WFInsPrcMINum = false;
												AV66groupId = A354WFInsPrcMINum;
												pr_default.execute(63, new Object[] {n354WFInsPrcMINum, A354WFInsPrcMINum, A242WFInsPrcId});
												pr_default.close(63);
												dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc");
											}
										}
									}
								}
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(62);
							// Inserts a group row of instance, group id and instance count, e.g.
							// (instance, 4, 5) for five vector items; AV66groupId is only assigned
							// inside the match above.
							A357WFMIInsPrcId = AV107WFInsPrcId;
							A341WFMIGrpId = AV66groupId;
							A358WFMIGrpCount = AV77numInstances;
							pr_default.execute(64, new Object[] {A357WFMIInsPrcId, A341WFMIGrpId, A358WFMIGrpCount});
							pr_default.close(64);
							dsDefault.SmartCacheProvider.SetUpdated("WFMIGrp");
							// A status of 1 after the insert is reported through Gx_err and the
							// GXM_noupdate message, but workitem creation still goes on.
							if ( (pr_default.getStatus(64) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
					}
					else
					{
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Loop: True", "GXFLOW.STATE_MACHINE");
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create the controller", "GXFLOW.STATE_MACHINE");
						// Looping tasks first get a controller workitem assigned to "WFENGINE"
						// with index 0; its id, cast to short, serves as the group id.
						new pwfnewwrkitem(context ).execute(  AV119WFPrcId,  AV127WFTaskCod,  AV107WFInsPrcId,  AV129WFTaskCodPre,  "WFENGINE",  AV109WFItemId,  0, out  AV75newWFItemId, out  AV105WFError) ;
						AV66groupId = (short)(AV75newWFItemId);
						if ( StringUtil.StrCmp(A395WFTaskLopType, "M") == 0 )
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Loop Type: MultiInstance", "GXFLOW.STATE_MACHINE");
							GXt_int4 = AV77numInstances;
							// Multi-instance: the count comes from the task's expression; with
							// sequential order any positive count is reduced to 1, e.g. 5 becomes
							// 1, so only one instance is created here.
							new pwfcallnumexpression(context ).execute(  A396WFTaskLopApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV75newWFItemId, out  GXt_int4) ;
							AV77numInstances = (short)(GXt_int4);
							if ( StringUtil.StrCmp(A411WFTaskMIOrd, "S") == 0 )
							{
								new GeneXus.Core.genexus.common.SdtLog(context).debug( "Order: Sequential", "GXFLOW.STATE_MACHINE");
								if ( AV77numInstances > 0 )
								{
									AV77numInstances = 1;
								}
							}
						}
						else
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Loop Type: Standard", "GXFLOW.STATE_MACHINE");
							// Standard loop: test time "A" always gives one iteration; otherwise
							// the task's condition procedure decides, a positive code giving one
							// iteration and anything else none.
							if ( StringUtil.StrCmp(A407WFTaskLoopTestTime, "A") == 0 )
							{
								AV77numInstances = 1;
							}
							else
							{
								new pwfcallcndprc(context ).execute(  A396WFTaskLopApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV109WFItemId, out  AV49code) ;
								if ( AV49code > 0 )
								{
									AV77numInstances = 1;
								}
								else
								{
									AV77numInstances = 0;
								}
							}
						}
						// When no iteration is needed, the controller workitem itself is completed
						// through S181 with action "C".
						if ( AV77numInstances == 0 )
						{
							AV109WFItemId = AV75newWFItemId;
							AV104WFAction = "C";
							/* Execute user subroutine: S181 */
							S181 ();
							if ( returnInSub )
							{
								pr_default.close(61);
								returnInSub = true;
								if (true) return;
							}
						}
					}
					// Creates one workitem per instance, indexes 1 to numInstances, through S151.
					// Each pass hands the current AV75newWFItemId over as AV109WFItemId: 0 or the
					// controller on the first pass, after which S151 has replaced it with the item
					// it just created.
					AV20WFItemMIIndex = 1;
					while ( AV20WFItemMIIndex <= AV77numInstances )
					{
						AV109WFItemId = AV75newWFItemId;
						/* Execute user subroutine: S151 */
						S151 ();
						if ( returnInSub )
						{
							pr_default.close(61);
							returnInSub = true;
							if (true) return;
						}
						AV20WFItemMIIndex = (short)(AV20WFItemMIIndex+1);
					}
				}
				else
				{
					// Index 0 marks a single, non-looping workitem; S151 only processes attached
					// events for this index.
					AV20WFItemMIIndex = 0;
					/* Execute user subroutine: S151 */
					S151 ();
					if ( returnInSub )
					{
						pr_default.close(61);
						returnInSub = true;
						if (true) return;
					}
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(61);
			// Reached on normal exit, including the zero-instance break.
			AV109WFItemId = AV150WFItemId_Backup_Create;
		}

		protected void S151( )
		{
			returnInSub = false;
			// Saves the caller's workitem for the restore at the end, which is skipped when S122
			// or a later subroutine sets returnInSub.
			AV153WFItemId_Backup_Create_Single = AV109WFItemId;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create Single Workitem", "GXFLOW.STATE_MACHINE");
			// A preset user to assign is only kept for action "G"; any other action creates the
			// item without one.
			if ( StringUtil.StrCmp(AV104WFAction, "G") != 0 )
			{
				AV142WFUsrCodToAssign = "";
			}
			new pwfnewwrkitem(context ).execute(  AV119WFPrcId,  AV127WFTaskCod,  AV107WFInsPrcId,  AV129WFTaskCodPre,  AV142WFUsrCodToAssign,  AV109WFItemId,  AV20WFItemMIIndex, out  AV75newWFItemId, out  AV105WFError) ;
			// A positive error from creation goes to S122; if S122 leaves returnInSub false,
			// execution falls through to the restore below.
			if ( AV105WFError > 0 )
			{
				/* Execute user subroutine: S122 */
				S122 ();
				if (returnInSub) return;
			}
			else
			{
				if ( AV75newWFItemId > 0 )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Returned workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV75newWFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
					AV9created = true;
					// Reads the task row for the new item (first row only) to decide what happens
					// to it right away.
					pr_default.execute(65, new Object[] {AV119WFPrcId, AV127WFTaskCod});
					while ( (pr_default.getStatus(65) != 101) )
					{
						A241WFTaskCod = P001L67_A241WFTaskCod[0];
						A243WFPrcId = P001L67_A243WFPrcId[0];
						A245WFTaskCls = P001L67_A245WFTaskCls[0];
						A410WFTaskIsForComp = P001L67_A410WFTaskIsForComp[0];
						A400WFTaskHasAttEvn = P001L67_A400WFTaskHasAttEvn[0];
						// Any task class other than "N" is executed at once with action "E":
						// compensation tasks through S3361, all others through S181.
						if ( StringUtil.StrCmp(A245WFTaskCls, "N") != 0 )
						{
							AV109WFItemId = AV75newWFItemId;
							AV104WFAction = "E";
							if ( A410WFTaskIsForComp == 1 )
							{
								/* Execute user subroutine: S3361 */
								S3361 ();
								if ( returnInSub )
								{
									pr_default.close(65);
									returnInSub = true;
									if (true) return;
								}
							}
							else
							{
								/* Execute user subroutine: S181 */
								S181 ();
								if ( returnInSub )
								{
									pr_default.close(65);
									returnInSub = true;
									if (true) return;
								}
							}
						}
						// Attached events are only processed for single workitems (index 0), never
						// for each instance of a vector or loop.
						if ( A400WFTaskHasAttEvn == 1 && AV20WFItemMIIndex == 0 )
						{
							AV109WFItemId = AV75newWFItemId;
							/* Execute user subroutine: S3461 */
							S3461 ();
							if ( returnInSub )
							{
								pr_default.close(65);
								returnInSub = true;
								if (true) return;
							}
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(65);
				}
			}
			AV109WFItemId = AV153WFItemId_Backup_Create_Single;
		}

		protected void S3461( )
		{
			returnInSub = false;
			AV152WFItemId_Backup_Attached_Events = AV109WFItemId;
			// Walks every attached-event row for AV109WFItemId with readNext; only events of type
			// "CD" run, each through S181 with action "E" and that event's own workitem as
			// AV109WFItemId.
			pr_default.execute(66, new Object[] {AV109WFItemId});
			while ( (pr_default.getStatus(66) != 101) )
			{
				A243WFPrcId = P001L68_A243WFPrcId[0];
				A241WFTaskCod = P001L68_A241WFTaskCod[0];
				A401WFItemEvnTarget = P001L68_A401WFItemEvnTarget[0];
				n401WFItemEvnTarget = P001L68_n401WFItemEvnTarget[0];
				A81WFItemId = P001L68_A81WFItemId[0];
				A323WFTaskEvnType = P001L68_A323WFTaskEvnType[0];
				A323WFTaskEvnType = P001L68_A323WFTaskEvnType[0];
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process Attached Event: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
				if ( StringUtil.StrCmp(A323WFTaskEvnType, "CD") == 0 )
				{
					AV109WFItemId = A81WFItemId;
					AV104WFAction = "E";
					/* Execute user subroutine: S181 */
					S181 ();
					if ( returnInSub )
					{
						pr_default.close(66);
						returnInSub = true;
						if (true) return;
					}
				}
				pr_default.readNext(66);
			}
			pr_default.close(66);
			AV109WFItemId = AV152WFItemId_Backup_Attached_Events;
		}

		protected void S321( )
		{
			returnInSub = false;
			// Nothing is done while AV54condNonSatisfied is set.
			if ( ! AV54condNonSatisfied )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check For Active Workitems", "GXFLOW.STATE_MACHINE");
				// A parent id of 0 means a top-level instance. When no active workitem remains it
				// is closed with "C", and the close puts a parent workitem id into AV109WFItemId,
				// overwriting the current one; with no error and a positive id, that workitem is
				// completed through S181.
				if ( AV111WFItemParentId == 0 )
				{
					if ( ! new pwfexistsanyworkitemactive(context).executeUdp( AV107WFInsPrcId) )
					{
						new pwfinternalcloseprocessinstance(context ).execute(  AV107WFInsPrcId,  "C",  false, out  AV109WFItemId, out  AV105WFError) ;
						if ( ( AV105WFError == 0 ) && ( AV109WFItemId > 0 ) )
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the parent workitem", "GXFLOW.STATE_MACHINE");
							AV104WFAction = "C";
							/* Execute user subroutine: S181 */
							S181 ();
							if (returnInSub) return;
						}
					}
				}
				else
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Embedded Subprocess", "GXFLOW.STATE_MACHINE");
					AV219GXLvl2394 = 0;
					// Cursor 67 looks for another active workitem under the same parent; one row
					// is enough, and AV219GXLvl2394 records whether any was found.
					pr_default.execute(67, new Object[] {AV111WFItemParentId});
					while ( (pr_default.getStatus(67) != 101) )
					{
						A258WFItemStsAct = P001L69_A258WFItemStsAct[0];
						n258WFItemStsAct = P001L69_n258WFItemStsAct[0];
						A399WFItemParentId = P001L69_A399WFItemParentId[0];
						n399WFItemParentId = P001L69_n399WFItemParentId[0];
						A81WFItemId = P001L69_A81WFItemId[0];
						AV219GXLvl2394 = 1;
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "There are other members active in the group", "GXFLOW.STATE_MACHINE");
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(67);
					if ( AV219GXLvl2394 == 0 )
					{
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "No more active workitems in the embedded subprocess", "GXFLOW.STATE_MACHINE");
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the parent workitem", "GXFLOW.STATE_MACHINE");
						// The current item is kept in AV110WFItemIdOri while the parent is
						// completed with action "C", then restored unless S181 asks to return.
						AV110WFItemIdOri = AV109WFItemId;
						AV109WFItemId = AV111WFItemParentId;
						AV104WFAction = "C";
						/* Execute user subroutine: S181 */
						S181 ();
						if (returnInSub) return;
						AV109WFItemId = AV110WFItemIdOri;
					}
				}
			}
		}

		protected void S351( )
		{
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Deadline Handling", "GXFLOW.STATE_MACHINE");
			// Reads the workitem (first row only) and sets AV107WFInsPrcId to its process
			// instance, which stays changed after this subroutine ends.
			pr_default.execute(68, new Object[] {AV109WFItemId});
			while ( (pr_default.getStatus(68) != 101) )
			{
				A241WFTaskCod = P001L70_A241WFTaskCod[0];
				A243WFPrcId = P001L70_A243WFPrcId[0];
				A81WFItemId = P001L70_A81WFItemId[0];
				A242WFInsPrcId = P001L70_A242WFInsPrcId[0];
				A258WFItemStsAct = P001L70_A258WFItemStsAct[0];
				n258WFItemStsAct = P001L70_n258WFItemStsAct[0];
				A379WFTaskConAftDln = P001L70_A379WFTaskConAftDln[0];
				A379WFTaskConAftDln = P001L70_A379WFTaskConAftDln[0];
				AV107WFInsPrcId = A242WFInsPrcId;
				// An inactive workitem ends deadline handling with error 0, but returnInSub is
				// set, so the caller returns as well.
				if ( A258WFItemStsAct == 0 )
				{
					AV105WFError = (int)(0);
					pr_default.close(68);
					returnInSub = true;
					if (true) return;
				}
				// Unless the task continues after its deadline, the workitem is set to state "E"
				// with the flag true; the returned error lands in AV105WFError but does not stop
				// processing.
				if ( StringUtil.StrCmp(A379WFTaskConAftDln, "Y") != 0 )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Continue after deadline: false", "GXFLOW.STATE_MACHINE");
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Set workitem state to expired", "GXFLOW.STATE_MACHINE");
					GXt_int1 = AV105WFError;
					new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "E",  true, out  GXt_int1) ;
					AV105WFError = GXt_int1;
				}
				// Every deadline successor from cursor 69 is created through S271 with this task
				// as predecessor; AV127WFTaskCod and AV119WFPrcId are set back to the row's source
				// task after each one, so the next row and later code see those values.
				pr_default.execute(69, new Object[] {A243WFPrcId, A241WFTaskCod});
				while ( (pr_default.getStatus(69) != 101) )
				{
					A332WFNetPrcId = P001L71_A332WFNetPrcId[0];
					A333WFNetTaskCod = P001L71_A333WFNetTaskCod[0];
					A334WFNSPty = P001L71_A334WFNSPty[0];
					A336WFNSTaskCod = P001L71_A336WFNSTaskCod[0];
					A335WFNSPrcId = P001L71_A335WFNSPrcId[0];
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create deadline successor", "GXFLOW.STATE_MACHINE");
					AV129WFTaskCodPre = A333WFNetTaskCod;
					AV127WFTaskCod = A336WFNSTaskCod;
					AV119WFPrcId = A335WFNSPrcId;
					/* Execute user subroutine: S271 */
					S271 ();
					if ( returnInSub )
					{
						pr_default.close(69);
						returnInSub = true;
						if (true) return;
					}
					AV127WFTaskCod = A333WFNetTaskCod;
					AV119WFPrcId = A332WFNetPrcId;
					pr_default.readNext(69);
				}
				pr_default.close(69);
				// If the instance now has no active workitem it is closed with "T"; a returned
				// parent workitem id is then handled through S181 with action "D".
				if ( ! new pwfexistsanyworkitemactive(context).executeUdp( A242WFInsPrcId) )
				{
					GXt_int1 = AV105WFError;
					new pwfinternalcloseprocessinstance(context ).execute(  A242WFInsPrcId,  "T",  true, out  AV109WFItemId, out  GXt_int1) ;
					AV105WFError = GXt_int1;
					if ( AV109WFItemId > 0 )
					{
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Scale deadline to parent workitem", "GXFLOW.STATE_MACHINE");
						AV104WFAction = "D";
						/* Execute user subroutine: S181 */
						S181 ();
						if ( returnInSub )
						{
							pr_default.close(68);
							returnInSub = true;
							if (true) return;
						}
					}
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(68);
		}

		protected void S361( )
		{
			returnInSub = false;
			// AV80OptTsk keeps the requested optional successor, because AV127WFTaskCod is
			// overwritten from the workitem row below.
			AV80OptTsk = AV127WFTaskCod;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Select Optional", "GXFLOW.STATE_MACHINE");
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0)), "GXFLOW.STATE_MACHINE");
			AV222GXLvl2477 = 0;
			// Reads the workitem (first row only); AV222GXLvl2477 records whether it exists, and
			// error 102 is raised at the end if it does not.
			pr_default.execute(70, new Object[] {AV109WFItemId});
			while ( (pr_default.getStatus(70) != 101) )
			{
				A81WFItemId = P001L72_A81WFItemId[0];
				A258WFItemStsAct = P001L72_A258WFItemStsAct[0];
				n258WFItemStsAct = P001L72_n258WFItemStsAct[0];
				A243WFPrcId = P001L72_A243WFPrcId[0];
				A241WFTaskCod = P001L72_A241WFTaskCod[0];
				A249WFItemUsrCod = P001L72_A249WFItemUsrCod[0];
				n249WFItemUsrCod = P001L72_n249WFItemUsrCod[0];
				A251WFStsCod = P001L72_A251WFStsCod[0];
				n251WFStsCod = P001L72_n251WFStsCod[0];
				AV222GXLvl2477 = 1;
				// Only an active workitem can have an optional successor chosen; otherwise its
				// status code picks the error passed to S122.
				if ( A258WFItemStsAct == 1 )
				{
					AV119WFPrcId = A243WFPrcId;
					AV127WFTaskCod = A241WFTaskCod;
					pr_default.execute(71, new Object[] {AV119WFPrcId, AV127WFTaskCod});
					while ( (pr_default.getStatus(71) != 101) )
					{
						A333WFNetTaskCod = P001L73_A333WFNetTaskCod[0];
						A332WFNetPrcId = P001L73_A332WFNetPrcId[0];
						A359WFNetOptType = P001L73_A359WFNetOptType[0];
						// For option type "B", each selection already stored for this item raises
						// error 143 through S122; if S122 doesn't set returnInSub, reading and the
						// insert below continue.
						if ( StringUtil.StrCmp(A359WFNetOptType, "B") == 0 )
						{
							pr_default.execute(72, new Object[] {A81WFItemId});
							while ( (pr_default.getStatus(72) != 101) )
							{
								A370WFOptNetItemId = P001L74_A370WFOptNetItemId[0];
								A371WFOptNSTaskCod = P001L74_A371WFOptNSTaskCod[0];
								AV105WFError = 143;
								/* Execute user subroutine: S122 */
								S122 ();
								if ( returnInSub )
								{
									pr_default.close(72);
									returnInSub = true;
									if (true) return;
								}
								pr_default.readNext(72);
							}
							pr_default.close(72);
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(71);
					// Unless the requested task is 9999, it must be a successor of this task in
					// the network (cursor 73), or error 118 is raised.
					if ( AV80OptTsk != 9999 )
					{
						AV225GXLvl2504 = 0;
						pr_default.execute(73, new Object[] {AV119WFPrcId, AV127WFTaskCod, AV119WFPrcId, AV80OptTsk});
						while ( (pr_default.getStatus(73) != 101) )
						{
							A336WFNSTaskCod = P001L75_A336WFNSTaskCod[0];
							A335WFNSPrcId = P001L75_A335WFNSPrcId[0];
							A334WFNSPty = P001L75_A334WFNSPty[0];
							A333WFNetTaskCod = P001L75_A333WFNetTaskCod[0];
							A332WFNetPrcId = P001L75_A332WFNetPrcId[0];
							AV225GXLvl2504 = 1;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(73);
						if ( AV225GXLvl2504 == 0 )
						{
							AV105WFError = 118;
							/* Execute user subroutine: S122 */
							S122 ();
							if ( returnInSub )
							{
								pr_default.close(70);
								returnInSub = true;
								if (true) return;
							}
						}
					}
					A370WFOptNetItemId = A81WFItemId;
					A371WFOptNSTaskCod = AV80OptTsk;
					// Stores the choice as (workitem, optional task); a status of 1 from the
					// insert gives GXM_noupdate and error 119.
					pr_default.execute(74, new Object[] {A370WFOptNetItemId, A371WFOptNSTaskCod});
					pr_default.close(74);
					dsDefault.SmartCacheProvider.SetUpdated("WFOptionals");
					if ( (pr_default.getStatus(74) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						AV105WFError = 119;
						/* Execute user subroutine: S122 */
						S122 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 && StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
				{
					// Status "C" gives 202 when the workitem's user equals AV141WFUsrCod and 209
					// otherwise; "L", "E", "S", "B" and "T" map to 208, 206, 210, 211 and 212, and
					// any other status gives 200.
					AV105WFError = 202;
					/* Execute user subroutine: S122 */
					S122 ();
					if ( returnInSub )
					{
						pr_default.close(70);
						returnInSub = true;
						if (true) return;
					}
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 && StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 )
				{
					AV105WFError = 209;
					/* Execute user subroutine: S122 */
					S122 ();
					if ( returnInSub )
					{
						pr_default.close(70);
						returnInSub = true;
						if (true) return;
					}
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
				{
					AV105WFError = 208;
					/* Execute user subroutine: S122 */
					S122 ();
					if ( returnInSub )
					{
						pr_default.close(70);
						returnInSub = true;
						if (true) return;
					}
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
				{
					AV105WFError = 206;
					/* Execute user subroutine: S122 */
					S122 ();
					if ( returnInSub )
					{
						pr_default.close(70);
						returnInSub = true;
						if (true) return;
					}
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
				{
					AV105WFError = 210;
					/* Execute user subroutine: S122 */
					S122 ();
					if ( returnInSub )
					{
						pr_default.close(70);
						returnInSub = true;
						if (true) return;
					}
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
				{
					AV105WFError = 211;
					/* Execute user subroutine: S122 */
					S122 ();
					if ( returnInSub )
					{
						pr_default.close(70);
						returnInSub = true;
						if (true) return;
					}
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
				{
					AV105WFError = 212;
					/* Execute user subroutine: S122 */
					S122 ();
					if ( returnInSub )
					{
						pr_default.close(70);
						returnInSub = true;
						if (true) return;
					}
				}
				else
				{
					AV105WFError = 200;
					/* Execute user subroutine: S122 */
					S122 ();
					if ( returnInSub )
					{
						pr_default.close(70);
						returnInSub = true;
						if (true) return;
					}
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(70);
			if ( AV222GXLvl2477 == 0 )
			{
				AV105WFError = 102;
				/* Execute user subroutine: S122 */
				S122 ();
				if (returnInSub) return;
			}
		}

	}
}
