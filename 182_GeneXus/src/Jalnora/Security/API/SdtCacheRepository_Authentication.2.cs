// A piece of SdtCacheRepository_Authentication (162_JalnoraSecurityAPIOracle/src/Jalnora.Security.API.Oracle.Common.4.cs), written from its callers: 770's gamloadrepositorycache, which loads a repository's authentication types into the cache, and the procedures that read them back (gamexternalauthenticationoauth20, gamsessionapi). Its members hold what they assign and read back.
using System;
using GeneXus.Application;
namespace Jalnora.Security.API
{
   public partial class SdtCacheRepository_Authentication
   {
      /// <summary>The authentication type's description (AutTypeDsc).</summary>
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtCacheRepository_Authentication_Description ;
         }

         set {
            gxTv_SdtCacheRepository_Authentication_Description = value;
         }

      }

      /// <summary>The OAuth 2.0 settings of an authentication type of that kind (client id and secret, redirect URL, authorize, token and user info calls).</summary>
      public SdtAuthenticationOAuth20SDT gxTpr_Oauth20
      {
         get {
            if ( gxTv_SdtCacheRepository_Authentication_Oauth20 == null )
            {
               gxTv_SdtCacheRepository_Authentication_Oauth20 = new SdtAuthenticationOAuth20SDT(context);
            }
            return gxTv_SdtCacheRepository_Authentication_Oauth20 ;
         }

         set {
            gxTv_SdtCacheRepository_Authentication_Oauth20 = value;
         }

      }

      /// <summary>The two-factor authentication settings of the authentication type (whether it is enabled).</summary>
      public SdtTwoFactorAuthenticationSDT gxTpr_Twofactorauthentication
      {
         get {
            if ( gxTv_SdtCacheRepository_Authentication_Twofactorauthentication == null )
            {
               gxTv_SdtCacheRepository_Authentication_Twofactorauthentication = new SdtTwoFactorAuthenticationSDT(context);
            }
            return gxTv_SdtCacheRepository_Authentication_Twofactorauthentication ;
         }

         set {
            gxTv_SdtCacheRepository_Authentication_Twofactorauthentication = value;
         }

      }

      protected string gxTv_SdtCacheRepository_Authentication_Description ;
      protected SdtAuthenticationOAuth20SDT gxTv_SdtCacheRepository_Authentication_Oauth20 = null;
      protected SdtTwoFactorAuthenticationSDT gxTv_SdtCacheRepository_Authentication_Twofactorauthentication = null;
   }
}
