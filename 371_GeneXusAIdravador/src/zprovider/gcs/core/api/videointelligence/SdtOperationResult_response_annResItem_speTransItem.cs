/*
 * Models one speech-transcription entry of a video-intelligence result as a user type that holds a
 * collection of alternative items. A REST wrapper shares its state through sdt for DataContract
 * serialization. The alternatives collection is created lazily on its first read. Both the wrapper
 * and ShouldSerializeSdtJson treat a null or empty collection as absent, so a transcription with
 * no alternatives drops out of JSON. A separate flag records explicit nulls, but IsNull looks at
 * the field alone.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Reflection;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Web.Security;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
   /// <summary>
   /// The wrapper stores nothing itself; every member reads or writes the wrapped transcription.
   /// </summary>
   [DataContractAttribute(Name="OperationResult.response.annResItem.speTransItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   [GxJsonName("speechTranscriptions")]
   public class SdtOperationResult_response_annResItem_speTransItem_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response_annResItem_speTransItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResult_response_annResItem_speTransItem_RESTInterface(SdtOperationResult_response_annResItem_speTransItem psdt ) : base(psdt)
      {
      }

      public SdtOperationResult_response_annResItem_speTransItem_RESTInterface( )
      {
      }

      [DataMemberAttribute(Name="alternatives", Order=0 , EmitDefaultValue=false)]
      public GxGenericCollection<SdtOperationResult_response_annResItem_speTransItem_altItem_RESTInterface> gxTpr_Alt
      {
         get {
            // Builds a new wrapper collection over the alternatives only when at least one item
            // exists. Otherwise it returns null, which EmitDefaultValue=false omits.
            if (sdt.ShouldSerializegxTpr_Alt_GxSimpleCollection_Json()) return new GxGenericCollection<SdtOperationResult_response_annResItem_speTransItem_altItem_RESTInterface>( sdt.gxTpr_Alt) ;
            else return null;
         }

         set {
            // Loads the incoming items into the wrapped object's collection. The getter of
            // sdt.gxTpr_Alt creates that collection first if needed.
            value.LoadCollection(sdt.gxTpr_Alt);
         }

      }

      public SdtOperationResult_response_annResItem_speTransItem sdt
      {
         get {
            return (SdtOperationResult_response_annResItem_speTransItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data-contract deserialization bypasses constructors, so an empty transcription is supplied
      /// here before members are assigned through sdt.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResult_response_annResItem_speTransItem() ;
         }
      }

   }

   [DataContractAttribute(Name="OperationResult.response.annResItem.speTransItem", Namespace="DravaDor")]
   [XmlRootAttribute(ElementName="OperationResult.response.annResItem.speTransItem")]
   [XmlType(TypeName="OperationResult.response.annResItem.speTransItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("speechTranscriptions")]
   public class SdtOperationResult_response_annResItem_speTransItem : GxUserType
   {
      private static Hashtable mapper;


      public SdtOperationResult_response_annResItem_speTransItem( )
      {
         /* Constructor for serialization */
      }

      public SdtOperationResult_response_annResItem_speTransItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         // Static map filled once on the first call and shared by all instances. Only
         // "alternatives" is mapped, to "Alt".
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["alternatives"] = "Alt";
         }
         // Any other name is absent from the Hashtable and yields null.
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Written whenever the field exists, even if empty. ShouldSerializeSdtJson, in contrast,
         // also requires at least one item.
         if ( gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt != null )
         {
            AddObjectProperty("alternatives", gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt, false);
         }
         return  ;
      }

      [SoapElement(ElementName="alt")]
      [XmlArray(ElementName="alt"  ), XmlArrayItemAttribute(ElementName="altItem" , IsNullable=false )]
      public GXBaseCollection<SdtOperationResult_response_annResItem_speTransItem_altItem> gxTpr_Alt
      {
         get {
            // Creates an empty collection tied to this context on first read, so callers always
            // get a usable collection.
            if ( gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt == null )
            {
               gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt = new GXBaseCollection<SdtOperationResult_response_annResItem_speTransItem_altItem>( context, "OperationResult.response.annResItem.speTransItem.altItem", "");
            }
            // Marks Alt dirty on every read, not only after changes.
            SetDirty("Alt");
            return gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt ;
         }

         set {
            // Clears the null flag. A null assigned here is replaced by an empty collection on the
            // next read.
            gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt_N = false;
            gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt = value;
            SetDirty("Alt");
         }

      }

      /// <summary>
      /// Sets the flag and drops the collection, so IsNull is true until Alt is read or assigned
      /// again.
      /// </summary>
      public void gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt_SetNull( )
      {
         gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt_N = true;
         gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt = null;
      }

      public bool gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt_IsNull( )
      {
         // Ignores the _N flag. Reading gxTpr_Alt alone makes this false, even though the
         // collection is empty.
         return (gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt==null) ;
      }

      public bool ShouldSerializegxTpr_Alt_GxSimpleCollection_Json()
      {
         // Example: a collection of three alternatives gives true; a null or zero-item collection
         // gives false.
         return gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt != null && gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt.Count > 0 ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         // A transcription counts as worth serializing only when it has at least one alternative.
         return ShouldSerializegxTpr_Alt_GxSimpleCollection_Json();
      }

      #region Generic implementation
      [XmlIgnoreAttribute]
      [SoapIgnore]
      protected override GXTypeInfo TypeInfo
      {
         get {
            // Metadata is static, so assigning it through any instance affects all transcriptions.
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         // Run only by the context constructor. The parameterless constructor leaves the flag
         // false.
         gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt_N = true;
      }

      #endregion

      #region Private Fields

      [XmlIgnoreAttribute]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected bool gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt_N ;
      protected GXBaseCollection<SdtOperationResult_response_annResItem_speTransItem_altItem> gxTv_SdtOperationResult_response_annResItem_speTransItem_Alt=null ;


      #endregion
   }
}
