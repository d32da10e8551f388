/*
 * Configures designer options that turn off smart tags and their automatic display, turn on
 * in-place editing and snap lines, and hide the grid.
 */
using System.Windows.Forms.Design;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class MyDesignerOptionService : WindowsFormsDesignerOptionService
	{
		public MyDesignerOptionService()
		{
			CompatibilityOptions.UseSmartTags = false;
			CompatibilityOptions.ObjectBoundSmartTagAutoShow = false;

			CompatibilityOptions.EnableInSituEditing = true;
			CompatibilityOptions.UseSnapLines = true;

			CompatibilityOptions.ShowGrid = false;
		}
	}
}
