// A piece of SdtSessionRoleSDT (162_JalnoraSecurityAPIOracle), written from its caller: 110's GAMSessionRole, which reads and sets a session role's GUID and name beside its id and external id. It holds what is assigned and read back.
using System;
namespace Jalnora.Security.API
{
   public partial class SdtSessionRoleSDT
   {
      /// <summary>The role's GUID.</summary>
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtSessionRoleSDT_Guid ;
         }

         set {
            gxTv_SdtSessionRoleSDT_Guid = value;
         }

      }

      /// <summary>The role's name.</summary>
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtSessionRoleSDT_Name ;
         }

         set {
            gxTv_SdtSessionRoleSDT_Name = value;
         }

      }

      protected string gxTv_SdtSessionRoleSDT_Guid = "" ;
      protected string gxTv_SdtSessionRoleSDT_Name = "" ;
   }
}
