/*
 * Adds a three-argument XML writer to the user type that delegates to the four-argument overload,
 * always passing true.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.ServiceModel;
namespace GAM.API
{
	public partial class SdtUser : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			// All XML output comes from the four-argument overload; this one writes nothing
			// itself.
			writexml(oWriter, sName, sNameSpace, true);
		}
	}
}
