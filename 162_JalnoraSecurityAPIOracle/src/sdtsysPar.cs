/*
 * Holds one SysPar record (the key SysParId and its value SysParVal) together with a Mode string,
 * an Initialized flag and the _Z copies of both fields. The context constructor runs initialize,
 * which binds the record to a transaction object loaded by name; Load and GetMessages then work
 * through that object. ToXml/FromXml use XmlSerializer, readxml/writexml use the GeneXus XML
 * reader and writer, and ToJSON builds JSON properties. Each writer sends the Mode, Initialized
 * and _Z fields only when state is included. SdtSysPar_RESTInterface wraps an instance for
 * DataContract REST traffic and exposes only the key, the value and a hash.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using System.Reflection;
using System.IO;
using System.Web.SessionState;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="SysPar")]
	[XmlType(TypeName="SysPar" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSysPar : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Only sets the string fields to empty. It does not call initialize, so no context,
		/// calling assembly or transaction object is set on instances built this way.
		/// </summary>
		public SdtSysPar( )
		{
			/* Constructor for serialization */
			gxTv_SdtSysPar_Sysparid = "";

			gxTv_SdtSysPar_Sysparval = "";

			gxTv_SdtSysPar_Mode = "";

			gxTv_SdtSysPar_Sysparid_Z = "";

			gxTv_SdtSysPar_Sysparval_Z = "";

		}

		/// <summary>
		/// The context and calling assembly must be stored before initialize runs, because
		/// initialize passes both to ClassLoader.FindInstance.
		/// </summary>
		public SdtSysPar(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly  = Assembly.GetCallingAssembly();
			initialize();
		}

#region Static Methods

		/// <summary>
		/// The static table is created on first use. Nothing in this class adds entries, so every
		/// lookup returns null, which is what Hashtable gives for an absent key.
		/// </summary>
		public override string JsonMap(string value) 
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; 
		}

		/// <summary>
		/// Wraps the key in a one-element array, in the single-column order that GetBCKey declares,
		/// before handing it to the transaction's LoadKey.
		/// </summary>
		public void Load(string AV36SysParId)
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			obj.LoadKey(new Object[] {(string)AV36SysParId});
			return  ;
		}

		/// <summary>
		/// The key has exactly one column, SysParId, of type string.
		/// </summary>
		public override Object[][] GetBCKey()
		{
			return (Object[][]) (new Object[][]{new Object[]{"SysParId",typeof(string)}});
		}

		/// <summary>
		/// Message items are read with 1-based indexes from 1 through ItemCount. An empty list
		/// yields an empty collection, and each item's id, text and type are copied into a new
		/// message object.
		/// </summary>
		public override IGxCollection GetMessages()
		{
			short item = 1;
			GxObjectCollection msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "Jalnora.Security.API.Oracle");
			SdtMessages_Message m1;
			IGxSilentTrn obj;
			obj = getTransaction();
			msglist msgList = obj.GetMessages();
			while (item <= msgList.ItemCount )
			{
				m1 = new SdtMessages_Message(context);
				m1.gxTpr_Id = msgList.getItemValue(item);
				m1.gxTpr_Description = msgList.getItemText(item);
				m1.gxTpr_Type = msgList.getItemType(item);
				msgs.Add(m1, 0);
				item = (short)(item + 1);
			}
			return msgs;
		}

		/// <summary>
		/// Fixed metadata. PK is a JSON array string that names the single key column.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "SysPar");
			metadata.Set("BT", "SysPar");
			metadata.Set("PK", "[ \"SysParId\" ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata;
		}

#endregion

