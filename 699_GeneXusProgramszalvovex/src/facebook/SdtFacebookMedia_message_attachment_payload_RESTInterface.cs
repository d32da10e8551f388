/*
 * Wraps a FacebookMedia.message.attachment.payload for data-contract JSON serialization. It
 * exposes template_type directly and elements as a collection of element wrappers. Output of
 * elements depends on the plain payload's emptiness check. Input for elements is loaded into the
 * payload's own collection rather than replacing it. The deserialization hook supplies a plain
 * payload before those setters run.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
   [DataContract(Name="FacebookMedia.message.attachment.payload", Namespace="ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtFacebookMedia_message_attachment_payload_RESTInterface : GxGenericCollectionItem<SdtFacebookMedia_message_attachment_payload>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookMedia_message_attachment_payload_RESTInterface( ) : base()
      {
      }
      public SdtFacebookMedia_message_attachment_payload_RESTInterface( SdtFacebookMedia_message_attachment_payload psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Always written, because EmitDefaultValue is left at its default for this member.
      /// </summary>
      [DataMember( Name = "template_type" , Order = 0)]
      public string gxTpr_Template_type
      {
         get {
            return sdt.gxTpr_Template_type ;
         }

         set {
            sdt.gxTpr_Template_type = value;
         }

      }

      [DataMember( Name = "elements" , Order = 1, EmitDefaultValue=false )]
      public GxGenericCollection<SdtFacebookMedia_message_attachment_payload_elementsItem_RESTInterface> gxTpr_Elements
      {
         get {
             // Example: with a null or zero-item collection this yields null, so "elements" is
             // omitted instead of being written as an empty array. With two items, both are
             // wrapped and written.
             if ( sdt.ShouldSerializegxTpr_Elements_GxSimpleCollection_Json())
                return new GxGenericCollection<SdtFacebookMedia_message_attachment_payload_elementsItem_RESTInterface>(sdt.gxTpr_Elements);
            return null;
         }

         set {
            // The plain getter creates the target collection if it is absent, and that collection
            // is handed to the incoming collection's LoadCollection. The existing reference on the
            // payload is kept rather than swapped.
            value.LoadCollection(sdt.gxTpr_Elements);
         }

      }

      public SdtFacebookMedia_message_attachment_payload sdt
      {
         get {
            return (SdtFacebookMedia_message_attachment_payload)Sdt ;
         }

         set {
            Sdt = value;
         }
  
      }

      /// <summary>
      /// Runs before the elements and template_type setters during deserialization, so both can
      /// write into sdt.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookMedia_message_attachment_payload() ;
         }
      }

   }
}
