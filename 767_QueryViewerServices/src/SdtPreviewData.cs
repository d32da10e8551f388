/*
 * Carries 32 named settings: 22 strings, two shorts and eight flags, which are written out as XML,
 * SOAP or JSON. Each public property reads or writes one protected backing field. On write, it
 * calls SetDirty with a key spelled like the property suffix, such as "Charttype", not like the
 * external name "ChartType". JSON output comes from ToJSON, which lists every member by hand. XML
 * and SOAP names come from the attributes on each property. Only the constructor that takes a
 * context stores it.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Reflection;
using System.ServiceModel;
using GeneXus.Application;
namespace QueryViewer.Services
{
	/// <summary>
	/// XmlRoot and XmlType give the element and type name PreviewData in the QueryViewerServices
	/// namespace. XmlSerializerFormat makes a WCF service use XmlSerializer for this type, so the
	/// XmlElement and SoapElement names below appear on the wire, not the C# property names.
	/// </summary>
	[XmlRoot(ElementName="PreviewData" )]
	[XmlType(TypeName="PreviewData" , Namespace="QueryViewerServices" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtPreviewData : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor. It sets the 22 string fields
		/// to empty, so an element missing from the input reads as empty rather than null, and it
		/// leaves context unset. Its list must match initialize: a string field added to only one
		/// of them stays null after the other path.
		/// </summary>
		public SdtPreviewData( )
		{
			/* Constructor for serialization */
			gxTv_SdtPreviewData_Objectname = "";
			gxTv_SdtPreviewData_Type = "";
			gxTv_SdtPreviewData_Charttype = "";
			gxTv_SdtPreviewData_Width = "";
			gxTv_SdtPreviewData_Height = "";
			gxTv_SdtPreviewData_Fontfamily = "";
			gxTv_SdtPreviewData_Showdatalabelsin = "";
			gxTv_SdtPreviewData_Totalforrows = "";
			gxTv_SdtPreviewData_Totalforcolumns = "";
			gxTv_SdtPreviewData_Title = "";
			gxTv_SdtPreviewData_Plotseries = "";
			gxTv_SdtPreviewData_Xaxislabels = "";
			gxTv_SdtPreviewData_Xaxistitle = "";
			gxTv_SdtPreviewData_Yaxistitle = "";
			gxTv_SdtPreviewData_Showdataas = "";
			gxTv_SdtPreviewData_Orientation = "";
			gxTv_SdtPreviewData_Trendperiod = "";
			gxTv_SdtPreviewData_Maptype = "";
			gxTv_SdtPreviewData_Region = "";
			gxTv_SdtPreviewData_Country = "";
			gxTv_SdtPreviewData_Continent = "";
			gxTv_SdtPreviewData_Language = "";
		}

		/// <summary>
		/// Stores the caller's context first, then calls initialize to clear the strings. Neither
		/// constructor touches the shorts or flags, so in both paths FontSize and PageSize start at
		/// 0 and every flag starts false.
		/// </summary>
		public SdtPreviewData(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by every instance and created on the first JsonMap call. Nothing in this class
		/// adds entries, so the table stays empty.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Looks the name up in mapper. Hashtable yields null for a missing key, so with the empty
		/// table a call such as JsonMap("ObjectName") returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Delegates to the overload with includeState true. That overload ignores the flag, so
		/// both calls write the same 32 properties.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes all 32 members in this order under their external names, such as ObjectName and
		/// PageSize; includeState is not read. A member added to the class is absent from the JSON
		/// until it is listed here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			// Each call passes the property value, not the backing field, so a change to a getter
			// also changes the JSON. The third argument is false for every member.
			AddObjectProperty("ObjectName", gxTpr_Objectname, false);
			AddObjectProperty("Type", gxTpr_Type, false);
			AddObjectProperty("ChartType", gxTpr_Charttype, false);
			AddObjectProperty("Width", gxTpr_Width, false);
			AddObjectProperty("Height", gxTpr_Height, false);
			AddObjectProperty("FontFamily", gxTpr_Fontfamily, false);
			AddObjectProperty("FontSize", gxTpr_Fontsize, false);
			AddObjectProperty("Paging", gxTpr_Paging, false);
			AddObjectProperty("PageSize", gxTpr_Pagesize, false);
			AddObjectProperty("ShowDataLabelsIn", gxTpr_Showdatalabelsin, false);
			AddObjectProperty("TotalForRows", gxTpr_Totalforrows, false);
			AddObjectProperty("TotalForColumns", gxTpr_Totalforcolumns, false);
			AddObjectProperty("Title", gxTpr_Title, false);
			AddObjectProperty("PlotSeries", gxTpr_Plotseries, false);
			AddObjectProperty("XAxisLabels", gxTpr_Xaxislabels, false);
			AddObjectProperty("XAxisIntersectionAtZero", gxTpr_Xaxisintersectionatzero, false);
			AddObjectProperty("ShowValues", gxTpr_Showvalues, false);
			AddObjectProperty("XAxisTitle", gxTpr_Xaxistitle, false);
			AddObjectProperty("YAxisTitle", gxTpr_Yaxistitle, false);
			AddObjectProperty("ShowDataAs", gxTpr_Showdataas, false);
			AddObjectProperty("Orientation", gxTpr_Orientation, false);
			AddObjectProperty("IncludeTrend", gxTpr_Includetrend, false);
			AddObjectProperty("TrendPeriod", gxTpr_Trendperiod, false);
			AddObjectProperty("IncludeSparkline", gxTpr_Includesparkline, false);
			AddObjectProperty("IncludeMaxAndMin", gxTpr_Includemaxandmin, false);
			AddObjectProperty("MapType", gxTpr_Maptype, false);
			AddObjectProperty("Region", gxTpr_Region, false);
			AddObjectProperty("Country", gxTpr_Country, false);
			AddObjectProperty("Continent", gxTpr_Continent, false);
			AddObjectProperty("Language", gxTpr_Language, false);
			AddObjectProperty("ReturnSampleData", gxTpr_Returnsampledata, false);
			AddObjectProperty("UseUnanimo", gxTpr_Useunanimo, false);
		}

		#endregion

		#region Properties

		/// <summary>
		/// This is the pattern for each of the 32 properties below. The getter returns the field as
		/// stored. The setter assigns without any check and then calls SetDirty, here with the key
		/// "Objectname". The XML and SOAP name from the two attributes matches the JSON name used
		/// in ToJSON.
		/// </summary>
		[SoapElement(ElementName="ObjectName" )]
		[XmlElement(ElementName="ObjectName"   )]
		public string gxTpr_Objectname
		{
			get {
				return gxTv_SdtPreviewData_Objectname; 
			}
			set {
				gxTv_SdtPreviewData_Objectname = value;
				SetDirty("Objectname");
			}
		}

		[SoapElement(ElementName="Type" )]
		[XmlElement(ElementName="Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtPreviewData_Type; 
			}
			set {
				gxTv_SdtPreviewData_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="ChartType" )]
		[XmlElement(ElementName="ChartType"   )]
		public string gxTpr_Charttype
		{
			get {
				return gxTv_SdtPreviewData_Charttype; 
			}
			set {
				gxTv_SdtPreviewData_Charttype = value;
				SetDirty("Charttype");
			}
		}

		[SoapElement(ElementName="Width" )]
		[XmlElement(ElementName="Width"   )]
		public string gxTpr_Width
		{
			get {
				return gxTv_SdtPreviewData_Width; 
			}
			set {
				gxTv_SdtPreviewData_Width = value;
				SetDirty("Width");
			}
		}

		[SoapElement(ElementName="Height" )]
		[XmlElement(ElementName="Height"   )]
		public string gxTpr_Height
		{
			get {
				return gxTv_SdtPreviewData_Height; 
			}
			set {
				gxTv_SdtPreviewData_Height = value;
				SetDirty("Height");
			}
		}

		[SoapElement(ElementName="FontFamily" )]
		[XmlElement(ElementName="FontFamily"   )]
		public string gxTpr_Fontfamily
		{
			get {
				return gxTv_SdtPreviewData_Fontfamily; 
			}
			set {
				gxTv_SdtPreviewData_Fontfamily = value;
				SetDirty("Fontfamily");
			}
		}

		/// <summary>
		/// FontSize is a short, so it holds -32768 to 32767. The setter stores any value unchecked,
		/// including 0 or a negative number.
		/// </summary>
		[SoapElement(ElementName="FontSize" )]
		[XmlElement(ElementName="FontSize"   )]
		public short gxTpr_Fontsize
		{
			get {
				return gxTv_SdtPreviewData_Fontsize; 
			}
			set {
				gxTv_SdtPreviewData_Fontsize = value;
				SetDirty("Fontsize");
			}
		}

		/// <summary>
		/// Paging and PageSize are independent: neither setter changes the other, so PageSize keeps
		/// its value when Paging is set to false.
		/// </summary>
		[SoapElement(ElementName="Paging" )]
		[XmlElement(ElementName="Paging"   )]
		public bool gxTpr_Paging
		{
			get {
				return gxTv_SdtPreviewData_Paging; 
			}
			set {
				gxTv_SdtPreviewData_Paging = value;
				SetDirty("Paging");
			}
		}

		[SoapElement(ElementName="PageSize" )]
		[XmlElement(ElementName="PageSize"   )]
		public short gxTpr_Pagesize
		{
			get {
				return gxTv_SdtPreviewData_Pagesize; 
			}
			set {
				gxTv_SdtPreviewData_Pagesize = value;
				SetDirty("Pagesize");
			}
		}

		[SoapElement(ElementName="ShowDataLabelsIn" )]
		[XmlElement(ElementName="ShowDataLabelsIn"   )]
		public string gxTpr_Showdatalabelsin
		{
			get {
				return gxTv_SdtPreviewData_Showdatalabelsin; 
			}
			set {
				gxTv_SdtPreviewData_Showdatalabelsin = value;
				SetDirty("Showdatalabelsin");
			}
		}

		[SoapElement(ElementName="TotalForRows" )]
		[XmlElement(ElementName="TotalForRows"   )]
		public string gxTpr_Totalforrows
		{
			get {
				return gxTv_SdtPreviewData_Totalforrows; 
			}
			set {
				gxTv_SdtPreviewData_Totalforrows = value;
				SetDirty("Totalforrows");
			}
		}

		[SoapElement(ElementName="TotalForColumns" )]
		[XmlElement(ElementName="TotalForColumns"   )]
		public string gxTpr_Totalforcolumns
		{
			get {
				return gxTv_SdtPreviewData_Totalforcolumns; 
			}
			set {
				gxTv_SdtPreviewData_Totalforcolumns = value;
				SetDirty("Totalforcolumns");
			}
		}

		[SoapElement(ElementName="Title" )]
		[XmlElement(ElementName="Title"   )]
		public string gxTpr_Title
		{
			get {
				return gxTv_SdtPreviewData_Title; 
			}
			set {
				gxTv_SdtPreviewData_Title = value;
				SetDirty("Title");
			}
		}

		[SoapElement(ElementName="PlotSeries" )]
		[XmlElement(ElementName="PlotSeries"   )]
		public string gxTpr_Plotseries
		{
			get {
				return gxTv_SdtPreviewData_Plotseries; 
			}
			set {
				gxTv_SdtPreviewData_Plotseries = value;
				SetDirty("Plotseries");
			}
		}

		[SoapElement(ElementName="XAxisLabels" )]
		[XmlElement(ElementName="XAxisLabels"   )]
		public string gxTpr_Xaxislabels
		{
			get {
				return gxTv_SdtPreviewData_Xaxislabels; 
			}
			set {
				gxTv_SdtPreviewData_Xaxislabels = value;
				SetDirty("Xaxislabels");
			}
		}

		/// <summary>
		/// None of the eight bool members, including this one, is set by either constructor or by
		/// initialize, so each starts false until a setter runs.
		/// </summary>
		[SoapElement(ElementName="XAxisIntersectionAtZero" )]
		[XmlElement(ElementName="XAxisIntersectionAtZero"   )]
		public bool gxTpr_Xaxisintersectionatzero
		{
			get {
				return gxTv_SdtPreviewData_Xaxisintersectionatzero; 
			}
			set {
				gxTv_SdtPreviewData_Xaxisintersectionatzero = value;
				SetDirty("Xaxisintersectionatzero");
			}
		}

		[SoapElement(ElementName="ShowValues" )]
		[XmlElement(ElementName="ShowValues"   )]
		public bool gxTpr_Showvalues
		{
			get {
				return gxTv_SdtPreviewData_Showvalues; 
			}
			set {
				gxTv_SdtPreviewData_Showvalues = value;
				SetDirty("Showvalues");
			}
		}

		[SoapElement(ElementName="XAxisTitle" )]
		[XmlElement(ElementName="XAxisTitle"   )]
		public string gxTpr_Xaxistitle
		{
			get {
				return gxTv_SdtPreviewData_Xaxistitle; 
			}
			set {
				gxTv_SdtPreviewData_Xaxistitle = value;
				SetDirty("Xaxistitle");
			}
		}

		[SoapElement(ElementName="YAxisTitle" )]
		[XmlElement(ElementName="YAxisTitle"   )]
		public string gxTpr_Yaxistitle
		{
			get {
				return gxTv_SdtPreviewData_Yaxistitle; 
			}
			set {
				gxTv_SdtPreviewData_Yaxistitle = value;
				SetDirty("Yaxistitle");
			}
		}

		[SoapElement(ElementName="ShowDataAs" )]
		[XmlElement(ElementName="ShowDataAs"   )]
		public string gxTpr_Showdataas
		{
			get {
				return gxTv_SdtPreviewData_Showdataas; 
			}
			set {
				gxTv_SdtPreviewData_Showdataas = value;
				SetDirty("Showdataas");
			}
		}

		[SoapElement(ElementName="Orientation" )]
		[XmlElement(ElementName="Orientation"   )]
		public string gxTpr_Orientation
		{
			get {
				return gxTv_SdtPreviewData_Orientation; 
			}
			set {
				gxTv_SdtPreviewData_Orientation = value;
				SetDirty("Orientation");
			}
		}

		[SoapElement(ElementName="IncludeTrend" )]
		[XmlElement(ElementName="IncludeTrend"   )]
		public bool gxTpr_Includetrend
		{
			get {
				return gxTv_SdtPreviewData_Includetrend; 
			}
			set {
				gxTv_SdtPreviewData_Includetrend = value;
				SetDirty("Includetrend");
			}
		}

		/// <summary>
		/// TrendPeriod is a string, not a number. Its setter stores any text, and it is not checked
		/// against IncludeTrend.
		/// </summary>
		[SoapElement(ElementName="TrendPeriod" )]
		[XmlElement(ElementName="TrendPeriod"   )]
		public string gxTpr_Trendperiod
		{
			get {
				return gxTv_SdtPreviewData_Trendperiod; 
			}
			set {
				gxTv_SdtPreviewData_Trendperiod = value;
				SetDirty("Trendperiod");
			}
		}

		[SoapElement(ElementName="IncludeSparkline" )]
		[XmlElement(ElementName="IncludeSparkline"   )]
		public bool gxTpr_Includesparkline
		{
			get {
				return gxTv_SdtPreviewData_Includesparkline; 
			}
			set {
				gxTv_SdtPreviewData_Includesparkline = value;
				SetDirty("Includesparkline");
			}
		}

		[SoapElement(ElementName="IncludeMaxAndMin" )]
		[XmlElement(ElementName="IncludeMaxAndMin"   )]
		public bool gxTpr_Includemaxandmin
		{
			get {
				return gxTv_SdtPreviewData_Includemaxandmin; 
			}
			set {
				gxTv_SdtPreviewData_Includemaxandmin = value;
				SetDirty("Includemaxandmin");
			}
		}

		/// <summary>
		/// MapType, Region, Country, Continent and Language are plain strings, each starting empty,
		/// and their setters do no cross-check between them.
		/// </summary>
		[SoapElement(ElementName="MapType" )]
		[XmlElement(ElementName="MapType"   )]
		public string gxTpr_Maptype
		{
			get {
				return gxTv_SdtPreviewData_Maptype; 
			}
			set {
				gxTv_SdtPreviewData_Maptype = value;
				SetDirty("Maptype");
			}
		}

		[SoapElement(ElementName="Region" )]
		[XmlElement(ElementName="Region"   )]
		public string gxTpr_Region
		{
			get {
				return gxTv_SdtPreviewData_Region; 
			}
			set {
				gxTv_SdtPreviewData_Region = value;
				SetDirty("Region");
			}
		}

		[SoapElement(ElementName="Country" )]
		[XmlElement(ElementName="Country"   )]
		public string gxTpr_Country
		{
			get {
				return gxTv_SdtPreviewData_Country; 
			}
			set {
				gxTv_SdtPreviewData_Country = value;
				SetDirty("Country");
			}
		}

		[SoapElement(ElementName="Continent" )]
		[XmlElement(ElementName="Continent"   )]
		public string gxTpr_Continent
		{
			get {
				return gxTv_SdtPreviewData_Continent; 
			}
			set {
				gxTv_SdtPreviewData_Continent = value;
				SetDirty("Continent");
			}
		}

		[SoapElement(ElementName="Language" )]
		[XmlElement(ElementName="Language"   )]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtPreviewData_Language; 
			}
			set {
				gxTv_SdtPreviewData_Language = value;
				SetDirty("Language");
			}
		}

		[SoapElement(ElementName="ReturnSampleData" )]
		[XmlElement(ElementName="ReturnSampleData"   )]
		public bool gxTpr_Returnsampledata
		{
			get {
				return gxTv_SdtPreviewData_Returnsampledata; 
			}
			set {
				gxTv_SdtPreviewData_Returnsampledata = value;
				SetDirty("Returnsampledata");
			}
		}

		/// <summary>
		/// UseUnanimo is the last member both in the field list and in the ToJSON order.
		/// </summary>
		[SoapElement(ElementName="UseUnanimo" )]
		[XmlElement(ElementName="UseUnanimo"   )]
		public bool gxTpr_Useunanimo
		{
			get {
				return gxTv_SdtPreviewData_Useunanimo; 
			}
			set {
				gxTv_SdtPreviewData_Useunanimo = value;
				SetDirty("Useunanimo");
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Returns true for every instance, whatever its content or dirty keys.
		/// </summary>
		public override bool ShouldSerializeSdtJson(){ 
            return true;
		}

		/// <summary>
		/// Reads and writes the static _typeProps, so a value set through one instance is seen by
		/// every instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Clears the same 22 string fields as the parameterless constructor and leaves the shorts
		/// and bools as they are. A second call therefore empties the strings but keeps, for
		/// example, FontSize 12 and Paging true. It writes the fields directly, so SetDirty is not
		/// called.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtPreviewData_Objectname = "";
			gxTv_SdtPreviewData_Type = "";
			gxTv_SdtPreviewData_Charttype = "";
			gxTv_SdtPreviewData_Width = "";
			gxTv_SdtPreviewData_Height = "";
			gxTv_SdtPreviewData_Fontfamily = "";
			gxTv_SdtPreviewData_Showdatalabelsin = "";
			gxTv_SdtPreviewData_Totalforrows = "";
			gxTv_SdtPreviewData_Totalforcolumns = "";
			gxTv_SdtPreviewData_Title = "";
			gxTv_SdtPreviewData_Plotseries = "";
			gxTv_SdtPreviewData_Xaxislabels = "";
			gxTv_SdtPreviewData_Xaxistitle = "";
			gxTv_SdtPreviewData_Yaxistitle = "";
			gxTv_SdtPreviewData_Showdataas = "";
			gxTv_SdtPreviewData_Orientation = "";
			gxTv_SdtPreviewData_Trendperiod = "";
			gxTv_SdtPreviewData_Maptype = "";
			gxTv_SdtPreviewData_Region = "";
			gxTv_SdtPreviewData_Country = "";
			gxTv_SdtPreviewData_Continent = "";
			gxTv_SdtPreviewData_Language = "";
            return  ;
		}

		#endregion

		#region Non-Public Attributes
		/// <summary>
		/// One static slot per class, reached through TypeInfo. The two attributes keep it out of
		/// XML and SOAP output.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;

		/// <summary>
		/// Backing fields are protected so derived classes can reach them. Writing one directly
		/// skips the SetDirty call that the matching property makes.
		/// </summary>
		protected string gxTv_SdtPreviewData_Objectname;
		protected string gxTv_SdtPreviewData_Type;
		protected string gxTv_SdtPreviewData_Charttype;
		protected string gxTv_SdtPreviewData_Width;
		protected string gxTv_SdtPreviewData_Height;
		protected string gxTv_SdtPreviewData_Fontfamily;
		protected short gxTv_SdtPreviewData_Fontsize;
		protected bool gxTv_SdtPreviewData_Paging;
		protected short gxTv_SdtPreviewData_Pagesize;
		protected string gxTv_SdtPreviewData_Showdatalabelsin;
		protected string gxTv_SdtPreviewData_Totalforrows;
		protected string gxTv_SdtPreviewData_Totalforcolumns;
		protected string gxTv_SdtPreviewData_Title;
		protected string gxTv_SdtPreviewData_Plotseries;
		protected string gxTv_SdtPreviewData_Xaxislabels;
		protected bool gxTv_SdtPreviewData_Xaxisintersectionatzero;
		protected bool gxTv_SdtPreviewData_Showvalues;
		protected string gxTv_SdtPreviewData_Xaxistitle;
		protected string gxTv_SdtPreviewData_Yaxistitle;
		protected string gxTv_SdtPreviewData_Showdataas;
		protected string gxTv_SdtPreviewData_Orientation;
		protected bool gxTv_SdtPreviewData_Includetrend;
		protected string gxTv_SdtPreviewData_Trendperiod;
		protected bool gxTv_SdtPreviewData_Includesparkline;
		protected bool gxTv_SdtPreviewData_Includemaxandmin;
		protected string gxTv_SdtPreviewData_Maptype;
		protected string gxTv_SdtPreviewData_Region;
		protected string gxTv_SdtPreviewData_Country;
		protected string gxTv_SdtPreviewData_Continent;
		protected string gxTv_SdtPreviewData_Language;
		protected bool gxTv_SdtPreviewData_Returnsampledata;
		protected bool gxTv_SdtPreviewData_Useunanimo;
		#endregion
	}
}
