using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Stands in for the security server's object: it refuses everything this build has no
   /// server for.
   /// The filter of the security (GAM) application list, by GUID. It only holds what the caller sets; the list it filters is empty in this build.
   /// </summary>
   [Serializable]
   public class SdtGAMApplicationFilter : GxUserType
   {
      public SdtGAMApplicationFilter( )
      {
         gxTpr_Guid = "";
      }

      public SdtGAMApplicationFilter( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Guid { get; set; }
   }
}
