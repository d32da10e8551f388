/*
 * Holds one item serialized under the JSON name categoryEntities, with three strings: entityId,
 * description and languageCode. The item can be written as XML or SOAP, as GeneXus JSON, or
 * through a data-contract REST wrapper class that forwards each member to the wrapped instance. It
 * has the same members as the fraLabAnnItem entity type but is a separate type with its own XML
 * names. Unlike that type, it carries a GxJsonName and uses wrapped REST serialization.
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
   /// <summary>
   /// XML root and type names follow the dotted segLabAnnItem.catEntItem path. The JSON name
   /// categoryEntities comes from GxJsonName instead.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="OperationResult.response.annResItem.segLabAnnItem.catEntItem")]
   [XmlType(TypeName="OperationResult.response.annResItem.segLabAnnItem.catEntItem" , Namespace="DravaDor" )]
   [GxJsonName("categoryEntities")]
   [Serializable]
   public class SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem : GxUserType
   {
      /// <summary>
      /// Starts each string as empty rather than null, the same values initialize assigns.
      /// </summary>
      public SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_Entityid = "";
         gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_Description = "";
         gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_Languagecode = "";
      }

      /// <summary>
      /// Stores the context and then empties the strings through initialize. The result differs
      /// from the parameterless constructor only in the stored context.
      /// </summary>
      public SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The map is built empty and never filled, so this returns null for every name, for example
      /// JsonMap("description").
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
      /// Emits all three members unconditionally. A new item is written with three empty strings
      /// rather than being skipped.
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
         get {
            return gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_Entityid ;
         }

         // Each setter calls SetDirty with its own property name, while the getters return the
         // field without side effects.
         set {
            gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_Entityid = value;
            SetDirty("Entityid");
         }

      }

      [SoapElement(ElementName="description" )]
      [XmlElement(ElementName="description" )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_Description ;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="languageCode" )]
      [XmlElement(ElementName="languageCode" )]
      public string gxTpr_Languagecode
      {
         get {
            return gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_Languagecode ;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_Languagecode = value;
            SetDirty("Languagecode");
         }

      }

      /// <summary>
      /// Always true, so an item with all strings empty still counts as serializable.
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
      /// Used by the context constructor to give all three strings an empty starting value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_Entityid = "";
         gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_Description = "";
         gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_Languagecode = "";
         return  ;
      }

      protected string gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_Entityid ;
      protected string gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_Description ;
      protected string gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_Languagecode ;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps = null;
      #endregion Dirty methods

   }

   /// <summary>
   /// Wrapped REST serialization together with the GxJsonName categoryEntities. This differs from
   /// the fraLabAnnItem entity wrapper, which uses default serialization and has no GxJsonName.
   /// </summary>
   [DataContract(Name="OperationResult.response.annResItem.segLabAnnItem.catEntItem", Namespace="DravaDor")]
   [GxJsonName("categoryEntities")]
   [GxJsonSerialization("wrapped")]
   public class SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_RESTInterface( ) : base()
      {
      }

      public SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_RESTInterface( SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// EmitDefaultValue is not set to false here, so every member is written even when its string
      /// is null. Order fixes the sequence entityId, description, languageCode.
      /// </summary>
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
      /// Typed view of the base-class Sdt that the three forwarding properties above use.
      /// </summary>
      public SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem sdt
      {
         get {
            return (SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Without this hook, DataContractSerializer would call the member setters with sdt still
      /// null, since it does not run constructors. The replacement instance starts with empty
      /// strings and no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem() ;
         }
      }
   }

}
