/*
 * Wraps a FacebookMedia.message for data-contract JSON serialization and exposes its attachment
 * through a nested wrapper. Reading the attachment builds a new wrapper around the plain
 * attachment, or yields null when the plain message says not to serialize it. Writing stores the
 * wrapper's inner object back on the message.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
   [DataContract(Name="FacebookMedia.message", Namespace="ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtFacebookMedia_message_RESTInterface : GxGenericCollectionItem<SdtFacebookMedia_message>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookMedia_message_RESTInterface( ) : base()
      {
      }
      public SdtFacebookMedia_message_RESTInterface( SdtFacebookMedia_message psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "attachment" , Order = 0, EmitDefaultValue=false )]
      public SdtFacebookMedia_message_attachment_RESTInterface gxTpr_Attachment
      {
         get {
             // A false answer yields null, and because EmitDefaultValue=false is set, no
             // "attachment" key is written.
             if ( sdt.ShouldSerializegxTpr_Attachment_Json())
                return new SdtFacebookMedia_message_attachment_RESTInterface(sdt.gxTpr_Attachment);
            return null;
         }

         set {
            sdt.gxTpr_Attachment = value.sdt;
         }

      }

      public SdtFacebookMedia_message sdt
      {
         get {
            return (SdtFacebookMedia_message)Sdt ;
         }

         set {
            Sdt = value;
         }
  
      }

      /// <summary>
      /// This runs before member setters during deserialization, so the setter above always finds a
      /// wrapped message to assign to.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookMedia_message() ;
         }
      }

   }
}
