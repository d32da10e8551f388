/*
 * Data type that holds a single object_id string and can be serialized to JSON, XML and SOAP.
 * blobreftopath parses its input into it and, when object_id is non-blank, uses that value as the
 * reference. A REST wrapper exposes the field by delegating to a wrapped instance, which it
 * creates before deserialization if none is set.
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
   [XmlType(TypeName = "BlobRef", Namespace = "DravaDor" )]
   [XmlRoot(ElementName="BlobRef")]
   public class SdtBlobRef : GxUserType
   {
      /// <summary>
      /// object_id starts as an empty string under both constructors.
      /// </summary>
      public SdtBlobRef( )
      {
         gxTv_SdtBlobRef_Object_id = "";
      }

      public SdtBlobRef( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Created lazily and never filled here, so JsonMap returns null for every name.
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
      /// includeState is ignored; only object_id is written.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("object_id", gxTpr_Object_id, false);
         return  ;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName = "object_id")]
      [XmlElement(ElementName = "object_id")]
      public string gxTpr_Object_id
      {
         get {
            return gxTv_SdtBlobRef_Object_id ;
         }

         // Records the change through SetDirty under the name Object_id.
         set {
            gxTv_SdtBlobRef_Object_id = value;
            SetDirty("Object_id");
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
         gxTv_SdtBlobRef_Object_id = "";
         return  ;
      }

      #endregion

      #region Declaration

      protected string gxTv_SdtBlobRef_Object_id ;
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
   [DataContract(Name = @"BlobRef", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtBlobRef_RESTInterface : GxGenericCollectionItem<SdtBlobRef>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtBlobRef_RESTInterface()
      {
      }

      public SdtBlobRef_RESTInterface( SdtBlobRef psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Reads and writes pass straight through to the wrapped SdtBlobRef.
      /// </summary>
      [DataMember( Name = "object_id", Order = 0 )]
      public  string gxTpr_Object_id
      {
         get {
            return sdt.gxTpr_Object_id ;
         }

         set {
            sdt.gxTpr_Object_id = value;
         }

      }


      /// <summary>
      /// Casts the base class's Sdt to SdtBlobRef.
      /// </summary>
      public SdtBlobRef sdt
      {
         get {
            return (SdtBlobRef)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Makes sure a wrapped instance exists before deserialization sets object_id.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtBlobRef() ;
         }
      }
   }
}
