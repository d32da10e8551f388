/*
 * Holds a sentiment result made of two optional parts: a collection of per-target items and one
 * document-level item. Each part is serialized only when present. The inner class reaches the
 * parts through lazy getters. The REST wrapper consults the ShouldSerialize methods first and
 * returns null for an absent part, which DataContract then omits because EmitDefaultValue is
 * false. ShouldSerializeSdtJson reports whether either part has content, so an empty target list
 * with no document counts as empty.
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
   [XmlRoot(ElementName="TextAnalysis.sentiment")]
   [XmlType(TypeName="TextAnalysis.sentiment" , Namespace="DravaDor")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTextAnalysis_sentiment : GxUserType
   {
	   public SdtTextAnalysis_sentiment( )
	   {
	   }

	   public SdtTextAnalysis_sentiment(IGxContext context)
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
	   /// ToJSON checks references only. A non-null but empty targets collection is still written
	   /// here, although the REST path skips it.
	   /// </summary>
	   public override void ToJSON(bool includeState)
	   {
		   if ( gxTv_SdtTextAnalysis_sentiment_Targets != null )
		   {
			   AddObjectProperty("targets", gxTv_SdtTextAnalysis_sentiment_Targets, false);
		   }
		   if ( gxTv_SdtTextAnalysis_sentiment_Document != null )
		   {
			   AddObjectProperty("document", gxTv_SdtTextAnalysis_sentiment_Document, false);
		   }
		   return;
	   }

	   [SoapElement(ElementName="targets")]
	   [XmlArray(ElementName="targets")]
	   [XmlArrayItemAttribute(IsNullable=false , ElementName="tarItem")]
	   public GXBaseCollection<SdtTextAnalysis_sentiment_tarItem> gxTpr_Targets
	   {
		   // Reading creates an empty collection typed for TextAnalysis.sentiment.tarItem and
		   // marks Targets dirty. Unlike the Document getter, it leaves Targets_N unchanged.
		   get {
			   if ( gxTv_SdtTextAnalysis_sentiment_Targets == null )
			   {
				   gxTv_SdtTextAnalysis_sentiment_Targets = new GXBaseCollection<SdtTextAnalysis_sentiment_tarItem>(context, "TextAnalysis.sentiment.tarItem", "");
			   }
			   SetDirty("Targets");
			   return gxTv_SdtTextAnalysis_sentiment_Targets ;
		   }
		   set {
			   gxTv_SdtTextAnalysis_sentiment_Targets_N = false;
			   gxTv_SdtTextAnalysis_sentiment_Targets = value;
			   SetDirty("Targets");
		   }
	   }
	   public void gxTv_SdtTextAnalysis_sentiment_Targets_SetNull()
	   {
		   gxTv_SdtTextAnalysis_sentiment_Targets_N = true;
		   gxTv_SdtTextAnalysis_sentiment_Targets = null;
		   return  ;
	   }

	   public bool gxTv_SdtTextAnalysis_sentiment_Targets_IsNull( )
	   {
		   return (gxTv_SdtTextAnalysis_sentiment_Targets==null) ;
	   }
	   /// <summary>
	   /// Targets count only when the collection exists and holds at least one item; zero items
	   /// gives false.
	   /// </summary>
	   public bool ShouldSerializegxTpr_Targets_GxSimpleCollection_Json()
	   {
		   return ( ( gxTv_SdtTextAnalysis_sentiment_Targets != null ) && ( gxTv_SdtTextAnalysis_sentiment_Targets.Count != 0 ) ) ;
	   }

	   [SoapElement(ElementName="document")]
	   [XmlElement(ElementName="document")]
	   public SdtTextAnalysis_sentiment_document gxTpr_Document
	   {
		   get {
			   if ( gxTv_SdtTextAnalysis_sentiment_Document == null )
			   {
				   gxTv_SdtTextAnalysis_sentiment_Document = new SdtTextAnalysis_sentiment_document(context);
			   }
			   gxTv_SdtTextAnalysis_sentiment_Document_N = false;
			   SetDirty("Document");
			   return gxTv_SdtTextAnalysis_sentiment_Document ;
		   }
		   set {
			   gxTv_SdtTextAnalysis_sentiment_Document_N = false;
			   gxTv_SdtTextAnalysis_sentiment_Document = value;
			   SetDirty("Document");
		   }
	   }
	   public void gxTv_SdtTextAnalysis_sentiment_Document_SetNull()
	   {
		   gxTv_SdtTextAnalysis_sentiment_Document_N = true;
		   gxTv_SdtTextAnalysis_sentiment_Document = null;
		   return  ;
	   }

	   public bool gxTv_SdtTextAnalysis_sentiment_Document_IsNull( )
	   {
		   return (gxTv_SdtTextAnalysis_sentiment_Document==null) ;
	   }
	   /// <summary>
	   /// Because the document type's ShouldSerializeSdtJson always returns true, this amounts to a
	   /// null check.
	   /// </summary>
	   public bool ShouldSerializegxTpr_Document_Json()
	   {
		   return ( gxTv_SdtTextAnalysis_sentiment_Document != null && gxTv_SdtTextAnalysis_sentiment_Document.ShouldSerializeSdtJson() );
	   }

	   /// <summary>
	   /// With zero targets and a null document this is false || false, which is false. A single
	   /// target item is enough to make it true.
	   /// </summary>
	   public override bool ShouldSerializeSdtJson()
	   {
		   return (ShouldSerializegxTpr_Targets_GxSimpleCollection_Json() || ShouldSerializegxTpr_Document_Json() );
	   }


	   public void initialize(  )
	   {
		   gxTv_SdtTextAnalysis_sentiment_Targets_N = true;
		   gxTv_SdtTextAnalysis_sentiment_Document_N = true;
		   return  ;
	   }


	   protected bool gxTv_SdtTextAnalysis_sentiment_Targets_N;
	   protected bool gxTv_SdtTextAnalysis_sentiment_Document_N;
	   protected GXBaseCollection<SdtTextAnalysis_sentiment_tarItem> gxTv_SdtTextAnalysis_sentiment_Targets=null ;

	   protected SdtTextAnalysis_sentiment_document gxTv_SdtTextAnalysis_sentiment_Document=null ;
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
   /// REST view of the sentiment object. Each read of a getter builds a fresh wrapper around the
   /// live inner objects.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name=@"TextAnalysis.sentiment", Namespace="DravaDor")]
   public class SdtTextAnalysis_sentiment_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_sentiment>, System.Web.SessionState.IRequiresSessionState
   {
	  public SdtTextAnalysis_sentiment_RESTInterface( ) : base()
	  {	
	  }

	  public SdtTextAnalysis_sentiment_RESTInterface( SdtTextAnalysis_sentiment psdt ) : base(psdt)
	  {	
	  }
	  [DataMemberAttribute(Name="targets", Order=0, EmitDefaultValue=false)]
	  public GxGenericCollection<SdtTextAnalysis_sentiment_tarItem_RESTInterface> gxTpr_Targets
	  {
		  get {
			  // The check runs before the inner getter is called. An absent collection is
			  // therefore not created just to be serialized.
			  if ( sdt.ShouldSerializegxTpr_Targets_GxSimpleCollection_Json())
			  {
				  return new GxGenericCollection<SdtTextAnalysis_sentiment_tarItem_RESTInterface>(sdt.gxTpr_Targets);
			  }
			  else
			  {
				  return null;
			  }
		  }

		  set {
			  // The inner getter supplies this item's collection, creating an empty one if needed.
			  // LoadCollection on the incoming wrapper is then given that collection.
			  value.LoadCollection(sdt.gxTpr_Targets);
		  }

	  }

	  [DataMemberAttribute(Name="document", Order=1, EmitDefaultValue=false)]
	  public SdtTextAnalysis_sentiment_document_RESTInterface gxTpr_Document
	  {
		  get {
			  // Once the check passes, reading the inner Document getter still clears Document_N
			  // and marks Document dirty.
			  if ( sdt.ShouldSerializegxTpr_Document_Json())
			  {
				  return new SdtTextAnalysis_sentiment_document_RESTInterface(sdt.gxTpr_Document);
			  }
			  else
			  {
				  return null;
			  }
		  }

		  set {
			  // Stores the incoming wrapper's inner object itself, so the wrapper and this item
			  // share one document instance.
			  sdt.gxTpr_Document = value.sdt;
		  }

	  }


	  public SdtTextAnalysis_sentiment sdt
	  {
		  get {
			  return (SdtTextAnalysis_sentiment)Sdt;
		  }

		  set {
			  Sdt = value;
		  }

	  }

	  /// <summary>
	  /// DataContract deserialization runs no constructor. The inner object is therefore created
	  /// here, without a context, before members are assigned.
	  /// </summary>
	  [OnDeserializing]
	  void checkSdt( StreamingContext ctx )
	  {
		  if ( sdt == null )
		  {
			  sdt = new SdtTextAnalysis_sentiment() ;
		  }
	  }
   }

}
