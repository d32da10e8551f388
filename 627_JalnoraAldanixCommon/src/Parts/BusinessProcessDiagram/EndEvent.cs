/*
 * Defines the end event node, which inherits its event behavior from FlowEvent and overrides only
 * Type, returning the end-event resource string; its property definitions come from the loader
 * named in its attribute.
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
	[ObjectPropertyDefinition("EndEvent", DefinitionLoader = "Jalnora.Elderen.Resolvers.EndEventDefinitionLoader, Jalnora.Aldanix.Resolvers")]
	[Serializable]
	public class EndEvent : FlowEvent
	{
		public EndEvent()
		{
		}

		public EndEvent(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override string Type
		{ 
			get 
			{
				return Resources.Messages.EndEvent;
			} 
		}
	}
}
