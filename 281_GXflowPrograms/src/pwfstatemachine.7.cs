/*
 * Workflow state-machine steps that create work items for a task, handle an item's deadline, check
 * whether a process instance or embedded subprocess can close, and record the choice of an
 * optional successor. S271 reads the task definition and picks one of three shapes: a single item,
 * a vector of instances under a shared group row, or a loop controller followed by its instances.
 * Each item is created through S151, which also starts completion and attached-event handling.
 * S351 creates deadline successors through S271, and S351 and S321 complete parent items through
 * S181. All routines share the instance's AV fields (process, task, process instance, item id,
 * action, error) and the returnInSub flag: each one clears the flag on entry, and whenever a
 * called routine leaves it set, the caller closes its open cursors and returns at once.
 */
using System;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public partial class pwfstatemachine : GXProcedure
	{
		/// <summary>
		/// Creates the work items for task AV127WFTaskCod of process AV119WFPrcId. Only the first
		/// task row is used, because the cursor loop ends in a break. On a normal exit
		/// AV109WFItemId is restored from the backup taken at entry. An early return through
		/// returnInSub skips that restore.
		/// </summary>
		protected void S271( )
		{
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create Workitem", "GXFLOW.STATE_MACHINE") ;
			AV9created = false;
			// AV75newWFItemId starts at 0, so on the vector path the instance loop below passes 0
			// as the item id to the first S151 call.
			AV75newWFItemId = 0;
			AV150WFItemId_Backup_Create = AV109WFItemId;
			/* Using cursor P001L62 */
			pr_default.execute(60, new Object[] {AV119WFPrcId, AV127WFTaskCod});
			while ( (pr_default.getStatus(60) != 101) )
			{
				A256WFPrcVerId = P001L62_A256WFPrcVerId[0];
				A239WFPrcName = P001L62_A239WFPrcName[0];
				A432WFCalId = P001L62_A432WFCalId[0];
				n432WFCalId = P001L62_n432WFCalId[0];
				A243WFPrcId = P001L62_A243WFPrcId[0];
				A241WFTaskCod = P001L62_A241WFTaskCod[0];
				A395WFTaskLopType = P001L62_A395WFTaskLopType[0];
				A355WFTaskDim = P001L62_A355WFTaskDim[0];
				n355WFTaskDim = P001L62_n355WFTaskDim[0];
				A367WFTaskCnt = P001L62_A367WFTaskCnt[0];
				n367WFTaskCnt = P001L62_n367WFTaskCnt[0];
				A368WFTaskCntData = P001L62_A368WFTaskCntData[0];
				n368WFTaskCntData = P001L62_n368WFTaskCntData[0];
				A396WFTaskLopApp = P001L62_A396WFTaskLopApp[0];
				A411WFTaskMIOrd = P001L62_A411WFTaskMIOrd[0];
				A407WFTaskLoopTestTime = P001L62_A407WFTaskLoopTestTime[0];
				A256WFPrcVerId = P001L62_A256WFPrcVerId[0];
				A239WFPrcName = P001L62_A239WFPrcName[0];
				A432WFCalId = P001L62_A432WFCalId[0];
				n432WFCalId = P001L62_n432WFCalId[0];
				// Dimension 1 (vector) or any loop type other than "N" takes the multi-instance
				// path. Everything else becomes one plain item created with index 0.
				if ( ( A355WFTaskDim == 1 ) || ( StringUtil.StrCmp(A395WFTaskLopType, "N") != 0 ) )
				{
					if ( A355WFTaskDim == 1 )
					{
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Dimension: Vector", "GXFLOW.STATE_MACHINE") ;
						// A fixed count on the task wins. With no fixed count, the count is
						// computed from the instance data named by A368WFTaskCntData. A computed
						// count of 0 leaves the cursor loop, so no item is created.
						if ( A367WFTaskCnt > 0 )
						{
							AV77numInstances = A367WFTaskCnt;
						}
						else
						{
							/* Using procedure pwfgetnuminstancesfromdata */
							GXt_int1 = AV77numInstances;
							new pwfgetnuminstancesfromdata(context ).execute(  AV107WFInsPrcId,  A368WFTaskCntData, out  GXt_int1) ;
							AV77numInstances = GXt_int1 ;
							if ( AV77numInstances == 0 )
							{
								if (true) break;
							}
						}
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Number of instances: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV77numInstances), 10, 0)), "GXFLOW.STATE_MACHINE") ;
						// A group row is written only for more than one instance. A count of
						// exactly 1 creates a single item with index 1 and no WFMIGrp row.
						if ( AV77numInstances > 1 )
						{
							/* Using cursor P001L63 */
							pr_default.execute(61, new Object[] {AV107WFInsPrcId, A243WFPrcId, n432WFCalId, A432WFCalId, A239WFPrcName, A256WFPrcVerId});
							while ( (pr_default.getStatus(61) != 101) )
							{
								A441WFInsPrcCal = P001L63_A441WFInsPrcCal[0];
								A242WFInsPrcId = P001L63_A242WFInsPrcId[0];
								A354WFInsPrcMINum = P001L63_A354WFInsPrcMINum[0];
								n354WFInsPrcMINum = P001L63_n354WFInsPrcMINum[0];
								// The instance's multi-instance counter is incremented, written
								// back and used as the new group id. For example, a stored 3
								// becomes 4, and group 4 is then inserted with the instance count.
								A354WFInsPrcMINum = (short)(A354WFInsPrcMINum+1);
								n354WFInsPrcMINum = false;
								AV66groupId = (short)(A354WFInsPrcMINum);
								/* Using cursor P001L64 */
								pr_default.execute(62, new Object[] {n354WFInsPrcMINum, A354WFInsPrcMINum, A242WFInsPrcId});
								pr_default.close(62);
								// Marks WFInstPrc as updated in the smart cache after the write.
								pr_default.SmartCacheProvider.SetUpdated("WFInstPrc");
								if (true) break;
							}
							pr_default.close(61);
							/*
								INSERT RECORD ON TABLE WFMIGrp

							*/
							A357WFMIInsPrcId = AV107WFInsPrcId;
							A341WFMIGrpId = AV66groupId;
							A358WFMIGrpCount = AV77numInstances;
							/* Using cursor P001L65 */
							pr_default.execute(63, new Object[] {A357WFMIInsPrcId, A341WFMIGrpId, A358WFMIGrpCount});
							pr_default.close(63);
							pr_default.SmartCacheProvider.SetUpdated("WFMIGrp");
							// A status of 1 from the insert is treated as a failed write and sets
							// Gx_err to 1 with the GXM_noupdate message. Otherwise the error state
							// is cleared.
							if ( (pr_default.getStatus(63) == 1) )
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
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Loop: True", "GXFLOW.STATE_MACHINE") ;
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create the controller", "GXFLOW.STATE_MACHINE") ;
						/* Using procedure pwfnewworkitem */
						new pwfnewworkitem(context ).execute(  AV119WFPrcId,  AV127WFTaskCod,  AV107WFInsPrcId,  AV129WFTaskCodPre,  "WFENGINE",  AV109WFItemId,  0, out  AV75newWFItemId, out  AV105WFError) ;
						AV66groupId = (short)(AV75newWFItemId);
						if ( StringUtil.StrCmp(A395WFTaskLopType, "M") == 0 )
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Loop Type: MultiInstance", "GXFLOW.STATE_MACHINE") ;
							/* Using procedure pwfcallnumexpression */
							GXt_int4 = AV77numInstances;
							new pwfcallnumexpression(context ).execute(  A396WFTaskLopApp,  AV119WFPrcId,  AV107WFInsPrcId,  AV75newWFItemId, out  GXt_int4) ;
							AV77numInstances = (short)(GXt_int4) ;
							// With sequential order, any positive count is reduced to 1, so only
							// one instance is created now. For example, an expression result of 5
							// still creates a single item here.
							if ( StringUtil.StrCmp(A411WFTaskMIOrd, "S") == 0 )
							{
								new GeneXus.Core.genexus.common.SdtLog(context).debug( "Order: Sequential", "GXFLOW.STATE_MACHINE") ;
								if ( AV77numInstances > 0 )
								{
									AV77numInstances = 1;
								}
							}
						}
						else
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Loop Type: Standard", "GXFLOW.STATE_MACHINE") ;
							// With test time "A" one pass always runs. Otherwise the condition
							// procedure decides: a code greater than 0 gives one instance, and 0
							// or less gives none.
							if ( StringUtil.StrCmp(A407WFTaskLoopTestTime, "A") == 0 )
							{
								AV77numInstances = 1;
							}
							else
							{
								/* Using procedure pwfcallcndprc */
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
						// With no instances to run, the controller itself is completed through
						// S181 with action "C", and the loop below does not execute.
						if ( AV77numInstances == 0 )
						{
							AV109WFItemId = AV75newWFItemId;
							AV104WFAction = "C";
							/* Execute user subroutine: S181 */
							S181 ();
							if ( returnInSub )
							{
								pr_default.close(60);
								returnInSub = true;
								if (true) return;
							}
						}
					}
					AV20WFItemMIIndex = 1;
					// Indexes run from 1 to the count. AV109WFItemId is reloaded from
					// AV75newWFItemId before each call because S151 writes the item it creates
					// into AV75newWFItemId. From the second pass on, the value therefore comes
					// from the previous pass.
					while ( AV20WFItemMIIndex <= AV77numInstances )
					{
						AV109WFItemId = AV75newWFItemId;
						/* Execute user subroutine: S151 */
						S151 ();
						if ( returnInSub )
						{
							pr_default.close(60);
							returnInSub = true;
							if (true) return;
						}
						AV20WFItemMIIndex = (short)(AV20WFItemMIIndex+1);
					}
				}
				else
				{
					// Index 0 marks a plain, non-multi-instance item. S151 only processes attached
					// events for index 0.
					AV20WFItemMIIndex = 0;
					/* Execute user subroutine: S151 */
					S151 ();
					if ( returnInSub )
					{
						pr_default.close(60);
						returnInSub = true;
						if (true) return;
					}
				}
				if (true) break;
			}
			pr_default.close(60);
			AV109WFItemId = AV150WFItemId_Backup_Create;
		}

		/// <summary>
		/// Creates one work item with index AV20WFItemMIIndex, using AV109WFItemId as the reference
		/// item, and then runs the new item's follow-up handling. AV109WFItemId is saved on entry
		/// and restored at the end. Both the early return after S122 and an early return through
		/// returnInSub skip that restore.
		/// </summary>
		protected void S151( )
		{
			returnInSub = false;
			AV153WFItemId_Backup_Create_Single = AV109WFItemId;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create Single Workitem", "GXFLOW.STATE_MACHINE") ;
			// An assigned user is passed on only when the action is "G". Every other action
			// creates the item with an empty user code.
			if ( StringUtil.StrCmp(AV104WFAction, "G") != 0 )
			{
				AV142WFUsrCodToAssign = "";
			}
			/* Using procedure pwfnewworkitem */
			GXt_int1 = AV105WFError;
			new pwfnewworkitem(context ).execute(  AV119WFPrcId,  AV127WFTaskCod,  AV107WFInsPrcId,  AV129WFTaskCodPre,  AV142WFUsrCodToAssign,  AV109WFItemId,  AV20WFItemMIIndex, out  AV75newWFItemId, out  GXt_int1) ;
			AV105WFError = GXt_int1 ;
			// A positive error from item creation goes to S122. A zero error with an item id of 0
			// does nothing further.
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
					new GeneXus.Core.genexus.common.SdtLog(context).debug( ("Returned workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV75newWFItemId), 10, 0))), "GXFLOW.STATE_MACHINE") ;
					// AV9created records that S271 produced at least one item. Only the first task
					// row is read, because the loop ends in a break.
					AV9created = true;
					/* Using cursor P001L66 */
					pr_default.execute(64, new Object[] {AV119WFPrcId, AV127WFTaskCod});
					while ( (pr_default.getStatus(64) != 101) )
					{
						A241WFTaskCod = P001L66_A241WFTaskCod[0];
						A243WFPrcId = P001L66_A243WFPrcId[0];
						A245WFTaskCls = P001L66_A245WFTaskCls[0];
						A410WFTaskIsForComp = P001L66_A410WFTaskIsForComp[0];
						A400WFTaskHasAttEvn = P001L66_A400WFTaskHasAttEvn[0];
						// Any task class other than "N" runs the new item at once with action "E".
						// Tasks flagged for compensation go through S3361, and all others go
						// through S181.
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
									pr_default.close(64);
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
									pr_default.close(64);
									returnInSub = true;
									if (true) return;
								}
							}
						}
						// Attached events are processed only for plain items (index 0), never for
						// multi-instance members.
						if ( ( A400WFTaskHasAttEvn == 1 ) && ( AV20WFItemMIIndex == 0 ) )
						{
							AV109WFItemId = AV75newWFItemId;
							/* Execute user subroutine: S3461 */
							S3461 ();
							if ( returnInSub )
							{
								pr_default.close(64);
								returnInSub = true;
								if (true) return;
							}
						}
						if (true) break;
					}
					pr_default.close(64);
				}
			}
			AV109WFItemId = AV153WFItemId_Backup_Create_Single;
		}

		/// <summary>
		/// Walks every attached-event row linked to item AV109WFItemId, advancing with readNext.
		/// Only events of type "CD" are run, each through S181 with action "E" and that event's own
		/// item id. AV109WFItemId is restored afterwards unless a returnInSub exit cuts the walk
		/// short.
		/// </summary>
		protected void S3461( )
		{
			returnInSub = false;
			AV152WFItemId_Backup_Attached_Events = AV109WFItemId;
			/* Using cursor P001L67 */
			pr_default.execute(65, new Object[] {AV109WFItemId});
			while ( (pr_default.getStatus(65) != 101) )
			{
				A243WFPrcId = P001L67_A243WFPrcId[0];
				A241WFTaskCod = P001L67_A241WFTaskCod[0];
				A401WFItemEvnTarget = P001L67_A401WFItemEvnTarget[0];
				n401WFItemEvnTarget = P001L67_n401WFItemEvnTarget[0];
				A81WFItemId = P001L67_A81WFItemId[0];
				A323WFTaskEvnType = P001L67_A323WFTaskEvnType[0];
				A323WFTaskEvnType = P001L67_A323WFTaskEvnType[0];
				new GeneXus.Core.genexus.common.SdtLog(context).debug( ("Process Attached Event: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0))), "GXFLOW.STATE_MACHINE") ;
				if ( StringUtil.StrCmp(A323WFTaskEvnType, "CD") == 0 )
				{
					AV109WFItemId = A81WFItemId;
					AV104WFAction = "E";
					/* Execute user subroutine: S181 */
					S181 ();
					if ( returnInSub )
					{
						pr_default.close(65);
						returnInSub = true;
						if (true) return;
					}
				}
				pr_default.readNext(65);
			}
			pr_default.close(65);
			AV109WFItemId = AV152WFItemId_Backup_Attached_Events;
		}

		/// <summary>
		/// Closes out the current scope when AV54condNonSatisfied is false. A top-level item
		/// (parent id 0) closes the whole process instance once no active work item remains. An
		/// item inside an embedded subprocess completes the parent item once the parent query finds
		/// no rows.
		/// </summary>
		protected void S321( )
		{
			returnInSub = false;
			if ( ! AV54condNonSatisfied )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check For Active Workitems", "GXFLOW.STATE_MACHINE") ;
				if ( AV111WFItemParentId == 0 )
				{
					if ( ! new pwfexistsanyworkitemactive(context).executeUdp(  AV107WFInsPrcId) )
					{
						/* Using procedure pwfinternalcloseprocessinstance */
						new pwfinternalcloseprocessinstance(context ).execute(  AV107WFInsPrcId,  "C",  false, out  AV109WFItemId, out  AV105WFError) ;
						if ( ( AV105WFError == 0 ) && ( AV109WFItemId > 0 ) )
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the parent workitem", "GXFLOW.STATE_MACHINE") ;
							AV104WFAction = "C";
							/* Execute user subroutine: S181 */
							S181 ();
							if (returnInSub) return;
						}
					}
				}
				else
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Embedded Subprocess", "GXFLOW.STATE_MACHINE") ;
					AV220GXLvl2373 = 0;
					/* Using cursor P001L68 */
					pr_default.execute(66, new Object[] {AV111WFItemParentId});
					// Any row for the parent id counts as another active member, and the first row
					// is enough. AV220GXLvl2373 stays 0 only when the cursor returns nothing.
					while ( (pr_default.getStatus(66) != 101) )
					{
						A258WFItemStsAct = P001L68_A258WFItemStsAct[0];
						n258WFItemStsAct = P001L68_n258WFItemStsAct[0];
						A399WFItemParentId = P001L68_A399WFItemParentId[0];
						n399WFItemParentId = P001L68_n399WFItemParentId[0];
						A81WFItemId = P001L68_A81WFItemId[0];
						AV220GXLvl2373 = 1;
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "There are other members active in the group", "GXFLOW.STATE_MACHINE") ;
						if (true) break;
					}
					pr_default.close(66);
					if ( AV220GXLvl2373 == 0 )
					{
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "No more active workitems in the embedded subprocess", "GXFLOW.STATE_MACHINE") ;
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Complete the parent workitem", "GXFLOW.STATE_MACHINE") ;
						// The current item id is swapped for the parent's so that S181 completes
						// the parent. It is swapped back afterwards, but only when S181 does not
						// request an early return.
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

		/// <summary>
		/// Handles the deadline of item AV109WFItemId, using only the first row found. It also sets
		/// AV107WFInsPrcId to that item's process instance, so later code works on the item's own
		/// instance.
		/// </summary>
		protected void S351( )
		{
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Deadline Handling", "GXFLOW.STATE_MACHINE") ;
			/* Using cursor P001L69 */
			pr_default.execute(67, new Object[] {AV109WFItemId});
			while ( (pr_default.getStatus(67) != 101) )
			{
				A241WFTaskCod = P001L69_A241WFTaskCod[0];
				A243WFPrcId = P001L69_A243WFPrcId[0];
				A81WFItemId = P001L69_A81WFItemId[0];
				A242WFInsPrcId = P001L69_A242WFInsPrcId[0];
				A258WFItemStsAct = P001L69_A258WFItemStsAct[0];
				n258WFItemStsAct = P001L69_n258WFItemStsAct[0];
				A379WFTaskConAftDln = P001L69_A379WFTaskConAftDln[0];
				A379WFTaskConAftDln = P001L69_A379WFTaskConAftDln[0];
				AV107WFInsPrcId = A242WFInsPrcId;
				// An inactive item (flag 0) ends deadline handling with error 0 and sets
				// returnInSub, which also stops the caller.
				if ( A258WFItemStsAct == 0 )
				{
					AV105WFError = 0;
					pr_default.close(67);
					returnInSub = true;
					if (true) return;
				}
				// Unless the task is marked to continue after the deadline ("Y"), the item's state
				// is changed to "E" before successors are created.
				if ( StringUtil.StrCmp(A379WFTaskConAftDln, "Y") != 0 )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Continue after deadline: false", "GXFLOW.STATE_MACHINE") ;
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Set workitem state to expired", "GXFLOW.STATE_MACHINE") ;
					/* Using procedure pwfinternalchangeworkitemstate */
					GXt_int1 = AV105WFError;
					new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "E",  true, out  GXt_int1) ;
					AV105WFError = GXt_int1 ;
				}
				/* Using cursor P001L70 */
				pr_default.execute(68, new Object[] {A243WFPrcId, A241WFTaskCod});
				while ( (pr_default.getStatus(68) != 101) )
				{
					A332WFNetPrcId = P001L70_A332WFNetPrcId[0];
					A333WFNetTaskCod = P001L70_A333WFNetTaskCod[0];
					A334WFNSPty = P001L70_A334WFNSPty[0];
					A336WFNSTaskCod = P001L70_A336WFNSTaskCod[0];
					A335WFNSPrcId = P001L70_A335WFNSPrcId[0];
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Create deadline successor", "GXFLOW.STATE_MACHINE") ;
					// For each deadline successor the source task becomes the predecessor and S271
					// creates the target task. Task and process are then reset from the network
					// row so the next successor starts from the same source. AV129WFTaskCodPre
					// keeps the last value it was given.
					AV129WFTaskCodPre = A333WFNetTaskCod;
					AV127WFTaskCod = A336WFNSTaskCod;
					AV119WFPrcId = A335WFNSPrcId;
					/* Execute user subroutine: S271 */
					S271 ();
					if ( returnInSub )
					{
						pr_default.close(68);
						returnInSub = true;
						if (true) return;
					}
					AV127WFTaskCod = A333WFNetTaskCod;
					AV119WFPrcId = A332WFNetPrcId;
					pr_default.readNext(68);
				}
				pr_default.close(68);
				// Once nothing in the instance is active, it is closed with "T" and true. A
				// returned positive item id is handed to S181 with action "D", passing the
				// deadline on to that item.
				if ( ! new pwfexistsanyworkitemactive(context).executeUdp(  A242WFInsPrcId) )
				{
					/* Using procedure pwfinternalcloseprocessinstance */
					GXt_int1 = AV105WFError;
					new pwfinternalcloseprocessinstance(context ).execute(  A242WFInsPrcId,  "T",  true, out  AV109WFItemId, out  GXt_int1) ;
					AV105WFError = GXt_int1 ;
					if ( AV109WFItemId > 0 )
					{
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Scale deadline to parent workitem", "GXFLOW.STATE_MACHINE") ;
						AV104WFAction = "D";
						/* Execute user subroutine: S181 */
						S181 ();
						if ( returnInSub )
						{
							pr_default.close(67);
							returnInSub = true;
							if (true) return;
						}
					}
				}
				if (true) break;
			}
			pr_default.close(67);
		}

		/// <summary>
		/// Records the optional successor chosen in AV127WFTaskCod for the active item
		/// AV109WFItemId. If the item is not active or not found, an error code selected by its
		/// status is reported through S122. AV80OptTsk keeps the requested task code, because
		/// AV127WFTaskCod is overwritten with the item's own task.
		/// </summary>
		protected void S361( )
		{
			returnInSub = false;
			AV80OptTsk = AV127WFTaskCod;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Select Optional", "GXFLOW.STATE_MACHINE") ;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( ("Task: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV127WFTaskCod), 10, 0))), "GXFLOW.STATE_MACHINE") ;
			AV223GXLvl2456 = 0;
			/* Using cursor P001L71 */
			pr_default.execute(69, new Object[] {AV109WFItemId});
			while ( (pr_default.getStatus(69) != 101) )
			{
				A81WFItemId = P001L71_A81WFItemId[0];
				A258WFItemStsAct = P001L71_A258WFItemStsAct[0];
				n258WFItemStsAct = P001L71_n258WFItemStsAct[0];
				A243WFPrcId = P001L71_A243WFPrcId[0];
				A241WFTaskCod = P001L71_A241WFTaskCod[0];
				A249WFItemUsrCod = P001L71_A249WFItemUsrCod[0];
				n249WFItemUsrCod = P001L71_n249WFItemUsrCod[0];
				A251WFStsCod = P001L71_A251WFStsCod[0];
				n251WFStsCod = P001L71_n251WFStsCod[0];
				AV223GXLvl2456 = 1;
				if ( A258WFItemStsAct == 1 )
				{
					AV119WFPrcId = A243WFPrcId;
					AV127WFTaskCod = A241WFTaskCod;
					/* Using cursor P001L72 */
					pr_default.execute(70, new Object[] {AV119WFPrcId, AV127WFTaskCod});
					while ( (pr_default.getStatus(70) != 101) )
					{
						A333WFNetTaskCod = P001L72_A333WFNetTaskCod[0];
						A332WFNetPrcId = P001L72_A332WFNetPrcId[0];
						A359WFNetOptType = P001L72_A359WFNetOptType[0];
						// For an optional network of type "B", each existing WFOptionals row for
						// this item sets error 143 and calls S122. The loop keeps reading rows
						// unless S122 requests a return.
						if ( StringUtil.StrCmp(A359WFNetOptType, "B") == 0 )
						{
							/* Using cursor P001L73 */
							pr_default.execute(71, new Object[] {A81WFItemId});
							while ( (pr_default.getStatus(71) != 101) )
							{
								A370WFOptNetItemId = P001L73_A370WFOptNetItemId[0];
								A371WFOptNSTaskCod = P001L73_A371WFOptNSTaskCod[0];
								AV105WFError = 143;
								/* Execute user subroutine: S122 */
								S122 ();
								if ( returnInSub )
								{
									pr_default.close(71);
									returnInSub = true;
									if (true) return;
								}
								pr_default.readNext(71);
							}
							pr_default.close(71);
						}
						if (true) break;
					}
					pr_default.close(70);
					// When AV80OptTsk is 9999 the successor check is skipped. Any other value must
					// match a network successor of the item's task, or error 118 is raised.
					if ( ! ( AV80OptTsk == 9999 ) )
					{
						AV226GXLvl2483 = 0;
						/* Using cursor P001L74 */
						pr_default.execute(72, new Object[] {AV119WFPrcId, AV127WFTaskCod, AV80OptTsk});
						while ( (pr_default.getStatus(72) != 101) )
						{
							A336WFNSTaskCod = P001L74_A336WFNSTaskCod[0];
							A335WFNSPrcId = P001L74_A335WFNSPrcId[0];
							A334WFNSPty = P001L74_A334WFNSPty[0];
							A333WFNetTaskCod = P001L74_A333WFNetTaskCod[0];
							A332WFNetPrcId = P001L74_A332WFNetPrcId[0];
							AV226GXLvl2483 = 1;
							if (true) break;
						}
						pr_default.close(72);
						if ( AV226GXLvl2483 == 0 )
						{
							AV105WFError = 118;
							/* Execute user subroutine: S122 */
							S122 ();
							if ( returnInSub )
							{
								pr_default.close(69);
								returnInSub = true;
								if (true) return;
							}
						}
					}
					/*
						INSERT RECORD ON TABLE WFOptionals

					*/
					A370WFOptNetItemId = A81WFItemId;
					A371WFOptNSTaskCod = AV80OptTsk;
					/* Using cursor P001L75 */
					pr_default.execute(73, new Object[] {A370WFOptNetItemId, A371WFOptNSTaskCod});
					pr_default.close(73);
					pr_default.SmartCacheProvider.SetUpdated("WFOptionals");
					// A status of 1 from the WFOptionals insert sets Gx_err, the GXM_noupdate
					// message and error 119. Otherwise the error state is cleared.
					if ( (pr_default.getStatus(73) == 1) )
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
				else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
				{
					AV105WFError = 202;
					/* Execute user subroutine: S122 */
					S122 ();
					if ( returnInSub )
					{
						pr_default.close(69);
						returnInSub = true;
						if (true) return;
					}
				}
				else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
				{
					AV105WFError = 209;
					/* Execute user subroutine: S122 */
					S122 ();
					if ( returnInSub )
					{
						pr_default.close(69);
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
						pr_default.close(69);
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
						pr_default.close(69);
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
						pr_default.close(69);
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
						pr_default.close(69);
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
						pr_default.close(69);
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
						pr_default.close(69);
						returnInSub = true;
						if (true) return;
					}
				}
				if (true) break;
			}
			pr_default.close(69);
			// AV223GXLvl2456 is still 0 only when no row exists for the item id, which reports
			// error 102.
			if ( AV223GXLvl2456 == 0 )
			{
				AV105WFError = 102;
				/* Execute user subroutine: S122 */
				S122 ();
				if (returnInSub) return;
			}
		}

	}
}
