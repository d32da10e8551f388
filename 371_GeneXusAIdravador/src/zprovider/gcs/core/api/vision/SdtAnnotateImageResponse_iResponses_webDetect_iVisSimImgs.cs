/*
 * Models one visually similar image from a web-detection result, holding only its url, and pairs
 * it with a REST wrapper for data-contract serialization. The model class starts with an empty url
 * from either constructor, records each assignment with SetDirty, and writes the url under the
 * JSON key "url". The wrapper keeps no data of its own; it forwards url to the wrapped object
 * through sdt and creates that object in checkSdt when deserialization starts without one.
 */
using System ;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [XmlRoot(ElementName="AnnotateImageResponse.iResponses.webDetect.iVisSimImgs")]
   [XmlType(TypeName="AnnotateImageResponse.iResponses.webDetect.iVisSimImgs" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("visuallySimilarImages")]
   public class SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs : GxUserType
   {
      /// <summary>
      /// Created empty on the first JsonMap call and never filled, so JsonMap returns null for
      /// every key.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      public SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs(  )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs_Url = "" ;
      }

      public SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// includeState is not read; the url is passed on even when empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("url", gxTpr_Url, false);
      }

      [  SoapElement( ElementName = "url" )]
      [  XmlElement( ElementName = "url"   )]
      public string gxTpr_Url
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs_Url ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs_Url = value;
            SetDirty("Url");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      /// <summary>
      /// Stored statically, so one value is shared by all instances of this type.
      /// </summary>
      override protected GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public  void initialize( )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs_Url = "";
         return  ;
      }

      protected string gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs_Url;
   }

   [DataContract(Name = @"AnnotateImageResponse.iResponses.webDetect.iVisSimImgs", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   [GxJsonName("visuallySimilarImages")]
   public class SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs_RESTInterface( ) : base()
      {
      }

      public SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs_RESTInterface( SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// DataMember Order 0 makes url the first and only contract member; reads and writes go
      /// straight to the wrapped model, so its SetDirty still runs on assignment.
      /// </summary>
      [DataMember( Name = "url", Order = 0)]
      public  string gxTpr_Url
      {
         get {
            return sdt.gxTpr_Url ;
         }

         set {
            sdt.gxTpr_Url = value;
         }

      }

      public SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs sdt
      {
         get {
            return (SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data-contract deserialization skips constructors, so without this the url setter would
      /// find sdt null; the new object comes from the parameterless constructor and has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs() ;
         }
      }
   }

}
