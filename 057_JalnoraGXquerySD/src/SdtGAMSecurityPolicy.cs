using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Stands in for the security server's object: it refuses everything this build has no
   /// server for. A security (GAM) policy of a repository: it holds what the caller sets, but
   /// nothing loads or saves.
   /// </summary>
   [Serializable]
   public class SdtGAMSecurityPolicy : GxUserType
   {
      public SdtGAMSecurityPolicy( )
      {
      }

      public SdtGAMSecurityPolicy( IGxContext context ) : this()
      {
         this.context = context;
      }

      public short gxTpr_Websessiontimeout { get; set; }

      public short gxTpr_Oauthtokenexpire { get; set; }

      public short gxTpr_Allowmultipleconcurrentwebsessions { get; set; }

      public void load( int gxTp_Id )
      {
      }

      public void save( )
      {
      }

      /// <summary>
      /// Whether the last load or save succeeded: none does.
      /// </summary>
      public bool success( )
      {
         return false;
      }
   }
}
