/*
 * Holds an error as two strings, Code and Message, each named differently per format. XML/SOAP
 * uses the elements "code" and "message". JSON and REST use the keys "__type" and "message". The
 * only JsonMap entry links the key "__type" to the Code property, and ToJSON writes Code under
 * that same key.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.ServiceModel.Channels;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [XmlRoot(ElementName="DetectLabelsResponse.error")]
   [XmlType(TypeName="DetectLabelsResponse.error" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDetectLabelsResponse_error : GxUserType
   {
      /// <summary>
      /// Either constructor leaves both strings as "", so the getters return null only if null is
      /// assigned.
      /// </summary>
      public SdtDetectLabelsResponse_error( )
      {
         gxTv_SdtDetectLabelsResponse_error_Code = "";
         gxTv_SdtDetectLabelsResponse_error_Message = "";
      }

      public SdtDetectLabelsResponse_error(  IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      static Hashtable mapper;
      public override string JsonMap(string value)
      {
         // One entry, "__type" to "Code"; "message" and any other key return null.
         if (mapper == null)
         {
            mapper = new Hashtable();
            mapper["__type"] = "Code";
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON(  )
      {
         ToJSON( true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         // The key order, "__type" then "message", matches the REST members' Order 0 and 1.
         AddObjectProperty("__type", gxTpr_Code, false);
         AddObjectProperty("message", gxTpr_Message, false);
         return  ;
      }

      /// <summary>
      /// XML names this value "code" while JSON and REST use "__type"; renaming one does not rename
      /// the others.
      /// </summary>
      [  SoapElement( ElementName = "code" )]
      [  XmlElement( ElementName = "code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtDetectLabelsResponse_error_Code ;
         }
         set {
            gxTv_SdtDetectLabelsResponse_error_Code = value;
            SetDirty("Code");
         }

      }

      [  SoapElement( ElementName = "message" )]
      [  XmlElement( ElementName = "message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtDetectLabelsResponse_error_Message ;
         }
         set {
            gxTv_SdtDetectLabelsResponse_error_Message = value;
            SetDirty("Message");
         }

      }

      /// <summary>
      /// Always true, so an error with both strings empty still counts as worth serializing.
      /// </summary>
      public override Boolean ShouldSerializeSdtJson()
      {
         return true;
      }
      protected string gxTv_SdtDetectLabelsResponse_error_Code ;
      protected string gxTv_SdtDetectLabelsResponse_error_Message ;
      [NonSerialized]
      [ XmlIgnore]
      [ SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected override GXTypeInfo TypeInfo
      {
         get{ return _typeProps ;}
         set {_typeProps = value ;}
      }
      public void initialize( )
      {
         gxTv_SdtDetectLabelsResponse_error_Code = "";
         gxTv_SdtDetectLabelsResponse_error_Message = "";
      }

   }
   [DataContract(Name="DetectLabelsResponse.error", Namespace="DravaDor")]
   [GeneXus.Utils.GxJsonSerialization("default")]
   public class SdtDetectLabelsResponse_error_RESTInterface : GxGenericCollectionItem<SdtDetectLabelsResponse_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetectLabelsResponse_error_RESTInterface(  ) : base()
      {
      }

      public SdtDetectLabelsResponse_error_RESTInterface( SdtDetectLabelsResponse_error psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// This name must match the key in ToJSON and JsonMap so that JSON and REST refer to the same
      /// field.
      /// </summary>
      [DataMember(Name="__type", Order=0)]
      public  string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }
         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember(Name="message", Order=1)]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }
         set {
            sdt.gxTpr_Message = value;
         }

      }

      public SdtDetectLabelsResponse_error sdt
      {
         get {
            return (SdtDetectLabelsResponse_error)Sdt ;
         }
         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an instance without context so that member setters have a target during
      /// deserialization.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectLabelsResponse_error() ;
         }
      }
   }
}
