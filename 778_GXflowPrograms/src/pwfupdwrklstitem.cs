/*
 * Rebuilds the worklist entries of one workflow item, given its id. It reads the item, deletes its
 * existing worklist rows and, if the item is active, works out which users should see it. It then
 * creates one entry per chosen user through pwfcreateworklistitem. The candidates depend on the
 * item's status code and its assignment type: role-based items are matched by role and, when the
 * process instance has organizational units, also against those units; other items use the item's
 * own user or the users of a per-item list. Every search ends in S111, which reads the user, role
 * and user fields that the loops leave in instance fields. initialize must run before
 * executePrivate, because it builds the cursor provider and its row buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs
{
	/// <summary>
	/// All working state lives in instance fields shared by executePrivate and S111, so values set
	/// in one step are read by the next step rather than passed as arguments.
	/// </summary>
	public class pwfupdwrklstitem : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Starts at 0 and becomes 1 as soon as the item cursor yields a row; if it is still 0
		/// after the loop, the run stops with the error field set to 102.
		/// </summary>
		internal short AV59GXLvl11;
		/// <summary>
		/// The item id for the run, set by execute or executeSubmit before initialize. It is the
		/// parameter of the item, delete and list cursors, and the item of every entry created.
		/// </summary>
		internal long AV31WFItemId ;
		internal short A241WFTaskCod ;
		internal short A258WFItemStsAct ;
		internal short A383WFItemClb ;
		internal int A250WFItemRolCod ;
		internal int A243WFPrcId ;
		internal long A81WFItemId ;
		internal long A242WFInsPrcId ;
		internal short A1004WFItemUsrOut ;
		internal short A475WFItemUsrActSub ;
		internal int A478WFItemRolSub ;
		/// <summary>
		/// AV fields from here hold copies of the item row, so the values stay usable after cursor
		/// 0 is closed. A-prefixed fields are overwritten on every fetch.
		/// </summary>
		internal short AV44WFTaskCod ;
		internal short AV36WFItemStsAct ;
		internal short AV30WFItemClb ;
		internal int AV33WFItemRolCod ;
		internal int AV40WFPrcId ;
		internal long AV28WFInsPrcId ;
		internal short AV55WFUsrOut ;
		internal short AV47WFUsrSubAct ;
		internal int AV46WFUsrRSub ;
		internal string AV58Pgmname ;
		internal string scmdbuf ;
		internal string A472WFItemUsrAccType ;
		internal string A249WFItemUsrCod ;
		internal string A350WFItemPrvSta ;
		internal string A251WFStsCod ;
		internal string A365WFTaskAloClb ;
		internal string A344WFItemRscAsgType ;
		internal string A476WFItemUsrSub ;
		internal string AV32WFItemPrvSta ;
		internal string AV42WFStsCod ;
		internal string AV38WFItemUsrCod ;
		internal string AV43WFTaskAloClb ;
		internal string AV35WFItemRscAsgType ;
		internal string AV48WFUsrUSub ;
		/// <summary>
		/// Set only when the item row is not found; no other path in this procedure changes it.
		/// </summary>
		internal short AV27WFError ;
		internal bool n472WFItemUsrAccType ;
		internal bool n249WFItemUsrCod ;
		internal bool n350WFItemPrvSta ;
		internal bool n242WFInsPrcId ;
		internal bool n344WFItemRscAsgType ;
		internal bool n383WFItemClb ;
		internal bool n1004WFItemUsrOut ;
		internal bool n476WFItemUsrSub ;
		internal bool n475WFItemUsrActSub ;
		internal bool n478WFItemRolSub ;
		/// <summary>
		/// True from the start of the assignment logic until S111 first runs. In the role-based
		/// path, if it is still true, the resource-not-available event fires.
		/// </summary>
		internal bool AV9emptyWorklist ;
		/// <summary>
		/// Filled by pwfprcinsthasoudetandnodet: whether the instance has units at all, whether any
		/// is non-determinant, and whether any is determinant. AV52OUDet receives the determinant
		/// unit.
		/// </summary>
		internal bool AV50hasOU ;
		internal bool AV54hasOUNoDet ;
		internal bool AV53hasOUDet ;
		internal bool n501WFUsrOut ;
		internal bool n393WFUsrSubAct ;
		internal bool n369WFUsrUSub ;
		internal bool n471WFUsrRSub ;
		/// <summary>
		/// Role codes to search users by: either the task's roles from pwfinternallisttaskroles or
		/// the item's single role. The dynamic cursors 2 to 5 receive it through dynParam.
		/// </summary>
		GeneXus.Utils.GxSimpleCollection<short> AV24roles ;
		SdtWFSDTRestrictions_WFSDTRestriction AV52OUDet ;
		/// <summary>
		/// User for the next entry. Inside the search loops it also remembers the last user tried,
		/// so later rows for that user can be skipped.
		/// </summary>
		internal string AV45WFUsrCod ;
		/// <summary>
		/// 1 when the last user tried matched, 0 otherwise. A 0 lets the next row for the same user
		/// be tried again.
		/// </summary>
		internal short AV18match ;
		/// <summary>
		/// Units of the process instance that candidates are matched against. It is loaded only in
		/// the branches that call pwfgetprocessinstanceousnodet or pwfgetprocessinstanceous;
		/// otherwise it keeps the empty collection made in initialize.
		/// </summary>
		GeneXus.Utils.GXBaseCollection<SdtWFSDTRestriction> AV23processInstanceOUs ;
		internal string A473WFUsrAccType ;
		internal string A442WFRstCod ;
		internal string A443WFRstValue ;
		internal int A86WFRolCod ;
		internal short A479WFUsrInternal ;
		internal short A480WFUsrDel ;
		internal short A501WFUsrOut ;
		internal short A393WFUsrSubAct ;
		internal string A369WFUsrUSub ;
		internal int A471WFUsrRSub ;
		internal string A80WFUsrCod ;
		internal string AV52OUDet_gxTpr_Code ;
		internal string AV52OUDet_gxTpr_Value ;
		/// <summary>
		/// Filled from numeric setting 1390 only in the non-determinant branch. In the determinant
		/// branch it keeps its earlier value when it reaches the role-to-unit check.
		/// </summary>
		internal short AV49compatiblity ;
		/// <summary>
		/// Temporaries that receive out parameters; each is then copied into its AV field.
		/// </summary>
		GeneXus.Utils.GXBaseCollection<SdtWFSDTRestriction> GXt_objcol_SdtWFSDTRestriction1 ;
		internal bool GXt_boolean2 ;
		internal short GXt_int3 ;
		/// <summary>
		/// Role written on the entry; the user-assigned and list-assigned paths set it to -1.
		/// </summary>
		internal int AV41WFRolCod ;
		internal int A474WFURRolCod ;
		internal string A477WFURRUsrSub ;
		internal long A391WFWrkUsrItemId ;
		/// <summary>
		/// Cursor provider built in initialize. Indexes 0 to 6 are the item read, the delete, the
		/// four user searches and the list-assigned users, in that order.
		/// </summary>
		IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers: each fetch writes the current row into element 0, which the loops
		/// copy into the A fields. The n-prefixed arrays carry the null flags.
		/// </summary>
		long[] P00892_A81WFItemId ;
		string[] P00892_A472WFItemUsrAccType ;
		bool[] P00892_n472WFItemUsrAccType ;
		string[] P00892_A249WFItemUsrCod ;
		bool[] P00892_n249WFItemUsrCod ;
		string[] P00892_A350WFItemPrvSta ;
		bool[] P00892_n350WFItemPrvSta ;
		string[] P00892_A251WFStsCod ;
		int[] P00892_A250WFItemRolCod ;
		int[] P00892_A243WFPrcId ;
		short[] P00892_A241WFTaskCod ;
		long[] P00892_A242WFInsPrcId ;
		bool[] P00892_n242WFInsPrcId ;
		short[] P00892_A258WFItemStsAct ;
		string[] P00892_A365WFTaskAloClb ;
		string[] P00892_A344WFItemRscAsgType ;
		bool[] P00892_n344WFItemRscAsgType ;
		short[] P00892_A383WFItemClb ;
		bool[] P00892_n383WFItemClb ;
		short[] P00892_A1004WFItemUsrOut ;
		bool[] P00892_n1004WFItemUsrOut ;
		string[] P00892_A476WFItemUsrSub ;
		bool[] P00892_n476WFItemUsrSub ;
		short[] P00892_A475WFItemUsrActSub ;
		bool[] P00892_n475WFItemUsrActSub ;
		int[] P00892_A478WFItemRolSub ;
		bool[] P00892_n478WFItemRolSub ;
		string[] P00894_A443WFRstValue ;
		string[] P00894_A442WFRstCod ;
		int[] P00894_A86WFRolCod ;
		short[] P00894_A480WFUsrDel ;
		string[] P00894_A473WFUsrAccType ;
		short[] P00894_A479WFUsrInternal ;
		short[] P00894_A501WFUsrOut ;
		bool[] P00894_n501WFUsrOut ;
		short[] P00894_A393WFUsrSubAct ;
		bool[] P00894_n393WFUsrSubAct ;
		string[] P00894_A369WFUsrUSub ;
		bool[] P00894_n369WFUsrUSub ;
		int[] P00894_A471WFUsrRSub ;
		bool[] P00894_n471WFUsrRSub ;
		string[] P00894_A80WFUsrCod ;
		int[] P00895_A86WFRolCod ;
		short[] P00895_A480WFUsrDel ;
		string[] P00895_A473WFUsrAccType ;
		short[] P00895_A479WFUsrInternal ;
		short[] P00895_A501WFUsrOut ;
		bool[] P00895_n501WFUsrOut ;
		short[] P00895_A393WFUsrSubAct ;
		bool[] P00895_n393WFUsrSubAct ;
		string[] P00895_A369WFUsrUSub ;
		bool[] P00895_n369WFUsrUSub ;
		int[] P00895_A471WFUsrRSub ;
		bool[] P00895_n471WFUsrRSub ;
		string[] P00895_A80WFUsrCod ;
		int[] P00896_A474WFURRolCod ;
		short[] P00896_A480WFUsrDel ;
		string[] P00896_A473WFUsrAccType ;
		short[] P00896_A479WFUsrInternal ;
		short[] P00896_A501WFUsrOut ;
		bool[] P00896_n501WFUsrOut ;
		short[] P00896_A393WFUsrSubAct ;
		bool[] P00896_n393WFUsrSubAct ;
		string[] P00896_A477WFURRUsrSub ;
		int[] P00896_A471WFUsrRSub ;
		bool[] P00896_n471WFUsrRSub ;
		string[] P00896_A80WFUsrCod ;
		string[] P00896_A442WFRstCod ;
		string[] P00896_A443WFRstValue ;
		int[] P00897_A86WFRolCod ;
		short[] P00897_A480WFUsrDel ;
		string[] P00897_A473WFUsrAccType ;
		short[] P00897_A479WFUsrInternal ;
		short[] P00897_A501WFUsrOut ;
		bool[] P00897_n501WFUsrOut ;
		short[] P00897_A393WFUsrSubAct ;
		bool[] P00897_n393WFUsrSubAct ;
		string[] P00897_A369WFUsrUSub ;
		bool[] P00897_n369WFUsrUSub ;
		int[] P00897_A471WFUsrRSub ;
		bool[] P00897_n471WFUsrRSub ;
		string[] P00897_A80WFUsrCod ;
		long[] P00898_A242WFInsPrcId ;
		bool[] P00898_n242WFInsPrcId ;
		string[] P00898_A255WFInsPrcOwn ;
		long[] P00898_A391WFWrkUsrItemId ;
		short[] P00898_A501WFUsrOut ;
		bool[] P00898_n501WFUsrOut ;
		short[] P00898_A393WFUsrSubAct ;
		bool[] P00898_n393WFUsrSubAct ;
		string[] P00898_A369WFUsrUSub ;
		bool[] P00898_n369WFUsrUSub ;
		int[] P00898_A471WFUsrRSub ;
		bool[] P00898_n471WFUsrRSub ;
		string[] P00898_A392WFWrkUsrCod ;
		string A255WFInsPrcOwn ;
		string A392WFWrkUsrCod ;
		/// <summary>
		/// Checked after every S111 call; when true, the open cursor is closed and the run ends at
		/// once.
		/// </summary>
		bool returnInSub ;
		/// <summary>
		/// Read once per process from configuration and cached in the static field; without the key
		/// it falls back to Default. The constructors use it to pick the default data store.
		/// </summary>
		static string _GXflowDataStore = null;
		string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) ) _GXflowDataStore="Default";
				}
				return _GXflowDataStore ;
			}
		}
		/// <summary>
		/// Cached like the data store name; an absent key gives an empty schema.
		/// </summary>
		static string _GXflowDBSchema = null;
		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) ) _GXflowDBSchema="";
				}
				return _GXflowDBSchema ;
			}
		}
		/// <summary>
		/// Cached the same way; an absent key gives an empty string.
		/// </summary>
		static string _GXFlowDeclareRI = null;
		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) ) _GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// Schema name followed by a dot, for example WF gives WF. An empty schema gives an empty
		/// prefix, so table names stay unqualified.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get {
				if ( StringUtil.StrCmp(GXflowDBSchema, String.Empty) != 0 ) return GXflowDBSchema+"."; else return String.Empty;
			}
		}
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores. IsMain is true, so
		/// cleanup also closes the connections.
		/// </summary>
		public pwfupdwrklstitem( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			 dsGAM = context.GetDataStore("GAM");
			 dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested use: shares the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pwfupdwrklstitem( IGxContext context )
		{
			this.context = context;
			IsMain = false;

			 dsGAM = context.GetDataStore("GAM");
			 dsDefault = context.GetDataStore(GXflowDataStore);
		}

		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on this instance: it stores the id, builds the cursors in initialize,
		/// then does the update.
		/// </summary>
		public void execute( long aP0_WFItemId )
		{
			this.AV31WFItemId = aP0_WFItemId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the update on the thread pool with a new instance, and returns once the work is
		/// queued. This instance is neither initialized nor changed.
		/// </summary>
		public void executeSubmit( long aP0_WFItemId )
		{
			pwfupdwrklstitem objpwfupdwrklstitem;
			objpwfupdwrklstitem = new pwfupdwrklstitem();
			objpwfupdwrklstitem.AV31WFItemId = aP0_WFItemId;
			// Copies the submit settings of the caller's context into the new context before
			// initialize builds cursors on it.
			objpwfupdwrklstitem.context.SetSubmitInitialConfig(context);
			objpwfupdwrklstitem.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfupdwrklstitem);
		}

		/// <summary>
		/// Thread-pool entry point: it writes any exception to the event log with the fixed product
		/// string and throws it again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfupdwrklstitem)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		/// <summary>
		/// Reads the item, clears its worklist rows, then chooses users by status and assignment
		/// type. Every exit goes through cleanup.
		/// </summary>
		void executePrivate( )
		{
			// Logs the program name with the trimmed id, for example PWFUpdWrkLstItem(WFItemId:
			// 42).
			new SdtLog(context).debug( AV58Pgmname+"(WFItemId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV31WFItemId), 10, 0))+")", "GXFLOW.WORKLIST_MANAGER");
			AV59GXLvl11 = (short)(0) ;
			/* Using cursor P00892 */
			pr_default.execute(0, new Object[] {AV31WFItemId});
			// Loops while the cursor status is not 101, but the break below ends it after the
			// first row, so only one item row is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81WFItemId = P00892_A81WFItemId[0] ;
				A472WFItemUsrAccType = P00892_A472WFItemUsrAccType[0] ;
				n472WFItemUsrAccType = P00892_n472WFItemUsrAccType[0] ;
				A249WFItemUsrCod = P00892_A249WFItemUsrCod[0] ;
				n249WFItemUsrCod = P00892_n249WFItemUsrCod[0] ;
				A350WFItemPrvSta = P00892_A350WFItemPrvSta[0] ;
				n350WFItemPrvSta = P00892_n350WFItemPrvSta[0] ;
				A251WFStsCod = P00892_A251WFStsCod[0] ;
				A250WFItemRolCod = P00892_A250WFItemRolCod[0] ;
				A243WFPrcId = P00892_A243WFPrcId[0] ;
				A241WFTaskCod = P00892_A241WFTaskCod[0] ;
				A242WFInsPrcId = P00892_A242WFInsPrcId[0] ;
				n242WFInsPrcId = P00892_n242WFInsPrcId[0] ;
				A258WFItemStsAct = P00892_A258WFItemStsAct[0] ;
				A365WFTaskAloClb = P00892_A365WFTaskAloClb[0] ;
				A344WFItemRscAsgType = P00892_A344WFItemRscAsgType[0] ;
				n344WFItemRscAsgType = P00892_n344WFItemRscAsgType[0] ;
				A383WFItemClb = P00892_A383WFItemClb[0] ;
				n383WFItemClb = P00892_n383WFItemClb[0] ;
				A1004WFItemUsrOut = P00892_A1004WFItemUsrOut[0] ;
				n1004WFItemUsrOut = P00892_n1004WFItemUsrOut[0] ;
				A476WFItemUsrSub = P00892_A476WFItemUsrSub[0] ;
				n476WFItemUsrSub = P00892_n476WFItemUsrSub[0] ;
				A475WFItemUsrActSub = P00892_A475WFItemUsrActSub[0] ;
				n475WFItemUsrActSub = P00892_n475WFItemUsrActSub[0] ;
				A478WFItemRolSub = P00892_A478WFItemRolSub[0] ;
				n478WFItemRolSub = P00892_n478WFItemRolSub[0] ;
				A472WFItemUsrAccType = P00892_A472WFItemUsrAccType[0] ;
				n472WFItemUsrAccType = P00892_n472WFItemUsrAccType[0] ;
				A1004WFItemUsrOut = P00892_A1004WFItemUsrOut[0] ;
				n1004WFItemUsrOut = P00892_n1004WFItemUsrOut[0] ;
				A476WFItemUsrSub = P00892_A476WFItemUsrSub[0] ;
				n476WFItemUsrSub = P00892_n476WFItemUsrSub[0] ;
				A475WFItemUsrActSub = P00892_A475WFItemUsrActSub[0] ;
				n475WFItemUsrActSub = P00892_n475WFItemUsrActSub[0] ;
				A478WFItemRolSub = P00892_A478WFItemRolSub[0] ;
				n478WFItemRolSub = P00892_n478WFItemRolSub[0] ;
				A365WFTaskAloClb = P00892_A365WFTaskAloClb[0] ;
				AV59GXLvl11 = 1 ;
				// If the user code is WFENGINE, or the user code is anything but N/A while the
				// access type is A, the run returns before the delete. That item's worklist rows
				// stay as they are.
				if ( ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 ) || ( ( StringUtil.StrCmp(A249WFItemUsrCod, "N/A") != 0 ) && ( StringUtil.StrCmp(A472WFItemUsrAccType, "A") == 0 ) ) )
				{
					pr_default.close(0);
					cleanup();
					return  ;
				}
				// The user and substitute values copied here are the ones S111 uses in the
				// user-assigned and status A or P paths, because those paths do not replace them.
				AV32WFItemPrvSta = A350WFItemPrvSta ;
				AV42WFStsCod = A251WFStsCod ;
				AV38WFItemUsrCod = A249WFItemUsrCod ;
				AV33WFItemRolCod = A250WFItemRolCod ;
				AV40WFPrcId = A243WFPrcId ;
				AV44WFTaskCod = A241WFTaskCod ;
				AV28WFInsPrcId = A242WFInsPrcId ;
				AV36WFItemStsAct = A258WFItemStsAct ;
				AV43WFTaskAloClb = A365WFTaskAloClb ;
				AV35WFItemRscAsgType = A344WFItemRscAsgType ;
				AV30WFItemClb = A383WFItemClb ;
				AV55WFUsrOut = A1004WFItemUsrOut ;
				AV48WFUsrUSub = A476WFItemUsrSub ;
				AV47WFUsrSubAct = A475WFItemUsrActSub ;
				AV46WFUsrRSub = A478WFItemRolSub ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// No item row for the id: the run sets the error and ends without deleting or creating
			// anything.
			if ( AV59GXLvl11 == 0 )
			{
				AV27WFError = 102 ;
				cleanup();
				return  ;
			}
			new SdtLog(context).debug( "Delete workitem from worklists", "GXFLOW.WORKLIST_MANAGER");
			// Cursor 1 takes only the item id and fills no buffers. Marking WFWorklist as updated
			// afterwards makes cached reads of that table see the change.
			pr_default.execute(1, new Object[] {AV31WFItemId});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("WFWorklist") ;
			// The delete runs before this check, so an inactive item ends with no worklist entries
			// at all.
			if ( ( AV36WFItemStsAct == 0 ) )
			{
				new SdtLog(context).debug( "Workitem is not active", "GXFLOW.WORKLIST_MANAGER");
				cleanup();
				return  ;
			}
			// Reset here so the event check below reflects only entries created in this run.
			AV9emptyWorklist = true ;
			new SdtLog(context).debug( "Workitem state: "+AV42WFStsCod, "GXFLOW.WORKLIST_MANAGER");
			new SdtLog(context).debug( "Assignment type: "+AV35WFItemRscAsgType, "GXFLOW.WORKLIST_MANAGER");
			// Only status R goes through assignment types; A and P use the item's user; any other
			// status creates nothing.
			if ( StringUtil.StrCmp(AV42WFStsCod, "R") == 0 )
			{
				// Assignment types N and R share the user search below and differ only in where
				// the role list comes from.
				if ( ( StringUtil.StrCmp(AV35WFItemRscAsgType, "N") == 0 ) || ( StringUtil.StrCmp(AV35WFItemRscAsgType, "R") == 0 ) )
				{
					if ( StringUtil.StrCmp(AV35WFItemRscAsgType, "N") == 0 )
					{
						new SdtLog(context).debug( "Take roles from definition", "GXFLOW.WORKLIST_MANAGER");
						// Type N takes the roles from the task definition of this process and
						// task.
						new pwfinternallisttaskroles(context ).execute( AV40WFPrcId, AV44WFTaskCod, out  AV24roles) ;
						new SdtLog(context).debug( "Roles: "+AV24roles.ToJSonString(false), "GXFLOW.WORKLIST_MANAGER");
					}
					else
					{
						new SdtLog(context).debug( "Role: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV33WFItemRolCod), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
						// Type R uses the single role stored on the item.
						AV24roles.Add(AV33WFItemRolCod, 0);
					}
					// The instance's unit flags and determinant unit decide which of the three
					// searches below runs.
					new pwfprcinsthasoudetandnodet(context ).execute(  AV28WFInsPrcId, out  AV50hasOU, out  AV54hasOUNoDet, out  AV53hasOUDet, out  AV52OUDet) ;
					if ( AV50hasOU )
					{
						new SdtLog(context).debug( "Process instance has assigned Organizational Units", "GXFLOW.WORKLIST_MANAGER");
						// With a determinant unit, cursor 2 finds users by role whose restriction
						// code and value equal the determinant unit's.
						if ( AV53hasOUDet )
						{
							new SdtLog(context).debug( "Some assigned Organizational unit is determinant", "GXFLOW.WORKLIST_MANAGER");
							AV45WFUsrCod = "" ;
							AV18match = (short)(Convert.ToInt16(false)) ;
							// Non-determinant units are loaded only when some exist; the
							// determinant code is passed to pwfgetprocessinstanceousnodet.
							if ( AV54hasOUNoDet )
							{
								GXt_objcol_SdtWFSDTRestriction1 = AV23processInstanceOUs;
								new pwfgetprocessinstanceousnodet(context ).execute(  AV28WFInsPrcId, ((SdtWFSDTRestrictions_WFSDTRestriction)AV52OUDet).gxTpr_Code, out  GXt_objcol_SdtWFSDTRestriction1) ;
								AV23processInstanceOUs = GXt_objcol_SdtWFSDTRestriction1;
							}
							// dynParam gives the dynamic cursor the values its filter depends on
							// before execute. These are the role list and the determinant unit's
							// code and value, with their condition codes.
							pr_default.dynParam(2, new Object[]{ new Object[]{
																 A86WFRolCod ,
																 AV24roles ,
																 A479WFUsrInternal ,
																 A473WFUsrAccType ,
																 A480WFUsrDel ,
																 A442WFRstCod ,
																 AV52OUDet.gxTpr_Code ,
																 A443WFRstValue ,
																 AV52OUDet.gxTpr_Value } ,
																 new int[]{ 3, 2, 7, 2, 7, 7, 7, 7 }
																 });
							/* Using cursor P00894 */
							pr_default.execute(2, new Object[] {AV52OUDet.gxTpr_Code, AV52OUDet.gxTpr_Value});
							// One row per candidate user and role. A user can appear on several
							// consecutive rows.
							while ( (pr_default.getStatus(2) != 101) )
							{
								A443WFRstValue = P00894_A443WFRstValue[0] ;
								A442WFRstCod = P00894_A442WFRstCod[0] ;
								A86WFRolCod = P00894_A86WFRolCod[0] ;
								A480WFUsrDel = P00894_A480WFUsrDel[0] ;
								A473WFUsrAccType = P00894_A473WFUsrAccType[0] ;
								A479WFUsrInternal = P00894_A479WFUsrInternal[0] ;
								A501WFUsrOut = P00894_A501WFUsrOut[0] ;
								n501WFUsrOut = P00894_n501WFUsrOut[0] ;
								A393WFUsrSubAct = P00894_A393WFUsrSubAct[0] ;
								n393WFUsrSubAct = P00894_n393WFUsrSubAct[0] ;
								A369WFUsrUSub = P00894_A369WFUsrUSub[0] ;
								n369WFUsrUSub = P00894_n369WFUsrUSub[0] ;
								A471WFUsrRSub = P00894_A471WFUsrRSub[0] ;
								n471WFUsrRSub = P00894_n471WFUsrRSub[0] ;
								A80WFUsrCod = P00894_A80WFUsrCod[0] ;
								A480WFUsrDel = P00894_A480WFUsrDel[0] ;
								A473WFUsrAccType = P00894_A473WFUsrAccType[0] ;
								A479WFUsrInternal = P00894_A479WFUsrInternal[0] ;
								A501WFUsrOut = P00894_A501WFUsrOut[0] ;
								n501WFUsrOut = P00894_n501WFUsrOut[0] ;
								A393WFUsrSubAct = P00894_A393WFUsrSubAct[0] ;
								n393WFUsrSubAct = P00894_n393WFUsrSubAct[0] ;
								A369WFUsrUSub = P00894_A369WFUsrUSub[0] ;
								n369WFUsrUSub = P00894_n369WFUsrUSub[0] ;
								A471WFUsrRSub = P00894_A471WFUsrRSub[0] ;
								n471WFUsrRSub = P00894_n471WFUsrRSub[0] ;
								A86WFRolCod = P00894_A86WFRolCod[0] ;
								// A row is tried if its user differs from the last one tried, or
								// if the last try failed. Example: rows X, X, Y. If X matches on
								// the first row, the second X row is skipped; if X fails, the
								// second X row is tried again.
								if ( ( StringUtil.StrCmp(A80WFUsrCod, AV45WFUsrCod) != 0 ) || ( AV18match == 0 ) )
								{
									if ( StringUtil.StrCmp(A80WFUsrCod, AV45WFUsrCod) != 0 )
									{
										new SdtLog(context).debug( "Try user : "+StringUtil.Trim( A80WFUsrCod), "GXFLOW.WORKLIST_MANAGER");
									}
									AV45WFUsrCod = A80WFUsrCod ;
									// If non-determinant units exist, the user must also match
									// them, with the literal 15 as the third argument. If there
									// are none, meeting the determinant filter is enough.
									if ( AV54hasOUNoDet )
									{
										GXt_boolean2 = false;
										new pwfusermatchorganizationalunits(context ).execute(  A80WFUsrCod,  AV23processInstanceOUs,  15, out  GXt_boolean2) ;
										AV18match = (short)(Convert.ToInt16(GXt_boolean2)) ;
									}
									else
									{
										AV18match = (short)(Convert.ToInt16(true)) ;
									}
									// A match copies this row's role and user fields into the AV
									// fields S111 reads, then creates the entry.
									if ( AV18match == 1 )
									{
										AV45WFUsrCod = A80WFUsrCod ;
										AV41WFRolCod = A86WFRolCod ;
										AV55WFUsrOut = A501WFUsrOut ;
										AV47WFUsrSubAct = A393WFUsrSubAct ;
										AV48WFUsrUSub = A369WFUsrUSub ;
										AV46WFUsrRSub = A471WFUsrRSub ;
										/* Execute user subroutine: S111 */
										S111 ();
										if ( returnInSub )
										{
											pr_default.close(2);
											cleanup();
											return  ;
										}
									}
								}
								pr_default.readNext(2);
							}
							pr_default.close(2);
						}
						else
						{
							// No determinant unit: all instance units are loaded, and each
							// candidate is matched against them with the compatibility setting.
							AV45WFUsrCod = "" ;
							AV18match = (short)(Convert.ToInt16(false)) ;
							GXt_objcol_SdtWFSDTRestriction1 = AV23processInstanceOUs;
							new pwfgetprocessinstanceous(context ).execute(  AV28WFInsPrcId, out  GXt_objcol_SdtWFSDTRestriction1) ;
							AV23processInstanceOUs = GXt_objcol_SdtWFSDTRestriction1;
							new SdtLog(context).debug( "Process instance Organizatioanl Units: "+AV23processInstanceOUs.ToJSonString(false), "GXFLOW.WORKLIST_MANAGER");
							// The setting is read through a temporary because the call returns it
							// as an out parameter.
							GXt_int3 = AV49compatiblity;
							new pwfgetsettingnumeric(context).execute( 1390, out GXt_int3) ;
							AV49compatiblity = GXt_int3;
							new SdtLog(context).debug( "Compatibility: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV49compatiblity), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
							// Cursor 3 filters by the role list only. Unit matching happens in
							// code for each user, using the same skip rule as the determinant
							// loop.
							pr_default.dynParam(3, new Object[]{ new Object[]{
																 A86WFRolCod ,
																 AV24roles ,
																 A479WFUsrInternal ,
																 A473WFUsrAccType ,
																 A480WFUsrDel } ,
																 new int[]{ 3, 2, 7, 2 }
																 });
							/* Using cursor P00895 */
							pr_default.execute(3);
							while ( (pr_default.getStatus(3) != 101) )
							{
								A86WFRolCod = P00895_A86WFRolCod[0] ;
								A480WFUsrDel = P00895_A480WFUsrDel[0] ;
								A473WFUsrAccType = P00895_A473WFUsrAccType[0] ;
								A479WFUsrInternal = P00895_A479WFUsrInternal[0] ;
								A501WFUsrOut = P00895_A501WFUsrOut[0] ;
								n501WFUsrOut = P00895_n501WFUsrOut[0] ;
								A393WFUsrSubAct = P00895_A393WFUsrSubAct[0] ;
								n393WFUsrSubAct = P00895_n393WFUsrSubAct[0] ;
								A369WFUsrUSub = P00895_A369WFUsrUSub[0] ;
								n369WFUsrUSub = P00895_n369WFUsrUSub[0] ;
								A471WFUsrRSub = P00895_A471WFUsrRSub[0] ;
								n471WFUsrRSub = P00895_n471WFUsrRSub[0] ;
								A80WFUsrCod = P00895_A80WFUsrCod[0] ;
								A480WFUsrDel = P00895_A480WFUsrDel[0] ;
								A473WFUsrAccType = P00895_A473WFUsrAccType[0] ;
								A479WFUsrInternal = P00895_A479WFUsrInternal[0] ;
								A501WFUsrOut = P00895_A501WFUsrOut[0] ;
								n501WFUsrOut = P00895_n501WFUsrOut[0] ;
								A393WFUsrSubAct = P00895_A393WFUsrSubAct[0] ;
								n393WFUsrSubAct = P00895_n393WFUsrSubAct[0] ;
								A369WFUsrUSub = P00895_A369WFUsrUSub[0] ;
								n369WFUsrUSub = P00895_n369WFUsrUSub[0] ;
								A471WFUsrRSub = P00895_A471WFUsrRSub[0] ;
								n471WFUsrRSub = P00895_n471WFUsrRSub[0] ;
								if ( ( StringUtil.StrCmp(A80WFUsrCod, AV45WFUsrCod) != 0 ) || ( AV18match == 0 ) )
								{
									new SdtLog(context).debug( "Try user : "+StringUtil.Trim( A80WFUsrCod), "GXFLOW.WORKLIST_MANAGER");
									AV45WFUsrCod = A80WFUsrCod ;
									GXt_boolean2 = false;
									// Unlike the determinant loop, the compatibility setting is
									// passed here rather than the literal 15.
									new pwfusermatchorganizationalunits(context ).execute(  AV45WFUsrCod,  AV23processInstanceOUs,  AV49compatiblity, out  GXt_boolean2) ;
									AV18match = (short)(Convert.ToInt16(GXt_boolean2)) ;
									if ( AV18match == 1 )
									{
										AV45WFUsrCod = A80WFUsrCod ;
										AV41WFRolCod = A86WFRolCod ;
										AV55WFUsrOut = A501WFUsrOut ;
										AV47WFUsrSubAct = A393WFUsrSubAct ;
										AV48WFUsrUSub = A369WFUsrUSub ;
										AV46WFUsrRSub = A471WFUsrRSub ;
										/* Execute user subroutine: S111 */
										S111 ();
										if ( returnInSub )
										{
											pr_default.close(3);
											cleanup();
											return  ;
										}
									}
								}
								pr_default.readNext(3);
							}
							pr_default.close(3);
						}
						// This search runs after either unit branch whenever the instance has
						// units and any role in the list is assigned to a user unit. It can add
						// entries for users already added above.
						if ( new pwfexistsroleassignedtoou(context).executeUdp(  AV24roles) )
						{
							new SdtLog(context).debug( "There are roles assigned to User Organizational Units", "GXFLOW.WORKLIST_MANAGER");
							AV45WFUsrCod = "" ;
							// Resets the skip state so the first row of cursor 4 is always tried.
							AV18match = 0 ;
							pr_default.dynParam(4, new Object[]{ new Object[]{
																 A474WFURRolCod ,
																 AV24roles ,
																 A479WFUsrInternal ,
																 A473WFUsrAccType ,
																 A480WFUsrDel } ,
																 new int[]{ 3, 2, 7, 2 }
																 });
							/* Using cursor P00896 */
							pr_default.execute(4);
							while ( (pr_default.getStatus(4) != 101) )
							{
								A474WFURRolCod = P00896_A474WFURRolCod[0] ;
								A480WFUsrDel = P00896_A480WFUsrDel[0] ;
								A473WFUsrAccType = P00896_A473WFUsrAccType[0] ;
								A479WFUsrInternal = P00896_A479WFUsrInternal[0] ;
								A501WFUsrOut = P00896_A501WFUsrOut[0] ;
								n501WFUsrOut = P00896_n501WFUsrOut[0] ;
								A393WFUsrSubAct = P00896_A393WFUsrSubAct[0] ;
								n393WFUsrSubAct = P00896_n393WFUsrSubAct[0] ;
								A477WFURRUsrSub = P00896_A477WFURRUsrSub[0] ;
								A471WFUsrRSub = P00896_A471WFUsrRSub[0] ;
								n471WFUsrRSub = P00896_n471WFUsrRSub[0] ;
								A80WFUsrCod = P00896_A80WFUsrCod[0] ;
								A442WFRstCod = P00896_A442WFRstCod[0] ;
								A443WFRstValue = P00896_A443WFRstValue[0] ;
								A480WFUsrDel = P00896_A480WFUsrDel[0] ;
								A473WFUsrAccType = P00896_A473WFUsrAccType[0] ;
								A479WFUsrInternal = P00896_A479WFUsrInternal[0] ;
								A501WFUsrOut = P00896_A501WFUsrOut[0] ;
								n501WFUsrOut = P00896_n501WFUsrOut[0] ;
								A393WFUsrSubAct = P00896_A393WFUsrSubAct[0] ;
								n393WFUsrSubAct = P00896_n393WFUsrSubAct[0] ;
								A471WFUsrRSub = P00896_A471WFUsrRSub[0] ;
								n471WFUsrRSub = P00896_n471WFUsrRSub[0] ;
								if ( ( StringUtil.StrCmp(A80WFUsrCod, AV45WFUsrCod) != 0 ) || ( AV18match == 0 ) )
								{
									new SdtLog(context).debug( "Try user : "+StringUtil.Trim( A80WFUsrCod), "GXFLOW.WORKLIST_MANAGER");
									AV45WFUsrCod = A80WFUsrCod ;
									GXt_int3 = AV18match;
									// The check uses the role from the user-unit assignment, not a
									// user role. Its short result goes straight into the match
									// flag.
									new pwfuserourolematchprocessinstanceous(context ).execute(  A80WFUsrCod,  A474WFURRolCod,  AV23processInstanceOUs,  AV49compatiblity, out  GXt_int3) ;
									AV18match = GXt_int3;
									if ( AV18match == 1 )
									{
										AV45WFUsrCod = A80WFUsrCod ;
										AV41WFRolCod = A474WFURRolCod ;
										AV55WFUsrOut = A501WFUsrOut ;
										AV47WFUsrSubAct = A393WFUsrSubAct ;
										// The entry takes its role and the user field from the
										// user-unit assignment row.
										AV48WFUsrUSub = A477WFURRUsrSub ;
										AV46WFUsrRSub = A471WFUsrRSub ;
										/* Execute user subroutine: S111 */
										S111 ();
										if ( returnInSub )
										{
											pr_default.close(4);
											cleanup();
											return  ;
										}
									}
								}
								pr_default.readNext(4);
							}
							pr_default.close(4);
						}
					}
					else
					{
						new SdtLog(context).debug( "Process instance does not have assigned Organizational Units", "GXFLOW.WORKLIST_MANAGER");
						// Without instance units, every user that cursor 5 returns for the roles
						// gets an entry, with no unit check.
						AV45WFUsrCod = "" ;
						pr_default.dynParam(5, new Object[]{ new Object[]{
															 A86WFRolCod ,
															 AV24roles ,
															 A479WFUsrInternal ,
															 A473WFUsrAccType ,
															 A480WFUsrDel } ,
															 new int[]{ 3, 2, 7, 2 }
															 });
						/* Using cursor P00897 */
						pr_default.execute(5);
						while ( (pr_default.getStatus(5) != 101) )
						{
							A86WFRolCod = P00897_A86WFRolCod[0] ;
							A480WFUsrDel = P00897_A480WFUsrDel[0] ;
							A473WFUsrAccType = P00897_A473WFUsrAccType[0] ;
							A479WFUsrInternal = P00897_A479WFUsrInternal[0] ;
							A501WFUsrOut = P00897_A501WFUsrOut[0] ;
							n501WFUsrOut = P00897_n501WFUsrOut[0] ;
							A393WFUsrSubAct = P00897_A393WFUsrSubAct[0] ;
							n393WFUsrSubAct = P00897_n393WFUsrSubAct[0] ;
							A369WFUsrUSub = P00897_A369WFUsrUSub[0] ;
							n369WFUsrUSub = P00897_n369WFUsrUSub[0] ;
							A471WFUsrRSub = P00897_A471WFUsrRSub[0] ;
							n471WFUsrRSub = P00897_n471WFUsrRSub[0] ;
							A80WFUsrCod = P00897_A80WFUsrCod[0] ;
							A480WFUsrDel = P00897_A480WFUsrDel[0] ;
							A473WFUsrAccType = P00897_A473WFUsrAccType[0] ;
							A479WFUsrInternal = P00897_A479WFUsrInternal[0] ;
							A501WFUsrOut = P00897_A501WFUsrOut[0] ;
							n501WFUsrOut = P00897_n501WFUsrOut[0] ;
							A393WFUsrSubAct = P00897_A393WFUsrSubAct[0] ;
							n393WFUsrSubAct = P00897_n393WFUsrSubAct[0] ;
							A369WFUsrUSub = P00897_A369WFUsrUSub[0] ;
							n369WFUsrUSub = P00897_n369WFUsrUSub[0] ;
							A471WFUsrRSub = P00897_A471WFUsrRSub[0] ;
							n471WFUsrRSub = P00897_n471WFUsrRSub[0] ;
							// Only the skip rule applies: consecutive rows for the same user, for
							// example one per role, give a single entry with the first row's role.
							if ( StringUtil.StrCmp(A80WFUsrCod, AV45WFUsrCod) != 0 )
							{
								new SdtLog(context).debug( "User : "+StringUtil.Trim( A80WFUsrCod), "GXFLOW.WORKLIST_MANAGER");
								AV45WFUsrCod = A80WFUsrCod ;
								AV41WFRolCod = A86WFRolCod ;
								AV55WFUsrOut = A501WFUsrOut ;
								AV47WFUsrSubAct = A393WFUsrSubAct ;
								AV48WFUsrUSub = A369WFUsrUSub ;
								AV46WFUsrRSub = A471WFUsrRSub ;
								/* Execute user subroutine: S111 */
								S111 ();
								if ( returnInSub )
								{
									pr_default.close(5);
									cleanup();
									return  ;
								}
							}
							pr_default.readNext(5);
						}
						pr_default.close(5);
					}
					// Checked only in the role-based path: no search produced an entry, so the
					// resource-not-available event is fired for the item.
					if ( AV9emptyWorklist )
					{
						new SdtLog(context).debug( "Resource not available", "GXFLOW.WORKLIST_MANAGER");
						new pwffireresnonavalevent(context ).execute(  AV31WFItemId) ;
					}
				}
				else if ( StringUtil.StrCmp(AV35WFItemRscAsgType, "U") == 0 )
				{
					// Type U: one entry for the item's own user. The user fields keep the values
					// copied from the item row.
					new SdtLog(context).debug( "User: "+StringUtil.Trim( AV38WFItemUsrCod), "GXFLOW.WORKLIST_MANAGER");
					AV45WFUsrCod = AV38WFItemUsrCod ;
					// -1 marks an entry not tied to a role.
					AV41WFRolCod = -1 ;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				else if ( StringUtil.StrCmp(AV35WFItemRscAsgType, "L") == 0 )
				{
					/* Using cursor P00898 */
					pr_default.execute(6, new Object[] {AV31WFItemId});
					// Type L: cursor 6 lists users for this item, and every row creates an entry,
					// with no skip rule.
					while ( (pr_default.getStatus(6) != 101) )
					{
						A242WFInsPrcId = P00898_A242WFInsPrcId[0] ;
						n242WFInsPrcId = P00898_n242WFInsPrcId[0] ;
						A255WFInsPrcOwn = P00898_A255WFInsPrcOwn[0] ;
						A391WFWrkUsrItemId = P00898_A391WFWrkUsrItemId[0] ;
						A501WFUsrOut = P00898_A501WFUsrOut[0] ;
						n501WFUsrOut = P00898_n501WFUsrOut[0] ;
						A393WFUsrSubAct = P00898_A393WFUsrSubAct[0] ;
						n393WFUsrSubAct = P00898_n393WFUsrSubAct[0] ;
						A369WFUsrUSub = P00898_A369WFUsrUSub[0] ;
						n369WFUsrUSub = P00898_n369WFUsrUSub[0] ;
						A471WFUsrRSub = P00898_A471WFUsrRSub[0] ;
						n471WFUsrRSub = P00898_n471WFUsrRSub[0] ;
						A392WFWrkUsrCod = P00898_A392WFWrkUsrCod[0] ;
						A242WFInsPrcId = P00898_A242WFInsPrcId[0] ;
						n242WFInsPrcId = P00898_n242WFInsPrcId[0] ;
						A255WFInsPrcOwn = P00898_A255WFInsPrcOwn[0] ;
						A501WFUsrOut = P00898_A501WFUsrOut[0] ;
						n501WFUsrOut = P00898_n501WFUsrOut[0] ;
						A393WFUsrSubAct = P00898_A393WFUsrSubAct[0] ;
						n393WFUsrSubAct = P00898_n393WFUsrSubAct[0] ;
						A369WFUsrUSub = P00898_A369WFUsrUSub[0] ;
						n369WFUsrUSub = P00898_n369WFUsrUSub[0] ;
						A471WFUsrRSub = P00898_A471WFUsrRSub[0] ;
						n471WFUsrRSub = P00898_n471WFUsrRSub[0] ;
						// The user and user fields come from the list row, and the role is again
						// -1.
						new SdtLog(context).debug( "User: "+StringUtil.Trim( A392WFWrkUsrCod), "GXFLOW.WORKLIST_MANAGER");
						AV45WFUsrCod = A392WFWrkUsrCod ;
						AV41WFRolCod = -1 ;
						AV55WFUsrOut = A501WFUsrOut ;
						AV47WFUsrSubAct = A393WFUsrSubAct ;
						AV48WFUsrUSub = A369WFUsrUSub ;
						AV46WFUsrRSub = A471WFUsrRSub ;
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(6);
							cleanup();
							return  ;
						}
						pr_default.readNext(6);
					}
					pr_default.close(6);
				}
			}
			else if ( ( StringUtil.StrCmp(AV42WFStsCod, "A") == 0 ) || ( StringUtil.StrCmp(AV42WFStsCod, "P") == 0 ) )
			{
				// Status A or P: one entry for the item's user and role, with the user fields
				// taken from the item row.
				new SdtLog(context).debug( "User : "+StringUtil.Trim( AV38WFItemUsrCod), "GXFLOW.WORKLIST_MANAGER");
				AV45WFUsrCod = AV38WFItemUsrCod ;
				AV41WFRolCod = AV33WFItemRolCod ;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			else
			{
			}
			// Reached after every branch that does not return early, including statuses with no
			// handling.
			new SdtLog(context).debug( "End "+AV58Pgmname, "GXFLOW.WORKLIST_MANAGER");
			cleanup();
		}

		/// <summary>
		/// Creates one entry from the current AV fields and clears the empty-worklist flag. Callers
		/// must set AV45WFUsrCod and AV41WFRolCod, and usually the four user fields, before calling
		/// it.
		/// </summary>
		protected void S111( )
		{
			/* 'COMMON' Routine */
			AV9emptyWorklist = false ;
			// Arguments in order: item id, user, role, then the UsrOut, UsrSubAct, USub and RSub
			// values.
			new pwfcreateworklistitem(context ).execute(  AV31WFItemId,  AV45WFUsrCod,  AV41WFRolCod,  AV55WFUsrOut,  AV47WFUsrSubAct,  AV48WFUsrUSub,  AV46WFUsrRSub) ;
		}

		/// <summary>
		/// Called on every exit path. It closes connections only when this instance created its own
		/// context, then calls exitApplication.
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

		/// <summary>
		/// Creates the row buffers, the empty collections and the cursor provider that
		/// executePrivate needs. Both entry points call it before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV58Pgmname = "";
			scmdbuf = "";
			P00892_A81WFItemId = new long[1] ;
			P00892_A472WFItemUsrAccType = new string[] {""} ;
			P00892_n472WFItemUsrAccType = new bool[] {false} ;
			P00892_A249WFItemUsrCod = new string[] {""} ;
			P00892_n249WFItemUsrCod = new bool[] {false} ;
			P00892_A350WFItemPrvSta = new string[] {""} ;
			P00892_n350WFItemPrvSta = new bool[] {false} ;
			P00892_A251WFStsCod = new string[] {""} ;
			P00892_A250WFItemRolCod = new int[1] ;
			P00892_A243WFPrcId = new int[1] ;
			P00892_A241WFTaskCod = new short[1] ;
			P00892_A242WFInsPrcId = new long[1] ;
			P00892_n242WFInsPrcId = new bool[] {false} ;
			P00892_A258WFItemStsAct = new short[1] ;
			P00892_A365WFTaskAloClb = new string[] {""} ;
			P00892_A344WFItemRscAsgType = new string[] {""} ;
			P00892_n344WFItemRscAsgType = new bool[] {false} ;
			P00892_A383WFItemClb = new short[1] ;
			P00892_n383WFItemClb = new bool[] {false} ;
			P00892_A1004WFItemUsrOut = new short[1] ;
			P00892_n1004WFItemUsrOut = new bool[] {false} ;
			P00892_A476WFItemUsrSub = new string[] {""} ;
			P00892_n476WFItemUsrSub = new bool[] {false} ;
			P00892_A475WFItemUsrActSub = new short[1] ;
			P00892_n475WFItemUsrActSub = new bool[] {false} ;
			P00892_A478WFItemRolSub = new int[1] ;
			P00892_n478WFItemRolSub = new bool[] {false} ;
			A472WFItemUsrAccType = "";
			A249WFItemUsrCod = "";
			A350WFItemPrvSta = "";
			A251WFStsCod = "";
			A365WFTaskAloClb = "";
			A344WFItemRscAsgType = "";
			A476WFItemUsrSub = "";
			AV32WFItemPrvSta = "";
			AV42WFStsCod = "";
			AV38WFItemUsrCod = "";
			AV43WFTaskAloClb = "";
			AV35WFItemRscAsgType = "";
			AV48WFUsrUSub = "";
			// Fresh empty collections, so each run starts with an empty role list and no instance
			// units.
			AV24roles = new GeneXus.Utils.GxSimpleCollection<short>();
			AV52OUDet = new SdtWFSDTRestrictions_WFSDTRestriction(context);
			AV45WFUsrCod = "";
			AV23processInstanceOUs = new GeneXus.Utils.GXBaseCollection<SdtWFSDTRestriction>( context, "WFSDTRestriction", "GXflow");
			A473WFUsrAccType = "";
			A442WFRstCod = "";
			A443WFRstValue = "";
			P00894_A443WFRstValue = new string[] {""} ;
			P00894_A442WFRstCod = new string[] {""} ;
			P00894_A86WFRolCod = new int[1] ;
			P00894_A480WFUsrDel = new short[1] ;
			P00894_A473WFUsrAccType = new string[] {""} ;
			P00894_A479WFUsrInternal = new short[1] ;
			P00894_A501WFUsrOut = new short[1] ;
			P00894_n501WFUsrOut = new bool[] {false} ;
			P00894_A393WFUsrSubAct = new short[1] ;
			P00894_n393WFUsrSubAct = new bool[] {false} ;
			P00894_A369WFUsrUSub = new string[] {""} ;
			P00894_n369WFUsrUSub = new bool[] {false} ;
			P00894_A471WFUsrRSub = new int[1] ;
			P00894_n471WFUsrRSub = new bool[] {false} ;
			P00894_A80WFUsrCod = new string[] {""} ;
			A369WFUsrUSub = "";
			A80WFUsrCod = "";
			GXt_objcol_SdtWFSDTRestriction1 = new GeneXus.Utils.GXBaseCollection<SdtWFSDTRestriction>( context, "WFSDTRestriction", "GXflow");
			P00895_A86WFRolCod = new int[1] ;
			P00895_A480WFUsrDel = new short[1] ;
			P00895_A473WFUsrAccType = new string[] {""} ;
			P00895_A479WFUsrInternal = new short[1] ;
			P00895_A501WFUsrOut = new short[1] ;
			P00895_n501WFUsrOut = new bool[] {false} ;
			P00895_A393WFUsrSubAct = new short[1] ;
			P00895_n393WFUsrSubAct = new bool[] {false} ;
			P00895_A369WFUsrUSub = new string[] {""} ;
			P00895_n369WFUsrUSub = new bool[] {false} ;
			P00895_A471WFUsrRSub = new int[1] ;
			P00895_n471WFUsrRSub = new bool[] {false} ;
			P00895_A80WFUsrCod = new string[] {""} ;
			P00896_A474WFURRolCod = new int[1] ;
			P00896_A480WFUsrDel = new short[1] ;
			P00896_A473WFUsrAccType = new string[] {""} ;
			P00896_A479WFUsrInternal = new short[1] ;
			P00896_A501WFUsrOut = new short[1] ;
			P00896_n501WFUsrOut = new bool[] {false} ;
			P00896_A393WFUsrSubAct = new short[1] ;
			P00896_n393WFUsrSubAct = new bool[] {false} ;
			P00896_A477WFURRUsrSub = new string[] {""} ;
			P00896_A471WFUsrRSub = new int[1] ;
			P00896_n471WFUsrRSub = new bool[] {false} ;
			P00896_A80WFUsrCod = new string[] {""} ;
			P00896_A442WFRstCod = new string[] {""} ;
			P00896_A443WFRstValue = new string[] {""} ;
			A477WFURRUsrSub = "";
			P00897_A86WFRolCod = new int[1] ;
			P00897_A480WFUsrDel = new short[1] ;
			P00897_A473WFUsrAccType = new string[] {""} ;
			P00897_A479WFUsrInternal = new short[1] ;
			P00897_A501WFUsrOut = new short[1] ;
			P00897_n501WFUsrOut = new bool[] {false} ;
			P00897_A393WFUsrSubAct = new short[1] ;
			P00897_n393WFUsrSubAct = new bool[] {false} ;
			P00897_A369WFUsrUSub = new string[] {""} ;
			P00897_n369WFUsrUSub = new bool[] {false} ;
			P00897_A471WFUsrRSub = new int[1] ;
			P00897_n471WFUsrRSub = new bool[] {false} ;
			P00897_A80WFUsrCod = new string[] {""} ;
			P00898_A242WFInsPrcId = new long[1] ;
			P00898_n242WFInsPrcId = new bool[] {false} ;
			P00898_A255WFInsPrcOwn = new string[] {""} ;
			P00898_A391WFWrkUsrItemId = new long[1] ;
			P00898_A501WFUsrOut = new short[1] ;
			P00898_n501WFUsrOut = new bool[] {false} ;
			P00898_A393WFUsrSubAct = new short[1] ;
			P00898_n393WFUsrSubAct = new bool[] {false} ;
			P00898_A369WFUsrUSub = new string[] {""} ;
			P00898_n369WFUsrUSub = new bool[] {false} ;
			P00898_A471WFUsrRSub = new int[1] ;
			P00898_n471WFUsrRSub = new bool[] {false} ;
			P00898_A392WFWrkUsrCod = new string[] {""} ;
			A255WFInsPrcOwn = "";
			A392WFWrkUsrCod = "";
			// The buffer groups are listed in cursor-index order and, within each group, in the
			// order the provider fills them, so reordering either list mixes up the fetched
			// columns. Cursor 1's group is empty because the delete returns no rows.
			pr_default = new DataStoreProvider(context, new pwfupdwrklstitem__default(),
				new Object[][] {
					new Object[] {
					P00892_A81WFItemId, P00892_A472WFItemUsrAccType, P00892_n472WFItemUsrAccType, P00892_A249WFItemUsrCod, P00892_n249WFItemUsrCod, P00892_A350WFItemPrvSta, P00892_n350WFItemPrvSta, P00892_A251WFStsCod, P00892_A250WFItemRolCod, P00892_A243WFPrcId,
					P00892_A241WFTaskCod, P00892_A242WFInsPrcId, P00892_A258WFItemStsAct, P00892_A365WFTaskAloClb, P00892_A344WFItemRscAsgType, P00892_n344WFItemRscAsgType, P00892_A383WFItemClb, P00892_n383WFItemClb, P00892_A1004WFItemUsrOut,
					P00892_n1004WFItemUsrOut, P00892_A476WFItemUsrSub, P00892_n476WFItemUsrSub, P00892_A475WFItemUsrActSub, P00892_n475WFItemUsrActSub, P00892_A478WFItemRolSub, P00892_n478WFItemRolSub
					}
					, new Object[] {
					}
					, new Object[] {
					P00894_A443WFRstValue, P00894_A442WFRstCod, P00894_A86WFRolCod, P00894_A480WFUsrDel, P00894_A473WFUsrAccType, P00894_A479WFUsrInternal, P00894_A501WFUsrOut, P00894_A393WFUsrSubAct,
					P00894_A369WFUsrUSub, P00894_A471WFUsrRSub, P00894_A80WFUsrCod
					}
					, new Object[] {
					P00895_A86WFRolCod, P00895_A480WFUsrDel, P00895_A473WFUsrAccType, P00895_A479WFUsrInternal, P00895_A501WFUsrOut, P00895_A393WFUsrSubAct, P00895_A369WFUsrUSub,
					P00895_A471WFUsrRSub, P00895_A80WFUsrCod
					}
					, new Object[] {
					P00896_A474WFURRolCod, P00896_A480WFUsrDel, P00896_A473WFUsrAccType, P00896_A479WFUsrInternal, P00896_A501WFUsrOut, P00896_A393WFUsrSubAct, P00896_A477WFURRUsrSub, P00896_A471WFUsrRSub,
					P00896_A80WFUsrCod, P00896_A442WFRstCod, P00896_A443WFRstValue
					}
					, new Object[] {
					P00897_A86WFRolCod, P00897_A480WFUsrDel, P00897_A473WFUsrAccType, P00897_A479WFUsrInternal, P00897_A501WFUsrOut, P00897_A393WFUsrSubAct, P00897_A369WFUsrUSub,
					P00897_A471WFUsrRSub, P00897_A80WFUsrCod
					}
					, new Object[] {
					P00898_A242WFInsPrcId, P00898_n242WFInsPrcId, P00898_A255WFInsPrcOwn, P00898_A391WFWrkUsrItemId, P00898_A501WFUsrOut, P00898_n501WFUsrOut, P00898_A393WFUsrSubAct, P00898_n393WFUsrSubAct, P00898_A369WFUsrUSub, P00898_n369WFUsrUSub,
					P00898_A471WFUsrRSub, P00898_n471WFUsrRSub, P00898_A392WFWrkUsrCod
					}
				}
			);
			// Program name used in the debug log at start and end.
			AV58Pgmname = "PWFUpdWrkLstItem";
			/* GeneXus formulas. */
			AV58Pgmname = "PWFUpdWrkLstItem";
			// Clears the context error code before a run starts.
			context.Gx_err = 0;
		}

	}

}
