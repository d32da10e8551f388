// Stand-in for Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLEventObj of Comzept.Genesis.NetRix:
// MSHTML's event object, which the HTML editor's event arguments (395's HtmlEventArgs) carry.
// No built code calls a member of it.
namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	public interface IHTMLEventObj
	{
	}
}
