/*
 * Holds one field violation as a pair of strings, the field and its description. Each property
 * setter reports its change to SetDirty, and ToJSON writes both values as field and description.
 * XML and SOAP use the same lower-case element names through attributes. The REST wrapper class
 * forwards both members to a wrapped instance in the order field then description, and it creates
 * that instance during deserialization if none exists.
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
   [XmlRoot(ElementName = "OperationResponse.error.detailsItem.fieldViolationsItem")]
   [XmlType(TypeName =  "OperationResponse.error.detailsItem.fieldViolationsItem" , Namespace = "DravaDor" )]
   [Serializable]
   public class SdtOperationResponse_error_detailsItem_fieldViolationsItem : GxUserType
   {
      /// <summary>
      /// Created empty on first use and never filled, so JsonMap returns null for every name.
      /// </summary>
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtOperationResponse_error_detailsItem_fieldViolationsItem_Field ;
      protected string gxTv_SdtOperationResponse_error_detailsItem_fieldViolationsItem_Description ;

      /// <summary>
      /// Without a context, both strings start empty and context stays unset; the overload that
      /// takes a context stores it and then runs initialize to set the same empty values.
      /// </summary>
      public SdtOperationResponse_error_detailsItem_fieldViolationsItem( )
      {
         gxTv_SdtOperationResponse_error_detailsItem_fieldViolationsItem_Field = "";
         gxTv_SdtOperationResponse_error_detailsItem_fieldViolationsItem_Description = "";
         return  ;
      }

      public SdtOperationResponse_error_detailsItem_fieldViolationsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap(string value)
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Both properties are always written, empty strings included, and includeState has no
      /// effect.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("field", gxTpr_Field, false);
         AddObjectProperty("description", gxTpr_Description, false);
         return  ;
      }

      [SoapElement(ElementName="field")]
      [XmlElement(ElementName="field")]
      public string gxTpr_Field
      {
         get {
            return gxTv_SdtOperationResponse_error_detailsItem_fieldViolationsItem_Field ;
         }

         set {
            gxTv_SdtOperationResponse_error_detailsItem_fieldViolationsItem_Field = (string)(value);
            SetDirty("Field");
         }

      }

      [SoapElement(ElementName="description")]
      [XmlElement(ElementName="description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtOperationResponse_error_detailsItem_fieldViolationsItem_Description ;
         }

         set {
            gxTv_SdtOperationResponse_error_detailsItem_fieldViolationsItem_Description = (string)(value);
            SetDirty("Description");
         }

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

      public void initialize( )
      {
         gxTv_SdtOperationResponse_error_detailsItem_fieldViolationsItem_Field = "";
         gxTv_SdtOperationResponse_error_detailsItem_fieldViolationsItem_Description = "";
         return  ;
      }

   }

   /// <summary>
   /// Marked wrapped for JSON, like the detail-item wrapper, while the error and response wrappers
   /// in this namespace use default.
   /// </summary>
   [DataContract(Name = @"OperationResponse.error.detailsItem.fieldViolationsItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtOperationResponse_error_detailsItem_fieldViolationsItem_RESTInterface : GxGenericCollectionItem<SdtOperationResponse_error_detailsItem_fieldViolationsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResponse_error_detailsItem_fieldViolationsItem_RESTInterface( ) : base()
      {
      }

      public SdtOperationResponse_error_detailsItem_fieldViolationsItem_RESTInterface( SdtOperationResponse_error_detailsItem_fieldViolationsItem psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Order 0 and 1 put field before description in data-contract output, whatever order the
      /// properties are declared in.
      /// </summary>
      [DataMember( Name = "field", Order = 0 )]
      public  string gxTpr_Field
      {
         get {
            return sdt.gxTpr_Field ;
         }

         set {
            sdt.gxTpr_Field = value;
         }

      }

      [DataMember( Name = "description", Order = 1 )]
      public  string gxTpr_Description
      {
         get {
            return sdt.gxTpr_Description ;
         }

         set {
            sdt.gxTpr_Description = value;
         }

      }

      public SdtOperationResponse_error_detailsItem_fieldViolationsItem sdt
      {
         get {
            return (SdtOperationResponse_error_detailsItem_fieldViolationsItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before any member is deserialized; without it the field and description setters would
      /// dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResponse_error_detailsItem_fieldViolationsItem() ;
         }
      }

   }
}
