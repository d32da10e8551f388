using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// The user of a security (GAM) session.
   /// </summary>
   [Serializable]
   public class SdtGAMUser : GxUserType
   {
      public SdtGAMUser( )
      {
         gxTpr_Name = "";
      }

      public SdtGAMUser( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Name { get; set; }
   }
}
