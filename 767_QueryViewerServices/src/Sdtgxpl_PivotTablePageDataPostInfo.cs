/*
 * Holds the parameters of one request for a page of pivot table data and converts them to XML,
 * SOAP and JSON. Scalar values (object names, page number and size, totals settings, flags) sit in
 * plain fields behind properties whose setters record a dirty mark by name through the base type.
 * Seven lists and one nested recordset-cache object start as null and are created on first read
 * through their getters, each paired with a flag ending in _N that initialize() and SetNull set to
 * true and the setters clear. ToJSON writes every scalar but writes a list or the cache object
 * only when its field is non-null. Whether a list appears in the JSON output therefore depends on
 * whether something has read, assigned or filled it beforehand.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// The XML root and type names and the namespace come from these attributes, and the XmlElement
	/// and XmlArray attributes on the properties below set every child element name.
	/// </summary>
	[XmlRoot(ElementName = "gxpl_PivotTablePageDataPostInfo")]
	[XmlType(TypeName = "gxpl_PivotTablePageDataPostInfo", Namespace = "QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_PivotTablePageDataPostInfo : GxUserType
	{
		/// <summary>
		/// Serializers use this constructor. It sets the string fields to empty and marks only the
		/// recordset cache as null. The list _N flags keep their default false here, unlike after
		/// initialize(), and this constructor assigns no context.
		/// </summary>
		public Sdtgxpl_PivotTablePageDataPostInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Parentpanel = "";
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Objectname = "";
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objecttype = "";
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Showdatalabelsin = "";
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforrows = "";
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforcolumns = "";
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Translationtype = "";
		}

		/// <summary>
		/// Program code uses this constructor. It stores the context, which every lazy getter
		/// passes to a new collection or cache object, and then sets the fields through
		/// initialize().
		/// </summary>
		public Sdtgxpl_PivotTablePageDataPostInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// All instances share this table. It is created empty on the first JsonMap call, and
		/// nothing in this class adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Looks up a JSON name mapping. The table stays empty, so the Hashtable indexer returns
		/// null for every key and the cast to string keeps that null.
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
		/// This parameterless form forwards to ToJSON(true).
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes the properties in declaration order, each with false as the third argument to
		/// AddObjectProperty. Scalars are read through their getters, so an empty string, a zero
		/// number or a false flag is still written rather than left out.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);
			AddObjectProperty("ParentPanel", gxTpr_Parentpanel, false);
			AddObjectProperty("ObjectName", gxTpr_Objectname, false);
			AddObjectProperty("Alt_ObjectType", gxTpr_Alt_objecttype, false);
			AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);
			AddObjectProperty("PageNumber", gxTpr_Pagenumber, false);
			AddObjectProperty("PageSize", gxTpr_Pagesize, false);
			AddObjectProperty("ReturnTotPages", gxTpr_Returntotpages, false);
			AddObjectProperty("ShowDataLabelsIn", gxTpr_Showdatalabelsin, false);
			AddObjectProperty("TotalForRows", gxTpr_Totalforrows, false);
			AddObjectProperty("TotalForColumns", gxTpr_Totalforcolumns, false);


			// The lists are read from their fields and not through the gxTpr_ getters. Those
			// getters would create an empty collection and mark it dirty, so a null field leaves
			// the key out of the output altogether. A list that is non-null but empty is still
			// written here, even though its ShouldSerialize..._Json method returns false.
			if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo != null)
			{
				AddObjectProperty("AxesInfo", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo, false);
			}
			if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo != null)
			{
				AddObjectProperty("DataInfo", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo, false);
			}
			if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters != null)
			{
				AddObjectProperty("Filters", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters, false);
			}
			if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse != null)
			{
				AddObjectProperty("ExpandCollapse", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse, false);
			}
			if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings != null)
			{
				AddObjectProperty("AppSettings", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings, false);
			}
			if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters != null)
			{
				AddObjectProperty("RuntimeParameters", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters, false);
			}
			if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields != null)
			{
				AddObjectProperty("RuntimeFields", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields, false);
			}
			AddObjectProperty("AllowElementsOrderChange", gxTpr_Allowelementsorderchange, false);


			// The cache object gets the same null test. With no count check, a freshly created
			// cache object is written even if none of its own values were set.
			if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo != null)
			{
				AddObjectProperty("RecordsetCacheInfo", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo, false);
			}
			AddObjectProperty("LayoutChanged", gxTpr_Layoutchanged, false);
			AddObjectProperty("ReturnSampleData", gxTpr_Returnsampledata, false);
			AddObjectProperty("TranslationType", gxTpr_Translationtype, false);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Every scalar property follows one pattern. The getter returns the field. The setter
		/// stores the value without any check and calls SetDirty with the field suffix. That suffix
		/// differs in casing from the XML element name: ApplicationNamespace is marked as
		/// "Applicationnamespace".
		/// </summary>
		[SoapElement(ElementName="ApplicationNamespace" )]
		[XmlElement(ElementName="ApplicationNamespace")]
		public string gxTpr_Applicationnamespace
		{
			get {
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Applicationnamespace; 
			}
			set { 
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Applicationnamespace = value;
				SetDirty("Applicationnamespace");
			}
		}

		[SoapElement(ElementName="ParentPanel" )]
		[XmlElement(ElementName="ParentPanel")]
		public string gxTpr_Parentpanel
		{
			get {
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Parentpanel; 
			}
			set { 
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Parentpanel = value;
				SetDirty("Parentpanel");
			}
		}

		[SoapElement(ElementName="ObjectName" )]
		[XmlElement(ElementName="ObjectName")]
		public string gxTpr_Objectname
		{
			get {
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Objectname; 
			}
			set { 
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Objectname = value;
				SetDirty("Objectname");
			}
		}

		[SoapElement(ElementName="Alt_ObjectType" )]
		[XmlElement(ElementName="Alt_ObjectType")]
		public string gxTpr_Alt_objecttype
		{
			get {
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objecttype; 
			}
			set { 
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objecttype = value;
				SetDirty("Alt_objecttype");
			}
		}

		/// <summary>
		/// The value is a 64-bit integer with no range check. Zero is both the starting value and a
		/// value a caller can set, so the field alone cannot tell the two apart.
		/// </summary>
		[SoapElement(ElementName="Alt_ObjectId" )]
		[XmlElement(ElementName="Alt_ObjectId")]
		public long gxTpr_Alt_objectid
		{
			get {
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objectid; 
			}
			set { 
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objectid = value;
				SetDirty("Alt_objectid");
			}
		}

		/// <summary>
		/// PageNumber and PageSize accept any long, including 0 or negative values. The values are
		/// stored and serialized exactly as given, and this class does not check them against each
		/// other.
		/// </summary>
		[SoapElement(ElementName="PageNumber" )]
		[XmlElement(ElementName="PageNumber")]
		public long gxTpr_Pagenumber
		{
			get {
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Pagenumber; 
			}
			set { 
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Pagenumber = value;
				SetDirty("Pagenumber");
			}
		}

		[SoapElement(ElementName="PageSize" )]
		[XmlElement(ElementName="PageSize")]
		public long gxTpr_Pagesize
		{
			get {
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Pagesize; 
			}
			set { 
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Pagesize = value;
				SetDirty("Pagesize");
			}
		}

		/// <summary>
		/// Boolean properties like this one start false, and initialize() does not reset them. They
		/// therefore stay false until a setter or deserialization changes them.
		/// </summary>
		[SoapElement(ElementName="ReturnTotPages" )]
		[XmlElement(ElementName="ReturnTotPages")]
		public bool gxTpr_Returntotpages
		{
			get {
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Returntotpages; 
			}
			set { 
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Returntotpages = value;
				SetDirty("Returntotpages");
			}
		}

		/// <summary>
		/// ShowDataLabelsIn, TotalForRows and TotalForColumns are free strings set to empty by both
		/// constructors. No set of allowed values is enforced here.
		/// </summary>
		[SoapElement(ElementName="ShowDataLabelsIn" )]
		[XmlElement(ElementName="ShowDataLabelsIn")]
		public string gxTpr_Showdatalabelsin
		{
			get {
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Showdatalabelsin; 
			}
			set { 
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Showdatalabelsin = value;
				SetDirty("Showdatalabelsin");
			}
		}

		[SoapElement(ElementName="TotalForRows" )]
		[XmlElement(ElementName="TotalForRows")]
		public string gxTpr_Totalforrows
		{
			get {
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforrows; 
			}
			set { 
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforrows = value;
				SetDirty("Totalforrows");
			}
		}

		[SoapElement(ElementName="TotalForColumns" )]
		[XmlElement(ElementName="TotalForColumns")]
		public string gxTpr_Totalforcolumns
		{
			get {
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforcolumns; 
			}
			set { 
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforcolumns = value;
				SetDirty("Totalforcolumns");
			}
		}



		/// <summary>
		/// This is the XML and SOAP view of the axes list, written as an AxesInfo element holding
		/// AxisInfo items. On first read its getter creates an empty collection, but unlike
		/// gxTpr_Axesinfo it does not clear _N or call SetDirty, so reads by the serializer leave
		/// the dirty state alone. Its setter clears _N without marking anything dirty.
		/// </summary>
		[SoapElement(ElementName="AxesInfo" )]
		[XmlArray(ElementName="AxesInfo")]
		[XmlArrayItemAttribute(ElementName="AxisInfo" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_AxisInfo> gxTpr_Axesinfo_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo == null )
				{
					gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo = new GXBaseCollection<Sdtgxpl_AxisInfo>( context, "gxpl_AxisInfo", "");
				}
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo;
			}
			set {
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_N = false;
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo = value;
			}
		}
		/// <summary>
		/// This is the program view of the same field, hidden from XML and SOAP. Every read, not
		/// just the first, clears _N and calls SetDirty, so reading the list only to inspect it
		/// marks the property as changed.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_AxisInfo>  gxTpr_Axesinfo
		{
			get {
				if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo == null )
				{
					gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo = new GXBaseCollection<Sdtgxpl_AxisInfo>( context, "gxpl_AxisInfo", "");
				}
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_N = false;
				SetDirty("Axesinfo");
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo;
			}
			set {
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_N = false;
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo = value;
				SetDirty("Axesinfo");
			}
		}

		/// <summary>
		/// Sets _N and drops the list. The next read through either property creates a new, empty
		/// collection.
		/// </summary>
		public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_SetNull()
		{
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo = null;
		}

		/// <summary>
		/// Checks only the reference and ignores the _N flag. After any getter has run, this
		/// returns false even if no element was ever added.
		/// </summary>
		public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_IsNull()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo == null) ;
		}
		/// <summary>
		/// Returns true only for a non-null list with at least one element. With 0 items it returns
		/// false and with 1 item it returns true.
		/// </summary>
		public bool ShouldSerializegxTpr_Axesinfo_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo != null) && (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo.Count > 0);
		}

		/// <summary>
		/// The DataInfo element holds DatumInfo items. Lazy creation and the difference between the
		/// XML view and the program view are the same as for AxesInfo.
		/// </summary>
		[SoapElement(ElementName="DataInfo" )]
		[XmlArray(ElementName="DataInfo")]
		[XmlArrayItemAttribute(ElementName="DatumInfo" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_DatumInfo> gxTpr_Datainfo_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo == null )
				{
					gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo = new GXBaseCollection<Sdtgxpl_DatumInfo>( context, "gxpl_DatumInfo", "");
				}
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo;
			}
			set {
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_N = false;
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo = value;
			}
		}
		/// <summary>
		/// As with the axes, each read of this property marks DataInfo dirty and clears its _N
		/// flag.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_DatumInfo>  gxTpr_Datainfo
		{
			get {
				if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo == null )
				{
					gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo = new GXBaseCollection<Sdtgxpl_DatumInfo>( context, "gxpl_DatumInfo", "");
				}
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_N = false;
				SetDirty("Datainfo");
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo;
			}
			set {
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_N = false;
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo = value;
				SetDirty("Datainfo");
			}
		}

		public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_SetNull()
		{
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo = null;
		}

		public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_IsNull()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo == null) ;
		}
		/// <summary>
		/// Same rule for DataInfo: an empty list returns false, while ToJSON writes the list
		/// whenever its field is non-null.
		/// </summary>
		public bool ShouldSerializegxTpr_Datainfo_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo != null) && (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo.Count > 0);
		}

		/// <summary>
		/// The Filters element holds Filter items. Creation, _N handling and dirty marking match
		/// the two lists above.
		/// </summary>
		[SoapElement(ElementName="Filters" )]
		[XmlArray(ElementName="Filters")]
		[XmlArrayItemAttribute(ElementName="Filter" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Filter> gxTpr_Filters_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters == null )
				{
					gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters = new GXBaseCollection<Sdtgxpl_Filter>( context, "gxpl_Filter", "");
				}
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters;
			}
			set {
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_N = false;
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters = value;
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_Filter>  gxTpr_Filters
		{
			get {
				if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters == null )
				{
					gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters = new GXBaseCollection<Sdtgxpl_Filter>( context, "gxpl_Filter", "");
				}
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_N = false;
				SetDirty("Filters");
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters;
			}
			set {
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_N = false;
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters = value;
				SetDirty("Filters");
			}
		}

		public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_SetNull()
		{
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters = null;
		}

		public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_IsNull()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters == null) ;
		}
		public bool ShouldSerializegxTpr_Filters_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters != null) && (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters.Count > 0);
		}

		/// <summary>
		/// The ExpandCollapse element holds ExpandCollapseInfo items, with the same paired
		/// properties and null helpers.
		/// </summary>
		[SoapElement(ElementName="ExpandCollapse" )]
		[XmlArray(ElementName="ExpandCollapse")]
		[XmlArrayItemAttribute(ElementName="ExpandCollapseInfo" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> gxTpr_Expandcollapse_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse == null )
				{
					gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse = new GXBaseCollection<Sdtgxpl_ExpandCollapseInfo>( context, "gxpl_ExpandCollapseInfo", "");
				}
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse;
			}
			set {
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_N = false;
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse = value;
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_ExpandCollapseInfo>  gxTpr_Expandcollapse
		{
			get {
				if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse == null )
				{
					gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse = new GXBaseCollection<Sdtgxpl_ExpandCollapseInfo>( context, "gxpl_ExpandCollapseInfo", "");
				}
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_N = false;
				SetDirty("Expandcollapse");
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse;
			}
			set {
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_N = false;
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse = value;
				SetDirty("Expandcollapse");
			}
		}

		public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_SetNull()
		{
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse = null;
		}

		public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_IsNull()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse == null) ;
		}
		public bool ShouldSerializegxTpr_Expandcollapse_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse != null) && (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse.Count > 0);
		}

		/// <summary>
		/// AppSettings, RuntimeParameters and RuntimeFields all use the generic item name Item.
		/// Their children are told apart only by the enclosing element.
		/// </summary>
		[SoapElement(ElementName="AppSettings" )]
		[XmlArray(ElementName="AppSettings")]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings == null )
				{
					gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
				}
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings;
			}
			set {
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_N = false;
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings = value;
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_AppSetting>  gxTpr_Appsettings
		{
			get {
				if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings == null )
				{
					gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
				}
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_N = false;
				SetDirty("Appsettings");
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings;
			}
			set {
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_N = false;
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings = value;
				SetDirty("Appsettings");
			}
		}

		public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_SetNull()
		{
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings = null;
		}

		public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_IsNull()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings == null) ;
		}
		public bool ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings != null) && (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings.Count > 0);
		}

		/// <summary>
		/// Runtime parameters follow the same lazy creation rule. The XML view's setter accepts
		/// null, which clears _N while leaving the field null.
		/// </summary>
		[SoapElement(ElementName="RuntimeParameters" )]
		[XmlArray(ElementName="RuntimeParameters")]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
				}
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters;
			}
			set {
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_N = false;
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters = value;
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_Parameter>  gxTpr_Runtimeparameters
		{
			get {
				if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
				}
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_N = false;
				SetDirty("Runtimeparameters");
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters;
			}
			set {
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_N = false;
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters = value;
				SetDirty("Runtimeparameters");
			}
		}

		public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_SetNull()
		{
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters = null;
		}

		public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_IsNull()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters == null) ;
		}
		public bool ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters != null) && (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters.Count > 0);
		}

		/// <summary>
		/// Runtime fields: reading gxTpr_Runtimefields in code is enough to make ToJSON write a
		/// RuntimeFields entry, even an empty one.
		/// </summary>
		[SoapElement(ElementName="RuntimeFields" )]
		[XmlArray(ElementName="RuntimeFields")]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
				}
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields;
			}
			set {
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_N = false;
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields = value;
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_Field>  gxTpr_Runtimefields
		{
			get {
				if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
				}
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_N = false;
				SetDirty("Runtimefields");
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields;
			}
			set {
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_N = false;
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields = value;
				SetDirty("Runtimefields");
			}
		}

		public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_SetNull()
		{
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields = null;
		}

		public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_IsNull()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields == null) ;
		}
		public bool ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields != null) && (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields.Count > 0);
		}

		/// <summary>
		/// Written after the seven lists in both JSON and declaration order. It defaults to false.
		/// </summary>
		[SoapElement(ElementName="AllowElementsOrderChange" )]
		[XmlElement(ElementName="AllowElementsOrderChange")]
		public bool gxTpr_Allowelementsorderchange
		{
			get {
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Allowelementsorderchange; 
			}
			set { 
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Allowelementsorderchange = value;
				SetDirty("Allowelementsorderchange");
			}
		}


		/// <summary>
		/// This is a single nested object rather than a list, and one property serves both XML and
		/// code. The getter creates the object on first read and calls SetDirty only at that
		/// moment, so later reads leave the dirty state alone. The setter accepts null and leaves
		/// _N untouched, so assigning null here is not the same as calling SetNull.
		/// </summary>
		[SoapElement(ElementName="RecordsetCacheInfo" )]
		[XmlElement(ElementName="RecordsetCacheInfo" )]
		public Sdtgxpl_RecordsetCacheInfo gxTpr_Recordsetcacheinfo
		{
			get {
				if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo == null )
				{
					gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo = new Sdtgxpl_RecordsetCacheInfo(context);
					SetDirty("Recordsetcacheinfo");
				}
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo; 
			}
			set {
				gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo = value;
				SetDirty("Recordsetcacheinfo");
			}
		}
		/// <summary>
		/// Apart from the constructors and initialize(), this is the only place in the class that
		/// sets the cache _N flag.
		/// </summary>
		public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo_SetNull()
		{
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo = null;
		}
		/// <summary>
		/// Like the list checks, this ignores _N and tests only whether an object is currently
		/// held.
		/// </summary>
		public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo_IsNull()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo == null) ;
		}
		/// <summary>
		/// Unlike the list checks there is no count, so any non-null cache object qualifies.
		/// </summary>
		public bool ShouldSerializegxTpr_Recordsetcacheinfo_Json()
		{
			return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo != null);
		}

		/// <summary>
		/// LayoutChanged and ReturnSampleData are plain flags written at the end of the JSON
		/// output, just before TranslationType.
		/// </summary>
		[SoapElement(ElementName="LayoutChanged" )]
		[XmlElement(ElementName="LayoutChanged")]
		public bool gxTpr_Layoutchanged
		{
			get {
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Layoutchanged; 
			}
			set { 
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Layoutchanged = value;
				SetDirty("Layoutchanged");
			}
		}

		[SoapElement(ElementName="ReturnSampleData" )]
		[XmlElement(ElementName="ReturnSampleData")]
		public bool gxTpr_Returnsampledata
		{
			get {
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Returnsampledata; 
			}
			set { 
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Returnsampledata = value;
				SetDirty("Returnsampledata");
			}
		}

		/// <summary>
		/// Set to empty by both constructors. No set of allowed values is enforced.
		/// </summary>
		[SoapElement(ElementName="TranslationType" )]
		[XmlElement(ElementName="TranslationType")]
		public string gxTpr_Translationtype
		{
			get {
				return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Translationtype; 
			}
			set { 
				 gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Translationtype = value;
				SetDirty("Translationtype");
			}
		}

		/// <summary>
		/// Always reports the whole object as JSON-serializable. Whether each part is included is
		/// decided by the per-property checks above.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#endregion

		#region Initialization

		/// <summary>
		/// The property is backed by a static field, so getting or setting it affects every
		/// instance of this class at once.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{ _typeProps = value ;}
		}
		/// <summary>
		/// Resets the string fields to empty and sets every _N flag to true. It does not clear list
		/// or cache references, numbers or boolean flags, so calling it on an instance already in
		/// use leaves those values in place while marking the lists as null.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Parentpanel = "";
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Objectname = "";
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objecttype = "";
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Showdatalabelsin = "";
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforrows = "";
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforcolumns = "";
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo_N = true;
			gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Translationtype = "";
		}

		#endregion

		#region Declaration

		/// <summary>
		/// This field is excluded from binary, XML and SOAP serialization and is never part of an
		/// instance's own state.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		/// <summary>
		/// Backing fields. The strings start null until a constructor or initialize() sets them to
		/// empty.
		/// </summary>
		protected string gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Applicationnamespace;		
		protected string gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Parentpanel;		
		protected string gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Objectname;		
		protected string gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objecttype;		
		/// <summary>
		/// Numeric and boolean fields rely on the runtime defaults of 0 and false, because neither
		/// constructor assigns them.
		/// </summary>
		protected long gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objectid;		
		protected long gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Pagenumber;		
		protected long gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Pagesize;		
		protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Returntotpages;		
		protected string gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Showdatalabelsin;		
		protected string gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforrows;		
		protected string gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforcolumns;
		/// <summary>
		/// Each list field pairs with an _N flag. The flag is true after initialize() or SetNull
		/// and false once a setter or the program-view getter runs. After the parameterless
		/// constructor the field can be null while the flag is false.
		/// </summary>
		protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_N;
		protected GXBaseCollection<Sdtgxpl_AxisInfo> gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo=null ;
		protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_N;
		protected GXBaseCollection<Sdtgxpl_DatumInfo> gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo=null ;
		protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_N;
		protected GXBaseCollection<Sdtgxpl_Filter> gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters=null ;
		protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_N;
		protected GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse=null ;
		protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_N;
		protected GXBaseCollection<Sdtgxpl_AppSetting> gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings=null ;
		protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_N;
		protected GXBaseCollection<Sdtgxpl_Parameter> gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters=null ;
		protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_N;
		protected GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields=null ;
		protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Allowelementsorderchange;
		protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo_N;
		/// <summary>
		/// This field starts null. The gxTpr_Recordsetcacheinfo getter fills it, and from then on
		/// ToJSON writes it.
		/// </summary>
		protected Sdtgxpl_RecordsetCacheInfo gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo=null ;
		protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Layoutchanged;
		protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Returnsampledata;		
		protected string gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Translationtype;
		
		#endregion
	}

}
