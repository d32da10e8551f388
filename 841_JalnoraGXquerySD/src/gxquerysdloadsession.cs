/*
 * Builds a query session object for the current user from three sources: application data stored
 * in the GAM session, the GAM session token, and connection details that
 * gxquerysdsetconnectioninformation derives from the current HTTP request. Each entry point
 * allocates an empty session and initializes the working fields. executePrivate then fills the
 * session's context, token and connection in that order, and calls cleanup. gxquerysdlistmetadatas
 * runs this procedure in its own context to get the session it queries.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System.Threading;
namespace Jalnora.GXquery.SD
{
   public class gxquerysdloadsession : GXProcedure
   {
      public gxquerysdloadsession( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// This constructor shares the caller's context, so IsMain is false and the caller's
      /// connections stay open after cleanup.
      /// </summary>
      public gxquerysdloadsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out SdtGXquerySession aP0_GXquerySession )
      {
         // The session is created fresh on every call, so no state from a previous execute carries
         // over.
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

      public void executeSubmit( out SdtGXquerySession aP0_GXquerySession )
      {
         gxquerysdloadsession objgxquerysdloadsession;
         objgxquerysdloadsession = new gxquerysdloadsession();
         objgxquerysdloadsession.AV9GXquerySession = new SdtGXquerySession(context) ;
         objgxquerysdloadsession.context.SetSubmitInitialConfig(context);
         objgxquerysdloadsession.initialize();
         ThreadPool.QueueUserWorkItem( executePrivateCatch,objgxquerysdloadsession);
         aP0_GXquerySession=this.AV9GXquerySession;
      }

      private void executePrivateCatch( Object stateInfo )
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

      void executePrivate( )
      {
         // Application data kept in the GAM session is read as one serialized string and restored
         // into the session context.
         AV10Session_String = new Jalnora.GXquery.SD.SdtGAMSession(context).getapplicationdata();
         AV9GXquerySession.gxTpr_Sessioncontext.deserialize( AV10Session_String);
         // Errors from fetching the GAM session are collected in AV13GAMErrors and not inspected.
         // The token is copied either way.
         AV12GAMSession = new SdtGAMSession(context).get(ref  AV13GAMErrors);
         AV9GXquerySession.gxTpr_Sessiontoken = AV12GAMSession.gxTpr_Token;
         GXt_SdtGXquery1 = AV8GXquery;
         // Only the connection part of the returned query object is kept in the session.
         new gxquerysdsetconnectioninformation(context ).execute( out  GXt_SdtGXquery1) ;
         AV8GXquery = GXt_SdtGXquery1;
         AV9GXquerySession.gxTpr_Connection = AV8GXquery.gxTpr_Connection;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV10Session_String = "";
         AV12GAMSession = new SdtGAMSession(context);
         AV13GAMErrors = new GxExternalCollection( context, "SdtGAMError", "Jalnora.GXquery.SD");
         AV8GXquery = new SdtGXquery(context);
         GXt_SdtGXquery1 = new SdtGXquery(context);
         context.Gx_err = 0;
      }

      private string AV10Session_String ;
      private SdtGXquerySession aP0_GXquerySession ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV13GAMErrors ;
      private SdtGXquerySession AV9GXquerySession ;
      private SdtGXquery AV8GXquery ;
      private SdtGXquery GXt_SdtGXquery1 ;
      private SdtGAMSession AV12GAMSession ;
   }

}
