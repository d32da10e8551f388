/*
 * Holds the five emotion scores of a key item (sadness, joy, fear, disgust and anger) as decimals
 * and renders them for XML, SOAP, JSON and REST. SdtTextAnalysis_keyItem_emotion stores each score
 * in a protected field. The decimal setters call SetDirty, while the string _double properties
 * used by XML and SOAP convert with the invariant culture and do not. ToJSON always writes all
 * five scores, and ShouldSerializeSdtJson always answers true.
 * SdtTextAnalysis_keyItem_emotion_RESTInterface wraps an instance held by its base class and
 * exchanges every score as a fixed-format string.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding {
	#pragma warning disable 1591
	[XmlRoot(ElementName="TextAnalysis.keyItem.emotion")]
	[XmlType(TypeName="TextAnalysis.keyItem.emotion" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_keyItem_emotion : GxUserType
	{
		public SdtTextAnalysis_keyItem_emotion( )
		{
		}

		/// <summary>
		/// initialize is empty here, so this constructor only stores the context; all scores start
		/// at zero either way.
		/// </summary>
		public SdtTextAnalysis_keyItem_emotion(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Static and always empty, so JsonMap returns null for any name.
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
		/// All five scores are written every time, in the same order as the REST members; a score
		/// that was never set goes out as 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("sadness", gxTpr_Sadness, false);

			AddObjectProperty("joy", gxTpr_Joy, false);

			AddObjectProperty("fear", gxTpr_Fear, false);

			AddObjectProperty("disgust", gxTpr_Disgust, false);

			AddObjectProperty("anger", gxTpr_Anger, false);


		}

		#pragma warning disable CS1591
		[SoapElement(ElementName="sadness")]
		[XmlElement(ElementName="sadness")]
		public string gxTpr_Sadness_double
		{
			// The invariant culture keeps the decimal point a period, so 0.25 becomes "0.25" on
			// any server locale; parsing back goes through NumberUtil.Val without marking the
			// member dirty.
			get {
				return System.Convert.ToString( gxTv_SdtTextAnalysis_keyItem_emotion_Sadness, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtTextAnalysis_keyItem_emotion_Sadness =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Sadness	
		{
			get {
				return gxTv_SdtTextAnalysis_keyItem_emotion_Sadness; 
			}
			set { 
				gxTv_SdtTextAnalysis_keyItem_emotion_Sadness = value;
				// Only the decimal setters record a change with SetDirty; the _double setters do
				// not.
				SetDirty("Sadness");
			}
		}


		[XmlElement(ElementName="joy")]
		[SoapElement(ElementName="joy")]
		public string gxTpr_Joy_double
		{
			get {
				return System.Convert.ToString( gxTv_SdtTextAnalysis_keyItem_emotion_Joy, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtTextAnalysis_keyItem_emotion_Joy =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Joy	
		{
			get {
				return gxTv_SdtTextAnalysis_keyItem_emotion_Joy; 
			}
			set { 
				gxTv_SdtTextAnalysis_keyItem_emotion_Joy = value;
				SetDirty("Joy");
			}
		}


		[XmlElement(ElementName="fear")]
		[SoapElement(ElementName="fear")]
		public string gxTpr_Fear_double
		{
			get {
				return System.Convert.ToString( gxTv_SdtTextAnalysis_keyItem_emotion_Fear, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtTextAnalysis_keyItem_emotion_Fear =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Fear	
		{
			get {
				return gxTv_SdtTextAnalysis_keyItem_emotion_Fear; 
			}
			set { 
				gxTv_SdtTextAnalysis_keyItem_emotion_Fear = value;
				SetDirty("Fear");
			}
		}


		[SoapElement(ElementName="disgust")]
		[XmlElement(ElementName="disgust")]
		public string gxTpr_Disgust_double
		{
			get {
				return System.Convert.ToString( gxTv_SdtTextAnalysis_keyItem_emotion_Disgust, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtTextAnalysis_keyItem_emotion_Disgust =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Disgust	
		{
			get {
				return gxTv_SdtTextAnalysis_keyItem_emotion_Disgust; 
			}
			set { 
				gxTv_SdtTextAnalysis_keyItem_emotion_Disgust = value;
				SetDirty("Disgust");
			}
		}

		[XmlElement(ElementName="anger")]
		[SoapElement(ElementName="anger")]
		public string gxTpr_Anger_double
		{
			get {
				return System.Convert.ToString( gxTv_SdtTextAnalysis_keyItem_emotion_Anger, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtTextAnalysis_keyItem_emotion_Anger =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Anger	
		{
			get {
				return gxTv_SdtTextAnalysis_keyItem_emotion_Anger; 
			}
			set { 
				gxTv_SdtTextAnalysis_keyItem_emotion_Anger = value;
				SetDirty("Anger");
			}
		}

		#pragma warning restore CS1591

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		/// <summary>
		/// Shared through a static field by every instance of this type.
		/// </summary>
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		static private GeneXus.Utils.GXTypeInfo _typeProps;
		public void initialize( )
		{
		}

		#pragma warning disable CS1591
		/// <summary>
		/// Scores have no null flag, so an absent score cannot be told apart from zero.
		/// </summary>
		protected decimal gxTv_SdtTextAnalysis_keyItem_emotion_Sadness;
		protected decimal gxTv_SdtTextAnalysis_keyItem_emotion_Joy;
		protected decimal gxTv_SdtTextAnalysis_keyItem_emotion_Fear;
		protected decimal gxTv_SdtTextAnalysis_keyItem_emotion_Disgust;
		protected decimal gxTv_SdtTextAnalysis_keyItem_emotion_Anger;
	}
	#pragma warning restore 1591
	/// <summary>
	/// Data contract for the REST layer; its members are ordered 0 to 4 and each maps to one score
	/// of the wrapped item.
	/// </summary>
	[DataContract(Name = @"TextAnalysis.keyItem.emotion", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTextAnalysis_keyItem_emotion_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_keyItem_emotion>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_keyItem_emotion_RESTInterface() : base()
		{	
		} 

		public SdtTextAnalysis_keyItem_emotion_RESTInterface( SdtTextAnalysis_keyItem_emotion psdt ) : base(psdt)
		{	
		} 

		[DataMember( Name = "sadness", Order = 0 )]
		public  string gxTpr_Sadness
		{
			get { 
				// Str gives width 10 with 5 decimals, and LTrim strips the leading padding, so a
				// sadness of 0.125 goes out as "0.12500".
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Sadness, 10, 5));

			}
			set { 
				 // Parsed with "." as the decimal separator and stored through the typed setter,
				 // so the change is marked dirty.
				 sdt.gxTpr_Sadness = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "joy", Order = 1 )]
		public  string gxTpr_Joy
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Joy, 10, 5));

			}
			set { 
				 sdt.gxTpr_Joy = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "fear", Order = 2 )]
		public  string gxTpr_Fear
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Fear, 10, 5));

			}
			set { 
				 sdt.gxTpr_Fear = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "disgust", Order = 3 )]
		public  string gxTpr_Disgust
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Disgust, 10, 5));

			}
			set { 
				 sdt.gxTpr_Disgust = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "anger", Order = 4 )]
		public  string gxTpr_Anger
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Anger, 10, 5));

			}
			set { 
				 sdt.gxTpr_Anger = NumberUtil.Val( value, ".");
			}
		}


		#pragma warning disable 1591
		/// <summary>
		/// Typed view of the wrapped item kept in the base class.
		/// </summary>
		public SdtTextAnalysis_keyItem_emotion sdt
		{
			get { 
				return (SdtTextAnalysis_keyItem_emotion)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing] 
		void checkSdt(StreamingContext ctx)
		{
			// The serializer skips constructors, so this creates the inner item before any score
			// setter runs.
			if (sdt == null)
			{
				sdt = new SdtTextAnalysis_keyItem_emotion() ;
			}
		}
		#pragma warning restore 1591
	}
}
