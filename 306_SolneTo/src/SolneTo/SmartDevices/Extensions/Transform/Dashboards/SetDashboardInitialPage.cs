/*
 * Picks the dashboard's startup action while a visitor walks it. The root node supplies the
 * dashboard, and each action node visited becomes the current action. The first call statement
 * with an instance component seen under an action names that action as the startup and sets its
 * tab number. After the startup name is set, later call statements fall through to return false.
 */
using System;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.Dashboards
{
	public class SetDashboardInitialPage : MetadataVisitor
	{
		ActionDefinitionBase currentAction;
		DashboardDefinition dashboard; 

		public override Boolean Visitor(String path, Type t, Object o, out Object oOut)
		{
			oOut = o;

			if (path == "/")
			{
				dashboard = o as DashboardDefinition;
			}

			if (o is ActionDefinitionBase)
			{
				currentAction = o as ActionDefinitionBase;
			}
			if (o is CallStatement && dashboard.StartupActionName == null && currentAction != null)
			{
				if ((o as CallStatement).InstanceComponent != null)
				{
					dashboard.StartupActionName = currentAction.Name;
					DashboardDefinitionItem item = dashboard.Item.Find(itm => itm.Name == currentAction.Name);
					if (item != null)
					{
						// The tab number is 1-based: an item at list index 0 gives tab 1. If no
						// item matches, the tab number is left unchanged.
						dashboard.StartupActionTabNumber = dashboard.Item.IndexOf(item) + 1;
					}
				}
				return true;
			}
			return false;
		}

	}
}
