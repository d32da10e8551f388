/*
 * Exposes the input part of a Watson basic request to REST JSON as a data contract whose one
 * member, text, reads and writes the wrapped SDT's gxTpr_Text.
 */
namespace GeneXus.Programs.chatbot.watson {
   [GeneXus.Utils.GxJsonSerialization("default")]
   [System.Runtime.Serialization.DataContractAttribute(Name=@"WatsonBasicRequest.input", Namespace=@"Chatbot")]
   public class SdtWatsonBasicRequest_input_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtWatsonBasicRequest_input>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWatsonBasicRequest_input_RESTInterface( ) : base()
      {
      }

      public SdtWatsonBasicRequest_input_RESTInterface( SdtWatsonBasicRequest_input psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Has no EmitDefaultValue=false, so text is emitted even when null or empty.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="text", Order=0)]
      public  string gxTpr_Text
      {
         get { 
            return sdt.gxTpr_Text;

         }
         set { 
            sdt.gxTpr_Text = value;
         }
      
      }

      public SdtWatsonBasicRequest_input sdt
      {
         get { 
            return (SdtWatsonBasicRequest_input)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Gives the text setter an SDT to write into, since deserialization skips constructors.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( System.Runtime.Serialization.StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWatsonBasicRequest_input() ;
         }
      }
   }
}
