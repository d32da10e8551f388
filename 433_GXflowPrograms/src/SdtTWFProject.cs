/*
 * Holds one WFProject record (name, application namespace, version) together with a Mode, an
 * Initialized flag and _Z copies of the three fields, and moves it between XML, JSON and a
 * business-component transaction. The context constructor calls initialize, which loads
 * twfproject_bc through ClassLoader, binds this object to it and starts it in INS mode; Load and
 * GetMessages then work through that transaction. ToXml and FromXml use XmlSerializer, while
 * readxml and writexml stream the same elements by hand. Both writers and ToJSON leave out Mode,
 * Initialized and the _Z fields when state is not requested. Changing the name through its
 * property marks the record as a new insert.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.Reflection;
using System.ServiceModel;
using System.Web.SessionState;

namespace GXflow.Programs {
	[XmlSerializerFormat]
	[XmlRoot(ElementName="TWFProject")]
	[XmlType(TypeName="TWFProject" , Namespace="GXflow" )]
	[Serializable]
	public class SdtTWFProject : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Leaves every string field empty but does not call initialize, so no transaction is
		/// attached. XmlSerializer uses this constructor when FromXml builds its temporary
		/// instance.
		/// </summary>
		public SdtTWFProject( )
		 : base()
		{
			gxTv_SdtTWFProject_Wfprjname = "";
			gxTv_SdtTWFProject_Wfprjappnmspc = "";
			gxTv_SdtTWFProject_Wfprjver = "";
			gxTv_SdtTWFProject_Mode = "";
			gxTv_SdtTWFProject_Wfprjname_Z = "";
			gxTv_SdtTWFProject_Wfprjappnmspc_Z = "";
			gxTv_SdtTWFProject_Wfprjver_Z = "";
		}

		/// <summary>
		/// The calling assembly is recorded before initialize runs, because initialize passes it to
		/// ClassLoader.FindInstance when it locates the transaction class.
		/// </summary>
		public SdtTWFProject(IGxContext context)
		 : base()
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		#region  Json
		/// <summary>
		/// Shared by all instances and created on the first JsonMap call. Nothing in this class
		/// adds entries, so JsonMap returns null for every key.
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
		/// Asks the transaction registered by initialize to load the record keyed by the given
		/// name. This needs the context constructor, since the parameterless one registers no
		/// transaction.
		/// </summary>
		public void Load( string AV248WFPrjName )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			obj.LoadKey(new Object[] {(string)AV248WFPrjName});
			return  ;
		}

		/// <summary>
		/// A single key column, WFPrjName of type string, which matches the PK entry in GetMetadata
		/// and the single value Load passes.
		/// </summary>
		public override Object[][] GetBCKey( )
		{
			return (Object[][])(new Object[][]{new Object[]{"WFPrjName", typeof(string)}}) ;
		}

		/// <summary>
		/// Copies the transaction's message list into a new collection. The list is 1-based, so
		/// with ItemCount 2 the loop reads items 1 and 2 and stops when idx reaches 3.
		/// </summary>
		public override IGxCollection GetMessages( )
		{
			short idx = 1;
			IGxCollection msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			SdtMessages_Message m1;
			IGxSilentTrn obj;
			obj = getTransaction();
			msglist msglist = obj.GetMessages();
			while ( idx <= msglist.ItemCount )
			{
				m1 = new SdtMessages_Message(context);
				m1.gxTpr_Id = msglist.getItemValue(idx);
				m1.gxTpr_Description = msglist.getItemText(idx);
				m1.gxTpr_Type = msglist.getItemType(idx);
				msgs.Add(m1, 0);
				idx = (short)(idx+1);
			}
			return msgs ;
		}

		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "TWFProject");
			metadata.Set("BT", "WFProject");
			// The PK value is JSON array text naming the same single key column that GetBCKey
			// returns.
			metadata.Set("PK", "[ \"WFPrjName\" ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
		{
			string	sXMLStringResult;
			XmlSerializer serializer;
			// Without state, an override set marks Mode, Initialized and the three _Z properties
			// as XmlIgnore, so only the three record fields are written.
			if ( ! includeState )
			{
				XmlAttributeOverrides xover = new XmlAttributeOverrides();
				XmlAttributes attrs = new XmlAttributes();
				attrs.XmlIgnore = true;
				xover.Add(this.GetType(), "gxTpr_Mode", attrs);
				xover.Add(this.GetType(), "gxTpr_Initialized", attrs);
				xover.Add(this.GetType(), "gxTpr_Wfprjname_Z", attrs);
				xover.Add(this.GetType(), "gxTpr_Wfprjappnmspc_Z", attrs);
				xover.Add(this.GetType(), "gxTpr_Wfprjver_Z", attrs);
				serializer = new XmlSerializer(this.GetType(), xover, new Type[]{}, null, sNameSpace);
			}
			else
			{
				serializer = new XmlSerializer(this.GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream();
			MemoryStream sMStream = stream;
			XmlWriterSettings settings = new XmlWriterSettings();
			// With includeHeader false the XML declaration is omitted.
			settings.OmitXmlDeclaration = (bool)(!includeHeader);

			XmlWriter writer = XmlWriter.Create(sMStream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Registering the namespace with an empty prefix makes it the default namespace, so
			// the elements carry no prefix.
			ns.Add(string.Empty, sNameSpace) ;
			serializer.Serialize(writer, this, ns);
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			sXMLStringResult = sr.ReadToEnd();
			stream.Close();
			return sXMLStringResult  ;
		}

		public override void FromXml( string s ,  string name )
		{
			/* Add support for old soap message: Empty strings fail */
			if (s.Trim().Length == 0)
			{
				// An empty or whitespace-only string leaves every field as it was.
				return;
			}
			SdtTWFProject deserialized;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			StringReader sr = new StringReader(s);
			// Deserializes into a separate instance, then copies its values into this one, so this
			// instance and whatever initialize set up on it stay in place.
			deserialized = (SdtTWFProject)serializer.Deserialize(sr);
			sr.Close();
			SdtTWFProject obj;
			obj = this;
			// The name is copied first because its setter may set Mode to INS and empty the _Z
			// fields when the name changes. The later assignments of Mode and the _Z fields then
			// put back the deserialized values.
			obj.gxTpr_Wfprjname = deserialized.gxTpr_Wfprjname;
			obj.gxTpr_Wfprjappnmspc = deserialized.gxTpr_Wfprjappnmspc;
			obj.gxTpr_Wfprjver = deserialized.gxTpr_Wfprjver;
			obj.gxTpr_Mode = deserialized.gxTpr_Mode;
			obj.gxTpr_Initialized = deserialized.gxTpr_Initialized;
			obj.gxTpr_Wfprjname_Z = deserialized.gxTpr_Wfprjname_Z;
			obj.gxTpr_Wfprjappnmspc_Z = deserialized.gxTpr_Wfprjappnmspc_Z;
			obj.gxTpr_Wfprjver_Z = deserialized.gxTpr_Wfprjver_Z;
		}

		/// <summary>
		/// Reads the children of the current element by hand. It returns a positive count on
		/// success, 1 without reading when the element is simple, or a negative value after an
		/// unknown child.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			short sOutCount = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				sOutCount = (short)(oReader.Read());
				nOutParmCount = (short)(0);
				// Continues until the reader is back at the closing tag of the element it started
				// on (a same-named start element does not end it) or a read returns 0 or less.
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName)!=0) || ( oReader.NodeType == 1 ) ) && ( sOutCount > 0 ) )
				{
					readOk = (short)(0);
					// These checks are separate ifs, not else-ifs. After one match advances the
					// reader, the next check tests the new node, so several consecutive children
					// can be consumed in one pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrjName") )
					{
						gxTv_SdtTWFProject_Wfprjname = oReader.Value;
						if ( sOutCount > 0 )
						{
							readOk = (short)(1);
						}
						sOutCount = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrjAppNmspc") )
					{
						gxTv_SdtTWFProject_Wfprjappnmspc = oReader.Value;
						if ( sOutCount > 0 )
						{
							readOk = (short)(1);
						}
						sOutCount = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrjVer") )
					{
						gxTv_SdtTWFProject_Wfprjver = oReader.Value;
						if ( sOutCount > 0 )
						{
							readOk = (short)(1);
						}
						sOutCount = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFProject_Mode = oReader.Value;
						if ( sOutCount > 0 )
						{
							readOk = (short)(1);
						}
						sOutCount = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						// Parsed with a dot as the decimal separator and narrowed to short.
						gxTv_SdtTWFProject_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( sOutCount > 0 )
						{
							readOk = (short)(1);
						}
						sOutCount = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrjName_Z") )
					{
						gxTv_SdtTWFProject_Wfprjname_Z = oReader.Value;
						if ( sOutCount > 0 )
						{
							readOk = (short)(1);
						}
						sOutCount = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrjAppNmspc_Z") )
					{
						gxTv_SdtTWFProject_Wfprjappnmspc_Z = oReader.Value;
						if ( sOutCount > 0 )
						{
							readOk = (short)(1);
						}
						sOutCount = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrjVer_Z") )
					{
						gxTv_SdtTWFProject_Wfprjver_Z = oReader.Value;
						if ( sOutCount > 0 )
						{
							readOk = (short)(1);
						}
						sOutCount = (short)(oReader.Read());
					}
					// Counts loop passes, not elements.
					nOutParmCount = (short)(nOutParmCount+1);
					// When no name matched in this pass, the raw XML is appended to
					// context.sSOAPErrMsg and sOutCount becomes minus the pass count, which ends
					// the loop. For example, failing on the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) + "Message: " + oReader.ReadRawXML();
						sOutCount = (short)(nOutParmCount*-1);
					}
				}
			}
			return sOutCount ;
		}

		/// <summary>
		/// Always writes the full state, including Mode, Initialized and the _Z fields.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			this.writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
		{
			// A blank name or namespace falls back to TWFProject and GXflow.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "TWFProject";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker [*:nosend] suppresses the root
			// xmlns attribute. The marker is then stripped, so [*:nosend]GXflow becomes GXflow for
			// the checks below.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("WFPrjName", StringUtil.RTrim( gxTv_SdtTWFProject_Wfprjname));
			// Each child gets its own xmlns=GXflow attribute only when the effective namespace
			// differs from GXflow, so the children stay in GXflow under a root in another
			// namespace.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFPrjAppNmspc", StringUtil.RTrim( gxTv_SdtTWFProject_Wfprjappnmspc));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFPrjVer", StringUtil.RTrim( gxTv_SdtTWFProject_Wfprjver));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFProject_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// Formatted with length 4 and no decimals, then trimmed, so a value of 1 is
				// written as 1 rather than padded to width 4.
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProject_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFPrjName_Z", StringUtil.RTrim( gxTv_SdtTWFProject_Wfprjname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFPrjAppNmspc_Z", StringUtil.RTrim( gxTv_SdtTWFProject_Wfprjappnmspc_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFPrjVer_Z", StringUtil.RTrim( gxTv_SdtTWFProject_Wfprjver_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
			return  ;
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// The record fields are always added, and the state fields only when includeState is true,
		/// matching the split in writexml.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("WFPrjName", gxTv_SdtTWFProject_Wfprjname, false);
			AddObjectProperty("WFPrjAppNmspc", gxTv_SdtTWFProject_Wfprjappnmspc, false);
			AddObjectProperty("WFPrjVer", gxTv_SdtTWFProject_Wfprjver, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFProject_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFProject_Initialized, false);
				AddObjectProperty("WFPrjName_Z", gxTv_SdtTWFProject_Wfprjname_Z, false);
				AddObjectProperty("WFPrjAppNmspc_Z", gxTv_SdtTWFProject_Wfprjappnmspc_Z, false);
				AddObjectProperty("WFPrjVer_Z", gxTv_SdtTWFProject_Wfprjver_Z, false);
			}
			return  ;
		}

		[  SoapElement( ElementName = "WFPrjName" )]
		[  XmlElement( ElementName = "WFPrjName"   )]
		public string gxTpr_Wfprjname
		{
			get {
				return gxTv_SdtTWFProject_Wfprjname ;
			}

			// When the new name differs, the object is treated as a new record: Mode becomes INS
			// and the three _Z fields are emptied. For example, after loading P1, setting P2 does
			// this, while setting P1 again changes only the field.
			set {
				if ( StringUtil.StrCmp(gxTv_SdtTWFProject_Wfprjname, value) != 0)
				{
					gxTv_SdtTWFProject_Mode = "INS";
					this.gxTv_SdtTWFProject_Wfprjname_Z_SetNull( );
					this.gxTv_SdtTWFProject_Wfprjappnmspc_Z_SetNull( );
					this.gxTv_SdtTWFProject_Wfprjver_Z_SetNull( );
				}
				gxTv_SdtTWFProject_Wfprjname = value;
			}

		}

		[  SoapElement( ElementName = "WFPrjAppNmspc" )]
		[  XmlElement( ElementName = "WFPrjAppNmspc"   )]
		public string gxTpr_Wfprjappnmspc
		{
			get {
				return gxTv_SdtTWFProject_Wfprjappnmspc ;
			}

			set {
				gxTv_SdtTWFProject_Wfprjappnmspc = value;
			}

		}

		[  SoapElement( ElementName = "WFPrjVer" )]
		[  XmlElement( ElementName = "WFPrjVer"   )]
		public string gxTpr_Wfprjver
		{
			get {
				return gxTv_SdtTWFProject_Wfprjver ;
			}

			set {
				gxTv_SdtTWFProject_Wfprjver = value;
			}

		}

		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFProject_Mode ;
			}

			set {
				gxTv_SdtTWFProject_Mode = value;
			}

		}

		/// <summary>
		/// SetNull resets the field to its empty value. The matching IsNull always reports false,
		/// as do the other IsNull methods here.
		/// </summary>
		public void gxTv_SdtTWFProject_Mode_SetNull( )
		{
			gxTv_SdtTWFProject_Mode = "";
			return  ;
		}

		public bool gxTv_SdtTWFProject_Mode_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFProject_Initialized ;
			}

			set {
				gxTv_SdtTWFProject_Initialized = value;
			}

		}

		public void gxTv_SdtTWFProject_Initialized_SetNull( )
		{
			gxTv_SdtTWFProject_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFProject_Initialized_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFPrjName_Z" )]
		[  XmlElement( ElementName = "WFPrjName_Z"   )]
		public string gxTpr_Wfprjname_Z
		{
			get {
				return gxTv_SdtTWFProject_Wfprjname_Z ;
			}

			set {
				gxTv_SdtTWFProject_Wfprjname_Z = value;
			}

		}

		public void gxTv_SdtTWFProject_Wfprjname_Z_SetNull( )
		{
			gxTv_SdtTWFProject_Wfprjname_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFProject_Wfprjname_Z_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFPrjAppNmspc_Z" )]
		[  XmlElement( ElementName = "WFPrjAppNmspc_Z"   )]
		public string gxTpr_Wfprjappnmspc_Z
		{
			get {
				return gxTv_SdtTWFProject_Wfprjappnmspc_Z ;
			}

			set {
				gxTv_SdtTWFProject_Wfprjappnmspc_Z = value;
			}

		}

		public void gxTv_SdtTWFProject_Wfprjappnmspc_Z_SetNull( )
		{
			gxTv_SdtTWFProject_Wfprjappnmspc_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFProject_Wfprjappnmspc_Z_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFPrjVer_Z" )]
		[  XmlElement( ElementName = "WFPrjVer_Z"   )]
		public string gxTpr_Wfprjver_Z
		{
			get {
				return gxTv_SdtTWFProject_Wfprjver_Z ;
			}

			set {
				gxTv_SdtTWFProject_Wfprjver_Z = value;
			}

		}

		public void gxTv_SdtTWFProject_Wfprjver_Z_SetNull( )
		{
			gxTv_SdtTWFProject_Wfprjver_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFProject_Wfprjver_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The field resets come first. The transaction class is then found with the stored calling
		/// assembly, bound to this object through SetSDT, registered with setTransaction and put in
		/// INS mode, so a fresh instance starts out ready to insert.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFProject_Wfprjname = "";
			gxTv_SdtTWFProject_Wfprjappnmspc = "";
			gxTv_SdtTWFProject_Wfprjver = "";
			gxTv_SdtTWFProject_Mode = "";
			gxTv_SdtTWFProject_Wfprjname_Z = "";
			gxTv_SdtTWFProject_Wfprjappnmspc_Z = "";
			gxTv_SdtTWFProject_Wfprjver_Z = "";
			sTagName = "";
			IGxSilentTrn obj;
			obj = (IGxSilentTrn)(ClassLoader.FindInstance( "twfproject",  "GXflow.Programs.twfproject_bc", new Object[] {context}, constructorCallingAssembly));;
			obj.initialize();
			obj.SetSDT(this, 1);
			setTransaction( obj) ;
			obj.SetMode("INS");
		}

		/// <summary>
		/// These fields back the properties and the XML and JSON code. readOk and nOutParmCount are
		/// working state used only by readxml, and sTagName holds the name of the element readxml
		/// started on.
		/// </summary>
		short gxTv_SdtTWFProject_Initialized;
		short readOk;
		short nOutParmCount;
		string gxTv_SdtTWFProject_Wfprjname;
		string gxTv_SdtTWFProject_Wfprjappnmspc;
		string gxTv_SdtTWFProject_Wfprjver;
		string gxTv_SdtTWFProject_Mode;
		string gxTv_SdtTWFProject_Wfprjname_Z;
		string gxTv_SdtTWFProject_Wfprjappnmspc_Z;
		string gxTv_SdtTWFProject_Wfprjver_Z;
		string sTagName;
		System.Reflection.Assembly constructorCallingAssembly;
	}
}
