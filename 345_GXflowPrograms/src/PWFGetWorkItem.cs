/*
 * Loads one workflow work item by its id and returns it as a SdtWFSDTWorkitems_WFSDTWorkitem,
 * together with an error code that is 102 when no item row is found. A caller enters through
 * execute, executeUdp or executeSubmit. execute stores the arguments in fields, runs initialize to
 * allocate the cursor buffers and the DataStoreProvider, runs ExecutePrivate, and then copies the
 * result fields to its out parameters. ExecutePrivate reads the item through cursor 0, copies its
 * columns into A-prefixed fields and maps them onto work item properties, then runs cursors 1 to 8
 * to fill lists and existence flags. Data store settings come from configuration values cached in
 * static fields, so all instances share them after the first read.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GXflow.Programs
{
	/// <summary>
	/// All per-call state lives in instance fields that each execute call overwrites, so two calls
	/// running at once on the same instance would share and overwrite each other's buffers and
	/// results.
	/// </summary>
	public class pwfgetworkitem : GXProcedure
	{
		/// <summary>
		/// Shared cache for the data store name. It stays null until the first property read, and
		/// after that read it holds the configured value or the fallback for the whole process.
		/// </summary>
		private static string _GXflowDataStore;
		/// <summary>
		/// Gives the name of the data store used for dsDefault. When the configuration key is
		/// missing, the name falls back to "Default". The lookup runs only while the cache is null,
		/// so later changes to the configuration are not seen.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				// A null check separates "not looked up yet" from a looked-up value. An empty
				// configured string is therefore cached as it is and is not read again.
				if (_GXflowDataStore==null)
				{
					// GetValueOf reports whether the key exists. Only a missing key replaces the
					// out value with the fallback.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Shared cache for the schema name. It is filled on the first read of GXflowDBSchema and
		/// is never reset.
		/// </summary>
		private static string _GXflowDBSchema;
		/// <summary>
		/// Gives the schema name from configuration. When the key is missing it is the empty
		/// string, which means no schema qualifier.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null)
				{
					// A missing key gives "" rather than null. That keeps GXflowDBSchemaPrefix
					// from treating an unread cache as a configured schema.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		/// <summary>
		/// Shared cache for the GXflowDeclareRI configuration value. It follows the same lazy,
		/// read-once rule as the other two caches.
		/// </summary>
		private static string _GXFlowDeclareRI;
		/// <summary>
		/// Gives the configured GXflowDeclareRI value, or "" when the key is absent.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Builds the qualifier that goes in front of table names. A schema of "wf" gives "wf." and
		/// an empty schema gives "", so a caller can always concatenate the result without checking
		/// it.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}
		/// <summary>
		/// Entry point for running the procedure on its own. It creates a fresh context, loads the
		/// data store definitions into it, and marks the instance as main so that cleanup closes
		/// the connections it opened.
		/// </summary>
		public pwfgetworkitem( )
		{
			context = new GxContext( );
			// Must run before GetDataStore, because the named stores are looked up in the context
			// this call has just loaded.
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			// The store name comes from GXflowDataStore. The first construction in the process
			// therefore also fills that static cache.
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Used when another program calls this one. It reuses the caller's context and sets IsMain
		/// to false, so cleanup leaves the caller's connections open for the caller to close.
		/// </summary>
		public pwfgetworkitem( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Main call path. It returns the work item and an error code. The error is 0 when the item
		/// row is found and 102 when cursor 0 returns no row.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
							 long aP1_WFItemId ,
							 out SdtWFSDTWorkitems_WFSDTWorkitem aP2_workitem ,
							 out short aP3_WFError )
		{
			this.AV11WFUsrSH = aP0_WFUsrSH;
			this.AV10WFItemId = aP1_WFItemId;
			// initialize assigns a new work item to this field again. The object returned through
			// aP2_workitem is therefore the one that ExecutePrivate filled after initialize.
			this.AV9workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context) ;
			// The error is reset before the run, because ExecutePrivate only ever sets it to 102
			// and never sets it back to 0.
			this.AV8WFError = 0 ;
			// initialize has to come first. It creates the buffers and pr_default that
			// ExecutePrivate reads, and without it the cursor calls would have no provider.
			initialize();
			ExecutePrivate();
			// The results are copied out only after ExecutePrivate has returned. ExecutePrivate
			// calls cleanup itself, so the cursors and any owned connections are already closed at
			// this point.
			aP2_workitem=this.AV9workitem;
			aP3_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Variant for callers that want the error as a return value. The error out parameter goes
		/// into the aP3_WFError field, and the method returns AV8WFError, which holds the same
		/// value.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
								 long aP1_WFItemId ,
								 out SdtWFSDTWorkitems_WFSDTWorkitem aP2_workitem )
		{
			execute(aP0_WFUsrSH, aP1_WFItemId, out aP2_workitem, out aP3_WFError);
			return AV8WFError ;
		}

		/// <summary>
		/// Sets the inputs the same way execute does, but hands the run to SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly. The out values are whatever the fields
		/// hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
								   long aP1_WFItemId ,
								   out SdtWFSDTWorkitems_WFSDTWorkitem aP2_workitem ,
								   out short aP3_WFError )
		{
			this.AV11WFUsrSH = aP0_WFUsrSH;
			this.AV10WFItemId = aP1_WFItemId;
			this.AV9workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context) ;
			this.AV8WFError = 0 ;
			SubmitImpl();
			aP2_workitem=this.AV9workitem;
			aP3_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Fills AV9workitem from the first row of cursor 0, which is bound to the requested item
		/// id. Secondary cursors then add participant lists, collaborators and several has-any
		/// flags. When no row exists, the work item keeps its defaults and the error becomes 102.
		/// Every path ends in cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Found flag for cursor 0. It stays 0 unless the loop body runs, and the check after
			// the loop turns 0 into error 102.
			AV15GXLvl6 = 0;
			/* Using cursor P001O2 */
			pr_default.execute(0, new Object[] {AV10WFItemId});
			// The read loop runs until the provider reports status 101 for this cursor. The break
			// at the end of the body means only the first row is ever processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies each column of the current row out of its one-element buffer. The
				// n-prefixed flags carry the null indicator that comes with each nullable column.
				A241WFTaskCod = P001O2_A241WFTaskCod[0];
				A243WFPrcId = P001O2_A243WFPrcId[0];
				A81WFItemId = P001O2_A81WFItemId[0];
				A257WFItemInit = P001O2_A257WFItemInit[0];
				A246WFItemEnd = P001O2_A246WFItemEnd[0];
				n246WFItemEnd = P001O2_n246WFItemEnd[0];
				A500WFItemPty = P001O2_A500WFItemPty[0];
				A459WFItemWrnTime = P001O2_A459WFItemWrnTime[0];
				n459WFItemWrnTime = P001O2_n459WFItemWrnTime[0];
				A460WFItemDlnTime = P001O2_A460WFItemDlnTime[0];
				n460WFItemDlnTime = P001O2_n460WFItemDlnTime[0];
				A249WFItemUsrCod = P001O2_A249WFItemUsrCod[0];
				n249WFItemUsrCod = P001O2_n249WFItemUsrCod[0];
				A553WFItemUsrName = P001O2_A553WFItemUsrName[0];
				A258WFItemStsAct = P001O2_A258WFItemStsAct[0];
				A256WFPrcVerId = P001O2_A256WFPrcVerId[0];
				A239WFPrcName = P001O2_A239WFPrcName[0];
				A242WFInsPrcId = P001O2_A242WFInsPrcId[0];
				A278WFInsPrcSubject = P001O2_A278WFInsPrcSubject[0];
				A271WFTaskName = P001O2_A271WFTaskName[0];
				n271WFTaskName = P001O2_n271WFTaskName[0];
				A491WFTaskCalId = P001O2_A491WFTaskCalId[0];
				n491WFTaskCalId = P001O2_n491WFTaskCalId[0];
				A343WFItemPrvItem = P001O2_A343WFItemPrvItem[0];
				n343WFItemPrvItem = P001O2_n343WFItemPrvItem[0];
				A348WFItemPrvTask = P001O2_A348WFItemPrvTask[0];
				n348WFItemPrvTask = P001O2_n348WFItemPrvTask[0];
				A344WFItemRscAsgType = P001O2_A344WFItemRscAsgType[0];
				n344WFItemRscAsgType = P001O2_n344WFItemRscAsgType[0];
				A383WFItemClb = P001O2_A383WFItemClb[0];
				n383WFItemClb = P001O2_n383WFItemClb[0];
				A345WFItemReturn = P001O2_A345WFItemReturn[0];
				n345WFItemReturn = P001O2_n345WFItemReturn[0];
				A355WFTaskDim = P001O2_A355WFTaskDim[0];
				n355WFTaskDim = P001O2_n355WFTaskDim[0];
				A342WFItemMIIndex = P001O2_A342WFItemMIIndex[0];
				n342WFItemMIIndex = P001O2_n342WFItemMIIndex[0];
				A245WFTaskCls = P001O2_A245WFTaskCls[0];
				A326WFTaskType = P001O2_A326WFTaskType[0];
				A323WFTaskEvnType = P001O2_A323WFTaskEvnType[0];
				A398WFTaskEvnThr = P001O2_A398WFTaskEvnThr[0];
				A401WFItemEvnTarget = P001O2_A401WFItemEvnTarget[0];
				n401WFItemEvnTarget = P001O2_n401WFItemEvnTarget[0];
				A395WFTaskLopType = P001O2_A395WFTaskLopType[0];
				A347WFItemPrcURN = P001O2_A347WFItemPrcURN[0];
				n347WFItemPrcURN = P001O2_n347WFItemPrcURN[0];
				A399WFItemParentId = P001O2_A399WFItemParentId[0];
				n399WFItemParentId = P001O2_n399WFItemParentId[0];
				A346WFInsPrcTskURN = P001O2_A346WFInsPrcTskURN[0];
				A445WFInsPrcParURN = P001O2_A445WFInsPrcParURN[0];
				A546WFTaskAHApp = P001O2_A546WFTaskAHApp[0];
				n546WFTaskAHApp = P001O2_n546WFTaskAHApp[0];
				A547WFTaskAssApp = P001O2_A547WFTaskAssApp[0];
				n547WFTaskAssApp = P001O2_n547WFTaskAssApp[0];
				A294WFTaskPreApp = P001O2_A294WFTaskPreApp[0];
				n294WFTaskPreApp = P001O2_n294WFTaskPreApp[0];
				A548WFTaskClbApp = P001O2_A548WFTaskClbApp[0];
				n548WFTaskClbApp = P001O2_n548WFTaskClbApp[0];
				A549WFTaskDlgApp = P001O2_A549WFTaskDlgApp[0];
				n549WFTaskDlgApp = P001O2_n549WFTaskDlgApp[0];
				A292WFTaskCnsApp = P001O2_A292WFTaskCnsApp[0];
				n292WFTaskCnsApp = P001O2_n292WFTaskCnsApp[0];
				A251WFStsCod = P001O2_A251WFStsCod[0];
				A260WFItemWrn = P001O2_A260WFItemWrn[0];
				n260WFItemWrn = P001O2_n260WFItemWrn[0];
				A541WFTaskAloDlg = P001O2_A541WFTaskAloDlg[0];
				A554WFItemDlgChnIdx = P001O2_A554WFItemDlgChnIdx[0];
				n554WFItemDlgChnIdx = P001O2_n554WFItemDlgChnIdx[0];
				A550WFTaskDlgMax = P001O2_A550WFTaskDlgMax[0];
				n550WFTaskDlgMax = P001O2_n550WFTaskDlgMax[0];
				A365WFTaskAloClb = P001O2_A365WFTaskAloClb[0];
				A378WFTaskObj = P001O2_A378WFTaskObj[0];
				A540WFTaskDesNxt = P001O2_A540WFTaskDesNxt[0];
				A353WFInsPrcAdHoc = P001O2_A353WFInsPrcAdHoc[0];
				n353WFInsPrcAdHoc = P001O2_n353WFInsPrcAdHoc[0];
				A381WFTaskAdHoc = P001O2_A381WFTaskAdHoc[0];
				n381WFTaskAdHoc = P001O2_n381WFTaskAdHoc[0];
				A250WFItemRolCod = P001O2_A250WFItemRolCod[0];
				A293WFTaskCns = P001O2_A293WFTaskCns[0];
				A441WFInsPrcCal = P001O2_A441WFInsPrcCal[0];
				A493WFItemDur = P001O2_A493WFItemDur[0];
				n493WFItemDur = P001O2_n493WFItemDur[0];
				A545WFTaskPCMsg = P001O2_A545WFTaskPCMsg[0];
				n545WFTaskPCMsg = P001O2_n545WFTaskPCMsg[0];
				A349WFItemPCFail = P001O2_A349WFItemPCFail[0];
				n349WFItemPCFail = P001O2_n349WFItemPCFail[0];
				A271WFTaskName = P001O2_A271WFTaskName[0];
				n271WFTaskName = P001O2_n271WFTaskName[0];
				A491WFTaskCalId = P001O2_A491WFTaskCalId[0];
				n491WFTaskCalId = P001O2_n491WFTaskCalId[0];
				A355WFTaskDim = P001O2_A355WFTaskDim[0];
				n355WFTaskDim = P001O2_n355WFTaskDim[0];
				A245WFTaskCls = P001O2_A245WFTaskCls[0];
				A326WFTaskType = P001O2_A326WFTaskType[0];
				A323WFTaskEvnType = P001O2_A323WFTaskEvnType[0];
				A398WFTaskEvnThr = P001O2_A398WFTaskEvnThr[0];
				A395WFTaskLopType = P001O2_A395WFTaskLopType[0];
				A546WFTaskAHApp = P001O2_A546WFTaskAHApp[0];
				n546WFTaskAHApp = P001O2_n546WFTaskAHApp[0];
				A547WFTaskAssApp = P001O2_A547WFTaskAssApp[0];
				n547WFTaskAssApp = P001O2_n547WFTaskAssApp[0];
				A294WFTaskPreApp = P001O2_A294WFTaskPreApp[0];
				n294WFTaskPreApp = P001O2_n294WFTaskPreApp[0];
				A548WFTaskClbApp = P001O2_A548WFTaskClbApp[0];
				n548WFTaskClbApp = P001O2_n548WFTaskClbApp[0];
				A549WFTaskDlgApp = P001O2_A549WFTaskDlgApp[0];
				n549WFTaskDlgApp = P001O2_n549WFTaskDlgApp[0];
				A292WFTaskCnsApp = P001O2_A292WFTaskCnsApp[0];
				n292WFTaskCnsApp = P001O2_n292WFTaskCnsApp[0];
				A541WFTaskAloDlg = P001O2_A541WFTaskAloDlg[0];
				A550WFTaskDlgMax = P001O2_A550WFTaskDlgMax[0];
				n550WFTaskDlgMax = P001O2_n550WFTaskDlgMax[0];
				A365WFTaskAloClb = P001O2_A365WFTaskAloClb[0];
				A378WFTaskObj = P001O2_A378WFTaskObj[0];
				A540WFTaskDesNxt = P001O2_A540WFTaskDesNxt[0];
				A381WFTaskAdHoc = P001O2_A381WFTaskAdHoc[0];
				n381WFTaskAdHoc = P001O2_n381WFTaskAdHoc[0];
				A293WFTaskCns = P001O2_A293WFTaskCns[0];
				A545WFTaskPCMsg = P001O2_A545WFTaskPCMsg[0];
				n545WFTaskPCMsg = P001O2_n545WFTaskPCMsg[0];
				A553WFItemUsrName = P001O2_A553WFItemUsrName[0];
				A256WFPrcVerId = P001O2_A256WFPrcVerId[0];
				A239WFPrcName = P001O2_A239WFPrcName[0];
				A278WFInsPrcSubject = P001O2_A278WFInsPrcSubject[0];
				A346WFInsPrcTskURN = P001O2_A346WFInsPrcTskURN[0];
				A445WFInsPrcParURN = P001O2_A445WFInsPrcParURN[0];
				A353WFInsPrcAdHoc = P001O2_A353WFInsPrcAdHoc[0];
				n353WFInsPrcAdHoc = P001O2_n353WFInsPrcAdHoc[0];
				A441WFInsPrcCal = P001O2_A441WFInsPrcCal[0];
				// Marks that a row was found. The error check after the loop depends on this.
				AV15GXLvl6 = 1;
				AV9workitem.gxTpr_Id = A81WFItemId;
				AV9workitem.gxTpr_Created = A257WFItemInit;
				AV9workitem.gxTpr_Ended = A246WFItemEnd;
				AV9workitem.gxTpr_Priority = A500WFItemPty;
				AV9workitem.gxTpr_Warningtime = A459WFItemWrnTime;
				AV9workitem.gxTpr_Deadlinetime = A460WFItemDlnTime;
				AV9workitem.gxTpr_Participantid = A249WFItemUsrCod;
				AV9workitem.gxTpr_Participantname = A553WFItemUsrName;
				// Open and Active both come from the same column. Both are true only when it
				// equals 1, and any other value, such as 0 or 2, makes both false.
				AV9workitem.gxTpr_Open = (bool)((A258WFItemStsAct==1));
				AV9workitem.gxTpr_Active = (bool)((A258WFItemStsAct==1));
				AV9workitem.gxTpr_Processdefinitionid = A243WFPrcId;
				AV9workitem.gxTpr_Processdefinitionversion = A256WFPrcVerId;
				AV9workitem.gxTpr_Processdefinitionname = A239WFPrcName;
				AV9workitem.gxTpr_Processinstanceid = A242WFInsPrcId;
				AV9workitem.gxTpr_Processinstancesubject = A278WFInsPrcSubject;
				AV9workitem.gxTpr_Taskid = A241WFTaskCod;
				AV9workitem.gxTpr_Taskname = A271WFTaskName;
				AV9workitem.gxTpr_Calendar = A491WFTaskCalId;
				AV9workitem.gxTpr_Previous = A343WFItemPrvItem;
				AV9workitem.gxTpr_Previousactivity = A348WFItemPrvTask;
				AV9workitem.gxTpr_Assignmenttype = A344WFItemRscAsgType;
				// Collaborate and Return are true only when their short columns equal exactly 1.
				AV9workitem.gxTpr_Collaborate = (bool)((A383WFItemClb==1));
				AV9workitem.gxTpr_Return = (bool)((A345WFItemReturn==1));
				AV9workitem.gxTpr_Dimension = A355WFTaskDim;
				AV9workitem.gxTpr_Index = A342WFItemMIIndex;
				AV9workitem.gxTpr_Taskcls = A245WFTaskCls;
				AV9workitem.gxTpr_Tasktype = A326WFTaskType;
				AV9workitem.gxTpr_Eventtype = A323WFTaskEvnType;
				AV9workitem.gxTpr_Eventthrow = (bool)((A398WFTaskEvnThr==1));
				// The long target value is narrowed to short. A value outside the short range
				// would wrap instead of raising an error.
				AV9workitem.gxTpr_Eventtarget = (short)(A401WFItemEvnTarget);
				AV9workitem.gxTpr_Tasklooptype = A395WFTaskLopType;
				// A subprocess id is reported only for task class "S". For any other class it is
				// forced to 0, even when the item row carries a value in that column.
				if ( StringUtil.StrCmp(A245WFTaskCls, "S") == 0 )
				{
					AV9workitem.gxTpr_Subprocess = true;
					AV9workitem.gxTpr_Subprocessid = A347WFItemPrcURN;
				}
				else
				{
					AV9workitem.gxTpr_Subprocess = false;
					AV9workitem.gxTpr_Subprocessid = 0;
				}
				AV9workitem.gxTpr_Parentid = A399WFItemParentId;
				AV9workitem.gxTpr_Parentsubprocessid = A346WFInsPrcTskURN;
				AV9workitem.gxTpr_Parentprocessinstanceid = A445WFInsPrcParURN;
				AV9workitem.gxTpr_Adhocapp = A546WFTaskAHApp;
				AV9workitem.gxTpr_Assignapp = A547WFTaskAssApp;
				AV9workitem.gxTpr_Previewapp = A294WFTaskPreApp;
				AV9workitem.gxTpr_Collaborationapp = A548WFTaskClbApp;
				AV9workitem.gxTpr_Delegateapp = A549WFTaskDlgApp;
				AV9workitem.gxTpr_Queryapp = A292WFTaskCnsApp;
				// Maps the one-letter status code to a dotted state string. For example, "R"
				// becomes "open.active.ready" and both "C" and "Q" become "closed.completed". A
				// code that matches no branch leaves State at the value the new work item started
				// with.
				if ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 )
				{
					AV9workitem.gxTpr_State = "open.active.ready";
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 )
				{
					AV9workitem.gxTpr_State = "open.active.assigned";
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 )
				{
					AV9workitem.gxTpr_State = "open.active.in_process";
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
				{
					AV9workitem.gxTpr_State = "open.suspended";
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
				{
					AV9workitem.gxTpr_State = "closed.abnormal.aborted";
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "D") == 0 )
				{
					AV9workitem.gxTpr_State = "closed.abnormal.delegated";
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
				{
					AV9workitem.gxTpr_State = "closed.abnormal.expired";
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "K") == 0 )
				{
					AV9workitem.gxTpr_State = "closed.abnormal.skipped";
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
				{
					AV9workitem.gxTpr_State = "open.suspended";
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
				{
					AV9workitem.gxTpr_State = "closed.abnormal.terminated";
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "O") == 0 )
				{
					AV9workitem.gxTpr_State = "closed.abnormal.undone";
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 )
				{
					AV9workitem.gxTpr_State = "closed.completed";
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "I") == 0 )
				{
					AV9workitem.gxTpr_State = "closed.abnormal.interrupted";
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "Q") == 0 )
				{
					AV9workitem.gxTpr_State = "closed.completed";
				}
				// Warning is true only for an exact "Y". Any other value, including an empty one,
				// gives false.
				if ( StringUtil.StrCmp(A260WFItemWrn, "Y") == 0 )
				{
					AV9workitem.gxTpr_Warning = true;
				}
				else
				{
					AV9workitem.gxTpr_Warning = false;
				}
				// A deadline counts as set when the deadline time is not DateTime.MinValue. A
				// column read as MinValue, which is also the buffer's starting value, means no
				// deadline.
				if ( DateTime.MinValue != A460WFItemDlnTime )
				{
					AV9workitem.gxTpr_Deadline = true;
				}
				else
				{
					AV9workitem.gxTpr_Deadline = false;
				}
				// Delegation needs three things: the task must allow it, the delegation chain must
				// be under the limit, and the item must not be in collaboration. A limit of 0
				// means no limit. For example, with a limit of 3, a chain index of 2 allows it and
				// 3 does not. Collaboration equal to 1 always blocks it.
				if ( StringUtil.StrCmp(A541WFTaskAloDlg, "Y") == 0 )
				{
					if ( (0==A550WFTaskDlgMax || A554WFItemDlgChnIdx<A550WFTaskDlgMax) && (0==A383WFItemClb) )
					{
						AV9workitem.gxTpr_Candelegate = true;
					}
					else
					{
						AV9workitem.gxTpr_Candelegate = false;
					}
				}
				else
				{
					AV9workitem.gxTpr_Candelegate = false;
				}
				// Collaboration is possible only when the task allows it. If the item is already
				// collaborating, that also needs at least one row from cursor 1 for this item. If
				// it is not collaborating, an allowing task alone is enough.
				if ( StringUtil.StrCmp(A365WFTaskAloClb, "Y") == 0 )
				{
					if ( A383WFItemClb == 1 )
					{
						// Found flag for cursor 1. Every row sets the same true value, so only the
						// fact that a row exists matters.
						AV16GXLvl135 = 0;
						/* Using cursor P001O3 */
						pr_default.execute(1, new Object[] {A81WFItemId});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A388WFWrkClbItemId = P001O3_A388WFWrkClbItemId[0];
							A389WFWrkClbPItemid = P001O3_A389WFWrkClbPItemid[0];
							AV16GXLvl135 = 1;
							AV9workitem.gxTpr_Cancollaborate = true;
							pr_default.readNext(1);
						}
						// Each cursor is closed as soon as its loop ends, so it can be executed
						// again on a later row or call.
						pr_default.close(1);
						if ( AV16GXLvl135 == 0 )
						{
							AV9workitem.gxTpr_Cancollaborate = false;
						}
					}
					else
					{
						AV9workitem.gxTpr_Cancollaborate = true;
					}
				}
				else
				{
					AV9workitem.gxTpr_Cancollaborate = false;
				}
				if ( StringUtil.StrCmp(A378WFTaskObj, "Y") == 0 )
				{
					AV9workitem.gxTpr_Enabledocuments = true;
				}
				else
				{
					AV9workitem.gxTpr_Enabledocuments = false;
				}
				if ( StringUtil.StrCmp(A540WFTaskDesNxt, "Y") == 0 )
				{
					AV9workitem.gxTpr_Disablenext = true;
				}
				else
				{
					AV9workitem.gxTpr_Disablenext = false;
				}
				// Adhoc is only ever set to true here. When neither the task nor the process
				// instance is "Y", the property keeps the work item's starting value.
				if ( StringUtil.StrCmp(A381WFTaskAdHoc, "Y") == 0 || StringUtil.StrCmp(A353WFInsPrcAdHoc, "Y") == 0 )
				{
					AV9workitem.gxTpr_Adhoc = true;
				}
				// For assignment type "L", the user list is read from cursor 2. Each row appends
				// to three lists in the same order, so a position in Participantsids lines up with
				// the same position in Participantsnames and in the assignment's Users.
				if ( StringUtil.StrCmp(A344WFItemRscAsgType, "L") == 0 )
				{
					/* Using cursor P001O4 */
					pr_default.execute(2, new Object[] {AV10WFItemId});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A391WFWrkUsrItemId = P001O4_A391WFWrkUsrItemId[0];
						A392WFWrkUsrCod = P001O4_A392WFWrkUsrCod[0];
						A555WFWrkUsrName = P001O4_A555WFWrkUsrName[0];
						A555WFWrkUsrName = P001O4_A555WFWrkUsrName[0];
						AV9workitem.gxTpr_Participantsids.Add(A392WFWrkUsrCod, 0);
						AV9workitem.gxTpr_Participantsnames.Add(A555WFWrkUsrName, 0);
						AV13assignment.gxTpr_Users.Add(A392WFWrkUsrCod, 0);
						pr_default.readNext(2);
					}
					pr_default.close(2);
				}
				// When the item is collaborating, cursor 3 lists the collaborators. Each row is
				// written into the single reused AV14collaborator object.
				if ( A383WFItemClb == 1 )
				{
					/* Using cursor P001O5 */
					pr_default.execute(3, new Object[] {AV10WFItemId});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A389WFWrkClbPItemid = P001O5_A389WFWrkClbPItemid[0];
						A388WFWrkClbItemId = P001O5_A388WFWrkClbItemId[0];
						A551WFWrkClbPUsrCod = P001O5_A551WFWrkClbPUsrCod[0];
						n551WFWrkClbPUsrCod = P001O5_n551WFWrkClbPUsrCod[0];
						A552WFWrkClbUsrName = P001O5_A552WFWrkClbUsrName[0];
						A390WFWrkClbSts = P001O5_A390WFWrkClbSts[0];
						A551WFWrkClbPUsrCod = P001O5_A551WFWrkClbPUsrCod[0];
						n551WFWrkClbPUsrCod = P001O5_n551WFWrkClbPUsrCod[0];
						A552WFWrkClbUsrName = P001O5_A552WFWrkClbUsrName[0];
						AV14collaborator.gxTpr_Userid = A551WFWrkClbPUsrCod;
						AV14collaborator.gxTpr_Username = A552WFWrkClbUsrName;
						AV14collaborator.gxTpr_State = A390WFWrkClbSts;
						// A clone is added instead of AV14collaborator itself. Later rows
						// overwrite that object, and the clone keeps each entry's values separate.
						AV9workitem.gxTpr_Collaborators.Add((SdtWFSDTCollaborator)(AV14collaborator.Clone()), 0);
						pr_default.readNext(3);
					}
					pr_default.close(3);
				}
				// Fills the assignment from the item row. "U" sets the user code and "R" sets the
				// role code. "L" relies on the Users list filled from cursor 2 above. Any other
				// type sets only Type.
				AV13assignment.gxTpr_Type = A344WFItemRscAsgType;
				if ( StringUtil.StrCmp(AV13assignment.gxTpr_Type, "U") == 0 )
				{
					AV13assignment.gxTpr_User = A249WFItemUsrCod;
				}
				else if ( StringUtil.StrCmp(AV13assignment.gxTpr_Type, "R") == 0 )
				{
					AV13assignment.gxTpr_Role = A250WFItemRolCod;
				}
				else if ( StringUtil.StrCmp(AV13assignment.gxTpr_Type, "L") == 0 )
				{
				}
				// The assignment object is attached after all of its parts have been set. That
				// includes the users that cursor 2 added before this point.
				AV9workitem.gxTpr_Assignment = AV13assignment;
				// Existence check on cursor 4. The loop stops at the first row, so Comments is
				// true when the item has at least one row and false otherwise.
				AV19GXLvl219 = 0;
				/* Using cursor P001O6 */
				pr_default.execute(4, new Object[] {AV10WFItemId});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A387WFCommId = P001O6_A387WFCommId[0];
					AV19GXLvl219 = 1;
					AV9workitem.gxTpr_Comments = true;
					if (true) break;
				}
				pr_default.close(4);
				if ( AV19GXLvl219 == 0 )
				{
					AV9workitem.gxTpr_Comments = false;
				}
				// Existence check on cursor 5, which sets Documents the same way. A81WFItemId
				// receives the item id from this row, and that field is later bound to cursor 8.
				AV20GXLvl227 = 0;
				/* Using cursor P001O7 */
				pr_default.execute(5, new Object[] {AV10WFItemId});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A81WFItemId = P001O7_A81WFItemId[0];
					A327WFInsDocId = P001O7_A327WFInsDocId[0];
					A337WFInsDocLng = P001O7_A337WFInsDocLng[0];
					A329WFInsDocVer = P001O7_A329WFInsDocVer[0];
					AV20GXLvl227 = 1;
					AV9workitem.gxTpr_Documents = true;
					if (true) break;
				}
				pr_default.close(5);
				if ( AV20GXLvl227 == 0 )
				{
					AV9workitem.gxTpr_Documents = false;
				}
				// Conditional and Optional are looked up only when the item is not a return.
				// Cursors 6 and 7 are bound to the process id and task code, and each is true when
				// its cursor yields at least one row. A return item gets false for both.
				if ( A345WFItemReturn == 0 )
				{
					AV21GXLvl238 = 0;
					/* Using cursor P001O8 */
					pr_default.execute(6, new Object[] {A243WFPrcId, A241WFTaskCod});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A332WFNetPrcId = P001O8_A332WFNetPrcId[0];
						A333WFNetTaskCod = P001O8_A333WFNetTaskCod[0];
						A334WFNSPty = P001O8_A334WFNSPty[0];
						A335WFNSPrcId = P001O8_A335WFNSPrcId[0];
						A336WFNSTaskCod = P001O8_A336WFNSTaskCod[0];
						AV21GXLvl238 = 1;
						AV9workitem.gxTpr_Conditional = true;
						if (true) break;
					}
					pr_default.close(6);
					if ( AV21GXLvl238 == 0 )
					{
						AV9workitem.gxTpr_Conditional = false;
					}
					AV22GXLvl249 = 0;
					/* Using cursor P001O9 */
					pr_default.execute(7, new Object[] {A243WFPrcId, A241WFTaskCod});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A332WFNetPrcId = P001O9_A332WFNetPrcId[0];
						A333WFNetTaskCod = P001O9_A333WFNetTaskCod[0];
						A334WFNSPty = P001O9_A334WFNSPty[0];
						A335WFNSPrcId = P001O9_A335WFNSPrcId[0];
						A336WFNSTaskCod = P001O9_A336WFNSTaskCod[0];
						AV22GXLvl249 = 1;
						AV9workitem.gxTpr_Optional = true;
						if (true) break;
					}
					pr_default.close(7);
					if ( AV22GXLvl249 == 0 )
					{
						AV9workitem.gxTpr_Optional = false;
					}
				}
				else
				{
					AV9workitem.gxTpr_Conditional = false;
					AV9workitem.gxTpr_Optional = false;
				}
				if ( StringUtil.StrCmp(A293WFTaskCns, "Y") == 0 )
				{
					AV9workitem.gxTpr_Query = true;
				}
				else
				{
					AV9workitem.gxTpr_Query = false;
				}
				// An item with no end time gets a live duration up to now. With calendar 0 this is
				// a plain time difference from the start. With a calendar it is the value
				// pwfworktimebetweentimes returns for that calendar between the start and now. An
				// ended item uses its stored duration instead.
				if ( DateTime.MinValue == A246WFItemEnd )
				{
					if ( 0 == A441WFInsPrcCal )
					{
						AV9workitem.gxTpr_Duration = DateTimeUtil.TDiff( DateTimeUtil.Now( context ), A257WFItemInit);
					}
					else
					{
						// The out buffer is reset before the call. Its value is then copied into
						// Duration.
						GXt_int1 = 0;
						new pwfworktimebetweentimes(context ).execute( A441WFInsPrcCal, A257WFItemInit, DateTimeUtil.Now( context ), out  GXt_int1) ;
						AV9workitem.gxTpr_Duration = GXt_int1;
					}
				}
				else
				{
					AV9workitem.gxTpr_Duration = A493WFItemDur;
				}
				// The task's postcondition message is the default. When the item's
				// postcondition-failed flag is 1, the message from the first row of cursor 8
				// replaces it.
				AV9workitem.gxTpr_Postconditionmsg = A545WFTaskPCMsg;
				if ( A349WFItemPCFail == 1 )
				{
					/* Using cursor P001O10 */
					pr_default.execute(8, new Object[] {A81WFItemId});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A543WFPCItemId = P001O10_A543WFPCItemId[0];
						A542WFPCMsg = P001O10_A542WFPCMsg[0];
						A544WFPCTime = P001O10_A544WFPCTime[0];
						AV9workitem.gxTpr_Postconditionmsg = A542WFPCMsg;
						if (true) break;
					}
					pr_default.close(8);
				}
				// Interrupted is true for status "I" and for status "E", so expired items also
				// count as interrupted.
				if ( StringUtil.StrCmp(A251WFStsCod, "I") == 0 || StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
				{
					AV9workitem.gxTpr_Interrupted = true;
				}
				else
				{
					AV9workitem.gxTpr_Interrupted = false;
				}
				// Loop is true for loop types "M" and "S". Any other value gives false.
				if ( StringUtil.StrCmp(A395WFTaskLopType, "M") == 0 || StringUtil.StrCmp(A395WFTaskLopType, "S") == 0 )
				{
					AV9workitem.gxTpr_Loop = true;
				}
				else
				{
					AV9workitem.gxTpr_Loop = false;
				}
				// Stops after the first item row, so at most one row fills the work item.
				if (true) break;
			}
			pr_default.close(0);
			// No row was read, so the caller receives error 102 and a work item that still holds
			// its initial values.
			if ( AV15GXLvl6 == 0 )
			{
				AV8WFError = 102;
			}
			cleanup();
		}

		/// <summary>
		/// Closes all cursors. Connections are closed only when this instance created its own
		/// context, which is the parameterless constructor. A shared caller context stays open.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the one-element buffers that each cursor fills per row, and resets the copied
		/// fields to empty strings and MinValue. It also builds pr_default, so it must run before
		/// any cursor is executed.
		/// </summary>
		public override void initialize( )
		{
			// Replaces any work item that was already assigned. Every run therefore starts from a
			// new object with default properties.
			AV9workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
			// Each buffer has exactly one element, because the loops always read index 0 after
			// each fetch.
			P001O2_A241WFTaskCod = new short[1] ;
			P001O2_A243WFPrcId = new int[1] ;
			P001O2_A81WFItemId = new long[1] ;
			P001O2_A257WFItemInit = new DateTime[] {DateTime.MinValue} ;
			P001O2_A246WFItemEnd = new DateTime[] {DateTime.MinValue} ;
			// Null indicators start as false, meaning the column is not null until a row says
			// otherwise.
			P001O2_n246WFItemEnd = new bool[] {false} ;
			P001O2_A500WFItemPty = new short[1] ;
			P001O2_A459WFItemWrnTime = new DateTime[] {DateTime.MinValue} ;
			P001O2_n459WFItemWrnTime = new bool[] {false} ;
			P001O2_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
			P001O2_n460WFItemDlnTime = new bool[] {false} ;
			P001O2_A249WFItemUsrCod = new string[] {""} ;
			P001O2_n249WFItemUsrCod = new bool[] {false} ;
			P001O2_A553WFItemUsrName = new string[] {""} ;
			P001O2_A258WFItemStsAct = new short[1] ;
			P001O2_A256WFPrcVerId = new int[1] ;
			P001O2_A239WFPrcName = new string[] {""} ;
			P001O2_A242WFInsPrcId = new long[1] ;
			P001O2_A278WFInsPrcSubject = new string[] {""} ;
			P001O2_A271WFTaskName = new string[] {""} ;
			P001O2_n271WFTaskName = new bool[] {false} ;
			P001O2_A491WFTaskCalId = new short[1] ;
			P001O2_n491WFTaskCalId = new bool[] {false} ;
			P001O2_A343WFItemPrvItem = new long[1] ;
			P001O2_n343WFItemPrvItem = new bool[] {false} ;
			P001O2_A348WFItemPrvTask = new short[1] ;
			P001O2_n348WFItemPrvTask = new bool[] {false} ;
			P001O2_A344WFItemRscAsgType = new string[] {""} ;
			P001O2_n344WFItemRscAsgType = new bool[] {false} ;
			P001O2_A383WFItemClb = new short[1] ;
			P001O2_n383WFItemClb = new bool[] {false} ;
			P001O2_A345WFItemReturn = new short[1] ;
			P001O2_n345WFItemReturn = new bool[] {false} ;
			P001O2_A355WFTaskDim = new short[1] ;
			P001O2_n355WFTaskDim = new bool[] {false} ;
			P001O2_A342WFItemMIIndex = new short[1] ;
			P001O2_n342WFItemMIIndex = new bool[] {false} ;
			P001O2_A245WFTaskCls = new string[] {""} ;
			P001O2_A326WFTaskType = new string[] {""} ;
			P001O2_A323WFTaskEvnType = new string[] {""} ;
			P001O2_A398WFTaskEvnThr = new short[1] ;
			P001O2_A401WFItemEvnTarget = new long[1] ;
			P001O2_n401WFItemEvnTarget = new bool[] {false} ;
			P001O2_A395WFTaskLopType = new string[] {""} ;
			P001O2_A347WFItemPrcURN = new long[1] ;
			P001O2_n347WFItemPrcURN = new bool[] {false} ;
			P001O2_A399WFItemParentId = new long[1] ;
			P001O2_n399WFItemParentId = new bool[] {false} ;
			P001O2_A346WFInsPrcTskURN = new long[1] ;
			P001O2_A445WFInsPrcParURN = new long[1] ;
			P001O2_A546WFTaskAHApp = new string[] {""} ;
			P001O2_n546WFTaskAHApp = new bool[] {false} ;
			P001O2_A547WFTaskAssApp = new string[] {""} ;
			P001O2_n547WFTaskAssApp = new bool[] {false} ;
			P001O2_A294WFTaskPreApp = new string[] {""} ;
			P001O2_n294WFTaskPreApp = new bool[] {false} ;
			P001O2_A548WFTaskClbApp = new string[] {""} ;
			P001O2_n548WFTaskClbApp = new bool[] {false} ;
			P001O2_A549WFTaskDlgApp = new string[] {""} ;
			P001O2_n549WFTaskDlgApp = new bool[] {false} ;
			P001O2_A292WFTaskCnsApp = new string[] {""} ;
			P001O2_n292WFTaskCnsApp = new bool[] {false} ;
			P001O2_A251WFStsCod = new string[] {""} ;
			P001O2_A260WFItemWrn = new string[] {""} ;
			P001O2_n260WFItemWrn = new bool[] {false} ;
			P001O2_A541WFTaskAloDlg = new string[] {""} ;
			P001O2_A554WFItemDlgChnIdx = new short[1] ;
			P001O2_n554WFItemDlgChnIdx = new bool[] {false} ;
			P001O2_A550WFTaskDlgMax = new short[1] ;
			P001O2_n550WFTaskDlgMax = new bool[] {false} ;
			P001O2_A365WFTaskAloClb = new string[] {""} ;
			P001O2_A378WFTaskObj = new string[] {""} ;
			P001O2_A540WFTaskDesNxt = new string[] {""} ;
			P001O2_A353WFInsPrcAdHoc = new string[] {""} ;
			P001O2_n353WFInsPrcAdHoc = new bool[] {false} ;
			P001O2_A381WFTaskAdHoc = new string[] {""} ;
			P001O2_n381WFTaskAdHoc = new bool[] {false} ;
			P001O2_A250WFItemRolCod = new int[1] ;
			P001O2_A293WFTaskCns = new string[] {""} ;
			P001O2_A441WFInsPrcCal = new short[1] ;
			P001O2_A493WFItemDur = new long[1] ;
			P001O2_n493WFItemDur = new bool[] {false} ;
			P001O2_A545WFTaskPCMsg = new string[] {""} ;
			P001O2_n545WFTaskPCMsg = new bool[] {false} ;
			P001O2_A349WFItemPCFail = new short[1] ;
			P001O2_n349WFItemPCFail = new bool[] {false} ;
			// DateTime fields start at MinValue. The deadline and duration checks in
			// ExecutePrivate treat that value as "not set".
			A257WFItemInit = (DateTime)(DateTime.MinValue);
			A246WFItemEnd = (DateTime)(DateTime.MinValue);
			A459WFItemWrnTime = (DateTime)(DateTime.MinValue);
			A460WFItemDlnTime = (DateTime)(DateTime.MinValue);
			A249WFItemUsrCod = "";
			A553WFItemUsrName = "";
			A239WFPrcName = "";
			A278WFInsPrcSubject = "";
			A271WFTaskName = "";
			A344WFItemRscAsgType = "";
			A245WFTaskCls = "";
			A326WFTaskType = "";
			A323WFTaskEvnType = "";
			A395WFTaskLopType = "";
			A546WFTaskAHApp = "";
			A547WFTaskAssApp = "";
			A294WFTaskPreApp = "";
			A548WFTaskClbApp = "";
			A549WFTaskDlgApp = "";
			A292WFTaskCnsApp = "";
			A251WFStsCod = "";
			A260WFItemWrn = "";
			A541WFTaskAloDlg = "";
			A365WFTaskAloClb = "";
			A378WFTaskObj = "";
			A540WFTaskDesNxt = "";
			A353WFInsPrcAdHoc = "";
			A381WFTaskAdHoc = "";
			A293WFTaskCns = "";
			A545WFTaskPCMsg = "";
			P001O3_A388WFWrkClbItemId = new long[1] ;
			P001O3_A389WFWrkClbPItemid = new long[1] ;
			P001O4_A391WFWrkUsrItemId = new long[1] ;
			P001O4_A392WFWrkUsrCod = new string[] {""} ;
			P001O4_A555WFWrkUsrName = new string[] {""} ;
			A392WFWrkUsrCod = "";
			A555WFWrkUsrName = "";
			// The assignment and the collaborator buffer are created here, once per run, and are
			// then reused while the row is processed.
			AV13assignment = new SdtWFSDTAssignment(context);
			P001O5_A389WFWrkClbPItemid = new long[1] ;
			P001O5_A388WFWrkClbItemId = new long[1] ;
			P001O5_A551WFWrkClbPUsrCod = new string[] {""} ;
			P001O5_n551WFWrkClbPUsrCod = new bool[] {false} ;
			P001O5_A552WFWrkClbUsrName = new string[] {""} ;
			P001O5_A390WFWrkClbSts = new string[] {""} ;
			A551WFWrkClbPUsrCod = "";
			A552WFWrkClbUsrName = "";
			A390WFWrkClbSts = "";
			AV14collaborator = new SdtWFSDTCollaborator(context);
			P001O6_A387WFCommId = new long[1] ;
			P001O7_A81WFItemId = new long[1] ;
			P001O7_A327WFInsDocId = new long[1] ;
			P001O7_A337WFInsDocLng = new string[] {""} ;
			P001O7_A329WFInsDocVer = new int[1] ;
			A337WFInsDocLng = "";
			P001O8_A332WFNetPrcId = new int[1] ;
			P001O8_A333WFNetTaskCod = new short[1] ;
			P001O8_A334WFNSPty = new string[] {""} ;
			P001O8_A335WFNSPrcId = new int[1] ;
			P001O8_A336WFNSTaskCod = new short[1] ;
			A334WFNSPty = "";
			P001O9_A332WFNetPrcId = new int[1] ;
			P001O9_A333WFNetTaskCod = new short[1] ;
			P001O9_A334WFNSPty = new string[] {""} ;
			P001O9_A335WFNSPrcId = new int[1] ;
			P001O9_A336WFNSTaskCod = new short[1] ;
			P001O10_A543WFPCItemId = new long[1] ;
			P001O10_A542WFPCMsg = new string[] {""} ;
			P001O10_A544WFPCTime = new DateTime[] {DateTime.MinValue} ;
			A542WFPCMsg = "";
			A544WFPCTime = (DateTime)(DateTime.MinValue);
			// Each inner array lists one cursor's buffers in column order. Its position in the
			// outer array is the cursor number passed to pr_default.execute, so position 0 holds
			// the P001O2 buffers read after execute(0) and position 8 holds the P001O10 buffers
			// read after execute(8).
			pr_default = new DataStoreProvider(context, new pwfgetworkitem__default(),
				new Object[][] {
					new Object[] {
					P001O2_A241WFTaskCod, P001O2_A243WFPrcId, P001O2_A81WFItemId, P001O2_A257WFItemInit, P001O2_A246WFItemEnd, P001O2_n246WFItemEnd, P001O2_A500WFItemPty, P001O2_A459WFItemWrnTime, P001O2_n459WFItemWrnTime, P001O2_A460WFItemDlnTime,
					P001O2_n460WFItemDlnTime, P001O2_A249WFItemUsrCod, P001O2_n249WFItemUsrCod, P001O2_A553WFItemUsrName, P001O2_A258WFItemStsAct, P001O2_A256WFPrcVerId, P001O2_A239WFPrcName, P001O2_A242WFInsPrcId, P001O2_A278WFInsPrcSubject, P001O2_A271WFTaskName,
					P001O2_n271WFTaskName, P001O2_A491WFTaskCalId, P001O2_n491WFTaskCalId, P001O2_A343WFItemPrvItem, P001O2_n343WFItemPrvItem, P001O2_A348WFItemPrvTask, P001O2_n348WFItemPrvTask, P001O2_A344WFItemRscAsgType, P001O2_n344WFItemRscAsgType, P001O2_A383WFItemClb,
					P001O2_n383WFItemClb, P001O2_A345WFItemReturn, P001O2_n345WFItemReturn, P001O2_A355WFTaskDim, P001O2_n355WFTaskDim, P001O2_A342WFItemMIIndex, P001O2_n342WFItemMIIndex, P001O2_A245WFTaskCls, P001O2_A326WFTaskType, P001O2_A323WFTaskEvnType,
					P001O2_A398WFTaskEvnThr, P001O2_A401WFItemEvnTarget, P001O2_n401WFItemEvnTarget, P001O2_A395WFTaskLopType, P001O2_A347WFItemPrcURN, P001O2_n347WFItemPrcURN, P001O2_A399WFItemParentId, P001O2_n399WFItemParentId, P001O2_A346WFInsPrcTskURN, P001O2_A445WFInsPrcParURN,
					P001O2_A546WFTaskAHApp, P001O2_n546WFTaskAHApp, P001O2_A547WFTaskAssApp, P001O2_n547WFTaskAssApp, P001O2_A294WFTaskPreApp, P001O2_n294WFTaskPreApp, P001O2_A548WFTaskClbApp, P001O2_n548WFTaskClbApp, P001O2_A549WFTaskDlgApp, P001O2_n549WFTaskDlgApp,
					P001O2_A292WFTaskCnsApp, P001O2_n292WFTaskCnsApp, P001O2_A251WFStsCod, P001O2_A260WFItemWrn, P001O2_n260WFItemWrn, P001O2_A541WFTaskAloDlg, P001O2_A554WFItemDlgChnIdx, P001O2_n554WFItemDlgChnIdx, P001O2_A550WFTaskDlgMax, P001O2_n550WFTaskDlgMax,
					P001O2_A365WFTaskAloClb, P001O2_A378WFTaskObj, P001O2_A540WFTaskDesNxt, P001O2_A353WFInsPrcAdHoc, P001O2_n353WFInsPrcAdHoc, P001O2_A381WFTaskAdHoc, P001O2_n381WFTaskAdHoc, P001O2_A250WFItemRolCod, P001O2_A293WFTaskCns, P001O2_A441WFInsPrcCal,
					P001O2_A493WFItemDur, P001O2_n493WFItemDur, P001O2_A545WFTaskPCMsg, P001O2_n545WFTaskPCMsg, P001O2_A349WFItemPCFail, P001O2_n349WFItemPCFail
					}
					, new Object[] {
					P001O3_A388WFWrkClbItemId, P001O3_A389WFWrkClbPItemid
					}
					, new Object[] {
					P001O4_A391WFWrkUsrItemId, P001O4_A392WFWrkUsrCod, P001O4_A555WFWrkUsrName
					}
					, new Object[] {
					P001O5_A389WFWrkClbPItemid, P001O5_A388WFWrkClbItemId, P001O5_A551WFWrkClbPUsrCod, P001O5_n551WFWrkClbPUsrCod, P001O5_A552WFWrkClbUsrName, P001O5_A390WFWrkClbSts
					}
					, new Object[] {
					P001O6_A387WFCommId
					}
					, new Object[] {
					P001O7_A81WFItemId, P001O7_A327WFInsDocId, P001O7_A337WFInsDocLng, P001O7_A329WFInsDocVer
					}
					, new Object[] {
					P001O8_A332WFNetPrcId, P001O8_A333WFNetTaskCod, P001O8_A334WFNSPty, P001O8_A335WFNSPrcId, P001O8_A336WFNSTaskCod
					}
					, new Object[] {
					P001O9_A332WFNetPrcId, P001O9_A333WFNetTaskCod, P001O9_A334WFNSPty, P001O9_A335WFNSPrcId, P001O9_A336WFNSTaskCod
					}
					, new Object[] {
					P001O10_A543WFPCItemId, P001O10_A542WFPCMsg, P001O10_A544WFPCTime
					}
				}
			);
		}

		/// <summary>
		/// Working copies of the current row's string columns. Each is overwritten from its buffer
		/// at the top of the corresponding read loop.
		/// </summary>
		private string A294WFTaskPreApp ;
		private string A547WFTaskAssApp ;
		private string A546WFTaskAHApp ;
		private string A548WFTaskClbApp ;
		private string A549WFTaskDlgApp ;
		private string A292WFTaskCnsApp ;
		private string A251WFStsCod ;
		private string A260WFItemWrn ;
		private string A541WFTaskAloDlg ;
		private string A365WFTaskAloClb ;
		private string A378WFTaskObj ;
		private string A540WFTaskDesNxt ;
		private string A353WFInsPrcAdHoc ;
		private string A381WFTaskAdHoc ;
		private string A293WFTaskCns ;
		private string A390WFWrkClbSts ;
		private string A334WFNSPty ;
		private string A344WFItemRscAsgType ;
		private string A245WFTaskCls ;
		private string A326WFTaskType ;
		private string A323WFTaskEvnType ;
		private string A395WFTaskLopType ;
		private string A545WFTaskPCMsg ;
		private string A337WFInsDocLng ;
		private string A542WFPCMsg ;
		/// <summary>
		/// Working copies of the row's dates. MinValue stands for no end, no deadline, or no time.
		/// </summary>
		private DateTime A257WFItemInit ;
		private DateTime A246WFItemEnd ;
		private DateTime A459WFItemWrnTime ;
		private DateTime A460WFItemDlnTime ;
		private DateTime A544WFPCTime ;
		/// <summary>
		/// Null indicators copied with their matching columns. ExecutePrivate reads the values
		/// themselves, not these flags, when it decides properties.
		/// </summary>
		private bool n246WFItemEnd ;
		private bool n459WFItemWrnTime ;
		private bool n460WFItemDlnTime ;
		private bool n249WFItemUsrCod ;
		private bool n271WFTaskName ;
		private bool n491WFTaskCalId ;
		private bool n343WFItemPrvItem ;
		private bool n348WFItemPrvTask ;
		private bool n344WFItemRscAsgType ;
		private bool n383WFItemClb ;
		private bool n345WFItemReturn ;
		private bool n355WFTaskDim ;
		private bool n342WFItemMIIndex ;
		private bool n401WFItemEvnTarget ;
		private bool n347WFItemPrcURN ;
		private bool n399WFItemParentId ;
		private bool n546WFTaskAHApp ;
		private bool n547WFTaskAssApp ;
		private bool n294WFTaskPreApp ;
		private bool n548WFTaskClbApp ;
		private bool n549WFTaskDlgApp ;
		private bool n292WFTaskCnsApp ;
		private bool n260WFItemWrn ;
		private bool n554WFItemDlgChnIdx ;
		private bool n550WFTaskDlgMax ;
		private bool n353WFInsPrcAdHoc ;
		private bool n381WFTaskAdHoc ;
		private bool n493WFItemDur ;
		private bool n545WFTaskPCMsg ;
		private bool n349WFItemPCFail ;
		private bool n551WFWrkClbPUsrCod ;
		/// <summary>
		/// Input value stored by execute and executeSubmit. ExecutePrivate does not read it.
		/// </summary>
		private string AV11WFUsrSH ;
		private string A249WFItemUsrCod ;
		private string A553WFItemUsrName ;
		private string A239WFPrcName ;
		private string A278WFInsPrcSubject ;
		private string A271WFTaskName ;
		private string A392WFWrkUsrCod ;
		private string A555WFWrkUsrName ;
		private string A551WFWrkClbPUsrCod ;
		private string A552WFWrkClbUsrName ;
		/// <summary>
		/// Result code returned to the caller. It is 0 after a successful read and 102 when no item
		/// row exists.
		/// </summary>
		private short AV8WFError ;
		/// <summary>
		/// Found flag for the item cursor. It is set to 1 inside the loop and tested after the
		/// loop.
		/// </summary>
		private short AV15GXLvl6 ;
		private short A241WFTaskCod ;
		private short A500WFItemPty ;
		private short A258WFItemStsAct ;
		private short A491WFTaskCalId ;
		private short A348WFItemPrvTask ;
		private short A383WFItemClb ;
		private short A345WFItemReturn ;
		private short A355WFTaskDim ;
		private short A342WFItemMIIndex ;
		private short A398WFTaskEvnThr ;
		private short A554WFItemDlgChnIdx ;
		private short A550WFTaskDlgMax ;
		private short A441WFInsPrcCal ;
		private short A349WFItemPCFail ;
		/// <summary>
		/// Found flags for cursors 1, 4, 5, 6 and 7. Each starts at 0 before its cursor runs, and a
		/// value still 0 afterwards sets the related work item flag to false.
		/// </summary>
		private short AV16GXLvl135 ;
		private short AV19GXLvl219 ;
		private short AV20GXLvl227 ;
		private short AV21GXLvl238 ;
		private short A333WFNetTaskCod ;
		private short A336WFNSTaskCod ;
		private short AV22GXLvl249 ;
		private int A243WFPrcId ;
		private int A256WFPrcVerId ;
		private int A250WFItemRolCod ;
		private int A329WFInsDocVer ;
		private int A332WFNetPrcId ;
		private int A335WFNSPrcId ;
		/// <summary>
		/// Item id from the caller. It is bound to cursors 0, 2, 3, 4, 5 and 7's neighbours only
		/// through the calls shown: cursors 0, 2, 3, 4 and 5 take it directly.
		/// </summary>
		private long AV10WFItemId ;
		private long A81WFItemId ;
		private long A242WFInsPrcId ;
		private long A343WFItemPrvItem ;
		private long A401WFItemEvnTarget ;
		private long A347WFItemPrcURN ;
		private long A399WFItemParentId ;
		private long A346WFInsPrcTskURN ;
		private long A445WFInsPrcParURN ;
		private long A493WFItemDur ;
		private long A388WFWrkClbItemId ;
		private long A389WFWrkClbPItemid ;
		private long A391WFWrkUsrItemId ;
		private long A387WFCommId ;
		private long A327WFInsDocId ;
		/// <summary>
		/// Out buffer for the work-time call, whose value is copied into Duration.
		/// </summary>
		private long GXt_int1 ;
		private long A543WFPCItemId ;
		/// <summary>
		/// Data stores resolved in the constructors. dsDefault is looked up under the configured
		/// GXflowDataStore name.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Work item being built. It is replaced in initialize and handed back through the out
		/// parameter.
		/// </summary>
		private SdtWFSDTWorkitems_WFSDTWorkitem AV9workitem ;
		/// <summary>
		/// Provider for cursors 0 to 8. It is created in initialize and closed through cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element row buffers for cursor 0. The provider writes into them, and ExecutePrivate
		/// copies them into the A- and n-prefixed fields.
		/// </summary>
		private short[] P001O2_A241WFTaskCod ;
		private int[] P001O2_A243WFPrcId ;
		private long[] P001O2_A81WFItemId ;
		private DateTime[] P001O2_A257WFItemInit ;
		private DateTime[] P001O2_A246WFItemEnd ;
		private bool[] P001O2_n246WFItemEnd ;
		private short[] P001O2_A500WFItemPty ;
		private DateTime[] P001O2_A459WFItemWrnTime ;
		private bool[] P001O2_n459WFItemWrnTime ;
		private DateTime[] P001O2_A460WFItemDlnTime ;
		private bool[] P001O2_n460WFItemDlnTime ;
		private string[] P001O2_A249WFItemUsrCod ;
		private bool[] P001O2_n249WFItemUsrCod ;
		private string[] P001O2_A553WFItemUsrName ;
		private short[] P001O2_A258WFItemStsAct ;
		private int[] P001O2_A256WFPrcVerId ;
		private string[] P001O2_A239WFPrcName ;
		private long[] P001O2_A242WFInsPrcId ;
		private string[] P001O2_A278WFInsPrcSubject ;
		private string[] P001O2_A271WFTaskName ;
		private bool[] P001O2_n271WFTaskName ;
		private short[] P001O2_A491WFTaskCalId ;
		private bool[] P001O2_n491WFTaskCalId ;
		private long[] P001O2_A343WFItemPrvItem ;
		private bool[] P001O2_n343WFItemPrvItem ;
		private short[] P001O2_A348WFItemPrvTask ;
		private bool[] P001O2_n348WFItemPrvTask ;
		private string[] P001O2_A344WFItemRscAsgType ;
		private bool[] P001O2_n344WFItemRscAsgType ;
		private short[] P001O2_A383WFItemClb ;
		private bool[] P001O2_n383WFItemClb ;
		private short[] P001O2_A345WFItemReturn ;
		private bool[] P001O2_n345WFItemReturn ;
		private short[] P001O2_A355WFTaskDim ;
		private bool[] P001O2_n355WFTaskDim ;
		private short[] P001O2_A342WFItemMIIndex ;
		private bool[] P001O2_n342WFItemMIIndex ;
		private string[] P001O2_A245WFTaskCls ;
		private string[] P001O2_A326WFTaskType ;
		private string[] P001O2_A323WFTaskEvnType ;
		private short[] P001O2_A398WFTaskEvnThr ;
		private long[] P001O2_A401WFItemEvnTarget ;
		private bool[] P001O2_n401WFItemEvnTarget ;
		private string[] P001O2_A395WFTaskLopType ;
		private long[] P001O2_A347WFItemPrcURN ;
		private bool[] P001O2_n347WFItemPrcURN ;
		private long[] P001O2_A399WFItemParentId ;
		private bool[] P001O2_n399WFItemParentId ;
		private long[] P001O2_A346WFInsPrcTskURN ;
		private long[] P001O2_A445WFInsPrcParURN ;
		private string[] P001O2_A546WFTaskAHApp ;
		private bool[] P001O2_n546WFTaskAHApp ;
		private string[] P001O2_A547WFTaskAssApp ;
		private bool[] P001O2_n547WFTaskAssApp ;
		private string[] P001O2_A294WFTaskPreApp ;
		private bool[] P001O2_n294WFTaskPreApp ;
		private string[] P001O2_A548WFTaskClbApp ;
		private bool[] P001O2_n548WFTaskClbApp ;
		private string[] P001O2_A549WFTaskDlgApp ;
		private bool[] P001O2_n549WFTaskDlgApp ;
		private string[] P001O2_A292WFTaskCnsApp ;
		private bool[] P001O2_n292WFTaskCnsApp ;
		private string[] P001O2_A251WFStsCod ;
		private string[] P001O2_A260WFItemWrn ;
		private bool[] P001O2_n260WFItemWrn ;
		private string[] P001O2_A541WFTaskAloDlg ;
		private short[] P001O2_A554WFItemDlgChnIdx ;
		private bool[] P001O2_n554WFItemDlgChnIdx ;
		private short[] P001O2_A550WFTaskDlgMax ;
		private bool[] P001O2_n550WFTaskDlgMax ;
		private string[] P001O2_A365WFTaskAloClb ;
		private string[] P001O2_A378WFTaskObj ;
		private string[] P001O2_A540WFTaskDesNxt ;
		private string[] P001O2_A353WFInsPrcAdHoc ;
		private bool[] P001O2_n353WFInsPrcAdHoc ;
		private string[] P001O2_A381WFTaskAdHoc ;
		private bool[] P001O2_n381WFTaskAdHoc ;
		private int[] P001O2_A250WFItemRolCod ;
		private string[] P001O2_A293WFTaskCns ;
		private short[] P001O2_A441WFInsPrcCal ;
		private long[] P001O2_A493WFItemDur ;
		private bool[] P001O2_n493WFItemDur ;
		private string[] P001O2_A545WFTaskPCMsg ;
		private bool[] P001O2_n545WFTaskPCMsg ;
		private short[] P001O2_A349WFItemPCFail ;
		private bool[] P001O2_n349WFItemPCFail ;
		private long[] P001O3_A388WFWrkClbItemId ;
		private long[] P001O3_A389WFWrkClbPItemid ;
		private long[] P001O4_A391WFWrkUsrItemId ;
		private string[] P001O4_A392WFWrkUsrCod ;
		private string[] P001O4_A555WFWrkUsrName ;
		/// <summary>
		/// Assignment built while the item row is processed and then attached to the work item. For
		/// type "L" its Users list is filled from cursor 2.
		/// </summary>
		private SdtWFSDTAssignment AV13assignment ;
		private long[] P001O5_A389WFWrkClbPItemid ;
		private long[] P001O5_A388WFWrkClbItemId ;
		private string[] P001O5_A551WFWrkClbPUsrCod ;
		private bool[] P001O5_n551WFWrkClbPUsrCod ;
		private string[] P001O5_A552WFWrkClbUsrName ;
		private string[] P001O5_A390WFWrkClbSts ;
		/// <summary>
		/// Single collaborator object reused for every cursor 3 row. Clones of it are what end up
		/// in the Collaborators list.
		/// </summary>
		private SdtWFSDTCollaborator AV14collaborator ;
		private long[] P001O6_A387WFCommId ;
		private long[] P001O7_A81WFItemId ;
		private long[] P001O7_A327WFInsDocId ;
		private string[] P001O7_A337WFInsDocLng ;
		private int[] P001O7_A329WFInsDocVer ;
		private int[] P001O8_A332WFNetPrcId ;
		private short[] P001O8_A333WFNetTaskCod ;
		private string[] P001O8_A334WFNSPty ;
		private int[] P001O8_A335WFNSPrcId ;
		private short[] P001O8_A336WFNSTaskCod ;
		private int[] P001O9_A332WFNetPrcId ;
		private short[] P001O9_A333WFNetTaskCod ;
		private string[] P001O9_A334WFNSPty ;
		private int[] P001O9_A335WFNSPrcId ;
		private short[] P001O9_A336WFNSTaskCod ;
		private long[] P001O10_A543WFPCItemId ;
		private string[] P001O10_A542WFPCMsg ;
		private DateTime[] P001O10_A544WFPCTime ;
		private SdtWFSDTWorkitems_WFSDTWorkitem aP2_workitem ;
		/// <summary>
		/// Receives the error from execute when executeUdp calls it. executeUdp then returns
		/// AV8WFError, which holds the same value.
		/// </summary>
		private short aP3_WFError ;
	}

}
