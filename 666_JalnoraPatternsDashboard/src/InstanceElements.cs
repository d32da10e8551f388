/*
 * Element type names that code compares with PatternInstanceElement.Type, as GetBaseClass and
 * CommandGoToEvent.Query do.
 */
namespace Jalnora.Patterns.Dashboard
{
	public static class InstanceElements
	{
		public const string Dashboard = "Dashboard";
		public const string Notifications = "Notifications";
		public const string Items = "Items";
		/// <summary>
		/// GetBaseClass has no case for BaseItem, so it returns null for it.
		/// </summary>
		public const string BaseItem = "BaseItem";
		public const string Action = "Action";
		public const string Link = "Link";
	}
}
