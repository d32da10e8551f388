/*
 * Holds one security-policy property record (id, token and value strings) with its state fields,
 * and converts it to and from XML and JSON for the GeneXus runtime. Mode, Modified, Initialized
 * and the three _Z strings are state, which each serializer emits only when state is requested.
 * The setters for the data, Initialized and _Z properties set Modified to 1, while readxml and
 * initialize write the backing fields directly and leave Modified alone. ToXml and FromXml go
 * through the .NET XmlSerializer and the attributes on the gxTpr_ properties, whereas readxml and
 * writexml walk elements by hand through GXXMLReader and GXXMLWriter.
 */
#pragma warning disable 0105
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Reflection;
#pragma warning restore 0105
namespace Jalnora.Security.API
{
	/// <summary>
	/// These names give the root element and namespace that ToXml and FromXml use, and writexml
	/// falls back to the same element name when none is passed.
	/// </summary>
	[XmlRoot(ElementName="SecurityPolicy.Property")]
	[XmlType(TypeName="SecurityPolicy.Property" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat()]
	
	public class SdtSecurityPolicy_Property : GxSilentTrnSdt , IGxSilentTrnGridItem
	{
		/// <summary>
		/// Static, so one table is shared by every instance; it is created empty on the first
		/// JsonMap call and nothing in this class adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Used by serializers: every string field starts as "" rather than null, the shorts start
		/// at 0, but context is left unset and sTagName stays null until readxml runs.
		/// </summary>
		public SdtSecurityPolicy_Property( )
		{
			/* Constructor for serialization */
			gxTv_SdtSecurityPolicy_Property_Secpolpropid = "";
			gxTv_SdtSecurityPolicy_Property_Secpolproptoken = "";
			gxTv_SdtSecurityPolicy_Property_Secpolpropvalue = "";
			gxTv_SdtSecurityPolicy_Property_Mode = "";
			gxTv_SdtSecurityPolicy_Property_Secpolpropid_Z = "";
			gxTv_SdtSecurityPolicy_Property_Secpolproptoken_Z = "";
			gxTv_SdtSecurityPolicy_Property_Secpolpropvalue_Z = "";
		}

		/// <summary>
		/// Records the calling assembly first; initialize then sets the string fields and sTagName
		/// to "".
		/// </summary>
		public SdtSecurityPolicy_Property(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();	
			
			initialize();
		}
		/// <summary>
		/// A key missing from a Hashtable yields null, so while the shared table stays empty every
		/// name maps to null.
		/// </summary>
		public override String JsonMap( String value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)(mapper[value]) ;
		}

		/// <summary>
		/// Builds a new metadata object on each call; the primary key is the id plus token pair,
		/// and the single foreign key entry lists RepId and SecPolId with an empty map.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Property");
			metadata.Set("BT", "SecurityPolicyProp");
			metadata.Set("PK", "[ \"SecPolPropId\",\"SecPolPropToken\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"SecPolId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLValues;  StringWriter StringWriter; XmlWriterSettings oSettings; XmlWriter writer;
			XmlSerializer oSerializer;  XmlSerializerNamespaces ns; StreamReader oReader; MemoryStream stringStream;
			// Without state, the six state members are marked XmlIgnore through the overrides, so
			// only the three data elements appear; with state the attribute-driven layout is used
			// unchanged.
			if ( ! includeState  )
			{
				XmlAttributeOverrides overrides =  new XmlAttributeOverrides() ; XmlAttributes  attrs  =  new XmlAttributes()  ;
				attrs.XmlIgnore = true ;
				overrides.Add(this.GetType(), "gxTpr_Mode", attrs);
				overrides.Add(this.GetType(), "gxTpr_Modified", attrs);
				overrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
				overrides.Add(this.GetType(), "gxTpr_Secpolpropid_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Secpolproptoken_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Secpolpropvalue_Z", attrs);
				oSerializer = new XmlSerializer(this.GetType(), overrides, new Type[] {}, null, sNameSpace);
			}
			else
			{
				oSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			}
			stringStream = new MemoryStream() ;
			oSettings = new XmlWriterSettings();
			// When includeHeader is false, the output has no leading <?xml ...?> declaration.
			oSettings.OmitXmlDeclaration = !includeHeader ;
			writer = XmlWriter.Create(stringStream, oSettings);
			ns = new XmlSerializerNamespaces() ;
			// Mapping the empty prefix to sNameSpace makes it the default namespace, so elements
			// are written without a prefix.
			ns.Add(string.Empty, sNameSpace);
			oSerializer.Serialize(writer, this, ns);
			// Serializing leaves the stream positioned at its end; rewinding to 0 lets ReadToEnd
			// return the whole document.
			stringStream.Seek(0, SeekOrigin.Begin) ;
			oReader = new StreamReader(stringStream) ;
			sXMLValues = oReader.ReadToEnd() ;
			stringStream.Close() ;
			return sXMLValues;
		}

		/// <summary>
		/// The name argument is not used. Empty or whitespace-only input returns with the current
		/// values kept, and a null string throws on Trim.
		/// </summary>
		public override void FromXml( string s ,  string name)
		{
			if ( s.Trim().Length == 0 )
				return;
			XmlSerializer oDes;
			SdtSecurityPolicy_Property oSdt;
			// The namespace is fixed to "jalnora.security" whatever name is passed in.
			oDes =  new XmlSerializer( this.GetType(),  "jalnora.security" );
			StringReader oReader;
			oReader= new StringReader(s) ;

			oSdt = (SdtSecurityPolicy_Property) (oDes.Deserialize(oReader));
			oReader.Close() ;
			// The copy goes through the property setters, so order matters: Modified is taken from
			// the input, but the Initialized and _Z assignments after it set it back to 1, so any
			// non-empty FromXml ends with Modified equal to 1.
			this.gxTpr_Secpolpropid = oSdt.gxTpr_Secpolpropid;
			this.gxTpr_Secpolproptoken = oSdt.gxTpr_Secpolproptoken;
			this.gxTpr_Secpolpropvalue = oSdt.gxTpr_Secpolpropvalue;
			this.gxTpr_Mode = oSdt.gxTpr_Mode;
			this.gxTpr_Modified = oSdt.gxTpr_Modified;
			this.gxTpr_Initialized = oSdt.gxTpr_Initialized;
			this.gxTpr_Secpolpropid_Z = oSdt.gxTpr_Secpolpropid_Z;
			this.gxTpr_Secpolproptoken_Z = oSdt.gxTpr_Secpolproptoken_Z;
			this.gxTpr_Secpolpropvalue_Z = oSdt.gxTpr_Secpolpropvalue_Z;
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			// The start tag's name is kept so the loop below can stop at the matching end tag.
			sTagName = oReader.Name;
			// When IsSimple is nonzero nothing is read and the method returns 1.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Runs until the reader is on a node named like the start tag whose type is not 1,
				// or until a read result or an unmatched element makes GXSoapError zero or
				// negative.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// These are separate ifs, not else-ifs: after one element matches and Read
					// advances, the next check sees the new node, so several consecutive elements
					// in this order can be consumed in one pass.
					if ( StringUtil.StrCmp2( oReader.LocalName, "SecPolPropId") )
					{
						gxTv_SdtSecurityPolicy_Property_Secpolpropid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "SecPolPropToken") )
					{
						gxTv_SdtSecurityPolicy_Property_Secpolproptoken = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "SecPolPropValue") )
					{
						gxTv_SdtSecurityPolicy_Property_Secpolpropvalue = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
					{
						gxTv_SdtSecurityPolicy_Property_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Modified") )
					{
						// The text is parsed as a number with "." as the decimal point and cast to
						// short; a value outside the short range makes the decimal-to-short cast
						// throw.
						gxTv_SdtSecurityPolicy_Property_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
					{
						gxTv_SdtSecurityPolicy_Property_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "SecPolPropId_Z") )
					{
						gxTv_SdtSecurityPolicy_Property_Secpolpropid_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "SecPolPropToken_Z") )
					{
						gxTv_SdtSecurityPolicy_Property_Secpolproptoken_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "SecPolPropValue_Z") )
					{
						gxTv_SdtSecurityPolicy_Property_Secpolpropvalue_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts passes of the loop, and the count becomes the magnitude of the error
					// code below.
					nOutParmCount = (short)(nOutParmCount + 1);
					// When no element name matched in this pass, the tag and the raw XML are
					// appended to the context's SOAP error text and GXSoapError becomes minus the
					// pass count, which ends the loop; an unknown element on the third pass
					// returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)((-1*nOutParmCount));
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// This overload always writes the state elements as well.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A null, empty or blank name falls back to the type's XML element name.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "SecurityPolicy.Property";
			}
			oWriter.WriteStartElement(sName);
			// Only the first 10 characters are compared with the marker; without it, the namespace
			// is written as an xmlns attribute on the outer element.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// For "[*:nosend]jalnora.security" the length is 27, so the right 17 characters
				// "jalnora.security" remain.
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// String values are RTrim'd, so trailing spaces are dropped: "ab  " is written as
			// "ab", while leading spaces are kept.
			oWriter.WriteElement("SecPolPropId", StringUtil.RTrim( gxTv_SdtSecurityPolicy_Property_Secpolpropid));
			// Each child element carries its own xmlns only when the outer namespace differs, so
			// children always resolve to "jalnora.security".
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("SecPolPropToken", StringUtil.RTrim( gxTv_SdtSecurityPolicy_Property_Secpolproptoken));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("SecPolPropValue", StringUtil.RTrim( gxTv_SdtSecurityPolicy_Property_Secpolpropvalue));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Mode, Modified, Initialized and the _Z values are written only when sIncludeState is
			// true, matching what ToXml ignores without state.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtSecurityPolicy_Property_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The short is formatted with width 4 and no decimals and then trimmed, so a value
				// of 1 is written as "1".
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtSecurityPolicy_Property_Modified), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtSecurityPolicy_Property_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("SecPolPropId_Z", StringUtil.RTrim( gxTv_SdtSecurityPolicy_Property_Secpolpropid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("SecPolPropToken_Z", StringUtil.RTrim( gxTv_SdtSecurityPolicy_Property_Secpolproptoken_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("SecPolPropValue_Z", StringUtil.RTrim( gxTv_SdtSecurityPolicy_Property_Secpolpropvalue_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			// Closes the element opened with sName, after either the three data children or all
			// nine.
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// The parameterless form includes the state properties.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// Uses the inherited AddObjectProperty with the same property names as the XML elements;
		/// state properties are added only when includeState is true.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("SecPolPropId", gxTv_SdtSecurityPolicy_Property_Secpolpropid, false);

			AddObjectProperty("SecPolPropToken", gxTv_SdtSecurityPolicy_Property_Secpolproptoken, false);

			AddObjectProperty("SecPolPropValue", gxTv_SdtSecurityPolicy_Property_Secpolpropvalue, false);
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtSecurityPolicy_Property_Mode, false);


				AddObjectProperty("Modified", gxTv_SdtSecurityPolicy_Property_Modified, false);


				AddObjectProperty("Initialized", gxTv_SdtSecurityPolicy_Property_Initialized, false);


				AddObjectProperty("SecPolPropId_Z", gxTv_SdtSecurityPolicy_Property_Secpolpropid_Z, false);


				AddObjectProperty("SecPolPropToken_Z", gxTv_SdtSecurityPolicy_Property_Secpolproptoken_Z, false);


				AddObjectProperty("SecPolPropValue_Z", gxTv_SdtSecurityPolicy_Property_Secpolpropvalue_Z, false);
			}
			return;
		}
		#region Properties

		[ SoapElement( ElementName = "SecPolPropId" ) ]
		[  XmlElement( ElementName = "SecPolPropId"   )]
		public  string gxTpr_Secpolpropid
		{
			get {
				return gxTv_SdtSecurityPolicy_Property_Secpolpropid ;
			}
			// Any assignment, even of the current value, sets Modified to 1.
			set {
				gxTv_SdtSecurityPolicy_Property_Secpolpropid = (string)(value);
				gxTv_SdtSecurityPolicy_Property_Modified = 1;
			}
		}


		[ SoapElement( ElementName = "SecPolPropToken" ) ]
		[  XmlElement( ElementName = "SecPolPropToken"   )]
		public  string gxTpr_Secpolproptoken
		{
			get {
				return gxTv_SdtSecurityPolicy_Property_Secpolproptoken ;
			}
			set {
				gxTv_SdtSecurityPolicy_Property_Secpolproptoken = (string)(value);
				gxTv_SdtSecurityPolicy_Property_Modified = 1;
			}
		}


		[ SoapElement( ElementName = "SecPolPropValue" ) ]
		[  XmlElement( ElementName = "SecPolPropValue"   )]
		public  string gxTpr_Secpolpropvalue
		{
			get {
				return gxTv_SdtSecurityPolicy_Property_Secpolpropvalue ;
			}
			set {
				gxTv_SdtSecurityPolicy_Property_Secpolpropvalue = (string)(value);
				gxTv_SdtSecurityPolicy_Property_Modified = 1;
			}
		}

		[ SoapElement( ElementName = "Mode" ) ]
		[  XmlElement( ElementName = "Mode"   )]
		public  string gxTpr_Mode
		{
			get {
				return gxTv_SdtSecurityPolicy_Property_Mode ;
			}
			// Unlike the data setters, assigning Mode leaves Modified unchanged.
			set {
				gxTv_SdtSecurityPolicy_Property_Mode = (string)(value);
			}
		}
		/// <summary>
		/// Resets Mode to "" without marking the object modified; the IsNull companion below always
		/// returns false, so Mode never reports null.
		/// </summary>
		public void gxTv_SdtSecurityPolicy_Property_Mode_SetNull()
		{
			gxTv_SdtSecurityPolicy_Property_Mode = "";
			return  ;
		}

		public bool gxTv_SdtSecurityPolicy_Property_Mode_IsNull()
		{
			return false ;
		}

		[ SoapElement( ElementName = "Modified" ) ]
		[  XmlElement( ElementName = "Modified"   )]
		public  short gxTpr_Modified
		{
			get {
				return gxTv_SdtSecurityPolicy_Property_Modified ;
			}
			// Stores the value directly, so callers can clear the flag back to 0, which none of
			// the data setters do.
			set {
				gxTv_SdtSecurityPolicy_Property_Modified = (short)(value);
			}
		}
		/// <summary>
		/// Resets the flag to 0; its IsNull companion always returns false.
		/// </summary>
		public void gxTv_SdtSecurityPolicy_Property_Modified_SetNull()
		{
			gxTv_SdtSecurityPolicy_Property_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtSecurityPolicy_Property_Modified_IsNull()
		{
			return false ;
		}

		[ SoapElement( ElementName = "Initialized" ) ]
		[  XmlElement( ElementName = "Initialized"   )]
		public  short gxTpr_Initialized
		{
			get {
				return gxTv_SdtSecurityPolicy_Property_Initialized ;
			}
			// Assigning Initialized also sets Modified to 1.
			set {
				gxTv_SdtSecurityPolicy_Property_Initialized = (short)(value);
				gxTv_SdtSecurityPolicy_Property_Modified = 1;
			}
		}
		/// <summary>
		/// Resets Initialized to 0 without touching Modified.
		/// </summary>
		public void gxTv_SdtSecurityPolicy_Property_Initialized_SetNull()
		{
			gxTv_SdtSecurityPolicy_Property_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtSecurityPolicy_Property_Initialized_IsNull()
		{
			return false ;
		}

		[ SoapElement( ElementName = "SecPolPropId_Z" ) ]
		[  XmlElement( ElementName = "SecPolPropId_Z"   )]
		public  string gxTpr_Secpolpropid_Z
		{
			get {
				return gxTv_SdtSecurityPolicy_Property_Secpolpropid_Z ;
			}
			// The _Z setters also mark the object modified, as the data setters do.
			set {
				gxTv_SdtSecurityPolicy_Property_Secpolpropid_Z = (string)(value);
				gxTv_SdtSecurityPolicy_Property_Modified = 1;
			}
		}
		/// <summary>
		/// Like the other SetNull methods, this only resets the field to "" and leaves Modified as
		/// it is.
		/// </summary>
		public void gxTv_SdtSecurityPolicy_Property_Secpolpropid_Z_SetNull()
		{
			gxTv_SdtSecurityPolicy_Property_Secpolpropid_Z = "";
			return  ;
		}

		public bool gxTv_SdtSecurityPolicy_Property_Secpolpropid_Z_IsNull()
		{
			return false ;
		}

		[ SoapElement( ElementName = "SecPolPropToken_Z" ) ]
		[  XmlElement( ElementName = "SecPolPropToken_Z"   )]
		public  string gxTpr_Secpolproptoken_Z
		{
			get {
				return gxTv_SdtSecurityPolicy_Property_Secpolproptoken_Z ;
			}
			set {
				gxTv_SdtSecurityPolicy_Property_Secpolproptoken_Z = (string)(value);
				gxTv_SdtSecurityPolicy_Property_Modified = 1;
			}
		}
		public void gxTv_SdtSecurityPolicy_Property_Secpolproptoken_Z_SetNull()
		{
			gxTv_SdtSecurityPolicy_Property_Secpolproptoken_Z = "";
			return  ;
		}

		public bool gxTv_SdtSecurityPolicy_Property_Secpolproptoken_Z_IsNull()
		{
			return false ;
		}

		[ SoapElement( ElementName = "SecPolPropValue_Z" ) ]
		[  XmlElement( ElementName = "SecPolPropValue_Z"   )]
		public  string gxTpr_Secpolpropvalue_Z
		{
			get {
				return gxTv_SdtSecurityPolicy_Property_Secpolpropvalue_Z ;
			}
			set {
				gxTv_SdtSecurityPolicy_Property_Secpolpropvalue_Z = (string)(value);
				gxTv_SdtSecurityPolicy_Property_Modified = 1;
			}
		}
		public void gxTv_SdtSecurityPolicy_Property_Secpolpropvalue_Z_SetNull()
		{
			gxTv_SdtSecurityPolicy_Property_Secpolpropvalue_Z = "";
			return  ;
		}

		public bool gxTv_SdtSecurityPolicy_Property_Secpolpropvalue_Z_IsNull()
		{
			return false ;
		}
		#endregion

		/// <summary>
		/// Sets every string field and sTagName to ""; the short fields keep their current values
		/// and Modified is not set.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSecurityPolicy_Property_Secpolpropid = "";
			gxTv_SdtSecurityPolicy_Property_Secpolproptoken = "";
			gxTv_SdtSecurityPolicy_Property_Secpolpropvalue = "";
			gxTv_SdtSecurityPolicy_Property_Mode = "";
			gxTv_SdtSecurityPolicy_Property_Secpolpropid_Z = "";
			gxTv_SdtSecurityPolicy_Property_Secpolproptoken_Z = "";
			gxTv_SdtSecurityPolicy_Property_Secpolpropvalue_Z = "";
			sTagName = "";
			return  ;
		}

		#region Private Variables

		/// <summary>
		/// Start tag name captured by readxml and compared on each loop pass to detect the closing
		/// tag.
		/// </summary>
		private  string sTagName;
		private  short gxTv_SdtSecurityPolicy_Property_Modified ;
		private  short gxTv_SdtSecurityPolicy_Property_Initialized ;
		/// <summary>
		/// Scratch state for readxml: readOk is cleared at the start of each pass, and
		/// nOutParmCount is reset to 0 at the start of each read.
		/// </summary>
		private  short readOk ;
		private  short nOutParmCount ;
		private  string gxTv_SdtSecurityPolicy_Property_Secpolpropid ;
		private  string gxTv_SdtSecurityPolicy_Property_Secpolproptoken ;
		private  string gxTv_SdtSecurityPolicy_Property_Mode ;
		private  string gxTv_SdtSecurityPolicy_Property_Secpolpropid_Z ;
		private  string gxTv_SdtSecurityPolicy_Property_Secpolproptoken_Z ;
		private  string gxTv_SdtSecurityPolicy_Property_Secpolpropvalue ;
		private  string gxTv_SdtSecurityPolicy_Property_Secpolpropvalue_Z ;
		/// <summary>
		/// Set only by the constructor that takes a context; instances built with the parameterless
		/// constructor leave it null.
		/// </summary>
		System.Reflection.Assembly constructorCallingAssembly ;
		#endregion
	}
}
