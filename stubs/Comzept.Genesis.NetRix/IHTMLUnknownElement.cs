// Stand-in for Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLUnknownElement of Comzept.Genesis.NetRix:
// MSHTML marks with it the nodes of tags it doesn't know, among them the stray "/TAG" nodes it
// makes of closing tags it can't match. HtmlAgilityPack nests unknown tags like any other, so no
// node of this stand-in is one.
namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	public interface IHTMLUnknownElement
	{
	}
}
