/*
 * Decides whether a session gets a new refresh token and, if it does, obtains one from
 * gamgeneraterefreshtoken. A token is produced only when the user is not auto-registered, the
 * session type equals 3 and the maximum token renovations is above zero. Every other combination
 * returns an empty string. The generated token is trimmed before it is returned through the out
 * parameter or executeUdp.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamsessiongeneratenewrefreshtoken : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context; IsMain true lets cleanup close its
      /// connections.
      /// </summary>
      public gamsessiongeneratenewrefreshtoken( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain false leaves the caller's connections open.
      /// </summary>
      public gamsessiongeneratenewrefreshtoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           bool aP1_IsAutoRegisteredUser ,
                           short aP2_SessionType ,
                           short aP3_OAuthTokenMaximumRenovations ,
                           out string aP4_RefreshToken )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV10IsAutoRegisteredUser = aP1_IsAutoRegisteredUser;
         this.AV9SessionType = aP2_SessionType;
         this.AV11OAuthTokenMaximumRenovations = aP3_OAuthTokenMaximumRenovations;
         this.AV12RefreshToken = "" ;
         initialize();
         ExecutePrivate();
         aP4_RefreshToken=this.AV12RefreshToken;
      }

      public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                bool aP1_IsAutoRegisteredUser ,
                                short aP2_SessionType ,
                                short aP3_OAuthTokenMaximumRenovations )
      {
         // The out argument goes to an unused field; the token is returned from AV12RefreshToken
         // instead.
         execute(aP0_CacheRepository, aP1_IsAutoRegisteredUser, aP2_SessionType, aP3_OAuthTokenMaximumRenovations, out aP4_RefreshToken);
         return AV12RefreshToken ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_IsAutoRegisteredUser ,
                                 short aP2_SessionType ,
                                 short aP3_OAuthTokenMaximumRenovations ,
                                 out string aP4_RefreshToken )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV10IsAutoRegisteredUser = aP1_IsAutoRegisteredUser;
         this.AV9SessionType = aP2_SessionType;
         this.AV11OAuthTokenMaximumRenovations = aP3_OAuthTokenMaximumRenovations;
         this.AV12RefreshToken = "" ;
         SubmitImpl();
         aP4_RefreshToken=this.AV12RefreshToken;
      }

      protected override void ExecutePrivate( )
      {
         // Either condition yields an empty token: an auto-registered user gets none whatever the
         // session type, and so does any session type other than 3.
         if ( AV10IsAutoRegisteredUser || ( AV9SessionType != 3 ) )
         {
            AV12RefreshToken = "";
         }
         else
         {
            // A renovation limit of zero or less disables refresh tokens here. For example, 0
            // gives "" while 5 reaches the generator.
            if ( AV11OAuthTokenMaximumRenovations > 0 )
            {
               // The temporary receives the generator's out value, which is then copied back; the
               // literal 1 is passed through unchanged.
               GXt_char1 = AV12RefreshToken;
               new GeneXus.Security.API.gamgeneraterefreshtoken(context ).execute( AV8CacheRepository, 1, out  GXt_char1) ;
               AV12RefreshToken = GXt_char1;
               // Trim drops any leading or trailing spaces from the generated value before it is
               // returned.
               AV12RefreshToken = StringUtil.Trim( AV12RefreshToken);
            }
            else
            {
               AV12RefreshToken = "";
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone run, then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Starts from an empty token so a reused instance never returns the previous run's value.
      /// </summary>
      public override void initialize( )
      {
         AV12RefreshToken = "";
         GXt_char1 = "";
      }

      private short AV9SessionType ;
      private short AV11OAuthTokenMaximumRenovations ;
      private string AV12RefreshToken ;
      private string GXt_char1 ;
      private bool AV10IsAutoRegisteredUser ;
      private SdtCacheRepository AV8CacheRepository ;
      private string aP4_RefreshToken ;
   }

}
