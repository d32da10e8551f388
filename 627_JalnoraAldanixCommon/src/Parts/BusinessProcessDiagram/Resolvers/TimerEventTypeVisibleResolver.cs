/*
 * Shows a property only when the inherited GetEvent returns an intermediate event that is attached
 * and has the Timer trigger.
 */
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	public class TimerEventTypeVisibleResolver : FlowEventTriggerResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IResolver
	{
		/// <summary>
		/// These are the property names this visibility rule depends on, as returned by
		/// GetDependencies.
		/// </summary>
		private readonly string[] m_Dependencies = { "PWFEventTrigger", "ResolversTrigger" };
		public virtual bool IsVisible(IPropertyBag properties)
		{
			return GetEvent(properties) is IntermediateEvent @event && @event.IsAttached && @event.Trigger == FlowEventTrigger.Timer;
		}
		public virtual string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}
}
