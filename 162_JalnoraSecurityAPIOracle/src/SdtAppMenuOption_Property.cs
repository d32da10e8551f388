/*
 * Holds one property row of an application menu option: an id, a token and a value, plus state
 * fields for mode, a modified flag, an initialized flag, "_Z" copies of the three data fields and
 * a null indicator ("_N") for the value. The public gxTpr_ properties wrap private fields. Their
 * setters raise the modified flag, and the value setter also clears the null indicator. The same
 * fields go out and come back through three routes: XmlSerializer in ToXml/FromXml, the GeneXus
 * reader and writer in readxml/writexml, and AddObjectProperty in ToJSON. GetMetadata describes
 * the keys of the underlying record to the framework.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Xml;
using System.Xml.Serialization;

namespace Jalnora.Security.API
{
	/// <summary>
	/// These attributes give XmlSerializer the element name "AppMenuOption.Property" and the type
	/// namespace "jalnora.security", which ToXml and FromXml depend on.
	/// </summary>
	[XmlType(TypeName =  "AppMenuOption.Property" , Namespace = "jalnora.security" )]
	[XmlRoot(ElementName = "AppMenuOption.Property" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtAppMenuOption_Property : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// Sets every string field to "", so the serializers and writers see empty text rather than
		/// null. The short fields keep their default of 0.
		/// </summary>
		public SdtAppMenuOption_Property( )
		{
			gxTv_SdtAppMenuOption_Property_Appmnuoptpropid = "";
			gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken = "";
			gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue = "";
			gxTv_SdtAppMenuOption_Property_Mode = "";
			gxTv_SdtAppMenuOption_Property_Appmnuoptpropid_Z = "";
			gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken_Z = "";
			gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_Z = "";
		}

		/// <summary>
		/// Stores the context that readxml later uses for its error messages, then resets the
		/// fields through initialize.
		/// </summary>
		public SdtAppMenuOption_Property(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// The mapper is created lazily and shared by all instances. Nothing in this class adds
		/// entries, so the Hashtable indexer returns null for any key here.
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
		/// Builds a fresh metadata object on each call. The primary key is the pair AppMnuOptPropId
		/// plus AppMnuOptPropToken. FKList is a JSON text naming two foreign keys: (RepId, AppId)
		/// and (RepId, AppId, AppMnuId, AppMnuOptId), each with an empty FKMap.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Property");
			metadata.Set("BT", "AppMenuOptionProp");
			metadata.Set("PK", "[ \"AppMnuOptPropId\",\"AppMnuOptPropToken\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"AppId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"RepId\",\"AppId\",\"AppMnuId\",\"AppMnuOptId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// When includeState is false, the state properties are marked XmlIgnore, so only the three
		/// data elements are written. For example, id "A", token "B" and value "" give a root
		/// element with just AppMnuOptPropId, AppMnuOptPropToken and AppMnuOptPropValue children.
		/// includeHeader decides whether the XML declaration is emitted.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLResult ;
			XmlSerializer serializer ;
			XmlAttributeOverrides excludes;
			XmlAttributes attributes;

			if ( ! includeState )
			{
				excludes = new XmlAttributeOverrides();
				attributes = new XmlAttributes();
				attributes.XmlIgnore = true;
				excludes.Add(this.GetType(), "gxTpr_Mode", attributes);
				excludes.Add(this.GetType(), "gxTpr_Modified", attributes);
				excludes.Add(this.GetType(), "gxTpr_Initialized", attributes);
				excludes.Add(this.GetType(), "gxTpr_Appmnuoptpropid_Z", attributes);
				excludes.Add(this.GetType(), "gxTpr_Appmnuoptproptoken_Z", attributes);
				excludes.Add(this.GetType(), "gxTpr_Appmnuoptpropvalue_Z", attributes);
				excludes.Add(this.GetType(), "gxTpr_Appmnuoptpropvalue_N", attributes);
				// A null root override keeps the class's own XmlRoot attribute. The overrides only
				// suppress the listed members.
				serializer = new XmlSerializer(this.GetType(),excludes, new Type[] {},(XmlRootAttribute)null,sNameSpace);
			}
			else
			{
				serializer = new XmlSerializer(this.GetType(),sNameSpace);
			}
			// The XML is written into memory and then read back as a string.
			MemoryStream stream = new MemoryStream();
			XmlWriter writer;
			XmlSerializerNamespaces ns ;
	        XmlWriterSettings settings = new XmlWriterSettings();
		    settings.OmitXmlDeclaration = !includeHeader;
			writer = XmlWriter.Create(stream,settings);
			ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes it the default namespace, so elements
			// are written without a prefix.
			ns.Add("", sNameSpace);
			serializer.Serialize(writer,this, ns);
			// The stream position is at the end after writing, so it must be rewound or ReadToEnd
			// would return an empty string.
			stream.Seek(0,SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			sXMLResult = sr.ReadToEnd();
			stream.Close();
			return sXMLResult ;
		}

		/// <summary>
		/// Empty or whitespace-only input returns at once and leaves this object unchanged.
		/// </summary>
		public override void FromXml(string s, string name)
		{
if ( s.Trim().Length == 0 ) return;
			SdtAppMenuOption_Property obj ;
			// The namespace is fixed to "jalnora.security" whatever the name argument holds, so
			// input in another namespace does not match the root.
			XmlSerializer serializer = new XmlSerializer(this.GetType(),"jalnora.security");
			StringReader sr = new StringReader(s);
			obj = (SdtAppMenuOption_Property)(serializer.Deserialize(sr));
			sr.Close();
			// The values are copied through the public setters, so their side effects apply. The
			// value setter zeroes _N, and _N is then restored from the input because it is copied
			// last. The Initialized, _Z and _N setters run after Modified is copied and set it to
			// 1, so Modified ends as 1 whatever the input held.
			this.gxTpr_Appmnuoptpropid = obj.gxTpr_Appmnuoptpropid;
			this.gxTpr_Appmnuoptproptoken = obj.gxTpr_Appmnuoptproptoken;
			this.gxTpr_Appmnuoptpropvalue = obj.gxTpr_Appmnuoptpropvalue;
			this.gxTpr_Mode = obj.gxTpr_Mode;
			this.gxTpr_Modified = obj.gxTpr_Modified;
			this.gxTpr_Initialized = obj.gxTpr_Initialized;
			this.gxTpr_Appmnuoptpropid_Z = obj.gxTpr_Appmnuoptpropid_Z;
			this.gxTpr_Appmnuoptproptoken_Z = obj.gxTpr_Appmnuoptproptoken_Z;
			this.gxTpr_Appmnuoptpropvalue_Z = obj.gxTpr_Appmnuoptpropvalue_Z;
			this.gxTpr_Appmnuoptpropvalue_N = obj.gxTpr_Appmnuoptpropvalue_N;
		}

		/// <summary>
		/// Returns 1 without reading when the current element has no children. Otherwise it walks
		/// the child elements until the matching end tag. A successful read leaves a positive nRet.
		/// An unrecognised child appends a message to context.sSOAPErrMsg and makes nRet negative,
		/// which ends the loop. For example, an unknown first child gives nOutParmCount 1 and a
		/// return of -1.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short nRet = 1;
			sTagName = oReader.Name ;
			if ( oReader.IsSimple == 0 )
			{
				nRet = oReader.Read();
				nOutParmCount = (short)(0);
				// The loop goes on while the reader is not on the closing tag of sTagName. A node
				// with the same name but NodeType 1 is a start element, so it does not stop the
				// loop. The loop also stops once a Read fails.
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && ( nRet > 0 ) )
				{
					// The checks below are independent ifs, not else-ifs. After one field is
					// consumed, the next element can be consumed in the same pass if it comes
					// later in this order. So nOutParmCount counts passes, not elements.
					readOk = (short)(0);
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuOptPropId" ) )
					{
						gxTv_SdtAppMenuOption_Property_Appmnuoptpropid = oReader.Value;
						if ( nRet > 0 )
						{
							readOk = (short)(1);
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuOptPropToken" ) )
					{
						gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken = oReader.Value;
						if ( nRet > 0 )
						{
							readOk = (short)(1);
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuOptPropValue" ) )
					{
						gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue = oReader.Value;
						if ( nRet > 0 )
						{
							readOk = (short)(1);
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Mode" ) )
					{
						gxTv_SdtAppMenuOption_Property_Mode = oReader.Value;
						if ( nRet > 0 )
						{
							readOk = (short)(1);
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Modified" ) )
					{
						// Numeric fields are parsed with "." as the decimal separator and then
						// narrowed to short.
						gxTv_SdtAppMenuOption_Property_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( nRet > 0 )
						{
							readOk = (short)(1);
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized" ) )
					{
						gxTv_SdtAppMenuOption_Property_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( nRet > 0 )
						{
							readOk = (short)(1);
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuOptPropId_Z" ) )
					{
						gxTv_SdtAppMenuOption_Property_Appmnuoptpropid_Z = oReader.Value;
						if ( nRet > 0 )
						{
							readOk = (short)(1);
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuOptPropToken_Z" ) )
					{
						gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken_Z = oReader.Value;
						if ( nRet > 0 )
						{
							readOk = (short)(1);
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuOptPropValue_Z" ) )
					{
						gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_Z = oReader.Value;
						if ( nRet > 0 )
						{
							readOk = (short)(1);
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuOptPropValue_N" ) )
					{
						gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( nRet > 0 )
						{
							readOk = (short)(1);
						}
						nRet = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						nRet = (short)(nOutParmCount*-1);
					}
				}
			}
			return nRet ;
		}

      /// <summary>
      /// This overload always includes the state elements.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
        writexml(oWriter, sName, sNameSpace, true);
      }
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank or all-space name falls back to the default element name.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "AppMenuOption.Property";
			}
			oWriter.WriteStartElement(sName);
			// A namespace beginning with the 10-character marker "[*:nosend]" suppresses the xmlns
			// attribute on the outer element. The marker is stripped, so
			// "[*:nosend]jalnora.security" becomes "jalnora.security".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("AppMnuOptPropId", StringUtil.RTrim( gxTv_SdtAppMenuOption_Property_Appmnuoptpropid));
			// Each child is placed in "jalnora.security" explicitly, but only when the outer
			// namespace differs. Otherwise the children inherit it from the parent.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppMnuOptPropToken", StringUtil.RTrim( gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppMnuOptPropValue", StringUtil.RTrim( gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Mode, the flags, the _Z copies and _N are written only when state is requested. The
			// three data elements above are always written.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAppMenuOption_Property_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// Str formats to a width of 4 with 0 decimals, and Trim removes the padding, so a
				// Modified of 1 is written as "1". The _N element below uses a width of 1.
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenuOption_Property_Modified), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenuOption_Property_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppMnuOptPropId_Z", StringUtil.RTrim( gxTv_SdtAppMenuOption_Property_Appmnuoptpropid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppMnuOptPropToken_Z", StringUtil.RTrim( gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppMnuOptPropValue_Z", StringUtil.RTrim( gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppMnuOptPropValue_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// The parameterless form includes the state properties.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Properties are added in the same order writexml uses. The state ones are added only when
		/// includeState is true.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("AppMnuOptPropId", gxTv_SdtAppMenuOption_Property_Appmnuoptpropid, false);


			AddObjectProperty("AppMnuOptPropToken", gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken, false);


			AddObjectProperty("AppMnuOptPropValue", gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue, false);

			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtAppMenuOption_Property_Mode, false);


				AddObjectProperty("Modified", gxTv_SdtAppMenuOption_Property_Modified, false);


				AddObjectProperty("Initialized", gxTv_SdtAppMenuOption_Property_Initialized, false);


				AddObjectProperty("AppMnuOptPropId_Z", gxTv_SdtAppMenuOption_Property_Appmnuoptpropid_Z, false);


				AddObjectProperty("AppMnuOptPropToken_Z", gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken_Z, false);


				AddObjectProperty("AppMnuOptPropValue_Z", gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_Z, false);


				AddObjectProperty("AppMnuOptPropValue_N", gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N, false);
			}
			return;
		}

		#region Properties

		/// <summary>
		/// Each setter below, except those of Mode and Modified, also sets the modified flag to 1.
		/// </summary>
		[SoapElement(ElementName="AppMnuOptPropId")]
		[XmlElement(ElementName="AppMnuOptPropId")]
		public string gxTpr_Appmnuoptpropid
		{
			get {
				return gxTv_SdtAppMenuOption_Property_Appmnuoptpropid ;
			}

			set {
				gxTv_SdtAppMenuOption_Property_Modified = 1;
				gxTv_SdtAppMenuOption_Property_Appmnuoptpropid = value;
			}

		}

		[SoapElement(ElementName="AppMnuOptPropToken")]
		[XmlElement(ElementName="AppMnuOptPropToken")]
		public string gxTpr_Appmnuoptproptoken
		{
			get {
				return gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken ;
			}

			set {
				gxTv_SdtAppMenuOption_Property_Modified = 1;
				gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken = value;
			}

		}

		[SoapElement(ElementName="AppMnuOptPropValue")]
		[XmlElement(ElementName="AppMnuOptPropValue")]
		public string gxTpr_Appmnuoptpropvalue
		{
			get {
				return gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue ;
			}

			// Assigning any value, even "", zeroes the null indicator, so the value counts as
			// present again after a SetNull.
			set {
				gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N = 0;
				gxTv_SdtAppMenuOption_Property_Modified = 1;
				gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue = value;
			}

		}

		/// <summary>
		/// Marks the value as null by setting the indicator to 1 and emptying the text. A later
		/// assignment through the setter undoes this.
		/// </summary>
		public void gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_SetNull()
		{
			gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N = 1;
			gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue = "";
			return  ;
		}

		public bool gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Mode")]
		[XmlElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtAppMenuOption_Property_Mode ;
			}

			// Unlike the data setters, changing Mode leaves the modified flag untouched.
			set {
				gxTv_SdtAppMenuOption_Property_Mode = value;
			}

		}

		public void gxTv_SdtAppMenuOption_Property_Mode_SetNull()
		{
			gxTv_SdtAppMenuOption_Property_Mode = "";
			return  ;
		}

		public bool gxTv_SdtAppMenuOption_Property_Mode_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Modified")]
		[XmlElement(ElementName="Modified")]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtAppMenuOption_Property_Modified ;
			}

			// Assigns the flag directly. This is the only way shown to set it back to 0 other than
			// its SetNull.
			set {
				gxTv_SdtAppMenuOption_Property_Modified = value;
			}

		}

		public void gxTv_SdtAppMenuOption_Property_Modified_SetNull()
		{
			gxTv_SdtAppMenuOption_Property_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtAppMenuOption_Property_Modified_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized")]
		[XmlElement(ElementName="Initialized")]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtAppMenuOption_Property_Initialized ;
			}

			set {
				gxTv_SdtAppMenuOption_Property_Modified = 1;
				gxTv_SdtAppMenuOption_Property_Initialized = value;
			}

		}

		public void gxTv_SdtAppMenuOption_Property_Initialized_SetNull()
		{
			gxTv_SdtAppMenuOption_Property_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtAppMenuOption_Property_Initialized_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppMnuOptPropId_Z")]
		[XmlElement(ElementName="AppMnuOptPropId_Z")]
		public string gxTpr_Appmnuoptpropid_Z
		{
			get {
				return gxTv_SdtAppMenuOption_Property_Appmnuoptpropid_Z ;
			}

			set {
				gxTv_SdtAppMenuOption_Property_Modified = 1;
				gxTv_SdtAppMenuOption_Property_Appmnuoptpropid_Z = value;
			}

		}

		public void gxTv_SdtAppMenuOption_Property_Appmnuoptpropid_Z_SetNull()
		{
			gxTv_SdtAppMenuOption_Property_Appmnuoptpropid_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppMenuOption_Property_Appmnuoptpropid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppMnuOptPropToken_Z")]
		[XmlElement(ElementName="AppMnuOptPropToken_Z")]
		public string gxTpr_Appmnuoptproptoken_Z
		{
			get {
				return gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken_Z ;
			}

			set {
				gxTv_SdtAppMenuOption_Property_Modified = 1;
				gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken_Z = value;
			}

		}

		public void gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken_Z_SetNull()
		{
			gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppMnuOptPropValue_Z")]
		[XmlElement(ElementName="AppMnuOptPropValue_Z")]
		public string gxTpr_Appmnuoptpropvalue_Z
		{
			get {
				return gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_Z ;
			}

			set {
				gxTv_SdtAppMenuOption_Property_Modified = 1;
				gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_Z = value;
			}

		}

		public void gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_Z_SetNull()
		{
			gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppMnuOptPropValue_N")]
		[XmlElement(ElementName="AppMnuOptPropValue_N")]
		public short gxTpr_Appmnuoptpropvalue_N
		{
			get {
				return gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N ;
			}

			set {
				gxTv_SdtAppMenuOption_Property_Modified = 1;
				gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N = value;
			}

		}

		public void gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N_SetNull()
		{
			gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N = 0;
			return  ;
		}

		public bool gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N_IsNull()
		{
			return false ;
		}
		#endregion

		/// <summary>
		/// Resets the string fields and sTagName to "". The short flags and the null indicator keep
		/// their current values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAppMenuOption_Property_Appmnuoptpropid = "";
			gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken = "";
			gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue = "";
			gxTv_SdtAppMenuOption_Property_Mode = "";
			gxTv_SdtAppMenuOption_Property_Appmnuoptpropid_Z = "";
			gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken_Z = "";
			gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_Z = "";
			sTagName = "";
			return  ;
		}

		#region Declaration
		/// <summary>
		/// Modified and Initialized hold 0 or 1 flags. The _N field is the null indicator for the
		/// value, where 1 means null as set by SetNull.
		/// </summary>
		short gxTv_SdtAppMenuOption_Property_Modified ;
		short gxTv_SdtAppMenuOption_Property_Initialized ;
		short gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N ;
		/// <summary>
		/// readOk, nOutParmCount and sTagName are scratch state for readxml. sTagName holds the
		/// name of the element being read, so a second call on the same instance overwrites it.
		/// </summary>
		short readOk;
		short nOutParmCount;
		string gxTv_SdtAppMenuOption_Property_Appmnuoptpropid ;
		string gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken ;
		string gxTv_SdtAppMenuOption_Property_Mode ;
		string gxTv_SdtAppMenuOption_Property_Appmnuoptpropid_Z ;
		string gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken_Z ;
		string sTagName;
		string gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue ;
		string gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_Z ;

		/// <summary>
		/// The mapper is static, so every instance shares the one table that JsonMap creates on
		/// first use.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Set only by the constructor that takes a context. It stays null after the parameterless
		/// constructor.
		/// </summary>
		private Assembly constructorCallingAssembly;
		#endregion
	}
}
