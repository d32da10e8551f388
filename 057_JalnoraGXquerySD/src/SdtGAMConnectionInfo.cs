using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// A connection of the security (GAM) API that a user can sign in through.
   /// </summary>
   [Serializable]
   public class SdtGAMConnectionInfo : GxUserType
   {
      public SdtGAMConnectionInfo( )
      {
         gxTpr_Name = "";
         gxTpr_Repositoryguid = "";
      }

      public SdtGAMConnectionInfo( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Name { get; set; }

      public string gxTpr_Repositoryguid { get; set; }
   }
}
