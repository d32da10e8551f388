/*
 * Holds one scored label, a decimal score and a label string, and exposes it three ways: XML and
 * SOAP go through the string score property, JSON through ToJSON, and REST through the wrapper
 * class below. The wrapper keeps no data of its own and reads and writes the same wrapped item.
 * Both construction paths start the label as an empty string.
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
   [XmlRoot(ElementName="TextAnalysis.catItem")]
   [XmlType(TypeName="TextAnalysis.catItem" , Namespace="DravaDor")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTextAnalysis_catItem : GxUserType
   {
	   public SdtTextAnalysis_catItem( )
	   {
		   gxTv_SdtTextAnalysis_catItem_Label = "";

	   }

	   public SdtTextAnalysis_catItem(IGxContext context)
	   {
		   this.context = context;	
		   initialize();
	   }

	   public override string JsonMap(string value)
	   {
		   // mapper is static and this code only ever creates it empty, so every lookup here
		   // returns null through the Hashtable indexer.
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

	   public override void ToJSON(bool includeState)
	   {
		   AddObjectProperty("score", gxTpr_Score, false);
		   AddObjectProperty("label", gxTpr_Label, false);
		   return;
	   }

	   /// <summary>
	   /// Score as text for XML and SOAP. InvariantCulture keeps a point as the decimal separator,
	   /// so 0.75m is written "0.75" under any locale. The setter parses with NumberUtil.Val and,
	   /// unlike the decimal setter, does not call SetDirty.
	   /// </summary>
	   [SoapElement(ElementName="score")]
	   [XmlElement(ElementName="score")]
	   public string gxTpr_Score_double
	   {
		   get {
			   return Convert.ToString( gxTv_SdtTextAnalysis_catItem_Score, System.Globalization.CultureInfo.InvariantCulture);
		   }
		   set {
			   gxTv_SdtTextAnalysis_catItem_Score =NumberUtil.Val( value);
		   }
	   }
	   [SoapIgnore]
	   [XmlIgnore]
	   public decimal gxTpr_Score
	   {
		   get {
			   return gxTv_SdtTextAnalysis_catItem_Score ;
		   }
		   set {
			   gxTv_SdtTextAnalysis_catItem_Score = value;
			   SetDirty("Score");
		   }
	   }

	   [SoapElement(ElementName="label")]
	   [XmlElement(ElementName="label")]
	   public string gxTpr_Label
	   {
		   get {
			   return gxTv_SdtTextAnalysis_catItem_Label ;
		   }
		   set {
			   gxTv_SdtTextAnalysis_catItem_Label = value;
			   SetDirty("Label");
		   }
	   }

	   public override bool ShouldSerializeSdtJson()
	   {
		   return true;
	   }


	   public void initialize(  )
	   {
		   gxTv_SdtTextAnalysis_catItem_Label = "";
		   return  ;
	   }

	   protected decimal gxTv_SdtTextAnalysis_catItem_Score;
	   protected string gxTv_SdtTextAnalysis_catItem_Label;
	   protected static Hashtable mapper;
	   /// <summary>
	   /// The backing field is static, so one metadata value is shared by every catItem instance.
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
   [GxJsonSerialization("wrapped")]
   [DataContract(Name=@"TextAnalysis.catItem", Namespace="DravaDor")]
   public class SdtTextAnalysis_catItem_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_catItem>, System.Web.SessionState.IRequiresSessionState
   {
	  public SdtTextAnalysis_catItem_RESTInterface( ) : base()
	  {	
	  }

	  public SdtTextAnalysis_catItem_RESTInterface( SdtTextAnalysis_catItem psdt ) : base(psdt)
	  {	
	  }
	  [DataMemberAttribute(Name="score", Order=0)]
	  public  string gxTpr_Score
	  {
		  get { 
			  // The REST score is not the invariant string of the XML view. It comes from
			  // StringUtil.Str with arguments 10 and 5, left-trimmed, and is parsed back with "."
			  // as the separator.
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


	  public SdtTextAnalysis_catItem sdt
	  {
		  get {
			  return (SdtTextAnalysis_catItem)Sdt;
		  }

		  set {
			  Sdt = value;
		  }

	  }

	  /// <summary>
	  /// DataContract deserialization runs no constructor, so the wrapped item can be missing. One
	  /// is created here, without a context, so that the property setters have an object to write
	  /// to.
	  /// </summary>
	  [OnDeserializing]
	  void checkSdt( StreamingContext ctx )
	  {
		  if ( sdt == null )
		  {
			  sdt = new SdtTextAnalysis_catItem() ;
		  }
	  }
   }

}
