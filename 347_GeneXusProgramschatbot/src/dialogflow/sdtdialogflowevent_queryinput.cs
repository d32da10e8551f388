/*
 * Models the queryInput level of the request: a single optional nested event object, built lazily
 * and serialized only when present. The property getter creates the child with the current
 * context, and the serialize check delegates to that child. This level therefore carries no data
 * of its own beyond the link.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs.chatbot.dialogflow
{
	[XmlRoot(ElementName="DialogflowEvent.queryInput")]
	[XmlType(TypeName="DialogflowEvent.queryInput" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowEvent_queryInput : GxUserType
	{
		public SdtDialogflowEvent_queryInput(  )
		{
		}

		/// <summary>
		/// Runs initialize, so Event_N starts true; the parameterless constructor leaves it false.
		/// </summary>
		public SdtDialogflowEvent_queryInput( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Tests the field, so JSON output never forces an event child into existence. With no
			// child, the object serializes with no keys.
			if ( gxTv_SdtDialogflowEvent_queryInput_Event != null)
			{
				AddObjectProperty("event", gxTv_SdtDialogflowEvent_queryInput_Event, false);
			}
			return  ;
		}

		[SoapElement(ElementName="event")]
		[XmlElement(ElementName="event"  )]
		public SdtDialogflowEvent_queryInput_event gxTpr_Event
		{
			// Any read creates the child if it is missing, clears Event_N and marks "Event" dirty.
			// Callers that only want to test for presence should use the IsNull method instead.
			get {
				if ( gxTv_SdtDialogflowEvent_queryInput_Event == null )
				{
					gxTv_SdtDialogflowEvent_queryInput_Event = new SdtDialogflowEvent_queryInput_event(context);
				}
				gxTv_SdtDialogflowEvent_queryInput_Event_N = false;
				SetDirty("Event");
				return gxTv_SdtDialogflowEvent_queryInput_Event ;
			}

			set {
				gxTv_SdtDialogflowEvent_queryInput_Event_N = false;
				gxTv_SdtDialogflowEvent_queryInput_Event = value;
				SetDirty("Event");
			}

		}

		/// <summary>
		/// Clears both the flag and the reference; the next getter read builds a fresh child.
		/// </summary>
		public void gxTv_SdtDialogflowEvent_queryInput_Event_SetNull()
		{
			gxTv_SdtDialogflowEvent_queryInput_Event_N = true;
			gxTv_SdtDialogflowEvent_queryInput_Event = null;
			return  ;
		}

		public bool gxTv_SdtDialogflowEvent_queryInput_Event_IsNull()
		{
			if (gxTv_SdtDialogflowEvent_queryInput_Event == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Returns false when there is no child, otherwise whatever the event child's
		/// ShouldSerializeSdtJson returns. SdtDialogflowEvent's own serialize check depends on this
		/// value.
		/// </summary>
		public bool ShouldSerializegxTpr_Event_Json()
		{
			if ( gxTv_SdtDialogflowEvent_queryInput_Event == null )
			{
				return false;
			}


			return gxTv_SdtDialogflowEvent_queryInput_Event.ShouldSerializeSdtJson();
		}
		#endregion

		#region Extensions

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Event_Json() ;
		}


		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value;
			}
		}

		#region Initialization

		public void initialize()
		{
			gxTv_SdtDialogflowEvent_queryInput_Event_N = true;
			return  ;
		}
		#endregion

		#region Declaration
		private static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		 
		protected bool gxTv_SdtDialogflowEvent_queryInput_Event_N;
		 
		protected SdtDialogflowEvent_queryInput_event gxTv_SdtDialogflowEvent_queryInput_Event=null;
		#endregion

	}
}
