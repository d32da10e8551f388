/*
 * Holds one workflow category record (id, description, uid) and a Level1 child collection as a
 * transaction object. It moves that data to and from XML, SOAP and JSON. The context constructor
 * builds the business-component transaction and binds it to this object. Load, GetMessages and
 * persistence all go through that transaction, so it must exist first. Mode, Initialized and the
 * _Z fields carry edit state, and serialization includes them only when state is requested.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Reflection;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using Jalnora.Security;
namespace GXflow.Programs
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="TWFCategories")]
	[XmlType(TypeName="TWFCategories" , Namespace="GXflow" )]
	[XmlInclude(typeof( SdtTWFCategories_Level1 ))]
	[Serializable]
	public class SdtTWFCategories : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Used by serializers; it sets the fields to empty strings but creates no transaction, so
		/// Load and GetMessages need the context constructor.
		/// </summary>
		public SdtTWFCategories( )
		{
			/* Constructor for serialization */
			gxTv_SdtTWFCategories_Wfcatid = "";
			gxTv_SdtTWFCategories_Wfcatdsc = "";
			gxTv_SdtTWFCategories_Wfcatuid = "";
			gxTv_SdtTWFCategories_Mode = "";
			gxTv_SdtTWFCategories_Wfcatid_Z = "";
			gxTv_SdtTWFCategories_Wfcatdsc_Z = "";
			gxTv_SdtTWFCategories_Wfcatuid_Z = "";
		}
		public SdtTWFCategories(IGxContext context )
		{
			this.context = context;
			// Stored so initialize can resolve the business-component class from the assembly that
			// created this object.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Looks the key up in a static table shared by all instances. The table is created empty
		/// on the first call, and any key without an entry returns null.
		/// </summary>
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
		/// Delegates to the bound transaction, which loads the record with this key into this
		/// object.
		/// </summary>
		public void Load(string AV837WFCatId)
		{
			IGxSilentTrn obj ;
			obj = getTransaction();
			obj.LoadKey(new Object[] {(string)AV837WFCatId});
			return  ;
		}

		/// <summary>
		/// The key is a single string column, WFCatId, matching the one argument Load takes.
		/// </summary>
		public override Object[][] GetBCKey()
		{
			return (Object[][])(new Object[][]{new Object[]{"WFCatId", typeof(string)}}) ;
		}

		/// <summary>
		/// Copies the transaction's messages into a new Messages collection in their original
		/// order. The message list is read 1-based, from 1 to ItemCount, so an empty list gives an
		/// empty collection.
		/// </summary>
		public override IGxCollection GetMessages( )
		{
			short itemNumber = (short)(1) ;
			IGxCollection msgs = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			SdtMessages_Message m1 ;
			IGxSilentTrn obj;
			obj = getTransaction();
			msglist trnMessages ;
			trnMessages = obj.GetMessages();
			while ( itemNumber <= trnMessages.ItemCount )
			{
				m1 = new SdtMessages_Message(context);
				m1.gxTpr_Id = trnMessages.getItemValue(itemNumber);
				m1.gxTpr_Description = trnMessages.getItemText(itemNumber);
				m1.gxTpr_Type = trnMessages.getItemType(itemNumber);
				msgs.Add(m1, 0);
				itemNumber = (short)(itemNumber+1);
			}
			return msgs;
		}

		/// <summary>
		/// Fixed descriptors: the base table, the WFCatId primary key, the one Level1 level, and
		/// insert, update and delete all allowed.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "TWFCategories");
			metadata.Set("BT", "WFCategories");
			metadata.Set("PK", "[ \"WFCatId\" ]");
			metadata.Set("Levels", "[ \"Level1\" ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// With includeState false, XmlIgnore overrides drop the Level1 collection, Mode,
		/// Initialized and the three _Z fields. Only the id, description and uid are then written.
		/// </summary>
		public override String ToXml( bool includeHeader ,  bool includeState  ,
										string name ,
										string sNameSpace )
		{
			string sXMLSerialized ;
			System.Xml.Serialization.XmlSerializer sSerializer ;
			if ( includeState )
			{
				sSerializer = new System.Xml.Serialization.XmlSerializer( this.GetType(), sNameSpace);
			}
			else
			{
				System.Xml.Serialization.XmlAttributeOverrides overrides = new System.Xml.Serialization.XmlAttributeOverrides();
				System.Xml.Serialization.XmlAttributes sAttributes = new System.Xml.Serialization.XmlAttributes();
				sAttributes.XmlIgnore = true;
				overrides.Add( this.GetType(), "gxTpr_Level1_GxSilentTrnGridCollection", sAttributes);
				overrides.Add( this.GetType(), "gxTpr_Mode", sAttributes);
				overrides.Add( this.GetType(), "gxTpr_Initialized", sAttributes);
				overrides.Add( this.GetType(), "gxTpr_Wfcatid_Z", sAttributes);
				overrides.Add( this.GetType(), "gxTpr_Wfcatdsc_Z", sAttributes);
				overrides.Add( this.GetType(), "gxTpr_Wfcatuid_Z", sAttributes);
				sSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(),overrides,new Type[] {},  null, sNameSpace);
			}
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream() )
			{
				System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
				settings.OmitXmlDeclaration = !includeHeader;
				System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(memoryStream, settings);
				System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
				ns.Add(String.Empty, sNameSpace);
				sSerializer.Serialize( writer, this, ns);
				// The stream must be rewound after writing, or ReadToEnd would return an empty
				// string.
				memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
				sXMLSerialized = new System.IO.StreamReader( memoryStream ).ReadToEnd();
				memoryStream.Close() ;
			}
			return sXMLSerialized ;
		}

		/// <summary>
		/// Empty or all-whitespace input returns with this object unchanged. Otherwise it
		/// deserializes a separate instance and copies each property across, so this object keeps
		/// its context and transaction.
		/// </summary>
		public override void FromXml( string s ,  string name )
		{
			if ( s.Trim().Length == 0 )
			{
				return ;
			}
			System.Xml.Serialization.XmlSerializer deserializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
			using ( System.IO.StringReader reader = new System.IO.StringReader(s) )
			{
				SdtTWFCategories obj ;
				obj = (SdtTWFCategories)(deserializer.Deserialize(reader));
				this.gxTpr_Wfcatid = obj.gxTpr_Wfcatid ;
				this.gxTpr_Wfcatdsc = obj.gxTpr_Wfcatdsc ;
				this.gxTpr_Wfcatuid = obj.gxTpr_Wfcatuid ;
				this.gxTpr_Level1 = obj.gxTpr_Level1 ;
				this.gxTpr_Mode = obj.gxTpr_Mode ;
				this.gxTpr_Initialized = obj.gxTpr_Initialized ;
				this.gxTpr_Wfcatid_Z = obj.gxTpr_Wfcatid_Z ;
				this.gxTpr_Wfcatdsc_Z = obj.gxTpr_Wfcatdsc_Z ;
				this.gxTpr_Wfcatuid_Z = obj.gxTpr_Wfcatuid_Z ;
				reader.Close();
			}
			return  ;
		}

		/// <summary>
		/// Reads child elements until the closing tag named like the opening one. On each pass it
		/// tries every known tag in order, so several consecutive elements can be consumed in one
		/// pass. If a pass matches nothing, the error text is added to context.sSOAPErrMsg and
		/// sStart becomes minus the pass count, which ends the loop. For example, a failure on the
		/// third pass returns -3, while success returns a positive value.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			short sStart;
			sTagName = oReader.Name;
			sStart = 1;
			// A simple (empty) element has no children, so it returns 1 without reading further.
			if ( oReader.IsSimple == 0 )
			{
				sStart = oReader.Read();
				nOutParmCount = 0;
				do
				{
					readOk = 0;
					if ( StringUtil.StrCmp(oReader.LocalName, "WFCatId") == 0 )
					{
						gxTv_SdtTWFCategories_Wfcatid = (string)(oReader.Value);
						if ( sStart > 0 )
						{
							readOk = 1;
						}
						sStart = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFCatDsc") == 0 )
					{
						gxTv_SdtTWFCategories_Wfcatdsc = (string)(oReader.Value);
						if ( sStart > 0 )
						{
							readOk = 1;
						}
						sStart = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFCatUID") == 0 )
					{
						gxTv_SdtTWFCategories_Wfcatuid = (string)(oReader.Value);
						if ( sStart > 0 )
						{
							readOk = 1;
						}
						sStart = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Level1") == 0 )
					{
						// Created here so a Level1 element can be read even when the collection
						// was never touched.
						if ( gxTv_SdtTWFCategories_Level1 == null )
						{
							gxTv_SdtTWFCategories_Level1 = new GxSilentTrnGridCollection( context, "TWFCategories.Level1", "GXflow", "SdtTWFCategories_Level1", "GXflow.Programs");
						}
						// An empty Level1 element with no attributes leaves the collection empty
						// instead of calling its reader.
						if ( ( oReader.IsSimple == 1 ) && ( oReader.AttributeCount == 0 ) )
						{
							/* Start gxTv_SdtTWFCategories_Level1 nested object */
						}
						else
						{
							sStart = ((GeneXus.Utils.GxSimpleCollection)gxTv_SdtTWFCategories_Level1).readxml(oReader, "Level1");
						}
						if ( sStart > 0 )
						{
							readOk = 1;
						}
						sStart = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Mode") == 0 )
					{
						gxTv_SdtTWFCategories_Mode = (string)(oReader.Value);
						if ( sStart > 0 )
						{
							readOk = 1;
						}
						sStart = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Initialized") == 0 )
					{
						gxTv_SdtTWFCategories_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( sStart > 0 )
						{
							readOk = 1;
						}
						sStart = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFCatId_Z") == 0 )
					{
						gxTv_SdtTWFCategories_Wfcatid_Z = (string)(oReader.Value);
						if ( sStart > 0 )
						{
							readOk = 1;
						}
						sStart = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFCatDsc_Z") == 0 )
					{
						gxTv_SdtTWFCategories_Wfcatdsc_Z = (string)(oReader.Value);
						if ( sStart > 0 )
						{
							readOk = 1;
						}
						sStart = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFCatUID_Z") == 0 )
					{
						gxTv_SdtTWFCategories_Wfcatuid_Z = (string)(oReader.Value);
						if ( sStart > 0 )
						{
							readOk = 1;
						}
						sStart = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML( ) ;
						// Negative marks failure to the caller and also stops the do-while, which
						// needs sStart > 0 to continue.
						sStart = (short)(nOutParmCount*-1);
					}
				}
				while ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 || ( oReader.NodeType == 1 ) ) && ( sStart > 0 ) );
			}
			return sStart ;
		}

		/// <summary>
		/// Defaults to writing with state included.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
		{
			string sNameSpace1;
			// Blank or space-only name and namespace fall back to TWFCategories and GXflow.
			if ( StringUtil.StrCmp(sName, "")==0 || StringUtil.StrCmp(StringUtil.RTrim( sName), "")==0 )
			{
				sName = "TWFCategories";
			}
			if ( StringUtil.StrCmp(sNameSpace, "")==0 || StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "")==0 )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character [*:nosend] marker suppresses the xmlns
			// attribute on this element. The marker is then removed, so [*:nosend]GXflow becomes
			// GXflow for the checks below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("WFCatId", StringUtil.RTrim( gxTv_SdtTWFCategories_Wfcatid));
			// Each child element gets xmlns="GXflow" only when the parent namespace is something
			// else, so children always end up in GXflow.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFCatDsc", StringUtil.RTrim( gxTv_SdtTWFCategories_Wfcatdsc));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFCatUID", StringUtil.RTrim( gxTv_SdtTWFCategories_Wfcatuid));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if ( sIncludeState )
			{
				if ( gxTv_SdtTWFCategories_Level1 != null )
				{
					// When the parent is already in GXflow, the marker stops the collection from
					// repeating the same xmlns.
					if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
					{
						sNameSpace1 = "[*:nosend]GXflow";
					}
					else
					{
						sNameSpace1 = "GXflow";
					}
					((GeneXus.Utils.GxSimpleCollection)gxTv_SdtTWFCategories_Level1).writexml(oWriter, "Level1", sNameSpace1);
				}
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFCategories_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// Initialized is formatted as a number of width 4 with no decimals, then trimmed;
				// for example 1 is written as 1.
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCategories_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFCatId_Z", StringUtil.RTrim( gxTv_SdtTWFCategories_Wfcatid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFCatDsc_Z", StringUtil.RTrim( gxTv_SdtTWFCategories_Wfcatdsc_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFCatUID_Z", StringUtil.RTrim( gxTv_SdtTWFCategories_Wfcatuid_Z));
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
			return  ;
		}

		/// <summary>
		/// Level1 is added only when the collection exists, and it carries includeState down to its
		/// items. Mode, Initialized and the _Z fields are added only with state.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("WFCatId", gxTv_SdtTWFCategories_Wfcatid, false);
			AddObjectProperty("WFCatDsc", gxTv_SdtTWFCategories_Wfcatdsc, false);
			AddObjectProperty("WFCatUID", gxTv_SdtTWFCategories_Wfcatuid, false);
			if (gxTv_SdtTWFCategories_Level1 != null)
			{
				AddObjectProperty("Level1", gxTv_SdtTWFCategories_Level1, includeState);
			}
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtTWFCategories_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFCategories_Initialized, false);
				AddObjectProperty("WFCatId_Z", gxTv_SdtTWFCategories_Wfcatid_Z, false);
				AddObjectProperty("WFCatDsc_Z", gxTv_SdtTWFCategories_Wfcatdsc_Z, false);
				AddObjectProperty("WFCatUID_Z", gxTv_SdtTWFCategories_Wfcatuid_Z, false);
			}
			return;
		}
		#region Properties

		[SoapElement(ElementName="WFCatId" )]
		[XmlElement(ElementName="WFCatId" )]
		public string gxTpr_Wfcatid
		{
			get {
				return gxTv_SdtTWFCategories_Wfcatid ;
			}

			// Changing the key turns the record into a new insert: Mode becomes INS, the _Z values
			// are cleared, and every Level1 item is set to INS and marked modified. Setting the
			// same id again, for example A to A, changes nothing but the stored value.
			set {
				if ( StringUtil.StrCmp(gxTv_SdtTWFCategories_Wfcatid, value) != 0 )
				{
					gxTv_SdtTWFCategories_Mode = "INS";
					this.gxTv_SdtTWFCategories_Wfcatid_Z_SetNull( );
					this.gxTv_SdtTWFCategories_Wfcatdsc_Z_SetNull( );
					this.gxTv_SdtTWFCategories_Wfcatuid_Z_SetNull( );
					if ( gxTv_SdtTWFCategories_Level1 != null )
					{
						GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFCategories_Level1 ;
						SdtTWFCategories_Level1 currItemLevel1 ;
						short idx = 1 ;
						while ( idx <= collectionLevel1.Count )
						{
							currItemLevel1 = ((SdtTWFCategories_Level1)collectionLevel1.Item(idx));
							currItemLevel1.gxTpr_Mode = "INS";
							currItemLevel1.gxTpr_Modified = 1;
							idx = (short)(idx+1);
						}
					}
				}
				// Assigned after the comparison, which needs the old id.
				gxTv_SdtTWFCategories_Wfcatid = value;
			}

		}

		[SoapElement(ElementName="WFCatDsc" )]
		[XmlElement(ElementName="WFCatDsc" )]
		public string gxTpr_Wfcatdsc
		{
			get {
				return gxTv_SdtTWFCategories_Wfcatdsc ;
			}

			set {
				gxTv_SdtTWFCategories_Wfcatdsc = value;
			}

		}

		[SoapElement(ElementName="WFCatUID" )]
		[XmlElement(ElementName="WFCatUID" )]
		public string gxTpr_Wfcatuid
		{
			get {
				return gxTv_SdtTWFCategories_Wfcatuid ;
			}

			set {
				gxTv_SdtTWFCategories_Wfcatuid = value;
			}

		}

		[SoapElement(ElementName="Level1" )]
		[XmlArray(ElementName="Level1"  )]
		[XmlArrayItemAttribute(Type= typeof( SdtTWFCategories_Level1 ), ElementName="TWFCategories.Level1"  , IsNullable=false)]
		public GxSilentTrnGridCollection gxTpr_Level1_GxSilentTrnGridCollection
		{
			// Lazily creates an empty collection, so XML serialization always sees a collection
			// and never null.
			get {
				if ( gxTv_SdtTWFCategories_Level1 == null )
				{
					gxTv_SdtTWFCategories_Level1 = new GxSilentTrnGridCollection( context, "TWFCategories.Level1", "GXflow", "SdtTWFCategories_Level1", "GXflow.Programs");
				}
				return gxTv_SdtTWFCategories_Level1 ;
			}

			set {
				if ( gxTv_SdtTWFCategories_Level1 == null )
				{
					gxTv_SdtTWFCategories_Level1 = new GxSilentTrnGridCollection( context, "TWFCategories.Level1", "GXflow", "SdtTWFCategories_Level1", "GXflow.Programs");
				}
				gxTv_SdtTWFCategories_Level1 = value;
			}

		}

		/// <summary>
		/// Hidden from XML and SOAP; serializers use gxTpr_Level1_GxSilentTrnGridCollection
		/// instead. The getter also creates the collection on demand, but the setter can store
		/// null, which the JSON and XML writers then skip.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GxSilentTrnGridCollection gxTpr_Level1
		{
			get {
				if ( gxTv_SdtTWFCategories_Level1 == null )
				{
					gxTv_SdtTWFCategories_Level1 = new GxSilentTrnGridCollection( context, "TWFCategories.Level1", "GXflow", "SdtTWFCategories_Level1", "GXflow.Programs");
				}
				return gxTv_SdtTWFCategories_Level1 ;
			}

			set {
				gxTv_SdtTWFCategories_Level1 = value;
			}

		}

		/// <summary>
		/// After this, the next gxTpr_Level1 read creates a fresh empty collection.
		/// </summary>
		public void gxTv_SdtTWFCategories_Level1_SetNull( )
		{
			gxTv_SdtTWFCategories_Level1 = null;
		}

		public bool gxTv_SdtTWFCategories_Level1_IsNull( )
		{
			if ( gxTv_SdtTWFCategories_Level1 == null )
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode" )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFCategories_Mode ;
			}

			set {
				gxTv_SdtTWFCategories_Mode = value;
			}

		}

		/// <summary>
		/// For Mode, Initialized and the _Z fields, null means the empty value ("" or 0), so their
		/// IsNull methods return false.
		/// </summary>
		public void gxTv_SdtTWFCategories_Mode_SetNull( )
		{
			gxTv_SdtTWFCategories_Mode = "";
		}

		public bool gxTv_SdtTWFCategories_Mode_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized" )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFCategories_Initialized ;
			}

			set {
				gxTv_SdtTWFCategories_Initialized = value;
			}

		}

		public void gxTv_SdtTWFCategories_Initialized_SetNull( )
		{
			gxTv_SdtTWFCategories_Initialized = 0;
		}

		public bool gxTv_SdtTWFCategories_Initialized_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFCatId_Z" )]
		[XmlElement(ElementName="WFCatId_Z" )]
		public string gxTpr_Wfcatid_Z
		{
			get {
				return gxTv_SdtTWFCategories_Wfcatid_Z ;
			}

			set {
				gxTv_SdtTWFCategories_Wfcatid_Z = value;
			}

		}

		public void gxTv_SdtTWFCategories_Wfcatid_Z_SetNull( )
		{
			gxTv_SdtTWFCategories_Wfcatid_Z = "";
		}

		public bool gxTv_SdtTWFCategories_Wfcatid_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFCatDsc_Z" )]
		[XmlElement(ElementName="WFCatDsc_Z" )]
		public string gxTpr_Wfcatdsc_Z
		{
			get {
				return gxTv_SdtTWFCategories_Wfcatdsc_Z ;
			}

			set {
				gxTv_SdtTWFCategories_Wfcatdsc_Z = value;
			}

		}

		public void gxTv_SdtTWFCategories_Wfcatdsc_Z_SetNull( )
		{
			gxTv_SdtTWFCategories_Wfcatdsc_Z = "";
		}

		public bool gxTv_SdtTWFCategories_Wfcatdsc_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFCatUID_Z" )]
		[XmlElement(ElementName="WFCatUID_Z" )]
		public string gxTpr_Wfcatuid_Z
		{
			get {
				return gxTv_SdtTWFCategories_Wfcatuid_Z ;
			}

			set {
				gxTv_SdtTWFCategories_Wfcatuid_Z = value;
			}

		}

		public void gxTv_SdtTWFCategories_Wfcatuid_Z_SetNull( )
		{
			gxTv_SdtTWFCategories_Wfcatuid_Z = "";
		}

		public bool gxTv_SdtTWFCategories_Wfcatuid_Z_IsNull( )
		{
			return false ;
		}

		#endregion

		/// <summary>
		/// Resets the fields, then loads the twfcategories business component by name through
		/// ClassLoader. It initializes it, binds this object to it with SetSDT, and registers it
		/// with setTransaction. The insert mode is set last, so a new object starts as an insert
		/// until Load changes it.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFCategories_Wfcatid = "";
			gxTv_SdtTWFCategories_Wfcatdsc = "";
			gxTv_SdtTWFCategories_Wfcatuid = "";
			gxTv_SdtTWFCategories_Mode = "";
			gxTv_SdtTWFCategories_Wfcatid_Z = "";
			gxTv_SdtTWFCategories_Wfcatdsc_Z = "";
			gxTv_SdtTWFCategories_Wfcatuid_Z = "";
			sTagName = "";
			/* Create TM object */
			IGxSilentTrn trnTM;
			trnTM = (IGxSilentTrn)ClassLoader.FindInstance( "twfcategories",  "GXflow.Programs.twfcategories_bc", new Object[] {context}, constructorCallingAssembly);
			trnTM.initialize();
			trnTM.SetSDT(this, 1);
			setTransaction( trnTM );
			trnTM.SetMode("INS");
			return  ;
		}

		/// <summary>
		/// Null until first used; the getters, readxml and FromXml create or replace it.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtTWFCategories_Level1 ))]
		private GxSilentTrnGridCollection gxTv_SdtTWFCategories_Level1=null ;
		private short gxTv_SdtTWFCategories_Initialized ;
		/// <summary>
		/// readOk, nOutParmCount and sTagName are scratch state for readxml, kept in fields across
		/// its loop.
		/// </summary>
		private short readOk ;
		private short nOutParmCount ;
		private string gxTv_SdtTWFCategories_Wfcatid ;
		private string gxTv_SdtTWFCategories_Wfcatdsc ;
		private string gxTv_SdtTWFCategories_Wfcatuid ;
		private string gxTv_SdtTWFCategories_Mode ;
		private string gxTv_SdtTWFCategories_Wfcatid_Z ;
		private string gxTv_SdtTWFCategories_Wfcatdsc_Z ;
		private string gxTv_SdtTWFCategories_Wfcatuid_Z ;
		private string sTagName ;
		private System.Reflection.Assembly constructorCallingAssembly ;

		public class gxTv_SdtTWFCategories_Level1_SdtTWFCategories_Level1_80compatibility : SdtTWFCategories_Level1
		{
			public gxTv_SdtTWFCategories_Level1_SdtTWFCategories_Level1_80compatibility( )
			{
			}
		}
	}
}
