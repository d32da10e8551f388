/*
 * Fills an Infragistics combo editor with objects sorted by name and keeps any existing entry
 * whose text exactly matches General.CategoryAll. ClearCombo removes every other item.
 * LoadFilterCombo then appends the objects and selects index 0, which is the kept entry when one
 * exists and otherwise the first sorted object.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinEditors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Core.UI.Resources;

namespace Jalnora.Core.UI.InfragisticsHelpers
{
	public static class UltraComboHelper
	{
		public static void LoadFilterCombo(
			this UltraComboEditor combo,
			IEnumerable<Jalnora.Architecture.Common.Objects.KBObject> objects)
		{
			ClearCombo(combo);
			List<KBObject> tmpList = new List<KBObject>(objects);
			tmpList.Sort(KBObjectComparison.NameAlphanumeric);
			foreach (KBObject o in tmpList)
			{
				combo.Items.Add(o, o.Name);
			}
			combo.SelectedIndex = 0;
		}

		public static void ClearCombo(this UltraComboEditor combo)
		{
			int all = combo.FindStringExact(General.CategoryAll);
			Infragistics.Win.ValueListItem item = all >= 0 ? combo.Items[all] : null;
			combo.Items.Clear();
			if (item != null)
				combo.Items.Add(item);
		}
	}
}
