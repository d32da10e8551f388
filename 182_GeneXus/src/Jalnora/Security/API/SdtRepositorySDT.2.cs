// A piece of SdtRepositorySDT (162_JalnoraSecurityAPIOracle/src/SdtRepositorySDT.cs), written from its callers: 182's
// repositoryapi, which stores it as the repository's property GAMRemoteLogoutBehavior and reads it back, and 110's
// GAMRepository. It holds what they assign and reads back.
using System;
namespace Jalnora.Security.API
{
   public partial class SdtRepositorySDT
   {
      /// <summary>The repository's remote-logout behaviour, as its property GAMRemoteLogoutBehavior holds it.</summary>
      public string gxTpr_Gamremotelogoutbehavior
      {
         get {
            return gxTv_SdtRepositorySDT_Gamremotelogoutbehavior ;
         }

         set {
            gxTv_SdtRepositorySDT_Gamremotelogoutbehavior = value;
         }

      }

      protected string gxTv_SdtRepositorySDT_Gamremotelogoutbehavior = "" ;
   }

}
