/*
 * Wraps a GeneXus.Messaging.Common.SimpleMessageQueue so generated code can call queue operations
 * with GeneXus collection types. Every operation follows the same sequence. It creates a fresh
 * error collection and sets success to false, creates the queue if none is held, and calls the
 * matching queue method with the error list and success flag by ref. It then converts the returned
 * error list, and any returned message or result list, into internal collections with
 * CollectionUtils.ConvertToInternal. The held queue is the only per-instance state. It can be
 * assigned through ExternalInstance before any call; otherwise a default-constructed queue is
 * used.
 */
namespace GeneXus.Programs.genexusmessagingqueue.simplequeue
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Utils;
	/// <summary>
	/// Implements IGxExternalObject, so the wrapped queue is reachable as an untyped object through
	/// ExternalInstance.
	/// </summary>
	[Serializable]
	public class SdtMessageQueue : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Parameterless constructor for serializers; context stays unset, so the GeneXus
		/// collections the operations build get a null context.
		/// </summary>
		public SdtMessageQueue( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// The context is kept for the collections each operation creates.
		/// </summary>
		public SdtMessageQueue(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// The mapper table is created empty and nothing in this class fills it, so every JSON name
		/// maps to null.
		/// </summary>
		private static Hashtable mapper;public override String JsonMap(String value)
		{
			if (mapper == null) {
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}

		#endregion
		/// <summary>
		/// Returns the queue length reported by the queue, narrowed to short with an explicit cast;
		/// errors and the success flag come back through the out parameters.
		/// </summary>
		public short getqueuelength( out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
								    out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
			// Success starts as false and is passed to the queue by ref, so the value the queue
			// leaves is what the caller receives.
			gxTp_success = false;
			// The queue is created on first use; later calls on this instance reuse the same
			// object.
			if (GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference == null )
			{
				GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference = new GeneXus.Messaging.Common.SimpleMessageQueue();
			}

			// The external error list starts as null and is filled in by the queue through the ref
			// parameter.
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm0 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
			short retVal = (short)GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference.GetQueueLength(ref externalParm0, ref gxTp_success);
			// The collection created above serves as the wrapper; its ExternalInstance is replaced
			// by the converted error list.
			gxTp_errorMessages.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm0);
			return retVal;
		}

		/// <summary>
		/// Sends a single message and returns the result object the queue produces.
		/// </summary>
		public SdtMessageResult sendmessage( SdtMessage gxTp_message ,
											out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
											out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
			gxTp_success = false;
			if (GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference == null )
			{
				GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference = new GeneXus.Messaging.Common.SimpleMessageQueue();
			}

			SdtMessageResult retVal = new SdtMessageResult(context);
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm0 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
			// The queue returns a GxUserType, cast here to SdtMessageResult; a different runtime
			// type would throw InvalidCastException. This replaces the instance created on the
			// line above.
			retVal = (SdtMessageResult)(GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference.SendMessage((GxUserType)gxTp_message, ref externalParm0, ref gxTp_success));
			gxTp_errorMessages.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm0);
			return retVal;
		}

		/// <summary>
		/// Sends a batch with shared options and returns one result collection. Messages pass to
		/// the queue as an external list, and the results come back through the same conversion
		/// used for errors.
		/// </summary>
		public GXBaseCollection<SdtMessageResult> sendmessages( GXBaseCollection<SdtMessage> gxTp_messages ,
															   SdtMessageOptions gxTp_options ,
															   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
															   out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
			gxTp_success = false;
			if (GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference == null )
			{
				GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference = new GeneXus.Messaging.Common.SimpleMessageQueue();
			}

			GXBaseCollection<SdtMessageResult> retVal = new GXBaseCollection<SdtMessageResult>(context, "MessageResult", "GeneXusMessaging");
			// The messages are converted from the input collection's ExternalInstance, so a null
			// gxTp_messages fails before the queue is called.
			System.Collections.IList externalParm0 = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToExternal(typeof(System.Collections.IList), gxTp_messages.ExternalInstance);
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm1 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
			// The queue's returned list is converted as IList<GxUserType> and installed as the
			// backing list of the result collection.
			retVal.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(IList<GeneXus.Utils.GxUserType>), GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference.SendMessages(externalParm0, (GxUserType)gxTp_options, ref externalParm1, ref gxTp_success));
			gxTp_errorMessages.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm1);
			return retVal;
		}

		/// <summary>
		/// Empties the queue; only errors and the success flag are reported back.
		/// </summary>
		public void clear( out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
						  out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
			gxTp_success = false;
			if (GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference == null )
			{
				GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference = new GeneXus.Messaging.Common.SimpleMessageQueue();
			}

			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm0 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
			GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference.Clear(ref externalParm0, ref gxTp_success);
			gxTp_errorMessages.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm0);
			return  ;
		}

		/// <summary>
		/// Deletes one message and returns its result, using the same casting pattern as
		/// sendmessage.
		/// </summary>
		public SdtMessageResult deletemessage( SdtMessage gxTp_message ,
											  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
											  out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
			gxTp_success = false;
			if (GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference == null )
			{
				GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference = new GeneXus.Messaging.Common.SimpleMessageQueue();
			}

			SdtMessageResult retVal = new SdtMessageResult(context);
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm0 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
			retVal = (SdtMessageResult)(GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference.DeleteMessage((GxUserType)gxTp_message, ref externalParm0, ref gxTp_success));
			gxTp_errorMessages.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm0);
			return retVal;
		}

		/// <summary>
		/// Receives messages without options; the queue's list becomes the backing list of a new
		/// message collection.
		/// </summary>
		public GXBaseCollection<SdtMessage> receivemessages( out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
															out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
			gxTp_success = false;
			if (GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference == null )
			{
				GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference = new GeneXus.Messaging.Common.SimpleMessageQueue();
			}

			GXBaseCollection<SdtMessage> retVal = new GXBaseCollection<SdtMessage>(context, "Message", "GeneXusMessaging");
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm0 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
			retVal.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(IList<GeneXus.Utils.GxUserType>), GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference.GetMessages(ref externalParm0, ref gxTp_success));
			gxTp_errorMessages.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm0);
			return retVal;
		}

		/// <summary>
		/// Overload that passes options, cast to GxUserType, to the queue's GetMessages.
		/// </summary>
		public GXBaseCollection<SdtMessage> receivemessages( SdtMessageOptions gxTp_options ,
															out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
															out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
			gxTp_success = false;
			if (GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference == null )
			{
				GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference = new GeneXus.Messaging.Common.SimpleMessageQueue();
			}

			GXBaseCollection<SdtMessage> retVal = new GXBaseCollection<SdtMessage>(context, "Message", "GeneXusMessaging");
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm0 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
			retVal.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(IList<GeneXus.Utils.GxUserType>), GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference.GetMessages((GxUserType)gxTp_options, ref externalParm0, ref gxTp_success));
			gxTp_errorMessages.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm0);
			return retVal;
		}

		/// <summary>
		/// Deletes a batch of messages, converting the input and the results exactly as
		/// sendmessages does.
		/// </summary>
		public GXBaseCollection<SdtMessageResult> deletemessages( GXBaseCollection<SdtMessage> gxTp_messages ,
																 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_errorMessages ,
																 out bool gxTp_success )
		{
			gxTp_errorMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
			gxTp_success = false;
			if (GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference == null )
			{
				GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference = new GeneXus.Messaging.Common.SimpleMessageQueue();
			}

			GXBaseCollection<SdtMessageResult> retVal = new GXBaseCollection<SdtMessageResult>(context, "MessageResult", "GeneXusMessaging");
			System.Collections.IList externalParm0 = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToExternal(typeof(System.Collections.IList), gxTp_messages.ExternalInstance);
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> externalParm1 = default(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>);
			retVal.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(IList<GeneXus.Utils.GxUserType>), GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference.DeleteMessages(externalParm0, ref externalParm1, ref gxTp_success));
			gxTp_errorMessages.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<GeneXus.Utils.SdtMessages_Message>), externalParm1);
			return retVal;
		}

		/// <summary>
		/// The getter creates the queue if needed, so reading this never returns null.
		/// </summary>
		public Object ExternalInstance
		{
			get{
				if (GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference == null)
				{
					GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference = new GeneXus.Messaging.Common.SimpleMessageQueue();
				}
				return GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference;
			}

			// The value is cast to SimpleMessageQueue, which throws InvalidCastException for other
			// types. A null value is accepted, and the next operation then creates a new default
			// queue.
			set{
				GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference = (GeneXus.Messaging.Common.SimpleMessageQueue)(value);
			}

		}

		#region GxUserType
		/// <summary>
		/// Backed by a static field, so the type info is shared by every instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			set{
				_typeProps = value;
			}
			get{
				return _typeProps;
			}
		}

		#endregion


		/// <summary>
		/// Nothing to reset; the queue is created lazily instead.
		/// </summary>
		public void initialize()
		{
			return  ;
		}

		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Held queue; null until first use or until assigned through ExternalInstance.
		/// </summary>
		protected GeneXus.Messaging.Common.SimpleMessageQueue GeneXusMessagingQueue_SimpleQueue_MessageQueue_externalReference;
	}
}
