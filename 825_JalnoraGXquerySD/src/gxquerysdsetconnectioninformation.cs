/*
 * Fills a new GXquery object's connection settings from the current HTTP request: the secure flag,
 * the host, the port, and a base URL taken from the script path. The caller gets the object
 * through the out parameter of execute or as the return value of executeUdp. initialize must run
 * first, because it creates the request wrapper that executePrivate reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;

namespace Jalnora.GXquery.SD
{
   public class gxquerysdsetconnectioninformation : GXProcedure
   {
      private SdtGXquery aP0_GXquery ;
      private GxHttpRequest AV24httpRequest ;
      private SdtGXquery AV8GXquery ;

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

      /// <summary>
      /// Each call builds a new SdtGXquery, so no settings carry over between calls.
      /// </summary>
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
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgxquerysdsetconnectioninformation);
         aP0_GXquery=this.AV8GXquery;
      }

      /// <summary>
      /// Thread-pool entry point: any exception is written to the event log under the given source
      /// name and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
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

      private void executePrivate( )
      {
         /* Start of Source for Procedure gxquerysdsetconnectioninformation */
         AV8GXquery.gxTpr_Connection.gxTpr_Secure = Convert.ToBoolean( AV24httpRequest.Secure);
         // The host does not come from the request. It is the text that GetMessage returns for the
         // key "localhost".
         AV8GXquery.gxTpr_Connection.gxTpr_Host = context.GetMessage( "localhost", "");
         // A request port of 0 falls back to 80. Any other port is cast to short, so 8080 stays
         // 8080.
         AV8GXquery.gxTpr_Connection.gxTpr_Port = (short)(AV24httpRequest.ServerPort!=0 ? AV24httpRequest.ServerPort : 80);
         // The script path is lowercased and every match of the text returned for "sd" is removed,
         // not only a final segment. For example, if that text is "sd", then "/App/SD/" becomes
         // "/app//".
         AV8GXquery.gxTpr_Connection.gxTpr_Baseurl = StringUtil.StringReplace( StringUtil.Lower( AV24httpRequest.ScriptPath), context.GetMessage( "sd", ""), "");
         cleanup();
         /* End of Source for Procedure gxquerysdsetconnectioninformation */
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
         // Created here so that executePrivate can read Secure, ServerPort and ScriptPath from it.
         AV24httpRequest = new GxHttpRequest( context) ;
         context.Gx_err = 0;
      }

   }

}
