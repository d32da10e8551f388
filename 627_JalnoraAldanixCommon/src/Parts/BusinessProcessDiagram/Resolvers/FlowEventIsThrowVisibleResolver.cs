// Written from its callers: 742's resolver factories create it by name ("FlowEventIsThrowVisibleResolver, Jalnora.Aldanix.Common") for PWFEventIsThrow.
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// Throwing or catching is a choice of an intermediate event in the flow (not attached) whose trigger can do both: message, signal, link, error or compensation.
	/// </summary>
	public class FlowEventIsThrowVisibleResolver : FlowEventTriggerResolver, IVisibleResolver
	{
		private readonly string[] m_Dependencies = { "PWFEventTrigger", "ResolversTrigger" };

		public bool IsVisible(IPropertyBag properties)
		{
			FlowEvent flowEvent = GetEvent(properties);
			return flowEvent != null && (flowEvent is IntermediateEvent && !((IntermediateEvent)flowEvent).IsAttached && (flowEvent.Trigger == FlowEventTrigger.Message || flowEvent.Trigger == FlowEventTrigger.Signal || flowEvent.Trigger == FlowEventTrigger.Link || flowEvent.Trigger == FlowEventTrigger.Error || flowEvent.Trigger == FlowEventTrigger.Compensate || flowEvent.Trigger == FlowEventTrigger.Compensation));
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}
}
