/*
 * Serializes the repository data type to XML by forwarding to a fuller writexml overload with a
 * fixed final argument.
 */
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.ServiceModel;
using GeneXus.Web.Security;
namespace Jalnora.Security.API.PostgreSQL
{
	public partial class SdtRepository : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Name and namespace pass through unchanged; only the added flag is fixed.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

	}
}
