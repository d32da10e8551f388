/*
 * Answers two kinds of requests for a workflow engine: whether a preference-driven event is
 * enabled, and a filtered, ordered, paged list of dynamic form domains. The enabled check reads
 * two boolean settings and returns true only when both are true. The list request starts from the
 * session user value, then delegates to a procedure that first counts matching rows and then
 * fetches one page. The count is compared with a configured maximum, and the fetch only runs if
 * the count is within it. A data store helper builds the SQL text at run time from whichever
 * filters are present, and maps result columns into buffers shared with the procedure.
 */
using System;
using System.Text;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Reorg;
namespace GXflow.Programs {
   /// <summary>
   /// Reports an event as enabled only when the general setting 1300 and the caller's preference
   /// setting are both true.
   /// </summary>
   public class pwfisenabledevent : GXProcedure
   {
      /// <summary>
      /// Standalone entry: this instance owns a new context, so IsMain is true and cleanup will
      /// close that context's connections.
      /// </summary>
      public pwfisenabledevent( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: this instance reuses the caller's context and leaves its connections open on
      /// cleanup.
      /// </summary>
      public pwfisenabledevent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Resets the result to false before running, so a stale value from an earlier call never
      /// leaks out.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           out bool aP1_enabled )
      {
         this.AV13WFPrefId = aP0_WFPrefId;
         this.AV18enabled = false ;
         initialize();
         ExecutePrivate();
         aP1_enabled=this.AV18enabled;
      }

      /// <summary>
      /// Routes the output into the aP1_enabled field and returns the same value held in
      /// AV18enabled.
      /// </summary>
      public bool executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_enabled);
         return AV18enabled ;
      }

      /// <summary>
      /// Same inputs and output as execute, but the run goes through the base SubmitImpl;
      /// AV18enabled is copied out as soon as that returns.
      /// </summary>
      public void executeSubmit( short aP0_WFPrefId ,
                                 out bool aP1_enabled )
      {
         this.AV13WFPrefId = aP0_WFPrefId;
         this.AV18enabled = false ;
         SubmitImpl();
         aP1_enabled=this.AV18enabled;
      }

      protected override void ExecutePrivate( )
      {
         // GXt_boolean1 and GXt_boolean2 are out targets, so pwfgetsettingboolean overwrites them
         // and their seeded values play no part in the result.
         GXt_boolean1 = AV18enabled;
         new pwfgetsettingboolean(context).execute( 1300, out  GXt_boolean1) ;
         GXt_boolean2 = AV18enabled;
         new pwfgetsettingboolean(context).execute( AV13WFPrefId, out  GXt_boolean2) ;
         // Logical AND of both settings, for example global true and preference false gives false.
         AV18enabled = (bool)(GXt_boolean1&&GXt_boolean2);
         cleanup();
      }

      /// <summary>
      /// Closes cursors and ends the procedure through ExitApp; connections are closed only by the
      /// instance that created the context.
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

      public override void initialize( )
      {
      }

