/*
 * Holds three string values (AppPrmLngId, AppPrmNameLng, AppPrmDscLng), a "_Z" copy of each, and
 * the Mode, Modified and Initialized state, all kept in private gxTv_ fields that every conversion
 * path reads or writes. ToXml and FromXml go through the .NET XmlSerializer and the gxTpr_
 * properties. readxml and writexml stream through the GeneXus XML reader and writer by element
 * name, and ToJSON feeds the base class's AddObjectProperty. Every path can leave out the state
 * values except FromXml and readxml. Build through the context constructor before calling readxml,
 * because readxml writes its errors to context.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Reflection;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace Jalnora.Security.API
{
   	[XmlRoot(ElementName="AppPermission.Language")]
	[XmlType(TypeName="AppPermission.Language" , Namespace="jalnora.security" )]
   	[XmlSerializerFormat]
	[Serializable]
	public class SdtAppPermission_Language : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// Static, so all instances share it. Nothing in this class ever adds to it, so JsonMap
		/// gets null from the Hashtable indexer for every key.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Builds a new PrireNor on each call. PK is a JSON array holding only AppPrmLngId. FKList
		/// names two keys, (RepId, AppId) and (RepId, AppId, AppPrmGUID), both with empty maps.
		/// Insert, update and delete are all allowed.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Language");
			metadata.Set("BT", "AppPermissionLng");
			metadata.Set("PK", "[ \"AppPrmLngId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"AppId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"RepId\",\"AppId\",\"AppPrmGUID\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// With includeState false, overrides mark the six state properties XmlIgnore, so only the
		/// three data elements are written. With includeState true, the plain serializer writes all
		/// nine properties. includeHeader decides whether the XML declaration is emitted.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String sXml;
			XmlSerializer ser;
			if (  ! includeState  )
			{
				// One XmlAttributes instance with XmlIgnore set is reused for each of the six
				// overrides, since all six need the same setting.
				XmlAttributeOverrides attrOverrides = new XmlAttributeOverrides();
				XmlAttributes attrs = new XmlAttributes();
				attrs.XmlIgnore = true;
				attrOverrides.Add(GetType(), "gxTpr_Mode", attrs);
				attrs.XmlIgnore = true;
				attrOverrides.Add(GetType(), "gxTpr_Modified", attrs);
				attrs.XmlIgnore = true;
				attrOverrides.Add(GetType(), "gxTpr_Initialized", attrs);
				attrs.XmlIgnore = true;
				attrOverrides.Add(GetType(), "gxTpr_Appprmlngid_Z", attrs);
				attrs.XmlIgnore = true;
				attrOverrides.Add(GetType(), "gxTpr_Appprmnamelng_Z", attrs);
				attrs.XmlIgnore = true;
				attrOverrides.Add(GetType(), "gxTpr_Appprmdsclng_Z", attrs);
				ser = new XmlSerializer(GetType(), attrOverrides, new Type[] { }, null, sNameSpace);
			}
			else
			{
				ser = new XmlSerializer(GetType(), sNameSpace);
			}
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace lets elements be written unprefixed in that
			// default namespace.
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			// Rewinds the memory stream so the reader starts at its first byte rather than at the
			// write position.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			sXml = sr.ReadToEnd();
			stream.Close();
			return sXml;

		}

		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input returns at once and leaves every value unchanged.
			if ( s.Trim().Length == 0 )
				return;
			SdtAppPermission_Language tmp;
			// Deserialization always uses the fixed namespace "jalnora.security", whatever
			// namespace ToXml was called with.
			XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");

			System.IO.StringReader sr = new System.IO.StringReader(s);
			tmp = (SdtAppPermission_Language)(ser.Deserialize(sr));
			sr.Close();
			// Copies the deserialized values into this instance through the property setters. The
			// Initialized and _Z setters run after Modified is copied, and each sets Modified to
			// 1, so this object ends with Modified equal to 1 whatever value the XML carried.
			SdtAppPermission_Language obj = this;
			obj.gxTpr_Appprmlngid = tmp.gxTpr_Appprmlngid;
			obj.gxTpr_Appprmnamelng = tmp.gxTpr_Appprmnamelng;
			obj.gxTpr_Appprmdsclng = tmp.gxTpr_Appprmdsclng;
			obj.gxTpr_Mode = tmp.gxTpr_Mode;
			obj.gxTpr_Modified = tmp.gxTpr_Modified;
			obj.gxTpr_Initialized = tmp.gxTpr_Initialized;
			obj.gxTpr_Appprmlngid_Z = tmp.gxTpr_Appprmlngid_Z;
			obj.gxTpr_Appprmnamelng_Z = tmp.gxTpr_Appprmnamelng_Z;
			obj.gxTpr_Appprmdsclng_Z = tmp.gxTpr_Appprmdsclng_Z;
			return;
		}

		/// <summary>
		/// Returns 1 for a simple element without reading further. Otherwise it reads child
		/// elements until the end tag named like the start tag, and returns a positive reader
		/// result on success or a negative count on failure.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short RETURN_PARM = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				// Moves from the start tag onto the first child.
				RETURN_PARM = oReader.Read();
				nOutParmCount = 0;
				// Loops while the current node is not the closing tag with the remembered name
				// (node type 1 is an element start) and the last read succeeded.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( RETURN_PARM > 0 ) )
				{
					// Reset for each pass, so a pass that matches no known name is flagged as an
					// error.
					readOk = (short)(0);
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppPrmLngId") )
					{
						// Assigns the field directly rather than the property, so reading data
						// elements does not set Modified to 1.
						gxTv_SdtAppPermission_Language_Appprmlngid = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = (short)(1);
						}
						RETURN_PARM = oReader.Read();
					}
					// These are sequential ifs, not else-ifs. After a match advances the reader,
					// the next element can match a later test in the same pass when the elements
					// arrive in this order.
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppPrmNameLng") )
					{
						gxTv_SdtAppPermission_Language_Appprmnamelng = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = (short)(1);
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppPrmDscLng") )
					{
						gxTv_SdtAppPermission_Language_Appprmdsclng = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = (short)(1);
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtAppPermission_Language_Mode = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = (short)(1);
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
					{
						// The text is parsed as a number with "." as the decimal separator and
						// then cast to short, so "1" gives 1.
						gxTv_SdtAppPermission_Language_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = (short)(1);
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtAppPermission_Language_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = (short)(1);
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppPrmLngId_Z") )
					{
						gxTv_SdtAppPermission_Language_Appprmlngid_Z = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = (short)(1);
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppPrmNameLng_Z") )
					{
						gxTv_SdtAppPermission_Language_Appprmnamelng_Z = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = (short)(1);
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppPrmDscLng_Z") )
					{
						gxTv_SdtAppPermission_Language_Appprmdsclng_Z = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = (short)(1);
						}
						RETURN_PARM = oReader.Read();
					}
					// Counts passes through the loop, and this count becomes the error code below.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// A negative result ends the loop. For example, an unknown element met on
						// the third pass returns -3, and the error text is added to
						// context.sSOAPErrMsg.
						RETURN_PARM = (short)(nOutParmCount*-1);
					}
				}
			}
			return RETURN_PARM;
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

			// A name that is empty or only spaces after right-trimming falls back to the same
			// element name that XmlRoot declares.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "AppPermission.Language";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" keeps the xmlns
			// attribute off the root, and the marker is stripped before the comparisons below. For
			// example "[*:nosend]jalnora.security" becomes "jalnora.security".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Values are right-trimmed on output, so trailing spaces in any string are lost.
			oWriter.WriteElement("AppPrmLngId", StringUtil.RTrim( gxTv_SdtAppPermission_Language_Appprmlngid));
			// Each child gets its own xmlns only when the effective namespace differs from
			// "jalnora.security". This keeps the children in that namespace under any root
			// namespace.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppPrmNameLng", StringUtil.RTrim( gxTv_SdtAppPermission_Language_Appprmnamelng));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppPrmDscLng", StringUtil.RTrim( gxTv_SdtAppPermission_Language_Appprmdsclng));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Mode, Modified, Initialized and the three _Z elements are written only when
			// sIncludeState is true.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAppPermission_Language_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The short is formatted as a whole number with no decimals and then trimmed, so 1
				// is written as "1".
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPermission_Language_Modified), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPermission_Language_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppPrmLngId_Z", StringUtil.RTrim( gxTv_SdtAppPermission_Language_Appprmlngid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppPrmNameLng_Z", StringUtil.RTrim( gxTv_SdtAppPermission_Language_Appprmnamelng_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppPrmDscLng_Z", StringUtil.RTrim( gxTv_SdtAppPermission_Language_Appprmdsclng_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// This overload includes the state properties.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// The three data values are always added. The six state values are added only when
		/// includeState is true. Values come straight from the backing fields.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("AppPrmLngId", gxTv_SdtAppPermission_Language_Appprmlngid, false);


			AddObjectProperty("AppPrmNameLng", gxTv_SdtAppPermission_Language_Appprmnamelng, false);


			AddObjectProperty("AppPrmDscLng", gxTv_SdtAppPermission_Language_Appprmdsclng, false);

			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtAppPermission_Language_Mode, false);


				AddObjectProperty("Modified", gxTv_SdtAppPermission_Language_Modified, false);


				AddObjectProperty("Initialized", gxTv_SdtAppPermission_Language_Initialized, false);


				AddObjectProperty("AppPrmLngId_Z", gxTv_SdtAppPermission_Language_Appprmlngid_Z, false);


				AddObjectProperty("AppPrmNameLng_Z", gxTv_SdtAppPermission_Language_Appprmnamelng_Z, false);


				AddObjectProperty("AppPrmDscLng_Z", gxTv_SdtAppPermission_Language_Appprmdsclng_Z, false);

			}
			return;
		}

		[SoapElement(ElementName="AppPrmLngId" )]
		[XmlElement(ElementName="AppPrmLngId"   )]
		public string gxTpr_Appprmlngid
		{
			get {
				return gxTv_SdtAppPermission_Language_Appprmlngid ;
			}
			// Setting any data value marks the object as modified before storing the value.
			set {
				gxTv_SdtAppPermission_Language_Modified = 1;
				gxTv_SdtAppPermission_Language_Appprmlngid = (string)(value);
			}

		}

		[SoapElement(ElementName="AppPrmNameLng" )]
		[XmlElement(ElementName="AppPrmNameLng"   )]
		public string gxTpr_Appprmnamelng
		{
			get {
				return gxTv_SdtAppPermission_Language_Appprmnamelng ;
			}
			set {
				gxTv_SdtAppPermission_Language_Modified = 1;
				gxTv_SdtAppPermission_Language_Appprmnamelng = (string)(value);
			}

		}

		[SoapElement(ElementName="AppPrmDscLng" )]
		[XmlElement(ElementName="AppPrmDscLng"   )]
		public string gxTpr_Appprmdsclng
		{
			get {
				return gxTv_SdtAppPermission_Language_Appprmdsclng ;
			}
			set {
				gxTv_SdtAppPermission_Language_Modified = 1;
				gxTv_SdtAppPermission_Language_Appprmdsclng = (string)(value);
			}

		}

		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtAppPermission_Language_Mode ;
			}
			// Unlike the data setters, the Mode setter leaves Modified untouched.
			set {
				gxTv_SdtAppPermission_Language_Mode = (string)(value);
			}

		}

		/// <summary>
		/// SetNull resets Mode to empty, and IsNull always returns false, so Mode is never reported
		/// as null.
		/// </summary>
		public void gxTv_SdtAppPermission_Language_Mode_SetNull()
		{
			gxTv_SdtAppPermission_Language_Mode = "";
			return  ;
		}

		public bool gxTv_SdtAppPermission_Language_Mode_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Modified" )]
		[XmlElement(ElementName="Modified"   )]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtAppPermission_Language_Modified ;
			}
			// Stores the value as given. Apart from SetNull, this is the only way to clear the
			// flag that the other setters raise.
			set {
				gxTv_SdtAppPermission_Language_Modified = (short)(value);
			}

		}

		public void gxTv_SdtAppPermission_Language_Modified_SetNull()
		{
			gxTv_SdtAppPermission_Language_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtAppPermission_Language_Modified_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtAppPermission_Language_Initialized ;
			}
			// Changing Initialized also sets Modified to 1.
			set {
				gxTv_SdtAppPermission_Language_Modified = 1;
				gxTv_SdtAppPermission_Language_Initialized = (short)(value);
			}

		}

		public void gxTv_SdtAppPermission_Language_Initialized_SetNull()
		{
			gxTv_SdtAppPermission_Language_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtAppPermission_Language_Initialized_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppPrmLngId_Z" )]
		[XmlElement(ElementName="AppPrmLngId_Z"   )]
		public string gxTpr_Appprmlngid_Z
		{
			get {
				return gxTv_SdtAppPermission_Language_Appprmlngid_Z ;
			}
			// Each _Z setter also sets Modified to 1.
			set {
				gxTv_SdtAppPermission_Language_Modified = 1;
				gxTv_SdtAppPermission_Language_Appprmlngid_Z = (string)(value);
			}

		}

		/// <summary>
		/// The _Z SetNull methods reset to empty without touching Modified, and their IsNull
		/// methods always return false.
		/// </summary>
		public void gxTv_SdtAppPermission_Language_Appprmlngid_Z_SetNull()
		{
			gxTv_SdtAppPermission_Language_Appprmlngid_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppPermission_Language_Appprmlngid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppPrmNameLng_Z" )]
		[XmlElement(ElementName="AppPrmNameLng_Z"   )]
		public string gxTpr_Appprmnamelng_Z
		{
			get {
				return gxTv_SdtAppPermission_Language_Appprmnamelng_Z ;
			}
			set {
				gxTv_SdtAppPermission_Language_Modified = 1;
				gxTv_SdtAppPermission_Language_Appprmnamelng_Z = (string)(value);
			}

		}

		public void gxTv_SdtAppPermission_Language_Appprmnamelng_Z_SetNull()
		{
			gxTv_SdtAppPermission_Language_Appprmnamelng_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppPermission_Language_Appprmnamelng_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppPrmDscLng_Z" )]
		[XmlElement(ElementName="AppPrmDscLng_Z"   )]
		public string gxTpr_Appprmdsclng_Z
		{
			get {
				return gxTv_SdtAppPermission_Language_Appprmdsclng_Z ;
			}
			set {
				gxTv_SdtAppPermission_Language_Modified = 1;
				gxTv_SdtAppPermission_Language_Appprmdsclng_Z = (string)(value);
			}

		}

		public void gxTv_SdtAppPermission_Language_Appprmdsclng_Z_SetNull()
		{
			gxTv_SdtAppPermission_Language_Appprmdsclng_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppPermission_Language_Appprmdsclng_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Resets every string to empty, including the readxml tag name. Modified and Initialized
		/// keep their current values, which are zero on a new object.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAppPermission_Language_Appprmlngid = "";
			gxTv_SdtAppPermission_Language_Appprmnamelng = "";
			gxTv_SdtAppPermission_Language_Appprmdsclng = "";
			gxTv_SdtAppPermission_Language_Mode = "";
			gxTv_SdtAppPermission_Language_Appprmlngid_Z = "";
			gxTv_SdtAppPermission_Language_Appprmnamelng_Z = "";
			gxTv_SdtAppPermission_Language_Appprmdsclng_Z = "";
			sTagName = "";
		}

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor, and FromXml's Deserialize
		/// creates its temporary instance through this one. It sets no context.
		/// </summary>
		public SdtAppPermission_Language()
		{
			gxTv_SdtAppPermission_Language_Appprmlngid = "";
			gxTv_SdtAppPermission_Language_Appprmnamelng = "";
			gxTv_SdtAppPermission_Language_Appprmdsclng = "";
			gxTv_SdtAppPermission_Language_Mode = "";
			gxTv_SdtAppPermission_Language_Appprmlngid_Z = "";
			gxTv_SdtAppPermission_Language_Appprmnamelng_Z = "";
			gxTv_SdtAppPermission_Language_Appprmdsclng_Z = "";
		}

		/// <summary>
		/// Stores the context first, records the calling assembly, and then clears the strings
		/// through initialize.
		/// </summary>
		public SdtAppPermission_Language(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}
		#region Extra code
		[XmlIgnore]
		private Assembly constructorCallingAssembly;
		#endregion
		/// <summary>
		/// Set to 1 by the setters of the data, Initialized and _Z properties, but not by direct
		/// field writes in readxml.
		/// </summary>
		private short gxTv_SdtAppPermission_Language_Modified ;
		private short gxTv_SdtAppPermission_Language_Initialized ;
		/// <summary>
		/// Scratch state for readxml, kept in fields and reset at the start of each read.
		/// </summary>
		private short readOk ;
		private short nOutParmCount ;
		private string gxTv_SdtAppPermission_Language_Appprmlngid ;
		private string gxTv_SdtAppPermission_Language_Appprmnamelng ;
		private string gxTv_SdtAppPermission_Language_Appprmdsclng ;
		private string gxTv_SdtAppPermission_Language_Mode ;
		private string gxTv_SdtAppPermission_Language_Appprmlngid_Z ;
		private string gxTv_SdtAppPermission_Language_Appprmnamelng_Z ;
		private string gxTv_SdtAppPermission_Language_Appprmdsclng_Z ;
		/// <summary>
		/// Name of the element that readxml started on. Its loop stops at the closing tag with this
		/// name.
		/// </summary>
		private string sTagName ;
	}
}
