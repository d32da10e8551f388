// Stand-in for Northwoods.Go.GoLayer of Northwoods.Go.dll: the objects of a document drawn at one
// depth, kept in z-order (last drawn on top).
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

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

		/// <summary>A value naming the layer, set by its owner.</summary>
		public object Identifier { get; set; }

		public bool IsInDocument { get { return Document != null; } }
		public bool IsInView { get { return View != null; } }

		/// <summary>Adds to coll the viewable objects at p, top-most first, at most max.</summary>
		public IGoCollection PickObjects(PointF p, bool selectableOnly, IGoCollection coll, int max)
		{
			if (coll == null)
				coll = new GoCollection();
			for (int i = m_Objects.Count - 1; i >= 0 && coll.Count < max; i--)
			{
				GoObject obj = m_Objects[i];
				if (obj.CanView() && obj.ContainsPoint(p) && (!selectableOnly || obj.Selectable))
					coll.Add(obj);
			}
			return coll;
		}

		/// <summary>Moves the objects of coll into this layer, out of their groups when reparenting.</summary>
		public void AddCollection(IGoCollection coll, bool reparentLinks)
		{
			foreach (GoObject obj in coll.CopyArray())
			{
				if (obj.Parent != null)
				{
					RectangleF bounds = obj.Bounds;
					obj.Parent.Remove(obj);
					obj.Bounds = bounds;
				}
				Add(obj);
			}
		}

		public void Add(GoObject obj)
		{
			if (obj.Layer == this)
				return;
			if (obj.Layer != null)
				obj.Layer.Remove(obj);
			m_Objects.Add(obj);
			obj.Layer = this;
			if (Document != null)
				Document.RaiseChanged(new GoChangedEventArgs(obj, 0, null, this) { Hint = GoChangedEventArgs.InsertedObject });
			InvalidateViews();
		}

		public void Remove(GoObject obj)
		{
			if (m_Objects.Remove(obj))
			{
				obj.Layer = null;
				if (Document != null)
				{
					Document.OnRemoved(obj);
					Document.RaiseChanged(new GoChangedEventArgs(obj, 0, this, null) { Hint = GoChangedEventArgs.RemovedObject });
				}
				InvalidateViews();
			}
		}

		public void Clear()
		{
			foreach (GoObject obj in m_Objects.ToArray())
				Remove(obj);
		}

		/// <summary>Puts obj just below dest in this layer; with no dest, under everything.</summary>
		public void MoveBefore(GoObject dest, GoObject obj)
		{
			if (obj.Layer != null)
				obj.Layer.m_Objects.Remove(obj);
			int at = dest == null ? 0 : m_Objects.IndexOf(dest);
			m_Objects.Insert(at < 0 ? 0 : at, obj);
			obj.Layer = this;
			InvalidateViews();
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
