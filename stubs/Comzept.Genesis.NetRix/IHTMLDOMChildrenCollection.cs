// Stand-in for Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLDOMChildrenCollection of
// Comzept.Genesis.NetRix: the child nodes of a node, read by index.
namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	public interface IHTMLDOMChildrenCollection
	{
		int length { get; }

		/// <summary>The IHTMLDOMNode at the index; null past the end.</summary>
		object item(int index);
	}
}
