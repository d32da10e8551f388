/*
 * Supplies the three-argument XML write overload for this partial class by forwarding to the
 * four-argument overload with its last argument fixed to true.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace Jalnora.Security.API
{
	 public partial class SdtRepository : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         // Callers of this override cannot choose the fourth argument.
         this.writexml(oWriter, sName, sNameSpace, true);
      }
   }
   
}
