/*
 * Holds the request for one page of table data. Strings identify the application, panel and
 * object, numbers and flags control paging, and optional nested members carry order, filters, app
 * settings, runtime parameters, runtime fields and recordset cache info. XML and SOAP attributes
 * on the gxTpr_ properties name the elements, while ToJSON adds the same values through
 * AddObjectProperty and skips any nested member whose backing field is still null. Nested members
 * are created on first read of their property, so merely reading a getter changes what ToJSON
 * later emits and can mark the member dirty. Boolean _N flags track null state for the nested
 * members alongside the backing fields.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using GeneXus;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Application;
namespace QueryViewer.Services
{
	/// <summary>
	/// The XML type name and the root element are both gxpl_TablePageDataPostInfo in namespace
	/// QueryViewerServices, so the wire name stays the same if the C# class is renamed.
	/// </summary>
	[Serializable]
	[XmlSerializerFormat]
	[XmlType(TypeName="gxpl_TablePageDataPostInfo", Namespace="QueryViewerServices")]
	[XmlRoot(ElementName="gxpl_TablePageDataPostInfo")]
	public class Sdtgxpl_TablePageDataPostInfo : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Shared by every instance of this class; JsonMap creates it on first use and then looks
		/// names up in it.
		/// </summary>
		[NonSerialized]
       static System.Collections.Hashtable mapper;
		/// <summary>
		/// Static, so one type-info value is shared by all instances; it is read and written only
		/// through the TypeInfo override below, and the ignore attributes keep it out of XML and
		/// SOAP output.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps;
		/// <summary>
		/// Sets the four strings to empty so they serialize as empty rather than null. It marks
		/// Order and RecordsetCacheInfo as null but leaves the four collection _N flags at their
		/// default false, unlike initialize. It does not assign context.
		/// </summary>
		public Sdtgxpl_TablePageDataPostInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_TablePageDataPostInfo_Applicationnamespace = "";

			gxTv_Sdtgxpl_TablePageDataPostInfo_Parentpanel = "";

			gxTv_Sdtgxpl_TablePageDataPostInfo_Objectname = "";

			gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objecttype = "";
			gxTv_Sdtgxpl_TablePageDataPostInfo_Order_N = true;
			gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo_N = true;
			gxTv_Sdtgxpl_TablePageDataPostInfo_Translationtype = "";

		}

		/// <summary>
		/// Context is stored before initialize runs, and the lazy getters later pass it to every
		/// nested object and collection they create.
		/// </summary>
		public Sdtgxpl_TablePageDataPostInfo(IGxContext context)
		{
			this.context = context;
			
			initialize();
		}

		/// <summary>
		/// Looks up a JSON name in the shared table. A Hashtable indexer returns null for a missing
		/// key, so any name without an entry maps to null rather than throwing.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Same output as ToJSON(true).
		/// </summary>
		public override void ToJSON()
		{
		   ToJSON(true) ;
		   return;
		}

		/// <summary>
		/// Scalar members are always added, even when empty, zero or false. Nested members are read
		/// from their backing fields rather than through the gxTpr_ getters, so serializing never
		/// creates empty objects or marks anything dirty.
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

			// Example: right after construction Order is null and no "Order" key is added. One
			// read of gxTpr_Order creates an empty Sdtgxpl_IndexOrder, and from then on "Order" is
			// added.
			if (gxTv_Sdtgxpl_TablePageDataPostInfo_Order != null)
			{
				AddObjectProperty("Order", gxTv_Sdtgxpl_TablePageDataPostInfo_Order, false);
			}

			// An existing collection is added even when it holds no items, which differs from the
			// Count > 0 test in ShouldSerializegxTpr_Filters_GXBaseCollection_Json.
			if (gxTv_Sdtgxpl_TablePageDataPostInfo_Filters != null)
			{
				AddObjectProperty("Filters", gxTv_Sdtgxpl_TablePageDataPostInfo_Filters, false);
			}

			if (gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings != null)
			{
				AddObjectProperty("AppSettings", gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings, false);
			}

			if (gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters != null)
			{
				AddObjectProperty("RuntimeParameters", gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters, false);
			}

			if (gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields != null)
			{
				AddObjectProperty("RuntimeFields", gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields, false);
			}

		    AddObjectProperty("AllowElementsOrderChange", gxTpr_Allowelementsorderchange, false);

			if (gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo != null)
			{
				AddObjectProperty("RecordsetCacheInfo", gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo, false);
			}

		    AddObjectProperty("LayoutChanged", gxTpr_Layoutchanged, false);

		    AddObjectProperty("ReturnSampleData", gxTpr_Returnsampledata, false);

		    AddObjectProperty("TranslationType", gxTpr_Translationtype, false);
		}



		#region Properties

		/// <summary>
		/// Scalar properties share one pattern: the getter returns the backing field, and the
		/// setter stores the value and calls SetDirty with the capitalised field suffix, not the
		/// XML element name.
		/// </summary>
		[  SoapElement(ElementName="ApplicationNamespace" )]
		[System.Xml.Serialization.XmlElement(ElementName="ApplicationNamespace"   )]
		public  string gxTpr_Applicationnamespace
		{
			get {
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Applicationnamespace; 
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Applicationnamespace = value;
				SetDirty("Applicationnamespace");
			}
		}

		[  SoapElement(ElementName="ParentPanel" )]
		[System.Xml.Serialization.XmlElement(ElementName="ParentPanel"   )]
		public  string gxTpr_Parentpanel
		{
			get {
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Parentpanel; 
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Parentpanel = value;
				SetDirty("Parentpanel");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="ObjectName"   )]
		[  SoapElement(ElementName="ObjectName" )]
		public  string gxTpr_Objectname
		{
			get {
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Objectname; 
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Objectname = value;
				SetDirty("Objectname");
			}
		}

		[  SoapElement(ElementName="Alt_ObjectType" )]
		[System.Xml.Serialization.XmlElement(ElementName="Alt_ObjectType"   )]
		public  string gxTpr_Alt_objecttype
		{
			get {
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objecttype; 
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objecttype = value;
				SetDirty("Alt_objecttype");
			}
		}

		/// <summary>
		/// Any long is stored as given, including zero or negative values; the field defaults to 0.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="Alt_ObjectId"   )]
		[  SoapElement(ElementName="Alt_ObjectId" )]
		public  long gxTpr_Alt_objectid
		{
			get {
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objectid; 
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objectid = value;
				SetDirty("Alt_objectid");
			}
		}

		/// <summary>
		/// Stored without any range check; it defaults to 0 until set.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="PageNumber"   )]
		[  SoapElement(ElementName="PageNumber" )]
		public  long gxTpr_Pagenumber
		{
			get {
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Pagenumber; 
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Pagenumber = value;
				SetDirty("Pagenumber");
			}
		}

		/// <summary>
		/// Stored without any range check; it defaults to 0 until set.
		/// </summary>
		[  SoapElement(ElementName="PageSize" )]
		[System.Xml.Serialization.XmlElement(ElementName="PageSize"   )]
		public  long gxTpr_Pagesize
		{
			get {
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Pagesize; 
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Pagesize = value;
				SetDirty("Pagesize");
			}
		}

		/// <summary>
		/// Defaults to false until set.
		/// </summary>
		[  SoapElement(ElementName="ReturnTotPages" )]
		[System.Xml.Serialization.XmlElement(ElementName="ReturnTotPages"   )]
		public  bool gxTpr_Returntotpages
		{
			get {
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Returntotpages; 
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Returntotpages = value;
				SetDirty("Returntotpages");
			}
		}

		/// <summary>
		/// A read of an unset Order creates an empty Sdtgxpl_IndexOrder with this instance's
		/// context and calls SetDirty. Neither the getter nor the setter changes Order_N.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="Order"   )]
		[  SoapElement(ElementName="Order" )]
		public  Sdtgxpl_IndexOrder gxTpr_Order
		{
			get {
				if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Order == null )
				{
					gxTv_Sdtgxpl_TablePageDataPostInfo_Order = new Sdtgxpl_IndexOrder(context);
					SetDirty("Order");
				}
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Order; 
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Order = value;
				SetDirty("Order");
			}
		}

		/// <summary>
		/// Sets the flag and drops the object but does not call SetDirty. The next read of
		/// gxTpr_Order builds a fresh empty object.
		/// </summary>
		public void gxTv_Sdtgxpl_TablePageDataPostInfo_Order_SetNull()
		{
			gxTv_Sdtgxpl_TablePageDataPostInfo_Order_N = true;
			gxTv_Sdtgxpl_TablePageDataPostInfo_Order = null;
		}

		/// <summary>
		/// Tests the backing field, not Order_N, so it also reports true after null is assigned
		/// through the setter.
		/// </summary>
		public bool gxTv_Sdtgxpl_TablePageDataPostInfo_Order_IsNull()
		{
			return (gxTv_Sdtgxpl_TablePageDataPostInfo_Order==null) ;
		}

		/// <summary>
		/// True only when an Order object exists, which matches the null check ToJSON applies.
		/// </summary>
		public bool ShouldSerializegxTpr_Order_Json()
		{
			return gxTv_Sdtgxpl_TablePageDataPostInfo_Order!=null ;
		}

		/// <summary>
		/// XML-facing view of Filters, written as a Filters array with Filter items. Its getter
		/// creates an empty collection without clearing Filters_N or calling SetDirty. Its setter
		/// clears Filters_N but also does not call SetDirty.
		/// </summary>
		[  SoapElement(ElementName="Filters" )]
		[System.Xml.Serialization.XmlArrayItem(ElementName="Filter" , IsNullable=false )]
		[System.Xml.Serialization.XmlArray(ElementName="Filters"  )]
		public GeneXus.Utils.GXBaseCollection<Sdtgxpl_Filter> gxTpr_Filters_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Filters == null )
				{
					gxTv_Sdtgxpl_TablePageDataPostInfo_Filters = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_Filter>( context, "gxpl_Filter", "");
				}
				return  gxTv_Sdtgxpl_TablePageDataPostInfo_Filters  ;
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_N=false;
				gxTv_Sdtgxpl_TablePageDataPostInfo_Filters = value;
			}
		}

		/// <summary>
		/// Code-facing view, which the ignore attributes hide from XML and SOAP. Every read creates
		/// the collection if needed, clears Filters_N and calls SetDirty, even when the caller
		/// changes nothing.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public GeneXus.Utils.GXBaseCollection<Sdtgxpl_Filter> gxTpr_Filters
		{
			get {
				if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Filters == null )
				{
					gxTv_Sdtgxpl_TablePageDataPostInfo_Filters = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_Filter>( context, "gxpl_Filter", "");
				}
				gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_N = false;
				SetDirty("Filters");
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Filters;
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_N = false;
				gxTv_Sdtgxpl_TablePageDataPostInfo_Filters = value;
				SetDirty("Filters");
			}
		}

		/// <summary>
		/// After this, either Filters getter recreates an empty collection on its next read.
		/// </summary>
		public void gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_SetNull()
		{
			gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_N = true;
			gxTv_Sdtgxpl_TablePageDataPostInfo_Filters = null;
		}

		public bool gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_IsNull()
		{
			return (gxTv_Sdtgxpl_TablePageDataPostInfo_Filters==null) ;
		}

		/// <summary>
		/// Requires an existing, non-empty collection. Example: read gxTpr_Filters once and add
		/// nothing; this then returns false, yet ToJSON still adds an empty "Filters" entry.
		/// </summary>
		public bool ShouldSerializegxTpr_Filters_GXBaseCollection_Json()
		{
			return gxTv_Sdtgxpl_TablePageDataPostInfo_Filters != null && gxTv_Sdtgxpl_TablePageDataPostInfo_Filters.Count > 0 ;
		}

		/// <summary>
		/// XML-facing view of AppSettings, written as an AppSettings array with Item entries. Its
		/// getter and setter follow the same rules as the Filters XML view.
		/// </summary>
		[  SoapElement(ElementName="AppSettings" )]
		[System.Xml.Serialization.XmlArrayItem(ElementName="Item" , IsNullable=false )]
		[System.Xml.Serialization.XmlArray(ElementName="AppSettings"  )]
		public GeneXus.Utils.GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings == null )
				{
					gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
				}
				return  gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings  ;
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_N=false;
				gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings = value;
			}
		}

		/// <summary>
		/// Code-facing AppSettings. Each read creates the collection if needed, clears
		/// Appsettings_N and calls SetDirty.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public GeneXus.Utils.GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings
		{
			get {
				if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings == null )
				{
					gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
				}
				gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_N = false;
				SetDirty("Appsettings");
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings;
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_N = false;
				gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings = value;
				SetDirty("Appsettings");
			}
		}

		/// <summary>
		/// Sets the flag and drops the collection without calling SetDirty.
		/// </summary>
		public void gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_SetNull()
		{
			gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_N = true;
			gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings = null;
		}

		public bool gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_IsNull()
		{
			return (gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings==null) ;
		}

		/// <summary>
		/// False for a missing or empty collection.
		/// </summary>
		public bool ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json()
		{
			return gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings != null && gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings.Count > 0 ;
		}

		/// <summary>
		/// XML-facing view of RuntimeParameters with Item entries. Reading it creates the
		/// collection without SetDirty, and the setter clears Runtimeparameters_N without SetDirty.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItem(ElementName="Item" , IsNullable=false )]
		[  SoapElement(ElementName="RuntimeParameters" )]
		[System.Xml.Serialization.XmlArray(ElementName="RuntimeParameters"  )]
		public GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
				}
				return  gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters  ;
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_N=false;
				gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters = value;
			}
		}

		/// <summary>
		/// Code-facing RuntimeParameters. Each read creates the collection if needed, clears the
		/// null flag and calls SetDirty.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters
		{
			get {
				if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
				}
				gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_N = false;
				SetDirty("Runtimeparameters");
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters;
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_N = false;
				gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters = value;
				SetDirty("Runtimeparameters");
			}
		}

		public void gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_SetNull()
		{
			gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_N = true;
			gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters = null;
		}

		public bool gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_IsNull()
		{
			return (gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters==null) ;
		}

		/// <summary>
		/// False for a missing or empty collection.
		/// </summary>
		public bool ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json()
		{
			return gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters != null && gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters.Count > 0 ;
		}

		/// <summary>
		/// XML-facing view of RuntimeFields with Item entries. Its getter and setter follow the
		/// same rules as the other XML collection views.
		/// </summary>
		[  SoapElement(ElementName="RuntimeFields" )]
		[System.Xml.Serialization.XmlArrayItem(ElementName="Item" , IsNullable=false )]
		[System.Xml.Serialization.XmlArray(ElementName="RuntimeFields"  )]
		public GeneXus.Utils.GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
				}
				return  gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields  ;
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_N=false;
				gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields = value;
			}
		}

		/// <summary>
		/// Code-facing RuntimeFields. Each read creates the collection if needed, clears the null
		/// flag and calls SetDirty.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public GeneXus.Utils.GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields
		{
			get {
				if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
				}
				gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_N = false;
				SetDirty("Runtimefields");
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields;
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_N = false;
				gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields = value;
				SetDirty("Runtimefields");
			}
		}

		public void gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_SetNull()
		{
			gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_N = true;
			gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields = null;
		}

		public bool gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_IsNull()
		{
			return (gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields==null) ;
		}

		/// <summary>
		/// False for a missing or empty collection.
		/// </summary>
		public bool ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json()
		{
			return gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields != null && gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields.Count > 0 ;
		}

		/// <summary>
		/// Defaults to false until set.
		/// </summary>
		[  SoapElement(ElementName="AllowElementsOrderChange" )]
		[System.Xml.Serialization.XmlElement(ElementName="AllowElementsOrderChange"   )]
		public bool gxTpr_Allowelementsorderchange
		{
			get {
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Allowelementsorderchange; 
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Allowelementsorderchange = value;
				SetDirty("Allowelementsorderchange");
			}
		}

		/// <summary>
		/// Follows the Order pattern: a read of an unset value creates an empty
		/// Sdtgxpl_RecordsetCacheInfo with this context and calls SetDirty, and
		/// Recordsetcacheinfo_N is left unchanged.
		/// </summary>
		[  SoapElement(ElementName="RecordsetCacheInfo" )]
		[System.Xml.Serialization.XmlElement(ElementName="RecordsetCacheInfo"   )]
		public  Sdtgxpl_RecordsetCacheInfo gxTpr_Recordsetcacheinfo
		{
			get {
				if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo == null )
				{
					gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo = new Sdtgxpl_RecordsetCacheInfo(context);
					SetDirty("Recordsetcacheinfo");
				}
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo; 
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo = value;
				SetDirty("Recordsetcacheinfo");
			}
		}

		/// <summary>
		/// Sets the flag and drops the object without SetDirty; a later read creates a new empty
		/// one.
		/// </summary>
		public void gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo_SetNull()
		{
			gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo_N = true;
			gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo = null;
		}

		public bool gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo_IsNull()
		{
			return (gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo==null) ;
		}

		/// <summary>
		/// True only when the object exists, which matches the null check in ToJSON.
		/// </summary>
		public bool ShouldSerializegxTpr_Recordsetcacheinfo_Json()
		{
			return gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo!=null ;
		}

		/// <summary>
		/// Defaults to false until set.
		/// </summary>
		[  SoapElement(ElementName="LayoutChanged" )]
		[System.Xml.Serialization.XmlElement(ElementName="LayoutChanged"   )]
		public bool gxTpr_Layoutchanged
		{
			get {
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Layoutchanged; 
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Layoutchanged = value;
				SetDirty("Layoutchanged");
			}
		}

		/// <summary>
		/// Defaults to false until set.
		/// </summary>
		[  SoapElement(ElementName="ReturnSampleData" )]
		[System.Xml.Serialization.XmlElement(ElementName="ReturnSampleData"   )]
		public bool gxTpr_Returnsampledata
		{
			get {
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Returnsampledata; 
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Returnsampledata = value;
				SetDirty("Returnsampledata");
			}
		}

		/// <summary>
		/// The parameterless constructor and initialize both start this as empty.
		/// </summary>
		[  SoapElement(ElementName="TranslationType" )]
		[System.Xml.Serialization.XmlElement(ElementName="TranslationType"   )]
		public  string gxTpr_Translationtype
		{
			get {
				return gxTv_Sdtgxpl_TablePageDataPostInfo_Translationtype; 
			}
			set {
				gxTv_Sdtgxpl_TablePageDataPostInfo_Translationtype = value;
				SetDirty("Translationtype");
			}
		}



		/// <summary>
		/// Returns true unconditionally, so the whole object is always eligible for JSON output.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Static Createer
		/// <summary>
		/// Backed by the static _typeProps, so a value set through any instance is seen by all
		/// instances.
		/// </summary>
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		/// <summary>
		/// Empties the four string fields up front and sets all six _N flags to true. Longs, bools
		/// and nested objects are not touched, so calling it on a used instance leaves them as they
		/// were.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_TablePageDataPostInfo_Applicationnamespace = "";


			gxTv_Sdtgxpl_TablePageDataPostInfo_Parentpanel = "";


			gxTv_Sdtgxpl_TablePageDataPostInfo_Objectname = "";


			gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objecttype = "";


			gxTv_Sdtgxpl_TablePageDataPostInfo_Order_N =true;


			gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_N =true;


			gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_N =true;


			gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_N =true;


			gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_N =true;




			gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo_N =true;





			gxTv_Sdtgxpl_TablePageDataPostInfo_Translationtype = "";



		}
		#endregion

		#region Declaration

		/// <summary>
		/// Null until a constructor or initialize assigns empty.
		/// </summary>
		protected string gxTv_Sdtgxpl_TablePageDataPostInfo_Applicationnamespace ;

		protected string gxTv_Sdtgxpl_TablePageDataPostInfo_Parentpanel ;

		protected string gxTv_Sdtgxpl_TablePageDataPostInfo_Objectname ;

		protected string gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objecttype ;

		/// <summary>
		/// The three long fields default to 0.
		/// </summary>
		protected long gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objectid ;

		protected long gxTv_Sdtgxpl_TablePageDataPostInfo_Pagenumber ;

		protected long gxTv_Sdtgxpl_TablePageDataPostInfo_Pagesize ;

		protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Returntotpages ;

		/// <summary>
		/// Stays null until the Order getter or setter assigns it; ToJSON depends on this null to
		/// omit Order.
		/// </summary>
		protected Sdtgxpl_IndexOrder gxTv_Sdtgxpl_TablePageDataPostInfo_Order=null ;

		/// <summary>
		/// True means Order is treated as null. It is set by the parameterless constructor,
		/// initialize and SetNull; no shown code clears it.
		/// </summary>
		protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Order_N ;

		/// <summary>
		/// Stays null until a Filters getter or setter runs; either getter then replaces the null
		/// with an empty collection.
		/// </summary>
		protected GeneXus.Utils.GXBaseCollection<Sdtgxpl_Filter> gxTv_Sdtgxpl_TablePageDataPostInfo_Filters=null  ;

		/// <summary>
		/// Cleared by the Filters setters and the code-facing getter; set by initialize and
		/// SetNull.
		/// </summary>
		protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_N ;

		protected GeneXus.Utils.GXBaseCollection<Sdtgxpl_AppSetting> gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings=null  ;

		protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_N ;

		protected GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter> gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters=null  ;

		protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_N ;

		protected GeneXus.Utils.GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields=null  ;

		protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_N ;

		protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Allowelementsorderchange ;

		/// <summary>
		/// Stays null until first read or assignment through gxTpr_Recordsetcacheinfo.
		/// </summary>
		protected Sdtgxpl_RecordsetCacheInfo gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo=null ;

		/// <summary>
		/// Set to true by the parameterless constructor, initialize and SetNull; no shown code
		/// clears it.
		/// </summary>
		protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo_N ;

		protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Layoutchanged ;

		protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Returnsampledata ;

		/// <summary>
		/// Emptied by both the parameterless constructor and initialize.
		/// </summary>
		protected string gxTv_Sdtgxpl_TablePageDataPostInfo_Translationtype ;


		#endregion
	}
}
