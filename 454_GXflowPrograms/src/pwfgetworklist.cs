/*
 * Returns one page of a user's work list, together with the total number of matching work items.
 * First the caller's user handle is resolved to a user code. The filter structure is then turned
 * into query values: LIKE patterns, whole-day date bounds, internal state codes, and lists of
 * process instance ids matched by application data or organizational units. Cursor 0 counts the
 * matching rows and stops with error 800 when the count exceeds the configured maximum. Cursor 1
 * then reads the requested page and turns each row into a work item with derived flags. All state
 * lives in instance fields, which initialize must set up before ExecutePrivate runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GxClasses.Helpers;

namespace GXflow.Programs
{
	/// <summary>
	/// Procedure object with one entry point: execute (or executeSubmit) copies the inputs into
	/// fields, runs ExecutePrivate, and copies the work items, the count and the error code back to
	/// the out parameters.
	/// </summary>
	public class pwfgetworklist : GXProcedure
	{
		/// <summary>
		/// Name of the data store that holds the workflow tables. It is read once from
		/// configuration into a static cache and falls back to "Default" when the key is absent.
		/// </summary>
		String GXflowDataStore
		{
			get
			{
				// The null check makes the configuration lookup run only on first use; later reads
				// from any instance return the cached static value.
				if (_GXflowDataStore==null)
				{
					if(!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Configuration value for the database schema, cached statically like the data store name;
		/// an absent key yields an empty string.
		/// </summary>
		String GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema==null)
				{
					if(!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		
			/// <summary>
			/// Configuration value read with the same lazy, static pattern; an absent key gives an
			/// empty string.
			/// </summary>
			String GXFlowDeclareRI 
			{ 
				get
				{
					if (_GXFlowDeclareRI==null)
					{
						if(!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
							_GXFlowDeclareRI = "";
					}
					return _GXFlowDeclareRI;
				}
			}
			
		/// <summary>
		/// Builds a table-name prefix from the schema: a schema "wf" gives "wf.", and an empty
		/// schema gives no prefix at all.
		/// </summary>
		String GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
				   return GXflowDBSchema+".";
				else 
				   return  String.Empty;
			}
		}
		/// <summary>
		/// These static caches are shared by every instance in the process, so a configuration
		/// value is read only once per process.
		/// </summary>
		static String _GXflowDataStore=null;
		static String _GXflowDBSchema=null;
		static String _GXFlowDeclareRI = null;
		
		/// <summary>
		/// Used when the procedure is called from other code: it reuses the caller's context, and
		/// IsMain false keeps cleanup from closing connections that the caller owns.
		/// </summary>
		public pwfgetworklist( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			// Both data stores come from the shared context; dsDefault uses the configured
			// workflow data store name.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores before looking them
		/// up, so this instance owns the connections and cleanup closes them.
		/// </summary>
		public pwfgetworklist( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Synchronous entry point. The filter must not be null, because ExecutePrivate reads its
		/// members without checking.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
							 SdtWFSDTFilter aP1_filter ,
							 string aP2_order ,
							 out GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP3_workitems ,
							 out long aP4_count ,
							 out short aP5_WFError )
		{
			this.AV80WFUsrSH = aP0_WFUsrSH;
			this.AV19filter = aP1_filter;
			this.AV39order = aP2_order;
			// Outputs start empty and zero, so an early exit for an invalid user or too many rows
			// still returns an empty list and a count of 0 alongside the error code.
			this.AV82workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "GXflow_Stable") ;
			this.AV13count = 0 ;
			this.AV72WFError = 0 ;
			// initialize must run before ExecutePrivate because it creates the collections and the
			// cursor provider that ExecutePrivate uses.
			initialize();
			ExecutePrivate();
			// Results are taken from the fields only after ExecutePrivate has finished, including
			// when it returned early.
			aP3_workitems=this.AV82workitems;
			aP4_count=this.AV13count;
			aP5_WFError=this.AV72WFError;
		}

		/// <summary>
		/// Variant that returns the error code instead of exposing it as an out parameter; the
		/// error also goes into the aP5_WFError field.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
								 SdtWFSDTFilter aP1_filter ,
								 string aP2_order ,
								 out GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP3_workitems ,
								 out long aP4_count )
		{
			execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_workitems, out aP4_count, out aP5_WFError);
			return AV72WFError ;
		}

		/// <summary>
		/// Same inputs and outputs as execute, but runs through the base class SubmitImpl and does
		/// not call initialize itself.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
									SdtWFSDTFilter aP1_filter ,
									string aP2_order ,
									out GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP3_workitems ,
									out long aP4_count ,
									out short aP5_WFError )
		{
			this.AV80WFUsrSH = aP0_WFUsrSH;
			this.AV19filter = aP1_filter;
			this.AV39order = aP2_order;
			this.AV82workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "GXflow_Stable") ;
			this.AV13count = 0 ;
			this.AV72WFError = 0 ;
			SubmitImpl();
			aP3_workitems=this.AV82workitems;
			aP4_count=this.AV13count;
			aP5_WFError=this.AV72WFError;
		}

		protected override void ExecutePrivate( )
		{
			// The temporary exists because an out argument must be a variable; the value returned
			// by the call replaces AV72WFError.
			GXt_int1 = AV72WFError;
			// Fills AV79WFUsrCod from the handle in AV80WFUsrSH. Any positive error code stops
			// processing before a query runs.
			new pwfcsh(context ).execute(  AV80WFUsrSH, out  AV79WFUsrCod, out  GXt_int1) ;
			AV72WFError = GXt_int1;
			if ( AV72WFError > 0 )
			{
				cleanup();
				return  ;
			}
			// AV85fetch is the default page size used when the filter gives no limit; AV86maxFetch
			// caps the total count checked after cursor 0.
			new GXflow.Programs.pwfgetfetchsettings(context ).execute( out  AV85fetch, out  AV86maxFetch) ;
			AV61strState = AV19filter.gxTpr_State;
			AV15dfrom = AV19filter.gxTpr_Createdfrom;
			AV16dto = AV19filter.gxTpr_Createdto;
			AV69warning = AV19filter.gxTpr_Warning;
			AV83deadline = AV19filter.gxTpr_Deadline;
			AV41priority = AV19filter.gxTpr_Priority;
			AV51role = AV19filter.gxTpr_Roleid;
			AV90workitemId = AV19filter.gxTpr_Workitemid;
			AV89processInstanceId = AV19filter.gxTpr_Processinstanceid;
			// Wrapping in "%" makes these filters match anywhere in the text. An empty filter
			// value gives "%%", which matches any text.
			AV45processName = "%" + AV19filter.gxTpr_Processdefinitionname + "%";
			AV64taskName = "%" + AV19filter.gxTpr_Activityname + "%";
			AV63subject = "%" + AV19filter.gxTpr_Subject + "%";
			AV46query = "%" + AV19filter.gxTpr_Query + "%";
			AV57start = AV19filter.gxTpr_Start;
			// A positive filter limit wins; otherwise the configured fetch size is used. For
			// example, a limit of 0 with a fetch setting of 50 gives 50.
			AV29limit = ((AV19filter.gxTpr_Limit>0) ? AV19filter.gxTpr_Limit : AV85fetch);
			// A blank state string leaves AV58state empty, so no single-state condition applies;
			// otherwise the external state name is converted to its internal code, with "W" passed
			// as the second argument.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV61strState)) )
			{
				AV58state = "";
			}
			else
			{
				GXt_char2 = AV58state;
				new pwfstringstatetointernalstate(context ).execute(  AV61strState,  "W", out  GXt_char2) ;
				AV58state = GXt_char2;
			}
			// DateTime.MinValue stands for "no lower bound" and passes through unchanged; any
			// other value is reduced to midnight of that day.
			if ( (DateTime.MinValue==AV15dfrom) )
			{
				AV21from = DateTime.MinValue;
			}
			else
			{
				AV21from = DateTimeUtil.ResetTime( AV15dfrom);
			}
			if ( (DateTime.MinValue==AV16dto) )
			{
				AV67to = DateTime.MinValue;
			}
			else
			{
				// The upper bound becomes midnight at the start of the following day, so items
				// created at any time on the last requested day D fall before midnight of D+1.
				AV67to = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV16dto, 1));
			}
			// The application data lookup only runs when the filter carries items; its result is a
			// list of process instance ids used to restrict both cursors.
			if ( ( new GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem>() != AV19filter.gxTpr_Applicationdata ) && ( AV19filter.gxTpr_Applicationdata.Count > 0 ) )
			{
				GXt_objcol_int3 = AV87processInstancesByData;
				new pwflistprocessinstancesbyapplicationdata(context ).execute(  AV19filter.gxTpr_Applicationdata,  true,  AV63subject, out  GXt_objcol_int3) ;
				AV87processInstancesByData = GXt_objcol_int3;
			}
			// Same as the application data step, but it collects the process instance ids that
			// belong to the requested organizational units.
			if ( ( new GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit>() != AV19filter.gxTpr_Organizationalunits ) && ( AV19filter.gxTpr_Organizationalunits.Count > 0 ) )
			{
				GXt_objcol_int3 = AV88processInstancesByOrganizationalUnits;
				new pwflistprocessinstancesbyorganizationalunits(context ).execute(  AV19filter.gxTpr_Organizationalunits,  true,  AV63subject, out  GXt_objcol_int3) ;
				AV88processInstancesByOrganizationalUnits = GXt_objcol_int3;
			}
			AV42processDefinitionsNames = AV19filter.gxTpr_Processdefinitionsnames;
			// Each external state name in the filter's States list is converted to an internal
			// code and added to AV59states. The loop index is 1-based, running from 1 to Count.
			if ( AV19filter.gxTpr_States.Count > 0 )
			{
				AV91GXV1 = 1;
				while ( AV91GXV1 <= AV19filter.gxTpr_States.Count )
				{
					AV61strState = AV19filter.gxTpr_States.GetString(AV91GXV1);
					GXt_char2 = AV55s;
					new pwfstringstatetointernalstate(context ).execute(  AV61strState,  "W", out  GXt_char2) ;
					AV55s = GXt_char2;
					AV59states.Add(AV55s, 0);
					AV91GXV1 = (int)(AV91GXV1+1);
				}
			}
			// Reset so that the count below is exactly the number of rows reported by cursor 0.
			AV13count = 0;
			// Passes the filter values, the id lists and the collection counts to the data store
			// provider before cursor 0 runs, so that the counting statement matches the same
			// filter as the page query.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 A239WFPrcName ,
												 AV42processDefinitionsNames ,
												 A251WFStsCod ,
												 AV59states ,
												 A242WFInsPrcId ,
												 AV87processInstancesByData ,
												 AV88processInstancesByOrganizationalUnits ,
												 AV21from ,
												 AV67to ,
												 AV69warning ,
												 AV58state ,
												 AV41priority ,
												 AV51role ,
												 AV89processInstanceId ,
												 AV90workitemId ,
												 AV19filter.gxTpr_Processdefinitionname ,
												 AV19filter.gxTpr_Activityname ,
												 AV19filter.gxTpr_Subject ,
												 AV19filter.gxTpr_Query ,
												 AV83deadline ,
												 AV19filter.gxTpr_Deadlinefrom ,
												 AV19filter.gxTpr_Deadlineto ,
												 AV42processDefinitionsNames.Count ,
												 AV19filter.gxTpr_States.Count ,
												 AV19filter.gxTpr_Applicationdata.Count ,
												 AV19filter.gxTpr_Organizationalunits.Count ,
												 A257WFItemInit ,
												 A260WFItemWrn ,
												 A500WFItemPty ,
												 A386WFWrkLstRolCod ,
												 A384WFWrkLstItemId ,
												 AV45processName ,
												 A271WFTaskName ,
												 AV64taskName ,
												 A278WFInsPrcSubject ,
												 AV63subject ,
												 AV46query ,
												 A460WFItemDlnTime ,
												 AV79WFUsrCod } ,
												 new int[]{
												 10, 4, 10, 8, 8, 2, 3, 4, 4, 8, 8, 3, 3, 3, 3, 8, 10, 10, 2, 10, 3, 4, 10, 8, 10
												 }
			});
			// Builds the LIKE parameters: RTrim and then another trailing "%". For example,
			// process name "Sales" has become "%Sales%" and is sent as "%Sales%%".
			lV45processName = StringUtil.Concat( StringUtil.RTrim( AV45processName), "%", "");
			lV64taskName = StringUtil.Concat( StringUtil.RTrim( AV64taskName), "%", "");
			lV63subject = StringUtil.Concat( StringUtil.RTrim( AV63subject), "%", "");
			// The query pattern is right-padded with "%" to 200 characters. The same value is
			// bound three times in the execute call below.
			lV46query = StringUtil.PadR( StringUtil.RTrim( AV46query), 200, "%");
			lV46query = StringUtil.PadR( StringUtil.RTrim( AV46query), 200, "%");
			lV46query = StringUtil.PadR( StringUtil.RTrim( AV46query), 200, "%");
			/* Using cursor P005C2 */
			pr_default.execute(0, new Object[] {AV79WFUsrCod, AV21from, AV67to, AV69warning, AV58state, AV41priority, AV51role, AV89processInstanceId, AV90workitemId, lV45processName, lV64taskName, lV63subject, lV46query, lV46query, lV46query, AV19filter.gxTpr_Deadlinefrom, AV19filter.gxTpr_Deadlineto});
			// Cursor 0 returns a single count value in the first element of its buffer; the cursor
			// is closed right after reading it.
			cV13count = P005C2_AV13count[0];
			pr_default.close(0);
			AV13count = (long)(AV13count+cV13count);
			// When more rows match than the configured maximum, error 800 is returned with an
			// empty list, and the page query never runs.
			if ( AV13count > AV86maxFetch )
			{
				AV72WFError = 800;
				cleanup();
				return  ;
			}
			AV23i = 0;
			// The paging bounds come from the filter's start and the limit worked out above; the
			// upper bound is passed twice to cursor 1.
			GXPagingFrom3 = (int)(AV57start);
			GXPagingTo3 = (int)(AV29limit);
			// Same dynamic parameters as cursor 0, plus the order string and the list user code,
			// so the page uses the same conditions as the count.
			pr_default.dynParam(1, new Object[]{ new Object[]{
												 A239WFPrcName ,
												 AV42processDefinitionsNames ,
												 A251WFStsCod ,
												 AV59states ,
												 A242WFInsPrcId ,
												 AV87processInstancesByData ,
												 AV88processInstancesByOrganizationalUnits ,
												 AV21from ,
												 AV67to ,
												 AV69warning ,
												 AV58state ,
												 AV41priority ,
												 AV51role ,
												 AV89processInstanceId ,
												 AV90workitemId ,
												 AV19filter.gxTpr_Processdefinitionname ,
												 AV19filter.gxTpr_Activityname ,
												 AV19filter.gxTpr_Subject ,
												 AV19filter.gxTpr_Query ,
												 AV83deadline ,
												 AV19filter.gxTpr_Deadlinefrom ,
												 AV19filter.gxTpr_Deadlineto ,
												 AV42processDefinitionsNames.Count ,
												 AV19filter.gxTpr_States.Count ,
												 AV19filter.gxTpr_Applicationdata.Count ,
												 AV19filter.gxTpr_Organizationalunits.Count ,
												 A257WFItemInit ,
												 A260WFItemWrn ,
												 A500WFItemPty ,
												 A386WFWrkLstRolCod ,
												 A384WFWrkLstItemId ,
												 AV45processName ,
												 A271WFTaskName ,
												 AV64taskName ,
												 A278WFInsPrcSubject ,
												 AV63subject ,
												 AV46query ,
												 A460WFItemDlnTime ,
												 AV39order ,
												 AV79WFUsrCod ,
												 A385WFWrkLstUsrCod } ,
												 new int[]{
												 10, 4, 10, 8, 8, 2, 3, 4, 4, 8, 8, 3, 3, 3, 3, 8, 10, 10, 2, 10, 3, 4, 10, 8, 10
												 }
			});
			lV45processName = StringUtil.Concat( StringUtil.RTrim( AV45processName), "%", "");
			lV64taskName = StringUtil.Concat( StringUtil.RTrim( AV64taskName), "%", "");
			lV63subject = StringUtil.Concat( StringUtil.RTrim( AV63subject), "%", "");
			lV46query = StringUtil.PadR( StringUtil.RTrim( AV46query), 200, "%");
			lV46query = StringUtil.PadR( StringUtil.RTrim( AV46query), 200, "%");
			lV46query = StringUtil.PadR( StringUtil.RTrim( AV46query), 200, "%");
			/* Using cursor P005C3 */
			pr_default.execute(1, new Object[] {AV79WFUsrCod, AV21from, AV67to, AV69warning, AV58state, AV41priority, AV51role, AV89processInstanceId, AV90workitemId, lV45processName, lV64taskName, lV63subject, lV46query, lV46query, lV46query, AV19filter.gxTpr_Deadlinefrom, AV19filter.gxTpr_Deadlineto, GXPagingFrom3, GXPagingTo3, GXPagingTo3});
			// Reads rows until the provider reports status 101; readNext at the end of each pass
			// moves to the next row.
			while ( (pr_default.getStatus(1) != 101) )
			{
				// The provider puts the current row into element 0 of each buffer array; the
				// n-prefixed flags are copied alongside the values they belong to.
				A460WFItemDlnTime = P005C3_A460WFItemDlnTime[0];
				n460WFItemDlnTime = P005C3_n460WFItemDlnTime[0];
				A278WFInsPrcSubject = P005C3_A278WFInsPrcSubject[0];
				A271WFTaskName = P005C3_A271WFTaskName[0];
				n271WFTaskName = P005C3_n271WFTaskName[0];
				A239WFPrcName = P005C3_A239WFPrcName[0];
				A384WFWrkLstItemId = P005C3_A384WFWrkLstItemId[0];
				A242WFInsPrcId = P005C3_A242WFInsPrcId[0];
				n242WFInsPrcId = P005C3_n242WFInsPrcId[0];
				A386WFWrkLstRolCod = P005C3_A386WFWrkLstRolCod[0];
				A500WFItemPty = P005C3_A500WFItemPty[0];
				n500WFItemPty = P005C3_n500WFItemPty[0];
				A251WFStsCod = P005C3_A251WFStsCod[0];
				n251WFStsCod = P005C3_n251WFStsCod[0];
				A260WFItemWrn = P005C3_A260WFItemWrn[0];
				n260WFItemWrn = P005C3_n260WFItemWrn[0];
				A257WFItemInit = P005C3_A257WFItemInit[0];
				n257WFItemInit = P005C3_n257WFItemInit[0];
				A385WFWrkLstUsrCod = P005C3_A385WFWrkLstUsrCod[0];
				A249WFItemUsrCod = P005C3_A249WFItemUsrCod[0];
				n249WFItemUsrCod = P005C3_n249WFItemUsrCod[0];
				A243WFPrcId = P005C3_A243WFPrcId[0];
				n243WFPrcId = P005C3_n243WFPrcId[0];
				A256WFPrcVerId = P005C3_A256WFPrcVerId[0];
				A241WFTaskCod = P005C3_A241WFTaskCod[0];
				n241WFTaskCod = P005C3_n241WFTaskCod[0];
				A541WFTaskAloDlg = P005C3_A541WFTaskAloDlg[0];
				A383WFItemClb = P005C3_A383WFItemClb[0];
				n383WFItemClb = P005C3_n383WFItemClb[0];
				A554WFItemDlgChnIdx = P005C3_A554WFItemDlgChnIdx[0];
				n554WFItemDlgChnIdx = P005C3_n554WFItemDlgChnIdx[0];
				A550WFTaskDlgMax = P005C3_A550WFTaskDlgMax[0];
				n550WFTaskDlgMax = P005C3_n550WFTaskDlgMax[0];
				A378WFTaskObj = P005C3_A378WFTaskObj[0];
				A540WFTaskDesNxt = P005C3_A540WFTaskDesNxt[0];
				A294WFTaskPreApp = P005C3_A294WFTaskPreApp[0];
				n294WFTaskPreApp = P005C3_n294WFTaskPreApp[0];
				A353WFInsPrcAdHoc = P005C3_A353WFInsPrcAdHoc[0];
				n353WFInsPrcAdHoc = P005C3_n353WFInsPrcAdHoc[0];
				A381WFTaskAdHoc = P005C3_A381WFTaskAdHoc[0];
				n381WFTaskAdHoc = P005C3_n381WFTaskAdHoc[0];
				A546WFTaskAHApp = P005C3_A546WFTaskAHApp[0];
				n546WFTaskAHApp = P005C3_n546WFTaskAHApp[0];
				A344WFItemRscAsgType = P005C3_A344WFItemRscAsgType[0];
				n344WFItemRscAsgType = P005C3_n344WFItemRscAsgType[0];
				A345WFItemReturn = P005C3_A345WFItemReturn[0];
				n345WFItemReturn = P005C3_n345WFItemReturn[0];
				A355WFTaskDim = P005C3_A355WFTaskDim[0];
				n355WFTaskDim = P005C3_n355WFTaskDim[0];
				A342WFItemMIIndex = P005C3_A342WFItemMIIndex[0];
				n342WFItemMIIndex = P005C3_n342WFItemMIIndex[0];
				// A new object for each row keeps the items already added to AV82workitems from
				// being overwritten.
				AV81workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
				AV81workitem.gxTpr_Id = A384WFWrkLstItemId;
				AV81workitem.gxTpr_Created = A257WFItemInit;
				AV81workitem.gxTpr_Priority = A500WFItemPty;
				AV81workitem.gxTpr_Participantid = A249WFItemUsrCod;
				AV81workitem.gxTpr_Deadlinetime = A460WFItemDlnTime;
				// Maps internal status codes to external names: R to ready, A to assigned, P to
				// in_process. Any other code leaves State as it was on the new object.
				if ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 )
				{
					AV81workitem.gxTpr_State = "open.active.ready";
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 )
				{
					AV81workitem.gxTpr_State = "open.active.assigned";
				}
				else if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 )
				{
					AV81workitem.gxTpr_State = "open.active.in_process";
				}
				AV81workitem.gxTpr_Processinstanceid = A242WFInsPrcId;
				AV81workitem.gxTpr_Processinstancesubject = A278WFInsPrcSubject;
				AV81workitem.gxTpr_Processdefinitionid = A243WFPrcId;
				AV81workitem.gxTpr_Processdefinitionname = A239WFPrcName;
				AV81workitem.gxTpr_Processdefinitionversion = A256WFPrcVerId;
				AV81workitem.gxTpr_Taskid = A241WFTaskCod;
				AV81workitem.gxTpr_Taskname = A271WFTaskName;
				// The cast expression evaluates to true in this branch and to false in the else
				// branch; the warning flag is true only for "Y".
				if ( StringUtil.StrCmp(A260WFItemWrn, "Y") == 0 )
				{
					AV81workitem.gxTpr_Warning = (bool)(((int)((1==0) ? 0 : 1))!=0);
				}
				else
				{
					AV81workitem.gxTpr_Warning = (bool)(((int)((1==0) ? 1 : 0))!=0);
				}
				// A deadline exists when the deadline time is anything other than
				// DateTime.MinValue.
				if ( ! (DateTime.MinValue==A460WFItemDlnTime) )
				{
					AV81workitem.gxTpr_Deadline = (bool)(((int)((1==0) ? 0 : 1))!=0);
				}
				else
				{
					AV81workitem.gxTpr_Deadline = (bool)(((int)((1==0) ? 1 : 0))!=0);
				}
				// Delegation requires the task flag "Y", a delegation chain below the task maximum
				// (a maximum of 0 means no limit), and no collaboration. For example, with a
				// maximum of 3, chain index 2 and collaboration 0 give true, while index 3 gives
				// false.
				if ( StringUtil.StrCmp(A541WFTaskAloDlg, "Y") == 0 )
				{
					if ( ( (A550WFTaskDlgMax==0) || ( A554WFItemDlgChnIdx < A550WFTaskDlgMax ) ) && (0==A383WFItemClb) )
					{
						AV81workitem.gxTpr_Candelegate = (bool)(((int)((1==0) ? 0 : 1))!=0);
					}
					else
					{
						AV81workitem.gxTpr_Candelegate = (bool)(((int)((1==0) ? 1 : 0))!=0);
					}
				}
				else
				{
					AV81workitem.gxTpr_Candelegate = false;
				}
				// Any nonzero collaboration value gives true.
				AV81workitem.gxTpr_Collaborate = Convert.ToBoolean(A383WFItemClb);
				if ( StringUtil.StrCmp(A378WFTaskObj, "Y") == 0 )
				{
					AV81workitem.gxTpr_Enabledocuments = (bool)(((int)((1==0) ? 0 : 1))!=0);
				}
				else
				{
					AV81workitem.gxTpr_Enabledocuments = (bool)(((int)((1==0) ? 1 : 0))!=0);
				}
				if ( StringUtil.StrCmp(A540WFTaskDesNxt, "Y") == 0 )
				{
					AV81workitem.gxTpr_Disablenext = (bool)(((int)((1==0) ? 0 : 1))!=0);
				}
				else
				{
					AV81workitem.gxTpr_Disablenext = (bool)(((int)((1==0) ? 1 : 0))!=0);
				}
				AV81workitem.gxTpr_Previewapp = A294WFTaskPreApp;
				// Ad hoc is true when either the task or the process instance is marked "Y".
				if ( (StringUtil.StrCmp(A381WFTaskAdHoc, "Y") == 0) || (StringUtil.StrCmp(A353WFInsPrcAdHoc, "Y") == 0) )
				{
					AV81workitem.gxTpr_Adhoc = (bool)(((int)((1==0) ? 0 : 1))!=0);
				}
				else
				{
					AV81workitem.gxTpr_Adhoc = (bool)(((int)((1==0) ? 1 : 0))!=0);
				}
				AV81workitem.gxTpr_Adhocapp = A546WFTaskAHApp;
				AV81workitem.gxTpr_Assignmenttype = A344WFItemRscAsgType;
				// Any nonzero return value is reported as true.
				AV81workitem.gxTpr_Return = Convert.ToBoolean(A345WFItemReturn);
				AV81workitem.gxTpr_Dimension = A355WFTaskDim;
				AV81workitem.gxTpr_Index = A342WFItemMIIndex;
				// Duration is the time elapsed from the item's creation to the current moment in
				// this context.
				AV81workitem.gxTpr_Duration = DateTimeUtil.TDiff( DateTimeUtil.Now( context), A257WFItemInit);
				AV82workitems.Add(AV81workitem, 0);
				pr_default.readNext(1);
			}
			// Cursor 1 is closed after the last row, and cleanup then ends the procedure the same
			// way as the early exits do.
			pr_default.close(1);
			cleanup();
		}

		/// <summary>
		/// Shared by every exit path: closes the cursors, closes the connections only when this
		/// instance created its own context, and then calls ExitApp.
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
		/// Resets every field to an empty or minimum value and allocates the buffers that the
		/// cursors write into. ExecutePrivate depends on this having run first.
		/// </summary>
		public override void initialize( )
		{
			AV82workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "GXflow_Stable");
			AV79WFUsrCod = "";
			AV61strState = "";
			AV15dfrom = DateTime.MinValue;
			AV16dto = DateTime.MinValue;
			AV69warning = "";
			AV83deadline = "";
			AV45processName = "";
			AV64taskName = "";
			AV63subject = "";
			AV46query = "";
			AV58state = "";
			AV21from = DateTime.MinValue;
			AV67to = DateTime.MinValue;
			AV87processInstancesByData = new GxSimpleCollection<long>();
			AV88processInstancesByOrganizationalUnits = new GxSimpleCollection<long>();
			GXt_objcol_int3 = new GxSimpleCollection<long>();
			AV42processDefinitionsNames = new GxSimpleCollection<string>();
			AV55s = "";
			GXt_char2 = "";
			AV59states = new GxSimpleCollection<string>();
			lV45processName = "";
			lV64taskName = "";
			lV63subject = "";
			lV46query = "";
			A239WFPrcName = "";
			A251WFStsCod = "";
			A257WFItemInit = (DateTime)(DateTime.MinValue);
			A260WFItemWrn = "";
			A271WFTaskName = "";
			A278WFInsPrcSubject = "";
			A460WFItemDlnTime = (DateTime)(DateTime.MinValue);
			// Each buffer holds one element: the provider overwrites it for each row, and the
			// reading code always uses index 0.
			P005C2_AV13count = new long[1] ;
			A385WFWrkLstUsrCod = "";
			P005C3_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
			P005C3_n460WFItemDlnTime = new bool[] {false} ;
			P005C3_A278WFInsPrcSubject = new string[] {""} ;
			P005C3_A271WFTaskName = new string[] {""} ;
			P005C3_n271WFTaskName = new bool[] {false} ;
			P005C3_A239WFPrcName = new string[] {""} ;
			P005C3_A384WFWrkLstItemId = new long[1] ;
			P005C3_A242WFInsPrcId = new long[1] ;
			P005C3_n242WFInsPrcId = new bool[] {false} ;
			P005C3_A386WFWrkLstRolCod = new int[1] ;
			P005C3_A500WFItemPty = new short[1] ;
			P005C3_n500WFItemPty = new bool[] {false} ;
			P005C3_A251WFStsCod = new string[] {""} ;
			P005C3_n251WFStsCod = new bool[] {false} ;
			P005C3_A260WFItemWrn = new string[] {""} ;
			P005C3_n260WFItemWrn = new bool[] {false} ;
			P005C3_A257WFItemInit = new DateTime[] {DateTime.MinValue} ;
			P005C3_n257WFItemInit = new bool[] {false} ;
			P005C3_A385WFWrkLstUsrCod = new string[] {""} ;
			P005C3_A249WFItemUsrCod = new string[] {""} ;
			P005C3_n249WFItemUsrCod = new bool[] {false} ;
			P005C3_A243WFPrcId = new int[1] ;
			P005C3_n243WFPrcId = new bool[] {false} ;
			P005C3_A256WFPrcVerId = new int[1] ;
			P005C3_A241WFTaskCod = new short[1] ;
			P005C3_n241WFTaskCod = new bool[] {false} ;
			P005C3_A541WFTaskAloDlg = new string[] {""} ;
			P005C3_A383WFItemClb = new short[1] ;
			P005C3_n383WFItemClb = new bool[] {false} ;
			P005C3_A554WFItemDlgChnIdx = new short[1] ;
			P005C3_n554WFItemDlgChnIdx = new bool[] {false} ;
			P005C3_A550WFTaskDlgMax = new short[1] ;
			P005C3_n550WFTaskDlgMax = new bool[] {false} ;
			P005C3_A378WFTaskObj = new string[] {""} ;
			P005C3_A540WFTaskDesNxt = new string[] {""} ;
			P005C3_A294WFTaskPreApp = new string[] {""} ;
			P005C3_n294WFTaskPreApp = new bool[] {false} ;
			P005C3_A353WFInsPrcAdHoc = new string[] {""} ;
			P005C3_n353WFInsPrcAdHoc = new bool[] {false} ;
			P005C3_A381WFTaskAdHoc = new string[] {""} ;
			P005C3_n381WFTaskAdHoc = new bool[] {false} ;
			P005C3_A546WFTaskAHApp = new string[] {""} ;
			P005C3_n546WFTaskAHApp = new bool[] {false} ;
			P005C3_A344WFItemRscAsgType = new string[] {""} ;
			P005C3_n344WFItemRscAsgType = new bool[] {false} ;
			P005C3_A345WFItemReturn = new short[1] ;
			P005C3_n345WFItemReturn = new bool[] {false} ;
			P005C3_A355WFTaskDim = new short[1] ;
			P005C3_n355WFTaskDim = new bool[] {false} ;
			P005C3_A342WFItemMIIndex = new short[1] ;
			P005C3_n342WFItemMIIndex = new bool[] {false} ;
			A249WFItemUsrCod = "";
			A541WFTaskAloDlg = "";
			A378WFTaskObj = "";
			A540WFTaskDesNxt = "";
			A294WFTaskPreApp = "";
			A353WFInsPrcAdHoc = "";
			A381WFTaskAdHoc = "";
			A546WFTaskAHApp = "";
			A344WFItemRscAsgType = "";
			AV81workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
			// Binds cursor 0 to the single count buffer and cursor 1 to the row buffers, in the
			// order listed, through the data store provider for this procedure.
			pr_default = new DataStoreProvider(context, new pwfgetworklist__default(),
				new Object[][] {
					new Object[] {
					P005C2_AV13count
					}
					, new Object[] {
					P005C3_A460WFItemDlnTime, P005C3_n460WFItemDlnTime, P005C3_A278WFInsPrcSubject, P005C3_A271WFTaskName, P005C3_n271WFTaskName, P005C3_A239WFPrcName, P005C3_A384WFWrkLstItemId, P005C3_A242WFInsPrcId, P005C3_n242WFInsPrcId, P005C3_A386WFWrkLstRolCod,
					P005C3_A500WFItemPty, P005C3_n500WFItemPty, P005C3_A251WFStsCod, P005C3_n251WFStsCod, P005C3_A260WFItemWrn, P005C3_n260WFItemWrn, P005C3_A257WFItemInit, P005C3_n257WFItemInit, P005C3_A385WFWrkLstUsrCod, P005C3_A249WFItemUsrCod,
					P005C3_n249WFItemUsrCod, P005C3_A243WFPrcId, P005C3_n243WFPrcId, P005C3_A256WFPrcVerId, P005C3_A241WFTaskCod, P005C3_n241WFTaskCod, P005C3_A541WFTaskAloDlg, P005C3_A383WFItemClb, P005C3_n383WFItemClb, P005C3_A554WFItemDlgChnIdx,
					P005C3_n554WFItemDlgChnIdx, P005C3_A550WFTaskDlgMax, P005C3_n550WFTaskDlgMax, P005C3_A378WFTaskObj, P005C3_A540WFTaskDesNxt, P005C3_A294WFTaskPreApp, P005C3_n294WFTaskPreApp, P005C3_A353WFInsPrcAdHoc, P005C3_n353WFInsPrcAdHoc, P005C3_A381WFTaskAdHoc,
					P005C3_n381WFTaskAdHoc, P005C3_A546WFTaskAHApp, P005C3_n546WFTaskAHApp, P005C3_A344WFItemRscAsgType, P005C3_n344WFItemRscAsgType, P005C3_A345WFItemReturn, P005C3_n345WFItemReturn, P005C3_A355WFTaskDim, P005C3_n355WFTaskDim, P005C3_A342WFItemMIIndex,
					P005C3_n342WFItemMIIndex
					}
				}
			);
		}

		/// <summary>
		/// Error code returned to the caller: 0 means success, a positive value comes from the user
		/// lookup, and 800 means too many rows.
		/// </summary>
		private short AV72WFError ;
		private short GXt_int1 ;
		private short AV41priority ;
		private short A500WFItemPty ;
		private short A241WFTaskCod ;
		private short A383WFItemClb ;
		private short A554WFItemDlgChnIdx ;
		private short A550WFTaskDlgMax ;
		private short A345WFItemReturn ;
		private short A355WFTaskDim ;
		private short A342WFItemMIIndex ;
		private int AV51role ;
		private int AV91GXV1 ;
		private int AV42processDefinitionsNames_Count ;
		private int AV19filter_gxTpr_States_Count ;
		private int AV19filter_gxTpr_Applicationdata_Count ;
		private int AV19filter_gxTpr_Organizationalunits_Count ;
		private int A386WFWrkLstRolCod ;
		/// <summary>
		/// Paging window for cursor 1: the starting position taken from the filter, and the row
		/// limit.
		/// </summary>
		private int GXPagingFrom3 ;
		private int GXPagingTo3 ;
		private int A243WFPrcId ;
		private int A256WFPrcVerId ;
		/// <summary>
		/// Total number of matching rows reported by cursor 0; it is returned even when only one
		/// page of items is filled.
		/// </summary>
		private long AV13count ;
		private long AV85fetch ;
		private long AV86maxFetch ;
		private long AV90workitemId ;
		private long AV89processInstanceId ;
		private long AV57start ;
		private long AV29limit ;
		private long A242WFInsPrcId ;
		private long A384WFWrkLstItemId ;
		private long cV13count ;
		private long AV23i ;
		private string AV39order ;
		private string AV61strState ;
		private string AV69warning ;
		private string AV83deadline ;
		private string AV46query ;
		private string AV58state ;
		private string AV55s ;
		private string GXt_char2 ;
		private string AV19filter_gxTpr_Processdefinitionname ;
		private string AV19filter_gxTpr_Activityname ;
		private string AV19filter_gxTpr_Query ;
		private string lV46query ;
		private string A251WFStsCod ;
		private string A260WFItemWrn ;
		private string A541WFTaskAloDlg ;
		private string A378WFTaskObj ;
		private string A540WFTaskDesNxt ;
		private string A294WFTaskPreApp ;
		private string A353WFInsPrcAdHoc ;
		private string A381WFTaskAdHoc ;
		private string A546WFTaskAHApp ;
		private string A344WFItemRscAsgType ;
		private DateTime AV21from ;
		private DateTime AV67to ;
		private DateTime A257WFItemInit ;
		private DateTime A460WFItemDlnTime ;
		private DateTime AV15dfrom ;
		private DateTime AV16dto ;
		private DateTime AV19filter_gxTpr_Deadlinefrom ;
		private DateTime AV19filter_gxTpr_Deadlineto ;
		private bool n460WFItemDlnTime ;
		private bool n271WFTaskName ;
		private bool n242WFInsPrcId ;
		private bool n500WFItemPty ;
		private bool n251WFStsCod ;
		private bool n260WFItemWrn ;
		private bool n257WFItemInit ;
		private bool n249WFItemUsrCod ;
		private bool n243WFPrcId ;
		private bool n241WFTaskCod ;
		private bool n383WFItemClb ;
		private bool n554WFItemDlgChnIdx ;
		private bool n550WFTaskDlgMax ;
		private bool n294WFTaskPreApp ;
		private bool n353WFInsPrcAdHoc ;
		private bool n381WFTaskAdHoc ;
		private bool n546WFTaskAHApp ;
		private bool n344WFItemRscAsgType ;
		private bool n345WFItemReturn ;
		private bool n355WFTaskDim ;
		private bool n342WFItemMIIndex ;
		private string AV80WFUsrSH ;
		private string AV79WFUsrCod ;
		private string AV45processName ;
		private string AV64taskName ;
		private string AV63subject ;
		private string AV19filter_gxTpr_Subject ;
		private string lV45processName ;
		private string lV64taskName ;
		private string lV63subject ;
		private string A239WFPrcName ;
		private string A271WFTaskName ;
		private string A278WFInsPrcSubject ;
		private string A385WFWrkLstUsrCod ;
		private string A249WFItemUsrCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtWFSDTFilter AV19filter ;
		private GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> AV82workitems ;
		private GxSimpleCollection<long> AV87processInstancesByData ;
		private GxSimpleCollection<long> AV88processInstancesByOrganizationalUnits ;
		private GxSimpleCollection<long> GXt_objcol_int3 ;
		private GxSimpleCollection<string> AV42processDefinitionsNames ;
		/// <summary>
		/// Internal state codes built from the filter's States list and passed to both cursors as
		/// dynamic parameters.
		/// </summary>
		private GxSimpleCollection<string> AV59states ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffer that cursor 0 fills with the row count.
		/// </summary>
		private long[] P005C2_AV13count ;
		private DateTime[] P005C3_A460WFItemDlnTime ;
		private bool[] P005C3_n460WFItemDlnTime ;
		private string[] P005C3_A278WFInsPrcSubject ;
		private string[] P005C3_A271WFTaskName ;
		private bool[] P005C3_n271WFTaskName ;
		private string[] P005C3_A239WFPrcName ;
		private long[] P005C3_A384WFWrkLstItemId ;
		private long[] P005C3_A242WFInsPrcId ;
		private bool[] P005C3_n242WFInsPrcId ;
		private int[] P005C3_A386WFWrkLstRolCod ;
		private short[] P005C3_A500WFItemPty ;
		private bool[] P005C3_n500WFItemPty ;
		private string[] P005C3_A251WFStsCod ;
		private bool[] P005C3_n251WFStsCod ;
		private string[] P005C3_A260WFItemWrn ;
		private bool[] P005C3_n260WFItemWrn ;
		private DateTime[] P005C3_A257WFItemInit ;
		private bool[] P005C3_n257WFItemInit ;
		private string[] P005C3_A385WFWrkLstUsrCod ;
		private string[] P005C3_A249WFItemUsrCod ;
		private bool[] P005C3_n249WFItemUsrCod ;
		private int[] P005C3_A243WFPrcId ;
		private bool[] P005C3_n243WFPrcId ;
		private int[] P005C3_A256WFPrcVerId ;
		private short[] P005C3_A241WFTaskCod ;
		private bool[] P005C3_n241WFTaskCod ;
		private string[] P005C3_A541WFTaskAloDlg ;
		private short[] P005C3_A383WFItemClb ;
		private bool[] P005C3_n383WFItemClb ;
		private short[] P005C3_A554WFItemDlgChnIdx ;
		private bool[] P005C3_n554WFItemDlgChnIdx ;
		private short[] P005C3_A550WFTaskDlgMax ;
		private bool[] P005C3_n550WFTaskDlgMax ;
		private string[] P005C3_A378WFTaskObj ;
		private string[] P005C3_A540WFTaskDesNxt ;
		private string[] P005C3_A294WFTaskPreApp ;
		private bool[] P005C3_n294WFTaskPreApp ;
		private string[] P005C3_A353WFInsPrcAdHoc ;
		private bool[] P005C3_n353WFInsPrcAdHoc ;
		private string[] P005C3_A381WFTaskAdHoc ;
		private bool[] P005C3_n381WFTaskAdHoc ;
		private string[] P005C3_A546WFTaskAHApp ;
		private bool[] P005C3_n546WFTaskAHApp ;
		private string[] P005C3_A344WFItemRscAsgType ;
		private bool[] P005C3_n344WFItemRscAsgType ;
		private short[] P005C3_A345WFItemReturn ;
		private bool[] P005C3_n345WFItemReturn ;
		private short[] P005C3_A355WFTaskDim ;
		private bool[] P005C3_n355WFTaskDim ;
		private short[] P005C3_A342WFItemMIIndex ;
		private bool[] P005C3_n342WFItemMIIndex ;
		/// <summary>
		/// Item built for the current row before it is added to AV82workitems.
		/// </summary>
		private SdtWFSDTWorkitems_WFSDTWorkitem AV81workitem ;
		/// <summary>
		/// These fields mirror the out parameters of the entry points; executeUdp passes
		/// aP5_WFError as an out argument to execute.
		/// </summary>
		private GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP3_workitems ;
		private long aP4_count ;
		private short aP5_WFError ;
	}

}
