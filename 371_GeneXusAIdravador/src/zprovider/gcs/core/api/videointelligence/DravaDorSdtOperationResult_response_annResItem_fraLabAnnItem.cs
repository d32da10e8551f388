/*
 * Holds one record serialized under the JSON name frameLabelAnnotations: an entity object plus two
 * collections, catEnt and fra. The record can be written as XML or SOAP, as GeneXus JSON, or
 * through a data-contract REST wrapper class. Members start out null and the property getters
 * create them when first read. Whether a backing field is null therefore decides what gets
 * written. ToJSON writes any non-null member, while the ShouldSerialize methods also require a
 * serializable entity or a non-empty collection. The REST wrapper reads and writes through the
 * wrapped instance's properties. It returns null for members those methods reject, so they are
 * left out of the output.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.ServiceModel;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml;
using System.Web.Services;
using System.Xml.Schema;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
   /// <summary>
   /// The XML root and type names use the dotted OperationResult.response path, and GxJsonName
   /// gives the JSON name. The collections' XML element names (catEnt, fra) differ from their JSON
   /// names (categoryEntities, frames), so the two formats do not share member names.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="OperationResult.response.annResItem.fraLabAnnItem")]
   [XmlType(TypeName="OperationResult.response.annResItem.fraLabAnnItem" , Namespace="DravaDor" )]
   [GxJsonName("frameLabelAnnotations")]
   [Serializable]
   public class SdtOperationResult_response_annResItem_fraLabAnnItem : GxUserType
   {
      /// <summary>
      /// Used by serializers. It does not call initialize, so the three _N flags keep their default
      /// false, unlike the context constructor, which sets them to true.
      /// </summary>
      public SdtOperationResult_response_annResItem_fraLabAnnItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context that the getters later pass to the members they create, then sets every
      /// _N flag to true through initialize.
      /// </summary>
      public SdtOperationResult_response_annResItem_fraLabAnnItem( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Shared by all instances and built on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Translates a JSON member name into the suffix of the matching gxTpr property. Only the two
      /// collections are mapped: JsonMap("frames") returns "Fra". JsonMap("entity") or any unknown
      /// name finds no key, the Hashtable indexer yields null, and so the method returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper.Add("categoryEntities", "Catent");
            mapper.Add("frames", "Fra");
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Writes only members whose backing fields are non-null. An empty collection created just by
      /// reading gxTpr_Catent is still written here. ShouldSerializeSdtJson and the REST wrapper
      /// skip that same collection because they also require Count &gt; 0.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity != null )
         {
            AddObjectProperty("entity", gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity, false);
         }
         if ( gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent != null )
         {
            AddObjectProperty("categoryEntities", gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent, false);
         }
         if ( gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra != null )
         {
            AddObjectProperty("frames", gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra, false);
         }
      }

      /// <summary>
      /// The getter never returns null, because it creates an empty entity bound to this instance's
      /// context on first read. Every read also clears the _N flag and calls SetDirty("Entity").
      /// Reading alone therefore makes IsNull return false and puts the entity into ToJSON output.
      /// </summary>
      [SoapElement(ElementName="entity" )]
      [XmlElement(ElementName="entity" )]
      public SdtOperationResult_response_annResItem_fraLabAnnItem_entity gxTpr_Entity
      {
         get {
            if ( gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity == null )
            {
               gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity = new SdtOperationResult_response_annResItem_fraLabAnnItem_entity(context);
            }
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity_N = false;
            SetDirty("Entity");
            return gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity ;
         }

         // Accepts null. That leaves IsNull returning true, and the next getter read creates a
         // fresh empty entity.
         set {
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity_N = false;
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity = value;
            SetDirty("Entity");
         }

      }

      /// <summary>
      /// Apart from initialize, this is the only place the entity's _N flag becomes true. It also
      /// drops the entity, so a later getter read creates a new empty one.
      /// </summary>
      public void gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity_SetNull( )
      {
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity_N = true;
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity = null;
      }

      /// <summary>
      /// Tests the field only, not the _N flag.
      /// </summary>
      public bool gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity_IsNull( )
      {
         return (gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity==null) ;
      }

      /// <summary>
      /// The entity type's ShouldSerializeSdtJson always returns true, so this reduces to a
      /// non-null check on the field.
      /// </summary>
      public bool ShouldSerializegxTpr_Entity_Json( )
      {
         return (gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity != null && gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity.ShouldSerializeSdtJson()) ;
      }

      /// <summary>
      /// Unlike the entity getter, this getter leaves the _N flag alone. On first read it creates
      /// an empty collection, registered under the item type name string, and it calls SetDirty on
      /// every read.
      /// </summary>
      [SoapElement(ElementName="catEnt" )]
      [XmlArray(ElementName="catEnt"  )]
      [XmlArrayItem(ElementName="catEntItem" , IsNullable=false )]
      public GXBaseCollection<SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem> gxTpr_Catent
      {
         get {
            if ( gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent == null )
            {
               gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent = new GXBaseCollection<SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem>(context, "OperationResult.response.annResItem.fraLabAnnItem.catEntItem", "");
            }
            SetDirty("Catent");
            return gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent ;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent_N = false;
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent = value;
            SetDirty("Catent");
         }

      }

      public void gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent_SetNull( )
      {
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent_N = true;
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent = null;
      }

      public bool gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent_IsNull( )
      {
         return (gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent==null) ;
      }

      /// <summary>
      /// Requires at least one item. A collection that exists but is empty returns false, so the
      /// REST wrapper omits categoryEntities.
      /// </summary>
      public bool ShouldSerializegxTpr_Catent_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent != null && gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent.Count > 0) ;
      }

      /// <summary>
      /// Same creation on first read and read-time SetDirty as gxTpr_Catent, applied to the fra
      /// collection.
      /// </summary>
      [SoapElement(ElementName="fra" )]
      [XmlArray(ElementName="fra"  )]
      [XmlArrayItem(ElementName="fraItem" , IsNullable=false )]
      public GXBaseCollection<SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem> gxTpr_Fra
      {
         get {
            if ( gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra == null )
            {
               gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra = new GXBaseCollection<SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem>(context, "OperationResult.response.annResItem.fraLabAnnItem.fraItem", "");
            }
            SetDirty("Fra");
            return gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra ;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra_N = false;
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra = value;
            SetDirty("Fra");
         }

      }

      public void gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra_SetNull( )
      {
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra_N = true;
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra = null;
      }

      public bool gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra_IsNull( )
      {
         return (gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra==null) ;
      }

      public bool ShouldSerializegxTpr_Fra_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra != null && gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra.Count > 0) ;
      }

      /// <summary>
      /// True when any member would be written by the REST wrapper. For example, an instance with
      /// no entity and only an empty fra collection returns false.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return (ShouldSerializegxTpr_Entity_Json() || ShouldSerializegxTpr_Catent_GxSimpleCollection_Json() || ShouldSerializegxTpr_Fra_GxSimpleCollection_Json()) ;
      }



      #region Dirty methods

      /// <summary>
      /// Backed by the static _typeProps, so a value set through any instance is seen by every
      /// instance of this class.
      /// </summary>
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
      /// Sets every _N flag to true but leaves all three members null. The getters create them when
      /// first read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity_N = true;

         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent_N = true;

         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra_N = true;

         return  ;
      }

      /// <summary>
      /// The _N flags are true after initialize or SetNull and false after any setter. The entity's
      /// flag also becomes false after any getter read.
      /// </summary>
      protected bool gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity_N ;
      protected bool gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent_N ;
      protected bool gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra_N ;
      protected SdtOperationResult_response_annResItem_fraLabAnnItem_entity gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Entity = null ;
      protected GXBaseCollection<SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem> gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Catent = null ;
      protected GXBaseCollection<SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem> gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_Fra = null ;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps = null;
      #endregion Dirty methods

   }

   /// <summary>
   /// REST view of the class above; the wrapped instance is reached through the sdt property. Order
   /// fixes the member sequence entity, categoryEntities, frames. EmitDefaultValue=false drops any
   /// member whose getter returns null.
   /// </summary>
   [DataContract(Name="OperationResult.response.annResItem.fraLabAnnItem", Namespace="DravaDor")]
   [GxJsonName("frameLabelAnnotations")]
   [GxJsonSerialization("wrapped")]
   public class SdtOperationResult_response_annResItem_fraLabAnnItem_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response_annResItem_fraLabAnnItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResult_response_annResItem_fraLabAnnItem_RESTInterface( ) : base()
      {
      }

      public SdtOperationResult_response_annResItem_fraLabAnnItem_RESTInterface( SdtOperationResult_response_annResItem_fraLabAnnItem psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Runs the ShouldSerialize check before touching sdt.gxTpr_Entity. A null entity field is
      /// therefore not created by this getter, and a new entity wrapper is built only when the
      /// check passes.
      /// </summary>
      [DataMember( Name="entity", Order=0, EmitDefaultValue=false)]
      public SdtOperationResult_response_annResItem_fraLabAnnItem_entity_RESTInterface gxTpr_Entity
      {
         get {
            if (sdt.ShouldSerializegxTpr_Entity_Json()) return new SdtOperationResult_response_annResItem_fraLabAnnItem_entity_RESTInterface(sdt.gxTpr_Entity) ; else return null;
         }

         // Dereferences value.sdt, so the incoming value must not be null.
         set {
            sdt.gxTpr_Entity = value.sdt;
         }

      }

      /// <summary>
      /// Returns null for a missing or empty collection, so categoryEntities is left out of the
      /// output instead of appearing as an empty array.
      /// </summary>
      [DataMember( Name="categoryEntities", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_RESTInterface> gxTpr_Catent
      {
         get {
            if (sdt.ShouldSerializegxTpr_Catent_GxSimpleCollection_Json()) return new GxGenericCollection<SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_RESTInterface>(sdt.gxTpr_Catent) ; else return null;
         }

         // Reads sdt.gxTpr_Catent, which creates the target collection if it is still null, and
         // hands that collection to value.LoadCollection.
         set {
            value.LoadCollection(sdt.gxTpr_Catent);
         }

      }

      [DataMember( Name="frames", Order=2, EmitDefaultValue=false)]
      public GxGenericCollection<SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem_RESTInterface> gxTpr_Fra
      {
         get {
            if (sdt.ShouldSerializegxTpr_Fra_GxSimpleCollection_Json()) return new GxGenericCollection<SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem_RESTInterface>(sdt.gxTpr_Fra) ; else return null;
         }

         // Same pattern as categoryEntities: the fra getter creates the target collection if
         // needed before LoadCollection receives it.
         set {
            value.LoadCollection(sdt.gxTpr_Fra);
         }

      }

      /// <summary>
      /// Typed view of the base-class Sdt; the getter returns null while Sdt is null.
      /// </summary>
      public SdtOperationResult_response_annResItem_fraLabAnnItem sdt
      {
         get {
            return (SdtOperationResult_response_annResItem_fraLabAnnItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so without this hook sdt would still be
      /// null when the member setters above run during deserialization. The instance created here
      /// comes from the parameterless constructor, which sets no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResult_response_annResItem_fraLabAnnItem() ;
         }
      }
   }

}
