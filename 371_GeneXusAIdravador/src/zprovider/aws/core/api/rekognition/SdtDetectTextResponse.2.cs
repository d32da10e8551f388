/*
 * Defines the serializable data for a text-detection response: an item holds confidence, detected
 * text, an optional geometry, id, parent id and type; a geometry holds an optional bounding box
 * and a polygon collection; a bounding box holds four decimals. Each data type is written three
 * ways: XML/SOAP through attributed properties whose decimals pass through invariant-culture
 * strings, JSON through ToJSON and AddObjectProperty, and REST through a matching _RESTInterface
 * wrapper whose DataMembers read and write the wrapped object. Nested objects are created lazily
 * on first read, with _N flags recording explicit nulls. ShouldSerialize methods let the REST
 * wrappers drop empty geometry and empty collections.
 */
using GeneXus.Utils;
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization.Formatters;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Xml;
using GeneXus.Http.Server;
using GeneXus.HttpHandlerFactory;
using System.Web;
using System.Web.SessionState;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition {
	/// <summary>
	/// REST wrapper for the whole response; it stores nothing itself, and every member reads from
	/// or writes into the SdtDetectTextResponse held by the base class.
	/// </summary>
	[DataContractAttribute(Namespace="DravaDor", Name="DetectTextResponse")]
	[GeneXus.Utils.GxJsonSerialization("default")]
	public class SdtDetectTextResponse_RESTInterface : GxGenericCollectionItem<SdtDetectTextResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectTextResponse_RESTInterface(): base()
		{	
		}

		/// <summary>
		/// Wraps an existing response, so the getters below show its current values rather than a
		/// snapshot.
		/// </summary>
		public SdtDetectTextResponse_RESTInterface( SdtDetectTextResponse psdt ): base(psdt)
		{	
		}


		/// <summary>
		/// Emitted first under the name TextDetections; EmitDefaultValue=false drops the member
		/// entirely when the getter returns null.
		/// </summary>
		[DataMember(Name="TextDetections", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_RESTInterface> gxTpr_Textdetections
		{
			get {
				// Builds a new wrapper collection over the response's items on every read, and
				// only when the response reports items to serialize; otherwise it returns null so
				// the member is left out.
				if (sdt.ShouldSerializegxTpr_Textdetections_GxSimpleCollection_Json())return new GxGenericCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_RESTInterface>(sdt.gxTpr_Textdetections);else return null;
			}
			set {
				// Loads the incoming items into the response's existing collection instead of
				// replacing the collection object.
				value.LoadCollection(sdt.gxTpr_Textdetections);
			}
		}

		[DataMember(Name="error", Order=1, EmitDefaultValue=false)]
		public GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_error_RESTInterface gxTpr_Error
		{
			get { 
				// Same pattern for the error part: a fresh wrapper per read when there is
				// something to emit, null otherwise.
				if(sdt.ShouldSerializegxTpr_Error_Json())return new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_error_RESTInterface(sdt.gxTpr_Error) ;else return null;
			}
			set { 
				// Stores the object inside the incoming wrapper directly, so the response and the
				// caller share that same instance.
				sdt.gxTpr_Error = value.sdt;
			}
		}

		/// <summary>
		/// Typed view of the base Sdt; the cast assumes the base holds this exact type.
		/// </summary>
		public SdtDetectTextResponse sdt
		{
			get { 
				return (SdtDetectTextResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContract deserialization creates this wrapper without running a constructor, so Sdt
		/// starts null; this hook runs before any member is set and gives the setters above an
		/// object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectTextResponse() ;
			}
		}
	}
	/// <summary>
	/// One detected text entry; numeric fields are kept as decimal and also exposed as
	/// invariant-culture strings for XML/SOAP.
	/// </summary>
	[XmlRootAttribute(ElementName="DetectTextResponse.TextDetectionsItem")]
	[XmlTypeAttribute(TypeName="DetectTextResponse.TextDetectionsItem", Namespace="DravaDor")]
	[XmlSerializerFormatAttribute()]
	[Serializable]
	public class SdtDetectTextResponse_TextDetectionsItem : GxUserType
	{
		/// <summary>
		/// Parameterless form used by serializers: sets the strings to empty so they never read as
		/// null, but leaves context unset and does not call initialize, so the Geometry null flag
		/// keeps its default false.
		/// </summary>
		public SdtDetectTextResponse_TextDetectionsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtDetectTextResponse_TextDetectionsItem_Detectedtext = "";

			gxTv_SdtDetectTextResponse_TextDetectionsItem_Type = "";

		}

		/// <summary>
		/// The stored context is handed on to the nested geometry when the getter creates it.
		/// </summary>
		public SdtDetectTextResponse_TextDetectionsItem( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so one table is shared by every instance of this class; it is created empty on
		/// the first JsonMap call.
		/// </summary>
		static Hashtable mapper;
		/// <summary>
		/// Returns the mapped name for the given key, or null when the table holds no entry for it.
		/// </summary>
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
		/// Writes properties in a fixed order. Geometry is tested on the field, not through
		/// gxTpr_Geometry, because that getter would create an empty geometry and mark it dirty
		/// just by being read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Confidence", gxTpr_Confidence, false);



			AddObjectProperty("DetectedText", gxTpr_Detectedtext, false);



			if (gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry != null)
			{
				AddObjectProperty("Geometry", gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry, false);
			}


			AddObjectProperty("Id", gxTpr_Id, false);



			AddObjectProperty("ParentId", gxTpr_Parentid, false);



			AddObjectProperty("Type", gxTpr_Type, false);

			return;
		}
		#endregion


		#region Properties
		/// <summary>
		/// XML/SOAP form of Confidence. Invariant culture keeps the decimal point fixed, e.g. 0.5
		/// reads as "0.5" on any machine locale. Unlike gxTpr_Confidence, the setter does not call
		/// SetDirty.
		/// </summary>
		[SoapElement(ElementName="Confidence")]
		[XmlElement(ElementName="Confidence")]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString( gxTv_SdtDetectTextResponse_TextDetectionsItem_Confidence, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Confidence =  NumberUtil.Val( value);
			}
		}
		/// <summary>
		/// Hidden from XML/SOAP so only the string form above is serialized there; this setter
		/// marks the field dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtDetectTextResponse_TextDetectionsItem_Confidence; 
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Confidence = value;
				SetDirty("Confidence");
			}
		}




		/// <summary>
		/// Both constructors start this as an empty string.
		/// </summary>
		[SoapElement(ElementName="DetectedText")]
		[XmlElement(ElementName="DetectedText")]
		public string gxTpr_Detectedtext
		{
			get {
				return gxTv_SdtDetectTextResponse_TextDetectionsItem_Detectedtext; 
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Detectedtext = value;
				SetDirty("Detectedtext");
			}
		}




		/// <summary>
		/// Reading this property changes state: on a fresh item it creates an empty geometry with
		/// this item's context, clears the null flag and marks the field dirty.
		/// </summary>
		[SoapElement(ElementName="Geometry")]
		[XmlElement(ElementName="Geometry")]
		public GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry gxTpr_Geometry
		{
			get {
				if (gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry == null)
				{
					gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry(context);
				}
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_N = false;
				SetDirty("Geometry"); 
				return gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry; 
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_N = false;
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry = value;
				SetDirty("Geometry");
			}
		}

		/// <summary>
		/// Drops the geometry and sets the null flag; ToJSON then omits Geometry and
		/// ShouldSerializegxTpr_Geometry_Json returns false.
		/// </summary>
		public void gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_SetNull()
		{
			gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_N = true;
			gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry = null;
		}

		/// <summary>
		/// Checks the reference only, not the _N flag.
		/// </summary>
		public bool gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_IsNull()
		{
			return (gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry==null) ;
		}
		/// <summary>
		/// Geometry reaches REST output only when it exists and its own rule reports content; an
		/// empty geometry created by reading gxTpr_Geometry still returns false here, so it stays
		/// omitted.
		/// </summary>
		public bool ShouldSerializegxTpr_Geometry_Json()
		{
			return (gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry != null) && (gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry.ShouldSerializeSdtJson());
		}



		/// <summary>
		/// String form of Id, with the same invariant-culture formatting and non-dirtying setter as
		/// Confidence.
		/// </summary>
		[SoapElement(ElementName="Id")]
		[XmlElement(ElementName="Id")]
		public string gxTpr_Id_double
		{
			get {
				return Convert.ToString( gxTv_SdtDetectTextResponse_TextDetectionsItem_Id, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Id =  NumberUtil.Val( value);
			}
		}
		/// <summary>
		/// Decimal form of Id; the setter marks it dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Id
		{
			get {
				return gxTv_SdtDetectTextResponse_TextDetectionsItem_Id; 
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Id = value;
				SetDirty("Id");
			}
		}




		/// <summary>
		/// String form of ParentId, handled like Id.
		/// </summary>
		[SoapElement(ElementName="ParentId")]
		[XmlElement(ElementName="ParentId")]
		public string gxTpr_Parentid_double
		{
			get {
				return Convert.ToString( gxTv_SdtDetectTextResponse_TextDetectionsItem_Parentid, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Parentid =  NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Parentid
		{
			get {
				return gxTv_SdtDetectTextResponse_TextDetectionsItem_Parentid; 
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Parentid = value;
				SetDirty("Parentid");
			}
		}




		/// <summary>
		/// Plain string; both constructors start it empty.
		/// </summary>
		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtDetectTextResponse_TextDetectionsItem_Type; 
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Type = value;
				SetDirty("Type");
			}
		}




		#endregion

		/// <summary>
		/// Always true, so an item is always written when its container serializes it.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region TypeInfo

		/// <summary>
		/// Backed by a static field, so assigning through any instance changes the type info for
		/// every instance.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set { 
				_typeProps = value;
			}
		} 

		#endregion

		/// <summary>
		/// Sets the strings to empty and marks Geometry as null; the decimals keep their default 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDetectTextResponse_TextDetectionsItem_Detectedtext = "";
			gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_N = true;
			gxTv_SdtDetectTextResponse_TextDetectionsItem_Type = "";
			return  ;
		}
		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		protected decimal gxTv_SdtDetectTextResponse_TextDetectionsItem_Confidence;

		protected string gxTv_SdtDetectTextResponse_TextDetectionsItem_Detectedtext;


		/// <summary>
		/// Null until the gxTpr_Geometry getter or setter supplies one.
		/// </summary>
		protected GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry = null;

		/// <summary>
		/// Null flag for Geometry; set true by initialize and SetNull, cleared by the property
		/// getter and setter.
		/// </summary>
		protected bool gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_N;
		protected decimal gxTv_SdtDetectTextResponse_TextDetectionsItem_Id;

		protected decimal gxTv_SdtDetectTextResponse_TextDetectionsItem_Parentid;

		protected string gxTv_SdtDetectTextResponse_TextDetectionsItem_Type;

		#endregion
	}
	/// <summary>
	/// REST wrapper for one item; numeric members travel as strings, not JSON numbers.
	/// </summary>
	[DataContractAttribute(Name="DetectTextResponse.TextDetectionsItem", Namespace="DravaDor")]
	[GeneXus.Utils.GxJsonSerialization("wrapped")]
	public class SdtDetectTextResponse_TextDetectionsItem_RESTInterface : GxGenericCollectionItem<SdtDetectTextResponse_TextDetectionsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectTextResponse_TextDetectionsItem_RESTInterface(): base()
		{	
		}

		public SdtDetectTextResponse_TextDetectionsItem_RESTInterface( SdtDetectTextResponse_TextDetectionsItem psdt ): base(psdt)
		{	
		}


		/// <summary>
		/// Formats with width 10 and 5 decimals, and LTrim drops the leading padding, e.g. 98.5
		/// gives "98.50000". The setter parses with "." as the decimal separator whatever the
		/// culture.
		/// </summary>
		[DataMember(Name="Confidence", Order=0)]
		public  string gxTpr_Confidence
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Confidence, 10, 5));
			}
			set { 
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}


		[DataMember(Name="DetectedText", Order=1)]
		public  string gxTpr_Detectedtext
		{
			get { 
				return sdt.gxTpr_Detectedtext;
			}
			set { 
				sdt.gxTpr_Detectedtext = value;
			}
		}


		/// <summary>
		/// Null unless the item reports geometry with content, so an empty geometry is omitted. The
		/// setter stores the incoming geometry object through gxTpr_Geometry, which clears its null
		/// flag.
		/// </summary>
		[DataMember(Name="Geometry", Order=2, EmitDefaultValue=false)]
		public GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry_RESTInterface gxTpr_Geometry
		{
			get {
				if (sdt.ShouldSerializegxTpr_Geometry_Json())return new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry_RESTInterface(sdt.gxTpr_Geometry) ;else return null;
			}
			set { 
				sdt.gxTpr_Geometry = value.sdt;
			}
		}


		/// <summary>
		/// Same formatting as Confidence, e.g. an Id of 3 gives "3.00000".
		/// </summary>
		[DataMember(Name="Id", Order=3)]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Id, 10, 5));
			}
			set { 
				sdt.gxTpr_Id = NumberUtil.Val( value, ".");
			}
		}


		/// <summary>
		/// Same formatting and parsing as Id.
		/// </summary>
		[DataMember(Name="ParentId", Order=4)]
		public  string gxTpr_Parentid
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Parentid, 10, 5));
			}
			set { 
				sdt.gxTpr_Parentid = NumberUtil.Val( value, ".");
			}
		}


		[DataMember(Name="Type", Order=5)]
		public  string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;
			}
			set { 
				sdt.gxTpr_Type = value;
			}
		}


		/// <summary>
		/// Typed view of the base Sdt; the cast assumes the base holds an item.
		/// </summary>
		public SdtDetectTextResponse_TextDetectionsItem sdt
		{
			get { 
				return (SdtDetectTextResponse_TextDetectionsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Creates the wrapped item before DataContract members are set, since deserialization
		/// skips the constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectTextResponse_TextDetectionsItem() ;
			}
		}
	}
	/// <summary>
	/// Geometry of one item; the bounding box and polygon collection stay null until read or
	/// assigned.
	/// </summary>
	[XmlRootAttribute(ElementName="DetectTextResponse.TextDetectionsItem.Geometry")]
	[XmlTypeAttribute(TypeName="DetectTextResponse.TextDetectionsItem.Geometry", Namespace="DravaDor")]
	[XmlSerializerFormatAttribute()]
	[Serializable]
	public class SdtDetectTextResponse_TextDetectionsItem_Geometry : GxUserType
	{
		public SdtDetectTextResponse_TextDetectionsItem_Geometry( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Calls initialize, which marks both parts as null.
		/// </summary>
		public SdtDetectTextResponse_TextDetectionsItem_Geometry( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared, lazily created lookup table, as in the item class.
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
		/// Each part is added only when its field is non-null, avoiding the lazy getters. A
		/// non-null but empty polygon collection is still written here, unlike in REST output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox != null)
			{
				AddObjectProperty("BoundingBox", gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox, false);
			}


			if (gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon != null)
			{
				AddObjectProperty("Polygon", gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon, false);
			}

			return;
		}
		#endregion


		#region Properties
		/// <summary>
		/// First read creates an empty box with this object's context, clears the null flag and
		/// marks the field dirty.
		/// </summary>
		[SoapElement(ElementName="BoundingBox")]
		[XmlElement(ElementName="BoundingBox")]
		public GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox gxTpr_Boundingbox
		{
			get {
				if (gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox == null)
				{
					gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox(context);
				}
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox_N = false;
				SetDirty("Boundingbox"); 
				return gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox; 
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox_N = false;
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox = value;
				SetDirty("Boundingbox");
			}
		}

		/// <summary>
		/// Drops the box and sets its null flag.
		/// </summary>
		public void gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox_SetNull()
		{
			gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox_N = true;
			gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox = null;
		}

		public bool gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox_IsNull()
		{
			return (gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox==null) ;
		}
		/// <summary>
		/// The box's own ShouldSerializeSdtJson always returns true, so any non-null box counts,
		/// even one that is all zeros.
		/// </summary>
		public bool ShouldSerializegxTpr_Boundingbox_Json()
		{
			return (gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox != null) && (gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox.ShouldSerializeSdtJson());
		}



		/// <summary>
		/// XML writes this as a Polygon element with PolygonItem children. The getter creates an
		/// empty collection on first read but leaves the null flag untouched; only the setter
		/// clears it.
		/// </summary>
		[SoapElement(ElementName="Polygon")]
		[XmlArray(ElementName="Polygon")]
		[XmlArrayItem(ElementName="PolygonItem", IsNullable=false )]
		public GXBaseCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem> gxTpr_Polygon
		{
			get {
				if (gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon == null)
				{
					gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon = new GXBaseCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem>( context, "DetectTextResponse.TextDetectionsItem.Geometry.PolygonItem", "");
				}
				SetDirty("Polygon"); 
				return gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon; 
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon_N = false;
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon = value;
				SetDirty("Polygon");
			}
		}

		/// <summary>
		/// Drops the collection and sets its null flag.
		/// </summary>
		public void gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon_SetNull()
		{
			gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon_N = true;
			gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon = null;
		}

		public bool gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon_IsNull()
		{
			return (gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon==null) ;
		}
		/// <summary>
		/// True only when the collection exists and holds at least one item; the cast reads Count
		/// through the List base. An empty collection created by reading gxTpr_Polygon gives false.
		/// </summary>
		public bool ShouldSerializegxTpr_Polygon_GxSimpleCollection_Json()
		{
			return gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon != null && ((System.Collections.Generic.List<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem>)gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon).Count > 0;
		}
		#endregion

		/// <summary>
		/// Content means either part serializes, e.g. no box and an empty polygon give false, so
		/// the item's REST Geometry member is null and omitted.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return (
			ShouldSerializegxTpr_Boundingbox_Json() ||
			ShouldSerializegxTpr_Polygon_GxSimpleCollection_Json()
			);
		}



		#region TypeInfo

		/// <summary>
		/// Static backing field, shared by every instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set { 
				_typeProps = value;
			}
		} 

		#endregion

		/// <summary>
		/// Marks both parts as null; their references are already null from the field initializers.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox_N = true;
			gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon_N = true;
			return  ;
		}
		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;


		/// <summary>
		/// Null until the gxTpr_Boundingbox getter or setter supplies one.
		/// </summary>
		protected GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox = null;

		protected bool gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Boundingbox_N;

		/// <summary>
		/// Null until the gxTpr_Polygon getter or setter supplies one.
		/// </summary>
		protected GXBaseCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem> gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon = null;

		protected bool gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_Polygon_N;
		#endregion
	}
	/// <summary>
	/// REST wrapper for a geometry.
	/// </summary>
	[DataContractAttribute(Name="DetectTextResponse.TextDetectionsItem.Geometry", Namespace="DravaDor")]
	[GeneXus.Utils.GxJsonSerialization("default")]
	public class SdtDetectTextResponse_TextDetectionsItem_Geometry_RESTInterface : GxGenericCollectionItem<SdtDetectTextResponse_TextDetectionsItem_Geometry>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectTextResponse_TextDetectionsItem_Geometry_RESTInterface(): base()
		{	
		}

		public SdtDetectTextResponse_TextDetectionsItem_Geometry_RESTInterface( SdtDetectTextResponse_TextDetectionsItem_Geometry psdt ): base(psdt)
		{	
		}


		[DataMember(Name="BoundingBox", Order=0, EmitDefaultValue=false)]
		public GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_RESTInterface gxTpr_Boundingbox
		{
			get {
				// Null when there is no box, so EmitDefaultValue=false drops the member.
				if (sdt.ShouldSerializegxTpr_Boundingbox_Json())return new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_RESTInterface(sdt.gxTpr_Boundingbox) ;else return null;
			}
			set { 
				sdt.gxTpr_Boundingbox = value.sdt;
			}
		}

		[DataMember(Name="Polygon", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem_RESTInterface> gxTpr_Polygon
		{
			get {
				// Null when the collection is missing or empty, so an empty list never appears in
				// REST output.
				if (sdt.ShouldSerializegxTpr_Polygon_GxSimpleCollection_Json())return new GxGenericCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem_Geometry_PolygonItem_RESTInterface>(sdt.gxTpr_Polygon);else return null;
			}
			set {
				// Reading sdt.gxTpr_Polygon creates the collection if needed, so LoadCollection
				// always has a target to fill.
				value.LoadCollection(sdt.gxTpr_Polygon);
			}
		}

		/// <summary>
		/// Typed view of the base Sdt; the cast assumes the base holds a geometry.
		/// </summary>
		public SdtDetectTextResponse_TextDetectionsItem_Geometry sdt
		{
			get { 
				return (SdtDetectTextResponse_TextDetectionsItem_Geometry)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Creates the wrapped geometry before members are set, since deserialization skips the
		/// constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectTextResponse_TextDetectionsItem_Geometry() ;
			}
		}
	}
	/// <summary>
	/// Bounding box of a detection: four decimals, each exposed as a decimal and as an
	/// invariant-culture string for XML/SOAP.
	/// </summary>
	[XmlRootAttribute(ElementName="DetectTextResponse.TextDetectionsItem.Geometry.BoundingBox")]
	[XmlTypeAttribute(TypeName="DetectTextResponse.TextDetectionsItem.Geometry.BoundingBox", Namespace="DravaDor")]
	[XmlSerializerFormatAttribute()]
	[Serializable]
	public class SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox : GxUserType
	{
		/// <summary>
		/// Leaves all four values at 0 and context unset.
		/// </summary>
		public SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox( )
		{
			/* Constructor for serialization */
		}

		public SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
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
		/// Always writes all four values, zeros included, in the order Height, Left, Top, Width.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Height", gxTpr_Height, false);



			AddObjectProperty("Left", gxTpr_Left, false);



			AddObjectProperty("Top", gxTpr_Top, false);



			AddObjectProperty("Width", gxTpr_Width, false);

			return;
		}
		#endregion


		#region Properties
		/// <summary>
		/// Invariant-culture string form of Height; the setter parses with NumberUtil.Val and does
		/// not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="Height")]
		[XmlElement(ElementName="Height")]
		public string gxTpr_Height_double
		{
			get {
				return Convert.ToString( gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Height, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Height =  NumberUtil.Val( value);
			}
		}
		/// <summary>
		/// Decimal form of Height; the setter marks it dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Height
		{
			get {
				return gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Height; 
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Height = value;
				SetDirty("Height");
			}
		}




		/// <summary>
		/// String form of Left, handled like Height.
		/// </summary>
		[SoapElement(ElementName="Left")]
		[XmlElement(ElementName="Left")]
		public string gxTpr_Left_double
		{
			get {
				return Convert.ToString( gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Left, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Left =  NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Left
		{
			get {
				return gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Left; 
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Left = value;
				SetDirty("Left");
			}
		}




		/// <summary>
		/// String form of Top, handled like Height.
		/// </summary>
		[SoapElement(ElementName="Top")]
		[XmlElement(ElementName="Top")]
		public string gxTpr_Top_double
		{
			get {
				return Convert.ToString( gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Top, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Top =  NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Top
		{
			get {
				return gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Top; 
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Top = value;
				SetDirty("Top");
			}
		}




		/// <summary>
		/// String form of Width, handled like Height.
		/// </summary>
		[SoapElement(ElementName="Width")]
		[XmlElement(ElementName="Width")]
		public string gxTpr_Width_double
		{
			get {
				return Convert.ToString( gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Width, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Width =  NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Width
		{
			get {
				return gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Width; 
			}
			set {
				gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Width = value;
				SetDirty("Width");
			}
		}




		#endregion

		/// <summary>
		/// Always true, so any non-null box counts as content for its geometry.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region TypeInfo

		/// <summary>
		/// Static backing field, shared by every instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set { 
				_typeProps = value;
			}
		} 

		#endregion

		/// <summary>
		/// Nothing to set: the four decimals already default to 0.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}
		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		/// <summary>
		/// The four box values default to 0 until set.
		/// </summary>
		protected decimal gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Height;

		protected decimal gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Left;

		protected decimal gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Top;

		protected decimal gxTv_SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_Width;

		#endregion
	}
}
