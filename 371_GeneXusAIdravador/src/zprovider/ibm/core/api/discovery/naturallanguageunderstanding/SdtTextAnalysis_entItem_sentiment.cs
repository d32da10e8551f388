/*
 * Holds a single sentiment score as a decimal. For XML and SOAP it appears as an invariant-culture
 * string. In JSON it is written as the raw decimal. In the REST contract it is a fixed-precision
 * string. Code should set the decimal property, because that is the only setter that marks the
 * score dirty.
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
	[XmlRoot(ElementName="TextAnalysis.entItem.sentiment")]
	[XmlType(TypeName="TextAnalysis.entItem.sentiment" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_entItem_sentiment : GxUserType
	{
		public SdtTextAnalysis_entItem_sentiment( ):base()
		{	
		}

		/// <summary>
		/// Neither constructor assigns the score and initialize does nothing, so it starts at 0.
		/// </summary>
		public SdtTextAnalysis_entItem_sentiment( IGxContext context ):base(context)
		{	
			initialize();
		}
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
		/// includeState is unused; the score is always written, even when it is 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("score", gxTpr_Score, false);

		}

		/// <summary>
		/// The getter formats with the invariant culture, so -0.3m gives "-0.3". The setter parses
		/// without marking the score dirty.
		/// </summary>
		[SoapElement(ElementName="score")]
		[XmlElement(ElementName="score")]
		public string gxTpr_Score_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtTextAnalysis_entItem_sentiment_Score, System.Globalization.CultureInfo.InvariantCulture);

			}
			set {
				gxTv_SdtTextAnalysis_entItem_sentiment_Score = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Score
		{
			get {
				return gxTv_SdtTextAnalysis_entItem_sentiment_Score; 
			}
			set {
				gxTv_SdtTextAnalysis_entItem_sentiment_Score = value;
				SetDirty("Score");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}





		#region Class Members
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

		public void initialize( )
		{
			return  ;
		}
		#endregion

		#region Declaration
		static Hashtable mapper;
		protected decimal gxTv_SdtTextAnalysis_entItem_sentiment_Score;

		#endregion
	}
	[DataContractAttribute(Name="TextAnalysis.entItem.sentiment", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTextAnalysis_entItem_sentiment_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_entItem_sentiment>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_entItem_sentiment_RESTInterface( ) : base()
		{	
		}

		public SdtTextAnalysis_entItem_sentiment_RESTInterface( SdtTextAnalysis_entItem_sentiment psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Str with length 10 and 5 decimals, followed by LTrim, sends -0.3 as "-0.30000". Incoming
		/// text is parsed with "." as the decimal separator.
		/// </summary>
		[DataMemberAttribute(Name="score", Order=0)]
		public  string gxTpr_Score
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));
			}
			set { 
				sdt.gxTpr_Score = NumberUtil.Val( value, ".");
			}
		}

		#endregion

		#region Surrogate methods

		public SdtTextAnalysis_entItem_sentiment sdt
		{
			get { 
				return (SdtTextAnalysis_entItem_sentiment)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped record before deserialization writes the score into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTextAnalysis_entItem_sentiment() ;
			}
		}
		#endregion
	}
}
