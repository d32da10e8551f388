/*
 * Holds one detail entry of an operation error, a type string and a list of link items, for XML,
 * SOAP, GeneXus JSON and REST DataContract use. SdtOperationResult_error_detailsItem stores the
 * values and flags changes through SetDirty. SdtOperationResult_error_detailsItem_RESTInterface
 * forwards its DataMembers to a wrapped instance. The type travels as "type" in XML but as "@type"
 * in both JSON forms, and JsonMap maps that key back onto the Type property.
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
[XmlRoot(ElementName="OperationResult.error.detailsItem")]
[XmlType(TypeName="OperationResult.error.detailsItem" , Namespace="DravaDor" )]
[Serializable]
[XmlSerializerFormat]
public class SdtOperationResult_error_detailsItem : GxUserType
{
   private static Hashtable mapper;
   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
         mapper["@type"] = "Type";
      }
      return (string)mapper[value] ;
   }

   public override void ToJSON()
   {
      ToJSON( true) ;
      return  ;
   }

   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("@type", gxTpr_Type, false);

      if ( gxTv_SdtOperationResult_error_detailsItem_Links != null )
      {
         AddObjectProperty("links", gxTv_SdtOperationResult_error_detailsItem_Links, false);
      }
      return  ;
   }

   [SoapElement(ElementName="type")]
   [XmlElement(ElementName="type")]
   public string gxTpr_Type
   {
      get {
         return gxTv_SdtOperationResult_error_detailsItem_Type ;
      }

      set {
         gxTv_SdtOperationResult_error_detailsItem_Type = value;
         SetDirty("Type");
      }

   }

   [SoapElement(ElementName="links")]
   [XmlArray(ElementName="links")]
   [XmlArrayItemAttribute(ElementName="linksItem" , IsNullable=false )]
   public GXBaseCollection<SdtOperationResult_error_detailsItem_linksItem> gxTpr_Links
   {
      get {
         if ( gxTv_SdtOperationResult_error_detailsItem_Links == null )
         {
            gxTv_SdtOperationResult_error_detailsItem_Links = new GXBaseCollection<SdtOperationResult_error_detailsItem_linksItem>(context, "OperationResult.error.detailsItem.linksItem", "");
         }
         SetDirty("Links");
         return gxTv_SdtOperationResult_error_detailsItem_Links ;
      }

      set {
         gxTv_SdtOperationResult_error_detailsItem_Links_N = false;
         gxTv_SdtOperationResult_error_detailsItem_Links = value;
         SetDirty("Links");
      }

   }

   /// <summary>
   /// Flags links as explicitly null and drops the list; a later read of gxTpr_Links builds a new
   /// empty one.
   /// </summary>
   public void gxTv_SdtOperationResult_error_detailsItem_Links_SetNull( )
   {
      gxTv_SdtOperationResult_error_detailsItem_Links_N = true;
      gxTv_SdtOperationResult_error_detailsItem_Links = null;
      return  ;
   }

   /// <summary>
   /// True whenever the list field is null, whatever the _N flag holds.
   /// </summary>
   public bool gxTv_SdtOperationResult_error_detailsItem_Links_IsNull( )
   {
      return (gxTv_SdtOperationResult_error_detailsItem_Links==null) ;
   }

   /// <summary>
   /// Needs a non-null list with at least one link, so an empty list is left out of the REST
   /// output.
   /// </summary>
   public bool ShouldSerializegxTpr_Links_GxSimpleCollection_Json( )
   {
      return ((gxTv_SdtOperationResult_error_detailsItem_Links!=null && gxTv_SdtOperationResult_error_detailsItem_Links.Count>0)) ;
   }

   public override bool ShouldSerializeSdtJson( )
   {
      return true ;
   }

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
   /// Leaves Type empty and flags links as null without building a list.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtOperationResult_error_detailsItem_Type = "";
      gxTv_SdtOperationResult_error_detailsItem_Links_N = true;
      return  ;
   }

   [XmlIgnore]
   [SoapIgnore]
   private static GXTypeInfo _typeProps;

   public SdtOperationResult_error_detailsItem( )
   {
      /* Constructor for serialization */
      gxTv_SdtOperationResult_error_detailsItem_Type = "";

   }

   public SdtOperationResult_error_detailsItem( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   protected string gxTv_SdtOperationResult_error_detailsItem_Type;
   protected bool gxTv_SdtOperationResult_error_detailsItem_Links_N;
   protected GXBaseCollection<SdtOperationResult_error_detailsItem_linksItem> gxTv_SdtOperationResult_error_detailsItem_Links=null ;
}

[DataContract(Name=@"OperationResult.error.detailsItem", Namespace="DravaDor")]
[GxJsonSerialization("wrapped")]
public class SdtOperationResult_error_detailsItem_RESTInterface : GxGenericCollectionItem<SdtOperationResult_error_detailsItem>, IRequiresSessionState
{
   public SdtOperationResult_error_detailsItem_RESTInterface( ) : base()
   {
   }

   public SdtOperationResult_error_detailsItem_RESTInterface( SdtOperationResult_error_detailsItem psdt ) : base(psdt)
   {
   }

   [DataMember( Name="@type", Order=0 )]
   public string gxTpr_Type
   {
      get {
         return sdt.gxTpr_Type ;
      }

      set {
         sdt.gxTpr_Type = value;
      }

   }

   [DataMember( Name="links" , Order=1 , EmitDefaultValue=false)]
   public GxGenericCollection<SdtOperationResult_error_detailsItem_linksItem_RESTInterface> gxTpr_Links
   {
      // Returns null for a missing or empty list, which EmitDefaultValue=false drops from the
      // output. The setter loads incoming items into the SDT's list, creating that list on demand.
      get {
         return (sdt.ShouldSerializegxTpr_Links_GxSimpleCollection_Json()) ? new GxGenericCollection<SdtOperationResult_error_detailsItem_linksItem_RESTInterface>(sdt.gxTpr_Links) : null;
      }

      set {
         value.LoadCollection(sdt.gxTpr_Links);
      }

   }

   public SdtOperationResult_error_detailsItem sdt
   {
      get {
         return (SdtOperationResult_error_detailsItem)Sdt;
      }

      set {
         Sdt = value;
      }

   }

   /// <summary>
   /// Runs before DataContract fills the members. Because constructors are skipped there, this
   /// supplies the SDT that the setters write into.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtOperationResult_error_detailsItem() ;
      }
   }

}
}
