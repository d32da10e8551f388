/*
 * Gives the partial SdtApplication a three-argument writexml override that forwards to the
 * four-argument overload, always passing true as the last argument.
 */
using Jalnora.Security.API;
using GeneXus.Utils;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace Jalnora.Security.API.MySQL
{
	public partial class SdtApplication : GxSilentTrnSdt, IRequiresSessionState
	{
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			writexml( oWriter ,  sName ,  sNameSpace ,  true );
		}

	}

}
