/*
 * Lists the workflow process instances that match a filter, for the user identified by a session
 * handle. executePrivate resolves the handle through pwfcsh and reads the page-size and
 * maximum-count settings. It then turns the filter into day-aligned date bounds, a status code and
 * LIKE patterns, and may gather instance ids from the application-data and restriction
 * sub-procedures. A count cursor runs first; only when that total stays within the maximum does a
 * paged cursor run, and each of its rows becomes a WFSDTProcessInstance with state text, flags,
 * duration and comment/document indicators. All working values are instance fields, so initialize
 * must run before executePrivate. Failures that are reported come back as a WFError code, and
 * exceptions in submitted runs are logged and rethrown.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GxClasses.Web;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure object whose fields carry the inputs, the cursor buffers and the current row
   /// between execute, initialize and executePrivate, so one instance serves one call at a time.
   /// </summary>
   public class pwflistprocessinstances : GXProcedure
   {
      /// <summary>
      /// These three static caches are shared by every instance in the process; null means the
      /// setting has not been read yet, and once it is read or defaulted it is never read again.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   	/// <summary>
   	/// Reads the GXflowDataStore configuration key on first use and falls back to "Default" when
   	/// the key is absent; both constructors use it to choose the data store for the workflow
   	/// tables.
   	/// </summary>
   	private string GXflowDataStore { 
   		get { 
   			if ( _GXflowDataStore == null )
   			{ 
                  if ( !Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
   				{
   					_GXflowDataStore = "Default" ;
   				}
   			} 
   			return _GXflowDataStore ;
   		} 
   	}
   	/// <summary>
   	/// Configured database schema for the workflow tables, or an empty string when the key is
   	/// absent.
   	/// </summary>
   	private string GXflowDBSchema { 
   		get { 
   			if ( _GXflowDBSchema == null )
   			{ 
                  if ( !Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
   				{
   					_GXflowDBSchema = "" ;
   				}
   			} 
   			return _GXflowDBSchema ;
   		} 
   	}
   	/// <summary>
   	/// Cached GXflowDeclareRI setting, which defaults to an empty string when the key is absent.
   	/// </summary>
   	private string GXFlowDeclareRI { 
   		get { 
   			if ( _GXFlowDeclareRI == null )
   			{ 
                  if ( !Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
   				{
   					_GXFlowDeclareRI = "" ;
   				}
   			} 
   			return _GXFlowDeclareRI ;
   		} 
   	}
   	/// <summary>
   	/// Builds the qualifier placed before table names: a schema "wf" gives "wf.", and an empty
   	/// schema gives an empty prefix so names stay unqualified.
   	/// </summary>
   	private string GXflowDBSchemaPrefix { 
   		get { 
   			if ( GXflowDBSchema != string.Empty )
   			{
   				return GXflowDBSchema+"." ;
   			}
   			else
   			{
   				return string.Empty ;
   			} 
   		} 
   	}
      /// <summary>
      /// Standalone entry point: creates its own context, loads the data stores and sets IsMain, so
      /// cleanup later closes the connections this object opened; it also sets the default theme.
      /// </summary>
      public pwflistprocessinstances( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context and connections
      /// and sets IsMain to false, so cleanup leaves those connections open.
      /// </summary>
      public pwflistprocessinstances( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      /// <summary>
      /// Copies the inputs into fields, runs initialize and executePrivate, then publishes the
      /// results. WFError is 0 on success, 800 when the match count exceeds the maximum fetch
      /// setting, and otherwise whatever positive code pwfcsh returned.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           GXflow.Programs.SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance> aP3_processInstances ,
                           out long aP4_count ,
                           out short aP5_WFError )
      {
         this.AV57WFUsrSH = aP0_WFUsrSH;
         this.AV16filter = aP1_filter;
         this.AV27order = aP2_order;
         this.AV34processInstances = new GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance>( context, "WFSDTProcessInstance", "kbaux") ;
         this.AV8count = 0 ;
         this.AV51WFError = 0 ;
         // initialize resets every working field, including the output collection, so the values
         // published below come only from executePrivate.
         initialize();
         executePrivate();
         aP3_processInstances=this.AV34processInstances;
         aP4_count=this.AV8count;
         aP5_WFError=this.AV51WFError;
      }

      /// <summary>
      /// Same call as execute, but the error code comes back as the return value rather than
      /// through an out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               GXflow.Programs.SdtWFSDTFilter aP1_filter ,
                               string aP2_order ,
                               out GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance> aP3_processInstances ,
                               out long aP4_count )
      {
         execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_processInstances, out aP4_count, out aP5_WFError);
         return AV51WFError ;
      }

      /// <summary>
      /// Runs the query asynchronously on a separate instance that has its own context.
      /// SetSubmitInitialConfig copies this context's configuration into it, and initialize must
      /// run on it before Submit hands it to executePrivateCatch.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 GXflow.Programs.SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance> aP3_processInstances ,
                                 out long aP4_count ,
                                 out short aP5_WFError )
      {
         pwflistprocessinstances objpwflistprocessinstances;
         objpwflistprocessinstances = new pwflistprocessinstances();
         objpwflistprocessinstances.AV57WFUsrSH = aP0_WFUsrSH;
         objpwflistprocessinstances.AV16filter = aP1_filter;
         objpwflistprocessinstances.AV27order = aP2_order;
         objpwflistprocessinstances.AV34processInstances = new GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance>( context, "WFSDTProcessInstance", "kbaux") ;
         objpwflistprocessinstances.AV8count = 0 ;
         objpwflistprocessinstances.AV51WFError = 0 ;
         objpwflistprocessinstances.context.SetSubmitInitialConfig(context);
         objpwflistprocessinstances.initialize();
         Submit( executePrivateCatch,objpwflistprocessinstances);
         aP3_processInstances=this.AV34processInstances;
         aP4_count=this.AV8count;
         aP5_WFError=this.AV51WFError;
      }

      /// <summary>
      /// Body of a submitted run: records any exception from executePrivate in the event log, then
      /// rethrows it so the failure still propagates.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistprocessinstances)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Main query flow: authenticate, normalise the filter, count the matches, enforce the
      /// maximum, then read one page and build the result items.
      /// </summary>
      void executePrivate( )
      {
         // Writes a debug entry under the program name that initialize sets.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV64Pgmname, "GXFLOW.API");
         // Turns the session handle into a user code; a positive error means the handle was
         // rejected, so the method returns with an empty list and a count of 0.
         new pwfcsh(context ).execute(  AV57WFUsrSH, out  AV56WFUsrCod, out  AV51WFError) ;
         if ( AV51WFError > 0 )
         {
            cleanup();
            return  ;
         }
         // fetch is the default page size used when the filter gives no limit; maxFetch caps the
         // total number of matches this procedure will page through.
         new pwfgetfetchsettings(context ).execute( out  AV59fetch, out  AV60maxFetch) ;
         AV44strState = AV16filter.gxTpr_State;
         AV11dfrom = AV16filter.gxTpr_Createdfrom;
         AV13dto = AV16filter.gxTpr_Createdto;
         AV9dendedFrom = AV16filter.gxTpr_Endedfrom;
         AV10dendedTo = AV16filter.gxTpr_Endedto;
         AV50warning = AV16filter.gxTpr_Warning;
         AV58deadline = AV16filter.gxTpr_Deadline;
         AV54WFPrcVerId = AV16filter.gxTpr_Version;
         AV32priority = AV16filter.gxTpr_Priority;
         AV48userCode = AV16filter.gxTpr_Userid;
         // Wraps the text filters in % for substring matching: a user name "ann" becomes "%ann%",
         // and an empty filter becomes "%%", which matches any value.
         AV49userName = "%" + AV16filter.gxTpr_Username + "%";
         AV38processName = "%" + AV16filter.gxTpr_Processdefinitionname + "%";
         AV45subject = "%" + AV16filter.gxTpr_Subject + "%";
         AV39query = "%" + AV16filter.gxTpr_Query + "%";
         // start is a zero-based offset into the ordered result.
         AV42start = AV16filter.gxTpr_Start;
         // A positive filter limit wins; otherwise the default applies. For example, a limit of 0
         // with a fetch of 50 gives a page size of 50.
         AV22limit = (long)(AV16filter.gxTpr_Limit>0 ? AV16filter.gxTpr_Limit : AV59fetch);
         // An empty state and the category values "open", "open.notRunning" and "closed" leave the
         // single status code blank; the raw state string still reaches both cursors through
         // AV44strState.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV44strState)) || StringUtil.StrCmp(AV44strState, "open") == 0) || StringUtil.StrCmp(AV44strState, "open.notRunning") == 0 || StringUtil.StrCmp(AV44strState, "closed") == 0 )
         {
            AV43state = "";
         }
         else
         {
            // Any other state string is converted to one status code by pwfstrtosta in "I" mode,
            // using GXt_char1 as the out buffer.
            GXt_char1 = AV43state;
            new GXflow.Programs.pwfstrtosta(context ).execute(  AV44strState, "I", out  GXt_char1) ;
            AV43state = GXt_char1;
         }
         // MinValue means the created-from bound was not given and is passed on unchanged.
         if ( DateTime.MinValue == AV11dfrom )
         {
            AV17from = (DateTime)(DateTime.MinValue);
         }
         else
         {
            // Drops the time of day so instances created at any time on the start day are
            // included.
            AV17from = DateTimeUtil.ResetTime( AV11dfrom ) ;
         }
         if ( DateTime.MinValue == AV13dto )
         {
            AV47to = (DateTime)(DateTime.MinValue);
         }
         else
         {
            // The upper bound becomes midnight of the following day: a Createdto of day D at 15:30
            // becomes D+1 at 00:00, so everything created on day D falls below it.
            AV47to = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV13dto, 1) ) ;
         }
         // Unlike the created-from date, the ended-from date is truncated with no MinValue check.
         AV14endedFrom = DateTimeUtil.ResetTime( AV9dendedFrom ) ;
         // The ended-to bound is set only when given, using the same next-day midnight rule;
         // otherwise it keeps the MinValue that initialize assigned.
         if ( ! ( DateTime.MinValue == AV10dendedTo ) )
         {
            AV15endedTo = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV10dendedTo, 1) ) ;
         }
         // True when the state text contains "open", except for exactly
         // "open.notRunning.suspended". So "open.running" gives true, while "closed" and the
         // suspended value give false; the flag goes to both sub-procedures.
         AV61activeOnly = ((StringUtil.StringSearch( AV44strState, "open", 1)>0) && (StringUtil.StrCmp(AV44strState, "open.notRunning.suspended")!=0)) ;
         // When the filter carries application-data items, the matching instance ids are gathered
         // into AV35processInstancesData for both cursors; otherwise that collection stays empty
         // as initialize left it.
         if ( ( new GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem>() != AV16filter.gxTpr_Applicationdata ) && ( AV16filter.gxTpr_Applicationdata.Count > 0 ) )
         {
            new GXflow.Programs.pwflistprocessinstancesbyapplicationdata(context ).execute(  AV16filter.gxTpr_Applicationdata,  AV61activeOnly,  AV45subject, out  AV35processInstancesData) ;
         }
         // Same pattern for restrictions, filling AV36processInstancesRst with the matching
         // instance ids.
         if ( ( new GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction>() != AV16filter.gxTpr_Restrictions ) && ( AV16filter.gxTpr_Restrictions.Count > 0 ) )
         {
            new GXflow.Programs.pwflistprocessinstancesbyrestrictions(context ).execute(  AV16filter.gxTpr_Restrictions,  AV61activeOnly,  AV45subject, out  AV36processInstancesRst) ;
         }
         /* Using cursor P004C2 */
         pr_default.dynParam(0, new Object[]{new object[]{
                                              A242WFInsPrcId ,
                                              AV35processInstancesData ,
                                              AV36processInstancesRst ,
                                              AV17from ,
                                              AV47to ,
                                              AV14endedFrom ,
                                              AV15endedTo ,
                                              AV53WFPrcId ,
                                              AV54WFPrcVerId ,
                                              AV43state ,
                                              AV48userCode ,
                                              AV32priority ,
                                              AV50warning ,
                                              AV44strState ,
                                              AV16filter.gxTpr_Processdefinitionname ,
                                              AV16filter.gxTpr_Subject ,
                                              AV16filter.gxTpr_Username ,
                                              AV16filter.gxTpr_Query ,
                                              AV16filter.gxTpr_Applicationdata.Count ,
                                              AV16filter.gxTpr_Restrictions.Count ,
                                              A253WFInsPrcInit ,
                                              A252WFInsPrcEnd ,
                                              A243WFPrcId ,
                                              A256WFPrcVerId ,
                                              A247WFInsPrcSta ,
                                              A255WFInsPrcOwn ,
                                              A291WFInsPrcPty ,
                                              A259WFInsPrcWarn ,
                                              A261WFInsPrcOSta ,
                                              A239WFPrcName ,
                                              AV38processName ,
                                              A278WFInsPrcSubject ,
                                              AV45subject ,
                                              A683WFInsPrcOName ,
                                              AV49userName ,
                                              AV39query } ,
                                              new int[]{
                                              4, 8, 8, 8, 8, 3, 3, 2, 3, 3, 
                                              8, 8, 10, 3, 3, 2, 2
                                              }
         });
         // Builds the LIKE parameters for the count cursor. The name and subject patterns get one
         // more trailing % ("%ann%" becomes "%ann%%"), which matches the same values.
         lV38processName = StringUtil.Concat( StringUtil.RTrim( AV38processName), "%", "");
         lV45subject = StringUtil.Concat( StringUtil.RTrim( AV45subject), "%", "");
         // Pads the user-name pattern with % up to 100 characters, and the query pattern below up
         // to 200; the added % signs match empty text, so the set of matches does not change.
         lV49userName = StringUtil.PadR( StringUtil.RTrim( AV49userName), 100, "%");
         lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
         lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
         lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
         /* Using cursor P004C2 */
         pr_default.execute(0, new Object[] {AV17from, AV47to, AV14endedFrom, AV15endedTo, AV53WFPrcId, AV54WFPrcVerId, AV43state, AV48userCode, AV32priority, AV50warning, lV38processName, lV45subject, lV49userName, lV39query, lV39query, lV39query});
         // The count cursor returns a single row holding the number of matching instances across
         // all pages.
         cV8count = P004C2_AV8count[0];
         // The count cursor is closed before the paged cursor opens.
         pr_default.close(0);
         // AV8count was reset to 0, so after this line it equals the cursor's total.
         AV8count = (long)(AV8count+cV8count);
         // Enforces the maximum: with a maxFetch of 1000 and 1200 matches, the error becomes 800
         // and no rows are read. The out count still reports the total of 1200.
         if ( AV8count > AV60maxFetch )
         {
            AV51WFError = 800;
            cleanup();
            return  ;
         }
         // Converts the zero-based start and the limit into 1-based inclusive row numbers; a start
         // of 20 with a limit of 10 selects rows 21 to 30.
         GXPagingFrom3 = (int)(AV42start+1);
         GXPagingTo3 = (int)(AV42start+AV22limit);
         /* Using cursor P004C3 */
         pr_default.dynParam(1, new Object[]{new object[]{
                                              A242WFInsPrcId ,
                                              AV35processInstancesData ,
                                              AV36processInstancesRst ,
                                              AV17from ,
                                              AV47to ,
                                              AV14endedFrom ,
                                              AV15endedTo ,
                                              AV53WFPrcId ,
                                              AV54WFPrcVerId ,
                                              AV43state ,
                                              AV48userCode ,
                                              AV32priority ,
                                              AV50warning ,
                                              AV44strState ,
                                              AV16filter.gxTpr_Processdefinitionname ,
                                              AV16filter.gxTpr_Subject ,
                                              AV16filter.gxTpr_Username ,
                                              AV16filter.gxTpr_Query ,
                                              AV16filter.gxTpr_Applicationdata.Count ,
                                              AV16filter.gxTpr_Restrictions.Count ,
                                              A253WFInsPrcInit ,
                                              A252WFInsPrcEnd ,
                                              A243WFPrcId ,
                                              A256WFPrcVerId ,
                                              A247WFInsPrcSta ,
                                              A255WFInsPrcOwn ,
                                              A291WFInsPrcPty ,
                                              A259WFInsPrcWarn ,
                                              A261WFInsPrcOSta ,
                                              A239WFPrcName ,
                                              AV38processName ,
                                              A278WFInsPrcSubject ,
                                              AV45subject ,
                                              A683WFInsPrcOName ,
                                              AV49userName ,
                                              AV39query ,
                                              AV27order } ,
                                              new int[]{
                                              4, 8, 8, 8, 8, 3, 3, 2, 3, 3, 
                                              8, 8, 10, 3, 3, 2, 2
                                              }
         });
         // Rebuilds the same LIKE patterns for the paged cursor from the unchanged AV values,
         // which also receives the order string and the paging bounds.
         lV38processName = StringUtil.Concat( StringUtil.RTrim( AV38processName), "%", "");
         lV45subject = StringUtil.Concat( StringUtil.RTrim( AV45subject), "%", "");
         lV49userName = StringUtil.PadR( StringUtil.RTrim( AV49userName), 100, "%");
         lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
         lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
         lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
         /* Using cursor P004C3 */
         pr_default.execute(1, new Object[] {AV17from, AV47to, AV14endedFrom, AV15endedTo, AV53WFPrcId, AV54WFPrcVerId, AV43state, AV48userCode, AV32priority, AV50warning, lV38processName, lV45subject, lV49userName, lV39query, lV39query, lV39query, GXPagingFrom3, GXPagingTo3, GXPagingTo3, GXPagingFrom3, GXPagingFrom3});
         // Status 101 means the cursor has no more rows.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Copies the current row out of the one-element buffers that the data store fills for
            // each fetch.
            A242WFInsPrcId = P004C3_A242WFInsPrcId[0];
            A683WFInsPrcOName = P004C3_A683WFInsPrcOName[0];
            A278WFInsPrcSubject = P004C3_A278WFInsPrcSubject[0];
            A239WFPrcName = P004C3_A239WFPrcName[0];
            A261WFInsPrcOSta = P004C3_A261WFInsPrcOSta[0];
            A259WFInsPrcWarn = P004C3_A259WFInsPrcWarn[0];
            A291WFInsPrcPty = P004C3_A291WFInsPrcPty[0];
            A255WFInsPrcOwn = P004C3_A255WFInsPrcOwn[0];
            A247WFInsPrcSta = P004C3_A247WFInsPrcSta[0];
            A256WFPrcVerId = P004C3_A256WFPrcVerId[0];
            A243WFPrcId = P004C3_A243WFPrcId[0];
            A252WFInsPrcEnd = P004C3_A252WFInsPrcEnd[0];
            // The n-prefixed flags record whether the matching column was null in this row.
            n252WFInsPrcEnd = P004C3_n252WFInsPrcEnd[0];
            A253WFInsPrcInit = P004C3_A253WFInsPrcInit[0];
            A441WFInsPrcCal = P004C3_A441WFInsPrcCal[0];
            A254WFInsPrcDeadline = P004C3_A254WFInsPrcDeadline[0];
            A446WFInsPrcWrnTime = P004C3_A446WFInsPrcWrnTime[0];
            n446WFInsPrcWrnTime = P004C3_n446WFInsPrcWrnTime[0];
            A447WFInsPrcDlnTime = P004C3_A447WFInsPrcDlnTime[0];
            n447WFInsPrcDlnTime = P004C3_n447WFInsPrcDlnTime[0];
            A470WFInsPrcDur = P004C3_A470WFInsPrcDur[0];
            n470WFInsPrcDur = P004C3_n470WFInsPrcDur[0];
            A352WFInsPrcSbp = P004C3_A352WFInsPrcSbp[0];
            A445WFInsPrcParURN = P004C3_A445WFInsPrcParURN[0];
            A346WFInsPrcTskURN = P004C3_A346WFInsPrcTskURN[0];
            A683WFInsPrcOName = P004C3_A683WFInsPrcOName[0];
            // Builds a new item for each row, because the item is added to the collection by
            // reference.
            AV33processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context);
            AV33processInstance.gxTpr_Id = A242WFInsPrcId;
            AV33processInstance.gxTpr_Subject = A278WFInsPrcSubject;
            AV33processInstance.gxTpr_Priority = A291WFInsPrcPty;
            AV33processInstance.gxTpr_Created = A253WFInsPrcInit;
            AV33processInstance.gxTpr_Ended = A252WFInsPrcEnd;
            // Creator and owner are both filled from the same owner column.
            AV33processInstance.gxTpr_Creator = A255WFInsPrcOwn;
            AV33processInstance.gxTpr_Owner = A255WFInsPrcOwn;
            AV33processInstance.gxTpr_Ownername = A683WFInsPrcOName;
            AV33processInstance.gxTpr_Calendar = A441WFInsPrcCal;
            // Maps the single-letter status codes to hierarchical state names; any other code
            // leaves State at the value a new item starts with.
            if ( StringUtil.StrCmp(A247WFInsPrcSta, "B") == 0 )
            {
               AV33processInstance.gxTpr_State = "closed.aborted";
            }
            else if ( StringUtil.StrCmp(A247WFInsPrcSta, "C") == 0 )
            {
               AV33processInstance.gxTpr_State = "closed.completed";
            }
            else if ( StringUtil.StrCmp(A247WFInsPrcSta, "N") == 0 )
            {
               AV33processInstance.gxTpr_State = "open.notRunning.notStarted";
            }
            else if ( StringUtil.StrCmp(A247WFInsPrcSta, "S") == 0 )
            {
               AV33processInstance.gxTpr_State = "open.notRunning.suspended";
            }
            else if ( StringUtil.StrCmp(A247WFInsPrcSta, "T") == 0 )
            {
               AV33processInstance.gxTpr_State = "closed.terminated";
            }
            else if ( StringUtil.StrCmp(A247WFInsPrcSta, "X") == 0 )
            {
               AV33processInstance.gxTpr_State = "closed.canceled";
            }
            else if ( StringUtil.StrCmp(A247WFInsPrcSta, "U") == 0 )
            {
               AV33processInstance.gxTpr_State = "open.running";
            }
            // The warning column becomes 1 only when it is "Y"; any other value, including empty,
            // gives 0.
            if ( StringUtil.StrCmp(A259WFInsPrcWarn, "Y") == 0 )
            {
               AV33processInstance.gxTpr_Warning = 1;
            }
            else
            {
               AV33processInstance.gxTpr_Warning = 0;
            }
            // The deadline flag follows the same "Y"-only rule.
            if ( StringUtil.StrCmp(A254WFInsPrcDeadline, "Y") == 0 )
            {
               AV33processInstance.gxTpr_Deadline = 1;
            }
            else
            {
               AV33processInstance.gxTpr_Deadline = 0;
            }
            AV33processInstance.gxTpr_Warningtime = A446WFInsPrcWrnTime;
            AV33processInstance.gxTpr_Deadlinetime = A447WFInsPrcDlnTime;
            AV33processInstance.gxTpr_Processdefinitionid = A243WFPrcId;
            AV33processInstance.gxTpr_Processdefinitionname = A239WFPrcName;
            AV33processInstance.gxTpr_Processdefinitionversion = A256WFPrcVerId;
            // An instance with no end date is still running, so its duration is measured up to the
            // current time instead of being read from the stored duration.
            if ( DateTime.MinValue == A252WFInsPrcEnd )
            {
               AV25now = DateTimeUtil.Now( context);
               // Calendar 0 means no working calendar applies, so the plain time difference
               // between creation and now is used.
               if ( 0 == A441WFInsPrcCal )
               {
                  AV33processInstance.gxTpr_Duration = (long)(DateTimeUtil.TDiff( AV25now, A253WFInsPrcInit));
               }
               else
               {
                  GXt_int2 = (long)(0) ;
                  // With a calendar set, only working time between creation and now is counted,
                  // through pwfworktimebetweentimes.
                  new GXflow.Programs.pwfworktimebetweentimes(context ).execute(  A441WFInsPrcCal,  A253WFInsPrcInit,  AV25now, out  GXt_int2) ;
                  AV33processInstance.gxTpr_Duration = GXt_int2;
               }
            }
            else
            {
               // A finished instance reports the duration stored in its row.
               AV33processInstance.gxTpr_Duration = (long)(A470WFInsPrcDur);
            }
            // The subprocess flag becomes 1 only when the column is "Y".
            if ( StringUtil.StrCmp(A352WFInsPrcSbp, "Y") == 0 )
            {
               AV33processInstance.gxTpr_Subprocess = 1;
            }
            else
            {
               AV33processInstance.gxTpr_Subprocess = 0;
            }
            // Parent instance and parent work item identifiers, copied unchanged from the row.
            AV33processInstance.gxTpr_Parent = A445WFInsPrcParURN;
            AV33processInstance.gxTpr_Parentworkitem = A346WFInsPrcTskURN;
            // Key of the current instance, used by the comment and document cursors below.
            AV52WFInsPrcId = A242WFInsPrcId;
            // Stays 0 unless the comment cursor returns a row, so it records whether any comment
            // exists.
            AV67GXLvl215 = 0;
            /* Using cursor P004C4 */
            pr_default.execute(2, new Object[] {AV52WFInsPrcId});
            // Only the existence of a row matters, so the loop breaks after the first one.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A625WFPICommId = P004C4_A625WFPICommId[0];
               AV67GXLvl215 = 1;
               AV33processInstance.gxTpr_Comments = 1;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closed each time so the cursor can be reopened for the next instance.
            pr_default.close(2);
            // No comment row was found, so the indicator is 0.
            if ( AV67GXLvl215 == 0 )
            {
               AV33processInstance.gxTpr_Comments = 0;
            }
            // Same existence check for documents attached to this instance.
            AV68GXLvl222 = 0;
            /* Using cursor P004C5 */
            pr_default.execute(3, new Object[] {AV52WFInsPrcId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A242WFInsPrcId = P004C5_A242WFInsPrcId[0];
               A327WFInsDocId = P004C5_A327WFInsDocId[0];
               A337WFInsDocLng = P004C5_A337WFInsDocLng[0];
               A329WFInsDocVer = P004C5_A329WFInsDocVer[0];
               AV68GXLvl222 = 1;
               AV33processInstance.gxTpr_Documents = 1;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
            if ( AV68GXLvl222 == 0 )
            {
               AV33processInstance.gxTpr_Documents = 0;
            }
            // Adds the completed item to the output collection.
            AV34processInstances.Add(AV33processInstance, 0);
            // Moves the paged cursor to the next row; the loop ends when its status reaches 101.
            pr_default.readNext(1);
         }
         // Releases the paged cursor before the shared cleanup.
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Closes the connections only when this object created its own context; a caller's shared
      /// context stays open. It then ends the procedure through ExitApp.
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
      /// Has no body; executePrivate closes each cursor itself after use.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all working fields to empty strings, MinValue or new collections and allocates the
      /// one-element buffers into which the data store writes each fetched row.
      /// </summary>
      public override void initialize( )
      {
         AV34processInstances = new GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance>( context, "WFSDTProcessInstance", "kbaux");
         AV64Pgmname = "";
         AV56WFUsrCod = "";
         AV44strState = "";
         AV11dfrom = DateTime.MinValue;
         AV13dto = DateTime.MinValue;
         AV9dendedFrom = DateTime.MinValue;
         AV10dendedTo = DateTime.MinValue;
         AV50warning = "";
         AV58deadline = "";
         AV48userCode = "";
         AV49userName = "";
         AV38processName = "";
         AV45subject = "";
         AV39query = "";
         AV43state = "";
         GXt_char1 = "";
         AV17from = (DateTime)(DateTime.MinValue);
         AV47to = (DateTime)(DateTime.MinValue);
         AV14endedFrom = (DateTime)(DateTime.MinValue);
         AV15endedTo = (DateTime)(DateTime.MinValue);
         // Empty until one of the sub-procedures fills it with instance ids.
         AV35processInstancesData = new GxSimpleCollection<long>();
         AV36processInstancesRst = new GxSimpleCollection<long>();
         scmdbuf = "";
         lV38processName = "";
         lV45subject = "";
         lV49userName = "";
         lV39query = "";
         A253WFInsPrcInit = (DateTime)(DateTime.MinValue);
         A252WFInsPrcEnd = (DateTime)(DateTime.MinValue);
         A247WFInsPrcSta = "";
         A255WFInsPrcOwn = "";
         A259WFInsPrcWarn = "";
         A239WFPrcName = "";
         A278WFInsPrcSubject = "";
         A683WFInsPrcOName = "";
         P004C2_AV8count = new long[1] ;
         P004C3_A242WFInsPrcId = new long[1] ;
         P004C3_A683WFInsPrcOName = new string[] {""} ;
         P004C3_A278WFInsPrcSubject = new string[] {""} ;
         P004C3_A239WFPrcName = new string[] {""} ;
         P004C3_A261WFInsPrcOSta = new short[1] ;
         P004C3_A259WFInsPrcWarn = new string[] {""} ;
         P004C3_A291WFInsPrcPty = new short[1] ;
         P004C3_A255WFInsPrcOwn = new string[] {""} ;
         P004C3_A247WFInsPrcSta = new string[] {""} ;
         P004C3_A256WFPrcVerId = new int[1] ;
         P004C3_A243WFPrcId = new int[1] ;
         P004C3_A252WFInsPrcEnd = new DateTime[] {DateTime.MinValue} ;
         P004C3_n252WFInsPrcEnd = new bool[] {false} ;
         P004C3_A253WFInsPrcInit = new DateTime[] {DateTime.MinValue} ;
         P004C3_A441WFInsPrcCal = new short[1] ;
         P004C3_A254WFInsPrcDeadline = new string[] {""} ;
         P004C3_A446WFInsPrcWrnTime = new DateTime[] {DateTime.MinValue} ;
         P004C3_n446WFInsPrcWrnTime = new bool[] {false} ;
         P004C3_A447WFInsPrcDlnTime = new DateTime[] {DateTime.MinValue} ;
         P004C3_n447WFInsPrcDlnTime = new bool[] {false} ;
         P004C3_A470WFInsPrcDur = new long[1] ;
         P004C3_n470WFInsPrcDur = new bool[] {false} ;
         P004C3_A352WFInsPrcSbp = new string[] {""} ;
         P004C3_A445WFInsPrcParURN = new long[1] ;
         P004C3_A346WFInsPrcTskURN = new long[1] ;
         A254WFInsPrcDeadline = "";
         A446WFInsPrcWrnTime = (DateTime)(DateTime.MinValue);
         A447WFInsPrcDlnTime = (DateTime)(DateTime.MinValue);
         A352WFInsPrcSbp = "";
         AV33processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context);
         AV25now = (DateTime)(DateTime.MinValue);
         P004C4_A625WFPICommId = new long[1] ;
         P004C5_A242WFInsPrcId = new long[1] ;
         P004C5_A327WFInsDocId = new long[1] ;
         P004C5_A337WFInsDocLng = new string[] {""} ;
         P004C5_A329WFInsDocVer = new int[1] ;
         A337WFInsDocLng = "";
         // Binds cursor indexes 0 to 3 to their buffer groups in order: count, page, comments,
         // documents. Within each group, the buffers must follow the cursor's column order, or
         // values would land in the wrong fields.
         pr_default = new DataStoreProvider(context, new pwflistprocessinstances__default(),
            new Object[][] {
                new Object[] {
               P004C2_AV8count
               }
               , new Object[] {
               P004C3_A242WFInsPrcId, P004C3_A683WFInsPrcOName, P004C3_A278WFInsPrcSubject, P004C3_A239WFPrcName, P004C3_A261WFInsPrcOSta, P004C3_A259WFInsPrcWarn, P004C3_A291WFInsPrcPty, P004C3_A255WFInsPrcOwn, P004C3_A247WFInsPrcSta, P004C3_A256WFPrcVerId,
               P004C3_A243WFPrcId, P004C3_A252WFInsPrcEnd, P004C3_n252WFInsPrcEnd, P004C3_A253WFInsPrcInit, P004C3_A441WFInsPrcCal, P004C3_A254WFInsPrcDeadline, P004C3_A446WFInsPrcWrnTime, P004C3_n446WFInsPrcWrnTime, P004C3_A447WFInsPrcDlnTime, P004C3_n447WFInsPrcDlnTime,
               P004C3_A470WFInsPrcDur, P004C3_n470WFInsPrcDur, P004C3_A352WFInsPrcSbp, P004C3_A445WFInsPrcParURN, P004C3_A346WFInsPrcTskURN
               }
               , new Object[] {
               P004C4_A625WFPICommId
               }
               , new Object[] {
               P004C5_A242WFInsPrcId, P004C5_A327WFInsDocId, P004C5_A337WFInsDocLng, P004C5_A329WFInsDocVer
               }
            }
         );
         // Program name used by the debug log entry at the start of executePrivate.
         AV64Pgmname = "PWFListProcessInstances";
         /* GeneXus formulas. */
         AV64Pgmname = "PWFListProcessInstances";
         // Clears any earlier error state in the context before the query runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Result code of the call: 0 on success, 800 when the count exceeds maxFetch, otherwise the
      /// code from pwfcsh.
      /// </summary>
      private short AV51WFError ;
      private short AV32priority ;
      private short A291WFInsPrcPty ;
      private short A261WFInsPrcOSta ;
      private short A441WFInsPrcCal ;
      private short AV67GXLvl215 ;
      private short AV68GXLvl222 ;
      private int AV54WFPrcVerId ;
      private int AV16filter_gxTpr_Applicationdata_Count ;
      private int AV16filter_gxTpr_Restrictions_Count ;
      private int AV53WFPrcId ;
      private int A243WFPrcId ;
      private int A256WFPrcVerId ;
      /// <summary>
      /// 1-based inclusive row range of the requested page, derived from start and limit.
      /// </summary>
      private int GXPagingFrom3 ;
      private int GXPagingTo3 ;
      private int A329WFInsDocVer ;
      /// <summary>
      /// Total number of matching instances, returned even when error 800 stops the paging.
      /// </summary>
      private long AV8count ;
      private long AV59fetch ;
      /// <summary>
      /// Upper bound on the total match count; larger totals return error 800 instead of rows.
      /// </summary>
      private long AV60maxFetch ;
      private long AV42start ;
      private long AV22limit ;
      private long A242WFInsPrcId ;
      private long cV8count ;
      private long A470WFInsPrcDur ;
      private long A445WFInsPrcParURN ;
      private long A346WFInsPrcTskURN ;
      private long GXt_int2 ;
      private long AV52WFInsPrcId ;
      private long A625WFPICommId ;
      private long A327WFInsDocId ;
      private string AV64Pgmname ;
      private string AV44strState ;
      private string AV50warning ;
      private string AV58deadline ;
      private string AV49userName ;
      private string AV39query ;
      private string AV43state ;
      private string GXt_char1 ;
      private string AV16filter_gxTpr_Processdefinitionname ;
      private string AV16filter_gxTpr_Username ;
      private string AV16filter_gxTpr_Query ;
      private string scmdbuf ;
      private string lV49userName ;
      private string lV39query ;
      private string A247WFInsPrcSta ;
      private string A259WFInsPrcWarn ;
      private string A254WFInsPrcDeadline ;
      private string A352WFInsPrcSbp ;
      private string A337WFInsDocLng ;
      /// <summary>
      /// Normalised date bounds: the from values are midnight of their day, and the to values are
      /// midnight of the day after the requested one.
      /// </summary>
      private DateTime AV17from ;
      private DateTime AV47to ;
      private DateTime AV14endedFrom ;
      private DateTime AV15endedTo ;
      private DateTime A253WFInsPrcInit ;
      private DateTime A252WFInsPrcEnd ;
      private DateTime A446WFInsPrcWrnTime ;
      private DateTime A447WFInsPrcDlnTime ;
      private DateTime AV25now ;
      private DateTime AV11dfrom ;
      private DateTime AV13dto ;
      private DateTime AV9dendedFrom ;
      private DateTime AV10dendedTo ;
      /// <summary>
      /// True when only active instances are wanted, as derived from the state filter; it is passed
      /// to both sub-procedures.
      /// </summary>
      private bool AV61activeOnly ;
      private bool n252WFInsPrcEnd ;
      private bool n446WFInsPrcWrnTime ;
      private bool n447WFInsPrcDlnTime ;
      private bool n470WFInsPrcDur ;
      private string AV57WFUsrSH ;
      private string AV27order ;
      private string AV56WFUsrCod ;
      private string AV48userCode ;
      private string AV38processName ;
      private string AV45subject ;
      private string AV16filter_gxTpr_Subject ;
      private string lV38processName ;
      private string lV45subject ;
      private string A255WFInsPrcOwn ;
      private string A239WFPrcName ;
      private string A278WFInsPrcSubject ;
      private string A683WFInsPrcOName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Instance ids from the application-data and restriction sub-procedures, passed to both
      /// cursors.
      /// </summary>
      private GxSimpleCollection<long> AV35processInstancesData ;
      private GxSimpleCollection<long> AV36processInstancesRst ;
      /// <summary>
      /// Data store provider that runs the four cursors by index and fills the buffer arrays
      /// registered in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers refilled on every fetch; index 0 always holds the current row's value.
      /// </summary>
      private long[] P004C2_AV8count ;
      private long[] P004C3_A242WFInsPrcId ;
      private string[] P004C3_A683WFInsPrcOName ;
      private string[] P004C3_A278WFInsPrcSubject ;
      private string[] P004C3_A239WFPrcName ;
      private short[] P004C3_A261WFInsPrcOSta ;
      private string[] P004C3_A259WFInsPrcWarn ;
      private short[] P004C3_A291WFInsPrcPty ;
      private string[] P004C3_A255WFInsPrcOwn ;
      private string[] P004C3_A247WFInsPrcSta ;
      private int[] P004C3_A256WFPrcVerId ;
      private int[] P004C3_A243WFPrcId ;
      private DateTime[] P004C3_A252WFInsPrcEnd ;
      private bool[] P004C3_n252WFInsPrcEnd ;
      private DateTime[] P004C3_A253WFInsPrcInit ;
      private short[] P004C3_A441WFInsPrcCal ;
      private string[] P004C3_A254WFInsPrcDeadline ;
      private DateTime[] P004C3_A446WFInsPrcWrnTime ;
      private bool[] P004C3_n446WFInsPrcWrnTime ;
      private DateTime[] P004C3_A447WFInsPrcDlnTime ;
      private bool[] P004C3_n447WFInsPrcDlnTime ;
      private long[] P004C3_A470WFInsPrcDur ;
      private bool[] P004C3_n470WFInsPrcDur ;
      private string[] P004C3_A352WFInsPrcSbp ;
      private long[] P004C3_A445WFInsPrcParURN ;
      private long[] P004C3_A346WFInsPrcTskURN ;
      private long[] P004C4_A625WFPICommId ;
      private long[] P004C5_A242WFInsPrcId ;
      private long[] P004C5_A327WFInsDocId ;
      private string[] P004C5_A337WFInsDocLng ;
      private int[] P004C5_A329WFInsDocVer ;
      private GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance> aP3_processInstances ;
      private long aP4_count ;
      private short aP5_WFError ;
      private GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance> AV34processInstances ;
      private SdtWFSDTFilter AV16filter ;
      private SdtWFSDTProcessInstances_WFSDTProcessInstance AV33processInstance ;
   }

}
