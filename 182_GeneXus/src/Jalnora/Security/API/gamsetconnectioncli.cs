/*
 * Saves a connection configuration into the current web session under the key "GAMConCli". A blank
 * name stores an empty string, and any other value stores the object's JSON. execute and
 * executeUdp run synchronously. executeSubmit queues the work on a fresh instance, and the caller
 * does not wait for it. initialize must run before executePrivate, because it fetches the session
 * that executePrivate writes to.
 */
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Threading;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Jalnora.Security.API.Oracle;
namespace Jalnora.Security.API
{
   public class gamsetconnectioncli : GXProcedure
   {
      /// <summary>
      /// This constructor is for standalone runs. It creates its own context and loads the data
      /// stores, and IsMain makes cleanup close the connections.
      /// </summary>
      public gamsetconnectioncli( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// This constructor is for nested calls and reuses the caller's context. IsMain is false, so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public gamsetconnectioncli( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The errors collection starts empty, and executePrivate adds nothing to it.
      /// </summary>
      public void execute( SdtCacheConnectionCli aP0_ConnectionCli ,
                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV8ConnectionCli = aP0_ConnectionCli;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_Errors=this.AV9Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheConnectionCli aP0_ConnectionCli )
      {
         this.AV8ConnectionCli = aP0_ConnectionCli;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_Errors=this.AV9Errors;
         return AV9Errors ;
      }

      public void executeSubmit( SdtCacheConnectionCli aP0_ConnectionCli ,
                                 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         gamsetconnectioncli objgamsetconnectioncli;
         objgamsetconnectioncli = new gamsetconnectioncli();
         objgamsetconnectioncli.AV8ConnectionCli = aP0_ConnectionCli;
         objgamsetconnectioncli.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamsetconnectioncli.context.SetSubmitInitialConfig(context);
         objgamsetconnectioncli.initialize();
         // The new instance runs on a thread-pool thread, and PropagateCulture carries the
         // caller's culture across. This method returns before the session write happens.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamsetconnectioncli);
         aP1_Errors=this.AV9Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamsetconnectioncli)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged to the event log and then rethrown.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // RTrim runs before the empty check, so a name made only of spaces counts as blank and
         // clears the stored value.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ConnectionCli.gxTpr_Name)) )
         {
            AV10WebSession.Set("GAMConCli", "");
         }
         else
         {
            AV10WebSession.Set("GAMConCli", AV8ConnectionCli.ToJSonString(false));
         }
         // Ends the procedure through cleanup, which also calls exitApplication.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            // Only a standalone run owns its context, so only then are the connections closed.
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The session comes from the context that the constructor picked. Gx_err is reset so that
         // no earlier error code carries into this run.
         AV10WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
      private IGxSession AV10WebSession ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private SdtCacheConnectionCli AV8ConnectionCli ;
   }

}
