// Stand-in for Northwoods.Go.GoView of Northwoods.Go.dll: a Windows Forms control showing a
// document, scrolled to DocPosition, with selection, clicks and context clicks.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Northwoods.Go
{
	public class GoView : Control
	{
		private int m_UpdateLevel;

		public GoView()
		{
			DoubleBuffered = true;
			BackColor = Color.White;
			Document = new GoDocument();
			Document.AddView(this);
			Layers = new GoLayerCollection(this);
			Layers.CreateNewLayerAfter(null);
			Selection = new GoSelection(this);
			MouseDownTools = new List<IGoTool> { new GoToolAction(this), new GoToolContext(this) };
		}

		public GoDocument Document { get; private set; }

		/// <summary>The view's own layers, drawn over the document (its default layer holds the selection handles).</summary>
		public GoLayerCollection Layers { get; private set; }
		public GoSelection Selection { get; private set; }
		public IList<IGoTool> MouseDownTools { get; private set; }

		public bool AllowDelete { get; set; } = true;
		public bool AllowCopy { get; set; } = true;
		public bool AllowMove { get; set; } = true;
		public bool AllowLink { get; set; } = true;
		public bool AllowDragOut { get; set; } = true;
		public bool AllowEdit { get; set; } = true;
		public bool AllowResize { get; set; } = true;
		public bool AllowReshape { get; set; } = true;

		public virtual bool CanResizeObjects()
		{
			return AllowResize;
		}

		public virtual bool CanReshapeObjects()
		{
			return AllowReshape;
		}
		public Color PrimarySelectionColor { get; set; } = Color.Chartreuse;
		public Color SecondarySelectionColor { get; set; } = Color.Cyan;

		/// <summary>The document point shown at the view's top-left corner.</summary>
		public PointF DocPosition { get; set; }

		public event EventHandler<GoSelectionEventArgs> ObjectGotSelection;

		internal void RaiseObjectGotSelection(GoObject obj)
		{
			OnObjectGotSelection(new GoSelectionEventArgs(obj));
			Invalidate();
		}

		protected virtual void OnObjectGotSelection(GoSelectionEventArgs evt)
		{
			EventHandler<GoSelectionEventArgs> handler = ObjectGotSelection;
			if (handler != null)
				handler(this, evt);
		}

		/// <summary>Handles a right-button click; the base view does nothing with it.</summary>
		public virtual bool DoContextClick(GoInputEventArgs evt)
		{
			return false;
		}

		public PointF ConvertViewToDoc(Point p)
		{
			return new PointF(p.X + DocPosition.X, p.Y + DocPosition.Y);
		}

		/// <summary>
		/// The top-most viewable document object at p (top-level objects; with selectableOnly, only
		/// selectable ones), or null.
		/// </summary>
		public GoObject PickObject(bool doc, bool view, PointF p, bool selectableOnly)
		{
			if (!doc)
				return null;
			foreach (GoLayer layer in Document.Layers.Reverse())
				foreach (GoObject obj in layer.Reverse())
					if (obj.CanView() && obj.ContainsPoint(p) && (!selectableOnly || obj.Selectable))
						return obj;
			return null;
		}

		private static GoObject PickChild(GoObject obj, PointF p)
		{
			GoGroup group = obj as GoGroup;
			if (group != null)
				foreach (GoObject child in group.Reverse())
					if (child.Visible && child.ContainsPoint(p))
						return PickChild(child, p);
			return obj;
		}

		public bool StartTransaction()
		{
			return Document.StartTransaction();
		}

		public bool FinishTransaction(string name)
		{
			return Document.FinishTransaction(name);
		}

		public void BeginUpdate()
		{
			m_UpdateLevel++;
		}

		public void EndUpdate()
		{
			if (m_UpdateLevel > 0 && --m_UpdateLevel == 0)
				Invalidate();
		}

		public void UpdateView()
		{
			if (m_UpdateLevel == 0)
				Update();
		}

		/// <summary>Scrolls the least that brings r into the view, keeping its top-left in when it can't fit.</summary>
		public void ScrollRectangleToVisible(RectangleF r)
		{
			float x = DocPosition.X, y = DocPosition.Y;
			if (r.Right > x + Width) x = r.Right - Width;
			if (r.Left < x) x = r.Left;
			if (r.Bottom > y + Height) y = r.Bottom - Height;
			if (r.Top < y) y = r.Top;
			DocPosition = new PointF(Math.Max(0, x), Math.Max(0, y));
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (m_UpdateLevel > 0)
				return;
			Graphics g = e.Graphics;
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			g.TranslateTransform(-DocPosition.X, -DocPosition.Y);
			foreach (GoLayer layer in Document.Layers)
				foreach (GoObject obj in layer)
					if (obj.CanView())
						obj.Paint(g, this);
			foreach (GoLayer layer in Layers)
				foreach (GoObject obj in layer)
					if (obj.CanView())
						obj.Paint(g, this);
			foreach (GoObject obj in Selection)
			{
				if (!obj.CanView())
					continue;
				RectangleF r = obj.Bounds;
				using (Pen pen = new Pen(obj == Selection.Primary ? PrimarySelectionColor : SecondarySelectionColor, 2))
					g.DrawRectangle(pen, r.X - 2, r.Y - 2, r.Width + 4, r.Height + 4);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			GoInputEventArgs evt = new GoInputEventArgs
			{
				ViewPoint = e.Location,
				DocPoint = ConvertViewToDoc(e.Location),
				Buttons = e.Button,
				Modifiers = Control.ModifierKeys
			};
			GoObject top = PickObject(true, false, evt.DocPoint, false);
			bool single = MouseDownTools.OfType<GoTool>().All(t => t.SingleSelection);
			if (top != null && top.Selectable)
			{
				if (!single && evt.Control)
					Selection.Add(top);
				else if (e.Button != MouseButtons.Right || !Selection.Contains(top))
					Selection.Select(top);
			}
			else if (top == null)
				Selection.Clear();
			if (e.Button == MouseButtons.Right)
			{
				DoContextClick(evt);
				return;
			}
			// The click goes to the deepest object under the mouse, then up its groups until one
			// handles it.
			for (GoObject obj = top != null ? PickChild(top, evt.DocPoint) : null; obj != null; obj = obj.Parent)
				if (obj.OnSingleClick(evt, this))
					break;
		}
	}
}
