// Stand-in for Northwoods.Go.GoGroup of Northwoods.Go.dll: an object made of child objects, whose
// bounds are theirs together and which moves them as one.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Northwoods.Go
{
	public partial class GoGroup : GoObject, IEnumerable<GoObject>
	{
		private List<GoObject> m_Children = new List<GoObject>();
		private bool m_Moving;

		public int Count { get { return m_Children.Count; } }

		private bool m_Initializing;

		/// <summary>While true, the group's layout waits (set around building a group's children); the bounds are taken again after.</summary>
		public bool Initializing
		{
			get { return m_Initializing; }
			set
			{
				m_Initializing = value;
				if (!value && !m_Moving && m_Children.Count > 0)
					UpdateBounds();
			}
		}

		/// <summary>Adds to coll the deepest visible objects at p (children before the group), at most max.</summary>
		public virtual IGoCollection PickObjects(PointF p, bool selectableOnly, IGoCollection coll, int max)
		{
			if (coll == null)
				coll = new GoCollection();
			foreach (GoObject child in Backwards)
			{
				if (coll.Count >= max)
					break;
				if (!child.CanView() || !child.ContainsPoint(p))
					continue;
				if (child is GoGroup)
					((GoGroup)child).PickObjects(p, selectableOnly, coll, max);
				else if (!selectableOnly || child.Selectable)
					coll.Add(child);
			}
			if (coll.Count < max && CanView() && ContainsPoint(p) && (!selectableOnly || Selectable))
				coll.Add(this);
			return coll;
		}

		/// <summary>The children, last (top-most) first.</summary>
		public IEnumerable<GoObject> Backwards
		{
			get { for (int i = m_Children.Count - 1; i >= 0; i--) yield return m_Children[i]; }
		}

		/// <summary>Puts obj just below dest among the children (at the top with no dest).</summary>
		public virtual void InsertBefore(GoObject dest, GoObject obj)
		{
			if (obj == null)
				return;
			m_Children.Remove(obj);
			int at = dest == null ? m_Children.Count : m_Children.IndexOf(dest);
			InsertAt(at < 0 ? m_Children.Count : at, obj);
		}

		/// <summary>Puts obj just above dest among the children (at the bottom with no dest).</summary>
		public virtual void InsertAfter(GoObject dest, GoObject obj)
		{
			if (obj == null)
				return;
			m_Children.Remove(obj);
			InsertAt(dest == null ? 0 : m_Children.IndexOf(dest) + 1, obj);
		}

		public virtual void Add(GoObject obj)
		{
			if (obj == null || m_Children.Contains(obj))
				return;
			InsertAt(m_Children.Count, obj);
		}

		/// <summary>The subhints of a child inserted into or removed from the group (its index as the int values).</summary>
		public const int InsertedObject = 1051;
		public const int RemovedObject = 1052;

		public GoObject this[int index] { get { return m_Children[index]; } }
		public GoObject Last { get { return m_Children.Count > 0 ? m_Children[m_Children.Count - 1] : null; } }

		private void InsertAt(int index, GoObject obj)
		{
			m_Children.Remove(obj);
			obj.Parent = this;
			index = System.Math.Max(0, System.Math.Min(index, m_Children.Count));
			m_Children.Insert(index, obj);
			Changed(InsertedObject, index, null, NullRect, index, obj, NullRect);
			ChildBoundsChanged(obj);
		}

		/// <summary>Takes a child insertion or removal back, or makes it again.</summary>
		public override void ChangeValue(GoChangedEventArgs e, bool undo)
		{
			if (e.SubHint == InsertedObject || e.SubHint == RemovedObject)
			{
				GoObject obj = (GoObject)(e.SubHint == InsertedObject ? e.NewValue : e.OldValue);
				if ((e.SubHint == InsertedObject) == undo)
					Remove(obj);
				else
					InsertAt(e.OldInt, obj);
			}
			else
				base.ChangeValue(e, undo);
		}

		/// <summary>Lays the children out again, unless a move or a layout is already under way.</summary>
		internal void ChildBoundsChanged(GoObject child)
		{
			if (m_Moving || Initializing)
				return;
			m_Moving = true;
			try
			{
				LayoutChildren(child);
				UpdateBounds();
			}
			finally
			{
				m_Moving = false;
			}
		}

		public virtual void Remove(GoObject obj)
		{
			int index = m_Children.IndexOf(obj);
			if (index >= 0)
			{
				m_Children.RemoveAt(index);
				obj.Parent = null;
				Changed(RemovedObject, index, obj, NullRect, index, null, NullRect);
				ChildBoundsChanged(null);
			}
		}

		/// <summary>A copy of the group holding copies of its children.</summary>
		public override GoObject CopyObject(GoCopyDictionary env)
		{
			GoGroup copy = (GoGroup)base.CopyObject(env);
			copy.m_Children = new List<GoObject>();
			copy.m_Moving = false;
			CopyChildren(copy, env);
			return copy;
		}

		/// <summary>Adds to newgroup the copies of this group's children.</summary>
		protected virtual void CopyChildren(GoGroup newgroup, GoCopyDictionary env)
		{
			bool init = newgroup.Initializing;
			newgroup.Initializing = true;
			foreach (GoObject child in m_Children)
				newgroup.Add(env.Copy(child));
			newgroup.Initializing = init;
		}

		/// <summary>Scales the children that rescale from the old bounds to the new ones.</summary>
		protected virtual void RescaleChildren(RectangleF old)
		{
			RectangleF now = Bounds;
			if (old.Width <= 0 || old.Height <= 0)
				return;
			float sx = now.Width / old.Width, sy = now.Height / old.Height;
			foreach (GoObject child in m_Children)
			{
				if (!child.AutoRescales)
					continue;
				RectangleF c = child.Bounds;
				child.Bounds = new RectangleF(now.X + (c.X - old.X) * sx, now.Y + (c.Y - old.Y) * sy, c.Width * sx, c.Height * sy);
			}
		}

		/// <summary>Places the children after one of them changed; a plain group leaves them.</summary>
		public virtual void LayoutChildren(GoObject childchanged)
		{
		}

		/// <summary>The children's bounds together (visible ones), or the group's own when it has none.</summary>
		protected virtual RectangleF ComputeBounds()
		{
			bool any = false;
			RectangleF r = RectangleF.Empty;
			foreach (GoObject child in m_Children)
			{
				if (!child.Visible)
					continue;
				r = any ? RectangleF.Union(r, child.Bounds) : child.Bounds;
				any = true;
			}
			return any ? r : base.Bounds;
		}

		/// <summary>Takes the bounds ComputeBounds gives as the group's own.</summary>
		private void UpdateBounds()
		{
			RectangleF r = ComputeBounds();
			if (r != base.Bounds)
				base.Bounds = r;
		}

		/// <summary>The bounds kept from the children's; setting them moves the children, and scales them when the size changes.</summary>
		public override RectangleF Bounds
		{
			get { return base.Bounds; }
			set
			{
				RectangleF old = Bounds;
				float dx = value.X - old.X, dy = value.Y - old.Y;
				m_Moving = true;
				try
				{
					foreach (GoObject child in m_Children)
					{
						RectangleF c = child.Bounds;
						child.Bounds = new RectangleF(c.X + dx, c.Y + dy, c.Width, c.Height);
					}
					base.Bounds = new RectangleF(value.Location, old.Size);
					if (value.Size != old.Size && m_Children.Count > 0)
					{
						base.Bounds = value;
						RescaleChildren(new RectangleF(value.Location, old.Size));
					}
				}
				finally
				{
					m_Moving = false;
				}
				if (m_Children.Count == 0)
					base.Bounds = value;
				else if (value.Size != old.Size)
					ChildBoundsChanged(null);
			}
		}

		public override void Paint(Graphics g, GoView view)
		{
			foreach (GoObject child in m_Children)
				if (child.Visible)
					child.Paint(g, view);
		}

		public GoGroupEnumerator GetEnumerator()
		{
			return new GoGroupEnumerator(m_Children.ToArray());
		}

		IEnumerator<GoObject> IEnumerable<GoObject>.GetEnumerator()
		{
			return GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
