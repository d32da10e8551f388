// Written from its callers: 742's resolver factories create it by name ("FlowEventActivityToCompensateVisibleResolver, Jalnora.Aldanix.Common") for PWFEventActivityToCom.
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The activity to compensate applies to compensation events.
	/// </summary>
	public class FlowEventActivityToCompensateVisibleResolver : FlowEventTriggerResolver, IVisibleResolver
	{
		private readonly string[] m_Dependencies = { "PWFEventTrigger", "ResolversTrigger" };

		public bool IsVisible(IPropertyBag properties)
		{
			FlowEvent flowEvent = GetEvent(properties);
			return flowEvent != null && (flowEvent.Trigger == FlowEventTrigger.Compensate || flowEvent.Trigger == FlowEventTrigger.Compensation);
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}
}
