/*
 * Collects a web panel, its master page and every web panel reachable from them through
 * web-component references into one flat list without duplicates. A single visited set of panel
 * ids is shared across the whole walk, which stops repeated visits and reference cycles.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Helpers
{
	public class WebPanelReferencesHelper
	{       
		public static List<WebPanel> CalculatePanelClassesReferences(WebPanel panel)
		{
			HashSet<int> visitedWebPanels = new HashSet<int>();
			List<WebPanel> referencedWebPanels = new List<WebPanel>();

			// The master page and its components are walked first, so they come before the panel
			// itself in the result; a null reference, a null key or an empty key skips this step.
			WebPanelReference masterPageReference = panel.GetPropertyValue<WebPanelReference>("MasterPage");
			if (masterPageReference != null && masterPageReference.ObjKey != null && masterPageReference.ObjKey != EntityKey.Empty)
			{
				AgregateReferencesRecursive(WebPanel.Get(panel.Model, masterPageReference.ObjKey.Id), visitedWebPanels, referencedWebPanels);
			}

			AgregateReferencesRecursive(panel, visitedWebPanels, referencedWebPanels);
			return referencedWebPanels;
		}

		private static void AgregateReferencesRecursive(WebPanel panelOrComponent, HashSet<int> visitedWebPanels, List<WebPanel> referencedWebPanels)
		{
			// HashSet.Add returns false for an id seen before, which both removes duplicates and
			// ends recursion around a cycle.
			if (visitedWebPanels.Add(panelOrComponent.Id))
			{
				referencedWebPanels.Add(panelOrComponent);
			}
			else
			{
				// Loop, the panel and all its references are already added. 
				return; 
			}

			// Only WebComponent dependencies whose target is a web panel are followed, depth
			// first, in the order GetReferences returns them.
			foreach (EntityKey key in KBObject.GetReferences(panelOrComponent.Model, panelOrComponent.Key, (int)DependencyType.WebComponent))
			{
				if (key.Type == ObjClass.WebPanel)
				{
					AgregateReferencesRecursive(WebPanel.Get(panelOrComponent.Model, key.Id), visitedWebPanels, referencedWebPanels);
				}
			}
		}
	}
}