      /// <summary>
      /// Cached in a static, so the configuration key is read once per class; a missing key gives
      /// the data store name "Default".
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Cached schema name; a missing key gives an empty string, which turns the schema prefix
      /// off.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Cached in the same way; a missing key gives an empty string.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Qualifies table names with the schema, for example schema "wf" gives "wf." and empty gives
      /// no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema+"."; 
            return String.Empty; 
         }
      }
      /// <summary>
      /// Input preference id, passed straight to pwfgetsettingboolean as a setting id.
      /// </summary>
      private short AV13WFPrefId ;
      private bool AV18enabled ;
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      private bool aP1_enabled ;
   }

   /// <summary>
   /// Adapts the domain list for callers that hold a session: it takes the user value from the
   /// session and passes the caller's filter and order to pwflistdynamicformdomains.
   /// </summary>
   public class wfdyndomainsdataprovider : GXProcedure
   {
      public wfdyndomainsdataprovider( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public wfdyndomainsdataprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The collection is created empty and count and error are zeroed before the run, so the
      /// outputs have defined values even if the inner procedure leaves them unchanged.
      /// </summary>
      public void execute( SdtWFSDTFilter aP0_filter ,
                           string aP1_order ,
                           out long aP2_count ,
                           out GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain> aP3_dynamicFormDomains ,
                           out short aP4_error )
      {
         this.AV13filter = aP0_filter;
         this.AV21order = aP1_order;
         this.AV8count = 0 ;
         this.AV11dynamicFormDomains = new GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain>( context, "WFSDTDynamicFormDomain", "GXflow_Stable") ;
         this.AV12error = 0 ;
         initialize();
         ExecutePrivate();
         aP2_count=this.AV8count;
         aP3_dynamicFormDomains=this.AV11dynamicFormDomains;
         aP4_error=this.AV12error;
      }

      /// <summary>
      /// Returns the error code, 0 when the list was produced and nonzero when
      /// pwflistdynamicformdomains reported one, while count and list come back through the out
      /// parameters.
      /// </summary>
      public short executeUdp( SdtWFSDTFilter aP0_filter ,
                               string aP1_order ,
                               out long aP2_count ,
                               out GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain> aP3_dynamicFormDomains )
      {
         execute(aP0_filter, aP1_order, out aP2_count, out aP3_dynamicFormDomains, out aP4_error);
         return AV12error ;
      }

      /// <summary>
      /// Same contract as execute, but the work runs through the base SubmitImpl instead of
      /// initialize plus ExecutePrivate.
      /// </summary>
      public void executeSubmit( SdtWFSDTFilter aP0_filter ,
                                 string aP1_order ,
                                 out long aP2_count ,
                                 out GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain> aP3_dynamicFormDomains ,
                                 out short aP4_error )
      {
         this.AV13filter = aP0_filter;
         this.AV21order = aP1_order;
         this.AV8count = 0 ;
         this.AV11dynamicFormDomains = new GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain>( context, "WFSDTDynamicFormDomain", "GXflow_Stable") ;
         this.AV12error = 0 ;
         SubmitImpl();
         aP2_count=this.AV8count;
         aP3_dynamicFormDomains=this.AV11dynamicFormDomains;
         aP4_error=this.AV12error;
      }

      protected override void ExecutePrivate( )
      {
         // AV25session comes from initialize, so initialize must run before this method or the
         // session lookup has no object.
         AV30UsrSH = AV25session.Get("GXflowUsrSH");
         AV29UsrCod = AV25session.Get("GXFlowUsrCod");
         GXt_int1 = AV12error;
         // The inner procedure replaces AV11dynamicFormDomains and AV8count through its out
         // parameters, so their earlier values are discarded.
         new pwflistdynamicformdomains(context).execute(  AV30UsrSH,  AV13filter,  AV21order, out  AV11dynamicFormDomains, out  AV8count, out  GXt_int1) ;
         AV12error = GXt_int1;
         cleanup();
      }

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
      /// Gets the session from the current context; with the nested constructor this is the
      /// caller's session.
      /// </summary>
      public override void initialize( )
      {
         AV11dynamicFormDomains = new GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain>( context, "WFSDTDynamicFormDomain", "GXflow_Stable");
         AV30UsrSH = "";
         AV25session = context.GetSession();
         AV29UsrCod = "";
      }

      /// <summary>
      /// Static cache of the configured data store name, falling back to "Default".
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Empty schema yields no prefix, otherwise the schema name followed by a dot.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema+"."; 
            return String.Empty; 
         }
      }
      /// <summary>
      /// Error code copied out to the caller; 0 means no error was reported.
      /// </summary>
      private short AV12error ;
      private short GXt_int1 ;
      private long AV8count ;
      private String AV21order ;
      private String AV30UsrSH ;
      private String AV29UsrCod ;
      private IGxSession AV25session ;
      private SdtWFSDTFilter AV13filter ;
      private GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain> AV11dynamicFormDomains ;
      private long aP2_count ;
      private GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain> aP3_dynamicFormDomains ;
      private short aP4_error ;
   }

   /// <summary>
   /// Lists dynamic form domains from the DFDom table in two passes: a COUNT query that can stop
   /// the request early, then a paged SELECT that builds one output item per row.
   /// </summary>
   public class pwflistdynamicformdomains : GXProcedure
   {
      /// <summary>
      /// Both constructors look up the "GAM" store and the store named by the GXflowDataStore
      /// setting, so the configured name must exist in the context.
      /// </summary>
      public pwflistdynamicformdomains( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (IGxDataStore) context.GetDataStore("GAM");
         dsDefault = (IGxDataStore) context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwflistdynamicformdomains( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (IGxDataStore) context.GetDataStore("GAM");
         dsDefault = (IGxDataStore) context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The collection, count and error are reset first, so an early stop still returns an empty
      /// list with a defined count.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain> aP3_dynamicFormDomains ,
                           out long aP4_count ,
                           out short aP5_WFError )
      {
         this.AV35WFUsrSH = aP0_WFUsrSH;
         this.AV18filter = aP1_filter;
         this.AV25order = aP2_order;
         this.AV37dynamicFormDomains = new GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain>( context, "WFSDTDynamicFormDomain", "GXflow_Stable") ;
         this.AV9count = 0 ;
         this.AV33WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_dynamicFormDomains=this.AV37dynamicFormDomains;
         aP4_count=this.AV9count;
         aP5_WFError=this.AV33WFError;
      }

      /// <summary>
      /// Returns the error code; 800 means the match count went over the configured maximum.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               SdtWFSDTFilter aP1_filter ,
                               string aP2_order ,
                               out GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain> aP3_dynamicFormDomains ,
                               out long aP4_count )
      {
         execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_dynamicFormDomains, out aP4_count, out aP5_WFError);
         return AV33WFError ;
      }

      /// <summary>
      /// Same setup as execute, with the run going through the base SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain> aP3_dynamicFormDomains ,
                                 out long aP4_count ,
                                 out short aP5_WFError )
      {
         this.AV35WFUsrSH = aP0_WFUsrSH;
         this.AV18filter = aP1_filter;
         this.AV25order = aP2_order;
         this.AV37dynamicFormDomains = new GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain>( context, "WFSDTDynamicFormDomain", "GXflow_Stable") ;
         this.AV9count = 0 ;
         this.AV33WFError = 0 ;
         SubmitImpl();
         aP3_dynamicFormDomains=this.AV37dynamicFormDomains;
         aP4_count=this.AV9count;
         aP5_WFError=this.AV33WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Reads the default page size into AV39fetch and the largest allowed match count into
         // AV40maxFetch.
         new pwfgetfetchsettings(context).execute( out  AV39fetch, out  AV40maxFetch) ;
         // An id of 0 means no id filter; the helper leaves that clause out.
         AV17fid = AV18filter.gxTpr_Id;
         // Wraps the text in % for a contains match, for example "abc" becomes "%abc%".
         AV38fdescription = "%" + AV18filter.gxTpr_Description + "%";
         AV26query = "%" + AV18filter.gxTpr_Query + "%";
         AV29start = AV18filter.gxTpr_Start;
         // A positive filter limit wins; otherwise the default fetch size is used, for example
         // limit 0 with fetch 50 gives 50.
         AV23limit = (long)(AV18filter.gxTpr_Limit>0 ? AV18filter.gxTpr_Limit : AV39fetch);
         AV9count = 0;
         /* Using cursor P00O22 */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV17fid ,
                                              AV18filter.gxTpr_Description ,
                                              AV18filter.gxTpr_Query ,
                                              A8DFDomId ,
                                              A12DFDomDsc ,
                                              AV38fdescription ,
                                              AV26query },
                                              new int[]{4, 3
                                              }
         });
         // Pads with trailing % up to the declared parameter lengths of 60 and 200; extra trailing
         // wildcards leave the LIKE match unchanged.
         lV38fdescription = StringUtil.PadR( StringUtil.RTrim( AV38fdescription), 60, "%");
         lV26query = StringUtil.PadR( StringUtil.RTrim( AV26query), 200, "%");
         /* Using cursor P00O22 */
         pr_default.execute(0, new Object[] {AV17fid, lV38fdescription, lV26query});
         // Cursor 0 returns a single row, so the first buffer slot holds the full match count.
         cV9count = P00O22_AV9count[0];
         pr_default.close(0);
         // AV9count was just zeroed, so it now equals the match count and is what the caller
         // receives, even when the list stays empty.
         AV9count += cV9count;
         // Only a count strictly above the maximum stops the request, for example count 1200 with
         // maximum 1000 gives error 800 and no rows, while 1000 passes.
         if ( ( AV9count > AV40maxFetch ) )
         {
            AV33WFError = 800;
            cleanup();
            return  ;
         }
         // Start offset and page size are narrowed from long to int to fit the Int32 paging
         // parameters.
         GXPagingFrom3 = (int)(AV29start);
         GXPagingTo3 = (int)(AV23limit);
         /* Using cursor P00O23 */
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV17fid ,
                                              AV18filter.gxTpr_Description ,
                                              AV18filter.gxTpr_Query ,
                                              A8DFDomId ,
                                              A12DFDomDsc ,
                                              AV38fdescription ,
                                              AV26query ,
                                              AV25order },
                                              new int[]{4, 3
                                              }
         });
         lV38fdescription = StringUtil.PadR( StringUtil.RTrim( AV38fdescription), 60, "%");
         lV26query = StringUtil.PadR( StringUtil.RTrim( AV26query), 200, "%");
         /* Using cursor P00O23 */
         pr_default.execute(1, new Object[] {AV17fid, lV38fdescription, lV26query, GXPagingFrom3, GXPagingTo3, GXPagingTo3});
         // Status 101 marks that the cursor has run out of rows, which ends the loop.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // The three buffers are refilled for each row, in SELECT order, by the helper's
            // getResults.
            A12DFDomDsc = P00O23_A12DFDomDsc[0];
            A8DFDomId = P00O23_A8DFDomId[0];
            A36DFDomType = P00O23_A36DFDomType[0];
            // A new item is created per row so each entry added to the collection is a separate
            // object.
            AV36dynamicFormDomain = new SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain(context);
            AV36dynamicFormDomain.gxTpr_Id = A8DFDomId;
            // Trims the description so fixed-width padding from the column does not reach the
            // caller.
            AV36dynamicFormDomain.gxTpr_Description = StringUtil.Trim( A12DFDomDsc);
            AV36dynamicFormDomain.gxTpr_Type = A36DFDomType;
            AV37dynamicFormDomains.Add(AV36dynamicFormDomain, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         cleanup();
      }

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
      /// The one-slot arrays are the buffers the data store provider writes each row into; their
      /// order here must match the indexes used in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV37dynamicFormDomains = new GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain>( context, "WFSDTDynamicFormDomain", "GXflow_Stable");
         AV38fdescription = "";
         AV26query = "";
         lV38fdescription = "";
         lV26query = "";
         A12DFDomDsc = "";
         P00O22_AV9count = new long[1] ;
         P00O23_A12DFDomDsc = new String[] {""} ;
         P00O23_A8DFDomId = new int[1] ;
         P00O23_A36DFDomType = new String[] {""} ;
         A36DFDomType = "";
         AV36dynamicFormDomain = new SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain(context);
         // Binds cursor 0 to the count buffer and cursor 1 to the description, id and type
         // buffers.
         pr_default = new DataStoreProvider(context, new pwflistdynamicformdomains__default(),
            new Object[][] {
                new Object[] {
               P00O22_AV9count
               }
               , new Object[] {
               P00O23_A12DFDomDsc, P00O23_A8DFDomId, P00O23_A36DFDomType
               }
            }
         );
      }

      /// <summary>
      /// Static cache of the data store name, also read by the constructors.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Cached schema name; an empty value leaves table names unqualified.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Builds the optional schema prefix, a trailing dot after a non-empty schema.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema+"."; 
            return String.Empty; 
         }
      }
      /// <summary>
      /// Fields starting with A hold the current row's columns, and fields starting with P00 are
      /// the shared row buffers.
      /// </summary>
      private short AV33WFError ;
      private int A8DFDomId ;
      private int GXPagingFrom3 ;
      private int GXPagingTo3 ;
      private long AV9count ;
      private long AV39fetch ;
      private long AV40maxFetch ;
      private long AV17fid ;
      private long AV29start ;
      private long AV23limit ;
      private long cV9count ;
      private String AV38fdescription ;
      private String AV26query ;
      private String AV18filter_gxTpr_Query ;
      private String lV38fdescription ;
      private String lV26query ;
      private String A12DFDomDsc ;
      private String A36DFDomType ;
      private String AV35WFUsrSH ;
      private String AV25order ;
      private String AV18filter_gxTpr_Description ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTFilter AV18filter ;
      private GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain> AV37dynamicFormDomains ;
      private IDataStoreProvider pr_default ;
      private long[] P00O22_AV9count ;
      private String[] P00O23_A12DFDomDsc ;
      private int[] P00O23_A8DFDomId ;
      private String[] P00O23_A36DFDomType ;
      private SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain AV36dynamicFormDomain ;
      private GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain> aP3_dynamicFormDomains ;
      private long aP4_count ;
      private short aP5_WFError ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter definitions and column mapping for the two cursors used by
   /// pwflistdynamicformdomains.
   /// </summary>
   public class pwflistdynamicformdomains__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The same static configuration cache as in the procedure, kept separately for this class.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Schema prefix placed before [DFDom] in both queries.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema+"."; 
            return String.Empty; 
         }
      }
      /// <summary>
      /// Sends the cursors to the store named in configuration, "Default" when the setting is
      /// missing.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the COUNT query; each filter that is present adds a clause through AddWhere, and
      /// with no filters every row in DFDom is counted.
      /// </summary>
      protected Object[] conditional_P00O22(IGxContext context, long AV17fid, string AV18filter_gxTpr_Description, string AV18filter_gxTpr_Query, int A8DFDomId, string A12DFDomDsc, string AV38fdescription, string AV26query )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // One slot per parameter in order id, description, query; a 1 is recorded in the slot of
         // each parameter whose clause was left out.
         short[] GXv_int2 = new short[3] ;
         Object[] GXv_Object3 = new Object[2] ;
         scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[DFDom] WITH (NOLOCK)";
         if ( ! (0==AV17fid) )
         {
            AddWhere(sWhereString, "([DFDomId] = @AV17fid)");
         }
         else
         {
            GXv_int2[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Description)) )
         {
            AddWhere(sWhereString, "([DFDomDsc] like @lV38fdescription)");
         }
         else
         {
            GXv_int2[1] = 1;
         }
         // The query text is matched against the same description column as the description
         // filter, so both patterns must match when both are given.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "([DFDomDsc] like @lV26query)");
         }
         else
         {
            GXv_int2[2] = 1;
         }
         // The WHERE text is appended after the table name, and stays empty when no filter
         // applied.
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      /// <summary>
      /// Builds the paged SELECT with the same filter rules as the count query, plus an ORDER BY
      /// chosen from the order key and an OFFSET and FETCH clause.
      /// </summary>
      protected Object[] conditional_P00O23(IGxContext context, long AV17fid, string AV18filter_gxTpr_Description, string AV18filter_gxTpr_Query, int A8DFDomId, string A12DFDomDsc, string AV38fdescription, string AV26query, string AV25order )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // Six slots match the six cursor parameters; only the first three can be flagged, so the
         // paging parameters are always bound.
         short[] GXv_int4 = new short[6] ;
         Object[] GXv_Object5 = new Object[2] ;
         String sSelectString;
         String sFromString;
         String sOrderString;
         sSelectString = " [DFDomDsc], [DFDomId], [DFDomType]";
         sFromString = " FROM " + GXflowDBSchemaPrefix + "[DFDom] WITH (NOLOCK)";
         sOrderString = "";
         if ( ! (0==AV17fid) )
         {
            AddWhere(sWhereString, "([DFDomId] = @AV17fid)");
         }
         else
         {
            GXv_int4[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Description)) )
         {
            AddWhere(sWhereString, "([DFDomDsc] like @lV38fdescription)");
         }
         else
         {
            GXv_int4[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "([DFDomDsc] like @lV26query)");
         }
         else
         {
            GXv_int4[2] = 1;
         }
         // Order keys are matched exactly, so an empty or unknown key, or different casing, falls
         // to the default ascending id order.
         if ( ( StringUtil.StrCmp(AV25order, "ID_ASC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFDomId]";
         }
         else if ( ( StringUtil.StrCmp(AV25order, "ID_DESC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFDomId] DESC";
         }
         else if ( ( StringUtil.StrCmp(AV25order, "DESCRIPTION_ASC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFDomDsc]";
         }
         else if ( ( StringUtil.StrCmp(AV25order, "DESCRIPTION_DESC") == 0 ) )
         {
            sOrderString += " ORDER BY [DFDomDsc] DESC";
         }
         else
         {
            // Every branch adds an ORDER BY because SQL Server accepts OFFSET and FETCH only after
            // an ORDER BY.
            sOrderString += " ORDER BY [DFDomId]";
         }
         // A page size of 0 or less turns into 1e9 rows, which in effect removes the row limit
         // while keeping the query valid.
         scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object5[0] = scmdbuf;
         GXv_Object5[1] = GXv_int4;
         return GXv_Object5 ;
      }

      /// <summary>
      /// The positions in dynConstraints follow the arrays passed to dynParam, so the casts break
      /// if that order or those types change.
      /// </summary>
      public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00O22(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
               case 1 :
                     return conditional_P00O23(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
         }
         // Cursor numbers other than 0 and 1 go to the base implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Ensures the shared definitions exist before wrapping them, one ForEachCursor per cursor
      /// index.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built by the first caller and then reused by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00O22;
          // The VarChar sizes 60 and 200 match the padding applied to the LIKE patterns.
          prmP00O22 = new Object[] {
          new ParDef("@AV17fid",GXType.Int64,10,0) ,
          new ParDef("@lV38fdescription",GXType.VarChar,60,0) ,
          new ParDef("@lV26query",GXType.VarChar,200,0)
          };
          Object[] prmP00O23;
          // Six entries in the order of the values passed to pr_default.execute, with the page
          // size repeated for its second use in the SQL.
          prmP00O23 = new Object[] {
          new ParDef("@AV17fid",GXType.Int64,10,0) ,
          new ParDef("@lV38fdescription",GXType.VarChar,60,0) ,
          new ParDef("@lV26query",GXType.VarChar,200,0) ,
          new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo3",GXType.Int32,9,0)
          };
          // "scmdbuf" matches the variable name used for the SQL text that getDynamicStatement
          // returns.
          def= new CursorDef[] {
              new CursorDef("P00O22", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00O22,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00O23", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00O23,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Column indexes are 1-based and follow the SELECT list, and each value is written to slot 0
    /// of the buffer array at the same position given in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 20);
                return;
       }
    }

    /// <summary>
    /// Parameter binding adds nothing here and is handled by the base class.
    /// </summary>
    void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
    {
       base.setParameters(cursor, stmt, parms);
    }

 }

}
