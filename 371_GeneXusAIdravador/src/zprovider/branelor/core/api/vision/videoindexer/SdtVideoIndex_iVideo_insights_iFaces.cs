/*
 * Holds one face entry of a video index result and moves it between three forms: XML/SOAP through
 * the attributed gxTpr_ properties, GeneXus JSON through JsonMap and ToJSON, and data-contract
 * REST through the wrapper class at the end. Values live in protected fields, and the typed
 * setters record each change with SetDirty. The decimal Id and Conf also have string twins for
 * XML. The instances list holds SdtVideoIndex_iVideo_insights_iFaces_iInst items, is created on
 * first read, and has a separate null flag. The REST wrapper reads and writes through the same
 * object, reached via its sdt property.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlRoot(ElementName="VideoIndex.iVideo.insights.iFaces")]
	[XmlType(TypeName="VideoIndex.iVideo.insights.iFaces", Namespace="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtVideoIndex_iVideo_insights_iFaces : GxUserType
	{
		protected decimal gxTv_SdtVideoIndex_iVideo_insights_iFaces_Id;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iFaces_Name;
		protected decimal gxTv_SdtVideoIndex_iVideo_insights_iFaces_Conf;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iFaces_Desc;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iFaces_Thumbid;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iFaces_Refid;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iFaces_Title;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iFaces_Imgurl;
		protected bool gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances_N;
		protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iFaces_iInst> gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances = null;

		public SdtVideoIndex_iVideo_insights_iFaces()
		{
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_Name = "";
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_Desc = "";
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_Thumbid = "";
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_Refid = "";
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_Title = "";
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_Imgurl = "";
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one also sets the instances null flag to true
		/// through initialize, so the two constructors start with different flag values.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iFaces(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Built on the first JsonMap call and then shared by every instance of this class.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Translates an incoming JSON key to the internal property suffix, e.g. confidence to
		/// Conf; keys not listed here, such as id, name or title, give null because a Hashtable
		/// returns null for a missing key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["confidence"] = "Conf";
				mapper["description"] = "Desc";
				mapper["thumbnailId"] = "Thumbid";
				mapper["referenceId"] = "Refid";
				mapper["imageUrl"] = "Imgurl";
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Writes the eight scalar values under their JSON names whatever includeState is; the
		/// instances array is added only once the collection has been created, so a face whose list
		/// was never touched emits no instances key.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);
			AddObjectProperty("name", gxTpr_Name, false);
			AddObjectProperty("confidence", gxTpr_Conf, false);
			AddObjectProperty("description", gxTpr_Desc, false);
			AddObjectProperty("thumbnailId", gxTpr_Thumbid, false);
			AddObjectProperty("referenceId", gxTpr_Refid, false);
			AddObjectProperty("title", gxTpr_Title, false);
			AddObjectProperty("imageUrl", gxTpr_Imgurl, false);
			if (gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances != null)
			{
				AddObjectProperty("instances", gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances, false);
			}
		}

		/// <summary>
		/// XML form of Id: the decimal is written with invariant culture, so 12.5 always reads as
		/// "12.5"; the setter parses with NumberUtil.Val and writes the field directly, without a
		/// SetDirty call.
		/// </summary>
		[ SoapElement( ElementName = "id" )]
		[XmlElement( ElementName = "id" )]
		public string gxTpr_Id_double
		{
			get {
				return Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_iFaces_Id, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_Id = NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// Typed Id for code, hidden from XML so the string twin above carries the value; setting
		/// it marks Id dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Id
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iFaces_Id; 
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_Id = value;
				SetDirty("Id");
			}
		}

		[ SoapElement( ElementName = "name" )]
		[XmlElement( ElementName = "name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iFaces_Name; 
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_Name = value;
				SetDirty("Name");
			}
		}

		/// <summary>
		/// Same pattern as gxTpr_Id_double for the confidence value; the XML element is conf, while
		/// JSON and REST use confidence.
		/// </summary>
		[ SoapElement( ElementName = "conf" )]
		[XmlElement( ElementName = "conf" )]
		public string gxTpr_Conf_double
		{
			get {
				return Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_iFaces_Conf, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_Conf = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Conf
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iFaces_Conf; 
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_Conf = value;
				SetDirty("Conf");
			}
		}

		[ SoapElement( ElementName = "desc" )]
		[XmlElement( ElementName = "desc" )]
		public string gxTpr_Desc
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iFaces_Desc; 
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_Desc = value;
				SetDirty("Desc");
			}
		}

		[ SoapElement( ElementName = "thumbId" )]
		[XmlElement( ElementName = "thumbId" )]
		public string gxTpr_Thumbid
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iFaces_Thumbid; 
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_Thumbid = value;
				SetDirty("Thumbid");
			}
		}

		[ SoapElement( ElementName = "refId" )]
		[XmlElement( ElementName = "refId" )]
		public string gxTpr_Refid
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iFaces_Refid; 
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_Refid = value;
				SetDirty("Refid");
			}
		}

		[ SoapElement( ElementName = "title" )]
		[XmlElement( ElementName = "title" )]
		public string gxTpr_Title
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iFaces_Title; 
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_Title = value;
				SetDirty("Title");
			}
		}

		[ SoapElement( ElementName = "imgUrl" )]
		[XmlElement( ElementName = "imgUrl" )]
		public string gxTpr_Imgurl
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iFaces_Imgurl; 
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_Imgurl = value;
				SetDirty("Imgurl");
			}
		}

		/// <summary>
		/// Reading creates an empty collection when none exists and marks Instances dirty on every
		/// read, so even a read-only access counts as a change and makes IsNull return false
		/// afterwards. Assigning clears the null flag.
		/// </summary>
		[SoapElement(ElementName = "instances" )]
		[XmlArray(ElementName = "instances"  )]
		[XmlArrayItem(ElementName = "iInst" , IsNullable=false )]
		public GXBaseCollection<SdtVideoIndex_iVideo_insights_iFaces_iInst> gxTpr_Instances
		{
			get {
				if ( gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances == null )
				{
					gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iFaces_iInst>( context, "VideoIndex.iVideo.insights.iFaces.iInst", "");
				}
				SetDirty("Instances");
				return gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances = value;
				SetDirty("Instances");
			}
		}

		/// <summary>
		/// Sets the null flag and drops the collection; the next read of gxTpr_Instances creates a
		/// new empty one.
		/// </summary>
		public void gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances_SetNull()
		{
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances = null;
		}

		/// <summary>
		/// Tests only the field, not the _N flag, so a null assigned through the setter still
		/// reports true here although the flag is false.
		/// </summary>
		public bool gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances_IsNull()
		{
			return (gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances == null);
		}
		/// <summary>
		/// True only for a created, non-empty collection; the REST wrapper uses it to return null
		/// and so leave instances out of its output.
		/// </summary>
		public bool ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances != null && gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances.Count > 0;
		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#endregion

		#region Declaration
		/// <summary>
		/// Backed by a static field, so type metadata set through any instance is seen by all
		/// instances of this class.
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

		[ XmlIgnore]
		[ SoapIgnore]
		private static GXTypeInfo _typeProps ;


	
		#endregion



		/// <summary>
		/// Empties the strings and marks instances as null; Id and Conf are not touched and stay
		/// zero on a new object.
		/// </summary>
		public void initialize( )
		{
			 gxTv_SdtVideoIndex_iVideo_insights_iFaces_Name = "";
			 gxTv_SdtVideoIndex_iVideo_insights_iFaces_Desc = "";
			 gxTv_SdtVideoIndex_iVideo_insights_iFaces_Thumbid = "";
			 gxTv_SdtVideoIndex_iVideo_insights_iFaces_Refid = "";
			 gxTv_SdtVideoIndex_iVideo_insights_iFaces_Title = "";
			 gxTv_SdtVideoIndex_iVideo_insights_iFaces_Imgurl = "";
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_Instances_N = true;
		}
	}
	#region Rest interface
	/// <summary>
	/// Data-contract wrapper that exposes a face to REST serialization; every property reads and
	/// writes the wrapped object, so its dirty marks and lazy collection apply here too.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"VideoIndex.iVideo.insights.iFaces", Namespace = "DravaDor")]
	public class SdtVideoIndex_iVideo_insights_iFaces_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iFaces>, IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_iFaces_RESTInterface() : base()
		{
		}

		public SdtVideoIndex_iVideo_insights_iFaces_RESTInterface( SdtVideoIndex_iVideo_insights_iFaces psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// Formats Id as a 10-character number with 5 decimals and trims the left padding, so 3
		/// comes out as 3.00000; the setter parses with a dot as the decimal separator.
		/// </summary>
		[DataMember(Name = "id", Order = 0)]
		public string gxTpr_Id
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Id, 10, 5));
			}

			set { 
				sdt.gxTpr_Id = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = "name", Order = 1)]
		public string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;
			}

			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name = "confidence", Order = 2)]
		public string gxTpr_Conf
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Conf, 10, 5));
			}

			set { 
				sdt.gxTpr_Conf =  NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = "description", Order = 3)]
		public string gxTpr_Desc
		{
			get { 
				return sdt.gxTpr_Desc;
			}

			set { 
				sdt.gxTpr_Desc = value;
			}
		}

		[DataMember(Name = "thumbnailId", Order = 4)]
		public string gxTpr_Thumbid
		{
			get { 
				return sdt.gxTpr_Thumbid;
			}

			set { 
				sdt.gxTpr_Thumbid = value;
			}
		}

		[DataMember(Name = "referenceId", Order = 5)]
		public string gxTpr_Refid
		{
			get { 
				return sdt.gxTpr_Refid;
			}

			set { 
				sdt.gxTpr_Refid = value;
			}
		}

		[DataMember(Name = "title", Order = 6)]
		public string gxTpr_Title
		{
			get { 
				return sdt.gxTpr_Title;
			}

			set { 
				sdt.gxTpr_Title = value;
			}
		}

		[DataMember(Name = "imageUrl", Order = 7)]
		public string gxTpr_Imgurl
		{
			get { 
				return sdt.gxTpr_Imgurl;
			}

			set { 
				sdt.gxTpr_Imgurl = value;
			}
		}

		/// <summary>
		/// Reading returns null for a missing or empty list, which EmitDefaultValue=false then
		/// omits; otherwise it wraps the face's collection, and that read marks Instances dirty.
		/// Writing loads the incoming items into the face's own collection, created on demand.
		/// </summary>
		[DataMember(Name = "instances", Order = 8, EmitDefaultValue = false)]
		public GxGenericCollection<SdtVideoIndex_iVideo_insights_iFaces_iInst_RESTInterface> gxTpr_Instances
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()) return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iFaces_iInst_RESTInterface>(sdt.gxTpr_Instances); else return null;
			}

			set { 
				value.LoadCollection(sdt.gxTpr_Instances);
			}
		}
		#endregion

		#region Rest wrapper cast
		/// <summary>
		/// Typed view of the base Sdt object; the cast expects it to hold a face.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iFaces sdt
		{
			get { 
				return (SdtVideoIndex_iVideo_insights_iFaces)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data-contract serializer sets any member, so the property setters above
		/// have an object to write into; the new object is built without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_iFaces() ;
			}
		}
		#endregion
	}
	#endregion
}
