/*
 * Carries a single boolean Authorized result between this API and its callers, as XML, SOAP and
 * JSON, in the jalnora.security namespace. ToXml and FromXml use the standard XmlSerializer on the
 * whole object. readxml and writexml walk or emit elements by hand through the GeneXus reader and
 * writer, and readxml reports failures into the shared context. The companion REST interface wraps
 * an instance for data-contract serialization and forwards its Authorized property to it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	[System.Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	[XmlType(TypeName = "GAMExternalAuthorization_v10OutSDT", Namespace = "jalnora.security")]
	[XmlRoot(ElementName = "GAMExternalAuthorization_v10OutSDT")]
	public class SdtGAMExternalAuthorization_v10OutSDT : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor; it neither sets context nor calls
		/// initialize, so sTagName stays unset until readxml assigns it.
		/// </summary>
		public SdtGAMExternalAuthorization_v10OutSDT( )
		{
			/* Constructor for serialization */

		}

		public SdtGAMExternalAuthorization_v10OutSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The static mapper is shared by every instance and created on first use, but nothing in
		/// this class adds entries, so any key looks up null here.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string s;
			// The serializer namespace comes from the caller, but FromXml always reads with
			// jalnora.security.
			XmlSerializer xs = new XmlSerializer(GetType(), sNameSpace);
			MemoryStream memoryStream = new MemoryStream();
			XmlWriter xmlWriter = XmlWriter.Create(memoryStream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });

			XmlSerializerNamespaces xmlNamespaces = new XmlSerializerNamespaces();
			xmlNamespaces.Add(string.Empty, sNameSpace);

			xs.Serialize(xmlWriter, this, xmlNamespaces);
			memoryStream.Seek(0, SeekOrigin.Begin);
			StreamReader reader = new StreamReader(memoryStream);
			s = reader.ReadToEnd();
			memoryStream.Close();
			return s;
		}

		public override void FromXml(string s, string name)
		{
			// An empty or all-whitespace string returns early and leaves the current Authorized
			// value as it was.
			if (s.Trim().Length == 0) return;
			XmlSerializer xs = new XmlSerializer(GetType(),"jalnora.security");
			StringReader stringReader = new StringReader(s);
			SdtGAMExternalAuthorization_v10OutSDT p = (SdtGAMExternalAuthorization_v10OutSDT)xs.Deserialize(stringReader) ;
			stringReader.Close();
			
			// Deserializing builds a separate instance, so only its Authorized value is copied
			// into this one; this object keeps its own context.
			SdtGAMExternalAuthorization_v10OutSDT obj = this;
			obj.gxTpr_Authorized = p.gxTpr_Authorized;

		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short readResult = 1;
			sTagName = oReader.Name;
			// When the reader reports a simple node, no child is read and the method returns 1.
			if ( oReader.IsSimple == 0 )
			{
				readResult = oReader.Read();
				nOutParmCount = 0;
				// The loop runs until the reader is back on the start tag's name with a node type
				// other than 1, or a read returns zero or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( readResult > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Authorized") )
					{
						// Only the exact text "true" or "1" gives true; any other text, such as
						// "yes", sets Authorized to false.
						gxTv_SdtGAMExternalAuthorization_v10OutSDT_Authorized = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0) ? 1 : 0));
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// An unrecognised element leaves readOk at 0, so an error is appended to
					// context.sSOAPErrMsg and the result becomes the negative iteration count: an
					// unknown tag on the first pass returns -1, which also ends the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						readResult = (short)(nOutParmCount*-1);
					}
				}
			}
			return readResult ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GAMExternalAuthorization_v10OutSDT";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character "[*:nosend]" marker writes no xmlns on
			// the outer element and strips the marker, so "[*:nosend]abc" becomes "abc".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Authorized", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtGAMExternalAuthorization_v10OutSDT_Authorized)));
			// This xmlns call follows the Authorized element and runs only when the effective
			// namespace is not jalnora.security.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Authorized", gxTv_SdtGAMExternalAuthorization_v10OutSDT_Authorized, false);
		}

		#region Properties

		[XmlElement(ElementName = "Authorized")]
		[SoapElement(ElementName = "Authorized")]
		public bool gxTpr_Authorized
		{
			get {
				return gxTv_SdtGAMExternalAuthorization_v10OutSDT_Authorized;
			}

			set {
				gxTv_SdtGAMExternalAuthorization_v10OutSDT_Authorized = value;
			}

		}

		#endregion
		public void initialize()
		{
			sTagName = "";
		}

		#region Declaration

		private static Hashtable mapper;
		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
		protected bool gxTv_SdtGAMExternalAuthorization_v10OutSDT_Authorized ;

		#endregion
	}
	#region Rest interface


	/// <summary>
	/// Data-contract wrapper whose members read and write the wrapped object through the sdt
	/// property.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = @"GAMExternalAuthorization_v10OutSDT", Namespace = "jalnora.security")]
	public class SdtGAMExternalAuthorization_v10OutSDT_RESTInterface : GxGenericCollectionItem<SdtGAMExternalAuthorization_v10OutSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMExternalAuthorization_v10OutSDT_RESTInterface() : base()
		{	
		}

		public SdtGAMExternalAuthorization_v10OutSDT_RESTInterface( SdtGAMExternalAuthorization_v10OutSDT psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Authorized", Order = 0)]
		public bool gxTpr_Authorized
		{
			get { 
				return sdt.gxTpr_Authorized;
			}
			set { 
				 sdt.gxTpr_Authorized = value;
			}
		
		}

		#endregion

		#region Wrapper methods

		public SdtGAMExternalAuthorization_v10OutSDT sdt
		{
			get { 
				return (SdtGAMExternalAuthorization_v10OutSDT)Sdt; 
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this hook creates the
		/// wrapped object before any setter forwards to sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMExternalAuthorization_v10OutSDT() ;
			}
		}
		#endregion
	}
	#endregion
}
