// Stand-in for Northwoods.Go.GoGroup of Northwoods.Go.dll: an object made of child objects, whose
// bounds are theirs together and which moves them as one.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Northwoods.Go
{
	public class GoGroup : GoObject, IEnumerable<GoObject>
	{
		private List<GoObject> m_Children = new List<GoObject>();
		private bool m_Moving;

		public int Count { get { return m_Children.Count; } }

		/// <summary>While true, the group's layout waits (set around building a group's children).</summary>
		public bool Initializing { get; set; }

		/// <summary>The children, last (top-most) first.</summary>
		public IEnumerable<GoObject> Backwards
		{
			get { for (int i = m_Children.Count - 1; i >= 0; i--) yield return m_Children[i]; }
		}

		/// <summary>Puts obj just below dest among the children (at the top with no dest).</summary>
		public void InsertBefore(GoObject dest, GoObject obj)
		{
			if (obj == null)
				return;
			m_Children.Remove(obj);
			obj.Parent = this;
			int at = dest == null ? m_Children.Count : m_Children.IndexOf(dest);
			m_Children.Insert(at < 0 ? m_Children.Count : at, obj);
			ChildBoundsChanged(obj);
		}

		/// <summary>Puts obj just above dest among the children (at the bottom with no dest).</summary>
		public void InsertAfter(GoObject dest, GoObject obj)
		{
			if (obj == null)
				return;
			m_Children.Remove(obj);
			obj.Parent = this;
			m_Children.Insert(dest == null ? 0 : m_Children.IndexOf(dest) + 1, obj);
			ChildBoundsChanged(obj);
		}

		public virtual void Add(GoObject obj)
		{
			if (obj == null || m_Children.Contains(obj))
				return;
			obj.Parent = this;
			m_Children.Add(obj);
			ChildBoundsChanged(obj);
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
			}
			finally
			{
				m_Moving = false;
			}
		}

		public virtual void Remove(GoObject obj)
		{
			if (m_Children.Remove(obj))
				obj.Parent = null;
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

		public override RectangleF Bounds
		{
			get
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
					if (value.Size != old.Size && m_Children.Count > 0)
						RescaleChildren(new RectangleF(value.Location, old.Size));
				}
				finally
				{
					m_Moving = false;
				}
				base.Bounds = m_Children.Count > 0 ? new RectangleF(value.Location, old.Size) : value;
				if (value.Size != old.Size && m_Children.Count > 0)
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
