// A piece of SdtAuthenticationTwitterSDT (162_JalnoraSecurityAPIOracle), written from its caller: 770's gamloadrepositorycache, which sets the Twitter API version path from the authentication type's property (with a default when it has none). It holds what is assigned and read back. The API (182's authenticationtypetwitterapi) sets and tests the callback URL's virtual-directory flag.
using System;
namespace Jalnora.Security.API
{
   public partial class SdtAuthenticationTwitterSDT
   {
      /// <summary>The version part of the Twitter API's address.</summary>
      public string gxTpr_Versionpath
      {
         get {
            return gxTv_SdtAuthenticationTwitterSDT_Versionpath ;
         }

         set {
            gxTv_SdtAuthenticationTwitterSDT_Versionpath = value;
         }

      }

      /// <summary>Whether the callback URL is completed with the virtual directory.</summary>
      public bool gxTpr_Callbackurl_autocompletevirtualdirectory
      {
         get {
            return gxTv_SdtAuthenticationTwitterSDT_Callbackurl_autocompletevirtualdirectory ;
         }

         set {
            gxTv_SdtAuthenticationTwitterSDT_Callbackurl_autocompletevirtualdirectory = value;
         }

      }

      protected string gxTv_SdtAuthenticationTwitterSDT_Versionpath ;
      protected bool gxTv_SdtAuthenticationTwitterSDT_Callbackurl_autocompletevirtualdirectory ;
   }
}
