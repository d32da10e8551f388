/*
 * Holds one sentiment target: the target text, its decimal score and a label. Both constructors
 * start text and label as empty strings, and only the context constructor stores a context. The
 * inner class serves XML, SOAP and ToJSON. The REST wrapper maps the same three fields, in the
 * order text, score, label, onto the wrapped item.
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
   [XmlRoot(ElementName="TextAnalysis.sentiment.tarItem")]
   [XmlType(TypeName="TextAnalysis.sentiment.tarItem" , Namespace="DravaDor")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTextAnalysis_sentiment_tarItem : GxUserType
   {
	   public SdtTextAnalysis_sentiment_tarItem( )
	   {
		   gxTv_SdtTextAnalysis_sentiment_tarItem_Text = "";

		   gxTv_SdtTextAnalysis_sentiment_tarItem_Label = "";

	   }

	   public SdtTextAnalysis_sentiment_tarItem(IGxContext context)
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
	   /// All three fields are written unconditionally, in the same order as the REST members.
	   /// </summary>
	   public override void ToJSON(bool includeState)
	   {
		   AddObjectProperty("text", gxTpr_Text, false);
		   AddObjectProperty("score", gxTpr_Score, false);
		   AddObjectProperty("label", gxTpr_Label, false);
		   return;
	   }

	   [SoapElement(ElementName="text")]
	   [XmlElement(ElementName="text")]
	   public string gxTpr_Text
	   {
		   get {
			   return gxTv_SdtTextAnalysis_sentiment_tarItem_Text ;
		   }
		   set {
			   gxTv_SdtTextAnalysis_sentiment_tarItem_Text = value;
			   SetDirty("Text");
		   }
	   }

	   /// <summary>
	   /// Score as text for XML and SOAP. InvariantCulture writes 0.8m as "0.8" under any locale.
	   /// The setter parses with NumberUtil.Val and, unlike the decimal setter, does not call
	   /// SetDirty.
	   /// </summary>
	   [SoapElement(ElementName="score")]
	   [XmlElement(ElementName="score")]
	   public string gxTpr_Score_double
	   {
		   get {
			   return Convert.ToString( gxTv_SdtTextAnalysis_sentiment_tarItem_Score, System.Globalization.CultureInfo.InvariantCulture);
		   }
		   set {
			   gxTv_SdtTextAnalysis_sentiment_tarItem_Score =NumberUtil.Val( value);
		   }
	   }
	   [SoapIgnore]
	   [XmlIgnore]
	   public decimal gxTpr_Score
	   {
		   get {
			   return gxTv_SdtTextAnalysis_sentiment_tarItem_Score ;
		   }
		   set {
			   gxTv_SdtTextAnalysis_sentiment_tarItem_Score = value;
			   SetDirty("Score");
		   }
	   }

	   [SoapElement(ElementName="label")]
	   [XmlElement(ElementName="label")]
	   public string gxTpr_Label
	   {
		   get {
			   return gxTv_SdtTextAnalysis_sentiment_tarItem_Label ;
		   }
		   set {
			   gxTv_SdtTextAnalysis_sentiment_tarItem_Label = value;
			   SetDirty("Label");
		   }
	   }

	   /// <summary>
	   /// Always true, so a target item never suppresses itself. The owning sentiment object only
	   /// checks whether its collection has items.
	   /// </summary>
	   public override bool ShouldSerializeSdtJson()
	   {
		   return true;
	   }


	   public void initialize(  )
	   {
		   gxTv_SdtTextAnalysis_sentiment_tarItem_Text = "";
		   gxTv_SdtTextAnalysis_sentiment_tarItem_Label = "";
		   return  ;
	   }

	   protected string gxTv_SdtTextAnalysis_sentiment_tarItem_Text;
	   protected decimal gxTv_SdtTextAnalysis_sentiment_tarItem_Score;
	   protected string gxTv_SdtTextAnalysis_sentiment_tarItem_Label;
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
   /// <summary>
   /// Element wrapper for the targets collection in the sentiment REST view. It holds no data of
   /// its own and forwards each member to the wrapped item.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContract(Name=@"TextAnalysis.sentiment.tarItem", Namespace="DravaDor")]
   public class SdtTextAnalysis_sentiment_tarItem_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_sentiment_tarItem>, System.Web.SessionState.IRequiresSessionState
   {
	  public SdtTextAnalysis_sentiment_tarItem_RESTInterface( ) : base()
	  {	
	  }

	  public SdtTextAnalysis_sentiment_tarItem_RESTInterface( SdtTextAnalysis_sentiment_tarItem psdt ) : base(psdt)
	  {	
	  }
	  [DataMemberAttribute(Name="text", Order=0)]
	  public  string gxTpr_Text
	  {
		  get { 
			  return sdt.gxTpr_Text;

		  }

		  set { 
			  sdt.gxTpr_Text = value;
		  }
	  }

	  [DataMemberAttribute(Name="score", Order=1)]
	  public  string gxTpr_Score
	  {
		  get { 
			  // The REST score comes from StringUtil.Str with 10 and 5, left-trimmed, and is
			  // parsed back with "." as the separator. This differs from the invariant string used
			  // for XML.
			  return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));
		  }

		  set { 
			  sdt.gxTpr_Score = NumberUtil.Val( value, ".");
		  }
	  }

	  [DataMemberAttribute(Name="label", Order=2)]
	  public  string gxTpr_Label
	  {
		  get { 
			  return sdt.gxTpr_Label;

		  }

		  set { 
			  sdt.gxTpr_Label = value;
		  }
	  }


	  /// <summary>
	  /// Typed access to the base class's Sdt. The cast expects the wrapper to have been built
	  /// around a tarItem.
	  /// </summary>
	  public SdtTextAnalysis_sentiment_tarItem sdt
	  {
		  get {
			  return (SdtTextAnalysis_sentiment_tarItem)Sdt;
		  }

		  set {
			  Sdt = value;
		  }

	  }

	  /// <summary>
	  /// DataContract deserialization skips constructors. An empty tarItem without a context is
	  /// therefore created here before the text, score and label setters run.
	  /// </summary>
	  [OnDeserializing]
	  void checkSdt( StreamingContext ctx )
	  {
		  if ( sdt == null )
		  {
			  sdt = new SdtTextAnalysis_sentiment_tarItem() ;
		  }
	  }
   }

}
