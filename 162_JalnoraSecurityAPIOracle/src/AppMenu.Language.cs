/*
 * Holds one localized menu row: an id, a name and a description, plus state fields: Mode, the
 * Modified and Initialized flags, an _Z copy of each data field, and _N null flags for name and
 * description. Its metadata keys the row by AppMnuLngId and declares a foreign key made of RepId,
 * AppId and AppMnuId. Most property setters raise Modified, and the name and description setters
 * also clear their _N flag. The row round-trips through XmlSerializer (ToXml/FromXml), through the
 * GeneXus reader and writer (readxml/writexml), and out to JSON via ToJSON. The includeState
 * switches in ToXml, writexml and ToJSON decide whether the state fields go out with the three
 * data fields.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
   /// <summary>
   /// The attributes name both the XML root and the type "AppMenu.Language" in the
   /// "jalnora.security" namespace, which ToXml and FromXml use through XmlSerializer.
   /// </summary>
   [XmlRoot(ElementName = "AppMenu.Language")]
   [XmlType(TypeName = "AppMenu.Language" , Namespace = "jalnora.security" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtAppMenu_Language : GxSilentTrnSdt, IGxSilentTrnGridItem
   {
      /// <summary>
      /// Shared by every instance and created empty on the first JsonMap call; nothing in this
      /// class adds entries to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Set to 1 by every property setter except those of Mode and Modified itself; FromXml,
      /// readxml and the Modified property can also assign it directly.
      /// </summary>
      private short gxTv_SdtAppMenu_Language_Modified ;
	private short gxTv_SdtAppMenu_Language_Initialized ;
      /// <summary>
      /// Null flags: SetNull puts 1 here and empties the value, while assigning the name or
      /// description through its property puts 0 back.
      /// </summary>
      private short gxTv_SdtAppMenu_Language_Appmnunamelng_N ;
      private short gxTv_SdtAppMenu_Language_Appmnudsclng_N ;
      /// <summary>
      /// Reset at the start of each readxml loop pass; becomes 1 if that pass matched at least one
      /// known element while the reader status was positive.
      /// </summary>
      private short readOk=0;
      /// <summary>
      /// Counts readxml loop passes, so a failed pass can report its own position as a negative
      /// status.
      /// </summary>
      private short nOutParmCount;
      private string gxTv_SdtAppMenu_Language_Appmnulngid= "" ;
      private string gxTv_SdtAppMenu_Language_Appmnunamelng= "" ;
      private string gxTv_SdtAppMenu_Language_Appmnudsclng= "" ;
      private string gxTv_SdtAppMenu_Language_Mode= "" ;
      /// <summary>
      /// The _Z fields are copied, read and written alongside the data fields, but only when state
      /// is included.
      /// </summary>
      private string gxTv_SdtAppMenu_Language_Appmnulngid_Z= "" ;
      private string gxTv_SdtAppMenu_Language_Appmnunamelng_Z= "" ;
      private string gxTv_SdtAppMenu_Language_Appmnudsclng_Z= "" ;
      /// <summary>
      /// Element name on which readxml started; the child loop runs until the reader is back on a
      /// non-start node with this name.
      /// </summary>
      private string sTagName;
      private System.Reflection.Assembly constructorCallingAssembly;
	/// <summary>
	/// XmlSerializer builds instances through this constructor, for example inside FromXml; it sets
	/// no context, unlike the constructor below.
	/// </summary>
	public SdtAppMenu_Language()
	{
		gxTv_SdtAppMenu_Language_Appmnulngid = "";
		gxTv_SdtAppMenu_Language_Appmnunamelng = "";
		gxTv_SdtAppMenu_Language_Appmnudsclng = "";
		gxTv_SdtAppMenu_Language_Mode = "";
		gxTv_SdtAppMenu_Language_Appmnulngid_Z = "";
		gxTv_SdtAppMenu_Language_Appmnunamelng_Z = "";
		gxTv_SdtAppMenu_Language_Appmnudsclng_Z = "";
	}
	/// <summary>
	/// Context must be set before initialize runs, and readxml later writes its error text into
	/// this context.
	/// </summary>
	public SdtAppMenu_Language(IGxContext context)
	{
		this.context = context;
		constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
		initialize();
	}

	/// <summary>
	/// Looks the key up in the shared map; because no entries are added here, the Hashtable indexer
	/// yields null for any key.
	/// </summary>
	public override string JsonMap(string value)
	{
		if (mapper == null)
		{
			mapper = new Hashtable();
		}
		return (string)mapper[value];;
	}

	/// <summary>
	/// Builds a fresh metadata object on each call; the PK and FKList values are JSON-formatted
	/// text.
	/// </summary>
	public override PrireNor GetMetadata()
	{
		PrireNor metadata = new PrireNor();
		metadata.Set("Name", "Language");
		metadata.Set("BT", "AppMenuLng");
		metadata.Set("PK", "[ \"AppMnuLngId\" ]");
		metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"AppId\",\"AppMnuId\" ],\"FKMap\":[  ] } ]");
		metadata.Set("AllowInsert", "True");
		metadata.Set("AllowUpdate", "True");
		metadata.Set("AllowDelete", "True");
		return metadata;
	}

	/// <summary>
	/// Builds a new serializer on each call. With includeState false, the override set marks the
	/// eight state properties XmlIgnore, leaving only the three data elements in the output;
	/// includeHeader only controls whether the XML declaration is written.
	/// </summary>
	public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
	{
		String xml;
		XmlSerializer xmlSerializer;
		XmlAttributeOverrides xmlOverridesSettings;
		XmlAttributes xmlAttrSettings;
		if (!includeState){
			xmlOverridesSettings = new XmlAttributeOverrides();
			xmlAttrSettings = new XmlAttributes();
			xmlAttrSettings.XmlIgnore = true;
			xmlOverridesSettings.Add(this.GetType(), "gxTpr_Mode", xmlAttrSettings);
			xmlOverridesSettings.Add(this.GetType(), "gxTpr_Modified", xmlAttrSettings);
			xmlOverridesSettings.Add(this.GetType(), "gxTpr_Initialized", xmlAttrSettings);
			xmlOverridesSettings.Add(this.GetType(), "gxTpr_Appmnulngid_Z", xmlAttrSettings);
			xmlOverridesSettings.Add(this.GetType(), "gxTpr_Appmnunamelng_Z", xmlAttrSettings);
			xmlOverridesSettings.Add(this.GetType(), "gxTpr_Appmnudsclng_Z", xmlAttrSettings);
			xmlOverridesSettings.Add(this.GetType(), "gxTpr_Appmnunamelng_N", xmlAttrSettings);
			xmlOverridesSettings.Add(this.GetType(), "gxTpr_Appmnudsclng_N", xmlAttrSettings);
			xmlSerializer = new XmlSerializer(this.GetType(), xmlOverridesSettings, new Type[0], null ,sNameSpace);
		}
		else {
			xmlSerializer = new XmlSerializer(this.GetType(),sNameSpace);
		}
		System.IO.MemoryStream stream = new System.IO.MemoryStream();
		System.IO.MemoryStream sDataStr = stream;
		System.Xml.XmlWriter writer;
		XmlSerializerNamespaces ns;
		System.IO.StreamReader sr;
		System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
		settings.OmitXmlDeclaration = !includeHeader;
		writer = System.Xml.XmlWriter.Create(sDataStr, settings);
		ns = new XmlSerializerNamespaces();
		// Registering sNameSpace under the empty prefix makes it the default namespace, so
		// elements are written without a prefix.
		ns.Add("", sNameSpace);
		xmlSerializer.Serialize(writer, this, ns);
		// The serializer leaves the stream positioned at its end, so it is rewound before the text
		// is read back.
		stream.Seek(0, System.IO.SeekOrigin.Begin);
		sr = new System.IO.StreamReader(stream);
		xml = sr.ReadToEnd();
		stream.Close();
		return xml;

	}

	/// <summary>
	/// Blank or whitespace-only input leaves the instance unchanged.
	/// </summary>
	public override void FromXml(string s, string name)
	{
		if (s.Trim().Length == 0)
			return;
		SdtAppMenu_Language deserialized;
		// Reading always expects the "jalnora.security" namespace, whatever namespace ToXml was
		// given.
		XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(),"jalnora.security");
		System.IO.StringReader stringReader = new System.IO.StringReader(s);
		deserialized = (SdtAppMenu_Language)xmlSerializer.Deserialize(stringReader);
		stringReader.Close();
		// Values are copied through the property setters. Each _N flag is copied after its value,
		// so the flag survives the setter's reset to 0. Modified is copied, but the Initialized,
		// _Z and _N setters that run after it each set Modified to 1, so the instance always ends
		// with Modified equal to 1.
		SdtAppMenu_Language newThis = this;
		newThis.gxTpr_Appmnulngid = deserialized.gxTpr_Appmnulngid;
		newThis.gxTpr_Appmnunamelng = deserialized.gxTpr_Appmnunamelng;
		newThis.gxTpr_Appmnudsclng = deserialized.gxTpr_Appmnudsclng;
		newThis.gxTpr_Mode = deserialized.gxTpr_Mode;
		newThis.gxTpr_Modified = deserialized.gxTpr_Modified;
		newThis.gxTpr_Initialized = deserialized.gxTpr_Initialized;
		newThis.gxTpr_Appmnulngid_Z = deserialized.gxTpr_Appmnulngid_Z;
		newThis.gxTpr_Appmnunamelng_Z = deserialized.gxTpr_Appmnunamelng_Z;
		newThis.gxTpr_Appmnudsclng_Z = deserialized.gxTpr_Appmnudsclng_Z;
		newThis.gxTpr_Appmnunamelng_N = deserialized.gxTpr_Appmnunamelng_N;
		newThis.gxTpr_Appmnudsclng_N = deserialized.gxTpr_Appmnudsclng_N;
	}

	/// <summary>
	/// Returns 1 when the current element is simple, without reading further. Otherwise it returns
	/// the last reader status, or a negative pass count when a pass matched nothing.
	/// </summary>
	public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
	{
		short GXSoapError = 1;
		sTagName = oReader.Name;
		if ( oReader.IsSimple == 0 )
		{
			GXSoapError = oReader.Read();
			nOutParmCount = 0;
			// NodeType 1 is a start node, so a nested element sharing the outer name does not end
			// the loop; the loop also stops once the reader status is not positive.
			while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
			{
				readOk = 0;
				// These are independent ifs, not else-ifs, and each matched block advances the
				// reader. Children that arrive in the same order as these checks can all be
				// consumed in a single pass.
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuLngId") )
				{
					gxTv_SdtAppMenu_Language_Appmnulngid = oReader.Value;
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuNameLng") )
				{
					gxTv_SdtAppMenu_Language_Appmnunamelng = oReader.Value;
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuDscLng") )
				{
					gxTv_SdtAppMenu_Language_Appmnudsclng = oReader.Value;
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
				{
					gxTv_SdtAppMenu_Language_Mode = oReader.Value;
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "Modified") )
				{
					// NumberUtil.Val parses the text with "." as the decimal separator before the
					// cast to short; the other numeric fields below are read the same way.
					gxTv_SdtAppMenu_Language_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
				{
					gxTv_SdtAppMenu_Language_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuLngId_Z") )
				{
					gxTv_SdtAppMenu_Language_Appmnulngid_Z = oReader.Value;
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuNameLng_Z") )
				{
					gxTv_SdtAppMenu_Language_Appmnunamelng_Z = oReader.Value;
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuDscLng_Z") )
				{
					gxTv_SdtAppMenu_Language_Appmnudsclng_Z = oReader.Value;
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuNameLng_N") )
				{
					gxTv_SdtAppMenu_Language_Appmnunamelng_N = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuDscLng_N") )
				{
					gxTv_SdtAppMenu_Language_Appmnudsclng_N = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
				}
				// Counted after the checks, so the first pass counts as 1.
				nOutParmCount = (short)(nOutParmCount+1);
				// A pass that matched nothing appends the tag name and the raw XML to the
				// context's SOAP error text. It then sets the status to minus the pass count, for
				// example -3 on the third pass, which ends the loop.
				if ( readOk == 0 )
				{
					context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
					context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
					GXSoapError = (short)(nOutParmCount*-1);
				}
			}
		}
		return GXSoapError ;

	}

	/// <summary>
	/// Delegates with state included, so this form always writes the state elements.
	/// </summary>
	public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
	{
		writexml(oWriter, sName, sNameSpace, true);
	}

	public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
	{
		// A null, empty or all-blank name falls back to the type's element name.
		if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			sName = "AppMenu.Language" ;
		oWriter.WriteStartElement(sName);
		// A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
		// attribute on the outer element; the marker is stripped and the rest is compared against
		// "jalnora.security" below. For "[*:nosend]jalnora.security" no xmlns attribute is
		// written at all.
		if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			oWriter.WriteAttribute("xmlns", sNameSpace);
		else
			sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
		// String values are right-trimmed before writing, so trailing spaces are not sent.
		oWriter.WriteElement("AppMnuLngId", StringUtil.RTrim( gxTv_SdtAppMenu_Language_Appmnulngid));
		// Each child carries its own xmlns attribute whenever the effective namespace differs from
		// "jalnora.security".
		if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			oWriter.WriteAttribute("xmlns", "jalnora.security");
		oWriter.WriteElement("AppMnuNameLng", StringUtil.RTrim( gxTv_SdtAppMenu_Language_Appmnunamelng));
		if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			oWriter.WriteAttribute("xmlns", "jalnora.security");
		oWriter.WriteElement("AppMnuDscLng", StringUtil.RTrim( gxTv_SdtAppMenu_Language_Appmnudsclng));
		if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			oWriter.WriteAttribute("xmlns", "jalnora.security");
		// Only the three data elements are written when state is excluded, matching ToXml's ignore
		// list.
		if ( sIncludeState )
		{
			oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAppMenu_Language_Mode));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			// The number is formatted four wide with no decimals and then trimmed, so Modified 1
			// is written as "1"; the _N flags below use width 1.
			oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Language_Modified), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Language_Initialized), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("AppMnuLngId_Z", StringUtil.RTrim( gxTv_SdtAppMenu_Language_Appmnulngid_Z));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("AppMnuNameLng_Z", StringUtil.RTrim( gxTv_SdtAppMenu_Language_Appmnunamelng_Z));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("AppMnuDscLng_Z", StringUtil.RTrim( gxTv_SdtAppMenu_Language_Appmnudsclng_Z));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("AppMnuNameLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Language_Appmnunamelng_N), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("AppMnuDscLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Language_Appmnudsclng_N), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				oWriter.WriteAttribute("xmlns", "jalnora.security");
		}
		oWriter.WriteEndElement();
	}

	/// <summary>
	/// Serializes with state included.
	/// </summary>
	public override void ToJSON()
	{
		ToJSON(true) ;
		return;
	}

	/// <summary>
	/// Adds the three data properties, and the state properties only when includeState is true,
	/// onto the base object's JSON.
	/// </summary>
	public override void ToJSON(bool includeState)
	{
		AddObjectProperty("AppMnuLngId", gxTv_SdtAppMenu_Language_Appmnulngid, false);
		AddObjectProperty("AppMnuNameLng", gxTv_SdtAppMenu_Language_Appmnunamelng, false);
		AddObjectProperty("AppMnuDscLng", gxTv_SdtAppMenu_Language_Appmnudsclng, false);
		if ( includeState )
		{
			AddObjectProperty("Mode", gxTv_SdtAppMenu_Language_Mode, false);
			AddObjectProperty("Modified", gxTv_SdtAppMenu_Language_Modified, false);
			AddObjectProperty("Initialized", gxTv_SdtAppMenu_Language_Initialized, false);
			AddObjectProperty("AppMnuLngId_Z", gxTv_SdtAppMenu_Language_Appmnulngid_Z, false);
			AddObjectProperty("AppMnuNameLng_Z", gxTv_SdtAppMenu_Language_Appmnunamelng_Z, false);
			AddObjectProperty("AppMnuDscLng_Z", gxTv_SdtAppMenu_Language_Appmnudsclng_Z, false);
			AddObjectProperty("AppMnuNameLng_N", gxTv_SdtAppMenu_Language_Appmnunamelng_N, false);
			AddObjectProperty("AppMnuDscLng_N", gxTv_SdtAppMenu_Language_Appmnudsclng_N, false);
		}
		return  ;
	}

	/// <summary>
	/// Assigning the id marks the row modified.
	/// </summary>
	[SoapElement(ElementName="AppMnuLngId")]
	[XmlElement(ElementName="AppMnuLngId")]
	public string gxTpr_Appmnulngid
	{
		get {
			return gxTv_SdtAppMenu_Language_Appmnulngid ;
		}
		set {
			gxTv_SdtAppMenu_Language_Appmnulngid = value;
			gxTv_SdtAppMenu_Language_Modified = 1;
		}
	}

	/// <summary>
	/// Assigning a value clears the null flag before storing it, so any assignment, even an empty
	/// string, counts as not null.
	/// </summary>
	[SoapElement(ElementName="AppMnuNameLng")]
	[XmlElement(ElementName="AppMnuNameLng")]
	public string gxTpr_Appmnunamelng
	{
		get {
			return gxTv_SdtAppMenu_Language_Appmnunamelng ;
		}
		set {
			gxTv_SdtAppMenu_Language_Appmnunamelng_N = 0;
			gxTv_SdtAppMenu_Language_Appmnunamelng = value;
			gxTv_SdtAppMenu_Language_Modified = 1;
		}
	}

	/// <summary>
	/// Marks the name null and empties it without touching Modified.
	/// </summary>
	public void gxTv_SdtAppMenu_Language_Appmnunamelng_SetNull()
	{
		gxTv_SdtAppMenu_Language_Appmnunamelng_N = 1;
		gxTv_SdtAppMenu_Language_Appmnunamelng = "";
		return  ;
	}

	public bool gxTv_SdtAppMenu_Language_Appmnunamelng_IsNull()
	{
		return false ;
	}


	[SoapElement(ElementName="AppMnuDscLng")]
	[XmlElement(ElementName="AppMnuDscLng")]
	public string gxTpr_Appmnudsclng
	{
		get {
			return gxTv_SdtAppMenu_Language_Appmnudsclng ;
		}
		set {
			gxTv_SdtAppMenu_Language_Appmnudsclng_N = 0;
			gxTv_SdtAppMenu_Language_Appmnudsclng = value;
			gxTv_SdtAppMenu_Language_Modified = 1;
		}
	}

	/// <summary>
	/// Same as the name: flag set to 1, value emptied, Modified untouched.
	/// </summary>
	public void gxTv_SdtAppMenu_Language_Appmnudsclng_SetNull()
	{
		gxTv_SdtAppMenu_Language_Appmnudsclng_N = 1;
		gxTv_SdtAppMenu_Language_Appmnudsclng = "";
		return  ;
	}

	public bool gxTv_SdtAppMenu_Language_Appmnudsclng_IsNull()
	{
		return false ;
	}


	/// <summary>
	/// Unlike the data setters, assigning Mode does not mark the row modified.
	/// </summary>
	[SoapElement(ElementName="Mode")]
	[XmlElement(ElementName="Mode")]
	public string gxTpr_Mode
	{
		get {
			return gxTv_SdtAppMenu_Language_Mode ;
		}
		set {
			gxTv_SdtAppMenu_Language_Mode = value;
		}
	}

	/// <summary>
	/// Empties Mode; there is no null flag for it.
	/// </summary>
	public void gxTv_SdtAppMenu_Language_Mode_SetNull()
	{
		gxTv_SdtAppMenu_Language_Mode = "";
		return  ;
	}

	public bool gxTv_SdtAppMenu_Language_Mode_IsNull()
	{
		return false ;
	}


	/// <summary>
	/// Assigns the flag directly with no side effects; the other setters use it as their shared
	/// change marker.
	/// </summary>
	[SoapElement(ElementName="Modified")]
	[XmlElement(ElementName="Modified")]
	public short gxTpr_Modified
	{
		get {
			return gxTv_SdtAppMenu_Language_Modified ;
		}
		set {
			gxTv_SdtAppMenu_Language_Modified = value;
		}
	}

	/// <summary>
	/// Clears the change marker back to 0.
	/// </summary>
	public void gxTv_SdtAppMenu_Language_Modified_SetNull()
	{
		gxTv_SdtAppMenu_Language_Modified = 0;
		return  ;
	}

	public bool gxTv_SdtAppMenu_Language_Modified_IsNull()
	{
		return false ;
	}


	/// <summary>
	/// Setting Initialized also raises Modified, as in FromXml's copy sequence.
	/// </summary>
	[SoapElement(ElementName="Initialized")]
	[XmlElement(ElementName="Initialized")]
	public short gxTpr_Initialized
	{
		get {
			return gxTv_SdtAppMenu_Language_Initialized ;
		}
		set {
			gxTv_SdtAppMenu_Language_Initialized = value;
			gxTv_SdtAppMenu_Language_Modified = 1;
		}
	}

	/// <summary>
	/// Resets the flag to 0 without touching Modified.
	/// </summary>
	public void gxTv_SdtAppMenu_Language_Initialized_SetNull()
	{
		gxTv_SdtAppMenu_Language_Initialized = 0;
		return  ;
	}

	public bool gxTv_SdtAppMenu_Language_Initialized_IsNull()
	{
		return false ;
	}


	/// <summary>
	/// Like the data setters, assigning an _Z value marks the row modified.
	/// </summary>
	[SoapElement(ElementName="AppMnuLngId_Z")]
	[XmlElement(ElementName="AppMnuLngId_Z")]
	public string gxTpr_Appmnulngid_Z
	{
		get {
			return gxTv_SdtAppMenu_Language_Appmnulngid_Z ;
		}
		set {
			gxTv_SdtAppMenu_Language_Appmnulngid_Z = value;
			gxTv_SdtAppMenu_Language_Modified = 1;
		}
	}

	/// <summary>
	/// Empties the _Z id; Modified is left as it is.
	/// </summary>
	public void gxTv_SdtAppMenu_Language_Appmnulngid_Z_SetNull()
	{
		gxTv_SdtAppMenu_Language_Appmnulngid_Z = "";
		return  ;
	}

	public bool gxTv_SdtAppMenu_Language_Appmnulngid_Z_IsNull()
	{
		return false ;
	}


	[SoapElement(ElementName="AppMnuNameLng_Z")]
	[XmlElement(ElementName="AppMnuNameLng_Z")]
	public string gxTpr_Appmnunamelng_Z
	{
		get {
			return gxTv_SdtAppMenu_Language_Appmnunamelng_Z ;
		}
		set {
			gxTv_SdtAppMenu_Language_Appmnunamelng_Z = value;
			gxTv_SdtAppMenu_Language_Modified = 1;
		}
	}

	public void gxTv_SdtAppMenu_Language_Appmnunamelng_Z_SetNull()
	{
		gxTv_SdtAppMenu_Language_Appmnunamelng_Z = "";
		return  ;
	}

	public bool gxTv_SdtAppMenu_Language_Appmnunamelng_Z_IsNull()
	{
		return false ;
	}


	[SoapElement(ElementName="AppMnuDscLng_Z")]
	[XmlElement(ElementName="AppMnuDscLng_Z")]
	public string gxTpr_Appmnudsclng_Z
	{
		get {
			return gxTv_SdtAppMenu_Language_Appmnudsclng_Z ;
		}
		set {
			gxTv_SdtAppMenu_Language_Appmnudsclng_Z = value;
			gxTv_SdtAppMenu_Language_Modified = 1;
		}
	}

	public void gxTv_SdtAppMenu_Language_Appmnudsclng_Z_SetNull()
	{
		gxTv_SdtAppMenu_Language_Appmnudsclng_Z = "";
		return  ;
	}

	public bool gxTv_SdtAppMenu_Language_Appmnudsclng_Z_IsNull()
	{
		return false ;
	}


	/// <summary>
	/// Setting the null flag directly also marks the row modified but leaves the name value itself
	/// unchanged.
	/// </summary>
	[SoapElement(ElementName="AppMnuNameLng_N")]
	[XmlElement(ElementName="AppMnuNameLng_N")]
	public short gxTpr_Appmnunamelng_N
	{
		get {
			return gxTv_SdtAppMenu_Language_Appmnunamelng_N ;
		}
		set {
			gxTv_SdtAppMenu_Language_Appmnunamelng_N = value;
			gxTv_SdtAppMenu_Language_Modified = 1;
		}
	}

	/// <summary>
	/// Unlike the data SetNull methods, this resets the flag to 0, meaning not null.
	/// </summary>
	public void gxTv_SdtAppMenu_Language_Appmnunamelng_N_SetNull()
	{
		gxTv_SdtAppMenu_Language_Appmnunamelng_N = 0;
		return  ;
	}

	public bool gxTv_SdtAppMenu_Language_Appmnunamelng_N_IsNull()
	{
		return false ;
	}


	/// <summary>
	/// Same behaviour as the name's null flag: assignment marks the row modified.
	/// </summary>
	[SoapElement(ElementName="AppMnuDscLng_N")]
	[XmlElement(ElementName="AppMnuDscLng_N")]
	public short gxTpr_Appmnudsclng_N
	{
		get {
			return gxTv_SdtAppMenu_Language_Appmnudsclng_N ;
		}
		set {
			gxTv_SdtAppMenu_Language_Appmnudsclng_N = value;
			gxTv_SdtAppMenu_Language_Modified = 1;
		}
	}

	/// <summary>
	/// Resets the description's null flag to 0, matching the name's flag.
	/// </summary>
	public void gxTv_SdtAppMenu_Language_Appmnudsclng_N_SetNull()
	{
		gxTv_SdtAppMenu_Language_Appmnudsclng_N = 0;
		return  ;
	}

	public bool gxTv_SdtAppMenu_Language_Appmnudsclng_N_IsNull()
	{
		return false ;
	}

	/// <summary>
	/// Called by the context constructor. It empties every string field and sTagName, but leaves
	/// the numeric flags at whatever they already hold.
	/// </summary>
	public void initialize( )
	{
		gxTv_SdtAppMenu_Language_Appmnulngid = "";
		gxTv_SdtAppMenu_Language_Appmnunamelng = "";
		gxTv_SdtAppMenu_Language_Appmnudsclng = "";
		gxTv_SdtAppMenu_Language_Mode = "";
		gxTv_SdtAppMenu_Language_Appmnulngid_Z = "";
		gxTv_SdtAppMenu_Language_Appmnunamelng_Z = "";
		gxTv_SdtAppMenu_Language_Appmnudsclng_Z = "";
		sTagName = "";
		return  ;
	}

   }

}
