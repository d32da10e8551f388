/*
 * Defines a nested record and its parts: an item holding one label object and a long timestamp, a
 * label with a confidence, a name and collections of instances and parents, an instance with a
 * bounding box and a confidence, and a box with height, left, top and width. Each data class
 * extends GxUserType, reports changes through SetDirty, and writes JSON in ToJSON through
 * AddObjectProperty. Nested objects and collections are created on first read of their property,
 * so reading one makes it non-null and later JSON output includes it. Each _RESTInterface class
 * wraps one data instance for DataContract serialization, turning numbers into strings and leaving
 * out nested values that are absent or empty.
 */
using System;
using System.Collections;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Storage;
using GeneXus.Search;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Globalization;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	/// <summary>
	/// Top-level item: one optional nested label object plus a timestamp kept as a long.
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName="GetResponse.LabelsItem" )]
	[XmlType(TypeName="GetResponse.LabelsItem" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	public class SdtGetResponse_LabelsItem : GxUserType
	{
		/// <summary>
		/// Leaves context unset and skips initialize, so the label null flag starts false here
		/// rather than true.
		/// </summary>
		public SdtGetResponse_LabelsItem( )
		{
		}

		/// <summary>
		/// Stores the context that lazily created children receive, then runs initialize to mark
		/// the label as null.
		/// </summary>
		public SdtGetResponse_LabelsItem( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances and only ever created empty, so JsonMap returns null for every
		/// key.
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

		/// <summary>
		/// The includeState flag is passed as true but the override below does not read it.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
 
			// The label is written only once it exists, either set or created by reading
			// gxTpr_Label; the timestamp is always written, as 0 when never set.
			if ( gxTv_SdtGetResponse_LabelsItem_Label != null )
			{
				AddObjectProperty("Label", gxTv_SdtGetResponse_LabelsItem_Label, false);
			}
			AddObjectProperty("Timestamp", gxTpr_Timestamp, false);
		}
		/// <summary>
		/// Reading this property creates an empty label with this object's context when none
		/// exists, so a plain read changes later ToJSON output.
		/// </summary>
		[SoapElement(ElementName="Label" )]
		[XmlElement(ElementName="Label")]
		public SdtGetResponse_LabelsItem_Label gxTpr_Label
		{
			get {
				if ( gxTv_SdtGetResponse_LabelsItem_Label == null )
				{
					gxTv_SdtGetResponse_LabelsItem_Label = new SdtGetResponse_LabelsItem_Label(context);
				}
				// Any read clears the null flag and marks the property dirty, even when the caller
				// only inspects the value.
				gxTv_SdtGetResponse_LabelsItem_Label_N = false;
				SetDirty("Label");
				return gxTv_SdtGetResponse_LabelsItem_Label  ;
			}
			set {
				// Assigning null still clears the flag, leaving the flag false while the field is
				// null.
				gxTv_SdtGetResponse_LabelsItem_Label_N = false;
				gxTv_SdtGetResponse_LabelsItem_Label = value;
				SetDirty("Label");
			}
		}
		/// <summary>
		/// The only path shown that sets the flag back to true along with clearing the field.
		/// </summary>
		public void gxTv_SdtGetResponse_LabelsItem_Label_SetNull()
		{
			gxTv_SdtGetResponse_LabelsItem_Label_N = true;
			gxTv_SdtGetResponse_LabelsItem_Label = null;
		}
		/// <summary>
		/// Checks the field itself, not the null flag, so it can disagree with the flag after a
		/// null assignment.
		/// </summary>
		public bool gxTv_SdtGetResponse_LabelsItem_Label_IsNull()
		{
			return (gxTv_SdtGetResponse_LabelsItem_Label==null) ;
		}
		/// <summary>
		/// The nested ShouldSerializeSdtJson always returns true, so in practice this is true
		/// exactly when the label field is non-null; the REST wrapper relies on it.
		/// </summary>
		public bool ShouldSerializegxTpr_Label_Json()
		{
			return (gxTv_SdtGetResponse_LabelsItem_Label!=null) && (gxTv_SdtGetResponse_LabelsItem_Label.ShouldSerializeSdtJson()) ;
		}
		/// <summary>
		/// Plain value with no lazy creation; a new instance reads 0 until it is set.
		/// </summary>
		[SoapElement(ElementName="Timestamp" )]
		[XmlElement(ElementName="Timestamp"   )]
		public long gxTpr_Timestamp
		{
			get {
				return gxTv_SdtGetResponse_LabelsItem_Timestamp ;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Timestamp = value;
				SetDirty("Timestamp");
			}
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}





		/// <summary>
		/// Set true by initialize and SetNull, cleared by the property getter and setter.
		/// </summary>
		protected bool gxTv_SdtGetResponse_LabelsItem_Label_N;
		protected long gxTv_SdtGetResponse_LabelsItem_Timestamp;
		/// <summary>
		/// Backed by a static field, so every instance of this class shares one type-info value.
		/// </summary>
		[XmlIgnore, SoapIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set{
				_typeProps = value;
			}
		}
		[XmlIgnore, SoapIgnore]
		static GXTypeInfo _typeProps;
		protected SdtGetResponse_LabelsItem_Label gxTv_SdtGetResponse_LabelsItem_Label=null ;
		#region Initialization

		public void initialize()
		{
			gxTv_SdtGetResponse_LabelsItem_Label_N = true ;
		}

		#endregion
	}
	/// <summary>
	/// DataContract view of an item: it delegates every member to the wrapped sdt instance held by
	/// the base class.
	/// </summary>
	[DataContract(Name = @"GetResponse.LabelsItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtGetResponse_LabelsItem_RESTInterface : GxGenericCollectionItem<SdtGetResponse_LabelsItem>, IRequiresSessionState
	{
		public SdtGetResponse_LabelsItem_RESTInterface() : base()
		{
		}

		public SdtGetResponse_LabelsItem_RESTInterface( SdtGetResponse_LabelsItem psdt ) : base(psdt)
		{
		}

		#region GeneXus properties


		[DataMember(Name="Label" , Order=0, EmitDefaultValue=false)]
		public  SdtGetResponse_LabelsItem_Label_RESTInterface gxTpr_Label
		{
			get { 
				// The null return together with EmitDefaultValue=false drops the member when no
				// label exists; the check runs first so that serializing does not create one.
				if (sdt.ShouldSerializegxTpr_Label_Json()) return new SdtGetResponse_LabelsItem_Label_RESTInterface(sdt.gxTpr_Label) ; else return null;
			}
			set { 
				// Stores the wrapped label of the incoming wrapper directly, sharing that instance
				// rather than copying it.
				sdt.gxTpr_Label = value.sdt;
			}
		}

		[DataMember(Name="Timestamp" , Order=1)]
		public  string gxTpr_Timestamp
		{
			get { 
				// Formats as at most 15 digits with no decimals and trims the left padding, for
				// example 1700 becomes "1700".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Timestamp), 15, 0));
			}
			set { 
				// Parses with "." as the decimal separator and then casts, which truncates toward
				// zero, so "12.9" gives 12; a value outside the long range makes the cast throw
				// OverflowException.
				sdt.gxTpr_Timestamp = (long)(NumberUtil.Val( value, "."));
			}
		}


		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt; the cast assumes the base holds an instance of this
		/// data class.
		/// </summary>
		public SdtGetResponse_LabelsItem sdt
		{
			get { 
				return (SdtGetResponse_LabelsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the wrapped
		/// instance before any member setter writes into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGetResponse_LabelsItem() ;
			}
		}
	}
	/// <summary>
	/// Label data: decimal confidence, name, and lazily created Instances and Parents collections.
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName="GetResponse.LabelsItem.Label" )]
	[XmlType(TypeName="GetResponse.LabelsItem.Label" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	public class SdtGetResponse_LabelsItem_Label : GxUserType
	{
		public SdtGetResponse_LabelsItem_Label( )
		{
			/* Constructor for empty strings */
			gxTv_SdtGetResponse_LabelsItem_Label_Name = "";
		}

		/// <summary>
		/// Unlike the parameterless constructor, this sets both collection null flags to true
		/// through initialize.
		/// </summary>
		public SdtGetResponse_LabelsItem_Label( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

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
		}

		/// <summary>
		/// Confidence and Name are always written, Name as "" by default; each collection is
		/// written whenever it is non-null, even when it has no elements.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Confidence", gxTpr_Confidence, false);

			if ( gxTv_SdtGetResponse_LabelsItem_Label_Instances != null )
			{
				AddObjectProperty("Instances", gxTv_SdtGetResponse_LabelsItem_Label_Instances, false);
			}
			AddObjectProperty("Name", gxTpr_Name, false);

			if ( gxTv_SdtGetResponse_LabelsItem_Label_Parents != null )
			{
				AddObjectProperty("Parents", gxTv_SdtGetResponse_LabelsItem_Label_Parents, false);
			}
		}

		/// <summary>
		/// XML and SOAP form of Confidence, rendered with the invariant culture so the separator is
		/// always "." whatever the thread culture.
		/// </summary>
		[SoapElement(ElementName="Confidence"  )]
		[XmlElement(ElementName="Confidence"  )]
		public string gxTpr_Confidence_double
		{
			get {
				return  Convert.ToString(gxTv_SdtGetResponse_LabelsItem_Label_Confidence, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				// Writes the field directly, so unlike gxTpr_Confidence this path does not call
				// SetDirty.
				gxTv_SdtGetResponse_LabelsItem_Label_Confidence=NumberUtil.Val( value);
			}
		}
		/// <summary>
		/// Decimal form used by ToJSON and the REST wrapper; hidden from XML so only the string
		/// form above is serialized there.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtGetResponse_LabelsItem_Label_Confidence ;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Label_Confidence = value;
				SetDirty("Confidence");
			}
		}
		/// <summary>
		/// Reading creates an empty collection typed by the given item name; unlike the label
		/// getter, this getter leaves the null flag unchanged.
		/// </summary>
		[SoapElement(ElementName="Instances" )]
		[XmlArray(ElementName="Instances"  )]
		[XmlArrayItemAttribute(ElementName="InstancesItem"  , IsNullable=false )]
		public GXBaseCollection<SdtGetResponse_LabelsItem_Label_InstancesItem> gxTpr_Instances
		{
			get {
				if ( gxTv_SdtGetResponse_LabelsItem_Label_Instances == null )
				{
					gxTv_SdtGetResponse_LabelsItem_Label_Instances = new GXBaseCollection<SdtGetResponse_LabelsItem_Label_InstancesItem>(context, "GetResponse.LabelsItem.Label.InstancesItem", "");
				}
				SetDirty("Instances");
				return gxTv_SdtGetResponse_LabelsItem_Label_Instances;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Label_Instances_N = false;
				gxTv_SdtGetResponse_LabelsItem_Label_Instances =  value;
				SetDirty("Instances");
			}
		}

		public void gxTv_SdtGetResponse_LabelsItem_Label_Instances_SetNull()
		{
			gxTv_SdtGetResponse_LabelsItem_Label_Instances_N = true;
			gxTv_SdtGetResponse_LabelsItem_Label_Instances = null;
		}
		public bool gxTv_SdtGetResponse_LabelsItem_Label_Instances_IsNull()
		{
			return (gxTv_SdtGetResponse_LabelsItem_Label_Instances==null) ;
		}
		/// <summary>
		/// Requires at least one element, so an empty collection counts as absent for the REST
		/// wrapper even though ToJSON writes it.
		/// </summary>
		public bool ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()
		{
			return (gxTv_SdtGetResponse_LabelsItem_Label_Instances!=null) && (gxTv_SdtGetResponse_LabelsItem_Label_Instances.Count>0) ;
		}
		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtGetResponse_LabelsItem_Label_Name ;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Label_Name = value;
				SetDirty("Name");
			}
		}
		/// <summary>
		/// Same lazy creation and dirty marking as Instances, for the parents collection.
		/// </summary>
		[SoapElement(ElementName="Parents" )]
		[XmlArray(ElementName="Parents"  )]
		[XmlArrayItemAttribute(ElementName="ParentsItem"  , IsNullable=false )]
		public GXBaseCollection<SdtGetResponse_LabelsItem_Label_ParentsItem> gxTpr_Parents
		{
			get {
				if ( gxTv_SdtGetResponse_LabelsItem_Label_Parents == null )
				{
					gxTv_SdtGetResponse_LabelsItem_Label_Parents = new GXBaseCollection<SdtGetResponse_LabelsItem_Label_ParentsItem>(context, "GetResponse.LabelsItem.Label.ParentsItem", "");
				}
				SetDirty("Parents");
				return gxTv_SdtGetResponse_LabelsItem_Label_Parents;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Label_Parents_N = false;
				gxTv_SdtGetResponse_LabelsItem_Label_Parents =  value;
				SetDirty("Parents");
			}
		}

		public void gxTv_SdtGetResponse_LabelsItem_Label_Parents_SetNull()
		{
			gxTv_SdtGetResponse_LabelsItem_Label_Parents_N = true;
			gxTv_SdtGetResponse_LabelsItem_Label_Parents = null;
		}
		public bool gxTv_SdtGetResponse_LabelsItem_Label_Parents_IsNull()
		{
			return (gxTv_SdtGetResponse_LabelsItem_Label_Parents==null) ;
		}
		public bool ShouldSerializegxTpr_Parents_GxSimpleCollection_Json()
		{
			return (gxTv_SdtGetResponse_LabelsItem_Label_Parents!=null) && (gxTv_SdtGetResponse_LabelsItem_Label_Parents.Count>0) ;
		}

		/// <summary>
		/// Unconditionally true, which makes the parent's ShouldSerializegxTpr_Label_Json depend
		/// only on whether the label exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}





		/// <summary>
		/// Both flags are set true by initialize and SetNull, and cleared only by the collection
		/// setters.
		/// </summary>
		protected bool gxTv_SdtGetResponse_LabelsItem_Label_Instances_N;
		protected bool gxTv_SdtGetResponse_LabelsItem_Label_Parents_N;
		protected decimal gxTv_SdtGetResponse_LabelsItem_Label_Confidence;
		protected string gxTv_SdtGetResponse_LabelsItem_Label_Name;
		[XmlIgnore, SoapIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set{
				_typeProps = value;
			}
		}
		/// <summary>
		/// Static, so shared by every label instance.
		/// </summary>
		[XmlIgnore, SoapIgnore]
		static GXTypeInfo _typeProps;
		protected GXBaseCollection<SdtGetResponse_LabelsItem_Label_InstancesItem> gxTv_SdtGetResponse_LabelsItem_Label_Instances=null;
		protected GXBaseCollection<SdtGetResponse_LabelsItem_Label_ParentsItem> gxTv_SdtGetResponse_LabelsItem_Label_Parents=null;
		#region Initialization

		public void initialize()
		{
			gxTv_SdtGetResponse_LabelsItem_Label_Instances_N = true ;
			gxTv_SdtGetResponse_LabelsItem_Label_Name = "" ;
			gxTv_SdtGetResponse_LabelsItem_Label_Parents_N = true ;
		}

		#endregion
	}
	/// <summary>
	/// DataContract view of a label; Instances and Parents are emitted only when they hold at least
	/// one element.
	/// </summary>
	[DataContract(Name = @"GetResponse.LabelsItem.Label", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtGetResponse_LabelsItem_Label_RESTInterface : GxGenericCollectionItem<SdtGetResponse_LabelsItem_Label>, IRequiresSessionState
	{
		public SdtGetResponse_LabelsItem_Label_RESTInterface() : base()
		{
		}

		public SdtGetResponse_LabelsItem_Label_RESTInterface( SdtGetResponse_LabelsItem_Label psdt ) : base(psdt)
		{
		}

		#region GeneXus properties


		[DataMember(Name="Confidence" , Order=0)]
		public  string gxTpr_Confidence
		{
			get { 
				// Formats with width 10 and 5 decimals and trims the padding, for example 0.875
				// becomes "0.87500".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
			}
			set { 
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="Instances" , Order=1, EmitDefaultValue=false)]
		public  GxGenericCollection<SdtGetResponse_LabelsItem_Label_InstancesItem_RESTInterface> gxTpr_Instances
		{
			get { 
				// Wraps the existing collection only after the count check, so serializing an
				// empty or missing collection neither creates it nor emits it.
				if (sdt.ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()) return new GxGenericCollection<SdtGetResponse_LabelsItem_Label_InstancesItem_RESTInterface>( sdt.gxTpr_Instances) ; else return null;
			}
			set { 
				// Loads the incoming items into the label's collection, creating that collection
				// first through the lazy getter when it is missing.
				value.LoadCollection(sdt.gxTpr_Instances);
			}
		}

		[DataMember(Name="Name" , Order=2)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Parents" , Order=3, EmitDefaultValue=false)]
		public  GxGenericCollection<SdtGetResponse_LabelsItem_Label_ParentsItem_RESTInterface> gxTpr_Parents
		{
			get { 
				// Same rule as Instances: null, and so omitted, unless the parents collection has
				// at least one element.
				if (sdt.ShouldSerializegxTpr_Parents_GxSimpleCollection_Json()) return new GxGenericCollection<SdtGetResponse_LabelsItem_Label_ParentsItem_RESTInterface>( sdt.gxTpr_Parents) ; else return null;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Parents);
			}
		}


		#endregion

		/// <summary>
		/// Typed access to the wrapped label stored in the base class.
		/// </summary>
		public SdtGetResponse_LabelsItem_Label sdt
		{
			get { 
				return (SdtGetResponse_LabelsItem_Label)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies an empty label before deserialized members are written, since no constructor
		/// runs during DataContract deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGetResponse_LabelsItem_Label() ;
			}
		}
	}
	/// <summary>
	/// One instance of a label: an optional bounding box plus its own confidence.
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName="GetResponse.LabelsItem.Label.InstancesItem" )]
	[XmlType(TypeName="GetResponse.LabelsItem.Label.InstancesItem" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	public class SdtGetResponse_LabelsItem_Label_InstancesItem : GxUserType
	{
		public SdtGetResponse_LabelsItem_Label_InstancesItem( )
		{
		}

		public SdtGetResponse_LabelsItem_Label_InstancesItem( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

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
		}

		/// <summary>
		/// The box is written only when it exists; confidence is always written, as 0 when never
		/// set.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
 
			if ( gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox != null )
			{
				AddObjectProperty("BoundingBox", gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox, false);
			}
			AddObjectProperty("Confidence", gxTpr_Confidence, false);
		}
		/// <summary>
		/// Reading creates an empty box with this object's context when none exists, clears the
		/// null flag and marks it dirty.
		/// </summary>
		[SoapElement(ElementName="BoundingBox" )]
		[XmlElement(ElementName="BoundingBox")]
		public SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox gxTpr_Boundingbox
		{
			get {
				if ( gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox == null )
				{
					gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox = new SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox(context);
				}
				gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox_N = false;
				SetDirty("Boundingbox");
				return gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox  ;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox_N = false;
				gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox = value;
				SetDirty("Boundingbox");
			}
		}
		public void gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox_SetNull()
		{
			gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox_N = true;
			gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox = null;
		}
		public bool gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox_IsNull()
		{
			return (gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox==null) ;
		}
		/// <summary>
		/// The box's ShouldSerializeSdtJson is always true, so this reduces to a null check on the
		/// box field.
		/// </summary>
		public bool ShouldSerializegxTpr_Boundingbox_Json()
		{
			return (gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox!=null) && (gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox.ShouldSerializeSdtJson()) ;
		}
		/// <summary>
		/// Invariant-culture string form of the confidence for XML and SOAP; its setter does not
		/// call SetDirty.
		/// </summary>
		[SoapElement(ElementName="Confidence"  )]
		[XmlElement(ElementName="Confidence"  )]
		public string gxTpr_Confidence_double
		{
			get {
				return  Convert.ToString(gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Confidence, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Confidence=NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Confidence ;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Confidence = value;
				SetDirty("Confidence");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected bool gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox_N;
		protected decimal gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Confidence;
		[XmlIgnore, SoapIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set{
				_typeProps = value;
			}
		}
		[XmlIgnore, SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Stays null until it is set or read through gxTpr_Boundingbox.
		/// </summary>
		protected SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox=null ;
		#region Initialization

		public void initialize()
		{
			gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_Boundingbox_N = true ;
		}

		#endregion
	}
	/// <summary>
	/// DataContract view of an instance: the box is omitted while absent, and confidence is always
	/// a string.
	/// </summary>
	[DataContract(Name = @"GetResponse.LabelsItem.Label.InstancesItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtGetResponse_LabelsItem_Label_InstancesItem_RESTInterface : GxGenericCollectionItem<SdtGetResponse_LabelsItem_Label_InstancesItem>, IRequiresSessionState
	{
		public SdtGetResponse_LabelsItem_Label_InstancesItem_RESTInterface() : base()
		{
		}

		public SdtGetResponse_LabelsItem_Label_InstancesItem_RESTInterface( SdtGetResponse_LabelsItem_Label_InstancesItem psdt ) : base(psdt)
		{
		}

		#region GeneXus properties


		[DataMember(Name="BoundingBox" , Order=0, EmitDefaultValue=false)]
		public  SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_RESTInterface gxTpr_Boundingbox
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Boundingbox_Json()) return new SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_RESTInterface(sdt.gxTpr_Boundingbox) ; else return null;
			}
			set { 
				// Takes the wrapped box from the incoming wrapper and assigns it directly to the
				// instance.
				sdt.gxTpr_Boundingbox = value.sdt;
			}
		}

		[DataMember(Name="Confidence" , Order=1)]
		public  string gxTpr_Confidence
		{
			get { 
				// Same width-10, five-decimal formatting as the label confidence, so 0.5 becomes
				// "0.50000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
			}
			set { 
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		/// <summary>
		/// Typed access to the wrapped instance held by the base class.
		/// </summary>
		public SdtGetResponse_LabelsItem_Label_InstancesItem sdt
		{
			get { 
				return (SdtGetResponse_LabelsItem_Label_InstancesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped instance before deserialized members are assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGetResponse_LabelsItem_Label_InstancesItem() ;
			}
		}
	}
	/// <summary>
	/// Four decimal box coordinates, each exposed as a decimal for JSON and as an invariant-culture
	/// string for XML and SOAP.
	/// </summary>
	[XmlRoot(ElementName="GetResponse.LabelsItem.Label.InstancesItem.BoundingBox" )]
	[XmlType(TypeName="GetResponse.LabelsItem.Label.InstancesItem.BoundingBox" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox : GxUserType
	{
		public SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox( )
		{
		}

		public SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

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
		}

		/// <summary>
		/// All four values are always written, so a new box gives four zeros.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Height", gxTpr_Height, false);
			AddObjectProperty("Left", gxTpr_Left, false);
			AddObjectProperty("Top", gxTpr_Top, false);
			AddObjectProperty("Width", gxTpr_Width, false);
		}

		/// <summary>
		/// String form of Height; its setter parses with NumberUtil.Val and writes the field
		/// without SetDirty, as do Left, Top and Width below.
		/// </summary>
		[SoapElement(ElementName="Height" )]
		[XmlElement(ElementName="Height"  )]
		public string gxTpr_Height_double
		{
			get {
				return  Convert.ToString(gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Height, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Height=NumberUtil.Val( value);
			}
		}
		/// <summary>
		/// Decimal form that marks Height dirty on assignment; Left, Top and Width follow the same
		/// pattern.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Height
		{
			get {
				return gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Height ;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Height = value;
				SetDirty("Height");
			}
		}
		[SoapElement(ElementName="Left" )]
		[XmlElement(ElementName="Left"  )]
		public string gxTpr_Left_double
		{
			get {
				return  Convert.ToString(gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Left, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Left=NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Left
		{
			get {
				return gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Left ;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Left = value;
				SetDirty("Left");
			}
		}
		[SoapElement(ElementName="Top" )]
		[XmlElement(ElementName="Top"  )]
		public string gxTpr_Top_double
		{
			get {
				return  Convert.ToString(gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Top, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Top=NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Top
		{
			get {
				return gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Top ;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Top = value;
				SetDirty("Top");
			}
		}
		[SoapElement(ElementName="Width" )]
		[XmlElement(ElementName="Width"  )]
		public string gxTpr_Width_double
		{
			get {
				return  Convert.ToString(gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Width, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Width=NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Width
		{
			get {
				return gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Width ;
			}
			set {
				gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Width = value;
				SetDirty("Width");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Plain decimals that default to 0; the box has no null flags, unlike its parent classes.
		/// </summary>
		protected decimal gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Height;
		protected decimal gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Left;
		protected decimal gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Top;
		protected decimal gxTv_SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_Width;
		/// <summary>
		/// Shared across all boxes through the static field below.
		/// </summary>
		[XmlIgnore, SoapIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set{
				_typeProps = value;
			}
		}
		[XmlIgnore, SoapIgnore]
		static GXTypeInfo _typeProps;
		#region Initialization

		/// <summary>
		/// Empty because every field is a decimal whose default is already 0.
		/// </summary>
		public void initialize()
		{
		}

		#endregion
	}
}
