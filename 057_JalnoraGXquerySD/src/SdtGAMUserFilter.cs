using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Stands in for the security server's object: it refuses everything this build has no
   /// server for.
   /// The filter of the security (GAM) user list. It only holds what the caller sets; the list it filters is empty in this build.
   /// </summary>
   [Serializable]
   public class SdtGAMUserFilter : GxUserType
   {
      public SdtGAMUserFilter( )
      {
         gxTpr_Searchable = "";
      }

      public SdtGAMUserFilter( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Searchable { get; set; }
   }
}
