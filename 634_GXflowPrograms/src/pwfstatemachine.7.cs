/*
 * Creates workflow work items for a task and handles what follows from them: attached events,
 * completing a parent when nothing is left active, deadline expiry, and choosing an optional
 * successor task. The routines share state through class fields. AV109WFItemId is the current
 * item, AV104WFAction is the move action, AV75newWFItemId is the last created item, and
 * returnInSub is the abort flag. Whenever a routine calls S181 (move) or S122 (error), it checks
 * returnInSub afterwards, closes any cursor it holds and returns, so an abort climbs through every
 * nested routine. Cursors are opened by number with pr_default.execute, and each read loop ends
 * when the cursor reports status 101.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;

namespace GXflow.Programs
{
    public partial class pwfstatemachine : GXProcedure
    {
		/// <summary>
		/// Reads only the first task row for AV119WFPrcId/AV127WFTaskCod and works out how many
		/// items to create. A vector task gets a fixed count or a count taken from instance data. A
		/// looping task first gets a controller item, then a count from an expression
		/// (multi-instance) or from a condition (standard loop). Each item is then made by S151
		/// with its index. A task that is neither a vector nor a loop gets one item with index 0.
		/// </summary>
		protected void S271( )
		{
			/* 'CREATE WORK ITEM' Routine */
			new SdtLog( context).debug("Create Workitem", "GXFLOW.STATE_MACHINE");
			// AV9created becomes true in S151 as soon as any item is returned.
			AV9created = false;
			AV75newWFItemId = 0;
			// The caller's item id is copied back at the end. AV110WFItemIdOri is a shared field
			// that S151, S3457 and S321 also write.
			AV110WFItemIdOri = AV109WFItemId;
			/* Using cursor P001L58 */
			pr_default.execute(56, new Object[] {AV119WFPrcId, AV127WFTaskCod});
			// Only the first task row is used; the loop ends with the break after the item
			// creation.
			while ( (pr_default.getStatus(56) != 101) )
			{
				A256WFPrcVerId = P001L58_A256WFPrcVerId[0];
				A239WFPrcName = P001L58_A239WFPrcName[0];
				A432WFCalId = P001L58_A432WFCalId[0];
				n432WFCalId = P001L58_n432WFCalId[0];
				A243WFPrcId = P001L58_A243WFPrcId[0];
				A241WFTaskCod = P001L58_A241WFTaskCod[0];
				n241WFTaskCod = P001L58_n241WFTaskCod[0];
				A395WFTaskLopType = P001L58_A395WFTaskLopType[0];
				A355WFTaskDim = P001L58_A355WFTaskDim[0];
				n355WFTaskDim = P001L58_n355WFTaskDim[0];
				A367WFTaskCnt = P001L58_A367WFTaskCnt[0];
				n367WFTaskCnt = P001L58_n367WFTaskCnt[0];
				A368WFTaskCntData = P001L58_A368WFTaskCntData[0];
				n368WFTaskCntData = P001L58_n368WFTaskCntData[0];
				A396WFTaskLopApp = P001L58_A396WFTaskLopApp[0];
				A411WFTaskMIOrd = P001L58_A411WFTaskMIOrd[0];
				A407WFTaskLoopTestTime = P001L58_A407WFTaskLoopTestTime[0];
				A256WFPrcVerId = P001L58_A256WFPrcVerId[0];
				A239WFPrcName = P001L58_A239WFPrcName[0];
				A432WFCalId = P001L58_A432WFCalId[0];
				n432WFCalId = P001L58_n432WFCalId[0];
				// A vector dimension (1) or any loop type other than "N" takes the counted path;
				// everything else falls through to the single index-0 item.
				if ( A355WFTaskDim == 1 || StringUtil.StrCmp(A395WFTaskLopType, "N") != 0 )
				{
					if ( A355WFTaskDim == 1 )
					{
						new SdtLog( context).debug("Dimension: Vector", "GXFLOW.STATE_MACHINE");
						if ( A367WFTaskCnt > 0 )
						{
							// A fixed count wins when positive; for example, a count of 3 creates
							// indices 1, 2 and 3.
							AV77numInstances = (short)(A367WFTaskCnt);
						}
						else
						{
							GXt_int1 = AV77numInstances;
							// If no fixed count is set, the number comes from the instance data
							// referenced by A368WFTaskCntData. A result of 0 breaks out of the
							// task loop, so no item is created and the item id is restored.
							new pwfgetnuminstancesfromdata(context ).execute(  AV107WFInsPrcId,  A368WFTaskCntData, out  GXt_int1) ;
							AV77numInstances = GXt_int1;
							if ( AV77numInstances == 0 )
							{
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
						}
						new SdtLog( context).debug("Number of instances: "+StringUtil.Trim( StringUtil.Str( AV77numInstances, 10, 0)), "GXFLOW.STATE_MACHINE");
						// A group row is written only for more than one instance; a single
						// instance is created without a group.
						if ( AV77numInstances > 1 )
						{
							/* Using cursor P001L59 */
							pr_default.execute(57, new Object[] {AV107WFInsPrcId, A243WFPrcId, n432WFCalId, A432WFCalId, A239WFPrcName, A256WFPrcVerId});
							// Reads the first process instance row, raises its multi-instance
							// counter by one (for example 4 becomes 5) and writes it back through
							// cursor 58. The new value becomes the group id.
							while ( (pr_default.getStatus(57) != 101) )
							{
								A441WFInsPrcCal = P001L59_A441WFInsPrcCal[0];
								A242WFInsPrcId = P001L59_A242WFInsPrcId[0];
								n242WFInsPrcId = P001L59_n242WFInsPrcId[0];
								A354WFInsPrcMINum = P001L59_A354WFInsPrcMINum[0];
								n354WFInsPrcMINum = P001L59_n354WFInsPrcMINum[0];
								A354WFInsPrcMINum = (short)(A354WFInsPrcMINum+1);
								n354WFInsPrcMINum = false;
								AV66groupId = A354WFInsPrcMINum;
								/* Using cursor P001L60 */
								pr_default.execute(58, new Object[] {n354WFInsPrcMINum, A354WFInsPrcMINum, n242WFInsPrcId, A242WFInsPrcId});
								pr_default.close(58);
								dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc");
								/* End For */
								if (true) break;
							}
							pr_default.close(57);
							// Inserts the group with the instance id, group id and instance count.
							// A status of 1 after the insert is reported as a no-update error in
							// Gx_err/Gx_emsg.
							A357WFMIInsPrcId = AV107WFInsPrcId;
							A341WFMIGrpId = AV66groupId;
							A358WFMIGrpCount = AV77numInstances;
							/* Using cursor P001L61 */
							pr_default.execute(59, new Object[] {A357WFMIInsPrcId, A341WFMIGrpId, A358WFMIGrpCount});
							pr_default.close(59);
							dsDefault.SmartCacheProvider.SetUpdated("WFMIGrp");
							if ( (pr_default.getStatus(59) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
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
						new SdtLog( context).debug("Loop: True", "GXFLOW.STATE_MACHINE");
						new SdtLog( context).debug("Create the controller", "GXFLOW.STATE_MACHINE");
						// Creates the loop controller item under the user code "WFENGINE" with
						// index 0; its id is kept as the group id.
						new pwfnewwrkitem(context ).execute(  AV119WFPrcId,  AV127WFTaskCod,  AV107WFInsPrcId,  AV129WFTaskCodPre,  "WFENGINE",  AV109WFItemId,  (short)(0), out  AV75newWFItemId, out  AV105WFError) ;
						AV66groupId = (short)(AV75newWFItemId);
						if ( StringUtil.StrCmp(A395WFTaskLopType, "M") == 0 )
						{
							new SdtLog( context).debug("Loop Type: MultiInstance", "GXFLOW.STATE_MACHINE");
							GXt_int3 = AV77numInstances;
							// Evaluates the multi-instance expression to get the instance count,
							// which is then narrowed to short.
							new pwfcallnumexpression(context ).execute( ref  A396WFTaskLopApp, ref  AV119WFPrcId, ref  AV107WFInsPrcId, ref  AV75newWFItemId, ref  GXt_int3) ;
							AV77numInstances = Convert.ToInt16(GXt_int3);
							// Sequential order creates one instance at a time: an expression
							// result of 5 becomes 1, while 0 stays 0.
							if ( StringUtil.StrCmp(A411WFTaskMIOrd, "S") == 0 )
							{
								new SdtLog( context).debug("Order: Sequential", "GXFLOW.STATE_MACHINE");
								if ( AV77numInstances > 0 )
								{
									AV77numInstances = 1;
								}
							}
						}
						else
						{
							new SdtLog( context).debug("Loop Type: Standard", "GXFLOW.STATE_MACHINE");
							// Test time "A" always runs the body once. Otherwise the condition
							// procedure decides: a positive code gives one iteration, anything
							// else gives zero.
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
						// With zero iterations the controller itself is completed at once (action
						// "C"). The creation loop below then runs no times.
						if ( AV77numInstances == 0 )
						{
							AV109WFItemId = AV75newWFItemId;
							AV104WFAction = "C";
							/* Execute user subroutine: 'MOVEWORKITEM' */
							S181 ();
							if (returnInSub) { pr_default.close(56);returnInSub = true; if (true) return;}
						}
					}
					// On the vector path AV75newWFItemId is still 0 from the reset, so the items
					// are created with AV109WFItemId 0. On the loop path they are created under
					// the controller id.
					AV109WFItemId = AV75newWFItemId;
					AV20WFItemMIIndex = 1;
					while ( AV20WFItemMIIndex <= AV77numInstances )
					{
						/* Execute user subroutine: 'CREATESINGLEWRKITEM' */
						S151 ();
						if (returnInSub) { pr_default.close(56);returnInSub = true; if (true) return;}
						AV20WFItemMIIndex = (short)(AV20WFItemMIIndex+1);
					}
				}
				else
				{
					// Index 0 marks a plain single item; S151 processes attached events only for
					// index 0.
					AV20WFItemMIIndex = 0;
					/* Execute user subroutine: 'CREATESINGLEWRKITEM' */
					S151 ();
					if (returnInSub) { pr_default.close(56);returnInSub = true; if (true) return;}
				}
				/* End For */
				if (true) break;
			}
			pr_default.close(56);
			AV109WFItemId = AV110WFItemIdOri;
		}

		/// <summary>
		/// Creates one work item and, if it is returned, reads the task's first row. A task class
		/// other than "N" moves the new item on at once with action "E". Attached events are
		/// processed when the task has them and the index is 0.
		/// </summary>
		protected void S151( )
		{
			/* 'CREATESINGLEWRKITEM' Routine */
			new SdtLog( context).debug("Create Single Workitem", "GXFLOW.STATE_MACHINE");
			// Only action "G" keeps the user code to assign; any other action creates the item
			// with an empty user code.
			if ( StringUtil.StrCmp(AV104WFAction, "G") != 0 )
			{
				AV142WFUsrCodToAssign = "";
			}
			new pwfnewwrkitem(context ).execute(  AV119WFPrcId,  AV127WFTaskCod,  AV107WFInsPrcId,  AV129WFTaskCodPre,  AV142WFUsrCodToAssign,  AV109WFItemId,  AV20WFItemMIIndex, out  AV75newWFItemId, out  AV105WFError) ;
			// An error code above 0 goes to S122. No error with no new id does nothing further.
			if ( AV105WFError > 0 )
			{
				S122 ();
				if (returnInSub) return;
			}
			else
			{
				if ( AV75newWFItemId > 0 )
				{
					new SdtLog( context).debug("Returned workitem: "+StringUtil.Trim( StringUtil.Str( AV75newWFItemId, 10, 0)), "GXFLOW.STATE_MACHINE");
					AV9created = true;
					/* Using cursor P001L62 */
					pr_default.execute(60, new Object[] {AV119WFPrcId, AV127WFTaskCod});
					while ( (pr_default.getStatus(60) != 101) )
					{
						A241WFTaskCod = P001L62_A241WFTaskCod[0];
						n241WFTaskCod = P001L62_n241WFTaskCod[0];
						A243WFPrcId = P001L62_A243WFPrcId[0];
						A245WFTaskCls = P001L62_A245WFTaskCls[0];
						A410WFTaskIsForComp = P001L62_A410WFTaskIsForComp[0];
						A400WFTaskHasAttEvn = P001L62_A400WFTaskHasAttEvn[0];
						if ( StringUtil.StrCmp(A245WFTaskCls, "N") != 0 )
						{
							// AV109WFItemId is pointed at the new item so that S3357/S181 act on
							// it, then it is put back.
							AV110WFItemIdOri = AV109WFItemId;
							AV109WFItemId = AV75newWFItemId;
							AV104WFAction = "E";
							// Items flagged for compensation go through S3357 instead of the
							// normal move.
							if ( A410WFTaskIsForComp == 1 )
							{
								/* Execute user subroutine: 'FORCOMPSUBPROCESS' */
								S3357 ();
								if (returnInSub) { pr_default.close(60);returnInSub = true; if (true) return;}
							}
							else
							{
								/* Execute user subroutine: 'MOVEWORKITEM' */
								S181 ();
								if (returnInSub) { pr_default.close(60);returnInSub = true; if (true) return;}
							}
							AV109WFItemId = AV110WFItemIdOri;
						}
						// Multi-instance members (index 1 and up) never trigger attached event
						// processing.
						if ( ( A400WFTaskHasAttEvn == 1 ) && ( AV20WFItemMIIndex == 0 ) )
						{
							/* Execute user subroutine: 'PROCESSATTACHEDEVENT' */
							S3457 ();
							if (returnInSub) { pr_default.close(60);returnInSub = true; if (true) return;}
						}
						/* End For */
						if (true) break;
					}
					pr_default.close(60);
				}
			}
		}

		/// <summary>
		/// Walks every row of cursor 61 for the new item, not just the first. Rows whose event type
		/// is "CD" are moved with action "E", using AV109WFItemId temporarily set to the event
		/// item.
		/// </summary>
		protected void S3457( )
		{
			/* 'PROCESSATTACHEDEVENT' Routine */
			/* Using cursor P001L63 */
			pr_default.execute(61, new Object[] {AV75newWFItemId});
			while ( (pr_default.getStatus(61) != 101) )
			{
				A243WFPrcId = P001L63_A243WFPrcId[0];
				A241WFTaskCod = P001L63_A241WFTaskCod[0];
				n241WFTaskCod = P001L63_n241WFTaskCod[0];
				A401WFItemEvnTarget = P001L63_A401WFItemEvnTarget[0];
				n401WFItemEvnTarget = P001L63_n401WFItemEvnTarget[0];
				A81WFItemId = P001L63_A81WFItemId[0];
				A323WFTaskEvnType = P001L63_A323WFTaskEvnType[0];
				A323WFTaskEvnType = P001L63_A323WFTaskEvnType[0];
				new SdtLog( context).debug("Process Attached Event: "+StringUtil.Trim( StringUtil.Str( A81WFItemId, 10, 0)), "GXFLOW.STATE_MACHINE");
				if ( StringUtil.StrCmp(A323WFTaskEvnType, "CD") == 0 )
				{
					AV110WFItemIdOri = AV109WFItemId;
					AV109WFItemId = A81WFItemId;
					AV104WFAction = "E";
					/* Execute user subroutine: 'MOVEWORKITEM' */
					S181 ();
					if (returnInSub) { pr_default.close(61);returnInSub = true; if (true) return;}
					// Put back before readNext so that the next event row and the caller see the
					// original item.
					AV109WFItemId = AV110WFItemIdOri;
				}
				pr_default.readNext(61);
			}
			pr_default.close(61);
		}

		/// <summary>
		/// Does nothing while AV54condNonSatisfied is set. A top-level item (parent 0) closes the
		/// process instance once nothing is active in it, and completes the item that close
		/// returns. An item inside an embedded subprocess completes its parent once no sibling
		/// under that parent is still active.
		/// </summary>
		protected void S321( )
		{
			/* 'CHECKFORACTIVEWORKITEMS' Routine */
			if ( ! AV54condNonSatisfied )
			{
				new SdtLog( context).debug("Check For Active Workitems", "GXFLOW.STATE_MACHINE");
				if ( AV111WFItemParentId == 0 )
				{
					if ( ! new pwfexistsanyworkitemactive(context).executeUdp(  AV107WFInsPrcId) )
					{
						// Closing with "C" writes the returned parent item id into AV109WFItemId,
						// which is not restored. A positive id with no error is completed next.
						new pwfinternalcloseprocessinstance(context ).execute(  AV107WFInsPrcId,  "C",  false, out  AV109WFItemId, out  AV105WFError) ;
						if ( ( AV105WFError == 0 ) && ( AV109WFItemId > 0 ) )
						{
							new SdtLog( context).debug("Complete the parent workitem", "GXFLOW.STATE_MACHINE");
							AV104WFAction = "C";
							/* Execute user subroutine: 'MOVEWORKITEM' */
							S181 ();
							if (returnInSub) return;
						}
					}
				}
				else
				{
					new SdtLog( context).debug("Embedded Subprocess", "GXFLOW.STATE_MACHINE");
					// Stays 0 only if cursor 62 finds no row for the parent; the first row found
					// sets it to 1 and stops the search.
					AV199GXLvl2280 = 0;
					/* Using cursor P001L64 */
					pr_default.execute(62, new Object[] {AV111WFItemParentId});
					while ( (pr_default.getStatus(62) != 101) )
					{
						A258WFItemStsAct = P001L64_A258WFItemStsAct[0];
						n258WFItemStsAct = P001L64_n258WFItemStsAct[0];
						A399WFItemParentId = P001L64_A399WFItemParentId[0];
						n399WFItemParentId = P001L64_n399WFItemParentId[0];
						A81WFItemId = P001L64_A81WFItemId[0];
						AV199GXLvl2280 = 1;
						new SdtLog( context).debug("There are other members active in the group", "GXFLOW.STATE_MACHINE");
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(62);
					if ( AV199GXLvl2280 == 0 )
					{
						new SdtLog( context).debug("No more active workitems in the embedded subprocess", "GXFLOW.STATE_MACHINE");
						new SdtLog( context).debug("Complete the parent workitem", "GXFLOW.STATE_MACHINE");
						AV110WFItemIdOri = AV109WFItemId;
						// The parent, not the current item, is completed with action "C".
						AV109WFItemId = AV111WFItemParentId;
						AV104WFAction = "C";
						/* Execute user subroutine: 'MOVEWORKITEM' */
						S181 ();
						if (returnInSub) return;
						AV109WFItemId = AV110WFItemIdOri;
					}
				}
			}
		}

		/// <summary>
		/// Handles an expired deadline for AV109WFItemId, using the first matching row only. An
		/// inactive item ends the routine and sets returnInSub, which also stops the caller.
		/// Otherwise the item is marked expired unless continuing after the deadline is set to "Y".
		/// Every deadline successor is then created through S271, and an instance left with no
		/// active items is closed and escalated to its parent.
		/// </summary>
		protected void S351( )
		{
			/* 'DEALDEADLINE' Routine */
			new SdtLog( context).debug("Deadline Handling", "GXFLOW.STATE_MACHINE");
			/* Using cursor P001L65 */
			pr_default.execute(63, new Object[] {AV109WFItemId});
			while ( (pr_default.getStatus(63) != 101) )
			{
				A241WFTaskCod = P001L65_A241WFTaskCod[0];
				n241WFTaskCod = P001L65_n241WFTaskCod[0];
				A243WFPrcId = P001L65_A243WFPrcId[0];
				A81WFItemId = P001L65_A81WFItemId[0];
				A242WFInsPrcId = P001L65_A242WFInsPrcId[0];
				n242WFInsPrcId = P001L65_n242WFInsPrcId[0];
				A258WFItemStsAct = P001L65_A258WFItemStsAct[0];
				n258WFItemStsAct = P001L65_n258WFItemStsAct[0];
				A379WFTaskConAftDln = P001L65_A379WFTaskConAftDln[0];
				A379WFTaskConAftDln = P001L65_A379WFTaskConAftDln[0];
				// The item's own process instance becomes the current instance, so that S271
				// creates successors in it.
				AV107WFInsPrcId = A242WFInsPrcId;
				// Returning with returnInSub set makes every caller stop too, because callers
				// check the flag after each call.
				if ( A258WFItemStsAct == 0 )
				{
					AV105WFError = 0;
					pr_default.close(63);
					returnInSub = true;
					if (true) return;
				}
				if ( StringUtil.StrCmp(A379WFTaskConAftDln, "Y") != 0 )
				{
					new SdtLog( context).debug("Continue after deadline: false", "GXFLOW.STATE_MACHINE");
					new SdtLog( context).debug("Set workitem state to expired", "GXFLOW.STATE_MACHINE");
					GXt_int1 = AV105WFError;
					new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "E",  true, out  GXt_int1) ;
					AV105WFError = GXt_int1;
				}
				/* Using cursor P001L66 */
				pr_default.execute(64, new Object[] {A243WFPrcId, n241WFTaskCod, A241WFTaskCod});
				while ( (pr_default.getStatus(64) != 101) )
				{
					A332WFNetPrcId = P001L66_A332WFNetPrcId[0];
					A333WFNetTaskCod = P001L66_A333WFNetTaskCod[0];
					A334WFNSPty = P001L66_A334WFNSPty[0];
					A336WFNSTaskCod = P001L66_A336WFNSTaskCod[0];
					A335WFNSPrcId = P001L66_A335WFNSPrcId[0];
					new SdtLog( context).debug("Create deadline successor", "GXFLOW.STATE_MACHINE");
					// The successor's task, process and source task are loaded into the shared
					// fields that S271 reads.
					AV129WFTaskCodPre = A333WFNetTaskCod;
					AV127WFTaskCod = A336WFNSTaskCod;
					AV119WFPrcId = A335WFNSPrcId;
					/* Execute user subroutine: 'CREATEWORKITEM' */
					S271 ();
					if (returnInSub) { pr_default.close(64);returnInSub = true; if (true) return;}
					// Task and process are reset to the source node before the next successor row;
					// AV129WFTaskCodPre keeps the last value.
					AV127WFTaskCod = A333WFNetTaskCod;
					AV119WFPrcId = A332WFNetPrcId;
					pr_default.readNext(64);
				}
				pr_default.close(64);
				if ( ! new pwfexistsanyworkitemactive(context).executeUdp(  A242WFInsPrcId) )
				{
					GXt_int1 = AV105WFError;
					// Closing with "T" returns a parent item id, which receives action "D" when
					// positive.
					new pwfinternalcloseprocessinstance(context ).execute(  A242WFInsPrcId,  "T",  true, out  AV109WFItemId, out  GXt_int1) ;
					AV105WFError = GXt_int1;
					if ( AV109WFItemId > 0 )
					{
						new SdtLog( context).debug("Scale deadline to parent workitem", "GXFLOW.STATE_MACHINE");
						AV104WFAction = "D";
						/* Execute user subroutine: 'MOVEWORKITEM' */
						S181 ();
						if (returnInSub) { pr_default.close(63);returnInSub = true; if (true) return;}
					}
				}
				/* End For */
				if (true) break;
			}
			pr_default.close(63);
		}

		/// <summary>
		/// Records which successor task is chosen for AV109WFItemId's item, using the first item
		/// row only. For an active item it checks two things: an existing selection under option
		/// type "B" (error 143), and that the requested task is a successor (error 118, skipped
		/// when the request is 9999). It then inserts the selection, with error 119 if the write
		/// fails. An item that is not active maps its status code to an error. A missing item gives
		/// 102.
		/// </summary>
		protected void S361( )
		{
			/* 'SELECTOPTIONAL' Routine */
			AV80OptTsk = AV127WFTaskCod;
			new SdtLog( context).debug("Select Optional", "GXFLOW.STATE_MACHINE");
			new SdtLog( context).debug("Task: "+StringUtil.Trim( StringUtil.Str( AV127WFTaskCod, 10, 0)), "GXFLOW.STATE_MACHINE");
			AV202GXLvl2363 = 0;
			/* Using cursor P001L67 */
			pr_default.execute(65, new Object[] {AV109WFItemId});
			while ( (pr_default.getStatus(65) != 101) )
			{
				A81WFItemId = P001L67_A81WFItemId[0];
				A258WFItemStsAct = P001L67_A258WFItemStsAct[0];
				n258WFItemStsAct = P001L67_n258WFItemStsAct[0];
				A243WFPrcId = P001L67_A243WFPrcId[0];
				A241WFTaskCod = P001L67_A241WFTaskCod[0];
				n241WFTaskCod = P001L67_n241WFTaskCod[0];
				A249WFItemUsrCod = P001L67_A249WFItemUsrCod[0];
				n249WFItemUsrCod = P001L67_n249WFItemUsrCod[0];
				A251WFStsCod = P001L67_A251WFStsCod[0];
				n251WFStsCod = P001L67_n251WFStsCod[0];
				AV202GXLvl2363 = 1;
				if ( A258WFItemStsAct == 1 )
				{
					/* Using cursor P001L68 */
					AV119WFPrcId = A243WFPrcId;
					AV127WFTaskCod = A241WFTaskCod;
					pr_default.execute(66, new Object[] {AV119WFPrcId, AV127WFTaskCod});
					while ( (pr_default.getStatus(66) != 101) )
					{
						A333WFNetTaskCod = P001L68_A333WFNetTaskCod[0];
						A332WFNetPrcId = P001L68_A332WFNetPrcId[0];
						A359WFNetOptType = P001L68_A359WFNetOptType[0];
						// Under option type "B", each selection already stored for this item
						// reports error 143 through S122.
						if ( StringUtil.StrCmp(A359WFNetOptType, "B") == 0 )
						{
							/* Using cursor P001L69 */
							pr_default.execute(67, new Object[] {A81WFItemId});
							while ( (pr_default.getStatus(67) != 101) )
							{
								A370WFOptNetItemId = P001L69_A370WFOptNetItemId[0];
								A371WFOptNSTaskCod = P001L69_A371WFOptNSTaskCod[0];
								AV105WFError = 143;
								/* Execute user subroutine: 'SHOWERROR' */
								S122 ();
								if (returnInSub) { pr_default.close(67);returnInSub = true; if (true) return;}
								pr_default.readNext(67);
							}
							pr_default.close(67);
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(66);
					if ( ! (AV80OptTsk == 9999) )
					{
						AV205GXLvl2390 = 0;
						/* Using cursor P001L70 */
						pr_default.execute(68, new Object[] {AV119WFPrcId, AV127WFTaskCod, AV80OptTsk});
						while ( (pr_default.getStatus(68) != 101) )
						{
							A336WFNSTaskCod = P001L70_A336WFNSTaskCod[0];
							A335WFNSPrcId = P001L70_A335WFNSPrcId[0];
							A334WFNSPty = P001L70_A334WFNSPty[0];
							A333WFNetTaskCod = P001L70_A333WFNetTaskCod[0];
							A332WFNetPrcId = P001L70_A332WFNetPrcId[0];
							AV205GXLvl2390 = 1;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(68);
						if ( AV205GXLvl2390 == 0 )
						{
							AV105WFError = 118;
							/* Execute user subroutine: 'SHOWERROR' */
							S122 ();
							if (returnInSub) { pr_default.close(65);returnInSub = true; if (true) return;}
						}
					}
					// Inserts the item id together with the requested task (9999 included).
					A370WFOptNetItemId = A81WFItemId;
					A371WFOptNSTaskCod = AV80OptTsk;
					/* Using cursor P001L71 */
					pr_default.execute(69, new Object[] {A370WFOptNetItemId, A371WFOptNSTaskCod});
					pr_default.close(69);
					dsDefault.SmartCacheProvider.SetUpdated("WFOptionals");
					if ( (pr_default.getStatus(69) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						AV105WFError = 119;
						/* Execute user subroutine: 'SHOWERROR' */
						S122 ();
						if (returnInSub) { returnInSub = true; if (true) return;}
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
				{
					AV105WFError = 202;
					/* Execute user subroutine: 'SHOWERROR' */
					S122 ();
					if (returnInSub) { pr_default.close(65);returnInSub = true; if (true) return;}
				}
				else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
				{
					AV105WFError = 209;
					/* Execute user subroutine: 'SHOWERROR' */
					S122 ();
					if (returnInSub) { pr_default.close(65);returnInSub = true; if (true) return;}
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
				{
					AV105WFError = 208;
					/* Execute user subroutine: 'SHOWERROR' */
					S122 ();
					if (returnInSub) { pr_default.close(65);returnInSub = true; if (true) return;}
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
				{
					AV105WFError = 206;
					/* Execute user subroutine: 'SHOWERROR' */
					S122 ();
					if (returnInSub) { pr_default.close(65);returnInSub = true; if (true) return;}
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
				{
					AV105WFError = 210;
					/* Execute user subroutine: 'SHOWERROR' */
					S122 ();
					if (returnInSub) { pr_default.close(65);returnInSub = true; if (true) return;}
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
				{
					AV105WFError = 211;
					/* Execute user subroutine: 'SHOWERROR' */
					S122 ();
					if (returnInSub) { pr_default.close(65);returnInSub = true; if (true) return;}
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
				{
					AV105WFError = 212;
					/* Execute user subroutine: 'SHOWERROR' */
					S122 ();
					if (returnInSub) { pr_default.close(65);returnInSub = true; if (true) return;}
				}
				else
				{
					AV105WFError = 200;
					/* Execute user subroutine: 'SHOWERROR' */
					S122 ();
					if (returnInSub) { pr_default.close(65);returnInSub = true; if (true) return;}
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(65);
			// The flag is still 0 only when cursor 65 found no item for AV109WFItemId.
			if ( AV202GXLvl2363 == 0 )
			{
				AV105WFError = 102;
				/* Execute user subroutine: 'SHOWERROR' */
				S122 ();
				if (returnInSub) return;
			}
		}
    }
}
