/*
 * Holds one language entry of a menu option as a serializable record: an id, a name and a
 * description, plus state fields (Mode, Modified, Initialized, _Z copies of the three values, and
 * _N null flags for name and description). It converts to and from XML in two ways: ToXml and
 * FromXml go through the .NET XmlSerializer, while readxml and writexml walk elements through the
 * GeneXus reader and writer. ToJSON emits the same fields in the same order. ToXml, writexml and
 * ToJSON all take an include-state switch that decides whether the state fields go out alongside
 * the three data fields. Every property setter except Mode and Modified also sets Modified to 1,
 * and GetMetadata describes the primary key, foreign keys and allowed operations.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.XML;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Root element name "AppMenuOption.Language" in namespace "jalnora.security" matches the
	/// default name that writexml uses when given a blank name.
	/// </summary>
	[XmlRoot(ElementName="AppMenuOption.Language")]
	[XmlType(TypeName="AppMenuOption.Language" , Namespace="jalnora.security" )]
	[Serializable]	
	[XmlSerializerFormat]
	public class SdtAppMenuOption_Language : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// Sets the seven string fields to "" and leaves the short fields at 0, but assigns neither
		/// context nor constructorCallingAssembly; only the IGxContext constructor sets those.
		/// </summary>
		public SdtAppMenuOption_Language( )
		{
			/* Constructor for serialization */
			gxTv_SdtAppMenuOption_Language_Appmnuoptlngid = "";
			gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng = "";
			gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng = "";
			gxTv_SdtAppMenuOption_Language_Mode = "";

			gxTv_SdtAppMenuOption_Language_Appmnuoptlngid_Z = "";
			gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_Z = "";
			gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_Z = "";
		}

		/// <summary>
		/// Stores the context, which readxml later uses to append error text, records the calling
		/// assembly, then clears the string fields through initialize.
		/// </summary>
		public SdtAppMenuOption_Language(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so one table is shared by every instance. JsonMap creates it empty on first
		/// call, and this class adds no entries, so the lookup yields null for any key.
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

		/// <summary>
		/// Builds a new PrireNor on each call. PK lists AppMnuOptLngId as the single key, FKList
		/// holds two key sets (RepId and AppId, then those plus AppMnuId and AppMnuOptId), and
		/// insert, update and delete are all "True".
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Language");
			metadata.Set("BT", "AppMenuOptionLng");
			metadata.Set("PK", @"[ ""AppMnuOptLngId"" ]");
			metadata.Set("FKList", @"[ { ""FK"":[ ""RepId"",""AppId"" ],""FKMap"":[  ] },{ ""FK"":[ ""RepId"",""AppId"",""AppMnuId"",""AppMnuOptId"" ],""FKMap"":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}
		#endregion

		#region Xml Serialization
		/// <summary>
		/// With includeState false, the eight state properties are hidden from the serializer, so
		/// the output holds only AppMnuOptLngId, AppMnuOptNameLng and AppMnuOptDscLng. sNameSpace
		/// serves as both the serializer's default namespace and the empty-prefix namespace.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;
			XmlSerializer serializer;
			if (!includeState)
			{
				// A single XmlAttributes with XmlIgnore set is reused for all eight overrides,
				// because each override only needs the same ignore flag.
				XmlAttributeOverrides overrides = new XmlAttributeOverrides();
				XmlAttributes attrs = new XmlAttributes();
				attrs.XmlIgnore = true;
				overrides.Add(this.GetType(), "gxTpr_Mode", attrs);
				overrides.Add(this.GetType(), "gxTpr_Modified", attrs);
				overrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
				overrides.Add(this.GetType(), "gxTpr_Appmnuoptlngid_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Appmnuoptnamelng_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Appmnuoptdsclng_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Appmnuoptnamelng_N", attrs);
				overrides.Add(this.GetType(), "gxTpr_Appmnuoptdsclng_N", attrs);
				serializer = new XmlSerializer(this.GetType(), overrides, new Type[]{}, null, sNameSpace);
			}
			else
			{
				serializer = new XmlSerializer(this.GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			// includeHeader false drops the leading XML declaration from the returned string.
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Binding the empty prefix to sNameSpace writes elements in the default namespace with
			// no prefix.
			ns.Add(string.Empty, sNameSpace);
			serializer.Serialize(writer, this,ns);
			// The writer leaves the stream position at the end, so it must be rewound before
			// ReadToEnd, or the result would be empty.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader output = new StreamReader(stream);
			sXml = output.ReadToEnd();
			stream.Close();

			/* No need to remove xmlns:xsi="Http://www.w3.org/2001/XMLSchema-instance" and xmlns:xsd="Http://www.w3.org/2001/XMLSchema"
				because no namespaces were added (prefixes are not used).
			*/
			return sXml ;
		}

		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input returns at once and leaves every field as it was; a
			// null s throws from Trim.
			if (s.Trim().Length == 0) return;
			SdtAppMenuOption_Language deserializedSdt;
			// Deserialization always uses "jalnora.security", whatever namespace was passed to
			// ToXml.
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader stringReader = new StringReader(s);
			deserializedSdt = (SdtAppMenuOption_Language)serializer.Deserialize(stringReader);
			stringReader.Close();
			this.gxTpr_Appmnuoptlngid = deserializedSdt.gxTpr_Appmnuoptlngid;
			this.gxTpr_Appmnuoptnamelng = deserializedSdt.gxTpr_Appmnuoptnamelng;
			this.gxTpr_Appmnuoptdsclng = deserializedSdt.gxTpr_Appmnuoptdsclng;
			this.gxTpr_Mode = deserializedSdt.gxTpr_Mode;
			this.gxTpr_Modified = deserializedSdt.gxTpr_Modified;
			this.gxTpr_Initialized = deserializedSdt.gxTpr_Initialized;
			this.gxTpr_Appmnuoptlngid_Z = deserializedSdt.gxTpr_Appmnuoptlngid_Z;
			this.gxTpr_Appmnuoptnamelng_Z = deserializedSdt.gxTpr_Appmnuoptnamelng_Z;
			this.gxTpr_Appmnuoptdsclng_Z = deserializedSdt.gxTpr_Appmnuoptdsclng_Z;
			this.gxTpr_Appmnuoptnamelng_N = deserializedSdt.gxTpr_Appmnuoptnamelng_N;
			this.gxTpr_Appmnuoptdsclng_N = deserializedSdt.gxTpr_Appmnuoptdsclng_N;
		}
		#endregion

		/// <summary>
		/// Returns 1 when the element is simple (IsSimple not 0) without reading further. Otherwise
		/// it reads children until the closing tag named sTagName. The result is positive while
		/// reads succeed, or the negated pass count after an unrecognised child, for example -3
		/// when the third pass matches no known name.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops while the current node's name differs from the start tag, or the node type
				// is 1, and the last read status is still positive.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && (GXSoapError > 0) )
				{
					// Reset on every pass, so the error check below judges only the children
					// matched in this pass.
					readOk = 0;
					// The checks are separate ifs, not else-ifs: each match advances the reader,
					// so several consecutive children can be consumed in one pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppMnuOptLngId") )
					{
						gxTv_SdtAppMenuOption_Language_Appmnuoptlngid = oReader.Value;
						// Tests the status left by the previous Read, before this child's own Read
						// overwrites it.
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppMnuOptNameLng") )
					{
						gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppMnuOptDscLng") )
					{
						gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtAppMenuOption_Language_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
					{
						// Numeric children are parsed with NumberUtil.Val using "." as the decimal
						// point, then cast to short.
						gxTv_SdtAppMenuOption_Language_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtAppMenuOption_Language_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppMnuOptLngId_Z") )
					{
						gxTv_SdtAppMenuOption_Language_Appmnuoptlngid_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppMnuOptNameLng_Z") )
					{
						gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppMnuOptDscLng_Z") )
					{
						gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppMnuOptNameLng_N") )
					{
						gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppMnuOptDscLng_N") )
					{
						gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts loop passes; the count becomes the negative error code below.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						// The message names the start tag and appends the raw XML at the reader's
						// current position, giving the location of the unrecognised child.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Writes the state fields too, since this overload passes true for sIncludeState.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A null, empty or all-space name falls back to "AppMenuOption.Language".
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "AppMenuOption.Language";
			}
			oWriter.WriteStartElement(sName);
			// A namespace prefixed with "[*:nosend]" suppresses the xmlns attribute on the outer
			// element; the ten-character prefix is then cut off, so "[*:nosend]jalnora.security"
			// continues as "jalnora.security".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// String values are right-trimmed on output, so trailing spaces do not reach the XML.
			oWriter.WriteElement("AppMnuOptLngId", StringUtil.RTrim( gxTv_SdtAppMenuOption_Language_Appmnuoptlngid));
			// Each child gets its own xmlns attribute only when the outer namespace differs from
			// "jalnora.security", so children stay in that namespace whatever the caller passed.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppMnuOptNameLng", StringUtil.RTrim( gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppMnuOptDscLng", StringUtil.RTrim( gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// With sIncludeState false, the element holds only the three data fields, the same
			// subset as ToXml without state.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAppMenuOption_Language_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// Str with width 4 and no decimals, then Trim, turns a Modified value of 1 into
				// "1". The _N flags below use width 1.
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenuOption_Language_Modified), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenuOption_Language_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppMnuOptLngId_Z", StringUtil.RTrim( gxTv_SdtAppMenuOption_Language_Appmnuoptlngid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppMnuOptNameLng_Z", StringUtil.RTrim( gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppMnuOptDscLng_Z", StringUtil.RTrim( gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppMnuOptNameLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppMnuOptDscLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteEndElement();
		}

		override public void ToJSON()
		{
			// Defaults to including the state fields, as the writexml overload without the flag
			// does.
			ToJSON(true) ;
		}

		/// <summary>
		/// Adds properties in the same order as writexml, but passes the raw strings, where
		/// writexml right-trims them, so trailing spaces survive in JSON.
		/// </summary>
		override public void ToJSON(bool includeState)
		{
			AddObjectProperty("AppMnuOptLngId", gxTv_SdtAppMenuOption_Language_Appmnuoptlngid, false);

			AddObjectProperty("AppMnuOptNameLng", gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng, false);

			AddObjectProperty("AppMnuOptDscLng", gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtAppMenuOption_Language_Mode, false);

				AddObjectProperty("Modified", gxTv_SdtAppMenuOption_Language_Modified, false);

				AddObjectProperty("Initialized", gxTv_SdtAppMenuOption_Language_Initialized, false);

				AddObjectProperty("AppMnuOptLngId_Z", gxTv_SdtAppMenuOption_Language_Appmnuoptlngid_Z, false);

				AddObjectProperty("AppMnuOptNameLng_Z", gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_Z, false);

				AddObjectProperty("AppMnuOptDscLng_Z", gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_Z, false);

				AddObjectProperty("AppMnuOptNameLng_N", gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N, false);

				AddObjectProperty("AppMnuOptDscLng_N", gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N, false);
			}

			return;
		}

		#region Properties

		/// <summary>
		/// Setting the id marks the record modified; the id has no _N null flag.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="AppMnuOptLngId")]
		[System.Xml.Serialization.SoapElement(ElementName="AppMnuOptLngId")]		
		public   string gxTpr_Appmnuoptlngid
		{
			get { 
				return gxTv_SdtAppMenuOption_Language_Appmnuoptlngid; 
			}
			set { 
				gxTv_SdtAppMenuOption_Language_Appmnuoptlngid = value;
				gxTv_SdtAppMenuOption_Language_Modified = 1;
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="AppMnuOptNameLng")]
		[System.Xml.Serialization.SoapElement(ElementName="AppMnuOptNameLng")]		
		public   string gxTpr_Appmnuoptnamelng
		{
			get { 
				return gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng; 
			}
			// Assigning a name clears the null flag first, so any assignment, even "", counts as
			// not null.
			set { 
				gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N = 0;
				gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng = value;
				gxTv_SdtAppMenuOption_Language_Modified = 1;
			}
		}

		/// <summary>
		/// Sets the null flag to 1 and blanks the value, without setting Modified, unlike the
		/// property setter.
		/// </summary>
		public void gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_SetNull()
		{
			gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N = 1;
			gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng = "";
		}

		/// <summary>
		/// This and every other _IsNull method in the class return a constant false; the null state
		/// of name and description is visible only through the _N flags.
		/// </summary>
		public bool gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_IsNull()
		{
			return false;
		}

		[System.Xml.Serialization.XmlElement(ElementName="AppMnuOptDscLng")]
		[System.Xml.Serialization.SoapElement(ElementName="AppMnuOptDscLng")]		
		public   string gxTpr_Appmnuoptdsclng
		{
			get { 
				return gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng; 
			}
			set { 
				gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N = 0;
				gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng = value;
				gxTv_SdtAppMenuOption_Language_Modified = 1;
			}
		}

		public void gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_SetNull()
		{
			gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N = 1;
			gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng = "";
		}

		public bool gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Unlike most setters, assigning Mode leaves Modified untouched.
		/// </summary>
		[System.Xml.Serialization.SoapElement(ElementName="Mode")]
		[System.Xml.Serialization.XmlElement(ElementName="Mode")]		
		public   string gxTpr_Mode
		{
			get { 
				return gxTv_SdtAppMenuOption_Language_Mode; 
			}
			set { 
				gxTv_SdtAppMenuOption_Language_Mode = value;
			}
		}

		public void gxTv_SdtAppMenuOption_Language_Mode_SetNull()
		{
			gxTv_SdtAppMenuOption_Language_Mode = "";
		}

		public bool gxTv_SdtAppMenuOption_Language_Mode_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Stores the value as given. Apart from _SetNull, this setter is the only path that can
		/// set Modified to 0.
		/// </summary>
		[System.Xml.Serialization.SoapElement(ElementName="Modified")]
		[System.Xml.Serialization.XmlElement(ElementName="Modified")]		
		public   short gxTpr_Modified
		{
			get { 
				return gxTv_SdtAppMenuOption_Language_Modified; 
			}
			set { 
				gxTv_SdtAppMenuOption_Language_Modified = value;
			}
		}

		/// <summary>
		/// Numeric _SetNull methods store 0 rather than marking anything null.
		/// </summary>
		public void gxTv_SdtAppMenuOption_Language_Modified_SetNull()
		{
			gxTv_SdtAppMenuOption_Language_Modified = 0;
		}

		public bool gxTv_SdtAppMenuOption_Language_Modified_IsNull()
		{
			return false;
		}

		[System.Xml.Serialization.SoapElement(ElementName="Initialized")]
		[System.Xml.Serialization.XmlElement(ElementName="Initialized")]		
		public   short gxTpr_Initialized
		{
			get { 
				return gxTv_SdtAppMenuOption_Language_Initialized; 
			}
			// Setting Initialized also sets Modified to 1.
			set { 
				gxTv_SdtAppMenuOption_Language_Initialized = value;
				gxTv_SdtAppMenuOption_Language_Modified = 1;
			}
		}

		public void gxTv_SdtAppMenuOption_Language_Initialized_SetNull()
		{
			gxTv_SdtAppMenuOption_Language_Initialized = 0;
		}

		public bool gxTv_SdtAppMenuOption_Language_Initialized_IsNull()
		{
			return false;
		}

		[System.Xml.Serialization.XmlElement(ElementName="AppMnuOptLngId_Z")]
		[System.Xml.Serialization.SoapElement(ElementName="AppMnuOptLngId_Z")]		
		public   string gxTpr_Appmnuoptlngid_Z
		{
			get { 
				return gxTv_SdtAppMenuOption_Language_Appmnuoptlngid_Z; 
			}
			// The _Z setters mark the record modified just like the data setters.
			set { 
				gxTv_SdtAppMenuOption_Language_Appmnuoptlngid_Z = value;
				gxTv_SdtAppMenuOption_Language_Modified = 1;
			}
		}

		public void gxTv_SdtAppMenuOption_Language_Appmnuoptlngid_Z_SetNull()
		{
			gxTv_SdtAppMenuOption_Language_Appmnuoptlngid_Z = "";
		}

		public bool gxTv_SdtAppMenuOption_Language_Appmnuoptlngid_Z_IsNull()
		{
			return false;
		}

		[System.Xml.Serialization.XmlElement(ElementName="AppMnuOptNameLng_Z")]
		[System.Xml.Serialization.SoapElement(ElementName="AppMnuOptNameLng_Z")]		
		public   string gxTpr_Appmnuoptnamelng_Z
		{
			get { 
				return gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_Z; 
			}
			set { 
				gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_Z = value;
				gxTv_SdtAppMenuOption_Language_Modified = 1;
			}
		}

		public void gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_Z_SetNull()
		{
			gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_Z = "";
		}

		public bool gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_Z_IsNull()
		{
			return false;
		}

		[System.Xml.Serialization.XmlElement(ElementName="AppMnuOptDscLng_Z")]
		[System.Xml.Serialization.SoapElement(ElementName="AppMnuOptDscLng_Z")]		
		public   string gxTpr_Appmnuoptdsclng_Z
		{
			get { 
				return gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_Z; 
			}
			set { 
				gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_Z = value;
				gxTv_SdtAppMenuOption_Language_Modified = 1;
			}
		}

		public void gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_Z_SetNull()
		{
			gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_Z = "";
		}

		public bool gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_Z_IsNull()
		{
			return false;
		}

		[System.Xml.Serialization.XmlElement(ElementName="AppMnuOptNameLng_N")]
		[System.Xml.Serialization.SoapElement(ElementName="AppMnuOptNameLng_N")]		
		public   short gxTpr_Appmnuoptnamelng_N
		{
			get { 
				return gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N; 
			}
			// Assigning the flag directly marks the record modified. 1 means null, matching what
			// gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_SetNull stores.
			set { 
				gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N = value;
				gxTv_SdtAppMenuOption_Language_Modified = 1;
			}
		}

		/// <summary>
		/// Stores 0, the not-null state, which is also what the name property setter leaves.
		/// </summary>
		public void gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N_SetNull()
		{
			gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N = 0;
		}

		public bool gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N_IsNull()
		{
			return false;
		}

		[System.Xml.Serialization.SoapElement(ElementName="AppMnuOptDscLng_N")]
		[System.Xml.Serialization.XmlElement(ElementName="AppMnuOptDscLng_N")]		
		public   short gxTpr_Appmnuoptdsclng_N
		{
			get { 
				return gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N; 
			}
			set { 
				gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N = value;
				gxTv_SdtAppMenuOption_Language_Modified = 1;
			}
		}

		public void gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N_SetNull()
		{
			gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N = 0;
		}

		public bool gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N_IsNull()
		{
			return false;
		}
		#endregion

		/// <summary>
		/// Resets the seven string fields and sTagName to "" but leaves every short field
		/// unchanged, so a second call keeps Modified, Initialized and the _N flags as they were.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAppMenuOption_Language_Appmnuoptlngid = "";
			gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng = "";
			gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng = "";
			gxTv_SdtAppMenuOption_Language_Mode = "";

			gxTv_SdtAppMenuOption_Language_Appmnuoptlngid_Z = "";
			gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_Z = "";
			gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_Z = "";
			sTagName = "";
			return  ;
		}


		#region Declaration
		/// <summary>
		/// Modified is set to 1 by most setters; the two _N flags hold 1 for null and 0 otherwise.
		/// </summary>
		short gxTv_SdtAppMenuOption_Language_Modified;
		short gxTv_SdtAppMenuOption_Language_Initialized;
		short gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N;
		short gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N;
		/// <summary>
		/// Per-instance scratch for readxml: readOk is reset each pass and nOutParmCount at the
		/// start of each read.
		/// </summary>
		short readOk;
		short nOutParmCount;
		string gxTv_SdtAppMenuOption_Language_Appmnuoptlngid;
		string gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng;
		string gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng;


		string gxTv_SdtAppMenuOption_Language_Mode;

		/// <summary>
		/// Each _Z field runs parallel to the data field of the same name; in this class it is only
		/// stored, copied and serialized.
		/// </summary>
		string gxTv_SdtAppMenuOption_Language_Appmnuoptlngid_Z;
		string gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_Z;
		string gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_Z;
		/// <summary>
		/// Set by readxml to the start element's name, which ends its loop when that name comes
		/// back as a closing node.
		/// </summary>
		string sTagName;
		#endregion

		#region Constructor from Assembly
		/// <summary>
		/// Assigned only by the IGxContext constructor, from Assembly.GetCallingAssembly.
		/// </summary>
		private System.Reflection.Assembly constructorCallingAssembly;
		#endregion
	}
}
