/*
 * Holds one brand entry of a video index insights result as a GeneXus user type and gives it three
 * serialized shapes: XML and SOAP through the attributed gxTpr_ properties, GeneXus JSON through
 * ToJSON and JsonMap, and data-contract JSON through the RESTInterface wrapper. All three shapes
 * read and write the same protected fields, so a value set through one is seen by the others.
 * Typed setters record the changed property with SetDirty, and each of the two collections has an
 * _N flag next to its field. The context constructor runs initialize, which sets both flags to
 * true; the parameterless constructor leaves them false. The wrapper holds no fields of its own,
 * forwards every member to the wrapped instance and turns confidence into text.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using System.Globalization;
using GeneXus.Application;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer{
	/// <summary>
	/// XML element names (refId, refUrl, refType, desc, conf) differ from the JSON names
	/// (referenceId, referenceUrl, referenceType, description, confidence), so renaming a member
	/// means changing both sets of attributes as well as the type info and JsonMap.
	/// </summary>
	[XmlRoot(ElementName = "VideoIndex.iVideo.insights.brands" )]
	[XmlType(TypeName = "VideoIndex.iVideo.insights.brands" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtVideoIndex_iVideo_insights_brands : GxUserType
	{
		/// <summary>
		/// Static and built on the first JsonMap call, then shared by every instance.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Registers the type info once per type; each GXTypeProperty pairs an external JSON name
		/// with the internal property suffix, such as "referenceId" with "Refid".
		/// </summary>
		static SdtVideoIndex_iVideo_insights_brands ()
		{
			_typeProps = new GXTypeInfo();
			_typeProps.Name = "VideoIndex.iVideo.insights.brands";
			_typeProps.Namespace = "DravaDor";
			_typeProps.IsAbstract = false;
			_typeProps.Properties.Add(new GXTypeProperty("id", "Id", false));
			_typeProps.Properties.Add(new GXTypeProperty("name", "Name", false));
			_typeProps.Properties.Add(new GXTypeProperty("referenceId", "Refid", false));
			_typeProps.Properties.Add(new GXTypeProperty("referenceUrl", "Refurl", false));
			_typeProps.Properties.Add(new GXTypeProperty("referenceType", "Reftype", false));
			_typeProps.Properties.Add(new GXTypeProperty("description", "Desc", false));
			_typeProps.Properties.Add(new GXTypeProperty("confidence", "Conf", false));
			_typeProps.Properties.Add(new GXTypeProperty("isCustom", "Iscustom", false));
			_typeProps.Properties.Add(new GXTypeProperty("instances", "Instances", false));
			_typeProps.Properties.Add(new GXTypeProperty("tags", "Tags", false));
		}
		/// <summary>
		/// Stored as a short, so an id outside -32768..32767 cannot be held.
		/// </summary>
		protected short gxTv_SdtVideoIndex_iVideo_insights_brands_Id;
		protected string gxTv_SdtVideoIndex_iVideo_insights_brands_Name;
		protected string gxTv_SdtVideoIndex_iVideo_insights_brands_Refid;
		protected string gxTv_SdtVideoIndex_iVideo_insights_brands_Refurl;
		protected string gxTv_SdtVideoIndex_iVideo_insights_brands_Reftype;
		protected string gxTv_SdtVideoIndex_iVideo_insights_brands_Desc;
		protected decimal gxTv_SdtVideoIndex_iVideo_insights_brands_Conf;
		protected bool gxTv_SdtVideoIndex_iVideo_insights_brands_Iscustom;
		/// <summary>
		/// The _N flags mark a collection as null; initialize and SetNull set them to true, and the
		/// setters set them to false.
		/// </summary>
		protected bool gxTv_SdtVideoIndex_iVideo_insights_brands_Instances_N;
		/// <summary>
		/// Both collections start as null: ToJSON skips a null collection and the getters create
		/// one on demand.
		/// </summary>
		protected GXBaseCollection<SdtVideoIndex_iVideo_insights_brands_iInst> gxTv_SdtVideoIndex_iVideo_insights_brands_Instances = null ;
		protected bool gxTv_SdtVideoIndex_iVideo_insights_brands_Tags_N;
		protected GxSimpleCollection<string> gxTv_SdtVideoIndex_iVideo_insights_brands_Tags = null ;

		/// <summary>
		/// Used by serializers; the strings get "" but the context stays unset and the _N flags
		/// keep their default false, unlike initialize.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_brands()
		{
			/* Constructor for serialization */
			gxTv_SdtVideoIndex_iVideo_insights_brands_Name = "";
			gxTv_SdtVideoIndex_iVideo_insights_brands_Refid = "";
			gxTv_SdtVideoIndex_iVideo_insights_brands_Refurl = "";
			gxTv_SdtVideoIndex_iVideo_insights_brands_Reftype = "";
			gxTv_SdtVideoIndex_iVideo_insights_brands_Desc = "";
		}
		/// <summary>
		/// The context is stored before initialize because the Instances getter later passes it to
		/// the collection it creates.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_brands( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Translates a JSON name to a property suffix only for the five renamed members; any other
		/// name, for example "id" or "tags", is not a key, so the Hashtable lookup returns null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["referenceId"] = "Refid" ;
				mapper["referenceUrl"] = "Refurl" ;
				mapper["referenceType"] = "Reftype" ;
				mapper["description"] = "Desc" ;
				mapper["confidence"] = "Conf" ;
			}
			return (string)mapper[value]; ;
		}
		/// <summary>
		/// Delegates with includeState true; the overload never reads that flag.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return  ;
		}
		/// <summary>
		/// Scalars are always written, even when they are empty or zero, for example name "" and
		/// confidence 0. Collections are written only when they are non-null, so a collection that
		/// has been created but is empty still appears.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);


			AddObjectProperty("name", gxTpr_Name, false);


			AddObjectProperty("referenceId", gxTpr_Refid, false);


			AddObjectProperty("referenceUrl", gxTpr_Refurl, false);


			AddObjectProperty("referenceType", gxTpr_Reftype, false);


			AddObjectProperty("description", gxTpr_Desc, false);
			AddObjectProperty("confidence", gxTpr_Conf, false);


			AddObjectProperty("isCustom", gxTpr_Iscustom, false);
			// Checks the fields directly, not the getters, because a getter would create the
			// collection and mark it dirty, so ToJSON would then always emit the member.
			if (gxTv_SdtVideoIndex_iVideo_insights_brands_Instances != null)
			{
				AddObjectProperty("instances", gxTv_SdtVideoIndex_iVideo_insights_brands_Instances, false);
			}
			if (gxTv_SdtVideoIndex_iVideo_insights_brands_Tags != null)
			{
				AddObjectProperty("tags", gxTv_SdtVideoIndex_iVideo_insights_brands_Tags, false);
			}
			return  ;
		}
		/// <summary>
		/// Each typed setter records its property name with SetDirty; the plain scalar getters do
		/// not.
		/// </summary>
		[SoapElement(ElementName="id")]
		[XmlElement(ElementName="id")]
		public short gxTpr_Id
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_brands_Id ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_brands_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName="name")]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_brands_Name ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_brands_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="refId")]
		[XmlElement(ElementName="refId")]
		public string gxTpr_Refid
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_brands_Refid ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_brands_Refid = value;
				SetDirty("Refid");
			}
		}

		[SoapElement(ElementName="refUrl")]
		[XmlElement(ElementName="refUrl")]
		public string gxTpr_Refurl
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_brands_Refurl ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_brands_Refurl = value;
				SetDirty("Refurl");
			}
		}

		[SoapElement(ElementName="refType")]
		[XmlElement(ElementName="refType")]
		public string gxTpr_Reftype
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_brands_Reftype ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_brands_Reftype = value;
				SetDirty("Reftype");
			}
		}

		[SoapElement(ElementName="desc")]
		[XmlElement(ElementName="desc")]
		public string gxTpr_Desc
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_brands_Desc ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_brands_Desc = value;
				SetDirty("Desc");
			}
		}

		/// <summary>
		/// Text form of confidence for XML. The getter formats with InvariantCulture, so the
		/// separator is always ".", for example 0.85 gives "0.85". The setter parses with
		/// NumberUtil.Val and writes the field directly, so unlike gxTpr_Conf it does not call
		/// SetDirty.
		/// </summary>
		[SoapElement(ElementName="conf")]
		[XmlElement(ElementName="conf"   )]
		public string gxTpr_Conf_double
		{
			get {
				return ( System.Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_brands_Conf, CultureInfo.InvariantCulture) );
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_brands_Conf =  NumberUtil.Val ( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Conf
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_brands_Conf ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_brands_Conf = value;
				SetDirty("Conf");
			}
		}

		[SoapElement(ElementName="isCustom")]
		[XmlElement(ElementName="isCustom")]
		public bool gxTpr_Iscustom
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_brands_Iscustom ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_brands_Iscustom = value;
				SetDirty("Iscustom");
			}
		}

		/// <summary>
		/// When the field is null the getter creates an empty collection tied to the context and
		/// the item type name. It calls SetDirty even on a plain read, but unlike the Tags getter
		/// it does not clear Instances_N.
		/// </summary>
		[SoapElement(ElementName="instances")]
		[XmlArray(ElementName="instances")]
		[XmlArrayItem(ElementName="iInst" , IsNullable=false )]
		public GXBaseCollection<SdtVideoIndex_iVideo_insights_brands_iInst> gxTpr_Instances
		{
			get {
				if ( gxTv_SdtVideoIndex_iVideo_insights_brands_Instances == null )
				{
					gxTv_SdtVideoIndex_iVideo_insights_brands_Instances = new GXBaseCollection<SdtVideoIndex_iVideo_insights_brands_iInst>(context, "VideoIndex.iVideo.insights.brands.iInst", "");
				}
				SetDirty("Instances");
				return gxTv_SdtVideoIndex_iVideo_insights_brands_Instances ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_brands_Instances_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_brands_Instances = value;
				SetDirty("Instances");
			}
		}
		/// <summary>
		/// Drops the collection and raises the flag; the next read of gxTpr_Instances creates a new
		/// empty one.
		/// </summary>
		public void gxTv_SdtVideoIndex_iVideo_insights_brands_Instances_SetNull()
		{
			gxTv_SdtVideoIndex_iVideo_insights_brands_Instances_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_brands_Instances = null;
		}
		/// <summary>
		/// Looks only at the field, not at the _N flag, so after a getter read it reports false
		/// even if the flag is still true.
		/// </summary>
		public bool gxTv_SdtVideoIndex_iVideo_insights_brands_Instances_IsNull()
		{
			return (gxTv_SdtVideoIndex_iVideo_insights_brands_Instances == null) ;
		}
		/// <summary>
		/// True only when the collection exists and has at least one item; the REST wrapper uses it
		/// so that null and empty collections are both left out.
		/// </summary>
		public bool ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_brands_Instances != null && gxTv_SdtVideoIndex_iVideo_insights_brands_Instances.Count > 0 ;
		}
		/// <summary>
		/// XML view that shares its field with gxTpr_Tags and writes items as "Item" elements; it
		/// creates the collection on demand, but neither of its accessors calls SetDirty, and its
		/// getter leaves Tags_N unchanged.
		/// </summary>
		[SoapElement(ElementName="tags")]
		[XmlArray(ElementName="tags")]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Tags_GxSimpleCollection
		{

			get {
				if ( gxTv_SdtVideoIndex_iVideo_insights_brands_Tags == null )
				{
					gxTv_SdtVideoIndex_iVideo_insights_brands_Tags = new GxSimpleCollection<string>();
				}
				return gxTv_SdtVideoIndex_iVideo_insights_brands_Tags ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_brands_Tags_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_brands_Tags = value;
			}

		}
		/// <summary>
		/// Every read creates the collection if needed, clears Tags_N and marks Tags dirty, so
		/// reading alone makes the tags count as set.
		/// </summary>
		[XmlIgnore][SoapIgnore]
		public GxSimpleCollection<string> gxTpr_Tags
		{
			get {
				if ( gxTv_SdtVideoIndex_iVideo_insights_brands_Tags == null )
				{
					gxTv_SdtVideoIndex_iVideo_insights_brands_Tags = new GxSimpleCollection<string>();
				}
				gxTv_SdtVideoIndex_iVideo_insights_brands_Tags_N = false;
				SetDirty("Tags");
				return gxTv_SdtVideoIndex_iVideo_insights_brands_Tags ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_brands_Tags_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_brands_Tags = value;
				SetDirty("Tags");
			}
		}
		public void gxTv_SdtVideoIndex_iVideo_insights_brands_Tags_SetNull()
		{
			gxTv_SdtVideoIndex_iVideo_insights_brands_Tags_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_brands_Tags = null;
		}
		public bool gxTv_SdtVideoIndex_iVideo_insights_brands_Tags_IsNull()
		{
			return (gxTv_SdtVideoIndex_iVideo_insights_brands_Tags == null) ;
		}
		public bool ShouldSerializegxTpr_Tags_GxSimpleCollection_Json()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_brands_Tags != null && gxTv_SdtVideoIndex_iVideo_insights_brands_Tags.Count > 0 ;
		}

		public override Boolean ShouldSerializeSdtJson(){
			return true ;
		}
		/// <summary>
		/// The setter replaces the static _typeProps, so the change reaches every instance of the
		/// type.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				_typeProps = value;
			}
		}
		/// <summary>
		/// Resets the strings to "" and marks both collections as null; Id, Conf and Iscustom keep
		/// their current values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtVideoIndex_iVideo_insights_brands_Name = "";
			gxTv_SdtVideoIndex_iVideo_insights_brands_Refid = "";
			gxTv_SdtVideoIndex_iVideo_insights_brands_Refurl = "";
			gxTv_SdtVideoIndex_iVideo_insights_brands_Reftype = "";
			gxTv_SdtVideoIndex_iVideo_insights_brands_Desc = "";
			gxTv_SdtVideoIndex_iVideo_insights_brands_Instances_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_brands_Tags_N = true;
		}
	}
	/// <summary>
	/// Data-contract wrapper under the same name and namespace; its DataMember names are the JSON
	/// names, and Order fixes members 0 to 9 in output.
	/// </summary>
	[DataContract(Name = @"VideoIndex.iVideo.insights.brands", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtVideoIndex_iVideo_insights_brands_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_brands>, IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_brands_RESTInterface() : base()
		{	
		}

		public SdtVideoIndex_iVideo_insights_brands_RESTInterface( SdtVideoIndex_iVideo_insights_brands psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="id", Order=0)]
		public short gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;

			}
			set { 
				sdt.gxTpr_Id = (short)(value);
			}
		}

		[DataMember(Name="name", Order=1)]
		public string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;

			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="referenceId", Order=2)]
		public string gxTpr_Refid
		{
			get { 
				return sdt.gxTpr_Refid;

			}
			set { 
				sdt.gxTpr_Refid = value;
			}
		}

		[DataMember(Name="referenceUrl", Order=3)]
		public string gxTpr_Refurl
		{
			get { 
				return sdt.gxTpr_Refurl;

			}
			set { 
				sdt.gxTpr_Refurl = value;
			}
		}

		[DataMember(Name="referenceType", Order=4)]
		public string gxTpr_Reftype
		{
			get { 
				return sdt.gxTpr_Reftype;

			}
			set { 
				sdt.gxTpr_Reftype = value;
			}
		}

		[DataMember(Name="description", Order=5)]
		public string gxTpr_Desc
		{
			get { 
				return sdt.gxTpr_Desc;

			}
			set { 
				sdt.gxTpr_Desc = value;
			}
		}

		/// <summary>
		/// Confidence as text: Str formats the value with length 10 and 5 decimals, and LTrim
		/// removes the left padding, so 0.85 becomes "0.85000". The setter parses with "." as the
		/// decimal separator.
		/// </summary>
		[DataMember(Name="confidence", Order=6)]
		public string gxTpr_Conf
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Conf, 10, 5));
			}
			set { 
				sdt.gxTpr_Conf = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="isCustom", Order=7)]
		public bool gxTpr_Iscustom
		{
			get { 
				return sdt.gxTpr_Iscustom;

			}
			set { 
				sdt.gxTpr_Iscustom = value;
			}
		}

		/// <summary>
		/// Returns null for a null or empty collection, and EmitDefaultValue=false then omits the
		/// member. The guard also keeps the read from calling sdt.gxTpr_Instances, which would
		/// create the collection and mark it dirty. Each read wraps the items in a new collection.
		/// </summary>
		[DataMember(Name="instances", Order=8, EmitDefaultValue=false)]
		public GxGenericCollection<SdtVideoIndex_iVideo_insights_brands_iInst_RESTInterface> gxTpr_Instances
		{
			get {
				if (sdt.ShouldSerializegxTpr_Instances_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtVideoIndex_iVideo_insights_brands_iInst_RESTInterface>(sdt.gxTpr_Instances);
				else
					return null;
			}
			// Loads the incoming items into the wrapped instance's collection, which its getter
			// creates first if it is absent.
			set {
				value.LoadCollection(sdt.gxTpr_Instances);
			}
		}

		[DataMember(Name="tags", Order=9, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Tags
		{
			get {
				// Returns the wrapped instance's own collection, so the caller receives that
				// object itself; null and empty give null and are omitted.
				if (sdt.ShouldSerializegxTpr_Tags_GxSimpleCollection_Json())
					return sdt.gxTpr_Tags;
				else
					return null;
			}
			// Goes through the typed property, so Tags_N is cleared and Tags is marked dirty.
			set {
				sdt.gxTpr_Tags = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt; every REST property reads and writes through it.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_brands sdt
		{
			get { 
				return (SdtVideoIndex_iVideo_insights_brands)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so the wrapped instance can be
		/// null when member setters run. This creates one first with the parameterless constructor,
		/// which leaves it without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_brands() ;
			}
		}
	}
}
