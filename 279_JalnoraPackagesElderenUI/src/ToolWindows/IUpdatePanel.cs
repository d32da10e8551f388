/*
 * A panel that shows a module item's description and loads filtered content.
 */
namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
	internal interface IUpdatePanel
	{
		string FilterPattern { get; }

		void UpdateDescriptionPanel(ModuleItem item);

		void StartLoading(string filter);
	}
}
