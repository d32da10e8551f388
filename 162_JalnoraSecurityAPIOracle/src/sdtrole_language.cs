/*
 * Holds one language version of a role's name and description, together with change state: a mode
 * string, modified and initialized flags, the _Z copies of the three values and the _N null flags
 * of the name and description. Data comes in through the property setters, through FromXml (the
 * .NET XmlSerializer) or through readxml (a GXXMLReader walked element by element). It goes out
 * through ToXml, writexml or ToJSON. In every output path an include-state switch decides whether
 * the eight state fields follow the three data values. Most setters also set the modified flag to
 * 1, so assigning a value marks the record as changed.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using System.IO;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Application;

namespace Jalnora.Security.API
{
	/// <summary>
	/// Record for one language version of a role's name and description, with its change state and
	/// the original (_Z) and null-flag (_N) values, in namespace "jalnora.security".
	/// </summary>
	[XmlRoot(ElementName = "Role.Language" )]
	[XmlType(TypeName =  "Role.Language" , Namespace =  "jalnora.security" )]
	[Serializable]
   [XmlSerializerFormat]
	public class SdtRole_Language : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// Parameterless constructor used by serializers. It sets each string field to "" so no
		/// data or _Z value is null. It does not set the context and does not call initialize, so
		/// sTagName stays null until readxml assigns it.
		/// </summary>
		public SdtRole_Language( )
		{
			/* Constructor for serialization */
			gxTv_SdtRole_Language_Rolelngid = "";

			gxTv_SdtRole_Language_Rolenamelng = "";

			gxTv_SdtRole_Language_Roledsclng = "";

			gxTv_SdtRole_Language_Mode = "";
			gxTv_SdtRole_Language_Rolelngid_Z = "";

			gxTv_SdtRole_Language_Rolenamelng_Z = "";

			gxTv_SdtRole_Language_Roledsclng_Z = "";





		}

		/// <summary>
		/// Keeps the context whose sSOAPErrMsg readxml appends to, records the calling assembly,
		/// then resets the fields through initialize.
		/// </summary>
		public SdtRole_Language(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();

			initialize();
		}
		/// <summary>
		/// Looks the name up in the static mapper table, creating the table on first use. A
		/// Hashtable indexer returns null for a key it lacks, and this class never adds entries, so
		/// the result here is null for every name.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
				mapper = new Hashtable();
			return (string) mapper[value]; ;

		}

		/// <summary>
		/// Builds a new metadata object on each call. The primary key is a JSON array holding only
		/// RoleLngId. FKList gives two foreign keys, (RepId) and (RepId, RoleId), each with an
		/// empty map, and all three Allow flags are the string "True".
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Language");
			metadata.Set("BT", "RoleLng");
			metadata.Set("PK", "[ \"RoleLngId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"RepId\",\"RoleId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXmlMap;
			XmlSerializer serializer;
			// Without state, one shared XmlIgnore attribute set hides the eight state properties,
			// so only RoleLngId, RoleNameLng and RoleDscLng are written.
			if (!includeState)
			{
				XmlAttributeOverrides overrides = new XmlAttributeOverrides();
				XmlAttributes attrs = new XmlAttributes();
				attrs.XmlIgnore = true;
				overrides.Add(this.GetType(), "gxTpr_Mode", attrs);
				overrides.Add(this.GetType(), "gxTpr_Modified", attrs);
				overrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
				overrides.Add(this.GetType(), "gxTpr_Rolelngid_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Rolenamelng_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Roledsclng_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Rolenamelng_N", attrs);
				overrides.Add(this.GetType(), "gxTpr_Roledsclng_N", attrs);
				serializer = new XmlSerializer(this.GetType(), overrides, new Type[] {}, null, sNameSpace);
			}
			else
			{
				// With state, the default mapping writes all eleven public properties.
				serializer = new XmlSerializer(this.GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream();
			MemoryStream ms = stream;
         XmlWriter writer;
         XmlWriterSettings settings = new XmlWriterSettings();
         // The XML declaration is written only when includeHeader is true.
         settings.OmitXmlDeclaration = !includeHeader;
         writer = XmlWriter.Create(ms, settings);
         XmlSerializerNamespaces xmlserializernamespaces = new XmlSerializerNamespaces ();
         // Mapping the empty prefix to sNameSpace puts the elements in that default namespace
         // without a prefix.
         xmlserializernamespaces.Add(string.Empty, sNameSpace);
         serializer.Serialize(writer, this, xmlserializernamespaces);
			// Serializing leaves the stream position at the end, so it must be rewound before the
			// reader can read the text back.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader reader = new StreamReader(stream);
			sXmlMap = reader.ReadToEnd();
			stream.Close();
			return sXmlMap;
		}

		/// <summary>
		/// Blank or whitespace-only input returns at once and leaves the record unchanged. A null
		/// string throws at Trim.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			XmlSerializer deserializer;
         // Reads always use "jalnora.security", whatever namespace was used when writing.
         deserializer = new XmlSerializer(this.GetType(), "jalnora.security");
         StringReader xreader = new StringReader(s);
         SdtRole_Language obj;
         // Deserializes into a separate object and then copies each value through this object's
         // setters. Because of the setter order, the final Modified value is always 1. The
         // Initialized, _Z and _N setters run after Modified is copied, and each of them writes 1.
         // The name and description setters clear the _N flags, but the later _N assignments
         // restore the values that were read.
         obj = (SdtRole_Language) deserializer.Deserialize(xreader);
         xreader.Close();
			SdtRole_Language sdt = this;
			sdt.gxTpr_Rolelngid = obj.gxTpr_Rolelngid;
			sdt.gxTpr_Rolenamelng = obj.gxTpr_Rolenamelng;
			sdt.gxTpr_Roledsclng = obj.gxTpr_Roledsclng;
			sdt.gxTpr_Mode = obj.gxTpr_Mode;
			sdt.gxTpr_Modified = obj.gxTpr_Modified;
			sdt.gxTpr_Initialized = obj.gxTpr_Initialized;
			sdt.gxTpr_Rolelngid_Z = obj.gxTpr_Rolelngid_Z;
			sdt.gxTpr_Rolenamelng_Z = obj.gxTpr_Rolenamelng_Z;
			sdt.gxTpr_Roledsclng_Z = obj.gxTpr_Roledsclng_Z;
			sdt.gxTpr_Rolenamelng_N = obj.gxTpr_Rolenamelng_N;
			sdt.gxTpr_Roledsclng_N = obj.gxTpr_Roledsclng_N;
		}

		public override short readxml(GXXMLReader oReader, string sName)
		{
			// The result starts at 1 and stays 1 for a simple element, because no children are
			// read. A negative value means failure, and its size is the number of loop passes made
			// when the failure happened.
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop runs until it reaches the node that closes the starting tag, and stops
				// early once the reader or an error makes GXSoapError zero or negative.
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1))
						&& (GXSoapError > 0))
				{

					// Within one pass the eleven name checks run in order. Each match stores the
					// value and advances the reader, so several consecutive elements can be
					// consumed in a single pass.
					readOk = 0;
					if (StringUtil.StrCmp2(oReader.LocalName, "RoleLngId") )
					{

						// Fields are assigned directly, not through the setters, so reading does
						// not set Modified and does not reset the _N flags.
						gxTv_SdtRole_Language_Rolelngid = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RoleNameLng") )
					{

						gxTv_SdtRole_Language_Rolenamelng = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RoleDscLng") )
					{

						gxTv_SdtRole_Language_Roledsclng = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{

						gxTv_SdtRole_Language_Mode = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Modified") )
					{

						// Numbers are parsed with "." as the decimal separator and then cast to
						// short.
						gxTv_SdtRole_Language_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{

						gxTv_SdtRole_Language_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RoleLngId_Z") )
					{

						gxTv_SdtRole_Language_Rolelngid_Z = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RoleNameLng_Z") )
					{

						gxTv_SdtRole_Language_Rolenamelng_Z = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RoleDscLng_Z") )
					{

						gxTv_SdtRole_Language_Roledsclng_Z = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RoleNameLng_N") )
					{

						gxTv_SdtRole_Language_Rolenamelng_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RoleDscLng_N") )
					{

						gxTv_SdtRole_Language_Roledsclng_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// nOutParmCount counts passes, not matched elements.
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass that matched no known name records the tag and the raw XML, then ends
					// the loop. For example, an unknown element met on the third pass returns -3.
					if (readOk == 0)
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)-nOutParmCount;
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			// The shorter overload always includes the state fields.
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A null, empty or blank name falls back to the element name "Role.Language".
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "Role.Language";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" writes no xmlns on
			// the record element, and the marker is removed. For example,
			// "[*:nosend]jalnora.security" becomes "jalnora.security".
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// String values are written with trailing spaces removed. The _Z values are trimmed
			// the same way further down.
			oWriter.WriteElement("RoleLngId", StringUtil.RTrim( gxTv_SdtRole_Language_Rolelngid));
			// Every child element gets its own xmlns attribute whenever the remaining namespace
			// differs from "jalnora.security". After the marker is removed from
			// "[*:nosend]jalnora.security", no child carries one.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RoleNameLng", StringUtil.RTrim( gxTv_SdtRole_Language_Rolenamelng));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RoleDscLng", StringUtil.RTrim( gxTv_SdtRole_Language_Roledsclng));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// State elements follow the same order as the properties, and they appear only when
			// sIncludeState is true.
			if (sIncludeState)
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtRole_Language_Mode));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The number is formatted to width 4 with no decimals, and Trim then removes the
				// padding, so 1 is written as "1".
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Language_Modified), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Language_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("RoleLngId_Z", StringUtil.RTrim( gxTv_SdtRole_Language_Rolelngid_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("RoleNameLng_Z", StringUtil.RTrim( gxTv_SdtRole_Language_Rolenamelng_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("RoleDscLng_Z", StringUtil.RTrim( gxTv_SdtRole_Language_Roledsclng_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The null flags use width 1, which suits their values of 0 and 1.
				oWriter.WriteElement("RoleNameLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Language_Rolenamelng_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("RoleDscLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Language_Roledsclng_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			// Closes the record element opened with sName.
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// The parameterless form always includes the state properties.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// The three data values are always added, in the same order used by writexml.
			AddObjectProperty("RoleLngId", gxTv_SdtRole_Language_Rolelngid, false);
			AddObjectProperty("RoleNameLng", gxTv_SdtRole_Language_Rolenamelng, false);
			AddObjectProperty("RoleDscLng", gxTv_SdtRole_Language_Roledsclng, false);


			// State properties are added only when requested, matching the XML element order.
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtRole_Language_Mode, false);

				AddObjectProperty("Modified", gxTv_SdtRole_Language_Modified, false);

				AddObjectProperty("Initialized", gxTv_SdtRole_Language_Initialized, false);

				AddObjectProperty("RoleLngId_Z", gxTv_SdtRole_Language_Rolelngid_Z, false);

				AddObjectProperty("RoleNameLng_Z", gxTv_SdtRole_Language_Rolenamelng_Z, false);

				AddObjectProperty("RoleDscLng_Z", gxTv_SdtRole_Language_Roledsclng_Z, false);

				AddObjectProperty("RoleNameLng_N", gxTv_SdtRole_Language_Rolenamelng_N, false);

				AddObjectProperty("RoleDscLng_N", gxTv_SdtRole_Language_Roledsclng_N, false);

			}
			return;
		}

		[  SoapElement( ElementName = "RoleLngId" )]
		[  XmlElement( ElementName = "RoleLngId"   )]
		public string gxTpr_Rolelngid
		{
			get {
				return gxTv_SdtRole_Language_Rolelngid ;
			}

			// Assigning the identifier marks the record as modified.
			set {
				gxTv_SdtRole_Language_Rolelngid = (string)(value);
				gxTv_SdtRole_Language_Modified = 1;
			}
		}

		[  SoapElement( ElementName = "RoleNameLng" )]
		[  XmlElement( ElementName = "RoleNameLng"   )]
		public string gxTpr_Rolenamelng
		{
			get {
				return gxTv_SdtRole_Language_Rolenamelng ;
			}

			// Giving the name a value clears its null flag before storing the value, then marks
			// the record modified.
			set {
				gxTv_SdtRole_Language_Rolenamelng_N = 0;
				gxTv_SdtRole_Language_Rolenamelng = (string)(value);
				gxTv_SdtRole_Language_Modified = 1;
			}
		}

		/// <summary>
		/// Sets the null flag to 1 and empties the name. It does not touch Modified.
		/// </summary>
		public void gxTv_SdtRole_Language_Rolenamelng_SetNull()
		{
			gxTv_SdtRole_Language_Rolenamelng_N = 1;
			gxTv_SdtRole_Language_Rolenamelng = "";
		}

		/// <summary>
		/// Returns false no matter what the null flag holds. The flag itself is read through
		/// gxTpr_Rolenamelng_N.
		/// </summary>
		public bool gxTv_SdtRole_Language_Rolenamelng_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "RoleDscLng" )]
		[  XmlElement( ElementName = "RoleDscLng"   )]
		public string gxTpr_Roledsclng
		{
			get {
				return gxTv_SdtRole_Language_Roledsclng ;
			}

			// Same rule as the name: the null flag is cleared, then the value is stored and
			// Modified is set.
			set {
				gxTv_SdtRole_Language_Roledsclng_N = 0;
				gxTv_SdtRole_Language_Roledsclng = (string)(value);
				gxTv_SdtRole_Language_Modified = 1;
			}
		}

		/// <summary>
		/// Sets the description's null flag to 1 and empties the description. Modified is left as
		/// it was.
		/// </summary>
		public void gxTv_SdtRole_Language_Roledsclng_SetNull()
		{
			gxTv_SdtRole_Language_Roledsclng_N = 1;
			gxTv_SdtRole_Language_Roledsclng = "";
		}

		public bool gxTv_SdtRole_Language_Roledsclng_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtRole_Language_Mode ;
			}

			// Setting Mode does not mark the record as modified.
			set {
				gxTv_SdtRole_Language_Mode = (string)(value);
			}
		}

		public void gxTv_SdtRole_Language_Mode_SetNull()
		{
			gxTv_SdtRole_Language_Mode = "";
		}

		public bool gxTv_SdtRole_Language_Mode_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "Modified" )]
		[  XmlElement( ElementName = "Modified"   )]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtRole_Language_Modified ;
			}

			// Stores the flag as given. This is the one way besides SetNull to bring it back to 0.
			set {
				gxTv_SdtRole_Language_Modified = (short)(value);
			}
		}

		public void gxTv_SdtRole_Language_Modified_SetNull()
		{
			gxTv_SdtRole_Language_Modified = 0;
		}

		public bool gxTv_SdtRole_Language_Modified_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtRole_Language_Initialized ;
			}

			// Unlike Mode, setting Initialized also sets Modified to 1.
			set {
				gxTv_SdtRole_Language_Initialized = (short)(value);
				gxTv_SdtRole_Language_Modified = 1;
			}
		}

		public void gxTv_SdtRole_Language_Initialized_SetNull()
		{
			gxTv_SdtRole_Language_Initialized = 0;
		}

		public bool gxTv_SdtRole_Language_Initialized_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "RoleLngId_Z" )]
		[  XmlElement( ElementName = "RoleLngId_Z"   )]
		public string gxTpr_Rolelngid_Z
		{
			get {
				return gxTv_SdtRole_Language_Rolelngid_Z ;
			}

			// Assigning any _Z value marks the record as modified, just as the data setters do.
			set {
				gxTv_SdtRole_Language_Rolelngid_Z = (string)(value);
				gxTv_SdtRole_Language_Modified = 1;
			}
		}

		public void gxTv_SdtRole_Language_Rolelngid_Z_SetNull()
		{
			gxTv_SdtRole_Language_Rolelngid_Z = "";
		}

		public bool gxTv_SdtRole_Language_Rolelngid_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "RoleNameLng_Z" )]
		[  XmlElement( ElementName = "RoleNameLng_Z"   )]
		public string gxTpr_Rolenamelng_Z
		{
			get {
				return gxTv_SdtRole_Language_Rolenamelng_Z ;
			}

			set {
				gxTv_SdtRole_Language_Rolenamelng_Z = (string)(value);
				gxTv_SdtRole_Language_Modified = 1;
			}
		}

		public void gxTv_SdtRole_Language_Rolenamelng_Z_SetNull()
		{
			gxTv_SdtRole_Language_Rolenamelng_Z = "";
		}

		public bool gxTv_SdtRole_Language_Rolenamelng_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "RoleDscLng_Z" )]
		[  XmlElement( ElementName = "RoleDscLng_Z"   )]
		public string gxTpr_Roledsclng_Z
		{
			get {
				return gxTv_SdtRole_Language_Roledsclng_Z ;
			}

			set {
				gxTv_SdtRole_Language_Roledsclng_Z = (string)(value);
				gxTv_SdtRole_Language_Modified = 1;
			}
		}

		public void gxTv_SdtRole_Language_Roledsclng_Z_SetNull()
		{
			gxTv_SdtRole_Language_Roledsclng_Z = "";
		}

		public bool gxTv_SdtRole_Language_Roledsclng_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "RoleNameLng_N" )]
		[  XmlElement( ElementName = "RoleNameLng_N"   )]
		public short gxTpr_Rolenamelng_N
		{
			get {
				return gxTv_SdtRole_Language_Rolenamelng_N ;
			}

			// Setting a null flag directly also sets Modified to 1, and the value is stored as
			// given, without checking it is 0 or 1.
			set {
				gxTv_SdtRole_Language_Rolenamelng_N = (short)(value);
				gxTv_SdtRole_Language_Modified = 1;
			}
		}

		/// <summary>
		/// Resetting the flag to 0 is the same state the name setter produces when a value is
		/// assigned.
		/// </summary>
		public void gxTv_SdtRole_Language_Rolenamelng_N_SetNull()
		{
			gxTv_SdtRole_Language_Rolenamelng_N = 0;
		}

		public bool gxTv_SdtRole_Language_Rolenamelng_N_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "RoleDscLng_N" )]
		[  XmlElement( ElementName = "RoleDscLng_N"   )]
		public short gxTpr_Roledsclng_N
		{
			get {
				return gxTv_SdtRole_Language_Roledsclng_N ;
			}

			set {
				gxTv_SdtRole_Language_Roledsclng_N = (short)(value);
				gxTv_SdtRole_Language_Modified = 1;
			}
		}

		public void gxTv_SdtRole_Language_Roledsclng_N_SetNull()
		{
			gxTv_SdtRole_Language_Roledsclng_N = 0;
		}

		public bool gxTv_SdtRole_Language_Roledsclng_N_IsNull()
		{
			return false ;
		}





		/// <summary>
		/// Resets every string field and the reader tag name to "". The short flags are left as
		/// they are, which is 0 on a new object.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtRole_Language_Rolelngid = "";
			gxTv_SdtRole_Language_Rolenamelng = "";
			gxTv_SdtRole_Language_Roledsclng = "";
			gxTv_SdtRole_Language_Mode = "";
			gxTv_SdtRole_Language_Rolelngid_Z = "";
			gxTv_SdtRole_Language_Rolenamelng_Z = "";
			gxTv_SdtRole_Language_Roledsclng_Z = "";
			sTagName = "";
			return  ;
		}



		#region Class Members
		/// <summary>
		/// Set to 1 when a pass in readxml matches a known element name, and to 0 at the start of
		/// each pass.
		/// </summary>
		private short readOk;
		/// <summary>
		/// Counts the passes readxml makes and supplies the negative error code.
		/// </summary>
		private short nOutParmCount;
		private string gxTv_SdtRole_Language_Rolelngid;
		private string gxTv_SdtRole_Language_Rolenamelng;
		private string gxTv_SdtRole_Language_Roledsclng;
		private string gxTv_SdtRole_Language_Mode;
		/// <summary>
		/// 1 after most setters run. It is written only by its own setter, its SetNull, readxml and
		/// FromXml.
		/// </summary>
		private short gxTv_SdtRole_Language_Modified;
		private short gxTv_SdtRole_Language_Initialized;
		private string gxTv_SdtRole_Language_Rolelngid_Z;
		private string gxTv_SdtRole_Language_Rolenamelng_Z;
		private string gxTv_SdtRole_Language_Roledsclng_Z;
		/// <summary>
		/// 1 after SetNull, 0 after a value is assigned through the name setter.
		/// </summary>
		private short gxTv_SdtRole_Language_Rolenamelng_N;
		private short gxTv_SdtRole_Language_Roledsclng_N;
		private string sTagName;
		/// <summary>
		/// Static, so one table is shared by every instance. It is created lazily in JsonMap.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Set only by the context constructor.
		/// </summary>
		private Assembly constructorCallingAssembly;
		#endregion
	}
}
