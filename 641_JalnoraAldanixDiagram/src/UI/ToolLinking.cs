using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System;
using Jalnora.Common.Helpers.GDI;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
    /// <summary>
    /// Base mouse tool for drawing a link between node designers. Holds the temporary view-only
    /// link and ports drawn while dragging, plus the real start and end nodes and ports they snap
    /// to.
    /// </summary>
    public class ToolLinking : GoTool
    {
		// Associations to (possible) new link.
		private IDiagramLinkDesigner m_ViewLinkDesigner;
		/// <summary>
		/// View-only port that follows the mouse. DoMouseMove does nothing except auto-scroll while
		/// this is null.
		/// </summary>
		private IDiagramPortDesigner m_ViewEndPortDesigner;

		/// <summary>
		/// Real node and port the link will join. Stop clears both node fields but leaves the port
		/// fields set, so a subclass must set the port fields again on each start.
		/// </summary>
		private IDiagramNodeDesigner m_StartNodeDesigner;
		private IDiagramNodeDesigner m_EndNodeDesigner;
		private IDiagramPortDesigner m_EndPortDesigner;

        public ToolLinking(DiagramView view) : base(view)
        {
        }

		public DiagramView DiagramView
		{
			get { return (DiagramView)View; }
        }

		protected IDiagramLinkDesigner ViewLinkDesigner
		{
			get { return m_ViewLinkDesigner; }
            set { m_ViewLinkDesigner = value; }
		}

		protected IDiagramPortDesigner ViewStartPortDesigner { get; set; }

		protected IDiagramPortDesigner ViewEndPortDesigner
		{
			get { return m_ViewEndPortDesigner; }
            set { m_ViewEndPortDesigner = value; }
		}

		protected IDiagramNodeDesigner StartNodeDesigner
		{
			get { return m_StartNodeDesigner; }
            set { m_StartNodeDesigner = value; }
		}

		protected IDiagramPortDesigner StartPortDesigner { get; set; }

		protected IDiagramNodeDesigner EndNodeDesigner
		{
			get { return m_EndNodeDesigner; }
            set { m_EndNodeDesigner = value; }
		}

		protected IDiagramPortDesigner EndPortDesigner
		{
			get { return m_EndPortDesigner; }
            set { m_EndPortDesigner = value; }
		}

		/// <summary>
		/// True when the link is drawn from the start node to the end node, false when the start
		/// node may only be a link target. Stop resets it to true.
		/// </summary>
		protected bool Forwards { get; set; }

		/// <summary>
		/// On mouse move, update m_EndNode (and the bounds/visibility of the view's EndNode).
		/// </summary>
		public override void DoMouseMove()
		{
			if (m_ViewEndPortDesigner != null)
			{
				PointF point = LastInput.DocPoint;
				// Candidates come in the order PickNearestNodeDesigners yields them, which is
				// topmost first, so the first one that the validator accepts with the start node
				// wins.
				IEnumerator<IDiagramNodeDesigner> nodesEnumerator = PickNearestNodeDesigners(point).GetEnumerator();
				m_EndNodeDesigner = null;

				// Check if we can link with the picking of nodes

				while (m_EndNodeDesigner == null && nodesEnumerator.MoveNext())
				{
					if (IsValid(m_StartNodeDesigner, nodesEnumerator.Current))
					{
						m_EndNodeDesigner = nodesEnumerator.Current;
					}
				}

				// Enable/Disable link if mouse is in designer's contour

				if (m_EndNodeDesigner != null)
				{
					// Project move event on node's contour
					PointF projectedPoint = m_EndNodeDesigner.GetProjectedPointInContour(point);

					// A one-unit inflate lets a projected point lying exactly on the right or
					// bottom edge count as inside. RectangleF.Contains excludes those edges.
					if (System.Drawing.RectangleF.Inflate(m_EndNodeDesigner.DesignerBounds, 1, 1).Contains(projectedPoint))
					{
						// Pick nearest port on node designer contour if we're in its bounds.
						m_EndPortDesigner = PickNearestPortDesigner(m_EndNodeDesigner, projectedPoint);

						// The nearest port is kept only if it belongs to this node. In that case
						// the end snaps to the port center rather than to the projected contour
						// point.
						if (m_EndPortDesigner != null)
						{
							// Lookup in view if we doesn't picking a port in an other node.
							if (m_EndPortDesigner.Node != m_EndNodeDesigner)
							{
								m_EndPortDesigner = null;
							}
							else
							{
								projectedPoint = m_EndPortDesigner.GoObject.Center;
							}
						}

						// Place port on move point.
						m_ViewEndPortDesigner.GoObject.Center = projectedPoint;

						// Update link port spots
						SetGoPortLinkSpots((GoPort)m_ViewEndPortDesigner, m_EndNodeDesigner.DesignerBounds, true);
					}
					else
					{
						// Update link port spots
						SetGoPortLinkSpots((GoPort)m_ViewEndPortDesigner, m_StartNodeDesigner.DesignerBounds, false);

						// Place port on mouse move....
						m_ViewEndPortDesigner.GoObject.Center = point;

						// Another node designer - We're in none
						m_EndNodeDesigner = null;
						m_EndPortDesigner = null;
					}
				}
				else
				{
					// With no target node under the mouse, the spots are aimed back at the start
					// node so the free end still points the right way.
					if (m_StartNodeDesigner != null)
					{
						SetGoPortLinkSpots((GoPort)m_ViewEndPortDesigner, m_StartNodeDesigner.DesignerBounds, false);
					}

					// Place port on mouse move....
					m_ViewEndPortDesigner.GoObject.Center = point;

					// We're in no node.
					m_EndNodeDesigner = null;
					m_EndPortDesigner = null;
				}
			}

			View.DoAutoScroll(LastInput.ViewPoint);
		}

		/// <summary>
		/// Called when the Esc key is pressed.
		/// </summary>
		public override void DoCancelMouse()
		{
			View.CursorName = "default";
			TransactionResult = null;
			StopTool();
		}

		/// <summary>
		/// Resets all tool state and removes the temporary link and ports from the view. This runs
		/// on mouse up and on cancel, so the real link must already exist in the document before
		/// StopTool is called.
		/// </summary>
		public override void Stop()
		{
			// Stop recursive drag if needed.
			View.StopAutoScroll();

			// Forward by default.
			Forwards = true;

			// Nullify designers
			StartNodeDesigner = null;
			EndNodeDesigner = null;

			// Kill new link ref if there is and has not been put.
			if (ViewLinkDesigner != null)
			{
				GoObject goObject = ViewLinkDesigner.GoObject;

				if (goObject != null && goObject.IsInView)
				{
					goObject.Remove();
				}

				ViewLinkDesigner = null;
			}

			// Kill new port start ref if there is and has not been put.
			if (ViewStartPortDesigner != null)
			{
				GoObject goObject = ViewStartPortDesigner.GoObject;

				if (goObject != null && goObject.IsInView)
				{
					goObject.Remove();
				}

				ViewStartPortDesigner = null;
			}

			// Kill new port end ref if there is and has not been put.
			if (ViewEndPortDesigner != null)
			{
				GoObject goObject = ViewEndPortDesigner.GoObject;

				if (goObject != null && goObject.IsInView)
				{
					goObject.Remove();
				}

				ViewEndPortDesigner = null;
			}

			// StopTransaction commits or rolls back according to TransactionResult, which the
			// callers set just before StopTool.
			StopTransaction();
		}

		/// <summary>
		/// Creates a port in the view.
		/// </summary>
		/// <param name="refNodeDesigner">Node ref.</param>
		/// <param name="point">Port center point.</param>
		/// <returns></returns>
        protected IDiagramPortDesigner CreatePortInView(IDiagramNodeDesigner refNodeDesigner, PointF point)
		{
			PointF refPoint = refNodeDesigner.DesignerObject.Center;

			DiagramPortDesigner portDesigner = new DiagramPortDesigner();
			portDesigner.Size = ScreenDPI.GetSizeF(1, 1);
			portDesigner.Style = GoPortStyle.None;
			portDesigner.FromSpot = GoObject.Middle;
			portDesigner.ToSpot = GoObject.Middle;
            portDesigner.Center = new PointF(point.X + 0.0f, point.Y + 0.0f);

            View.Layers.Default.Add(portDesigner);

            return portDesigner;
		}

		/// <summary>
		/// Creates a link in the view.
		/// </summary>
		/// <param name="fromPort">Start port.</param>
		/// <param name="toPort">End port.</param>
		/// <returns></returns>
        protected IDiagramLinkDesigner CreateLinkInView(IDiagramPortDesigner fromPort, IDiagramPortDesigner toPort)
        {
            // The link is a full copy of the view's prototype, so each temporary link gets its own
            // children. Returns null if the prototype is not a link designer with a GoObject.
            IDiagramLinkDesigner viewLinkDesigner = View.Document.CreateCopyDictionary().CopyComplete(View.NewLinkPrototype) as IDiagramLinkDesigner;

            if (viewLinkDesigner == null || viewLinkDesigner.GoObject == null)
            {
                return null;
            }
            else
			{
				viewLinkDesigner.FromPort = fromPort;
				viewLinkDesigner.ToPort = toPort;

				GoObject goObject = viewLinkDesigner.GoObject;
				if (goObject is GoLink)
				{
					((GoLink)goObject).AdjustingStyle = GoLinkAdjustingStyle.Calculate;
				}
				else if (goObject is GoLabeledLink)
				{
					((GoLabeledLink)goObject).AdjustingStyle = GoLinkAdjustingStyle.Calculate;
				}

				// The link is added to the view layer only. The real link is created separately on
				// mouse up.
				View.Layers.Default.Add(goObject);
                return viewLinkDesigner;
            }
        }

		/// <summary>
		/// Picks a node contour active on doc point.
		/// </summary>
		/// <param name="dc">Mouse doc point.</param>
		/// <returns>Picked node designer.</returns>
        protected IDiagramNodeDesigner PickNodeDesigner(PointF dc)
        {
			// Returns the linking designer of the object under the point. Returns null when the
			// point is over the temporary link, or inside a hollow area of the node, so that
			// clicks through an empty middle reach what lies below.
			GoObject goObject = View.PickObject(true, false, dc, false);

			// If we're over the new view link, return null
			if (goObject != null && m_ViewLinkDesigner != null && goObject.IsChildOf(m_ViewLinkDesigner.GoObject))
			{
				return null;
			}

			IDiagramNodeDesigner nodeDesigner = GetNodeDesigner(goObject);

			if (nodeDesigner != null)
			{
				nodeDesigner = nodeDesigner.GetNodeDesignerForLinking();

				IHollowObject hollowObject = nodeDesigner as IHollowObject;
				if (hollowObject != null && hollowObject.IsInHollowArea(dc))
				{
					return null;
				}
			}

			return nodeDesigner;
		}

		/// <summary>
		/// Returns visible linking designers whose bounds meet a square of side 2 ×
		/// NodeDesignerGravity around dc, topmost first. With gravity 5 at (100,100), the square is
		/// (95,95)-(105,105). The search looks at no more than 200 objects.
		/// </summary>
		protected IEnumerable<IDiagramNodeDesigner> PickNearestNodeDesigners(PointF dc)
		{
			#region Picks node designers nearest mouse position.

			float gravity = DiagramView.NodeDesignerGravity;
			RectangleF rect = new RectangleF(dc.X - gravity, dc.Y - gravity, gravity * 2, gravity * 2);

            foreach (IDiagramNodeDesigner diagramNodeDesigner in PickGoObjectsInRectangleBackwards<IDiagramNodeDesigner>(true, false, rect, GoPickInRectangleStyle.AnyIntersectsBounds, 200))
            {
                if (diagramNodeDesigner.GoObject.Visible)
                {
                    IHollowObject hollowObject;

                    // Cast to node to get the linking node designer.
                    IDiagramNodeDesigner linkingNodeDesigner = diagramNodeDesigner.GetNodeDesignerForLinking();

                    hollowObject = linkingNodeDesigner as IHollowObject;
                    if (hollowObject == null || !hollowObject.IsInHollowArea(dc))
                    {
                        yield return linkingNodeDesigner;
                    }
                }
            }
            #endregion
		}

		/// <summary>
		/// Picks a designer port construct on node.
		/// </summary>
		/// <param name="dc">Mouse call.</param>
		/// <returns>Picked port designer.</returns>
		protected virtual IDiagramPortDesigner PickNearestPortDesigner(IDiagramNodeDesigner owner, PointF dc)
		{
			float gravity = DiagramView.PortGravity;
			RectangleF rect = new RectangleF(dc.X - gravity, dc.Y - gravity, gravity * 2, gravity * 2);

			// max = 1 takes only the first top-level object in range. Ports nested in its groups
			// are still searched, but ports in other top-level objects are not.
			IEnumerable<GoObject> enumerable = PickGoObjectsInRectangleBackwards<IDiagramPortDesigner>(true, false, rect, GoPickInRectangleStyle.AnyIntersectsBounds, 1);

			return enumerable.Cast<IDiagramPortDesigner>().FirstOrDefault(portDesigner => portDesigner.Node == owner);
		}

		/// <summary>
		/// Picks a port designer on mouse position.
		/// </summary>
		/// <param name="dc">Mouse point.</param>
		/// <returns></returns>
		protected virtual IDiagramPortDesigner PickPortDesigner(PointF dc)
		{
			// Returns the port directly under the point. Returns null over the temporary link or
			// over anything that is not a port.
			GoObject goObject = View.PickObject(true, false, dc, false);

			return (goObject != null && m_ViewLinkDesigner != null && goObject.IsChildOf(m_ViewLinkDesigner.GoObject)) ? null : goObject as IDiagramPortDesigner;
        }

		/// <summary>
		/// Checks if victim node designer is valid for linking.
		/// </summary>
		/// <param name="fromDesigner">Victim node designer.</param>
		/// <returns>True, is valid for linking.</returns>
		protected bool IsValidFrom(IDiagramNodeDesigner fromDesigner)
		{
			IDiagramLinkDesignerValidator validator = DiagramView.LinkDesignerValidator;

			// A view with no validator allows every link. The same rule holds for IsValidTo and
			// IsValid.
			return validator == null || validator.IsValidFrom(fromDesigner);
		}

		/// <summary>
		/// Checks if victim node designer is valid for linking.
		/// </summary>
		/// <param name="toDesigner">Victim node designer.</param>
		/// <returns>True, is valid for linking.</returns>
		protected bool IsValidTo(IDiagramNodeDesigner toDesigner)
		{
			IDiagramLinkDesignerValidator validator = DiagramView.LinkDesignerValidator;

			return validator == null || validator.IsValidTo(toDesigner);
		}

		/// <summary>
		/// Checks if both nodes can be linked.
		/// </summary>
		/// <param name="fromDesigner">From node designer.</param>
		/// <param name="toDesigner">To node designer.</param>
		/// <returns></returns>
		protected bool IsValid(IDiagramNodeDesigner fromDesigner, IDiagramNodeDesigner toDesigner)
		{
			IDiagramLinkDesignerValidator validator = DiagramView.LinkDesignerValidator;

			return validator == null || validator.IsValid(fromDesigner, toDesigner);
		}

		/// <summary>
		/// Check if the point is on the contour of the designer.
		/// </summary>
		/// <param name="designerBounds">The designer bounds.</param>
		/// <param name="point">The test point.</param>
		/// <param name="projectedPoint">The projected point.</param>
		/// <returns></returns>
		protected bool IsPointInDesignerCountour(RectangleF designerBounds, PointF point, PointF projectedPoint)
		{
			// Project the point on the contour.
			if (!System.Drawing.RectangleF.Inflate(designerBounds, 1f, 1f).Contains(projectedPoint))
			{
				return false;
			}
			else
			{
				// Get the distance between the real point and the projected point.
				float projDistX = projectedPoint.X - point.X;
				float projDistY = projectedPoint.Y - point.Y;
				
				// Return only if the distance is less than the epsilon.
				return (projDistX * projDistX + projDistY * projDistY) < (DiagramView.DesignersContourWidth * DiagramView.DesignersContourWidth);
			}
		}

		/// <summary>
		/// Gets the first parent designer from goObject.
		/// </summary>
		/// <param name="goObject">Part to search from.</param>
		/// <returns>Designer if found, null else.</returns>
		protected static IDiagramNodeDesigner GetNodeDesigner(GoObject goObject)
		{
			// Walks up the parents to the nearest node designer. Returns null for a null input, or
			// if the root is not a designer.
			if (goObject != null)
			{
				while (!(goObject is IDiagramNodeDesigner) && goObject.Parent != null)
				{
					goObject = goObject.Parent;
				}
			}

			return goObject as IDiagramNodeDesigner;
		}

		/// <summary>
		/// Updates goPort's Link Spots according to references parameters.
		/// </summary>
		/// <param name="goPort">Go port to update.</param>
		/// <param name="refBounds">Node bounds ref.</param>
		/// <param name="from">Is a start link.</param>
		protected static void SetGoPortLinkSpots(GoPort goPort, RectangleF refBounds, bool from)
		{
			// Where the spot must be set
			int spot;
			PointF centerPoint = ((GoObject)goPort).Center;
			PointF nodeCenter = new PointF(refBounds.X + refBounds.Width / 2, refBounds.Y + refBounds.Height / 2);

			if ((centerPoint.X < refBounds.Right) && (centerPoint.X > refBounds.X))
			{
					if (centerPoint.Y < nodeCenter.Y)
					{
						spot = from ? GoObject.MiddleTop : GoObject.MiddleBottom;
					}
					else
					{
						spot = from ? GoObject.MiddleBottom : GoObject.MiddleTop;
					}
			}
			else
			{
				if (centerPoint.X <= nodeCenter.X)
				{
					spot = from ? GoObject.MiddleLeft : GoObject.MiddleRight;
				}
				else
				{
					spot = from ? GoObject.MiddleRight : GoObject.MiddleLeft;
				}
			}

			// Set the link spot
			goPort.FromSpot = spot;
			goPort.ToSpot = spot;
        }

		/// <summary>
		/// Picks go objects according to reference parameters from bottom of the stack to top.
		/// </summary>
		/// <typeparam name="T">GoObjects type to search for.</typeparam>
		/// <param name="doc">Pick on document.</param>
		/// <param name="view">Pick on view.</param>
		/// <param name="rectangle">Reference rectangle</param>
		/// <param name="pickStyle">Pick style.</param>
		/// <returns>An IEnumerable laying from bottom to top.</returns>
		private IEnumerable<GoObject> PickGoObjectsInRectangleBackwards<T>(bool doc, bool view, RectangleF rectangle, GoPickInRectangleStyle pickStyle, int max)
		{
			// The view returns objects bottom to top, and Backwards turns that into topmost first.
			// Top-level objects are yielded without the pickStyle test, because the view pick has
			// already applied it.
			foreach (GoObject goObject in View.PickObjectsInRectangle(doc, view, rectangle, pickStyle, null, max).Backwards)
			{
				if (goObject is T) yield return goObject;

				GoGroup group = goObject as GoGroup;

				if (group != null)
				{
					Queue<GoGroup> goGroups = new Queue<GoGroup>();
					goGroups.Enqueue(group);

					while (goGroups.Count > 0)
					{
						group = goGroups.Dequeue();

                        foreach (GoObject childObj in group.Backwards)
						{
							if (childObj is T)
							{
								// Nested children are filtered here against pickStyle by hand. The
								// Selectable styles also require the child to be selectable.
								if (
									(childObj.Selectable && pickStyle == GoPickInRectangleStyle.SelectableOnlyContained && rectangle.Contains(childObj.Bounds)) ||
									(childObj.Selectable && pickStyle == GoPickInRectangleStyle.SelectableOnlyIntersectsBounds && rectangle.IntersectsWith(childObj.Bounds)) ||
									(pickStyle == GoPickInRectangleStyle.AnyContained && rectangle.Contains(childObj.Bounds)) ||
									(pickStyle == GoPickInRectangleStyle.AnyIntersectsBounds && rectangle.IntersectsWith(childObj.Bounds)))
								{
									yield return childObj;
								}
							}

							// Groups are walked breadth-first, so nested children follow their
							// top-level object, nearest levels first.
							if (childObj is GoGroup) goGroups.Enqueue((GoGroup)childObj);
						}
					}
				}
            }
        }

        private static GoLink GetRealLink(IGoLink link)
        {
            GoLink realLink = null;
            
            GoObject goObj = link.GoObject;
            if (goObj is GoLink)
            {
                realLink = (GoLink)goObj;
            }
            else if (goObj is GoLabeledLink)
            {
                realLink = ((GoLabeledLink)goObj).RealLink;
            }
            return realLink;
        }
    }
}
