using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Controls;

namespace Jalnora.Elderen.Common.Parts
{
	public static class MenubarHelper
	{
		/// <summary>
		/// One control per option of the main bar, then of the tool bar, named by the option's ID.
		/// </summary>
		internal static IEnumerable<IGxControl> GetPartControls(MenubarPart menubar)
		{
			return menubar.Mainbar.Concat(menubar.Toolbar).Select(option => (IGxControl)new MenubarOptionControl(option));
		}
	}
}
