/*
 * Exposes a query input to data contract JSON with a single optional event member. Each read
 * builds a fresh event wrapper around the model's event.
 */
namespace GeneXus.Programs.chatbot.dialogflow
{
   using System.Runtime.Serialization;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   [GeneXus.Utils.GxJsonSerialization ("default")]
[DataContract(Name="DialogflowEvent.queryInput", Namespace="Chatbot")]
public class SdtDialogflowEvent_queryInput_RESTInterface : GxGenericCollectionItem<SdtDialogflowEvent_queryInput>, System.Web.SessionState.IRequiresSessionState
{
   public SdtDialogflowEvent_queryInput_RESTInterface( ) : base()
   {	
   }

   public SdtDialogflowEvent_queryInput_RESTInterface( SdtDialogflowEvent_queryInput psdt ) : base(psdt)
   {	
   }

   #region Rest Properties
   [DataMember(Name="event", Order=0, EmitDefaultValue=false)]
   public  SdtDialogflowEvent_queryInput_event_RESTInterface gxTpr_Event
   {
      get { 
         // The model's ShouldSerializegxTpr_Event_Json decides whether event appears. When it
         // returns false, the null result drops the key from the output.
         if ( sdt.ShouldSerializegxTpr_Event_Json()) 
            return new SdtDialogflowEvent_queryInput_event_RESTInterface(sdt.gxTpr_Event) ;
         else
         return null ;
      }

      // Takes the event object out of the incoming wrapper. A null value throws
      // NullReferenceException.
      set { 
         sdt.gxTpr_Event = value.sdt;
      }
   }

   #endregion
   public SdtDialogflowEvent_queryInput sdt
   {
      get { 
         return (SdtDialogflowEvent_queryInput)Sdt;
      }

      set { 
         Sdt = value;
      }
   }

      /// <summary>
      /// Creates the model before deserialization fills the properties, because constructors are
      /// not run then.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDialogflowEvent_queryInput() ;
         }
      }
}
}
