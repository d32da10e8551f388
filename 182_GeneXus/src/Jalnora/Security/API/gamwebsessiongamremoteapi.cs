/*
 * Reads, writes or removes the "GAMRemote" entry of the current web session, which holds a
 * SdtWebSessionGAMRemoteSDT as a JSON string. initialize takes the session from the context,
 * executePrivate picks the action from the mode string, and cleanup runs last. The SDT travels by
 * ref, so in "get" mode the caller's object comes back filled from the session.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using System;
using System.Threading;
using Jalnora.Security.API.Oracle;
namespace Jalnora.Security.API
{
   public class gamwebsessiongamremoteapi : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns a new context, so cleanup closes that context's
      /// connections.
      /// </summary>
      public gamwebsessiongamremoteapi( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context and session, and leaves the caller's
      /// connections open.
      /// </summary>
      public gamwebsessiongamremoteapi( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// In "set" mode the SDT is only read; in "get" mode FromJSonString fills it from the session
      /// entry.
      /// </summary>
      public void execute( string aP0_WSMode ,
                           ref SdtWebSessionGAMRemoteSDT aP1_WSGAMRemote )
      {
         this.AV11WSMode = aP0_WSMode;
         this.AV10WSGAMRemote = aP1_WSGAMRemote;
         initialize();
         executePrivate();
         aP1_WSGAMRemote=this.AV10WSGAMRemote;
      }

      public SdtWebSessionGAMRemoteSDT executeUdp( string aP0_WSMode )
      {
         this.AV11WSMode = aP0_WSMode;
         this.AV10WSGAMRemote = aP1_WSGAMRemote;
         initialize();
         executePrivate();
         aP1_WSGAMRemote=this.AV10WSGAMRemote;
         return AV10WSGAMRemote ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread against a new standalone instance. aP1_WSGAMRemote
      /// is then assigned from this instance's field.
      /// </summary>
      public void executeSubmit( string aP0_WSMode ,
                                 ref SdtWebSessionGAMRemoteSDT aP1_WSGAMRemote )
      {
         gamwebsessiongamremoteapi objgamwebsessiongamremoteapi;
         objgamwebsessiongamremoteapi = new gamwebsessiongamremoteapi();
         objgamwebsessiongamremoteapi.AV11WSMode = aP0_WSMode;
         objgamwebsessiongamremoteapi.AV10WSGAMRemote = aP1_WSGAMRemote;
         objgamwebsessiongamremoteapi.context.SetSubmitInitialConfig(context);
         objgamwebsessiongamremoteapi.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgamwebsessiongamremoteapi);
         aP1_WSGAMRemote=this.AV10WSGAMRemote;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamwebsessiongamremoteapi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Only the exact strings "get", "set" and "rem" act. Any other mode leaves the session
         // untouched but still reaches cleanup.
         if ( StringUtil.StrCmp(AV11WSMode, "get") == 0 )
         {
            AV10WSGAMRemote.FromJSonString(AV9WebSession.Get("GAMRemote"), null);
         }
         else if ( StringUtil.StrCmp(AV11WSMode, "set") == 0 )
         {
            // The JSON stored here is the string that "get" later parses back under the same key.
            AV9WebSession.Set("GAMRemote", AV10WSGAMRemote.ToJSonString(false));
         }
         else if ( StringUtil.StrCmp(AV11WSMode, "rem") == 0 )
         {
            AV9WebSession.Remove("GAMRemote");
         }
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
         // The session handle is obtained here, so initialize must run before executePrivate.
         AV9WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      private string AV11WSMode ;
      private SdtWebSessionGAMRemoteSDT aP1_WSGAMRemote ;
      private IGxSession AV9WebSession ;
      private SdtWebSessionGAMRemoteSDT AV10WSGAMRemote ;
   }

}
