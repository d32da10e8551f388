/*
 * Assembles the query session object from three sources: the session context, deserialized from
 * the application data string held by the session service; the token of the current session; and
 * the connection settings produced by gxquerysdsetconnectioninformation. executePrivate fills
 * these in that order on the session object created by the entry point. The connection procedure
 * runs on the same context when this instance was created with one. Errors reported while the
 * session is fetched are collected in a field and not returned.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace Jalnora.GXquery.SD {
   public class gxquerysdloadsession : GXProcedure
   {
      private string AV10Session_String ;
      private SdtGXquerySession aP0_GXquerySession ;
      /// <summary>
      /// Collects errors from the session lookup; this procedure does not check it, so a failed
      /// lookup still goes on to read the token.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV13GAMErrors ;
      private SdtGXquerySession AV9GXquerySession ;
      private SdtGXquery AV8GXquery ;
      private SdtGXquery GXt_SdtGXquery1 ;
      private SdtGAMSession AV12GAMSession ;

      public gxquerysdloadsession( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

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
         // Each call starts from a new session object, so fields left unset by executePrivate keep
         // their defaults.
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
         System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,(Object)(objgxquerysdloadsession));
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
         // The application data string is read from one session object and the token from another,
         // obtained through get.
         AV10Session_String = new SdtGAMSession(context).getapplicationdata();
         // deserialize fills the existing session context in place from the stored string.
         AV9GXquerySession.gxTpr_Sessioncontext.deserialize( AV10Session_String);
         AV12GAMSession = new SdtGAMSession(context).get( ref  AV13GAMErrors);
         AV9GXquerySession.gxTpr_Sessiontoken = AV12GAMSession.gxTpr_Token;
         GXt_SdtGXquery1 = AV8GXquery;
         new gxquerysdsetconnectioninformation(context ).execute( out  GXt_SdtGXquery1) ;
         AV8GXquery = GXt_SdtGXquery1;
         // Only the connection part of the object returned by the connection procedure is kept;
         // the rest of that object is discarded.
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
         // Cleared before each run so no earlier session data remains when a new string is read.
         AV10Session_String = "";
         AV12GAMSession = new SdtGAMSession(context);
         AV13GAMErrors = new GxExternalCollection( context, "SdtGAMError", "Jalnora.GXquery.SD");
         AV8GXquery = new SdtGXquery(context);
         GXt_SdtGXquery1 = new SdtGXquery(context);
         context.Gx_err = 0;
      }

   }

}
