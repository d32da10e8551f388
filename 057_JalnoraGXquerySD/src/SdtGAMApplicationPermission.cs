using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Stands in for the security server's object: it refuses everything this build has no
   /// server for.
   /// A permission of a security (GAM) application, by name. It only holds what the caller sets; no permission is granted through it.
   /// </summary>
   [Serializable]
   public class SdtGAMApplicationPermission : GxUserType
   {
      public SdtGAMApplicationPermission( )
      {
         gxTpr_Name = "";
      }

      public SdtGAMApplicationPermission( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Name { get; set; }
   }
}
