using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// An error of the security (GAM) API: its code and message.
   /// </summary>
   [Serializable]
   public class SdtGAMError : GxUserType
   {
      public SdtGAMError( )
      {
         gxTpr_Message = "";
      }

      public SdtGAMError( IGxContext context ) : this()
      {
         this.context = context;
      }

      public int gxTpr_Code { get; set; }

      public string gxTpr_Message { get; set; }
   }
}
