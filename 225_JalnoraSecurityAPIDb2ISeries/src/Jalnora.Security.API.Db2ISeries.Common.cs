/*
 * Adds a three-argument XML writer for the repository type that forwards to its four-argument
 * overload with the extra flag set.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Data;
using GeneXus.Data.GXCursor;
using GeneXus.Utils;
namespace Jalnora.Security.API.Db2ISeries
{
	public partial class SdtRepository : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		public override  void writexml(GeneXus.XML.GXXMLWriter oWriter ,
							 string sName ,
							 string sNameSpace )
		{
			// Every caller of this overload gets true for the fourth argument.
			writexml(oWriter, sName, sNameSpace, true);
		}

	}
}
