using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// The security (GAM) repository of the caller's session. Without a session (this build has
   /// no security server) get gives a repository with no name.
   /// </summary>
   [Serializable]
   public class SdtGAMRepository : GxUserType
   {
      public SdtGAMRepository( )
      {
         gxTpr_Name = "";
      }

      public SdtGAMRepository( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Name { get; set; }

      public SdtGAMRepository get( )
      {
         return new SdtGAMRepository(context);
      }
   }
}
