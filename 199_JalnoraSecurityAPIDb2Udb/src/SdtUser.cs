/*
 * Provides the three-argument XML write entry point for the User structure, serialized as the User
 * element in the jalnora.security namespace, by forwarding to the four-argument writexml overload.
 */
using System;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Schema;

namespace Jalnora.Security.API.Db2Udb
{
	/// <summary>
	/// Jalnora.Security.API.Db2Udb.SdtUser.
	/// </summary>
	[XmlRoot(ElementName="User")]
	[XmlType(TypeName =  "User" , Namespace = "jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	[XmlInclude( typeof(SdtUser_Attribute))]
	public partial class SdtUser : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base writer, so callers giving only writer, element name and namespace
		/// still reach that overload.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			// Always passes true as the fourth argument.
			writexml(oWriter, sName, sNameSpace, true);
		}
	}
}
