/*
 * Two serializable key types, one with four fields (CAConId, CAConLng, CAConVers, CAMtId) and one
 * with the first three, plus a data-contract wrapper for each that exposes the fields to a REST
 * layer. Each key type can be converted in three ways: whole-object XML through XmlSerializer
 * (ToXml/FromXml), element-by-element XML through the framework reader and writer
 * (readxml/writexml), and JSON through AddObjectProperty (ToJSON). The wrappers hold no values of
 * their own; every getter and setter reads or writes the inner key object. Along the way they turn
 * the long identifier into text and back, trim trailing blanks from strings and map a null version
 * to 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
    /// <summary>
    /// Key object whose XmlRoot and XmlType attributes make XmlSerializer read and write it as a
    /// CAConMdIdKeySDT element in the GXflow namespace.
    /// </summary>
    [XmlRoot(ElementName = "CAConMdIdKeySDT")]
    [XmlType(TypeName = "CAConMdIdKeySDT", Namespace = "GXflow")]
    [System.ServiceModel.XmlSerializerFormat]
    [Serializable]
    public class SdtCAConMdIdKeySDT : GxUserType
    {
        /// <summary>
        /// Shared by all instances and created empty on the first JsonMap call; nothing here adds
        /// entries, so every lookup returns null.
        /// </summary>
        private static Hashtable mapper;
		/// <summary>
		/// Set to 1 during a readxml pass only when a known child element was consumed while the
		/// reader was still healthy.
		/// </summary>
		protected short readOk;
		/// <summary>
		/// Counts readxml loop passes; on failure its negated value becomes the return code.
		/// </summary>
		protected short nOutParmCount;
		protected int gxTv_SdtCAConMdIdKeySDT_Caconvers;
		protected long gxTv_SdtCAConMdIdKeySDT_Caconid;
		protected string gxTv_SdtCAConMdIdKeySDT_Caconlng;
		protected string gxTv_SdtCAConMdIdKeySDT_Camtid;
		protected string sTagName;
		/// <summary>
		/// Leaves context unset and starts both strings as empty rather than null, so RTrim and
		/// serialization of a fresh object see "".
		/// </summary>
		public SdtCAConMdIdKeySDT()
		{
			gxTv_SdtCAConMdIdKeySDT_Caconlng = "";			
			gxTv_SdtCAConMdIdKeySDT_Camtid = "";			
		}

		/// <summary>
		/// Stores the context that readxml appends error text to; initialize then resets the
		/// strings and sTagName.
		/// </summary>
		public SdtCAConMdIdKeySDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Both the check and the creation run without a lock, so concurrent first calls may each
		/// build a table; the lookup result is the same null either way.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}		
		/// <summary>
		/// Serializes the whole object with XmlSerializer; the element name comes from XmlRoot,
		/// sNameSpace becomes the default namespace, and includeHeader decides whether an XML
		/// declaration is emitted.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string s;
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create((System.IO.Stream)stream, settings);
			serializer.Serialize(writer, this, ns);
			// Writing leaves the stream at its end, so it is rewound before the reader copies the
			// bytes back out as text.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader reader = new System.IO.StreamReader(stream);
			s = reader.ReadToEnd();
			stream.Close();
			return s;
		}
		/// <summary>
		/// An empty or all-blank string returns at once and leaves the fields as they were; a null
		/// string throws at Trim.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader stream = new System.IO.StringReader(s);
			// Deserializes into a temporary object and copies its four properties across, so this
			// instance keeps its own context.
			SdtCAConMdIdKeySDT tmp = (SdtCAConMdIdKeySDT)serializer.Deserialize(stream);
			stream.Close();
			this.gxTpr_Caconid = tmp.gxTpr_Caconid;
			this.gxTpr_Caconlng = tmp.gxTpr_Caconlng;
			this.gxTpr_Caconvers = tmp.gxTpr_Caconvers;
			this.gxTpr_Camtid = tmp.gxTpr_Camtid;
		}
		/// <summary>
		/// Walks the children of the current element and returns 1 on success, a value of 0 or less
		/// when a Read fails, or minus the pass count when an unknown element is met.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			// The opening tag's name marks where the loop stops: at a node with this name whose
			// NodeType is not 1.
			sTagName = oReader.Name;

			// When IsSimple is nonzero nothing is read and 1 is returned with the fields
			// unchanged.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// The four checks run in sequence within one pass, so after one field is read
					// and the reader advances, the next check can consume the following element in
					// the same pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAConId") )
					{
						// Val parses with "." as the decimal separator and the cast to long
						// truncates, so "12.7" stores 12.
						gxTv_SdtCAConMdIdKeySDT_Caconid = (long)(NumberUtil.Val( oReader.Value, "."));
						// readOk is raised only if the previous Read succeeded; the Read below
						// then moves past this element.
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAConLng") )
					{
						gxTv_SdtCAConMdIdKeySDT_Caconlng = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAConVers") )
					{
						gxTv_SdtCAConMdIdKeySDT_Caconvers = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAMtId") )
					{
						gxTv_SdtCAConMdIdKeySDT_Camtid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// No check matched, so the element is unknown: its raw XML is appended to the
					// shared error text. For example, an unknown element met on the third pass
					// returns -3 and ends the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Hand-writes the element. Blank sName and sNameSpace fall back to CAConMdIdKeySDT and
		/// GXflow.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "CAConMdIdKeySDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character prefix "[*:nosend]" suppresses the xmlns
			// attribute and is stripped, so "[*:nosend]GXflow" leaves "GXflow" for the checks
			// below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Str formats to width 10 with no decimals and Trim drops the padding, so 42 is
			// written as "42".
			oWriter.WriteElement("CAConId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAConMdIdKeySDT_Caconid), 10, 0)));
			// After each child, an xmlns="GXflow" attribute is added whenever the effective
			// namespace is not GXflow; with the default namespace none are added.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CAConLng", StringUtil.RTrim( gxTv_SdtCAConMdIdKeySDT_Caconlng));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Same formatting as CAConId but with width 6.
			oWriter.WriteElement("CAConVers", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAConMdIdKeySDT_Caconvers), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CAMtId", StringUtil.RTrim( gxTv_SdtCAConMdIdKeySDT_Camtid));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		/// <summary>
		/// Adds the fields in a fixed order, using the same names as the XML elements.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("CAConId", gxTv_SdtCAConMdIdKeySDT_Caconid, false);
			AddObjectProperty("CAConLng", gxTv_SdtCAConMdIdKeySDT_Caconlng, false);
			AddObjectProperty("CAConVers", gxTv_SdtCAConMdIdKeySDT_Caconvers, false);
			AddObjectProperty("CAMtId", gxTv_SdtCAConMdIdKeySDT_Camtid, false);
		return;
		}	
        /// <summary>
        /// Uses the same element name for the SOAP and XML serializers and passes the value
        /// straight to the backing field.
        /// </summary>
        [SoapElement(ElementName = "CAConId")]
		[XmlElement(ElementName = "CAConId")]
		public long gxTpr_Caconid
		{
			get { 
				return gxTv_SdtCAConMdIdKeySDT_Caconid; 
			}
			set { 
				gxTv_SdtCAConMdIdKeySDT_Caconid = value;
			}		
		}

        [SoapElement(ElementName = "CAConLng")]
		[XmlElement(ElementName = "CAConLng")]
		public string gxTpr_Caconlng
		{
			get { 
				return gxTv_SdtCAConMdIdKeySDT_Caconlng; 
			}
			set { 
				gxTv_SdtCAConMdIdKeySDT_Caconlng = value;
			}		
		}

        [SoapElement(ElementName = "CAConVers")]
		[XmlElement(ElementName = "CAConVers")]
		public int gxTpr_Caconvers
		{
			get { 
				return gxTv_SdtCAConMdIdKeySDT_Caconvers; 
			}
			set { 
				gxTv_SdtCAConMdIdKeySDT_Caconvers = value;
			}		
		}

        [SoapElement(ElementName = "CAMtId")]
		[XmlElement(ElementName = "CAMtId")]
		public string gxTpr_Camtid
		{
			get { 
				return gxTv_SdtCAConMdIdKeySDT_Camtid; 
			}
			set { 
				gxTv_SdtCAConMdIdKeySDT_Camtid = value;
			}		
		}
		/// <summary>
		/// Resets only the strings and the tag name; the numeric fields stay at their default of 0.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtCAConMdIdKeySDT_Caconlng = "";
			gxTv_SdtCAConMdIdKeySDT_Camtid = "";
			sTagName = "";
			return  ;
		}

	}
    /// <summary>
    /// Data-contract view of the key. Each member reads or writes the wrapped object, and Order
    /// fixes the member sequence in the serialized output.
    /// </summary>
    [DataContract(Name = @"CAConMdIdKeySDT", Namespace = "GXflow")]
    public class SdtCAConMdIdKeySDT_RESTInterface : GxGenericCollectionItem<SdtCAConMdIdKeySDT>, IRequiresSessionState
    {
        public SdtCAConMdIdKeySDT_RESTInterface() : base()
        {
        }


        public SdtCAConMdIdKeySDT_RESTInterface(SdtCAConMdIdKeySDT psdt) : base(psdt)
        {
        }


        [DataMember(Name = "CAConId", Order = 0)]
		public string gxTpr_Caconid
		{
			get { 
				// Exposed as text: LTrim removes Str's left padding, so 42 becomes "42". The
				// setter parses the text back with Val and truncates to long.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Caconid), 10, 0));
			}
			set { 
				sdt.gxTpr_Caconid = (long)(NumberUtil.Val( value, "."));
			}
		}

        [DataMember(Name = "CAConLng", Order = 1)]
		public string gxTpr_Caconlng
		{
			get { 
				// Trailing blanks are trimmed on output only; the setter stores the value
				// unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Caconlng);
			}
			set { 
				 sdt.gxTpr_Caconlng = (string)(value);
			}
		}

        /// <summary>
        /// The getter is never null, and a null from the client is stored as 0 through
        /// GetValueOrDefault.
        /// </summary>
        [DataMember(Name = "CAConVers", Order = 2)]
		public Nullable<int> gxTpr_Caconvers
		{
			get { 
				return sdt.gxTpr_Caconvers;
			}
			set { 
				sdt.gxTpr_Caconvers = value.GetValueOrDefault();
			}
		}

        [DataMember(Name = "CAMtId", Order = 3)]
		public string gxTpr_Camtid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Camtid);
			}
			set { 
				 sdt.gxTpr_Camtid = (string)(value);
			}
		}

        /// <summary>
        /// Typed access to the base class's Sdt holder; the cast assumes the base class holds an
        /// SdtCAConMdIdKeySDT.
        /// </summary>
        public SdtCAConMdIdKeySDT sdt
        {
            get
            {
                return (SdtCAConMdIdKeySDT)Sdt;
            }

            set
            {
                Sdt = value;
            }
        }

		/// <summary>
		/// The data-contract serializer builds this wrapper without running a constructor, so Sdt
		/// can be null; creating an empty key before the members are assigned keeps the setters
		/// from dereferencing null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCAConMdIdKeySDT() ;
			}
		}
	}
	/// <summary>
	/// Key object like the previous type but without CAMtId; XmlRoot and XmlType map it to a
	/// CAConIdKeySDT element in the GXflow namespace.
	/// </summary>
	[XmlRoot(ElementName = "CAConIdKeySDT")]
	[XmlType(TypeName = "CAConIdKeySDT", Namespace = "GXflow")]
    [System.ServiceModel.XmlSerializerFormat]
    [Serializable]
    public class SdtCAConIdKeySDT : GxUserType
    {
        /// <summary>
        /// Created empty on the first JsonMap call; with no entries ever added, every lookup
        /// returns null.
        /// </summary>
        private static Hashtable mapper;
		/// <summary>
		/// Raised only when a known child was consumed during the current readxml pass.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtCAConIdKeySDT_Caconvers;
		protected long gxTv_SdtCAConIdKeySDT_Caconid;
		protected string gxTv_SdtCAConIdKeySDT_Caconlng;
		protected string sTagName;
		/// <summary>
		/// Starts CAConLng as empty rather than null and leaves context unset.
		/// </summary>
		public SdtCAConIdKeySDT()
		{
			gxTv_SdtCAConIdKeySDT_Caconlng = "";			
		}

		public SdtCAConIdKeySDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}		
		/// <summary>
		/// Same XmlSerializer path as the four-field type, with the element name taken from
		/// XmlRoot.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string s;
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create((System.IO.Stream)stream, settings);
			serializer.Serialize(writer, this, ns);
			// Rewinds the stream, which writing left at its end, so the whole output is read back.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader reader = new System.IO.StreamReader(stream);
			s = reader.ReadToEnd();
			stream.Close();
			return s;
		}
		/// <summary>
		/// A blank string leaves the fields untouched. Otherwise the three properties are copied
		/// from a temporary deserialized object, which keeps this instance's context.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader stream = new System.IO.StringReader(s);
			SdtCAConIdKeySDT tmp = (SdtCAConIdKeySDT)serializer.Deserialize(stream);
			stream.Close();
			this.gxTpr_Caconid = tmp.gxTpr_Caconid;
			this.gxTpr_Caconlng = tmp.gxTpr_Caconlng;
			this.gxTpr_Caconvers = tmp.gxTpr_Caconvers;
		}
		/// <summary>
		/// Same element walk as the four-field type, with three recognised children; an unknown
		/// element makes it return minus the pass count.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;

			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAConId") )
					{
						// A fractional value such as "7.9" is truncated to 7 by the cast to long.
						gxTv_SdtCAConIdKeySDT_Caconid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAConLng") )
					{
						gxTv_SdtCAConIdKeySDT_Caconlng = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAConVers") )
					{
						gxTv_SdtCAConIdKeySDT_Caconvers = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// Unmatched element: the raw XML is appended to the context's error text and
					// the loop stops.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Defaults to the element name CAConIdKeySDT and the GXflow namespace when they are blank;
		/// the "[*:nosend]" prefix works as in the four-field type.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "CAConIdKeySDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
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
			// Written in a fixed order (CAConId, CAConLng, CAConVers), each followed by an
			// xmlns="GXflow" attribute only when the effective namespace differs from GXflow.
			oWriter.WriteElement("CAConId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAConIdKeySDT_Caconid), 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CAConLng", StringUtil.RTrim( gxTv_SdtCAConIdKeySDT_Caconlng));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CAConVers", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAConIdKeySDT_Caconvers), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		/// <summary>
		/// Emits the three fields under their XML element names.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("CAConId", gxTv_SdtCAConIdKeySDT_Caconid, false);
			AddObjectProperty("CAConLng", gxTv_SdtCAConIdKeySDT_Caconlng, false);
			AddObjectProperty("CAConVers", gxTv_SdtCAConIdKeySDT_Caconvers, false);
		return;
		}	
        [SoapElement(ElementName = "CAConId")]
		[XmlElement(ElementName = "CAConId")]
		public long gxTpr_Caconid
		{
			get { 
				return gxTv_SdtCAConIdKeySDT_Caconid; 
			}
			set { 
				gxTv_SdtCAConIdKeySDT_Caconid = value;
			}		
		}

        [SoapElement(ElementName = "CAConLng")]
		[XmlElement(ElementName = "CAConLng")]
		public string gxTpr_Caconlng
		{
			get { 
				return gxTv_SdtCAConIdKeySDT_Caconlng; 
			}
			set { 
				gxTv_SdtCAConIdKeySDT_Caconlng = value;
			}		
		}

        [SoapElement(ElementName = "CAConVers")]
		[XmlElement(ElementName = "CAConVers")]
		public int gxTpr_Caconvers
		{
			get { 
				return gxTv_SdtCAConIdKeySDT_Caconvers; 
			}
			set { 
				gxTv_SdtCAConIdKeySDT_Caconvers = value;
			}		
		}
		/// <summary>
		/// Clears the string and the tag name; CAConId and CAConVers keep their default of 0.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtCAConIdKeySDT_Caconlng = "";
			sTagName = "";
			return  ;
		}

	}
	/// <summary>
	/// Data-contract wrapper for the three-field key, with its members ordered 0 to 2.
	/// </summary>
	[DataContract(Name = @"CAConIdKeySDT", Namespace = "GXflow")]
    public class SdtCAConIdKeySDT_RESTInterface : GxGenericCollectionItem<SdtCAConIdKeySDT>, IRequiresSessionState
    {
        public SdtCAConIdKeySDT_RESTInterface() : base()
        {
        }


        public SdtCAConIdKeySDT_RESTInterface(SdtCAConIdKeySDT psdt) : base(psdt)
        {
        }


        [DataMember(Name = "CAConId", Order = 0)]
		public string gxTpr_Caconid
		{
			get { 
				// Returns the identifier as left-trimmed text, so 1005 becomes "1005"; the setter
				// parses with Val and truncates to long.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Caconid), 10, 0));
			}
			set { 
				sdt.gxTpr_Caconid = (long)(NumberUtil.Val( value, "."));
			}
		}

        [DataMember(Name = "CAConLng", Order = 1)]
		public string gxTpr_Caconlng
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Caconlng);
			}
			set { 
				 sdt.gxTpr_Caconlng = (string)(value);
			}
		}

        /// <summary>
        /// A null version from a client is stored as 0; the getter always returns a value.
        /// </summary>
        [DataMember(Name = "CAConVers", Order = 2)]
		public Nullable<int> gxTpr_Caconvers
		{
			get { 
				return sdt.gxTpr_Caconvers;
			}
			set { 
				sdt.gxTpr_Caconvers = value.GetValueOrDefault();
			}
		}

        public SdtCAConIdKeySDT sdt
        {
            get
            {
                return (SdtCAConIdKeySDT)Sdt;
            }

            set
            {
                Sdt = value;
            }
        }

		/// <summary>
		/// Creates an empty key before deserialization assigns members, because no constructor runs
		/// for this wrapper.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCAConIdKeySDT() ;
			}
		}
	}	
}
