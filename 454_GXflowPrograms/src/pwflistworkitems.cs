/*
 * Lists the workflow work items that match a filter for the user behind a session handle, and
 * returns one page of them with the total match count and an error code. execute copies the inputs
 * into fields, and initialize binds one-row buffers to a DataStoreProvider with two cursors.
 * ExecutePrivate then resolves the user with pwfcsh, turns the filter into bounds and LIKE
 * patterns, and counts matches with cursor 0. It stops with error 800 above the configured
 * maximum, and otherwise reads paged cursor 1 and maps each row into a
 * SdtWFSDTWorkitems_WFSDTWorkitem. Configuration values are cached in static fields shared by all
 * instances.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Collections.Generic;
namespace GXflow.Programs {
   /// <summary>
   /// All working state is held in fields. The AV fields carry the inputs and the derived filter
   /// values, the A fields hold the row being mapped, and the P004G3 arrays are one-element buffers
   /// that the provider refills for each row.
   /// </summary>
   public class pwflistworkitems : GXProcedure
   {
      /// <summary>
      /// Reads the GXflowDataStore setting once and caches it in the static _GXflowDataStore, so
      /// later instances reuse the first value read. When the key is absent the name "Default" is
      /// used. The constructors pass this name to GetDataStore to pick dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Lazily caches the GXflowDBSchema setting, falling back to an empty string when the key is
      /// missing. The empty string is cached too, since it is non-null, so the Config lookup runs
      /// only once per process.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Same lazy static caching for the GXflowDeclareRI key, with an empty string as the
      /// fallback.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Builds a schema qualifier from GXflowDBSchema. A schema of "wf" yields "wf.", and an empty
      /// schema yields an empty string rather than a lone dot.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Standalone entry. Creates its own GxContext, loads the data stores into it and sets
      /// IsMain, so that cleanup closes the connections this instance opened.
      /// </summary>
      public pwflistworkitems( )
      {
         context = new GxContext(  );
         // Loads the data stores into the new context ahead of the two GetDataStore lookups that
         // follow.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // The first access to GXflowDataStore here may trigger its Config lookup and fill the
         // static cache.
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry that reuses the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwflistworkitems( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Synchronous entry point. It resets the outputs, runs initialize and then ExecutePrivate,
      /// and copies the result fields into the out parameters. After error 800 the returned
      /// collection is empty, but aP4_count still carries the total that exceeded the maximum.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP3_workitems ,
                           out long aP4_count ,
                           out short aP5_WFError )
      {
         this.AV55WFUsrSH = aP0_WFUsrSH;
         this.AV18filter = aP1_filter;
         this.AV26order = aP2_order;
         this.AV57workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "GXflow_Stable") ;
         this.AV9count = 0 ;
         this.AV47WFError = 0 ;
         // initialize must come first: ExecutePrivate logs AV67Pgmname, uses pr_default and reads
         // the row buffers, and initialize creates all of them.
         initialize();
         ExecutePrivate();
         aP3_workitems=this.AV57workitems;
         aP4_count=this.AV9count;
         aP5_WFError=this.AV47WFError;
      }

      /// <summary>
      /// Variant that returns the error code directly. The same code also lands in the aP5_WFError
      /// field through the out argument of execute.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               SdtWFSDTFilter aP1_filter ,
                               string aP2_order ,
                               out GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP3_workitems ,
                               out long aP4_count )
      {
         execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_workitems, out aP4_count, out aP5_WFError);
         return AV47WFError ;
      }

      /// <summary>
      /// Takes the same inputs and outputs as execute, but runs through SubmitImpl instead of
      /// calling initialize and ExecutePrivate itself. The out values are whatever the fields hold
      /// when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP3_workitems ,
                                 out long aP4_count ,
                                 out short aP5_WFError )
      {
         this.AV55WFUsrSH = aP0_WFUsrSH;
         this.AV18filter = aP1_filter;
         this.AV26order = aP2_order;
         this.AV57workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "GXflow_Stable") ;
         this.AV9count = 0 ;
         this.AV47WFError = 0 ;
         SubmitImpl();
         aP3_workitems=this.AV57workitems;
         aP4_count=this.AV9count;
         aP5_WFError=this.AV47WFError;
      }

      /// <summary>
      /// Does the listing in four phases: the session check, filter normalisation, a count query
      /// guarded by the fetch maximum, and a paged row query mapped into workitems. Every return
      /// path goes through cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV67Pgmname, "GXFLOW.API");
         // Resolves the session handle into the user code AV54WFUsrCod. Any positive AV47WFError
         // ends the call before any filter work or query, so the count stays 0 and the list stays
         // empty.
         new pwfcsh(context ).execute(  AV55WFUsrSH, out  AV54WFUsrCod, out  AV47WFError) ;
         if ( AV47WFError > 0 )
         {
            cleanup();
            return  ;
         }
         // AV59fetch becomes the page size when the filter gives no limit. AV60maxFetch is the
         // largest total the count query may report before error 800 is raised.
         new pwfgetfetchsettings(context ).execute( out  AV59fetch, out  AV60maxFetch) ;
         // These filter values are copied as given. The state, date and text filters are
         // normalised further below.
         AV39strState = AV18filter.gxTpr_State;
         AV8active = AV18filter.gxTpr_Activestate;
         AV14dfrom = AV18filter.gxTpr_Createdfrom;
         AV15dto = AV18filter.gxTpr_Createdto;
         AV12dendedFrom = AV18filter.gxTpr_Endedfrom;
         AV13dendedTo = AV18filter.gxTpr_Endedto;
         AV66workitemId = AV18filter.gxTpr_Workitemid;
         AV51WFPrcVerId = AV18filter.gxTpr_Processdefinitionversion;
         AV48WFInsPrcId = AV18filter.gxTpr_Processinstanceid;
         AV52WFTaskCls = AV18filter.gxTpr_Activitycls;
         AV29priority = AV18filter.gxTpr_Priority;
         AV46warning = AV18filter.gxTpr_Warning;
         AV44userCode = AV18filter.gxTpr_Userid;
         // Free-text filters become contains-patterns. A user name of "ann" gives "%ann%", and an
         // empty one gives "%%".
         AV45userName = "%" + AV18filter.gxTpr_Username + "%";
         AV33processName = "%" + AV18filter.gxTpr_Processdefinitionname + "%";
         AV42taskName = "%" + AV18filter.gxTpr_Activityname + "%";
         AV41subject = "%" + AV18filter.gxTpr_Subject + "%";
         AV34query = "%" + AV18filter.gxTpr_Query + "%";
         AV37start = AV18filter.gxTpr_Start;
         // A limit of zero or less falls back to the fetch setting. For example, limit 0 with a
         // fetch of 50 gives 50, while limit 10 gives 10.
         AV22limit = (long)((AV18filter.gxTpr_Limit)>0 ? AV18filter.gxTpr_Limit : AV59fetch);
         // The coarse states (empty, "open", "open.active", "closed", "closed.abnormal") leave
         // AV38state empty, so no internal state code is sent for them; AV39strState itself still
         // goes to dynParam. Finer states, such as "open.active.ready", are converted by
         // pwfstringstatetointernalstate with "W".
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV39strState)) || ( StringUtil.StrCmp(AV39strState, "open") == 0 ) || ( StringUtil.StrCmp(AV39strState, "open.active") == 0 ) || ( StringUtil.StrCmp(AV39strState, "closed") == 0 ) || ( StringUtil.StrCmp(AV39strState, "closed.abnormal") == 0 )) )
         {
            AV38state = "";
         }
         else
         {
            // GXt_char1 is a temporary for the out argument. It is seeded with the current state,
            // and its result is copied back into AV38state.
            GXt_char1 = AV38state;
            new pwfstringstatetointernalstate(context ).execute(  AV39strState, "W", out  GXt_char1) ;
            AV38state = GXt_char1;
         }
         // A blank creation start stays MinValue. Otherwise the time part is dropped, so the bound
         // begins at midnight of that day.
         if ( (DateTime.MinValue==AV14dfrom) )
         {
            AV19from = DateTime.MinValue;
         }
         else
         {
            AV19from = DateTimeUtil.ResetTime(AV14dfrom ) ;
         }
         // A blank creation end stays MinValue. Otherwise it moves to the midnight that begins the
         // next day, so a 'to' day D gives a bound at the start of D+1, which lies after every
         // time on D.
         if ( (DateTime.MinValue==AV15dto) )
         {
            AV43to = DateTime.MinValue;
         }
         else
         {
            AV43to = DateTimeUtil.ResetTime(DateTimeUtil.DAdd( AV15dto, 1)) ;
         }
         // The ended-from bound is reset to midnight without the MinValue check that the creation
         // bounds use.
         AV16endedFrom = DateTimeUtil.ResetTime(AV12dendedFrom ) ;
         // AV17endedTo is set only when an ended-to day is given, again as midnight of the
         // following day. Otherwise it keeps the MinValue that initialize assigned.
         if ( ! (DateTime.MinValue==AV13dendedTo) )
         {
            AV17endedTo = DateTimeUtil.ResetTime(DateTimeUtil.DAdd( AV13dendedTo, 1)) ;
         }
         // activeOnly is true when the filter's active state is "Y", or when the state text
         // contains "open" and is not exactly "open.notRunning.suspended". For example,
         // "open.active" gives true, and "closed" with an empty active flag gives false. The flag
         // is passed to both process-instance lookups below.
         AV63activeOnly = (bool)(((StringUtil.StrCmp(AV8active, "Y") == 0)||( (StringUtil.StringSearch( AV39strState, "open", 1) > 0) && ( StringUtil.StrCmp(AV39strState, "open.notRunning.suspended") != 0 )) ? 1 : 0)!=0);
         if ( new GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem>() != AV18filter.gxTpr_Applicationdata )
         {
            // Only a non-empty application-data list triggers the lookup. Otherwise
            // AV64processInstancesByData stays the empty collection created by initialize.
            if ( ((List<SdtWFSDTAppData_WFSDTAppDataItem>)AV18filter.gxTpr_Applicationdata).Count > 0 )
            {
               // GXt_objcol_int2 is a temporary. The current list is copied in, the temporary is
               // passed as the out argument, and the result is copied back to the field.
               GXt_objcol_int2 = AV64processInstancesByData;
               new pwflistprocessinstancesbyapplicationdata(context ).execute( AV18filter.gxTpr_Applicationdata, AV63activeOnly, AV41subject, out  GXt_objcol_int2) ;
               AV64processInstancesByData = GXt_objcol_int2;
            }
         }
         if ( new GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit>() != AV18filter.gxTpr_Organizationalunits )
         {
            // Same lookup by organizational units. It fills
            // AV65processInstancesByOrganizationalUnits when the filter lists at least one unit,
            // again passing activeOnly and the subject pattern.
            if ( ((List<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit>)AV18filter.gxTpr_Organizationalunits).Count > 0 )
            {
               GXt_objcol_int2 = AV65processInstancesByOrganizationalUnits;
               new pwflistprocessinstancesbyorganizationalunits(context ).execute( AV18filter.gxTpr_Organizationalunits, AV63activeOnly, AV41subject, out  GXt_objcol_int2) ;
               AV65processInstancesByOrganizationalUnits = GXt_objcol_int2;
            }
         }
         // The total is rebuilt from zero, so it reflects only this call's count query.
         AV9count = 0 ;
         AV21i = 0 ;
         // Hands the provider every value that cursor 0's dynamic conditions may test, before
         // cursor 0 is executed. This includes the raw filter strings, both process-instance id
         // lists, the sizes of the filter's two collections, the current-row fields and an int
         // array.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A242WFInsPrcId ,
                                              AV64processInstancesByData ,
                                              AV65processInstancesByOrganizationalUnits ,
                                              AV19from ,
                                              AV43to ,
                                              AV16endedFrom ,
                                              AV17endedTo ,
                                              AV44userCode ,
                                              AV46warning ,
                                              AV38state ,
                                              AV8active ,
                                              AV50WFPrcId ,
                                              AV51WFPrcVerId ,
                                              AV53WFTaskCod ,
                                              AV29priority ,
                                              AV48WFInsPrcId ,
                                              AV66workitemId ,
                                              AV39strState ,
                                              AV18filter.gxTpr_Processdefinitionname ,
                                              AV18filter.gxTpr_Activityname ,
                                              AV18filter.gxTpr_Subject ,
                                              AV18filter.gxTpr_Username ,
                                              AV18filter.gxTpr_Query ,
                                              AV52WFTaskCls ,
                                              AV58deadline ,
                                              AV18filter.gxTpr_Deadlinefrom ,
                                              AV18filter.gxTpr_Deadlineto ,
                                              ((List<SdtWFSDTAppData_WFSDTAppDataItem>)AV18filter.gxTpr_Applicationdata).Count ,
                                              ((List<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit>)AV18filter.gxTpr_Organizationalunits).Count ,
                                              A257WFItemInit ,
                                              A246WFItemEnd ,
                                              A249WFItemUsrCod ,
                                              A260WFItemWrn ,
                                              A251WFStsCod ,
                                              A258WFItemStsAct ,
                                              A243WFPrcId ,
                                              A256WFPrcVerId ,
                                              A241WFTaskCod ,
                                              A500WFItemPty ,
                                              A81WFItemId ,
                                              A239WFPrcName ,
                                              AV33processName ,
                                              A271WFTaskName ,
                                              AV42taskName ,
                                              A278WFInsPrcSubject ,
                                              AV41subject ,
                                              A553WFItemUsrName ,
                                              AV45userName ,
                                              AV34query ,
                                              A245WFTaskCls ,
                                              A460WFItemDlnTime } ,
                                              new int[]{
                                              4, 8, 8, 8, 8, 3, 3, 2, 2, 4, 4, 8, 8, 3, 3, 8, 8, 10, 10, 10, 2, 3, 3, 2, 2, 4, 10, 8, 10
                                              }
         });
         // The cursor parameters get a trailing "%" after right-trimming, so a process name
         // pattern "%pay%" becomes "%pay%%". The user name and query patterns are instead padded
         // with "%" to 100 and 200 characters.
         lV33processName = StringUtil.Concat( StringUtil.RTrim( AV33processName), "%", "");
         lV42taskName = StringUtil.Concat( StringUtil.RTrim( AV42taskName), "%", "");
         lV41subject = StringUtil.Concat( StringUtil.RTrim( AV41subject), "%", "");
         lV45userName = StringUtil.PadR( StringUtil.RTrim( AV45userName), 100, "%");
         lV34query = StringUtil.PadR( StringUtil.RTrim( AV34query), 200, "%");
         lV34query = StringUtil.PadR( StringUtil.RTrim( AV34query), 200, "%");
         lV34query = StringUtil.PadR( StringUtil.RTrim( AV34query), 200, "%");
         lV34query = StringUtil.PadR( StringUtil.RTrim( AV34query), 200, "%");
         /* Using cursor P004G2 */
         pr_default.execute(0, new Object[] {AV19from, AV43to, AV16endedFrom, AV17endedTo, AV44userCode, AV46warning, AV38state, AV50WFPrcId, AV51WFPrcVerId, AV53WFTaskCod, AV29priority, AV48WFInsPrcId, AV66workitemId, lV33processName, lV42taskName, lV41subject, lV45userName, lV34query, lV34query, lV34query, lV34query, AV52WFTaskCls, AV18filter.gxTpr_Deadlinefrom, AV18filter.gxTpr_Deadlineto});
         // Cursor 0 yields the match count in its single buffer element. The value is read before
         // the cursor is closed.
         cV9count = P004G2_AV9count[0];
         pr_default.close(0);
         // Adds the count to the total that was zeroed above.
         AV9count = (long)(AV9count+cV9count);
         // A total above AV60maxFetch ends the call with error 800 before any rows are read. A
         // total equal to the maximum still proceeds: with a maximum of 1000, 1000 matches
         // continue and 1001 fail.
         if ( ( AV9count > AV60maxFetch ) )
         {
            AV47WFError = 800;
            cleanup();
            return  ;
         }
         // The page window comes from the filter start and the resolved limit, both narrowed from
         // long to int. Start 20 with limit 10 passes 20 as GXPagingFrom3 and 10 as GXPagingTo3,
         // and the latter is passed twice to cursor 1.
         GXPagingFrom3 = (int)(AV37start);
         GXPagingTo3 = (int)(AV22limit);
         // Cursor 1 gets the same dynamic values as the count cursor plus AV26order, so only the
         // row query receives the requested ordering.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A242WFInsPrcId ,
                                              AV64processInstancesByData ,
                                              AV65processInstancesByOrganizationalUnits ,
                                              AV19from ,
                                              AV43to ,
                                              AV16endedFrom ,
                                              AV17endedTo ,
                                              AV44userCode ,
                                              AV46warning ,
                                              AV38state ,
                                              AV8active ,
                                              AV50WFPrcId ,
                                              AV51WFPrcVerId ,
                                              AV53WFTaskCod ,
                                              AV29priority ,
                                              AV48WFInsPrcId ,
                                              AV66workitemId ,
                                              AV39strState ,
                                              AV18filter.gxTpr_Processdefinitionname ,
                                              AV18filter.gxTpr_Activityname ,
                                              AV18filter.gxTpr_Subject ,
                                              AV18filter.gxTpr_Username ,
                                              AV18filter.gxTpr_Query ,
                                              AV52WFTaskCls ,
                                              AV58deadline ,
                                              AV18filter.gxTpr_Deadlinefrom ,
                                              AV18filter.gxTpr_Deadlineto ,
                                              ((List<SdtWFSDTAppData_WFSDTAppDataItem>)AV18filter.gxTpr_Applicationdata).Count ,
                                              ((List<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit>)AV18filter.gxTpr_Organizationalunits).Count ,
                                              A257WFItemInit ,
                                              A246WFItemEnd ,
                                              A249WFItemUsrCod ,
                                              A260WFItemWrn ,
                                              A251WFStsCod ,
                                              A258WFItemStsAct ,
                                              A243WFPrcId ,
                                              A256WFPrcVerId ,
                                              A241WFTaskCod ,
                                              A500WFItemPty ,
                                              A81WFItemId ,
                                              A239WFPrcName ,
                                              AV33processName ,
                                              A271WFTaskName ,
                                              AV42taskName ,
                                              A278WFInsPrcSubject ,
                                              AV41subject ,
                                              A553WFItemUsrName ,
                                              AV45userName ,
                                              AV34query ,
                                              A245WFTaskCls ,
                                              A460WFItemDlnTime ,
                                              AV26order } ,
                                              new int[]{
                                              4, 8, 8, 8, 8, 3, 3, 2, 2, 4, 4, 8, 8, 3, 3, 8, 8, 10, 10, 10, 2, 3, 3, 2, 2, 4, 10, 8, 10
                                              }
         });
         // The LIKE parameters are rebuilt for cursor 1 from the unchanged AV pattern fields,
         // giving the same values that cursor 0 used.
         lV33processName = StringUtil.Concat( StringUtil.RTrim( AV33processName), "%", "");
         lV42taskName = StringUtil.Concat( StringUtil.RTrim( AV42taskName), "%", "");
         lV41subject = StringUtil.Concat( StringUtil.RTrim( AV41subject), "%", "");
         lV45userName = StringUtil.PadR( StringUtil.RTrim( AV45userName), 100, "%");
         lV34query = StringUtil.PadR( StringUtil.RTrim( AV34query), 200, "%");
         lV34query = StringUtil.PadR( StringUtil.RTrim( AV34query), 200, "%");
         lV34query = StringUtil.PadR( StringUtil.RTrim( AV34query), 200, "%");
         lV34query = StringUtil.PadR( StringUtil.RTrim( AV34query), 200, "%");
         /* Using cursor P004G3 */
         pr_default.execute(1, new Object[] {AV19from, AV43to, AV16endedFrom, AV17endedTo, AV44userCode, AV46warning, AV38state, AV50WFPrcId, AV51WFPrcVerId, AV53WFTaskCod, AV29priority, AV48WFInsPrcId, AV66workitemId, lV33processName, lV42taskName, lV41subject, lV45userName, lV34query, lV34query, lV34query, lV34query, AV52WFTaskCls, AV18filter.gxTpr_Deadlinefrom, AV18filter.gxTpr_Deadlineto, GXPagingFrom3, GXPagingTo3, GXPagingTo3});
         // Each pass copies the current row out of the one-element buffers, builds a new workitem
         // and appends it. readNext at the end refills the buffers, and the loop stops once
         // getStatus(1) reports 101.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Every column is copied from the P004G3 buffers into the A fields, because readNext
            // overwrites the buffers with the next row.
            A460WFItemDlnTime = P004G3_A460WFItemDlnTime[0];
            n460WFItemDlnTime = P004G3_n460WFItemDlnTime[0];
            A245WFTaskCls = P004G3_A245WFTaskCls[0];
            A553WFItemUsrName = P004G3_A553WFItemUsrName[0];
            A278WFInsPrcSubject = P004G3_A278WFInsPrcSubject[0];
            A271WFTaskName = P004G3_A271WFTaskName[0];
            n271WFTaskName = P004G3_n271WFTaskName[0];
            A239WFPrcName = P004G3_A239WFPrcName[0];
            A81WFItemId = P004G3_A81WFItemId[0];
            A242WFInsPrcId = P004G3_A242WFInsPrcId[0];
            A500WFItemPty = P004G3_A500WFItemPty[0];
            A241WFTaskCod = P004G3_A241WFTaskCod[0];
            A256WFPrcVerId = P004G3_A256WFPrcVerId[0];
            A243WFPrcId = P004G3_A243WFPrcId[0];
            A258WFItemStsAct = P004G3_A258WFItemStsAct[0];
            A251WFStsCod = P004G3_A251WFStsCod[0];
            A260WFItemWrn = P004G3_A260WFItemWrn[0];
            n260WFItemWrn = P004G3_n260WFItemWrn[0];
            A249WFItemUsrCod = P004G3_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P004G3_n249WFItemUsrCod[0];
            A246WFItemEnd = P004G3_A246WFItemEnd[0];
            n246WFItemEnd = P004G3_n246WFItemEnd[0];
            A257WFItemInit = P004G3_A257WFItemInit[0];
            A459WFItemWrnTime = P004G3_A459WFItemWrnTime[0];
            n459WFItemWrnTime = P004G3_n459WFItemWrnTime[0];
            A491WFTaskCalId = P004G3_A491WFTaskCalId[0];
            n491WFTaskCalId = P004G3_n491WFTaskCalId[0];
            A343WFItemPrvItem = P004G3_A343WFItemPrvItem[0];
            n343WFItemPrvItem = P004G3_n343WFItemPrvItem[0];
            A348WFItemPrvTask = P004G3_A348WFItemPrvTask[0];
            n348WFItemPrvTask = P004G3_n348WFItemPrvTask[0];
            A344WFItemRscAsgType = P004G3_A344WFItemRscAsgType[0];
            n344WFItemRscAsgType = P004G3_n344WFItemRscAsgType[0];
            A383WFItemClb = P004G3_A383WFItemClb[0];
            n383WFItemClb = P004G3_n383WFItemClb[0];
            A345WFItemReturn = P004G3_A345WFItemReturn[0];
            n345WFItemReturn = P004G3_n345WFItemReturn[0];
            A355WFTaskDim = P004G3_A355WFTaskDim[0];
            n355WFTaskDim = P004G3_n355WFTaskDim[0];
            A342WFItemMIIndex = P004G3_A342WFItemMIIndex[0];
            n342WFItemMIIndex = P004G3_n342WFItemMIIndex[0];
            A326WFTaskType = P004G3_A326WFTaskType[0];
            A323WFTaskEvnType = P004G3_A323WFTaskEvnType[0];
            A398WFTaskEvnThr = P004G3_A398WFTaskEvnThr[0];
            A401WFItemEvnTarget = P004G3_A401WFItemEvnTarget[0];
            n401WFItemEvnTarget = P004G3_n401WFItemEvnTarget[0];
            A395WFTaskLopType = P004G3_A395WFTaskLopType[0];
            A250WFItemRolCod = P004G3_A250WFItemRolCod[0];
            A347WFItemPrcURN = P004G3_A347WFItemPrcURN[0];
            n347WFItemPrcURN = P004G3_n347WFItemPrcURN[0];
            A399WFItemParentId = P004G3_A399WFItemParentId[0];
            n399WFItemParentId = P004G3_n399WFItemParentId[0];
            A346WFInsPrcTskURN = P004G3_A346WFInsPrcTskURN[0];
            A445WFInsPrcParURN = P004G3_A445WFInsPrcParURN[0];
            A546WFTaskAHApp = P004G3_A546WFTaskAHApp[0];
            n546WFTaskAHApp = P004G3_n546WFTaskAHApp[0];
            A547WFTaskAssApp = P004G3_A547WFTaskAssApp[0];
            n547WFTaskAssApp = P004G3_n547WFTaskAssApp[0];
            A294WFTaskPreApp = P004G3_A294WFTaskPreApp[0];
            n294WFTaskPreApp = P004G3_n294WFTaskPreApp[0];
            A548WFTaskClbApp = P004G3_A548WFTaskClbApp[0];
            n548WFTaskClbApp = P004G3_n548WFTaskClbApp[0];
            A549WFTaskDlgApp = P004G3_A549WFTaskDlgApp[0];
            n549WFTaskDlgApp = P004G3_n549WFTaskDlgApp[0];
            A292WFTaskCnsApp = P004G3_A292WFTaskCnsApp[0];
            n292WFTaskCnsApp = P004G3_n292WFTaskCnsApp[0];
            A541WFTaskAloDlg = P004G3_A541WFTaskAloDlg[0];
            A554WFItemDlgChnIdx = P004G3_A554WFItemDlgChnIdx[0];
            n554WFItemDlgChnIdx = P004G3_n554WFItemDlgChnIdx[0];
            A550WFTaskDlgMax = P004G3_A550WFTaskDlgMax[0];
            n550WFTaskDlgMax = P004G3_n550WFTaskDlgMax[0];
            A378WFTaskObj = P004G3_A378WFTaskObj[0];
            A540WFTaskDesNxt = P004G3_A540WFTaskDesNxt[0];
            A353WFInsPrcAdHoc = P004G3_A353WFInsPrcAdHoc[0];
            n353WFInsPrcAdHoc = P004G3_n353WFInsPrcAdHoc[0];
            A381WFTaskAdHoc = P004G3_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = P004G3_n381WFTaskAdHoc[0];
            A293WFTaskCns = P004G3_A293WFTaskCns[0];
            A441WFInsPrcCal = P004G3_A441WFInsPrcCal[0];
            A493WFItemDur = P004G3_A493WFItemDur[0];
            n493WFItemDur = P004G3_n493WFItemDur[0];
            A545WFTaskPCMsg = P004G3_A545WFTaskPCMsg[0];
            n545WFTaskPCMsg = P004G3_n545WFTaskPCMsg[0];
            A278WFInsPrcSubject = P004G3_A278WFInsPrcSubject[0];
            A239WFPrcName = P004G3_A239WFPrcName[0];
            A256WFPrcVerId = P004G3_A256WFPrcVerId[0];
            A346WFInsPrcTskURN = P004G3_A346WFInsPrcTskURN[0];
            A445WFInsPrcParURN = P004G3_A445WFInsPrcParURN[0];
            A353WFInsPrcAdHoc = P004G3_A353WFInsPrcAdHoc[0];
            n353WFInsPrcAdHoc = P004G3_n353WFInsPrcAdHoc[0];
            A441WFInsPrcCal = P004G3_A441WFInsPrcCal[0];
            A245WFTaskCls = P004G3_A245WFTaskCls[0];
            A271WFTaskName = P004G3_A271WFTaskName[0];
            n271WFTaskName = P004G3_n271WFTaskName[0];
            A491WFTaskCalId = P004G3_A491WFTaskCalId[0];
            n491WFTaskCalId = P004G3_n491WFTaskCalId[0];
            A355WFTaskDim = P004G3_A355WFTaskDim[0];
            n355WFTaskDim = P004G3_n355WFTaskDim[0];
            A326WFTaskType = P004G3_A326WFTaskType[0];
            A323WFTaskEvnType = P004G3_A323WFTaskEvnType[0];
            A398WFTaskEvnThr = P004G3_A398WFTaskEvnThr[0];
            A395WFTaskLopType = P004G3_A395WFTaskLopType[0];
            A546WFTaskAHApp = P004G3_A546WFTaskAHApp[0];
            n546WFTaskAHApp = P004G3_n546WFTaskAHApp[0];
            A547WFTaskAssApp = P004G3_A547WFTaskAssApp[0];
            n547WFTaskAssApp = P004G3_n547WFTaskAssApp[0];
            A294WFTaskPreApp = P004G3_A294WFTaskPreApp[0];
            n294WFTaskPreApp = P004G3_n294WFTaskPreApp[0];
            A548WFTaskClbApp = P004G3_A548WFTaskClbApp[0];
            n548WFTaskClbApp = P004G3_n548WFTaskClbApp[0];
            A549WFTaskDlgApp = P004G3_A549WFTaskDlgApp[0];
            n549WFTaskDlgApp = P004G3_n549WFTaskDlgApp[0];
            A292WFTaskCnsApp = P004G3_A292WFTaskCnsApp[0];
            n292WFTaskCnsApp = P004G3_n292WFTaskCnsApp[0];
            A541WFTaskAloDlg = P004G3_A541WFTaskAloDlg[0];
            A550WFTaskDlgMax = P004G3_A550WFTaskDlgMax[0];
            n550WFTaskDlgMax = P004G3_n550WFTaskDlgMax[0];
            A378WFTaskObj = P004G3_A378WFTaskObj[0];
            A540WFTaskDesNxt = P004G3_A540WFTaskDesNxt[0];
            A381WFTaskAdHoc = P004G3_A381WFTaskAdHoc[0];
            n381WFTaskAdHoc = P004G3_n381WFTaskAdHoc[0];
            A293WFTaskCns = P004G3_A293WFTaskCns[0];
            A545WFTaskPCMsg = P004G3_A545WFTaskPCMsg[0];
            n545WFTaskPCMsg = P004G3_n545WFTaskPCMsg[0];
            A553WFItemUsrName = P004G3_A553WFItemUsrName[0];
            // A fresh workitem is created for each row, so flags that are set only conditionally,
            // such as Adhoc, start from the type's defaults rather than from the previous row's
            // values.
            AV56workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
            // AV49WFItemId ends up holding the id of the last row read.
            AV49WFItemId = A81WFItemId;
            AV56workitem.gxTpr_Id = A81WFItemId;
            AV56workitem.gxTpr_Created = A257WFItemInit;
            AV56workitem.gxTpr_Ended = A246WFItemEnd;
            AV56workitem.gxTpr_Priority = A500WFItemPty;
            AV56workitem.gxTpr_Warningtime = A459WFItemWrnTime;
            AV56workitem.gxTpr_Deadlinetime = A460WFItemDlnTime;
            AV56workitem.gxTpr_Participantid = A249WFItemUsrCod;
            AV56workitem.gxTpr_Participantname = A553WFItemUsrName;
            // Open and Active both come from the active-status column. Any non-zero short converts
            // to true, and zero converts to false.
            AV56workitem.gxTpr_Open = Convert.ToBoolean(A258WFItemStsAct);
            AV56workitem.gxTpr_Active = Convert.ToBoolean(A258WFItemStsAct);
            AV56workitem.gxTpr_Processdefinitionid = A243WFPrcId;
            AV56workitem.gxTpr_Processdefinitionversion = A256WFPrcVerId;
            AV56workitem.gxTpr_Processdefinitionname = A239WFPrcName;
            AV56workitem.gxTpr_Processinstanceid = A242WFInsPrcId;
            AV56workitem.gxTpr_Processinstancesubject = A278WFInsPrcSubject;
            AV56workitem.gxTpr_Taskid = A241WFTaskCod;
            AV56workitem.gxTpr_Taskname = A271WFTaskName;
            AV56workitem.gxTpr_Calendar = A491WFTaskCalId;
            AV56workitem.gxTpr_Previous = A343WFItemPrvItem;
            AV56workitem.gxTpr_Previousactivity = A348WFItemPrvTask;
            AV56workitem.gxTpr_Assignmenttype = A344WFItemRscAsgType;
            AV56workitem.gxTpr_Collaborate = Convert.ToBoolean(A383WFItemClb);
            AV56workitem.gxTpr_Return = Convert.ToBoolean(A345WFItemReturn);
            AV56workitem.gxTpr_Dimension = A355WFTaskDim;
            AV56workitem.gxTpr_Index = A342WFItemMIIndex;
            AV56workitem.gxTpr_Taskcls = A245WFTaskCls;
            AV56workitem.gxTpr_Tasktype = A326WFTaskType;
            AV56workitem.gxTpr_Eventtype = A323WFTaskEvnType;
            AV56workitem.gxTpr_Eventthrow = Convert.ToBoolean(A398WFTaskEvnThr);
            AV56workitem.gxTpr_Eventtarget = (short)(A401WFItemEvnTarget);
            AV56workitem.gxTpr_Tasklooptype = A395WFTaskLopType;
            AV56workitem.gxTpr_Roleid = A250WFItemRolCod;
            // Only task class "S" marks a subprocess and exposes the item's process URN as its id.
            // Any other class reports false and 0.
            if ( StringUtil.StrCmp(A245WFTaskCls, "S") == 0 )
            {
               AV56workitem.gxTpr_Subprocess = true;
               AV56workitem.gxTpr_Subprocessid = A347WFItemPrcURN;
            }
            else
            {
               AV56workitem.gxTpr_Subprocess = false;
               AV56workitem.gxTpr_Subprocessid = 0;
            }
            // The parent item, parent subprocess and parent process instance come straight from
            // the row's columns.
            AV56workitem.gxTpr_Parentid = A399WFItemParentId;
            AV56workitem.gxTpr_Parentsubprocessid = A346WFInsPrcTskURN;
            AV56workitem.gxTpr_Parentprocessinstanceid = A445WFInsPrcParURN;
            // The six application names come from the task columns and are copied as they are.
            AV56workitem.gxTpr_Adhocapp = A546WFTaskAHApp;
            AV56workitem.gxTpr_Assignapp = A547WFTaskAssApp;
            AV56workitem.gxTpr_Previewapp = A294WFTaskPreApp;
            AV56workitem.gxTpr_Collaborationapp = A548WFTaskClbApp;
            AV56workitem.gxTpr_Delegateapp = A549WFTaskDlgApp;
            AV56workitem.gxTpr_Queryapp = A292WFTaskCnsApp;
            // Maps the single-letter status code to the dotted state text. For example, "P" gives
            // "open.active.in_process", and both "C" and "Q" give "closed.completed". A code that
            // appears nowhere in the chain leaves State at the new workitem's default.
            if ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 )
            {
               AV56workitem.gxTpr_State = "open.active.ready";
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 )
            {
               AV56workitem.gxTpr_State = "open.active.assigned";
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 )
            {
               AV56workitem.gxTpr_State = "open.active.in_process";
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
            {
               AV56workitem.gxTpr_State = "open.suspended";
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
            {
               AV56workitem.gxTpr_State = "closed.abnormal.aborted";
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "D") == 0 )
            {
               AV56workitem.gxTpr_State = "closed.abnormal.delegated";
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
            {
               AV56workitem.gxTpr_State = "closed.abnormal.expired";
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "K") == 0 )
            {
               AV56workitem.gxTpr_State = "closed.abnormal.skipped";
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
            {
               AV56workitem.gxTpr_State = "open.suspended";
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
            {
               AV56workitem.gxTpr_State = "closed.abnormal.terminated";
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "O") == 0 )
            {
               AV56workitem.gxTpr_State = "closed.abnormal.undone";
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 )
            {
               AV56workitem.gxTpr_State = "closed.completed";
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "I") == 0 )
            {
               AV56workitem.gxTpr_State = "closed.abnormal.interrupted";
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "Q") == 0 )
            {
               AV56workitem.gxTpr_State = "closed.completed";
            }
            // Only "Y" sets Warning. Empty or any other text clears it.
            if ( StringUtil.StrCmp(A260WFItemWrn, "Y") == 0 )
            {
               AV56workitem.gxTpr_Warning = true;
            }
            else
            {
               AV56workitem.gxTpr_Warning = false;
            }
            // Deadline is true whenever the row carries a deadline time, that is, any value other
            // than MinValue.
            if ( ! (DateTime.MinValue==A460WFItemDlnTime) )
            {
               AV56workitem.gxTpr_Deadline = true;
            }
            else
            {
               AV56workitem.gxTpr_Deadline = false;
            }
            // Delegation needs three things: the task must allow it ("Y"), the item must not be in
            // collaboration (flag 0), and either there is no limit (max 0) or the chain index is
            // below the limit. With max 3, index 2 can delegate and index 3 cannot.
            if ( StringUtil.StrCmp(A541WFTaskAloDlg, "Y") == 0 )
            {
               if ( ((A550WFTaskDlgMax==0) || ( A554WFItemDlgChnIdx < A550WFTaskDlgMax )) && (0==A383WFItemClb) )
               {
                  AV56workitem.gxTpr_Candelegate = true;
               }
               else
               {
                  AV56workitem.gxTpr_Candelegate = false;
               }
            }
            else
            {
               AV56workitem.gxTpr_Candelegate = false;
            }
            // The documents flag and the disable-next flag are plain "Y" tests on task columns,
            // with any other text giving false.
            if ( StringUtil.StrCmp(A378WFTaskObj, "Y") == 0 )
            {
               AV56workitem.gxTpr_Enabledocuments = true;
            }
            else
            {
               AV56workitem.gxTpr_Enabledocuments = false;
            }
            if ( StringUtil.StrCmp(A540WFTaskDesNxt, "Y") == 0 )
            {
               AV56workitem.gxTpr_Disablenext = true;
            }
            else
            {
               AV56workitem.gxTpr_Disablenext = false;
            }
            // Ad hoc holds if either the task or the process instance is marked "Y". Otherwise
            // Adhoc keeps the fresh workitem's default.
            if ( ( StringUtil.StrCmp(A381WFTaskAdHoc, "Y") == 0 ) || ( StringUtil.StrCmp(A353WFInsPrcAdHoc, "Y") == 0 ) )
            {
               AV56workitem.gxTpr_Adhoc = true;
            }
            // The assignment takes its type from the item's resource-assignment type. "U" fills
            // the user from the item's user code, "R" fills the role from the item's role code,
            // and other types set neither on this row.
            AV61assignment.gxTpr_Type = A344WFItemRscAsgType;
            if ( StringUtil.StrCmp(AV61assignment.gxTpr_Type, "U") == 0 )
            {
               AV61assignment.gxTpr_User = A249WFItemUsrCod;
            }
            else if ( StringUtil.StrCmp(AV61assignment.gxTpr_Type, "R") == 0 )
            {
               AV61assignment.gxTpr_Role = A250WFItemRolCod;
            }
            else if ( StringUtil.StrCmp(AV61assignment.gxTpr_Type, "L") == 0 )
            {
            }
            AV56workitem.gxTpr_Assignment = AV61assignment;
            // Query mirrors the task's "Y" setting, and any other text gives false.
            if ( StringUtil.StrCmp(A293WFTaskCns, "Y") == 0 )
            {
               AV56workitem.gxTpr_Query = true;
            }
            else
            {
               AV56workitem.gxTpr_Query = false;
            }
            // Open items, those with no end time, get a duration computed now. Without a
            // process-instance calendar (0) it is the time difference from the item's start to
            // now. With a calendar, pwfworktimebetweentimes computes the time between the two
            // instants using that calendar. Ended items report the stored duration column.
            if ( DateTime.MinValue == A246WFItemEnd )
            {
               if ( 0 == A441WFInsPrcCal )
               {
                  AV56workitem.gxTpr_Duration = DateTimeUtil.TDiff( DateTimeUtil.Now( context), A257WFItemInit);
               }
               else
               {
                  // GXt_int3 is zeroed before the call and then copied into Duration.
                  GXt_int3 = 0;
                  new pwfworktimebetweentimes(context ).execute(  A441WFInsPrcCal,  A257WFItemInit,  DateTimeUtil.Now( context), out  GXt_int3) ;
                  AV56workitem.gxTpr_Duration = GXt_int3;
               }
            }
            else
            {
               AV56workitem.gxTpr_Duration = A493WFItemDur;
            }
            AV56workitem.gxTpr_Postconditionmsg = A545WFTaskPCMsg;
            // Interrupted covers the status codes "I" and "E", the same codes that the state
            // mapping labels interrupted and expired.
            if ( (StringUtil.StrCmp(A251WFStsCod, "I")==0) || (StringUtil.StrCmp(A251WFStsCod, "E")==0) )
            {
               AV56workitem.gxTpr_Interrupted = true;
            }
            else
            {
               AV56workitem.gxTpr_Interrupted = false;
            }
            // Loop is set for loop types "M" and "S"; any other value gives false.
            if ( ( StringUtil.StrCmp(A395WFTaskLopType, "M") == 0 ) || ( StringUtil.StrCmp(A395WFTaskLopType, "S") == 0 ) )
            {
               AV56workitem.gxTpr_Loop = true;
            }
            else
            {
               AV56workitem.gxTpr_Loop = false;
            }
            // Appends the workitem, so the output keeps the order in which cursor 1 returns its
            // rows.
            AV57workitems.Add(AV56workitem, 0);
            pr_default.readNext(1);
         }
         // Closes cursor 1 after the last row, before cleanup runs.
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Shared exit for every path of ExecutePrivate. Cursors are closed first, connections are
      /// closed only when this instance created its own context, and ExitApp runs last.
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
      /// Allocates all working fields for a run and binds the result buffers to the provider.
      /// execute calls it before ExecutePrivate on every run, so each field starts from the values
      /// set here.
      /// </summary>
      public override void initialize( )
      {
         AV57workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "GXflow_Stable");
         AV67Pgmname = "";
         AV54WFUsrCod = "";
         AV39strState = "";
         AV8active = "";
         AV14dfrom = DateTime.MinValue;
         AV15dto = DateTime.MinValue;
         AV12dendedFrom = DateTime.MinValue;
         AV13dendedTo = DateTime.MinValue;
         AV52WFTaskCls = "";
         AV46warning = "";
         AV44userCode = "";
         AV45userName = "";
         AV33processName = "";
         AV42taskName = "";
         AV41subject = "";
         AV34query = "";
         AV38state = "";
         GXt_char1 = "";
         AV19from = DateTime.MinValue;
         AV43to = DateTime.MinValue;
         AV16endedFrom = DateTime.MinValue;
         AV17endedTo = DateTime.MinValue;
         // Both id lists start empty and stay empty unless the filter holds application data or
         // organizational units.
         AV64processInstancesByData = new GxSimpleCollection<long>();
         AV65processInstancesByOrganizationalUnits = new GxSimpleCollection<long>();
         GXt_objcol_int2 = new GxSimpleCollection<long>();
         lV33processName = "";
         lV42taskName = "";
         lV41subject = "";
         lV45userName = "";
         lV34query = "";
         AV58deadline = "";
         A257WFItemInit = (DateTime)(DateTime.MinValue);
         A246WFItemEnd = (DateTime)(DateTime.MinValue);
         A249WFItemUsrCod = "";
         A260WFItemWrn = "";
         A251WFStsCod = "";
         A239WFPrcName = "";
         A271WFTaskName = "";
         A278WFInsPrcSubject = "";
         A553WFItemUsrName = "";
         A245WFTaskCls = "";
         A460WFItemDlnTime = (DateTime)(DateTime.MinValue);
         // Each buffer is a one-element array. The provider writes the current row into element 0,
         // and ExecutePrivate reads it from there.
         P004G2_AV9count = new long[1] ;
         P004G3_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P004G3_n460WFItemDlnTime = new bool[] {false} ;
         P004G3_A245WFTaskCls = new string[] {""} ;
         P004G3_A553WFItemUsrName = new string[] {""} ;
         P004G3_A278WFInsPrcSubject = new string[] {""} ;
         P004G3_A271WFTaskName = new string[] {""} ;
         P004G3_n271WFTaskName = new bool[] {false} ;
         P004G3_A239WFPrcName = new string[] {""} ;
         P004G3_A81WFItemId = new long[1] ;
         P004G3_A242WFInsPrcId = new long[1] ;
         P004G3_A500WFItemPty = new short[1] ;
         P004G3_A241WFTaskCod = new short[1] ;
         P004G3_A256WFPrcVerId = new int[1] ;
         P004G3_A243WFPrcId = new int[1] ;
         P004G3_A258WFItemStsAct = new short[1] ;
         P004G3_A251WFStsCod = new string[] {""} ;
         P004G3_A260WFItemWrn = new string[] {""} ;
         P004G3_n260WFItemWrn = new bool[] {false} ;
         P004G3_A249WFItemUsrCod = new string[] {""} ;
         P004G3_n249WFItemUsrCod = new bool[] {false} ;
         P004G3_A246WFItemEnd = new DateTime[] {DateTime.MinValue} ;
         P004G3_n246WFItemEnd = new bool[] {false} ;
         P004G3_A257WFItemInit = new DateTime[] {DateTime.MinValue} ;
         P004G3_A459WFItemWrnTime = new DateTime[] {DateTime.MinValue} ;
         P004G3_n459WFItemWrnTime = new bool[] {false} ;
         P004G3_A491WFTaskCalId = new short[1] ;
         P004G3_n491WFTaskCalId = new bool[] {false} ;
         P004G3_A343WFItemPrvItem = new long[1] ;
         P004G3_n343WFItemPrvItem = new bool[] {false} ;
         P004G3_A348WFItemPrvTask = new short[1] ;
         P004G3_n348WFItemPrvTask = new bool[] {false} ;
         P004G3_A344WFItemRscAsgType = new string[] {""} ;
         P004G3_n344WFItemRscAsgType = new bool[] {false} ;
         P004G3_A383WFItemClb = new short[1] ;
         P004G3_n383WFItemClb = new bool[] {false} ;
         P004G3_A345WFItemReturn = new short[1] ;
         P004G3_n345WFItemReturn = new bool[] {false} ;
         P004G3_A355WFTaskDim = new short[1] ;
         P004G3_n355WFTaskDim = new bool[] {false} ;
         P004G3_A342WFItemMIIndex = new short[1] ;
         P004G3_n342WFItemMIIndex = new bool[] {false} ;
         P004G3_A326WFTaskType = new string[] {""} ;
         P004G3_A323WFTaskEvnType = new string[] {""} ;
         P004G3_A398WFTaskEvnThr = new short[1] ;
         P004G3_A401WFItemEvnTarget = new long[1] ;
         P004G3_n401WFItemEvnTarget = new bool[] {false} ;
         P004G3_A395WFTaskLopType = new string[] {""} ;
         P004G3_A250WFItemRolCod = new int[1] ;
         P004G3_A347WFItemPrcURN = new long[1] ;
         P004G3_n347WFItemPrcURN = new bool[] {false} ;
         P004G3_A399WFItemParentId = new long[1] ;
         P004G3_n399WFItemParentId = new bool[] {false} ;
         P004G3_A346WFInsPrcTskURN = new long[1] ;
         P004G3_A445WFInsPrcParURN = new long[1] ;
         P004G3_A546WFTaskAHApp = new string[] {""} ;
         P004G3_n546WFTaskAHApp = new bool[] {false} ;
         P004G3_A547WFTaskAssApp = new string[] {""} ;
         P004G3_n547WFTaskAssApp = new bool[] {false} ;
         P004G3_A294WFTaskPreApp = new string[] {""} ;
         P004G3_n294WFTaskPreApp = new bool[] {false} ;
         P004G3_A548WFTaskClbApp = new string[] {""} ;
         P004G3_n548WFTaskClbApp = new bool[] {false} ;
         P004G3_A549WFTaskDlgApp = new string[] {""} ;
         P004G3_n549WFTaskDlgApp = new bool[] {false} ;
         P004G3_A292WFTaskCnsApp = new string[] {""} ;
         P004G3_n292WFTaskCnsApp = new bool[] {false} ;
         P004G3_A541WFTaskAloDlg = new string[] {""} ;
         P004G3_A554WFItemDlgChnIdx = new short[1] ;
         P004G3_n554WFItemDlgChnIdx = new bool[] {false} ;
         P004G3_A550WFTaskDlgMax = new short[1] ;
         P004G3_n550WFTaskDlgMax = new bool[] {false} ;
         P004G3_A378WFTaskObj = new string[] {""} ;
         P004G3_A540WFTaskDesNxt = new string[] {""} ;
         P004G3_A353WFInsPrcAdHoc = new string[] {""} ;
         P004G3_n353WFInsPrcAdHoc = new bool[] {false} ;
         P004G3_A381WFTaskAdHoc = new string[] {""} ;
         P004G3_n381WFTaskAdHoc = new bool[] {false} ;
         P004G3_A293WFTaskCns = new string[] {""} ;
         P004G3_A441WFInsPrcCal = new short[1] ;
         P004G3_A493WFItemDur = new long[1] ;
         P004G3_n493WFItemDur = new bool[] {false} ;
         P004G3_A545WFTaskPCMsg = new string[] {""} ;
         P004G3_n545WFTaskPCMsg = new bool[] {false} ;
         A459WFItemWrnTime = (DateTime)(DateTime.MinValue);
         A344WFItemRscAsgType = "";
         A326WFTaskType = "";
         A323WFTaskEvnType = "";
         A395WFTaskLopType = "";
         A546WFTaskAHApp = "";
         A547WFTaskAssApp = "";
         A294WFTaskPreApp = "";
         A548WFTaskClbApp = "";
         A549WFTaskDlgApp = "";
         A292WFTaskCnsApp = "";
         A541WFTaskAloDlg = "";
         A378WFTaskObj = "";
         A540WFTaskDesNxt = "";
         A353WFInsPrcAdHoc = "";
         A381WFTaskAdHoc = "";
         A293WFTaskCns = "";
         A545WFTaskPCMsg = "";
         AV56workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
         AV61assignment = new SdtWFSDTAssignment(context);
         // The buffer arrays are grouped per cursor, in column order. Entry 0 holds only the count
         // buffer for cursor 0, and entry 1 holds the row buffers for cursor 1 in the order the
         // provider fills them. Adding or moving a column therefore means changing this list and
         // the cursor definitions in pwflistworkitems__default together.
         this.pr_default = (IDataStoreProvider) new DataStoreProvider(context, new pwflistworkitems__default(),
            new Object[][] {
                new Object[] {
               P004G2_AV9count
               }
               , new Object[] {
               P004G3_A460WFItemDlnTime, P004G3_n460WFItemDlnTime, P004G3_A245WFTaskCls, P004G3_A553WFItemUsrName, P004G3_A278WFInsPrcSubject, P004G3_A271WFTaskName, P004G3_n271WFTaskName, P004G3_A239WFPrcName, P004G3_A81WFItemId, P004G3_A242WFInsPrcId,
               P004G3_A500WFItemPty, P004G3_A241WFTaskCod, P004G3_A256WFPrcVerId, P004G3_A243WFPrcId, P004G3_A258WFItemStsAct, P004G3_A251WFStsCod, P004G3_A260WFItemWrn, P004G3_n260WFItemWrn, P004G3_A249WFItemUsrCod, P004G3_n249WFItemUsrCod,
               P004G3_A246WFItemEnd, P004G3_n246WFItemEnd, P004G3_A257WFItemInit, P004G3_A459WFItemWrnTime, P004G3_n459WFItemWrnTime, P004G3_A491WFTaskCalId, P004G3_n491WFTaskCalId, P004G3_A343WFItemPrvItem, P004G3_n343WFItemPrvItem, P004G3_A348WFItemPrvTask,
               P004G3_n348WFItemPrvTask, P004G3_A344WFItemRscAsgType, P004G3_n344WFItemRscAsgType, P004G3_A383WFItemClb, P004G3_n383WFItemClb, P004G3_A345WFItemReturn, P004G3_n345WFItemReturn, P004G3_A355WFTaskDim, P004G3_n355WFTaskDim, P004G3_A342WFItemMIIndex,
               P004G3_n342WFItemMIIndex, P004G3_A326WFTaskType, P004G3_A323WFTaskEvnType, P004G3_A398WFTaskEvnThr, P004G3_A401WFItemEvnTarget, P004G3_n401WFItemEvnTarget, P004G3_A395WFTaskLopType, P004G3_A250WFItemRolCod, P004G3_A347WFItemPrcURN, P004G3_n347WFItemPrcURN,
               P004G3_A399WFItemParentId, P004G3_n399WFItemParentId, P004G3_A346WFInsPrcTskURN, P004G3_A445WFInsPrcParURN, P004G3_A546WFTaskAHApp, P004G3_n546WFTaskAHApp, P004G3_A547WFTaskAssApp, P004G3_n547WFTaskAssApp, P004G3_A294WFTaskPreApp, P004G3_n294WFTaskPreApp,
               P004G3_A548WFTaskClbApp, P004G3_n548WFTaskClbApp, P004G3_A549WFTaskDlgApp, P004G3_n549WFTaskDlgApp, P004G3_A292WFTaskCnsApp, P004G3_n292WFTaskCnsApp, P004G3_A541WFTaskAloDlg, P004G3_A554WFItemDlgChnIdx, P004G3_n554WFItemDlgChnIdx, P004G3_A550WFTaskDlgMax,
               P004G3_n550WFTaskDlgMax, P004G3_A378WFTaskObj, P004G3_A540WFTaskDesNxt, P004G3_A353WFInsPrcAdHoc, P004G3_n353WFInsPrcAdHoc, P004G3_A381WFTaskAdHoc, P004G3_n381WFTaskAdHoc, P004G3_A293WFTaskCns, P004G3_A441WFInsPrcCal, P004G3_A493WFItemDur,
               P004G3_n493WFItemDur, P004G3_A545WFTaskPCMsg, P004G3_n545WFTaskPCMsg
               }
            }
         );
         // Sets the program name that the debug log entry uses at the start of ExecutePrivate.
         AV67Pgmname = "PWFListWorkItems";
         /* GeneXus formulas. */
         AV67Pgmname = "PWFListWorkItems";
      }

      /// <summary>
      /// Result code. It is 0 after a successful run, the value from pwfcsh when the session check
      /// fails, or 800 when the count exceeds AV60maxFetch.
      /// </summary>
      private short AV47WFError ;
      private short AV29priority ;
      private short AV53WFTaskCod ;
      private short A258WFItemStsAct ;
      private short A241WFTaskCod ;
      private short A500WFItemPty ;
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
      private int AV51WFPrcVerId ;
      private int AV18filter_gxTpr_Applicationdata_Count ;
      private int AV18filter_gxTpr_Organizationalunits_Count ;
      private int AV50WFPrcId ;
      private int A243WFPrcId ;
      private int A256WFPrcVerId ;
      /// <summary>
      /// Page window for cursor 1, set from AV37start and AV22limit just before that cursor runs.
      /// </summary>
      private int GXPagingFrom3 ;
      private int GXPagingTo3 ;
      private int A250WFItemRolCod ;
      /// <summary>
      /// Total count returned to the caller. It is reset before the count query and then set from
      /// cV9count.
      /// </summary>
      private long AV9count ;
      /// <summary>
      /// Default page size and total-count cap, read from pwfgetfetchsettings.
      /// </summary>
      private long AV59fetch ;
      private long AV60maxFetch ;
      private long AV66workitemId ;
      private long AV48WFInsPrcId ;
      private long AV37start ;
      /// <summary>
      /// Page size actually used: the filter limit when positive, otherwise AV59fetch.
      /// </summary>
      private long AV22limit ;
      private long AV21i ;
      private long A242WFInsPrcId ;
      private long A81WFItemId ;
      /// <summary>
      /// Raw value read from cursor 0's count buffer.
      /// </summary>
      private long cV9count ;
      private long A343WFItemPrvItem ;
      private long A401WFItemEvnTarget ;
      private long A347WFItemPrcURN ;
      private long A399WFItemParentId ;
      private long A346WFInsPrcTskURN ;
      private long A445WFInsPrcParURN ;
      private long A493WFItemDur ;
      private long AV49WFItemId ;
      private long GXt_int3 ;
      private string AV67Pgmname ;
      /// <summary>
      /// Filter state text as given. AV38state holds its internal code, or stays empty for the
      /// coarse states.
      /// </summary>
      private string AV39strState ;
      private string AV8active ;
      private string AV52WFTaskCls ;
      private string AV46warning ;
      private string AV45userName ;
      private string AV34query ;
      private string AV38state ;
      private string GXt_char1 ;
      private string AV18filter_gxTpr_Processdefinitionname ;
      private string AV18filter_gxTpr_Activityname ;
      private string AV18filter_gxTpr_Username ;
      private string AV18filter_gxTpr_Query ;
      /// <summary>
      /// Cursor-parameter LIKE patterns, rebuilt from the AV pattern fields before each cursor
      /// runs.
      /// </summary>
      private string lV45userName ;
      private string lV34query ;
      private string AV58deadline ;
      private string A260WFItemWrn ;
      private string A251WFStsCod ;
      private string A245WFTaskCls ;
      private string A344WFItemRscAsgType ;
      private string A326WFTaskType ;
      private string A323WFTaskEvnType ;
      private string A395WFTaskLopType ;
      private string A546WFTaskAHApp ;
      private string A547WFTaskAssApp ;
      private string A294WFTaskPreApp ;
      private string A548WFTaskClbApp ;
      private string A549WFTaskDlgApp ;
      private string A292WFTaskCnsApp ;
      private string A541WFTaskAloDlg ;
      private string A378WFTaskObj ;
      private string A540WFTaskDesNxt ;
      private string A353WFInsPrcAdHoc ;
      private string A381WFTaskAdHoc ;
      private string A293WFTaskCns ;
      private string A545WFTaskPCMsg ;
      /// <summary>
      /// Normalised date bounds passed to both cursors, derived from the raw filter dates AV14dfrom
      /// through AV13dendedTo.
      /// </summary>
      private DateTime AV19from ;
      private DateTime AV43to ;
      private DateTime AV16endedFrom ;
      private DateTime AV17endedTo ;
      private DateTime A257WFItemInit ;
      private DateTime A246WFItemEnd ;
      private DateTime A460WFItemDlnTime ;
      private DateTime A459WFItemWrnTime ;
      private DateTime AV14dfrom ;
      private DateTime AV15dto ;
      private DateTime AV12dendedFrom ;
      private DateTime AV13dendedTo ;
      private DateTime AV18filter_gxTpr_Deadlinefrom ;
      private DateTime AV18filter_gxTpr_Deadlineto ;
      private bool AV63activeOnly ;
      /// <summary>
      /// Flags filled by cursor 1 together with the A field of the same suffix. The loop copies
      /// them along with the values.
      /// </summary>
      private bool n460WFItemDlnTime ;
      private bool n271WFTaskName ;
      private bool n260WFItemWrn ;
      private bool n249WFItemUsrCod ;
      private bool n246WFItemEnd ;
      private bool n459WFItemWrnTime ;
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
      private bool n554WFItemDlgChnIdx ;
      private bool n550WFTaskDlgMax ;
      private bool n353WFInsPrcAdHoc ;
      private bool n381WFTaskAdHoc ;
      private bool n493WFItemDur ;
      private bool n545WFTaskPCMsg ;
      /// <summary>
      /// Session handle that pwfcsh resolves into AV54WFUsrCod.
      /// </summary>
      private string AV55WFUsrSH ;
      /// <summary>
      /// Requested ordering, passed only to cursor 1's dynamic parameters.
      /// </summary>
      private string AV26order ;
      private string AV54WFUsrCod ;
      private string AV44userCode ;
      private string AV33processName ;
      private string AV42taskName ;
      private string AV41subject ;
      private string AV18filter_gxTpr_Subject ;
      private string lV33processName ;
      private string lV42taskName ;
      private string lV41subject ;
      private string A249WFItemUsrCod ;
      private string A239WFPrcName ;
      private string A271WFTaskName ;
      private string A278WFInsPrcSubject ;
      private string A553WFItemUsrName ;
      /// <summary>
      /// Data stores looked up by the constructors: "GAM" and the one named by GXflowDataStore.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Filter input. Its fields seed every derived bound and pattern, and its raw text fields and
      /// collection sizes also go to dynParam.
      /// </summary>
      private SdtWFSDTFilter AV18filter ;
      /// <summary>
      /// Output collection. initialize creates it empty, and the row loop appends one workitem per
      /// row.
      /// </summary>
      private GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> AV57workitems ;
      /// <summary>
      /// Process-instance ids from the application-data and organizational-unit lookups, passed to
      /// both cursors' dynamic parameters.
      /// </summary>
      private GxSimpleCollection<long> AV64processInstancesByData ;
      private GxSimpleCollection<long> AV65processInstancesByOrganizationalUnits ;
      private GxSimpleCollection<long> GXt_objcol_int2 ;
      /// <summary>
      /// Provider for the two cursors. It is created in initialize, and its cursors are closed by
      /// the row path and by cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffer for cursor 0's count.
      /// </summary>
      private long[] P004G2_AV9count ;
      /// <summary>
      /// Row buffers for cursor 1, one element each, bound to the provider in initialize.
      /// </summary>
      private DateTime[] P004G3_A460WFItemDlnTime ;
      private bool[] P004G3_n460WFItemDlnTime ;
      private string[] P004G3_A245WFTaskCls ;
      private string[] P004G3_A553WFItemUsrName ;
      private string[] P004G3_A278WFInsPrcSubject ;
      private string[] P004G3_A271WFTaskName ;
      private bool[] P004G3_n271WFTaskName ;
      private string[] P004G3_A239WFPrcName ;
      private long[] P004G3_A81WFItemId ;
      private long[] P004G3_A242WFInsPrcId ;
      private short[] P004G3_A500WFItemPty ;
      private short[] P004G3_A241WFTaskCod ;
      private int[] P004G3_A256WFPrcVerId ;
      private int[] P004G3_A243WFPrcId ;
      private short[] P004G3_A258WFItemStsAct ;
      private string[] P004G3_A251WFStsCod ;
      private string[] P004G3_A260WFItemWrn ;
      private bool[] P004G3_n260WFItemWrn ;
      private string[] P004G3_A249WFItemUsrCod ;
      private bool[] P004G3_n249WFItemUsrCod ;
      private DateTime[] P004G3_A246WFItemEnd ;
      private bool[] P004G3_n246WFItemEnd ;
      private DateTime[] P004G3_A257WFItemInit ;
      private DateTime[] P004G3_A459WFItemWrnTime ;
      private bool[] P004G3_n459WFItemWrnTime ;
      private short[] P004G3_A491WFTaskCalId ;
      private bool[] P004G3_n491WFTaskCalId ;
      private long[] P004G3_A343WFItemPrvItem ;
      private bool[] P004G3_n343WFItemPrvItem ;
      private short[] P004G3_A348WFItemPrvTask ;
      private bool[] P004G3_n348WFItemPrvTask ;
      private string[] P004G3_A344WFItemRscAsgType ;
      private bool[] P004G3_n344WFItemRscAsgType ;
      private short[] P004G3_A383WFItemClb ;
      private bool[] P004G3_n383WFItemClb ;
      private short[] P004G3_A345WFItemReturn ;
      private bool[] P004G3_n345WFItemReturn ;
      private short[] P004G3_A355WFTaskDim ;
      private bool[] P004G3_n355WFTaskDim ;
      private short[] P004G3_A342WFItemMIIndex ;
      private bool[] P004G3_n342WFItemMIIndex ;
      private string[] P004G3_A326WFTaskType ;
      private string[] P004G3_A323WFTaskEvnType ;
      private short[] P004G3_A398WFTaskEvnThr ;
      private long[] P004G3_A401WFItemEvnTarget ;
      private bool[] P004G3_n401WFItemEvnTarget ;
      private string[] P004G3_A395WFTaskLopType ;
      private int[] P004G3_A250WFItemRolCod ;
      private long[] P004G3_A347WFItemPrcURN ;
      private bool[] P004G3_n347WFItemPrcURN ;
      private long[] P004G3_A399WFItemParentId ;
      private bool[] P004G3_n399WFItemParentId ;
      private long[] P004G3_A346WFInsPrcTskURN ;
      private long[] P004G3_A445WFInsPrcParURN ;
      private string[] P004G3_A546WFTaskAHApp ;
      private bool[] P004G3_n546WFTaskAHApp ;
      private string[] P004G3_A547WFTaskAssApp ;
      private bool[] P004G3_n547WFTaskAssApp ;
      private string[] P004G3_A294WFTaskPreApp ;
      private bool[] P004G3_n294WFTaskPreApp ;
      private string[] P004G3_A548WFTaskClbApp ;
      private bool[] P004G3_n548WFTaskClbApp ;
      private string[] P004G3_A549WFTaskDlgApp ;
      private bool[] P004G3_n549WFTaskDlgApp ;
      private string[] P004G3_A292WFTaskCnsApp ;
      private bool[] P004G3_n292WFTaskCnsApp ;
      private string[] P004G3_A541WFTaskAloDlg ;
      private short[] P004G3_A554WFItemDlgChnIdx ;
      private bool[] P004G3_n554WFItemDlgChnIdx ;
      private short[] P004G3_A550WFTaskDlgMax ;
      private bool[] P004G3_n550WFTaskDlgMax ;
      private string[] P004G3_A378WFTaskObj ;
      private string[] P004G3_A540WFTaskDesNxt ;
      private string[] P004G3_A353WFInsPrcAdHoc ;
      private bool[] P004G3_n353WFInsPrcAdHoc ;
      private string[] P004G3_A381WFTaskAdHoc ;
      private bool[] P004G3_n381WFTaskAdHoc ;
      private string[] P004G3_A293WFTaskCns ;
      private short[] P004G3_A441WFInsPrcCal ;
      private long[] P004G3_A493WFItemDur ;
      private bool[] P004G3_n493WFItemDur ;
      private string[] P004G3_A545WFTaskPCMsg ;
      private bool[] P004G3_n545WFTaskPCMsg ;
      /// <summary>
      /// Workitem under construction for the current row, replaced by a new instance for each row.
      /// </summary>
      private SdtWFSDTWorkitems_WFSDTWorkitem AV56workitem ;
      /// <summary>
      /// Assignment object created in initialize, filled for each row from the resource-assignment
      /// columns and then attached to that row's workitem.
      /// </summary>
      private SdtWFSDTAssignment AV61assignment ;
      /// <summary>
      /// Fields that share the out-parameter names. executeUdp writes the error code into
      /// aP5_WFError.
      /// </summary>
      private GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP3_workitems ;
      private long aP4_count ;
      private short aP5_WFError ;
      /// <summary>
      /// Static caches for the configuration properties, shared by all instances. Null means the
      /// key has not been read yet.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema  = null;
      private static string _GXFlowDeclareRI = null;
   }

}
