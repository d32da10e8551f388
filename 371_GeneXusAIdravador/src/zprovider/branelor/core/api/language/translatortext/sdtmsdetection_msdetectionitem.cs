/*
 * Models one language detection item: a language, a decimal score, flags for translation and
 * transliteration support, and an optional list of SdtMSDetection_MSDetectionItem_alternativesItem
 * entries. Scalar properties store into protected fields and call SetDirty, and the score also has
 * a string face for XML and SOAP. The alternatives list is created lazily and paired with a
 * separate null flag; the JSON path omits the list when it is null, and the REST path when it is
 * null or empty. SdtMSDetection_MSDetectionItem_RESTInterface wraps an item for data-contract
 * serialization and wraps each list element in that element type's REST interface.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Application;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext
{
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName="MSDetectionItem" , Namespace="DravaDor" )]
	[System.Xml.Serialization.XmlRoot(ElementName="MSDetectionItem")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtMSDetection_MSDetectionItem : GxUserType
	{
		/// <summary>
		/// Sets only language; the alternatives null flag stays false here, while the IGxContext
		/// overload goes through initialize and sets it true.
		/// </summary>
		public SdtMSDetection_MSDetectionItem(  ):base()
		{
			/* Constructor for serialization */
			gxTv_SdtMSDetection_MSDetectionItem_Language = "";

		}

		public SdtMSDetection_MSDetectionItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Returns null for every key, since the static table is only created here and never
		/// filled.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Reads the alternatives field rather than the property, because the getter would create
		/// an empty list and mark it dirty; an item with no list emits no alternatives key, while
		/// an existing empty list is still passed to AddObjectProperty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("language", gxTpr_Language, false);


			AddObjectProperty("score", gxTpr_Score, false);


			AddObjectProperty("isTranslationSupported", gxTpr_Istranslationsupported, false);


			AddObjectProperty("isTransliterationSupported", gxTpr_Istransliterationsupported, false);

			if (gxTv_SdtMSDetection_MSDetectionItem_Alternatives != null)
			{
				AddObjectProperty("alternatives", gxTv_SdtMSDetection_MSDetectionItem_Alternatives, false);
			}

			return;
		}

		[SoapElement(ElementName="language")]
		[XmlElement(ElementName="language")]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtMSDetection_MSDetectionItem_Language ;
			}

			set {
				gxTv_SdtMSDetection_MSDetectionItem_Language = value;
				SetDirty("Language");
			}
		}

		/// <summary>
		/// Invariant-culture text keeps the decimal point fixed, so 0.75 becomes "0.75" in any
		/// locale. The setter writes the field without calling SetDirty.
		/// </summary>
		[SoapElement(ElementName="score")]
		[XmlElement(ElementName="score" , IsNullable=false)]
		public string gxTpr_Score_double
		{
			get {
				return Convert.ToString( gxTv_SdtMSDetection_MSDetectionItem_Score, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtMSDetection_MSDetectionItem_Score = (decimal)(NumberUtil.Val( value));
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		public  decimal gxTpr_Score
		{
			get {
				return gxTv_SdtMSDetection_MSDetectionItem_Score;
			}

			set {
				gxTv_SdtMSDetection_MSDetectionItem_Score = value;
				SetDirty("Score");
			}

		}

		[SoapElement(ElementName="isTranslationSupported")]
		[XmlElement(ElementName="isTranslationSupported")]
		public bool gxTpr_Istranslationsupported
		{
			get {
				return gxTv_SdtMSDetection_MSDetectionItem_Istranslationsupported ;
			}

			set {
				gxTv_SdtMSDetection_MSDetectionItem_Istranslationsupported = value;
				SetDirty("Istranslationsupported");
			}
		}

		[SoapElement(ElementName="isTransliterationSupported")]
		[XmlElement(ElementName="isTransliterationSupported")]
		public bool gxTpr_Istransliterationsupported
		{
			get {
				return gxTv_SdtMSDetection_MSDetectionItem_Istransliterationsupported ;
			}

			set {
				gxTv_SdtMSDetection_MSDetectionItem_Istransliterationsupported = value;
				SetDirty("Istransliterationsupported");
			}
		}

		/// <summary>
		/// The getter creates an empty collection on first read and calls SetDirty on every read,
		/// not only on writes. The setter clears the null flag even when the assigned value is
		/// null.
		/// </summary>
		[SoapElement(ElementName="alternatives" )]
		[XmlArray(ElementName="alternatives"  )]
		[XmlArrayItemAttribute(ElementName="alternativesItem"  , IsNullable=false )]
		public GXBaseCollection<SdtMSDetection_MSDetectionItem_alternativesItem> gxTpr_Alternatives
		{
			get {
				if ( gxTv_SdtMSDetection_MSDetectionItem_Alternatives == null )
				{
					gxTv_SdtMSDetection_MSDetectionItem_Alternatives = new GXBaseCollection<SdtMSDetection_MSDetectionItem_alternativesItem>( context, "MSDetection.MSDetectionItem.alternativesItem", "");
				}
				SetDirty("Alternatives");
				return gxTv_SdtMSDetection_MSDetectionItem_Alternatives ;
			}

			set {
				gxTv_SdtMSDetection_MSDetectionItem_Alternatives_N = false;
				gxTv_SdtMSDetection_MSDetectionItem_Alternatives = value;
				SetDirty("Alternatives");
			}

		}

		/// <summary>
		/// Sets the flag and drops the list; a later read of gxTpr_Alternatives creates a new empty
		/// list.
		/// </summary>
		public void gxTv_SdtMSDetection_MSDetectionItem_Alternatives_SetNull()
		{
			gxTv_SdtMSDetection_MSDetectionItem_Alternatives_N = true;
			gxTv_SdtMSDetection_MSDetectionItem_Alternatives = null;
		}

		/// <summary>
		/// Checks the reference only, not the _N flag, so it also reports true after the plain
		/// setter assigned null, when the flag is false.
		/// </summary>
		public bool gxTv_SdtMSDetection_MSDetectionItem_Alternatives_IsNull()
		{
			return (gxTv_SdtMSDetection_MSDetectionItem_Alternatives == null);
		}
		/// <summary>
		/// True only for a list that exists and has at least one element, so the REST view treats
		/// an empty list the same as a missing one.
		/// </summary>
		public bool ShouldSerializegxTpr_Alternatives_GxSimpleCollection_Json()
		{
			return gxTv_SdtMSDetection_MSDetectionItem_Alternatives != null && gxTv_SdtMSDetection_MSDetectionItem_Alternatives.Count > 0;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#region Attributes

		protected string gxTv_SdtMSDetection_MSDetectionItem_Language;

		protected decimal gxTv_SdtMSDetection_MSDetectionItem_Score;

		protected bool gxTv_SdtMSDetection_MSDetectionItem_Istranslationsupported;

		protected bool gxTv_SdtMSDetection_MSDetectionItem_Istransliterationsupported;
		protected bool gxTv_SdtMSDetection_MSDetectionItem_Alternatives_N;
		protected GXBaseCollection<SdtMSDetection_MSDetectionItem_alternativesItem> gxTv_SdtMSDetection_MSDetectionItem_Alternatives = null;
		#endregion

		private static System.Collections.Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		protected override GeneXus.Utils.GXTypeInfo TypeInfo { get { return _typeProps ; } set { _typeProps = value; } }
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Marks alternatives as null from the start; the list itself stays null until first read
		/// or assignment.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtMSDetection_MSDetectionItem_Language = "";

			gxTv_SdtMSDetection_MSDetectionItem_Alternatives_N = true;

		}

	}
	#region Rest interface
	[DataContract(Name=@"MSDetectionItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtMSDetection_MSDetectionItem_RESTInterface : GxGenericCollectionItem<SdtMSDetection_MSDetectionItem> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtMSDetection_MSDetectionItem_RESTInterface() : base()
		{
		}

		public SdtMSDetection_MSDetectionItem_RESTInterface( SdtMSDetection_MSDetectionItem psdt ) : base(psdt)
		{
		}
		#region Rest Properties
		[DataMember(Name="language", Order=0)]
		public  string gxTpr_Language
		{
			get { 
				return sdt.gxTpr_Language;

			}
			set { 
				sdt.gxTpr_Language = value;
			}
		}

		[DataMember(Name="score", Order=1)]
		public  string gxTpr_Score
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str(sdt.gxTpr_Score, 10, 5));

			}
			set { 
				sdt.gxTpr_Score =  NumberUtil.Val(  value, ".");
			}
		}

		[DataMember(Name="isTranslationSupported", Order=2)]
		public  bool gxTpr_Istranslationsupported
		{
			get { 
				return sdt.gxTpr_Istranslationsupported;

			}
			set { 
				sdt.gxTpr_Istranslationsupported = value;
			}
		}

		[DataMember(Name="isTransliterationSupported", Order=3)]
		public  bool gxTpr_Istransliterationsupported
		{
			get { 
				return sdt.gxTpr_Istransliterationsupported;

			}
			set { 
				sdt.gxTpr_Istransliterationsupported = value;
			}
		}

		/// <summary>
		/// Returns null for a missing or empty list, and EmitDefaultValue=false then leaves the key
		/// out of the output. The setter loads the incoming items into the list returned by
		/// sdt.gxTpr_Alternatives, which creates that list if it did not exist.
		/// </summary>
		[DataMember(Name="alternatives", Order=4, EmitDefaultValue=false)]
		public GxGenericCollection<SdtMSDetection_MSDetectionItem_alternativesItem_RESTInterface> gxTpr_Alternatives
		{
			get {
				if (sdt.ShouldSerializegxTpr_Alternatives_GxSimpleCollection_Json()){ 
					return new GxGenericCollection<SdtMSDetection_MSDetectionItem_alternativesItem_RESTInterface>(sdt.gxTpr_Alternatives);}
				else {
					return null;}
			}
			set {
				value.LoadCollection(sdt.gxTpr_Alternatives);
			}
		}


		#endregion

		#region Rest Parameters
		public SdtMSDetection_MSDetectionItem sdt
		{
			get {
				return (SdtMSDetection_MSDetectionItem)Sdt;
			}
			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this creates the wrapped item
		/// before the forwarding setters run; without it they would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMSDetection_MSDetectionItem() ;
			}
		}
		#endregion
	}
	#endregion
}
