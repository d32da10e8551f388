/*
 * Wraps a FacebookAttachment.message for data-contract JSON serialization and forwards its one
 * attachment member through a nested wrapper. The getter builds a fresh attachment wrapper around
 * the plain object each time it is read. The OnDeserializing hook creates the wrapped message
 * first, so the attachment setter has a target while incoming JSON is read.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
   [DataContract(Name="FacebookAttachment.message", Namespace="ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtFacebookAttachment_message_RESTInterface : GxGenericCollectionItem<SdtFacebookAttachment_message>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookAttachment_message_RESTInterface( ) : base()
      {
      }
      public SdtFacebookAttachment_message_RESTInterface( SdtFacebookAttachment_message psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "attachment" , Order = 0, EmitDefaultValue=false )]
      public SdtFacebookAttachment_message_attachment_RESTInterface gxTpr_Attachment
      {
         get {
             // The answer comes from the plain message, which returns false when it has no
             // attachment and otherwise defers to the attachment's own check.
             if ( sdt.ShouldSerializegxTpr_Attachment_Json())
                return new SdtFacebookAttachment_message_attachment_RESTInterface(sdt.gxTpr_Attachment);
            return null;
         }

         set {
            sdt.gxTpr_Attachment = value.sdt;
         }

      }

      public SdtFacebookAttachment_message sdt
      {
         get {
            return (SdtFacebookAttachment_message)Sdt ;
         }

         set {
            Sdt = value;
         }
  
      }

      /// <summary>
      /// Data-contract deserialization runs this hook before any member setter, so gxTpr_Attachment
      /// can write into sdt.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookAttachment_message() ;
         }
      }

   }
}
