/*
 * Wraps a `GeneXus.Messaging.Common.MessageQueue` for generated code, keeping one queue per broker
 * in a single field. Each operation follows the same steps. It creates a fresh error collection,
 * creates the queue if the field is null, and calls the matching queue method with the options
 * string. It then converts the queue's error output into the returned collection through
 * `CollectionUtils.ConvertToInternal` and passes the queue's result back unchanged.
 * `ExternalInstance` lets callers read or replace the queue, and every later operation uses the
 * replacement. Nothing enforces an order of calls; each method creates the queue on demand.
 */
namespace GeneXus.Programs.genexusmessagingmessagebroker {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Http;
   using System.Xml.Serialization;
   using System.Collections;
   using System.Web.Services.Protocols;
   using System.Reflection;
   using System.Text.Json.Serialization;
   [Serializable]
   public  class SdtMessageBroker : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      /// <summary>
      /// `context` stays null here, so every error collection this broker creates gets a null
      /// context.
      /// </summary>
      public SdtMessageBroker( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// `initialize` does nothing, so the queue is still created only on the first operation.
      /// </summary>
      public SdtMessageBroker(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// `mapper` is never filled, so every lookup returns null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      #endregion

      public  bool sendmessage( SdtMessage gxTp_message ,
                                string gxTp_options ,
                                out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages )
      {
         // Replaced on every call, so errors from an earlier operation never appear in a later
         // one.
         gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         // Lazy creation shared by every method; a queue set through `ExternalInstance` is used as
         // is and not recreated.
         if ( GeneXusMessagingMessageBroker_MessageBroker_externalReference == null )
         {
            GeneXusMessagingMessageBroker_MessageBroker_externalReference = new GeneXus.Messaging.Common.MessageQueue();
         }
         GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm0 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
         // The message is passed as its `GxUserType` base; the queue's boolean result is returned
         // unchanged.
         bool returnbool = GeneXusMessagingMessageBroker_MessageBroker_externalReference.SendMessage((GeneXus.Utils.GxUserType)(gxTp_message), gxTp_options, out externalParm0);
         // The queue's error collection is converted and attached through `ExternalInstance`, so
         // the caller's collection shows the queue's errors.
         gxTp_errorMessages.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm0);
         return returnbool ;
      }

      public  bool sendmessages( GXBaseCollection<GeneXus.Programs.genexusmessagingmessagebroker.SdtMessage> gxTp_messages ,
                                string gxTp_options ,
                                out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages )
      {
         gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         if ( GeneXusMessagingMessageBroker_MessageBroker_externalReference == null )
         {
            GeneXusMessagingMessageBroker_MessageBroker_externalReference = new GeneXus.Messaging.Common.MessageQueue();
         }
         // The list handed to the queue comes from `gxTp_messages.ExternalInstance`, so
         // `gxTp_messages` must be non-null.
         System.Collections.IList gxTp_messages_externalparm0 = (System.Collections.IList)CollectionUtils.ConvertToExternal( typeof(System.Collections.IList), gxTp_messages.ExternalInstance);
         GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm1 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
         bool returnbool = GeneXusMessagingMessageBroker_MessageBroker_externalReference.SendMessages(gxTp_messages_externalparm0, gxTp_options, out externalParm1);
         gxTp_errorMessages.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm1);
         return returnbool ;
      }

