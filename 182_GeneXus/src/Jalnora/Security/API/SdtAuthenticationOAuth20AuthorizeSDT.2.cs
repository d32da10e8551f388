// A piece of SdtAuthenticationOAuth20AuthorizeSDT (131_JalnoraSecurityAPI/src/SdtAuthenticationOAuth20AuthorizeSDT.cs), written from its callers: 182's gaminitauthenticationtypeoauth20_* procedures,
// which set these members when they fill a new OAuth 2.0 authentication type.
using System;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public partial class SdtAuthenticationOAuth20AuthorizeSDT
   {
      /// <summary>The OpenID Connect settings, built on first read.</summary>
      public SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication gxTpr_Openidconnectauthentication
      {
         get {
            if ( gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication == null )
            {
               gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication = new SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication(context);
            }
            return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication ;
         }

         set {
            gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication = value;
            SetDirty("Openidconnectauthentication");
         }

      }

      /// <summary>The PKCE settings, built on first read.</summary>
      public SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication gxTpr_Pkceauthentication
      {
         get {
            if ( gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication == null )
            {
               gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication = new SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication(context);
            }
            return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication ;
         }

         set {
            gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication = value;
            SetDirty("Pkceauthentication");
         }

      }

      protected SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Openidconnectauthentication = null;
      protected SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Pkceauthentication = null;
   }
}
