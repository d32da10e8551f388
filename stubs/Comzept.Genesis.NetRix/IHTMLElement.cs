// Stand-in for Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement of Comzept.Genesis.NetRix:
// an element of an HTML document, with the MSHTML method names the interop declares.
namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	public interface IHTMLElement
	{
		/// <summary>The tag name in upper case, as MSHTML gives it (e.g. "TABLE").</summary>
		string GetTagName();

		/// <summary>An IHTMLElementCollection of the child elements.</summary>
		object GetChildren();

		/// <summary>Puts the attribute's value (null when absent) in pvars[0].</summary>
		void GetAttribute(string strAttributeName, int lFlags, object[] pvars);

		void SetInnerHTML(string html);

		string GetInnerHTML();

		string GetOuterHTML();
	}
}
