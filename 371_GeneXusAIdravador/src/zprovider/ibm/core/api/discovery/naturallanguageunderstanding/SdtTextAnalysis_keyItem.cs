/*
 * Holds one keyword result: its text, a decimal relevance and two optional child objects for
 * sentiment and emotion. The child getters create the child on first read, clear its null flag and
 * mark it dirty, so merely reading a child makes ToJSON emit it. SetNull reverses this. The IsNull
 * and ShouldSerialize checks test the reference, and the child's own rule, rather than the _N
 * flags. XML and SOAP use the attributed properties; JSON uses ToJSON.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Cryptography;
using System.ServiceModel;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
   [XmlRoot(ElementName="TextAnalysis.keyItem")]
   [XmlType(TypeName="TextAnalysis.keyItem" , Namespace="DravaDor")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTextAnalysis_keyItem : GxUserType
   {
	   public SdtTextAnalysis_keyItem( )
	   {
		   gxTv_SdtTextAnalysis_keyItem_Text = "";

	   }

	   /// <summary>
	   /// This constructor runs initialize(), which sets both _N flags to true. The parameterless
	   /// constructor leaves them at false.
	   /// </summary>
	   public SdtTextAnalysis_keyItem(IGxContext context)
	   {
		   this.context = context;	
		   initialize();
	   }

	   public override string JsonMap(string value)
	   {
		   if (mapper == null){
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
	   /// Text and relevance are always written. Sentiment and emotion are written only when the
	   /// child object exists, so a fresh item yields just text and relevance.
	   /// </summary>
	   public override void ToJSON(bool includeState)
	   {
		   AddObjectProperty("text", gxTpr_Text, false);
		   if ( gxTv_SdtTextAnalysis_keyItem_Sentiment != null )
		   {
			   AddObjectProperty("sentiment", gxTv_SdtTextAnalysis_keyItem_Sentiment, false);
		   }
		   AddObjectProperty("relevance", gxTpr_Relevance, false);
		   if ( gxTv_SdtTextAnalysis_keyItem_Emotion != null )
		   {
			   AddObjectProperty("emotion", gxTv_SdtTextAnalysis_keyItem_Emotion, false);
		   }
		   return;
	   }

	   [SoapElement(ElementName="text")]
	   [XmlElement(ElementName="text")]
	   public string gxTpr_Text
	   {
		   get {
			   return gxTv_SdtTextAnalysis_keyItem_Text ;
		   }
		   set {
			   gxTv_SdtTextAnalysis_keyItem_Text = value;
			   SetDirty("Text");
		   }
	   }

	   [SoapElement(ElementName="sentiment")]
	   [XmlElement(ElementName="sentiment")]
	   public SdtTextAnalysis_keyItem_sentiment gxTpr_Sentiment
	   {
		   // Reading creates the child with this item's context. A later ToJSON then includes it
		   // even if nothing was ever set on it.
		   get {
			   if ( gxTv_SdtTextAnalysis_keyItem_Sentiment == null )
			   {
				   gxTv_SdtTextAnalysis_keyItem_Sentiment = new SdtTextAnalysis_keyItem_sentiment(context);
			   }
			   gxTv_SdtTextAnalysis_keyItem_Sentiment_N = false;
			   SetDirty("Sentiment");
			   return gxTv_SdtTextAnalysis_keyItem_Sentiment ;
		   }
		   set {
			   gxTv_SdtTextAnalysis_keyItem_Sentiment_N = false;
			   gxTv_SdtTextAnalysis_keyItem_Sentiment = value;
			   SetDirty("Sentiment");
		   }
	   }
	   /// <summary>
	   /// Sets the flag and drops the reference. ToJSON then omits sentiment until the getter or
	   /// setter supplies a child again.
	   /// </summary>
	   public void gxTv_SdtTextAnalysis_keyItem_Sentiment_SetNull()
	   {
		   gxTv_SdtTextAnalysis_keyItem_Sentiment_N = true;
		   gxTv_SdtTextAnalysis_keyItem_Sentiment = null;
		   return  ;
	   }

	   /// <summary>
	   /// Tests the reference alone; the _N flag is not consulted.
	   /// </summary>
	   public bool gxTv_SdtTextAnalysis_keyItem_Sentiment_IsNull( )
	   {
		   return (gxTv_SdtTextAnalysis_keyItem_Sentiment==null) ;
	   }
	   /// <summary>
	   /// Needs both an existing child and a true result from that child's own
	   /// ShouldSerializeSdtJson.
	   /// </summary>
	   public bool ShouldSerializegxTpr_Sentiment_Json()
	   {
		   return ( gxTv_SdtTextAnalysis_keyItem_Sentiment != null && gxTv_SdtTextAnalysis_keyItem_Sentiment.ShouldSerializeSdtJson() );
	   }

	   /// <summary>
	   /// Relevance as text for XML and SOAP, in InvariantCulture, so 0.5m becomes "0.5". The
	   /// setter parses with NumberUtil.Val and, unlike the decimal setter, skips SetDirty.
	   /// </summary>
	   [SoapElement(ElementName="relevance")]
	   [XmlElement(ElementName="relevance")]
	   public string gxTpr_Relevance_double
	   {
		   get {
			   return Convert.ToString( gxTv_SdtTextAnalysis_keyItem_Relevance, System.Globalization.CultureInfo.InvariantCulture);
		   }
		   set {
			   gxTv_SdtTextAnalysis_keyItem_Relevance =NumberUtil.Val( value);
		   }
	   }
	   [SoapIgnore]
	   [XmlIgnore]
	   public decimal gxTpr_Relevance
	   {
		   get {
			   return gxTv_SdtTextAnalysis_keyItem_Relevance ;
		   }
		   set {
			   gxTv_SdtTextAnalysis_keyItem_Relevance = value;
			   SetDirty("Relevance");
		   }
	   }

	   [SoapElement(ElementName="emotion")]
	   [XmlElement(ElementName="emotion")]
	   public SdtTextAnalysis_keyItem_emotion gxTpr_Emotion
	   {
		   // Follows the same pattern as the Sentiment getter. Reading builds an emotion child
		   // with this context, clears Emotion_N and marks Emotion dirty.
		   get {
			   if ( gxTv_SdtTextAnalysis_keyItem_Emotion == null )
			   {
				   gxTv_SdtTextAnalysis_keyItem_Emotion = new SdtTextAnalysis_keyItem_emotion(context);
			   }
			   gxTv_SdtTextAnalysis_keyItem_Emotion_N = false;
			   SetDirty("Emotion");
			   return gxTv_SdtTextAnalysis_keyItem_Emotion ;
		   }
		   set {
			   gxTv_SdtTextAnalysis_keyItem_Emotion_N = false;
			   gxTv_SdtTextAnalysis_keyItem_Emotion = value;
			   SetDirty("Emotion");
		   }
	   }
	   public void gxTv_SdtTextAnalysis_keyItem_Emotion_SetNull()
	   {
		   gxTv_SdtTextAnalysis_keyItem_Emotion_N = true;
		   gxTv_SdtTextAnalysis_keyItem_Emotion = null;
		   return  ;
	   }

	   public bool gxTv_SdtTextAnalysis_keyItem_Emotion_IsNull( )
	   {
		   return (gxTv_SdtTextAnalysis_keyItem_Emotion==null) ;
	   }
	   public bool ShouldSerializegxTpr_Emotion_Json()
	   {
		   return ( gxTv_SdtTextAnalysis_keyItem_Emotion != null && gxTv_SdtTextAnalysis_keyItem_Emotion.ShouldSerializeSdtJson() );
	   }

	   public override bool ShouldSerializeSdtJson()
	   {
		   return true;
	   }


	   public void initialize(  )
	   {
		   gxTv_SdtTextAnalysis_keyItem_Text = "";
		   gxTv_SdtTextAnalysis_keyItem_Sentiment_N = true;
		   gxTv_SdtTextAnalysis_keyItem_Emotion_N = true;
		   return  ;
	   }


	   protected string gxTv_SdtTextAnalysis_keyItem_Text;
	   protected bool gxTv_SdtTextAnalysis_keyItem_Sentiment_N;
	   protected decimal gxTv_SdtTextAnalysis_keyItem_Relevance;
	   protected bool gxTv_SdtTextAnalysis_keyItem_Emotion_N;
	   protected SdtTextAnalysis_keyItem_sentiment gxTv_SdtTextAnalysis_keyItem_Sentiment=null ;

	   protected SdtTextAnalysis_keyItem_emotion gxTv_SdtTextAnalysis_keyItem_Emotion=null ;
	   protected static Hashtable mapper;
	   /// <summary>
	   /// The backing field is static, so every keyItem instance shares the same type metadata.
	   /// </summary>
	   protected override GXTypeInfo TypeInfo
	   {
		   get {
			   return _typeProps;
		   }
		   set {
			   _typeProps = value;
		   }
	   }

	   [SoapIgnore]
	   [XmlIgnore]
	   private static GXTypeInfo _typeProps;
   }
}
