namespace Elderen.Win
{
	/// <summary>
	/// Ids of the menus the environment embeds (a menu's id is also its resource key). Made for
	/// this build from their names; nothing in the tree gives them.
	/// </summary>
	internal static class EmbeddedMenus
	{
		public const string WorkSpace = "WorkSpace";
		public const string ExportProject = "ExportProject";
	}
}
