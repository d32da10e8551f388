/*
 * Layout editor kinds with explicit numeric values: WEB is 3 and SD is 12.
 */
namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public enum LayoutEditorType
	{
		WEB = 3,
		SD = 12,
	}
}
