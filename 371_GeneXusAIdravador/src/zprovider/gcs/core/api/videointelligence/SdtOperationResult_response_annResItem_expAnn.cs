/*
 * Models one explicit-annotation node of a video-intelligence operation result as a GeneXus user
 * type that holds a collection of frame items, plus a REST wrapper that exposes it to DataContract
 * serialization. The wrapper forwards every read and write to the wrapped object through its sdt
 * property, so both views share one state. The frame collection is created lazily on the first
 * read of gxTpr_Fra. Both the wrapper's frames member and ShouldSerializeSdtJson treat a null or
 * empty collection as absent, so an annotation with no frames is left out of JSON output.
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
   /// REST-facing wrapper: the base class keeps the wrapped user type in Sdt, and this class only
   /// adapts its members to DataContract names.
   /// </summary>
   [DataContractAttribute(Name="OperationResult.response.annResItem.expAnn", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   [GxJsonName("explicitAnnotation")]
   public class SdtOperationResult_response_annResItem_expAnn_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response_annResItem_expAnn>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResult_response_annResItem_expAnn_RESTInterface(SdtOperationResult_response_annResItem_expAnn psdt ) : base(psdt)
      {
      }

      public SdtOperationResult_response_annResItem_expAnn_RESTInterface( )
      {
      }

      [DataMemberAttribute(Name="frames", Order=0 , EmitDefaultValue=false)]
      public GxGenericCollection<SdtOperationResult_response_annResItem_expAnn_fraItem_RESTInterface> gxTpr_Fra
      {
         get {
            // Returns a fresh wrapper collection over the underlying frames only when it has at
            // least one item. Otherwise it returns null, which EmitDefaultValue=false keeps out of
            // the output.
            if (sdt.ShouldSerializegxTpr_Fra_GxSimpleCollection_Json()) return new GxGenericCollection<SdtOperationResult_response_annResItem_expAnn_fraItem_RESTInterface>( sdt.gxTpr_Fra) ;
            else return null;
         }

         set {
            // Copies the incoming items into the wrapped object's collection. Reading
            // sdt.gxTpr_Fra first creates that collection if it was null, so the load always has a
            // target.
            value.LoadCollection(sdt.gxTpr_Fra);
         }

      }

      public SdtOperationResult_response_annResItem_expAnn sdt
      {
         get {
            return (SdtOperationResult_response_annResItem_expAnn)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data-contract serializer builds objects without running constructors, so the base Sdt
      /// can still be null when members start arriving. This hook supplies an empty annotation
      /// before any setter dereferences sdt.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResult_response_annResItem_expAnn() ;
         }
      }

   }

   [DataContractAttribute(Name="OperationResult.response.annResItem.expAnn", Namespace="DravaDor")]
   [XmlRootAttribute(ElementName="OperationResult.response.annResItem.expAnn")]
   [XmlType(TypeName="OperationResult.response.annResItem.expAnn" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("explicitAnnotation")]
   public class SdtOperationResult_response_annResItem_expAnn : GxUserType
   {
      private static Hashtable mapper;


      public SdtOperationResult_response_annResItem_expAnn( )
      {
         /* Constructor for serialization */
      }

      public SdtOperationResult_response_annResItem_expAnn( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         // The map is static: it is filled once, on the first call, and then shared by every
         // instance.
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["frames"] = "Fra";
         }
         // Hashtable yields null for a key it does not hold, so any JSON name other than "frames"
         // maps to null.
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Frames are written whenever the field is non-null. An already created but empty
         // collection is still passed to AddObjectProperty here, unlike the Count check in
         // ShouldSerializeSdtJson.
         if ( gxTv_SdtOperationResult_response_annResItem_expAnn_Fra != null )
         {
            AddObjectProperty("frames", gxTv_SdtOperationResult_response_annResItem_expAnn_Fra, false);
         }
         return  ;
      }

      [SoapElement(ElementName="fra")]
      [XmlArray(ElementName="fra"  ), XmlArrayItemAttribute(ElementName="fraItem" , IsNullable=false )]
      public GXBaseCollection<SdtOperationResult_response_annResItem_expAnn_fraItem> gxTpr_Fra
      {
         get {
            // Lazily creates an empty collection bound to this object's context and item type
            // name, so this getter never returns null.
            if ( gxTv_SdtOperationResult_response_annResItem_expAnn_Fra == null )
            {
               gxTv_SdtOperationResult_response_annResItem_expAnn_Fra = new GXBaseCollection<SdtOperationResult_response_annResItem_expAnn_fraItem>( context, "OperationResult.response.annResItem.expAnn.fraItem", "");
            }
            // Every read marks Fra dirty, even when the caller only inspects the collection.
            SetDirty("Fra");
            return gxTv_SdtOperationResult_response_annResItem_expAnn_Fra ;
         }

         set {
            // Assigning clears the null flag. Assigning null still stores null, and the next read
            // replaces it with an empty collection.
            gxTv_SdtOperationResult_response_annResItem_expAnn_Fra_N = false;
            gxTv_SdtOperationResult_response_annResItem_expAnn_Fra = value;
            SetDirty("Fra");
         }

      }

      /// <summary>
      /// Sets both the flag and the field, so IsNull reports true until the getter or setter runs
      /// again.
      /// </summary>
      public void gxTv_SdtOperationResult_response_annResItem_expAnn_Fra_SetNull( )
      {
         gxTv_SdtOperationResult_response_annResItem_expAnn_Fra_N = true;
         gxTv_SdtOperationResult_response_annResItem_expAnn_Fra = null;
      }

      public bool gxTv_SdtOperationResult_response_annResItem_expAnn_Fra_IsNull( )
      {
         // Checks only the field reference, not the _N flag. A collection created just by reading
         // gxTpr_Fra counts as not null even when it is empty.
         return (gxTv_SdtOperationResult_response_annResItem_expAnn_Fra==null) ;
      }

      public bool ShouldSerializegxTpr_Fra_GxSimpleCollection_Json()
      {
         // Example: a collection with zero items gives false and one with two frames gives true.
         // Both the REST wrapper's getter and ShouldSerializeSdtJson depend on this test.
         return gxTv_SdtOperationResult_response_annResItem_expAnn_Fra != null && gxTv_SdtOperationResult_response_annResItem_expAnn_Fra.Count > 0 ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Fra_GxSimpleCollection_Json();
      }

      #region Generic implementation
      [XmlIgnoreAttribute]
      [SoapIgnore]
      protected override GXTypeInfo TypeInfo
      {
         get {
            // Type metadata lives in a static field, so setting it through one instance changes it
            // for every instance of this class.
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         // Only the context constructor calls this. The parameterless constructor leaves the flag
         // at its default of false.
         gxTv_SdtOperationResult_response_annResItem_expAnn_Fra_N = true;
      }

      #endregion

      #region Private Fields

      [XmlIgnoreAttribute]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected bool gxTv_SdtOperationResult_response_annResItem_expAnn_Fra_N ;
      protected GXBaseCollection<SdtOperationResult_response_annResItem_expAnn_fraItem> gxTv_SdtOperationResult_response_annResItem_expAnn_Fra=null ;


      #endregion
   }
}
