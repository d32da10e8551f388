// A piece of SdtAuthenticationOAuth20UserInfoSDT (131_JalnoraSecurityAPI/src/SdtAuthenticationOAuth20UserInfoSDT.cs), written from its callers: 182's gaminitauthenticationtypeoauth20_* procedures,
// which set these members when they fill a new OAuth 2.0 authentication type.
using System;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public partial class SdtAuthenticationOAuth20UserInfoSDT
   {
      /// <summary>Whether the user-info call sends the authorization header.</summary>
      public bool gxTpr_Header_authorization_include
      {
         get {
            return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Header_authorization_include ;
         }

         set {
            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Header_authorization_include = value;
            SetDirty("Header_authorization_include");
         }

      }

      /// <summary>The name of the user id parameter of the user-info call.</summary>
      public string gxTpr_Userid_name
      {
         get {
            return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Userid_name ;
         }

         set {
            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Userid_name = value;
            SetDirty("Userid_name");
         }

      }

      protected bool gxTv_SdtAuthenticationOAuth20UserInfoSDT_Header_authorization_include ;
      protected string gxTv_SdtAuthenticationOAuth20UserInfoSDT_Userid_name = "" ;
   }
}
