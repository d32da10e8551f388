/*
 * Declares selection over pattern instance elements: selecting along an element path from an
 * index, clearing, reading one or many selected elements, context parent and previous element, and
 * switching to drag mode.
 */
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public interface IActionBarSelectionContainer
	{
		bool SelectPath(PatternInstanceElement[] path, int index);
		void ClearSelection();
		PatternInstanceElement GetSelectedElement();
		IEnumerable<PatternInstanceElement> GetSelectedElements();
		PatternInstanceElement GetContextParent();
		PatternInstanceElement GetContextPrevious();
		void DragMode();
	}
}
