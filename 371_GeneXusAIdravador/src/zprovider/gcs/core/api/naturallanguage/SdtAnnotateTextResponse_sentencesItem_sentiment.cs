/*
 * Holds the two decimal figures of a sentence sentiment, magnitude and score, in a GeneXus user
 * type that can be written as JSON, XML or SOAP. Each figure lives in one protected decimal field
 * and is exposed twice. One form is a decimal property that records the change through SetDirty.
 * The other is a string twin, carrying the XML/SOAP element, that converts to and from text.
 * ToJSON reads the decimal properties, so both figures are emitted even at their default of zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Reflection;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
	[System.Xml.Serialization.XmlRootAttribute(ElementName="AnnotateTextResponse.sentencesItem.sentiment")]
	[System.Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	[XmlType(TypeName="AnnotateTextResponse.sentencesItem.sentiment", Namespace="DravaDor" )]
	public class SdtAnnotateTextResponse_sentencesItem_sentiment : GxUserType
	{
		/// <summary>
		/// Used by serializers: it stores no context and does not run initialize, so both figures
		/// start at zero.
		/// </summary>
		public SdtAnnotateTextResponse_sentencesItem_sentiment( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Stores the given context and then runs initialize, which has no work to do for this
		/// type.
		/// </summary>
		public SdtAnnotateTextResponse_sentencesItem_sentiment(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The map is static, so every instance shares it. It is created empty on the first call,
		/// so the Hashtable lookup returns null for every name.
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
		}
		/// <summary>
		/// includeState is not consulted; both figures are added on every call.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("magnitude", gxTpr_Magnitude, false);

			AddObjectProperty("score", gxTpr_Score, false);
		}

		[SoapElement(ElementName="magnitude")]
		[XmlElement(ElementName="magnitude")]
		public string gxTpr_Magnitude_double
		{
			get {
				// Invariant culture keeps a period as the decimal mark whatever the thread
				// culture, so 0.25 is written as "0.25".
				return Convert.ToString(gxTv_SdtAnnotateTextResponse_sentencesItem_sentiment_Magnitude, System.Globalization.CultureInfo.InvariantCulture);

			}
			set {
				// Parsed text goes straight to the field, so unlike the decimal setter this does
				// not call SetDirty.
				gxTv_SdtAnnotateTextResponse_sentencesItem_sentiment_Magnitude =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Magnitude
		{
			get {
				return gxTv_SdtAnnotateTextResponse_sentencesItem_sentiment_Magnitude; 
			}
			set { 
				gxTv_SdtAnnotateTextResponse_sentencesItem_sentiment_Magnitude = value;
				SetDirty("Magnitude");
			}
		}

		[SoapElement(ElementName="score")]
		[XmlElement(ElementName="score")]
		public string gxTpr_Score_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateTextResponse_sentencesItem_sentiment_Score, System.Globalization.CultureInfo.InvariantCulture);

			}
			set {
				gxTv_SdtAnnotateTextResponse_sentencesItem_sentiment_Score =  NumberUtil.Val( value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Score
		{
			get {
				return gxTv_SdtAnnotateTextResponse_sentencesItem_sentiment_Score; 
			}
			set { 
				gxTv_SdtAnnotateTextResponse_sentencesItem_sentiment_Score = value;
				SetDirty("Score");
			}
		}

		#endregion
		public override Boolean ShouldSerializeSdtJson(){
			return true;
		}


		#region Declaration

		/// <summary>
		/// Both fields default to zero, which ToJSON emits like any other value.
		/// </summary>
		protected decimal gxTv_SdtAnnotateTextResponse_sentencesItem_sentiment_Magnitude ;
		protected decimal gxTv_SdtAnnotateTextResponse_sentencesItem_sentiment_Score ;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Backed by a static field, so every instance of this type reads and writes the same type
		/// information.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{ _typeProps = value  ;}
		} 
		#endregion
		public void initialize( )
		{
			return  ;
		}

	}

}
