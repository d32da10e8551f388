/*
 * Starts a fresh GAM session identity for the current web request. It first deletes the existing
 * web session and cookie, passing along the isLoginFromGAMRemote flag. It then generates a new
 * GUID and stores it both as the GAMSessionGUID cookie on the repository's script path and under
 * the same key in the web session. The flag comes back to the caller exactly as it was passed in,
 * because it is only handed to the deletion step by value. With tracing enabled, the cookie result
 * code and the GUID are written as a status message.
 */
namespace GeneXus.Security.API {
   using GeneXus;
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.Security.API;
   public class gamantifixationinit : GXProcedure
   {
      public gamantifixationinit( )
      {
         // Standalone use builds its own context. IsMain makes cleanup close its connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamantifixationinit( IGxContext context )
      {
         // Shares the caller's context, and cleanup leaves its connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref bool aP1_isLoginFromGAMRemote )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV20isLoginFromGAMRemote = aP1_isLoginFromGAMRemote;
         initialize();
         ExecutePrivate();
         aP1_isLoginFromGAMRemote=this.AV20isLoginFromGAMRemote;
      }

      public bool executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
         // The aP1 field is passed as the ref argument, so the flag sent in is that field's
         // current value.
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

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         /* Start of Source */
         new GeneXus.Security.API.gamdeletewebsessionandcookie(context).execute( AV8CacheRepository,  AV20isLoginFromGAMRemote) ;
         // The GXt_char1 temporary carries the out string and is then copied into AV10GUIDString.
         GXt_char1 = AV10GUIDString;
         new GeneXus.Security.API.gamgenerateguid(context ).execute( out  GXt_char1) ;
         AV10GUIDString = GXt_char1;
         // Fills AV19ScriptPath, which initialize reset to empty, with the path the cookie is
         // scoped to.
         new GeneXus.Security.API.getscriptpathtocookie(context ).execute(  AV8CacheRepository, ref  AV19ScriptPath) ;
         // The new GUID is written with an expiry of DateTime.MinValue and an empty domain. The
         // secure flag is copied from whether the current request is secure, cast to int.
         AV12res = context.SetCookie( "GAMSessionGUID", AV10GUIDString, AV19ScriptPath, DateTime.MinValue, "", (int)(AV17HTTPRequest.Secure)) ;
         // The session gets the same GUID as the cookie, so both hold one value after this call.
         AV11WebSession.Set("GAMSessionGUID", AV10GUIDString);
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // Logs SetCookie's return code in a 4-character field, followed by the trimmed GUID.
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
         // The request and session wrappers are created from the context here. ExecutePrivate
         // depends on both existing.
         AV17HTTPRequest = new GeneXus.Http.Server.GxHttpRequest( context);
         AV11WebSession = context.GetSession();
      }

      private short AV12res ;
      private string AV10GUIDString ;
      private string GXt_char1 ;
      private bool AV20isLoginFromGAMRemote ;
      private string AV19ScriptPath ;
      private GeneXus.Http.Server.GxHttpRequest AV17HTTPRequest ;
      private GeneXus.Http.IGxSession AV11WebSession ;
      private SdtCacheRepository AV8CacheRepository ;
      private bool aP1_isLoginFromGAMRemote ;
   }

}
