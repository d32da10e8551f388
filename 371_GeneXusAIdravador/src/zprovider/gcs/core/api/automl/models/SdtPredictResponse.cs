/*
 * Holds the result of a prediction call as three optional parts: a list of predicted items, a
 * metadata object and an error object. It renders them as JSON or XML through the GeneXus
 * GxUserType base. Each part sits in a field that stays null until a property getter creates it on
 * first read or a setter assigns it, and a paired _N flag records whether the part is marked null.
 * ToJSON writes every part whose field is non-null, while the ShouldSerialize methods used by the
 * REST wrapper also ask whether the part has content. Children created by the getters receive this
 * object's context.
 */
using System;
using System.Collections;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
   [XmlRoot(ElementName="PredictResponse")]
   [XmlType(TypeName="PredictResponse", Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtPredictResponse : GxUserType
   {
      /// <summary>
      /// initialize is not called here, so the _N flags keep their default of false and no context
      /// is assigned for children created later.
      /// </summary>
      public SdtPredictResponse( )
      {
      }

      public SdtPredictResponse( IGxContext context )
      {
         this.context = context;
         // Marks all three parts as null before any property is touched.
         initialize();
      }

      /// <summary>
      /// The map is built empty, so every lookup returns null and no JSON member name is translated
      /// for this type.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// A part is written whenever its field holds an object, so a payload collection created by a
      /// mere read is written even when it has no items.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtPredictResponse_Payload != null )
         {
            AddObjectProperty("payload", gxTv_SdtPredictResponse_Payload, false);
         }
         if ( gxTv_SdtPredictResponse_Metadata != null )
         {
            AddObjectProperty("metadata", gxTv_SdtPredictResponse_Metadata, false);
         }
         if ( gxTv_SdtPredictResponse_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtPredictResponse_Error, false);
         }
         return  ;
      }

      [XmlArray(ElementName="payload"  )]
      [XmlArrayItemAttribute(ElementName="item", IsNullable=false )]
      [SoapElement(ElementName="payload" )]
      public GXBaseCollection<SdtPredictResponse_item> gxTpr_Payload
      {
         // Reading creates an empty collection when none exists and marks the property dirty;
         // unlike the other two getters it leaves the _N flag as it was.
         get {
            if ( gxTv_SdtPredictResponse_Payload == null )
            {
               gxTv_SdtPredictResponse_Payload = new GXBaseCollection<SdtPredictResponse_item>(context, "PredictResponse.item", "");
            }
            SetDirty("Payload");
            return gxTv_SdtPredictResponse_Payload ;
         }
         set {
            gxTv_SdtPredictResponse_Payload_N = false;
            gxTv_SdtPredictResponse_Payload = value;
            SetDirty("Payload");
         }

      }

      /// <summary>
      /// Drops the collection and sets the flag; a later read of gxTpr_Payload builds a new empty
      /// collection but leaves this flag true.
      /// </summary>
      public void gxTv_SdtPredictResponse_Payload_SetNull()
      {
         gxTv_SdtPredictResponse_Payload_N = true;
         gxTv_SdtPredictResponse_Payload = null;
      }

      /// <summary>
      /// Tests the field itself, not the _N flag, so a collection created by a read counts as
      /// present.
      /// </summary>
      public bool gxTv_SdtPredictResponse_Payload_IsNull()
      {
         return (gxTv_SdtPredictResponse_Payload == null) ;
      }

      /// <summary>
      /// True only when there is at least one item: Count 0 gives false and the payload is left out
      /// of REST output, Count 1 gives true.
      /// </summary>
      public bool ShouldSerializegxTpr_Payload_GxSimpleCollection_Json()
      {
         return (gxTv_SdtPredictResponse_Payload != null) && (gxTv_SdtPredictResponse_Payload.Count > 0) ;
      }

      [SoapElement(ElementName="metadata" )]
      [XmlElement(ElementName="metadata" )]
      public SdtPredictResponse_metadata gxTpr_Metadata
      {
         get {
            // A read creates the object, clears its null flag and marks it dirty, so merely
            // reading turns a null part into a present, empty one.
            if ( gxTv_SdtPredictResponse_Metadata == null )
            {
               gxTv_SdtPredictResponse_Metadata = new SdtPredictResponse_metadata(context);
            }
            gxTv_SdtPredictResponse_Metadata_N = false;
            SetDirty("Metadata");
            return gxTv_SdtPredictResponse_Metadata ;
         }
         set {
            gxTv_SdtPredictResponse_Metadata_N = false;
            gxTv_SdtPredictResponse_Metadata = value;
            SetDirty("Metadata");
         }

      }

      public void gxTv_SdtPredictResponse_Metadata_SetNull()
      {
         gxTv_SdtPredictResponse_Metadata_N = true;
         gxTv_SdtPredictResponse_Metadata = null;
      }

      public bool gxTv_SdtPredictResponse_Metadata_IsNull()
      {
         return (gxTv_SdtPredictResponse_Metadata == null) ;
      }

      public bool ShouldSerializegxTpr_Metadata_Json()
      {
         // The metadata object decides through its own ShouldSerializeSdtJson whether it has
         // anything to write.
         return (gxTv_SdtPredictResponse_Metadata != null) && (gxTv_SdtPredictResponse_Metadata.ShouldSerializeSdtJson()) ;
      }

      [SoapElement(ElementName="error" )]
      [XmlElement(ElementName="error" )]
      public SdtPredictResponse_error gxTpr_Error
      {
         get {
            if ( gxTv_SdtPredictResponse_Error == null )
            {
               gxTv_SdtPredictResponse_Error = new SdtPredictResponse_error(context);
            }
            gxTv_SdtPredictResponse_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtPredictResponse_Error ;
         }
         set {
            gxTv_SdtPredictResponse_Error_N = false;
            gxTv_SdtPredictResponse_Error = value;
            SetDirty("Error");
         }

      }

      public void gxTv_SdtPredictResponse_Error_SetNull()
      {
         gxTv_SdtPredictResponse_Error_N = true;
         gxTv_SdtPredictResponse_Error = null;
      }

      public bool gxTv_SdtPredictResponse_Error_IsNull()
      {
         return (gxTv_SdtPredictResponse_Error == null) ;
      }

      public bool ShouldSerializegxTpr_Error_Json()
      {
         // Same rule as metadata: the error object must exist and report content through its own
         // ShouldSerializeSdtJson.
         return (gxTv_SdtPredictResponse_Error != null) && (gxTv_SdtPredictResponse_Error.ShouldSerializeSdtJson()) ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         // The response is worth writing when any one part is; with all three fields null it
         // returns false.
         return ShouldSerializegxTpr_Payload_GxSimpleCollection_Json() || ShouldSerializegxTpr_Metadata_Json() || ShouldSerializegxTpr_Error_Json() ;
      }

      override protected GXTypeInfo TypeInfo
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
         // Only the flags are set; the fields already start as null from their declarations.
         gxTv_SdtPredictResponse_Payload_N = true;
         gxTv_SdtPredictResponse_Metadata_N = true;
         gxTv_SdtPredictResponse_Error_N = true;
         return  ;
      }




      /// <summary>
      /// Shared by all instances and filled on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;
      /// <summary>
      /// Each _N flag pairs with the field below it: true after initialize or SetNull, false after
      /// its getter or setter runs, except that the payload getter leaves it unchanged.
      /// </summary>
      protected bool gxTv_SdtPredictResponse_Payload_N;
      protected GXBaseCollection<SdtPredictResponse_item> gxTv_SdtPredictResponse_Payload=null ;
      protected bool gxTv_SdtPredictResponse_Metadata_N;
      protected SdtPredictResponse_metadata gxTv_SdtPredictResponse_Metadata=null ;
      protected bool gxTv_SdtPredictResponse_Error_N;
      protected SdtPredictResponse_error gxTv_SdtPredictResponse_Error=null ;
   }
}
