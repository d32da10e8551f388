// Stand-in for Northwoods.Go.GoLayer of Northwoods.Go.dll: the objects of a document drawn at one
// depth, kept in z-order (last drawn on top).
using System.Collections;
using System.Collections.Generic;

namespace Northwoods.Go
{
	public class GoLayer : IEnumerable<GoObject>
	{
		private readonly List<GoObject> m_Objects = new List<GoObject>();

		internal GoLayer(GoDocument document)
		{
			Document = document;
		}

		internal GoLayer(GoView view)
		{
			View = view;
		}

		public GoDocument Document { get; private set; }

		/// <summary>The view of a view layer (one holding a view's own objects, such as selection handles).</summary>
		public GoView View { get; private set; }

		private void InvalidateViews()
		{
			if (Document != null)
				Document.InvalidateViews();
			else
				View.Invalidate();
		}

		public int Count { get { return m_Objects.Count; } }

		public void Add(GoObject obj)
		{
			if (obj.Layer != null)
				obj.Layer.Remove(obj);
			m_Objects.Add(obj);
			obj.Layer = this;
			InvalidateViews();
		}

		public void Remove(GoObject obj)
		{
			if (m_Objects.Remove(obj))
			{
				obj.Layer = null;
				if (Document != null)
					Document.OnRemoved(obj);
				InvalidateViews();
			}
		}

		public void Clear()
		{
			foreach (GoObject obj in m_Objects.ToArray())
				Remove(obj);
		}

		/// <summary>Puts obj just above dest in this layer; with no dest, on top of everything.</summary>
		public void MoveAfter(GoObject dest, GoObject obj)
		{
			if (obj.Layer != null)
				obj.Layer.m_Objects.Remove(obj);
			int at = dest == null ? m_Objects.Count : m_Objects.IndexOf(dest) + 1;
			m_Objects.Insert(at < 0 ? m_Objects.Count : at, obj);
			obj.Layer = this;
			InvalidateViews();
		}

		public IEnumerator<GoObject> GetEnumerator()
		{
			return m_Objects.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
