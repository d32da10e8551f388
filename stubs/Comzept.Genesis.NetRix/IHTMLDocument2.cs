// Stand-in for Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLDocument2 of Comzept.Genesis.NetRix:
// an HTML document and its body.
namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	public interface IHTMLDocument2
	{
		IHTMLElement GetBody();

		/// <summary>A new element of the tag, not yet placed in the document.</summary>
		IHTMLElement CreateElement(string eTag);
	}
}
