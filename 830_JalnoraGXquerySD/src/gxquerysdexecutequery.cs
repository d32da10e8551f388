/*
 * Runs a saved GXquery query by name and returns its result as a string in the requested output
 * format. Each public entry point copies the query name and format into fields and calls
 * initialize() to build fresh session, query and collection objects, and then executePrivate()
 * does the work. executePrivate loads the current GXquery session and attaches it to the query. It
 * reads runtime parameters as JSON from the web session key "GXQUERY_PARAMETERS", executes the
 * query, and finally calls cleanup().
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Http;
namespace Jalnora.GXquery.SD
{
   public class gxquerysdexecutequery : GXProcedure
   {
      public gxquerysdexecutequery( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Uses the caller's context, and IsMain = false, so cleanup() will not close that context's
      /// connections.
      /// </summary>
      public gxquerysdexecutequery( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_QueryName ,
                           string aP1_outputFormatId ,
                           out string aP2_GXqueryResult )
      {
         this.AV22QueryName = aP0_QueryName;
         this.AV34outputFormatId = aP1_outputFormatId;
         this.AV43GXqueryResult = "" ;
         initialize();
         executePrivate();
         aP2_GXqueryResult=this.AV43GXqueryResult;
      }

      /// <summary>
      /// Same flow as execute, but the result comes back as the return value instead of an out
      /// parameter.
      /// </summary>
      public string executeUdp( string aP0_QueryName ,
                                string aP1_outputFormatId )
      {
         this.AV22QueryName = aP0_QueryName;
         this.AV34outputFormatId = aP1_outputFormatId;
         this.AV43GXqueryResult = "" ;
         initialize();
         executePrivate();
         aP2_GXqueryResult=this.AV43GXqueryResult;
         return AV43GXqueryResult ;
      }

      /// <summary>
      /// Queues executePrivate on a thread-pool worker using a new instance that has its own
      /// context, seeded from this one by SetSubmitInitialConfig. The out value is read from this
      /// instance's field, not from the queued instance.
      /// </summary>
      public void executeSubmit( string aP0_QueryName ,
                                 string aP1_outputFormatId ,
                                 out string aP2_GXqueryResult )
      {
         gxquerysdexecutequery objgxquerysdexecutequery;
         objgxquerysdexecutequery = new gxquerysdexecutequery();
         objgxquerysdexecutequery.AV22QueryName = aP0_QueryName;
         objgxquerysdexecutequery.AV34outputFormatId = aP1_outputFormatId;
         objgxquerysdexecutequery.AV43GXqueryResult = "" ;
         objgxquerysdexecutequery.context.SetSubmitInitialConfig(context);
         objgxquerysdexecutequery.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgxquerysdexecutequery);
         aP2_GXqueryResult=this.AV43GXqueryResult;
      }

      /// <summary>
      /// Runs on the worker thread. Any exception is written to the event log under a fixed source
      /// name and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquerysdexecutequery)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw;
         }
      }

      void executePrivate( )
      {
         GXt_SdtGXquerySession1 = AV11GXquerySession;
         new gxquerysdloadsession(context ).execute( out  GXt_SdtGXquerySession1) ;
         AV11GXquerySession = GXt_SdtGXquerySession1;
         AV42GXqueryQuery.gxTpr_Session = AV11GXquerySession;
         AV42GXqueryQuery.gxTpr_Name = AV22QueryName;
         AV35parametersJSON = AV21WebSession.Get("GXQUERY_PARAMETERS");
         // RTrim makes a value that is only whitespace count as empty. In that case a new empty
         // parameter collection is used.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV35parametersJSON)) )
         {
            AV29Parameters = new GxExternalCollection<SdtGXqueryRuntimeParameter>( context, "SdtGXqueryRuntimeParameter", "Jalnora.GXquery.SD");
         }
         else
         {
            // Fills the collection that initialize() created from the stored JSON text.
            AV29Parameters.FromJSonString(AV35parametersJSON, null);
         }
         // The service-options collection is passed in as initialize() built it, with no items
         // added. Errors come back in AV9Errors, which is not passed back to the caller.
         AV43GXqueryResult = AV42GXqueryQuery.execute(AV29Parameters, AV34outputFormatId, AV45GXqueryExecuteQueryServiceOptions, out AV9Errors);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context, as with the parameterless
      /// constructor.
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
      /// Must run before executePrivate, because that method uses the session, query and collection
      /// objects created here.
      /// </summary>
      public override void initialize( )
      {
         AV11GXquerySession = new SdtGXquerySession(context);
         GXt_SdtGXquerySession1 = new SdtGXquerySession(context);
         AV42GXqueryQuery = new SdtGXqueryQuery(context);
         AV35parametersJSON = "";
         AV21WebSession = context.GetSession();
         AV29Parameters = new GxExternalCollection<SdtGXqueryRuntimeParameter>( context, "SdtGXqueryRuntimeParameter", "Jalnora.GXquery.SD");
         AV45GXqueryExecuteQueryServiceOptions = new GxExternalCollection<SdtGXqueryExecuteQueryServiceOption>( context, "SdtGXqueryExecuteQueryServiceOption", "Jalnora.GXquery.SD");
         AV9Errors = new GxExternalCollection<SdtGXqueryError>( context, "SdtGXqueryError", "Jalnora.GXquery.SD");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV22QueryName ;
      private string AV34outputFormatId ;
      private string AV43GXqueryResult ;
      private string AV35parametersJSON ;
      private IGxSession AV21WebSession ;
      private string aP2_GXqueryResult ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV9Errors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryExecuteQueryServiceOption ))]
      private IGxCollection AV45GXqueryExecuteQueryServiceOptions ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryRuntimeParameter ))]
      private IGxCollection AV29Parameters ;
      private SdtGXqueryQuery AV42GXqueryQuery ;
      private SdtGXquerySession AV11GXquerySession ;
      /// <summary>
      /// Temporary holder for the session filled in by gxquerysdloadsession before it is copied
      /// into AV11GXquerySession.
      /// </summary>
      private SdtGXquerySession GXt_SdtGXquerySession1 ;
   }
}
