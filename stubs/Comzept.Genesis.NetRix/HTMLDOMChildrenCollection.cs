// Stand-in for the child node collections MSHTML hands out through IHTMLDOMChildrenCollection
// (Comzept.Genesis.NetRix's interop): the child nodes of one node, in document order.
using HtmlAgilityPack;

namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	internal class HTMLDOMChildrenCollection : IHTMLDOMChildrenCollection
	{
		private readonly HtmlNodeCollection m_Nodes;

		internal HTMLDOMChildrenCollection(HtmlNodeCollection nodes)
		{
			m_Nodes = nodes;
		}

		public int length
		{
			get { return m_Nodes.Count; }
		}

		public object item(int index)
		{
			return index >= 0 && index < m_Nodes.Count ? HTMLDOMNode.Wrap(m_Nodes[index]) : null;
		}
	}
}
