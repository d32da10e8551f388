/*
 * Holds a credentials object with a single access key, serialized as XML/SOAP through its
 * attributes and as JSON through ToJSON. A REST wrapper class exposes the same key for
 * data-contract and System.Text.Json serialization by forwarding to the wrapped object. If no
 * object is wrapped yet, the wrapper creates one when deserialization begins. Setting the key
 * through either class goes through the property setter, which marks the field dirty.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Utils;
namespace GeneXus.Programs.azurecore {
   [XmlRoot(ElementName="AzureBasicCredentials")]
   [XmlType(TypeName="AzureBasicCredentials" , Namespace="GeneXusMessaging" )]
   [Serializable]
   public class SdtAzureBasicCredentials : GxUserType
   {
      public SdtAzureBasicCredentials( )
      {
         gxTv_SdtAzureBasicCredentials_Accesskey = "";
      }

      /// <summary>
      /// After storing the context it calls initialize, so both constructors start with an empty
      /// access key.
      /// </summary>
      public SdtAzureBasicCredentials(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         // The map is static and created lazily on first lookup. A missing key in a Hashtable
         // yields null, so the cast returns null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         // The JSON name "AccessKey" matches the Alias in _typeProps and the XML element name.
         AddObjectProperty("AccessKey", gxTpr_Accesskey, false);
         return  ;
      }

      [SoapElement(ElementName="AccessKey")]
      [XmlElement(ElementName="AccessKey")]
      public string gxTpr_Accesskey
      {
         get {
            return gxTv_SdtAzureBasicCredentials_Accesskey ;
         }

         set {
            gxTv_SdtAzureBasicCredentials_Accesskey = value;
            // The change is recorded under the internal name "Accesskey" (the metadata Name), not
            // the "AccessKey" alias.
            SetDirty("Accesskey");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      /// <summary>
      /// This metadata is static, so the TypeInfo setter replaces it for every instance.
      /// </summary>
      [XmlIgnore]
      private static GXTypeInfo _typeProps = new GXTypeInfo() { props = new List<GXTypeMetadata>() { new GXTypeMetadata { Name = "Accesskey", Alias = "AccessKey", Type = "string", Nullable = false, IsExternal = false, IsAutomatic = false, IsKey = false, IsXMLAttribute = false, IsAttribute = false }   } , extType = "" } ;
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps ;}
         set { _typeProps = value;}
      }

      public void initialize( )
      {
         gxTv_SdtAzureBasicCredentials_Accesskey = "";
         return  ;
      }

      private static Hashtable mapper;
      protected string gxTv_SdtAzureBasicCredentials_Accesskey ;
   }
   [GxJsonSerialization("default")]
   [DataContract(Name = @"AzureBasicCredentials", Namespace = "GeneXusMessaging")]
   public class SdtAzureBasicCredentials_RESTInterface : GxGenericCollectionItem<SdtAzureBasicCredentials>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAzureBasicCredentials_RESTInterface( ) : base()
      {
      }

      public SdtAzureBasicCredentials_RESTInterface( SdtAzureBasicCredentials psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "AccessKey", Order = 0 )]
      [JsonPropertyName("AccessKey")]
      [JsonPropertyOrder(0)]
      public  string gxTpr_Accesskey
      {
         get {
            return sdt.gxTpr_Accesskey ;
         }

         set {
            sdt.gxTpr_Accesskey = value;
         }

      }

      /// <summary>
      /// Ignored so the JSON output shows only AccessKey, not the wrapped object itself.
      /// </summary>
      [JsonIgnore]
      public SdtAzureBasicCredentials sdt
      {
         get {
            return (SdtAzureBasicCredentials)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are assigned during data-contract deserialization. If no object were
      /// wrapped, the setter of gxTpr_Accesskey would dereference null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAzureBasicCredentials() ;
         }
      }

   }
}
