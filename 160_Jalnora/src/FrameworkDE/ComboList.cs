/*
 * A toolbar combo box tool whose items live in its ValueList. Add, Clear and Values manage those
 * items, and each one is wrapped in a private ComboValue adapter so callers can set an item's
 * image and back color or read its display text without touching the list types. Value passes
 * straight through to the base combo value, and the command key is read from Tag. Clone creates a
 * ComboList from the key alone and lets InitializeFrom copy the rest.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.FrameworkDE
{
	public partial class ComboList : ComboBoxTool, IGxTool, IMenuItem, IComboItem
	{
		public ComboList(string key)
			: base(key)
		{
		}

		/// <summary>
		/// The command key is kept in Tag, which clones copy.
		/// </summary>
		public ComboList(string key, CommandKey cmdKey)
			: base(key)
		{
			Tag = cmdKey;
		}

		/// <summary>
		/// Holds the list item by reference, so setting Image or BackColor changes the appearance
		/// of the item shown in the list.
		/// </summary>
		private class ComboValue : IComboValue
		{
			private ValueListItem _item;

			private AppearanceBase Appearance
			{
				get
				{
					return _item.Appearance;
				}
			}

			public Icon Image
			{
				set
				{
					AppearanceBase appearanceBase = Appearance;
					appearanceBase.Image = value;
				}
			}

			public Color BackColor
			{
				set
				{
					AppearanceBase appearanceBase = Appearance;
					appearanceBase.BackColor = value;
				}
			}

			public string Text => _item.DisplayText;

			public ComboValue(ValueListItem item)
			{
				_item = item;
			}
		}

		public CommandKey CommandKey => (CommandKey)Tag;

		public object Value
		{
			get
			{
				return base.Value;
			}
			set
			{
				base.Value = value;
			}
		}

		public string Options
		{
			set
			{
			}
		}

		public void Clear()
		{
			ValueList.ValueListItems.Clear();
			// Setting SelectedIndex to -1 after emptying the list leaves no item selected.
			SelectedIndex = -1;
		}

		public IComboValue Add(object dataValue, string displayText)
		{
			ValueListItem valueListItem = new ValueListItem();
			valueListItem.DataValue = dataValue;
			valueListItem.DisplayText = displayText;
			ValueList.ValueListItems.Add(valueListItem);
			// The returned wrapper refers to the same item that was just added to the list.
			return new ComboValue(valueListItem);
		}

		/// <summary>
		/// Each enumeration makes new ComboValue wrappers, so two calls yield distinct wrapper
		/// objects over the same items.
		/// </summary>
		public IEnumerable<IComboValue> Values => ValueList.ValueListItems.Cast<ValueListItem>().Select((ValueListItem item) => (IComboValue)new ComboValue(item));

		protected override ToolBase Clone(bool cloneNewInstance)
		{
			ComboList comboList = new ComboList(Key);
			comboList.InitializeFrom(this, cloneNewInstance);
			return comboList;
		}

		protected override void InitializeFrom(ToolBase sourceTool, bool cloneNewInstance)
		{
			base.InitializeFrom(sourceTool, cloneNewInstance);
		}
	}
}
