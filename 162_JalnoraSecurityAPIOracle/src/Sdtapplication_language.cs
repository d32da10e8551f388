/*
 * Holds one ApplicationLng record, named Application.Language in the jalnora.security namespace.
 * It has three data fields (AppLngId, AppNameLng, AppDscLng) and seven state fields (Mode,
 * Modified, Initialized, three _Z strings and the AppDscLng_N flag). Data comes in through the
 * gxTpr_ properties, FromXml or readxml and goes out through ToXml, writexml or ToJSON, each able
 * to include or drop the state fields. The XmlSerializer paths go through the properties, while
 * readxml, writexml and ToJSON read and write the backing fields directly, so only the serializer
 * paths trigger setter side effects. Most setters set Modified to 1, and the AppDscLng setter also
 * clears AppDscLng_N.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;

namespace Jalnora.Security.API
{
	/// <summary>
	/// The root and type name match the default element name writexml falls back to, and the type
	/// namespace matches the one FromXml deserializes with, so output of ToXml in that namespace
	/// can be read back by FromXml.
	/// </summary>
	[XmlSerializerFormat]
	[Serializable]
	[XmlRoot(ElementName="Application.Language")]
	[XmlType(TypeName="Application.Language", Namespace="jalnora.security")]
	public class SdtApplication_Language : GxSilentTrnSdt,  IGxSilentTrnGridItem
	{
			/// <summary>
			/// Static, so one table is shared by every instance; JsonMap creates it empty on first
			/// use.
			/// </summary>
			private static Hashtable mapper;
		/// <summary>
		/// Set to 1 by eight of the ten property setters; the Modified setter, readxml and FromXml
		/// can store any short here.
		/// </summary>
		short gxTv_SdtApplication_Language_Modified ;
		short gxTv_SdtApplication_Language_Initialized ;
		/// <summary>
		/// Null flag for AppDscLng: Appdsclng_SetNull sets it to 1 and empties the text, while
		/// assigning through gxTpr_Appdsclng puts it back to 0.
		/// </summary>
		short gxTv_SdtApplication_Language_Appdsclng_N ;
		/// <summary>
		/// Reset on every pass of the readxml loop and set to 1 only when the pass matched at least
		/// one known element name.
		/// </summary>
		short readOk;
		/// <summary>
		/// Counts readxml loop passes; its negation becomes the error code when a pass matches
		/// nothing.
		/// </summary>
		short nOutParmCount ;
		private string gxTv_SdtApplication_Language_Applngid ;
		private string gxTv_SdtApplication_Language_Appnamelng ;
		private string gxTv_SdtApplication_Language_Appdsclng ;
		private string gxTv_SdtApplication_Language_Mode ;
		private string gxTv_SdtApplication_Language_Applngid_Z ;
		private string gxTv_SdtApplication_Language_Appnamelng_Z ;
		private string gxTv_SdtApplication_Language_Appdsclng_Z ;
		/// <summary>
		/// Name of the element readxml is reading; the loop runs until it reaches the closing node
		/// with this name.
		/// </summary>
		private string sTagName;
		private Assembly constructorCallingAssembly;
		/// <summary>
		/// Empties every string field so the getters do not return null; the short fields keep
		/// their default of 0. XmlSerializer needs a public parameterless constructor like this one
		/// to build instances in ToXml and FromXml.
		/// </summary>
		public SdtApplication_Language()
		{			
			gxTv_SdtApplication_Language_Applngid = "";
			
			gxTv_SdtApplication_Language_Appnamelng = "";
			
			gxTv_SdtApplication_Language_Appdsclng = "";
			
			gxTv_SdtApplication_Language_Mode = "";
			
			gxTv_SdtApplication_Language_Applngid_Z = "";
			
			gxTv_SdtApplication_Language_Appnamelng_Z = "";
			
			gxTv_SdtApplication_Language_Appdsclng_Z = "";
			
		}

		/// <summary>
		/// Keeps the context, which readxml uses to report errors, records the calling assembly,
		/// then resets the string fields through initialize.
		/// </summary>
		public SdtApplication_Language(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Hashtable's indexer returns null for a key it does not hold, so an unknown key yields
		/// null rather than throwing.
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
		/// Builds a new PrireNor on each call. PK and FKList hold JSON text listing key attribute
		/// names, and the three Allow settings are the strings "True", not booleans.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Language");
			metadata.Set("BT", "ApplicationLng");
			metadata.Set("PK", "[ \"AppLngId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"RepId\",\"AppId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata;
		}

		/// <summary>
		/// Serializes this object with XmlSerializer into a string held in memory. With
		/// includeState false the seven state properties are marked XmlIgnore, so only AppLngId,
		/// AppNameLng and AppDscLng appear in the output.
		/// </summary>
		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLString;
			XmlSerializer xmlSerializer;
			if (!includeState)
			{
				XmlAttributeOverrides overrides = new XmlAttributeOverrides();
				XmlAttributes attributes = new XmlAttributes();
				attributes.XmlIgnore = true;
				overrides.Add(GetType(), "gxTpr_Mode", attributes);
				overrides.Add(GetType(), "gxTpr_Modified", attributes);
				overrides.Add(GetType(), "gxTpr_Initialized", attributes);
				overrides.Add(GetType(), "gxTpr_Applngid_Z", attributes);
				overrides.Add(GetType(), "gxTpr_Appnamelng_Z", attributes);
				overrides.Add(GetType(), "gxTpr_Appdsclng_Z", attributes);
				overrides.Add(GetType(), "gxTpr_Appdsclng_N", attributes);
				// The overrides are matched by member name, so a gxTpr_ state property renamed
				// without updating these strings would appear again in stateless output.
				xmlSerializer = new XmlSerializer(GetType(), overrides, new Type[0], null, sNameSpace);

			}
			else
			{
				xmlSerializer = new XmlSerializer(GetType(), sNameSpace);
			}

			MemoryStream stream = new MemoryStream();
			XmlWriter xmlWriter;
			XmlSerializerNamespaces ns;
			StreamReader reader;
			XmlWriterSettings writerSettings = new XmlWriterSettings();
			// OmitXmlDeclaration is the inverse of includeHeader, so includeHeader false drops the
			// XML declaration line.
			writerSettings.OmitXmlDeclaration = !includeHeader;
			xmlWriter = XmlWriter.Create(stream, writerSettings);
			ns = new XmlSerializerNamespaces();
			// Binds the empty prefix to sNameSpace so elements go out in that default namespace
			// without a generated prefix.
			ns.Add(String.Empty, sNameSpace);
			xmlSerializer.Serialize(xmlWriter, this, ns);
			// Rewinds to the start of the stream; without this ReadToEnd would begin at the end of
			// what was written and return nothing.
			stream.Seek(0, SeekOrigin.Begin);
			reader = new StreamReader(stream);
			sXMLString = reader.ReadToEnd();
			stream.Close();

			return sXMLString;

		}

		/// <summary>
		/// Input that is empty or only whitespace leaves the object unchanged. Otherwise the text
		/// is deserialized into a new instance with the fixed jalnora.security namespace, and its
		/// ten properties are copied onto this object through the setters.
		/// </summary>
		public override void  FromXml(string s, string name) 
		{
			if (s.Trim().Length == 0)
				return;
			
			SdtApplication_Language deserialized;
			XmlSerializer serializer = new XmlSerializer(GetType(), "jalnora.security");
			StringReader reader = new StringReader(s);

			deserialized = (SdtApplication_Language) serializer.Deserialize(reader);
			reader.Close();
			SdtApplication_Language source = deserialized;

			SdtApplication_Language t = this;
			t.gxTpr_Applngid = source.gxTpr_Applngid;
			t.gxTpr_Appnamelng = source.gxTpr_Appnamelng;
			t.gxTpr_Appdsclng = source.gxTpr_Appdsclng;
			t.gxTpr_Mode = source.gxTpr_Mode;
			// Modified is copied here, but the Initialized setter and every setter after it set it
			// back to 1. A source whose Modified is 0 therefore still ends with 1 on this object.
			t.gxTpr_Modified = source.gxTpr_Modified;
			t.gxTpr_Initialized = source.gxTpr_Initialized;
			t.gxTpr_Applngid_Z = source.gxTpr_Applngid_Z;
			t.gxTpr_Appnamelng_Z = source.gxTpr_Appnamelng_Z;
			t.gxTpr_Appdsclng_Z = source.gxTpr_Appdsclng_Z;
			// AppDscLng_N is copied after AppDscLng, whose setter clears the flag. Copying it last
			// keeps the source's null flag; swapping the two lines would reset it to 0.
			t.gxTpr_Appdsclng_N = source.gxTpr_Appdsclng_N;
			return ;
		}

		/// <summary>
		/// Reads the children of the current element from the GeneXus reader, matching each by
		/// local name. The result stays positive while reads succeed; a pass that matches no known
		/// name appends to context.sSOAPErrMsg and returns minus the pass count, for example -3
		/// when the third pass fails.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{

			short GXSoapError = 1;
			sTagName = oReader.Name;
			// When IsSimple is nonzero the reader is not advanced and 1 is returned with no field
			// changed.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop ends at a node named sTagName whose NodeType is not 1, or as soon as a
				// Read or the error path makes GXSoapError zero or negative.
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || (oReader.NodeType == 1)) && (GXSoapError > 0))
				{
					readOk = 0;
					// These are consecutive if blocks, not else-if. After each Read the following
					// blocks test the new node, so one pass can consume several elements when they
					// arrive in the order the blocks test them.
					if (StringUtil.StrCmp2(oReader.LocalName, "AppLngId"))
					{
						gxTv_SdtApplication_Language_Applngid = oReader.Value;
						// readOk comes from the result of the previous Read, taken before this
						// block advances the reader.
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();

					}
					if (StringUtil.StrCmp2(oReader.LocalName, "AppNameLng"))
					{
						gxTv_SdtApplication_Language_Appnamelng = oReader.Value;
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();

					}
					if (StringUtil.StrCmp2(oReader.LocalName, "AppDscLng"))
					{
						gxTv_SdtApplication_Language_Appdsclng = oReader.Value;
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();

					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Mode"))
					{
						gxTv_SdtApplication_Language_Mode = oReader.Value;
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();

					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Modified"))
					{
						// Numeric fields are parsed by NumberUtil.Val with '.' as the decimal
						// separator and then cast to short.
						gxTv_SdtApplication_Language_Modified = (short)(NumberUtil.Val(oReader.Value, "."));
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();

					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Initialized"))
					{
						gxTv_SdtApplication_Language_Initialized = (short)(NumberUtil.Val(oReader.Value, "."));
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();

					}
					if (StringUtil.StrCmp2(oReader.LocalName, "AppLngId_Z"))
					{
						gxTv_SdtApplication_Language_Applngid_Z = oReader.Value;
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();

					}
					if (StringUtil.StrCmp2(oReader.LocalName, "AppNameLng_Z"))
					{
						gxTv_SdtApplication_Language_Appnamelng_Z = oReader.Value;
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();

					}
					if (StringUtil.StrCmp2(oReader.LocalName, "AppDscLng_Z"))
					{
						gxTv_SdtApplication_Language_Appdsclng_Z = oReader.Value;
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();

					}
					if (StringUtil.StrCmp2(oReader.LocalName, "AppDscLng_N"))
					{
						gxTv_SdtApplication_Language_Appdsclng_N = (short)(NumberUtil.Val(oReader.Value, "."));
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();

					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if (readOk == 0)
					{
						// Appends to the message already on the shared context, so text from
						// earlier failed reads is kept.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// The negative value also ends the loop, because it requires GXSoapError
						// greater than zero.
						GXSoapError = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void  writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			// Writing without the state flag always includes the state elements.
			this.writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes a root element named sName, or Application.Language when sName is empty or only
		/// trailing spaces. The three data children follow, and the seven state children when
		/// sIncludeState is true. Strings are right-trimmed, so "en   " is written as "en".
		/// </summary>
		public override void  writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
			   sName = "Application.Language"  ;
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the ten-character marker "[*:nosend]" suppresses the
			// xmlns attribute on the root element. The marker is then stripped, so
			// "[*:nosend]jalnora.security" goes on as "jalnora.security".
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace)  ;
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("AppLngId", StringUtil.RTrim( gxTv_SdtApplication_Language_Applngid))  ;
			// Each child element carries its own xmlns only when the effective namespace differs
			// from "jalnora.security". This keeps the children in that namespace whatever
			// namespace the root was written with.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security")  ;
			}

			oWriter.WriteElement("AppNameLng", StringUtil.RTrim( gxTv_SdtApplication_Language_Appnamelng))  ;
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security")  ;
			}

			oWriter.WriteElement("AppDscLng", StringUtil.RTrim( gxTv_SdtApplication_Language_Appdsclng))  ;
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security")  ;
			}

			if (sIncludeState)
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtApplication_Language_Mode))  ;
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security")  ;
				}

				// Modified and Initialized are formatted by StringUtil.Str with length 4 and no
				// decimals, then trimmed, so a value of 1 is written as 1.
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Language_Modified), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security")  ;
				}

				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Language_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security")  ;
				}

				oWriter.WriteElement("AppLngId_Z", StringUtil.RTrim( gxTv_SdtApplication_Language_Applngid_Z))  ;
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security")  ;
				}

				oWriter.WriteElement("AppNameLng_Z", StringUtil.RTrim( gxTv_SdtApplication_Language_Appnamelng_Z))  ;
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security")  ;
				}

				oWriter.WriteElement("AppDscLng_Z", StringUtil.RTrim( gxTv_SdtApplication_Language_Appdsclng_Z))  ;
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security")  ;
				}

				// AppDscLng_N is formatted with length 1, matching the 0 or 1 that the SetNull
				// methods and the AppDscLng setter store.
				oWriter.WriteElement("AppDscLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Language_Appdsclng_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security")  ;
				}

			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			// With no argument, the state properties are included.
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Adds the three data properties and, when includeState is true, the seven state
		/// properties through AddObjectProperty. It reads the backing fields, so no setter side
		/// effects occur, and unlike writexml it does not trim the strings.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("AppLngId", gxTv_SdtApplication_Language_Applngid, false);


			AddObjectProperty("AppNameLng", gxTv_SdtApplication_Language_Appnamelng, false);


			AddObjectProperty("AppDscLng", gxTv_SdtApplication_Language_Appdsclng, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtApplication_Language_Mode, false);


				AddObjectProperty("Modified", gxTv_SdtApplication_Language_Modified, false);


				AddObjectProperty("Initialized", gxTv_SdtApplication_Language_Initialized, false);


				AddObjectProperty("AppLngId_Z", gxTv_SdtApplication_Language_Applngid_Z, false);


				AddObjectProperty("AppNameLng_Z", gxTv_SdtApplication_Language_Appnamelng_Z, false);


				AddObjectProperty("AppDscLng_Z", gxTv_SdtApplication_Language_Appdsclng_Z, false);


				AddObjectProperty("AppDscLng_N", gxTv_SdtApplication_Language_Appdsclng_N, false);
			}
			return;
		}



		[SoapElement(ElementName="AppLngId")]
		[XmlElement(ElementName="AppLngId")]
		public string gxTpr_Applngid
		{
			get {
				return gxTv_SdtApplication_Language_Applngid ; 
			}
			// Assigning any value, even the current one, marks the record Modified.
			set {
				gxTv_SdtApplication_Language_Applngid = value;
				gxTv_SdtApplication_Language_Modified = 1;
			}
		}

		[SoapElement(ElementName="AppNameLng")]
		[XmlElement(ElementName="AppNameLng")]
		public string gxTpr_Appnamelng
		{
			get {
				return gxTv_SdtApplication_Language_Appnamelng ; 
			}
			set {
				gxTv_SdtApplication_Language_Appnamelng = value;
				gxTv_SdtApplication_Language_Modified = 1;
			}
		}

		[SoapElement(ElementName="AppDscLng")]
		[XmlElement(ElementName="AppDscLng")]
		public string gxTpr_Appdsclng
		{
			get {
				return gxTv_SdtApplication_Language_Appdsclng ; 
			}
			// Clears the null flag before storing, so any assignment, even an empty string, counts
			// as a present description.
			set {
				gxTv_SdtApplication_Language_Appdsclng_N = 0;
				gxTv_SdtApplication_Language_Appdsclng = value;
				gxTv_SdtApplication_Language_Modified = 1;
			}
		}

		/// <summary>
		/// Sets the null flag and empties the text directly, without marking Modified.
		/// </summary>
		public void gxTv_SdtApplication_Language_Appdsclng_SetNull()
		{
			gxTv_SdtApplication_Language_Appdsclng_N = 1;
			gxTv_SdtApplication_Language_Appdsclng = "";
			return  ;
		}

		public bool gxTv_SdtApplication_Language_Appdsclng_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Mode")]
		[XmlElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtApplication_Language_Mode ; 
			}
			// Unlike most setters, this one leaves Modified unchanged.
			set {
				gxTv_SdtApplication_Language_Mode = value;
			}
		}

		public void gxTv_SdtApplication_Language_Mode_SetNull()
		{
			gxTv_SdtApplication_Language_Mode = "";
			return  ;
		}

		public bool gxTv_SdtApplication_Language_Mode_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Modified")]
		[XmlElement(ElementName="Modified")]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtApplication_Language_Modified ; 
			}
			// Stores the value exactly as given, so assigning 0 clears the flag that the other
			// setters raise.
			set {
				gxTv_SdtApplication_Language_Modified = value;
			}
		}

		public void gxTv_SdtApplication_Language_Modified_SetNull()
		{
			gxTv_SdtApplication_Language_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Language_Modified_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized")]
		[XmlElement(ElementName="Initialized")]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtApplication_Language_Initialized ; 
			}
			// Assigning Initialized also sets Modified to 1.
			set {
				gxTv_SdtApplication_Language_Initialized = value;
				gxTv_SdtApplication_Language_Modified = 1;
			}
		}

		public void gxTv_SdtApplication_Language_Initialized_SetNull()
		{
			gxTv_SdtApplication_Language_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Language_Initialized_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppLngId_Z")]
		[XmlElement(ElementName="AppLngId_Z")]
		public string gxTpr_Applngid_Z
		{
			get {
				return gxTv_SdtApplication_Language_Applngid_Z ; 
			}
			set {
				gxTv_SdtApplication_Language_Applngid_Z = value;
				gxTv_SdtApplication_Language_Modified = 1;
			}
		}

		public void gxTv_SdtApplication_Language_Applngid_Z_SetNull()
		{
			gxTv_SdtApplication_Language_Applngid_Z = "";
			return  ;
		}

		public bool gxTv_SdtApplication_Language_Applngid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppNameLng_Z")]
		[XmlElement(ElementName="AppNameLng_Z")]
		public string gxTpr_Appnamelng_Z
		{
			get {
				return gxTv_SdtApplication_Language_Appnamelng_Z ; 
			}
			set {
				gxTv_SdtApplication_Language_Appnamelng_Z = value;
				gxTv_SdtApplication_Language_Modified = 1;
			}
		}

		public void gxTv_SdtApplication_Language_Appnamelng_Z_SetNull()
		{
			gxTv_SdtApplication_Language_Appnamelng_Z = "";
			return  ;
		}

		public bool gxTv_SdtApplication_Language_Appnamelng_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppDscLng_Z")]
		[XmlElement(ElementName="AppDscLng_Z")]
		public string gxTpr_Appdsclng_Z
		{
			get {
				return gxTv_SdtApplication_Language_Appdsclng_Z ; 
			}
			set {
				gxTv_SdtApplication_Language_Appdsclng_Z = value;
				gxTv_SdtApplication_Language_Modified = 1;
			}
		}

		public void gxTv_SdtApplication_Language_Appdsclng_Z_SetNull()
		{
			gxTv_SdtApplication_Language_Appdsclng_Z = "";
			return  ;
		}

		public bool gxTv_SdtApplication_Language_Appdsclng_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppDscLng_N")]
		[XmlElement(ElementName="AppDscLng_N")]
		public short gxTpr_Appdsclng_N
		{
			get {
				return gxTv_SdtApplication_Language_Appdsclng_N ; 
			}
			set {
				gxTv_SdtApplication_Language_Appdsclng_N = value;
				gxTv_SdtApplication_Language_Modified = 1;
			}
		}

		/// <summary>
		/// Resets the flag to 0, the same value the AppDscLng setter stores for a present
		/// description.
		/// </summary>
		public void gxTv_SdtApplication_Language_Appdsclng_N_SetNull()
		{
			gxTv_SdtApplication_Language_Appdsclng_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Language_Appdsclng_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Empties the seven string fields and sTagName. The short flags are left as they are, so
		/// calling this on a used instance keeps its Modified, Initialized and AppDscLng_N values.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtApplication_Language_Applngid = "";
			gxTv_SdtApplication_Language_Appnamelng = "";
			gxTv_SdtApplication_Language_Appdsclng = "";
			gxTv_SdtApplication_Language_Mode = "";
			gxTv_SdtApplication_Language_Applngid_Z = "";
			gxTv_SdtApplication_Language_Appnamelng_Z = "";
			gxTv_SdtApplication_Language_Appdsclng_Z = "";
			sTagName = "";
			return  ;
		}

		
	}
}
