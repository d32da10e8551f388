// Written from its callers: 742's resolver factories create it by name ("ConditionalEventPropVisibleResolver, Jalnora.Aldanix.Common") for PWFEventCndType.
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The condition applies to conditional events.
	/// </summary>
	public class ConditionalEventPropVisibleResolver : FlowEventTriggerResolver, IVisibleResolver
	{
		private readonly string[] m_Dependencies = { "PWFEventTrigger", "ResolversTrigger" };

		public bool IsVisible(IPropertyBag properties)
		{
			FlowEvent flowEvent = GetEvent(properties);
			return flowEvent != null && (flowEvent.Trigger == FlowEventTrigger.Conditional);
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}
}
