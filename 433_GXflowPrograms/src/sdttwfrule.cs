/*
 * Holds one workflow rule record, keyed by a UID and a version, as a business-component data
 * object, and converts it to and from XML and JSON. Building it with a context looks up a
 * transaction object by name through ClassLoader, links that object back to this one and puts it
 * in insert mode; Load and GetMessages work through that transaction. The _Z fields keep earlier
 * key values and, together with Mode and Initialized, form state that the serializers write only
 * on request. Changing either key property resets Mode to INS and clears the _Z values.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Properties;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Data.OleDb;
using GeneXus.Data;
using GeneXus.Security;
using GeneXus.XML;
using System.Xml;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.ServiceModel;
using GeneXus.Programs;
namespace GXflow.Programs
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="TWFRule")]
	[XmlType(TypeName="TWFRule" , Namespace="GXflow" )]
	[Serializable]
    public class SdtTWFRule : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Strings start empty rather than null, so serialization and comparisons never see null;
		/// the int and short fields start at 0.
		/// </summary>
		public SdtTWFRule( )
		{
	   		gxTv_SdtTWFRule_Wfruleuid = "";
	   		gxTv_SdtTWFRule_Wfruleprcuid = "";
	   		gxTv_SdtTWFRule_Wfrulecode = "";
	   		gxTv_SdtTWFRule_Mode = "";
	   		gxTv_SdtTWFRule_Wfruleuid_Z = "";
	   		gxTv_SdtTWFRule_Wfruleprcuid_Z = "";
		}

		/// <summary>
		/// Only this constructor calls initialize, so only an instance built with a context has a
		/// transaction for Load and GetMessages to use.
		/// </summary>
		public SdtTWFRule(IGxContext context) : this ()
		{
			this.context = context;
		   // The calling assembly is recorded before initialize, which passes it to ClassLoader
		   // when it locates the transaction type.
		   constructorCallingAssembly = Assembly.GetCallingAssembly();
		   initialize();
		}
      public override string JsonMap(String value)
      {
         // The map is created on first use and is static, so every instance shares it; nothing in
         // this class adds entries, so any key returns null.
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }


		public void Load( string AV481WFRuleUID ,
			int AV483WFRuleVersion )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			// Key values are passed in the order GetBCKey lists them, UID first and version
			// second.
			obj.LoadKey(new Object[] { (string)AV481WFRuleUID,(int)AV483WFRuleVersion});
			return  ;
		}

		public override Object[][] GetBCKey( )
		{
			return (Object[][])(new Object[][]{new Object[]{"WFRuleUID",typeof(string)}, new Object[]{"WFRuleVersion",typeof(int)}}) ;
		}

      public override IGxCollection GetMessages()
      {
         // The transaction's message list is read from index 1 through ItemCount; an empty list
         // gives an empty collection.
         short item = 1;
         IGxCollection ltrnMessages = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs") ;
         SdtMessages_Message m;
         IGxSilentTrn trn = getTransaction() ;
         msglist trnMessages = trn.GetMessages();
         while ( item <= trnMessages.ItemCount )
         {
            m = new SdtMessages_Message(context);
            m.gxTpr_Id = trnMessages.getItemValue(item);
            m.gxTpr_Description = trnMessages.getItemText(item);
            m.gxTpr_Type = trnMessages.getItemType(item);
            ltrnMessages.Add(m, 0);
            item = (short)(item + 1);
         }
         return ltrnMessages;
      }

		public override PrireNor GetMetadata( )
		{
			// Metadata values are JSON text; the key has two columns, but PKAssigned names only
			// WFRuleUID.
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "TWFRule");
			metadata.Set("BT", "WFRule");
			metadata.Set("PK", "[ \"WFRuleUID\",\"WFRuleVersion\" ]");
			metadata.Set("PKAssigned", "[ \"WFRuleUID\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"WFAppUID\" ],\"FKMap\":[ \"WFRuleUID-WFAppUID\" ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string value;
			System.Xml.Serialization.XmlSerializer serializer;
			// Without state, XmlIgnore overrides drop Mode, Initialized and the three _Z
			// properties, so only the four data fields are written.
			if (!includeState)
			{
				XmlAttributeOverrides overrides = new XmlAttributeOverrides();
				XmlAttributes attrs = new XmlAttributes();
				attrs.XmlIgnore = true;
				overrides.Add(this.GetType(), "gxTpr_Mode", attrs);
				overrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfruleuid_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfruleversion_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfruleprcuid_Z", attrs);
				serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), overrides, new Type[]{}, null, sNameSpace);
			}
			else
			{
				serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			}
			MemoryStream ms = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			// When includeHeader is false, the XML declaration is left out.
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter xmlWriter = XmlWriter.Create(ms, settings);
			XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
			xmlSerializerNamespaces.Add(String.Empty, sNameSpace);
			serializer.Serialize(xmlWriter, this ,xmlSerializerNamespaces );
			// The stream is rewound after serializing so the reader starts from the beginning of
			// the written XML.
			ms.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(ms);
			value = streamReader.ReadToEnd();
			ms.Close();
			return  value ;
		}

		public override void FromXml(string s, string name)
		{
			// Input that is empty or only whitespace leaves the object unchanged; a null string
			// would throw on Trim.
			if (s.Trim().Length == 0)
				return;
			SdtTWFRule deserialized;
			System.Xml.Serialization.XmlSerializer deserializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
			StringReader stringReader = new StringReader(s);
			deserialized = (SdtTWFRule)(deserializer.Deserialize(stringReader));
			stringReader.Close();
			// Values are copied through the property setters, so a UID or version that differs
			// sets Mode to INS and clears the _Z fields first; the later assignments then
			// overwrite Mode and the _Z values with the deserialized ones.
			this.gxTpr_Wfruleuid = deserialized.gxTpr_Wfruleuid;
			this.gxTpr_Wfruleversion = deserialized.gxTpr_Wfruleversion;
			this.gxTpr_Wfruleprcuid = deserialized.gxTpr_Wfruleprcuid;
			this.gxTpr_Wfrulecode = deserialized.gxTpr_Wfrulecode;
			this.gxTpr_Mode = deserialized.gxTpr_Mode;
			this.gxTpr_Initialized = deserialized.gxTpr_Initialized;
			this.gxTpr_Wfruleuid_Z = deserialized.gxTpr_Wfruleuid_Z;
			this.gxTpr_Wfruleversion_Z = deserialized.gxTpr_Wfruleversion_Z;
			this.gxTpr_Wfruleprcuid_Z = deserialized.gxTpr_Wfruleprcuid_Z;
		}

		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
								string sName )
		{
			short readResult ;
			readResult = 1 ;
			// The start tag name is kept so that the loop can stop at the matching end tag.
			sTagName = oReader.Name ;
			// Child elements are read only when the element is not simple; otherwise the method
			// returns 1 without reading further.
			if ( oReader.IsSimple == 0 )
			{
				readResult = oReader.Read();
				nOutParmCount = 0 ;
				// The loop continues while the current node has a different name or has node type
				// 1, and while Read still returns a positive value.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( readResult > 0 ) )
				{
				// readOk records whether any known element matched in this pass; each matching
				// branch calls Read, so one pass can consume several consecutive elements in this
				// order.
				readOk = (short)(0);
				if ( StringUtil.StrCmp2(oReader.LocalName, "WFRuleUID") )
				{
					gxTv_SdtTWFRule_Wfruleuid = oReader.Value;
					if ( readResult > 0 )
					{
						readOk = 1;
					}
					readResult = oReader.Read();
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "WFRuleVersion") )
				{
					// The text is parsed with '.' as the decimal separator and then cast to int.
					gxTv_SdtTWFRule_Wfruleversion = (int)(NumberUtil.Val( oReader.Value, "."));
					if ( readResult > 0 )
					{
						readOk = 1;
					}
					readResult = oReader.Read();
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "WFRulePrcUID") )
				{
					gxTv_SdtTWFRule_Wfruleprcuid = oReader.Value;
					if ( readResult > 0 )
					{
						readOk = 1;
					}
					readResult = oReader.Read();
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "WFRuleCode") )
				{
					gxTv_SdtTWFRule_Wfrulecode = oReader.Value;
					if ( readResult > 0 )
					{
						readOk = 1;
					}
					readResult = oReader.Read();
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
				{
					gxTv_SdtTWFRule_Mode = oReader.Value;
					if ( readResult > 0 )
					{
						readOk = 1;
					}
					readResult = oReader.Read();
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
				{
					gxTv_SdtTWFRule_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( readResult > 0 )
					{
						readOk = 1;
					}
					readResult = oReader.Read();
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "WFRuleUID_Z") )
				{
					gxTv_SdtTWFRule_Wfruleuid_Z = oReader.Value;
					if ( readResult > 0 )
					{
						readOk = 1;
					}
					readResult = oReader.Read();
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "WFRuleVersion_Z") )
				{
					gxTv_SdtTWFRule_Wfruleversion_Z = (int)(NumberUtil.Val( oReader.Value, "."));
					if ( readResult > 0 )
					{
						readOk = 1;
					}
					readResult = oReader.Read();
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "WFRulePrcUID_Z") )
				{
					gxTv_SdtTWFRule_Wfruleprcuid_Z = oReader.Value;
					if ( readResult > 0 )
					{
						readOk = 1;
					}
					readResult = oReader.Read();
				}
				// nOutParmCount counts passes, so an unrecognized element on the third pass sets
				// readResult to -3, which ends the loop and tells the caller where reading failed.
				nOutParmCount = (short)(nOutParmCount+1);
				if ( readOk == 0 )
				{
					// Error text is appended to the shared context, so it adds to messages already
					// gathered there instead of replacing them.
					context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
					context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
					readResult = (short)(nOutParmCount*-1);
				}
				}
			}
			return readResult ;
		}


		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
								  string sName ,
								  string sNameSpace )
		{
			// The three-argument form always includes state.
			this.writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
								  string sName,
								  string sNameSpace,
								  bool sIncludeState
								  )
		{
			// A blank name falls back to TWFRule and a blank namespace falls back to GXflow.
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName))) {
				sName = "TWFRule";
			}
			if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) {
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with [*:nosend] suppresses the root xmlns attribute and
			// loses its 10-character prefix, so "[*:nosend]GXflow" becomes "GXflow".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("WFRuleUID", StringUtil.RTrim( gxTv_SdtTWFRule_Wfruleuid));
			// When the effective namespace is not GXflow, each child element gets its own xmlns of
			// GXflow, so the fields stay in that namespace.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The version is formatted with width 6 and no decimals and then trimmed, so 3 is
			// written as "3".
			oWriter.WriteElement("WFRuleVersion", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFRule_Wfruleversion), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFRulePrcUID", StringUtil.RTrim( gxTv_SdtTWFRule_Wfruleprcuid));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFRuleCode", StringUtil.RTrim( gxTv_SdtTWFRule_Wfrulecode));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// State elements are written only when sIncludeState is true, as in ToXml and ToJSON.
			if (sIncludeState)
			{
			oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFRule_Mode));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFRule_Initialized), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFRuleUID_Z", StringUtil.RTrim( gxTv_SdtTWFRule_Wfruleuid_Z));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFRuleVersion_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFRule_Wfruleversion_Z), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFRulePrcUID_Z", StringUtil.RTrim( gxTv_SdtTWFRule_Wfruleprcuid_Z));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// The four data fields are always added; the state fields follow includeState, and the
			// parameterless ToJSON passes true.
			AddObjectProperty("WFRuleUID", gxTv_SdtTWFRule_Wfruleuid, false);


			AddObjectProperty("WFRuleVersion", gxTv_SdtTWFRule_Wfruleversion, false);


			AddObjectProperty("WFRulePrcUID", gxTv_SdtTWFRule_Wfruleprcuid, false);


			AddObjectProperty("WFRuleCode", gxTv_SdtTWFRule_Wfrulecode, false);

			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFRule_Mode, false);


				AddObjectProperty("Initialized", gxTv_SdtTWFRule_Initialized, false);


				AddObjectProperty("WFRuleUID_Z", gxTv_SdtTWFRule_Wfruleuid_Z, false);


				AddObjectProperty("WFRuleVersion_Z", gxTv_SdtTWFRule_Wfruleversion_Z, false);


				AddObjectProperty("WFRulePrcUID_Z", gxTv_SdtTWFRule_Wfruleprcuid_Z, false);

			}
			return;
		}
		[  SoapElement( ElementName = "WFRuleUID" )]
		[  XmlElement( ElementName = "WFRuleUID"   )]
		public string gxTpr_Wfruleuid
		{
			get {
				return gxTv_SdtTWFRule_Wfruleuid ;
			}

			set {
				// A UID that differs marks the record as new: Mode becomes INS and all three _Z
				// values are cleared. Assigning the same UID changes only the field.
				if ( StringUtil.StrCmp(gxTv_SdtTWFRule_Wfruleuid, value) != 0 )
				{
					gxTv_SdtTWFRule_Mode = "INS";
					this.gxTv_SdtTWFRule_Wfruleuid_Z_SetNull( );
					this.gxTv_SdtTWFRule_Wfruleversion_Z_SetNull( );
					this.gxTv_SdtTWFRule_Wfruleprcuid_Z_SetNull( );
				}
				gxTv_SdtTWFRule_Wfruleuid = value;
			}

		}

		[  XmlElement( ElementName = "WFRuleVersion"   )]
		[  SoapElement( ElementName = "WFRuleVersion" )]
		public int gxTpr_Wfruleversion
		{
			get {
				return gxTv_SdtTWFRule_Wfruleversion ;
			}

			set {
				// The version follows the same rule as the UID: a different value switches to
				// insert mode and clears the earlier key values.
				if ( gxTv_SdtTWFRule_Wfruleversion != value )
				{
					gxTv_SdtTWFRule_Mode = "INS";
					this.gxTv_SdtTWFRule_Wfruleuid_Z_SetNull( );
					this.gxTv_SdtTWFRule_Wfruleversion_Z_SetNull( );
					this.gxTv_SdtTWFRule_Wfruleprcuid_Z_SetNull( );
				}
				gxTv_SdtTWFRule_Wfruleversion = value;
			}

		}

		[  SoapElement( ElementName = "WFRulePrcUID" )]
		[  XmlElement( ElementName = "WFRulePrcUID"   )]
		public string gxTpr_Wfruleprcuid
		{
			get {
				return gxTv_SdtTWFRule_Wfruleprcuid ;
			}

			set {
				// Unlike the two key setters, this setter and the code setter leave Mode and the
				// _Z fields untouched.
				gxTv_SdtTWFRule_Wfruleprcuid = value;
			}

		}

		[  XmlElement( ElementName = "WFRuleCode"   )]
		[  SoapElement( ElementName = "WFRuleCode" )]
		public string gxTpr_Wfrulecode
		{
			get {
				return gxTv_SdtTWFRule_Wfrulecode ;
			}

			set {
				gxTv_SdtTWFRule_Wfrulecode = value;
			}

		}

		[  XmlElement( ElementName = "Mode"   )]
		[  SoapElement( ElementName = "Mode" )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFRule_Mode ;
			}

			set {
				gxTv_SdtTWFRule_Mode = value;
			}

		}

		public void gxTv_SdtTWFRule_Mode_SetNull( )
		{
			gxTv_SdtTWFRule_Mode = "";
			return  ;
		}

		/// <summary>
		/// The IsNull methods in this class always return false; SetNull only resets the field to
		/// an empty string or 0.
		/// </summary>
		public bool gxTv_SdtTWFRule_Mode_IsNull( )
		{
			return false ;
		}

		[  XmlElement( ElementName = "Initialized"   )]
		[  SoapElement( ElementName = "Initialized" )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFRule_Initialized ;
			}

			set {
				gxTv_SdtTWFRule_Initialized = value;
			}

		}

		public void gxTv_SdtTWFRule_Initialized_SetNull( )
		{
			gxTv_SdtTWFRule_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFRule_Initialized_IsNull( )
		{
			return false ;
		}

		[  XmlElement( ElementName = "WFRuleUID_Z"   )]
		[  SoapElement( ElementName = "WFRuleUID_Z" )]
		public string gxTpr_Wfruleuid_Z
		{
			get {
				return gxTv_SdtTWFRule_Wfruleuid_Z ;
			}

			set {
				gxTv_SdtTWFRule_Wfruleuid_Z = value;
			}

		}

		public void gxTv_SdtTWFRule_Wfruleuid_Z_SetNull( )
		{
			gxTv_SdtTWFRule_Wfruleuid_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFRule_Wfruleuid_Z_IsNull( )
		{
			return false ;
		}

		[  XmlElement( ElementName = "WFRuleVersion_Z"   )]
		[  SoapElement( ElementName = "WFRuleVersion_Z" )]
		public int gxTpr_Wfruleversion_Z
		{
			get {
				return gxTv_SdtTWFRule_Wfruleversion_Z ;
			}

			set {
				gxTv_SdtTWFRule_Wfruleversion_Z = value;
			}

		}

		public void gxTv_SdtTWFRule_Wfruleversion_Z_SetNull( )
		{
			gxTv_SdtTWFRule_Wfruleversion_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFRule_Wfruleversion_Z_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFRulePrcUID_Z" )]
		[  XmlElement( ElementName = "WFRulePrcUID_Z"   )]
		public string gxTpr_Wfruleprcuid_Z
		{
			get {
				return gxTv_SdtTWFRule_Wfruleprcuid_Z ;
			}

			set {
				gxTv_SdtTWFRule_Wfruleprcuid_Z = value;
			}

		}

		public void gxTv_SdtTWFRule_Wfruleprcuid_Z_SetNull( )
		{
			gxTv_SdtTWFRule_Wfruleprcuid_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFRule_Wfruleprcuid_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Resets the fields, then creates the transaction by name, gives it this object as its
		/// data, stores it for getTransaction and sets it to INS; the constructor runs this after
		/// the context and assembly are set.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFRule_Wfruleuid = "";
			gxTv_SdtTWFRule_Wfruleprcuid = "";
			gxTv_SdtTWFRule_Wfrulecode = "";
			gxTv_SdtTWFRule_Mode = "";
			gxTv_SdtTWFRule_Wfruleuid_Z = "";
			gxTv_SdtTWFRule_Wfruleprcuid_Z = "";
			sTagName = "";
			IGxSilentTrn trn;
			trn = (IGxSilentTrn)ClassLoader.FindInstance( "twfrule", "GXflow.Programs.twfrule_bc",  new Object[] {context}, constructorCallingAssembly);
			trn.initialize();
			trn.SetSDT(this, 1);
			setTransaction( trn );
			trn.SetMode( "INS");
			return  ;
		}

		/// <summary>
		/// readOk and nOutParmCount are working values for readxml, kept as fields across its loop.
		/// </summary>
		short readOk;
		short nOutParmCount ;
		int gxTv_SdtTWFRule_Wfruleversion ;
		int gxTv_SdtTWFRule_Wfruleversion_Z ;
		string gxTv_SdtTWFRule_Wfruleuid ;
		string gxTv_SdtTWFRule_Wfruleprcuid ;
		string gxTv_SdtTWFRule_Mode ;
		string gxTv_SdtTWFRule_Wfruleuid_Z ;
		string gxTv_SdtTWFRule_Wfruleprcuid_Z ;
		private static Hashtable mapper;
		private string sTagName;
		string gxTv_SdtTWFRule_Wfrulecode ;
		short gxTv_SdtTWFRule_Initialized ;
		private System.Reflection.Assembly constructorCallingAssembly;
	}
}
