// Stand-in for Northwoods.Go.GoStroke of Northwoods.Go.dll: a line through points drawn with a pen,
// straight or curved, with an optional arrowhead.
using System.Collections.Generic;
using System.Drawing;

namespace Northwoods.Go
{
	public class GoStroke : GoObject
	{
		private List<PointF> m_Points = new List<PointF>();

		public Pen Pen { get; set; } = Pens.Black;
		public GoStrokeStyle Style { get; set; } = GoStrokeStyle.Line;
		public bool ToArrow { get; set; }
		public bool FromArrow { get; set; }

		public virtual int PointsCount { get { return m_Points.Count; } }

		public virtual PointF GetPoint(int i)
		{
			return m_Points[i];
		}

		/// <summary>The subhint of a change of the points (the arrays before and after as the values).</summary>
		public const int ChangedAllPoints = 1201;

		public void AddPoint(PointF p)
		{
			List<PointF> points = new List<PointF>(m_Points);
			points.Add(p);
			SetPoints(points.ToArray());
		}

		public void ClearPoints()
		{
			SetPoints(new PointF[0]);
		}

		public virtual void SetPoints(PointF[] points)
		{
			PointF[] old = m_Points.ToArray();
			m_Points = new List<PointF>(points);
			UpdateBounds();
			Changed(ChangedAllPoints, 0, old, NullRect, 0, m_Points.ToArray(), NullRect);
		}

		public override void ChangeValue(GoChangedEventArgs e, bool undo)
		{
			if (e.SubHint == ChangedAllPoints)
				SetPoints((PointF[])e.GetValue(undo));
			else
				base.ChangeValue(e, undo);
		}

		private void UpdateBounds()
		{
			float l = float.MaxValue, t = float.MaxValue, r = float.MinValue, b = float.MinValue;
			foreach (PointF p in m_Points)
			{
				l = System.Math.Min(l, p.X); t = System.Math.Min(t, p.Y);
				r = System.Math.Max(r, p.X); b = System.Math.Max(b, p.Y);
			}
			if (m_Points.Count > 0)
				base.Bounds = RectangleF.FromLTRB(l, t, r, b);
		}

		public override GoObject CopyObject(GoCopyDictionary env)
		{
			GoStroke copy = (GoStroke)base.CopyObject(env);
			copy.m_Points = new List<PointF>(m_Points);
			return copy;
		}

		/// <summary>The point of the segment a-b nearest p; false when it is an end of the segment.</summary>
		public static bool NearestPointOnLine(PointF a, PointF b, PointF p, out PointF result)
		{
			float dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
			float t = len == 0 ? 0 : ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len;
			t = System.Math.Max(0, System.Math.Min(1, t));
			result = new PointF(a.X + t * dx, a.Y + t * dy);
			return t > 0 && t < 1;
		}

		public override void Paint(Graphics g, GoView view)
		{
			if (Pen != null && PointsCount > 1)
			{
				PointF[] points = new PointF[PointsCount];
				for (int i = 0; i < points.Length; i++)
					points[i] = GetPoint(i);
				g.DrawLines(Pen, points);
			}
		}
	}
}
