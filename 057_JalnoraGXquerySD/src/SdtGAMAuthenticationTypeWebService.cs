using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// A security (GAM) authentication type that signs users in through an outside web service,
   /// loaded by name from the security server's repository. This build has no security server:
   /// it stands in for the server's object and refuses, so load finds nothing and every setting
   /// stays empty.
   /// </summary>
   [Serializable]
   public class SdtGAMAuthenticationTypeWebService : GxUserType
   {
      public SdtGAMAuthenticationTypeWebService( )
      {
         gxTpr_Functionid = "";
         gxTpr_Webservice = new SdtGAMWSAuthTypeWebService();
      }

      public SdtGAMAuthenticationTypeWebService( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Functionid { get; set; }

      public bool gxTpr_Isenable { get; set; }

      public SdtGAMWSAuthTypeWebService gxTpr_Webservice { get; set; }

      /// <summary>
      /// Loads the authentication type of this name: there is no repository, so none is found.
      /// </summary>
      public void load( string gxTp_Name )
      {
      }
   }
}
