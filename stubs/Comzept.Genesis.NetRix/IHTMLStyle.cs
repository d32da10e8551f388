// Stand-in for Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLStyle of Comzept.Genesis.NetRix:
// the inline style of an element. Property names are taken with or without hyphens and in any
// case ("BACKGROUNDCOLOR", "backgroundColor", "background-color").
namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	public interface IHTMLStyle
	{
		void SetCssText(string cssText);

		/// <summary>The property's value; null when the style doesn't set it.</summary>
		object GetAttribute(string strAttributeName, int lFlags);

		void SetAttribute(string strAttributeName, object attributeValue, int lFlags);

		bool RemoveAttribute(string strAttributeName, int lFlags);

		string GetWhiteSpace();

		object GetWidth();

		object GetHeight();

		object GetBackgroundColor();
	}
}
