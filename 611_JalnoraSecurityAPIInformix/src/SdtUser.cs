/*
 * Gives SdtUser a three-argument XML writer that forwards to a four-argument overload.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reflection;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.XML;

namespace Jalnora.Security.API.Informix {
	public partial class SdtUser : GxSilentTrnSdt, IRequiresSessionState {
		/// <summary>
		/// Callers using the base three-argument signature reach the four-argument overload with
		/// its last argument fixed to true.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, String sName, string sNameSpace) {
			writexml(oWriter, sName, sNameSpace, true);
		}
	}
}
