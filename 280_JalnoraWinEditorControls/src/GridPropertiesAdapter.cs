/*
 * Adds a TitleFont entry, bound to the control's Font, to the base property list. After the base
 * update, it resizes a DataGridView's column header row to fit that font.
 */
namespace Jalnora.WinEditor.Controls
{
	using System.Windows.Forms;
	using System.Drawing;
	using System.Collections.Generic;
	using Jalnora.WinEditor.Controls.Windows;
	using Jalnora.Common.Properties;

	public class GridPropertiesAdapter : PropertiesAdapter
	{
		private const int HEADER_SPACING = 10;

		public GridPropertiesAdapter(Control control, PropertiesObject props) : base(control, props) { }

		public override IEnumerable<VisualProperty> GetControlProperties()
		{
			foreach (var prop in base.GetControlProperties())
				yield return prop;

			yield return new VisualProperty("TitleFont", "Font");
		}

		protected override void CustomUpdateControl(PropertiesObject properties, Control control)
		{
			base.CustomUpdateControl(properties, control);

			DataGridView dataGridView = control as DataGridView;
			if (dataGridView != null)
			{
				// The header height is the font's line height plus 10 pixels; for example, a font
				// height of 13 gives a 23-pixel header. Controls that are not DataGridView keep
				// whatever the base update set.
				dataGridView.ColumnHeadersHeight = dataGridView.Font.Height + HEADER_SPACING;
			}
		}
	}
}
