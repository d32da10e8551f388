/*
 * Holds the single sentiment score of a key item as a decimal and renders it for XML, SOAP, JSON
 * and REST. The score lives in one protected field. The decimal setter marks it dirty, and the
 * string form used by XML and SOAP converts with the invariant culture.
 * SdtTextAnalysis_keyItem_sentiment_RESTInterface wraps an instance held by its base class and
 * exchanges the score as a fixed-format string.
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
	[XmlRoot(ElementName="TextAnalysis.keyItem.sentiment")]
	[XmlType(TypeName="TextAnalysis.keyItem.sentiment" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_keyItem_sentiment : GxUserType
	{
		public SdtTextAnalysis_keyItem_sentiment( )
		{
		}

		public SdtTextAnalysis_keyItem_sentiment(IGxContext context)
		{
			this.context = context;
			initialize();
		}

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
		/// The score is always written, as 0 when it was never set; includeState is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("score", gxTpr_Score, false);


		}

		#pragma warning disable CS1591
		[SoapElement(ElementName="score")]
		[XmlElement(ElementName="score")]
		public string gxTpr_Score_double
		{
			get {
				// Uses the invariant culture, so -0.4 becomes "-0.4" on any locale; the setter
				// does not call SetDirty.
				return System.Convert.ToString( gxTv_SdtTextAnalysis_keyItem_sentiment_Score, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtTextAnalysis_keyItem_sentiment_Score =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Score	
		{
			get {
				return gxTv_SdtTextAnalysis_keyItem_sentiment_Score; 
			}
			set { 
				gxTv_SdtTextAnalysis_keyItem_sentiment_Score = value;
				SetDirty("Score");
			}
		}

		#pragma warning restore CS1591

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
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
		protected decimal gxTv_SdtTextAnalysis_keyItem_sentiment_Score;
	}
	#pragma warning restore 1591
	[DataContract(Name = @"TextAnalysis.keyItem.sentiment", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTextAnalysis_keyItem_sentiment_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_keyItem_sentiment>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_keyItem_sentiment_RESTInterface() : base()
		{	
		} 

		public SdtTextAnalysis_keyItem_sentiment_RESTInterface( SdtTextAnalysis_keyItem_sentiment psdt ) : base(psdt)
		{	
		} 

		[DataMember( Name = "score", Order = 0 )]
		public  string gxTpr_Score
		{
			get { 
				// Width 10 with 5 decimals, left-trimmed, so a score of -0.4 goes out as
				// "-0.40000".
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Score, 10, 5));

			}
			set { 
				 // Parsed with "." as the decimal separator and passed through the typed setter,
				 // which marks the score dirty.
				 sdt.gxTpr_Score = NumberUtil.Val( value, ".");
			}
		}


		#pragma warning disable 1591
		public SdtTextAnalysis_keyItem_sentiment sdt
		{
			get { 
				return (SdtTextAnalysis_keyItem_sentiment)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing] 
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				// Created here because the serializer runs no constructor before it sets members.
				sdt = new SdtTextAnalysis_keyItem_sentiment() ;
			}
		}
		#pragma warning restore 1591
	}
}
