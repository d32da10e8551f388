/*
 * Holds one key string and one value string for XML, SOAP and JSON output. Each property setter
 * stores its value and then passes the property name to SetDirty. ToJSON writes the pair as "key"
 * and "value". SdtMetadata_RESTInterface wraps an instance for data-contract serialization and
 * forwards both members to it, and checkSdt makes sure a wrapped object exists before those
 * members are filled in.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Resources;
using GeneXus.Cryptography;
using System.Xml;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using System.Reflection;
using GeneXus.Storage;
using System.Runtime.Serialization;
using GeneXus.Mime;
using GxClasses.Web;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl
{
   [XmlRoot(ElementName = "Metadata")]
   [XmlType(TypeName =  "Metadata" , Namespace = "DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtMetadata : GxUserType
   {
      /// <summary>
      /// Static map from JSON names to property names, shared by all instances and created empty on
      /// the first JsonMap call; nothing is ever added, so JsonMap returns null for every name.
      /// </summary>
      private static Hashtable mapper;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtMetadata_Key ;
      protected string gxTv_SdtMetadata_Value ;

      /// <summary>
      /// Both strings start empty and context stays unset, so an instance made this way holds no
      /// null key or value until a setter assigns one.
      /// </summary>
      public SdtMetadata( )
      {
         gxTv_SdtMetadata_Key = "";
         gxTv_SdtMetadata_Value = "";
         return  ;
      }

      public SdtMetadata( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap(string value)
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// includeState is not read; both properties are added every time, even when they are empty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("key", gxTpr_Key, false);
         AddObjectProperty("value", gxTpr_Value, false);
         return  ;
      }

      [SoapElement(ElementName="key")]
      [XmlElement(ElementName="key")]
      public string gxTpr_Key
      {
         get {
            return gxTv_SdtMetadata_Key ;
         }

         set {
            gxTv_SdtMetadata_Key = (string)(value);
            SetDirty("Key");
         }

      }

      [SoapElement(ElementName="value")]
      [XmlElement(ElementName="value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtMetadata_Value ;
         }

         set {
            gxTv_SdtMetadata_Value = (string)(value);
            SetDirty("Value");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Backed by a static field, so a value set through one instance is seen by every
      /// SdtMetadata.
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

      public void initialize( )
      {
         gxTv_SdtMetadata_Key = "";
         gxTv_SdtMetadata_Value = "";
         return  ;
      }

   }

   [DataContract(Name = @"Metadata", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtMetadata_RESTInterface : GxGenericCollectionItem<SdtMetadata>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMetadata_RESTInterface( ) : base()
      {
      }

      public SdtMetadata_RESTInterface( SdtMetadata psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "key", Order = 0 )]
      public  string gxTpr_Key
      {
         get {
            return sdt.gxTpr_Key ;
         }

         set {
            sdt.gxTpr_Key = value;
         }

      }

      [DataMember( Name = "value", Order = 1 )]
      public  string gxTpr_Value
      {
         get {
            return sdt.gxTpr_Value ;
         }

         set {
            sdt.gxTpr_Value = value;
         }

      }

      public SdtMetadata sdt
      {
         get {
            return (SdtMetadata)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data-contract serializer builds the wrapper without running a constructor, so sdt
      /// would be null when the key and value setters forward to it; this hook runs before any
      /// member is read and supplies an empty SdtMetadata.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtMetadata() ;
         }
      }

   }
}
