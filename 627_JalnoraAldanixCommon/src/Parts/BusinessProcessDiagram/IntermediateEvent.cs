/*
 * Models an intermediate event. It adds a stored throw flag and IsAttached, which
 * FlowNode.GetProcess uses to skip the activity the event is attached to.
 */
using System;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	[ObjectPropertyDefinition("IntermediateEvent", DefinitionLoader = "Jalnora.Elderen.Resolvers.IntermediateEventDefinitionLoader, Jalnora.Aldanix.Resolvers")]
	[Serializable]
	public class IntermediateEvent : FlowEvent
	{
		public IntermediateEvent()
		{
		}

		public IntermediateEvent(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override string Type
		{
			get
			{
				return Resources.Messages.IntermediateEvent;
			}
		}

		public bool IsThrow
		{
			get
			{
				return GetPropertyValue<bool>("PWFEventIsThrow");
			}
			set
			{
				SetPropertyValue("PWFEventIsThrow", value);
			}
		}

		public bool IsAttached
		{
			get
			{
				// True only when the event sits in an ActivityEventsCompartment rather than an
				// ordinary children compartment.
				return ParentCompartment is ActivityEventsCompartment;
			}
		}
	}
}
