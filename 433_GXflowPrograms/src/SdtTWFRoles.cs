/*
 * Holds one WFRoles record, keyed by the integer WFRolCod, along with its description, UID and
 * external id, a Mode and Initialized state, and a _Z counterpart for each data field. An instance
 * built with a context binds itself to a transaction component found by name, and Load and
 * GetMessages reach that component through getTransaction. The record is serialized in two ways:
 * to XML through XmlSerializer (ToXml, FromXml) or the GXXML reader and writer (readxml,
 * writexml), and to JSON through AddObjectProperty. In all of these, includeState decides whether
 * Mode, Initialized and the _Z fields are written. A second class wraps an instance for
 * DataContract REST serialization and exposes only the four data fields plus a hash.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Mime;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;

namespace GXflow.Programs
{
	[XmlRoot(ElementName="TWFRoles" )]
	[XmlSerializerFormat]
	[XmlType(TypeName =  "TWFRoles" , Namespace = "GXflow" )]
	[Serializable]
	public class SdtTWFRoles : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets the string fields to empty but does not call initialize, so no context or
		/// transaction is bound; serializers use this form, for example FromXml's temporary object
		/// and checkSdt in the REST wrapper.
		/// </summary>
		public SdtTWFRoles( ) : base()
		{
			/* Constructor for serialization */
			gxTv_SdtTWFRoles_Wfroldsc = "";
			gxTv_SdtTWFRoles_Wfroluid = "";
			gxTv_SdtTWFRoles_Wfrolextid = "";
			gxTv_SdtTWFRoles_Mode = "";
			gxTv_SdtTWFRoles_Wfroldsc_Z = "";
			gxTv_SdtTWFRoles_Wfroluid_Z = "";
			gxTv_SdtTWFRoles_Wfrolextid_Z = "";
		}

		public SdtTWFRoles(IGxContext context)
		{
			// The context and calling assembly must be stored before initialize runs, because
			// initialize passes both to ClassLoader.FindInstance.
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

#region Json
		/// <summary>
		/// Shared by every instance and created empty on first use, so JsonMap returns null for any
		/// key that has not been added to the table.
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
#endregion

		/// <summary>
		/// The key is passed as a one-element array, matching the single int column WFRolCod that
		/// GetBCKey describes.
		/// </summary>
		public void Load(int AV86WFRolCod)
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			obj.LoadKey(new Object[] {(int)AV86WFRolCod});
		}

		/// <summary>
		/// Describes the key as name and type pairs; this record has one int column.
		/// </summary>
		public override Object[][] GetBCKey()
		{
			return (new Object[][] {new Object[]{"WFRolCod", typeof(int)}} );
		}

		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "TWFRoles");
			metadata.Set("BT", "WFRoles");
			metadata.Set("PK", "[ \"WFRolCod\" ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// Copies the transaction's message list into a new collection, using 1-based indexes from
		/// 1 to ItemCount; if the list is empty, the loop does not run and an empty collection is
		/// returned.
		/// </summary>
		public override IGxCollection GetMessages()
		{
			short item = 1;
			IGxCollection msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			SdtMessages_Message m;
			IGxSilentTrn obj;
			obj = getTransaction();
			msglist messageList = obj.GetMessages();
			while ( item <= messageList.ItemCount )
			{
				m = new SdtMessages_Message(context);
				m.gxTpr_Id = messageList.getItemValue(item);
				m.gxTpr_Description = messageList.getItemText(item);
				m.gxTpr_Type = messageList.getItemType(item);
				msgs.Add(m, 0);
				item = (short)(item+1);
			}
			return msgs;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;

			XmlSerializer argSerializer;
			// Without state, the overrides mark Mode, Initialized and the four _Z properties
			// XmlIgnore, so the XML holds only WFRolCod, WFRolDsc, WFRolUID and WFRolExtId.
			if ( ! includeState )
			{
				XmlAttributeOverrides attrOverrides = new XmlAttributeOverrides();
				XmlAttributes attrs = new XmlAttributes();
				attrs.XmlIgnore = true;
				attrOverrides.Add(this.GetType(),"gxTpr_Mode",attrs);
				attrOverrides.Add(this.GetType(),"gxTpr_Initialized",attrs);
				attrOverrides.Add(this.GetType(),"gxTpr_Wfrolcod_Z",attrs);
				attrOverrides.Add(this.GetType(),"gxTpr_Wfroldsc_Z",attrs);
				attrOverrides.Add(this.GetType(),"gxTpr_Wfroluid_Z",attrs);
				attrOverrides.Add(this.GetType(),"gxTpr_Wfrolextid_Z",attrs);
				argSerializer = new XmlSerializer(this.GetType(), attrOverrides, new Type[0], null, sNameSpace);
			}
			else
			{
				argSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			}
			MemoryStream stringWriter = new MemoryStream() ;
			XmlWriterSettings settings = new XmlWriterSettings();
			// includeHeader false omits the XML declaration.
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stringWriter, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			argSerializer.Serialize( writer,  this, ns);
			// Writing leaves the stream position at the end, so it is rewound before the text is
			// read back; without this, ReadToEnd would return nothing.
			stringWriter.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(stringWriter);
			sXml = streamReader.ReadToEnd() ;
			stringWriter.Close();
			return sXml ;
		}

		public override void FromXml(string s, string name)
		{
         // Blank or whitespace-only input returns at once and leaves every field as it was.
         if ( s.Trim().Length == 0 )
            return;
			SdtTWFRoles obj;
			XmlSerializer deserializer;
			deserializer = new XmlSerializer(this.GetType(), "GXflow");
			TextReader reader = new StringReader(s);
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			// DTDs are prohibited and no resolver is set, so no DTD or external entity is
			// processed while parsing.
			readerSettings.DtdProcessing = DtdProcessing.Prohibit;
			readerSettings.XmlResolver = null;
			obj = (SdtTWFRoles)(deserializer.Deserialize(XmlReader.Create(reader, readerSettings)));
			reader.Close();
			// The order matters: the WFRolCod setter can set Mode to "INS" and clear the _Z
			// fields, and the lines below then overwrite those fields with the deserialized Mode
			// and _Z values, so the incoming values are the ones kept.
			this.gxTpr_Wfrolcod = obj.gxTpr_Wfrolcod ;
			this.gxTpr_Wfroldsc = obj.gxTpr_Wfroldsc ;
			this.gxTpr_Wfroluid = obj.gxTpr_Wfroluid ;
			this.gxTpr_Wfrolextid = obj.gxTpr_Wfrolextid ;
			this.gxTpr_Mode = obj.gxTpr_Mode ;
			this.gxTpr_Initialized = obj.gxTpr_Initialized ;
			this.gxTpr_Wfrolcod_Z = obj.gxTpr_Wfrolcod_Z ;
			this.gxTpr_Wfroldsc_Z = obj.gxTpr_Wfroldsc_Z ;
			this.gxTpr_Wfroluid_Z = obj.gxTpr_Wfroluid_Z ;
			this.gxTpr_Wfrolextid_Z = obj.gxTpr_Wfrolextid_Z ;
		}

		/// <summary>
		/// Returns 1 without reading anything when the element is simple. Otherwise it loops until
		/// the reader reaches the closing tag of sTagName (same name and not an element start, node
		/// type 1), or until GXSoapError drops to zero or below. Each branch that matches advances
		/// the reader, so one pass can consume several elements when they appear in this order.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp(oReader.LocalName, "WFRolCod") == 0 )
					{
						// Numbers are parsed with "." as the decimal separator and then cast to
						// the field type.
						gxTv_SdtTWFRoles_Wfrolcod = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFRolDsc") == 0 )
					{
						gxTv_SdtTWFRoles_Wfroldsc = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFRolUID") == 0 )
					{
						gxTv_SdtTWFRoles_Wfroluid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFRolExtId") == 0 )
					{
						gxTv_SdtTWFRoles_Wfrolextid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Mode") == 0 )
					{
						gxTv_SdtTWFRoles_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Initialized") == 0 )
					{
						gxTv_SdtTWFRoles_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFRolCod_Z") == 0 )
					{
						gxTv_SdtTWFRoles_Wfrolcod_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFRolDsc_Z") == 0 )
					{
						gxTv_SdtTWFRoles_Wfroldsc_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFRolUID_Z") == 0 )
					{
						gxTv_SdtTWFRoles_Wfroluid_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFRolExtId_Z") == 0 )
					{
						gxTv_SdtTWFRoles_Wfrolextid_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// If no name matched in this pass, the error text is appended to the context
					// and the result becomes the negated pass count; for example, an unknown
					// element on the third pass returns -3 and ends the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML() ;
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			// The shorter overload always includes the state fields.
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// Blank names fall back to "TWFRoles" and blank namespaces to "GXflow".
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "TWFRoles";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with "[*:nosend]" suppresses the root xmlns attribute, and its
			// 10-character prefix is removed; for example, "[*:nosend]GXflow" becomes "GXflow", so
			// no per-element xmlns is written either.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Str formats to width 6 with 0 decimals, and Trim removes the padding, so 42 is
			// written as "42"; Initialized below uses width 4.
			oWriter.WriteElement("WFRolCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFRoles_Wfrolcod), 6, 0)));
			// When the effective namespace is not "GXflow", an xmlns attribute of "GXflow" is
			// written after each child element.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFRolDsc", StringUtil.RTrim( gxTv_SdtTWFRoles_Wfroldsc));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFRolUID", StringUtil.RTrim( gxTv_SdtTWFRoles_Wfroluid));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFRolExtId", StringUtil.RTrim( gxTv_SdtTWFRoles_Wfrolextid));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFRoles_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFRoles_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFRolCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFRoles_Wfrolcod_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFRolDsc_Z", StringUtil.RTrim( gxTv_SdtTWFRoles_Wfroldsc_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFRolUID_Z", StringUtil.RTrim( gxTv_SdtTWFRoles_Wfroluid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFRolExtId_Z", StringUtil.RTrim( gxTv_SdtTWFRoles_Wfrolextid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			// Without an argument, the state fields are included.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("WFRolCod", gxTv_SdtTWFRoles_Wfrolcod, false);


			AddObjectProperty("WFRolDsc", gxTv_SdtTWFRoles_Wfroldsc, false);


			AddObjectProperty("WFRolUID", gxTv_SdtTWFRoles_Wfroluid, false);


			AddObjectProperty("WFRolExtId", gxTv_SdtTWFRoles_Wfrolextid, false);
			// The state fields are added only when includeState is true, the same split that ToXml
			// and writexml use.
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtTWFRoles_Mode, false);

				AddObjectProperty("Initialized", gxTv_SdtTWFRoles_Initialized, false);

				AddObjectProperty("WFRolCod_Z", gxTv_SdtTWFRoles_Wfrolcod_Z, false);

				AddObjectProperty("WFRolDsc_Z", gxTv_SdtTWFRoles_Wfroldsc_Z, false);

				AddObjectProperty("WFRolUID_Z", gxTv_SdtTWFRoles_Wfroluid_Z, false);

				AddObjectProperty("WFRolExtId_Z", gxTv_SdtTWFRoles_Wfrolextid_Z, false);

			}
			return  ;
		}



		[SoapElement(ElementName="WFRolCod" )]
		[XmlElement(ElementName="WFRolCod"   )]
		public int gxTpr_Wfrolcod
		{
			get {
				return gxTv_SdtTWFRoles_Wfrolcod ;
			}

			set {
				// Only a change of value has side effects. For example, with a stored 5, setting 7
				// sets Mode to "INS" and resets the four _Z fields to 0 or "", while setting 5
				// again changes nothing else.
				if ( gxTv_SdtTWFRoles_Wfrolcod != value )
				{
					gxTv_SdtTWFRoles_Mode = "INS";
					this.gxTv_SdtTWFRoles_Wfrolcod_Z_SetNull( );
					this.gxTv_SdtTWFRoles_Wfroldsc_Z_SetNull( );
					this.gxTv_SdtTWFRoles_Wfroluid_Z_SetNull( );
					this.gxTv_SdtTWFRoles_Wfrolextid_Z_SetNull( );
				}
				gxTv_SdtTWFRoles_Wfrolcod = value;
			}

		}

		[SoapElement(ElementName="WFRolDsc" )]
		[XmlElement(ElementName="WFRolDsc"   )]
		public string gxTpr_Wfroldsc
		{
			get {
				return gxTv_SdtTWFRoles_Wfroldsc ;
			}

			set {
				gxTv_SdtTWFRoles_Wfroldsc = (string)(value);
			}

		}

		[SoapElement(ElementName="WFRolUID" )]
		[XmlElement(ElementName="WFRolUID"   )]
		public string gxTpr_Wfroluid
		{
			get {
				return gxTv_SdtTWFRoles_Wfroluid ;
			}

			set {
				gxTv_SdtTWFRoles_Wfroluid = (string)(value);
			}

		}

		[SoapElement(ElementName="WFRolExtId" )]
		[XmlElement(ElementName="WFRolExtId"   )]
		public string gxTpr_Wfrolextid
		{
			get {
				return gxTv_SdtTWFRoles_Wfrolextid ;
			}

			set {
				gxTv_SdtTWFRoles_Wfrolextid = (string)(value);
			}

		}

		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFRoles_Mode ;
			}

			set {
				gxTv_SdtTWFRoles_Mode = (string)(value);
			}

		}

		public void gxTv_SdtTWFRoles_Mode_SetNull( )
		{
			gxTv_SdtTWFRoles_Mode = "";
			return  ;
		}

		/// <summary>
		/// Returns false whatever the value, because these fields use "" or 0 instead of null; the
		/// other _IsNull methods below behave the same way.
		/// </summary>
		public bool gxTv_SdtTWFRoles_Mode_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFRoles_Initialized ;
			}

			set {
				gxTv_SdtTWFRoles_Initialized = (short)(value);
			}

		}

		public void gxTv_SdtTWFRoles_Initialized_SetNull( )
		{
			gxTv_SdtTWFRoles_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFRoles_Initialized_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFRolCod_Z" )]
		[XmlElement(ElementName="WFRolCod_Z"   )]
		public int gxTpr_Wfrolcod_Z
		{
			get {
				return gxTv_SdtTWFRoles_Wfrolcod_Z ;
			}

			set {
				gxTv_SdtTWFRoles_Wfrolcod_Z = (int)(value);
			}

		}

		public void gxTv_SdtTWFRoles_Wfrolcod_Z_SetNull( )
		{
			gxTv_SdtTWFRoles_Wfrolcod_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFRoles_Wfrolcod_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFRolDsc_Z" )]
		[XmlElement(ElementName="WFRolDsc_Z"   )]
		public string gxTpr_Wfroldsc_Z
		{
			get {
				return gxTv_SdtTWFRoles_Wfroldsc_Z ;
			}

			set {
				gxTv_SdtTWFRoles_Wfroldsc_Z = (string)(value);
			}

		}

		public void gxTv_SdtTWFRoles_Wfroldsc_Z_SetNull( )
		{
			gxTv_SdtTWFRoles_Wfroldsc_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFRoles_Wfroldsc_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFRolUID_Z" )]
		[XmlElement(ElementName="WFRolUID_Z"   )]
		public string gxTpr_Wfroluid_Z
		{
			get {
				return gxTv_SdtTWFRoles_Wfroluid_Z ;
			}

			set {
				gxTv_SdtTWFRoles_Wfroluid_Z = (string)(value);
			}

		}

		public void gxTv_SdtTWFRoles_Wfroluid_Z_SetNull( )
		{
			gxTv_SdtTWFRoles_Wfroluid_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFRoles_Wfroluid_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFRolExtId_Z" )]
		[XmlElement(ElementName="WFRolExtId_Z"   )]
		public string gxTpr_Wfrolextid_Z
		{
			get {
				return gxTv_SdtTWFRoles_Wfrolextid_Z ;
			}

			set {
				gxTv_SdtTWFRoles_Wfrolextid_Z = (string)(value);
			}

		}

		public void gxTv_SdtTWFRoles_Wfrolextid_Z_SetNull( )
		{
			gxTv_SdtTWFRoles_Wfrolextid_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFRoles_Wfrolextid_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Resets the strings, then loads the transaction component "twfroles" by class name and
		/// links it back to this object with SetSDT. It then stores it with setTransaction and puts
		/// it in "INS" mode, so a new object starts in insert mode.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFRoles_Wfroldsc = "";
			gxTv_SdtTWFRoles_Wfroluid = "";
			gxTv_SdtTWFRoles_Wfrolextid = "";
			gxTv_SdtTWFRoles_Mode = "";
			gxTv_SdtTWFRoles_Wfroldsc_Z = "";
			gxTv_SdtTWFRoles_Wfroluid_Z = "";
			gxTv_SdtTWFRoles_Wfrolextid_Z = "";
			sTagName = "";
			IGxSilentTrn obj;
			// This relies on context and constructorCallingAssembly already being set by the
			// context constructor.
			obj = (IGxSilentTrn)ClassLoader.FindInstance("twfroles","GXflow.Programs.twfroles_bc", new Object[] {context}, constructorCallingAssembly);;
			obj.initialize();
			obj.SetSDT(this, 1);
			setTransaction(obj);
			obj.SetMode("INS");
		}

		/// <summary>
		/// readOk, nOutParmCount and sTagName are scratch state that readxml overwrites on each
		/// call.
		/// </summary>
		private short readOk;
		private short nOutParmCount;
		private int gxTv_SdtTWFRoles_Wfrolcod ;
		private int gxTv_SdtTWFRoles_Wfrolcod_Z ;
		private short gxTv_SdtTWFRoles_Initialized ;
		private string gxTv_SdtTWFRoles_Wfroldsc ;
		private string gxTv_SdtTWFRoles_Wfroluid ;
		private string gxTv_SdtTWFRoles_Wfrolextid ;
		private string gxTv_SdtTWFRoles_Mode ;
		private string gxTv_SdtTWFRoles_Wfroldsc_Z ;
		private string gxTv_SdtTWFRoles_Wfroluid_Z ;
		private string gxTv_SdtTWFRoles_Wfrolextid_Z ;
		private Assembly constructorCallingAssembly;
		private string sTagName;
	}

	/// <summary>
	/// Exposes only the four data fields in DataContract order 0 to 3 and the hash at order 10;
	/// Mode, Initialized and the _Z fields are not serialized through this wrapper.
	/// </summary>
	[DataContract(Name = @"TWFRoles", Namespace = "GXflow")]
	public class SdtTWFRoles_RESTInterface : GxGenericCollectionItem<SdtTWFRoles>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFRoles_RESTInterface( ) : base()
		{	
		}

		public SdtTWFRoles_RESTInterface( SdtTWFRoles psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="WFRolCod", Order=0)]
		[GxSeudo()]
		public Nullable<int> gxTpr_Wfrolcod
		{
			get { 
				return sdt.gxTpr_Wfrolcod; 

			}
			set { 
				// A missing value becomes 0. Assignment goes through the record's key setter, so a
				// different value also switches Mode to "INS" and clears the _Z fields.
				sdt.gxTpr_Wfrolcod = (int)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name="WFRolDsc", Order=1)]
		[GxSeudo()]
		public  String gxTpr_Wfroldsc
		{
			get { 
				// The getters right-trim the stored strings, while the setters store values
				// exactly as given.
				return StringUtil.RTrim( sdt.gxTpr_Wfroldsc);

			}
			set { 
				sdt.gxTpr_Wfroldsc = (string)(value);
			}
		}

		[DataMember(Name="WFRolUID", Order=2)]
		[GxSeudo()]
		public  String gxTpr_Wfroluid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfroluid);

			}
			set { 
				sdt.gxTpr_Wfroluid = (string)(value);
			}
		}

		[DataMember(Name="WFRolExtId", Order=3)]
		[GxSeudo()]
		public  String gxTpr_Wfrolextid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfrolextid);

			}
			set { 
				sdt.gxTpr_Wfrolextid = (string)(value);
			}
		}

		#endregion

		public SdtTWFRoles sdt
		{
			get { 
				// Casts the base class's Sdt item back to the record type.
				return (SdtTWFRoles)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so sdt can be null here; a
		/// parameterless record is created so the property setters have an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFRoles() ;
			}
		}

		[DataMember(Name="gx_md5_hash", Order=10)]
		public string Hash
		{
			get {
				// The hash is computed by getHash on the first read when none is stored and is
				// cached after that; the setter replaces it directly.
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = (string)(getHash());
				}
				return md5Hash ;
			}

			set { 
				md5Hash = value ;
			}
		}

		private string md5Hash ;
	}
}
