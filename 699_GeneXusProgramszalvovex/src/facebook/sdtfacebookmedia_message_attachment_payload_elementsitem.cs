/*
 * Models one element of a FacebookMedia payload as two strings, media_type and attachment_id, with
 * XML, SOAP and JSON serialization hooks. Both strings start empty. Each is written to JSON on
 * every call. The setters mark the matching member dirty. The item reports itself as always worth
 * serializing, so it never suppresses its own output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
   [XmlRoot(ElementName="FacebookMedia.message.attachment.payload.elementsItem")]
   [XmlType(TypeName="FacebookMedia.message.attachment.payload.elementsItem" , Namespace="ZalvoVex" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtFacebookMedia_message_attachment_payload_elementsItem : GxUserType
   {
      /// <summary>
      /// Both strings start as empty rather than null, matching what initialize does under the
      /// context constructor.
      /// </summary>
      public SdtFacebookMedia_message_attachment_payload_elementsItem( )
      {
         gxTv_SdtFacebookMedia_message_attachment_payload_elementsItem_Media_type = "";
         gxTv_SdtFacebookMedia_message_attachment_payload_elementsItem_Attachment_id = "";
      }

      public SdtFacebookMedia_message_attachment_payload_elementsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static type info shared by every element instance, exposed through TypeInfo.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }
         set
         {
            _typeProps = value ;
         }
      }

      /// <summary>
      /// Nothing in this class adds to mapper, so after lazy creation every lookup returns null.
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
         return  ;
      }

      /// <summary>
      /// includeState is ignored. Both fields are added in every case, so a fresh element yields
      /// media_type and attachment_id as empty strings.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("media_type", gxTpr_Media_type, false);

         AddObjectProperty("attachment_id", gxTpr_Attachment_id, false);
         return;
      }

      [SoapElement(ElementName="media_type")]
      [XmlElement(ElementName="media_type")]
      public string gxTpr_Media_type
      {
         get {
            return gxTv_SdtFacebookMedia_message_attachment_payload_elementsItem_Media_type ;
         }

         // Stores the value as given and marks Media_type dirty; there is no null flag for
         // strings.
         set {
            gxTv_SdtFacebookMedia_message_attachment_payload_elementsItem_Media_type = value;
            SetDirty("Media_type");
         }

      }

      [SoapElement(ElementName="attachment_id")]
      [XmlElement(ElementName="attachment_id")]
      public string gxTpr_Attachment_id
      {
         get {
            return gxTv_SdtFacebookMedia_message_attachment_payload_elementsItem_Attachment_id ;
         }

         // Same pattern as media_type, marking Attachment_id dirty.
         set {
            gxTv_SdtFacebookMedia_message_attachment_payload_elementsItem_Attachment_id = value;
            SetDirty("Attachment_id");
         }

      }

      /// <summary>
      /// Always true, whatever the two strings hold, including when both are empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      protected string gxTv_SdtFacebookMedia_message_attachment_payload_elementsItem_Media_type;
      protected string gxTv_SdtFacebookMedia_message_attachment_payload_elementsItem_Attachment_id;

      /// <summary>
      /// Called by the context constructor. It gives the same empty-string start as the
      /// parameterless constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacebookMedia_message_attachment_payload_elementsItem_Media_type = "";
         gxTv_SdtFacebookMedia_message_attachment_payload_elementsItem_Attachment_id = "";
         return  ;
      }

      private static Hashtable mapper;
   }
}
