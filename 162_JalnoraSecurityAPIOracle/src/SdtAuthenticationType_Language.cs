/*
 * Holds one language entry of an authentication type as a serializable record: an identifier, a
 * name and a description, plus state fields (a mode string, modified and initialized flags, _Z
 * copies of the three values, and _N null flags for name and description). Data leaves through
 * ToXml (standard XmlSerializer), writexml (GeneXus writer) or ToJSON, and enters through FromXml
 * or readxml. In each output path an includeState switch decides whether the state fields travel
 * with the three data values. Most property setters raise the modified flag, while readxml writes
 * the backing fields directly and so leaves the flag alone unless the incoming XML carries it.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Xml;
using GeneXus.Application;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The root element name and namespace here are what the XmlSerializer used by ToXml and
	/// FromXml expects, so they must match the jalnora.security namespace hard-coded in FromXml and
	/// writexml.
	/// </summary>
	[XmlRoot(ElementName="AuthenticationType.Language" )]
	[XmlType(TypeName="AuthenticationType.Language" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAuthenticationType_Language : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// Sets every string field to empty so no getter returns null; the short flags keep their
		/// default of 0, and no context is stored on this path.
		/// </summary>
		public SdtAuthenticationType_Language( )
		{
			gxTv_SdtAuthenticationType_Language_Auttypelngid = "";
			gxTv_SdtAuthenticationType_Language_Auttypenamelng = "";
			gxTv_SdtAuthenticationType_Language_Auttypedsclng = "";
			gxTv_SdtAuthenticationType_Language_Mode = "";
			gxTv_SdtAuthenticationType_Language_Auttypelngid_Z = "";
			gxTv_SdtAuthenticationType_Language_Auttypenamelng_Z = "";
			gxTv_SdtAuthenticationType_Language_Auttypedsclng_Z = "";
		}

		/// <summary>
		/// Stores the context that readxml appends its error text to, records the calling assembly,
		/// then runs initialize, which also clears the tag-name scratch field.
		/// </summary>
		public SdtAuthenticationType_Language(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Static and created lazily on first use, and nothing in this class adds entries, so
		/// JsonMap returns null for every name, since a Hashtable indexer yields null for a missing
		/// key.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Describes this level as JSON-valued text: primary key AutTypeLngId, one foreign key over
		/// RepId and AutTypeName with an empty map, and insert, update and delete all allowed.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Language");
			metadata.Set("BT", "AuthenticationTypeLng");
			metadata.Set("PK", "[ \"AutTypeLngId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"AutTypeName\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata;
		}

		/// <summary>
		/// With includeState false, the eight state properties (mode, modified, initialized, the
		/// three _Z and the two _N) are marked XmlIgnore through overrides, so only the three data
		/// elements are written; otherwise a plain serializer writes everything.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string intValue;
			XmlSerializer ser;
			if ( ! includeState )
			{
				XmlAttributeOverrides sAttrOverrides = new XmlAttributeOverrides();
				XmlAttributes sAttrIgnoreMembers = new XmlAttributes();
				sAttrIgnoreMembers.XmlIgnore = true;
				sAttrOverrides.Add(this.GetType(), "gxTpr_Mode", sAttrIgnoreMembers);
				sAttrOverrides.Add(this.GetType(), "gxTpr_Modified", sAttrIgnoreMembers);
				sAttrOverrides.Add(this.GetType(), "gxTpr_Initialized", sAttrIgnoreMembers);
				sAttrOverrides.Add(this.GetType(), "gxTpr_Auttypelngid_Z", sAttrIgnoreMembers);
				sAttrOverrides.Add(this.GetType(), "gxTpr_Auttypenamelng_Z", sAttrIgnoreMembers);
				sAttrOverrides.Add(this.GetType(), "gxTpr_Auttypedsclng_Z", sAttrIgnoreMembers);
				sAttrOverrides.Add(this.GetType(), "gxTpr_Auttypenamelng_N", sAttrIgnoreMembers);
				sAttrOverrides.Add(this.GetType(), "gxTpr_Auttypedsclng_N", sAttrIgnoreMembers);
				ser = new XmlSerializer(this.GetType(), sAttrOverrides, new Type[] {}, null, sNameSpace);
			}
			else
			{
				ser = new XmlSerializer(this.GetType(), sNameSpace);
			}
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			// The XML declaration is written only when includeHeader is true.
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings {OmitXmlDeclaration=!includeHeader} );
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes elements come out unprefixed in that
			// default namespace instead of with a generated prefix.
			ns.Add("", sNameSpace);
			ser.Serialize(writer, this, ns);
			// The stream is left at its end after serializing; without rewinding, ReadToEnd would
			// return an empty string.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			intValue = sr.ReadToEnd();
			stream.Close();
			return intValue ;
		}

		/// <summary>
		/// Empty or whitespace-only input returns at once and leaves the object unchanged;
		/// otherwise a temporary instance is deserialized in the jalnora.security namespace and its
		/// values are copied in through the setters.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return ;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			SdtAuthenticationType_Language sdt;
			sdt = (SdtAuthenticationType_Language)(ser.Deserialize(sr));
			sr.Close();
			SdtAuthenticationType_Language auxSdt = this;
			auxSdt.gxTpr_Auttypelngid = sdt.gxTpr_Auttypelngid;
			// Assigning the name through its setter resets its _N flag to 0, but the later copy of
			// _N restores the incoming flag, so that copy must stay after this line.
			auxSdt.gxTpr_Auttypenamelng = sdt.gxTpr_Auttypenamelng;
			auxSdt.gxTpr_Auttypedsclng = sdt.gxTpr_Auttypedsclng;
			auxSdt.gxTpr_Mode = sdt.gxTpr_Mode;
			// Later setters (Initialized, _Z, _N) set the modified flag to 1 again, so after this
			// method the flag is always 1 whatever value was copied here.
			auxSdt.gxTpr_Modified = sdt.gxTpr_Modified;
			auxSdt.gxTpr_Initialized = sdt.gxTpr_Initialized;
			auxSdt.gxTpr_Auttypelngid_Z = sdt.gxTpr_Auttypelngid_Z;
			auxSdt.gxTpr_Auttypenamelng_Z = sdt.gxTpr_Auttypenamelng_Z;
			auxSdt.gxTpr_Auttypedsclng_Z = sdt.gxTpr_Auttypedsclng_Z;
			auxSdt.gxTpr_Auttypenamelng_N = sdt.gxTpr_Auttypenamelng_N;
			auxSdt.gxTpr_Auttypedsclng_N = sdt.gxTpr_Auttypedsclng_N;
		}

		/// <summary>
		/// Returns 1 when all children were consumed, the reader's own non-positive result when a
		/// Read fails, or the negated pass count when a pass recognises no element; for example, an
		/// unknown element met on the third pass yields -3.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops until a node carries the outer tag name with a node type other than 1,
				// which ends the outer element, or until an error makes GXSoapError non-positive.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// The tests are separate ifs, not else-ifs, so after one match advances the
					// reader, the following tests check the new node; one pass can consume several
					// consecutive elements if they appear in this declared order.
					if ( StringUtil.StrCmp2(oReader.LocalName, "AutTypeLngId") )
					{
						gxTv_SdtAuthenticationType_Language_Auttypelngid = oReader.Value;
						// readOk depends on the result of the previous Read, so a value taken
						// after a failed read does not count as a successful match.
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AutTypeNameLng") )
					{
						gxTv_SdtAuthenticationType_Language_Auttypenamelng = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AutTypeDscLng") )
					{
						gxTv_SdtAuthenticationType_Language_Auttypedsclng = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtAuthenticationType_Language_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
					{
						// Numeric text is parsed with "." as decimal separator and cast to short,
						// so a value like "1" becomes 1 and any fraction is cut off.
						gxTv_SdtAuthenticationType_Language_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtAuthenticationType_Language_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AutTypeLngId_Z") )
					{
						gxTv_SdtAuthenticationType_Language_Auttypelngid_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AutTypeNameLng_Z") )
					{
						gxTv_SdtAuthenticationType_Language_Auttypenamelng_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AutTypeDscLng_Z") )
					{
						gxTv_SdtAuthenticationType_Language_Auttypedsclng_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AutTypeNameLng_N") )
					{
						gxTv_SdtAuthenticationType_Language_Auttypenamelng_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AutTypeDscLng_N") )
					{
						gxTv_SdtAuthenticationType_Language_Auttypedsclng_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts loop passes, not fields read; the count only matters for the negative
					// error code below.
					nOutParmCount = (short)(nOutParmCount+1);
					// A pass where no element name matched records the outer tag and the raw XML
					// in the context's error text and makes GXSoapError negative, which ends the
					// loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + "" + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			// Defaults to writing the state fields as well.
			writexml( oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState )
		{
			// A blank element name falls back to the type's own name.
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
				sName = "AuthenticationType.Language" ;
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character "[*:nosend]" marker suppresses the xmlns
			// attribute on the outer element and is stripped, so "[*:nosend]jalnora.security"
			// leaves "jalnora.security" for the comparisons below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
				oWriter.WriteAttribute("xmlns", sNameSpace);
			else
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
			// String values are right-trimmed, so trailing spaces are never written.
			oWriter.WriteElement("AutTypeLngId", StringUtil.RTrim( gxTv_SdtAuthenticationType_Language_Auttypelngid));
			// Each child gets an explicit jalnora.security xmlns attribute only when the caller's
			// namespace differs, keeping the children in this namespace under a foreign parent.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("AutTypeNameLng", StringUtil.RTrim( gxTv_SdtAuthenticationType_Language_Auttypenamelng));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("AutTypeDscLng", StringUtil.RTrim( gxTv_SdtAuthenticationType_Language_Auttypedsclng));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAuthenticationType_Language_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				// Flags are formatted as whole numbers of width 4 and then trimmed, so a modified
				// flag of 1 is written as "1".
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAuthenticationType_Language_Modified), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAuthenticationType_Language_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				oWriter.WriteElement("AutTypeLngId_Z", StringUtil.RTrim( gxTv_SdtAuthenticationType_Language_Auttypelngid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				oWriter.WriteElement("AutTypeNameLng_Z", StringUtil.RTrim( gxTv_SdtAuthenticationType_Language_Auttypenamelng_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				oWriter.WriteElement("AutTypeDscLng_Z", StringUtil.RTrim( gxTv_SdtAuthenticationType_Language_Auttypedsclng_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				// Null flags use width 1, matching their 0 or 1 values.
				oWriter.WriteElement("AutTypeNameLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAuthenticationType_Language_Auttypenamelng_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				oWriter.WriteElement("AutTypeDscLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAuthenticationType_Language_Auttypedsclng_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
					oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			// Defaults to including the state fields.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("AutTypeLngId", gxTv_SdtAuthenticationType_Language_Auttypelngid, false);

			AddObjectProperty("AutTypeNameLng", gxTv_SdtAuthenticationType_Language_Auttypenamelng, false);

			AddObjectProperty("AutTypeDscLng", gxTv_SdtAuthenticationType_Language_Auttypedsclng, false);
			// Mode, the two flags, the _Z copies and the _N flags are added only when state is
			// requested, mirroring writexml and ToXml.
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtAuthenticationType_Language_Mode, false);

				AddObjectProperty("Modified", gxTv_SdtAuthenticationType_Language_Modified, false);

				AddObjectProperty("Initialized", gxTv_SdtAuthenticationType_Language_Initialized, false);

				AddObjectProperty("AutTypeLngId_Z", gxTv_SdtAuthenticationType_Language_Auttypelngid_Z, false);

				AddObjectProperty("AutTypeNameLng_Z", gxTv_SdtAuthenticationType_Language_Auttypenamelng_Z, false);

				AddObjectProperty("AutTypeDscLng_Z", gxTv_SdtAuthenticationType_Language_Auttypedsclng_Z, false);

				AddObjectProperty("AutTypeNameLng_N", gxTv_SdtAuthenticationType_Language_Auttypenamelng_N, false);

				AddObjectProperty("AutTypeDscLng_N", gxTv_SdtAuthenticationType_Language_Auttypedsclng_N, false);
			}
			return;
		}

		[SoapElement(ElementName="AutTypeLngId" )]
		[XmlElement(ElementName="AutTypeLngId" )]
		public string gxTpr_Auttypelngid
		{
			get {
				return gxTv_SdtAuthenticationType_Language_Auttypelngid; 
			}
			// Any assignment, even of the same value, sets the modified flag to 1.
			set {
				gxTv_SdtAuthenticationType_Language_Auttypelngid = value;
				gxTv_SdtAuthenticationType_Language_Modified = 1;
			}
		}

		[SoapElement(ElementName="AutTypeNameLng" )]
		[XmlElement(ElementName="AutTypeNameLng" )]
		public string gxTpr_Auttypenamelng
		{
			get {
				return gxTv_SdtAuthenticationType_Language_Auttypenamelng; 
			}
			// Assigning a value clears the null flag before storing, so a value set after SetNull
			// counts as non-null again.
			set {
				gxTv_SdtAuthenticationType_Language_Auttypenamelng_N = 0;
				gxTv_SdtAuthenticationType_Language_Auttypenamelng = value;
				gxTv_SdtAuthenticationType_Language_Modified = 1;
			}
		}

		/// <summary>
		/// Flags the name as null and empties the string but leaves the modified flag untouched.
		/// </summary>
		public void gxTv_SdtAuthenticationType_Language_Auttypenamelng_SetNull()
		{
			gxTv_SdtAuthenticationType_Language_Auttypenamelng_N = 1;
			gxTv_SdtAuthenticationType_Language_Auttypenamelng = "";
			return  ;
		}

		/// <summary>
		/// Returns false whatever the _N flag holds, so callers cannot learn the null state through
		/// this method.
		/// </summary>
		public bool gxTv_SdtAuthenticationType_Language_Auttypenamelng_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AutTypeDscLng" )]
		[XmlElement(ElementName="AutTypeDscLng" )]
		public string gxTpr_Auttypedsclng
		{
			get {
				return gxTv_SdtAuthenticationType_Language_Auttypedsclng; 
			}
			set {
				gxTv_SdtAuthenticationType_Language_Auttypedsclng_N = 0;
				gxTv_SdtAuthenticationType_Language_Auttypedsclng = value;
				gxTv_SdtAuthenticationType_Language_Modified = 1;
			}
		}

		/// <summary>
		/// Same pattern as the name: sets _N to 1 and empties the text without marking the record
		/// modified.
		/// </summary>
		public void gxTv_SdtAuthenticationType_Language_Auttypedsclng_SetNull()
		{
			gxTv_SdtAuthenticationType_Language_Auttypedsclng_N = 1;
			gxTv_SdtAuthenticationType_Language_Auttypedsclng = "";
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Language_Auttypedsclng_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtAuthenticationType_Language_Mode; 
			}
			// Unlike the data setters, assigning the mode does not raise the modified flag.
			set {
				gxTv_SdtAuthenticationType_Language_Mode = value;
				return;
			}
		}

		public void gxTv_SdtAuthenticationType_Language_Mode_SetNull()
		{
			gxTv_SdtAuthenticationType_Language_Mode = "";
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Language_Mode_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Modified" )]
		[XmlElement(ElementName="Modified"   )]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtAuthenticationType_Language_Modified; 
			}
			// Stores the given value as is, so callers can reset the flag to 0 through this
			// setter.
			set {
				gxTv_SdtAuthenticationType_Language_Modified = value;
				return;
			}
		}

		/// <summary>
		/// Resets the flag to 0 rather than marking any null state.
		/// </summary>
		public void gxTv_SdtAuthenticationType_Language_Modified_SetNull()
		{
			gxTv_SdtAuthenticationType_Language_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Language_Modified_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtAuthenticationType_Language_Initialized; 
			}
			// Setting the initialized flag also marks the record modified.
			set {
				gxTv_SdtAuthenticationType_Language_Initialized = value;
				gxTv_SdtAuthenticationType_Language_Modified = 1;
			}
		}

		public void gxTv_SdtAuthenticationType_Language_Initialized_SetNull()
		{
			gxTv_SdtAuthenticationType_Language_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Language_Initialized_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AutTypeLngId_Z" )]
		[XmlElement(ElementName="AutTypeLngId_Z" )]
		public string gxTpr_Auttypelngid_Z
		{
			get {
				return gxTv_SdtAuthenticationType_Language_Auttypelngid_Z; 
			}
			// The _Z copies are plain values here; assigning one still marks the record modified.
			set {
				gxTv_SdtAuthenticationType_Language_Auttypelngid_Z = value;
				gxTv_SdtAuthenticationType_Language_Modified = 1;
			}
		}

		public void gxTv_SdtAuthenticationType_Language_Auttypelngid_Z_SetNull()
		{
			gxTv_SdtAuthenticationType_Language_Auttypelngid_Z = "";
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Language_Auttypelngid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AutTypeNameLng_Z" )]
		[XmlElement(ElementName="AutTypeNameLng_Z" )]
		public string gxTpr_Auttypenamelng_Z
		{
			get {
				return gxTv_SdtAuthenticationType_Language_Auttypenamelng_Z; 
			}
			set {
				gxTv_SdtAuthenticationType_Language_Auttypenamelng_Z = value;
				gxTv_SdtAuthenticationType_Language_Modified = 1;
			}
		}

		public void gxTv_SdtAuthenticationType_Language_Auttypenamelng_Z_SetNull()
		{
			gxTv_SdtAuthenticationType_Language_Auttypenamelng_Z = "";
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Language_Auttypenamelng_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AutTypeDscLng_Z" )]
		[XmlElement(ElementName="AutTypeDscLng_Z" )]
		public string gxTpr_Auttypedsclng_Z
		{
			get {
				return gxTv_SdtAuthenticationType_Language_Auttypedsclng_Z; 
			}
			set {
				gxTv_SdtAuthenticationType_Language_Auttypedsclng_Z = value;
				gxTv_SdtAuthenticationType_Language_Modified = 1;
			}
		}

		public void gxTv_SdtAuthenticationType_Language_Auttypedsclng_Z_SetNull()
		{
			gxTv_SdtAuthenticationType_Language_Auttypedsclng_Z = "";
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Language_Auttypedsclng_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AutTypeNameLng_N" )]
		[XmlElement(ElementName="AutTypeNameLng_N" )]
		public short gxTpr_Auttypenamelng_N
		{
			get {
				return gxTv_SdtAuthenticationType_Language_Auttypenamelng_N; 
			}
			// Writing the null flag directly marks the record modified, whereas SetNull on the
			// name does not.
			set {
				gxTv_SdtAuthenticationType_Language_Auttypenamelng_N = value;
				gxTv_SdtAuthenticationType_Language_Modified = 1;
			}
		}

		/// <summary>
		/// Resetting to 0 means the name counts as not null afterwards.
		/// </summary>
		public void gxTv_SdtAuthenticationType_Language_Auttypenamelng_N_SetNull()
		{
			gxTv_SdtAuthenticationType_Language_Auttypenamelng_N = 0;
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Language_Auttypenamelng_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AutTypeDscLng_N" )]
		[XmlElement(ElementName="AutTypeDscLng_N" )]
		public short gxTpr_Auttypedsclng_N
		{
			get {
				return gxTv_SdtAuthenticationType_Language_Auttypedsclng_N; 
			}
			set {
				gxTv_SdtAuthenticationType_Language_Auttypedsclng_N = value;
				gxTv_SdtAuthenticationType_Language_Modified = 1;
			}
		}

		public void gxTv_SdtAuthenticationType_Language_Auttypedsclng_N_SetNull()
		{
			gxTv_SdtAuthenticationType_Language_Auttypedsclng_N = 0;
			return  ;
		}

		public bool gxTv_SdtAuthenticationType_Language_Auttypedsclng_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Matches the default constructor and also clears the tag-name field; the short flags are
		/// not reset here.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAuthenticationType_Language_Auttypelngid = "";
			gxTv_SdtAuthenticationType_Language_Auttypenamelng = "";
			gxTv_SdtAuthenticationType_Language_Auttypedsclng = "";
			gxTv_SdtAuthenticationType_Language_Mode = "";
			gxTv_SdtAuthenticationType_Language_Auttypelngid_Z = "";
			gxTv_SdtAuthenticationType_Language_Auttypenamelng_Z = "";
			gxTv_SdtAuthenticationType_Language_Auttypedsclng_Z = "";
			sTagName = "";
		}


		#region Class Members Declaration
		/// <summary>
		/// Set to 1 by most setters, and 0 until then unless assigned directly or read from XML.
		/// </summary>
		private short gxTv_SdtAuthenticationType_Language_Modified;
		private short gxTv_SdtAuthenticationType_Language_Initialized;
		/// <summary>
		/// 1 after SetNull on the name, 0 after a value is assigned through its setter; the same
		/// rule holds for the description flag below.
		/// </summary>
		private short gxTv_SdtAuthenticationType_Language_Auttypenamelng_N;
		private short gxTv_SdtAuthenticationType_Language_Auttypedsclng_N;
		/// <summary>
		/// Scratch state for readxml: readOk marks whether the current pass matched an element and
		/// nOutParmCount counts passes, and both are overwritten on every call.
		/// </summary>
		private short readOk;
		private short nOutParmCount;
		private string gxTv_SdtAuthenticationType_Language_Auttypelngid;
		private string gxTv_SdtAuthenticationType_Language_Auttypenamelng;
		private string gxTv_SdtAuthenticationType_Language_Auttypedsclng;
		private string gxTv_SdtAuthenticationType_Language_Mode;
		private string gxTv_SdtAuthenticationType_Language_Auttypelngid_Z;
		private string gxTv_SdtAuthenticationType_Language_Auttypenamelng_Z;
		private string gxTv_SdtAuthenticationType_Language_Auttypedsclng_Z;
		/// <summary>
		/// Holds the outer element name that readxml uses to find the closing tag and to label its
		/// error text.
		/// </summary>
		private string sTagName;
		/// <summary>
		/// Assigned only by the context constructor.
		/// </summary>
		System.Reflection.Assembly constructorCallingAssembly;
		#endregion
	}
}
