// Stand-in for Northwoods.Go.GoBasicNode of Northwoods.Go.dll: a node of one shape, one port at its
// center and a text label, the shape growing to fit the label when AutoResizes is on.
using System.Drawing;

namespace Northwoods.Go
{
	public class GoBasicNode : GoNode
	{
		private GoObject m_Shape;
		private GoText m_Label;
		private GoPort m_Port;
		private int m_LabelSpot = Middle;

		public GoBasicNode()
		{
			m_Shape = new GoEllipse { Brush = Brushes.White, Size = new SizeF(20, 20) };
			Add(m_Shape);
			m_Port = new GoPort();
			Add(m_Port);
			m_Label = new GoText { Selectable = false };
			Add(m_Label);
		}

		public GoObject Shape
		{
			get { return m_Shape; }
			set { m_Shape = Replace(m_Shape, value); }
		}

		public override GoText Label
		{
			get { return m_Label; }
			set { m_Label = (GoText)Replace(m_Label, value); }
		}

		public virtual GoPort Port
		{
			get { return m_Port; }
			set { m_Port = (GoPort)Replace(m_Port, value); }
		}

		private GoObject Replace(GoObject old, GoObject value)
		{
			if (old != null)
			{
				if (value != null)
					value.Bounds = old.Bounds;
				Remove(old);
			}
			if (value != null)
				Add(value);
			ChildBoundsChanged(value);
			return value;
		}

		public int LabelSpot
		{
			get { return m_LabelSpot; }
			set { m_LabelSpot = value; ChildBoundsChanged(m_Label); }
		}

		public virtual bool AutoResizes { get; set; } = true;

		public override string Text
		{
			get { return m_Label != null ? m_Label.Text : null; }
			set
			{
				if (m_Label == null)
					return;
				m_Label.Text = value;
				ChildBoundsChanged(m_Label);
			}
		}

		/// <summary>The center of the shape.</summary>
		public override PointF Location
		{
			get { return m_Shape != null ? m_Shape.Center : Center; }
			set
			{
				PointF now = Location;
				RectangleF r = Bounds;
				Bounds = new RectangleF(r.X + value.X - now.X, r.Y + value.Y - now.Y, r.Width, r.Height);
			}
		}

		/// <summary>
		/// Sizes the shape to the label (with a margin) when AutoResizes, centers the port on the
		/// shape and puts the label at the shape's LabelSpot (over it when Middle).
		/// </summary>
		public override void LayoutChildren(GoObject childchanged)
		{
			if (m_Shape == null)
				return;
			PointF center = m_Shape.Center;
			if (AutoResizes && m_Label != null && m_LabelSpot == Middle)
			{
				SizeF text = m_Label.Size;
				m_Shape.Bounds = new RectangleF(center.X - text.Width / 2 - 8, center.Y - text.Height / 2 - 5, text.Width + 16, text.Height + 10);
			}
			if (m_Port != null)
				m_Port.Center = m_Shape.Center;
			if (m_Label != null)
			{
				if (m_LabelSpot == Middle)
					m_Label.Center = m_Shape.Center;
				else
					m_Label.SetSpotLocation(Opposite(m_LabelSpot), m_Shape, m_LabelSpot);
			}
		}

		private static int Opposite(int spot)
		{
			switch (spot)
			{
				case MiddleTop: return MiddleBottom;
				case MiddleBottom: return MiddleTop;
				case MiddleLeft: return MiddleRight;
				case MiddleRight: return MiddleLeft;
				case TopLeft: return BottomRight;
				case BottomRight: return TopLeft;
				case TopRight: return BottomLeft;
				case BottomLeft: return TopRight;
				default: return Middle;
			}
		}

		public override void Paint(Graphics g, GoView view)
		{
			// The port under the shape (the shape stands for it), then the label and anything added
			// after, so the text stays readable.
			if (m_Port != null && m_Port.Visible) m_Port.Paint(g, view);
			if (m_Shape != null && m_Shape.Visible) m_Shape.Paint(g, view);
			foreach (GoObject child in this)
				if (child != m_Shape && child != m_Port && child.Visible)
					child.Paint(g, view);
		}
	}
}
