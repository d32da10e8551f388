/*
 * Data type that describes a cached upload by path, fileName and fileExtension, readable from and
 * writable to JSON and XML. blobreftopath parses cache entries into it and uses its path and
 * extension. A REST wrapper exposes the same three fields as a data contract by delegating to a
 * wrapped instance.
 */
namespace GeneXus.AI.dravador.zcommon.file.server {
   using System.Collections;
   using GeneXus.Utils;
   using GeneXus.Application;
   using System.Xml.Serialization;
   using System.ServiceModel;
   using System.Runtime.Serialization;
   using System;

   [XmlSerializerFormat]
   [Serializable]
   [XmlType(TypeName = "BlobCacheMetadata", Namespace = "DravaDor" )]
   [XmlRoot(ElementName="BlobCacheMetadata")]
   public class SdtBlobCacheMetadata : GxUserType
   {
      /// <summary>
      /// Every field starts as an empty string in both constructors, never null.
      /// </summary>
      public SdtBlobCacheMetadata( )
      {
         gxTv_SdtBlobCacheMetadata_Path = "";
         gxTv_SdtBlobCacheMetadata_Filename = "";
         gxTv_SdtBlobCacheMetadata_Fileextension = "";
      }

      /// <summary>
      /// Keeps the context and relies on initialize for the same empty defaults.
      /// </summary>
      public SdtBlobCacheMetadata( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by all instances and created on first use. Nothing in this class adds entries, so
      /// JsonMap returns null for every name.
      /// </summary>
      private static Hashtable mapper;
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
         return  ;
      }

      /// <summary>
      /// includeState is not read. The three properties are always written under the same
      /// lower-camel names used for XML and SOAP.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("path", gxTpr_Path, false);
         AddObjectProperty("fileName", gxTpr_Filename, false);
         AddObjectProperty("fileExtension", gxTpr_Fileextension, false);
         return  ;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName = "path")]
      [XmlElement(ElementName = "path")]
      public string gxTpr_Path
      {
         get {
            return gxTv_SdtBlobCacheMetadata_Path ;
         }

         // Setters record the change with SetDirty under the property name, not the JSON name.
         set {
            gxTv_SdtBlobCacheMetadata_Path = value;
            SetDirty("Path");
         }

      }

      [SoapElement(ElementName = "fileName")]
      [XmlElement(ElementName = "fileName")]
      public string gxTpr_Filename
      {
         get {
            return gxTv_SdtBlobCacheMetadata_Filename ;
         }

         set {
            gxTv_SdtBlobCacheMetadata_Filename = value;
            SetDirty("Filename");
         }

      }

      [SoapElement(ElementName = "fileExtension")]
      [XmlElement(ElementName = "fileExtension")]
      public string gxTpr_Fileextension
      {
         get {
            return gxTv_SdtBlobCacheMetadata_Fileextension ;
         }

         set {
            gxTv_SdtBlobCacheMetadata_Fileextension = value;
            SetDirty("Fileextension");
         }

      }



      #endregion

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtBlobCacheMetadata_Path = "";
         gxTv_SdtBlobCacheMetadata_Filename = "";
         gxTv_SdtBlobCacheMetadata_Fileextension = "";
         return  ;
      }

      #endregion

      #region Declaration

      protected string gxTv_SdtBlobCacheMetadata_Path ;
      protected string gxTv_SdtBlobCacheMetadata_Filename ;
      protected string gxTv_SdtBlobCacheMetadata_Fileextension ;
      /// <summary>
      /// Type metadata is static, so one value is shared by all instances and set through the
      /// TypeInfo property.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;
      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }
      #endregion

   }
   /// <summary>
   /// Data-contract view for REST. Each property reads and writes the wrapped SdtBlobCacheMetadata,
   /// so the wrapper holds no data of its own.
   /// </summary>
   [DataContract(Name = @"BlobCacheMetadata", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtBlobCacheMetadata_RESTInterface : GxGenericCollectionItem<SdtBlobCacheMetadata>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtBlobCacheMetadata_RESTInterface()
      {
      }

      public SdtBlobCacheMetadata_RESTInterface( SdtBlobCacheMetadata psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Order fixes the serialized member sequence as path, fileName, fileExtension.
      /// </summary>
      [DataMember( Name = "path", Order = 0 )]
      public  string gxTpr_Path
      {
         get {
            return sdt.gxTpr_Path ;
         }

         set {
            sdt.gxTpr_Path = value;
         }

      }

      [DataMember( Name = "fileName", Order = 1 )]
      public  string gxTpr_Filename
      {
         get {
            return sdt.gxTpr_Filename ;
         }

         set {
            sdt.gxTpr_Filename = value;
         }

      }

      [DataMember( Name = "fileExtension", Order = 2 )]
      public  string gxTpr_Fileextension
      {
         get {
            return sdt.gxTpr_Fileextension ;
         }

         set {
            sdt.gxTpr_Fileextension = value;
         }

      }


      /// <summary>
      /// Typed access to the base class's Sdt; the cast expects the wrapped object to be an
      /// SdtBlobCacheMetadata.
      /// </summary>
      public SdtBlobCacheMetadata sdt
      {
         get {
            return (SdtBlobCacheMetadata)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before deserialization sets the members. It creates an empty instance, so the setters
      /// have a target when the wrapper came from the parameterless constructor.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtBlobCacheMetadata() ;
         }
      }
   }
}
