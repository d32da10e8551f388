/*
 * Exposes a pivot-table page request, held in a Sdtgxpl_PivotTablePageDataPostInfo owned by the
 * base class, as ordered data-contract members for JSON. Scalar members pass straight through,
 * except that text is right-trimmed when read and the three whole-number fields travel as strings.
 * Nested lists and the cache info object are wrapped in their own REST types on the way out, and
 * are left out entirely when the record reports they need not be serialized. On the way in, list
 * items are loaded into the record's own collections. checkSdt makes sure a record exists before
 * deserialization starts filling members.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GxClasses.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Runtime.Serialization.Json;
using System.Web.SessionState;

namespace QueryViewer.Services {
	#region class definition
	/// <summary>
	/// The contract namespace matches the gxpl_PostInfo contract, and members 0 to 4 repeat its
	/// fields with the same names, order and conversions.
	/// </summary>
	[DataContract(Name = @"gxpl_PivotTablePageDataPostInfo", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_PivotTablePageDataPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_PivotTablePageDataPostInfo>, IRequiresSessionState
	{
		public Sdtgxpl_PivotTablePageDataPostInfo_RESTInterface() : base()
		{
		}
		public Sdtgxpl_PivotTablePageDataPostInfo_RESTInterface(Sdtgxpl_PivotTablePageDataPostInfo psdt) : base(psdt)
		{
		}
		[DataMember(Name = "ApplicationNamespace", Order = 0)]
		public string gxTpr_Applicationnamespace
		{
			// The read side trims trailing spaces; the write side stores the value unchanged.
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace);
			}
			set { 
				sdt.gxTpr_Applicationnamespace = value;
			}
		}
		[DataMember(Name = "ParentPanel", Order = 1)]
		public string gxTpr_Parentpanel
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Parentpanel);
			}
			set { 
				sdt.gxTpr_Parentpanel = value;
			}
		}
		[DataMember(Name = "ObjectName", Order = 2)]
		public string gxTpr_Objectname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Objectname);
			}
			set { 
				sdt.gxTpr_Objectname = value;
			}
		}
		[DataMember(Name = "Alt_ObjectType", Order = 3)]
		public string gxTpr_Alt_objecttype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Alt_objecttype);
			}
			set { 
				sdt.gxTpr_Alt_objecttype = value;
			}
		}
		[DataMember(Name = "Alt_ObjectId", Order = 4)]
		public string gxTpr_Alt_objectid
		{
			// Same text form as the other whole numbers: 12 wide, no decimals, left-trimmed, so 0
			// goes out as "0". Parsing uses '.' as the separator and the cast drops fractions.
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 12, 0));
			}
			set { 
				sdt.gxTpr_Alt_objectid = (long)(NumberUtil.Val( value, "."));
			}
		}
		/// <summary>
		/// PageNumber and PageSize use the same conversion, so a PageSize of "25" stores 25 and
		/// reads back as "25", while "25.7" would store 25.
		/// </summary>
		[DataMember(Name = "PageNumber", Order = 5)]
		public string gxTpr_Pagenumber
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Pagenumber), 12, 0));
			}
			set { 
				sdt.gxTpr_Pagenumber = (long)(NumberUtil.Val( value, "."));
			}
		}
		[DataMember(Name = "PageSize", Order = 6)]
		public string gxTpr_Pagesize
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Pagesize), 12, 0));
			}
			set { 
				sdt.gxTpr_Pagesize = (long)(NumberUtil.Val( value, "."));
			}
		}
		/// <summary>
		/// Booleans pass through with no conversion.
		/// </summary>
		[DataMember(Name = "ReturnTotPages", Order = 7)]
		public bool gxTpr_Returntotpages
		{
			get { 
				return sdt.gxTpr_Returntotpages;
			}
			set { 
				sdt.gxTpr_Returntotpages = value;
			}
		}
		[DataMember(Name = "ShowDataLabelsIn", Order = 8)]
		public string gxTpr_Showdatalabelsin
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Showdatalabelsin);
			}
			set { 
				sdt.gxTpr_Showdatalabelsin = value;
			}
		}
		[DataMember(Name = "TotalForRows", Order = 9)]
		public string gxTpr_Totalforrows
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Totalforrows);
			}
			set { 
				sdt.gxTpr_Totalforrows = value;
			}
		}
		[DataMember(Name = "TotalForColumns", Order = 10)]
		public string gxTpr_Totalforcolumns
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Totalforcolumns);
			}
			set { 
				sdt.gxTpr_Totalforcolumns = value;
			}
		}
		/// <summary>
		/// With EmitDefaultValue false, returning null drops AxesInfo from the output, and the
		/// record's ShouldSerialize check decides when that happens. Otherwise a fresh wrapper
		/// collection is built over the record's list on each read.
		/// </summary>
		[DataMember(Name = "AxesInfo", Order = 11, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_AxisInfo_RESTInterface> gxTpr_Axesinfo
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Axesinfo_GXBaseCollection_Json() ) 
					return new GxGenericCollection<Sdtgxpl_AxisInfo_RESTInterface>(sdt.gxTpr_Axesinfo);
				else
					return null;
			}
			// Copies the received items into the collection the record already holds; the record's
			// collection reference is not reassigned here.
			set {
				value.LoadCollection(sdt.gxTpr_Axesinfo);
			}
		}
		/// <summary>
		/// Same omit-or-wrap rule as AxesInfo, decided by the record's DataInfo check.
		/// </summary>
		[DataMember(Name = "DataInfo", Order = 12, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_DatumInfo_RESTInterface> gxTpr_Datainfo
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Datainfo_GXBaseCollection_Json() ) 
					return new GxGenericCollection<Sdtgxpl_DatumInfo_RESTInterface>(sdt.gxTpr_Datainfo);
				else
					return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Datainfo);
			}
		}
		/// <summary>
		/// Filters follows the same omit-or-wrap rule, decided by its own check on the record.
		/// </summary>
		[DataMember(Name = "Filters", Order = 13, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Filter_RESTInterface> gxTpr_Filters
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Filters_GXBaseCollection_Json() ) 
					return new GxGenericCollection<Sdtgxpl_Filter_RESTInterface>(sdt.gxTpr_Filters);
				else
					return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Filters);
			}
		}
		/// <summary>
		/// ExpandCollapse uses the same pattern, and its setter loads items into the record's
		/// existing list.
		/// </summary>
		[DataMember(Name = "ExpandCollapse", Order = 14, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_ExpandCollapseInfo_RESTInterface> gxTpr_Expandcollapse
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Expandcollapse_GXBaseCollection_Json() ) 
					return new GxGenericCollection<Sdtgxpl_ExpandCollapseInfo_RESTInterface>(sdt.gxTpr_Expandcollapse);
				else
					return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Expandcollapse);
			}
		}
		/// <summary>
		/// AppSettings is omitted when the record's check is false, and otherwise wrapped anew on
		/// each read.
		/// </summary>
		[DataMember(Name = "AppSettings", Order = 15, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface> gxTpr_Appsettings
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json() ) 
					return new GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface>(sdt.gxTpr_Appsettings);
				else
					return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Appsettings);
			}
		}
		/// <summary>
		/// RuntimeParameters follows the same rule, with incoming items loaded into the record's
		/// list.
		/// </summary>
		[DataMember(Name = "RuntimeParameters", Order = 16, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Parameter_RESTInterface> gxTpr_Runtimeparameters
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json() ) 
					return new GxGenericCollection<Sdtgxpl_Parameter_RESTInterface>(sdt.gxTpr_Runtimeparameters);
				else
					return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Runtimeparameters);
			}
		}
		/// <summary>
		/// RuntimeFields is the last list member and uses the same omit-or-wrap and load pattern.
		/// </summary>
		[DataMember(Name = "RuntimeFields", Order = 17, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Field_RESTInterface> gxTpr_Runtimefields
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json() ) 
					return new GxGenericCollection<Sdtgxpl_Field_RESTInterface>(sdt.gxTpr_Runtimefields);
				else
					return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Runtimefields);
			}
		}
		[DataMember(Name = "AllowElementsOrderChange", Order = 18)]
		public bool gxTpr_Allowelementsorderchange
		{
			get { 
				return sdt.gxTpr_Allowelementsorderchange;
			}
			set { 
				sdt.gxTpr_Allowelementsorderchange = value;
			}
		}
		/// <summary>
		/// A single object rather than a list: it is omitted when the record's check says so, and
		/// otherwise wrapped anew on each read.
		/// </summary>
		[DataMember(Name = "RecordsetCacheInfo", Order = 19, EmitDefaultValue=false)]
		public Sdtgxpl_RecordsetCacheInfo_RESTInterface gxTpr_Recordsetcacheinfo
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Recordsetcacheinfo_Json())
					return new Sdtgxpl_RecordsetCacheInfo_RESTInterface(sdt.gxTpr_Recordsetcacheinfo) ;
				else
					return null;
			}
			// Stores the inner record of the incoming wrapper itself, so the pivot record and that
			// wrapper then refer to the same cache info object.
			set {
				sdt.gxTpr_Recordsetcacheinfo = value.sdt;
			}
		}
		[DataMember(Name = "LayoutChanged", Order = 20)]
		public bool gxTpr_Layoutchanged
		{
			get { 
				return sdt.gxTpr_Layoutchanged;
			}
			set { 
				sdt.gxTpr_Layoutchanged = value;
			}
		}
		[DataMember(Name = "ReturnSampleData", Order = 21)]
		public bool gxTpr_Returnsampledata
		{
			get { 
				return sdt.gxTpr_Returnsampledata;
			}
			set { 
				sdt.gxTpr_Returnsampledata = value;
			}
		}
		/// <summary>
		/// Last member in the order; its text is trimmed on read like the other strings.
		/// </summary>
		[DataMember(Name = "TranslationType", Order = 22)]
		public string gxTpr_Translationtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Translationtype);
			}
			set { 
				sdt.gxTpr_Translationtype = value;
			}
		}
		/// <summary>
		/// Typed access to the base class's Sdt, the record that every member above delegates to.
		/// </summary>
		public Sdtgxpl_PivotTablePageDataPostInfo sdt
		{
			get { 
				return (Sdtgxpl_PivotTablePageDataPostInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Runs before any member is set during deserialization. It creates an empty record when
		/// none exists, so the setters above have a target instead of a null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_PivotTablePageDataPostInfo() ;
			}
		}
	}
	#endregion
}