      public  GXBaseCollection<GeneXus.Programs.genexusmessagingmessagebroker.SdtMessage> receivemessages( string gxTp_options ,
                                                                                                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
                                                                                                           out bool gxTp_success )
      {
         gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         // Stays false unless `GetMessages` sets it through the ref argument.
         gxTp_success = false;
         if ( GeneXusMessagingMessageBroker_MessageBroker_externalReference == null )
         {
            GeneXusMessagingMessageBroker_MessageBroker_externalReference = new GeneXus.Messaging.Common.MessageQueue();
         }
         // The item name "Message" and namespace "GeneXusMessaging" match the XML type declared on
         // `SdtMessage`.
         GXBaseCollection<GeneXus.Programs.genexusmessagingmessagebroker.SdtMessage> gxTp_messages = new GXBaseCollection<GeneXus.Programs.genexusmessagingmessagebroker.SdtMessage>( context, "Message", "GeneXusMessaging");
         System.Collections.Generic.IList<GeneXus.Utils.GxUserType> externalParm0 = default(System.Collections.Generic.IList<GeneXus.Utils.GxUserType>);
         GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm1 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
         externalParm0 = GeneXusMessagingMessageBroker_MessageBroker_externalReference.GetMessages(gxTp_options, ref externalParm1, ref gxTp_success);
         // The queue's list of `GxUserType` items is converted and becomes the content of the
         // returned collection.
         gxTp_messages.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.IList<GeneXus.Utils.GxUserType>), externalParm0);
         gxTp_errorMessages.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm1);
         return gxTp_messages ;
      }

      public  SdtMessage receivemessage( string gxTp_options ,
                                         out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
                                         out bool gxTp_success )
      {
         gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         // Starts false; `GetMessage` updates it by reference.
         gxTp_success = false;
         if ( GeneXusMessagingMessageBroker_MessageBroker_externalReference == null )
         {
            GeneXusMessagingMessageBroker_MessageBroker_externalReference = new GeneXus.Messaging.Common.MessageQueue();
         }
         SdtMessage gxTp_message ;
         gxTp_message = new SdtMessage(context);
         GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm0 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
         // The queue's result replaces the message created above. The cast requires the queue to
         // return an `SdtMessage` or null, and any other `GxUserType` throws
         // `InvalidCastException`.
         gxTp_message = ((SdtMessage)GeneXusMessagingMessageBroker_MessageBroker_externalReference.GetMessage(gxTp_options, ref externalParm0, ref gxTp_success));
         gxTp_errorMessages.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm0);
         return gxTp_message ;
      }

      public  bool consumemessage( GeneXus.Programs.genexusmessagingmessagebroker.SdtMessage gxTp_message ,
                                   string gxTp_options ,
                                   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages )
      {
         gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         if ( GeneXusMessagingMessageBroker_MessageBroker_externalReference == null )
         {
            GeneXusMessagingMessageBroker_MessageBroker_externalReference = new GeneXus.Messaging.Common.MessageQueue();
         }
         GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm0 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
         // Same steps as `sendmessage`, calling `ConsumeMessage` on the queue with the same
         // message and options.
         bool returnbool = GeneXusMessagingMessageBroker_MessageBroker_externalReference.ConsumeMessage((GeneXus.Utils.GxUserType)(gxTp_message), gxTp_options, out externalParm0);
         gxTp_errorMessages.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm0);
         return returnbool ;
      }

      public  void dispose( )
      {
         // On a broker that has made no call yet, this creates a queue only to dispose it.
         if ( GeneXusMessagingMessageBroker_MessageBroker_externalReference == null )
         {
            GeneXusMessagingMessageBroker_MessageBroker_externalReference = new GeneXus.Messaging.Common.MessageQueue();
         }
         // The field is not reset afterwards, so later operations on this broker go to the
         // disposed queue instead of creating a new one.
         GeneXusMessagingMessageBroker_MessageBroker_externalReference.Dispose();
         return  ;
      }

      public  long schedulemessage( GeneXus.Programs.genexusmessagingmessagebroker.SdtMessage gxTp_message ,
                                    string gxTp_options ,
                                    out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages )
      {
         gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         if ( GeneXusMessagingMessageBroker_MessageBroker_externalReference == null )
         {
            GeneXusMessagingMessageBroker_MessageBroker_externalReference = new GeneXus.Messaging.Common.MessageQueue();
         }
         GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm0 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
         // The long from `ScheduleMessage` is returned as is.
         long returnlong = GeneXusMessagingMessageBroker_MessageBroker_externalReference.ScheduleMessage((GeneXus.Utils.GxUserType)(gxTp_message), gxTp_options, out externalParm0);
         gxTp_errorMessages.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm0);
         return returnlong ;
      }

      public  bool cancelschedule( long gxTp_handleId ,
                                   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages )
      {
         gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         if ( GeneXusMessagingMessageBroker_MessageBroker_externalReference == null )
         {
            GeneXusMessagingMessageBroker_MessageBroker_externalReference = new GeneXus.Messaging.Common.MessageQueue();
         }
         GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm0 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
         // Only the handle and the error output are passed; no options string is sent for a
         // cancel.
         bool returnbool = GeneXusMessagingMessageBroker_MessageBroker_externalReference.CancelSchedule(gxTp_handleId, out externalParm0);
         gxTp_errorMessages.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm0);
         return returnbool ;
      }

      public  object ExternalInstance
      {
         get {
            // Reading the property creates the queue if needed, so it never returns null.
            if ( GeneXusMessagingMessageBroker_MessageBroker_externalReference == null )
            {
               GeneXusMessagingMessageBroker_MessageBroker_externalReference = new GeneXus.Messaging.Common.MessageQueue();
            }
            return GeneXusMessagingMessageBroker_MessageBroker_externalReference ;
         }

         set {
            // Any value that is not a `MessageQueue` throws `InvalidCastException`. Setting null
            // makes the next operation create a fresh queue.
            GeneXusMessagingMessageBroker_MessageBroker_externalReference = (GeneXus.Messaging.Common.MessageQueue)(value);
         }

      }

      #region Static type definition

      /// <summary>
      /// Backed by a static field shared by all brokers.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      [XmlIgnore]
      static GXTypeInfo _typeProps;
      #endregion


      public void initialize( )
      {
         return  ;
      }


      #region Declaration

      /// <summary>
      /// The only state of the broker; every operation and `ExternalInstance` read and write this
      /// field.
      /// </summary>
      protected GeneXus.Messaging.Common.MessageQueue GeneXusMessagingMessageBroker_MessageBroker_externalReference ;


      #endregion
   }

}
