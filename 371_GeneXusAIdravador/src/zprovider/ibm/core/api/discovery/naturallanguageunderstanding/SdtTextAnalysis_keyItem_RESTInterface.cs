/*
 * Exposes a key item of a text analysis result to the REST layer as a data contract that reads and
 * writes through an SdtTextAnalysis_keyItem held by the base class and reached through the sdt
 * property. Text passes through unchanged and relevance travels as a string. The optional
 * sentiment and emotion parts are wrapped in their own REST types only when the inner item reports
 * that they should be serialized.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding {
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"TextAnalysis.keyItem", Namespace = "DravaDor")]
	public class SdtTextAnalysis_keyItem_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_keyItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_keyItem_RESTInterface() : base()
		{	
		} 

		public SdtTextAnalysis_keyItem_RESTInterface( SdtTextAnalysis_keyItem psdt ) : base(psdt)
		{	
		} 

		[DataMember( Name = "text", Order = 0 )]
		public  string gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text;

			}
			set { 
				 sdt.gxTpr_Text = value;
			}
		}

		[DataMember( Name = "sentiment", Order = 1 , EmitDefaultValue=false)]
		public  GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_keyItem_sentiment_RESTInterface gxTpr_Sentiment
		{
			get { 
				// Returning null when the inner item reports nothing to serialize lets
				// EmitDefaultValue=false leave the member out of the output.
				if (sdt.ShouldSerializegxTpr_Sentiment_Json())
				return new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_keyItem_sentiment_RESTInterface(sdt.gxTpr_Sentiment); else return null;
			}
			set {
				sdt.gxTpr_Sentiment = value.sdt;
			}
		}

		[DataMember( Name = "relevance", Order = 2 )]
		public  string gxTpr_Relevance
		{
			get { 
				// StringUtil.Str formats at width 10 with 5 decimals, and LTrim strips the
				// padding, so a relevance of 0.75 goes out as "0.75000".
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Relevance, 10, 5));

			}
			set { 
				 sdt.gxTpr_Relevance = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "emotion", Order = 3 , EmitDefaultValue=false)]
		public  GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_keyItem_emotion_RESTInterface gxTpr_Emotion
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Emotion_Json())
				return new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_keyItem_emotion_RESTInterface(sdt.gxTpr_Emotion); else return null;
			}
			set {
				sdt.gxTpr_Emotion = value.sdt;
			}
		}

		#pragma warning disable 1591
		public SdtTextAnalysis_keyItem sdt
		{
			get { 
				return (SdtTextAnalysis_keyItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing] 
		void checkSdt(StreamingContext ctx)
		{
			// The data contract serializer does not run constructors, so without this step the
			// property setters would write into a null inner item.
			if (sdt == null)
			{
				sdt = new SdtTextAnalysis_keyItem() ;
			}
		}
		#pragma warning restore 1591
	}
}
