// Stand-in for Northwoods.Go.GoObject of Northwoods.Go.dll: a drawable item of a diagram document,
// with bounds, spots, visibility and the change notification that undo relies on.
using System.Drawing;

namespace Northwoods.Go
{
	public class GoObject
	{
		public const int NoSpot = 0;
		public const int Middle = 1;
		public const int TopLeft = 2;
		public const int TopRight = 4;
		public const int BottomRight = 8;
		public const int BottomLeft = 16;
		public const int MiddleTop = 32;
		public const int MiddleRight = 64;
		public const int MiddleBottom = 128;
		public const int MiddleLeft = 256;

		public static readonly RectangleF NullRect = new RectangleF();

		private RectangleF m_Bounds = new RectangleF(0, 0, 10, 10);
		private bool m_Visible = true;

		public GoGroup Parent { get; internal set; }
		public GoLayer Layer { get; internal set; }

		public GoDocument Document
		{
			get
			{
				GoObject top = this;
				while (top.Parent != null)
					top = top.Parent;
				return top.Layer != null ? top.Layer.Document : null;
			}
		}

		public virtual RectangleF Bounds
		{
			get { return m_Bounds; }
			set
			{
				RectangleF old = m_Bounds;
				m_Bounds = value;
				OnBoundsChanged(old);
			}
		}

		protected virtual void OnBoundsChanged(RectangleF old)
		{
			if (Parent != null)
				Parent.ChildBoundsChanged(this);
			InvalidateViews();
		}

		public PointF Position
		{
			get { return Bounds.Location; }
			set { Bounds = new RectangleF(value, Bounds.Size); }
		}

		public virtual PointF Location
		{
			get { return Position; }
			set { Position = value; }
		}

		public SizeF Size
		{
			get { return Bounds.Size; }
			set { Bounds = new RectangleF(Bounds.Location, value); }
		}

		public float Width { get { return Bounds.Width; } }
		public float Height { get { return Bounds.Height; } }

		public PointF Center
		{
			get { return GetSpotLocation(Middle); }
			set { SetSpotLocation(Middle, value); }
		}

		public PointF GetSpotLocation(int spot)
		{
			RectangleF r = Bounds;
			switch (spot)
			{
				case TopLeft: return new PointF(r.Left, r.Top);
				case TopRight: return new PointF(r.Right, r.Top);
				case BottomRight: return new PointF(r.Right, r.Bottom);
				case BottomLeft: return new PointF(r.Left, r.Bottom);
				case MiddleTop: return new PointF(r.Left + r.Width / 2, r.Top);
				case MiddleRight: return new PointF(r.Right, r.Top + r.Height / 2);
				case MiddleBottom: return new PointF(r.Left + r.Width / 2, r.Bottom);
				case MiddleLeft: return new PointF(r.Left, r.Top + r.Height / 2);
				default: return new PointF(r.Left + r.Width / 2, r.Top + r.Height / 2);
			}
		}

		public void SetSpotLocation(int spot, PointF p)
		{
			PointF now = GetSpotLocation(spot);
			RectangleF r = Bounds;
			Bounds = new RectangleF(r.X + p.X - now.X, r.Y + p.Y - now.Y, r.Width, r.Height);
		}

		public void SetSpotLocation(int spot, GoObject obj, int otherSpot)
		{
			SetSpotLocation(spot, obj.GetSpotLocation(otherSpot));
		}

		public virtual bool Visible
		{
			get { return m_Visible; }
			set { m_Visible = value; InvalidateViews(); }
		}

		public bool Printable { get; set; } = true;
		public bool Selectable { get; set; } = true;
		public virtual bool Movable { get; set; } = true;
		public virtual bool Copyable { get; set; } = true;
		public virtual bool Editable { get; set; }
		public virtual bool Resizable { get; set; } = true;
		public virtual bool Reshapable { get; set; } = true;
		public virtual bool Shadowed { get; set; }
		public bool AutoRescales { get; set; } = true;
		public bool SuspendsUpdates { get; set; }

		public virtual bool CanResize()
		{
			return Resizable;
		}

		/// <summary>Whether one dimension may change alone (a resizable object that may change its shape).</summary>
		public virtual bool CanReshape()
		{
			return Resizable && Reshapable;
		}

		/// <summary>Takes the object out of its group, or else out of its layer.</summary>
		public void Remove()
		{
			if (Parent != null)
				Parent.Remove(this);
			else if (Layer != null)
				Layer.Remove(this);
		}

		/// <summary>Takes away the handles that the selection shows for this object.</summary>
		public virtual void RemoveSelectionHandles(GoSelection sel)
		{
			sel.RemoveHandles(this);
		}

		/// <summary>Visible, and every group holding it visible.</summary>
		public virtual bool CanView()
		{
			return Visible && (Parent == null || Parent.CanView());
		}

		/// <summary>Tells the document of a property change, so that its listeners (and views) see it.</summary>
		public virtual void Changed(int subhint, int oldI, object oldVal, RectangleF oldRect, int newI, object newVal, RectangleF newRect)
		{
			if (SuspendsUpdates)
				return;
			GoDocument doc = Document;
			if (doc != null)
				doc.RaiseChanged(new GoChangedEventArgs(this, subhint, oldVal, newVal));
		}

		/// <summary>Puts back a changed property on undo or redo; the base knows no property of its own.</summary>
		public virtual void ChangeValue(GoChangedEventArgs e, bool undo)
		{
		}

		/// <summary>
		/// A copy of this object, outside any document and group, recorded in env as this object's copy.
		/// </summary>
		public virtual GoObject CopyObject(GoCopyDictionary env)
		{
			GoObject copy = (GoObject)MemberwiseClone();
			copy.Parent = null;
			copy.Layer = null;
			env[this] = copy;
			return copy;
		}

		/// <summary>Finishes a copy that waited for the copies of other objects; the base waits for none.</summary>
		public virtual void CopyObjectDelayed(GoCopyDictionary env, GoObject newobj)
		{
		}

		public virtual bool OnSingleClick(GoInputEventArgs evt, GoView view)
		{
			return false;
		}

		public virtual bool ContainsPoint(PointF p)
		{
			return Bounds.Contains(p);
		}

		public virtual void Paint(Graphics g, GoView view)
		{
		}

		protected void InvalidateViews()
		{
			GoDocument doc = Document;
			if (doc != null && !doc.SuspendsUpdates)
				doc.InvalidateViews();
		}
	}
}
