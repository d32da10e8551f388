/*
 * Fills a query object's connection with what a client needs to reach this server: the request's
 * security flag, a host, the port and a base URL. The request wrapper is created in initialize and
 * read by executePrivate, which then calls cleanup. For that reason every entry point calls
 * initialize before executePrivate. gxquerysdloadsession copies the resulting connection into the
 * query session.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.Threading;
namespace Jalnora.GXquery.SD
{
   public class gxquerysdsetconnectioninformation : GXProcedure
   {
      public gxquerysdsetconnectioninformation( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      public gxquerysdsetconnectioninformation( IGxContext context )
      {
         this.context = context;
         // This constructor shares the caller's context, so cleanup keeps the caller's connections
         // open.
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out SdtGXquery aP0_GXquery )
      {
         // A new query object is created on each call, so only the connection fields set below
         // carry information.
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
         ThreadPool.QueueUserWorkItem( executePrivateCatch,objgxquerysdsetconnectioninformation);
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
         // Secure is read as an integer, and any nonzero value sets the flag to true.
         AV8GXquery.gxTpr_Connection.gxTpr_Secure = Convert.ToBoolean((int)(AV24httpRequest.Secure));
         // The host is the 'localhost' message text from the context, not the host name of the
         // request.
         AV8GXquery.gxTpr_Connection.gxTpr_Host = context.GetMessage( "localhost", "");
         // A port of 0 falls back to 80. For example, ServerPort 8080 stays 8080 and 0 becomes 80.
         AV8GXquery.gxTpr_Connection.gxTpr_Port = (short)(((AV24httpRequest.ServerPort==0) ? 80 : AV24httpRequest.ServerPort));
         // The script path is lowercased, then every occurrence of the 'sd' message text is
         // removed. With that text resolving to 'sd', '/MyApp/SD/' becomes '/myapp//'.
         AV8GXquery.gxTpr_Connection.gxTpr_Baseurl = StringUtil.StringReplace( StringUtil.Lower( AV24httpRequest.ScriptPath), context.GetMessage( "sd", ""), "");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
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
         // The request wrapper is bound to the context of the current call, so the values read
         // come from the request being served.
         AV24httpRequest = new GxHttpRequest( context);
         context.Gx_err = 0;
      }

      private GxHttpRequest AV24httpRequest ;
      private SdtGXquery aP0_GXquery ;
      private SdtGXquery AV8GXquery ;
   }

}
