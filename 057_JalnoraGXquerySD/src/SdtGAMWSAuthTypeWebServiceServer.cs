using System;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// The server of a security (GAM) web service authentication type's web service (part of its
   /// stand-in, SdtGAMAuthenticationTypeWebService): empty until a load, which finds nothing here.
   /// </summary>
   [Serializable]
   public class SdtGAMWSAuthTypeWebServiceServer : GxUserType
   {
      public SdtGAMWSAuthTypeWebServiceServer( )
      {
         gxTpr_Name = "";
         gxTpr_Baseurl = "";
      }

      public string gxTpr_Name { get; set; }

      public int gxTpr_Port { get; set; }

      public string gxTpr_Baseurl { get; set; }

      public short gxTpr_Secureprotocol { get; set; }
   }
}
