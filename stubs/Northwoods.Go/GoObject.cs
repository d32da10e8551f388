// Stand-in for Northwoods.Go.GoObject of Northwoods.Go.dll: a drawable item of a diagram document,
// with bounds, spots, visibility and the change notification that undo relies on.
using System.Drawing;

namespace Northwoods.Go
{
	public partial class GoObject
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
			Changed(GoChangedEventArgs.ChangedBounds, 0, null, old, 0, null, m_Bounds);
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

		public float Width
		{
			get { return Bounds.Width; }
			set { Size = new SizeF(value, Height); }
		}

		public float Height
		{
			get { return Bounds.Height; }
			set { Size = new SizeF(Width, value); }
		}

		public float Left { get { return Bounds.Left; } }
		public float Top { get { return Bounds.Top; } }
		public float Right { get { return Bounds.Right; } }
		public float Bottom { get { return Bounds.Bottom; } }

		/// <summary>In a layer of a view (not of a document), directly or through its groups.</summary>
		public bool IsInView
		{
			get
			{
				GoObject top = this;
				while (top.Parent != null)
					top = top.Parent;
				return top.Layer != null && top.Layer.View != null;
			}
		}

		/// <summary>Held, directly or through groups, by obj.</summary>
		public bool IsChildOf(GoObject obj)
		{
			for (GoGroup g = Parent; g != null; g = g.Parent)
				if (g == obj)
					return true;
			return false;
		}

		private System.Collections.Generic.List<GoObject> m_Observers;

		/// <summary>Makes obj told (OnObservedChanged) of this object's changes.</summary>
		public void AddObserver(GoObject obj)
		{
			if (m_Observers == null)
				m_Observers = new System.Collections.Generic.List<GoObject>();
			if (!m_Observers.Contains(obj))
				m_Observers.Add(obj);
		}

		/// <summary>An observed object changed; the base does nothing.</summary>
		protected virtual void OnObservedChanged(GoObject observed, int subhint, int oldI, object oldVal, RectangleF oldRect, int newI, object newVal, RectangleF newRect)
		{
		}

		/// <summary>
		/// The bounds origRect takes when its handle whichHandle (a spot) is dragged to newPoint, kept
		/// within min and max; without reshape, corners keep the proportions.
		/// </summary>
		public RectangleF ComputeResize(RectangleF origRect, PointF newPoint, int whichHandle, SizeF min, SizeF max, bool reshape)
		{
			float l = origRect.Left, t = origRect.Top, r = origRect.Right, b = origRect.Bottom;
			if (whichHandle == TopLeft || whichHandle == BottomLeft || whichHandle == MiddleLeft) l = newPoint.X;
			if (whichHandle == TopRight || whichHandle == BottomRight || whichHandle == MiddleRight) r = newPoint.X;
			if (whichHandle == TopLeft || whichHandle == TopRight || whichHandle == MiddleTop) t = newPoint.Y;
			if (whichHandle == BottomLeft || whichHandle == BottomRight || whichHandle == MiddleBottom) b = newPoint.Y;
			float w = System.Math.Max(min.Width, System.Math.Min(max.Width, r - l));
			float h = System.Math.Max(min.Height, System.Math.Min(max.Height, b - t));
			if (!reshape && origRect.Width > 0 && origRect.Height > 0 && (whichHandle == TopLeft || whichHandle == TopRight || whichHandle == BottomLeft || whichHandle == BottomRight))
			{
				float scale = System.Math.Max(w / origRect.Width, h / origRect.Height);
				w = origRect.Width * scale;
				h = origRect.Height * scale;
			}
			float x = l == origRect.Left ? origRect.Left : origRect.Right - w;
			float y = t == origRect.Top ? origRect.Top : origRect.Bottom - h;
			return new RectangleF(x, y, w, h);
		}

		/// <summary>Resizes the object as its handle whichHandle is dragged to newPoint (on Finish only, drawing an outline before, unless ResizesRealtime).</summary>
		public virtual void DoResize(GoView view, RectangleF origRect, PointF newPoint, int whichHandle, GoInputState evttype, SizeF min, SizeF max)
		{
			if (evttype == GoInputState.Cancel)
			{
				Bounds = origRect;
				return;
			}
			RectangleF r = ComputeResize(origRect, newPoint, whichHandle, min, max, CanReshape() && view.CanReshapeObjects() && !view.LastInput.Shift);
			if (ResizesRealtime || evttype == GoInputState.Finish)
				Bounds = r;
			if (!ResizesRealtime)
				view.DrawXorBox(view.ConvertDocToView(r), evttype != GoInputState.Finish);
		}

		/// <summary>Held by no group.</summary>
		public bool IsTopLevel { get { return Parent == null; } }

