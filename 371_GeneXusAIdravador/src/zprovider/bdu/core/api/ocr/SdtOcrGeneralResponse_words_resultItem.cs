/*
 * Holds one recognized text entry of an OCR response and serializes it to JSON, XML and SOAP. The
 * entry has a text, two optional position objects and three optional lists. The nested objects and
 * lists are created on the first read of their property, so code that must not create them checks
 * the IsNull or ShouldSerialize methods first, as the REST interface does. Setters record changes
 * through SetDirty, and separate _N flags record explicit nulls. The companion RESTInterface class
 * wraps an instance for data-contract JSON, forwards each member to it, and returns null for parts
 * that should be left out.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.ocr
{
	[XmlType(TypeName =  "OcrGeneralResponse.words_resultItem", Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "OcrGeneralResponse.words_resultItem" )]
	[SerializableAttribute()]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtOcrGeneralResponse_words_resultItem : GxUserType
	{
		/// <summary>
		/// This field is static and shared by all instances. JsonMap creates it empty on first use,
		/// and nothing in this class adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// The _N flags mark a member as explicitly null. initialize and the SetNull methods set
		/// them, and the setters clear them. The IsNull methods do not read these flags; they test
		/// the field reference instead.
		/// </summary>
		protected bool gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location_N;
		protected bool gxTv_SdtOcrGeneralResponse_words_resultItem_Location_N;
		protected bool gxTv_SdtOcrGeneralResponse_words_resultItem_Chars_N;
		protected bool gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location_N;
		protected bool gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location_N;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected SdtOcrGeneralResponse_words_resultItem_vertexes_location gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location = null;
		protected SdtOcrGeneralResponse_words_resultItem_location gxTv_SdtOcrGeneralResponse_words_resultItem_Location = null;
		protected string gxTv_SdtOcrGeneralResponse_words_resultItem_Words;
		protected GXBaseCollection<SdtOcrGeneralResponse_words_resultItem_charsItem> gxTv_SdtOcrGeneralResponse_words_resultItem_Chars = null;
		protected GXBaseCollection<SdtOcrGeneralResponse_words_resultItem_finegrained_vertexes_locationItem> gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location = null;
		protected GXBaseCollection<SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem> gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location = null;
		/// <summary>
		/// This constructor does not assign context and skips initialize, so the _N flags keep
		/// their default value of false.
		/// </summary>
		public SdtOcrGeneralResponse_words_resultItem( )
		{
			
			gxTv_SdtOcrGeneralResponse_words_resultItem_Words = "";
			
		}

		/// <summary>
		/// Children that the lazy getters create later are given this context.
		/// </summary>
		public SdtOcrGeneralResponse_words_resultItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// Hashtable returns null for a key it does not hold, so while mapper stays empty every
			// name maps to null.
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			// The parameterless form always includes state, but the overload below does not read
			// includeState.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Objects and lists are written only when they are non-null. words is always written,
			// and it is an empty string when it was never set, because both constructors start it
			// at "".
			if ( gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location != null )
			{
				AddObjectProperty("vertexes_location", gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location, false);
			}
			if ( gxTv_SdtOcrGeneralResponse_words_resultItem_Location != null )
			{
				AddObjectProperty("location", gxTv_SdtOcrGeneralResponse_words_resultItem_Location, false);
			}
			AddObjectProperty("words", gxTpr_Words, false);
			if ( gxTv_SdtOcrGeneralResponse_words_resultItem_Chars != null )
			{
				AddObjectProperty("chars", gxTv_SdtOcrGeneralResponse_words_resultItem_Chars, false);
			}
			if ( gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location != null )
			{
				AddObjectProperty("finegrained_vertexes_location", gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location, false);
			}
			if ( gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location != null )
			{
				AddObjectProperty("min_finegrained_vertexes_location", gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location, false);
			}
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="vertexes_location")]
		[XmlElement(ElementName="vertexes_location")]
		public SdtOcrGeneralResponse_words_resultItem_vertexes_location gxTpr_Vertexes_location
		{
			// Reading this property creates an empty object if none exists, clears the _N flag and
			// marks the member dirty. A plain read therefore changes state, and IsNull returns
			// false afterward.
			get { 
				if ( gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location == null )
				{
					gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location = new SdtOcrGeneralResponse_words_resultItem_vertexes_location(context);
				}
				gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location_N = false;
				SetDirty("Vertexes_location");
				return gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location; 
			}
			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location_N = false;
				gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location = value;
				SetDirty("Vertexes_location");
			}

		}

		/// <summary>
		/// Both the flag and the reference are set. A later read of the property creates a new,
		/// empty object.
		/// </summary>
		public void gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location_SetNull()
		{
			gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location_N = true;
			gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location = null;
		}

		public bool gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location_IsNull()
		{
			// This checks the reference only, so it can return true for a member that was never
			// explicitly set to null.
			return gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location==null ;
		}
		public bool ShouldSerializegxTpr_Vertexes_location_Json()
		{
			// Both conditions must hold: the object exists and the object agrees to be serialized.
			// Calling this never creates the object, unlike reading gxTpr_Vertexes_location.
			return (gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location != null) && (gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location.ShouldSerializeSdtJson());
		}


		[XmlElement(ElementName="location")]
		[SoapElement(ElementName="location")]
		public SdtOcrGeneralResponse_words_resultItem_location gxTpr_Location
		{
			// Lazy creation works the same way as for vertexes_location: after any read, a
			// non-null object remains.
			get { 
				if ( gxTv_SdtOcrGeneralResponse_words_resultItem_Location == null )
				{
					gxTv_SdtOcrGeneralResponse_words_resultItem_Location = new SdtOcrGeneralResponse_words_resultItem_location(context);
				}
				gxTv_SdtOcrGeneralResponse_words_resultItem_Location_N = false;
				SetDirty("Location");
				return gxTv_SdtOcrGeneralResponse_words_resultItem_Location; 
			}
			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_Location_N = false;
				gxTv_SdtOcrGeneralResponse_words_resultItem_Location = value;
				SetDirty("Location");
			}

		}

		public void gxTv_SdtOcrGeneralResponse_words_resultItem_Location_SetNull()
		{
			gxTv_SdtOcrGeneralResponse_words_resultItem_Location_N = true;
			gxTv_SdtOcrGeneralResponse_words_resultItem_Location = null;
		}

		public bool gxTv_SdtOcrGeneralResponse_words_resultItem_Location_IsNull()
		{
			return gxTv_SdtOcrGeneralResponse_words_resultItem_Location==null ;
		}
		public bool ShouldSerializegxTpr_Location_Json()
		{
			return (gxTv_SdtOcrGeneralResponse_words_resultItem_Location != null) && (gxTv_SdtOcrGeneralResponse_words_resultItem_Location.ShouldSerializeSdtJson());
		}


		[SoapElement(ElementName="words")]
		[XmlElement(ElementName="words")]
		public string gxTpr_Words
		{
			// The getter does not mark the member dirty; only the setter does.
			get { 
				return gxTv_SdtOcrGeneralResponse_words_resultItem_Words;
			}
			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_Words = value;
				SetDirty("Words");
			}
		}

		[SoapElement(ElementName="chars")]
		[XmlArray(ElementName="chars")]
		[XmlArrayItem(ElementName="charsItem", IsNullable=false )]
		public GXBaseCollection<SdtOcrGeneralResponse_words_resultItem_charsItem> gxTpr_Chars
		{
			// Unlike the object getters, this lazy creation does not clear the _N flag, although
			// it still marks the member dirty. The name string passed in is the element type name
			// for the items.
			get { 
				if ( gxTv_SdtOcrGeneralResponse_words_resultItem_Chars == null )
				{
					gxTv_SdtOcrGeneralResponse_words_resultItem_Chars = new GXBaseCollection<SdtOcrGeneralResponse_words_resultItem_charsItem>( context, "OcrGeneralResponse.words_resultItem.charsItem", "");
				}
				SetDirty("Chars");
				return gxTv_SdtOcrGeneralResponse_words_resultItem_Chars; 
			}
			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_Chars_N = false;
				gxTv_SdtOcrGeneralResponse_words_resultItem_Chars = value;
				SetDirty("Chars");
			}

		}

		public void gxTv_SdtOcrGeneralResponse_words_resultItem_Chars_SetNull()
		{
			gxTv_SdtOcrGeneralResponse_words_resultItem_Chars_N = true;
			gxTv_SdtOcrGeneralResponse_words_resultItem_Chars = null;
		}

		public bool gxTv_SdtOcrGeneralResponse_words_resultItem_Chars_IsNull()
		{
			return gxTv_SdtOcrGeneralResponse_words_resultItem_Chars==null ;
		}
		public bool ShouldSerializegxTpr_Chars_GxSimpleCollection_Json()
		{
			// An empty list counts as absent, so a list that a read created but nobody filled is
			// left out of the REST output.
			return gxTv_SdtOcrGeneralResponse_words_resultItem_Chars != null && gxTv_SdtOcrGeneralResponse_words_resultItem_Chars.Count > 0;
		}


		[SoapElement(ElementName="finegrained_vertexes_location")]
		[XmlArray(ElementName="finegrained_vertexes_location")]
		[XmlArrayItem(ElementName="finegrained_vertexes_locationItem", IsNullable=false )]
		public GXBaseCollection<SdtOcrGeneralResponse_words_resultItem_finegrained_vertexes_locationItem> gxTpr_Finegrained_vertexes_location
		{
			// Reading this creates the list and marks it dirty, as gxTpr_Chars does, and the _N
			// flag is left unchanged.
			get { 
				if ( gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location == null )
				{
					gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location = new GXBaseCollection<SdtOcrGeneralResponse_words_resultItem_finegrained_vertexes_locationItem>( context, "OcrGeneralResponse.words_resultItem.finegrained_vertexes_locationItem", "");
				}
				SetDirty("Finegrained_vertexes_location");
				return gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location; 
			}
			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location_N = false;
				gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location = value;
				SetDirty("Finegrained_vertexes_location");
			}

		}

		public void gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location_SetNull()
		{
			gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location_N = true;
			gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location = null;
		}

		public bool gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location_IsNull()
		{
			return gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location==null ;
		}
		public bool ShouldSerializegxTpr_Finegrained_vertexes_location_GxSimpleCollection_Json()
		{
			// The list must exist and hold at least one item to be serialized.
			return gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location != null && gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location.Count > 0;
		}


		[SoapElement(ElementName="min_finegrained_vertexes_location")]
		[XmlArray(ElementName="min_finegrained_vertexes_location")]
		[XmlArrayItem(ElementName="min_finegrained_vertexes_locationItem", IsNullable=false )]
		public GXBaseCollection<SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem> gxTpr_Min_finegrained_vertexes_location
		{
			// Reading this also creates the list if it is missing. Code that only needs to know
			// whether the list is present should call the IsNull or ShouldSerialize method
			// instead.
			get { 
				if ( gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location == null )
				{
					gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location = new GXBaseCollection<SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem>( context, "OcrGeneralResponse.words_resultItem.min_finegrained_vertexes_locationItem", "");
				}
				SetDirty("Min_finegrained_vertexes_location");
				return gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location; 
			}
			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location_N = false;
				gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location = value;
				SetDirty("Min_finegrained_vertexes_location");
			}

		}

		public void gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location_SetNull()
		{
			gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location_N = true;
			gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location = null;
		}

		public bool gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location_IsNull()
		{
			return gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location==null ;
		}
		public bool ShouldSerializegxTpr_Min_finegrained_vertexes_location_GxSimpleCollection_Json()
		{
			return gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location != null && gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location.Count > 0;
		}
		#endregion

		#region ExtendedProperty
		/// <summary>
		/// This always returns true, so a caller that checks it before writing an existing item
		/// never skips that item.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#endregion

		#region Initialization

		/// <summary>
		/// Marks every optional member as null and resets words to an empty string. In this class
		/// it is called only from the context constructor.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtOcrGeneralResponse_words_resultItem_Vertexes_location_N = true;
			gxTv_SdtOcrGeneralResponse_words_resultItem_Location_N = true;
			gxTv_SdtOcrGeneralResponse_words_resultItem_Words = "";
			gxTv_SdtOcrGeneralResponse_words_resultItem_Chars_N = true;
			gxTv_SdtOcrGeneralResponse_words_resultItem_Finegrained_vertexes_location_N = true;
			gxTv_SdtOcrGeneralResponse_words_resultItem_Min_finegrained_vertexes_location_N = true;
			return  ;
		}

		/// <summary>
		/// _typeProps is static, so a value set through any instance is seen by all instances.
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

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Data-contract view of one item, serialized in wrapped form. Every member reads and writes
	/// through the wrapped sdt.
	/// </summary>
	[DataContractAttribute(Name = "OcrGeneralResponse.words_resultItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtOcrGeneralResponse_words_resultItem_RESTInterface : GxGenericCollectionItem<SdtOcrGeneralResponse_words_resultItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOcrGeneralResponse_words_resultItem_RESTInterface( ) : base()
		{	
		}

		public SdtOcrGeneralResponse_words_resultItem_RESTInterface( SdtOcrGeneralResponse_words_resultItem psdt ) : base(psdt)
		{	
		}

		#region Json

		[DataMemberAttribute(Name = "vertexes_location", Order = 0, EmitDefaultValue = false)]
		public SdtOcrGeneralResponse_words_resultItem_vertexes_location_RESTInterface gxTpr_Vertexes_location
		{
			get { 
				// The check comes first because reading sdt.gxTpr_Vertexes_location would create
				// an empty object and mark it dirty just so it could be serialized. Returning null
				// together with EmitDefaultValue=false leaves the member out.
				if (sdt.ShouldSerializegxTpr_Vertexes_location_Json())
					return new SdtOcrGeneralResponse_words_resultItem_vertexes_location_RESTInterface(sdt.gxTpr_Vertexes_location);
				else {
					return null; 
				}
			}
			set { 
				// The incoming view's wrapped object is stored by reference, so the view and this
				// item share one instance.
				sdt.gxTpr_Vertexes_location = value.sdt;
			}
		}

		[DataMemberAttribute(Name = "location", Order = 1, EmitDefaultValue = false)]
		public SdtOcrGeneralResponse_words_resultItem_location_RESTInterface gxTpr_Location
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Location_Json())
					return new SdtOcrGeneralResponse_words_resultItem_location_RESTInterface(sdt.gxTpr_Location);
				else {
					return null; 
				}
			}
			set { 
				sdt.gxTpr_Location = value.sdt;

			}
		}

		[DataMemberAttribute(Name = "words", Order = 2)]
		public  string gxTpr_Words
		{
			get { 
				// The text passes through unchanged, without the numeric formatting used for other
				// members.
				return sdt.gxTpr_Words;

			}
			set {
				sdt.gxTpr_Words = value;
			}
		}

		#endregion

		#region GxGenericCollection Members

		[DataMemberAttribute(Name = "chars", Order = 3, EmitDefaultValue = false)]
		public GxGenericCollection<SdtOcrGeneralResponse_words_resultItem_charsItem_RESTInterface> gxTpr_Chars
		{
			get { 
				// The list is left out of the JSON when it is missing or empty.
				if (sdt.ShouldSerializegxTpr_Chars_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtOcrGeneralResponse_words_resultItem_charsItem_RESTInterface>(sdt.gxTpr_Chars);
				else {
					return null; 
				}
			}
			set { 
				// Reading sdt.gxTpr_Chars creates the list if needed, so LoadCollection always has
				// a target to fill.
				value.LoadCollection(sdt.gxTpr_Chars);

			}
		}

		[DataMemberAttribute(Name = "finegrained_vertexes_location", Order = 4, EmitDefaultValue = false)]
		public GxGenericCollection<SdtOcrGeneralResponse_words_resultItem_finegrained_vertexes_locationItem_RESTInterface> gxTpr_Finegrained_vertexes_location
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Finegrained_vertexes_location_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtOcrGeneralResponse_words_resultItem_finegrained_vertexes_locationItem_RESTInterface>(sdt.gxTpr_Finegrained_vertexes_location);
				else {
					return null; 
				}
			}
			set { 
				// This setter fills the existing or lazily created list in the same way as chars.
				value.LoadCollection(sdt.gxTpr_Finegrained_vertexes_location);

			}
		}

		[DataMemberAttribute(Name = "min_finegrained_vertexes_location", Order = 5, EmitDefaultValue = false)]
		public GxGenericCollection<SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem_RESTInterface> gxTpr_Min_finegrained_vertexes_location
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Min_finegrained_vertexes_location_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtOcrGeneralResponse_words_resultItem_min_finegrained_vertexes_locationItem_RESTInterface>(sdt.gxTpr_Min_finegrained_vertexes_location);
				else {
					return null; 
				}
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Min_finegrained_vertexes_location);

			}
		}
		#endregion

		#region GxUserType wrapper properties

		public SdtOcrGeneralResponse_words_resultItem sdt
		{
			get { 
				return (SdtOcrGeneralResponse_words_resultItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// The data-contract serializer skips constructors, so the wrapped item is created here
			// before any member setter runs.
			if ( sdt == null )
			{
				sdt = new SdtOcrGeneralResponse_words_resultItem() ;
			}
		}
		#endregion
	}
	#endregion
}
