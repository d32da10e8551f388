using System;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// The web service settings of a security (GAM) web service authentication type (part of its
   /// stand-in, SdtGAMAuthenticationTypeWebService): empty until a load, which finds nothing here.
   /// </summary>
   [Serializable]
   public class SdtGAMWSAuthTypeWebService : GxUserType
   {
      public SdtGAMWSAuthTypeWebService( )
      {
         gxTpr_Version = "";
         gxTpr_Privateencryptkey = "";
         gxTpr_Package = "";
         gxTpr_Name = "";
         gxTpr_Extension = "";
         gxTpr_Server = new SdtGAMWSAuthTypeWebServiceServer();
      }

      public string gxTpr_Version { get; set; }

      public string gxTpr_Privateencryptkey { get; set; }

      public SdtGAMWSAuthTypeWebServiceServer gxTpr_Server { get; set; }

      public int gxTpr_Timeout { get; set; }

      public string gxTpr_Package { get; set; }

      public string gxTpr_Name { get; set; }

      public string gxTpr_Extension { get; set; }
   }
}
