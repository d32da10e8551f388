/*
 * Holds one recognized word with its start and end time, serialized to XML, SOAP, GeneXus JSON and
 * a REST DataContract. The times are kept as plain strings exactly as received, with no parsing or
 * range check, so any time format passes through unchanged.
 * SdtOperationResult_response_annResItem_speTransItem_altItem_worItem stores the three values and
 * marks changes with SetDirty. Its _RESTInterface class wraps an instance and forwards the three
 * DataMembers in the order startTime, endTime, word. Both classes carry the JSON name "words".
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
[XmlRoot(ElementName="OperationResult.response.annResItem.speTransItem.altItem.worItem")]
[XmlType(TypeName="OperationResult.response.annResItem.speTransItem.altItem.worItem" , Namespace="DravaDor" )]
[Serializable]
[XmlSerializerFormat]
[GxJsonName("words")]
public class SdtOperationResult_response_annResItem_speTransItem_altItem_worItem : GxUserType
{
   private static Hashtable mapper;
   /// <summary>
   /// The table is never filled, so every key returns null and no JSON key is renamed. It is
   /// created once, on the first call, and shared by all instances.
   /// </summary>
   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value] ;
   }

   public override void ToJSON()
   {
      ToJSON( true) ;
      return  ;
   }

   /// <summary>
   /// Writes all three keys on every call, empty strings included. There is no collection here, so
   /// no key is ever skipped.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("startTime", gxTpr_Starttime, false);

      AddObjectProperty("endTime", gxTpr_Endtime, false);

      AddObjectProperty("word", gxTpr_Word, false);
      return  ;
   }

   [SoapElement(ElementName="startTime")]
   [XmlElement(ElementName="startTime")]
   public string gxTpr_Starttime
   {
      get {
         return gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_Starttime ;
      }

      set {
         gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_Starttime = value;
         SetDirty("Starttime");
      }

   }

   [SoapElement(ElementName="endTime")]
   [XmlElement(ElementName="endTime")]
   public string gxTpr_Endtime
   {
      get {
         return gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_Endtime ;
      }

      set {
         gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_Endtime = value;
         SetDirty("Endtime");
      }

   }

   [SoapElement(ElementName="word")]
   [XmlElement(ElementName="word")]
   public string gxTpr_Word
   {
      get {
         return gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_Word ;
      }

      set {
         gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_Word = value;
         SetDirty("Word");
      }

   }

   /// <summary>
   /// Returns true without checking any field, even when all three strings are empty.
   /// </summary>
   public override bool ShouldSerializeSdtJson( )
   {
      return true ;
   }

   /// <summary>
   /// Static backing, shared by all instances of this class.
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
   /// Sets all three strings to empty. With no collection or numeric field, there is nothing else
   /// to reset.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_Starttime = "";
      gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_Endtime = "";
      gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_Word = "";
      return  ;
   }

   [XmlIgnore]
   [SoapIgnore]
   private static GXTypeInfo _typeProps;

   /// <summary>
   /// Sets the same three empty strings as initialize, but takes no context.
   /// </summary>
   public SdtOperationResult_response_annResItem_speTransItem_altItem_worItem( )
   {
      /* Constructor for serialization */
      gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_Starttime = "";
      gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_Endtime = "";
      gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_Word = "";

   }

   public SdtOperationResult_response_annResItem_speTransItem_altItem_worItem( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   protected string gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_Starttime;
   protected string gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_Endtime;
   protected string gxTv_SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_Word;
}

/// <summary>
/// REST view of one word. It holds no values and passes each member straight to sdt without
/// conversion, unlike the numeric members of the parent types.
/// </summary>
[DataContract(Name=@"OperationResult.response.annResItem.speTransItem.altItem.worItem", Namespace="DravaDor")]
[GxJsonSerialization("wrapped")]
[GxJsonName("words")]
public class SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response_annResItem_speTransItem_altItem_worItem>, IRequiresSessionState
{
   public SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_RESTInterface( ) : base()
   {
   }

   public SdtOperationResult_response_annResItem_speTransItem_altItem_worItem_RESTInterface( SdtOperationResult_response_annResItem_speTransItem_altItem_worItem psdt ) : base(psdt)
   {
   }

   [DataMember( Name="startTime" , Order=0 )]
   public string gxTpr_Starttime
   {
      get {
         return sdt.gxTpr_Starttime ;
      }

      set {
         sdt.gxTpr_Starttime = value;
      }

   }

   [DataMember( Name="endTime" , Order=1 )]
   public string gxTpr_Endtime
   {
      get {
         return sdt.gxTpr_Endtime ;
      }

      set {
         sdt.gxTpr_Endtime = value;
      }

   }

   [DataMember( Name="word" , Order=2 )]
   public string gxTpr_Word
   {
      get {
         return sdt.gxTpr_Word ;
      }

      set {
         sdt.gxTpr_Word = value;
      }

   }

   public SdtOperationResult_response_annResItem_speTransItem_altItem_worItem sdt
   {
      get {
         return (SdtOperationResult_response_annResItem_speTransItem_altItem_worItem)Sdt;
      }

      set {
         Sdt = value;
      }

   }

   /// <summary>
   /// DataContract deserialization bypasses constructors, so this creates the wrapped word before
   /// the setters forward startTime, endTime and word to it.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtOperationResult_response_annResItem_speTransItem_altItem_worItem() ;
      }
   }

}
}
