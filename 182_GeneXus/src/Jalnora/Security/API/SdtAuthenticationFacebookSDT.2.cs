// A piece of SdtAuthenticationFacebookSDT (162_JalnoraSecurityAPIOracle), written from its caller: 770's gamloadrepositorycache, which sets the Facebook API version path from the authentication type's property (with a default when it has none). It holds what is assigned and read back.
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

      protected string gxTv_SdtAuthenticationFacebookSDT_Versionpath ;
   }
}
