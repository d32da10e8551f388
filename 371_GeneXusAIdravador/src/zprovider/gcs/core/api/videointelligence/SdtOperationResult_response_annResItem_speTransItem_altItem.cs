/*
 * Holds one transcription alternative of a speech annotation result: the transcript text, a
 * decimal confidence and a list of word items, serialized to XML, SOAP, GeneXus JSON and a REST
 * DataContract. The word list is named "wor" in XML and in the property, but "words" in both JSON
 * forms, and JsonMap maps "words" back to Wor when JSON is read. The REST wrapper forwards to the
 * wrapped instance, turning confidence into fixed-decimal text and words into wrapper items. Both
 * classes carry the JSON name "alternatives".
 */
using System;
using System.Collections;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence {
[XmlRoot(ElementName="OperationResult.response.annResItem.speTransItem.altItem")]
[XmlType(TypeName="OperationResult.response.annResItem.speTransItem.altItem" , Namespace="DravaDor" )]
[Serializable]
[XmlSerializerFormat]
[GxJsonName("alternatives")]
public class SdtOperationResult_response_annResItem_speTransItem_altItem : GxUserType
{
   private static Hashtable mapper;
   /// <summary>
   /// Maps the JSON key "words" to the Wor property; any other key, transcript and confidence
   /// included, returns null. The static table is built once, on the first call.
   /// </summary>
   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
         mapper["words"] = "Wor";
      }
      return (string)mapper[value] ;
   }

   public override void ToJSON()
   {
      ToJSON( true) ;
      return  ;
   }

   /// <summary>
   /// Transcript and confidence are written on every call, even as an empty string and 0. Words are
   /// written from the field only when a list exists, so reading gxTpr_Wor beforehand makes an
   /// empty "words" array appear.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("transcript", gxTpr_Transcript, false);

      AddObjectProperty("confidence", gxTpr_Confidence, false);

      if ( gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor != null )
      {
         AddObjectProperty("words", gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor, false);
      }
      return  ;
   }

   [SoapElement(ElementName="transcript")]
   [XmlElement(ElementName="transcript")]
   public string gxTpr_Transcript
   {
      get {
         return gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Transcript ;
      }

      set {
         gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Transcript = value;
         SetDirty("Transcript");
      }

   }

   [SoapElement(ElementName="confidence")]
   [XmlElement(ElementName="confidence")]
   public string gxTpr_Confidence_double
   {
      get {
         return Convert.ToString( gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Confidence, System.Globalization.CultureInfo.InvariantCulture) ;
      }

      set {
         gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Confidence =  NumberUtil.Val( value);
      }

   }

   [SoapIgnore]
   [XmlIgnore]
   public decimal gxTpr_Confidence
   {
      get {
         return gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Confidence ;
      }

      set {
         gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Confidence = value;
         SetDirty("Confidence");
      }

   }

   [SoapElement(ElementName="wor")]
   [XmlArray(ElementName="wor")]
   [XmlArrayItemAttribute(ElementName="worItem" , IsNullable=false )]
   public GXBaseCollection<SdtOperationResult_response_annResItem_speTransItem_altItem_worItem> gxTpr_Wor
   {
      get {
         if ( gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor == null )
         {
            gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor = new GXBaseCollection<SdtOperationResult_response_annResItem_speTransItem_altItem_worItem>(context, "OperationResult.response.annResItem.speTransItem.altItem.worItem", "");
         }
         SetDirty("Wor");
         return gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor ;
      }

      set {
         gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor_N = false;
         gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor = value;
         SetDirty("Wor");
      }

   }

   /// <summary>
   /// Sets the explicit-null flag and drops the list. ToJSON and the REST getter then omit words
   /// until the next read of gxTpr_Wor builds an empty list.
   /// </summary>
   public void gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor_SetNull( )
   {
      gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor_N = true;
      gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor = null;
      return  ;
   }

   /// <summary>
   /// Looks only at the field, so a list that was never touched also counts as null.
   /// </summary>
   public bool gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor_IsNull( )
   {
      return (gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor==null) ;
   }

   /// <summary>
   /// True only when the list exists and holds at least one word.
   /// </summary>
   public bool ShouldSerializegxTpr_Wor_GxSimpleCollection_Json( )
   {
      return ((gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor!=null && gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor.Count>0)) ;
   }

   public override bool ShouldSerializeSdtJson( )
   {
      return true ;
   }

   /// <summary>
   /// Static backing, so type info is shared by every instance of this class.
   /// </summary>
   protected override GXTypeInfo TypeInfo
   {
      get
      {
         return _typeProps ;
      }

      set
      {
         _typeProps = value;
      }

   }

   /// <summary>
   /// Used by the context constructor. Confidence stays 0, and the word list stays unbuilt and
   /// flagged null.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Transcript = "";
      gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor_N = true;
      return  ;
   }

   [XmlIgnore]
   [SoapIgnore]
   private static GXTypeInfo _typeProps;

   /// <summary>
   /// Sets only the transcript; confidence stays 0 and the list stays null.
   /// </summary>
   public SdtOperationResult_response_annResItem_speTransItem_altItem( )
   {
      /* Constructor for serialization */
      gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Transcript = "";

   }

   public SdtOperationResult_response_annResItem_speTransItem_altItem( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   protected string gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Transcript;
   protected decimal gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Confidence;
   protected bool gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor_N;
   protected GXBaseCollection<SdtOperationResult_response_annResItem_speTransItem_altItem_worItem> gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_Wor=null ;
}

/// <summary>
/// REST view of one alternative. It stores nothing itself and forwards every member to sdt.
/// </summary>
[DataContract(Name=@"OperationResult.response.annResItem.speTransItem.altItem", Namespace="DravaDor")]
[GxJsonSerialization("wrapped")]
[GxJsonName("alternatives")]
public class SdtOperationResult_response_annResItem_speTransItem_altItem_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response_annResItem_speTransItem_altItem>, IRequiresSessionState
{
   public SdtOperationResult_response_annResItem_speTransItem_altItem_RESTInterface( ) : base()
   {
   }

   public SdtOperationResult_response_annResItem_speTransItem_altItem_RESTInterface( SdtOperationResult_response_annResItem_speTransItem_altItem psdt ) : base(psdt)
   {
   }

   [DataMember( Name="transcript" , Order=0 )]
   public string gxTpr_Transcript
   {
      get {
         return sdt.gxTpr_Transcript ;
      }

      set {
         sdt.gxTpr_Transcript = value;
      }

   }

   [DataMember( Name="confidence" , Order=1 )]
   public string gxTpr_Confidence
   {
      get {
         return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5)) ;
      }

      set {
         sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
      }

   }

   [DataMember( Name="words" , Order=2 , EmitDefaultValue=false)]
   public GxGenericCollection<SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_RESTInterface> gxTpr_Wor
   {
      get {
         return (sdt.ShouldSerializegxTpr_Wor_GxSimpleCollection_Json()) ? new GxGenericCollection<SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_RESTInterface>(sdt.gxTpr_Wor) : null;
      }

      set {
         value.LoadCollection(sdt.gxTpr_Wor);
      }

   }

   public SdtOperationResult_response_annResItem_speTransItem_altItem sdt
   {
      get {
         return (SdtOperationResult_response_annResItem_speTransItem_altItem)Sdt;
      }

      set {
         Sdt = value;
      }

   }

   /// <summary>
   /// DataContract deserialization skips constructors, so the wrapper may have no SDT yet. One is
   /// made here so that the member setters have a target.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtOperationResult_response_annResItem_speTransItem_altItem() ;
      }
   }

}
}
