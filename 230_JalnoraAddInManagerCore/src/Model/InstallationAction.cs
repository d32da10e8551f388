/*
 * Lists the four actions that can be applied to an add-in's installation.
 */
namespace Jalnora.AddInManager.Core.Model
{
	public enum InstallationAction
	{
		Install = 0,
		Uninstall = 1,
		Enable = 2,
		Disable = 3
	}
}
