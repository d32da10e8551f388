/*
 * Wraps one FacebookMedia payload element for data-contract JSON serialization, passing media_type
 * and attachment_id straight through to the plain element. Both strings are read from and written
 * to the wrapped object with no conversion. Unlike the other wrappers in this set, it is marked
 * with GxJsonSerialization("wrapped").
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
   [DataContract(Name="FacebookMedia.message.attachment.payload.elementsItem", Namespace="ZalvoVex")]
   [GxJsonSerialization("wrapped")]
   public class SdtFacebookMedia_message_attachment_payload_elementsItem_RESTInterface : GxGenericCollectionItem<SdtFacebookMedia_message_attachment_payload_elementsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookMedia_message_attachment_payload_elementsItem_RESTInterface( ) : base()
      {
      }
      public SdtFacebookMedia_message_attachment_payload_elementsItem_RESTInterface( SdtFacebookMedia_message_attachment_payload_elementsItem psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Order 0 puts media_type before attachment_id. Without EmitDefaultValue=false, it is
      /// written even when empty.
      /// </summary>
      [DataMember( Name = "media_type" , Order = 0)]
      public string gxTpr_Media_type
      {
         get {
            return sdt.gxTpr_Media_type ;
         }

         set {
            sdt.gxTpr_Media_type = value;
         }

      }

      /// <summary>
      /// Same pattern as media_type: read and written on the wrapped element, and emitted on every
      /// serialization.
      /// </summary>
      [DataMember( Name = "attachment_id" , Order = 1)]
      public string gxTpr_Attachment_id
      {
         get {
            return sdt.gxTpr_Attachment_id ;
         }

         set {
            sdt.gxTpr_Attachment_id = value;
         }

      }

      public SdtFacebookMedia_message_attachment_payload_elementsItem sdt
      {
         get {
            return (SdtFacebookMedia_message_attachment_payload_elementsItem)Sdt ;
         }

         set {
            Sdt = value;
         }
  
      }

      /// <summary>
      /// Deserialization calls this before the two setters, so sdt exists when they assign to it.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookMedia_message_attachment_payload_elementsItem() ;
         }
      }

   }
}
