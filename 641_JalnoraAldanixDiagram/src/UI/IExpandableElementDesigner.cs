/*
 * A designer that can expand, collapse or toggle in a view, with an option to lay out its
 * neighbours.
 */
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	public interface IExpandableElementDesigner : IGraphicalElementDesigner
	{
		bool IsExpanded { get; }
		void Expand(GoView view, bool layoutNeighbors);
		void Collapse(GoView view, bool layoutNeighbors);
		void Toggle(GoView view, bool layoutNeighbors);
	}
}