		/// <summary>
		/// Where the line from a to b first crosses the object's bounds (nearest a), as result;
		/// false when it does not cross them.
		/// </summary>
		public virtual bool GetNearestIntersectionPoint(PointF a, PointF b, out PointF result)
		{
			RectangleF r = Bounds;
			PointF[] corners = { new PointF(r.Left, r.Top), new PointF(r.Right, r.Top), new PointF(r.Right, r.Bottom), new PointF(r.Left, r.Bottom) };
			float best = float.MaxValue;
			result = PointF.Empty;
			for (int i = 0; i < 4; i++)
			{
				PointF p;
				if (!Intersect(a, b, corners[i], corners[(i + 1) % 4], out p))
					continue;
				float d = (p.X - a.X) * (p.X - a.X) + (p.Y - a.Y) * (p.Y - a.Y);
				if (d < best)
				{
					best = d;
					result = p;
				}
			}
			return best < float.MaxValue;
		}

		private static bool Intersect(PointF a, PointF b, PointF c, PointF d, out PointF p)
		{
			float den = (b.X - a.X) * (d.Y - c.Y) - (b.Y - a.Y) * (d.X - c.X);
			p = PointF.Empty;
			if (den == 0)
				return false;
			float t = ((c.X - a.X) * (d.Y - c.Y) - (c.Y - a.Y) * (d.X - c.X)) / den;
			float u = ((c.X - a.X) * (b.Y - a.Y) - (c.Y - a.Y) * (b.X - a.X)) / den;
			if (u < 0 || u > 1)
				return false;
			p = new PointF(a.X + t * (b.X - a.X), a.Y + t * (b.Y - a.Y));
			return true;
		}

		/// <summary>The object that a selection of this object selects: itself.</summary>
		public virtual GoObject SelectionObject { get { return this; } }

		/// <summary>A copy of this object alone, its delayed parts finished.</summary>
		public GoObject Copy()
		{
			GoCopyDictionary env = Document != null ? Document.CreateCopyDictionary() : new GoCopyDictionary();
			return env.CopyComplete(this);
		}

		/// <summary>Shows the selection handles: resize handles where it may be resized, else an outline.</summary>
		public virtual void AddSelectionHandles(GoSelection sel, GoObject selectedObj)
		{
			RemoveSelectionHandles(sel);
			if (!CanResize() || (sel.View != null && !sel.View.CanResizeObjects()))
			{
				sel.CreateBoundingHandle(this, selectedObj);
				return;
			}
			foreach (int spot in new[] { TopLeft, TopRight, BottomRight, BottomLeft })
				sel.CreateResizeHandle(this, selectedObj, GetSpotLocation(spot), spot, true);
			if (CanReshape())
				foreach (int spot in new[] { MiddleTop, MiddleRight, MiddleBottom, MiddleLeft })
					sel.CreateResizeHandle(this, selectedObj, GetSpotLocation(spot), spot, true);
		}

		/// <summary>The handle that outlines this object when selected.</summary>
		public virtual IGoHandle CreateBoundingHandle()
		{
			return new GoHandle { Bounds = Bounds, SelectedObject = this };
		}

		/// <summary>The cursor shown over the object in view, or null for the view's own.</summary>
		public virtual string GetCursorName(GoView view)
		{
			return null;
		}

		public virtual bool CanEdit()
		{
			return Editable && (Document == null || Document.CanEditObjects());
		}

		/// <summary>Starts editing the object in view; an object with no editor does nothing.</summary>
		public virtual void DoBeginEdit(GoView view)
		{
		}

		public virtual void DoEndEdit(GoView view)
		{
		}

		public virtual bool OnDoubleClick(GoInputEventArgs evt, GoView view)
		{
			return false;
		}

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
		/// <summary>Whether a resize shows the new bounds while the mouse moves.</summary>
		public bool ResizesRealtime { get; set; }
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
			if (m_Observers != null)
				foreach (GoObject observer in m_Observers.ToArray())
					observer.OnObservedChanged(this, subhint, oldI, oldVal, oldRect, newI, newVal, newRect);
			GoDocument doc = Document;
			if (doc != null)
				doc.RaiseChanged(new GoChangedEventArgs(this, subhint, oldVal, newVal) { OldInt = oldI, NewInt = newI, OldRect = oldRect, NewRect = newRect });
		}

		/// <summary>Puts back a changed property on undo or redo; the base knows no property of its own.</summary>
		public virtual void ChangeValue(GoChangedEventArgs e, bool undo)
		{
			if (e.SubHint == GoChangedEventArgs.ChangedBounds)
				Bounds = undo ? e.OldRect : e.NewRect;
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
