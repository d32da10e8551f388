/*
 * Holds an error result as two strings, message and status, for XML/SOAP and the GeneXus JSON
 * writer. Both start empty and each setter marks its field dirty. There are no numeric fields, so
 * no string and decimal property pairs are needed.
 */
using System ;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Reflection ;
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
   [XmlRoot(ElementName="AnnotateTextResponse.error")]
   [XmlType(TypeName="AnnotateTextResponse.error", Namespace="DravaDor" )]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtAnnotateTextResponse_error : GxUserType
   {
      /// <summary>
      /// Made empty on first JsonMap call and never filled here, so every lookup returns null.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Static, so TypeInfo assigned through one instance is returned by all.
      /// </summary>
      [XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected string gxTv_SdtAnnotateTextResponse_error_Message ;
      protected string gxTv_SdtAnnotateTextResponse_error_Status ;
      /// <summary>
      /// Both strings start empty rather than null, so ToJSON passes "" until they are set.
      /// </summary>
      public SdtAnnotateTextResponse_error( )
      {
         gxTv_SdtAnnotateTextResponse_error_Message = "" ;
         gxTv_SdtAnnotateTextResponse_error_Status = "" ;
      }

      /// <summary>
      /// Stores the context; initialize then sets the same empty strings as the parameterless
      /// constructor.
      /// </summary>
      public SdtAnnotateTextResponse_error( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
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

      /// <summary>
      /// Writes "message" then "status"; includeState is not read.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("message", gxTpr_Message, false);

         AddObjectProperty("status", gxTpr_Status, false);
         return  ;
      }

      [ XmlElement(ElementName="message")]
      [System.Xml.Serialization.SoapElement(ElementName="message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtAnnotateTextResponse_error_Message ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_error_Message = (string)(value);
            SetDirty("Message");
         }

      }

      [ XmlElement(ElementName="status")]
      [System.Xml.Serialization.SoapElement(ElementName="status")]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtAnnotateTextResponse_error_Status ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_error_Status = (string)(value);
            SetDirty("Status");
         }

      }

      public override bool ShouldSerializeSdtJson()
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


      public void initialize( )
      {
         gxTv_SdtAnnotateTextResponse_error_Message = "" ;
         gxTv_SdtAnnotateTextResponse_error_Status = "" ;

         return  ;
      }

   }
}
