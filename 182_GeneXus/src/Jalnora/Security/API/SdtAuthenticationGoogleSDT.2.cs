// A piece of SdtAuthenticationGoogleSDT (162_JalnoraSecurityAPIOracle), written from its caller: 770's gamloadrepositorycache, which sets the Google API version path from the authentication type's property (with a default when it has none). It holds what is assigned and read back. The API (182's authenticationtypegoogleapi) sets and tests the site URL's virtual-directory flag.
using System;
namespace Jalnora.Security.API
{
   public partial class SdtAuthenticationGoogleSDT
   {
      /// <summary>The version part of the Google API's address.</summary>
      public string gxTpr_Versionpath
      {
         get {
            return gxTv_SdtAuthenticationGoogleSDT_Versionpath ;
         }

         set {
            gxTv_SdtAuthenticationGoogleSDT_Versionpath = value;
         }

      }

      /// <summary>Whether the site URL is completed with the virtual directory.</summary>
      public bool gxTpr_Siteurl_autocompletevirtualdirectory
      {
         get {
            return gxTv_SdtAuthenticationGoogleSDT_Siteurl_autocompletevirtualdirectory ;
         }

         set {
            gxTv_SdtAuthenticationGoogleSDT_Siteurl_autocompletevirtualdirectory = value;
         }

      }

      protected string gxTv_SdtAuthenticationGoogleSDT_Versionpath ;
      protected bool gxTv_SdtAuthenticationGoogleSDT_Siteurl_autocompletevirtualdirectory ;
   }
}
