/*
 * Holds one Application.Property record (an id, a token and a value) together with Mode, Modified
 * and Initialized state, _Z copies of the three fields and an _N flag for the value, and converts
 * it to and from XML and JSON. ToXml and FromXml use the .NET XmlSerializer over the
 * attribute-mapped gxTpr_ properties, while readxml and writexml walk the elements by hand with
 * the GeneXus reader and writer. Every property setter except those of Mode and Modified sets
 * Modified to 1, so copying through setters marks the record as changed, whereas readxml writes
 * the backing fields directly. GetMetadata reports a composite key of AppPropId and AppPropToken.
 */
using System;
using System.Xml;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Reflection;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The root and type name set here are the names the XmlSerializer in ToXml and FromXml works
	/// with, and writexml falls back to the same element name when none is given.
	/// </summary>
	[XmlRoot(ElementName="Application.Property")]
	[XmlSerializerFormat]
	[XmlType(TypeName="Application.Property" , Namespace="jalnora.security" )]
	[Serializable]
	public class SdtApplication_Property : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// Only the string fields are made empty here. The context stays unset, initialize is not
		/// called, and sTagName stays null until readxml assigns it.
		/// </summary>
		public SdtApplication_Property( )
		{
			/* Constructor for serialization */
			gxTv_SdtApplication_Property_Apppropid = "";
			gxTv_SdtApplication_Property_Appproptoken = "";
			gxTv_SdtApplication_Property_Apppropvalue = "";
			gxTv_SdtApplication_Property_Mode = "";

			gxTv_SdtApplication_Property_Apppropid_Z = "";
			gxTv_SdtApplication_Property_Appproptoken_Z = "";
			gxTv_SdtApplication_Property_Apppropvalue_Z = "";


		}

		/// <summary>
		/// Keeps the context that readxml appends SOAP error text to, records the calling assembly,
		/// then resets the string fields through initialize.
		/// </summary>
		public SdtApplication_Property(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// The static mapper is created lazily but no code in this class adds entries to it, so
		/// every lookup returns null. Hashtable throws on a null key.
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
		/// The primary key is the pair AppPropId and AppPropToken, so two records with the same id
		/// but different tokens are distinct. The metadata also lists two foreign keys, RepId alone
		/// and RepId with AppId.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Property");
			metadata.Set("BT", "ApplicationProp");
			metadata.Set("PK", "[ \"AppPropId\",\"AppPropToken\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"RepId\",\"AppId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string  name , string  sNameSpace)
		{
			string xml;
			XmlSerializer serializer;
			// Without state, the seven bookkeeping properties (Mode, Modified, Initialized, the
			// three _Z copies and AppPropValue_N) are hidden, so only AppPropId, AppPropToken and
			// AppPropValue reach the XML.
			if (!includeState)
			{
				XmlAttributeOverrides overrides = new XmlAttributeOverrides();
				XmlAttributes attrs;
				
				attrs = new XmlAttributes();
				attrs.XmlIgnore = (true);
				overrides.Add(this.GetType(), "gxTpr_Mode", attrs);
				
				attrs = new XmlAttributes();
				attrs.XmlIgnore = (true);
				overrides.Add(this.GetType(), "gxTpr_Modified", attrs);
				
				attrs = new XmlAttributes();
				attrs.XmlIgnore = (true);
				overrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
				
				attrs = new XmlAttributes();
				attrs.XmlIgnore = (true);
				overrides.Add(this.GetType(), "gxTpr_Apppropid_Z", attrs);
				
				attrs = new XmlAttributes();
				attrs.XmlIgnore = (true);
				overrides.Add(this.GetType(), "gxTpr_Appproptoken_Z", attrs);
				
				attrs = new XmlAttributes();
				attrs.XmlIgnore = (true);
				overrides.Add(this.GetType(), "gxTpr_Apppropvalue_Z", attrs);
				
				attrs = new XmlAttributes();
				attrs.XmlIgnore = (true);
				overrides.Add(this.GetType(), "gxTpr_Apppropvalue_N", attrs);
				
				 
				// A new serializer is built on each call, with an empty extra-types array, and the
				// caller's namespace becomes its default namespace.
				serializer = new XmlSerializer(this.GetType(), overrides, new Type[] {}, null, sNameSpace);
			}
			else
			{
				serializer = new XmlSerializer(this.GetType(),sNameSpace);
			}
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			// includeHeader false drops the leading xml declaration.
			settings.OmitXmlDeclaration = !includeHeader;

			XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize(xmlWriter, this, ns);
			// The stream has to be rewound to its start before the reader can see what the
			// serializer wrote.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
			xml = streamReader.ReadToEnd();
			stream.Close();
			
			return xml;
		}

		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input returns at once and leaves every field unchanged. A
			// null string throws on Trim.
			if (s.Trim().Length == 0) return;
			
			SdtApplication_Property deserialized;
			XmlSerializer deserializer;
			System.IO.StringReader stringReader;
			
			// Deserialization always uses the "jalnora.security" namespace, whatever namespace
			// ToXml was given.
			deserializer = new XmlSerializer(this.GetType(), "jalnora.security");
			stringReader = new System.IO.StringReader(s);
			
			deserialized = (SdtApplication_Property) deserializer.Deserialize(stringReader);
			
			stringReader.Close();
			
			// Values are copied through the setters, which set Modified to 1, so Modified ends at
			// 1 whatever the XML held. The Initialized, _Z and _N setters all run after Modified
			// is copied.
			SdtApplication_Property oTarget = this;
			oTarget.gxTpr_Apppropid = deserialized.gxTpr_Apppropid; ;
			oTarget.gxTpr_Appproptoken = deserialized.gxTpr_Appproptoken; ;
			oTarget.gxTpr_Apppropvalue = deserialized.gxTpr_Apppropvalue; ;
			oTarget.gxTpr_Mode = deserialized.gxTpr_Mode; ;
			oTarget.gxTpr_Modified = deserialized.gxTpr_Modified; ;
			oTarget.gxTpr_Initialized = deserialized.gxTpr_Initialized; ;
			oTarget.gxTpr_Apppropid_Z = deserialized.gxTpr_Apppropid_Z; ;
			oTarget.gxTpr_Appproptoken_Z = deserialized.gxTpr_Appproptoken_Z; ;
			oTarget.gxTpr_Apppropvalue_Z = deserialized.gxTpr_Apppropvalue_Z; ;
			// _N is copied last on purpose, because the AppPropValue setter resets it to 0. Moving
			// this line earlier would lose a null flag read from the XML.
			oTarget.gxTpr_Apppropvalue_N = deserialized.gxTpr_Apppropvalue_N;

		}

		/// <summary>
		/// Returns 1 when no element was read, a positive reader status on success, or minus the
		/// count of loop passes when an element is not recognized. For example, an unknown element
		/// met on the third pass gives -3.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// A simple (empty) element skips the loop, and the fields keep their values.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop runs until it reaches a node with the opening tag's name whose NodeType
				// is not 1, or until a read or a recognition failure makes GXSoapError
				// non-positive.
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && ( GXSoapError > 0 ))
				{
					readOk = 0;
					// These checks are separate ifs, not else-ifs, so after one element is
					// consumed the next check looks at the newly read node. Several consecutive
					// elements in this order can therefore be taken in a single pass.
					if (StringUtil.StrCmp2(oReader.LocalName, "AppPropId"))
					{
						gxTv_SdtApplication_Property_Apppropid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
						
					}
					
					if (StringUtil.StrCmp2(oReader.LocalName, "AppPropToken"))
					{
						gxTv_SdtApplication_Property_Appproptoken = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
						
					}
					
					if (StringUtil.StrCmp2(oReader.LocalName, "AppPropValue"))
					{
						gxTv_SdtApplication_Property_Apppropvalue = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
						
					}
					
					if (StringUtil.StrCmp2(oReader.LocalName, "Mode"))
					{
						gxTv_SdtApplication_Property_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
						
					}
					
					if (StringUtil.StrCmp2(oReader.LocalName, "Modified"))
					{
						// Numeric elements are parsed with "." as the decimal separator and then
						// cast to short, so a fractional value keeps only its integer part.
						gxTv_SdtApplication_Property_Modified = (short)(NumberUtil.Val(oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
						
					}
					
					if (StringUtil.StrCmp2(oReader.LocalName, "Initialized"))
					{
						gxTv_SdtApplication_Property_Initialized = (short)(NumberUtil.Val(oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
						
					}
					
					if (StringUtil.StrCmp2(oReader.LocalName, "AppPropId_Z"))
					{
						gxTv_SdtApplication_Property_Apppropid_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
						
					}
					
					if (StringUtil.StrCmp2(oReader.LocalName, "AppPropToken_Z"))
					{
						gxTv_SdtApplication_Property_Appproptoken_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
						
					}
					
					if (StringUtil.StrCmp2(oReader.LocalName, "AppPropValue_Z"))
					{
						gxTv_SdtApplication_Property_Apppropvalue_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
						
					}
					
					if (StringUtil.StrCmp2(oReader.LocalName, "AppPropValue_N"))
					{
						gxTv_SdtApplication_Property_Apppropvalue_N = (short)(NumberUtil.Val(oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
						
					}
					
					// nOutParmCount counts passes, not fields, and a failing pass uses it to make
					// the negative return value.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						// The unread raw XML is appended to the shared context message, so errors
						// from several calls pile up in sSOAPErrMsg.
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string  sName, string  sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Writes the three data elements and, when sIncludeState is true, the seven state elements
		/// too. The one-parameter-shorter overload always includes state.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string  sName, string  sNameSpace, bool sIncludeState)
		{
			// A name that is blank after trimming trailing spaces becomes "Application.Property".
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "Application.Property";
			}
			oWriter.WriteStartElement(sName);
			// A namespace prefixed with the 10-character marker "[*:nosend]" suppresses the xmlns
			// attribute on the root. The prefix is then stripped. For example,
			// "[*:nosend]jalnora.security" becomes "jalnora.security", and that value also
			// suppresses the per-element xmlns below.
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
			}
			// Trailing spaces are trimmed from string fields before writing, so a value of "abc  "
			// is written as "abc".
			oWriter.WriteElement("AppPropId", StringUtil.RTrim( gxTv_SdtApplication_Property_Apppropid));
			// Each element is followed by an xmlns of jalnora.security unless the effective
			// namespace already equals it. With sNameSpace "x", the root gets xmlns="x" and every
			// element gets the jalnora.security attribute.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppPropToken", StringUtil.RTrim( gxTv_SdtApplication_Property_Appproptoken));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppPropValue", StringUtil.RTrim( gxTv_SdtApplication_Property_Apppropvalue));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			if (sIncludeState)
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtApplication_Property_Mode));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// Modified and Initialized are formatted at width 4 with no decimals and then
				// trimmed, so 1 is written as "1".
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Property_Modified), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Property_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppPropId_Z", StringUtil.RTrim( gxTv_SdtApplication_Property_Apppropid_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppPropToken_Z", StringUtil.RTrim( gxTv_SdtApplication_Property_Appproptoken_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppPropValue_Z", StringUtil.RTrim( gxTv_SdtApplication_Property_Apppropvalue_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The null flag is formatted with width 1, matching its 0 or 1 range.
				oWriter.WriteElement("AppPropValue_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Property_Apppropvalue_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true);
			return;
		}
		/// <summary>
		/// Adds the same fields as writexml, in the same order. Without state, only the id, token
		/// and value are added.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("AppPropId", gxTv_SdtApplication_Property_Apppropid, false);
			AddObjectProperty("AppPropToken", gxTv_SdtApplication_Property_Appproptoken, false);
			AddObjectProperty("AppPropValue", gxTv_SdtApplication_Property_Apppropvalue, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtApplication_Property_Mode, false);
				AddObjectProperty("Modified", gxTv_SdtApplication_Property_Modified, false);
				AddObjectProperty("Initialized", gxTv_SdtApplication_Property_Initialized, false);
				AddObjectProperty("AppPropId_Z", gxTv_SdtApplication_Property_Apppropid_Z, false);
				AddObjectProperty("AppPropToken_Z", gxTv_SdtApplication_Property_Appproptoken_Z, false);
				AddObjectProperty("AppPropValue_Z", gxTv_SdtApplication_Property_Apppropvalue_Z, false);
				AddObjectProperty("AppPropValue_N", gxTv_SdtApplication_Property_Apppropvalue_N, false);
			}
			return;
		}



#region Properties

		
		/// <summary>
		/// The setters of the id, token, value, Initialized, _Z and _N properties all set Modified
		/// to 1.
		/// </summary>
		[SoapElement(ElementName="AppPropId")]
		[XmlElement(ElementName="AppPropId")]
		public string gxTpr_Apppropid
		{
			get {
				return gxTv_SdtApplication_Property_Apppropid; }
			set {
				gxTv_SdtApplication_Property_Apppropid = value;
				gxTv_SdtApplication_Property_Modified = 1;
			}
		}
		

		[SoapElement(ElementName="AppPropToken")]
		[XmlElement(ElementName="AppPropToken")]
		public string gxTpr_Appproptoken
		{
			get {
				return gxTv_SdtApplication_Property_Appproptoken; }
			set {
				gxTv_SdtApplication_Property_Appproptoken = value;
				gxTv_SdtApplication_Property_Modified = 1;
			}
		}
		

		[SoapElement(ElementName="AppPropValue")]
		[XmlElement(ElementName="AppPropValue")]
		public string gxTpr_Apppropvalue
		{
			get {
				return gxTv_SdtApplication_Property_Apppropvalue; }
			set {
				// Assigning any value, even an empty string, clears the null flag. Only SetNull
				// sets it.
				gxTv_SdtApplication_Property_Apppropvalue_N = 0;
				gxTv_SdtApplication_Property_Apppropvalue = value;
				gxTv_SdtApplication_Property_Modified = 1;
			}
		}

		/// <summary>
		/// Sets the null flag to 1 and empties the value. Modified is left unchanged.
		/// </summary>
		public void gxTv_SdtApplication_Property_Apppropvalue_SetNull()
		{
			gxTv_SdtApplication_Property_Apppropvalue_N = 1;
			gxTv_SdtApplication_Property_Apppropvalue = "";
		}

		/// <summary>
		/// Returns false whatever the _N flag holds. To know whether the value is null, read
		/// gxTpr_Apppropvalue_N instead.
		/// </summary>
		public bool gxTv_SdtApplication_Property_Apppropvalue_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Unlike the data properties, setting Mode does not change Modified.
		/// </summary>
		[SoapElement(ElementName="Mode")]
		[XmlElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtApplication_Property_Mode; }
			set {
				gxTv_SdtApplication_Property_Mode = value;
			}
		}

		public void gxTv_SdtApplication_Property_Mode_SetNull()
		{
			gxTv_SdtApplication_Property_Mode = "";
		}

		public bool gxTv_SdtApplication_Property_Mode_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Assigning Modified directly is the only way to set it to a chosen value. Any data setter
		/// called afterward sets it back to 1.
		/// </summary>
		[SoapElement(ElementName="Modified")]
		[XmlElement(ElementName="Modified")]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtApplication_Property_Modified; }
			set {
				gxTv_SdtApplication_Property_Modified = value;
			}
		}

		public void gxTv_SdtApplication_Property_Modified_SetNull()
		{
			gxTv_SdtApplication_Property_Modified = 0;
		}

		public bool gxTv_SdtApplication_Property_Modified_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Setting Initialized also sets Modified to 1, even though Initialized is a state field.
		/// </summary>
		[SoapElement(ElementName="Initialized")]
		[XmlElement(ElementName="Initialized")]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtApplication_Property_Initialized; }
			set {
				gxTv_SdtApplication_Property_Initialized = value;
				gxTv_SdtApplication_Property_Modified = 1;
			}
		}

		public void gxTv_SdtApplication_Property_Initialized_SetNull()
		{
			gxTv_SdtApplication_Property_Initialized = 0;
		}

		public bool gxTv_SdtApplication_Property_Initialized_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppPropId_Z")]
		[XmlElement(ElementName="AppPropId_Z")]
		public string gxTpr_Apppropid_Z
		{
			get {
				return gxTv_SdtApplication_Property_Apppropid_Z; }
			set {
				gxTv_SdtApplication_Property_Apppropid_Z = value;
				gxTv_SdtApplication_Property_Modified = 1;
			}
		}

		public void gxTv_SdtApplication_Property_Apppropid_Z_SetNull()
		{
			gxTv_SdtApplication_Property_Apppropid_Z = "";
		}

		public bool gxTv_SdtApplication_Property_Apppropid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppPropToken_Z")]
		[XmlElement(ElementName="AppPropToken_Z")]
		public string gxTpr_Appproptoken_Z
		{
			get {
				return gxTv_SdtApplication_Property_Appproptoken_Z; }
			set {
				gxTv_SdtApplication_Property_Appproptoken_Z = value;
				gxTv_SdtApplication_Property_Modified = 1;
			}
		}

		public void gxTv_SdtApplication_Property_Appproptoken_Z_SetNull()
		{
			gxTv_SdtApplication_Property_Appproptoken_Z = "";
		}

		public bool gxTv_SdtApplication_Property_Appproptoken_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppPropValue_Z")]
		[XmlElement(ElementName="AppPropValue_Z")]
		public string gxTpr_Apppropvalue_Z
		{
			get {
				return gxTv_SdtApplication_Property_Apppropvalue_Z; }
			set {
				gxTv_SdtApplication_Property_Apppropvalue_Z = value;
				gxTv_SdtApplication_Property_Modified = 1;
			}
		}

		public void gxTv_SdtApplication_Property_Apppropvalue_Z_SetNull()
		{
			gxTv_SdtApplication_Property_Apppropvalue_Z = "";
		}

		public bool gxTv_SdtApplication_Property_Apppropvalue_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppPropValue_N")]
		[XmlElement(ElementName="AppPropValue_N")]
		public short gxTpr_Apppropvalue_N
		{
			get {
				return gxTv_SdtApplication_Property_Apppropvalue_N; }
			set {
				gxTv_SdtApplication_Property_Apppropvalue_N = value;
				gxTv_SdtApplication_Property_Modified = 1;
			}
		}

		public void gxTv_SdtApplication_Property_Apppropvalue_N_SetNull()
		{
			gxTv_SdtApplication_Property_Apppropvalue_N = 0;
		}

		public bool gxTv_SdtApplication_Property_Apppropvalue_N_IsNull()
		{
			return false ;
		}

		#endregion



		/// <summary>
		/// Resets only the string fields and sTagName. Modified, Initialized and the _N flag keep
		/// their current values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtApplication_Property_Apppropid = "";
			gxTv_SdtApplication_Property_Appproptoken = "";
			gxTv_SdtApplication_Property_Apppropvalue = "";
			gxTv_SdtApplication_Property_Mode = "";
			gxTv_SdtApplication_Property_Apppropid_Z = "";
			gxTv_SdtApplication_Property_Appproptoken_Z = "";
			gxTv_SdtApplication_Property_Apppropvalue_Z = "";
			sTagName = "";

		}


		#region Declaration

		/// <summary>
		/// Being static, the mapper is shared by every instance of this class.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Modified is 0 or 1: the data setters set it to 1, and SetNull sets it back to 0.
		/// </summary>
		short gxTv_SdtApplication_Property_Modified=0 ;
		short gxTv_SdtApplication_Property_Initialized=0 ;
		/// <summary>
		/// The value's null flag: 1 after SetNull, 0 after any assignment through the setter.
		/// </summary>
		short gxTv_SdtApplication_Property_Apppropvalue_N=0 ;
		/// <summary>
		/// readOk and nOutParmCount are scratch state for readxml and are reset at the start of
		/// each call or pass.
		/// </summary>
		short readOk=0;
		short nOutParmCount;

		
		string gxTv_SdtApplication_Property_Apppropid ;
		string gxTv_SdtApplication_Property_Appproptoken ;
		string gxTv_SdtApplication_Property_Mode ;
		string gxTv_SdtApplication_Property_Apppropid_Z ;
		string gxTv_SdtApplication_Property_Appproptoken_Z ;
		string sTagName ;

		string gxTv_SdtApplication_Property_Apppropvalue ;
		string gxTv_SdtApplication_Property_Apppropvalue_Z ;

		private Assembly constructorCallingAssembly;



		#endregion
	}
}
