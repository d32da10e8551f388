/*
 * Models one error detail: a type string held as Item_1 and an optional list of field-violation
 * items. JsonMap links the JSON name _type to Item_1. ToJSON writes the value under _type, while
 * XML and SOAP use the element name Item_1. The violation list is created on first read and comes
 * with a null flag, SetNull, IsNull and a non-empty check that the REST wrapper uses to decide
 * whether to emit fieldViolations. SdtOperationResponse_error_detailsItem_RESTInterface forwards
 * _type and fieldViolations to a wrapped instance for data-contract serialization.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Web;
using System.Xml;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using System.Reflection;
using GeneXus.Storage;
using System.Runtime.Serialization;
using GeneXus.Mime;
using GxClasses.Web;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "OperationResponse.error.detailsItem")]
   [XmlType(TypeName =  "OperationResponse.error.detailsItem" , Namespace = "DravaDor" )]
   [Serializable]
   public class SdtOperationResponse_error_detailsItem : GxUserType
   {
      /// <summary>
      /// Filled on the first JsonMap call with a single entry, so JsonMap("_type") returns "Item_1"
      /// and any other name returns null.
      /// </summary>
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtOperationResponse_error_detailsItem_Item_1 ;
      /// <summary>
      /// True after initialize or SetNull and false after the setter; the parameterless constructor
      /// leaves it false.
      /// </summary>
      protected bool gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations_N ;
      protected GXBaseCollection<SdtOperationResponse_error_detailsItem_fieldViolationsItem> gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations=null ;

      public SdtOperationResponse_error_detailsItem( )
      {
         gxTv_SdtOperationResponse_error_detailsItem_Item_1 = "";
         return  ;
      }

      public SdtOperationResponse_error_detailsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap(string value)
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper.Add("_type", "Item_1");
         }
         return (string)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// fieldViolations is written only when the field is non-null; the type string is always
      /// written, as an empty string if it was never set.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("_type", gxTpr_Item_1, false);
         if ( gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations != null )
         {
            AddObjectProperty("fieldViolations", gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations, false);
         }
         return  ;
      }

      [SoapElement(ElementName="Item_1")]
      [XmlElement(ElementName="Item_1")]
      public string gxTpr_Item_1
      {
         get {
            return gxTv_SdtOperationResponse_error_detailsItem_Item_1 ;
         }

         set {
            gxTv_SdtOperationResponse_error_detailsItem_Item_1 = (string)(value);
            SetDirty("Item_1");
         }

      }

      [SoapElement(ElementName="fieldViolations")]
      [XmlArray(ElementName="fieldViolations")]
      [XmlArrayItem(ElementName="fieldViolationsItem" , IsNullable=false)]
      public GXBaseCollection<SdtOperationResponse_error_detailsItem_fieldViolationsItem> gxTpr_Fieldviolations
      {
         // Creates the list on first read with this object's context, then passes Fieldviolations
         // to SetDirty on every read, whether or not anything changes afterwards.
         get {
            if ( gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations == null )
            {
               gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations = new GXBaseCollection<SdtOperationResponse_error_detailsItem_fieldViolationsItem>( context, "OperationResponse.error.detailsItem.fieldViolationsItem", "");
            }
            SetDirty("Fieldviolations");
            return gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations ;
         }

         set {
            gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations_N = false;
            gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations = value;
            SetDirty("Fieldviolations");
         }

      }

      /// <summary>
      /// After this call the getter builds a fresh empty list again.
      /// </summary>
      public void gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations_SetNull( )
      {
         gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations_N = true;
         gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations = null;
         return  ;
      }

      /// <summary>
      /// Looks only at the field; the _N flag is not consulted.
      /// </summary>
      public bool gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations_IsNull( )
      {
         return (gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations==null) ;
      }

      /// <summary>
      /// Returns false for both a null and an empty list: Count 0 gives false and Count 2 gives
      /// true.
      /// </summary>
      public bool ShouldSerializegxTpr_Fieldviolations_GxSimpleCollection_Json()
      {
         return gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations!=null && gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations.Count>0 ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      /// <summary>
      /// The list itself is left alone; only its null flag is set to true.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtOperationResponse_error_detailsItem_Item_1 = "";
         gxTv_SdtOperationResponse_error_detailsItem_Fieldviolations_N = true;
         return  ;
      }

   }

   [DataContract(Name = @"OperationResponse.error.detailsItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtOperationResponse_error_detailsItem_RESTInterface : GxGenericCollectionItem<SdtOperationResponse_error_detailsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResponse_error_detailsItem_RESTInterface( ) : base()
      {
      }

      public SdtOperationResponse_error_detailsItem_RESTInterface( SdtOperationResponse_error_detailsItem psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "_type", Order = 0 )]
      public  string gxTpr_Item_1
      {
         get {
            return sdt.gxTpr_Item_1 ;
         }

         set {
            sdt.gxTpr_Item_1 = value;
         }

      }

      /// <summary>
      /// Null is returned for a missing or empty list, and EmitDefaultValue = false then leaves
      /// fieldViolations out. Incoming items are loaded into the wrapped list, which the
      /// sdt.gxTpr_Fieldviolations getter creates when needed.
      /// </summary>
      [DataMember( Name = "fieldViolations", Order = 1 , EmitDefaultValue = false)]
      public GxGenericCollection<SdtOperationResponse_error_detailsItem_fieldViolationsItem_RESTInterface> gxTpr_Fieldviolations
      {
         get {
            if (sdt.ShouldSerializegxTpr_Fieldviolations_GxSimpleCollection_Json()) return new GxGenericCollection<SdtOperationResponse_error_detailsItem_fieldViolationsItem_RESTInterface>(sdt.gxTpr_Fieldviolations) ; else return null  ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Fieldviolations);
         }

      }

      public SdtOperationResponse_error_detailsItem sdt
      {
         get {
            return (SdtOperationResponse_error_detailsItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data-contract serializer builds the wrapper without a constructor, so this creates the
      /// wrapped detail item before the _type and fieldViolations setters run.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResponse_error_detailsItem() ;
         }
      }

   }
}
