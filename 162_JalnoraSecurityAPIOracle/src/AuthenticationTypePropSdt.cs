/*
 * Holds one authentication-type property row (an id, a token and a value) together with edit-state
 * data: a Mode text, a Modified flag, an Initialized flag, `_Z` copies of the three fields and an
 * `_N` null flag for the value. Most property setters set Modified to 1, so any change through the
 * public properties is recorded. The row converts to and from XML in two ways: `ToXml`/`FromXml`
 * use the .NET `XmlSerializer`, and `readxml`/`writexml` use the GeneXus reader and writer. It
 * also converts to JSON, and in every case a state switch decides whether the state fields are
 * included. A second class wraps an `SdtAuthenticationType` held by its base for data-contract
 * (REST) serialization, turning numbers and dates into strings and carrying a cached hash.
 */
namespace Jalnora.Security.API
{
	using System;
	using System.Collections;
	using System.IO;
	using System.Reflection;
	using System.Runtime.Serialization;
	using System.Security.Cryptography;
	using System.ServiceModel;
	using System.Xml;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Utils;
	using GeneXus.XML;

	/// <summary>
	/// `XmlRoot` sets the root element name that `ToXml` writes, and `XmlType` ties the type to the
	/// "jalnora.security" namespace, which `FromXml` also reads with.
	/// </summary>
	[XmlRoot(ElementName = "AuthenticationType.Property")]
	[XmlType(TypeName = "AuthenticationType.Property", Namespace = "jalnora.security")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtAuthenticationType_Property : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// Sets every string field to "" and leaves the short flags at 0; `context` is not set here
		/// and `initialize` is not called. `XmlSerializer` needs a public parameterless
		/// constructor, so `FromXml` creates its temporary object through this one.
		/// </summary>
		public SdtAuthenticationType_Property()
		{
			gxTv_SdtAuthenticationType_Property_Auttypepropid = (string) ("");
			gxTv_SdtAuthenticationType_Property_Auttypeproptoken = (string) ("");
			gxTv_SdtAuthenticationType_Property_Auttypepropvalue = (string) ("");
			gxTv_SdtAuthenticationType_Property_Mode = (string) ("");
			gxTv_SdtAuthenticationType_Property_Auttypepropid_Z = (string) ("");
			gxTv_SdtAuthenticationType_Property_Auttypeproptoken_Z = (string) ("");
			gxTv_SdtAuthenticationType_Property_Auttypepropvalue_Z = (string) ("");
		}

		/// <summary>
		/// Stores the context, records the calling assembly, then runs `initialize` to set the same
		/// empty strings plus `sTagName`.
		/// </summary>
		public SdtAuthenticationType_Property(IGxContext context)
		{
			this.context = context;		
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// `mapper` is private and no code in this class adds entries to it, so this lookup returns
		/// null for every name, since a `Hashtable` gives null for a missing key.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// The primary key is the pair AutTypePropId plus AutTypePropToken. The foreign key is
		/// RepId plus AutTypeName, with an empty field map. Insert, update and delete are all
		/// allowed.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Property");
			metadata.Set("BT", "AuthenticationTypeProp");
			metadata.Set("PK", "[ \"AutTypePropId\",\"AutTypePropToken\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"AutTypeName\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// Without state, the overrides hide the seven state properties, so only the three data
		/// elements are written. With state, a plain serializer writes all ten.
		/// </summary>
		public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
		{
			String oldValue;
			XmlSerializer ser;
			XmlAttributeOverrides overrides;
			XmlAttributes attributes;
			if (!includeState) {
				overrides = new XmlAttributeOverrides();
				attributes = new XmlAttributes();
				attributes.XmlIgnore = true;
				overrides.Add(GetType(), "gxTpr_Mode", attributes);
				overrides.Add(GetType(), "gxTpr_Modified", attributes);
				overrides.Add(GetType(), "gxTpr_Initialized", attributes);
				overrides.Add(GetType(), "gxTpr_Auttypepropid_Z", attributes);
				overrides.Add(GetType(), "gxTpr_Auttypeproptoken_Z", attributes);
				overrides.Add(GetType(), "gxTpr_Auttypepropvalue_Z", attributes);
				overrides.Add(GetType(), "gxTpr_Auttypepropvalue_N", attributes);
				ser = new XmlSerializer(GetType(), overrides, new Type[]{}, null, sNameSpace);
			} else {
				ser = new XmlSerializer(GetType(), sNameSpace);
			}
			// `mem` and `stream` are the same object; the writer fills it and the reader below
			// reads it back.
			MemoryStream mem = new MemoryStream();
			MemoryStream stream = mem;
			XmlWriterSettings ws = new XmlWriterSettings();
			// The XML declaration is written only when `includeHeader` is true.
			ws.OmitXmlDeclaration = !(includeHeader);
			XmlWriter writer = XmlWriter.Create( stream, ws);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("",sNameSpace);
			ser.Serialize( writer, this, ns);
			// Serializing leaves the position at the end of the stream, so without this rewind
			// `ReadToEnd` would return an empty string.
			mem.Seek(0,System.IO.SeekOrigin.Begin);
			StreamReader reader = new StreamReader(mem);
			oldValue = reader.ReadToEnd();
			mem.Close();
			return oldValue;
		}

		/// <summary>
		/// Input that is empty or only whitespace leaves the object unchanged. Otherwise a new
		/// object is deserialized and its ten properties are copied into this one through the
		/// setters.
		/// </summary>
		public override void FromXml( string s ,  string name )
		{
			if (s.Trim().Length == 0) return ;
			// Reads with the fixed namespace "jalnora.security", whatever namespace was used to
			// write the text.
			XmlSerializer ser = new XmlSerializer(GetType(), "jalnora.security");
			StringReader reader = new StringReader(s);
			SdtAuthenticationType_Property obj;
			obj = (SdtAuthenticationType_Property)ser.Deserialize(reader);
			reader.Close();
			SdtAuthenticationType_Property sdt = this;
			sdt.gxTpr_Auttypepropid = obj.gxTpr_Auttypepropid ;
			sdt.gxTpr_Auttypeproptoken = obj.gxTpr_Auttypeproptoken ;
			sdt.gxTpr_Auttypepropvalue = obj.gxTpr_Auttypepropvalue ;
			sdt.gxTpr_Mode = obj.gxTpr_Mode ;
			// Modified is copied here, but the Initialized, `_Z` and `_N` setters that follow each
			// set it to 1 again, so after `FromXml` Modified is always 1. The value setter on the
			// line above clears `_N`, and the copy on the last line restores it.
			sdt.gxTpr_Modified = obj.gxTpr_Modified ;
			sdt.gxTpr_Initialized = obj.gxTpr_Initialized ;
			sdt.gxTpr_Auttypepropid_Z = obj.gxTpr_Auttypepropid_Z ;
			sdt.gxTpr_Auttypeproptoken_Z = obj.gxTpr_Auttypeproptoken_Z ;
			sdt.gxTpr_Auttypepropvalue_Z = obj.gxTpr_Auttypepropvalue_Z ;
			sdt.gxTpr_Auttypepropvalue_N = obj.gxTpr_Auttypepropvalue_N ;
		}

		/// <summary>
		/// Reads child elements until the closing tag of the element that started the call, whose
		/// name is kept in `sTagName`. When the reader reports the element as simple, nothing is
		/// read and 1 is returned.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			short result = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				result = oReader.Read();
				nOutParmCount = (short)(0);
				// Each pass tests the known names in a fixed order. A match stores the value and
				// advances the reader, so the next test in the same pass sees the next node.
				// Consecutive elements in this order can therefore be taken in one pass.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( result > 0 ) )
				{
					readOk = (short)(0);
					if ( StringUtil.StrCmp2( oReader.LocalName, "AutTypePropId") )
					{
						gxTv_SdtAuthenticationType_Property_Auttypepropid = oReader.Value;
						if ( result > 0 )
						{
							readOk = (short)(1);
						}
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AutTypePropToken") )
					{
						gxTv_SdtAuthenticationType_Property_Auttypeproptoken = oReader.Value;
						if ( result > 0 )
						{
							readOk = (short)(1);
						}
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AutTypePropValue") )
					{
						gxTv_SdtAuthenticationType_Property_Auttypepropvalue = oReader.Value;
						if ( result > 0 )
						{
							readOk = (short)(1);
						}
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
					{
						gxTv_SdtAuthenticationType_Property_Mode = oReader.Value;
						if ( result > 0 )
						{
							readOk = (short)(1);
						}
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Modified") )
					{
						// The numeric flags are parsed with "." as the decimal point and cast to
						// short.
						gxTv_SdtAuthenticationType_Property_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( result > 0 )
						{
							readOk = (short)(1);
						}
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
					{
						gxTv_SdtAuthenticationType_Property_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( result > 0 )
						{
							readOk = (short)(1);
						}
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AutTypePropId_Z") )
					{
						gxTv_SdtAuthenticationType_Property_Auttypepropid_Z = oReader.Value;
						if ( result > 0 )
						{
							readOk = (short)(1);
						}
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AutTypePropToken_Z") )
					{
						gxTv_SdtAuthenticationType_Property_Auttypeproptoken_Z = oReader.Value;
						if ( result > 0 )
						{
							readOk = (short)(1);
						}
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AutTypePropValue_Z") )
					{
						gxTv_SdtAuthenticationType_Property_Auttypepropvalue_Z = oReader.Value;
						if ( result > 0 )
						{
							readOk = (short)(1);
						}
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AutTypePropValue_N") )
					{
						gxTv_SdtAuthenticationType_Property_Auttypepropvalue_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( result > 0 )
						{
							readOk = (short)(1);
						}
						result = oReader.Read();
					}
					// `nOutParmCount` counts passes, not elements. Example: with Id, Token and
					// then an unknown Foo, pass 1 takes Id and Token, and pass 2 matches nothing.
					// The error path then sets `result` to -2, which ends the loop.
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						// The error text and the raw XML of the unmatched node are appended to the
						// context's SOAP error message, so a context must be present.
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						result = (short)(nOutParmCount*-1);
					}
				}
			}
			return result ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			// Writes with state included.
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState  )
		{
			// A blank name falls back to the default element name "AuthenticationType.Property".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "AuthenticationType.Property";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the root
			// xmlns attribute, and the marker is stripped. Example: "[*:nosend]jalnora.security"
			// (26 characters) keeps its last 16, "jalnora.security", so the child xmlns attributes
			// are skipped too.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// String values are written with trailing spaces removed.
			oWriter.WriteElement("AutTypePropId", StringUtil.RTrim( gxTv_SdtAuthenticationType_Property_Auttypepropid));
			// Each child element gets its own xmlns attribute when the surrounding namespace
			// differs from "jalnora.security". This keeps the children in that namespace.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AutTypePropToken", StringUtil.RTrim( gxTv_SdtAuthenticationType_Property_Auttypeproptoken));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AutTypePropValue", StringUtil.RTrim( gxTv_SdtAuthenticationType_Property_Auttypepropvalue));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The seven state elements appear only when `sIncludeState` is true, matching
			// `readxml`, which accepts them in any pass.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAuthenticationType_Property_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// Modified and Initialized are formatted with width 4 and no decimals, then
				// trimmed; the `_N` flag further down uses width 1.
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAuthenticationType_Property_Modified), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAuthenticationType_Property_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AutTypePropId_Z", StringUtil.RTrim( gxTv_SdtAuthenticationType_Property_Auttypepropid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AutTypePropToken_Z", StringUtil.RTrim( gxTv_SdtAuthenticationType_Property_Auttypeproptoken_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AutTypePropValue_Z", StringUtil.RTrim( gxTv_SdtAuthenticationType_Property_Auttypepropvalue_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AutTypePropValue_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAuthenticationType_Property_Auttypepropvalue_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteEndElement();
		}

		override public void ToJSON()
		{
			// Includes the state properties.
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Uses the same property names as `writexml`, and the state keys are added only when
		/// `includeState` is true.
		/// </summary>
		override public void ToJSON( bool includeState )
		{
			AddObjectProperty("AutTypePropId", gxTv_SdtAuthenticationType_Property_Auttypepropid, false);
			AddObjectProperty("AutTypePropToken", gxTv_SdtAuthenticationType_Property_Auttypeproptoken, false);
			AddObjectProperty("AutTypePropValue", gxTv_SdtAuthenticationType_Property_Auttypepropvalue, false);

			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtAuthenticationType_Property_Mode, false);
				AddObjectProperty("Modified", gxTv_SdtAuthenticationType_Property_Modified, false);
				AddObjectProperty("Initialized", gxTv_SdtAuthenticationType_Property_Initialized, false);
				AddObjectProperty("AutTypePropId_Z", gxTv_SdtAuthenticationType_Property_Auttypepropid_Z, false);
				AddObjectProperty("AutTypePropToken_Z", gxTv_SdtAuthenticationType_Property_Auttypeproptoken_Z, false);
				AddObjectProperty("AutTypePropValue_Z", gxTv_SdtAuthenticationType_Property_Auttypepropvalue_Z, false);
				AddObjectProperty("AutTypePropValue_N", gxTv_SdtAuthenticationType_Property_Auttypepropvalue_N, false);
			}
			return  ;
		}

		/// <summary>
		/// Setting the id marks the row as modified.
		/// </summary>
		[SoapElement( ElementName = "AutTypePropId" )]
		[XmlElement( ElementName = "AutTypePropId"   )]
		public string gxTpr_Auttypepropid
		{
			get {
				return gxTv_SdtAuthenticationType_Property_Auttypepropid ;
			}

			set {
				gxTv_SdtAuthenticationType_Property_Auttypepropid = value;
				gxTv_SdtAuthenticationType_Property_Modified = 1;
			}
		}

		[SoapElement( ElementName = "AutTypePropToken" )]
		[XmlElement( ElementName = "AutTypePropToken"   )]
		public string gxTpr_Auttypeproptoken
		{
			get {
				return gxTv_SdtAuthenticationType_Property_Auttypeproptoken ;
			}

			set {
				gxTv_SdtAuthenticationType_Property_Auttypeproptoken = value;
				gxTv_SdtAuthenticationType_Property_Modified = 1;
			}
		}

		[SoapElement( ElementName = "AutTypePropValue" )]
		[XmlElement( ElementName = "AutTypePropValue"   )]
		public string gxTpr_Auttypepropvalue
		{
			get {
				return gxTv_SdtAuthenticationType_Property_Auttypepropvalue ;
			}

			// Assigning a value clears the null flag before storing it, so a value set after
			// `SetNull` counts as present again.
			set {
				gxTv_SdtAuthenticationType_Property_Auttypepropvalue_N = 0;
				gxTv_SdtAuthenticationType_Property_Auttypepropvalue = value;
				gxTv_SdtAuthenticationType_Property_Modified = 1;
			}
		}

		/// <summary>
		/// Marks the value as null by setting `_N` to 1 and emptying the text. Modified is not
		/// touched.
		/// </summary>
		public void gxTv_SdtAuthenticationType_Property_Auttypepropvalue_SetNull()
		{
			gxTv_SdtAuthenticationType_Property_Auttypepropvalue_N = 1;
			gxTv_SdtAuthenticationType_Property_Auttypepropvalue = "";
			return  ;
		}

		/// <summary>
		/// Returns false in every case, even after `SetNull`; the null state can be read only from
		/// `gxTpr_Auttypepropvalue_N`.
		/// </summary>
		public bool gxTv_SdtAuthenticationType_Property_Auttypepropvalue_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Unlike the data setters, setting Mode does not mark the row as modified.
		/// </summary>
		[XmlElement( ElementName = "Mode" )]
		[SoapElement( ElementName = "Mode" )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtAuthenticationType_Property_Mode ;
			}

			set {
				gxTv_SdtAuthenticationType_Property_Mode = value;
			}
		}

		public void gxTv_SdtAuthenticationType_Property_Mode_SetNull()
		{
			gxTv_SdtAuthenticationType_Property_Mode = "";
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Property_Mode_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// This setter writes the flag directly, so assigning 0 here is the one property path that
		/// clears Modified.
		/// </summary>
		[SoapElement( ElementName = "Modified" )]
		[XmlElement( ElementName = "Modified"   )]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtAuthenticationType_Property_Modified ;
			}

			set {
				gxTv_SdtAuthenticationType_Property_Modified = value;
			}
		}

		public void gxTv_SdtAuthenticationType_Property_Modified_SetNull()
		{
			gxTv_SdtAuthenticationType_Property_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Property_Modified_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Setting Initialized also sets Modified to 1.
		/// </summary>
		[SoapElement( ElementName = "Initialized" )]
		[XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtAuthenticationType_Property_Initialized ;
			}

			set {
				gxTv_SdtAuthenticationType_Property_Initialized = value;
				gxTv_SdtAuthenticationType_Property_Modified = 1;
			}
		}

		public void gxTv_SdtAuthenticationType_Property_Initialized_SetNull()
		{
			gxTv_SdtAuthenticationType_Property_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Property_Initialized_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The `_Z` properties hold the saved copies of the data fields, and setting any of them
		/// marks the row as modified like the data fields.
		/// </summary>
		[SoapElement( ElementName = "AutTypePropId_Z" )]
		[XmlElement( ElementName = "AutTypePropId_Z"   )]
		public string gxTpr_Auttypepropid_Z
		{
			get {
				return gxTv_SdtAuthenticationType_Property_Auttypepropid_Z ;
			}

			set {
				gxTv_SdtAuthenticationType_Property_Auttypepropid_Z = value;
				gxTv_SdtAuthenticationType_Property_Modified = 1;
			}
		}

		public void gxTv_SdtAuthenticationType_Property_Auttypepropid_Z_SetNull()
		{
			gxTv_SdtAuthenticationType_Property_Auttypepropid_Z = "";
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Property_Auttypepropid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement( ElementName = "AutTypePropToken_Z" )]
		[XmlElement( ElementName = "AutTypePropToken_Z"   )]
		public string gxTpr_Auttypeproptoken_Z
		{
			get {
				return gxTv_SdtAuthenticationType_Property_Auttypeproptoken_Z ;
			}

			set {
				gxTv_SdtAuthenticationType_Property_Auttypeproptoken_Z = value;
				gxTv_SdtAuthenticationType_Property_Modified = 1;
			}
		}

		public void gxTv_SdtAuthenticationType_Property_Auttypeproptoken_Z_SetNull()
		{
			gxTv_SdtAuthenticationType_Property_Auttypeproptoken_Z = "";
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Property_Auttypeproptoken_Z_IsNull()
		{
			return false ;
		}

		[SoapElement( ElementName = "AutTypePropValue_Z" )]
		[XmlElement( ElementName = "AutTypePropValue_Z"   )]
		public string gxTpr_Auttypepropvalue_Z
		{
			get {
				return gxTv_SdtAuthenticationType_Property_Auttypepropvalue_Z ;
			}

			set {
				gxTv_SdtAuthenticationType_Property_Auttypepropvalue_Z = value;
				gxTv_SdtAuthenticationType_Property_Modified = 1;
			}
		}

		public void gxTv_SdtAuthenticationType_Property_Auttypepropvalue_Z_SetNull()
		{
			gxTv_SdtAuthenticationType_Property_Auttypepropvalue_Z = "";
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Property_Auttypepropvalue_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Writing the null flag directly also marks the row as modified.
		/// </summary>
		[SoapElement( ElementName = "AutTypePropValue_N" )]
		[XmlElement( ElementName = "AutTypePropValue_N"   )]
		public short gxTpr_Auttypepropvalue_N
		{
			get {
				return gxTv_SdtAuthenticationType_Property_Auttypepropvalue_N ;
			}

			set {
				gxTv_SdtAuthenticationType_Property_Auttypepropvalue_N = value;
				gxTv_SdtAuthenticationType_Property_Modified = 1;
			}
		}

		/// <summary>
		/// Resets the flag to 0, which means "not null". This is the opposite of
		/// `gxTv_SdtAuthenticationType_Property_Auttypepropvalue_SetNull`, which sets it to 1.
		/// </summary>
		public void gxTv_SdtAuthenticationType_Property_Auttypepropvalue_N_SetNull()
		{
			gxTv_SdtAuthenticationType_Property_Auttypepropvalue_N = 0;
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Property_Auttypepropvalue_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Resets the strings and `sTagName` to ""; the Modified, Initialized and `_N` flags keep
		/// whatever they held.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAuthenticationType_Property_Auttypepropid = "";
			gxTv_SdtAuthenticationType_Property_Auttypeproptoken = "";
			gxTv_SdtAuthenticationType_Property_Auttypepropvalue = "";
			gxTv_SdtAuthenticationType_Property_Mode = "";
			gxTv_SdtAuthenticationType_Property_Auttypepropid_Z = "";
			gxTv_SdtAuthenticationType_Property_Auttypeproptoken_Z = "";
			gxTv_SdtAuthenticationType_Property_Auttypepropvalue_Z = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Static, so one table is shared by every instance and created on the first `JsonMap`
		/// call.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Set to 1 by the setters of the data, Initialized, `_Z` and `_N` properties.
		/// </summary>
		private short gxTv_SdtAuthenticationType_Property_Modified ;
		private short gxTv_SdtAuthenticationType_Property_Initialized ;
		/// <summary>
		/// 1 after `SetNull` on the value, 0 after a value is assigned.
		/// </summary>
		private short gxTv_SdtAuthenticationType_Property_Auttypepropvalue_N ;
		/// <summary>
		/// Scratch state for `readxml`: `readOk` records a match in the current pass, and
		/// `nOutParmCount` counts passes.
		/// </summary>
		private short readOk ;
		private short nOutParmCount ;
		private string gxTv_SdtAuthenticationType_Property_Auttypepropid ;
		private string gxTv_SdtAuthenticationType_Property_Auttypeproptoken ;
		private string gxTv_SdtAuthenticationType_Property_Mode ;
		private string gxTv_SdtAuthenticationType_Property_Auttypepropid_Z ;
		private string gxTv_SdtAuthenticationType_Property_Auttypeproptoken_Z ;
		private string sTagName ;
		private string gxTv_SdtAuthenticationType_Property_Auttypepropvalue ;
		private string gxTv_SdtAuthenticationType_Property_Auttypepropvalue_Z ;
		private Assembly constructorCallingAssembly ;
	}

	/// <summary>
	/// Exposes an `SdtAuthenticationType` held by the generic base as data-contract members in the
	/// "jalnora.security" namespace, and `Order` fixes the member order. It implements the ASP.NET
	/// marker interface that requests read/write session state.
	/// </summary>
	[DataContract(Name = @"AuthenticationType", Namespace = "jalnora.security")]
	public class SdtAuthenticationType_RESTInterface : GxGenericCollectionItem<SdtAuthenticationType>, System.Web.SessionState.IRequiresSessionState
	{	
		public SdtAuthenticationType_RESTInterface( ) : base()
		{	
		}

		public SdtAuthenticationType_RESTInterface( SdtAuthenticationType psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// The int is formatted with width 9 and no decimals, then left-trimmed, so 42 becomes
		/// "42". The setter parses text with "." as the decimal point and casts to int.
		/// </summary>
		[DataMember( Name = "RepId", Order = 0 )]
		[GxSeudo()]
		public String gxTpr_Repid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0)) ;
			}
			set { 
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, ".")) ;
			}
		}

		[DataMember( Name = "AutTypeName", Order = 1 )]
		[GxSeudo()]
		public String gxTpr_Auttypename
		{
			// The getter removes trailing spaces, and the setter stores the text as given.
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Auttypename) ;
			}
			set { 
				sdt.gxTpr_Auttypename = value;
			}
		}

		[DataMember( Name = "AutTypeType", Order = 2 )]
		[GxSeudo()]
		public String gxTpr_Auttypetype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Auttypetype) ;
			}
			set { 
				sdt.gxTpr_Auttypetype = value;
			}
		}

