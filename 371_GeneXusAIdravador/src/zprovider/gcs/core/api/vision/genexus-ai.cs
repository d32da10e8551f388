/*
 * Holds two parts of an image annotation result as serializable records: a safe-search block of
 * five string ratings and a web-detection block of six typed collections, each convertible to XML,
 * SOAP and JSON. The safe-search record also has a REST wrapper whose properties forward to a
 * wrapped record, so reads and writes through either form reach the same fields. Property setters
 * report each change by name through SetDirty, and the web-detection getters also create their
 * collection on first read and report it the same way. ToJSON builds JSON output from the backing
 * fields, and ShouldSerializeSdtJson decides whether a record is written at all.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	/// <summary>
	/// Five string fields, each holding a rating as received. No value is parsed or checked, so any
	/// text, including empty text, is kept as is. The XML root and type use the dotted name shown,
	/// while GxJsonName gives the JSON name safeSearchAnnotation.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="AnnotateImageResponse.iResponses.safeSearchAnn")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.safeSearchAnn" , Namespace="DravaDor" )]
	[GxJsonName("safeSearchAnnotation")]
	[Serializable]
	public class SdtAnnotateImageResponse_iResponses_safeSearchAnn : GxUserType
	{
		/// <summary>
		/// The parameterless constructor, used by serializers, starts every field at the empty
		/// string rather than null. Getters and ToJSON therefore see null only if something later
		/// assigns it. It does not set a context.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_safeSearchAnn( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Adult = "";

			gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Spoof = "";

			gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Medical = "";

			gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Violence = "";

			gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Racy = "";

		}

		/// <summary>
		/// Stores the context before initialize runs, so anything called from initialize already
		/// finds it set.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_safeSearchAnn( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created on the first JsonMap call. It stays empty here, so
		/// JsonMap returns null for every key, because a Hashtable lookup of a missing key yields
		/// null rather than throwing.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap( string value )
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
		/// Writes all five properties on every call, in the order adult, spoof, medical, violence,
		/// racy, reading through the getters. An empty rating still appears as an empty string
		/// rather than being left out.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("adult", gxTpr_Adult, false);


			AddObjectProperty("spoof", gxTpr_Spoof, false);


			AddObjectProperty("medical", gxTpr_Medical, false);


			AddObjectProperty("violence", gxTpr_Violence, false);


			AddObjectProperty("racy", gxTpr_Racy, false);
			return;
		}
		#endregion

		/// <summary>
		/// Each setter in this class stores the value and then calls SetDirty with the property
		/// suffix, so the change is recorded under Adult, Spoof, Medical, Violence or Racy. The
		/// getters only return the field.
		/// </summary>
		[SoapElement(ElementName="adult")]
		[XmlElement(ElementName="adult")]
		public string gxTpr_Adult
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Adult; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Adult = (string)(value);
				SetDirty("Adult");
			}
		}

		[SoapElement(ElementName="spoof")]
		[XmlElement(ElementName="spoof")]
		public string gxTpr_Spoof
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Spoof; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Spoof = (string)(value);
				SetDirty("Spoof");
			}
		}

		[SoapElement(ElementName="medical")]
		[XmlElement(ElementName="medical")]
		public string gxTpr_Medical
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Medical; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Medical = (string)(value);
				SetDirty("Medical");
			}
		}

		[SoapElement(ElementName="violence")]
		[XmlElement(ElementName="violence")]
		public string gxTpr_Violence
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Violence; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Violence = (string)(value);
				SetDirty("Violence");
			}
		}

		[SoapElement(ElementName="racy")]
		[XmlElement(ElementName="racy")]
		public string gxTpr_Racy
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Racy; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Racy = (string)(value);
				SetDirty("Racy");
			}
		}

		/// <summary>
		/// Returns true unconditionally, so this record is serialized even when all five ratings
		/// are empty, unlike the web-detection record below.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}
		#region Declaration
		/// <summary>
		/// Backed by a static field, so a value set through any instance is seen by all instances
		/// of this class. Each class in this file has its own static field.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps ; }
			set { _typeProps = value ; }
		}

		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;

		protected string gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Adult;
		 

		protected string gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Spoof;
		 

		protected string gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Medical;
		 

		protected string gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Violence;
		 

		protected string gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Racy;
		 
		#endregion

		/// <summary>
		/// Resets all five ratings to empty strings. Calling it on a populated record discards its
		/// values without calling SetDirty.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Adult = "";
			gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Spoof = "";
			gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Medical = "";
			gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Violence = "";
			gxTv_SdtAnnotateImageResponse_iResponses_safeSearchAnn_Racy = "";
			return  ;
		}
	}
	/// <summary>
	/// REST-facing wrapper that keeps no data of its own. Each property reads and writes the
	/// wrapped record, and the DataMember names with Order values 0 to 4 fix the REST field names
	/// and their order.
	/// </summary>
	[DataContract(Name="AnnotateImageResponse.iResponses.safeSearchAnn", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	[GxJsonName("safeSearchAnnotation")]
	public class SdtAnnotateImageResponse_iResponses_safeSearchAnn_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_safeSearchAnn>, IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_safeSearchAnn_RESTInterface() : base()
		{
		}

		public SdtAnnotateImageResponse_iResponses_safeSearchAnn_RESTInterface( SdtAnnotateImageResponse_iResponses_safeSearchAnn psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// Setting a value through the wrapper goes through the record's own setter, so SetDirty
		/// fires just as it does for direct use.
		/// </summary>
		[DataMember(Name="adult", Order=0)]
		public  string gxTpr_Adult
		{
			get { 
				return sdt.gxTpr_Adult;
			}
			set { 
				sdt.gxTpr_Adult = value;
			}
		}
	
		[DataMember(Name="spoof", Order=1)]
		public  string gxTpr_Spoof
		{
			get { 
				return sdt.gxTpr_Spoof;
			}
			set { 
				sdt.gxTpr_Spoof = value;
			}
		}
	
		[DataMember(Name="medical", Order=2)]
		public  string gxTpr_Medical
		{
			get { 
				return sdt.gxTpr_Medical;
			}
			set { 
				sdt.gxTpr_Medical = value;
			}
		}
	
		[DataMember(Name="violence", Order=3)]
		public  string gxTpr_Violence
		{
			get { 
				return sdt.gxTpr_Violence;
			}
			set { 
				sdt.gxTpr_Violence = value;
			}
		}
	
		[DataMember(Name="racy", Order=4)]
		public  string gxTpr_Racy
		{
			get { 
				return sdt.gxTpr_Racy;
			}
			set { 
				sdt.gxTpr_Racy = value;
			}
		}
	

		#endregion

		/// <summary>
		/// Typed view of the base Sdt object. The cast throws if Sdt holds some other type and
		/// yields null if Sdt is null.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_safeSearchAnn sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_safeSearchAnn)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
	
		/// <summary>
		/// Data contract deserialization creates the wrapper without running its constructors, so
		/// sdt would still be null when the property setters run. Creating an empty record here
		/// first keeps those setters from dereferencing null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_iResponses_safeSearchAnn() ;
			}
		}
	}
	/// <summary>
	/// Six optional collections of nested records. Each collection starts as null, is created on
	/// first read and has a paired _N flag plus SetNull and IsNull helpers. A record whose
	/// collections are all null or empty reports false from ShouldSerializeSdtJson.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="AnnotateImageResponse.iResponses.webDetect")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.webDetect" , Namespace="DravaDor" )]
	[GxJsonName("webDetection")]
	[Serializable]
	public class SdtAnnotateImageResponse_iResponses_webDetect : GxUserType
	{
		/// <summary>
		/// The serializer constructor leaves every collection null and every _N flag at the bool
		/// default of false. Only the context constructor sets the flags to true, through
		/// initialize.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_webDetect( )
		{
			/* Constructor for serialization */
		}

		public SdtAnnotateImageResponse_iResponses_webDetect( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Maps an incoming JSON key to the property suffix it fills. For example,
		/// pagesWithMatchingImages gives Pgswithmatimgs, and a key that is not listed, such as
		/// adult, gives null. The table is shared across instances and filled once, on the first
		/// call.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["webEntities"] = "Webent" ;
				mapper["fullMatchingImages"] = "Fullmatimgs" ;
				mapper["partialMatchingImages"] = "Partmatimgs" ;
				mapper["pagesWithMatchingImages"] = "Pgswithmatimgs" ;
				mapper["visuallySimilarImages"] = "Vissimimgs" ;
				mapper["bestGuessLabels"] = "Bestlabls" ;
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Reads the fields directly rather than through the getters, because a getter would create
		/// an empty collection and call SetDirty as a side effect. A null collection is left out of
		/// the JSON, while an allocated but empty one is still written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{

			if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent != null)
			{
				AddObjectProperty("webEntities", gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent, false);
			}
			if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs != null)
			{
				AddObjectProperty("fullMatchingImages", gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs, false);
			}
			if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs != null)
			{
				AddObjectProperty("partialMatchingImages", gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs, false);
			}
			if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs != null)
			{
				AddObjectProperty("pagesWithMatchingImages", gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs, false);
			}
			if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs != null)
			{
				AddObjectProperty("visuallySimilarImages", gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs, false);
			}
			if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls != null)
			{
				AddObjectProperty("bestGuessLabels", gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls, false);
			}
			return;
		}
		#endregion

		/// <summary>
		/// The getter creates an empty collection on first read, tagged with the item type name,
		/// and calls SetDirty on every read, not only on creation, so merely reading marks the
		/// property. Creation does not clear the _N flag; only the setter does.
		/// </summary>
		[SoapElement(ElementName="webEnt")]
		[XmlArray(ElementName="webEnt")]
		[XmlArrayItem(ElementName="iWebEnt" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt> gxTpr_Webent
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt>( context, "AnnotateImageResponse.iResponses.webDetect.iWebEnt", "");
				}
				SetDirty("Webent");
				return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent;
			}
			// Any assignment clears the _N flag, including an assignment of null. To store null
			// with the flag raised, use the SetNull method.
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent = value;
				SetDirty("Webent");
			}
		}

		/// <summary>
		/// Clears the collection and raises the _N flag together. Unlike the setter, it does not
		/// call SetDirty.
		/// </summary>
		public void gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent = null;
		}

		/// <summary>
		/// Tests the field only, not the _N flag. After a getter read it returns false even while
		/// _N is still true, and after null is assigned through the setter it returns true although
		/// _N is false.
		/// </summary>
		public bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent_IsNull()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent == null;
		}
		/// <summary>
		/// True only when the collection exists and holds at least one item. For example, null
		/// gives false, an empty collection gives false and one entry gives true.
		/// </summary>
		public bool ShouldSerializegxTpr_Webent_GxSimpleCollection_Json()
		{
			return	(gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent != null) && ((GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt>)gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent).Count > 0;
		}
		/// <summary>
		/// Follows the same pattern as gxTpr_Webent: creation on first read, SetDirty on every
		/// read, and the _N flag. It serves the fullMatchingImages JSON key.
		/// </summary>
		[SoapElement(ElementName="fullMatImgs")]
		[XmlArray(ElementName="fullMatImgs")]
		[XmlArrayItem(ElementName="iFullMatImgs" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs> gxTpr_Fullmatimgs
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs>( context, "AnnotateImageResponse.iResponses.webDetect.iFullMatImgs", "");
				}
				SetDirty("Fullmatimgs");
				return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs = value;
				SetDirty("Fullmatimgs");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs_IsNull()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs == null;
		}
		public bool ShouldSerializegxTpr_Fullmatimgs_GxSimpleCollection_Json()
		{
			return	(gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs != null) && ((GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs>)gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs).Count > 0;
		}
		/// <summary>
		/// Follows the same pattern as gxTpr_Webent, for the partialMatchingImages JSON key and the
		/// Partmatimgs suffix.
		/// </summary>
		[SoapElement(ElementName="partMatImgs")]
		[XmlArray(ElementName="partMatImgs")]
		[XmlArrayItem(ElementName="iPartMatImgs" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs> gxTpr_Partmatimgs
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs>( context, "AnnotateImageResponse.iResponses.webDetect.iPartMatImgs", "");
				}
				SetDirty("Partmatimgs");
				return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs = value;
				SetDirty("Partmatimgs");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs_IsNull()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs == null;
		}
		public bool ShouldSerializegxTpr_Partmatimgs_GxSimpleCollection_Json()
		{
			return	(gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs != null) && ((GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs>)gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs).Count > 0;
		}
		/// <summary>
		/// The XML and SOAP element names here are valmelorWithMatImgs and iValmelorWithMatImgs,
		/// while JsonMap and ToJSON use pagesWithMatchingImages for this property. Renaming either
		/// side changes only that format.
		/// </summary>
		[SoapElement(ElementName="valmelorWithMatImgs")]
		[XmlArray(ElementName="valmelorWithMatImgs")]
		[XmlArrayItem(ElementName="iValmelorWithMatImgs" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs> gxTpr_Pgswithmatimgs
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs>( context, "AnnotateImageResponse.iResponses.webDetect.iValmelorWithMatImgs", "");
				}
				SetDirty("Pgswithmatimgs");
				return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs = value;
				SetDirty("Pgswithmatimgs");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs_IsNull()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs == null;
		}
		public bool ShouldSerializegxTpr_Pgswithmatimgs_GxSimpleCollection_Json()
		{
			return	(gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs != null) && ((GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs>)gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs).Count > 0;
		}
		/// <summary>
		/// Follows the same pattern as gxTpr_Webent, for the visuallySimilarImages JSON key.
		/// </summary>
		[SoapElement(ElementName="visSimImgs")]
		[XmlArray(ElementName="visSimImgs")]
		[XmlArrayItem(ElementName="iVisSimImgs" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs> gxTpr_Vissimimgs
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs>( context, "AnnotateImageResponse.iResponses.webDetect.iVisSimImgs", "");
				}
				SetDirty("Vissimimgs");
				return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs = value;
				SetDirty("Vissimimgs");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs_IsNull()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs == null;
		}
		public bool ShouldSerializegxTpr_Vissimimgs_GxSimpleCollection_Json()
		{
			return	(gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs != null) && ((GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs>)gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs).Count > 0;
		}
		/// <summary>
		/// Follows the same pattern as gxTpr_Webent, for the bestGuessLabels JSON key.
		/// </summary>
		[SoapElement(ElementName="bestLabls")]
		[XmlArray(ElementName="bestLabls")]
		[XmlArrayItem(ElementName="iBestLabls" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls> gxTpr_Bestlabls
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls>( context, "AnnotateImageResponse.iResponses.webDetect.iBestLabls", "");
				}
				SetDirty("Bestlabls");
				return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls = value;
				SetDirty("Bestlabls");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls_IsNull()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls == null;
		}
		public bool ShouldSerializegxTpr_Bestlabls_GxSimpleCollection_Json()
		{
			return	(gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls != null) && ((GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls>)gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls).Count > 0;
		}
		/// <summary>
		/// True when any of the six collections has at least one item, and evaluation stops at the
		/// first true. For example, a record with only bestGuessLabels holding two entries gives
		/// true, while six allocated but empty collections give false.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return (	ShouldSerializegxTpr_Webent_GxSimpleCollection_Json() || ShouldSerializegxTpr_Fullmatimgs_GxSimpleCollection_Json() || ShouldSerializegxTpr_Partmatimgs_GxSimpleCollection_Json() || ShouldSerializegxTpr_Pgswithmatimgs_GxSimpleCollection_Json() || ShouldSerializegxTpr_Vissimimgs_GxSimpleCollection_Json() || ShouldSerializegxTpr_Bestlabls_GxSimpleCollection_Json());
		}
		#region Declaration
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps ; }
			set { _typeProps = value ; }
		}

		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;

		/// <summary>
		/// Each _N flag sits beside its collection. The setter writes false, while SetNull and
		/// initialize write true.
		/// </summary>
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent_N;
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt> gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent=null ;

		protected bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs_N;
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs> gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs=null ;

		protected bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs_N;
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs> gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs=null ;

		protected bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs_N;
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs> gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs=null ;

		protected bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs_N;
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs> gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs=null ;

		protected bool gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls_N;
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls> gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls=null ;
		#endregion

		/// <summary>
		/// Raises every _N flag without touching the collection fields, so any collection already
		/// created keeps its contents.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Webent_N=true;
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Fullmatimgs_N=true;
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Partmatimgs_N=true;
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Pgswithmatimgs_N=true;
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Vissimimgs_N=true;
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_Bestlabls_N=true;
			return  ;
		}
	}
}
