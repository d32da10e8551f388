/*
 * Builds the current session for a repository and returns it together with any errors.
 * gamaccessfromdevice first reports whether the request comes from a device and supplies its OAuth
 * token. A device with a blank token, or any non-device request, falls back to the token held in
 * the web session. With a token, option objects are filled and passed, along with the session and
 * its user, to gamgetsessionfromdbandcompletews, which completes the session and returns the error
 * list. Without a token, the web session and cookie are deleted and error 103 is returned.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;

   public class gamloadsession : GXProcedure
   {
      public gamloadsession( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamloadsession( IGxContext context )
      {
         DisconnectAtCleanup = true;
         // The constructor works on a clone of the caller's context. The parameter is reassigned
         // before being stored, so this procedure does not act on the caller's object.
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out SdtSessionSDT aP1_Session ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14CacheRepository = aP0_CacheRepository;
         // A fresh session and error list are created on each call, so results do not carry over
         // between runs.
         this.AV8Session = new SdtSessionSDT(context) ;
         this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecuteImpl();
         aP1_Session=this.AV8Session;
         aP2_Errors=this.AV17Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       out SdtSessionSDT aP1_Session )
      {
         execute(aP0_CacheRepository, out aP1_Session, out aP2_Errors);
         return AV17Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 out SdtSessionSDT aP1_Session ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14CacheRepository = aP0_CacheRepository;
         this.AV8Session = new SdtSessionSDT(context) ;
         this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_Session=this.AV8Session;
         aP2_Errors=this.AV17Errors;
      }

      protected override void ExecutePrivate( )
      {
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMLoadSession ====== START  ---");
            context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14CacheRepository.gxTpr_Id), 9, 0)));
         }
         // The device flag goes through a temporary as an out argument and is then copied back.
         GXt_boolean1 = AV9isFromDevice;
         new gamaccessfromdevice(context ).execute( out  AV10OauthToken, out  AV18AppClientID, out  GXt_boolean1) ;
         AV9isFromDevice = GXt_boolean1;
         if ( AV9isFromDevice )
         {
            AV26Token = AV10OauthToken;
            // RTrim runs before the comparison, so a token of only spaces counts as empty.
            // Example: "   " trims to "", which triggers the web-session read.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV26Token), "") == 0 )
            {
               // This replaces AV8Session with the session read from the web session, and the
               // token is then taken from that session.
               new gamreadwebsessionsession(context ).execute( out  AV8Session) ;
               AV26Token = AV8Session.gxTpr_Token;
            }
         }
         else
         {
            new gamreadwebsessionsession(context ).execute( out  AV8Session) ;
            AV26Token = AV8Session.gxTpr_Token;
         }
         // Every path above sets AV26Token. Only a non-blank token leads to the database lookup.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV26Token), "") != 0 )
         {
            // These are the flags passed to gamgetsessionfromdbandcompletews. The session starts
            // as not valid and expired, with no session update and no save to the web session. The
            // user counts as valid, and its roles are to be loaded.
            AV24GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = false;
            AV24GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = true;
            AV24GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = false;
            AV24GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = false;
            AV24GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = true;
            AV24GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = true;
            // The lookup uses mode 1 with this token, no parent token and the current repository.
            // Repository id 0 and an empty user GUID are passed along.
            AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = (short)(1);
            AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV26Token;
            AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = "";
            AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = true;
            AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = 0;
            AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid = "";
            // The user goes through a temporary by reference and is written back into the session
            // after the call, so any user the callee sets ends up in AV8Session.
            GXt_SdtUserSDT2 = AV8Session.gxTpr_User;
            // AV17Errors is an out argument here, so the list created earlier is replaced by the
            // one the callee returns.
            new gamgetsessionfromdbandcompletews(context ).execute( AV14CacheRepository,  AV23GAMGetSessionFromDBForeach_SDT,  AV24GAMGetSessionFromDBValid_SDT, ref  GXt_SdtUserSDT2, ref  AV8Session, out  AV25GAMGetSessionFromDBOutput_SDT, out  AV17Errors) ;
            AV8Session.gxTpr_User = GXt_SdtUserSDT2;
         }
         else
         {
            // Without a token, the web session and cookie are removed before the error is added.
            new gamdeletewebsessionandcookie(context ).execute( AV14CacheRepository,  false) ;
            AV16Error = new SdtErrorSDT(context);
            AV16Error.gxTpr_Code = 103;
            // The message text is looked up from the error-message domain by the numeric code.
            AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
            AV17Errors.Add(AV16Error, 0);
         }
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Session:" + AV8Session.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&Errors.:" + AV17Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMLoadSession ====== END !!!");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // The context's connections are closed only when this instance created the context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8Session = new SdtSessionSDT(context);
         AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10OauthToken = "";
         AV18AppClientID = "";
         AV26Token = "";
         AV24GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
         AV23GAMGetSessionFromDBForeach_SDT = new SdtGAMGetSessionFromDBForeach_SDT(context);
         GXt_SdtUserSDT2 = new SdtUserSDT(context);
         AV25GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
         AV16Error = new SdtErrorSDT(context);
      }

      private String AV10OauthToken ;
      private String AV18AppClientID ;
      private String AV26Token ;
      private bool AV9isFromDevice ;
      private bool GXt_boolean1 ;
      private SdtCacheRepository AV14CacheRepository ;
      private SdtSessionSDT AV8Session ;
      private GXBaseCollection<SdtErrorSDT> AV17Errors ;
      private SdtGAMGetSessionFromDBValid_SDT AV24GAMGetSessionFromDBValid_SDT ;
      private SdtGAMGetSessionFromDBForeach_SDT AV23GAMGetSessionFromDBForeach_SDT ;
      private SdtUserSDT GXt_SdtUserSDT2 ;
      private SdtGAMGetSessionFromDBOutput_SDT AV25GAMGetSessionFromDBOutput_SDT ;
      private SdtErrorSDT AV16Error ;
      private SdtSessionSDT aP1_Session ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
