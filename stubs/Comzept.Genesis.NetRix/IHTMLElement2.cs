// Stand-in for Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement2 of Comzept.Genesis.NetRix.
namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	public interface IHTMLElement2
	{
		/// <summary>Removes the element's attributes, except id and style, as MSHTML's clearAttributes does.</summary>
		void ClearAttributes();
	}
}
