using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Stands in for the security server's object: it refuses everything this build has no
   /// server for.
   /// The filter of a security (GAM) permission list: application, name, access type and whether to load the properties. It only holds what the caller sets; the lists it filters are empty in this build.
   /// </summary>
   [Serializable]
   public class SdtGAMPermissionFilter : GxUserType
   {
      public SdtGAMPermissionFilter( )
      {
         gxTpr_Name = "";
         gxTpr_Accesstype = "";
      }

      public SdtGAMPermissionFilter( IGxContext context ) : this()
      {
         this.context = context;
      }

      public long gxTpr_Applicationid { get; set; }

      public string gxTpr_Name { get; set; }

      public string gxTpr_Accesstype { get; set; }

      public bool gxTpr_Loadproperties { get; set; }
   }
}
