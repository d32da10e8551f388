/*
 * Shows a model DiagramNode as a GoDiagram subgraph whose bounds come from the model's location
 * and size through ScreenDPI. It gives subclasses port creation, port lookup by model id and
 * geometric helpers. LayoutChildren places each owned port designer at a fraction of the node
 * bounds. GetCursorName uses the rectangular contour from GetProjectedPointInContour to show a
 * hand cursor near the node's edge.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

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
	public abstract class DiagramNodeDesigner : GoSubGraphBase, IDiagramNodeDesigner, IGraphicalElementDesigner
	{
		/// <summary>
		/// Model node behind this designer; set to null on copies, so Element must be assigned
		/// again before model calls.
		/// </summary>
		private DiagramNode m_Node = null;
		private bool m_Highlight = false;

		public abstract IDiagramPortDesigner CreatePortDesigner(PointF position);

		public DiagramNodeDesigner(DiagramNode node)
		{
			m_Node = node;
		}

		#region GoObject Members

		public override GoObject CopyObject(GoCopyDictionary env)
		{
			DiagramNodeDesigner newObj = (DiagramNodeDesigner) base.CopyObject(env);
			newObj.m_Node = null;
			return newObj;
		}
		
		public override void LayoutChildren(GoObject childchanged)
		{
			// Ports are not moved while the node is initializing.
			if (Initializing)
				return;

			RectangleF bounds = this.DesignerBounds;

			GoObject obj;
			IDiagramPortDesigner portDesigner;

			GoNodePortEnumerator iterator = Ports.GetEnumerator();
			while (iterator.MoveNext())
			{
				IGoPort port = iterator.Current;
				// Only ports owned by this node are placed.
				if (port.Node == this)
				{
					portDesigner = port as IDiagramPortDesigner;
					if (portDesigner != null)
					{
						obj = port.GoObject;
						if (obj != null)
						{
							// RelativePosition is a fraction of the bounds: with bounds
							// (10,20,100,50) and relative position (1,0.5), the port center goes
							// to (110,45), the middle of the right edge.
							PointF position = new PointF(bounds.X + bounds.Width*portDesigner.RelativePosition.X + 0f,
											bounds.Y + bounds.Height*portDesigner.RelativePosition.Y + 0f);

							obj.Center = position;
						}
					}
				}
			}
		}

		public override string GetCursorName(GoView view)
		{
			DiagramView diagramView = view as DiagramView;
			if (diagramView != null)
			{
				PointF viewPoint = view.LastInput.DocPoint;
				PointF point = GetProjectedPointInContour(viewPoint);
				// The hand cursor shows only when the mouse's projection onto the outline lies
				// within the bounds grown by 1 and the squared distance to it is below the squared
				// contour width of the view; otherwise null is returned.
				if (RectangleF.Inflate(this.DesignerBounds, 1, 1).Contains(point) && (float)(Math.Pow(viewPoint.X - point.X, 2) + Math.Pow(viewPoint.Y - point.Y, 2)) < diagramView.DesignersContourWidth*diagramView.DesignersContourWidth)
				{
					return "hand";
				}
			}

			return null;
		}
		#endregion

		#region Helper Methods
		/// <summary>
		/// Remove all the ports of this node
		/// </summary>
		protected void ClearPorts()
		{
			// The ports are copied into a list first, because removing them changes the collection
			// being enumerated.
			foreach (IGoPort port in Ports.Cast<IGoPort>().ToList())
				Remove(port.GoObject);
		}

		protected static bool ContainsRect(RectangleF a, PointF b)
		{
			// Edges count as inside.
			return (a.X <= b.X && b.X <= a.X + a.Width && a.Y <= b.Y && b.Y <= a.Y + a.Height);
		}

		protected static bool ContainsRect(RectangleF a, RectangleF b)
		{
			// The inner rectangle may touch the outer edges, and the outer rectangle must have a
			// non-negative width and height.
			return
				( a.X          <= b.X            &&
				  b.X + b.Width <= a.X + a.Width  &&
				  a.Y          <= b.Y            &&
				  b.Y + b.Height <= a.Y + a.Height &&
				  a.Width       >= 0              &&
				  a.Height      >= 0 );
		}
		#endregion

		#region IDiagramNodeDesigner Members
		public virtual IDiagramNodeDesigner GetNodeDesignerForLinking()
		{
			return this;
		}

		public virtual IDiagramPortDesigner GetPortDesignerByModelId(int id)
		{
			IDiagramPortDesigner portDesigner;
			GoNodePortEnumerator iterator = Ports.GetEnumerator();
			while (iterator.MoveNext())
			{
				portDesigner = iterator.Current as IDiagramPortDesigner;
				if (portDesigner != null && ((IGoPort)portDesigner).Node == this)
				{
					// Assumes every owned port designer's Element is an IDiagramPort; the first
					// port whose model Id matches is returned, or null when none does.
					if (((IDiagramPort)portDesigner.Element).Id == id)
						return portDesigner;
				}
			}
			return null;
		}
		#endregion

		#region IDesigner

		#region IGraphicalElementDesigner Members
		public virtual GraphicalElement Element
		{
			get
			{
				return m_Node;
			}
			set
			{
				m_Node = value as DiagramNode;
			}
		}

		public virtual RectangleF DesignerBounds
		{
			get
			{
				return Bounds;
			}
			set
			{
				Bounds = value;
			}
		}

		public virtual GoObject DesignerObject { get { return this; } }

		public virtual bool Highlight
		{
			get
			{
				return m_Highlight;
			}
			set
			{
				m_Highlight = value;
				// Views are invalidated so the highlight change is repainted.
				InvalidateViews();
			}
		}
		#endregion

		public virtual void InitializeFromModel()
		{
			GraphicalProperties properties = Element.GraphicalProperties;
			Bounds = ScreenDPI.GetRectangleF(new RectangleF(properties.Location, properties.Size));
		}

		public virtual void UpdateFromModel(GraphicalElementPropertyValueChangedEventArgs args)
		{
			if (args.Owner == Element.GraphicalProperties)
			{
				GraphicalProperties properties = Element.GraphicalProperties;
				Bounds = ScreenDPI.GetRectangleF(new RectangleF(properties.Location, properties.Size));
			}
		}
		#endregion

		#region IDiagramDesigner Members
		public virtual PointF GetProjectedPointInContour(PointF point)
		{
			RectangleF bounds = DesignerBounds;
			// The rectangle is given as five points so that the last point closes it and the left
			// edge is also a segment for the projection.
			return MathHelper.ProjectPointInNearestSegment(new PointF[] { new PointF(bounds.X, bounds.Y), 
								new PointF(bounds.Right, bounds.Y), 
								new PointF(bounds.Right, bounds.Bottom), 
								new PointF(bounds.X, bounds.Bottom), 
								new PointF(bounds.X,bounds.Y) }, point);
		}
		#endregion
	}
}
