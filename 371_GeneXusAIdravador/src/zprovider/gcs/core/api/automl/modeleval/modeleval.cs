/*
 * Holds model-evaluation metrics as serializable records. Image object-detection metrics and video
 * object-tracking metrics each carry counts, a bounding-box mean average precision and a list of
 * bounding-box entries, and each bounding-box entry carries its own list of
 * SdtConfidenceMetricsEntry items. Each record is written three ways: XML/SOAP through
 * string-typed properties with short element names, JSON through ToJSON with long names that
 * JsonMap maps back to property suffixes, and DataContract through the _RESTInterface wrappers,
 * which forward every member to the wrapped record. Typed setters call SetDirty, and collections
 * are created on first read and paired with a separate null flag that only the context constructor
 * initializes.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval
{
   /// <summary>
   /// Top-level record for image object detection; its bounding-box list holds
   /// SdtBoundingBoxMetricsEntry items.
   /// </summary>
   [Serializable]
	[XmlRoot(ElementName="ObjDetEvalMet")]
	[XmlType(TypeName="ObjDetEvalMet", Namespace="DravaDor")]
	[XmlSerializerFormat]
	public class SdtImageObjectDetectionEvaluationMetrics : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Static, so every instance shares one map; it stays null until the first JsonMap call
		/// builds it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Default initialization
		/// </summary>
		public SdtImageObjectDetectionEvaluationMetrics( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Initialization with parent kb for internal calls
		/// </summary>
		public SdtImageObjectDetectionEvaluationMetrics( IGxContext context )
		{
			// The stored context is handed to each collection the getters create lazily.
			this.context = context;
			// Only this constructor runs initialize, so an instance built with the parameterless
			// constructor starts with the collection's null flag false rather than true.
			initialize();
		}

		public override string JsonMap(string value)
		{
			// Built lazily on first use. A key that is not in the map returns null, because the
			// Hashtable indexer yields null for missing keys; for example,
			// JsonMap("evaluatedFrameCount") returns null on this class.
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["evaluatedBoundingBoxCount"] = "Evalbboxcount";
				mapper["boundingBoxMetricsEntries"] = "Bbxometentries";
				mapper["boundingBoxMeanAveragePrecision"] = "Bboxmeanavgprecision";
			}
			return (string)mapper[value];
		}

		public override void ToJSON( ){
			// The parameterless overload always passes true.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// The includeState flag is not read in this body. Numeric fields are always written,
			// even when they are zero.
			AddObjectProperty("evaluatedBoundingBoxCount", gxTpr_Evalbboxcount, false);

			// A null collection leaves the key out, but an empty non-null collection is still
			// written; the REST wrapper instead drops empty collections.
			if (gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries != null)
			{
				AddObjectProperty("boundingBoxMetricsEntries", gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries, false);
			}

			AddObjectProperty("boundingBoxMeanAveragePrecision", gxTpr_Bboxmeanavgprecision, false);
			return;
		}

		[SoapElement(ElementName="evalBboxCount" )]
		[XmlElement(ElementName="evalBboxCount"   )]
		public string gxTpr_Evalbboxcount_double
		{
			// The invariant culture keeps a dot as decimal separator whatever the thread culture,
			// so 0.5 is written as "0.5" and not "0,5".
			get {
				return System.Convert.ToString( gxTv_SdtImageObjectDetectionEvaluationMetrics_Evalbboxcount, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				// Writes the field directly without SetDirty, so values loaded through XML/SOAP do
				// not mark the field dirty the way the decimal setter does.
				gxTv_SdtImageObjectDetectionEvaluationMetrics_Evalbboxcount =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Evalbboxcount
		{
			get {
				return gxTv_SdtImageObjectDetectionEvaluationMetrics_Evalbboxcount;
			}

			set {
				gxTv_SdtImageObjectDetectionEvaluationMetrics_Evalbboxcount = value;
				// The name passed to SetDirty matches the value JsonMap returns for
				// "evaluatedBoundingBoxCount".
				SetDirty("Evalbboxcount");
			}

		}

		[SoapElement(ElementName="bbxoMetEntries" )]
		[XmlArray(ElementName="bbxoMetEntries"  )]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		public GXBaseCollection<SdtBoundingBoxMetricsEntry> gxTpr_Bbxometentries_GXBaseCollection
		{
			get {
				// Creates the list on first read but, unlike gxTpr_Bbxometentries, leaves the null
				// flag and dirty state unchanged, so XML serialization reading it does not flag a
				// change.
				if ( gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries == null )
				{
					// "BboxMetEntry" is the item name given to the collection and matches the
					// XmlType name of SdtBoundingBoxMetricsEntry.
					gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries = new GXBaseCollection<SdtBoundingBoxMetricsEntry>( context, "BboxMetEntry", "");
				}
				return gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries ;
			}

			set {
				gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries_N = false;
				gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries = value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtBoundingBoxMetricsEntry> gxTpr_Bbxometentries
		{
			get {
				if ( gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries == null )
				{
					gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries = new GXBaseCollection<SdtBoundingBoxMetricsEntry>( context, "BboxMetEntry", "");
				}
				// Every read clears the null flag and marks the field dirty, even when the caller
				// only inspects the list.
				gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries_N = false;
				SetDirty("Bbxometentries");
				return gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries ;
			}

			set {
				gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries_N = false;
				gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries = value;
				SetDirty("Bbxometentries");
			}

		}

		public void gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries_SetNull()
		{
			// Clears both the reference and the flag; the next read of either getter creates a
			// fresh empty list.
			gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries_N = true;
			gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries = null;
		}

		public bool gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries_IsNull()
		{
			// Checks only the reference, not the flag, so once any getter has created an empty
			// list this returns false.
			return (gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries==null) ;
		}

		public bool ShouldSerializegxTpr_Bbxometentries_GXBaseCollection_Json()
		{
			// Requires at least one item; the REST wrapper uses this so that an empty list and a
			// null list are both left out.
			return (gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries != null && gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries.Count > 0);
		}

		[SoapElement(ElementName="bboxMeanAvgPrecision" )]
		[XmlElement(ElementName="bboxMeanAvgPrecision"   )]
		public string gxTpr_Bboxmeanavgprecision_double
		{
			get {
				return System.Convert.ToString( gxTv_SdtImageObjectDetectionEvaluationMetrics_Bboxmeanavgprecision, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtImageObjectDetectionEvaluationMetrics_Bboxmeanavgprecision =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Bboxmeanavgprecision
		{
			get {
				return gxTv_SdtImageObjectDetectionEvaluationMetrics_Bboxmeanavgprecision;
			}

			set {
				gxTv_SdtImageObjectDetectionEvaluationMetrics_Bboxmeanavgprecision = value;
				SetDirty("Bboxmeanavgprecision");
			}

		}

		/// <summary>
		/// Always true, so the record is always JSON-serialized as a whole.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		[XmlIgnore, SoapIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}

		}

		/// <summary>
		/// Static, so setting TypeInfo through any instance changes it for all instances of this
		/// class.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		public void initialize()
		{
			// Sets the collection's null flag; the setters and the typed getter clear it again.
			gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries_N = true;
		}

		protected decimal gxTv_SdtImageObjectDetectionEvaluationMetrics_Evalbboxcount;
		protected bool gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries_N;
		protected decimal gxTv_SdtImageObjectDetectionEvaluationMetrics_Bboxmeanavgprecision;
		protected GXBaseCollection<SdtBoundingBoxMetricsEntry> gxTv_SdtImageObjectDetectionEvaluationMetrics_Bbxometentries = null;
	}

	/// <summary>
	/// DataContract wrapper that holds no data of its own; every member reads or writes the wrapped
	/// SdtImageObjectDetectionEvaluationMetrics.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"ObjDetEvalMet", Namespace = "DravaDor")]
	public class SdtImageObjectDetectionEvaluationMetrics_RESTInterface : GxGenericCollectionItem<SdtImageObjectDetectionEvaluationMetrics>, System.Web.SessionState.IRequiresSessionState
	{	
		public SdtImageObjectDetectionEvaluationMetrics_RESTInterface() : base()
		{	
		}

		public SdtImageObjectDetectionEvaluationMetrics_RESTInterface( SdtImageObjectDetectionEvaluationMetrics psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="evaluatedBoundingBoxCount", Order=0)]
		public  string gxTpr_Evalbboxcount
		{
			get { 
				// Str formats with total width 10 and 5 decimals, and LTrim strips the left
				// padding, so a count of 12 comes out as "12.00000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Evalbboxcount, 10, 5));
			}
			set { 
				// Parses with "." as decimal separator regardless of culture, and assigns through
				// the typed setter, so unlike the XML path this marks the field dirty.
				sdt.gxTpr_Evalbboxcount = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="boundingBoxMetricsEntries", Order=1,EmitDefaultValue=false)]
		public GxGenericCollection<SdtBoundingBoxMetricsEntry_RESTInterface> gxTpr_Bbxometentries
		{
			get {
				// Returns null for a null or empty list, and EmitDefaultValue=false then omits the
				// member. A non-empty list is read through gxTpr_Bbxometentries, which marks it
				// dirty as a side effect.
				if(sdt.ShouldSerializegxTpr_Bbxometentries_GXBaseCollection_Json()) return new GxGenericCollection<SdtBoundingBoxMetricsEntry_RESTInterface>(sdt.gxTpr_Bbxometentries); else return null;
			}
			set {
				// Loads the incoming items into the record's own list, which the typed getter
				// creates if needed; the incoming collection object is not kept.
				value.LoadCollection(sdt.gxTpr_Bbxometentries);
			}
		}

		[DataMember(Name="boundingBoxMeanAveragePrecision", Order=2)]
		public  string gxTpr_Bboxmeanavgprecision
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Bboxmeanavgprecision, 10, 5));
			}
			set { 
				sdt.gxTpr_Bboxmeanavgprecision = NumberUtil.Val( value, ".");
			}
		}


		#region Originally generated code
		/// <summary>
		/// Typed view of the base Sdt; the cast assumes the wrapped object is this record type.
		/// </summary>
		public SdtImageObjectDetectionEvaluationMetrics sdt
		{
			get { 
				return (SdtImageObjectDetectionEvaluationMetrics)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// OnDeserializing runs before any member setter, so this guarantees a record exists
			// for the setters to forward into; without it they would dereference null.
			if ( sdt == null )
			{
				sdt = new SdtImageObjectDetectionEvaluationMetrics() ;
			}
		}
		#endregion
	}
   /// <summary>
   /// One bounding-box entry, used as the list item by both the image and the video metrics
   /// records.
   /// </summary>
   [Serializable]
	[XmlRoot(ElementName="BboxMetEntry")]
	[XmlType(TypeName="BboxMetEntry", Namespace="DravaDor")]
	[XmlSerializerFormat]
	public class SdtBoundingBoxMetricsEntry : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Shared lazily built map, separate from the other classes' maps because each class
		/// declares its own static field.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Default initialization
		/// </summary>
		public SdtBoundingBoxMetricsEntry( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Initialization with parent kb for internal calls
		/// </summary>
		public SdtBoundingBoxMetricsEntry( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Maps the three long JSON names to property suffixes; any other key returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["iouThreshold"] = "Iouthres";
				mapper["meanAveragePrecision"] = "Meanavgprecision";
				mapper["confidenceMetricsEntries"] = "Confmetentries";
			}
			return (string)mapper[value];
		}

		public override void ToJSON( ){
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Both numeric fields are written unconditionally; only the nested list can be left
			// out.
			AddObjectProperty("iouThreshold", gxTpr_Iouthres, false);

			AddObjectProperty("meanAveragePrecision", gxTpr_Meanavgprecision, false);

			// Same null-versus-empty rule as the image record: an empty non-null list is still
			// emitted.
			if (gxTv_SdtBoundingBoxMetricsEntry_Confmetentries != null)
			{
				AddObjectProperty("confidenceMetricsEntries", gxTv_SdtBoundingBoxMetricsEntry_Confmetentries, false);
			}
			return;
		}

		[SoapElement(ElementName="iouThres" )]
		[XmlElement(ElementName="iouThres"   )]
		public string gxTpr_Iouthres_double
		{
			get {
				// Invariant culture keeps the output independent of the current locale.
				return System.Convert.ToString( gxTv_SdtBoundingBoxMetricsEntry_Iouthres, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				// Bypasses SetDirty, like the other string-form setters.
				gxTv_SdtBoundingBoxMetricsEntry_Iouthres =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Iouthres
		{
			get {
				return gxTv_SdtBoundingBoxMetricsEntry_Iouthres;
			}

			set {
				gxTv_SdtBoundingBoxMetricsEntry_Iouthres = value;
				SetDirty("Iouthres");
			}

		}

		[SoapElement(ElementName="meanAvgPrecision" )]
		[XmlElement(ElementName="meanAvgPrecision"   )]
		public string gxTpr_Meanavgprecision_double
		{
			get {
				return System.Convert.ToString( gxTv_SdtBoundingBoxMetricsEntry_Meanavgprecision, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				// Stores the parsed value without marking it dirty.
				gxTv_SdtBoundingBoxMetricsEntry_Meanavgprecision =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Meanavgprecision
		{
			get {
				return gxTv_SdtBoundingBoxMetricsEntry_Meanavgprecision;
			}

			set {
				gxTv_SdtBoundingBoxMetricsEntry_Meanavgprecision = value;
				SetDirty("Meanavgprecision");
			}

		}

		[SoapElement(ElementName="confMetEntries" )]
		[XmlArray(ElementName="confMetEntries"  )]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		public GXBaseCollection<SdtConfidenceMetricsEntry> gxTpr_Confmetentries_GXBaseCollection
		{
			get {
				if ( gxTv_SdtBoundingBoxMetricsEntry_Confmetentries == null )
				{
					// "ConfMetEntry" is the item name passed when the nested list is created on
					// first read.
					gxTv_SdtBoundingBoxMetricsEntry_Confmetentries = new GXBaseCollection<SdtConfidenceMetricsEntry>( context, "ConfMetEntry", "");
				}
				return gxTv_SdtBoundingBoxMetricsEntry_Confmetentries ;
			}

			set {
				gxTv_SdtBoundingBoxMetricsEntry_Confmetentries_N = false;
				gxTv_SdtBoundingBoxMetricsEntry_Confmetentries = value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtConfidenceMetricsEntry> gxTpr_Confmetentries
		{
			get {
				if ( gxTv_SdtBoundingBoxMetricsEntry_Confmetentries == null )
				{
					gxTv_SdtBoundingBoxMetricsEntry_Confmetentries = new GXBaseCollection<SdtConfidenceMetricsEntry>( context, "ConfMetEntry", "");
				}
				// Reading the list always clears the null flag and calls
				// SetDirty("Confmetentries").
				gxTv_SdtBoundingBoxMetricsEntry_Confmetentries_N = false;
				SetDirty("Confmetentries");
				return gxTv_SdtBoundingBoxMetricsEntry_Confmetentries ;
			}

			set {
				gxTv_SdtBoundingBoxMetricsEntry_Confmetentries_N = false;
				gxTv_SdtBoundingBoxMetricsEntry_Confmetentries = value;
				SetDirty("Confmetentries");
			}

		}

		public void gxTv_SdtBoundingBoxMetricsEntry_Confmetentries_SetNull()
		{
			// After this, IsNull returns true until some getter recreates an empty list.
			gxTv_SdtBoundingBoxMetricsEntry_Confmetentries_N = true;
			gxTv_SdtBoundingBoxMetricsEntry_Confmetentries = null;
		}

		public bool gxTv_SdtBoundingBoxMetricsEntry_Confmetentries_IsNull()
		{
			return (gxTv_SdtBoundingBoxMetricsEntry_Confmetentries==null) ;
		}

		public bool ShouldSerializegxTpr_Confmetentries_GXBaseCollection_Json()
		{
			// True only for a non-null list with Count above zero.
			return (gxTv_SdtBoundingBoxMetricsEntry_Confmetentries != null && gxTv_SdtBoundingBoxMetricsEntry_Confmetentries.Count > 0);
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		[XmlIgnore, SoapIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		public void initialize()
		{
			// Marks the nested list as unset; run only from the context constructor.
			gxTv_SdtBoundingBoxMetricsEntry_Confmetentries_N = true;
		}

		protected decimal gxTv_SdtBoundingBoxMetricsEntry_Iouthres;
		protected decimal gxTv_SdtBoundingBoxMetricsEntry_Meanavgprecision;
		protected bool gxTv_SdtBoundingBoxMetricsEntry_Confmetentries_N;
		protected GXBaseCollection<SdtConfidenceMetricsEntry> gxTv_SdtBoundingBoxMetricsEntry_Confmetentries = null;
	}

	/// <summary>
	/// DataContract wrapper for one bounding-box entry, forwarding each member to the wrapped
	/// SdtBoundingBoxMetricsEntry.
	/// </summary>
	[DataContract(Name = @"BboxMetEntry", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtBoundingBoxMetricsEntry_RESTInterface : GxGenericCollectionItem<SdtBoundingBoxMetricsEntry>, System.Web.SessionState.IRequiresSessionState
	{	
		public SdtBoundingBoxMetricsEntry_RESTInterface() : base()
		{	
		}

		public SdtBoundingBoxMetricsEntry_RESTInterface( SdtBoundingBoxMetricsEntry psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="iouThreshold", Order=0)]
		public  string gxTpr_Iouthres
		{
			get { 
				// Width 10 with 5 decimals, then left-trimmed: a threshold of 0.5 becomes
				// "0.50000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Iouthres, 10, 5));
			}
			set { 
				// Parses with a dot separator and sets through the typed property, so the field is
				// marked dirty.
				sdt.gxTpr_Iouthres = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="meanAveragePrecision", Order=1)]
		public  string gxTpr_Meanavgprecision
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Meanavgprecision, 10, 5));
			}
			set { 
				sdt.gxTpr_Meanavgprecision = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="confidenceMetricsEntries", Order=2,EmitDefaultValue=false)]
		public GxGenericCollection<SdtConfidenceMetricsEntry_RESTInterface> gxTpr_Confmetentries
		{
			get {
				// Null for an empty or null list, which EmitDefaultValue=false leaves out of the
				// output.
				if(sdt.ShouldSerializegxTpr_Confmetentries_GXBaseCollection_Json()) return new GxGenericCollection<SdtConfidenceMetricsEntry_RESTInterface>(sdt.gxTpr_Confmetentries); else return null;
			}
			set {
				// Copies the items into the entry's own list rather than keeping the passed
				// collection.
				value.LoadCollection(sdt.gxTpr_Confmetentries);
			}
		}


		#region Originally generated code
		public SdtBoundingBoxMetricsEntry sdt
		{
			get { 
				return (SdtBoundingBoxMetricsEntry)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Ensures a wrapped entry exists before DataContract starts calling the forwarding
			// setters.
			if ( sdt == null )
			{
				sdt = new SdtBoundingBoxMetricsEntry() ;
			}
		}
		#endregion
	}
   /// <summary>
   /// Video tracking record; same shape as the image record plus an evaluated frame count, and its
   /// list also holds SdtBoundingBoxMetricsEntry items.
   /// </summary>
   [Serializable]
	[XmlRoot(ElementName="VidObjTracEvalMet")]
	[XmlType(TypeName="VidObjTracEvalMet", Namespace="DravaDor")]
	[XmlSerializerFormat]
	public class SdtVideoObjectTrackingEvaluationMetrics : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Its own static map, built on first JsonMap call and shared by all video records.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Default initialization
		/// </summary>
		public SdtVideoObjectTrackingEvaluationMetrics( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Initialization with parent kb for internal calls
		/// </summary>
		public SdtVideoObjectTrackingEvaluationMetrics( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["evaluatedFrameCount"] = "Evalfrcount";
				mapper["evaluatedBoundingBoxCount"] = "Evalbboxcount";
				// The value equals the name this class passes to SetDirty for its list, which
				// differs in spelling from the image record's "Bbxometentries".
				mapper["boundingBoxMetricsEntries"] = "Bboxmetenties";
				mapper["boundingBoxMeanAveragePrecision"] = "Bboxmeanavgprecision";
			}
			return (string)mapper[value];
		}

		public override void ToJSON( ){
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Both counts are written unconditionally, in the order listed here.
			AddObjectProperty("evaluatedFrameCount", gxTpr_Evalfrcount, false);

			AddObjectProperty("evaluatedBoundingBoxCount", gxTpr_Evalbboxcount, false);

			// An omitted key means the list is null; an empty list is still written.
			if (gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties != null)
			{
				AddObjectProperty("boundingBoxMetricsEntries", gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties, false);
			}

			AddObjectProperty("boundingBoxMeanAveragePrecision", gxTpr_Bboxmeanavgprecision, false);
			return;
		}

		[SoapElement(ElementName="evalFrCount" )]
		[XmlElement(ElementName="evalFrCount"   )]
		public string gxTpr_Evalfrcount_double
		{
			get {
				// Formatted with the invariant culture so a dot is always the decimal separator.
				return System.Convert.ToString( gxTv_SdtVideoObjectTrackingEvaluationMetrics_Evalfrcount, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				// Parses the string and stores it without SetDirty.
				gxTv_SdtVideoObjectTrackingEvaluationMetrics_Evalfrcount =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Evalfrcount
		{
			get {
				return gxTv_SdtVideoObjectTrackingEvaluationMetrics_Evalfrcount;
			}

			set {
				gxTv_SdtVideoObjectTrackingEvaluationMetrics_Evalfrcount = value;
				SetDirty("Evalfrcount");
			}

		}

		[SoapElement(ElementName="evalBboxCount" )]
		[XmlElement(ElementName="evalBboxCount"   )]
		public string gxTpr_Evalbboxcount_double
		{
			get {
				return System.Convert.ToString( gxTv_SdtVideoObjectTrackingEvaluationMetrics_Evalbboxcount, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				// String-form setter for the XML path; it does not mark the field dirty.
				gxTv_SdtVideoObjectTrackingEvaluationMetrics_Evalbboxcount =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Evalbboxcount
		{
			get {
				return gxTv_SdtVideoObjectTrackingEvaluationMetrics_Evalbboxcount;
			}

			set {
				gxTv_SdtVideoObjectTrackingEvaluationMetrics_Evalbboxcount = value;
				SetDirty("Evalbboxcount");
			}

		}

		[SoapElement(ElementName="bboxMetEnties" )]
		[XmlArray(ElementName="bboxMetEnties"  )]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		public GXBaseCollection<SdtBoundingBoxMetricsEntry> gxTpr_Bboxmetenties_GXBaseCollection
		{
			get {
				if ( gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties == null )
				{
					// Creates the list on first read without touching the null flag or dirty
					// state.
					gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties = new GXBaseCollection<SdtBoundingBoxMetricsEntry>( context, "BboxMetEntry", "");
				}
				return gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties ;
			}

			set {
				gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties_N = false;
				gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties = value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtBoundingBoxMetricsEntry> gxTpr_Bboxmetenties
		{
			get {
				if ( gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties == null )
				{
					gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties = new GXBaseCollection<SdtBoundingBoxMetricsEntry>( context, "BboxMetEntry", "");
				}
				// Reading through this property always clears the null flag and marks the list
				// dirty.
				gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties_N = false;
				SetDirty("Bboxmetenties");
				return gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties ;
			}

			set {
				gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties_N = false;
				gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties = value;
				SetDirty("Bboxmetenties");
			}

		}

		public void gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties_SetNull()
		{
			// Resets both reference and flag; the next getter call creates a new empty list.
			gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties_N = true;
			gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties = null;
		}

		public bool gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties_IsNull()
		{
			return (gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties==null) ;
		}

		public bool ShouldSerializegxTpr_Bboxmetenties_GXBaseCollection_Json()
		{
			// Returns false for an empty list as well as a null one.
			return (gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties != null && gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties.Count > 0);
		}

		[SoapElement(ElementName="bboxMeanAvgPrecision" )]
		[XmlElement(ElementName="bboxMeanAvgPrecision"   )]
		public string gxTpr_Bboxmeanavgprecision_double
		{
			get {
				return System.Convert.ToString( gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmeanavgprecision, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmeanavgprecision =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Bboxmeanavgprecision
		{
			get {
				return gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmeanavgprecision;
			}

			set {
				gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmeanavgprecision = value;
				SetDirty("Bboxmeanavgprecision");
			}

		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		[XmlIgnore, SoapIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		public void initialize()
		{
			// Sets the list's null flag; without the context constructor it stays false.
			gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties_N = true;
		}

		protected decimal gxTv_SdtVideoObjectTrackingEvaluationMetrics_Evalfrcount;
		protected decimal gxTv_SdtVideoObjectTrackingEvaluationMetrics_Evalbboxcount;
		protected bool gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties_N;
		protected decimal gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmeanavgprecision;
		/// <summary>
		/// Starts null and is created on first read by either collection getter.
		/// </summary>
		protected GXBaseCollection<SdtBoundingBoxMetricsEntry> gxTv_SdtVideoObjectTrackingEvaluationMetrics_Bboxmetenties = null;
	}
}
