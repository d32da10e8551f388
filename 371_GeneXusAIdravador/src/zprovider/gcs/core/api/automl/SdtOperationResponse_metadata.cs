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
   /// <summary>
   /// The metadata of a long-running operation, holding its list of partial failures. Written from
   /// its caller (wrap/custom/train.cs checks Partialfailures.Count and reads the first item), in
   /// the style of OperationResponse.error.detailsItem.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "OperationResponse.metadata")]
   [XmlType(TypeName =  "OperationResponse.metadata" , Namespace = "DravaDor" )]
   [Serializable]
   public class SdtOperationResponse_metadata : GxUserType
   {
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected bool gxTv_SdtOperationResponse_metadata_Partialfailures_N ;
      protected GXBaseCollection<SdtOperationResponse_metadata_partialFailuresItem> gxTv_SdtOperationResponse_metadata_Partialfailures=null ;

      public SdtOperationResponse_metadata( )
      {
         return  ;
      }

      public SdtOperationResponse_metadata( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         // Partial failures are written to JSON only when the list has been created, even if it is
         // empty.
         if ( gxTv_SdtOperationResponse_metadata_Partialfailures != null )
         {
            AddObjectProperty("partialFailures", gxTv_SdtOperationResponse_metadata_Partialfailures, false);
         }
         return  ;
      }

      [SoapElement(ElementName="partialFailures")]
      [XmlArray(ElementName="partialFailures")]
      [XmlArrayItem(ElementName="partialFailuresItem" , IsNullable=false)]
      public GXBaseCollection<SdtOperationResponse_metadata_partialFailuresItem> gxTpr_Partialfailures
      {
         get {
            // The getter creates the list on first access and always marks the member dirty, even
            // when nothing is changed.
            if ( gxTv_SdtOperationResponse_metadata_Partialfailures == null )
            {
               gxTv_SdtOperationResponse_metadata_Partialfailures = new GXBaseCollection<SdtOperationResponse_metadata_partialFailuresItem>( context, "OperationResponse.metadata.partialFailuresItem", "");
            }
            SetDirty("Partialfailures");
            return gxTv_SdtOperationResponse_metadata_Partialfailures ;
         }

         set {
            // Assigning a list clears the null flag. Assigning null through this setter leaves the
            // flag false, unlike SetNull.
            gxTv_SdtOperationResponse_metadata_Partialfailures_N = false;
            gxTv_SdtOperationResponse_metadata_Partialfailures = value;
            SetDirty("Partialfailures");
         }

      }

      public void gxTv_SdtOperationResponse_metadata_Partialfailures_SetNull( )
      {
         gxTv_SdtOperationResponse_metadata_Partialfailures_N = true;
         gxTv_SdtOperationResponse_metadata_Partialfailures = null;
         return  ;
      }

      public bool gxTv_SdtOperationResponse_metadata_Partialfailures_IsNull( )
      {
         // Tests only the reference, so it returns false once the getter has created an empty
         // list.
         return (gxTv_SdtOperationResponse_metadata_Partialfailures==null) ;
      }

      /// <summary>
      /// REST serialization includes partial failures only when at least one exists.
      /// </summary>
      public bool ShouldSerializegxTpr_Partialfailures_GxSimpleCollection_Json()
      {
         return gxTv_SdtOperationResponse_metadata_Partialfailures!=null && gxTv_SdtOperationResponse_metadata_Partialfailures.Count>0 ;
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
         // Marks partial failures as null on initialization, while the list itself stays unallocated
         // until it is first read.
         gxTv_SdtOperationResponse_metadata_Partialfailures_N = true;
         return  ;
      }

   }

   [DataContract(Name = @"OperationResponse.metadata", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtOperationResponse_metadata_RESTInterface : GxGenericCollectionItem<SdtOperationResponse_metadata>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResponse_metadata_RESTInterface( ) : base()
      {
      }

      public SdtOperationResponse_metadata_RESTInterface( SdtOperationResponse_metadata psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "partialFailures", Order = 1 , EmitDefaultValue = false)]
      public GxGenericCollection<SdtOperationResponse_metadata_partialFailuresItem_RESTInterface> gxTpr_Partialfailures
      {
         get {
            // A null return combined with EmitDefaultValue=false leaves out "partialFailures" when
            // there are none.
            if (sdt.ShouldSerializegxTpr_Partialfailures_GxSimpleCollection_Json()) return new GxGenericCollection<SdtOperationResponse_metadata_partialFailuresItem_RESTInterface>(sdt.gxTpr_Partialfailures) ; else return null  ;
         }

         set {
            // Copies the incoming items into the record's list, creating the list through its
            // getter first.
            value.LoadCollection(sdt.gxTpr_Partialfailures);
         }

      }

      public SdtOperationResponse_metadata sdt
      {
         get {
            return (SdtOperationResponse_metadata)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the record before deserialization assigns members, because the setters forward to
      /// it.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResponse_metadata() ;
         }
      }

   }
}
