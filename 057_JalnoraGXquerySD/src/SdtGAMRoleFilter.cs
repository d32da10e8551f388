using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Stands in for the security server's object: it refuses everything this build has no
   /// server for.
   /// The filter of the security (GAM) role list, by name. It only holds what the caller sets; the list it filters is empty in this build.
   /// </summary>
   [Serializable]
   public class SdtGAMRoleFilter : GxUserType
   {
      public SdtGAMRoleFilter( )
      {
         gxTpr_Name = "";
      }

      public SdtGAMRoleFilter( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Name { get; set; }
   }
}
