/*
 * Describes how the current HTTP request reached the server, so the application can point back at
 * itself. It fills the connection part of a new query object with four values: whether the request
 * was secure, the host, the port, and a base URL taken from the request's script path.
 * gxquerysdloadsession calls it to set up a session's connection. initialize binds a request
 * wrapper to the context before executePrivate reads from it.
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
   public class gxquerysdsetconnectioninformation : GXProcedure
   {
      /// <summary>
      /// Creates its own context and data stores; as main, its cleanup closes them.
      /// </summary>
      public gxquerysdsetconnectioninformation( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Shares the caller's context, so the request it reads is the caller's request.
      /// </summary>
      public gxquerysdsetconnectioninformation( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A fresh query object is made for each call and returned with only its connection fields
      /// set.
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

      /// <summary>
      /// Queues a separately initialized instance on a pool thread and returns without waiting for
      /// it.
      /// </summary>
      public void executeSubmit( out SdtGXquery aP0_GXquery )
      {
         gxquerysdsetconnectioninformation objgxquerysdsetconnectioninformation;
         objgxquerysdsetconnectioninformation = new gxquerysdsetconnectioninformation();
         objgxquerysdsetconnectioninformation.AV8GXquery = new SdtGXquery(context) ;
         objgxquerysdsetconnectioninformation.context.SetSubmitInitialConfig(context);
         objgxquerysdsetconnectioninformation.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objgxquerysdsetconnectioninformation);
         aP0_GXquery=this.AV8GXquery;
      }

      /// <summary>
      /// Background exceptions are logged to the event log and then rethrown.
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
         // The request's Secure value goes through an int and becomes true for any nonzero value.
         AV8GXquery.gxTpr_Connection.gxTpr_Secure = (bool)(System.Convert.ToBoolean(((int)(AV24httpRequest.Secure))));
         // The host is the text returned by the context's message lookup for the key "localhost".
         AV8GXquery.gxTpr_Connection.gxTpr_Host = context.GetMessage( "localhost", "");
         // A port of zero falls back to 80, and any other value is cast to short.
         AV8GXquery.gxTpr_Connection.gxTpr_Port = (short)((AV24httpRequest.ServerPort!=0 ? AV24httpRequest.ServerPort : 80));
         // The script path is lowercased and every "sd" in it is removed, so "/Query/SD" becomes
         // "/query/".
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
         // The request wrapper must exist before executePrivate reads Secure, ServerPort and
         // ScriptPath from it.
         AV24httpRequest = new GeneXus.Http.Server.GxHttpRequest( context);
         context.Gx_err = 0;
      }

      private GeneXus.Http.Server.GxHttpRequest AV24httpRequest ;
      private SdtGXquery aP0_GXquery ;
      private SdtGXquery AV8GXquery ;
   }

}
