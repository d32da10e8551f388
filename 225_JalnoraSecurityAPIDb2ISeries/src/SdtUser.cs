/*
 * Extends the partial SdtUser class with an XML-writing override that forwards to a four-argument
 * overload.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.XML;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace Jalnora.Security.API.Db2ISeries
{
	public partial class SdtUser : GxSilentTrnSdt, IRequiresSessionState
	{
		public override void writexml( GXXMLWriter oWriter ,
		                               string sName ,
		                               string sNameSpace )
		{
			// Always passes true as the fourth argument, so callers of this three-argument form
			// cannot choose that flag.
			writexml( oWriter,  sName,  sNameSpace, true);
		}
	   
	}
}
