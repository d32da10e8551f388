/*
 * Grid adapter for text-mode forms that adds nothing of its own. Through TextPropertiesAdapter, a
 * grid exposes only Left, Top, Width and Height in character-cell units.
 */
namespace Jalnora.WinEditor.Controls.Windows
{
	using System.Windows.Forms;
	using Jalnora.WinEditor.Controls.Windows;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Parts.Form;
	using Jalnora.Common.Properties;

	public class GridTextPropertiesAdapter : Text.TextPropertiesAdapter
	{
		public GridTextPropertiesAdapter(Control control, PropertiesObject props)
			: base(control, props)
		{
		}
	}
}
