// Written from its callers: 742's resolver factories create it by name ("ActivityCalendarDefaultResolver, Jalnora.Aldanix.Common") for PWFTaskCal and PWFEventCalendar (the calendar of a task or event).
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Objects;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// A task's or event's calendar is the diagram's calendar ("PWFPrcCal") by default.
	/// </summary>
	public class ActivityCalendarDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			PropertyManager manager = properties as PropertyManager;
			FlowNode node = manager == null ? null : manager.Owner as FlowNode;
			BusinessProcessDiagramObject bpd = node == null || node.Part == null ? null : node.Part.KBObject as BusinessProcessDiagramObject;
			if (bpd != null)
				value = bpd.GetPropertyValue("PWFPrcCal");
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
