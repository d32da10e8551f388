/*
 * Defines the start event node, adding nothing to FlowEvent but a Type that returns the
 * start-event resource string; its property definitions come from the loader named in its
 * attribute.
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
	[ObjectPropertyDefinition("StartEvent", DefinitionLoader = "Jalnora.Elderen.Resolvers.StartEventDefinitionLoader, Jalnora.Aldanix.Resolvers")]
	[Serializable]
	public class StartEvent : FlowEvent
	{
		public StartEvent()
		{
		}

		public StartEvent(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override string Type
		{ 
			get 
			{
				return Resources.Messages.StartEvent;
			} 
		}
	}
}
