/*
 * Holds one landmark recognition result (a name, a decimal confidence, an entity id, an optional
 * bounding box and an optional list of locations) and carries it between code, XML, SOAP, GeneXus
 * JSON and a REST data contract. The main class keeps each value in a protected field behind a
 * typed property whose setter calls SetDirty, and it creates the box and the location list lazily
 * on first read. ToJSON and the serialization predicates test the raw fields rather than the
 * properties, so writing output never creates empty children. The RESTInterface wrapper forwards
 * each DataMember to a wrapped instance and turns the decimal confidence into five-decimal text.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Reflection;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	/// <summary>
	/// The same dotted name is used as the XML root and type name here and as the DataContract name
	/// of the REST wrapper below.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "RecognizeLandmarks.resultItem")]
	[XmlType(TypeName = "RecognizeLandmarks.resultItem" , Namespace = "DravaDor" )]
	[Serializable]
	public class SdtRecognizeLandmarks_resultItem : GxUserType
	{
		/// <summary>
		/// Parameterless constructor for serializers: it sets the two strings to empty, but unlike
		/// initialize it leaves both _N flags false and leaves context unset.
		/// </summary>
		public SdtRecognizeLandmarks_resultItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtRecognizeLandmarks_resultItem_Landmark = "";

			gxTv_SdtRecognizeLandmarks_resultItem_Entityid = "";


		}

		/// <summary>
		/// Stores the context that the lazy getters later pass to new children, then runs
		/// initialize so the box and the locations start flagged as null.
		/// </summary>
		public SdtRecognizeLandmarks_resultItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// The mapper is static and is never filled, so JsonMap returns null for every name,
		/// because a missing Hashtable key yields null.
		/// </summary>
		private static Hashtable mapper;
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
		}

		/// <summary>
		/// Adds the three scalar values every time, including zero confidence and empty strings,
		/// and adds boundingBox and locations only when their fields are non-null. It reads the
		/// fields because the property getters would create an empty child and mark it dirty.
		/// includeState is not used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("landmark", gxTpr_Landmark, false);


			AddObjectProperty("confidence", gxTpr_Confidence, false);


			AddObjectProperty("entityId", gxTpr_Entityid, false);


			if ( gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox != null)
			{
				AddObjectProperty("boundingBox", gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox, false);
			}

			if ( gxTv_SdtRecognizeLandmarks_resultItem_Locations != null)
			{
				AddObjectProperty("locations", gxTv_SdtRecognizeLandmarks_resultItem_Locations, false);
			}
		}

		[SoapElement(ElementName = "landmark" )]
		[XmlElement(ElementName = "landmark"   )]
		public string gxTpr_Landmark
		{
			get { 
				return gxTv_SdtRecognizeLandmarks_resultItem_Landmark; 
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_Landmark = value;
				SetDirty("Landmark");
			}
		}



		/// <summary>
		/// String form of confidence for XML and SOAP, written with invariant culture so the
		/// decimal point does not depend on the server locale. Its setter stores the parsed value
		/// directly, so unlike gxTpr_Confidence it does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName = "confidence" )]
		[XmlElement(ElementName = "confidence"   )]
		public string gxTpr_Confidence_double
		{
			get { 
				return Convert.ToString( gxTv_SdtRecognizeLandmarks_resultItem_Confidence, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_Confidence =  NumberUtil.Val( value);
			}
		}


		/// <summary>
		/// Decimal form used by code and JSON; XmlIgnore keeps it out of XML so confidence is
		/// written only once, through the string form above.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get { 
				return gxTv_SdtRecognizeLandmarks_resultItem_Confidence; 
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_Confidence = value;
				SetDirty("Confidence");
			}
		}



		[SoapElement(ElementName = "entityId" )]
		[XmlElement(ElementName = "entityId"   )]
		public string gxTpr_Entityid
		{
			get { 
				return gxTv_SdtRecognizeLandmarks_resultItem_Entityid; 
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_Entityid = value;
				SetDirty("Entityid");
			}
		}



		[SoapElement(ElementName = "boundingBox" )]
		[XmlElement(ElementName = "boundingBox"  )]
		public SdtRecognizeLandmarks_resultItem_boundingBox gxTpr_Boundingbox
		{
			// Any read creates an empty box if none exists, clears the null flag and marks the box
			// dirty, so IsNull returns false afterwards. Code that only needs to check presence
			// should call IsNull or ShouldSerializegxTpr_Boundingbox_Json.
			get { 
				if ( gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox == null )
				{
					gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox = new SdtRecognizeLandmarks_resultItem_boundingBox(context);
				}
				gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox_N = false;
				SetDirty("Boundingbox");
				return gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox; 
			}
			set {
				gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox_N = false;
				gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox = value;
				SetDirty("Boundingbox");
			}
		}

		/// <summary>
		/// Clears both the flag and the reference; only this method and initialize set the flag to
		/// true.
		/// </summary>
		public void gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox_SetNull()
		{
			gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox_N = true;
			gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox = null;
		}

		/// <summary>
		/// Decides from the reference alone and does not look at the _N flag.
		/// </summary>
		public bool gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox_IsNull()
		{
			return (gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox==null) ;
		}


		/// <summary>
		/// Used by the REST wrapper: true only when a box exists and that box agrees to be
		/// serialized, which its ShouldSerializeSdtJson always does.
		/// </summary>
		public bool ShouldSerializegxTpr_Boundingbox_Json()
		{
			return (gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox != null) && (gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox.ShouldSerializeSdtJson());
		}


		[SoapElement(ElementName = "locations" )]
		[XmlArray(ElementName = "locations"  )]
		[XmlArrayItemAttribute(ElementName= "locationsItem" , IsNullable=false )]
		public GXBaseCollection<SdtRecognizeLandmarks_resultItem_locationsItem> gxTpr_Locations
		{
			// Lazily creates an empty collection bound to the context and marks Locations dirty on
			// every read; unlike the box getter, it leaves the _N flag unchanged.
			get { 
				if ( gxTv_SdtRecognizeLandmarks_resultItem_Locations == null )
				{
					gxTv_SdtRecognizeLandmarks_resultItem_Locations = new GXBaseCollection<SdtRecognizeLandmarks_resultItem_locationsItem>(context, "RecognizeLandmarks.resultItem.locationsItem"+"", "");
				}
				SetDirty("Locations");
				return gxTv_SdtRecognizeLandmarks_resultItem_Locations; 
			}
			set {
				gxTv_SdtRecognizeLandmarks_resultItem_Locations_N = false;
				gxTv_SdtRecognizeLandmarks_resultItem_Locations = value;
				SetDirty("Locations");
			}
		}

		public void gxTv_SdtRecognizeLandmarks_resultItem_Locations_SetNull()
		{
			gxTv_SdtRecognizeLandmarks_resultItem_Locations_N = true;
			gxTv_SdtRecognizeLandmarks_resultItem_Locations = null;
		}

		public bool gxTv_SdtRecognizeLandmarks_resultItem_Locations_IsNull()
		{
			return (gxTv_SdtRecognizeLandmarks_resultItem_Locations==null) ;
		}


		/// <summary>
		/// A list that exists but is empty counts as absent, so REST output drops locations when it
		/// has zero items, while ToJSON still writes the list whenever the field is non-null.
		/// </summary>
		public bool ShouldSerializegxTpr_Locations_GxSimpleCollection_Json()
		{
			return (gxTv_SdtRecognizeLandmarks_resultItem_Locations != null) && (gxTv_SdtRecognizeLandmarks_resultItem_Locations.Count > 0);
		}


		/// <summary>
		/// Always true, so this item is written whenever its container serializes it.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region GeneXus specifics

		/// <summary>
		/// _typeProps is static, so type info set through this property is shared by every instance
		/// of the class.
		/// </summary>
		protected override GXTypeInfo TypeInfo { get { return _typeProps; } set { _typeProps = value; } } 

		/// <summary>
		/// Resets both strings to empty and flags both optional children as null; confidence keeps
		/// its default of zero.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtRecognizeLandmarks_resultItem_Landmark = "";
			gxTv_SdtRecognizeLandmarks_resultItem_Entityid = "";
			gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox_N = true;
			gxTv_SdtRecognizeLandmarks_resultItem_Locations_N = true;
			return  ;
		}
	
		#endregion

		#region Private

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		protected string gxTv_SdtRecognizeLandmarks_resultItem_Landmark;

		protected decimal gxTv_SdtRecognizeLandmarks_resultItem_Confidence;

		protected string gxTv_SdtRecognizeLandmarks_resultItem_Entityid;
		protected bool gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox_N;
		protected SdtRecognizeLandmarks_resultItem_boundingBox gxTv_SdtRecognizeLandmarks_resultItem_Boundingbox = null ;

		protected bool gxTv_SdtRecognizeLandmarks_resultItem_Locations_N;
		protected GXBaseCollection<SdtRecognizeLandmarks_resultItem_locationsItem> gxTv_SdtRecognizeLandmarks_resultItem_Locations = null ;

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// REST surrogate: each DataMember reads from and writes to the wrapped sdt, and Order fixes
	/// the sequence landmark, confidence, entityId, boundingBox, locations.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"RecognizeLandmarks.resultItem", Namespace = "DravaDor")]
	public class SdtRecognizeLandmarks_resultItem_RESTInterface : GxGenericCollectionItem<SdtRecognizeLandmarks_resultItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRecognizeLandmarks_resultItem_RESTInterface( ) : base()
		{	
		}

		public SdtRecognizeLandmarks_resultItem_RESTInterface( SdtRecognizeLandmarks_resultItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name = "landmark", Order = 0)]
		public  string gxTpr_Landmark
		{
			get {
				return sdt.gxTpr_Landmark;

			}
			set { 
				sdt.gxTpr_Landmark = value;
			}
		}

		/// <summary>
		/// Formats confidence with StringUtil.Str to width 10 and 5 decimals, then LTrim removes
		/// the padding, so 0.87 becomes "0.87000". The setter parses with '.' given as the decimal
		/// separator.
		/// </summary>
		[DataMember(Name = "confidence", Order = 1)]
		public  string gxTpr_Confidence
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
			}
			set { 
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = "entityId", Order = 2)]
		public  string gxTpr_Entityid
		{
			get {
				return sdt.gxTpr_Entityid;

			}
			set { 
				sdt.gxTpr_Entityid = value;
			}
		}

		/// <summary>
		/// Returns null unless a box exists, and with EmitDefaultValue false a null member is
		/// omitted. The check comes first so that this read does not create an empty box through
		/// the lazy getter.
		/// </summary>
		[DataMember(Name = "boundingBox", Order = 3, EmitDefaultValue = false)]
		public SdtRecognizeLandmarks_resultItem_boundingBox_RESTInterface gxTpr_Boundingbox
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Boundingbox_Json())
					return new SdtRecognizeLandmarks_resultItem_boundingBox_RESTInterface(sdt.gxTpr_Boundingbox);
				else
					return null;

			}
			set {
				sdt.gxTpr_Boundingbox = value.sdt;
			}
		}

		/// <summary>
		/// Returns null for a missing or empty list, so the member is omitted. The setter passes
		/// the wrapped collection, which the getter creates on first access, to the incoming
		/// value's LoadCollection.
		/// </summary>
		[DataMember(Name = "locations", Order = 4, EmitDefaultValue = false)]
		public GxGenericCollection<SdtRecognizeLandmarks_resultItem_locationsItem_RESTInterface> gxTpr_Locations
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Locations_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtRecognizeLandmarks_resultItem_locationsItem_RESTInterface>(sdt.gxTpr_Locations);
				else
					return null;

			}
			set {
				value.LoadCollection(sdt.gxTpr_Locations);
			}
		}


		#endregion

		#region Surrogate methods

		public SdtRecognizeLandmarks_resultItem sdt
		{
			get { 
				return (SdtRecognizeLandmarks_resultItem)Sdt;
			}
			set { 
				Sdt=value;
			}
		}

		/// <summary>
		/// Runs before the data contract serializer sets any member, so the setters above always
		/// have an instance to write into. It uses the parameterless constructor, so no context is
		/// attached.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRecognizeLandmarks_resultItem() ;
			}
		}
		#endregion
	}
	#endregion
}
