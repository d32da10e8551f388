// Written from its callers: 742's resolver factories create it by name ("FlowEventErrorCodeVisibleResolver, Jalnora.Aldanix.Common") for PWFEventErrorCode.
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The error code applies to error events.
	/// </summary>
	public class FlowEventErrorCodeVisibleResolver : FlowEventTriggerResolver, IVisibleResolver
	{
		private readonly string[] m_Dependencies = { "PWFEventTrigger", "ResolversTrigger" };

		public bool IsVisible(IPropertyBag properties)
		{
			FlowEvent flowEvent = GetEvent(properties);
			return flowEvent != null && (flowEvent.Trigger == FlowEventTrigger.Error);
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}
}
