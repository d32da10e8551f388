/*
 * Edits the default label width of the selected responsive scale, writing into a
 * ResponsiveSizesData shared with its owner and raising ValuesChanged after each edit so the owner
 * can refresh. Initialize must run before any event, because every handler reads m_Data.
 */
using System;
using System.Windows.Forms;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Elderen.Common.CustomTypes;
using System.Drawing;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public partial class ResponsiveSizesDefaults : UserControl
	{
		public ResponsiveSizesDefaults()
		{
			InitializeComponent();
		}
		public void Initialize(ResponsiveSizesData data)
		{
			m_Data = data;
			var menu = new ContextMenu();
			menu.MenuItems.Add(new MenuItem(Strings.UseDefault, OnUseDefault));
			comboBoxDefaultLabelWidth.ContextMenu = menu;
		}


		private void OnUseDefault(object sender, EventArgs e)
		{
			var menu = (MenuItem)sender;
			var owner = (ContextMenu)menu.Parent;
			var cs = (Control)owner.SourceControl;
			// Acts only when cells are selected and the menu opened on the combo box; it never
			// creates scale values, so a scale without its own values is left unchanged.
			if (!m_Data.EmptySelection && cs == comboBoxDefaultLabelWidth)
			{
				ResponsiveScaleValues valuesScale = m_Data.GetSelectedScaleValues(false);
				if (valuesScale != null)
					valuesScale.DefaultLabelWidthIsDefault = true;
			}

			TriggerValuesChanged();
		}

		private void comboBoxDefaultLabelWidth_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Set while UpdateValues moves the selection, so that loading values does not write
			// them back as edits.
			if (m_IgnoreValueChanges)
				return;

			if (ResponsiveSizesProperties.GetNumberFromPercentage(comboBoxDefaultLabelWidth.Text, out uint num))
			{
				ResponsiveScaleValues valuesScale = m_Data.GetSelectedScaleValues(true);
				if (valuesScale != null)
				{
					valuesScale.DefaultLabelWidthIsDefault = false;
					valuesScale.DefaultLabelWidthPercentage = num;
				}
			}

			TriggerValuesChanged();
		}

		public void UpdateValues(Font notDefaultFont)
		{
			m_IgnoreValueChanges = true;

			ResponsiveScaleValues valuesScale = m_Data.GetSelectedScaleValues(false) ?? new ResponsiveScaleValues();
			// Twelves 1 to 12 map to indexes 0 to 11, and a scale without values is shown from a
			// fresh ResponsiveScaleValues.
			comboBoxDefaultLabelWidth.SelectedIndex = (int)valuesScale.DefaultLabelWidthTwelves - 1;

			m_IgnoreValueChanges = false;
			comboBoxDefaultLabelWidth.Font = valuesScale.DefaultLabelWidthIsDefault ? this.Font : notDefaultFont;
		}

		public event System.EventHandler ValuesChanged;
		private void TriggerValuesChanged()
		{
			if (ValuesChanged != null)
				ValuesChanged(this, System.EventArgs.Empty);
		}

		private ResponsiveSizesData m_Data;
		private bool m_IgnoreValueChanges;
	}
}
