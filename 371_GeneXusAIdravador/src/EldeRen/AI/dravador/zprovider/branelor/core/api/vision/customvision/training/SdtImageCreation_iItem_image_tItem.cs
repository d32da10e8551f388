/*
 * Holds a record of three strings, a tag id, a tag name and a created value. It has XML and SOAP
 * forms through the attributed properties and a JSON form through ToJSON. A data contract form
 * comes from the REST wrapper, which forwards each member to a wrapped instance. All three strings
 * start empty under either constructor, and each property setter stores its value before reporting
 * the property name to SetDirty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
   [XmlRoot(ElementName="ImageCreation.iItem.image.tItem")]
   [XmlType(TypeName="ImageCreation.iItem.image.tItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtImageCreation_iItem_image_tItem : GxUserType
   {
      /// <summary>
      /// Static, so all instances share one table, created lazily by JsonMap.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      public SdtImageCreation_iItem_image_tItem( )
      {
         gxTv_SdtImageCreation_iItem_image_tItem_Tagid = "";
         gxTv_SdtImageCreation_iItem_image_tItem_Tagname = "";
         gxTv_SdtImageCreation_iItem_image_tItem_Created = "";
      }

      public SdtImageCreation_iItem_image_tItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// A name not held in the Hashtable gives null from the indexer, so the cast returns null
      /// instead of throwing.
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
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// includeState is not read; the three strings are always written, in the order tagId,
      /// tagName, created.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("tagId", gxTpr_Tagid, false);
         AddObjectProperty("tagName", gxTpr_Tagname, false);
         AddObjectProperty("created", gxTpr_Created, false);
         return;
      }

      [SoapElement(ElementName="tagId" )]
      [XmlElement(ElementName="tagId"   )]
      public string gxTpr_Tagid
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_tItem_Tagid ;
         }

         // Stores the value first and only then calls SetDirty; writing the protected field
         // directly bypasses SetDirty.
         set {
            gxTv_SdtImageCreation_iItem_image_tItem_Tagid = (string)(value);
            SetDirty("Tagid");
         }

      }

      [SoapElement(ElementName="tagName" )]
      [XmlElement(ElementName="tagName"   )]
      public string gxTpr_Tagname
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_tItem_Tagname ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_tItem_Tagname = (string)(value);
            SetDirty("Tagname");
         }

      }

      [SoapElement(ElementName="created" )]
      [XmlElement(ElementName="created"   )]
      public string gxTpr_Created
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_tItem_Created ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_tItem_Created = (string)(value);
            SetDirty("Created");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #region Static Type Properties 
      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps  = value ;
         }

      }

      #endregion Static Type Properties 

      #region Declaration
      /// <summary>
      /// Run by the context constructor; it sets the same empty strings as the parameterless
      /// constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtImageCreation_iItem_image_tItem_Tagid = "";
         gxTv_SdtImageCreation_iItem_image_tItem_Tagname = "";
         gxTv_SdtImageCreation_iItem_image_tItem_Created = "";
         return  ;
      }

      protected string gxTv_SdtImageCreation_iItem_image_tItem_Tagid;

      protected string gxTv_SdtImageCreation_iItem_image_tItem_Tagname;

      protected string gxTv_SdtImageCreation_iItem_image_tItem_Created;

      #endregion Declaration
   }

   #region Rest interface
   /// <summary>
   /// The data contract orders members 0 to 2, matching the key order ToJSON uses.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContract(Name=@"ImageCreation.iItem.image.tItem", Namespace="DravaDor")]
   public class SdtImageCreation_iItem_image_tItem_RESTInterface : GxGenericCollectionItem<SdtImageCreation_iItem_image_tItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtImageCreation_iItem_image_tItem_RESTInterface( ) : base()
      {
      }

      public SdtImageCreation_iItem_image_tItem_RESTInterface( SdtImageCreation_iItem_image_tItem psdt ) : base(psdt)
      {
      }

      [DataMember(Name="tagId", Order=0)]
      public string gxTpr_Tagid
      {
         get {
            return sdt.gxTpr_Tagid ;
         }

         set {
            sdt.gxTpr_Tagid = (string)(value);
         }

      }

      [DataMember(Name="tagName", Order=1)]
      public string gxTpr_Tagname
      {
         get {
            return sdt.gxTpr_Tagname ;
         }

         set {
            sdt.gxTpr_Tagname = (string)(value);
         }

      }

      [DataMember(Name="created", Order=2)]
      public string gxTpr_Created
      {
         get {
            return sdt.gxTpr_Created ;
         }

         set {
            sdt.gxTpr_Created = (string)(value);
         }

      }

      /// <summary>
      /// Casts the base class's Sdt to this type; the forwarding members read and write through it.
      /// </summary>
      public SdtImageCreation_iItem_image_tItem sdt
      {
         get {
            return (SdtImageCreation_iItem_image_tItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data contract deserialization skips constructors, so a new wrapped instance is created
      /// here if none exists, before the forwarding setters run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtImageCreation_iItem_image_tItem() ;
         }
      }
   }
   #endregion
}
