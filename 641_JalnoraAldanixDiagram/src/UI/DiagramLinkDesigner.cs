/*
 * Shows a model DiagramLink as a labeled GoDiagram link and keeps the two in step.
 * InitializeFromModel reads the stored path points and label location. When the stored endpoints
 * no longer sit on the source and target bounds, it rescales the points or drops them.
 * UpdatePoints then either applies explicit points or lets the link compute its own route.
 * LayoutChildren and PositionLinkLabel keep the label tied to its segment: a label the user drags
 * records where it sits relative to the stroke, and after any other change the label is placed
 * again from that record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using Northwoods.Go;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Aldanix.Diagram.UI
{
	[Serializable]
	public abstract class DiagramLinkDesigner : GoLabeledLink, IDiagramLinkDesigner, IGraphicalElementDesigner
	{
		/// <summary>
		/// Model element this designer draws; set to null on copies, so a copied designer needs
		/// Element assigned before model calls such as InitializeFromModel.
		/// </summary>
		private DiagramLink m_Link = null;

		public DiagramLinkDesigner(DiagramLink link)
		{
			m_Link = link;
			Editable = true;

			// The label child starts visible or hidden according to the model label's own Visible
			// flag, and acts as its own bounds controller.
			LinkLabelDesigner labelDesigner = new LinkLabelDesigner { Element = link.Label, Visible = link.Label.GraphicalProperties.Visible };
			labelDesigner.BoundsController = labelDesigner;
			Add(labelDesigner);
		}

		public LinkLabelDesigner LabelDesigner
		{
			get
			{
				// Returns the first LinkLabelDesigner child, or null when the link has none.
				return this.OfType<LinkLabelDesigner>().Select<LinkLabelDesigner, LinkLabelDesigner>(child => child).FirstOrDefault();
			}
		}

		public override void LayoutChildren(GoObject childchanged)
		{
			// No label positioning is done while the group is still initializing.
			if (base.Initializing)
				return;
			base.LayoutChildren(childchanged);

			GoGroupEnumerator iterator = GetEnumerator();
			while (iterator.MoveNext())
			{
				LinkLabelDesigner labelDesigner = iterator.Current as LinkLabelDesigner;
				if (labelDesigner != null)
					PositionLinkLabel(labelDesigner, childchanged);
			}
		}

		public override void DoBeginEdit(GoView view)
		{
			LinkLabelDesigner labelDesigner = LabelDesigner;
			// Editing a hidden label first shows it again, both on screen and in the model's
			// graphical properties, so the edit stays visible after a reload.
			if (!labelDesigner.Visible)
			{
				labelDesigner.Visible = true;
				labelDesigner.Element.GraphicalProperties.Visible = true;
			}

			labelDesigner.DoBeginEdit(view);
		}

		public override void Remove(GoObject obj)
		{
			// Label children are never detached here; removing one only hides it and records
			// Visible = false in the model.
			if (obj is LabelDesigner)
			{
				LabelDesigner labelDesigner = (LabelDesigner)obj;
				labelDesigner.Visible = false;
				labelDesigner.Element.GraphicalProperties.Visible = false;
			}
			else
			{
				base.Remove(obj);
			}
		}

		public override GoObject CopyObject(GoCopyDictionary env)
		{
			DiagramLinkDesigner newObj = (DiagramLinkDesigner)base.CopyObject(env);
			// The copy must not share the original's model link; the caller assigns a new Element.
			newObj.m_Link = null;
			return newObj;
		}

		public override GoLink CreateRealLink()
		{
			return new DiagramInternalLink();
		}

		private void PositionLinkLabel(LinkLabelDesigner labelDesigner, GoObject childChanged)
		{
			// A label that was itself moved gets its anchor recomputed from its new center; for
			// any other change, the label is moved to follow its stored anchor.
			if (labelDesigner == childChanged)
			{
				PointF labelCenter = childChanged.Center;

				GoStroke stroke = this.RealLink;

				// Large starting value so the first segment's squared distance always replaces it;
				// squared distances are compared, so no square root is needed in the loop.
				float minDistance = 1e+21f;
				PointF minPoint = new PointF();
				int segment = -1;
				for (int i = 0, c = stroke.PointsCount; i < c - 1; i++)
				{
					PointF prevPoint = stroke.GetPoint(i);
					PointF nextPoint = stroke.GetPoint(i + 1);
					PointF intersectionPoint;
					GoStroke.NearestPointOnLine(prevPoint, nextPoint, labelCenter, out intersectionPoint);
					float distance = (intersectionPoint.X - labelCenter.X)*(intersectionPoint.X - labelCenter.X) + (intersectionPoint.Y - labelCenter.Y)*(intersectionPoint.Y - labelCenter.Y);
					if (distance < minDistance)
					{
						minDistance = distance;
						minPoint = intersectionPoint;
						segment = i;
					}
				}

				// segment stays -1 when the stroke has fewer than two points, and then no anchor
				// is stored.
				if (segment > -1)
				{
					// Example: segment (0,0)-(100,0) and label center (30,10) give nearest point
					// (30,0), Offset (0,10), Segment 0 and SegmentPercentage 30.
					labelDesigner.Offset = new SizeF(labelCenter.X - minPoint.X, labelCenter.Y - minPoint.Y);
					labelDesigner.Segment = segment;
					PointF startPoint = stroke.GetPoint(segment);
					PointF endPoint = stroke.GetPoint(segment+1);
					PointF intersection = minPoint;
					double d1 =	Math.Sqrt((startPoint.X - intersection.X)*(startPoint.X - intersection.X) + (startPoint.Y - intersection.Y)*(startPoint.Y - intersection.Y));
					double d2 = Math.Sqrt((startPoint.X - endPoint.X)*(startPoint.X - endPoint.X) + (startPoint.Y - endPoint.Y)*(startPoint.Y - endPoint.Y));
					// A zero-length segment would divide by zero, so its percentage is pinned to
					// 0.
					if (d2 <= 0)
						labelDesigner.SegmentPercentage = 0;
					else
						labelDesigner.SegmentPercentage = (float)(d1*100/d2);
				}
			}
			else
			{
				SizeF labelOffset = labelDesigner.Offset;
				PointF connectionPoint = labelDesigner.LinkLabelConnectionPoint;
				// The label center is the segment's connection point plus the offset stored when
				// the label was last dragged.
				labelDesigner.Center = new PointF(connectionPoint.X + labelOffset.Width, connectionPoint.Y + labelOffset.Height);
			}
		}

		private void UpdatePoints(PointF[] points)
		{
			// Explicit points fix the route and only the ends adjust; a null or empty array makes
			// the link compute its own route.
			if (points != null && points.Length > 0)
			{
				this.RealLink.AdjustingStyle = GoLinkAdjustingStyle.End;
				RealLink.SetPoints(points);
			}
			else
			{
				this.RealLink.AdjustingStyle = GoLinkAdjustingStyle.Calculate;
				this.RealLink.CalculateRoute();
			}
		}

		#region IDesigner

		#region IGraphicalElementDesigner Members

		public GraphicalElement Element
		{
			get
			{
				return m_Link;
			}
			set
			{
				m_Link= value as DiagramLink;
				if (m_Link != null && LabelDesigner != null)
					LabelDesigner.Element = m_Link.Label;
			}
		}

		public virtual RectangleF DesignerBounds
		{
			get
			{
				return this.RealLink.Bounds;
			}
			set
			{
				// The getter reports the real link's bounds, while the setter assigns the whole
				// group's Bounds.
				Bounds = value;
			}
		}

		public virtual GoObject DesignerObject { get { return this; } }

		bool IGraphicalElementDesigner.Highlight
		{
			get { return base.Highlight; }
			set { base.Highlight = value; }
		}

		#endregion

		public virtual void InitializeFromModel()
		{		
			PathGraphicalProperties path = Element.GraphicalProperties as PathGraphicalProperties;
			if (path != null)
			{
				PointF[] points = path.Points;
				if (points != null && Element != null && Element is DiagramLink)
				{
					DiagramLink link = Element as DiagramLink;

					DiagramElement source = link.From as DiagramElement;
					DiagramElement target = link.To as DiagramElement;

					if (source != null && target != null)
					{
						RectangleF sourceBounds = source.GraphicalProperties.Bounds;
						RectangleF targetBounds = target.GraphicalProperties.Bounds;

						sourceBounds.Inflate(5, 5);
						targetBounds.Inflate(5, 5);

						// Stored endpoints are accepted when each lies within 5 units of its
						// node's bounds; otherwise the path is treated as stored at another scale.
						if (!sourceBounds.Contains(points[0]) || !targetBounds.Contains(points[points.Length - 1]))
						{
							sourceBounds.Inflate(-5, -5);
							targetBounds.Inflate(-5, -5);

							float meanDistanceInDocPoints;
							float dpiPossibleUsedFactor = MathHelper.GetEstimatedDpiUsedFactor(points[0], sourceBounds, points[points.Length - 1], targetBounds, out meanDistanceInDocPoints);
							// When the endpoints are on average less than 20 document points off,
							// every point is divided by the estimated factor (unless the hidden
							// feature flag on the next line is set); a larger error clears
							// PathPoints, so a route is calculated instead.
							if (meanDistanceInDocPoints < 20)
							{
								if (!HiddenFeatureFlag.DontFixBPMNDiagramsU9Error)
									path.SilentSetPropertyValue("PathPoints", points.Select(p => new PointF(p.X / dpiPossibleUsedFactor, p.Y / dpiPossibleUsedFactor)).ToArray());
							}
							else
							{
								path.SilentSetPropertyValue("PathPoints", null);
							}
						}
					}
				}

				// Model points are passed through ScreenDPI.GetPointF before they reach the
				// stroke; a null path leads to a calculated route.
				points = path.Points == null ? null : path.Points.Select(p => ScreenDPI.GetPointF(p)).ToArray();
				UpdatePoints(points);
			}

			LinkLabelDesigner labelDesigner = LabelDesigner;
			if (labelDesigner != null)
			{
				PointF labelPosition = labelDesigner.Element.GraphicalProperties.Location;
				// A location of (-infinity, -infinity) marks a label that was never placed.
				if (labelPosition.X == float.NegativeInfinity && labelPosition.Y == float.NegativeInfinity)
				{
					GoStroke stroke = this.RealLink;
					if (stroke.PointsCount >= 2)
					{
						// Picks the middle segment: 2 points give segment 0, 4 points give segment
						// 1 (points 1 to 2), 5 points give segment 1.
						int segment = stroke.PointsCount / 2 - 1;
						PointF startPoint = stroke.GetPoint(segment);
						PointF endPoint = stroke.GetPoint(segment + 1);
						// The default spot is 20 units above the segment's start at the segment's
						// horizontal midpoint, with a 10x10 size, written into the model before
						// the label initializes from it.
						PointF position = new PointF(startPoint.X + ((endPoint.X - startPoint.X) / 2), startPoint.Y - 20);

						GraphicalProperties graphicalProperties = labelDesigner.Element.GraphicalProperties;
						graphicalProperties.SilentSetPropertyValue("Location", position);
						graphicalProperties.SilentSetPropertyValue("Size", new SizeF(10, 10));
					}
				}
				labelDesigner.InitializeFromModel();
			}
		}

		public virtual void UpdateFromModel(GraphicalElementPropertyValueChangedEventArgs args)
		{
			// Only changes to this link's own graphical properties are handled, and of those only
			// PathPoints.
			if (args.Owner == Element.GraphicalProperties)
			{
				if (args.Name == "PathPoints")
				{
					PointF[] points = args.Value as PointF[];
					UpdatePoints(points != null ? points.Select(p => ScreenDPI.GetPointF(p)).ToArray() : null);
				}
			}
		}
		#endregion

		#region IDiagramDesigner Members
		public virtual GoObject GetHighlightObject(Pen highlightPen)
		{
			// Builds a separate stroke with the link's own pen and a copy of every real link
			// point; later edits to the link do not move it.
			GoStroke newStroke = new GoStroke { Pen = base.Pen };
			GoLink stroke = RealLink;
			newStroke.ClearPoints();
			for (int i = 0; i < stroke.PointsCount; i++)
			{
				newStroke.AddPoint(stroke.GetPoint(i));
			}
			return newStroke;
		}

		public virtual PointF GetProjectedPointInContour(PointF point)
		{
			GoLink link = RealLink;
			PointF[] points = new PointF[link.PointsCount];
			for (int i = 0; i < points.Length; i++)
			{
				points[i] = link.GetPoint(i);
			}
			// The link's points form an open polyline, and the point is projected onto the nearest
			// of its segments.
			return MathHelper.ProjectPointInNearestSegment(points, point);
		}
		#endregion
	}
}
