/*
 * Gives the partial Repository data type, which is XML-serialized as Repository in the
 * jalnora.security namespace, a three-argument XML writer that forwards to a four-argument
 * overload.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using Genexus.Db2udb.Isolationlevel;
using System.Web.SessionState;
using Jalnora.Security.API.Db2Udb.Common;
namespace Jalnora.Security.API.Db2Udb
{
	[XmlSerializerFormat][XmlRoot(ElementName="Repository")]
	[XmlType(TypeName="Repository" , Namespace="jalnora.security" )]
	[XmlInclude(typeof(SdtRepository_Language))]
	[XmlInclude(typeof(SdtRepository_Numerator))]
	[XmlInclude(typeof(SdtRepository_Property))]
	[Serializable]
	public partial class SdtRepository : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the GxSilentTrnSdt writer, so calls made through the base type reach this
		/// class's serialization.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string  sName ,  string  sNameSpace )
		{
			// Writer, element name and namespace pass through unchanged, with the fourth argument
			// always true.
			writexml( oWriter, sName, sNameSpace, true);
		}
	}
}
