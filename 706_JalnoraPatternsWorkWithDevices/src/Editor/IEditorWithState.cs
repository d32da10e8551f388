/*
 * Declares an editor with a read-only root element and a settable selected element, and an update
 * from an element that returns a bool.
 */
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public interface IEditorWithState
	{
		PatternInstanceElement RootElement
		{
			get;
		}

		PatternInstanceElement SelectedElement
		{
			get;
			set;
		}

		bool UpdateControl(PatternInstanceElement from);
	}
}
