/*
 * Defines HTML DOM nodes: elements with attributes and children that can be added to, and text
 * nodes holding their data.
 */
using System.Collections;


namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public interface IHtmlElement : IHtmlNode
	{
		string XmlName { get; }

		IEnumerable Attributes { get; }
		IEnumerable Children { get; }

		void SetAttribute(string name, string value);
		void AppendChild(IHtmlNode node);
	}
	
	public interface IHtmlText : IHtmlNode
	{
		string Data { get; }
	}
}
