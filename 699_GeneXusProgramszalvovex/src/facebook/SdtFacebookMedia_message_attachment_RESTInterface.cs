/*
 * Wraps a FacebookMedia.message.attachment for data-contract JSON serialization, exposing a type
 * string and a nested payload wrapper. Type passes straight through to the plain object. Payload
 * is wrapped anew on each read and unwrapped on write. The deserialization hook guarantees a plain
 * object exists before either setter runs.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
   [DataContract(Name="FacebookMedia.message.attachment", Namespace="ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtFacebookMedia_message_attachment_RESTInterface : GxGenericCollectionItem<SdtFacebookMedia_message_attachment>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookMedia_message_attachment_RESTInterface( ) : base()
      {
      }
      public SdtFacebookMedia_message_attachment_RESTInterface( SdtFacebookMedia_message_attachment psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// No EmitDefaultValue=false here, so "type" is written on every serialization, even when it
      /// holds the empty string.
      /// </summary>
      [DataMember( Name = "type" , Order = 0)]
      public string gxTpr_Type
      {
         get {
            return sdt.gxTpr_Type ;
         }

         set {
            sdt.gxTpr_Type = value;
         }

      }

      [DataMember( Name = "payload" , Order = 1, EmitDefaultValue=false )]
      public SdtFacebookMedia_message_attachment_payload_RESTInterface gxTpr_Payload
      {
         get {
             // The plain payload's ShouldSerializeSdtJson always returns true, so in practice this
             // is a null check: the payload is emitted whenever the plain attachment holds one.
             if ( sdt.ShouldSerializegxTpr_Payload_Json())
                return new SdtFacebookMedia_message_attachment_payload_RESTInterface(sdt.gxTpr_Payload);
            return null;
         }

         set {
            sdt.gxTpr_Payload = value.sdt;
         }

      }

      public SdtFacebookMedia_message_attachment sdt
      {
         get {
            return (SdtFacebookMedia_message_attachment)Sdt ;
         }

         set {
            Sdt = value;
         }
  
      }

      /// <summary>
      /// Creates the plain attachment before incoming members are assigned. Without it,
      /// sdt.gxTpr_Type would be set on a missing object.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookMedia_message_attachment() ;
         }
      }

   }
}
