// Stand-in for the element collections MSHTML hands out through IHTMLElementCollection
// (Comzept.Genesis.NetRix's interop): the child elements of one node, in document order.
using System.Collections.Generic;

namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	internal class HTMLElementCollection : IHTMLElementCollection
	{
		private readonly IList<IHTMLElement> m_Items;

		internal HTMLElementCollection(IList<IHTMLElement> items)
		{
			m_Items = items;
		}

		public int GetLength()
		{
			return m_Items.Count;
		}

		public object Item(object name, object index)
		{
			int i = System.Convert.ToInt32(name);
			return i >= 0 && i < m_Items.Count ? m_Items[i] : null;
		}
	}
}
