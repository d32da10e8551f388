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
using GeneXus.Web;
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
   /// <summary>
   /// One partial failure of an operation: a numeric code and a message. Written from its caller
   /// (wrap/custom/train.cs reads Code and Message of the first item), in the style of OperationResponse.error.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "OperationResponse.metadata.partialFailuresItem")]
   [XmlType(TypeName =  "OperationResponse.metadata.partialFailuresItem" , Namespace = "DravaDor" )]
   [Serializable]
   public class SdtOperationResponse_metadata_partialFailuresItem : GxUserType
   {
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected decimal gxTv_SdtOperationResponse_metadata_partialFailuresItem_Code ;
      protected string gxTv_SdtOperationResponse_metadata_partialFailuresItem_Message ;

      public SdtOperationResponse_metadata_partialFailuresItem( )
      {
         gxTv_SdtOperationResponse_metadata_partialFailuresItem_Message = "";
         return  ;
      }

      public SdtOperationResponse_metadata_partialFailuresItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// No keys are mapped, so every lookup returns null and JSON names are used as they are.
      /// </summary>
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("message", gxTpr_Message, false);
         return  ;
      }

      [SoapElement(ElementName="code")]
      [XmlElement(ElementName="code")]
      public string gxTpr_Code_double
      {
         get {
            return Convert.ToString( gxTv_SdtOperationResponse_metadata_partialFailuresItem_Code, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtOperationResponse_metadata_partialFailuresItem_Code = (decimal)(NumberUtil.Val( value));
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Code
      {
         get {
            return gxTv_SdtOperationResponse_metadata_partialFailuresItem_Code ;
         }

         set {
            gxTv_SdtOperationResponse_metadata_partialFailuresItem_Code = (decimal)(value);
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="message")]
      [XmlElement(ElementName="message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtOperationResponse_metadata_partialFailuresItem_Message ;
         }

         set {
            gxTv_SdtOperationResponse_metadata_partialFailuresItem_Message = (string)(value);
            SetDirty("Message");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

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
      /// Code is not reset here and keeps the decimal default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtOperationResponse_metadata_partialFailuresItem_Message = "";
         return  ;
      }

   }

   [DataContract(Name = @"OperationResponse.metadata.partialFailuresItem", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtOperationResponse_metadata_partialFailuresItem_RESTInterface : GxGenericCollectionItem<SdtOperationResponse_metadata_partialFailuresItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResponse_metadata_partialFailuresItem_RESTInterface( ) : base()
      {
      }

      public SdtOperationResponse_metadata_partialFailuresItem_RESTInterface( SdtOperationResponse_metadata_partialFailuresItem psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "code", Order = 0 )]
      public  string gxTpr_Code
      {
         get {
            // Code is formatted with width 10 and 5 decimals and then left-trimmed, so a code of 3
            // is written as "3.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Code, 10, 5)) ;
         }

         set {
            // Incoming text is parsed with "." as the decimal separator.
            sdt.gxTpr_Code = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "message", Order = 1 )]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      public SdtOperationResponse_metadata_partialFailuresItem sdt
      {
         get {
            return (SdtOperationResponse_metadata_partialFailuresItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Ensures a record exists before deserialized members are assigned, because constructors do
      /// not run during data-contract deserialization.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResponse_metadata_partialFailuresItem() ;
         }
      }

   }
}
