// A piece of SdtAuthenticationTypeFilterSDT (162_JalnoraSecurityAPIOracle), written from its caller: 110's GAMAuthenticationTypeFilter, which keeps "is enabled" and "is identity provider" as strings, so a filter can leave them unset (empty) as well as ask for true or false. It holds what is assigned and read back.
using System;
namespace Jalnora.Security.API
{
   public partial class SdtAuthenticationTypeFilterSDT
   {
      /// <summary>Filters by whether the authentication type is enabled; empty for either.</summary>
      public string gxTpr_Isenable
      {
         get {
            return gxTv_SdtAuthenticationTypeFilterSDT_Isenable ;
         }

         set {
            gxTv_SdtAuthenticationTypeFilterSDT_Isenable = value;
         }

      }

      /// <summary>Filters by whether the authentication type is an identity provider; empty for either.</summary>
      public string gxTpr_Isidentityprovider
      {
         get {
            return gxTv_SdtAuthenticationTypeFilterSDT_Isidentityprovider ;
         }

         set {
            gxTv_SdtAuthenticationTypeFilterSDT_Isidentityprovider = value;
         }

      }

      protected string gxTv_SdtAuthenticationTypeFilterSDT_Isenable = "" ;
      protected string gxTv_SdtAuthenticationTypeFilterSDT_Isidentityprovider = "" ;
   }
}
