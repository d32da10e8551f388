/*
 * Models a picture element that holds one nested data object and converts it to and from XML and
 * JSON. XmlSerializer handles ToXml and FromXml, while readxml and writexml hand the nested data
 * element to SdtGAMfacebookUserSDT_picture_data's own readxml and writexml. On writing, a
 * namespace marker is passed so the child does not repeat an xmlns the parent already declared.
 * The data object is created lazily when read through its property, and the REST interface class
 * exposes it as a nested REST wrapper.
 */
using System;
using System.Collections;
using System.IO;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Encryption;

using System.ServiceModel;

namespace Jalnora.Security.API
{
	/// <summary>
	/// XmlInclude lets XmlSerializer handle the nested data type when serializing this one.
	/// </summary>
	[XmlRoot(ElementName="GAMfacebookUserSDT.picture")]
	[XmlType(TypeName="GAMfacebookUserSDT.picture", Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	[XmlInclude(typeof(SdtGAMfacebookUserSDT_picture_data))]
	public class SdtGAMfacebookUserSDT_picture : GxUserType
	{
#region Flyweight and type Information
		private static System.Collections.Hashtable mapper;

		/// <summary>
		/// Nothing in this class adds entries to mapper, so the lookup returns null for every key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

#endregion Flyweight and type Information

		/// <summary>
		/// Leaves context unset and the data field null.
		/// </summary>
		public SdtGAMfacebookUserSDT_picture( )
		{
		}

		public SdtGAMfacebookUserSDT_picture(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLString = "" ;
			  System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			  MemoryStream stream = new MemoryStream();
			  XmlWriterSettings settings = new XmlWriterSettings();
			  settings.OmitXmlDeclaration = !includeHeader;
			  System.Xml.XmlWriter writer = XmlWriter.Create(stream, settings);

			  XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			  ns.Add(String.Empty, sNameSpace);
			  x.Serialize( writer, this, ns);
			  stream.Seek(0, SeekOrigin.Begin);
			  StreamReader sReader = new StreamReader(stream);
			  sXMLString = sReader.ReadToEnd();
			  stream.Close();
			  return sXMLString ;
		}

		/// <summary>
		/// Blank input returns early. Reading ox.gxTpr_Data creates an empty data object when the
		/// XML had none, so after this call the field is set.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 )
				return;
			System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security" );
			StringReader reader = new StringReader(s);
			SdtGAMfacebookUserSDT_picture ox ;
			ox = (SdtGAMfacebookUserSDT_picture) x.Deserialize(reader);
			reader.Close();
			SdtGAMfacebookUserSDT_picture obj = this ;
			obj.gxTpr_Data = ox.gxTpr_Data ;
		}
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ((GXSoapError > 0)&&(StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1)&&(GXSoapError > 0))
				{
					readOk = 0;
					// The data object is created on demand with this object's context. Its readxml
					// runs only when the element has content or attributes; an empty element still
					// counts as read and leaves the data unchanged.
					if ( StringUtil.StrCmp2(oReader.LocalName, "data") )
					{
						if ( gxTv_SdtGAMfacebookUserSDT_picture_Data == null )
						{
							gxTv_SdtGAMfacebookUserSDT_picture_Data = new SdtGAMfacebookUserSDT_picture_data(context);
						}
						if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
						{
							GXSoapError = gxTv_SdtGAMfacebookUserSDT_picture_Data.readxml(oReader, "data");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts loop passes; an unrecognised child in pass n returns -n after the
					// error text is appended to the context.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError;
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string outNsHolder;
			// A blank name falls back to the type name. Unlike SdtAuthenticationFacebookSDT, a
			// blank namespace is not defaulted and is written as it is.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GAMfacebookUserSDT.picture";
			}{
				oWriter.WriteStartElement(sName);
			}{
				// A namespace starting with the 10-character marker writes no xmlns and has the
				// marker stripped.
				if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
				{
					oWriter.WriteAttribute("xmlns", sNameSpace);
				}
				else
				{
					sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
				}
			}
			// A null data field writes no child. When the effective namespace already is
			// jalnora.security, the marker is prefixed so the child writes no duplicate xmlns;
			// otherwise the child declares jalnora.security itself.
			if ( gxTv_SdtGAMfacebookUserSDT_picture_Data != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
				{
					outNsHolder = "[*:nosend]" + "jalnora.security";
				}
				else
				{
					outNsHolder = "jalnora.security";
				}
				gxTv_SdtGAMfacebookUserSDT_picture_Data.writexml(oWriter, "data", outNsHolder);
			}
			{
				oWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Delegates with includeState set to true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Reads the field directly rather than through gxTpr_Data, so a null data object is left
		/// out instead of being created.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtGAMfacebookUserSDT_picture_Data != null)
			{
				AddObjectProperty("data", gxTv_SdtGAMfacebookUserSDT_picture_Data, false);
			}
			return;
		}

#region Properties

		[XmlElement(ElementName="data")]
		[SoapElement(ElementName="data" )]
		public SdtGAMfacebookUserSDT_picture_data gxTpr_Data
		{
			// Creates an empty data object on first read, so this getter never returns null; use
			// the _IsNull method to test without creating one.
			get {
				if ( gxTv_SdtGAMfacebookUserSDT_picture_Data == null )
				{
					gxTv_SdtGAMfacebookUserSDT_picture_Data = new SdtGAMfacebookUserSDT_picture_data(context);
				}
	
				return gxTv_SdtGAMfacebookUserSDT_picture_Data;
			}
			set {
				gxTv_SdtGAMfacebookUserSDT_picture_Data = value;
			}

		}

		/// <summary>
		/// After this, the next read of gxTpr_Data creates a new empty object.
		/// </summary>
		public void gxTv_SdtGAMfacebookUserSDT_picture_Data_SetNull()
		{
			gxTv_SdtGAMfacebookUserSDT_picture_Data = null;
		}

		public bool gxTv_SdtGAMfacebookUserSDT_picture_Data_IsNull()
		{
			if (gxTv_SdtGAMfacebookUserSDT_picture_Data == null)
			{
				return true;
			}
			return false;
		}
	#endregion

		/// <summary>
		/// Only sTagName is reset; the data field keeps its value.
		/// </summary>
		public void initialize( )
		{
			sTagName = "";
			return  ;
		}

		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
		protected SdtGAMfacebookUserSDT_picture_data gxTv_SdtGAMfacebookUserSDT_picture_Data=null ;
	}

	#region Rest interface
	/// <summary>
	/// Wraps one picture instance for data-contract serialization.
	/// </summary>
	[DataContract(Name = "GAMfacebookUserSDT.picture", Namespace = "jalnora.security")]
	public class SdtGAMfacebookUserSDT_picture_RESTInterface : GxGenericCollectionItem<SdtGAMfacebookUserSDT_picture>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMfacebookUserSDT_picture_RESTInterface() : base()
		{	
		}

		public SdtGAMfacebookUserSDT_picture_RESTInterface( SdtGAMfacebookUserSDT_picture psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="data", Order=0)] 
		public SdtGAMfacebookUserSDT_picture_data_RESTInterface gxTpr_Data 
		{
			// Each read builds a new wrapper around the same data object, which gxTpr_Data creates
			// if it is missing; the setter stores the object that the given wrapper holds.
			get {
				return new SdtGAMfacebookUserSDT_picture_data_RESTInterface(sdt.gxTpr_Data) ;
			}
			set {
				sdt.gxTpr_Data = value.sdt;
			}
		}

		public SdtGAMfacebookUserSDT_picture sdt
		{
			get { 
				return (SdtGAMfacebookUserSDT_picture)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// DataContractSerializer skips constructors, so an empty instance is created before
		/// members are assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null )
			{
				sdt = new SdtGAMfacebookUserSDT_picture() ;
			}
		}
	}
	#endregion
}
