/*
 * Names of the child collections and child elements under each dashboard element type. A dashboard
 * holds lowercase "notifications" and "items", notifications hold only Action, and items hold
 * Action or Link.
 */
namespace Jalnora.Patterns.Dashboard
{
	public static class InstanceChildren
	{
		public static class Dashboard
		{
			 public const string Notifications = "notifications";
			 public const string Items = "items";
		}
		public static class Notifications
		{
			 public const string Action = "Action";
		}
		public static class Items
		{
			 public const string Action = "Action";
			 public const string Link = "Link";
		}
	}
}
