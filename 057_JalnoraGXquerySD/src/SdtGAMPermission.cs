using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Stands in for the security server's object: it refuses everything this build has no
   /// server for. A permission of the security (GAM) API, by name and access type, with its
   /// properties: it only holds what the caller sets; no permission is ever granted through it.
   /// </summary>
   [Serializable]
   public class SdtGAMPermission : GxUserType
   {
      public SdtGAMPermission( )
      {
         gxTpr_Name = "";
         gxTpr_Type = "";
         gxTpr_Properties = new GxExternalCollection( null, "SdtGAMProperty", "Jalnora.GXquery.SD");
      }

      public SdtGAMPermission( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Name { get; set; }

      public string gxTpr_Type { get; set; }

      public IGxCollection gxTpr_Properties { get; set; }
   }
}
