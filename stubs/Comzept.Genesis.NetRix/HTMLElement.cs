// Stand-in for the element objects MSHTML hands out through IHTMLElement (Comzept.Genesis.NetRix's
// interop): one node of the HtmlAgilityPack tree.
using System.Linq;
using HtmlAgilityPack;

namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	internal class HTMLElement : IHTMLElement
	{
		private readonly HtmlNode m_Node;

		internal HTMLElement(HtmlNode node)
		{
			m_Node = node;
		}

		public string GetTagName()
		{
			return m_Node.Name.ToUpperInvariant();
		}

		public object GetChildren()
		{
			return new HTMLElementCollection(m_Node.ChildNodes.Where(n => n.NodeType == HtmlNodeType.Element).Select(n => (IHTMLElement)new HTMLElement(n)).ToList());
		}

		public void GetAttribute(string strAttributeName, int lFlags, object[] pvars)
		{
			HtmlAttribute att = m_Node.Attributes[strAttributeName];
			pvars[0] = att == null ? null : HtmlEntity.DeEntitize(att.Value);
		}

		public void SetInnerHTML(string html)
		{
			m_Node.InnerHtml = html;
		}

		public string GetInnerHTML()
		{
			return m_Node.InnerHtml;
		}

		public string GetOuterHTML()
		{
			return m_Node.OuterHtml;
		}
	}
}
