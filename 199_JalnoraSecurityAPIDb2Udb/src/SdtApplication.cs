/*
 * Adds to the partial SdtApplication class a three-argument XML writer that forwards to the
 * four-argument overload with true as the last argument.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Cryptography;
namespace Jalnora.Security.API.Db2Udb
{
	public partial class SdtApplication : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		public override void writexml( GXXMLWriter oWriter ,
									   string sName ,
									   string sNameSpace )
		{
			// Supplies true as the fourth argument, so every call through this override behaves
			// like a four-argument call with that flag set.
			writexml(oWriter, sName, sNameSpace, true);
		}
	}
}
