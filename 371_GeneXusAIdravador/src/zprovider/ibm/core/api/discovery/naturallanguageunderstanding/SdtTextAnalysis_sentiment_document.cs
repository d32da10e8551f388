/*
 * Holds the document-level sentiment: a decimal score and a label string. XML and SOAP handle the
 * score through its invariant-culture string form, JSON goes through ToJSON, and REST uses the
 * wrapper class below, which forwards to the same inner object. ShouldSerializeSdtJson always
 * returns true, so an owner that checks it includes this object whenever it exists.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Cryptography;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
   [XmlRoot(ElementName="TextAnalysis.sentiment.document")]
   [XmlType(TypeName="TextAnalysis.sentiment.document" , Namespace="DravaDor")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTextAnalysis_sentiment_document : GxUserType
   {
	   public SdtTextAnalysis_sentiment_document( )
	   {
		   gxTv_SdtTextAnalysis_sentiment_document_Label = "";

	   }

	   public SdtTextAnalysis_sentiment_document(IGxContext context)
	   {
		   this.context = context;	
		   initialize();
	   }

	   public override string JsonMap(string value)
	   {
		   // The map is static and is created empty on the first call. Nothing here fills it, so
		   // every name maps to null.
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
	   /// Both fields are always emitted, even at their defaults of 0 and an empty label.
	   /// </summary>
	   public override void ToJSON(bool includeState)
	   {
		   AddObjectProperty("score", gxTpr_Score, false);
		   AddObjectProperty("label", gxTpr_Label, false);
		   return;
	   }

	   /// <summary>
	   /// InvariantCulture fixes a point as the separator, so -0.25m becomes "-0.25". The setter
	   /// parses with NumberUtil.Val and skips the SetDirty call that the decimal setter makes.
	   /// </summary>
	   [SoapElement(ElementName="score")]
	   [XmlElement(ElementName="score")]
	   public string gxTpr_Score_double
	   {
		   get {
			   return Convert.ToString( gxTv_SdtTextAnalysis_sentiment_document_Score, System.Globalization.CultureInfo.InvariantCulture);
		   }
		   set {
			   gxTv_SdtTextAnalysis_sentiment_document_Score =NumberUtil.Val( value);
		   }
	   }
	   [SoapIgnore]
	   [XmlIgnore]
	   public decimal gxTpr_Score
	   {
		   get {
			   return gxTv_SdtTextAnalysis_sentiment_document_Score ;
		   }
		   set {
			   gxTv_SdtTextAnalysis_sentiment_document_Score = value;
			   SetDirty("Score");
		   }
	   }

	   [SoapElement(ElementName="label")]
	   [XmlElement(ElementName="label")]
	   public string gxTpr_Label
	   {
		   get {
			   return gxTv_SdtTextAnalysis_sentiment_document_Label ;
		   }
		   set {
			   gxTv_SdtTextAnalysis_sentiment_document_Label = value;
			   SetDirty("Label");
		   }
	   }

	   public override bool ShouldSerializeSdtJson()
	   {
		   return true;
	   }


	   public void initialize(  )
	   {
		   gxTv_SdtTextAnalysis_sentiment_document_Label = "";
		   return  ;
	   }

	   protected decimal gxTv_SdtTextAnalysis_sentiment_document_Score;
	   protected string gxTv_SdtTextAnalysis_sentiment_document_Label;
	   protected static Hashtable mapper;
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
   [GxJsonSerialization("default")]
   [DataContract(Name=@"TextAnalysis.sentiment.document", Namespace="DravaDor")]
   public class SdtTextAnalysis_sentiment_document_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_sentiment_document>, System.Web.SessionState.IRequiresSessionState
   {
	  public SdtTextAnalysis_sentiment_document_RESTInterface( ) : base()
	  {	
	  }

	  public SdtTextAnalysis_sentiment_document_RESTInterface( SdtTextAnalysis_sentiment_document psdt ) : base(psdt)
	  {	
	  }
	  [DataMemberAttribute(Name="score", Order=0)]
	  public  string gxTpr_Score
	  {
		  get { 
			  // REST formatting differs from the XML form. The score comes from StringUtil.Str
			  // with 10 and 5 and is then left-trimmed. Parsing back uses "." as the separator
			  // regardless of culture.
			  return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));
		  }

		  set { 
			  sdt.gxTpr_Score = NumberUtil.Val( value, ".");
		  }
	  }

	  [DataMemberAttribute(Name="label", Order=1)]
	  public  string gxTpr_Label
	  {
		  get { 
			  return sdt.gxTpr_Label;

		  }

		  set { 
			  sdt.gxTpr_Label = value;
		  }
	  }


	  public SdtTextAnalysis_sentiment_document sdt
	  {
		  get {
			  return (SdtTextAnalysis_sentiment_document)Sdt;
		  }

		  set {
			  Sdt = value;
		  }

	  }

	  /// <summary>
	  /// Creates the inner object, without a context, when DataContract deserialization has not
	  /// supplied one, so the setters have a target.
	  /// </summary>
	  [OnDeserializing]
	  void checkSdt( StreamingContext ctx )
	  {
		  if ( sdt == null )
		  {
			  sdt = new SdtTextAnalysis_sentiment_document() ;
		  }
	  }
   }

}
