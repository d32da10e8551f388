/*
 * Exposes an event to data contract JSON as name, then languageCode, with each property forwarding
 * to the wrapped model object. The query input wrapper builds one of these on each read of its
 * event.
 */
namespace GeneXus.Programs.chatbot.dialogflow
{
   using System;
   using System.Runtime.Serialization;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   [GeneXus.Utils.GxJsonSerialization ("default")]
[DataContract(Name="DialogflowEvent.queryInput.event", Namespace="Chatbot")]
public class SdtDialogflowEvent_queryInput_event_RESTInterface : GxGenericCollectionItem<SdtDialogflowEvent_queryInput_event>, System.Web.SessionState.IRequiresSessionState
{
   public SdtDialogflowEvent_queryInput_event_RESTInterface( ) : base()
   {	
   }

   public SdtDialogflowEvent_queryInput_event_RESTInterface( SdtDialogflowEvent_queryInput_event psdt ) : base(psdt)
   {	
   }

   #region Rest Properties
   /// <summary>
   /// Reads and writes go straight to the model, so setting name here also triggers the model's
   /// SetDirty.
   /// </summary>
   [DataMember(Name="name", Order=0)]
   public String gxTpr_Name
   {
      get { 
         return sdt.gxTpr_Name ;
      }

      set {
         sdt.gxTpr_Name = value;
      }
   }

   [DataMember(Name="languageCode", Order=1)]
   public String gxTpr_Languagecode
   {
      get { 
         return sdt.gxTpr_Languagecode ;
      }

      set {
         sdt.gxTpr_Languagecode = value;
      }
   }

   #endregion
   public SdtDialogflowEvent_queryInput_event sdt
   {
      get { 
         return (SdtDialogflowEvent_queryInput_event)Sdt;
      }

      set { 
         Sdt = value;
      }
   }

      /// <summary>
      /// Ensures a model exists before the deserializer sets name or languageCode, since
      /// constructors are not run during data contract deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDialogflowEvent_queryInput_event() ;
         }
      }
}
}
