/*
 * Defines add-in categories as bit values and the menu pages, where two page names share zero.
 */
namespace Jalnora.AddInManager.Core.GUI
{
	public enum Category
	{
		Extension = 1,
		UserControl = 16,
		Pattern = 8,
		ExternalTool = 4,
		ExternalObject = 2,
		Sample = 32,
		All = 65535,
		None = -1
	}

	public enum Menu
	{
		Installed = 2,
		Genexus = 0,
		MKP = 1,
		Updates = 3,
		NotChanged = 0,
		All = -1
	}
}
