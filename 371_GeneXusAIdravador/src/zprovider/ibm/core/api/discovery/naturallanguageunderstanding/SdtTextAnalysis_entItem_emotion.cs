/*
 * Holds five emotion scores: sadness, joy, fear, disgust and anger. Each score is stored as a
 * decimal and exposed three ways. A decimal property for code marks the field dirty. A string
 * property for XML and SOAP formats with the invariant culture and parses with NumberUtil.Val. The
 * REST wrapper renders a fixed-precision string and parses with "." as the decimal separator.
 * ToJSON writes all five scores on every call, so a score that was never set appears as 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Http.Client;	

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding {
	[XmlRoot(ElementName="TextAnalysis.entItem.emotion")]
	[XmlType(TypeName="TextAnalysis.entItem.emotion" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_entItem_emotion : GxUserType
	{
		/// <summary>
		/// Neither constructor assigns a score and initialize does nothing, so every score starts
		/// at the decimal default of 0.
		/// </summary>
		public SdtTextAnalysis_entItem_emotion( ):base()
		{	
		}

		public SdtTextAnalysis_entItem_emotion( IGxContext context ):base(context)
		{	
			initialize();
		}
		/// <summary>
		/// The static table has no entries, so every key maps to null and no JSON name is renamed.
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
		/// includeState is ignored. All five scores are added in this order on every call,
		/// including zeros.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("sadness", gxTpr_Sadness, false);
			AddObjectProperty("joy", gxTpr_Joy, false);
			AddObjectProperty("fear", gxTpr_Fear, false);
			AddObjectProperty("disgust", gxTpr_Disgust, false);
			AddObjectProperty("anger", gxTpr_Anger, false);

		}

		/// <summary>
		/// The getter uses the invariant culture, so the decimal point is always ".", whatever the
		/// thread culture; for example 0.25m gives "0.25". The setter does not call SetDirty,
		/// unlike gxTpr_Sadness below.
		/// </summary>
		[SoapElement(ElementName="sadness")]
		[XmlElement(ElementName="sadness")]
		public string gxTpr_Sadness_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtTextAnalysis_entItem_emotion_Sadness, System.Globalization.CultureInfo.InvariantCulture);

			}
			set {
				gxTv_SdtTextAnalysis_entItem_emotion_Sadness = NumberUtil.Val(value);
			}
		}

		/// <summary>
		/// This is the property code should use: each assignment marks Sadness dirty, so the change
		/// is tracked.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Sadness
		{
			get {
				return gxTv_SdtTextAnalysis_entItem_emotion_Sadness; 
			}
			set {
				gxTv_SdtTextAnalysis_entItem_emotion_Sadness = value;
				SetDirty("Sadness");
			}
		}

		/// <summary>
		/// Joy, fear, disgust and anger repeat the sadness pattern: an XML string form that does
		/// not mark the field dirty, paired with a decimal form that does.
		/// </summary>
		[SoapElement(ElementName="joy")]
		[XmlElement(ElementName="joy")]
		public string gxTpr_Joy_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtTextAnalysis_entItem_emotion_Joy, System.Globalization.CultureInfo.InvariantCulture);

			}
			set {
				gxTv_SdtTextAnalysis_entItem_emotion_Joy = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Joy
		{
			get {
				return gxTv_SdtTextAnalysis_entItem_emotion_Joy; 
			}
			set {
				gxTv_SdtTextAnalysis_entItem_emotion_Joy = value;
				SetDirty("Joy");
			}
		}

		[SoapElement(ElementName="fear")]
		[XmlElement(ElementName="fear")]
		public string gxTpr_Fear_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtTextAnalysis_entItem_emotion_Fear, System.Globalization.CultureInfo.InvariantCulture);

			}
			set {
				gxTv_SdtTextAnalysis_entItem_emotion_Fear = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Fear
		{
			get {
				return gxTv_SdtTextAnalysis_entItem_emotion_Fear; 
			}
			set {
				gxTv_SdtTextAnalysis_entItem_emotion_Fear = value;
				SetDirty("Fear");
			}
		}

		[SoapElement(ElementName="disgust")]
		[XmlElement(ElementName="disgust")]
		public string gxTpr_Disgust_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtTextAnalysis_entItem_emotion_Disgust, System.Globalization.CultureInfo.InvariantCulture);

			}
			set {
				gxTv_SdtTextAnalysis_entItem_emotion_Disgust = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Disgust
		{
			get {
				return gxTv_SdtTextAnalysis_entItem_emotion_Disgust; 
			}
			set {
				gxTv_SdtTextAnalysis_entItem_emotion_Disgust = value;
				SetDirty("Disgust");
			}
		}

		[SoapElement(ElementName="anger")]
		[XmlElement(ElementName="anger")]
		public string gxTpr_Anger_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtTextAnalysis_entItem_emotion_Anger, System.Globalization.CultureInfo.InvariantCulture);

			}
			set {
				gxTv_SdtTextAnalysis_entItem_emotion_Anger = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Anger
		{
			get {
				return gxTv_SdtTextAnalysis_entItem_emotion_Anger; 
			}
			set {
				gxTv_SdtTextAnalysis_entItem_emotion_Anger = value;
				SetDirty("Anger");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}





		#region Class Members
		/// <summary>
		/// The type info is static, so the value set through TypeInfo is shared by every instance
		/// of this class.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo { 
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		/// <summary>
		/// There is nothing to reset here, because decimal fields already start at 0.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}
		#endregion

		#region Declaration
		static Hashtable mapper;
		protected decimal gxTv_SdtTextAnalysis_entItem_emotion_Sadness;
		protected decimal gxTv_SdtTextAnalysis_entItem_emotion_Joy;
		protected decimal gxTv_SdtTextAnalysis_entItem_emotion_Fear;
		protected decimal gxTv_SdtTextAnalysis_entItem_emotion_Disgust;
		protected decimal gxTv_SdtTextAnalysis_entItem_emotion_Anger;

		#endregion
	}
	/// <summary>
	/// REST view of the scores: each is sent as a string built from the wrapped record.
	/// </summary>
	[DataContractAttribute(Name="TextAnalysis.entItem.emotion", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTextAnalysis_entItem_emotion_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_entItem_emotion>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_entItem_emotion_RESTInterface( ) : base()
		{	
		}

		public SdtTextAnalysis_entItem_emotion_RESTInterface( SdtTextAnalysis_entItem_emotion psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Str is called with length 10 and 5 decimals, and LTrim removes the leading padding, so
		/// 0.5 is sent as "0.50000". The setter parses with "." as the separator, so incoming text
		/// does not depend on the server culture.
		/// </summary>
		[DataMemberAttribute(Name="sadness", Order=0)]
		public  string gxTpr_Sadness
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Sadness, 10, 5));
			}
			set { 
				sdt.gxTpr_Sadness = NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// Joy, fear, disgust and anger are formatted and parsed exactly like sadness. A change to
		/// the width or the decimals has to be made in all five.
		/// </summary>
		[DataMemberAttribute(Name="joy", Order=1)]
		public  string gxTpr_Joy
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Joy, 10, 5));
			}
			set { 
				sdt.gxTpr_Joy = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="fear", Order=2)]
		public  string gxTpr_Fear
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Fear, 10, 5));
			}
			set { 
				sdt.gxTpr_Fear = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="disgust", Order=3)]
		public  string gxTpr_Disgust
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Disgust, 10, 5));
			}
			set { 
				sdt.gxTpr_Disgust = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="anger", Order=4)]
		public  string gxTpr_Anger
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Anger, 10, 5));
			}
			set { 
				sdt.gxTpr_Anger = NumberUtil.Val( value, ".");
			}
		}

		#endregion

		#region Surrogate methods

		public SdtTextAnalysis_entItem_emotion sdt
		{
			get { 
				return (SdtTextAnalysis_entItem_emotion)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Attaches an empty record before deserialization sets members, so the score setters do
		/// not run against a missing instance.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTextAnalysis_entItem_emotion() ;
			}
		}
		#endregion
	}
}
