// Stand-in for Northwoods.Go.GoLayerCollection of Northwoods.Go.dll: a document's layers, bottom
// first.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Northwoods.Go
{
	public class GoLayerCollection : IEnumerable<GoLayer>
	{
		private readonly List<GoLayer> m_Layers = new List<GoLayer>();
		private readonly GoDocument m_Document;
		private readonly GoView m_View;

		internal GoLayerCollection(GoDocument document)
		{
			m_Document = document;
		}

		internal GoLayerCollection(GoView view)
		{
			m_View = view;
		}

		/// <summary>The layer objects go to when no other is named: the first one made.</summary>
		public GoLayer Default { get; private set; }

		public int Count { get { return m_Layers.Count; } }

		/// <summary>The top-most layer.</summary>
		public GoLayer Top { get { return m_Layers[m_Layers.Count - 1]; } }

		/// <summary>The layers, top-most first.</summary>
		public IEnumerable<GoLayer> Backwards { get { return Enumerable.Reverse(m_Layers).ToList(); } }

		/// <summary>Orders coll as drawn: by layer, then within the layer.</summary>
		public void SortByZOrder(GoCollection coll)
		{
			List<GoObject> all = m_Layers.SelectMany(l => l).ToList();
			GoObject[] sorted = coll.OrderBy(o => TopOf(o).Layer == null ? -1 : all.IndexOf(TopOf(o))).ToArray();
			coll.Clear();
			coll.AddRange(sorted);
		}

		private static GoObject TopOf(GoObject obj)
		{
			while (obj.Parent != null)
				obj = obj.Parent;
			return obj;
		}

		public GoLayer CreateNewLayerAfter(GoLayer dest)
		{
			GoLayer layer = (m_Document != null ? new GoLayer(m_Document) : new GoLayer(m_View));
			m_Layers.Insert(dest == null ? m_Layers.Count : m_Layers.IndexOf(dest) + 1, layer);
			if (Default == null)
				Default = layer;
			return layer;
		}

		public GoLayer CreateNewLayerBefore(GoLayer dest)
		{
			GoLayer layer = (m_Document != null ? new GoLayer(m_Document) : new GoLayer(m_View));
			m_Layers.Insert(dest == null ? 0 : m_Layers.IndexOf(dest), layer);
			if (Default == null)
				Default = layer;
			return layer;
		}

		public IEnumerator<GoLayer> GetEnumerator()
		{
			return m_Layers.ToList().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
