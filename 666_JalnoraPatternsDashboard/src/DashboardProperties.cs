// Written from its callers (no part holds it): the attribute names that the editor helper
// (Helpers/DashboardEditorHelper.cs) reads and writes on an action element; the same names as
// InstanceAttributes.
namespace Jalnora.Patterns.Dashboard
{
	public static class DashboardProperties
	{
		public const string DASHBOARD_ACTION_NAME = InstanceAttributes.Action.Name;
	}
}
