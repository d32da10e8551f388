/*
 * Editing modes that a view is set to through IView.Mode.
 */
namespace Jalnora.Wiki.UI.Common
{
	public enum Mode
	{
		PartEditor,
		WikiEditor
	}
}
