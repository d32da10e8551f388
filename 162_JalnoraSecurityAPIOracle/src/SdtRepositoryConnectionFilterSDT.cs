/*
 * Holds a repository-connection filter (connection name, connection type, user name, start, limit)
 * and converts it to and from JSON, XML and REST forms. ToJSON registers the five values as object
 * properties. ToXml and FromXml go through the .NET XmlSerializer, which follows the XmlElement
 * attributes on the gxTpr properties. readxml and writexml walk GeneXus XML readers and writers
 * one element at a time, and readxml reports failures through context.sSOAPErrMsg. The REST
 * wrapper class exposes the same five values through a DataContract, right-trimming strings and
 * turning null numbers into zero.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using System.ServiceModel;
namespace Jalnora.Security.API
{
	/// <summary>
	/// SdtRepositoryConnectionFilterSDT
	/// </summary>
	[XmlRoot(ElementName="RepositoryConnectionFilterSDT")]
	[XmlType(TypeName="RepositoryConnectionFilterSDT" , Namespace="jalnora.security")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRepositoryConnectionFilterSDT : GxUserType
	{
		/// <summary>
		/// Start and Limit default to 0. Unlike initialize, this constructor leaves ConnectionType
		/// empty rather than "LAN" and does not set sTagName or context.
		/// </summary>
		public SdtRepositoryConnectionFilterSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtRepositoryConnectionFilterSDT_Connectionname = "";
			gxTv_SdtRepositoryConnectionFilterSDT_Connectiontype = "";
			gxTv_SdtRepositoryConnectionFilterSDT_Username = "";
		}

		/// <summary>
		/// initialize gives ConnectionType its "LAN" default, so instances built through this
		/// constructor start with a non-empty type.
		/// </summary>
		public SdtRepositoryConnectionFilterSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The static table is created on first use but never filled in this class, so the
		/// Hashtable indexer returns null for every key.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}

		/// <summary>
		/// The includeState flag passed here is not read by the overload below.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ConnectionName", gxTv_SdtRepositoryConnectionFilterSDT_Connectionname, false);
			AddObjectProperty("ConnectionType", gxTv_SdtRepositoryConnectionFilterSDT_Connectiontype, false);
			AddObjectProperty("UserName", gxTv_SdtRepositoryConnectionFilterSDT_Username, false);
			AddObjectProperty("Start", gxTv_SdtRepositoryConnectionFilterSDT_Start, false);
			AddObjectProperty("Limit", gxTv_SdtRepositoryConnectionFilterSDT_Limit, false);
			return;
		}
		#endregion

		#region Xml Serializers

		/// <summary>
		/// The name and includeState arguments are ignored. includeHeader only controls whether the
		/// XML declaration is written, and the namespace is bound to the empty prefix so the
		/// elements come out unprefixed.
		/// </summary>
		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLSerialized;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings st = new XmlWriterSettings();
			st.OmitXmlDeclaration = !includeHeader;
			XmlWriter w = XmlWriter.Create(stream,st);

			var ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);

			ser.Serialize(w, this, ns);
			// Serializing leaves the stream positioned at its end, so it is rewound before being
			// read back as text.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			sXMLSerialized = sr.ReadToEnd();
			stream.Close();
			return sXMLSerialized;
		}

		/// <summary>
		/// The XML is deserialized into a fresh instance built by the parameterless constructor,
		/// and the five values are then copied into this, so this keeps its own context. Elements
		/// missing from the XML therefore overwrite current values with "" or 0. For example, input
		/// holding only ConnectionName "A" leaves ConnectionType as "", not "LAN".
		/// </summary>
		public override void FromXml(String s, string name)
		{
			// Blank or whitespace-only input returns early and leaves the object unchanged.
			if (s.Trim().Length == 0) return; //For null CData

			SdtRepositoryConnectionFilterSDT deserialized = this;

			// Deserialization always expects the "jalnora.security" namespace, whatever namespace
			// ToXml was given.
			XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader reader = new StringReader(s);
			deserialized = (SdtRepositoryConnectionFilterSDT)ser.Deserialize(reader);
			reader.Close();
			SdtRepositoryConnectionFilterSDT sdt = this;
			sdt.gxTpr_Connectionname = deserialized.gxTpr_Connectionname;
			sdt.gxTpr_Connectiontype = deserialized.gxTpr_Connectiontype;
			sdt.gxTpr_Username = deserialized.gxTpr_Username;
			sdt.gxTpr_Start = deserialized.gxTpr_Start;
			sdt.gxTpr_Limit = deserialized.gxTpr_Limit;
		}
		#endregion
		#region Xml Deserializers

		/// <summary>
		/// Returns 1 without reading anything when the element is simple. Otherwise it reads
		/// forward until it reaches the end tag with the same name as the opening tag. In each pass
		/// all five names are tested in turn, and each match advances the reader, so consecutive
		/// known elements can be consumed in a single pass.
		/// </summary>
		public override Int16 readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		{
			Int16 GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && GXSoapError > 0 )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "ConnectionName") )
					{
						gxTv_SdtRepositoryConnectionFilterSDT_Connectionname = oReader.Value;
						if ( GXSoapError > 0 ) { readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ConnectionType") )
					{
						gxTv_SdtRepositoryConnectionFilterSDT_Connectiontype = oReader.Value;
						if ( GXSoapError > 0 ) { readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserName") )
					{
						gxTv_SdtRepositoryConnectionFilterSDT_Username = oReader.Value;
						if ( GXSoapError > 0 ) { readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Start") )
					{
						// The text is parsed with "." as the decimal separator, and the cast to
						// int drops any fractional part.
						gxTv_SdtRepositoryConnectionFilterSDT_Start = (int)(NumberUtil.Val(oReader.Value, "."));
						if ( GXSoapError > 0 ) { readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Limit") )
					{
						gxTv_SdtRepositoryConnectionFilterSDT_Limit = (int)(NumberUtil.Val(oReader.Value, "."));
						if ( GXSoapError > 0 ) { readOk = 1; }
						GXSoapError = oReader.Read();
					}
					// This counts loop passes, not fields. A pass that matches nothing turns the
					// count negative: a failure on the third pass returns -3, which also ends the
					// loop.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						// The error text records the enclosing tag name and the raw XML of the
						// node that could not be matched.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (Int16)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError ;
		}

		#endregion

		#region Xml Serializer

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A blank name or namespace falls back to "RepositoryConnectionFilterSDT" or
		/// "jalnora.security".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "RepositoryConnectionFilterSDT";
			}

			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);

			// A namespace that begins with the 10-character "[*:nosend]" marker suppresses the
			// xmlns attribute on the element, and the marker is stripped for the comparisons
			// below. For example, "[*:nosend]other" writes no xmlns on the element but does write
			// "jalnora.security" on each child, while "[*:nosend]jalnora.security" writes none at
			// all.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Strings are right-trimmed before they are written.
			oWriter.WriteElement("ConnectionName", StringUtil.RTrim( gxTv_SdtRepositoryConnectionFilterSDT_Connectionname));
			// After each child element is written, an xmlns attribute is added whenever the
			// effective namespace differs from "jalnora.security", so the children stay in that
			// namespace under a foreign parent.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ConnectionType", StringUtil.RTrim( gxTv_SdtRepositoryConnectionFilterSDT_Connectiontype));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserName", StringUtil.RTrim( gxTv_SdtRepositoryConnectionFilterSDT_Username));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The number is formatted with no decimals and its padding trimmed, so 25 is written
			// as "25".
			oWriter.WriteElement("Start", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositoryConnectionFilterSDT_Start), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Limit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositoryConnectionFilterSDT_Limit), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}
		#endregion

		#region Properties

		/// <summary>
		/// These element names are the ones XmlSerializer uses in ToXml and FromXml, so renaming
		/// them changes the XML those methods produce and accept.
		/// </summary>
		[SoapElement(ElementName="ConnectionName")]
		[XmlElement(ElementName="ConnectionName")]
		public string gxTpr_Connectionname
		{
			get { 
				return gxTv_SdtRepositoryConnectionFilterSDT_Connectionname; 
			}
			set { 
				gxTv_SdtRepositoryConnectionFilterSDT_Connectionname = value;
			}
		}

		[SoapElement(ElementName="ConnectionType")]
		[XmlElement(ElementName="ConnectionType")]
		public string gxTpr_Connectiontype
		{
			get { 
				return gxTv_SdtRepositoryConnectionFilterSDT_Connectiontype; 
			}
			set { 
				gxTv_SdtRepositoryConnectionFilterSDT_Connectiontype = value;
			}
		}

		[SoapElement(ElementName="UserName")]
		[XmlElement(ElementName="UserName")]
		public string gxTpr_Username
		{
			get { 
				return gxTv_SdtRepositoryConnectionFilterSDT_Username; 
			}
			set { 
				gxTv_SdtRepositoryConnectionFilterSDT_Username = value;
			}
		}

		[SoapElement(ElementName="Start")]
		[XmlElement(ElementName="Start")]
		public int gxTpr_Start
		{
			get { 
				return gxTv_SdtRepositoryConnectionFilterSDT_Start; 
			}
			set { 
				gxTv_SdtRepositoryConnectionFilterSDT_Start = value;
			}
		}

		[SoapElement(ElementName="Limit")]
		[XmlElement(ElementName="Limit")]
		public int gxTpr_Limit
		{
			get { 
				return gxTv_SdtRepositoryConnectionFilterSDT_Limit; 
			}
			set { 
				gxTv_SdtRepositoryConnectionFilterSDT_Limit = value;
			}
		}
		#endregion
		#region Initialization

		/// <summary>
		/// Start and Limit are not reset here and keep whatever values they already hold.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtRepositoryConnectionFilterSDT_Connectionname = "";
			gxTv_SdtRepositoryConnectionFilterSDT_Connectiontype = "LAN";
			gxTv_SdtRepositoryConnectionFilterSDT_Username = "";
			sTagName = "";
		}
		#endregion

		#region Declaration

		/// <summary>
		/// readOk is a per-pass flag in readxml, nOutParmCount counts its passes, and sTagName
		/// holds the name of the element being read.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtRepositoryConnectionFilterSDT_Start;
		protected int gxTv_SdtRepositoryConnectionFilterSDT_Limit;
		protected string gxTv_SdtRepositoryConnectionFilterSDT_Connectionname;
		protected string gxTv_SdtRepositoryConnectionFilterSDT_Connectiontype;
		protected string gxTv_SdtRepositoryConnectionFilterSDT_Username;
		protected string sTagName;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Wraps an instance of the filter type for DataContract serialization. The properties read and
	/// write the wrapped instance directly, so changes show up on it immediately.
	/// </summary>
	[DataContract(Name=@"RepositoryConnectionFilterSDT", Namespace="jalnora.security")]
	public class SdtRepositoryConnectionFilterSDT_RESTInterface : GxGenericCollectionItem<SdtRepositoryConnectionFilterSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRepositoryConnectionFilterSDT_RESTInterface() : base()
		{
		}

		public SdtRepositoryConnectionFilterSDT_RESTInterface( SdtRepositoryConnectionFilterSDT psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// The getter right-trims the stored value, while the setter stores incoming text
		/// untouched.
		/// </summary>
		[DataMember(Name="ConnectionName", Order=0)]
		public  String gxTpr_Connectionname
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Connectionname);
			}
			set { 
				sdt.gxTpr_Connectionname = value;
			}
		}

		[DataMember(Name="ConnectionType", Order=1)]
		public  String gxTpr_Connectiontype
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Connectiontype);
			}
			set { 
				sdt.gxTpr_Connectiontype = value;
			}
		}

		[DataMember(Name="UserName", Order=2)]
		public  String gxTpr_Username
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Username);
			}
			set { 
				sdt.gxTpr_Username = value;
			}
		}

		/// <summary>
		/// Nullable lets a null or absent value arrive, which GetValueOrDefault stores as 0. The
		/// getter never returns null.
		/// </summary>
		[DataMember(Name="Start", Order=3)]
		public Nullable<int> gxTpr_Start
		{
			get { 
				return sdt.gxTpr_Start;
			}
			set { 
				sdt.gxTpr_Start = value.GetValueOrDefault();
			}
		}

		[DataMember(Name="Limit", Order=4)]
		public Nullable<int> gxTpr_Limit
		{
			get { 
				return sdt.gxTpr_Limit;
			}
			set { 
				sdt.gxTpr_Limit = value.GetValueOrDefault();
			}
		}
		#endregion

		#region Rest Initialization Methods

		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the wrapped
		/// instance before any property setter runs. Because it uses the parameterless constructor,
		/// a REST payload without ConnectionType ends with "" rather than "LAN".
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if(sdt==null){
				sdt = new SdtRepositoryConnectionFilterSDT();
			}
		}
		#endregion
		#region Uscheme compatible

		/// <summary>
		/// Casts the base class's Sdt to the concrete type that the REST properties use.
		/// </summary>
		public SdtRepositoryConnectionFilterSDT sdt
		{
			get { 
				return (SdtRepositoryConnectionFilterSDT) Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		#endregion
	}
	#endregion
}
