// Stand-in for the node objects MSHTML hands out through IHTMLDOMNode (Comzept.Genesis.NetRix's
// interop): one node of the HtmlAgilityPack tree; text and comment nodes are of this class,
// elements of HTMLElement.
using HtmlAgilityPack;

namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	internal class HTMLDOMNode : IHTMLDOMNode
	{
		protected readonly HtmlNode m_Node;

		internal HTMLDOMNode(HtmlNode node)
		{
			m_Node = node;
		}

		internal HtmlNode Node
		{
			get { return m_Node; }
		}

		internal static HTMLDOMNode Wrap(HtmlNode node)
		{
			if (node == null)
				return null;
			return node.NodeType == HtmlNodeType.Element ? new HTMLElement(node) : new HTMLDOMNode(node);
		}

		public int nodeType
		{
			get { return m_Node.NodeType == HtmlNodeType.Element ? 1 : m_Node.NodeType == HtmlNodeType.Comment ? 8 : 3; }
		}

		public string nodeName
		{
			get { return nodeType == 1 ? m_Node.Name.ToUpperInvariant() : nodeType == 8 ? "#comment" : "#text"; }
		}

		public object nodeValue
		{
			get
			{
				if (m_Node is HtmlTextNode)
					return HtmlEntity.DeEntitize(((HtmlTextNode)m_Node).Text);
				if (m_Node is HtmlCommentNode)
					return ((HtmlCommentNode)m_Node).Comment;
				return null;
			}
		}

		public IHTMLDOMNode parentNode
		{
			get { return m_Node.ParentNode == null || m_Node.ParentNode.NodeType == HtmlNodeType.Document ? null : Wrap(m_Node.ParentNode); }
		}

		public object childNodes
		{
			get { return new HTMLDOMChildrenCollection(m_Node.ChildNodes); }
		}

		public IHTMLDOMNode firstChild
		{
			get { return Wrap(m_Node.FirstChild); }
		}

		public IHTMLDOMNode previousSibling
		{
			get { return Wrap(m_Node.PreviousSibling); }
		}

		public IHTMLDOMNode nextSibling
		{
			get { return Wrap(m_Node.NextSibling); }
		}

		public bool hasChildNodes()
		{
			return m_Node.HasChildNodes;
		}

		public IHTMLDOMNode removeChild(IHTMLDOMNode oldChild)
		{
			m_Node.RemoveChild(((HTMLDOMNode)oldChild).Node);
			return oldChild;
		}

		public IHTMLDOMNode replaceNode(IHTMLDOMNode replacement)
		{
			m_Node.ParentNode.ReplaceChild(((HTMLDOMNode)replacement).Node, m_Node);
			return this;
		}
	}
}
