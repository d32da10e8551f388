/*
 * Sends the three-argument XML writer of this partial data type to its four-argument overload,
 * with the extra argument set to true.
 */
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Xml.Schema;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public partial class SdtApplication : GxSilentTrnSdt, IRequiresSessionState
	{
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			// The writer, element name and namespace pass through unchanged.
			writexml( oWriter ,  sName ,  sNameSpace ,  true ) ;
		}
	}
}
