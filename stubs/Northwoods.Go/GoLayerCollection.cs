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

		internal GoLayerCollection(GoDocument document)
		{
			m_Document = document;
		}

		public int Count { get { return m_Layers.Count; } }

		internal GoLayer CreateNewLayerAfter(GoLayer dest)
		{
			GoLayer layer = new GoLayer(m_Document);
			m_Layers.Insert(dest == null ? m_Layers.Count : m_Layers.IndexOf(dest) + 1, layer);
			return layer;
		}

		public GoLayer CreateNewLayerBefore(GoLayer dest)
		{
			GoLayer layer = new GoLayer(m_Document);
			m_Layers.Insert(dest == null ? 0 : m_Layers.IndexOf(dest), layer);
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
