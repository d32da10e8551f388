using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// The security (GAM) API's entry. This build has no security server, so it knows no
   /// connection to sign in through.
   /// </summary>
   [Serializable]
   public class SdtGAM : GxUserType
   {
      public SdtGAM( )
      {
      }

      public SdtGAM( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// The connections to sign in through: none.
      /// </summary>
      public IGxCollection getconnections( )
      {
         return new GxExternalCollection( context, "SdtGAMConnectionInfo", "Jalnora.GXquery.SD");
      }
   }
}
