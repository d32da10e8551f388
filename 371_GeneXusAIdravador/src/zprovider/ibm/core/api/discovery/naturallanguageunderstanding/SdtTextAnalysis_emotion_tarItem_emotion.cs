/*
 * Holds the five decimal emotion scores of one analysed target (sadness, joy, fear, disgust,
 * anger) as a GeneXus user type that can go out as JSON, XML or SOAP. Each score has one backing
 * field and two properties. The decimal property marks the field dirty on write and is hidden from
 * XML and SOAP. The string property carries the value in XML and SOAP. ToJSON writes all five
 * scores every time, and ShouldSerializeSdtJson always answers true, so an instance is never left
 * out of its parent's JSON for being empty.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Schema ;
using System.Web.Services;
using System.Reflection;
using GeneXus.Utils ;
using GeneXus.Http.Server ;
using GeneXus.Application ;
using GeneXus.Http.Client ;
using GeneXus.Http ;
using GeneXus.Data ;
using GeneXus.XML ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Security ;
using GeneXus.Web.Security ;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
	[XmlRoot(ElementName="TextAnalysis.emotion.tarItem.emotion")]
	[XmlType(TypeName="TextAnalysis.emotion.tarItem.emotion" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_emotion_tarItem_emotion : GxUserType
	{
		/// <summary>
		/// Shared by every instance of this class. It is private and only JsonMap touches it, and
		/// nothing here ever adds an entry, so it stays empty.
		/// </summary>
		private static Hashtable mapper;
		public SdtTextAnalysis_emotion_tarItem_emotion( )
		{
		}

		public SdtTextAnalysis_emotion_tarItem_emotion( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Creates the map on the first call, then looks the name up. Because the map holds no
		/// entries, any non-null name yields null, while a null name makes Hashtable throw
		/// ArgumentNullException.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			// The parameterless form passes true, but the overload below never reads the flag, so
			// both forms write the same output.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// The keys are fixed lower-case names that match the XML element names. All five are
			// written even when a score is still at its default of 0.
			AddObjectProperty("sadness", gxTpr_Sadness, false);
			AddObjectProperty("joy", gxTpr_Joy, false);
			AddObjectProperty("fear", gxTpr_Fear, false);
			AddObjectProperty("disgust", gxTpr_Disgust, false);
			AddObjectProperty("anger", gxTpr_Anger, false);
			return;
		}
		/// <summary>
		/// XML and SOAP see the score through this string form. The getter formats with the
		/// invariant culture, so 0.25m becomes "0.25" on every thread culture.
		/// </summary>
		[SoapElement(ElementName="sadness")]
		[XmlElement(ElementName="sadness")]
		public string gxTpr_Sadness_double
		{
			get {
				return  System.Convert.ToString(gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Sadness, CultureInfo.InvariantCulture);
			}
			set{
				// Writes the field directly without SetDirty, so values filled in through this
				// string form leave no dirty mark, unlike the decimal setter below.
				gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Sadness = (decimal)(NumberUtil.Val(value));
			}
		}
		/// <summary>
		/// Typed access for program code. It is hidden from XML and SOAP so the score is not
		/// serialized twice next to its string form.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Sadness
		{
			get {
				return gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Sadness; }
			set {
				gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Sadness = value;
				SetDirty("Sadness");
			}
		}
		[SoapElement(ElementName="joy")]
		[XmlElement(ElementName="joy")]
		public string gxTpr_Joy_double
		{
			get {
				return  System.Convert.ToString(gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Joy, CultureInfo.InvariantCulture);
			}
			set{
				gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Joy = (decimal)(NumberUtil.Val(value));
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Joy
		{
			get {
				return gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Joy; }
			set {
				gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Joy = value;
				SetDirty("Joy");
			}
		}
		[SoapElement(ElementName="fear")]
		[XmlElement(ElementName="fear")]
		public string gxTpr_Fear_double
		{
			get {
				return  System.Convert.ToString(gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Fear, CultureInfo.InvariantCulture);
			}
			set{
				gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Fear = (decimal)(NumberUtil.Val(value));
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Fear
		{
			get {
				return gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Fear; }
			set {
				gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Fear = value;
				SetDirty("Fear");
			}
		}
		[SoapElement(ElementName="disgust")]
		[XmlElement(ElementName="disgust")]
		public string gxTpr_Disgust_double
		{
			get {
				return  System.Convert.ToString(gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Disgust, CultureInfo.InvariantCulture);
			}
			set{
				gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Disgust = (decimal)(NumberUtil.Val(value));
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Disgust
		{
			get {
				return gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Disgust; }
			set {
				gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Disgust = value;
				SetDirty("Disgust");
			}
		}
		[SoapElement(ElementName="anger")]
		[XmlElement(ElementName="anger")]
		public string gxTpr_Anger_double
		{
			get {
				return  System.Convert.ToString(gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Anger, CultureInfo.InvariantCulture);
			}
			set{
				gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Anger = (decimal)(NumberUtil.Val(value));
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Anger
		{
			get {
				return gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Anger; }
			set {
				gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Anger = value;
				SetDirty("Anger");
			}
		}
		/// <summary>
		/// Always true because this type has no empty case, so a parent that asks before writing
		/// it, as the target item does, will include it.
		/// </summary>
		public override bool ShouldSerializeSdtJson(){
			return true;
		}
		/// <summary>
		/// The backing field is static, so a value set through any instance is seen by every
		/// instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set{
				_typeProps=value;
			}
		}

		/// <summary>
		/// Nothing to reset, because the five decimal fields already start at 0. Both constructors
		/// therefore leave the same state.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

		#region Declaration
		#region Properties
		[SoapIgnore] [XmlIgnore]
		static GXTypeInfo _typeProps;
		protected decimal gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Sadness ;
		protected decimal gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Joy ;
		protected decimal gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Fear ;
		protected decimal gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Disgust ;
		protected decimal gxTv_SdtTextAnalysis_emotion_tarItem_emotion_Anger ;
		#endregion
		#endregion
	}

}
