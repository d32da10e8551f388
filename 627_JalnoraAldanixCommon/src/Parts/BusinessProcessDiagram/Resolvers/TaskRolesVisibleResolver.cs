/*
 * Shows task roles on activities, and on start events whose trigger is None or Message. Any other
 * owner, including other events, hides them.
 */
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class TaskRolesVisibleResolver : IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag properties)
		{
			FlowNode node = null;

			PropertyManager manager = properties as PropertyManager;
			if (manager != null)
			{
				node = manager.Owner as FlowNode;
			}
			if (node != null)
			{
				// A start event with, for example, a Timer trigger hides roles; this is why
				// PWFEventTrigger is listed as a dependency.
				if (node is StartEvent)
					return ((StartEvent)node).Trigger == FlowEventTrigger.None ||
						((StartEvent)node).Trigger == FlowEventTrigger.Message;
                else
				return node is Activity;
			}
			return false;
		}

		/// <summary>
		/// Shared by all instances, since the dependency list never varies.
		/// </summary>
		private static readonly string[] s_Dependencies = { "PWFEventTrigger" };

		public string[] GetDependencies()
		{
			return s_Dependencies;
		}

		#endregion
	}
}
