// A piece of SdtAuthenticationFacebookSDT (162_JalnoraSecurityAPIOracle), written from its caller: 770's gamloadrepositorycache, which sets the Facebook API version path from the authentication type's property (with a default when it has none). It holds what is assigned and read back. The API (182's authenticationtypefacebookapi) sets and tests the site URL's virtual-directory flag.
using System;
namespace Jalnora.Security.API
{
   public partial class SdtAuthenticationFacebookSDT
   {
      /// <summary>The version part of the Facebook API's address.</summary>
      public string gxTpr_Versionpath
      {
         get {
            return gxTv_SdtAuthenticationFacebookSDT_Versionpath ;
         }

         set {
            gxTv_SdtAuthenticationFacebookSDT_Versionpath = value;
         }

      }

      /// <summary>Whether the site URL is completed with the virtual directory.</summary>
      public bool gxTpr_Siteurl_autocompletevirtualdirectory
      {
         get {
            return gxTv_SdtAuthenticationFacebookSDT_Siteurl_autocompletevirtualdirectory ;
         }

         set {
            gxTv_SdtAuthenticationFacebookSDT_Siteurl_autocompletevirtualdirectory = value;
         }

      }

      protected string gxTv_SdtAuthenticationFacebookSDT_Versionpath ;
      protected bool gxTv_SdtAuthenticationFacebookSDT_Siteurl_autocompletevirtualdirectory ;
   }
}
