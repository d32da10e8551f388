// A piece of SdtAuthenticationOAuth20SDT (131_JalnoraSecurityAPI/src/SdtAuthenticationOAuth20SDT.cs), written from its callers: 182's gaminitauthenticationtypeoauth20_* procedures,
// which set these members when they fill a new OAuth 2.0 authentication type.
using System;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public partial class SdtAuthenticationOAuth20SDT
   {
      /// <summary>Whether the login goes straight to the provider.</summary>
      public bool gxTpr_Redirecttoauthenticate
      {
         get {
            return gxTv_SdtAuthenticationOAuth20SDT_Redirecttoauthenticate ;
         }

         set {
            gxTv_SdtAuthenticationOAuth20SDT_Redirecttoauthenticate = value;
            SetDirty("Redirecttoauthenticate");
         }

      }

      /// <summary>Whether the redirect URL is one of the user's own.</summary>
      public bool gxTpr_Redirecturl_iscustom
      {
         get {
            return gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_iscustom ;
         }

         set {
            gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_iscustom = value;
            SetDirty("Redirecturl_iscustom");
         }

      }

      /// <summary>Whether the redirect URL is completed with the virtual directory.</summary>
      public bool gxTpr_Redirecturl_autocompletevirtualdirectory
      {
         get {
            return gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_autocompletevirtualdirectory ;
         }

         set {
            gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_autocompletevirtualdirectory = value;
            SetDirty("Redirecturl_autocompletevirtualdirectory");
         }

      }

      /// <summary>The provider's sign-out call, built on first read.</summary>
      public SdtAuthenticationOAuth20SignoutSDT gxTpr_Signout
      {
         get {
            if ( gxTv_SdtAuthenticationOAuth20SDT_Signout == null )
            {
               gxTv_SdtAuthenticationOAuth20SDT_Signout = new SdtAuthenticationOAuth20SignoutSDT(context);
            }
            return gxTv_SdtAuthenticationOAuth20SDT_Signout ;
         }

         set {
            gxTv_SdtAuthenticationOAuth20SDT_Signout = value;
            SetDirty("Signout");
         }

      }

      /// <summary>The provider's roles call, built on first read.</summary>
      public SdtAuthenticationOAuth20RolesSDT gxTpr_Roles
      {
         get {
            if ( gxTv_SdtAuthenticationOAuth20SDT_Roles == null )
            {
               gxTv_SdtAuthenticationOAuth20SDT_Roles = new SdtAuthenticationOAuth20RolesSDT(context);
            }
            return gxTv_SdtAuthenticationOAuth20SDT_Roles ;
         }

         set {
            gxTv_SdtAuthenticationOAuth20SDT_Roles = value;
            SetDirty("Roles");
         }

      }

      protected bool gxTv_SdtAuthenticationOAuth20SDT_Redirecttoauthenticate ;
      protected bool gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_iscustom ;
      protected bool gxTv_SdtAuthenticationOAuth20SDT_Redirecturl_autocompletevirtualdirectory ;
      protected SdtAuthenticationOAuth20SignoutSDT gxTv_SdtAuthenticationOAuth20SDT_Signout = null;
      protected SdtAuthenticationOAuth20RolesSDT gxTv_SdtAuthenticationOAuth20SDT_Roles = null;
   }
}
