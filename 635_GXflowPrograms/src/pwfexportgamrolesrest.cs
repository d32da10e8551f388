/*
 * Exposes role export as a JSON POST endpoint. pwfexportgamrolesrest_services parses the start and
 * limit strings, runs a pwfexportgamrolesrest worker on the request's context, and returns the
 * worker's output together with the limit echoed back as text. The worker turns a start of 0 into
 * 1 and asks pwfinternalexportgamroles for the filtered page of roles. It then serialises that
 * collection to JSON and encrypts it with Encrypt64 before handing it out as data. A limit of 0
 * passes through unchanged and means no upper bound further down. Each run goes initialize,
 * executePrivate, cleanup, and connections are closed only by an instance that owns its context.
 */
using System;
namespace GXflow.Programs {
   using System.ServiceModel;
   using System.ServiceModel.Web;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Http.Server;
   public class pwfexportgamrolesrest : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup will close this context's connections.
      /// </summary>
      public pwfexportgamrolesrest( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves IsMain false, so cleanup does not close
      /// connections the caller still needs.
      /// </summary>
      public pwfexportgamrolesrest( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields and runs initialize before executePrivate so the roles
      /// collection exists, then copies limit and the encrypted data back out. parm_limit is ref
      /// but comes back as it went in, since executePrivate only reads AV46parm_limit.
      /// </summary>
      public void execute( long aP0_parm_start ,
                           ref long aP1_parm_limit ,
                           out string aP2_data )
      {
         this.AV45parm_start = aP0_parm_start;
         this.AV46parm_limit = aP1_parm_limit;
         this.AV44data = "" ;
         initialize();
         executePrivate();
         aP1_parm_limit=this.AV46parm_limit;
         aP2_data=this.AV44data;
      }

      /// <summary>
      /// Same run as execute, but returns the encrypted data instead of passing it through an out
      /// parameter.
      /// </summary>
      public string executeUdp( long aP0_parm_start ,
                                ref long aP1_parm_limit )
      {
         execute(aP0_parm_start, ref aP1_parm_limit, out aP2_data);
         return AV44data ;
      }

      /// <summary>
      /// Runs the export on a fresh instance whose own context is seeded from this one by
      /// SetSubmitInitialConfig, and hands that instance to Submit with executePrivateCatch as the
      /// callback.
      /// </summary>
      public void executeSubmit( long aP0_parm_start ,
                                 ref long aP1_parm_limit ,
                                 out string aP2_data )
      {
         pwfexportgamrolesrest objpwfexportgamrolesrest;
         objpwfexportgamrolesrest = new pwfexportgamrolesrest();
         objpwfexportgamrolesrest.AV45parm_start = aP0_parm_start;
         objpwfexportgamrolesrest.AV46parm_limit = aP1_parm_limit;
         objpwfexportgamrolesrest.AV44data = "" ;
         objpwfexportgamrolesrest.context.SetSubmitInitialConfig(context);
         objpwfexportgamrolesrest.initialize();
         Submit( executePrivateCatch,objpwfexportgamrolesrest);
         aP1_parm_limit=this.AV46parm_limit;
         aP2_data=this.AV44data;
      }

      /// <summary>
      /// Submit callback: writes any exception to the event log with the "SaltoStable" label and
      /// rethrows it, so the failure is not swallowed.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfexportgamrolesrest)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // A start of 0 is read as the first item, because pwflistgamroles walks the role list
         // from index 1; for example, start 0 becomes 1 and start 4 stays 4.
         if ( 0 == AV45parm_start )
         {
            AV33start = 1;
         }
         else
         {
            AV33start = AV45parm_start;
         }
         // Both branches leave the limit equal to the input, so 0 stays 0, which pwflistgamroles
         // treats as no upper bound.
         if ( 0 == AV46parm_limit )
         {
            AV20limit = 0;
         }
         else
         {
            AV20limit = AV46parm_limit;
         }
         // Fetches roles through the internal export, which pages the GAM role list and only then
         // drops excluded roles, so the collection can hold fewer roles than the requested window.
         new GXflow.Programs.pwfinternalexportgamroles(context ).execute(  AV33start,  AV20limit, out  AV31roles) ;
         // Serialises the collection with ToJSonString(false) and encrypts the text with
         // Encrypt64, using a key read through context.GetMessage; callers receive only the
         // encrypted string.
         AV44data = Encrypt64( AV31roles.ToJSonString(false), (string)(context.GetMessage( "ENCRYPTION_KEY_PLACEHOLDER", "")));
         // Placed at the end so every successful run releases its resources; if an exception is
         // thrown earlier, this call is skipped.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, then calls
      /// exitApplication.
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
      /// Creates an empty role collection and resets the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         AV31roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux");
         context.Gx_err = 0;
      }

      /// <summary>
      /// Cached per class and shared by all instances: the first read loads the GXflowDataStore
      /// setting and falls back to "Default" when it is not configured.
      /// </summary>
      static string _GXflowDataStore = default( string );
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same lazy, cached lookup for GXflowDBSchema, defaulting to an empty string.
      /// </summary>
      static string _GXflowDBSchema = default( string );
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Lazy, cached lookup of the GXflowDeclareRI setting, defaulting to an empty string.
      /// </summary>
      static string _GXFlowDeclareRI = default( string ) ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema name with a trailing dot for qualifying names, for example schema wf gives "wf.";
      /// empty when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
         if ( GXflowDBSchema != String.Empty)
         {
            return GXflowDBSchema + "." ;
         }
         else
         {
            return String.Empty ;
         }
         }
      }

      /// <summary>
      /// Start and limit as received; AV33start and AV20limit hold the normalised values that are
      /// passed on.
      /// </summary>
      private long AV45parm_start ;
      private long AV46parm_limit ;
      private long AV33start ;
      private long AV20limit ;
      /// <summary>
      /// Encrypted JSON result returned by execute.
      /// </summary>
      private string AV44data ;
      private long aP1_parm_limit ;
      private string aP2_data ;
      /// <summary>
      /// Role page returned by pwfinternalexportgamroles and serialised into AV44data.
      /// </summary>
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV31roles ;
   }

   /// <summary>
   /// WCF contract with ConcurrencyMode.Multiple, so calls may run at the same time on one service
   /// instance; each call creates its own worker.
   /// </summary>
   [System.ServiceModel.ServiceContractAttribute(Namespace = "GXflow.Programs.pwfexportgamrolesrest_services")]
   [System.ServiceModel.ServiceBehaviorAttribute(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class pwfexportgamrolesrest_services : GxRestService
   {
      /// <summary>
      /// Same cached configuration lookups as the worker class, held in this class's own static
      /// fields.
      /// </summary>
      static string _GXflowDataStore = default( string );
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      static string _GXflowDBSchema = default( string );
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      static string _GXFlowDeclareRI = default( string ) ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
         if ( GXflowDBSchema != String.Empty)
         {
            return GXflowDBSchema + "." ;
         }
         else
         {
            return String.Empty ;
         }
         }
      }

      /// <summary>
      /// POST at the service root with a wrapped JSON body; numbers arrive and leave as strings.
      /// </summary>
      [OperationContract(Name="PWFExportGAMRolesRest")]
      [WebInvoke(Method="POST",
      BodyStyle=WebMessageBodyStyle.Wrapped,
      ResponseFormat=WebMessageFormat.Json,
      UriTemplate="/")]
      public  void execute( string parm_start ,
                           ref string parm_limit ,
                           out string data )
      {
         // Set first so the out parameter has a value even when header processing stops the
         // request or an exception is caught.
         data = "";
         try
         {
            // When ProcessHeaders rejects the request, the method returns with empty data and runs
            // no export.
            if ( ! ProcessHeaders("pwfexportgamrolesrest") )
            {
               return  ;
            }
            pwfexportgamrolesrest worker = new GXflow.Programs.pwfexportgamrolesrest(context) ;
            // RunAsMain decides whether the worker's cleanup closes the shared context's
            // connections.
            worker.IsMain = RunAsMain ;
            long GXt_int1 ;
            GXt_int1 = 0;
            // Parses the text with '.' as the decimal separator, then casts to long, dropping any
            // fraction; for example, "12.9" becomes 12.
            GXt_int1 = (long)(NumberUtil.Val( parm_start, "."));
            long GXt_int2 ;
            GXt_int2 = 0;
            GXt_int2 = (long)(NumberUtil.Val( parm_limit, "."));
            worker.execute(GXt_int1, ref  GXt_int2, out  data );
            worker.cleanup( );
            // Returns the limit as text: StringUtil.Str formats it in a width of 10 with no
            // decimals, and LTrim removes the leading padding, so 25 becomes "25".
            parm_limit = StringUtil.LTrim( StringUtil.Str( (decimal)(GXt_int2), 10, 0));
         }
         catch ( Exception e )
         {
            // Any failure from parsing, export or encryption is passed to WebException.
            WebException(e);
         }
         finally
         {
            // Runs whether the call returned early, succeeded or failed.
            Cleanup();
         }
      }

   }

}
