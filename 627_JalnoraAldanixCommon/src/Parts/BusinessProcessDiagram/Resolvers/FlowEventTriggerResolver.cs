// Written from its callers: the timer-event resolvers derive from it and read the event whose properties they
// resolve through GetEvent (the owner of the property bag, as TaskRolesVisibleResolver finds its node).
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	public abstract class FlowEventTriggerResolver
	{
		/// <summary>
		/// The flow event that owns the properties, or null.
		/// </summary>
		protected FlowEvent GetEvent(IPropertyBag properties)
		{
			PropertyManager manager = properties as PropertyManager;
			if (manager != null)
				return manager.Owner as FlowEvent;
			return properties as FlowEvent;
		}
	}
}