#region Xml Serialization
		/// <summary>
		/// With includeState false, XmlIgnore overrides drop Mode, Initialized and both _Z
		/// properties. Only SysParId and SysParVal are then written.
		/// </summary>
		public override string ToXml( bool includeHeader ,
                                      bool includeState ,
                                      string name,
                                      string sNameSpace )
		{
			string sXml;
			XmlSerializer ser;

			if (includeState == false)
			{
				XmlAttributeOverrides overrides = new XmlAttributeOverrides(); 
				XmlAttributes att = new XmlAttributes( );
				att.XmlIgnore = true;
				overrides.Add(this.GetType(), "gxTpr_Mode", att);
				overrides.Add(this.GetType(), "gxTpr_Initialized", att);
				overrides.Add(this.GetType(), "gxTpr_Sysparid_Z", att);
				overrides.Add(this.GetType(), "gxTpr_Sysparval_Z", att);

				ser = new XmlSerializer(this.GetType(), overrides, new Type[0], null,sNameSpace);
			}
			else
			{
			   ser = new XmlSerializer(this.GetType(), sNameSpace);
			}

			System.IO.MemoryStream stream;
			stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer;
			XmlWriterSettings writerSettings = new XmlWriterSettings();
			
			// includeHeader false suppresses the XML declaration.
			writerSettings.OmitXmlDeclaration = !includeHeader;
			writer = System.Xml.XmlWriter.Create(stream, writerSettings);

			// Mapping the empty prefix to sNameSpace makes elements come out in the default
			// namespace with no prefix.
			XmlSerializerNamespaces ns2 = new XmlSerializerNamespaces();
			ns2.Add(String.Empty, sNameSpace);
			ser.Serialize(writer, this, ns2 );

			// The stream must be rewound to the start before it can be read back as text.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			sXml = sr.ReadToEnd( );
			stream.Close();
			
			return sXml ;
		}

		/// <summary>
		/// Whitespace-only input returns at once and leaves the object unchanged. Deserialization
		/// always uses the namespace jalnora.security.
		/// </summary>
		public override void FromXml( string s, string name )
		{
			if (s.Trim().Length==0) return;

            XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
			SdtSysPar sObj;

            StringReader reader = new StringReader(s);
            sObj = (SdtSysPar)(ser.Deserialize(reader));
            reader.Close();

			// The order of these copies matters. Assigning gxTpr_Sysparid with a different key
			// sets Mode to INS and clears both _Z fields. Mode and the _Z values must therefore be
			// copied after the key, or they would be wiped.
			SdtSysPar obj = this;
			obj.gxTpr_Sysparid = sObj.gxTpr_Sysparid;

			obj.gxTpr_Sysparval = sObj.gxTpr_Sysparval;

			obj.gxTpr_Mode = sObj.gxTpr_Mode;

			obj.gxTpr_Initialized = sObj.gxTpr_Initialized;

			obj.gxTpr_Sysparid_Z = sObj.gxTpr_Sysparid_Z;

			obj.gxTpr_Sysparval_Z = sObj.gxTpr_Sysparval_Z;

		}

		/// <summary>
		/// A simple node returns 1 without reading anything. Otherwise the method reads child
		/// elements until it reaches the node named like the opening tag that is not of node type
		/// 1, or until lRet drops to zero or below.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short lRet = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0 )
			{
				lRet = oReader.Read();
				nOutParmCount = 0;
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && ( lRet > 0 ) )
				{
					// readOk is reset for each pass. A pass that matches no known element appends
					// an error to context.sSOAPErrMsg and sets lRet to minus the pass count, which
					// ends the loop. For example, if the third pass is unrecognised, lRet becomes
					// -3.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "SysParId") )
					{
						gxTv_SdtSysPar_Sysparid = (string)oReader.Value;
						if ( lRet > 0 )
						{
							readOk = 1;
						}
						lRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "SysParVal") )
					{
						gxTv_SdtSysPar_Sysparval = (string)oReader.Value;
						if ( lRet > 0 )
						{
							readOk = 1;
						}
						lRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtSysPar_Mode = (string)oReader.Value;
						if ( lRet > 0 )
						{
							readOk = 1;
						}
						lRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						// Parsed with "." as the decimal separator, then cast to short.
						gxTv_SdtSysPar_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( lRet > 0 )
						{
							readOk = 1;
						}
						lRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "SysParId_Z") )
					{
						gxTv_SdtSysPar_Sysparid_Z = (string)oReader.Value;
						if ( lRet > 0 )
						{
							readOk = 1;
						}
						lRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "SysParVal_Z") )
					{
						gxTv_SdtSysPar_Sysparval_Z = (string)oReader.Value;
						if ( lRet > 0 )
						{
							readOk = 1;
						}
						lRet = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						lRet = (short)(nOutParmCount*-1);
					}
				}
			}
			return lRet;
		}

		/// <summary>
		/// Includes state by default.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// An empty or blank name falls back to SysPar, and an empty or blank namespace falls back
		/// to jalnora.security.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "SysPar";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker [*:nosend] writes no xmlns on the
			// root, and the marker is stripped. For example, "[*:nosend]jalnora.security" becomes
			// "jalnora.security", so the later comparisons match and no child xmlns attributes are
			// written.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("SysParId", StringUtil.RTrim( gxTv_SdtSysPar_Sysparid));
			// After each child element, an xmlns attribute naming jalnora.security is written
			// whenever the effective namespace differs from it.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");;
			}
			oWriter.WriteElement("SysParVal", StringUtil.RTrim( gxTv_SdtSysPar_Sysparval));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");;
			}
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtSysPar_Mode));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");;
				}
				// Formatted with width 4 and no decimals, then trimmed, so 1 is written as "1".
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtSysPar_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");;
				}
				oWriter.WriteElement("SysParId_Z", StringUtil.RTrim( gxTv_SdtSysPar_Sysparid_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");;
				}
				oWriter.WriteElement("SysParVal_Z", StringUtil.RTrim( gxTv_SdtSysPar_Sysparval_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");;
				}
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Mode, Initialized and the _Z fields are added only when includeState is true.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("SysParId", gxTv_SdtSysPar_Sysparid, false);


			AddObjectProperty("SysParVal", gxTv_SdtSysPar_Sysparval, false);


			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtSysPar_Mode, false);


				AddObjectProperty("Initialized", gxTv_SdtSysPar_Initialized, false);


				AddObjectProperty("SysParId_Z", gxTv_SdtSysPar_Sysparid_Z, false);


				AddObjectProperty("SysParVal_Z", gxTv_SdtSysPar_Sysparval_Z, false);

			}
			return;
		}
		#endregion

		#region Properties

		[  SoapElement( ElementName = "SysParId" )]
		[  XmlElement( ElementName = "SysParId"   )]
		public string gxTpr_Sysparid
		{
			get {
				return gxTv_SdtSysPar_Sysparid;
			}

			// A different key marks the record as new. Mode becomes INS and both _Z fields are
			// cleared; for example, changing the key from "A" to "B" does this. Assigning the same
			// key leaves Mode and the _Z fields unchanged.
			set {
				if ( StringUtil.StrCmp(gxTv_SdtSysPar_Sysparid, value) != 0 )
				{
					gxTv_SdtSysPar_Mode = "INS";
					this.gxTv_SdtSysPar_Sysparid_Z_SetNull( );
					this.gxTv_SdtSysPar_Sysparval_Z_SetNull( );
				}
				gxTv_SdtSysPar_Sysparid = value;
			}

		}

		[  SoapElement( ElementName = "SysParVal" )]
		[  XmlElement( ElementName = "SysParVal"   )]
		public string gxTpr_Sysparval
		{
			get {
				return gxTv_SdtSysPar_Sysparval;
			}

			set {
				gxTv_SdtSysPar_Sysparval = value;
			}

		}

		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtSysPar_Mode;
			}

			set {
				gxTv_SdtSysPar_Mode = value;
			}

		}

		public void gxTv_SdtSysPar_Mode_SetNull()
		{
			gxTv_SdtSysPar_Mode = "";
			return  ;
		}

		/// <summary>
		/// None of the IsNull checks in this class report null. SetNull only resets the field to an
		/// empty string or zero.
		/// </summary>
		public bool gxTv_SdtSysPar_Mode_IsNull()
		{
			return false ;
		}

		[  XmlElement( ElementName = "Initialized"   )]
		[  SoapElement( ElementName = "Initialized" )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtSysPar_Initialized;
			}

			set {
				gxTv_SdtSysPar_Initialized = value;
			}

		}

		public void gxTv_SdtSysPar_Initialized_SetNull()
		{
			gxTv_SdtSysPar_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtSysPar_Initialized_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Serialized only when state is included, and cleared by the key setter whenever the key
		/// changes.
		/// </summary>
		[  XmlElement( ElementName = "SysParId_Z"   )]
		[  SoapElement( ElementName = "SysParId_Z" )]
		public string gxTpr_Sysparid_Z
		{
			get {
				return gxTv_SdtSysPar_Sysparid_Z;
			}

			set {
				gxTv_SdtSysPar_Sysparid_Z = value;
			}

		}

		public void gxTv_SdtSysPar_Sysparid_Z_SetNull()
		{
			gxTv_SdtSysPar_Sysparid_Z = "";
			return  ;
		}

		public bool gxTv_SdtSysPar_Sysparid_Z_IsNull()
		{
			return false ;
		}

		[  XmlElement( ElementName = "SysParVal_Z"   )]
		[  SoapElement( ElementName = "SysParVal_Z" )]
		public string gxTpr_Sysparval_Z
		{
			get {
				return gxTv_SdtSysPar_Sysparval_Z;
			}

			set {
				gxTv_SdtSysPar_Sysparval_Z = value;
			}

		}

		public void gxTv_SdtSysPar_Sysparval_Z_SetNull()
		{
			gxTv_SdtSysPar_Sysparval_Z = "";
			return  ;
		}

		public bool gxTv_SdtSysPar_Sysparval_Z_IsNull()
		{
			return false ;
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets all fields, then loads the transaction class by name through ClassLoader, using
		/// the stored context and calling assembly. The object is linked back to this record
		/// through SetSDT, stored with setTransaction for Load and GetMessages, and put in INS
		/// mode.
		/// </summary>
		public void initialize( )
		{

			gxTv_SdtSysPar_Sysparid = "";
			gxTv_SdtSysPar_Sysparval = "";
			gxTv_SdtSysPar_Mode = "";
			gxTv_SdtSysPar_Sysparid_Z = "";
			gxTv_SdtSysPar_Sysparval_Z = "";
			sTagName = "";
			IGxSilentTrn obj = ((IGxSilentTrn)ClassLoader.FindInstance( "syspar", "Jalnora.Security.API.Oracle.syspar_bc", new Object[] {context}, constructorCallingAssembly) );
			obj.initialize();
			obj.SetSDT(this,1);
			setTransaction( obj ) ;
			obj.SetMode("INS");
			return  ;
		}
		#endregion

		#region Declaration

		/// <summary>
		/// Static, so one table is shared by every instance.
		/// </summary>
		private static Hashtable mapper;
		private short gxTv_SdtSysPar_Initialized ;
		/// <summary>
		/// Scratch counters used only during readxml.
		/// </summary>
		private short readOk;
		private short nOutParmCount ;
		private string gxTv_SdtSysPar_Sysparid ;

		private string gxTv_SdtSysPar_Sysparval ;

		private string gxTv_SdtSysPar_Mode ;

		private string gxTv_SdtSysPar_Sysparid_Z ;

		private string gxTv_SdtSysPar_Sysparval_Z ;
		private string sTagName;
		private Assembly constructorCallingAssembly;

		#endregion
	}
	/// <summary>
	/// REST view of SdtSysPar. Getters return right-trimmed values, and setters write through to
	/// the wrapped record, so setting the key triggers the INS/_Z logic there.
	/// </summary>
	[DataContract(Name="SysPar", Namespace="jalnora.security")]
	public class SdtSysPar_RESTInterface : GxGenericCollectionItem<SdtSysPar>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSysPar_RESTInterface( ) : base()
		{	
		}

		public SdtSysPar_RESTInterface( SdtSysPar psdt ) : base(psdt)
		{	
		}

		#region Properties

		[DataMember( Name="SysParId", Order=0 )]
		[GxSeudo()] 
		public  string gxTpr_Sysparid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Sysparid) ;
			}
			set { 
				sdt.gxTpr_Sysparid = value;
			}
		}

		[DataMember( Name="SysParVal", Order=1 )]
		[GxSeudo()] 
		public  string gxTpr_Sysparval
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Sysparval) ;
			}
			set { 
				sdt.gxTpr_Sysparval = value;
			}
		}


		#endregion

		/// <summary>
		/// Casts the base item's stored object back to SdtSysPar.
		/// </summary>
		public SdtSysPar sdt
		{
			get { 
				return (SdtSysPar)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before DataContract members are assigned, so the property setters find a wrapped
		/// record instead of null. It uses the parameterless constructor, which binds no
		/// transaction.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSysPar() ;
			}
		}

		#region Surrogate Properties
		/// <summary>
		/// Computed by getHash on first read while unset, then cached in md5Hash. The setter
		/// replaces the cached value directly.
		/// </summary>
		[DataMember( Name="gx_md5_hash", Order=6 )]
		public	string Hash
		{
			get {
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = (string)(getHash());
				}
				return md5Hash ;
			}

			set { 
				md5Hash = value ;
			}
		}

		#endregion

		#region Declaration
		private  string md5Hash ;
		#endregion
	}
}
