/*
 * Lists the model's themes, filtered by a caller's predicate, and exposes the choice as a weak
 * reference to a Theme. Items wrap each theme with its name, a weak reference and its Id.
 * Selecting from outside is done by Id rather than by reference.
 */
namespace Jalnora.Patterns.WorkWithDevices.Editor.Designers
{
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Common;
	using Jalnora.FrameworkDE.Controls;
	using Jalnora.Elderen.Common.Objects;
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	public class ThemeComboBox : ComboBox
	{
		public WeakReference<Theme> SelectedTheme
		{
			get { return (WeakReference<Theme>)SelectedValue; }
			set
			{
				// A null reference, a collected target or an Id of 0 all clear the selection. A
				// theme whose Id matches no item leaves the current selection unchanged; for
				// example, Id 7 picks the first item with Id 7.
				int? id = value?.GetTarget()?.Id;
				int idValue = id.GetValueOrDefault();
				if (idValue == 0)
				{
					SelectedItem = null;
					return;
				}
				for (int i = 0; i < Items.Count; i++)
				{
					ThemeComboItem item = (ThemeComboItem)Items[i];
					if (item.Id == idValue)
					{
						SelectedIndex = i;
						return;
					}
				}
			}
		}
		public void LoadThemes(KBModel model, Predicate<Theme> load)
		{
			BeginUpdate();
			List<ThemeComboItem> items = new List<ThemeComboItem>();
			foreach (Theme item in Theme.GetAll(model))
			{
				if(load(item))
					items.Add(new ThemeComboItem(item));
			}
			// The list is bound as a data source, so SelectedValue yields the item's Value, the
			// weak theme reference.
			DataSource = items;
			DisplayMember = "Display";
			ValueMember = "Value";
			EndUpdate();
		}
		private class ThemeComboItem
		{
			public ThemeComboItem(Theme theme)
			{
				Display = theme.Name;
				Value = new WeakReference<Theme>(theme);
				Id = theme.Id;
			}

			public string Display { get; }
			public WeakReference<Theme> Value { get; }
			public int Id { get; }

			public override string ToString()
			{
				return Value.GetTarget().Name;
			}
		}
	}
}
