/*
 * Holds an access token, a token type and an expiry count, and converts them to and from XML,
 * SOAP-style XML and JSON. ToXml and FromXml use XmlSerializer with the XmlElement names on the
 * gxTpr_ properties. readxml and writexml handle the elements by hand in a fixed order. A
 * DataContract wrapper exposes the same fields for REST, with expires_in carried as a string.
 */
using GeneXus.Application;
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Xml;
using System.ServiceModel;
using GeneXus.XML;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="GAMfacebookTokenSDT")]
	[XmlType(TypeName="GAMfacebookTokenSDT" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGAMfacebookTokenSDT : GxUserType
	{
		/// <summary>
		/// readOk, nOutParmCount and sTagName (declared at the end of the class) are scratch state
		/// for readxml. The three gxTv_ fields back the properties; both constructors empty the
		/// strings, and expires_in starts at zero.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtGAMfacebookTokenSDT_Expires_in;
		protected string gxTv_SdtGAMfacebookTokenSDT_Token_type;
		protected string gxTv_SdtGAMfacebookTokenSDT_Access_token;
		/// <summary>
		/// Initializes a new instance of the <see cref="SdtGAMfacebookTokenSDT"/> class.
		/// </summary>
		public SdtGAMfacebookTokenSDT( )
		{
			gxTv_SdtGAMfacebookTokenSDT_Access_token = "";
			gxTv_SdtGAMfacebookTokenSDT_Token_type = "";
		}

		/// <summary>
		/// Stores the context that readxml appends error text to. The parameterless constructor
		/// does not set it.
		/// </summary>
		public SdtGAMfacebookTokenSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Created empty on first call and never filled here, so JsonMap returns null for every
		/// name.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion

		/// <summary>
		/// Serializes to a memory stream with sNameSpace as the default namespace, then rewinds and
		/// reads the text back. includeHeader controls only the XML declaration.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace )
		{
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = !includeHeader });
			System.Xml.Serialization.XmlSerializerNamespaces space = new System.Xml.Serialization.XmlSerializerNamespaces();
			space.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, space);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			string xmlstr = sr.ReadToEnd();
			stream.Close();
			return xmlstr;
		}


		/// <summary>
		/// Blank input returns with no change. Otherwise the text is deserialized into a new
		/// instance, with DTDs prohibited and no resolver, under the fixed jalnora.security
		/// namespace, and its three values are copied onto this object.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
			{
				return;
			}
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader st = new System.IO.StringReader(s );
			XmlReader xmlReader = XmlReader.Create(st, new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
			SdtGAMfacebookTokenSDT obj= (SdtGAMfacebookTokenSDT)ser.Deserialize(xmlReader);
			xmlReader.Close();
			st.Close();
			SdtGAMfacebookTokenSDT sdt = this;
			sdt.gxTpr_Access_token = obj.gxTpr_Access_token;
			sdt.gxTpr_Token_type = obj.gxTpr_Token_type;
			sdt.gxTpr_Expires_in = obj.gxTpr_Expires_in;
			return;
		}

		/// <summary>
		/// Reads child elements until the end tag of the starting element. It returns 1 for an
		/// empty element, the reader's non-positive code when a read fails, or minus the pass count
		/// when a pass matches none of the three names. For example, an unknown first child gives
		/// -1 and appends its raw XML to context.sSOAPErrMsg.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short                   G236nSOAPErrCode = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				G236nSOAPErrCode = oReader.Read();
				nOutParmCount = 0;
				// Node type 1 is an element start, so a nested element that reuses the outer name
				// does not end the loop.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( G236nSOAPErrCode > 0 ) )
				{
					// The checks are sequential ifs, so access_token, token_type and expires_in
					// arriving in that order are all consumed in a single pass.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "access_token") )
					{
						gxTv_SdtGAMfacebookTokenSDT_Access_token = oReader.Value;
						if ( G236nSOAPErrCode > 0 )
						{
							readOk = 1;
						}
						G236nSOAPErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "token_type") )
					{
						gxTv_SdtGAMfacebookTokenSDT_Token_type = oReader.Value;
						if ( G236nSOAPErrCode > 0 )
						{
							readOk = 1;
						}
						G236nSOAPErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "expires_in") )
					{
						// Parsed by NumberUtil.Val with a dot separator, and the cast drops any
						// fraction.
						gxTv_SdtGAMfacebookTokenSDT_Expires_in = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( G236nSOAPErrCode > 0 )
						{
							readOk = 1;
						}
						G236nSOAPErrCode = oReader.Read();
					}
					// Counts passes, not elements, and feeds the negative status below, which also
					// ends the loop.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+ StringUtil.NewLine() ;
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML() ;
						G236nSOAPErrCode = (short)(nOutParmCount*-1);
					}
				}
			}
			return G236nSOAPErrCode ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter,
										string sName ,
										string sNameSpace
										)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes the children in the same order readxml checks them. A blank name or namespace
		/// falls back to the defaults. A namespace prefixed with the 10-character [*:nosend] marker
		/// omits the outer xmlns and has the marker stripped before the child checks.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
									string sName,
									string sNameSpace,
									bool sIncludeState)
		{

			if ( ((string.IsNullOrEmpty(StringUtil.RTrim( sName))) ) )
			{
				sName = "GAMfacebookTokenSDT";
			}
			if ( ((string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) ) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Strings are right-trimmed, so trailing spaces do not survive a round trip.
			oWriter.WriteElement("access_token", StringUtil.RTrim( gxTv_SdtGAMfacebookTokenSDT_Access_token));
			// Each child gets an explicit xmlns only when the effective namespace differs from
			// "jalnora.security".
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("token_type", StringUtil.RTrim( gxTv_SdtGAMfacebookTokenSDT_Token_type));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Formatted through Str with width 12 and no decimals, then trimmed, so 3600 is
			// written as 3600.
			oWriter.WriteElement("expires_in", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMfacebookTokenSDT_Expires_in), 12, 0)));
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

		/// <summary>
		/// Adds the three fields under their XML names, with raw values and no trimming.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("access_token", gxTv_SdtGAMfacebookTokenSDT_Access_token, false);

			AddObjectProperty("token_type", gxTv_SdtGAMfacebookTokenSDT_Token_type, false);

			AddObjectProperty("expires_in", gxTv_SdtGAMfacebookTokenSDT_Expires_in, false);
		}

		/// <summary>
		/// These XmlElement names drive ToXml and FromXml and must stay in step with the names
		/// hard-coded in readxml and writexml.
		/// </summary>
		[XmlElement(ElementName="access_token")]
		[SoapElement(ElementName="access_token")]
		public string gxTpr_Access_token
		{
			get {
				return gxTv_SdtGAMfacebookTokenSDT_Access_token ;
			}
			set {
				gxTv_SdtGAMfacebookTokenSDT_Access_token = value;
			}
		}

		[XmlElement(ElementName="token_type")]
		[SoapElement(ElementName="token_type")]
		public string gxTpr_Token_type
		{
			get {
				return gxTv_SdtGAMfacebookTokenSDT_Token_type ;
			}
			set {
				gxTv_SdtGAMfacebookTokenSDT_Token_type = value;
			}
		}

		[XmlElement(ElementName="expires_in")]
		[SoapElement(ElementName="expires_in")]
		public long gxTpr_Expires_in
		{
			get {
				return gxTv_SdtGAMfacebookTokenSDT_Expires_in ;
			}
			set {
				gxTv_SdtGAMfacebookTokenSDT_Expires_in = value;
			}
		}

		/// <summary>
		/// Empties the two strings and sTagName. expires_in keeps its current value.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGAMfacebookTokenSDT_Access_token = "";
			gxTv_SdtGAMfacebookTokenSDT_Token_type = "";
			sTagName = "";
			return  ;
		}


		protected string sTagName;
	}
	/// <summary>
	/// REST wrapper whose properties read and write the wrapped instance through sdt. token_type is
	/// right-trimmed on read, and access_token is returned as stored.
	/// </summary>
	[DataContract(Name="GAMfacebookTokenSDT", Namespace="jalnora.security")]
	public class SdtGAMfacebookTokenSDT_RESTInterface : GxGenericCollectionItem<SdtGAMfacebookTokenSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMfacebookTokenSDT_RESTInterface() : base()
		{
		}

		public SdtGAMfacebookTokenSDT_RESTInterface(SdtGAMfacebookTokenSDT psdt) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="access_token", Order=0)]		
		public  string gxTpr_Access_token
		{
			get { 
					return sdt.gxTpr_Access_token;

				}
			set { 
					 sdt.gxTpr_Access_token = value;
			}
		}

		[DataMember(Name="token_type", Order=1)]		
		public  string gxTpr_Token_type
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Token_type);

				}
			set { 
					 sdt.gxTpr_Token_type = value;
			}
		}

		[DataMember(Name="expires_in", Order=2)]		
		public  string gxTpr_Expires_in
		{
			get { 
					// Formats expires_in to width 12 and left-trims it. The setter parses the text
					// back through NumberUtil.Val.
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Expires_in), 12, 0));

				}
			set { 
					sdt.gxTpr_Expires_in = (long)(NumberUtil.Val( value, "."));
			}
		}


		#endregion

		/// <summary>
		/// Casts the base class's Sdt to this type. Every REST property goes through it.
		/// </summary>
		public SdtGAMfacebookTokenSDT sdt
		{
			get { 
				return (SdtGAMfacebookTokenSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so this creates the wrapped instance
		/// before the setters run. Without it, they would have no instance to write to.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMfacebookTokenSDT() ;
			}
		}
	}
}
