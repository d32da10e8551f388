/*
 * Creates one work-item row for a given process, task and process instance, and returns the new
 * item's id and an error code. executePrivate first reads the task definition through cursor 0 and
 * the instance through cursor 1. It then runs S131, which can end the call early by setting
 * returnInSub, and S111, which collects per-instance overrides. Next it works out the warning and
 * deadline times and picks a user or role through a chain of fallbacks, then inserts the row and
 * reads its id back. Timer, notification, gateway-incoming and attached-event steps follow. All
 * steps share state through instance fields, so initialize must run before executePrivate, and
 * each instance serves one call.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
	/// <summary>
	/// Every input, intermediate value and cursor buffer is an instance field. The S-routines and
	/// executePrivate talk to each other only through these fields and the returnInSub flag.
	/// pr_default runs numbered cursors 0 to 19, whose output buffers are bound in initialize.
	/// </summary>
	public class pwfnewwrkitem : GXProcedure
	{
		/// <summary>
		/// Looks up the configuration key once and caches it in a static field shared by all
		/// instances, so a later change to the setting is not picked up. When the key is absent,
		/// the value falls back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				// GetValueOf writes the out field even when it returns false, so the fallback
				// assignment must come after it to replace whatever it left there.
				if (_GXflowDataStore == null)
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Same caching pattern as GXflowDataStore, with an empty string as the fallback when the
		/// key is missing.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				return _GXflowDBSchema;
			}
		}
		/// <summary>
		/// Same caching pattern for the key "GXflowDeclareRI", falling back to an empty string.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			// Adds a dot after a non-empty schema and gives an empty string otherwise: a schema of
			// "sales" yields "sales.", and no schema yields "".
			get { return (GXflowDBSchema != string.Empty) ? GXflowDBSchema + "." : string.Empty; }
		}
		/// <summary>
		/// Standalone entry: builds its own context and data stores. It sets IsMain so that cleanup
		/// closes the connections this instance opened.
		/// </summary>
		public pwfnewwrkitem()
		{
			context = new GxContext();
			// Data stores must be loaded before GetDataStore can return the GAM store and the
			// store named by the GXflowDataStore setting.
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and its connections. IsMain is false, so
		/// cleanup leaves those connections open for the caller.
		/// </summary>
		public pwfnewwrkitem( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release()
		{
		}

		/// <summary>
		/// Synchronous entry point. It copies the parameters into fields, clears both outputs,
		/// builds the cursor buffers, runs the whole procedure, and copies the item id and error
		/// code back out.
		/// </summary>
		public void execute(int aP0_WFPrcId ,
							short aP1_WFTaskCod ,
							long aP2_WFInsPrcId ,
							short aP3_preTask ,
							string aP4_WFUsrCodToAssign ,
							long aP5_WFItemPrvItem ,
							short aP6_WFItemMIIndex ,
							out long aP7_WFItemId ,
							out short aP8_WFError )
		{
			this.AV54WFPrcId = aP0_WFPrcId;
			this.AV73WFTaskCod = aP1_WFTaskCod;
			this.AV44WFInsPrcId = aP2_WFInsPrcId;
			this.AV31preTask = aP3_preTask;
			this.AV92WFUsrCodToAssign = aP4_WFUsrCodToAssign;
			this.AV51WFItemPrvItem = aP5_WFItemPrvItem;
			this.AV93WFItemMIIndex = aP6_WFItemMIIndex;
			// Outputs start at zero, so an early return from S131 (waiting or merging) yields item
			// id 0 unless S131 itself set AV48WFItemId.
			this.AV48WFItemId = 0 ;
			this.AV43WFError = 0 ;
			// initialize allocates pr_default and the cursor buffers; executePrivate would fail
			// without them, so the order here matters.
			initialize();
			executePrivate();
			aP7_WFItemId=this.AV48WFItemId;
			aP8_WFError=this.AV43WFError;
		}

		/// <summary>
		/// Same work as execute, but the error code is the return value. The out target for the
		/// error is the aP8_WFError field, which then holds the same value as AV43WFError.
		/// </summary>
		public short executeUdp(int aP0_WFPrcId ,
								short aP1_WFTaskCod ,
								long aP2_WFInsPrcId ,
								short aP3_preTask ,
								string aP4_WFUsrCodToAssign ,
								long aP5_WFItemPrvItem ,
								short aP6_WFItemMIIndex ,
								out long aP7_WFItemId )
		{
			execute(aP0_WFPrcId, aP1_WFTaskCod, aP2_WFInsPrcId, aP3_preTask, aP4_WFUsrCodToAssign, aP5_WFItemPrvItem, aP6_WFItemMIIndex, out aP7_WFItemId, out aP8_WFError);
			return AV43WFError ;
		}

		/// <summary>
		/// Asynchronous entry point. A fresh instance, built with the standalone constructor and so
		/// owning its own context, receives the parameters and runs executePrivate on a thread-pool
		/// thread.
		/// </summary>
		public void executeSubmit( int aP0_WFPrcId ,
								   short aP1_WFTaskCod ,
								   long aP2_WFInsPrcId ,
								   short aP3_preTask ,
								   string aP4_WFUsrCodToAssign ,
								   long aP5_WFItemPrvItem ,
								   short aP6_WFItemMIIndex ,
								   out long aP7_WFItemId ,
								   out short aP8_WFError )
		{
			pwfnewwrkitem objpwfnewwrkitem;
			objpwfnewwrkitem = new pwfnewwrkitem();
			objpwfnewwrkitem.AV54WFPrcId = aP0_WFPrcId;
			objpwfnewwrkitem.AV73WFTaskCod = aP1_WFTaskCod;
			objpwfnewwrkitem.AV44WFInsPrcId = aP2_WFInsPrcId;
			objpwfnewwrkitem.AV31preTask = aP3_preTask;
			objpwfnewwrkitem.AV92WFUsrCodToAssign = aP4_WFUsrCodToAssign;
			objpwfnewwrkitem.AV51WFItemPrvItem = aP5_WFItemPrvItem;
			objpwfnewwrkitem.AV93WFItemMIIndex = aP6_WFItemMIIndex;
			objpwfnewwrkitem.AV48WFItemId = 0 ;
			objpwfnewwrkitem.AV43WFError = 0 ;
			// Copies the submit settings from this instance's context into the new instance's
			// context before initialize uses it.
			objpwfnewwrkitem.context.SetSubmitInitialConfig(context);
			objpwfnewwrkitem.initialize();
			// Queues the work and returns at once, without waiting for the new instance to finish.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfnewwrkitem);
			// These values come from this instance's fields, not from the queued instance, which
			// is still running or has not started yet.
			aP7_WFItemId=this.AV48WFItemId;
			aP8_WFError=this.AV43WFError;
		}

		/// <summary>
		/// Thread-pool callback. The state object is the instance prepared by executeSubmit; any
		/// exception is written to the event log and then thrown again.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwfnewwrkitem)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
				throw e;
			}
		}

		/// <summary>
		/// Main body. It loads the task and instance, runs the gating routines, fills every column
		/// of the new row, inserts it, and then runs the follow-up steps. Every exit path goes
		/// through cleanup.
		/// </summary>
		void executePrivate()
		{
			AV43WFError = 0 ;
			AV48WFItemId = 0 ;
			// Task class defaults to "N", so when cursor 0 finds no task row the item is handled
			// as a class "N" item, with user assignment.
			AV70WFTaskCls = "N" ;
			/* Using cursor P00D82 */
			pr_default.execute(0, new Object[] {AV54WFPrcId, AV73WFTaskCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A241WFTaskCod = P00D82_A241WFTaskCod[0];
				A243WFPrcId = P00D82_A243WFPrcId[0];
				A245WFTaskCls = P00D82_A245WFTaskCls[0];
				A508WFTaskDead = P00D82_A508WFTaskDead[0];
				A524WFTaskDlnData = P00D82_A524WFTaskDlnData[0];
				n524WFTaskDlnData = P00D82_n524WFTaskDlnData[0];
				A525WFTaskDlnIdData = P00D82_A525WFTaskDlnIdData[0];
				n525WFTaskDlnIdData = P00D82_n525WFTaskDlnIdData[0];
				A509WFTaskAutRsgn = P00D82_A509WFTaskAutRsgn[0];
				A513WFTaskAAPO = P00D82_A513WFTaskAAPO[0];
				n513WFTaskAAPO = P00D82_n513WFTaskAAPO[0];
				A517WFTaskAAPUsr = P00D82_A517WFTaskAAPUsr[0];
				n517WFTaskAAPUsr = P00D82_n517WFTaskAAPUsr[0];
				A519WFTaskAAP = P00D82_A519WFTaskAAP[0];
				n519WFTaskAAP = P00D82_n519WFTaskAAP[0];
				A520WFTaskAAPTaskCod = P00D82_A520WFTaskAAPTaskCod[0];
				n520WFTaskAAPTaskCod = P00D82_n520WFTaskAAPTaskCod[0];
				A521WFTaskAAULW = P00D82_A521WFTaskAAULW[0];
				n521WFTaskAAULW = P00D82_n521WFTaskAAULW[0];
				A522WFTaskAAA = P00D82_A522WFTaskAAA[0];
				n522WFTaskAAA = P00D82_n522WFTaskAAA[0];
				A523WFTaskAAAttId = P00D82_A523WFTaskAAAttId[0];
				n523WFTaskAAAttId = P00D82_n523WFTaskAAAttId[0];
				A365WFTaskAloClb = P00D82_A365WFTaskAloClb[0];
				A363WFTaskPrcDefURN = P00D82_A363WFTaskPrcDefURN[0];
				A394WFTaskParentId = P00D82_A394WFTaskParentId[0];
				A507WFTaskLoc = P00D82_A507WFTaskLoc[0];
				n507WFTaskLoc = P00D82_n507WFTaskLoc[0];
				A362WFTaskPrcNested = P00D82_A362WFTaskPrcNested[0];
				n362WFTaskPrcNested = P00D82_n362WFTaskPrcNested[0];
				A366WFTaskEMail = P00D82_A366WFTaskEMail[0];
				A515WFTaskAmtRoles = P00D82_A515WFTaskAmtRoles[0];
				A516WFTaskAAOne = P00D82_A516WFTaskAAOne[0];
				n516WFTaskAAOne = P00D82_n516WFTaskAAOne[0];
				A355WFTaskDim = P00D82_A355WFTaskDim[0];
				n355WFTaskDim = P00D82_n355WFTaskDim[0];
				A367WFTaskCnt = P00D82_A367WFTaskCnt[0];
				n367WFTaskCnt = P00D82_n367WFTaskCnt[0];
				A368WFTaskCntData = P00D82_A368WFTaskCntData[0];
				n368WFTaskCntData = P00D82_n368WFTaskCntData[0];
				A323WFTaskEvnType = P00D82_A323WFTaskEvnType[0];
				A408WFTaskGatType = P00D82_A408WFTaskGatType[0];
				A400WFTaskHasAttEvn = P00D82_A400WFTaskHasAttEvn[0];
				A322WFTaskApp = P00D82_A322WFTaskApp[0];
				n322WFTaskApp = P00D82_n322WFTaskApp[0];
				A395WFTaskLopType = P00D82_A395WFTaskLopType[0];
				A405WFTaskEvnTarget = P00D82_A405WFTaskEvnTarget[0];
				A495WFTaskEvnTimType = P00D82_A495WFTaskEvnTimType[0];
				A512WFTaskTimUnt = P00D82_A512WFTaskTimUnt[0];
				A511WFTaskWrn = P00D82_A511WFTaskWrn[0];
				A510WFTaskDln = P00D82_A510WFTaskDln[0];
				A526WFTaskSbmCal = P00D82_A526WFTaskSbmCal[0];
				A432WFCalId = P00D82_A432WFCalId[0];
				n432WFCalId = P00D82_n432WFCalId[0];
				A491WFTaskCalId = P00D82_A491WFTaskCalId[0];
				n491WFTaskCalId = P00D82_n491WFTaskCalId[0];
				A432WFCalId = P00D82_A432WFCalId[0];
				n432WFCalId = P00D82_n432WFCalId[0];
				OV94WFTaskLopType = AV94WFTaskLopType;
				AV70WFTaskCls = A245WFTaskCls ;
				AV74WFTaskDead = A508WFTaskDead ;
				AV77WFTaskDlnData = A524WFTaskDlnData ;
				AV78WFTaskDlnIdData = A525WFTaskDlnIdData ;
				AV67WFTaskAutR = A509WFTaskAutRsgn ;
				AV61WFTaskAAPO = A513WFTaskAAPO ;
				AV64WFTaskAAPU = A517WFTaskAAPUsr ;
				AV63WFTaskAAPTP = A519WFTaskAAP ;
				AV62WFTaskAAPTask = A520WFTaskAAPTaskCod ;
				AV65WFTaskAAULW = A521WFTaskAAULW ;
				AV59WFTaskAAAtt = A522WFTaskAAA ;
				AV60WFTaskAAAttId = A523WFTaskAAAttId ;
				AV69WFTaskClb = A365WFTaskAloClb ;
				AV58WFSubPrcId = A363WFTaskPrcDefURN ;
				AV85WFTaskParentId = A394WFTaskParentId ;
				AV81WFTaskLoc = A507WFTaskLoc ;
				AV55WFPrcNes = A362WFTaskPrcNested ;
				AV79WFTaskEMail = A366WFTaskEMail ;
				AV39WFAmtRoles = A515WFTaskAmtRoles ;
				AV84WFTaskOne = A516WFTaskAAOne ;
				AV75WFTaskDim = A355WFTaskDim ;
				AV71WFTaskCnt = A367WFTaskCnt ;
				AV72WFTaskCntData = A368WFTaskCntData ;
				AV11WFTaskEvnType = A323WFTaskEvnType ;
				AV12WFTaskGatType = A408WFTaskGatType ;
				AV13WFTaskHasAttEvn = A400WFTaskHasAttEvn ;
				AV10WFTaskApp = A322WFTaskApp ;
				AV94WFTaskLopType = A395WFTaskLopType ;
				AV95WFTaskEvnTarget = A405WFTaskEvnTarget ;
				AV97WFTaskEvnTimType = A495WFTaskEvnTimType ;
				// Timing settings are copied only for tasks whose dead flag is "Y", or for class
				// "E" tasks with event type "TI". In every other case the unit, warning and
				// deadline amounts keep their initialized empty or zero values.
				if ( ( StringUtil.StrCmp(AV74WFTaskDead, "Y") == 0 ) || ( ( StringUtil.StrCmp(AV70WFTaskCls, "E") == 0 ) && ( StringUtil.StrCmp(AV11WFTaskEvnType, "TI") == 0 ) ) )
				{
					AV89WFTaskTUnt = A512WFTaskTimUnt ;
					AV90WFTaskWrn = A511WFTaskWrn ;
					AV76WFTaskDln = A510WFTaskDln ;
					AV87WFTaskSbmCal = A526WFTaskSbmCal ;
					// With the submit-calendar flag "Y", both the process calendar (AV42WFCalId)
					// and the task calendar are kept, so the instance check below can compare
					// them. Otherwise the calendar id is 0.
					if ( StringUtil.StrCmp(AV87WFTaskSbmCal, "Y") == 0 )
					{
						AV42WFCalId = A432WFCalId ;
						AV68WFTaskCalId = A491WFTaskCalId ;
					}
					else
					{
						AV68WFTaskCalId = 0 ;
					}
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(0);
			/* Using cursor P00D83 */
			pr_default.execute(1, new Object[] {AV44WFInsPrcId});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A242WFInsPrcId = P00D83_A242WFInsPrcId[0];
				A255WFInsPrcOwn = P00D83_A255WFInsPrcOwn[0];
				A352WFInsPrcSbp = P00D83_A352WFInsPrcSbp[0];
				A291WFInsPrcPty = P00D83_A291WFInsPrcPty[0];
				A441WFInsPrcCal = P00D83_A441WFInsPrcCal[0];
				OV46WFInsPrcO = AV46WFInsPrcO;
				AV46WFInsPrcO = A255WFInsPrcOwn ;
				AV36SubProcess = A352WFInsPrcSbp ;
				AV47WFInsPrcPty = A291WFInsPrcPty ;
				// The instance calendar replaces the task calendar only when the task calendar
				// equals the process calendar. Example: process calendar 3, task calendar 3,
				// instance calendar 7 gives 7, while task calendar 5 stays 5.
				if ( ( StringUtil.StrCmp(AV87WFTaskSbmCal, "Y") == 0 ) && ( AV42WFCalId == AV68WFTaskCalId ) )
				{
					AV68WFTaskCalId = A441WFInsPrcCal ;
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(1);
			// S131 runs before anything is written. It sets returnInSub when the task must wait
			// for other branches or when a gateway merge reused an existing item; in either case
			// no new item is inserted.
			S131 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// S111 runs only after the gate has passed. It fills AV35seconds and AV29pendUser,
			// which the deadline and assignment steps below read.
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// From here the row's column fields are filled. The start time is taken once and
			// reused as the base for every warning and deadline computed below.
			A242WFInsPrcId = AV44WFInsPrcId ;
			A257WFItemInit = DateTimeUtil.Now( context) ;
			A246WFItemEnd = DateTime.MinValue ;
			n246WFItemEnd = false ;
			A243WFPrcId = AV54WFPrcId ;
			A241WFTaskCod = AV73WFTaskCod ;
			A260WFItemWrn = "N" ;
			n260WFItemWrn = false ;
			A263WFItemDln = "N" ;
			n263WFItemDln = false ;
			// Role -1 stays unless a role assignment or a last-user lookup supplies a role.
			A250WFItemRolCod = -1 ;
			A500WFItemPty = AV47WFInsPrcPty ;
			A348WFItemPrvTask = AV31preTask ;
			n348WFItemPrvTask = false ;
			A343WFItemPrvItem = AV51WFItemPrvItem ;
			n343WFItemPrvItem = false ;
			A258WFItemStsAct = 1 ;
			// There are three ways to get a deadline, checked in order: a seconds override from
			// S111, a deadline taken from instance data, or calendar arithmetic using the task's
			// warning and deadline amounts.
			if ( StringUtil.StrCmp(AV74WFTaskDead, "Y") == 0 )
			{
				// Example: AV35seconds = 3600 with a start of 10:00 gives a deadline of 11:00, and
				// the warning time equals the start time. The long value is cast to int before
				// TAdd adds it.
				if ( AV35seconds > 0 )
				{
					A459WFItemWrnTime = A257WFItemInit ;
					n459WFItemWrnTime = false ;
					A460WFItemDlnTime = DateTimeUtil.TAdd( A257WFItemInit, (int)(AV35seconds)) ;
					n460WFItemDlnTime = false ;
				}
				else if ( StringUtil.StrCmp(AV77WFTaskDlnData, "Y") == 0 )
				{
					A459WFItemWrnTime = A257WFItemInit ;
					n459WFItemWrnTime = false ;
					GXt_dtime1 = A460WFItemDlnTime ;
					// The deadline comes from the instance's data entry named by
					// AV78WFTaskDlnIdData. The warning time is set to the start time.
					new pwfgetdlnfromdata(context ).execute(  AV44WFInsPrcId,  AV78WFTaskDlnIdData, out  GXt_dtime1) ;
					A460WFItemDlnTime = GXt_dtime1 ;
					n460WFItemDlnTime = false ;
				}
				else
				{
					GXt_dtime1 = A459WFItemWrnTime ;
					// Warning and deadline both start from the same start time, calendar and unit,
					// but use different amounts (AV90WFTaskWrn and AV76WFTaskDln).
					new pwfaddcalendartime(context ).execute(  AV68WFTaskCalId,  A257WFItemInit,  AV89WFTaskTUnt,  AV90WFTaskWrn, out  GXt_dtime1) ;
					A459WFItemWrnTime = GXt_dtime1 ;
					n459WFItemWrnTime = false ;
					GXt_dtime1 = A460WFItemDlnTime ;
					new pwfaddcalendartime(context ).execute(  AV68WFTaskCalId,  A257WFItemInit,  AV89WFTaskTUnt,  AV76WFTaskDln, out  GXt_dtime1) ;
					A460WFItemDlnTime = GXt_dtime1 ;
					n460WFItemDlnTime = false ;
				}
			}
			else
			{
				// Tasks without a deadline still get explicit MinValue times, each paired with a
				// false n flag that travels beside it into the insert.
				A459WFItemWrnTime = DateTime.MinValue ;
				n459WFItemWrnTime = false ;
				A460WFItemDlnTime = DateTime.MinValue ;
				n460WFItemDlnTime = false ;
			}
			// Only class "N" items go through user or role selection. Every other class is
			// assigned to "WFENGINE" with status "A".
			if ( StringUtil.StrCmp(AV70WFTaskCls, "N") == 0 )
			{
				// An explicit assignee given by the caller takes priority over every rule below.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92WFUsrCodToAssign)) )
				{
					// The prefix text comes from GetMessage, so it can be localized. The role
					// number is always read from the sixth character on; for example "ROLE:12"
					// gives Substring from position 6, which is "12", and Val turns it into 12.
					// This only lines up when the prefix starts the string.
					if ( StringUtil.StringSearch( AV92WFUsrCodToAssign, context.GetMessage( "ROLE:", ""), 1) > 0 )
					{
						A251WFStsCod = "R" ;
						A249WFItemUsrCod = "N/A" ;
						n249WFItemUsrCod = false ;
						A250WFItemRolCod = (int)(NumberUtil.Val( StringUtil.Substring( AV92WFUsrCodToAssign, 6, StringUtil.Len( AV92WFUsrCodToAssign)), ".")) ;
						A344WFItemRscAsgType = "R" ;
						n344WFItemRscAsgType = false ;
					}
					else
					{
						// Status becomes "A" with the caller's text as the user.
						// A344WFItemRscAsgType is not set on this path and keeps its initialized
						// value.
						A251WFStsCod = "A" ;
						A258WFItemStsAct = 1 ;
						A249WFItemUsrCod = AV92WFUsrCodToAssign ;
						n249WFItemUsrCod = false ;
					}
				}
				else
				{
					// A pending user recorded as a type "A" entry in S111 is the first fallback
					// when no explicit assignee was given.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29pendUser)) )
					{
						A251WFStsCod = "A" ;
						A258WFItemStsAct = 1 ;
						A249WFItemUsrCod = AV29pendUser ;
						n249WFItemUsrCod = false ;
					}
					// Each following rule runs only while A249WFItemUsrCod is still empty, so the
					// first rule that yields a user wins. This one uses the instance owner, but
					// not for subprocess instances. If cursor 1 found no row, AV46WFInsPrcO still
					// holds the non-empty "N/A" message set in initialize.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A249WFItemUsrCod)) && ( StringUtil.StrCmp(AV61WFTaskAAPO, "Y") == 0 ) && ( StringUtil.StrCmp(AV36SubProcess, "Y") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV46WFInsPrcO)) )
					{
						A251WFStsCod = "A" ;
						A258WFItemStsAct = 1 ;
						A249WFItemUsrCod = AV46WFInsPrcO ;
						n249WFItemUsrCod = false ;
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A249WFItemUsrCod)) && ( StringUtil.StrCmp(AV64WFTaskAAPU, "Y") == 0 ) )
					{
						GXt_char2 = AV91WFUsrCod ;
						// pwflstusract is asked about the previous task (AV31preTask) for this
						// instance and multi-instance index. A result of "N/A" means no user, and
						// the next rule is tried.
						new pwflstusract(context ).execute(  AV44WFInsPrcId,  AV31preTask,  AV93WFItemMIIndex, out  AV9WFRolCod, out  GXt_char2) ;
						AV91WFUsrCod = GXt_char2 ;
						if ( StringUtil.StrCmp(AV91WFUsrCod, "N/A") != 0 )
						{
							A251WFStsCod = "A" ;
							A258WFItemStsAct = 1 ;
							A249WFItemUsrCod = AV91WFUsrCod ;
							n249WFItemUsrCod = false ;
							A250WFItemRolCod = AV9WFRolCod ;
						}
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A249WFItemUsrCod)) && ( StringUtil.StrCmp(AV63WFTaskAAPTP, "Y") == 0 ) )
					{
						GXt_char2 = AV91WFUsrCod ;
						// Same lookup as above, but for the task configured in AV62WFTaskAAPTask.
						new pwflstusract(context ).execute(  AV44WFInsPrcId,  AV62WFTaskAAPTask,  AV93WFItemMIIndex, out  AV9WFRolCod, out  GXt_char2) ;
						AV91WFUsrCod = GXt_char2 ;
						if ( StringUtil.StrCmp(AV91WFUsrCod, "N/A") != 0 )
						{
							A251WFStsCod = "A" ;
							A258WFItemStsAct = 1 ;
							A249WFItemUsrCod = AV91WFUsrCod ;
							n249WFItemUsrCod = false ;
							A250WFItemRolCod = AV9WFRolCod ;
						}
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A249WFItemUsrCod)) && ( StringUtil.StrCmp(AV67WFTaskAutR, "Y") == 0 ) )
					{
						GXt_char2 = AV91WFUsrCod ;
						// Same lookup, this time for the task being created.
						new pwflstusract(context ).execute(  AV44WFInsPrcId,  AV73WFTaskCod,  AV93WFItemMIIndex, out  AV9WFRolCod, out  GXt_char2) ;
						AV91WFUsrCod = GXt_char2 ;
						if ( StringUtil.StrCmp(AV91WFUsrCod, "N/A") != 0 )
						{
							A251WFStsCod = "A" ;
							A258WFItemStsAct = 1 ;
							A249WFItemUsrCod = AV91WFUsrCod ;
							n249WFItemUsrCod = false ;
							A250WFItemRolCod = AV9WFRolCod ;
						}
					}
					// Applies only when the task has exactly one role and its one-user flag is
					// "Y". A user is taken only if the scan finds exactly one user for that role.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A249WFItemUsrCod)) && ( AV39WFAmtRoles == 1 ) && ( StringUtil.StrCmp(AV84WFTaskOne, "Y") == 0 ) )
					{
						AV91WFUsrCod = "" ;
						/* Using cursor P00D84 */
						pr_default.execute(2, new Object[] {AV54WFPrcId, AV73WFTaskCod});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A86WFRolCod = P00D84_A86WFRolCod[0];
							A241WFTaskCod = P00D84_A241WFTaskCod[0];
							A243WFPrcId = P00D84_A243WFPrcId[0];
							/* Using cursor P00D85 */
							pr_default.execute(3, new Object[] {A86WFRolCod});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A501WFUsrOut = P00D85_A501WFUsrOut[0];
								A80WFUsrCod = P00D85_A80WFUsrCod[0];
								A501WFUsrOut = P00D85_A501WFUsrOut[0];
								// The first user found is kept. A second one clears the choice and
								// leaves the inner loop. Example: users U1 alone gives U1; U1 then
								// U2 gives an empty result, and the later rules are tried. The
								// outer cursor still moves on to any further role rows.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV91WFUsrCod)) )
								{
									AV91WFUsrCod = A80WFUsrCod ;
								}
								else
								{
									AV91WFUsrCod = "" ;
									if (true) break;
								}
								pr_default.readNext(3);
							}
							pr_default.close(3);
							pr_default.readNext(2);
						}
						pr_default.close(2);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91WFUsrCod)) )
						{
							A251WFStsCod = "A" ;
							A258WFItemStsAct = 1 ;
							A249WFItemUsrCod = AV91WFUsrCod ;
							n249WFItemUsrCod = false ;
						}
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A249WFItemUsrCod)) && ( StringUtil.StrCmp(AV59WFTaskAAAtt, "Y") == 0 ) )
					{
						GXt_char2 = AV91WFUsrCod ;
						// User taken from the instance data entry named by AV60WFTaskAAAttId.
						// "N/A" means none.
						new pwfgetusrfromdata(context ).execute(  AV44WFInsPrcId,  AV60WFTaskAAAttId,  AV93WFItemMIIndex, out  GXt_char2) ;
						AV91WFUsrCod = GXt_char2 ;
						if ( StringUtil.StrCmp(AV91WFUsrCod, "N/A") != 0 )
						{
							A251WFStsCod = "A" ;
							A258WFItemStsAct = 1 ;
							A249WFItemUsrCod = AV91WFUsrCod ;
							n249WFItemUsrCod = false ;
						}
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A249WFItemUsrCod)) && ( StringUtil.StrCmp(AV65WFTaskAAULW, "Y") == 0 ) )
					{
						GXt_char2 = AV91WFUsrCod ;
						// User chosen by pwfgetusrlowwrkload for this process, task and instance.
						// "N/A" means none.
						new pwfgetusrlowwrkload(context ).execute(  AV54WFPrcId,  AV73WFTaskCod,  AV44WFInsPrcId, out  GXt_char2) ;
						AV91WFUsrCod = GXt_char2 ;
						if ( StringUtil.StrCmp(AV91WFUsrCod, "N/A") != 0 )
						{
							A251WFStsCod = "A" ;
							A258WFItemStsAct = 1 ;
							A249WFItemUsrCod = AV91WFUsrCod ;
							n249WFItemUsrCod = false ;
						}
					}
					// When every rule fails, the item goes to status "R" with user "N/A" and
					// assignment type "N". Any user found instead gives assignment type "U".
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A249WFItemUsrCod)) )
					{
						A251WFStsCod = "R" ;
						A258WFItemStsAct = 1 ;
						A249WFItemUsrCod = "N/A" ;
						n249WFItemUsrCod = false ;
						A344WFItemRscAsgType = "N" ;
						n344WFItemRscAsgType = false ;
					}
					else
					{
						A344WFItemRscAsgType = "U" ;
						n344WFItemRscAsgType = false ;
					}
				}
			}
			else
			{
				A251WFStsCod = "A" ;
				A258WFItemStsAct = 1 ;
				A249WFItemUsrCod = "WFENGINE" ;
				n249WFItemUsrCod = false ;
			}
			// Copy of the status taken before the loop and event-target steps below can change it
			// to "P".
			AV57WFStsCod = A251WFStsCod ;
			// A task with a parent id takes its parent item from S151, which bases it on the
			// previous item.
			if ( AV85WFTaskParentId > 0 )
			{
				S151 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				A399WFItemParentId = AV50WFItemParentId ;
				n399WFItemParentId = false ;
			}
			// An event-target task points back at the previous item and is stored with status "P".
			if ( AV95WFTaskEvnTarget > 0 )
			{
				A401WFItemEvnTarget = AV51WFItemPrvItem ;
				n401WFItemEvnTarget = false ;
				A251WFStsCod = "P" ;
			}
			// AV94WFTaskLopType starts as "N" in initialize, so loop handling is skipped when
			// cursor 0 found no row. An index above 0 makes this item one member of a group whose
			// id comes from S161, and its previous-item link is set to 0.
			if ( StringUtil.StrCmp(AV94WFTaskLopType, "N") != 0 )
			{
				if ( AV93WFItemMIIndex > 0 )
				{
					A342WFItemMIIndex = AV93WFItemMIIndex ;
					n342WFItemMIIndex = false ;
					S161 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
					A356WFItemMIGrpId = AV49WFItemMIGrpId ;
					n356WFItemMIGrpId = false ;
					A343WFItemPrvItem = 0 ;
					n343WFItemPrvItem = false ;
				}
				else
				{
					// Index 0 on a looping task makes this row the group item itself, with the
					// group flag 1 and status "P".
					A418WFItemMIIsGrp = 1 ;
					n418WFItemMIIsGrp = false ;
					A251WFStsCod = "P" ;
				}
			}
			// Process id and task code are set again because the cursor reads in S131, S151 and
			// the role scan overwrite A243WFPrcId and A241WFTaskCod with other rows' values before
			// the insert below.
			A243WFPrcId = AV54WFPrcId ;
			A241WFTaskCod = AV73WFTaskCod ;
			/*
				INSERT RECORD ON TABLE WFWRKITEMS

			 */
			pr_default.execute(4, new Object[] {A242WFInsPrcId, 
			A258WFItemStsAct, 
			A251WFStsCod, 
			n344WFItemRscAsgType, 
			A344WFItemRscAsgType, 
			n249WFItemUsrCod, 
			A249WFItemUsrCod, 
			A250WFItemRolCod, 
			A241WFTaskCod, 
			A257WFItemInit, 
			n246WFItemEnd, 
			A246WFItemEnd, 
			n260WFItemWrn, 
			A260WFItemWrn, 
			n263WFItemDln, 
			A263WFItemDln, 
			n459WFItemWrnTime, 
			A459WFItemWrnTime, 
			n460WFItemDlnTime, 
			A460WFItemDlnTime, 
			n348WFItemPrvTask, 
			A348WFItemPrvTask, 
			A500WFItemPty, 
			n343WFItemPrvItem, 
			A343WFItemPrvItem, 
			n342WFItemMIIndex, 
			A342WFItemMIIndex, 
			n356WFItemMIGrpId, 
			A356WFItemMIGrpId, 
			n418WFItemMIIsGrp, 
			A418WFItemMIIsGrp, 
			n399WFItemParentId, 
			A399WFItemParentId, 
			n401WFItemEvnTarget, 
			A401WFItemEvnTarget, 
			A243WFPrcId});
			// Cursor 4 has no output buffers. Its status is still read after cursor 5 has run, to
			// decide the error fields.
			pr_default.close(4);
			/* Using cursor P00D87 */
			pr_default.execute(5);
			A81WFItemId = P00D87_A81WFItemId[0] ;
			n81WFItemId = P00D87_n81WFItemId[0] ;
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
			// Status 1 on the insert cursor sets Gx_err to 1 with the "GXM_noupdate" message; any
			// other status clears both.
			if ( ((pr_default.getStatus(4) == 1)) )
			{
				context.Gx_err = 1 ;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0 ;
				Gx_emsg = "" ;
			}
			AV48WFItemId = A81WFItemId ;
			// For class "E" timer items, the deadline amount is recomputed from a numeric
			// expression evaluated for this item, then applied to the stored row with the calendar
			// and unit loaded at the start.
			if ( ( StringUtil.StrCmp(AV70WFTaskCls, "E") == 0 ) && ( StringUtil.StrCmp(AV11WFTaskEvnType, "TI") == 0 ) )
			{
				new pwfcallnumexpression(context ).execute( ref  AV10WFTaskApp, ref  AV54WFPrcId, ref  AV44WFInsPrcId, ref  AV48WFItemId, ref  AV37t) ;
				// AV37t is a whole number. Example: 48 becomes the amount 48 in the task's time
				// unit, added to the item's start time.
				AV76WFTaskDln = (decimal)(AV37t) ;
				/* Using cursor P00D88 */
				pr_default.execute(6, new Object[] {AV48WFItemId});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A81WFItemId = P00D88_A81WFItemId[0] ;
					n81WFItemId = P00D88_n81WFItemId[0] ;
					A257WFItemInit = P00D88_A257WFItemInit[0] ;
					A460WFItemDlnTime = P00D88_A460WFItemDlnTime[0] ;
					n460WFItemDlnTime = P00D88_n460WFItemDlnTime[0] ;
					GXt_dtime1 = AV96WFItemDlnTime ;
					new pwfaddcalendartime(context ).execute(  AV68WFTaskCalId,  A257WFItemInit,  AV89WFTaskTUnt,  AV76WFTaskDln, out  GXt_dtime1) ;
					AV96WFItemDlnTime = GXt_dtime1 ;
					A460WFItemDlnTime = AV96WFItemDlnTime ;
					n460WFItemDlnTime = false ;
					// Cursor 7 writes the new deadline back to the item just created, matched by
					// its id.
					pr_default.execute(7, new Object[] {n460WFItemDlnTime, A460WFItemDlnTime, n81WFItemId, A81WFItemId});
					pr_default.close(7);
					dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					break;
				}
				pr_default.close(6);
				// When the timer targets another item and has a time type, the previous item's
				// warning time (type "W") or deadline (type "D") is set to this timer's deadline.
				// Any other type leaves both times as read.
				if ( ( AV95WFTaskEvnTarget > 0 ) && ( StringUtil.StrCmp(AV97WFTaskEvnTimType, "") != 0 ) )
				{
					/* Using cursor P00D810 */
					pr_default.execute(8, new Object[] {AV51WFItemPrvItem});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A81WFItemId = P00D810_A81WFItemId[0] ;
						n81WFItemId = P00D810_n81WFItemId[0] ;
						A459WFItemWrnTime = P00D810_A459WFItemWrnTime[0] ;
						n459WFItemWrnTime = P00D810_n459WFItemWrnTime[0] ;
						A460WFItemDlnTime = P00D810_A460WFItemDlnTime[0] ;
						n460WFItemDlnTime = P00D810_n460WFItemDlnTime[0] ;
						if ( StringUtil.StrCmp(AV97WFTaskEvnTimType, "W") == 0 )
						{
							A459WFItemWrnTime = AV96WFItemDlnTime ;
							n459WFItemWrnTime = false ;
						}
						if ( StringUtil.StrCmp(AV97WFTaskEvnTimType, "D") == 0 )
						{
							A460WFItemDlnTime = AV96WFItemDlnTime ;
							n460WFItemDlnTime = false ;
						}
						pr_default.execute(9, new Object[] {n459WFItemWrnTime, A459WFItemWrnTime, n460WFItemDlnTime, A460WFItemDlnTime, n81WFItemId, A81WFItemId});
						pr_default.close(9);
						dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						break;
					}
					pr_default.close(8);
				}
			}
			// Classes "E", "G" and "D" skip these calls. Class "N" items also update the work list
			// and may send a notification, and every remaining class fires the new-item event.
			if ( ( StringUtil.StrCmp(AV70WFTaskCls, "E") != 0 ) && ( StringUtil.StrCmp(AV70WFTaskCls, "G") != 0 ) && ( StringUtil.StrCmp(AV70WFTaskCls, "D") != 0 ) )
			{
				if ( StringUtil.StrCmp(AV70WFTaskCls, "N") == 0 )
				{
					new pwfupdwrklstitem(context ).execute(  AV48WFItemId) ;
					S121 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
				new pwffirenewwievent(context ).execute(  AV48WFItemId) ;
			}
			// Records the gateway incoming link for the new item. S141 does nothing for classes
			// other than "G".
			S141 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			S171 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// Reads every per-instance entry for this instance and task. Type "D" gives a seconds
		/// override parsed from text (for example "90" gives 90), and type "A" gives a pending
		/// user. A later row of the same type overrides an earlier one.
		/// </summary>
		protected void S111()
		{
			/* 'CHECK INS TASK' Routine */
			AV35seconds = 0 ;
			AV29pendUser = "" ;
			/* Using cursor P00D812 */
			pr_default.execute(10, new Object[] {AV44WFInsPrcId, AV73WFTaskCod});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A503WFITTaskCod = P00D812_A503WFITTaskCod[0] ;
				A502WFITInsPrcId = P00D812_A502WFITInsPrcId[0] ;
				A504WFITType = P00D812_A504WFITType[0] ;
				A505WFITItem = P00D812_A505WFITItem[0] ;
				if ( StringUtil.StrCmp(A504WFITType, "D") == 0 )
				{
					AV35seconds = (long)(NumberUtil.Val( A505WFITItem, ".")) ;
				}
				else if ( StringUtil.StrCmp(A504WFITType, "A") == 0 )
				{
					AV29pendUser = A505WFITItem ;
				}
				// Each entry is passed by its key (instance, task, type) to cursor 11 right after
				// being read, and the table is then marked updated in the cache.
				pr_default.execute(11, new Object[] {A502WFITInsPrcId, A503WFITTaskCod, A504WFITType});
				pr_default.close(11);
				dsDefault.SmartCacheProvider.SetUpdated("WFInsTask") ;
				pr_default.readNext(10);
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Sends a new-item notification only when the task's e-mail flag is "Y"; it runs after the
		/// work list update.
		/// </summary>
		protected void S121()
		{
			/* 'NOTIFY' Routine */
			if ( StringUtil.StrCmp(AV79WFTaskEMail, "Y") == 0 )
			{
				new pwfnotifynewworkitem(context ).execute(  AV48WFItemId) ;
			}
		}

		/// <summary>
		/// Decides whether a new item should be created at all. A gateway can merge into an
		/// existing item, and other tasks can wait for predecessors, call pwfchloopcond, or skip
		/// predecessors first.
		/// </summary>
		protected void S131()
		{
			/* 'PREVIOUS TASK STATUS' Routine */
			if ( StringUtil.StrCmp(AV70WFTaskCls, "G") == 0 )
			{
				GXt_int3 = AV8multipleIncomings ;
				// A merge is tried only when the gateway has multiple incomings (result 1) and its
				// type is not "X".
				new pwfinthasmulincomings(context ).execute(  AV54WFPrcId,  AV73WFTaskCod, out  GXt_int3) ;
				AV8multipleIncomings = GXt_int3 ;
				if ( AV8multipleIncomings == 1 )
				{
					if ( StringUtil.StrCmp(AV12WFTaskGatType, "X") != 0 )
					{
						AV14anotherActive = 0 ;
						/* Using cursor P00D814 */
						pr_default.execute(12, new Object[] {AV44WFInsPrcId, AV73WFTaskCod});
						// Each row that cursor 12 returns for this instance and task is written
						// back through cursor 13, whether or not it matched.
						while ( (pr_default.getStatus(12) != 101) )
						{
							A258WFItemStsAct = P00D814_A258WFItemStsAct[0] ;
							A241WFTaskCod = P00D814_A241WFTaskCod[0] ;
							A242WFInsPrcId = P00D814_A242WFInsPrcId[0] ;
							A399WFItemParentId = P00D814_A399WFItemParentId[0] ;
							n399WFItemParentId = P00D814_n399WFItemParentId[0] ;
							A343WFItemPrvItem = P00D814_A343WFItemPrvItem[0] ;
							n343WFItemPrvItem = P00D814_n343WFItemPrvItem[0] ;
							A81WFItemId = P00D814_A81WFItemId[0] ;
							n81WFItemId = P00D814_n81WFItemId[0] ;
							if ( A399WFItemParentId > 0 )
							{
								// The previous item's parent is looked up only for rows that have
								// a parent. AV56WFPrvItemParentId keeps its last value, starting
								// at 0, for other rows.
								GXt_int4 = AV56WFPrvItemParentId ;
								new pwfgetparentworkitem(context ).execute(  AV51WFItemPrvItem, out  GXt_int4) ;
								AV56WFPrvItemParentId = GXt_int4 ;
							}
							// A row matches when it has no parent or shares the previous item's
							// parent. Example: a row parent of 40 with a previous-item parent of
							// 40 matches, but 41 does not. A matching row gets the previous item
							// as its link.
							if ( ( A399WFItemParentId == 0 ) || ( A399WFItemParentId == AV56WFPrvItemParentId ) )
							{
								A343WFItemPrvItem = AV51WFItemPrvItem ;
								n343WFItemPrvItem = false ;
								AV14anotherActive = 1 ;
							}
							pr_default.execute(13, new Object[] {n343WFItemPrvItem, A343WFItemPrvItem, n81WFItemId, A81WFItemId});
							pr_default.close(13);
							dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
							pr_default.readNext(12);
						}
						pr_default.close(12);
						if ( AV14anotherActive == 1 )
						{
							// After the scan, A81WFItemId holds the last row cursor 12 returned.
							// That id becomes the output, and S141 records the incoming link
							// against it.
							AV48WFItemId = A81WFItemId ;
							S141 ();
							if (returnInSub) return;
							// Setting returnInSub makes executePrivate clean up and return without
							// inserting a new item.
							returnInSub = true;
							if (true) return;
						}
					}
				}
			}
			else
			{
				/* Using cursor P00D816 */
				pr_default.execute(14, new Object[] {AV54WFPrcId, AV73WFTaskCod});
				// Only the first row of cursor 14 is used. If it has no row, AV53WFNetPre and
				// AV80WFTaskLA keep their empty values, and neither the wait nor the loop branch
				// below runs.
				while ( (pr_default.getStatus(14) != 101) )
				{
					A333WFNetTaskCod = P00D816_A333WFNetTaskCod[0] ;
					A332WFNetPrcId = P00D816_A332WFNetPrcId[0] ;
					A506WFNetPrePty = P00D816_A506WFNetPrePty[0] ;
					A514WFTaskLevAsd = P00D816_A514WFTaskLevAsd[0] ;
					n514WFTaskLevAsd = P00D816_n514WFTaskLevAsd[0] ;
					A514WFTaskLevAsd = P00D816_A514WFTaskLevAsd[0] ;
					n514WFTaskLevAsd = P00D816_n514WFTaskLevAsd[0] ;
					AV53WFNetPre = A506WFNetPrePty ;
					// For precedence "A", callWait becomes "Y" when cursor 15 finds any row for
					// the previous task, and "N" otherwise. AV109GXLvl668 records whether a row
					// was seen.
					if ( StringUtil.StrCmp(AV53WFNetPre, "A") == 0 )
					{
						AV109GXLvl668 = 0 ;
						/* Using cursor P00D817 */
						pr_default.execute(15, new Object[] {AV54WFPrcId, AV31preTask, A332WFNetPrcId, A333WFNetTaskCod});
						while ( (pr_default.getStatus(15) != 101) )
						{
							A498WFNPTaskCod = P00D817_A498WFNPTaskCod[0] ;
							A499WFNPPrcId = P00D817_A499WFNPPrcId[0] ;
							A575WFNPPty = P00D817_A575WFNPPty[0] ;
							AV109GXLvl668 = 1 ;
							AV15callWait = "Y" ;
							pr_default.readNext(15);
						}
						pr_default.close(15);
						if ( AV109GXLvl668 == 0 )
						{
							AV15callWait = "N" ;
						}
					}
					AV80WFTaskLA = A514WFTaskLevAsd ;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(14);
				if ( StringUtil.StrCmp(AV15callWait, "Y") == 0 )
				{
					GXt_char2 = AV38Wait ;
					// A "Y" from pwfwaitfortasks stops creation through returnInSub, so the item
					// is made later by another call.
					new pwfwaitfortasks(context ).execute( ref  AV31preTask, ref  AV54WFPrcId, ref  AV73WFTaskCod, ref  AV44WFInsPrcId, ref  GXt_char2) ;
					AV38Wait = GXt_char2 ;
					if ( StringUtil.StrCmp(AV38Wait, "Y") == 0 )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				else
				{
					// For precedence "O" with the AV80WFTaskLA flag "Y", a loop result of "N" from
					// pwfchloopcond makes pwfskippredecessors run for the previous task before the
					// item is created.
					if ( ( StringUtil.StrCmp(AV53WFNetPre, "O") == 0 ) && ( StringUtil.StrCmp(AV80WFTaskLA, "Y") == 0 ) )
					{
						GXt_char2 = AV25loop ;
						new pwfchloopcond(context ).execute( ref  AV54WFPrcId, ref  AV73WFTaskCod, ref  GXt_char2) ;
						AV25loop = GXt_char2 ;
						if ( StringUtil.StrCmp(AV25loop, "N") == 0 )
						{
							new pwfskippredecessors(context ).execute( ref  AV54WFPrcId, ref  AV73WFTaskCod, ref  AV44WFInsPrcId, ref  AV31preTask) ;
						}
					}
				}
			}
		}

		/// <summary>
		/// Works out the new item's parent from the previous item. If that item is a class "G"
		/// gateway with exclusive type "E", or a class "D" task, it becomes the parent itself;
		/// otherwise its own parent is inherited. Example: previous item 55 of class "D" gives 55,
		/// while class "N" with parent 30 gives 30.
		/// </summary>
		protected void S151()
		{
			/* 'PARENT TASK' Routine */
			/* Using cursor P00D818 */
			pr_default.execute(16, new Object[] {AV51WFItemPrvItem});
			// If the previous item is not found, AV50WFItemParentId keeps its current value, which
			// is 0 on a fresh instance.
			while ( (pr_default.getStatus(16) != 101) )
			{
				A243WFPrcId = P00D818_A243WFPrcId[0] ;
				A241WFTaskCod = P00D818_A241WFTaskCod[0] ;
				A81WFItemId = P00D818_A81WFItemId[0] ;
				n81WFItemId = P00D818_n81WFItemId[0] ;
				A409WFTaskGatExcType = P00D818_A409WFTaskGatExcType[0] ;
				A245WFTaskCls = P00D818_A245WFTaskCls[0] ;
				A399WFItemParentId = P00D818_A399WFItemParentId[0] ;
				n399WFItemParentId = P00D818_n399WFItemParentId[0] ;
				A409WFTaskGatExcType = P00D818_A409WFTaskGatExcType[0] ;
				A245WFTaskCls = P00D818_A245WFTaskCls[0] ;
				if ( ( StringUtil.StrCmp(A245WFTaskCls, "G") == 0 ) && ( StringUtil.StrCmp(A409WFTaskGatExcType, "E") == 0 ) )
				{
					AV50WFItemParentId = A81WFItemId ;
				}
				else if ( StringUtil.StrCmp(A245WFTaskCls, "D") == 0 )
				{
					AV50WFItemParentId = A81WFItemId ;
				}
				else
				{
					AV50WFItemParentId = A399WFItemParentId ;
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Finds the multi-instance group id: the previous item's group id when it is above 0,
		/// otherwise the previous item's own id. Example: previous item 70 with group 0 gives 70,
		/// and with group 65 gives 65.
		/// </summary>
		protected void S161()
		{
			/* 'MI GROUP' Routine */
			/* Using cursor P00D819 */
			pr_default.execute(17, new Object[] {AV51WFItemPrvItem});
			while ( (pr_default.getStatus(17) != 101) )
			{
				A81WFItemId = P00D819_A81WFItemId[0] ;
				n81WFItemId = P00D819_n81WFItemId[0] ;
				A356WFItemMIGrpId = P00D819_A356WFItemMIGrpId[0] ;
				n356WFItemMIGrpId = P00D819_n356WFItemMIGrpId[0] ;
				if ( A356WFItemMIGrpId > 0 )
				{
					AV49WFItemMIGrpId = A356WFItemMIGrpId ;
				}
				else
				{
					AV49WFItemMIGrpId = A81WFItemId ;
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(17);
		}

		/// <summary>
		/// For gateways only, cursor 18 writes the pair of this item id and the incoming previous
		/// item. Status 1 sets the "GXM_noupdate" error fields. It is called either from the S131
		/// merge path or after the new item is inserted.
		/// </summary>
		protected void S141()
		{
			if ( StringUtil.StrCmp(AV70WFTaskCls, "G") == 0 )
			{
				A81WFItemId = AV48WFItemId ;
				n81WFItemId = false ;
				A528WFIncItemId = AV51WFItemPrvItem ;
				pr_default.execute(18, new Object[] {n81WFItemId, A81WFItemId, A528WFIncItemId});
				pr_default.close(18);
				dsDefault.SmartCacheProvider.SetUpdated("WFIncomings") ;
				if ( ((pr_default.getStatus(18) == 1)) )
				{
					context.Gx_err = 1 ;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0 ;
					Gx_emsg = "" ;
				}
			}
		}

		/// <summary>
		/// Attached events are created only for tasks flagged with them and only for items that are
		/// not multi-instance members (index 0).
		/// </summary>
		protected void S171()
		{
			/* 'CREATE ATTACHED WI' Routine */
			if ( ( AV13WFTaskHasAttEvn == 1 ) && ( AV93WFItemMIIndex == 0 ) )
			{
				/* Using cursor P00D821 */
				pr_default.execute(19, new Object[] {AV48WFItemId});
				while ( (pr_default.getStatus(19) != 101) )
				{
					A258WFItemStsAct = P00D821_A258WFItemStsAct[0] ;
					A81WFItemId = P00D821_A81WFItemId[0] ;
					n81WFItemId = P00D821_n81WFItemId[0] ;
					// The only call that can set AV43WFError after executePrivate resets it; it
					// runs for the first row cursor 19 returns for the new item.
					new pwfcreateattachedevents(context ).execute(  AV54WFPrcId,  AV73WFTaskCod,  AV44WFInsPrcId,  AV48WFItemId, out  AV43WFError) ;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(19);
			}
		}

		/// <summary>
		/// Runs on every exit of executePrivate. Connections are closed only by the standalone
		/// instance (IsMain true), and exitApplication is called in both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Allocates a one-element buffer for each cursor column; each read fills element 0, which
		/// the loops then copy into the A fields. The outer array passed to DataStoreProvider is
		/// indexed by cursor number (0 to 19), and cursors that return no columns get empty
		/// entries.
		/// </summary>
		public override void initialize( )
		{
			AV70WFTaskCls = "";
			scmdbuf = "";
			P00D82_A241WFTaskCod = new short[1] ;
			P00D82_A243WFPrcId = new int[1] ;
			P00D82_A245WFTaskCls = new string[] {""} ;
			P00D82_A508WFTaskDead = new string[] {""} ;
			P00D82_A524WFTaskDlnData = new string[] {""} ;
			P00D82_n524WFTaskDlnData = new bool[] {false} ;
			P00D82_A525WFTaskDlnIdData = new string[] {""} ;
			P00D82_n525WFTaskDlnIdData = new bool[] {false} ;
			P00D82_A509WFTaskAutRsgn = new string[] {""} ;
			P00D82_A513WFTaskAAPO = new string[] {""} ;
			P00D82_n513WFTaskAAPO = new bool[] {false} ;
			P00D82_A517WFTaskAAPUsr = new string[] {""} ;
			P00D82_n517WFTaskAAPUsr = new bool[] {false} ;
			P00D82_A519WFTaskAAP = new string[] {""} ;
			P00D82_n519WFTaskAAP = new bool[] {false} ;
			P00D82_A520WFTaskAAPTaskCod = new short[1] ;
			P00D82_n520WFTaskAAPTaskCod = new bool[] {false} ;
			P00D82_A521WFTaskAAULW = new string[] {""} ;
			P00D82_n521WFTaskAAULW = new bool[] {false} ;
			P00D82_A522WFTaskAAA = new string[] {""} ;
			P00D82_n522WFTaskAAA = new bool[] {false} ;
			P00D82_A523WFTaskAAAttId = new string[] {""} ;
			P00D82_n523WFTaskAAAttId = new bool[] {false} ;
			P00D82_A365WFTaskAloClb = new string[] {""} ;
			P00D82_A363WFTaskPrcDefURN = new short[1] ;
			P00D82_A394WFTaskParentId = new short[1] ;
			P00D82_A507WFTaskLoc = new string[] {""} ;
			P00D82_n507WFTaskLoc = new bool[] {false} ;
			P00D82_A362WFTaskPrcNested = new string[] {""} ;
			P00D82_n362WFTaskPrcNested = new bool[] {false} ;
			P00D82_A366WFTaskEMail = new string[] {""} ;
			P00D82_A515WFTaskAmtRoles = new short[1] ;
			P00D82_A516WFTaskAAOne = new string[] {""} ;
			P00D82_n516WFTaskAAOne = new bool[] {false} ;
			P00D82_A355WFTaskDim = new short[1] ;
			P00D82_n355WFTaskDim = new bool[] {false} ;
			P00D82_A367WFTaskCnt = new short[1] ;
			P00D82_n367WFTaskCnt = new bool[] {false} ;
			P00D82_A368WFTaskCntData = new string[] {""} ;
			P00D82_n368WFTaskCntData = new bool[] {false} ;
			P00D82_A323WFTaskEvnType = new string[] {""} ;
			P00D82_A408WFTaskGatType = new string[] {""} ;
			P00D82_A400WFTaskHasAttEvn = new short[1] ;
			P00D82_A322WFTaskApp = new string[] {""} ;
			P00D82_n322WFTaskApp = new bool[] {false} ;
			P00D82_A395WFTaskLopType = new string[] {""} ;
			P00D82_A405WFTaskEvnTarget = new short[1] ;
			P00D82_A495WFTaskEvnTimType = new string[] {""} ;
			P00D82_A512WFTaskTimUnt = new string[] {""} ;
			P00D82_A511WFTaskWrn = new decimal[1] ;
			P00D82_A510WFTaskDln = new decimal[1] ;
			P00D82_A526WFTaskSbmCal = new string[] {""} ;
			P00D82_A432WFCalId = new short[1] ;
			P00D82_n432WFCalId = new bool[] {false} ;
			P00D82_A491WFTaskCalId = new short[1] ;
			P00D82_n491WFTaskCalId = new bool[] {false} ;
			A245WFTaskCls = "";
			A508WFTaskDead = "";
			A524WFTaskDlnData = "";
			A525WFTaskDlnIdData = "";
			A509WFTaskAutRsgn = "";
			A513WFTaskAAPO = "";
			A517WFTaskAAPUsr = "";
			A519WFTaskAAP = "";
			A521WFTaskAAULW = "";
			A522WFTaskAAA = "";
			A523WFTaskAAAttId = "";
			A365WFTaskAloClb = "";
			A507WFTaskLoc = "";
			A362WFTaskPrcNested = "";
			A366WFTaskEMail = "";
			A516WFTaskAAOne = "";
			A368WFTaskCntData = "";
			A323WFTaskEvnType = "";
			A408WFTaskGatType = "";
			A322WFTaskApp = "";
			A395WFTaskLopType = "";
			A495WFTaskEvnTimType = "";
			A512WFTaskTimUnt = "";
			A526WFTaskSbmCal = "";
			OV94WFTaskLopType = "";
			// Starting at "N" keeps loop handling off unless cursor 0 supplies another loop type.
			AV94WFTaskLopType = "N";
			AV74WFTaskDead = "";
			AV77WFTaskDlnData = "";
			AV78WFTaskDlnIdData = "";
			AV67WFTaskAutR = "";
			AV61WFTaskAAPO = "";
			AV64WFTaskAAPU = "";
			AV63WFTaskAAPTP = "";
			AV65WFTaskAAULW = "";
			AV59WFTaskAAAtt = "";
			AV60WFTaskAAAttId = "";
			AV69WFTaskClb = "";
			AV81WFTaskLoc = "";
			AV55WFPrcNes = "";
			AV79WFTaskEMail = "";
			AV84WFTaskOne = "";
			AV72WFTaskCntData = "";
			AV11WFTaskEvnType = "";
			AV12WFTaskGatType = "";
			AV10WFTaskApp = "";
			AV97WFTaskEvnTimType = "";
			AV89WFTaskTUnt = "";
			AV87WFTaskSbmCal = "";
			P00D83_A242WFInsPrcId = new long[1] ;
			P00D83_A255WFInsPrcOwn = new string[] {""} ;
			P00D83_A352WFInsPrcSbp = new string[] {""} ;
			P00D83_A291WFInsPrcPty = new short[1] ;
			P00D83_A441WFInsPrcCal = new short[1] ;
			A255WFInsPrcOwn = "";
			A352WFInsPrcSbp = "";
			OV46WFInsPrcO = "";
			// Needs a context, so initialize can run only after a constructor has set one.
			AV46WFInsPrcO = context.GetMessage( "N/A", "");
			AV36SubProcess = "";
			A257WFItemInit = (DateTime)(DateTime.MinValue);
			A246WFItemEnd = (DateTime)(DateTime.MinValue);
			A260WFItemWrn = "";
			A263WFItemDln = "";
			A459WFItemWrnTime = (DateTime)(DateTime.MinValue);
			A460WFItemDlnTime = (DateTime)(DateTime.MinValue);
			A251WFStsCod = "";
			A249WFItemUsrCod = "";
			A344WFItemRscAsgType = "";
			AV29pendUser = "";
			AV91WFUsrCod = "";
			P00D84_A86WFRolCod = new int[1] ;
			P00D84_A241WFTaskCod = new short[1] ;
			P00D84_A243WFPrcId = new int[1] ;
			P00D85_A86WFRolCod = new int[1] ;
			P00D85_A501WFUsrOut = new short[1] ;
			P00D85_A80WFUsrCod = new string[] {""} ;
			A80WFUsrCod = "";
			AV57WFStsCod = "";
			P00D87_A81WFItemId = new long[1] ;
			P00D87_n81WFItemId = new bool[] {false} ;
			Gx_emsg = "";
			P00D88_A81WFItemId = new long[1] ;
			P00D88_n81WFItemId = new bool[] {false} ;
			P00D88_A257WFItemInit = new DateTime[] {DateTime.MinValue} ;
			P00D88_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
			P00D88_n460WFItemDlnTime = new bool[] {false} ;
			AV96WFItemDlnTime = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			P00D810_A81WFItemId = new long[1] ;
			P00D810_n81WFItemId = new bool[] {false} ;
			P00D810_A459WFItemWrnTime = new DateTime[] {DateTime.MinValue} ;
			P00D810_n459WFItemWrnTime = new bool[] {false} ;
			P00D810_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
			P00D810_n460WFItemDlnTime = new bool[] {false} ;
			P00D812_A503WFITTaskCod = new short[1] ;
			P00D812_A502WFITInsPrcId = new long[1] ;
			P00D812_A504WFITType = new string[] {""} ;
			P00D812_A505WFITItem = new string[] {""} ;
			A504WFITType = "";
			A505WFITItem = "";
			P00D814_A258WFItemStsAct = new short[1] ;
			P00D814_A241WFTaskCod = new short[1] ;
			P00D814_A242WFInsPrcId = new long[1] ;
			P00D814_A399WFItemParentId = new long[1] ;
			P00D814_n399WFItemParentId = new bool[] {false} ;
			P00D814_A343WFItemPrvItem = new long[1] ;
			P00D814_n343WFItemPrvItem = new bool[] {false} ;
			P00D814_A81WFItemId = new long[1] ;
			P00D814_n81WFItemId = new bool[] {false} ;
			P00D816_A333WFNetTaskCod = new short[1] ;
			P00D816_A332WFNetPrcId = new int[1] ;
			P00D816_A506WFNetPrePty = new string[] {""} ;
			P00D816_A514WFTaskLevAsd = new string[] {""} ;
			P00D816_n514WFTaskLevAsd = new bool[] {false} ;
			A506WFNetPrePty = "";
			A514WFTaskLevAsd = "";
			AV53WFNetPre = "";
			P00D817_A332WFNetPrcId = new int[1] ;
			P00D817_A333WFNetTaskCod = new short[1] ;
			P00D817_A498WFNPTaskCod = new short[1] ;
			P00D817_A499WFNPPrcId = new int[1] ;
			P00D817_A575WFNPPty = new string[] {""} ;
			A575WFNPPty = "";
			AV15callWait = "";
			AV80WFTaskLA = "";
			AV38Wait = "";
			AV25loop = "";
			GXt_char2 = "";
			P00D818_A243WFPrcId = new int[1] ;
			P00D818_A241WFTaskCod = new short[1] ;
			P00D818_A81WFItemId = new long[1] ;
			P00D818_n81WFItemId = new bool[] {false} ;
			P00D818_A409WFTaskGatExcType = new string[] {""} ;
			P00D818_A245WFTaskCls = new string[] {""} ;
			P00D818_A399WFItemParentId = new long[1] ;
			P00D818_n399WFItemParentId = new bool[] {false} ;
			A409WFTaskGatExcType = "";
			P00D819_A81WFItemId = new long[1] ;
			P00D819_n81WFItemId = new bool[] {false} ;
			P00D819_A356WFItemMIGrpId = new long[1] ;
			P00D819_n356WFItemMIGrpId = new bool[] {false} ;
			P00D821_A258WFItemStsAct = new short[1] ;
			P00D821_A81WFItemId = new long[1] ;
			P00D821_n81WFItemId = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfnewwrkitem__default(),
				new Object[][] {
					new Object[] {
					P00D82_A241WFTaskCod, P00D82_A243WFPrcId, P00D82_A245WFTaskCls, P00D82_A508WFTaskDead, P00D82_A524WFTaskDlnData, P00D82_n524WFTaskDlnData, P00D82_A525WFTaskDlnIdData, P00D82_n525WFTaskDlnIdData, P00D82_A509WFTaskAutRsgn, P00D82_A513WFTaskAAPO,
					P00D82_n513WFTaskAAPO, P00D82_A517WFTaskAAPUsr, P00D82_n517WFTaskAAPUsr, P00D82_A519WFTaskAAP, P00D82_n519WFTaskAAP, P00D82_A520WFTaskAAPTaskCod, P00D82_n520WFTaskAAPTaskCod, P00D82_A521WFTaskAAULW, P00D82_n521WFTaskAAULW, P00D82_A522WFTaskAAA,
					P00D82_n522WFTaskAAA, P00D82_A523WFTaskAAAttId, P00D82_n523WFTaskAAAttId, P00D82_A365WFTaskAloClb, P00D82_A363WFTaskPrcDefURN, P00D82_A394WFTaskParentId, P00D82_A507WFTaskLoc, P00D82_n507WFTaskLoc, P00D82_A362WFTaskPrcNested, P00D82_n362WFTaskPrcNested,
					P00D82_A366WFTaskEMail, P00D82_A515WFTaskAmtRoles, P00D82_A516WFTaskAAOne, P00D82_n516WFTaskAAOne, P00D82_A355WFTaskDim, P00D82_n355WFTaskDim, P00D82_A367WFTaskCnt, P00D82_n367WFTaskCnt, P00D82_A368WFTaskCntData, P00D82_n368WFTaskCntData,
					P00D82_A323WFTaskEvnType, P00D82_A408WFTaskGatType, P00D82_A400WFTaskHasAttEvn, P00D82_A322WFTaskApp, P00D82_n322WFTaskApp, P00D82_A395WFTaskLopType, P00D82_A405WFTaskEvnTarget, P00D82_A495WFTaskEvnTimType, P00D82_A512WFTaskTimUnt, P00D82_A511WFTaskWrn,
					P00D82_A510WFTaskDln, P00D82_A526WFTaskSbmCal, P00D82_A432WFCalId, P00D82_n432WFCalId, P00D82_A491WFTaskCalId, P00D82_n491WFTaskCalId
					}
					, new Object[] {
					P00D83_A242WFInsPrcId, P00D83_A255WFInsPrcOwn, P00D83_A352WFInsPrcSbp, P00D83_A291WFInsPrcPty, P00D83_A441WFInsPrcCal
					}
					, new Object[] {
					P00D84_A86WFRolCod, P00D84_A241WFTaskCod, P00D84_A243WFPrcId
					}
					, new Object[] {
					P00D85_A86WFRolCod, P00D85_A501WFUsrOut, P00D85_A80WFUsrCod
					}
					, new Object[] {
					}
					, new Object[] {
					P00D87_A81WFItemId
					}
					, new Object[] {
					P00D88_A81WFItemId, P00D88_A257WFItemInit, P00D88_A460WFItemDlnTime, P00D88_n460WFItemDlnTime
					}
					, new Object[] {
					}
					, new Object[] {
					P00D810_A81WFItemId, P00D810_A459WFItemWrnTime, P00D810_n459WFItemWrnTime, P00D810_A460WFItemDlnTime, P00D810_n460WFItemDlnTime
					}
					, new Object[] {
					}
					, new Object[] {
					P00D812_A503WFITTaskCod, P00D812_A502WFITInsPrcId, P00D812_A504WFITType, P00D812_A505WFITItem
					}
					, new Object[] {
					}
					, new Object[] {
					P00D814_A258WFItemStsAct, P00D814_A241WFTaskCod, P00D814_A242WFInsPrcId, P00D814_A399WFItemParentId, P00D814_n399WFItemParentId, P00D814_A343WFItemPrvItem, P00D814_n343WFItemPrvItem, P00D814_A81WFItemId
					}
					, new Object[] {
					}
					, new Object[] {
					P00D816_A333WFNetTaskCod, P00D816_A332WFNetPrcId, P00D816_A506WFNetPrePty, P00D816_A514WFTaskLevAsd, P00D816_n514WFTaskLevAsd
					}
					, new Object[] {
					P00D817_A332WFNetPrcId, P00D817_A333WFNetTaskCod, P00D817_A498WFNPTaskCod, P00D817_A499WFNPPrcId, P00D817_A575WFNPPty
					}
					, new Object[] {
					P00D818_A243WFPrcId, P00D818_A241WFTaskCod, P00D818_A81WFItemId, P00D818_A409WFTaskGatExcType, P00D818_A245WFTaskCls, P00D818_A399WFItemParentId, P00D818_n399WFItemParentId
					}
					, new Object[] {
					P00D819_A81WFItemId, P00D819_A356WFItemMIGrpId, P00D819_n356WFItemMIGrpId
					}
					, new Object[] {
					}
					, new Object[] {
					P00D821_A258WFItemStsAct, P00D821_A81WFItemId
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Static caches for the configuration lookups, shared by every instance and filled on
		/// first use.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the numbered cursors; created in initialize, and every cursor used in this class is
		/// closed right after its loop or single execution.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short AV73WFTaskCod ;
		private short AV31preTask ;
		private short AV93WFItemMIIndex ;
		private short AV43WFError ;
		private short A241WFTaskCod ;
		private short A520WFTaskAAPTaskCod ;
		private short A363WFTaskPrcDefURN ;
		private short A394WFTaskParentId ;
		private short A515WFTaskAmtRoles ;
		private short A355WFTaskDim ;
		private short A367WFTaskCnt ;
		private short A400WFTaskHasAttEvn ;
		private short A405WFTaskEvnTarget ;
		private short A432WFCalId ;
		private short A491WFTaskCalId ;
		private short AV62WFTaskAAPTask ;
		private short AV58WFSubPrcId ;
		private short AV85WFTaskParentId ;
		private short AV39WFAmtRoles ;
		private short AV75WFTaskDim ;
		private short AV71WFTaskCnt ;
		private short AV13WFTaskHasAttEvn ;
		private short AV95WFTaskEvnTarget ;
		private short AV42WFCalId ;
		private short AV68WFTaskCalId ;
		private short A291WFInsPrcPty ;
		private short A441WFInsPrcCal ;
		private short AV47WFInsPrcPty ;
		private short A500WFItemPty ;
		private short A348WFItemPrvTask ;
		private short A258WFItemStsAct ;
		private short A501WFUsrOut ;
		private short A342WFItemMIIndex ;
		private short A418WFItemMIIsGrp ;
		private short A503WFITTaskCod ;
		private short AV8multipleIncomings ;
		private short GXt_int3 ;
		private short AV14anotherActive ;
		private short A333WFNetTaskCod ;
		private short AV109GXLvl668 ;
		private short A498WFNPTaskCod ;
		private int AV54WFPrcId ;
		private int A243WFPrcId ;
		private int GX_INS171 ;
		private int A250WFItemRolCod ;
		private int AV9WFRolCod ;
		private int A86WFRolCod ;
		private int A332WFNetPrcId ;
		private int A499WFNPPrcId ;
		private int GX_INS172 ;
		private long AV44WFInsPrcId ;
		private long AV51WFItemPrvItem ;
		private long AV48WFItemId ;
		private long A242WFInsPrcId ;
		private long A343WFItemPrvItem ;
		private long AV35seconds ;
		private long A399WFItemParentId ;
		private long AV50WFItemParentId ;
		private long A401WFItemEvnTarget ;
		private long A356WFItemMIGrpId ;
		private long AV49WFItemMIGrpId ;
		private long A81WFItemId ;
		private long AV37t ;
		private long A502WFITInsPrcId ;
		private long AV56WFPrvItemParentId ;
		private long GXt_int4 ;
		private long A528WFIncItemId ;
		private decimal A511WFTaskWrn ;
		private decimal A510WFTaskDln ;
		private decimal AV90WFTaskWrn ;
		private decimal AV76WFTaskDln ;
		private string AV92WFUsrCodToAssign ;
		private string AV70WFTaskCls ;
		private string scmdbuf ;
		private string A245WFTaskCls ;
		private string A508WFTaskDead ;
		private string A524WFTaskDlnData ;
		private string A525WFTaskDlnIdData ;
		private string A509WFTaskAutRsgn ;
		private string A513WFTaskAAPO ;
		private string A517WFTaskAAPUsr ;
		private string A519WFTaskAAP ;
		private string A521WFTaskAAULW ;
		private string A522WFTaskAAA ;
		private string A523WFTaskAAAttId ;
		private string A365WFTaskAloClb ;
		private string A507WFTaskLoc ;
		private string A362WFTaskPrcNested ;
		private string A366WFTaskEMail ;
		private string A516WFTaskAAOne ;
		private string A368WFTaskCntData ;
		private string A323WFTaskEvnType ;
		private string A408WFTaskGatType ;
		private string A322WFTaskApp ;
		private string A395WFTaskLopType ;
		private string A495WFTaskEvnTimType ;
		private string A512WFTaskTimUnt ;
		private string A526WFTaskSbmCal ;
		private string OV94WFTaskLopType ;
		private string AV94WFTaskLopType ;
		private string AV74WFTaskDead ;
		private string AV77WFTaskDlnData ;
		private string AV78WFTaskDlnIdData ;
		private string AV67WFTaskAutR ;
		private string AV61WFTaskAAPO ;
		private string AV64WFTaskAAPU ;
		private string AV63WFTaskAAPTP ;
		private string AV65WFTaskAAULW ;
		private string AV59WFTaskAAAtt ;
		private string AV60WFTaskAAAttId ;
		private string AV69WFTaskClb ;
		private string AV81WFTaskLoc ;
		private string AV55WFPrcNes ;
		private string AV79WFTaskEMail ;
		private string AV84WFTaskOne ;
		private string AV72WFTaskCntData ;
		private string AV11WFTaskEvnType ;
		private string AV12WFTaskGatType ;
		private string AV10WFTaskApp ;
		private string AV97WFTaskEvnTimType ;
		private string AV89WFTaskTUnt ;
		private string AV87WFTaskSbmCal ;
		private string A255WFInsPrcOwn ;
		private string A352WFInsPrcSbp ;
		private string OV46WFInsPrcO ;
		private string AV46WFInsPrcO ;
		private string AV36SubProcess ;
		private string A260WFItemWrn ;
		private string A263WFItemDln ;
		private string A251WFStsCod ;
		private string A249WFItemUsrCod ;
		private string A344WFItemRscAsgType ;
		private string AV29pendUser ;
		private string AV91WFUsrCod ;
		private string A80WFUsrCod ;
		private string AV57WFStsCod ;
		private string Gx_emsg ;
		private string A504WFITType ;
		private string A505WFITItem ;
		private string A506WFNetPrePty ;
		private string A514WFTaskLevAsd ;
		private string AV53WFNetPre ;
		private string A575WFNPPty ;
		private string AV15callWait ;
		private string AV80WFTaskLA ;
		private string AV38Wait ;
		private string AV25loop ;
		private string GXt_char2 ;
		private string A409WFTaskGatExcType ;
		private DateTime A257WFItemInit ;
		private DateTime A246WFItemEnd ;
		private DateTime A459WFItemWrnTime ;
		private DateTime A460WFItemDlnTime ;
		private DateTime AV96WFItemDlnTime ;
		private DateTime GXt_dtime1 ;
		/// <summary>
		/// Set by S131 to tell executePrivate to stop before inserting. A false value lets the next
		/// step run.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// The n fields are passed next to their values in the insert and update cursors; this code
		/// sets them to false before each write.
		/// </summary>
		private bool n246WFItemEnd ;
		private bool n260WFItemWrn ;
		private bool n263WFItemDln ;
		private bool n348WFItemPrvTask ;
		private bool n343WFItemPrvItem ;
		private bool n459WFItemWrnTime ;
		private bool n460WFItemDlnTime ;
		private bool n249WFItemUsrCod ;
		private bool n344WFItemRscAsgType ;
		private bool n399WFItemParentId ;
		private bool n401WFItemEvnTarget ;
		private bool n342WFItemMIIndex ;
		private bool n356WFItemMIGrpId ;
		private bool n418WFItemMIIsGrp ;
		private bool n81WFItemId ;
		private bool n524WFTaskDlnData ;
		private bool n525WFTaskDlnIdData ;
		private bool n513WFTaskAAPO ;
		private bool n517WFTaskAAPUsr ;
		private bool n519WFTaskAAP ;
		private bool n520WFTaskAAPTaskCod ;
		private bool n521WFTaskAAULW ;
		private bool n522WFTaskAAA ;
		private bool n523WFTaskAAAttId ;
		private bool n507WFTaskLoc ;
		private bool n362WFTaskPrcNested ;
		private bool n516WFTaskAAOne ;
		private bool n355WFTaskDim ;
		private bool n367WFTaskCnt ;
		private bool n368WFTaskCntData ;
		private bool n322WFTaskApp ;
		private bool n432WFCalId ;
		private bool n491WFTaskCalId ;
		private bool n514WFTaskLevAsd ;
		private short[] P00D82_A241WFTaskCod ;
		private int[] P00D82_A243WFPrcId ;
		private string[] P00D82_A245WFTaskCls ;
		private string[] P00D82_A508WFTaskDead ;
		private string[] P00D82_A524WFTaskDlnData ;
		private bool[] P00D82_n524WFTaskDlnData ;
		private string[] P00D82_A525WFTaskDlnIdData ;
		private bool[] P00D82_n525WFTaskDlnIdData ;
		private string[] P00D82_A509WFTaskAutRsgn ;
		private string[] P00D82_A513WFTaskAAPO ;
		private bool[] P00D82_n513WFTaskAAPO ;
		private string[] P00D82_A517WFTaskAAPUsr ;
		private bool[] P00D82_n517WFTaskAAPUsr ;
		private string[] P00D82_A519WFTaskAAP ;
		private bool[] P00D82_n519WFTaskAAP ;
		private short[] P00D82_A520WFTaskAAPTaskCod ;
		private bool[] P00D82_n520WFTaskAAPTaskCod ;
		private string[] P00D82_A521WFTaskAAULW ;
		private bool[] P00D82_n521WFTaskAAULW ;
		private string[] P00D82_A522WFTaskAAA ;
		private bool[] P00D82_n522WFTaskAAA ;
		private string[] P00D82_A523WFTaskAAAttId ;
		private bool[] P00D82_n523WFTaskAAAttId ;
		private string[] P00D82_A365WFTaskAloClb ;
		private short[] P00D82_A363WFTaskPrcDefURN ;
		private short[] P00D82_A394WFTaskParentId ;
		private string[] P00D82_A507WFTaskLoc ;
		private bool[] P00D82_n507WFTaskLoc ;
		private string[] P00D82_A362WFTaskPrcNested ;
		private bool[] P00D82_n362WFTaskPrcNested ;
		private string[] P00D82_A366WFTaskEMail ;
		private short[] P00D82_A515WFTaskAmtRoles ;
		private string[] P00D82_A516WFTaskAAOne ;
		private bool[] P00D82_n516WFTaskAAOne ;
		private short[] P00D82_A355WFTaskDim ;
		private bool[] P00D82_n355WFTaskDim ;
		private short[] P00D82_A367WFTaskCnt ;
		private bool[] P00D82_n367WFTaskCnt ;
		private string[] P00D82_A368WFTaskCntData ;
		private bool[] P00D82_n368WFTaskCntData ;
		private string[] P00D82_A323WFTaskEvnType ;
		private string[] P00D82_A408WFTaskGatType ;
		private short[] P00D82_A400WFTaskHasAttEvn ;
		private string[] P00D82_A322WFTaskApp ;
		private bool[] P00D82_n322WFTaskApp ;
		private string[] P00D82_A395WFTaskLopType ;
		private short[] P00D82_A405WFTaskEvnTarget ;
		private string[] P00D82_A495WFTaskEvnTimType ;
		private string[] P00D82_A512WFTaskTimUnt ;
		private decimal[] P00D82_A511WFTaskWrn ;
		private decimal[] P00D82_A510WFTaskDln ;
		private string[] P00D82_A526WFTaskSbmCal ;
		private short[] P00D82_A432WFCalId ;
		private bool[] P00D82_n432WFCalId ;
		private short[] P00D82_A491WFTaskCalId ;
		private bool[] P00D82_n491WFTaskCalId ;
		private long[] P00D83_A242WFInsPrcId ;
		private string[] P00D83_A255WFInsPrcOwn ;
		private string[] P00D83_A352WFInsPrcSbp ;
		private short[] P00D83_A291WFInsPrcPty ;
		private short[] P00D83_A441WFInsPrcCal ;
		private int[] P00D84_A86WFRolCod ;
		private short[] P00D84_A241WFTaskCod ;
		private int[] P00D84_A243WFPrcId ;
		private int[] P00D85_A86WFRolCod ;
		private short[] P00D85_A501WFUsrOut ;
		private string[] P00D85_A80WFUsrCod ;
		private long[] P00D87_A81WFItemId ;
		private bool[] P00D87_n81WFItemId ;
		private long[] P00D88_A81WFItemId ;
		private bool[] P00D88_n81WFItemId ;
		private DateTime[] P00D88_A257WFItemInit ;
		private DateTime[] P00D88_A460WFItemDlnTime ;
		private bool[] P00D88_n460WFItemDlnTime ;
		private long[] P00D810_A81WFItemId ;
		private bool[] P00D810_n81WFItemId ;
		private DateTime[] P00D810_A459WFItemWrnTime ;
		private bool[] P00D810_n459WFItemWrnTime ;
		private DateTime[] P00D810_A460WFItemDlnTime ;
		private bool[] P00D810_n460WFItemDlnTime ;
		private short[] P00D812_A503WFITTaskCod ;
		private long[] P00D812_A502WFITInsPrcId ;
		private string[] P00D812_A504WFITType ;
		private string[] P00D812_A505WFITItem ;
		private short[] P00D814_A258WFItemStsAct ;
		private short[] P00D814_A241WFTaskCod ;
		private long[] P00D814_A242WFInsPrcId ;
		private long[] P00D814_A399WFItemParentId ;
		private bool[] P00D814_n399WFItemParentId ;
		private long[] P00D814_A343WFItemPrvItem ;
		private bool[] P00D814_n343WFItemPrvItem ;
		private long[] P00D814_A81WFItemId ;
		private bool[] P00D814_n81WFItemId ;
		private short[] P00D816_A333WFNetTaskCod ;
		private int[] P00D816_A332WFNetPrcId ;
		private string[] P00D816_A506WFNetPrePty ;
		private string[] P00D816_A514WFTaskLevAsd ;
		private bool[] P00D816_n514WFTaskLevAsd ;
		private int[] P00D817_A332WFNetPrcId ;
		private short[] P00D817_A333WFNetTaskCod ;
		private short[] P00D817_A498WFNPTaskCod ;
		private int[] P00D817_A499WFNPPrcId ;
		private string[] P00D817_A575WFNPPty ;
		private int[] P00D818_A243WFPrcId ;
		private short[] P00D818_A241WFTaskCod ;
		private long[] P00D818_A81WFItemId ;
		private bool[] P00D818_n81WFItemId ;
		private string[] P00D818_A409WFTaskGatExcType ;
		private string[] P00D818_A245WFTaskCls ;
		private long[] P00D818_A399WFItemParentId ;
		private bool[] P00D818_n399WFItemParentId ;
		private long[] P00D819_A81WFItemId ;
		private bool[] P00D819_n81WFItemId ;
		private long[] P00D819_A356WFItemMIGrpId ;
		private bool[] P00D819_n356WFItemMIGrpId ;
		private short[] P00D821_A258WFItemStsAct ;
		private long[] P00D821_A81WFItemId ;
		private bool[] P00D821_n81WFItemId ;
		/// <summary>
		/// Out targets kept as fields; executeUdp passes aP8_WFError to execute as its error
		/// output.
		/// </summary>
		private long aP7_WFItemId ;
		private short aP8_WFError ;
	}

}
