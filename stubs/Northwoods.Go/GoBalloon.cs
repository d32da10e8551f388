// Stand-in for Northwoods.Go.GoBalloon of Northwoods.Go.dll: a comment box with text, pointing at
// the object it is anchored to.
using System.Drawing;

namespace Northwoods.Go
{
	public class GoBalloon : GoGroup
	{
		private readonly GoText m_Label;
		private GoObject m_Anchor;

		public GoBalloon()
		{
			m_Label = new GoText { Selectable = false, Wrapping = true };
			Add(m_Label);
		}

		public GoText Label { get { return m_Label; } }

		public string Text
		{
			get { return m_Label.Text; }
			set { m_Label.Text = value; }
		}

		public GoObject Anchor
		{
			get { return m_Anchor; }
			set { m_Anchor = value; InvalidateViews(); }
		}

		/// <summary>Called while the balloon is dragged; anchors it to the node under the point when the drag ends.</summary>
		protected virtual void PickNewAnchor(PointF p, GoView view, GoInputState evttype)
		{
			if (evttype != GoInputState.Finish)
				return;
			GoObject obj = view.PickObject(true, false, p, true);
			if (obj != null && obj != this)
				Anchor = obj;
		}

		internal void DoPickNewAnchor(PointF p, GoView view, GoInputState evttype)
		{
			PickNewAnchor(p, view, evttype);
		}

		public override void Paint(Graphics g, GoView view)
		{
			RectangleF r = m_Label.Bounds;
			r.Inflate(6, 4);
			if (m_Anchor != null)
			{
				PointF a = m_Anchor.Center, c = new PointF(r.Left + r.Width / 2, r.Top + r.Height / 2);
				PointF[] tail = { new PointF(c.X - 6, c.Y), a, new PointF(c.X + 6, c.Y) };
				g.FillPolygon(Brushes.LightYellow, tail);
				g.DrawPolygon(Pens.Gray, tail);
			}
			g.FillRectangle(Brushes.LightYellow, r);
			g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
			m_Label.Paint(g, view);
		}
	}
}
