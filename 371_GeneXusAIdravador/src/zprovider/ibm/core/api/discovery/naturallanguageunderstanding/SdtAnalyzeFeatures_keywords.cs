/*
 * Holds the keyword settings of an analyze-features request, emotion and sentiment flags and a
 * decimal limit, and serializes them to XML, SOAP and GeneXus JSON. Code goes through the typed
 * properties, whose setters record the changed name with SetDirty. XML serialization uses
 * gxTpr_Limit_double, which turns the decimal into invariant-culture text and back.
 * SdtAnalyzeFeatures_keywords_RESTInterface exposes the same three members for DataContract JSON
 * by delegating to the wrapped instance.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Attributes;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
	[XmlRoot(ElementName="AnalyzeFeatures.keywords")]
	[XmlType(TypeName="AnalyzeFeatures.keywords" , Namespace="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnalyzeFeatures_keywords : GxUserType
	{
		public SdtAnalyzeFeatures_keywords( )
		{
		}

		public SdtAnalyzeFeatures_keywords(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;


		public override string JsonMap(string value)
		{
			if (mapper == null)
				mapper = new Hashtable();

			// Because this class never adds entries, the map stays empty and this returns null for
			// every requested name.
			return (String)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Every call writes all three properties, so a default instance still sends emotion
			// and sentiment as false and limit as 0.
			AddObjectProperty("emotion", gxTpr_Emotion, false);
			AddObjectProperty("sentiment", gxTpr_Sentiment, false);
			AddObjectProperty("limit", gxTpr_Limit, false);
		}

		[XmlElement(ElementName="emotion")]
		[SoapElement(ElementName="emotion")]
		public bool gxTpr_Emotion
		{
			get { 
				return gxTv_SdtAnalyzeFeatures_keywords_Emotion;
			}
			set { 
				gxTv_SdtAnalyzeFeatures_keywords_Emotion = value;
				SetDirty("Emotion");
			}
		}

		[XmlElement(ElementName="sentiment")]
		[SoapElement(ElementName="sentiment")]
		public bool gxTpr_Sentiment
		{
			get { 
				return gxTv_SdtAnalyzeFeatures_keywords_Sentiment;
			}
			set { 
				gxTv_SdtAnalyzeFeatures_keywords_Sentiment = value;
				SetDirty("Sentiment");
			}
		}

		[XmlElement(ElementName="limit")]
		[SoapElement(ElementName="limit")]
		public string gxTpr_Limit_double
		{
			get {
				// Using InvariantCulture keeps the text independent of the server's number format,
				// so 12.25 becomes "12.25".
				return System.Convert.ToString(gxTv_SdtAnalyzeFeatures_keywords_Limit, System.Globalization.CultureInfo.InvariantCulture);
			}
			set{
				// Parsing here assigns the field directly and does not call SetDirty, unlike the
				// gxTpr_Limit setter below.
				gxTv_SdtAnalyzeFeatures_keywords_Limit = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Limit
		{
			get { 
				return gxTv_SdtAnalyzeFeatures_keywords_Limit;
			}
			set { 
				gxTv_SdtAnalyzeFeatures_keywords_Limit = value;
				SetDirty("Limit");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static type members

		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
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

		#region Instance variables declaration

		protected bool gxTv_SdtAnalyzeFeatures_keywords_Emotion ;
		protected bool gxTv_SdtAnalyzeFeatures_keywords_Sentiment ;
		protected decimal gxTv_SdtAnalyzeFeatures_keywords_Limit ;

		#endregion

		public void initialize()
		{

			return  ;
		}

	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name="AnalyzeFeatures.keywords", Namespace="DravaDor")]
	public class SdtAnalyzeFeatures_keywords_RESTInterface : GxGenericCollectionItem<SdtAnalyzeFeatures_keywords>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalyzeFeatures_keywords_RESTInterface() : base()
		{	
		}

		public SdtAnalyzeFeatures_keywords_RESTInterface( SdtAnalyzeFeatures_keywords psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="emotion", Order=0)]
		public bool gxTpr_Emotion
		{
			get { 
				return sdt.gxTpr_Emotion;

			}
			set { 
				sdt.gxTpr_Emotion = value;
			}
		}
	
		[DataMember(Name="sentiment", Order=1)]
		public bool gxTpr_Sentiment
		{
			get { 
				return sdt.gxTpr_Sentiment;

			}
			set { 
				sdt.gxTpr_Sentiment = value;
			}
		}
	
		[DataMember(Name="limit", Order=2)]
		public string gxTpr_Limit
		{
			get { 
				// The limit is rendered with 5 decimals in a 10-character field and left-trimmed,
				// so 10 becomes "10.00000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Limit, 10, 5));
			}
			set { 
				// Reads the text with '.' as the decimal separator, the same form the getter
				// emits, so "0.5" becomes 0.5.
				sdt.gxTpr_Limit = NumberUtil.Val( value, ".");
			}
		}
	

		public SdtAnalyzeFeatures_keywords sdt
		{
			get { 
				return (SdtAnalyzeFeatures_keywords)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// With no constructor run during deserialization, sdt is still null, so one is created
			// here for the member setters to fill.
			if ( sdt == null )
			{
				sdt = new SdtAnalyzeFeatures_keywords() ;
			}
		}
	}
	#endregion
}
