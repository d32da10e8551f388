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

      /// <summary>
      /// The errors that the security objects answer with: this build has no security server, so
      /// every load, save, add or list is refused with this one error.
      /// </summary>
      internal static IGxCollection NotAvailable( IGxContext context )
      {
         IGxCollection errors = new GxExternalCollection( context, "SdtGAMError", "Jalnora.GXquery.SD");
         SdtGAMError error = new SdtGAMError(context);
         error.gxTpr_Code = 1;
         error.gxTpr_Message = "The security repository is not available.";
         errors.Add(error);
         return errors;
      }

      /// <summary>
      /// An empty list of the given security objects: this build has no security server to list.
      /// </summary>
      internal static IGxCollection None( IGxContext context, string className )
      {
         return new GxExternalCollection( context, className, "Jalnora.GXquery.SD");
      }
   }
}
