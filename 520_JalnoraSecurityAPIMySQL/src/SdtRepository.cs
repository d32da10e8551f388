/*
 * Gives the partial SdtRepository class an override of the three-argument writexml that forwards
 * its call to a four-argument writexml overload.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace Jalnora.Security.API.MySQL
{
	public partial class SdtRepository : GxSilentTrnSdt, IRequiresSessionState
	{
  		public override void writexml( GXXMLWriter oWriter ,  String sName ,  String sNameSpace )
  		{
			// Passes the writer, name and namespace through unchanged, with the fourth argument
			// always set to true.
			writexml(oWriter, sName, sNameSpace, true);
		}
	}
}
