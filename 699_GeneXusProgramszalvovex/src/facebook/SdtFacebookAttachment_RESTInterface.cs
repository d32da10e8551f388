/*
 * Wraps a FacebookAttachment so that data-contract JSON serialization can read and write it. The
 * single message member is forwarded through a nested message wrapper. On output, the message
 * appears only when the wrapped object says it should. On input, a wrapped object is created
 * before any member is assigned, so the message setter has somewhere to write.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
   [DataContract(Name="FacebookAttachment", Namespace="ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtFacebookAttachment_RESTInterface : GxGenericCollectionItem<SdtFacebookAttachment>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookAttachment_RESTInterface( ) : base()
      {
      }
      public SdtFacebookAttachment_RESTInterface( SdtFacebookAttachment psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "message" , Order = 0, EmitDefaultValue=false )]
      public SdtFacebookAttachment_message_RESTInterface gxTpr_Message
      {
         get {
             if ( sdt.ShouldSerializegxTpr_Message_Json())
                return new SdtFacebookAttachment_message_RESTInterface(sdt.gxTpr_Message);
            // With EmitDefaultValue=false on this member, returning null drops the "message" key
            // from the output entirely.
            return null;
         }

         set {
            sdt.gxTpr_Message = value.sdt;
         }

      }

      public SdtFacebookAttachment sdt
      {
         get {
            return (SdtFacebookAttachment)Sdt ;
         }

         set {
            Sdt = value;
         }
  
      }

      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookAttachment() ;
         }
      }

   }
}
