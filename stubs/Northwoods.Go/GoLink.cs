// Stand-in for Northwoods.Go.GoLink of Northwoods.Go.dll: a stroke joining a port of one node to a
// port of another; the ports know the link while it joins them.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Northwoods.Go
{
	public class GoLink : GoStroke, IGoLink
	{
		private GoPort m_FromPort;
		private GoPort m_ToPort;

		public bool Orthogonal { get; set; }
		public bool AvoidsNodes { get; set; }

		/// <summary>The ids of the handles at the link's ends that relink it.</summary>
		public const int RelinkableFromHandleID = 1024;
		public const int RelinkableToHandleID = 1025;

		/// <summary>A relinkable link shows a relink handle at each end; others an outline.</summary>
		public override void AddSelectionHandles(GoSelection sel, GoObject selectedObj)
		{
			RemoveSelectionHandles(sel);
			if (!Relinkable || PointsCount < 2)
			{
				sel.CreateBoundingHandle(this, selectedObj);
				return;
			}
			sel.CreateResizeHandle(this, selectedObj, GetPoint(0), RelinkableFromHandleID, true);
			sel.CreateResizeHandle(this, selectedObj, GetPoint(PointsCount - 1), RelinkableToHandleID, true);
		}

		/// <summary>The index of the segment nearest p (segment i runs from point i to point i + 1), or -1.</summary>
		public int GetSegmentNearPoint(PointF p)
		{
			int best = -1;
			float min = float.MaxValue;
			for (int i = 0; i < PointsCount - 1; i++)
			{
				PointF q;
				NearestPointOnLine(GetPoint(i), GetPoint(i + 1), p, out q);
				float d = (q.X - p.X) * (q.X - p.X) + (q.Y - p.Y) * (q.Y - p.Y);
				if (d < min)
				{
					min = d;
					best = i;
				}
			}
			return best;
		}

		/// <summary>The labeled link this link is the stroke of, if any.</summary>
		public GoLabeledLink AbstractLink { get { return Parent as GoLabeledLink; } }

		/// <summary>
		/// The route: the stored points when set (their ends put on the ports), else from the from
		/// port's spot to the to port's.
		/// </summary>
		public override int PointsCount
		{
			get { return base.PointsCount > 1 ? base.PointsCount : (m_FromPort != null && m_ToPort != null ? 2 : 0); }
		}

		public override PointF GetPoint(int i)
		{
			if (m_FromPort != null && i == 0)
				return End(m_FromPort, m_FromPort.FromSpot);
			if (m_ToPort != null && i == PointsCount - 1)
				return End(m_ToPort, m_ToPort.ToSpot);
			return base.GetPoint(i);
		}

		/// <summary>Drops the stored points, so the route runs again from port to port.</summary>
		public void CalculateRoute()
		{
			ClearPoints();
			InvalidateViews();
		}

		IGoPort IGoLink.FromPort
		{
			get { return FromPort; }
			set { FromPort = (GoPort)value; }
		}

		IGoPort IGoLink.ToPort
		{
			get { return ToPort; }
			set { ToPort = (GoPort)value; }
		}
		public bool Relinkable { get; set; } = true;

		/// <summary>The subhints of a change of the link's ends and of its adjusting style.</summary>
		public const int ChangedFromPort = 1303;
		public const int ChangedToPort = 1304;
		public const int ChangedAdjustingStyle = 1202;

		public GoPort FromPort
		{
			get { return m_FromPort; }
			set
			{
				GoPort old = m_FromPort;
				if (old == value)
					return;
				if (old != null) old.RemoveLink(this);
				m_FromPort = value;
				if (value != null) value.AddLink(this);
				Changed(ChangedFromPort, 0, old, NullRect, 0, value, NullRect);
			}
		}

		public GoPort ToPort
		{
			get { return m_ToPort; }
			set
			{
				GoPort old = m_ToPort;
				if (old == value)
					return;
				if (old != null) old.RemoveLink(this);
				m_ToPort = value;
				if (value != null) value.AddLink(this);
				Changed(ChangedToPort, 0, old, NullRect, 0, value, NullRect);
			}
		}

		private GoLinkAdjustingStyle m_AdjustingStyle = GoLinkAdjustingStyle.Calculate;

		public GoLinkAdjustingStyle AdjustingStyle
		{
			get { return m_AdjustingStyle; }
			set
			{
				GoLinkAdjustingStyle old = m_AdjustingStyle;
				m_AdjustingStyle = value;
				if (old != value)
					Changed(ChangedAdjustingStyle, (int)old, null, NullRect, (int)value, null, NullRect);
			}
		}

		/// <summary>Puts back the ends or the adjusting style.</summary>
		public override void ChangeValue(GoChangedEventArgs e, bool undo)
		{
			if (e.SubHint == ChangedFromPort)
				FromPort = (GoPort)e.GetValue(undo);
			else if (e.SubHint == ChangedToPort)
				ToPort = (GoPort)e.GetValue(undo);
			else if (e.SubHint == ChangedAdjustingStyle)
				AdjustingStyle = (GoLinkAdjustingStyle)(undo ? e.OldInt : e.NewInt);
			else
				base.ChangeValue(e, undo);
		}

		/// <summary>A copy of the link joining no port; it joins its ports' copies once they are made.</summary>
		public override GoObject CopyObject(GoCopyDictionary env)
		{
			GoLink copy = (GoLink)base.CopyObject(env);
			copy.m_FromPort = null;
			copy.m_ToPort = null;
			env.Delayeds.Add(this);
			return copy;
		}

		/// <summary>Joins the copy to the copies of this link's ports, where they were copied too.</summary>
		public override void CopyObjectDelayed(GoCopyDictionary env, GoObject newobj)
		{
			GoLink copy = (GoLink)newobj;
			GoObject port;
			if (m_FromPort != null && env.TryGetValue(m_FromPort, out port))
				copy.FromPort = (GoPort)port;
			if (m_ToPort != null && env.TryGetValue(m_ToPort, out port))
				copy.ToPort = (GoPort)port;
		}

		public IGoNode FromNode { get { return m_FromPort != null ? m_FromPort.Node : null; } }
		public IGoNode ToNode { get { return m_ToPort != null ? m_ToPort.Node : null; } }
		public GoObject GoObject { get { return this; } }

		public override RectangleF Bounds
		{
			get
			{
				if (m_FromPort == null || m_ToPort == null)
					return base.Bounds;
				PointF a = End(m_FromPort, m_FromPort.FromSpot), b = End(m_ToPort, m_ToPort.ToSpot);
				return RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
			}
			set { base.Bounds = value; }
		}

		private static PointF End(GoPort port, int spot)
		{
			return port.GetSpotLocation(spot == NoSpot ? Middle : spot);
		}

		/// <summary>Points one step out of a port along the side its spot names.</summary>
		private static PointF Out(PointF p, int spot, float d)
		{
			switch (spot)
			{
				case MiddleTop: return new PointF(p.X, p.Y - d);
				case MiddleBottom: return new PointF(p.X, p.Y + d);
				case MiddleLeft: return new PointF(p.X - d, p.Y);
				case MiddleRight: return new PointF(p.X + d, p.Y);
				default: return p;
			}
		}

		public override void Paint(Graphics g, GoView view)
		{
			if (m_FromPort == null || m_ToPort == null || Pen == null)
				return;
			if (PointsCount > 2)
			{
				base.Paint(g, view);
				return;
			}
			PointF a = End(m_FromPort, m_FromPort.FromSpot), b = End(m_ToPort, m_ToPort.ToSpot);
			float d = Math.Max(Math.Abs(b.X - a.X), Math.Abs(b.Y - a.Y)) / 2;
			PointF c1 = Out(a, m_FromPort.FromSpot, d), c2 = Out(b, m_ToPort.ToSpot, d);
			using (Pen pen = (Pen)Pen.Clone())
			{
				if (pen.Width < 1) pen.Width = 1;
				if (ToArrow) pen.CustomEndCap = new AdjustableArrowCap(4, 4);
				if (Style == GoStrokeStyle.Bezier)
					g.DrawBezier(pen, a, c1, c2, b);
				else if (Orthogonal)
					g.DrawLines(pen, new[] { a, new PointF(a.X, b.Y), b });
				else
					g.DrawLine(pen, a, b);
			}
		}
	}
}
