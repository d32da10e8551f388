// Written from its callers: 742's resolver factories create it by name ("FlowEventInterruptsVisibleResolver, Jalnora.Aldanix.Common") for PWFEventInterrupts.
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// Whether an event interrupts its activity applies to an event attached to an activity's border.
	/// </summary>
	public class FlowEventInterruptsVisibleResolver : FlowEventTriggerResolver, IVisibleResolver
	{
		private readonly string[] m_Dependencies = { "PWFEventTrigger", "ResolversTrigger" };

		public bool IsVisible(IPropertyBag properties)
		{
			FlowEvent flowEvent = GetEvent(properties);
			return flowEvent != null && (flowEvent is IntermediateEvent && ((IntermediateEvent)flowEvent).IsAttached);
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}
}
