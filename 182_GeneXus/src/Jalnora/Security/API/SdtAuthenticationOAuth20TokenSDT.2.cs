// A piece of SdtAuthenticationOAuth20TokenSDT (131_JalnoraSecurityAPI/src/SdtAuthenticationOAuth20TokenSDT.cs), written from its callers: 182's gaminitauthenticationtypeoauth20_* procedures,
// which set these members when they fill a new OAuth 2.0 authentication type.
using System;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public partial class SdtAuthenticationOAuth20TokenSDT
   {
      /// <summary>Whether the token call sends an authentication header.</summary>
      public bool gxTpr_Header_authentication_include
      {
         get {
            return gxTv_SdtAuthenticationOAuth20TokenSDT_Header_authentication_include ;
         }

         set {
            gxTv_SdtAuthenticationOAuth20TokenSDT_Header_authentication_include = value;
            SetDirty("Header_authentication_include");
         }

      }

      /// <summary>The authentication header's method (0 as the procedures set it).</summary>
      public short gxTpr_Header_authentication_method
      {
         get {
            return gxTv_SdtAuthenticationOAuth20TokenSDT_Header_authentication_method ;
         }

         set {
            gxTv_SdtAuthenticationOAuth20TokenSDT_Header_authentication_method = value;
            SetDirty("Header_authentication_method");
         }

      }

      /// <summary>The authentication header's realm.</summary>
      public string gxTpr_Header_authentication_realm
      {
         get {
            return gxTv_SdtAuthenticationOAuth20TokenSDT_Header_authentication_realm ;
         }

         set {
            gxTv_SdtAuthenticationOAuth20TokenSDT_Header_authentication_realm = value;
            SetDirty("Header_authentication_realm");
         }

      }

      /// <summary>Whether the token call sends a basic authorization header.</summary>
      public bool gxTpr_Header_authorizationbasic_include
      {
         get {
            return gxTv_SdtAuthenticationOAuth20TokenSDT_Header_authorizationbasic_include ;
         }

         set {
            gxTv_SdtAuthenticationOAuth20TokenSDT_Header_authorizationbasic_include = value;
            SetDirty("Header_authorizationbasic_include");
         }

      }

      /// <summary>Whether the refresh-token call sends the client secret.</summary>
      public bool gxTpr_Refreshtoken_clientsecret_include
      {
         get {
            return gxTv_SdtAuthenticationOAuth20TokenSDT_Refreshtoken_clientsecret_include ;
         }

         set {
            gxTv_SdtAuthenticationOAuth20TokenSDT_Refreshtoken_clientsecret_include = value;
            SetDirty("Refreshtoken_clientsecret_include");
         }

      }

      protected bool gxTv_SdtAuthenticationOAuth20TokenSDT_Header_authentication_include ;
      protected short gxTv_SdtAuthenticationOAuth20TokenSDT_Header_authentication_method ;
      protected string gxTv_SdtAuthenticationOAuth20TokenSDT_Header_authentication_realm = "" ;
      protected bool gxTv_SdtAuthenticationOAuth20TokenSDT_Header_authorizationbasic_include ;
      protected bool gxTv_SdtAuthenticationOAuth20TokenSDT_Refreshtoken_clientsecret_include ;
   }
}
