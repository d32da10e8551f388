/*
 * Describes one category entity attached to a frame label annotation, carrying an entity id, a
 * description and a language code, all as strings. The user type owns the values and marks a
 * property dirty on each set. The REST wrapper reads and writes them through its sdt property in a
 * fixed member order. JSON output writes all three names on every call, and the type always
 * reports that it should be serialized, so an entity holding only empty strings still appears.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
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
   /// DataContract member orders 0 to 2 fix the output sequence as entityId, description,
   /// languageCode.
   /// </summary>
   [DataContractAttribute(Name="OperationResult.response.annResItem.fraLabAnnItem.catEntItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   [GxJsonName("categoryEntities")]
   public class SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_RESTInterface(SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem psdt ) : base(psdt)
      {
      }

      public SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_RESTInterface( )
      {
      }

      [DataMemberAttribute(Name="entityId", Order=0)]
      public  string gxTpr_Entityid
      {
         get {
            return sdt.gxTpr_Entityid ;
         }

         set {
            sdt.gxTpr_Entityid = value;
         }

      }

      [DataMemberAttribute(Name="description", Order=1)]
      public  string gxTpr_Description
      {
         get {
            return sdt.gxTpr_Description ;
         }

         set {
            sdt.gxTpr_Description = value;
         }

      }

      [DataMemberAttribute(Name="languageCode", Order=2)]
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
      /// Casts the object stored by the base class. If a different user type were stored there,
      /// this cast would throw InvalidCastException.
      /// </summary>
      public SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem sdt
      {
         get {
            return (SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data-contract serializer does not call constructors, so this creates an empty entity
      /// before any members are set. Without it, the first setter would dereference a null sdt.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem() ;
         }
      }

   }

   [DataContractAttribute(Name="OperationResult.response.annResItem.fraLabAnnItem.catEntItem", Namespace="DravaDor")]
   [XmlRootAttribute(ElementName="OperationResult.response.annResItem.fraLabAnnItem.catEntItem")]
   [XmlType(TypeName="OperationResult.response.annResItem.fraLabAnnItem.catEntItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("categoryEntities")]
   public class SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem : GxUserType
   {
      private static Hashtable mapper;


      /// <summary>
      /// All three strings start empty, not null, so a freshly built entity can be read without
      /// null checks.
      /// </summary>
      public SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_Entityid = "";
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_Description = "";
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_Languagecode = "";
      }

      public SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         // The map is static and created on the first call, but it receives no entries. It
         // therefore returns null for every name, including the three property names.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // The three properties are added in the same order as the DataContract members, with no
         // check for empty values.
         AddObjectProperty("entityId", gxTpr_Entityid, false);


         AddObjectProperty("description", gxTpr_Description, false);


         AddObjectProperty("languageCode", gxTpr_Languagecode, false);
         return  ;
      }

      [SoapElement(ElementName="entityId")]
      [XmlElement(ElementName="entityId"   )]
      public string gxTpr_Entityid
      {
         get {
            return gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_Entityid ;
         }

         set {
            // Each setter stores the value as given, null included, and records the property name
            // as dirty.
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_Entityid = value;
            SetDirty("Entityid");
         }

      }

      [SoapElement(ElementName="description")]
      [XmlElement(ElementName="description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_Description ;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="languageCode")]
      [XmlElement(ElementName="languageCode"   )]
      public string gxTpr_Languagecode
      {
         get {
            return gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_Languagecode ;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_Languagecode = value;
            SetDirty("Languagecode");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         // Always true, so an entity is emitted even when every field is empty.
         return true ;
      }

      #region Generic implementation
      [SoapIgnore]
      [XmlIgnoreAttribute]
      protected override GXTypeInfo TypeInfo
      {
         get {
            // Static metadata: setting TypeInfo through one instance changes it for every category
            // entity.
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         // Called by the context constructor, it sets the same three empty defaults as the
         // parameterless constructor.
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_Entityid = "";
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_Description = "";
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_Languagecode = "";
      }

      #endregion

      #region Private Fields

      [SoapIgnore]
      [XmlIgnoreAttribute]
      private static GXTypeInfo _typeProps ;
      protected string gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_Entityid ;
      protected string gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_Description ;
      protected string gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_catEntItem_Languagecode ;
      #endregion
   }
}
