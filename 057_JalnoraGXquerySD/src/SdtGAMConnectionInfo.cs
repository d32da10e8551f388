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
      }

      public SdtGAMConnectionInfo( IGxContext context )
      {
         this.context = context;
      }
   }
}
