// Written from its callers (no part holds it): the element type names that the editor helper
// (Helpers/DashboardEditorHelper.cs) compares PatternInstanceElement.Type with; the same names as
// InstanceElements.
namespace Jalnora.Patterns.Dashboard
{
	public static class DashboardElements
	{
		public const string ActionElement = InstanceElements.Action;
	}
}
