/*
 * Fills the connection part of a new query object from the HTTP request being served. Secure mode
 * and the port come from that request, with the port set to 80 when the request reports 0. The
 * host is not taken from the request; it is whatever text context.GetMessage returns for
 * "localhost". The base URL is the request's script path, lowercased, with the text GetMessage
 * returns for "sd" replaced by "". initialize must run first, because it creates the request
 * wrapper that executePrivate reads.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace Jalnora.GXquery.SD {
   public class gxquerysdsetconnectioninformation : GXProcedure
   {
      private SdtGXquery aP0_GXquery ;
      private SdtGXquery AV8GXquery ;
      /// <summary>
      /// Wraps the current HTTP request of this procedure's context; it is created in initialize,
      /// so it is null until that runs.
      /// </summary>
      private GeneXus.Http.Server.GxHttpRequest AV24httpRequest ;

      public gxquerysdsetconnectioninformation( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      public gxquerysdsetconnectioninformation( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out SdtGXquery aP0_GXquery )
      {
         this.AV8GXquery = new SdtGXquery(context) ;
         initialize();
         executePrivate();
         aP0_GXquery=this.AV8GXquery;
      }

      public SdtGXquery executeUdp( )
      {
         this.AV8GXquery = new SdtGXquery(context) ;
         initialize();
         executePrivate();
         aP0_GXquery=this.AV8GXquery;
         return AV8GXquery ;
      }

      public void executeSubmit( out SdtGXquery aP0_GXquery )
      {
         gxquerysdsetconnectioninformation objgxquerysdsetconnectioninformation;
         objgxquerysdsetconnectioninformation = new gxquerysdsetconnectioninformation();
         objgxquerysdsetconnectioninformation.AV8GXquery = new SdtGXquery(context) ;
         objgxquerysdsetconnectioninformation.context.SetSubmitInitialConfig(context);
         objgxquerysdsetconnectioninformation.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,(Object)(objgxquerysdsetconnectioninformation));
         aP0_GXquery=this.AV8GXquery;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxquerysdsetconnectioninformation)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The flag comes from whether the current request uses a secure connection.
         AV8GXquery.gxTpr_Connection.gxTpr_Secure = Convert.ToBoolean(AV24httpRequest.Secure);
         AV8GXquery.gxTpr_Connection.gxTpr_Host = context.GetMessage( "localhost", "");
         // A port of 0 is treated as missing and becomes 80, for example 0 gives 80 and 8080 stays
         // 8080.
         AV8GXquery.gxTpr_Connection.gxTpr_Port = (short)(AV24httpRequest.ServerPort!=0 ? AV24httpRequest.ServerPort : 80);
         // The path is lowercased before the replacement. If GetMessage returns "sd", a script
         // path of "/App/SD/" becomes "/app/sd/" and then "/app//".
         AV8GXquery.gxTpr_Connection.gxTpr_Baseurl = StringUtil.StringReplace( StringUtil.Lower( AV24httpRequest.ScriptPath), context.GetMessage( "sd", ""), "");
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
         // The wrapper is bound to the context, so with a shared context it reads the caller's
         // current request.
         AV24httpRequest = new GeneXus.Http.Server.GxHttpRequest( context) ;
         context.Gx_err = 0;
      }

   }

}
