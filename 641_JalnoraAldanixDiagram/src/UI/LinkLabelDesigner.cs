/*
 * Label whose anchor point lies a given percentage along one segment of its parent link designer's
 * real link. By default Segment is -1 and the offset is 20 units upward.
 */
using System;
using System.Drawing;
using Jalnora.Common.Helpers.GDI;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	[Serializable]
	public class LinkLabelDesigner : LabelDesigner
	{
		public int Segment { get; set; }
		public float SegmentPercentage { get; set; }
		public DiagramLinkDesigner LinkDesigner
		{
			get
			{
				return base.Parent as DiagramLinkDesigner;
			}
		}
		public PointF LinkLabelConnectionPoint
		{
			get
			{
				DiagramLinkDesigner linkDesigner = this.LinkDesigner;
				PointF result;
				if (linkDesigner != null)
				{
					GoLink realLink = linkDesigner.RealLink;
					bool flag = realLink != null;
					if (flag)
					{
						int pointsCount = realLink.PointsCount;
						bool flag2 = pointsCount < 2;
						if (flag2)
						{
							result = base.Center;
							return result;
						}
						int segment = this.Segment;
						// An out-of-range segment falls back to the middle one. With 5 points,
						// pointsCount/2−1 = 1, so points 1 and 2 are used, and SegmentPercentage
						// 50 gives their midpoint. The percentage is not clamped, so values
						// outside 0–100 extrapolate.
						bool flag3 = segment < 0 || segment >= pointsCount - 1;
						if (flag3)
						{
							segment = pointsCount / 2 - 1;
						}
						PointF point = realLink.GetPoint(segment);
						PointF point2 = realLink.GetPoint(segment + 1);
						float segmentPercentage = this.SegmentPercentage;
						result = new PointF(point.X + (point2.X - point.X) * segmentPercentage / 100f, point.Y + (point2.Y - point.Y) * segmentPercentage / 100f);
						return result;
					}
				}
				result = base.Center;
				return result;
			}
		}
		public LinkLabelDesigner()
		{
			this.Segment = -1;
			this.Offset = ScreenDPI.GetSizeF(0f, -20f);
		}
	}
}