		[DataMember( Name = "AutTypeFunc", Order = 3 )]
		[GxSeudo()]
		public String gxTpr_Auttypefunc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Auttypefunc) ;
			}
			set { 
				sdt.gxTpr_Auttypefunc = value;
			}
		}

		/// <summary>
		/// The flag passes through as a bool with no conversion.
		/// </summary>
		[DataMember( Name = "AutTypeIsEna", Order = 4 )]
		[GxSeudo()]
		public bool gxTpr_Auttypeisena
		{
			get { 
				return sdt.gxTpr_Auttypeisena ;
			}
			set { 
				sdt.gxTpr_Auttypeisena = value;
			}
		}

		[DataMember( Name = "AutTypeDsc", Order = 5 )]
		[GxSeudo()]
		public String gxTpr_Auttypedsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Auttypedsc) ;
			}
			set { 
				sdt.gxTpr_Auttypedsc = value;
			}
		}

		/// <summary>
		/// Each read builds a new wrapper collection over the wrapped object's language list. A
		/// write loads the incoming items into that existing list instead of replacing it.
		/// </summary>
		[DataMember( Name = "Lng", Order = 6 )]
		public GxGenericCollection<SdtAuthenticationType_Language_RESTInterface> gxTpr_Lng
		{
			get { 
				return new GxGenericCollection<SdtAuthenticationType_Language_RESTInterface>(sdt.gxTpr_Lng); 
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Lng);
			}
		}

		/// <summary>
		/// Works like Lng, for the property rows of type
		/// `SdtAuthenticationType_Property_RESTInterface`.
		/// </summary>
		[DataMember( Name = "Prop", Order = 7 )]
		public GxGenericCollection<SdtAuthenticationType_Property_RESTInterface> gxTpr_Prop
		{
			get { 
				return new GxGenericCollection<SdtAuthenticationType_Property_RESTInterface>(sdt.gxTpr_Prop); 
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Prop);
			}
		}

		[DataMember( Name = "AutTypeCreDate", Order = 8 )]
		[GxSeudo()]
		public String gxTpr_Auttypecredate
		{
			// Date-times travel as text through `TToC2` on the way out and `CToT2` on the way in.
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Auttypecredate) ;
			}
			set { 
				sdt.gxTpr_Auttypecredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "AutTypeCreUser", Order = 9 )]
		[GxSeudo()]
		public String gxTpr_Auttypecreuser
		{
			// The user fields are passed through untrimmed, unlike the other text members.
			get { 
				return sdt.gxTpr_Auttypecreuser ;
			}
			set { 
				sdt.gxTpr_Auttypecreuser = value;
			}
		}

		[DataMember( Name = "AutTypeUpdDate", Order = 10 )]
		[GxSeudo()]
		public String gxTpr_Auttypeupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Auttypeupddate) ;
			}
			set { 
				sdt.gxTpr_Auttypeupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "AutTypeUpdUser", Order = 11 )]
		[GxSeudo()]
		public String gxTpr_Auttypeupduser
		{
			get { 
				return sdt.gxTpr_Auttypeupduser ;
			}
			set { 
				sdt.gxTpr_Auttypeupduser = value;
			}
		}

		/// <summary>
		/// Casts the base's `Sdt` to `SdtAuthenticationType`, and the setter stores into `Sdt`.
		/// </summary>
		public SdtAuthenticationType sdt
		{
			get { 
				return (SdtAuthenticationType)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer builds objects without running constructors, so `sdt` can
		/// be null here. This creates one before the member setters, which all dereference `sdt`,
		/// are called.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAuthenticationType() ;
			}
		}

		/// <summary>
		/// `Order` 25 places the hash after the other members.
		/// </summary>
		[DataMember( Name = "gx_md5_hash", Order = 25 )]
		public string Hash
		{
			get {
				// When `md5Hash` compares equal to null under `StrCmp`, it is computed once by
				// `getHash` and kept. A value assigned through the setter is returned as is.
				if (StringUtil.StrCmp(md5Hash, null) == 0)
					md5Hash = getHash()  ;
				return md5Hash;
			}

			set {
				md5Hash = value;
			}
		}

		private string md5Hash ;
	}
}
