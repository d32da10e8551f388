/*
 * Builds a query session object from three sources in a fixed order. First it deserializes the GAM
 * application data into the session context, then copies the GAM session token, and finally copies
 * the connection details produced by gxquerysdsetconnectioninformation. Callers such as
 * gxquerysdgetmetadata pass their context in, so all of this runs on the caller's context and
 * connections. The public entry points create an empty session, call initialize, and run
 * executePrivate, which ends with cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxquerysdloadsession : GXProcedure
   {
      /// <summary>
      /// Creates its own context and data stores; as main, its cleanup closes those connections.
      /// </summary>
      public gxquerysdloadsession( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Uses the caller's context without taking ownership of its connections.
      /// </summary>
      public gxquerysdloadsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A new empty session is created for every call, so no earlier result is reused.
      /// </summary>
      public void execute( out SdtGXquerySession aP0_GXquerySession )
      {
         this.AV9GXquerySession = new SdtGXquerySession(context) ;
         initialize();
         executePrivate();
         aP0_GXquerySession=this.AV9GXquerySession;
      }

      public SdtGXquerySession executeUdp( )
      {
         this.AV9GXquerySession = new SdtGXquerySession(context) ;
         initialize();
         executePrivate();
         aP0_GXquerySession=this.AV9GXquerySession;
         return AV9GXquerySession ;
      }

      /// <summary>
      /// Runs a separately initialized instance on a pool thread and returns without waiting for
      /// it.
      /// </summary>
      public void executeSubmit( out SdtGXquerySession aP0_GXquerySession )
      {
         gxquerysdloadsession objgxquerysdloadsession;
         objgxquerysdloadsession = new gxquerysdloadsession();
         objgxquerysdloadsession.AV9GXquerySession = new SdtGXquerySession(context) ;
         objgxquerysdloadsession.context.SetSubmitInitialConfig(context);
         objgxquerysdloadsession.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objgxquerysdloadsession);
         aP0_GXquerySession=this.AV9GXquerySession;
      }

      /// <summary>
      /// Exceptions from the background run are logged to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquerysdloadsession)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The application data string stored in the GAM session is deserialized into the session
         // context, replacing its fields.
         AV10Session_String = new Jalnora.GXquery.SD.SdtGAMSession(context).getapplicationdata();
         AV9GXquerySession.gxTpr_Sessioncontext.deserialize( AV10Session_String);
         // @get collects any GAM errors in AV13GAMErrors by reference; only the token is taken
         // from the result.
         AV12GAMSession = new Jalnora.GXquery.SD.SdtGAMSession(context).@get(ref  AV13GAMErrors);
         AV9GXquerySession.gxTpr_Sessiontoken = AV12GAMSession.gxTpr_Token;
         GXt_SdtGXquery1 = AV8GXquery;
         // Connection data comes from the current HTTP request, through a temporary because the
         // callee fills an out parameter.
         new gxquerysdsetconnectioninformation(context).execute( out  GXt_SdtGXquery1) ;
         AV8GXquery = GXt_SdtGXquery1;
         // Only the connection part of the returned query object is kept in the session.
         AV9GXquerySession.gxTpr_Connection = AV8GXquery.gxTpr_Connection;
         cleanup();
      }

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

      public override void initialize( )
      {
         // Resets every working variable so that a reused instance starts from empty values.
         AV10Session_String = "";
         AV12GAMSession = new Jalnora.GXquery.SD.SdtGAMSession(context);
         AV13GAMErrors = new GxExternalCollection( context, "SdtGAMError", "Jalnora.GXquery.SD");
         AV8GXquery = new SdtGXquery(context);
         GXt_SdtGXquery1 = new SdtGXquery(context);
         context.Gx_err = 0;
      }

      private string AV10Session_String ;
      private SdtGXquerySession aP0_GXquerySession ;
      [ObjectCollection(ItemType=typeof( Jalnora.GXquery.SD.SdtGAMError ))]
      private IGxCollection AV13GAMErrors ;
      private SdtGXquerySession AV9GXquerySession ;
      private SdtGXquery AV8GXquery ;
      private SdtGAMSession AV12GAMSession ;
      private SdtGXquery GXt_SdtGXquery1 ;
   }

}
