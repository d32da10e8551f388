/*
 * Holds a security-check payload made of an activity collection, one user-data object and a
 * user-role collection, and converts it to and from XML and JSON. Two XML routes exist:
 * ToXml/FromXml go through the reflection-based XmlSerializer, using the attributed gxTpr_
 * properties, while readxml/writexml walk the GeneXus reader and writer by hand. The public
 * getters create empty members on demand, but the backing fields start null. writexml and ToJSON
 * skip any member that is still null.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.ServiceModel;

namespace GXflow.Programs {
	[XmlRoot(ElementName="GXPCheckSecuritySDT")]
	[XmlType(TypeName="GXPCheckSecuritySDT", Namespace="GXPortal")]
	[XmlInclude(typeof(SdtGXPUserRoleSDT))]
	[XmlInclude(typeof(SdtGXPActivitySDT))]
	[XmlInclude(typeof(SdtGXPUserDataSDT))]
	[Serializable()]
	[XmlSerializerFormat]
	public class SdtGXPCheckSecuritySDT : GxUserType
	{
		/// <summary>
		/// Sets neither context nor calls initialize, so sTagName stays null until readxml assigns
		/// it.
		/// </summary>
		public SdtGXPCheckSecuritySDT( )
		{
		}

		/// <summary>
		/// The stored context is handed to every collection and user-data object created lazily
		/// later.
		/// </summary>
		public SdtGXPCheckSecuritySDT( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances and only ever created empty here, so JsonMap returns null for
		/// any key.
		/// </summary>
		static Hashtable mapper;
		public override String JsonMap( String value )
		{
			if (mapper == null)
			{
					mapper = new Hashtable();
			}
			return (String)mapper[value];
		}

		/// <summary>
		/// The serializer's default namespace is mapped to an empty prefix, so elements carry a
		/// plain xmlns attribute; includeHeader only toggles the XML declaration.
		/// </summary>
		public override String ToXml(bool includeHeader, bool includeState, String name, String sNameSpace)
		{
			String S ;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriter writer;
			XmlSerializerNamespaces nmsp;
			StreamReader sr;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			writer = XmlWriter.Create(stream, settings);
			nmsp = new XmlSerializerNamespaces();
			nmsp.Add("", sNameSpace);
			ser.Serialize(writer, this, nmsp);
			// The serializer leaves the stream positioned at its end; without rewinding, ReadToEnd
			// would return an empty string.
			stream.Seek(0, SeekOrigin.Begin);
			sr = new StreamReader(stream);
			S = sr.ReadToEnd();
			stream.Close();
			return S;
		}

		/// <summary>
		/// Blank or whitespace-only input leaves the object unchanged. Otherwise the XML is read
		/// into a fresh instance and its three members are assigned here. They are read through the
		/// lazy getters, so each one ends up non-null, empty if the XML lacked it.
		/// </summary>
		public override void FromXml(string s, String name)
		{
			if (s.Trim().Length == 0) return ;
			SdtGXPCheckSecuritySDT sObj ;
			XmlSerializer ser;
			StringReader sr;
			ser = new XmlSerializer(this.GetType(), "GXPortal");
			sr = new StringReader(s);
			sObj = (SdtGXPCheckSecuritySDT) (ser.Deserialize(sr));
			sr.Close();
			SdtGXPCheckSecuritySDT obj ;
			obj = this;
			obj.gxTpr_Activities=sObj.gxTpr_Activities;
			obj.gxTpr_Userdata=sObj.gxTpr_Userdata;
			obj.gxTpr_Userroles=sObj.gxTpr_Userroles;
		}

		/// <summary>
		/// readOk marks whether the current loop pass matched a known child; nOutParmCount counts
		/// passes and becomes the negative error code.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected String sTagName;

		/// <summary>
		/// Returns 1 straight away for a self-closing element. Otherwise it consumes children until
		/// the end tag matching the start tag's name, and stops early on a reader error or the
		/// first unknown child.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader,  String sName )
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// A start element (NodeType 1) that shares the outer tag name does not end the
				// loop; only a non-start node with that name does.
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && (GXSoapError > 0) )
				{
					readOk = 0;
					// The three checks are sequential ifs, not else-ifs, so after one child is
					// read and the reader advances, the next check tests the new node. Children in
					// the order Activities, UserData, UserRoles can therefore be consumed in a
					// single pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Activities") )
					{
						if ( gxTv_SdtGXPCheckSecuritySDT_Activities == null )
						{
							gxTv_SdtGXPCheckSecuritySDT_Activities = new GxObjectCollection( context, "GXPActivitySDT", "GXPortal", "SdtGXPActivitySDT", "GXflow.Programs");
						}
						// An empty <Activities/> leaves a created but empty collection. It still
						// counts as read, because GXSoapError keeps the positive value from the
						// earlier Read.
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtGXPCheckSecuritySDT_Activities.readxmlcollection(oReader, "Activities", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserData") )
					{
						if ( gxTv_SdtGXPCheckSecuritySDT_Userdata == null )
						{
							gxTv_SdtGXPCheckSecuritySDT_Userdata = new SdtGXPUserDataSDT(context);
						}
						// Unlike the collections, UserData is also parsed when it is self-closing
						// but has attributes.
						if ( (oReader.IsSimple == 0) || (oReader.AttributeCount > 0) )
						{
							GXSoapError = gxTv_SdtGXPCheckSecuritySDT_Userdata.readxml(oReader, "UserData");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserRoles") )
					{
						if ( gxTv_SdtGXPCheckSecuritySDT_Userroles == null )
						{
							gxTv_SdtGXPCheckSecuritySDT_Userroles = new GxObjectCollection( context, "GXPUserRoleSDT", "GXPortal", "SdtGXPUserRoleSDT", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtGXPCheckSecuritySDT_Userroles.readxmlcollection(oReader, "UserRoles", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// A pass that matched none of the three names is an error: its raw XML is
					// appended to the context message. GXSoapError becomes negative, which ends
					// the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// For example, an unknown element met on the third pass makes the method
						// return -3.
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Delegates with state included; the four-argument overload ignores that flag.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter,  String sName,  String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// An empty name or namespace falls back to "GXPortal" values. A namespace prefixed with
		/// the 10-character marker "[*:nosend]" suppresses the xmlns attribute and is then
		/// stripped. For example, "[*:nosend]GXPortal" writes no xmlns and continues as "GXPortal".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter,  String sName,  String sNameSpace, bool sIncludeState)
		{
			String sNameSpace1;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GXPCheckSecuritySDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXPortal";
			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			if ( gxTv_SdtGXPCheckSecuritySDT_Activities != null )
			{
				// If the parent is already in GXPortal, children get the marker so they do not
				// repeat the same xmlns declaration; otherwise they declare xmlns="GXPortal"
				// themselves.
				if ( StringUtil.StrCmp(sNameSpace, "GXPortal") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXPortal" ;
				}
				else
				{
					sNameSpace1 = "GXPortal" ;
				}
				gxTv_SdtGXPCheckSecuritySDT_Activities.writexmlcollection(oWriter, "Activities", sNameSpace1, "Item", sNameSpace1);
			}
			if ( gxTv_SdtGXPCheckSecuritySDT_Userdata != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GXPortal") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXPortal" ;
				}
				else
				{
					sNameSpace1 = "GXPortal" ;
				}
				gxTv_SdtGXPCheckSecuritySDT_Userdata.writexml(oWriter, "UserData", sNameSpace1);
			}
			if ( gxTv_SdtGXPCheckSecuritySDT_Userroles != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GXPortal") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXPortal" ;
				}
				else
				{
					sNameSpace1 = "GXPortal" ;
				}
				gxTv_SdtGXPCheckSecuritySDT_Userroles.writexmlcollection(oWriter, "UserRoles", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Only members that are non-null are added, so JSON omits members never touched, yet
			// includes empty ones a getter created.
			if ( gxTv_SdtGXPCheckSecuritySDT_Activities != null )
			{
				AddObjectProperty("Activities", gxTv_SdtGXPCheckSecuritySDT_Activities, false);
			}
			if ( gxTv_SdtGXPCheckSecuritySDT_Userdata != null )
			{
				AddObjectProperty("UserData", gxTv_SdtGXPCheckSecuritySDT_Userdata, false);
			}
			if ( gxTv_SdtGXPCheckSecuritySDT_Userroles != null )
			{
				AddObjectProperty("UserRoles", gxTv_SdtGXPCheckSecuritySDT_Userroles, false);
			}
		}

		/// <summary>
		/// XmlSerializer view of the activities: it accepts items named either "Item" or
		/// "GXPActivitySDT", the latter mapped to the nested subclass. The getter creates the
		/// collection on demand.
		/// </summary>
		[SoapElement(ElementName="Activities" )]
		[XmlArray(ElementName="Activities"  )]
		[XmlArrayItem(Type= typeof( SdtGXPActivitySDT ), ElementName="Item"  , Namespace="GXportal"  , IsNullable=false)]
		[XmlArrayItem(Type= typeof( gxTv_SdtGXPCheckSecuritySDT_Activities_SdtGXPActivitySDT_80compatibility ), ElementName="GXPActivitySDT"  , Namespace="GXportal"  , IsNullable=false)]
		public GxObjectCollection gxTpr_Activities_GxObjectCollection
		{
			get {
				if ( gxTv_SdtGXPCheckSecuritySDT_Activities == null )
				{
					gxTv_SdtGXPCheckSecuritySDT_Activities = new GxObjectCollection( context, "GXPActivitySDT", "GXPortal", "SdtGXPActivitySDT", "GXflow.Programs");
				}
				return (GxObjectCollection) gxTv_SdtGXPCheckSecuritySDT_Activities ;
			}
			set {
				if ( gxTv_SdtGXPCheckSecuritySDT_Activities == null )
				{
					gxTv_SdtGXPCheckSecuritySDT_Activities = new GxObjectCollection( context, "GXPActivitySDT", "GXPortal", "SdtGXPActivitySDT", "GXflow.Programs");
				}
				gxTv_SdtGXPCheckSecuritySDT_Activities = value;
			}
		}

		/// <summary>
		/// Hidden from XmlSerializer. Assigning null here makes the member count as absent for
		/// writexml and ToJSON until the next get recreates it.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Activities
		{
			get {
				if ( gxTv_SdtGXPCheckSecuritySDT_Activities == null )
				{
					gxTv_SdtGXPCheckSecuritySDT_Activities = new GxObjectCollection( context, "GXPActivitySDT", "GXPortal", "SdtGXPActivitySDT", "GXflow.Programs");
				}
				return gxTv_SdtGXPCheckSecuritySDT_Activities;
			}
			set {
				gxTv_SdtGXPCheckSecuritySDT_Activities = value;
			}
		}

		/// <summary>
		/// Any later gxTpr_ get recreates an empty collection, so IsNull must be checked before
		/// reading through the getters.
		/// </summary>
		public void gxTv_SdtGXPCheckSecuritySDT_Activities_SetNull()
		{
			gxTv_SdtGXPCheckSecuritySDT_Activities = null;
		}

		public bool gxTv_SdtGXPCheckSecuritySDT_Activities_IsNull()
		{
			if (gxTv_SdtGXPCheckSecuritySDT_Activities == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Created on first get, so reading it after SetNull turns the member back into a present,
		/// empty object.
		/// </summary>
		[SoapElement(ElementName="UserData" )]
		[XmlElement(ElementName="UserData"   )]
		public SdtGXPUserDataSDT gxTpr_Userdata
		{
			get {
				if ( gxTv_SdtGXPCheckSecuritySDT_Userdata == null )
				{
					gxTv_SdtGXPCheckSecuritySDT_Userdata = new SdtGXPUserDataSDT(context);
				}
				return gxTv_SdtGXPCheckSecuritySDT_Userdata ;
			}
			set {
				gxTv_SdtGXPCheckSecuritySDT_Userdata = value;
			}
		}

		public void gxTv_SdtGXPCheckSecuritySDT_Userdata_SetNull()
		{
			gxTv_SdtGXPCheckSecuritySDT_Userdata = null;
		}

		public bool gxTv_SdtGXPCheckSecuritySDT_Userdata_IsNull()
		{
			if (gxTv_SdtGXPCheckSecuritySDT_Userdata == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same dual element-name mapping and lazy creation as the activities property, for user
		/// roles.
		/// </summary>
		[SoapElement(ElementName="UserRoles" )]
		[XmlArray(ElementName="UserRoles"  )]
		[XmlArrayItem(Type= typeof( SdtGXPUserRoleSDT ), ElementName="Item"  , Namespace="GXportal"  , IsNullable=false)]
		[XmlArrayItem(Type= typeof( gxTv_SdtGXPCheckSecuritySDT_Userroles_SdtGXPUserRoleSDT_80compatibility ), ElementName="GXPUserRoleSDT"  , Namespace="GXportal"  , IsNullable=false)]
		public GxObjectCollection gxTpr_Userroles_GxObjectCollection
		{
			get {
				if ( gxTv_SdtGXPCheckSecuritySDT_Userroles == null )
				{
					gxTv_SdtGXPCheckSecuritySDT_Userroles = new GxObjectCollection( context, "GXPUserRoleSDT", "GXPortal", "SdtGXPUserRoleSDT", "GXflow.Programs");
				}
				return (GxObjectCollection) gxTv_SdtGXPCheckSecuritySDT_Userroles ;
			}
			set {
				if ( gxTv_SdtGXPCheckSecuritySDT_Userroles == null )
				{
					gxTv_SdtGXPCheckSecuritySDT_Userroles = new GxObjectCollection( context, "GXPUserRoleSDT", "GXPortal", "SdtGXPUserRoleSDT", "GXflow.Programs");
				}
				gxTv_SdtGXPCheckSecuritySDT_Userroles = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Userroles
		{
			get {
				if ( gxTv_SdtGXPCheckSecuritySDT_Userroles == null )
				{
					gxTv_SdtGXPCheckSecuritySDT_Userroles = new GxObjectCollection( context, "GXPUserRoleSDT", "GXPortal", "SdtGXPUserRoleSDT", "GXflow.Programs");
				}
				return gxTv_SdtGXPCheckSecuritySDT_Userroles;
			}
			set {
				gxTv_SdtGXPCheckSecuritySDT_Userroles = value;
			}
		}

		public void gxTv_SdtGXPCheckSecuritySDT_Userroles_SetNull()
		{
			gxTv_SdtGXPCheckSecuritySDT_Userroles = null;
		}

		public bool gxTv_SdtGXPCheckSecuritySDT_Userroles_IsNull()
		{
			if (gxTv_SdtGXPCheckSecuritySDT_Userroles == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Only resets the tag name; the three members stay null until accessed.
		/// </summary>
		public void initialize( )
		{
			sTagName = "";
			return  ;
		}



		[ObjectCollection(ItemType=typeof( SdtGXPActivitySDT ))]
		protected IGxCollection gxTv_SdtGXPCheckSecuritySDT_Activities=null ;
		[ObjectCollection(ItemType=typeof( SdtGXPUserRoleSDT ))]
		protected IGxCollection gxTv_SdtGXPCheckSecuritySDT_Userroles=null ;
		protected SdtGXPUserDataSDT gxTv_SdtGXPCheckSecuritySDT_Userdata=null ;
		/// <summary>
		/// The nested subclasses add nothing but a parameterless constructor. They give the
		/// alternate element names in the XmlArrayItem attributes a distinct type to map to.
		/// </summary>
		public class gxTv_SdtGXPCheckSecuritySDT_Activities_SdtGXPActivitySDT_80compatibility : SdtGXPActivitySDT
		{
			public gxTv_SdtGXPCheckSecuritySDT_Activities_SdtGXPActivitySDT_80compatibility( ) : base()
			{
			}
		}
		public class gxTv_SdtGXPCheckSecuritySDT_Userroles_SdtGXPUserRoleSDT_80compatibility : SdtGXPUserRoleSDT
		{
			public gxTv_SdtGXPCheckSecuritySDT_Userroles_SdtGXPUserRoleSDT_80compatibility( ) : base()
			{
			}
		}
	}
}
