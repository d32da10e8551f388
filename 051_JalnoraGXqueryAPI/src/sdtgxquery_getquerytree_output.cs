/*
 * Holds a result made of two collections, error items and tree-node items, and converts it to and
 * from XML and JSON. readxml and writexml map the wrapper elements GXqueryErrors and Nodes, whose
 * items are named Error and Node. The XmlSerializer path of ToXml and FromXml uses the
 * _GxObjectCollection properties, whose XmlArrayItem attributes accept either of two item element
 * names. The plain IGxCollection properties are hidden from it. Each collection is created on
 * first read through a getter or in readxml; while its field is null, writexml and ToJSON leave it
 * out. A REST wrapper exposes both lists as a data contract.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// XmlInclude registers both item types with the serializer so it can build collection items of
	/// those types.
	/// </summary>
	[XmlRoot(ElementName = "GXquery_GetQueriesTree_Output")]
	[XmlType(TypeName =  "GXquery_GetQueriesTree_Output" , Namespace = "Knowledgebase")]
	[XmlInclude(typeof(SdtErrorSDT))]
	[XmlInclude(typeof(SdtQueriesTreeNodeSDT))]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtGXquery_GetQueriesTree_Output : GxUserType
	{
		/// <summary>
		/// Both fields stay null until a getter, a setter or readxml fills them, and null means the
		/// collection is left out of XML and JSON output.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		protected IGxCollection gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors=null ;
		[ObjectCollection(ItemType=typeof( SdtQueriesTreeNodeSDT ))]
		protected IGxCollection gxTv_SdtGXquery_GetQueriesTree_Output_Nodes=null ;
		public SdtGXquery_GetQueriesTree_Output( )
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtGXquery_GetQueriesTree_Output(IGxContext context )
		{
			this.context = context;
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Uses one static table shared by all instances and returns null for any key it does not
		/// hold.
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
		/// The serializer writes into a memory stream, which is then rewound and read back as the
		/// returned string.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String s;
			XmlSerializer ser = new XmlSerializer(GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings writerSettings = new XmlWriterSettings();
			writerSettings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, writerSettings);
			XmlSerializerNamespaces xmlnameSpaces = new XmlSerializerNamespaces();
			xmlnameSpaces.Add(String.Empty, sNameSpace);
			ser.Serialize(writer, this, xmlnameSpaces);
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sreader = new StreamReader(stream);
			s = sreader.ReadToEnd();
			stream.Close();
			return s;
		}
		/// <summary>
		/// Blank input is ignored. Otherwise the collection references of the deserialized object
		/// are taken over as they are, so this instance ends up holding those same collection
		/// objects.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			XmlSerializer ser = new XmlSerializer(GetType(), "Knowledgebase");
			StringReader stream = new StringReader(s);
			SdtGXquery_GetQueriesTree_Output obj;
			obj = (SdtGXquery_GetQueriesTree_Output)ser.Deserialize(stream);
			stream.Close();
			SdtGXquery_GetQueriesTree_Output sdt;
			sdt = this;
			sdt.gxTpr_Gxqueryerrors = obj.gxTpr_Gxqueryerrors;
			sdt.gxTpr_Nodes = obj.gxTpr_Nodes;
		}

		/// <summary>
		/// Each pass handles at most one GXqueryErrors element and then one Nodes element. If a
		/// pass matches neither, the result is minus the pass count, for example -3 when the third
		/// pass finds an unknown element.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;

			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (GXSoapError > 0))
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryErrors") )
					{
						if ( gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors == null )
						{
							gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
						}
						// An empty <GXqueryErrors/> still leaves an empty collection allocated,
						// because the collection is created before this check.
						if (oReader.IsSimple == 0 )
						{
							// The collection reads its own children and expects each item element
							// to be named Error.
							GXSoapError = gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors.readxmlcollection(oReader, "GXqueryErrors", "Error");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// A separate if, so Nodes right after GXqueryErrors is consumed in the same
					// pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Nodes") )
					{
						if ( gxTv_SdtGXquery_GetQueriesTree_Output_Nodes == null )
						{
							gxTv_SdtGXquery_GetQueriesTree_Output_Nodes = new GxObjectCollection( context, "QueriesTreeNodeSDT", "Knowledgebase", "SdtQueriesTreeNodeSDT", "Jalnora.GXquery.API");
						}
						if (oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtGXquery_GetQueriesTree_Output_Nodes.readxmlcollection(oReader, "Nodes", "Node");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						// The message goes onto the shared context and accumulates with any
						// earlier read errors.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Name and namespace default to the type name and Knowledgebase when blank or only spaces.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)) ) 
				sName = "GXquery_GetQueriesTree_Output";
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
				sNameSpace = "Knowledgebase";
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// Removes the 10-character "[*:nosend]" marker so the comparisons below see the
				// bare namespace.
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			if (gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors != null)
			{
				string sNameSpace1;
				// Children inside Knowledgebase get the marker, so their xmlns is not written a
				// second time.
				if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0)
				{
					sNameSpace1 = "[*:nosend]Knowledgebase";
				}
				else
				{
					sNameSpace1 = "Knowledgebase";
				}
				// The wrapper element and each Error item are written with the same namespace
				// argument.
				gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors.writexmlcollection(oWriter, "GXqueryErrors", sNameSpace1, "Error", sNameSpace1);
			}
			if (gxTv_SdtGXquery_GetQueriesTree_Output_Nodes != null)
			{
				string sNameSpace1;
				if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0)
				{
					sNameSpace1 = "[*:nosend]Knowledgebase";
				}
				else
				{
					sNameSpace1 = "Knowledgebase";
				}
				gxTv_SdtGXquery_GetQueriesTree_Output_Nodes.writexmlcollection(oWriter, "Nodes", sNameSpace1, "Node", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is ignored, and a collection is added only when its field is not null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors != null)
			{
				AddObjectProperty("GXqueryErrors", gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors, false);
			}
			if ( gxTv_SdtGXquery_GetQueriesTree_Output_Nodes != null)
			{
				AddObjectProperty("Nodes", gxTv_SdtGXquery_GetQueriesTree_Output_Nodes, false);
			}
			return;
		}

		/// <summary>
		/// On reading, items named ErrorSDT become instances of the nested subclass and items named
		/// Error become SdtErrorSDT. On writing, the item's runtime type picks the element name.
		/// </summary>
		[SoapElement(ElementName = "GXqueryErrors" )]
		[XmlArray(ElementName = "GXqueryErrors"  )]
		[XmlArrayItem(Type = typeof(SdtGXquery_GetQueriesTree_Output.gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors_SdtErrorSDT_80compatibility ), ElementName = "ErrorSDT", Namespace = "Knowledgebase" , IsNullable=false)]
		[XmlArrayItem(Type = typeof( SdtErrorSDT ), ElementName = "Error"  , Namespace = "Knowledgebase" , IsNullable=false)]
		public GxObjectCollection gxTpr_Gxqueryerrors_GxObjectCollection
		{
			get {
				if ( gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors == null )
				{
					gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
				}
				return (GxObjectCollection)gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors ;
			}
			set {
				if ( gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors == null )
				{
					gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
				}
				gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors = (IGxCollection)value;
			}
		}

		/// <summary>
		/// XmlIgnore keeps this code-facing property out of XmlSerializer, which uses the
		/// _GxObjectCollection property instead.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Gxqueryerrors
		{
			get {
				if ( gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors == null )
				{
					gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
				}
				return gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors ;
			}
			set {
				// Assigning null is allowed; the next get then creates a new empty collection.
				gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors = (IGxCollection)value;
			}
		}

		/// <summary>
		/// After this, writexml and ToJSON leave out the errors until something reads the property
		/// again.
		/// </summary>
		public void gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors_SetNull()
		{
			gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors = null;
		}

		public bool gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors_IsNull()
		{
			if (gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Works like the errors property: items named QueriesTreeNodeSDT map to the nested
		/// subclass and items named Node map to SdtQueriesTreeNodeSDT.
		/// </summary>
		[SoapElement(ElementName = "Nodes" )]
		[XmlArray(ElementName = "Nodes"  )]
		[XmlArrayItem(Type = typeof(SdtGXquery_GetQueriesTree_Output.gxTv_SdtGXquery_GetQueriesTree_Output_Nodes_SdtQueriesTreeNodeSDT_80compatibility ), ElementName = "QueriesTreeNodeSDT", Namespace = "Knowledgebase" , IsNullable=false)]
		[XmlArrayItem(Type = typeof( SdtQueriesTreeNodeSDT ), ElementName = "Node"  , Namespace = "Knowledgebase" , IsNullable=false)]
		public GxObjectCollection gxTpr_Nodes_GxObjectCollection
		{
			get {
				if ( gxTv_SdtGXquery_GetQueriesTree_Output_Nodes == null )
				{
					gxTv_SdtGXquery_GetQueriesTree_Output_Nodes = new GxObjectCollection( context, "QueriesTreeNodeSDT", "Knowledgebase", "SdtQueriesTreeNodeSDT", "Jalnora.GXquery.API");
				}
				return (GxObjectCollection)gxTv_SdtGXquery_GetQueriesTree_Output_Nodes ;
			}
			set {
				if ( gxTv_SdtGXquery_GetQueriesTree_Output_Nodes == null )
				{
					gxTv_SdtGXquery_GetQueriesTree_Output_Nodes = new GxObjectCollection( context, "QueriesTreeNodeSDT", "Knowledgebase", "SdtQueriesTreeNodeSDT", "Jalnora.GXquery.API");
				}
				gxTv_SdtGXquery_GetQueriesTree_Output_Nodes = (IGxCollection)value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Nodes
		{
			get {
				if ( gxTv_SdtGXquery_GetQueriesTree_Output_Nodes == null )
				{
					gxTv_SdtGXquery_GetQueriesTree_Output_Nodes = new GxObjectCollection( context, "QueriesTreeNodeSDT", "Knowledgebase", "SdtQueriesTreeNodeSDT", "Jalnora.GXquery.API");
				}
				return gxTv_SdtGXquery_GetQueriesTree_Output_Nodes ;
			}
			set {
				gxTv_SdtGXquery_GetQueriesTree_Output_Nodes = (IGxCollection)value;
			}
		}

		/// <summary>
		/// Clears the node list so it is left out of output until the next access creates a new
		/// one.
		/// </summary>
		public void gxTv_SdtGXquery_GetQueriesTree_Output_Nodes_SetNull()
		{
			gxTv_SdtGXquery_GetQueriesTree_Output_Nodes = null;
		}

		public bool gxTv_SdtGXquery_GetQueriesTree_Output_Nodes_IsNull()
		{
			if (gxTv_SdtGXquery_GetQueriesTree_Output_Nodes == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Both collections stay null here, so a new object writes neither list until one is
		/// touched.
		/// </summary>
		public void initialize()
		{
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// These empty subclasses exist only so the XmlArrayItem attributes can bind the alternate
		/// item names ErrorSDT and QueriesTreeNodeSDT to their own types.
		/// </summary>
		public class gxTv_SdtGXquery_GetQueriesTree_Output_Gxqueryerrors_SdtErrorSDT_80compatibility:SdtErrorSDT
		{}
		public class gxTv_SdtGXquery_GetQueriesTree_Output_Nodes_SdtQueriesTreeNodeSDT_80compatibility:SdtQueriesTreeNodeSDT
		{}
		protected short readOk;
		protected short nOutParmCount;
		protected String sTagName;
		protected System.Reflection.Assembly constructorCallingAssembly;
	}
	#region Rest interface
	[DataContract(Name ="GXquery_GetQueriesTree_Output", Namespace ="Knowledgebase")]
	public class SdtGXquery_GetQueriesTree_Output_RESTInterface : GxGenericCollectionItem<SdtGXquery_GetQueriesTree_Output>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquery_GetQueriesTree_Output_RESTInterface( ) : base()
		{	
		}

		public SdtGXquery_GetQueriesTree_Output_RESTInterface( SdtGXquery_GetQueriesTree_Output psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="GXqueryErrors", Order=0)]
		public GxGenericCollection<SdtErrorSDT_RESTInterface> gxTpr_Gxqueryerrors
		{
			get {
				// Wraps the live collection, which the inner getter creates if needed, so REST
				// output always has a list, possibly empty.
				return new GxGenericCollection<SdtErrorSDT_RESTInterface>(sdt.gxTpr_Gxqueryerrors) ;
			}
			set { 
				// Passes the existing inner collection to value.LoadCollection, so the collection
				// object is kept rather than replaced.
				value.LoadCollection(sdt.gxTpr_Gxqueryerrors);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Nodes", Order=1)]
		public GxGenericCollection<SdtQueriesTreeNodeSDT_RESTInterface> gxTpr_Nodes
		{
			get {
				// Like the errors list, this wraps the live node collection and creates it first
				// if it is absent.
				return new GxGenericCollection<SdtQueriesTreeNodeSDT_RESTInterface>(sdt.gxTpr_Nodes) ;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Nodes);
			}
		}


		#endregion

		#region Plain structure
		public SdtGXquery_GetQueriesTree_Output sdt
		{
			get { 
				return (SdtGXquery_GetQueriesTree_Output)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Constructors do not run during DataContract deserialization, so the wrapped instance is
		/// created here before the list setters use sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXquery_GetQueriesTree_Output() ;
			}
		}
		#endregion
	}
	#endregion
}
