using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Stands in for the security server's object: it refuses everything this build has no
   /// server for.
   /// The additional parameters of a security (GAM) login: the authentication type's name. It only holds what the caller sets; the login it goes with is refused in this build.
   /// </summary>
   [Serializable]
   public class SdtGAMLoginAdditionalParameters : GxUserType
   {
      public SdtGAMLoginAdditionalParameters( )
      {
         gxTpr_Authenticationtypename = "";
      }

      public SdtGAMLoginAdditionalParameters( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Authenticationtypename { get; set; }
   }
}
