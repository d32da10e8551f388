/*
 * Defines a serializable data type holding a Total count and a collection of icon entries (id,
 * name, imgIcon, checked), along with the item type and REST wrappers for both. Data moves between
 * objects and text through three routes: JSON through ToJSON, XmlSerializer through ToXml/FromXml,
 * and hand-written element-by-element parsing and writing through readxml/writexml. The outer
 * readxml and writexml hand the Items element to the collection's
 * readxmlcollection/writexmlcollection. The REST classes hold a backing SDT and expose its values
 * as DataContract members, so numbers appear as strings and collections are rewrapped.
 */
using System;
using System.Collections;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.IO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace GXflow.Programs {
	[XmlRoot(ElementName="WFIconData")]
	[XmlType(TypeName="WFIconData" , Namespace="GXflow" )]
	[XmlInclude(typeof(SdtWFIconData_Item))]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWFIconData : GxUserType
	{
		public SdtWFIconData( )
		{
			/* Constructor for serialization */
		}

		public SdtWFIconData( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by every instance of this class and created on first use; no keys are added here,
		/// so lookups return null unless entries are put in elsewhere.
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
		/// Always passes true. The includeState flag is not read by the overload below.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Total is always emitted. Items is read from the field rather than the lazy getter,
			// so a null collection is left out of the JSON instead of appearing as an empty list.
			AddObjectProperty("Total", gxTpr_Total, false);


			if (gxTv_SdtWFIconData_Items != null)
			{
				AddObjectProperty("Items", gxTv_SdtWFIconData_Items, false);
			}
			return;
		}
		#endregion

		#region Xml Serialization 
		/// <summary>
		/// Serializes with XmlSerializer into a memory stream, then rewinds it and reads it back as
		/// a string. Mapping the empty prefix to sNameSpace makes it the default namespace, and
		/// includeHeader only controls whether the XML declaration is written.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			MemoryStream writer = stream;

			XmlWriter xmlWriter;
			XmlWriterSettings writerSettings = new XmlWriterSettings();
			writerSettings.OmitXmlDeclaration = !includeHeader;

			xmlWriter = XmlWriter.Create(writer, writerSettings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			ser.Serialize(xmlWriter, this, ns);

			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			sXml = sr.ReadToEnd();

			stream.Close();
			return sXml;
		}

		/// <summary>
		/// Blank or whitespace-only input leaves the object untouched. Otherwise a temporary
		/// instance is deserialized and its values are copied into this one, so this object keeps
		/// its own context; Items takes the deserialized collection by reference.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtWFIconData deserialized;

			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader sr2 = new System.IO.StringReader(s);
			deserialized = (SdtWFIconData)(ser.Deserialize(sr2));
			sr2.Close();
			SdtWFIconData sdt = this;
			sdt.gxTpr_Total = deserialized.gxTpr_Total;
			sdt.gxTpr_Items = deserialized.gxTpr_Items;
		}

		/// <summary>
		/// Returns 1 or another positive reader status on success, and a negative number on
		/// failure. When the starting element is self-closing (IsSimple non-zero), nothing is read
		/// and 1 is returned.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{

			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops until the reader reaches the end tag whose name matches the tag the read
				// started on, or until a read returns a non-positive status. NodeType 1 is an
				// element, so a child that happens to have the same name still continues the loop.
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (GXSoapError > 0))
				{
					readOk = 0;
					if (StringUtil.StrCmp(oReader.LocalName, "Total") == 0)
					{
						// Parsed with "." as the decimal separator and then cast to long.
						gxTv_SdtWFIconData_Total = (long)(NumberUtil.Val(oReader.Value, "."));
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "Items") == 0)
					{
						// The collection is created only if it is missing, so items read here are
						// added to whatever collection was already attached.
						if (gxTv_SdtWFIconData_Items == null)
							gxTv_SdtWFIconData_Items = new GxObjectCollection(context, "WFIconData.Item", "GXflow", "SdtWFIconData_Item", "GXflow.Programs");
						if (oReader.IsSimple == 0)
						{
							GXSoapError = gxTv_SdtWFIconData_Items.readxmlcollection(oReader, "Items", "Item");
						}
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();
					}
					// Counts loop iterations. If the third child is unrecognised, the error
					// becomes -3, which also ends the loop.
					nOutParmCount = (short)(nOutParmCount + 1);
					if (readOk == 0)
					{
						// The error text is appended, not replaced, so messages from nested or
						// earlier reads build up in the context.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank element name or namespace falls back to the type's own name and GXflow.
			if (String.IsNullOrEmpty(StringUtil.RTrim(sName)))
				sName = "WFIconData";
			if (String.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
				sNameSpace = "GXflow";
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the ten-character marker "[*:nosend]" suppresses the
			// xmlns attribute, and the marker is removed before later comparisons. For example,
			// "[*:nosend]GXflow" becomes "GXflow".
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace,10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			}
			// Formatted with 10 digits and no decimals, then trimmed; 42 is written as "42".
			oWriter.WriteElement("Total", StringUtil.Trim(StringUtil.Str((decimal)(gxTv_SdtWFIconData_Total), 10, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if (gxTv_SdtWFIconData_Items != null)
			{
				String sNameSpace1;
				// When the parent already uses GXflow, the marker prefix is passed so that item
				// elements skip repeating the xmlns declaration, as the item writexml shows. Under
				// any other parent namespace, the items declare GXflow explicitly.
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtWFIconData_Items.writexmlcollection(oWriter, "Items", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		[SoapElement(ElementName="Total")]
		[XmlElement(ElementName="Total")]
		public long gxTpr_Total
		{
			get {
				return gxTv_SdtWFIconData_Total; 
			}
			set { 
				gxTv_SdtWFIconData_Total = (long)(value);
			}
		}


		/// <summary>
		/// This is the member XmlSerializer uses for Items. Elements named either "Item" or
		/// "WFIconData.Item" are accepted when reading.
		/// </summary>
		[SoapElement(ElementName="Items" )]
		[XmlArray(ElementName="Items"  )]
		[XmlArrayItem(Type=typeof(SdtWFIconData_Item), ElementName="Item", IsNullable=false)]
		[XmlArrayItem(Type=typeof(gxTv_SdtWFIconData_Items_SdtWFIconData_Item_80compatibility), ElementName="WFIconData.Item", IsNullable=false)]
		public GxObjectCollection gxTpr_Items_GxObjectCollection
		{
			// Creates an empty collection on first access, so serialization never sees null here.
			get {
				if (gxTv_SdtWFIconData_Items == null)
				{
					gxTv_SdtWFIconData_Items = new GxObjectCollection(context, "WFIconData.Item", "GXflow", "SdtWFIconData_Item", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtWFIconData_Items;
			}
			set {
				if (gxTv_SdtWFIconData_Items == null)
				{
					gxTv_SdtWFIconData_Items = new GxObjectCollection(context, "WFIconData.Item", "GXflow", "SdtWFIconData_Item", "GXflow.Programs");
				}
				gxTv_SdtWFIconData_Items = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Items
		{
			// Never returns null: a missing collection is created and stored on first read. Use
			// gxTv_SdtWFIconData_Items_IsNull to test for absence without causing that.
			get {
				if (gxTv_SdtWFIconData_Items == null)
				{
					gxTv_SdtWFIconData_Items = new GxObjectCollection(context, "WFIconData.Item", "GXflow", "SdtWFIconData_Item", "GXflow.Programs");
				}
				return gxTv_SdtWFIconData_Items;
			}
			set {
				gxTv_SdtWFIconData_Items = value;
			}
		}

		/// <summary>
		/// Clearing the field makes ToJSON and writexml leave out the Items element until the
		/// getter recreates it.
		/// </summary>
		public void gxTv_SdtWFIconData_Items_SetNull()
		{
			gxTv_SdtWFIconData_Items = null;
			return;
		}

		/// <summary>
		/// Checks the field directly, so unlike gxTpr_Items it does not create a collection.
		/// </summary>
		public bool gxTv_SdtWFIconData_Items_IsNull()
		{
			if (gxTv_SdtWFIconData_Items == null)
			{
				return true;
			}
			return false;
		}

		public void initialize( )
		{
			sTagName = "";
			return  ;
		}
		#endregion

		#region Declaration

		public class gxTv_SdtWFIconData_Items_SdtWFIconData_Item_80compatibility:SdtWFIconData_Item {}



		/// <summary>
		/// Holds the Total value read and written by every serializer path above.
		/// </summary>
		protected long gxTv_SdtWFIconData_Total;

		/// <summary>
		/// Name of the element readxml started on. It serves as the loop's end marker.
		/// </summary>
		protected string sTagName;
		[ObjectCollection(ItemType=typeof( SdtWFIconData_Item ))]
		protected IGxCollection gxTv_SdtWFIconData_Items=null ;

		/// <summary>
		/// Per-read scratch state used by readxml: readOk says whether the current child was
		/// recognised, and nOutParmCount counts the children visited.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		#endregion
	}
	[XmlRoot(ElementName="WFIconData.Item")]
	[XmlType(TypeName="WFIconData.Item" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWFIconData_Item : GxUserType
	{
		/// <summary>
		/// Sets the strings to empty so an instance built by a serializer never exposes null name
		/// or imgIcon values.
		/// </summary>
		public SdtWFIconData_Item( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFIconData_Item_Name = "";

			gxTv_SdtWFIconData_Item_Imgicon = "";

		}

		public SdtWFIconData_Item( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// All four fields are always emitted, whatever their values.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTv_SdtWFIconData_Item_Id, false);


			AddObjectProperty("name", gxTv_SdtWFIconData_Item_Name, false);


			AddObjectProperty("imgIcon", gxTv_SdtWFIconData_Item_Imgicon, false);


			AddObjectProperty("checked", gxTv_SdtWFIconData_Item_Checked, false);

			return;
		}
		#endregion

		#region Xml Serialization 
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			MemoryStream writer = stream;

			XmlWriter xmlWriter;
			XmlWriterSettings writerSettings = new XmlWriterSettings();
			writerSettings.OmitXmlDeclaration = !includeHeader;

			xmlWriter = XmlWriter.Create(writer, writerSettings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			ser.Serialize(xmlWriter, this, ns);

			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			sXml = sr.ReadToEnd();

			stream.Close();
			return sXml;
		}

		/// <summary>
		/// Same pattern as the outer FromXml: deserialize into a temporary instance, then copy all
		/// four properties into this object.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtWFIconData_Item deserialized;

			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader sr2 = new System.IO.StringReader(s);
			deserialized = (SdtWFIconData_Item)(ser.Deserialize(sr2));
			sr2.Close();
			SdtWFIconData_Item sdt = this;
			sdt.gxTpr_Id = deserialized.gxTpr_Id;
			sdt.gxTpr_Name = deserialized.gxTpr_Name;
			sdt.gxTpr_Imgicon = deserialized.gxTpr_Imgicon;
			sdt.gxTpr_Checked = deserialized.gxTpr_Checked;
		}

		/// <summary>
		/// Follows the same loop and error protocol as the outer readxml, with one branch per child
		/// element.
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
					if (StringUtil.StrCmp(oReader.LocalName, "id") == 0)
					{
						gxTv_SdtWFIconData_Item_Id = (long)(NumberUtil.Val(oReader.Value, "."));
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "name") == 0)
					{
						gxTv_SdtWFIconData_Item_Name = oReader.Value;
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "imgIcon") == 0)
					{
						gxTv_SdtWFIconData_Item_Imgicon = oReader.Value;
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "checked") == 0)
					{
						// Only the exact strings "true" and "1" give true; "True", "yes", or an
						// empty value give false.
						gxTv_SdtWFIconData_Item_Checked = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)));
						if (GXSoapError > 0)
							readOk = 1;
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if (readOk == 0)
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// Only the name gets a default; the namespace is used as given, apart from removing
			// the marker prefix.
			if (String.IsNullOrEmpty(StringUtil.RTrim(sName)))
				sName = "WFIconData.Item";
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace,10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			}
			// When the effective namespace is not GXflow, an xmlns of GXflow is written right
			// after each child element, as it is for every field below.
			oWriter.WriteElement("id", StringUtil.Trim(StringUtil.Str((decimal)(gxTv_SdtWFIconData_Item_Id), 10, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Trailing spaces are trimmed from strings on output, so a value read back can differ
			// from the one stored.
			oWriter.WriteElement("name", StringUtil.RTrim(gxTv_SdtWFIconData_Item_Name));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("imgIcon", StringUtil.RTrim(gxTv_SdtWFIconData_Item_Imgicon));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("checked", StringUtil.RTrim(StringUtil.BoolToStr( gxTv_SdtWFIconData_Item_Checked)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		[SoapElement(ElementName="id")]
		[XmlElement(ElementName="id")]
		public long gxTpr_Id
		{
			get {
				return gxTv_SdtWFIconData_Item_Id; 
			}
			set { 
				gxTv_SdtWFIconData_Item_Id = (long)(value);
			}
		}


		[SoapElement(ElementName="name")]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtWFIconData_Item_Name; 
			}
			set {
				gxTv_SdtWFIconData_Item_Name = value;
			}
		}




		[SoapElement(ElementName="imgIcon")]
		[XmlElement(ElementName="imgIcon")]
		public string gxTpr_Imgicon
		{
			get {
				return gxTv_SdtWFIconData_Item_Imgicon; 
			}
			set {
				gxTv_SdtWFIconData_Item_Imgicon = value;
			}
		}




		[SoapElement(ElementName="checked")]
		[XmlElement(ElementName="checked")]
		public bool gxTpr_Checked
		{
			get {
				return gxTv_SdtWFIconData_Item_Checked; 
			}
			set {
				gxTv_SdtWFIconData_Item_Checked = value;
			}
		}




		public void initialize( )
		{
			gxTv_SdtWFIconData_Item_Name = "";

			gxTv_SdtWFIconData_Item_Imgicon = "";

			sTagName = "";
			return  ;
		}
		#endregion


		#region Declaration



		protected long gxTv_SdtWFIconData_Item_Id;

		protected string gxTv_SdtWFIconData_Item_Name;

		protected string sTagName;

		protected bool gxTv_SdtWFIconData_Item_Checked;

		protected string gxTv_SdtWFIconData_Item_Imgicon;

		protected short readOk;
		protected short nOutParmCount;
		#endregion
	}
	#region Rest interface


	/// <summary>
	/// Exposes a WFIconData through DataContract members. Reads and writes go straight to the
	/// wrapped sdt, not to copies.
	/// </summary>
	[DataContract(Name = @"WFIconData", Namespace = "GXflow")]
	public class SdtWFIconData_RESTInterface : GxGenericCollectionItem<SdtWFIconData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFIconData_RESTInterface() : base()
		{	
		}

		public SdtWFIconData_RESTInterface( SdtWFIconData psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMemberAttribute(Name = "Total", Order = 0)]
		public  String gxTpr_Total
		{
			get { 
				// Numbers are sent as left-trimmed text; a Total of 7 becomes "7".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
			}
			set { 
				// Parses the text with "." as the decimal separator and stores it as long.
				sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMemberAttribute(Name = "Items", Order = 1)]
		public GxGenericCollection<SdtWFIconData_Item_RESTInterface> gxTpr_Items
		{
			get {
					// Each read builds a new wrapper collection over the SDT's items, which the
					// lazy getter guarantees is non-null.
					return new GxGenericCollection<SdtWFIconData_Item_RESTInterface>(sdt.gxTpr_Items);
			}
			set { 
				// Incoming items are loaded into the existing SDT collection rather than replacing
				// it.
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}


		#endregion

		public SdtWFIconData sdt
		{
			get { 
				return (SdtWFIconData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before DataContract deserialization assigns members. Every property setter
		/// dereferences sdt, so without a backing instance the first assignment would throw.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFIconData() ;
			}
		}
	}

	[DataContract(Name = @"WFIconData.Item", Namespace = "GXflow")]
	public class SdtWFIconData_Item_RESTInterface : GxGenericCollectionItem<SdtWFIconData_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFIconData_Item_RESTInterface() : base()
		{	
		}

		public SdtWFIconData_Item_RESTInterface( SdtWFIconData_Item psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMemberAttribute(Name = "id", Order = 0)]
		public  String gxTpr_Id
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0));
			}
			set { 
				sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMemberAttribute(Name = "name", Order = 1)]
		public  String gxTpr_Name
		{
			get { 
				// Name is right-trimmed on output but imgIcon below is returned as stored.
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMemberAttribute(Name = "imgIcon", Order = 2)]
		public  String gxTpr_Imgicon
		{
			get { 
				return sdt.gxTpr_Imgicon;
			}
			set { 
				sdt.gxTpr_Imgicon = value;
			}
		}

		[DataMemberAttribute(Name = "checked", Order = 3)]
		public bool gxTpr_Checked
		{
			get { 
				return sdt.gxTpr_Checked;
			}
			set { 
				sdt.gxTpr_Checked = value;
			}
		}


		#endregion

		public SdtWFIconData_Item sdt
		{
			get { 
				return (SdtWFIconData_Item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the backing item before DataContract deserialization sets properties through it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFIconData_Item() ;
			}
		}
	}
	#endregion
}
