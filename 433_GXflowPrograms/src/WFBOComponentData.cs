/*
 * Defines a workflow data record made of a long Total and a collection of items, each holding an
 * id, a name and a description, plus REST wrapper classes for both. Each record type converts
 * itself to and from XML in two independent ways: ToXml/FromXml go through the .NET XmlSerializer
 * and the attributes on the gxTpr_ properties, while readxml/writexml walk the XML node by node
 * with the GeneXus reader and writer. The container hands its Items element to the collection's
 * own readxmlcollection and writexmlcollection, naming each child Item. The Items collection is
 * created lazily by the getters and by readxml. The REST wrappers keep the record in the base
 * class's Sdt and convert values as they are read or written.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http.Client;

namespace GXflow.Programs
{
	#region Class

	/// <summary>
	/// Container record: a numeric Total plus an optional Items collection of
	/// SdtWFBOComponentData_Item.
	/// </summary>
	[Serializable]
	[XmlSerializerFormat]
	[XmlType(TypeName = "WFBOComponentData", Namespace = "GXflow")]
	[XmlInclude(typeof(SdtWFBOComponentData_Item))]
	[XmlRoot(ElementName = "WFBOComponentData")]
	public class SdtWFBOComponentData : GxUserType
	{
		/// <summary>
		/// Used by XmlSerializer and the REST wrapper; objects built this way have a null context,
		/// so a collection created lazily by them receives a null context.
		/// </summary>
		public SdtWFBOComponentData( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// The context must be stored before initialize, and before any lazy collection creation,
		/// because both the collection constructor and readxml's error reporting use it.
		/// </summary>
		public SdtWFBOComponentData(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Static, so it is shared by every instance; nothing here adds entries, so JsonMap returns
		/// null for any value, as a Hashtable does for absent keys.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Serializes through XmlSerializer into a MemoryStream and reads it back as text; the
		/// empty prefix is bound to sNameSpace so elements carry it as default namespace, and the
		/// XML declaration appears only when includeHeader is true.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{

			string S;
			// Create XmlSerializer instance
			XmlSerializer xmlserializer = new XmlSerializer(this.GetType(), sNameSpace);

			// Use MemoryStream to write simple XML string
			MemoryStream m = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration=!(includeHeader);

			XmlWriter writer = XmlWriter.Create(m, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(String.Empty, sNameSpace);
	      xmlserializer.Serialize(writer, this, ns);

			// The writer leaves the stream positioned at its end, so without rewinding ReadToEnd
			// would return an empty string.
			m.Seek(0, SeekOrigin.Begin);

			StreamReader streamReader = new StreamReader(m);
			S = streamReader.ReadToEnd();

			m.Close();

			return S;
		}

		/// <summary>
		/// A blank or whitespace-only string returns with this object unchanged; otherwise a
		/// temporary object is deserialized in the GXflow namespace and its Total and Items are
		/// copied here, so this object takes over the temporary's collection reference rather than
		/// copying its items.
		/// </summary>
		public override void FromXml(string s, string name )
		{
			if (s.Trim().Length==0) return;
			SdtWFBOComponentData tclone = this;

			XmlSerializer xmlserializer = new XmlSerializer(this.GetType(), "GXflow");

			StringReader strReader = new StringReader(s);

			SdtWFBOComponentData obj = (SdtWFBOComponentData)xmlserializer.Deserialize(strReader);

			strReader.Close();
			tclone.gxTpr_Total = obj.gxTpr_Total;
			tclone.gxTpr_Items = obj.gxTpr_Items;
		}
		/// <summary>
		/// Reads the children of the current element until its closing tag. It returns 1 when the
		/// element has no children. A child that is neither Total nor Items appends an error to
		/// context.sSOAPErrMsg and ends the loop with the negated pass count, e.g. an unknown third
		/// child gives -3.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short currNode = 1 ;
			sTagName=oReader.Name;
			if (oReader.IsSimple == 0 )
			{
				currNode = oReader.Read();
			
				nOutParmCount = 0;
				// Loops until the reader is on a node named like the outer tag that is not of node
				// type 1, or until a read returns zero or less.
				while ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && currNode > 0 )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Total") )
					{
						// The text is parsed with "." as the decimal separator and then cast to
						// long, so any fraction is dropped: "12.9" becomes 12.
						gxTv_SdtWFBOComponentData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( currNode > 0 )
						{
							readOk = 1;
						}
						currNode = oReader.Read();
					}
					// Checked in the same pass as Total, so a Total immediately followed by Items
					// is consumed in one pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Items") )
					{
						// Reading Items into a fresh collection when none exists; an existing
						// collection is reused as is.
						if ( gxTv_SdtWFBOComponentData_Items == null )
						{
							gxTv_SdtWFBOComponentData_Items = new GxObjectCollection( context, "WFBOComponentData.Item", "GXflow", "SdtWFBOComponentData_Item", "GXflow.Programs");
						}
						// For an empty <Items/> element the collection is still created but
						// nothing is read into it.
						if ( oReader.IsSimple == 0 )
						{
							currNode = gxTv_SdtWFBOComponentData_Items.readxmlcollection(oReader, "Items", "Item");
						}
						if ( currNode > 0 )
						{
							readOk = 1;
						}
						// Moves past the end of the Items element so the loop condition sees the
						// next sibling or the closing tag.
						currNode = oReader.Read();
					}
					nOutParmCount++;
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						currNode = (short)(nOutParmCount*-1);
					}
				}
			}
			return currNode ;
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Writes the element itself. An empty name or namespace falls back to WFBOComponentData
		/// and GXflow. A namespace starting with the 10-character marker "[*:nosend]" suppresses
		/// the xmlns attribute and is stripped, so "[*:nosend]GXflow" yields no attribute and the
		/// effective namespace GXflow.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFBOComponentData";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Formatted with width 10 and no decimals, then trimmed of padding, so 42 is written
			// as "42".
			oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFBOComponentData_Total), 10, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if (gxTv_SdtWFBOComponentData_Items != null)
			{
				String sDoc1;
				// When the parent already declares GXflow, the marker prefix stops the collection
				// from repeating the xmlns declaration; otherwise it declares GXflow itself.
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sDoc1 = "[*:nosend]GXflow";
				}
				else
				{
					sDoc1 = "GXflow";
				}
				gxTv_SdtWFBOComponentData_Items.writexmlcollection(oWriter, "Items", sDoc1, "Item", sDoc1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		/// <summary>
		/// Total is always added; Items only when the field is non-null, which happens after it was
		/// set to null, or before any getter or readxml created it.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Total", gxTv_SdtWFBOComponentData_Total, false);

			if (gxTv_SdtWFBOComponentData_Items != null)
			{
				AddObjectProperty("Items", gxTv_SdtWFBOComponentData_Items, false);
			}
			return  ;
		}



		[SoapElement(ElementName = "Total" )]
		[XmlElement(ElementName = "Total" )]
		public long gxTpr_Total
		{
			get {
				return gxTv_SdtWFBOComponentData_Total; 
			}
			set {
				gxTv_SdtWFBOComponentData_Total = value;
			}

		}
		/// <summary>
		/// Property seen by XmlSerializer: items are accepted under either element name, with
		/// WFBOComponentData.Item mapped to the compatibility subclass. The getter casts the field,
		/// so it requires a GxObjectCollection to be stored there.
		/// </summary>
		[SoapElement(ElementName = "Items" )]
		[XmlArray(ElementName = "Items"  )]
		[XmlArrayItem(Type = typeof(SdtWFBOComponentData.gxTv_SdtWFBOComponentData_Items_SdtWFBOComponentData_Item_80compatibility), ElementName = "WFBOComponentData.Item"  , IsNullable=false)]
		[XmlArrayItem(Type = typeof(SdtWFBOComponentData_Item), ElementName = "Item"  , IsNullable=false)]
		public GxObjectCollection gxTpr_Items_GxObjectCollection
		{
			get {
				if ( gxTv_SdtWFBOComponentData_Items == null )
				{
					gxTv_SdtWFBOComponentData_Items = new GxObjectCollection( context, "WFBOComponentData.Item", "GXflow", "SdtWFBOComponentData_Item", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtWFBOComponentData_Items; 
			}
			set {
				if ( gxTv_SdtWFBOComponentData_Items == null )
				{
					gxTv_SdtWFBOComponentData_Items = new GxObjectCollection( context, "WFBOComponentData.Item", "GXflow", "SdtWFBOComponentData_Item", "GXflow.Programs");
				}
				gxTv_SdtWFBOComponentData_Items = value;
			}
		}
		/// <summary>
		/// Code-facing view of Items, hidden from XML and SOAP. The getter creates the collection
		/// on first use, so it never returns null; the setter stores whatever is given, including
		/// null.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Items
		{
			get {
				if ( gxTv_SdtWFBOComponentData_Items == null )
				{
					gxTv_SdtWFBOComponentData_Items = new GxObjectCollection( context, "WFBOComponentData.Item", "GXflow", "SdtWFBOComponentData_Item", "GXflow.Programs");
				}
				return gxTv_SdtWFBOComponentData_Items; 
			}
			set {
				gxTv_SdtWFBOComponentData_Items = value;
			}
		}
		/// <summary>
		/// After this call, writexml and ToJSON omit Items until a getter recreates the collection.
		/// </summary>
		public void gxTv_SdtWFBOComponentData_Items_SetNull()
		{
			gxTv_SdtWFBOComponentData_Items = null;
			return  ;
		}

		/// <summary>
		/// Reports the raw field without creating the collection, unlike the getters.
		/// </summary>
		public bool gxTv_SdtWFBOComponentData_Items_IsNull()
		{
			if (gxTv_SdtWFBOComponentData_Items == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Separate subtype with no members of its own, so XmlSerializer can map the alternative
		/// element name WFBOComponentData.Item to an item object.
		/// </summary>
		public class gxTv_SdtWFBOComponentData_Items_SdtWFBOComponentData_Item_80compatibility : GXflow.Programs.SdtWFBOComponentData_Item 
		{
			public gxTv_SdtWFBOComponentData_Items_SdtWFBOComponentData_Item_80compatibility( )
			{
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets only the parse tag; Total keeps its default 0 and Items stays null until first
		/// use.
		/// </summary>
		public void initialize()
		{

			sTagName = "";

			return  ;
		}





		/// <summary>
		/// readOk and nOutParmCount are working state for readxml: readOk is 1 when the current
		/// pass matched a known child, and nOutParmCount counts the passes.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtWFBOComponentData_Total;
		protected String sTagName;
		[ObjectCollection(ItemType=typeof( SdtWFBOComponentData_Item ))]
		protected IGxCollection gxTv_SdtWFBOComponentData_Items=null ;
	}
	#endregion
	#region Datacontracts

	/// <summary>
	/// Item record with three string fields; the constructors set each of them to an empty string.
	/// </summary>
	[Serializable]
	[XmlType(TypeName = "WFBOComponentData.Item", Namespace = "GXflow")]
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "WFBOComponentData.Item")]
	public class SdtWFBOComponentData_Item : GxUserType
	{
		public SdtWFBOComponentData_Item( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFBOComponentData_Item_Id = "";
			gxTv_SdtWFBOComponentData_Item_Name = "";
			gxTv_SdtWFBOComponentData_Item_Description = "";

		}

		public SdtWFBOComponentData_Item(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{

			string S;
			// Create XmlSerializer instance
			XmlSerializer xmlserializer = new XmlSerializer(this.GetType(), sNameSpace);

			// Use MemoryStream to write simple XML string
			MemoryStream m = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration=!(includeHeader);

			XmlWriter writer = XmlWriter.Create(m, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(String.Empty, sNameSpace);
	      xmlserializer.Serialize(writer, this, ns);

			m.Seek(0, SeekOrigin.Begin);

			StreamReader streamReader = new StreamReader(m);
			S = streamReader.ReadToEnd();

			m.Close();

			return S;
		}

		public override void FromXml(string s, string name )
		{
			if (s.Trim().Length==0) return;
			SdtWFBOComponentData_Item tclone = this;

			XmlSerializer xmlserializer = new XmlSerializer(this.GetType(), "GXflow");

			StringReader strReader = new StringReader(s);

			SdtWFBOComponentData_Item obj = (SdtWFBOComponentData_Item)xmlserializer.Deserialize(strReader);

			strReader.Close();
			tclone.gxTpr_Id = obj.gxTpr_Id;
			tclone.gxTpr_Name = obj.gxTpr_Name;
			tclone.gxTpr_Description = obj.gxTpr_Description;
		}
		/// <summary>
		/// Same scheme as the container's readxml, over id, name and description. The three checks
		/// run in order within each pass, so siblings in that order are read in one pass, and any
		/// other order takes more passes. Values are stored as raw text without trimming.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short currNode = 1 ;
			sTagName=oReader.Name;
			if (oReader.IsSimple == 0 )
			{
				currNode = oReader.Read();
			
				nOutParmCount = 0;
				while ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && currNode > 0 )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "id") )
					{
						gxTv_SdtWFBOComponentData_Item_Id = oReader.Value;
						if ( currNode > 0 )
						{
							readOk = 1;
						}
						currNode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "name") )
					{
						gxTv_SdtWFBOComponentData_Item_Name = oReader.Value;
						if ( currNode > 0 )
						{
							readOk = 1;
						}
						currNode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "description") )
					{
						gxTv_SdtWFBOComponentData_Item_Description = oReader.Value;
						if ( currNode > 0 )
						{
							readOk = 1;
						}
						currNode = oReader.Read();
					}
					nOutParmCount++;
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						currNode = (short)(nOutParmCount*-1);
					}
				}
			}
			return currNode ;
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Unlike the container, an empty namespace has no fallback: the element gets an empty
		/// xmlns, and each child then gets xmlns GXflow because the empty namespace differs from
		/// GXflow.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFBOComponentData.Item";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Strings are right-trimmed on output, so "abc  " is written as "abc".
			oWriter.WriteElement("id", StringUtil.RTrim( gxTv_SdtWFBOComponentData_Item_Id));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("name", StringUtil.RTrim( gxTv_SdtWFBOComponentData_Item_Name));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("description", StringUtil.RTrim( gxTv_SdtWFBOComponentData_Item_Description));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		/// <summary>
		/// JSON receives the fields untrimmed, unlike writexml and the REST getters.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTv_SdtWFBOComponentData_Item_Id, false);


			AddObjectProperty("name", gxTv_SdtWFBOComponentData_Item_Name, false);


			AddObjectProperty("description", gxTv_SdtWFBOComponentData_Item_Description, false);
			return  ;
		}



		[SoapElement(ElementName = "id" )]
		[XmlElement(ElementName = "id" )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtWFBOComponentData_Item_Id; 
			}
			set {
				gxTv_SdtWFBOComponentData_Item_Id = value;
			}

		}
		[SoapElement(ElementName = "name" )]
		[XmlElement(ElementName = "name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtWFBOComponentData_Item_Name; 
			}
			set {
				gxTv_SdtWFBOComponentData_Item_Name = value;
			}

		}
		[SoapElement(ElementName = "description" )]
		[XmlElement(ElementName = "description" )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtWFBOComponentData_Item_Description; 
			}
			set {
				gxTv_SdtWFBOComponentData_Item_Description = value;
			}

		}

		#endregion

		#region Initialization

		public void initialize()
		{
			gxTv_SdtWFBOComponentData_Item_Id = "";
			gxTv_SdtWFBOComponentData_Item_Name = "";
			gxTv_SdtWFBOComponentData_Item_Description = "";
			sTagName = "";

			return  ;
		}





		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtWFBOComponentData_Item_Id;
		protected string gxTv_SdtWFBOComponentData_Item_Name;
		protected string gxTv_SdtWFBOComponentData_Item_Description;
		protected String sTagName;
	}
	#endregion
	#region REST

	/// <summary>
	/// REST data contract wrapping a container record held in the base class's Sdt; the session
	/// interface is an ASP.NET marker that grants the handler session access.
	/// </summary>
	[DataContract(Name = @"WFBOComponentData", Namespace = "GXflow")]
	public class SdtWFBOComponentData_RESTInterface : GxGenericCollectionItem<SdtWFBOComponentData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFBOComponentData_RESTInterface( ) : base()
		{	
		}

		public SdtWFBOComponentData_RESTInterface(SdtWFBOComponentData psdt ) : base(psdt)
		{	
		}
		[DataMember(Name = "Total", Order = 0)]

		public  string gxTpr_Total
		{
			get { 
				// Total travels as text: formatted with width 10 and no decimals, then
				// left-trimmed, so 1500 becomes "1500"; the setter parses with "." and truncates
				// to long.
				return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Total), 10, 0));
			}
			set { 
				sdt.gxTpr_Total = (long)(NumberUtil.Val(value, "."));
			}
		}

		[DataMember(Name = "Items", Order = 1)]
		public GxGenericCollection<SdtWFBOComponentData_Item_RESTInterface> gxTpr_Items
		{
			get {
				// Each read builds a new wrapper over the record's collection, which the
				// gxTpr_Items getter creates if it is missing; the setter loads the incoming items
				// into that same underlying collection.
				return new GxGenericCollection<SdtWFBOComponentData_Item_RESTInterface>(sdt.gxTpr_Items);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}
		#region Surrogate methods
		/// <summary>
		/// Typed view of the base class's Sdt; assigning here replaces the wrapped record.
		/// </summary>
		public GXflow.Programs.SdtWFBOComponentData sdt
		{
			get { 
				return (GXflow.Programs.SdtWFBOComponentData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContractSerializer does not run constructors, so sdt would be null; an empty record
		/// is supplied before the members are set.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null )
			{
				sdt = new GXflow.Programs.SdtWFBOComponentData() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// REST wrapper for one item; the getters right-trim the values and the setters store them
	/// unchanged.
	/// </summary>
	[DataContract(Name = @"WFBOComponentData.Item", Namespace = "GXflow")]
	public class SdtWFBOComponentData_Item_RESTInterface : GxGenericCollectionItem<SdtWFBOComponentData_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFBOComponentData_Item_RESTInterface( ) : base()
		{	
		}

		public SdtWFBOComponentData_Item_RESTInterface(SdtWFBOComponentData_Item psdt ) : base(psdt)
		{	
		}
		#region Rest Properties
		[DataMember(Name = "id", Order = 0)]

		public  string gxTpr_Id
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Id);
			}
			set { 
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name = "name", Order = 1)]

		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Name);
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name = "description", Order = 2)]

		public  string gxTpr_Description
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Description);
			}
			set { 
				sdt.gxTpr_Description = value;
			}
		}

		#endregion

		#region Surrogate methods
		public GXflow.Programs.SdtWFBOComponentData_Item sdt
		{
			get { 
				return (GXflow.Programs.SdtWFBOComponentData_Item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Supplies an empty item before deserialization assigns the members, for the same reason
		/// as the container wrapper.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null )
			{
				sdt = new GXflow.Programs.SdtWFBOComponentData_Item() ;
			}
		}
		#endregion
	}
		#endregion
}
