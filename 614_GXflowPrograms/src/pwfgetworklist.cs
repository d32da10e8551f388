/*
 * Lists the workflow work items visible to one user, after a session handle is resolved to a user
 * code, together with the total number of matching items and an error code. execute copies its
 * arguments into instance fields and calls initialize, which resets every field and binds three
 * cursors to fixed result buffers. It then calls executePrivate, which turns the filter into query
 * parameters and runs a count query. If the count is within the configured maximum, it pages
 * through the matching rows and maps each one into a work item with derived state and permission
 * flags. Every exit path ends in cleanup, and executeSubmit runs the same work on a fresh instance
 * through Submit.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	/// <summary>
	/// Every query variable, cursor buffer and result lives in an instance field, so execute runs
	/// initialize before each pass to bring them back to their starting values.
	/// </summary>
	public class pwfgetworklist : GeneXus.Procedure.GXProcedure
	{
		// GXflow.DataBase Constants
		private string GXflowDataStore
		{
			get
			{
				// The backing field is static, so the setting is read once and then cached for
				// every instance in the process.
				if (_GXflowDataStore == null)
				{
					// When the GXflowDataStore key is absent, the store named "Default" is used.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					// A missing key gives an empty schema, and GXflowDBSchemaPrefix then adds no
					// qualifier.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					// Reads the GXflowDeclareRI key, caches it in the same static way, and falls
					// back to an empty string when the key is absent.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				// A schema "wf" gives the prefix "wf.", while an empty schema gives an empty
				// prefix.
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}
		#region Class Constructor

		/// <summary>
		/// The standalone constructor creates its own context and loads the data stores into it. It
		/// sets IsMain, so cleanup closes this context's connections when the procedure ends.
		/// </summary>
		public  pwfgetworklist() : base()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			// The workflow store is chosen by the GXflowDataStore setting, while the GAM store is
			// always taken by that fixed name.
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context. Because IsMain is false, cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public  pwfgetworklist(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		#endregion

		/// <summary>
		/// The outputs start as an empty list, a count of 0 and error 0, and they are read back
		/// from the fields only after executePrivate has returned.
		/// </summary>
		public  void execute( string aP0_WFUsrSH ,
                             SdtWFSDTFilter aP1_filter ,
                             string aP2_order ,
                             out GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP3_workitems ,
                             out long aP4_count ,
                             out short aP5_WFError )
		{
			this.AV80WFUsrSH = aP0_WFUsrSH;
			this.AV19filter = aP1_filter;
			this.AV39order = aP2_order;
			// initialize assigns a new collection to this field, so the list handed back in
			// aP3_workitems is the one that initialize creates.
			this.AV82workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "kbaux") ;
			this.AV13count = 0 ;
			this.AV72WFError = 0 ;
			// initialize must run first, because it creates pr_default and the buffers that
			// executePrivate reads.
			initialize();
			executePrivate();
			aP3_workitems=this.AV82workitems;
			aP4_count=this.AV13count;
			aP5_WFError=this.AV72WFError;
		}

		/// <summary>
		/// Same work as execute, but the error code comes back as the return value: 0 on success,
		/// nonzero otherwise.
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
		/// Builds a separate instance with its own context, copies the inputs into it, and passes
		/// it to Submit, which calls executePrivateCatch with that instance as its state.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
                                  SdtWFSDTFilter aP1_filter ,
                                  string aP2_order ,
                                  out GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP3_workitems ,
                                  out long aP4_count ,
                                  out short aP5_WFError )
		{
			pwfgetworklist objpwfgetworklist;
			objpwfgetworklist = new pwfgetworklist();
			objpwfgetworklist.AV80WFUsrSH = aP0_WFUsrSH;
			objpwfgetworklist.AV19filter = aP1_filter;
			objpwfgetworklist.AV39order = aP2_order;
			objpwfgetworklist.AV82workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "kbaux") ;
			objpwfgetworklist.AV13count = 0 ;
			objpwfgetworklist.AV72WFError = 0 ;
			// Copies the submit configuration from this context into the new instance's context
			// before initialize builds that instance's data store provider.
			objpwfgetworklist.context.SetSubmitInitialConfig(context);
			objpwfgetworklist.initialize();
			Submit( executePrivateCatch,objpwfgetworklist);
			aP3_workitems=this.AV82workitems;
			aP4_count=this.AV13count;
			aP5_WFError=this.AV72WFError;
		}

		/// <summary>
		/// Callback used by Submit. stateInfo must be a pwfgetworklist, which is cast and run. Any
		/// exception is written to the event log and then rethrown.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((pwfgetworklist)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// The steps are: resolve the user, read fetch limits, normalise the filter, count the
		/// matches, stop on overflow, then fetch one page and map it. Every return goes through
		/// cleanup.
		/// </summary>
		void executePrivate()
		{
			// pwfcsh turns the session handle into a user code. Any positive error ends the run
			// with an empty list and a count of 0.
			new pwfcsh(context ).execute( AV80WFUsrSH, out  AV79WFUsrCod, out  AV72WFError) ;
			if ( AV72WFError > 0 )
			{
				cleanup();
				return  ;
			}
			// Supplies AV85fetch, the default page size, and AV86maxFetch, the largest total count
			// allowed before the listing is refused.
			new pwfgetfetchsettings(context ).execute( out  AV85fetch, out  AV86maxFetch) ;
			AV61strState = AV19filter.gxTpr_State;
			AV15dfrom = AV19filter.gxTpr_Createdfrom;
			AV16dto = AV19filter.gxTpr_Createdto;
			AV69warning = AV19filter.gxTpr_Warning;
			AV83deadline = AV19filter.gxTpr_Deadline;
			AV41priority = AV19filter.gxTpr_Priority;
			AV51role = AV19filter.gxTpr_Roleid;
			AV84processInstance = AV19filter.gxTpr_Processinstanceid;
			// The four text filters are wrapped in percent signs for a contains-style LIKE match.
			// A process name of "Order" becomes "%Order%".
			AV45processName = "%" + AV19filter.gxTpr_Processdefinitionname + "%";
			AV64taskName = "%" + AV19filter.gxTpr_Activityname + "%";
			AV63subject = "%" + AV19filter.gxTpr_Subject + "%";
			AV46query = "%" + AV19filter.gxTpr_Query + "%";
			AV57start = AV19filter.gxTpr_Start;
			// A positive filter limit wins, otherwise the fetched default applies. For example, a
			// limit of 0 with a fetch setting of 50 gives a page size of 50.
			AV29limit = (long)((AV19filter.gxTpr_Limit>0) ? AV19filter.gxTpr_Limit : AV85fetch);
			// A blank single state leaves the state condition empty. Otherwise pwfstrtosta
			// converts the text, with the "W" argument, into the stored state code.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV61strState)) )
			{
				AV58state = "";
			}
			else
			{
				GXt_char1 = AV58state;
				new pwfstrtosta(context ).execute( AV61strState, "W", out  GXt_char1) ;
				AV58state = GXt_char1;
			}
			// DateTime.MinValue marks an unset bound and is passed through unchanged. A set
			// from-date is cut back to midnight.
			if ( DateTime.MinValue == AV15dfrom )
			{
				AV21from = DateTime.MinValue;
			}
			else
			{
				AV21from = DateTimeUtil.ResetTime(AV15dfrom);
			}
			if ( DateTime.MinValue == AV16dto )
			{
				AV67to = DateTime.MinValue;
			}
			else
			{
				// The end bound becomes midnight of the following day, so items created at any
				// time on the chosen last day still match.
				AV67to = DateTimeUtil.ResetTime(DateTimeUtil.DAdd(AV16dto,1));
			}
			// Application data criteria are resolved into a list of process instance ids. That
			// list, along with its count, is passed to both dynamic queries.
			if ( ( AV19filter.gxTpr_Applicationdata != null ) && ( AV19filter.gxTpr_Applicationdata.Count > 0 ) )
			{
				new pwflistprocessinstancesbyapplicationdata(context ).execute( AV19filter.gxTpr_Applicationdata, true, AV63subject, out  AV43processInstancesData) ;
			}
			// Restrictions are resolved the same way into a second id list, also using the subject
			// pattern.
			if ( ( AV19filter.gxTpr_Restrictions != null ) && ( AV19filter.gxTpr_Restrictions.Count > 0 ) )
			{
				new pwflistprocessinstancesbyrestrictions(context ).execute( AV19filter.gxTpr_Restrictions, true, AV63subject, out  AV44processInstancesRst) ;
			}
			AV42processDefinitionsNames = AV19filter.gxTpr_Processdefinitionsnames;
			// Each entry of the states list, read with 1-based indexes from 1 to Count, is
			// converted to a state code and collected in AV59states for the dynamic condition.
			if ( AV19filter.gxTpr_States.Count > 0 )
			{
				AV89GXV1 = 1;
				while ( AV89GXV1 <= AV19filter.gxTpr_States.Count )
				{
					AV61strState = AV19filter.gxTpr_States.GetString(AV89GXV1);
					GXt_char1 = AV55s;
					new pwfstrtosta(context ).execute( AV61strState, "W", out  GXt_char1) ;
					AV55s = GXt_char1;
					AV59states.Add(AV55s, 0);
					AV89GXV1 = (int)(AV89GXV1+1);
				}
			}
			// The count starts from zero here, and the value read from the count query is added to
			// it below.
			AV13count = 0 ;
			// dynParam gives the data store the filter values and the collection counts for cursor
			// 0, the count query. With these it can decide which conditions to include before the
			// query runs.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			A242WFInsPrcId,AV43processInstancesData,AV44processInstancesRst,A239WFPrcName,AV42processDefinitionsNames,A251WFStsCod,AV59states,AV21from,AV67to,AV69warning,AV58state,AV41priority,AV51role,AV84processInstance,AV19filter.gxTpr_Processdefinitionname,AV19filter.gxTpr_Activityname,AV19filter.gxTpr_Subject,AV19filter.gxTpr_Query,AV19filter.gxTpr_Applicationdata.Count,AV19filter.gxTpr_Restrictions.Count,AV42processDefinitionsNames.Count,AV19filter.gxTpr_States.Count,AV83deadline,AV19filter.gxTpr_Deadlinefrom,AV19filter.gxTpr_Deadlineto,A257WFItemInit,A260WFItemWrn,A500WFItemPty,A386WFWrkLstRolCod,AV45processName,A271WFTaskName,AV64taskName,A278WFInsPrcSubject,AV63subject,AV46query,A460WFItemDlnTime,AV79WFUsrCod
			} ,
			new int[]{
			4, 10, 10, 8, 8, 2, 3, 4, 3, 3, 3, 3, 8, 8, 8, 10, 10, 2, 10, 3, 10, 8, 10
			}
			} );
			// Another "%" is appended after right-trimming, so "%Order%" is bound as "%Order%%".
			lV45processName = StringUtil.Concat( StringUtil.RTrim( AV45processName), "%", "");
			lV64taskName = StringUtil.Concat( StringUtil.RTrim( AV64taskName), "%", "");
			lV63subject = StringUtil.Concat( StringUtil.RTrim( AV63subject), "%", "");
			// The query pattern is right-trimmed and padded to 200 characters with "%". Repeating
			// this step leaves the value unchanged, and the result is bound to three separate
			// placeholders.
			lV46query = StringUtil.PadR( StringUtil.RTrim( AV46query), 200, "%");
			lV46query = StringUtil.PadR( StringUtil.RTrim( AV46query), 200, "%");
			lV46query = StringUtil.PadR( StringUtil.RTrim( AV46query), 200, "%");
			// Runs the count query for this user with all bound filter values. The single result
			// is written into P005C2_AV13count[0].
			pr_default.execute(0, new Object[] {
			AV79WFUsrCod, AV21from, AV67to, AV69warning, AV58state, AV41priority, AV51role, AV84processInstance, lV45processName, lV64taskName, lV63subject, lV46query, lV46query, lV46query, AV19filter.gxTpr_Deadlinefrom, AV19filter.gxTpr_Deadlineto
			});
			// The cursor is closed once its one value has been read, which frees it before the
			// paged query opens.
			cV13count = P005C2_AV13count[0];
			pr_default.close(0);
			AV13count = (long)(AV13count+cV13count);
			// A total above the maximum fetch returns error 800 with an empty list, but the count
			// is still returned. With a maximum of 1000, a total of 1000 passes and 1001 fails.
			if ( AV13count > AV86maxFetch )
			{
				AV72WFError = 800;
				cleanup();
				return  ;
			}
			AV23i = 0 ;
			// The window is 1-based and inclusive. A start of 0 with a limit of 50 selects rows 1
			// to 50, and a start of 50 selects rows 51 to 100.
			GXPagingFrom3 = (int)(AV57start+1);
			GXPagingTo3 = (int)(AV57start+AV29limit);
			// Same dynamic parameters as the count query, plus the requested order and the work
			// list user code, which shape the paged query on cursor 1.
			pr_default.dynParam(1, new Object[]{ new Object[]{
			A242WFInsPrcId,AV43processInstancesData,AV44processInstancesRst,A239WFPrcName,AV42processDefinitionsNames,A251WFStsCod,AV59states,AV21from,AV67to,AV69warning,AV58state,AV41priority,AV51role,AV84processInstance,AV19filter.gxTpr_Processdefinitionname,AV19filter.gxTpr_Activityname,AV19filter.gxTpr_Subject,AV19filter.gxTpr_Query,AV19filter.gxTpr_Applicationdata.Count,AV19filter.gxTpr_Restrictions.Count,AV42processDefinitionsNames.Count,AV19filter.gxTpr_States.Count,AV83deadline,AV19filter.gxTpr_Deadlinefrom,AV19filter.gxTpr_Deadlineto,A257WFItemInit,A260WFItemWrn,A500WFItemPty,A386WFWrkLstRolCod,AV45processName,A271WFTaskName,AV64taskName,A278WFInsPrcSubject,AV63subject,AV46query,A460WFItemDlnTime,AV39order,AV79WFUsrCod,A385WFWrkLstUsrCod
			} ,
			new int[]{
			4, 10, 10, 8, 8, 2, 3, 4, 3, 3, 3, 3, 8, 8, 8, 10, 10, 2, 10, 3, 10, 8, 10
			}
			} );
			lV45processName = StringUtil.Concat( StringUtil.RTrim( AV45processName), "%", "");
			lV64taskName = StringUtil.Concat( StringUtil.RTrim( AV64taskName), "%", "");
			lV63subject = StringUtil.Concat( StringUtil.RTrim( AV63subject), "%", "");
			lV46query = StringUtil.PadR( StringUtil.RTrim( AV46query), 200, "%");
			lV46query = StringUtil.PadR( StringUtil.RTrim( AV46query), 200, "%");
			lV46query = StringUtil.PadR( StringUtil.RTrim( AV46query), 200, "%");
			// The paging bounds are bound after the filter values, in the order From, To, To,
			// From, From.
			pr_default.execute(1, new Object[] {
			AV79WFUsrCod, AV21from, AV67to, AV69warning, AV58state, AV41priority, AV51role, AV84processInstance, lV45processName, lV64taskName, lV63subject, lV46query, lV46query, lV46query, AV19filter.gxTpr_Deadlinefrom, AV19filter.gxTpr_Deadlineto, GXPagingFrom3, GXPagingTo3, GXPagingTo3, GXPagingFrom3, GXPagingFrom3
			});
			// Status 101 signals that no more rows are available. Each pass copies the current row
			// out of the shared one-element buffers before readNext overwrites them.
			while ( ( (pr_default.getStatus(1) != 101) ) )
			{
				A384WFWrkLstItemId = P005C4_A384WFWrkLstItemId[0];
				A460WFItemDlnTime = P005C4_A460WFItemDlnTime[0];
				// The n-prefixed flags record which columns came back null. They are copied along
				// with the values.
				n460WFItemDlnTime = P005C4_n460WFItemDlnTime[0];
				A278WFInsPrcSubject = P005C4_A278WFInsPrcSubject[0];
				A271WFTaskName = P005C4_A271WFTaskName[0];
				n271WFTaskName = P005C4_n271WFTaskName[0];
				A239WFPrcName = P005C4_A239WFPrcName[0];
				A242WFInsPrcId = P005C4_A242WFInsPrcId[0];
				n242WFInsPrcId = P005C4_n242WFInsPrcId[0];
				A386WFWrkLstRolCod = P005C4_A386WFWrkLstRolCod[0];
				A500WFItemPty = P005C4_A500WFItemPty[0];
				n500WFItemPty = P005C4_n500WFItemPty[0];
				A251WFStsCod = P005C4_A251WFStsCod[0];
				n251WFStsCod = P005C4_n251WFStsCod[0];
				A260WFItemWrn = P005C4_A260WFItemWrn[0];
				n260WFItemWrn = P005C4_n260WFItemWrn[0];
				A257WFItemInit = P005C4_A257WFItemInit[0];
				n257WFItemInit = P005C4_n257WFItemInit[0];
				A385WFWrkLstUsrCod = P005C4_A385WFWrkLstUsrCod[0];
				A249WFItemUsrCod = P005C4_A249WFItemUsrCod[0];
				n249WFItemUsrCod = P005C4_n249WFItemUsrCod[0];
				A243WFPrcId = P005C4_A243WFPrcId[0];
				n243WFPrcId = P005C4_n243WFPrcId[0];
				A256WFPrcVerId = P005C4_A256WFPrcVerId[0];
				A241WFTaskCod = P005C4_A241WFTaskCod[0];
				n241WFTaskCod = P005C4_n241WFTaskCod[0];
				A541WFTaskAloDlg = P005C4_A541WFTaskAloDlg[0];
				A383WFItemClb = P005C4_A383WFItemClb[0];
				n383WFItemClb = P005C4_n383WFItemClb[0];
				A554WFItemDlgChnIdx = P005C4_A554WFItemDlgChnIdx[0];
				n554WFItemDlgChnIdx = P005C4_n554WFItemDlgChnIdx[0];
				A550WFTaskDlgMax = P005C4_A550WFTaskDlgMax[0];
				n550WFTaskDlgMax = P005C4_n550WFTaskDlgMax[0];
				A365WFTaskAloClb = P005C4_A365WFTaskAloClb[0];
				A378WFTaskObj = P005C4_A378WFTaskObj[0];
				A540WFTaskDesNxt = P005C4_A540WFTaskDesNxt[0];
				A294WFTaskPreApp = P005C4_A294WFTaskPreApp[0];
				n294WFTaskPreApp = P005C4_n294WFTaskPreApp[0];
				A353WFInsPrcAdHoc = P005C4_A353WFInsPrcAdHoc[0];
				n353WFInsPrcAdHoc = P005C4_n353WFInsPrcAdHoc[0];
				A381WFTaskAdHoc = P005C4_A381WFTaskAdHoc[0];
				n381WFTaskAdHoc = P005C4_n381WFTaskAdHoc[0];
				A546WFTaskAHApp = P005C4_A546WFTaskAHApp[0];
				n546WFTaskAHApp = P005C4_n546WFTaskAHApp[0];
				A344WFItemRscAsgType = P005C4_A344WFItemRscAsgType[0];
				n344WFItemRscAsgType = P005C4_n344WFItemRscAsgType[0];
				A345WFItemReturn = P005C4_A345WFItemReturn[0];
				n345WFItemReturn = P005C4_n345WFItemReturn[0];
				A355WFTaskDim = P005C4_A355WFTaskDim[0];
				n355WFTaskDim = P005C4_n355WFTaskDim[0];
				A342WFItemMIIndex = P005C4_A342WFItemMIIndex[0];
				n342WFItemMIIndex = P005C4_n342WFItemMIIndex[0];
				// A new object is created for each row, so every list entry is distinct and later
				// rows do not overwrite earlier entries.
				AV81workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
				AV81workitem.gxTpr_Id = A384WFWrkLstItemId;
				AV81workitem.gxTpr_Created = A257WFItemInit;
				AV81workitem.gxTpr_Priority = A500WFItemPty;
				AV81workitem.gxTpr_Participantid = A249WFItemUsrCod;
				AV81workitem.gxTpr_Deadlinetime = A460WFItemDlnTime;
				// Status codes R, A and P map to the three open states. Any other code leaves
				// State at the value the new object starts with.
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
				if ( StringUtil.StrCmp(A260WFItemWrn, "Y") == 0 )
				{
					AV81workitem.gxTpr_Warning = (bool)((bool)(true));
				}
				else
				{
					AV81workitem.gxTpr_Warning = (bool)((bool)(false));
				}
				// An item has a deadline exactly when its deadline time is not DateTime.MinValue.
				if ( ! ( DateTime.MinValue == A460WFItemDlnTime ) )
				{
					AV81workitem.gxTpr_Deadline = (bool)((bool)(true));
				}
				else
				{
					AV81workitem.gxTpr_Deadline = (bool)((bool)(false));
				}
				// Delegation needs three things: the task allows it, a maximum of 0 (meaning no
				// maximum) or a chain index below the maximum, and an item that is not a
				// collaboration. For example, with a maximum of 3, an index of 2 allows delegation
				// but an index of 3 does not.
				if ( StringUtil.StrCmp(A541WFTaskAloDlg, "Y") == 0 )
				{
					if ( ( ( A550WFTaskDlgMax == 0 ) || ( A554WFItemDlgChnIdx < A550WFTaskDlgMax ) ) && ( A383WFItemClb == 0 ) )
					{
						AV81workitem.gxTpr_Candelegate = (bool)((bool)(true));
					}
					else
					{
						AV81workitem.gxTpr_Candelegate = (bool)((bool)(false));
					}
				}
				else
				{
					AV81workitem.gxTpr_Candelegate = (bool)((bool)(false));
				}
				// Unlike the other flags, which are compared with a literal "Y", this one is
				// compared with the context's message text for "Y".
				if ( StringUtil.StrCmp(A365WFTaskAloClb, context.GetMessage( "Y", "")) == 0 )
				{
					// For an item that is itself a collaboration, cursor 2 looks up its
					// collaboration records, and at least one row is needed to allow
					// collaborating. Any other item may collaborate whenever the task allows it.
					if ( A383WFItemClb == 1 )
					{
						// AV92GXLvl197 records whether cursor 2 returned any row, because the
						// false case has to be set after the loop ends.
						AV92GXLvl197 = 0;
						pr_default.execute(2, new Object[] {A384WFWrkLstItemId});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A388WFWrkClbItemId = P005C5_A388WFWrkClbItemId[0];
							A389WFWrkClbPItemid = P005C5_A389WFWrkClbPItemid[0];
							AV92GXLvl197 = 1;
							AV81workitem.gxTpr_Cancollaborate = (bool)((bool)(true));
							pr_default.readNext(2);
						}
						pr_default.close(2);
						if ( AV92GXLvl197 == 0 )
						{
							AV81workitem.gxTpr_Cancollaborate = (bool)((bool)(false));
						}
					}
					else
					{
						AV81workitem.gxTpr_Cancollaborate = (bool)((bool)(true));
					}
				}
				else
				{
					AV81workitem.gxTpr_Cancollaborate = (bool)((bool)(false));
				}
				// Any nonzero collaboration value counts as true.
				AV81workitem.gxTpr_Collaborate = Convert.ToBoolean(A383WFItemClb);
				if ( StringUtil.StrCmp(A378WFTaskObj, "Y") == 0 )
				{
					AV81workitem.gxTpr_Enabledocuments = (bool)((bool)(true));
				}
				else
				{
					AV81workitem.gxTpr_Enabledocuments = (bool)((bool)(false));
				}
				if ( StringUtil.StrCmp(A540WFTaskDesNxt, "Y") == 0 )
				{
					AV81workitem.gxTpr_Disablenext = (bool)((bool)(true));
				}
				else
				{
					AV81workitem.gxTpr_Disablenext = (bool)((bool)(false));
				}
				AV81workitem.gxTpr_Previewapp = A294WFTaskPreApp;
				// An item counts as ad hoc when either its task or its process instance is flagged
				// "Y".
				if ( ( StringUtil.StrCmp(A381WFTaskAdHoc, "Y") == 0 ) || ( StringUtil.StrCmp(A353WFInsPrcAdHoc, "Y") == 0 ) )
				{
					AV81workitem.gxTpr_Adhoc = (bool)((bool)(true));
				}
				else
				{
					AV81workitem.gxTpr_Adhoc = (bool)((bool)(false));
				}
				AV81workitem.gxTpr_Adhocapp = A546WFTaskAHApp;
				AV81workitem.gxTpr_Assignmenttype = A344WFItemRscAsgType;
				// Any nonzero return value counts as true.
				AV81workitem.gxTpr_Return = Convert.ToBoolean(A345WFItemReturn);
				AV81workitem.gxTpr_Dimension = A355WFTaskDim;
				AV81workitem.gxTpr_Index = A342WFItemMIIndex;
				// The age of the item is the difference from its creation time to now, as computed
				// by TDiff, cast to long.
				AV81workitem.gxTpr_Duration = (long)((DateTimeUtil.TDiff( DateTimeUtil.Now( context), A257WFItemInit)));
				AV82workitems.Add(AV81workitem, 0);
				// Moves cursor 1 to the next row, refilling the P005C4 buffers or setting status
				// 101.
				pr_default.readNext(1);
			}
			pr_default.close(1);
			cleanup();
		}

		/// <summary>
		/// Called at the end of every path through executePrivate. Connections are closed only for
		/// the standalone instance, so a shared caller context stays open.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
            if ( IsMain )
            {
				context.CloseConnections();
			}
            ExitApp();
		}

		/// <summary>
		/// Has no body. The cursors are closed explicitly inside executePrivate.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets every variable so a reused instance does not carry values over from an earlier
		/// run. It then builds the provider that binds cursor 0 to the count buffer, cursor 1 to
		/// the row buffers and cursor 2 to the collaboration buffers.
		/// </summary>
		public override void initialize( )
		{
         AV82workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "kbaux");
         AV79WFUsrCod = "";
         AV61strState = "";
         AV15dfrom = (DateTime)(System.DateTime.MinValue);
         AV16dto = (DateTime)(System.DateTime.MinValue);
         AV69warning = "";
         AV83deadline = "";
         AV45processName = "";
         AV64taskName = "";
         AV63subject = "";
         AV46query = "";
         AV58state = "";
         AV21from = (DateTime)(System.DateTime.MinValue);
         AV67to = (DateTime)(System.DateTime.MinValue);
         AV43processInstancesData = new GxSimpleCollection<long>();
         AV44processInstancesRst = new GxSimpleCollection<long>();
         AV42processDefinitionsNames = new GxSimpleCollection<string>();
         AV55s = "";
         GXt_char1 = "";
         AV59states = new GxSimpleCollection<string>();
         scmdbuf = "";
         lV45processName = "";
         lV64taskName = "";
         lV63subject = "";
         lV46query = "";
         A239WFPrcName = "";
         A251WFStsCod = "";
         A257WFItemInit = (DateTime)(System.DateTime.MinValue);
         A260WFItemWrn = "";
         A271WFTaskName = "";
         A278WFInsPrcSubject = "";
         A460WFItemDlnTime = (DateTime)(System.DateTime.MinValue);
         // Every buffer is a one-element array that the provider fills in place on each fetch,
         // which is why executePrivate always reads index 0.
         P005C2_AV13count = new long[1] ;
         A385WFWrkLstUsrCod = "";
         P005C4_A384WFWrkLstItemId = new long[1] ;
         P005C4_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P005C4_n460WFItemDlnTime = new bool[] {false} ;
         P005C4_A278WFInsPrcSubject = new string[] {""} ;
         P005C4_A271WFTaskName = new string[] {""} ;
         P005C4_n271WFTaskName = new bool[] {false} ;
         P005C4_A239WFPrcName = new string[] {""} ;
         P005C4_A242WFInsPrcId = new long[1] ;
         P005C4_n242WFInsPrcId = new bool[] {false} ;
         P005C4_A386WFWrkLstRolCod = new int[1] ;
         P005C4_A500WFItemPty = new short[1] ;
         P005C4_n500WFItemPty = new bool[] {false} ;
         P005C4_A251WFStsCod = new string[] {""} ;
         P005C4_n251WFStsCod = new bool[] {false} ;
         P005C4_A260WFItemWrn = new string[] {""} ;
         P005C4_n260WFItemWrn = new bool[] {false} ;
         P005C4_A257WFItemInit = new DateTime[] {DateTime.MinValue} ;
         P005C4_n257WFItemInit = new bool[] {false} ;
         P005C4_A385WFWrkLstUsrCod = new string[] {""} ;
         P005C4_A249WFItemUsrCod = new string[] {""} ;
         P005C4_n249WFItemUsrCod = new bool[] {false} ;
         P005C4_A243WFPrcId = new int[1] ;
         P005C4_n243WFPrcId = new bool[] {false} ;
         P005C4_A256WFPrcVerId = new int[1] ;
         P005C4_A241WFTaskCod = new short[1] ;
         P005C4_n241WFTaskCod = new bool[] {false} ;
         P005C4_A541WFTaskAloDlg = new string[] {""} ;
         P005C4_A383WFItemClb = new short[1] ;
         P005C4_n383WFItemClb = new bool[] {false} ;
         P005C4_A554WFItemDlgChnIdx = new short[1] ;
         P005C4_n554WFItemDlgChnIdx = new bool[] {false} ;
         P005C4_A550WFTaskDlgMax = new short[1] ;
         P005C4_n550WFTaskDlgMax = new bool[] {false} ;
         P005C4_A365WFTaskAloClb = new string[] {""} ;
         P005C4_A378WFTaskObj = new string[] {""} ;
         P005C4_A540WFTaskDesNxt = new string[] {""} ;
         P005C4_A294WFTaskPreApp = new string[] {""} ;
         P005C4_n294WFTaskPreApp = new bool[] {false} ;
         P005C4_A353WFInsPrcAdHoc = new string[] {""} ;
         P005C4_n353WFInsPrcAdHoc = new bool[] {false} ;
         P005C4_A381WFTaskAdHoc = new string[] {""} ;
         P005C4_n381WFTaskAdHoc = new bool[] {false} ;
         P005C4_A546WFTaskAHApp = new string[] {""} ;
         P005C4_n546WFTaskAHApp = new bool[] {false} ;
         P005C4_A344WFItemRscAsgType = new string[] {""} ;
         P005C4_n344WFItemRscAsgType = new bool[] {false} ;
         P005C4_A345WFItemReturn = new short[1] ;
         P005C4_n345WFItemReturn = new bool[] {false} ;
         P005C4_A355WFTaskDim = new short[1] ;
         P005C4_n355WFTaskDim = new bool[] {false} ;
         P005C4_A342WFItemMIIndex = new short[1] ;
         P005C4_n342WFItemMIIndex = new bool[] {false} ;
         A249WFItemUsrCod = "";
         A541WFTaskAloDlg = "";
         A365WFTaskAloClb = "";
         A378WFTaskObj = "";
         A540WFTaskDesNxt = "";
         A294WFTaskPreApp = "";
         A353WFInsPrcAdHoc = "";
         A381WFTaskAdHoc = "";
         A546WFTaskAHApp = "";
         A344WFItemRscAsgType = "";
         AV81workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
         P005C5_A388WFWrkClbItemId = new long[1] ;
         P005C5_A389WFWrkClbPItemid = new long[1] ;
         // The buffers are matched to each cursor's fetched columns by position, so their order in
         // each group has to follow the order of those columns.
         pr_default = new DataStoreProvider(context, new pwfgetworklist__default(),
            new Object[][] {
                new Object[] {
               P005C2_AV13count
               }
               , new Object[] {
               P005C4_A384WFWrkLstItemId, P005C4_A460WFItemDlnTime, P005C4_n460WFItemDlnTime, P005C4_A278WFInsPrcSubject, P005C4_A271WFTaskName, P005C4_n271WFTaskName, P005C4_A239WFPrcName, P005C4_A242WFInsPrcId, P005C4_n242WFInsPrcId, P005C4_A386WFWrkLstRolCod,
               P005C4_A500WFItemPty, P005C4_n500WFItemPty, P005C4_A251WFStsCod, P005C4_n251WFStsCod, P005C4_A260WFItemWrn, P005C4_n260WFItemWrn, P005C4_A257WFItemInit, P005C4_n257WFItemInit, P005C4_A385WFWrkLstUsrCod, P005C4_A249WFItemUsrCod,
               P005C4_n249WFItemUsrCod, P005C4_A243WFPrcId, P005C4_n243WFPrcId, P005C4_A256WFPrcVerId, P005C4_A241WFTaskCod, P005C4_n241WFTaskCod, P005C4_A541WFTaskAloDlg, P005C4_A383WFItemClb, P005C4_n383WFItemClb, P005C4_A554WFItemDlgChnIdx,
               P005C4_n554WFItemDlgChnIdx, P005C4_A550WFTaskDlgMax, P005C4_n550WFTaskDlgMax, P005C4_A365WFTaskAloClb, P005C4_A378WFTaskObj, P005C4_A540WFTaskDesNxt, P005C4_A294WFTaskPreApp, P005C4_n294WFTaskPreApp, P005C4_A353WFInsPrcAdHoc, P005C4_n353WFInsPrcAdHoc,
               P005C4_A381WFTaskAdHoc, P005C4_n381WFTaskAdHoc, P005C4_A546WFTaskAHApp, P005C4_n546WFTaskAHApp, P005C4_A344WFItemRscAsgType, P005C4_n344WFItemRscAsgType, P005C4_A345WFItemReturn, P005C4_n345WFItemReturn, P005C4_A355WFTaskDim, P005C4_n355WFTaskDim,
               P005C4_A342WFItemMIIndex, P005C4_n342WFItemMIIndex
               }
               , new Object[] {
               P005C5_A388WFWrkClbItemId, P005C5_A389WFWrkClbPItemid
               }
            }
         );
			// Clears any error code left in the context before the next run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// These static caches are shared by all instances and are filled on first use by the
		/// properties above.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// 0 means success and 800 means the match count exceeded the maximum fetch. Other positive
		/// values come from pwfcsh.
		/// </summary>
		private short AV72WFError ;
		private short AV41priority ;
		private short A500WFItemPty ;
		private short A241WFTaskCod ;
		private short A383WFItemClb ;
		private short A554WFItemDlgChnIdx ;
		private short A550WFTaskDlgMax ;
		private short A345WFItemReturn ;
		private short A355WFTaskDim ;
		private short A342WFItemMIIndex ;
		private short AV92GXLvl197 ;
		private int AV51role ;
		private int AV89GXV1 ;
		private int AV19filter_gxTpr_Applicationdata_Count ;
		private int AV19filter_gxTpr_Restrictions_Count ;
		private int AV42processDefinitionsNames_Count ;
		private int AV19filter_gxTpr_States_Count ;
		private int A386WFWrkLstRolCod ;
		/// <summary>
		/// Inclusive 1-based row bounds for the requested page, taken from start and limit.
		/// </summary>
		private int GXPagingFrom3 ;
		private int GXPagingTo3 ;
		private int A243WFPrcId ;
		private int A256WFPrcVerId ;
		/// <summary>
		/// Total number of matching items. It is returned even when error 800 stops the listing.
		/// </summary>
		private long AV13count ;
		private long AV85fetch ;
		/// <summary>
		/// Upper bound on the total count. A count above it refuses the request with error 800.
		/// </summary>
		private long AV86maxFetch ;
		private long AV84processInstance ;
		private long AV57start ;
		private long AV29limit ;
		private long A242WFInsPrcId ;
		private long cV13count ;
		private long AV23i ;
		private long A384WFWrkLstItemId ;
		private long A388WFWrkClbItemId ;
		private long A389WFWrkClbPItemid ;
		private string AV39order ;
		private string AV61strState ;
		private string AV69warning ;
		private string AV83deadline ;
		private string AV46query ;
		private string AV58state ;
		private string AV55s ;
		private string GXt_char1 ;
		private string AV19filter_gxTpr_Processdefinitionname ;
		private string AV19filter_gxTpr_Activityname ;
		private string AV19filter_gxTpr_Query ;
		private string scmdbuf ;
		private string lV46query ;
		private string A251WFStsCod ;
		private string A260WFItemWrn ;
		private string A541WFTaskAloDlg ;
		private string A365WFTaskAloClb ;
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
		private GxSimpleCollection<long> AV43processInstancesData ;
		private GxSimpleCollection<long> AV44processInstancesRst ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P005C2_AV13count ;
		private long[] P005C4_A384WFWrkLstItemId ;
		private DateTime[] P005C4_A460WFItemDlnTime ;
		private bool[] P005C4_n460WFItemDlnTime ;
		private string[] P005C4_A278WFInsPrcSubject ;
		private string[] P005C4_A271WFTaskName ;
		private bool[] P005C4_n271WFTaskName ;
		private string[] P005C4_A239WFPrcName ;
		private long[] P005C4_A242WFInsPrcId ;
		private bool[] P005C4_n242WFInsPrcId ;
		private int[] P005C4_A386WFWrkLstRolCod ;
		private short[] P005C4_A500WFItemPty ;
		private bool[] P005C4_n500WFItemPty ;
		private string[] P005C4_A251WFStsCod ;
		private bool[] P005C4_n251WFStsCod ;
		private string[] P005C4_A260WFItemWrn ;
		private bool[] P005C4_n260WFItemWrn ;
		private DateTime[] P005C4_A257WFItemInit ;
		private bool[] P005C4_n257WFItemInit ;
		private string[] P005C4_A385WFWrkLstUsrCod ;
		private string[] P005C4_A249WFItemUsrCod ;
		private bool[] P005C4_n249WFItemUsrCod ;
		private int[] P005C4_A243WFPrcId ;
		private bool[] P005C4_n243WFPrcId ;
		private int[] P005C4_A256WFPrcVerId ;
		private short[] P005C4_A241WFTaskCod ;
		private bool[] P005C4_n241WFTaskCod ;
		private string[] P005C4_A541WFTaskAloDlg ;
		private short[] P005C4_A383WFItemClb ;
		private bool[] P005C4_n383WFItemClb ;
		private short[] P005C4_A554WFItemDlgChnIdx ;
		private bool[] P005C4_n554WFItemDlgChnIdx ;
		private short[] P005C4_A550WFTaskDlgMax ;
		private bool[] P005C4_n550WFTaskDlgMax ;
		private string[] P005C4_A365WFTaskAloClb ;
		private string[] P005C4_A378WFTaskObj ;
		private string[] P005C4_A540WFTaskDesNxt ;
		private string[] P005C4_A294WFTaskPreApp ;
		private bool[] P005C4_n294WFTaskPreApp ;
		private string[] P005C4_A353WFInsPrcAdHoc ;
		private bool[] P005C4_n353WFInsPrcAdHoc ;
		private string[] P005C4_A381WFTaskAdHoc ;
		private bool[] P005C4_n381WFTaskAdHoc ;
		private string[] P005C4_A546WFTaskAHApp ;
		private bool[] P005C4_n546WFTaskAHApp ;
		private string[] P005C4_A344WFItemRscAsgType ;
		private bool[] P005C4_n344WFItemRscAsgType ;
		private short[] P005C4_A345WFItemReturn ;
		private bool[] P005C4_n345WFItemReturn ;
		private short[] P005C4_A355WFTaskDim ;
		private bool[] P005C4_n355WFTaskDim ;
		private short[] P005C4_A342WFItemMIIndex ;
		private bool[] P005C4_n342WFItemMIIndex ;
		private long[] P005C5_A388WFWrkClbItemId ;
		private long[] P005C5_A389WFWrkClbPItemid ;
		private GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP3_workitems ;
		private long aP4_count ;
		private short aP5_WFError ;
		private GxSimpleCollection<string> AV59states ;
		private GxSimpleCollection<string> AV42processDefinitionsNames ;
		private GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> AV82workitems ;
		private SdtWFSDTFilter AV19filter ;
		private SdtWFSDTWorkitems_WFSDTWorkitem AV81workitem ;
	}

}
