using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Stands in for the security server's object: it refuses everything this build has no
   /// server for.
   /// A repository (by GUID and connection name) to write into a connections file. It only holds what the caller sets.
   /// </summary>
   [Serializable]
   public class SdtGAMRepositoryConnectionFileFilter : GxUserType
   {
      public SdtGAMRepositoryConnectionFileFilter( )
      {
         gxTpr_Guid = "";
         gxTpr_Name = "";
      }

      public SdtGAMRepositoryConnectionFileFilter( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Guid { get; set; }

      public string gxTpr_Name { get; set; }
   }
}
