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

		/// <summary>Puts the attribute's value (DBNull when absent) in pvars[0]; "className" names the class attribute.</summary>
		void GetAttribute(string strAttributeName, int lFlags, object[] pvars);

		void SetAttribute(string strAttributeName, object attributeValue, int lFlags);

		bool RemoveAttribute(string strAttributeName, int lFlags);

		string GetClassName();

		void SetClassName(string className);

		IHTMLStyle GetStyle();

		/// <summary>The parent element; null at the top of the document.</summary>
		IHTMLElement GetParentElement();

		/// <summary>The IHTMLDocument2 the element belongs to.</summary>
		object GetDocument();

		void SetInnerHTML(string html);

		string GetInnerHTML();

		/// <summary>Replaces the element with the nodes parsed from html; this element leaves the document.</summary>
		void SetOuterHTML(string html);

		string GetOuterHTML();
	}
}
