/*
 * Holds one static method that returns this program's namespace name as a fixed string.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Web.Security;
namespace Jalnora.NormeTra
{
   public class BeldeLiaInfoProvider{
      /// <summary>
      /// The literal must stay equal to the enclosing namespace declaration.
      /// </summary>
      public static string GetNamespaceName()
      {
         return "Jalnora.NormeTra";
      }

}
}
