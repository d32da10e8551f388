using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Stands in for the security server's object: it refuses everything this build has no
   /// server for.
   /// The filter of a security (GAM) application's permission list, by name. It only holds what the caller sets; the list it filters is empty in this build.
   /// </summary>
   [Serializable]
   public class SdtGAMApplicationPermissionFilter : GxUserType
   {
      public SdtGAMApplicationPermissionFilter( )
      {
         gxTpr_Name = "";
      }

      public SdtGAMApplicationPermissionFilter( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Name { get; set; }
   }
}
