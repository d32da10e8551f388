/*
 * Holds an entity record of three strings, entityId, description and languageCode, for XML or SOAP
 * and for GeneXus JSON serialization. It also provides a data-contract REST wrapper that forwards
 * each string to the wrapped instance. Both constructors start every string as empty rather than
 * null. ToJSON and ShouldSerializeSdtJson write the record without any condition.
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
using System.ComponentModel;
using System.Xml;
using System.Web.Services;
using System.Xml.Schema;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName="OperationResult.response.annResItem.fraLabAnnItem.entity")]
   [XmlType(TypeName="OperationResult.response.annResItem.fraLabAnnItem.entity" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtOperationResult_response_annResItem_fraLabAnnItem_entity : GxUserType
   {
      /// <summary>
      /// Sets the strings directly instead of calling initialize. The values match what initialize
      /// assigns, so both constructors produce the same starting strings.
      /// </summary>
      public SdtOperationResult_response_annResItem_fraLabAnnItem_entity( )
      {
         /* Constructor for serialization */
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_entity_Entityid = "";
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_entity_Description = "";
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_entity_Languagecode = "";
      }

      public SdtOperationResult_response_annResItem_fraLabAnnItem_entity( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The map is created empty and never filled, so every lookup misses. For example,
      /// JsonMap("entityId") returns null, as does any other name.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Writes all three members on every call, with no null checks. A freshly constructed
      /// instance therefore produces three members, each holding an empty string.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("entityId", gxTpr_Entityid, false);

         AddObjectProperty("description", gxTpr_Description, false);

         AddObjectProperty("languageCode", gxTpr_Languagecode, false);
      }

      [SoapElement(ElementName="entityId" )]
      [XmlElement(ElementName="entityId" )]
      public string gxTpr_Entityid
      {
         // Returns the field directly and never calls SetDirty. Only the setters call SetDirty,
         // each with the property's own name.
         get {
            return gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_entity_Entityid ;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_entity_Entityid = value;
            SetDirty("Entityid");
         }

      }

      [SoapElement(ElementName="description" )]
      [XmlElement(ElementName="description" )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_entity_Description ;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_entity_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="languageCode" )]
      [XmlElement(ElementName="languageCode" )]
      public string gxTpr_Languagecode
      {
         get {
            return gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_entity_Languagecode ;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_entity_Languagecode = value;
            SetDirty("Languagecode");
         }

      }

      /// <summary>
      /// Always true, even when all three strings are empty. The parent's
      /// ShouldSerializegxTpr_Entity_Json therefore depends only on whether its entity field is
      /// non-null.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }



      #region Dirty methods

      /// <summary>
      /// Backed by the static _typeProps, so the value is shared by every instance of this class.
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
      /// Resets the three strings to empty; the context constructor relies on it for the same
      /// starting state as the parameterless one.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_entity_Entityid = "";
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_entity_Description = "";
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_entity_Languagecode = "";
         return  ;
      }

      protected string gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_entity_Entityid ;
      protected string gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_entity_Description ;
      protected string gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_entity_Languagecode ;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps = null;
      #endregion Dirty methods

   }

   /// <summary>
   /// Uses default JSON serialization rather than the wrapped form used by the parent's wrapper.
   /// Its DataMember attributes leave EmitDefaultValue at true, so each string is emitted even when
   /// it is null or empty.
   /// </summary>
   [DataContract(Name="OperationResult.response.annResItem.fraLabAnnItem.entity", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtOperationResult_response_annResItem_fraLabAnnItem_entity_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response_annResItem_fraLabAnnItem_entity>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResult_response_annResItem_fraLabAnnItem_entity_RESTInterface( ) : base()
      {
      }

      public SdtOperationResult_response_annResItem_fraLabAnnItem_entity_RESTInterface( SdtOperationResult_response_annResItem_fraLabAnnItem_entity psdt ) : base(psdt)
      {
      }

      [DataMember( Name="entityId" , Order=0 )]
      public  string gxTpr_Entityid
      {
         get {
            return sdt.gxTpr_Entityid ;
         }

         set {
            sdt.gxTpr_Entityid = value;
         }

      }

      [DataMember( Name="description" , Order=1 )]
      public  string gxTpr_Description
      {
         get {
            return sdt.gxTpr_Description ;
         }

         set {
            sdt.gxTpr_Description = value;
         }

      }

      [DataMember( Name="languageCode" , Order=2 )]
      public  string gxTpr_Languagecode
      {
         get {
            return sdt.gxTpr_Languagecode ;
         }

         set {
            sdt.gxTpr_Languagecode = value;
         }

      }

      /// <summary>
      /// Typed view of the base-class Sdt that every member above reads and writes.
      /// </summary>
      public SdtOperationResult_response_annResItem_fraLabAnnItem_entity sdt
      {
         get {
            return (SdtOperationResult_response_annResItem_fraLabAnnItem_entity)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer skips constructors, so this creates the target before the member
      /// setters run. The new instance comes from the parameterless constructor, so its strings
      /// start empty.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResult_response_annResItem_fraLabAnnItem_entity() ;
         }
      }
   }

}
