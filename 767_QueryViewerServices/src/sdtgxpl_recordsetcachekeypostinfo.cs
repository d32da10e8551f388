/*
 * Defines two serializable data types for the query viewer services, plus a REST wrapper for the
 * first. Sdtgxpl_RecordsetCacheKeyPostInfo carries one string, and its REST interface exposes it
 * through a data contract, right-trimming it on read. Sdtgxpl_RollingCursor carries counters,
 * flags, decimals, four lazily created collections and a nested Sdtgxpl_Value. It writes them to
 * JSON through ToJSON and to XML or SOAP through the member attributes. Most typed setters report
 * the changed member to the base class through SetDirty. The string-typed XML members and the
 * XML-facing collection members skip that call.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;

namespace QueryViewer.Services
{
	/// <summary>
	/// The XML and SOAP root and type name is gxpl_RecordsetCacheKeyPostInfo in namespace
	/// QueryViewerServices; [Serializable] also allows binary serialization.
	/// </summary>
	[XmlRoot(ElementName="gxpl_RecordsetCacheKeyPostInfo" )]
	[XmlType(TypeName="gxpl_RecordsetCacheKeyPostInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat( )]
	public class Sdtgxpl_RecordsetCacheKeyPostInfo : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Serializers use this constructor; it leaves context unset and starts the namespace as an
		/// empty string, not null.
		/// </summary>
		public Sdtgxpl_RecordsetCacheKeyPostInfo()
		{
			gxTv_Sdtgxpl_RecordsetCacheKeyPostInfo_Applicationnamespace = "";
		}

		/// <summary>
		/// Stores the context before initialize runs, so anything created later on this instance
		/// can share it.
		/// </summary>
		public Sdtgxpl_RecordsetCacheKeyPostInfo( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by every instance; nothing in this class adds entries, so JsonMap returns null
		/// for any key, since a Hashtable indexer yields null for a missing key.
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
		/// The parameterless form always passes includeState true; the overload below ignores that
		/// flag.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes the single member under the JSON name "ApplicationNamespace".
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);
			return;
		}

		/// <summary>
		/// The setter marks the member dirty under "Applicationnamespace", a spelling that differs
		/// in case from the XML and JSON name.
		/// </summary>
		[SoapElement(ElementName="ApplicationNamespace" )]
		[XmlElement(ElementName="ApplicationNamespace"   )]
		public string gxTpr_Applicationnamespace
		{
			get {
				return gxTv_Sdtgxpl_RecordsetCacheKeyPostInfo_Applicationnamespace; 
			}
			set { 
				gxTv_Sdtgxpl_RecordsetCacheKeyPostInfo_Applicationnamespace = value;
				SetDirty("Applicationnamespace");
			}
		}

		/// <summary>
		/// Always true, so this type is always included when JSON serialization asks.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}	

		#region Static type members
		/// <summary>
		/// Static, so a TypeInfo assignment through any instance changes the value seen by every
		/// instance of this class.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps;
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value; 
			}
		}
		#endregion

		#region Initialization

		/// <summary>
		/// Resets the namespace to an empty string; the context constructor calls it.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_RecordsetCacheKeyPostInfo_Applicationnamespace = "";
			return  ;
		}
		#endregion

		#region Declaration
		/// <summary>
		/// The null initializer is overwritten with an empty string by both constructors.
		/// </summary>
		protected String gxTv_Sdtgxpl_RecordsetCacheKeyPostInfo_Applicationnamespace=null ;
		#endregion
	}

	/// <summary>
	/// REST-facing wrapper that holds a Sdtgxpl_RecordsetCacheKeyPostInfo in the base class's Sdt
	/// and exposes its member under the data contract name ApplicationNamespace.
	/// </summary>
	[DataContract(Name = @"gxpl_RecordsetCacheKeyPostInfo" , Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_RecordsetCacheKeyPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_RecordsetCacheKeyPostInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_RecordsetCacheKeyPostInfo_RESTInterface() : base()
		{	
		}

		/// <summary>
		/// Wraps an existing instance, so changes made through this wrapper land on psdt itself.
		/// </summary>
		public Sdtgxpl_RecordsetCacheKeyPostInfo_RESTInterface( Sdtgxpl_RecordsetCacheKeyPostInfo psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Reads right-trim through StringUtil.RTrim and writes store the value unchanged; setting
		/// "abc  " therefore reads back through this property as "abc", while the inner instance
		/// still holds the spaces.
		/// </summary>
		[DataMemberAttribute(Name="ApplicationNamespace" , Order=0 )]
		public  string gxTpr_Applicationnamespace
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace) ;
			}
			set { 
				sdt.gxTpr_Applicationnamespace = value;
			}
		}
	
		#endregion

		/// <summary>
		/// Typed view of the base Sdt; the cast fails if Sdt holds another type.
		/// </summary>
		public Sdtgxpl_RecordsetCacheKeyPostInfo sdt
		{
			get { 
				return (Sdtgxpl_RecordsetCacheKeyPostInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization does not run constructors, so sdt can be null here.
		/// Creating an empty instance before members are assigned keeps the ApplicationNamespace
		/// setter from dereferencing null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_RecordsetCacheKeyPostInfo() ;
			}
		}
	}
	/// <summary>
	/// Cursor state with XML and SOAP name gxpl_RollingCursor in namespace QueryViewerServices.
	/// </summary>
	[XmlRoot(ElementName="gxpl_RollingCursor" )]
	[XmlType(TypeName="gxpl_RollingCursor" , Namespace="QueryViewerServices" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat( )]
	public class Sdtgxpl_RollingCursor : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Only GroupAxisValue is flagged null here. The collection flags and MoreGroups keep their
		/// default false, whereas initialize sets them true.
		/// </summary>
		public Sdtgxpl_RollingCursor()
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue_N = true;
		}

		/// <summary>
		/// Sets the context first, because the lazy GroupAxisValue getter passes it to the new
		/// Sdtgxpl_Value.
		/// </summary>
		public Sdtgxpl_RollingCursor( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Same lazily created, never-filled static map as above, separate for this class; every
		/// lookup returns null.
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

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes members in a fixed order. Each decimal goes out as a string from StringUtil.Str
		/// with width 18 and 2 decimals, left-trimmed of padding. For example, a current value of
		/// 3.5 is sent as "3.50".
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("TotLaps", gxTpr_Totlaps, false);

			AddObjectProperty("LapNumber", gxTpr_Lapnumber, false);

			AddObjectProperty("RollingAverageTerms", gxTpr_Rollingaverageterms, false);

			AddObjectProperty("DataFieldNameIndex", gxTpr_Datafieldnameindex, false);

			// Tests the field rather than the property, because the property getter would create
			// an empty Sdtgxpl_Value and mark it dirty just by being read.
			if ( gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue != null )
			{
				AddObjectProperty("GroupAxisValue", gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue, false);
			}
			AddObjectProperty("CurrentIndexWithinGroup", gxTpr_Currentindexwithingroup, false);

			AddObjectProperty("EndOfGroup", gxTpr_Endofgroup, false);

			AddObjectProperty("CurrentIndex", gxTpr_Currentindex, false);

			AddObjectProperty("EndOfSeries", gxTpr_Endofseries, false);

			// The four collections are skipped only when null; a non-null empty collection is
			// still written here, unlike the Count > 0 rule in the ShouldSerialize methods.
			if ( gxTv_Sdtgxpl_RollingCursor_Auxvalues != null)
			{
				AddObjectProperty("AuxValues", gxTv_Sdtgxpl_RollingCursor_Auxvalues, false);
			}
			if ( gxTv_Sdtgxpl_RollingCursor_Seriesvalues != null)
			{
				AddObjectProperty("SeriesValues", gxTv_Sdtgxpl_RollingCursor_Seriesvalues, false);
			}
			if ( gxTv_Sdtgxpl_RollingCursor_Calculatedvalues != null)
			{
				AddObjectProperty("CalculatedValues", gxTv_Sdtgxpl_RollingCursor_Calculatedvalues, false);
			}
			if ( gxTv_Sdtgxpl_RollingCursor_Indexes != null)
			{
				AddObjectProperty("Indexes", gxTv_Sdtgxpl_RollingCursor_Indexes, false);
			}
			AddObjectProperty("CurrentValue", StringUtil.LTrim( StringUtil.Str( gxTpr_Currentvalue, 18, 2)), false);

			AddObjectProperty("CurrentCalculatedValue", StringUtil.LTrim( StringUtil.Str( gxTpr_Currentcalculatedvalue, 18, 2)), false);

			AddObjectProperty("MoreGroups", gxTpr_Moregroups, false);

			AddObjectProperty("NextGroupAddValue", gxTpr_Nextgroupaddvalue, false);

			AddObjectProperty("NextGroupFirstIndex", gxTpr_Nextgroupfirstindex, false);

			AddObjectProperty("NextGroupFirstSeriesValue", StringUtil.LTrim( StringUtil.Str( gxTpr_Nextgroupfirstseriesvalue, 18, 2)), false);

			return;
		}

		[SoapElement(ElementName="TotLaps" )]
		[XmlElement(ElementName="TotLaps"   )]
		public long gxTpr_Totlaps
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Totlaps; 
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Totlaps = value;
				SetDirty("Totlaps");
			}
		}

		[SoapElement(ElementName="LapNumber" )]
		[XmlElement(ElementName="LapNumber"   )]
		public long gxTpr_Lapnumber
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Lapnumber; 
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Lapnumber = value;
				SetDirty("Lapnumber");
			}
		}

		[SoapElement(ElementName="RollingAverageTerms" )]
		[XmlElement(ElementName="RollingAverageTerms"   )]
		public long gxTpr_Rollingaverageterms
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Rollingaverageterms; 
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Rollingaverageterms = value;
				SetDirty("Rollingaverageterms");
			}
		}

		[SoapElement(ElementName="DataFieldNameIndex" )]
		[XmlElement(ElementName="DataFieldNameIndex"   )]
		public long gxTpr_Datafieldnameindex
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Datafieldnameindex; 
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Datafieldnameindex = value;
				SetDirty("Datafieldnameindex");
			}
		}

		/// <summary>
		/// Reading this property never returns null: a missing value is created with the current
		/// context and marked dirty. The null flag is left as it was.
		/// </summary>
		[ SoapElement(ElementName="GroupAxisValue" )]
		[XmlElement(ElementName="GroupAxisValue" )]
		public Sdtgxpl_Value gxTpr_Groupaxisvalue
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue == null )
				{
					gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue = new Sdtgxpl_Value(context);
					SetDirty("Groupaxisvalue");
				}
				return gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue; 
			}
			set {
				gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue = value;
				SetDirty("Groupaxisvalue");
			}
		}

		/// <summary>
		/// Sets the flag and drops the reference, so ToJSON and
		/// ShouldSerializegxTpr_Groupaxisvalue_Json then leave the member out.
		/// </summary>
		public void gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue_SetNull()
		{
			gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue_N = true;
			gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue = null;
		}

		/// <summary>
		/// Checks only the reference, not the _N flag, so it can disagree with the flag after a
		/// plain assignment.
		/// </summary>
		public bool gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue_IsNull()
		{
			return (gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue==null);
		}
		/// <summary>
		/// JSON inclusion rule: only when a value object exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Groupaxisvalue_Json()
		{
			return false ||((gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue != null)) ;
		}

		[SoapElement(ElementName="CurrentIndexWithinGroup" )]
		[XmlElement(ElementName="CurrentIndexWithinGroup"   )]
		public long gxTpr_Currentindexwithingroup
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Currentindexwithingroup; 
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Currentindexwithingroup = value;
				SetDirty("Currentindexwithingroup");
			}
		}

		[SoapElement(ElementName="EndOfGroup" )]
		[XmlElement(ElementName="EndOfGroup"   )]
		public bool gxTpr_Endofgroup
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Endofgroup; 
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Endofgroup = value;
				SetDirty("Endofgroup");
			}
		}

		[SoapElement(ElementName="CurrentIndex" )]
		[XmlElement(ElementName="CurrentIndex"   )]
		public long gxTpr_Currentindex
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Currentindex; 
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Currentindex = value;
				SetDirty("Currentindex");
			}
		}

		[SoapElement(ElementName="EndOfSeries" )]
		[XmlElement(ElementName="EndOfSeries"   )]
		public bool gxTpr_Endofseries
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Endofseries; 
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Endofseries = value;
				SetDirty("Endofseries");
			}
		}

		/// <summary>
		/// XML-facing form used by XmlSerializer, with each number as an Item element. The getter
		/// creates an empty collection without marking dirty. The setter clears the null flag but
		/// does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="AuxValues" )]
		[XmlArray(ElementName="AuxValues"  )]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		public GxSimpleCollection<decimal> gxTpr_Auxvalues_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Auxvalues == null)
				{
					gxTv_Sdtgxpl_RollingCursor_Auxvalues = new GxSimpleCollection<decimal>();
				}
				return gxTv_Sdtgxpl_RollingCursor_Auxvalues; 
			}
			set {
				gxTv_Sdtgxpl_RollingCursor_Auxvalues_N = false;
				gxTv_Sdtgxpl_RollingCursor_Auxvalues = value;
			}
		}

		/// <summary>
		/// Code-facing form: every read clears the null flag and marks the member dirty, because
		/// the caller receives the live collection and may change it in place.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<decimal> gxTpr_Auxvalues
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Auxvalues == null)
				{
					gxTv_Sdtgxpl_RollingCursor_Auxvalues = new GxSimpleCollection<decimal>();
				}
				gxTv_Sdtgxpl_RollingCursor_Auxvalues_N = false;
				SetDirty("Auxvalues");
				return gxTv_Sdtgxpl_RollingCursor_Auxvalues; 
			}
			set {
				gxTv_Sdtgxpl_RollingCursor_Auxvalues_N = false;
				gxTv_Sdtgxpl_RollingCursor_Auxvalues = value;
				SetDirty("Auxvalues");
			}
		}

		/// <summary>
		/// Afterwards the next read through either property creates a fresh empty collection.
		/// </summary>
		public void gxTv_Sdtgxpl_RollingCursor_Auxvalues_SetNull()
		{
			gxTv_Sdtgxpl_RollingCursor_Auxvalues_N = true;
			gxTv_Sdtgxpl_RollingCursor_Auxvalues = null;
		}

		public bool gxTv_Sdtgxpl_RollingCursor_Auxvalues_IsNull()
		{
			return (gxTv_Sdtgxpl_RollingCursor_Auxvalues==null);
		}
		/// <summary>
		/// Included only when the collection exists and has at least one item; an empty list is
		/// treated like a missing one.
		/// </summary>
		public bool ShouldSerializegxTpr_Auxvalues_GxSimpleCollection_Json()
		{
			return false ||((gxTv_Sdtgxpl_RollingCursor_Auxvalues != null) && (gxTv_Sdtgxpl_RollingCursor_Auxvalues.Count > 0)) ;
		}

		/// <summary>
		/// Same lazy XML-facing pattern as AuxValues, holding decimal series values.
		/// </summary>
		[SoapElement(ElementName="SeriesValues" )]
		[XmlArray(ElementName="SeriesValues"  )]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		public GxSimpleCollection<decimal> gxTpr_Seriesvalues_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Seriesvalues == null)
				{
					gxTv_Sdtgxpl_RollingCursor_Seriesvalues = new GxSimpleCollection<decimal>();
				}
				return gxTv_Sdtgxpl_RollingCursor_Seriesvalues; 
			}
			set {
				gxTv_Sdtgxpl_RollingCursor_Seriesvalues_N = false;
				gxTv_Sdtgxpl_RollingCursor_Seriesvalues = value;
			}
		}

		/// <summary>
		/// Like AuxValues, any read clears the null flag and marks the member dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<decimal> gxTpr_Seriesvalues
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Seriesvalues == null)
				{
					gxTv_Sdtgxpl_RollingCursor_Seriesvalues = new GxSimpleCollection<decimal>();
				}
				gxTv_Sdtgxpl_RollingCursor_Seriesvalues_N = false;
				SetDirty("Seriesvalues");
				return gxTv_Sdtgxpl_RollingCursor_Seriesvalues; 
			}
			set {
				gxTv_Sdtgxpl_RollingCursor_Seriesvalues_N = false;
				gxTv_Sdtgxpl_RollingCursor_Seriesvalues = value;
				SetDirty("Seriesvalues");
			}
		}

		public void gxTv_Sdtgxpl_RollingCursor_Seriesvalues_SetNull()
		{
			gxTv_Sdtgxpl_RollingCursor_Seriesvalues_N = true;
			gxTv_Sdtgxpl_RollingCursor_Seriesvalues = null;
		}

		public bool gxTv_Sdtgxpl_RollingCursor_Seriesvalues_IsNull()
		{
			return (gxTv_Sdtgxpl_RollingCursor_Seriesvalues==null);
		}
		public bool ShouldSerializegxTpr_Seriesvalues_GxSimpleCollection_Json()
		{
			return false ||((gxTv_Sdtgxpl_RollingCursor_Seriesvalues != null) && (gxTv_Sdtgxpl_RollingCursor_Seriesvalues.Count > 0)) ;
		}

		/// <summary>
		/// Same XML-facing pattern as AuxValues for the calculated decimal values.
		/// </summary>
		[SoapElement(ElementName="CalculatedValues" )]
		[XmlArray(ElementName="CalculatedValues"  )]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		public GxSimpleCollection<decimal> gxTpr_Calculatedvalues_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Calculatedvalues == null)
				{
					gxTv_Sdtgxpl_RollingCursor_Calculatedvalues = new GxSimpleCollection<decimal>();
				}
				return gxTv_Sdtgxpl_RollingCursor_Calculatedvalues; 
			}
			set {
				gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_N = false;
				gxTv_Sdtgxpl_RollingCursor_Calculatedvalues = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<decimal> gxTpr_Calculatedvalues
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Calculatedvalues == null)
				{
					gxTv_Sdtgxpl_RollingCursor_Calculatedvalues = new GxSimpleCollection<decimal>();
				}
				gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_N = false;
				SetDirty("Calculatedvalues");
				return gxTv_Sdtgxpl_RollingCursor_Calculatedvalues; 
			}
			set {
				gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_N = false;
				gxTv_Sdtgxpl_RollingCursor_Calculatedvalues = value;
				SetDirty("Calculatedvalues");
			}
		}

		public void gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_SetNull()
		{
			gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_N = true;
			gxTv_Sdtgxpl_RollingCursor_Calculatedvalues = null;
		}

		public bool gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_IsNull()
		{
			return (gxTv_Sdtgxpl_RollingCursor_Calculatedvalues==null);
		}
		public bool ShouldSerializegxTpr_Calculatedvalues_GxSimpleCollection_Json()
		{
			return false ||((gxTv_Sdtgxpl_RollingCursor_Calculatedvalues != null) && (gxTv_Sdtgxpl_RollingCursor_Calculatedvalues.Count > 0)) ;
		}

		/// <summary>
		/// Same XML-facing pattern, but items are long integers rather than decimals.
		/// </summary>
		[SoapElement(ElementName="Indexes" )]
		[XmlArray(ElementName="Indexes"  )]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		public GxSimpleCollection<long> gxTpr_Indexes_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Indexes == null)
				{
					gxTv_Sdtgxpl_RollingCursor_Indexes = new GxSimpleCollection<long>();
				}
				return gxTv_Sdtgxpl_RollingCursor_Indexes; 
			}
			set {
				gxTv_Sdtgxpl_RollingCursor_Indexes_N = false;
				gxTv_Sdtgxpl_RollingCursor_Indexes = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<long> gxTpr_Indexes
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Indexes == null)
				{
					gxTv_Sdtgxpl_RollingCursor_Indexes = new GxSimpleCollection<long>();
				}
				gxTv_Sdtgxpl_RollingCursor_Indexes_N = false;
				SetDirty("Indexes");
				return gxTv_Sdtgxpl_RollingCursor_Indexes; 
			}
			set {
				gxTv_Sdtgxpl_RollingCursor_Indexes_N = false;
				gxTv_Sdtgxpl_RollingCursor_Indexes = value;
				SetDirty("Indexes");
			}
		}

		public void gxTv_Sdtgxpl_RollingCursor_Indexes_SetNull()
		{
			gxTv_Sdtgxpl_RollingCursor_Indexes_N = true;
			gxTv_Sdtgxpl_RollingCursor_Indexes = null;
		}

		public bool gxTv_Sdtgxpl_RollingCursor_Indexes_IsNull()
		{
			return (gxTv_Sdtgxpl_RollingCursor_Indexes==null);
		}
		public bool ShouldSerializegxTpr_Indexes_GxSimpleCollection_Json()
		{
			return false ||((gxTv_Sdtgxpl_RollingCursor_Indexes != null) && (gxTv_Sdtgxpl_RollingCursor_Indexes.Count > 0)) ;
		}

		/// <summary>
		/// XML carries the decimal as text in invariant culture, so the separator is always a
		/// period, whatever the thread culture. The setter parses with NumberUtil.Val and does not
		/// call SetDirty.
		/// </summary>
		[SoapElement(ElementName="CurrentValue" )]
		[XmlElement(ElementName="CurrentValue"   )]
		public string gxTpr_Currentvalue_double
		{
			get {
				return Convert.ToString(gxTv_Sdtgxpl_RollingCursor_Currentvalue, System.Globalization.CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Currentvalue = NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// Code-facing decimal; only this setter marks CurrentValue dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Currentvalue
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Currentvalue; 
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Currentvalue = value;
				SetDirty("Currentvalue");
			}
		}

		/// <summary>
		/// Same string round trip as CurrentValue, for the calculated value.
		/// </summary>
		[SoapElement(ElementName="CurrentCalculatedValue" )]
		[XmlElement(ElementName="CurrentCalculatedValue"   )]
		public string gxTpr_Currentcalculatedvalue_double
		{
			get {
				return Convert.ToString(gxTv_Sdtgxpl_RollingCursor_Currentcalculatedvalue, System.Globalization.CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Currentcalculatedvalue = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Currentcalculatedvalue
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Currentcalculatedvalue; 
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Currentcalculatedvalue = value;
				SetDirty("Currentcalculatedvalue");
			}
		}

		[SoapElement(ElementName="MoreGroups" )]
		[XmlElement(ElementName="MoreGroups"   )]
		public bool gxTpr_Moregroups
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Moregroups; 
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Moregroups = value;
				SetDirty("Moregroups");
			}
		}

		[SoapElement(ElementName="NextGroupAddValue" )]
		[XmlElement(ElementName="NextGroupAddValue"   )]
		public bool gxTpr_Nextgroupaddvalue
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Nextgroupaddvalue; 
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Nextgroupaddvalue = value;
				SetDirty("Nextgroupaddvalue");
			}
		}

		[SoapElement(ElementName="NextGroupFirstIndex" )]
		[XmlElement(ElementName="NextGroupFirstIndex"   )]
		public long gxTpr_Nextgroupfirstindex
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstindex; 
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstindex = value;
				SetDirty("Nextgroupfirstindex");
			}
		}

		/// <summary>
		/// Same string round trip as CurrentValue, for the first series value of the next group.
		/// </summary>
		[SoapElement(ElementName="NextGroupFirstSeriesValue" )]
		[XmlElement(ElementName="NextGroupFirstSeriesValue"   )]
		public string gxTpr_Nextgroupfirstseriesvalue_double
		{
			get {
				return Convert.ToString(gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstseriesvalue, System.Globalization.CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstseriesvalue = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Nextgroupfirstseriesvalue
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstseriesvalue; 
			}
			set { 
				gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstseriesvalue = value;
				SetDirty("Nextgroupfirstseriesvalue");
			}
		}

		/// <summary>
		/// Always true, so the cursor is always offered for JSON output.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}	

		#region Static type members
		/// <summary>
		/// Static, so a TypeInfo assignment through any cursor affects every cursor.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps;
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value; 
			}
		}
		#endregion

		#region Initialization

		/// <summary>
		/// Marks the nested value and all four collections as null and starts MoreGroups as true.
		/// Counters, indexes and the other flags keep their defaults of zero and false.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue_N = true;
			gxTv_Sdtgxpl_RollingCursor_Auxvalues_N = true;
			gxTv_Sdtgxpl_RollingCursor_Seriesvalues_N = true;
			gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_N = true;
			gxTv_Sdtgxpl_RollingCursor_Indexes_N = true;
			gxTv_Sdtgxpl_RollingCursor_Moregroups = true;
			return  ;
		}
		#endregion

		#region Declaration
		protected long gxTv_Sdtgxpl_RollingCursor_Totlaps ;
		protected long gxTv_Sdtgxpl_RollingCursor_Lapnumber ;
		protected long gxTv_Sdtgxpl_RollingCursor_Rollingaverageterms ;
		protected long gxTv_Sdtgxpl_RollingCursor_Datafieldnameindex ;
		/// <summary>
		/// Each _N flag pairs with the field after it and records a null state. SetNull sets it;
		/// the code-facing collection accessors clear it.
		/// </summary>
		protected bool gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue_N;
		protected Sdtgxpl_Value gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue = null;
		protected long gxTv_Sdtgxpl_RollingCursor_Currentindexwithingroup ;
		protected bool gxTv_Sdtgxpl_RollingCursor_Endofgroup ;
		protected long gxTv_Sdtgxpl_RollingCursor_Currentindex ;
		protected bool gxTv_Sdtgxpl_RollingCursor_Endofseries ;
		protected bool gxTv_Sdtgxpl_RollingCursor_Auxvalues_N;
		protected GeneXus.Utils.GxSimpleCollection<decimal> gxTv_Sdtgxpl_RollingCursor_Auxvalues = null;
		protected bool gxTv_Sdtgxpl_RollingCursor_Seriesvalues_N;
		protected GeneXus.Utils.GxSimpleCollection<decimal> gxTv_Sdtgxpl_RollingCursor_Seriesvalues = null;
		protected bool gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_N;
		protected GeneXus.Utils.GxSimpleCollection<decimal> gxTv_Sdtgxpl_RollingCursor_Calculatedvalues = null;
		protected bool gxTv_Sdtgxpl_RollingCursor_Indexes_N;
		protected GeneXus.Utils.GxSimpleCollection<long> gxTv_Sdtgxpl_RollingCursor_Indexes = null;
		/// <summary>
		/// Held as decimal in memory; XML converts these through invariant-culture strings and JSON
		/// through two-decimal strings.
		/// </summary>
		protected decimal gxTv_Sdtgxpl_RollingCursor_Currentvalue ;
		protected decimal gxTv_Sdtgxpl_RollingCursor_Currentcalculatedvalue ;
		protected bool gxTv_Sdtgxpl_RollingCursor_Moregroups ;
		protected bool gxTv_Sdtgxpl_RollingCursor_Nextgroupaddvalue ;
		protected long gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstindex ;
		protected decimal gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstseriesvalue ;
		#endregion
	}
}
