/*
 * Holds two strings: a type held as Item_0 and a name. JsonMap maps the JSON key @type to Item_0,
 * and ToJSON writes the pair as @type and name. XML and SOAP use the element names Item_0 and name
 * instead. SdtOperationResponse_response_RESTInterface exposes the same two values under @type and
 * name for data-contract serialization. It forwards them to a wrapped instance, which checkSdt
 * creates when deserialization starts without one.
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
using System.Xml;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using System.Reflection;
using GeneXus.Storage;
using GeneXus.Mime;
using GxClasses.Web;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "OperationResponse.response")]
   [XmlType(TypeName =  "OperationResponse.response" , Namespace = "DravaDor" )]
   [Serializable]
   public class SdtOperationResponse_response : GxUserType
   {
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtOperationResponse_response_Item_0 ;
      protected string gxTv_SdtOperationResponse_response_Name ;

      public SdtOperationResponse_response( )
      {
         gxTv_SdtOperationResponse_response_Item_0 = "";
         gxTv_SdtOperationResponse_response_Name = "";
         return  ;
      }

      public SdtOperationResponse_response( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap(string value)
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper.Add("@type", "Item_0");
         }
         return (string)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // The JSON key is @type while the property's XML element is Item_0, and JsonMap holds the
         // link between the two.
         AddObjectProperty("@type", gxTpr_Item_0, false);
         AddObjectProperty("name", gxTpr_Name, false);
         return  ;
      }

      [SoapElement(ElementName="Item_0")]
      [XmlElement(ElementName="Item_0")]
      public string gxTpr_Item_0
      {
         get {
            return gxTv_SdtOperationResponse_response_Item_0 ;
         }

         // Every assignment is reported to SetDirty, including one that does not change the value.
         set {
            gxTv_SdtOperationResponse_response_Item_0 = (string)(value);
            SetDirty("Item_0");
         }

      }

      [SoapElement(ElementName="name")]
      [XmlElement(ElementName="name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtOperationResponse_response_Name ;
         }

         set {
            gxTv_SdtOperationResponse_response_Name = (string)(value);
            SetDirty("Name");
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

      /// <summary>
      /// Resets both strings to empty; the context constructor calls it, and being public it can be
      /// called again to clear an instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtOperationResponse_response_Item_0 = "";
         gxTv_SdtOperationResponse_response_Name = "";
         return  ;
      }

   }

   [DataContract(Name = @"OperationResponse.response", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtOperationResponse_response_RESTInterface : GxGenericCollectionItem<SdtOperationResponse_response>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResponse_response_RESTInterface( ) : base()
      {
      }

      public SdtOperationResponse_response_RESTInterface( SdtOperationResponse_response psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "@type", Order = 0 )]
      public  string gxTpr_Item_0
      {
         get {
            return sdt.gxTpr_Item_0 ;
         }

         set {
            sdt.gxTpr_Item_0 = value;
         }

      }

      [DataMember( Name = "name", Order = 1 )]
      public  string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name ;
         }

         set {
            sdt.gxTpr_Name = value;
         }

      }

      public SdtOperationResponse_response sdt
      {
         get {
            return (SdtOperationResponse_response)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the wrapped object before members are read, because the serializer skips
      /// constructors and both setters forward to sdt.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResponse_response() ;
         }
      }

   }
}
