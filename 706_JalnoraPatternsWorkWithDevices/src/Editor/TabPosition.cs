/*
 * Records and restores which tab is selected, plus for every tab whose control implements
 * IPositionableTabs, that control's own selected position. This builds a tree of TabPosition keyed
 * by tab name. The delegates let the same code work over any tab item type T.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Editors;
using System.Windows.Forms;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class TabPosition
	{
		public string TabName;
		/// <summary>
		/// Inner tabs, by tab name.
		/// </summary>
		public IDictionary<string, TabPosition> InnerTabs;
	}

	public class TabPositionHelper
	{
		/// <typeparam name="T">The type of the allTabs enumerable</typeparam>
		public static TabPosition Get<T>(T current, System.Collections.IEnumerable allTabs, Func<T, string> getTabName, Func<T, object> getTabControl)
		{
			if (current == null)
				return null;

			var tabInfo = new TabPosition();
			tabInfo.TabName = getTabName(current);

			foreach (T tab in allTabs)
			{
				var selectSource = getTabControl(tab) as IPositionableTabs;
				if (selectSource != null)
				{
					if (tabInfo.InnerTabs == null)
						tabInfo.InnerTabs = new Dictionary<string, TabPosition>();

					// Dictionary.Add throws on a duplicate key, so tab names among positionable
					// tabs must be unique.
					tabInfo.InnerTabs.Add(getTabName(tab), selectSource.SelectedTab);
				}
			}

			return tabInfo;
		}

		/// <summary>
		/// Sets a previous selected tab as the selected one.
		/// </summary>
		public static void Set<T>(TabPosition pos, System.Collections.IEnumerable allTabs, Func<T, string> getTabName, Func<T, object> getTabControl, Action<T> setSelected)
		{
			if (pos == null)
				return;
			foreach (T tab in allTabs)
			{
				if (getTabName(tab).Equals(pos.TabName))
				{
					setSelected(tab);
					// With no inner positions stored, the loop stops at the matching tab.
					// Otherwise it continues so every tab with a stored entry gets its inner
					// selection back.
					if (pos.InnerTabs == null) return;
				}

				TabPosition info;
				if (pos.InnerTabs != null && pos.InnerTabs.TryGetValue(getTabName(tab), out info))
				{
					var selectSource = getTabControl(tab) as IPositionableTabs;
					if (selectSource != null)
					{
						selectSource.SelectedTab = info;
					}
				}
			}
		}
	}
}
