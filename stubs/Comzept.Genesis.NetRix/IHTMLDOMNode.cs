// Stand-in for Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLDOMNode of Comzept.Genesis.NetRix:
// a node of an HTML document (element, text or comment), with the MSHTML member names.
namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	public interface IHTMLDOMNode
	{
		/// <summary>1 for an element, 3 for text, 8 for a comment.</summary>
		int nodeType { get; }

		/// <summary>The tag name in upper case for an element; "#text" or "#comment" otherwise.</summary>
		string nodeName { get; }

		/// <summary>The decoded text of a text or comment node; null for an element.</summary>
		object nodeValue { get; }

		IHTMLDOMNode parentNode { get; }

		/// <summary>An IHTMLDOMChildrenCollection of the child nodes.</summary>
		object childNodes { get; }

		IHTMLDOMNode firstChild { get; }

		IHTMLDOMNode previousSibling { get; }

		IHTMLDOMNode nextSibling { get; }

		bool hasChildNodes();

		IHTMLDOMNode removeChild(IHTMLDOMNode oldChild);

		/// <summary>Puts replacement in this node's place and gives back this node.</summary>
		IHTMLDOMNode replaceNode(IHTMLDOMNode replacement);
	}
}
