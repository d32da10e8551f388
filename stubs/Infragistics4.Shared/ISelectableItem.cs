// Stand-in for Infragistics.Shared.ISelectableItem (Infragistics4.Shared.dll): what an element shows that can be
// selected (a tree node, a grid row), and how.
namespace Infragistics.Shared
{
    public interface ISelectableItem
    {
        bool IsDraggable { get; }
        bool IsSelectable { get; }
        bool IsSelected { get; }
        bool IsTabStop { get; }
    }
}
