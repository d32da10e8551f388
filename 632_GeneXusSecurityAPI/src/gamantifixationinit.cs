/*
 * Gives the caller's web session a new identifier. It first runs gamdeletewebsessionandcookie,
 * then gets a fresh GUID from gamgenerateguid. That GUID is written both as the "GAMSessionGUID"
 * cookie, under the path from getscriptpathtocookie, and into the web session under the same key.
 * The three entry points copy their arguments into fields before running the work. The
 * remote-login flag reaches the delete step by value, so it comes back to the caller unchanged.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using System;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GeneXus.Security.API {
public class gamantifixationinit : GXProcedure
   {
      public gamantifixationinit( )
      {
         // Standalone use builds its own context and loads the data stores. IsMain is true, so
         // cleanup closes the connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context, and IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gamantifixationinit( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref bool aP1_isLoginFromGAMRemote )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV20isLoginFromGAMRemote = aP1_isLoginFromGAMRemote;
         // initialize resets the GUID, path and request fields and binds the session, so it must
         // run before ExecuteImpl reads them.
         initialize();
         ExecuteImpl();
         aP1_isLoginFromGAMRemote=this.AV20isLoginFromGAMRemote;
      }

      public bool executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
         // The field aP1_isLoginFromGAMRemote is never assigned, so it stays false. That false
         // value is what executeUdp passes on and returns.
         execute(aP0_CacheRepository, ref aP1_isLoginFromGAMRemote);
         return AV20isLoginFromGAMRemote ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref bool aP1_isLoginFromGAMRemote )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV20isLoginFromGAMRemote = aP1_isLoginFromGAMRemote;
         SubmitImpl();
         aP1_isLoginFromGAMRemote=this.AV20isLoginFromGAMRemote;
      }

      protected override void ExecutePrivate()
      {
         // The old session and cookie are removed before the new GUID is issued, so the earlier
         // identifier does not survive next to the new one.
         new gamdeletewebsessionandcookie(context ).execute(  AV8CacheRepository,  AV20isLoginFromGAMRemote) ;
         GXt_char1 = AV10GUIDString;
         new gamgenerateguid(context ).execute( out  GXt_char1) ;
         AV10GUIDString = GXt_char1;
         // The path starts as "" from initialize and is filled by reference. It scopes the cookie
         // written next.
         new getscriptpathtocookie(context ).execute(  AV8CacheRepository, ref  AV19ScriptPath) ;
         // The cookie's secure flag follows whether the current request is secure. The status that
         // comes back is kept only for the trace line.
         AV12res = context.SetCookie( "GAMSessionGUID", AV10GUIDString, AV19ScriptPath, DateTime.MinValue, "", (short)(AV17HTTPRequest.Secure));
         AV11WebSession.Set("GAMSessionGUID", AV10GUIDString);
         // Tracing is on when Enabletracing is positive. It prints the cookie status padded to
         // width 4, followed by the trimmed GUID.
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMAntiFixationInit - "+StringUtil.Str( (decimal)(AV12res), 4, 0)+context.GetMessage( "   Value:", "")+StringUtil.Trim( AV10GUIDString));
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10GUIDString = "";
         GXt_char1 = "";
         AV19ScriptPath = "";
         AV17HTTPRequest = new GxHttpRequest( context);
         AV11WebSession = context.GetSession();
      }

      private short AV12res ;
      private string AV10GUIDString ;
      private string GXt_char1 ;
      private bool AV20isLoginFromGAMRemote ;
      private string AV19ScriptPath ;
      private GxHttpRequest AV17HTTPRequest ;
      private IGxSession AV11WebSession ;
      private SdtCacheRepository AV8CacheRepository ;
      private bool aP1_isLoginFromGAMRemote ;
   }

}
