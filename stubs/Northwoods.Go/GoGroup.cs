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
			if (m_Moving)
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
			foreach (GoObject child in m_Children)
				copy.Add(env.Copy(child));
			return copy;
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
				}
				finally
				{
					m_Moving = false;
				}
				base.Bounds = new RectangleF(value.Location, old.Size);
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
