// Stand-in for Northwoods.Go.IGoCollapsible of Northwoods.Go.dll: an object that a collapsible
// handle collapses and expands.
namespace Northwoods.Go
{
	public interface IGoCollapsible
	{
		bool Collapsible { get; set; }
		bool IsExpanded { get; }
		void Collapse();
		void Expand();
	}
}
