// Stand-in for Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElementCollection of
// Comzept.Genesis.NetRix: a list of elements read by index.
namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	public interface IHTMLElementCollection
	{
		int GetLength();

		/// <summary>The element at the position given by name (an int); index is unused here.</summary>
		object Item(object name, object index);
	}
}
