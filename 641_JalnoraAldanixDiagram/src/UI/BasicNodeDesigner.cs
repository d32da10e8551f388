/*
 * Manages link ports for a Northwoods Go node designer, placing each port at a fractional position
 * inside the node's bounds and keeping four dedicated middle ports. A port is created in one of
 * two ways: from a drop point, which CreatePortDesigner(PointF) turns into a 0..1 relative
 * position, or from the model's ports during InitializeFromModel, where the four middle ports are
 * recognised by reference and pinned to edge midpoints. Each new port designer is added as a child
 * of the group and, when it is a GoPort, gets link spots chosen from its relative position.
 * Selection handles, highlight painting and CopyChildren keep the four middle fields consistent
 * with the copied children.
 */
using System;
using System.Drawing;

using Jalnora.Common.Helpers.GDI;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	/// <summary>
	/// A node designer that provides four middle link-ports in any node whose designer
	/// derives from it.
	/// </summary>
	[Serializable]
	public class BasicNodeDesigner : DiagramNodeDesigner
	{
		/// <summary>
		/// Set only when InitializePortDesignersFromModel matches the node's middle ports, so they
		/// stay null for a node whose model has none; CopyChildren redirects them to the copy's own
		/// children.
		/// </summary>
		private IDiagramPortDesigner m_MiddleLeftPortDesigner;
		private IDiagramPortDesigner m_MiddleRightPortDesigner;
		private IDiagramPortDesigner m_MiddleTopPortDesigner;
		private IDiagramPortDesigner m_MiddleBottomPortDesigner;

		#region Constructor

		public BasicNodeDesigner()
			: this(new BasicNode())
		{
		}

		public BasicNodeDesigner(BasicNode node) : base(node)
		{
			// The properties are set while Initializing is true, and the layout is then done once
			// by the explicit LayoutChildren(null) call.
			this.Initializing = true;
			this.AutoRescales = false;
			this.Resizable = true;
			this.ResizesRealtime = true;
			this.Initializing = false;
			this.LayoutChildren(null);
		}
		#endregion

		public IDiagramPortDesigner MiddleTopPortDesigner
		{
			get { return m_MiddleTopPortDesigner; }
		}

		public IDiagramPortDesigner MiddleBottomPortDesigner
		{
			get { return m_MiddleBottomPortDesigner; }
		}

		public IDiagramPortDesigner MiddleLeftPortDesigner
		{
			get { return m_MiddleLeftPortDesigner; }
		}

		public IDiagramPortDesigner MiddleRightPortDesigner
		{
			get { return m_MiddleRightPortDesigner; }
		}

		/// <summary>
		/// Calculates and returns the port designer that it is nearer to a position.
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public IDiagramPortDesigner GetNearestMiddlePort(PointF point)
		{
			// The selection bounds are shrunk by 8 units per side. A point at or left of the inner
			// left edge, with Y between the inner top and bottom, picks the left port; otherwise a
			// point above the inner top picks the top port, below the inner bottom picks the
			// bottom port, and everything else picks the right port. Example: bounds (0,0,100,50)
			// become (8,8,84,34); point (5,20) gives left, (50,4) gives top, and (50,25), inside
			// the rectangle, gives right.
			RectangleF rectSelection = this.DesignerObject.SelectionObject.Bounds;
			rectSelection.Inflate(-8, -8);
			if (point.X <= rectSelection.X
				&& point.Y >= rectSelection.Y
				&& point.Y <= rectSelection.Bottom)
				return this.m_MiddleLeftPortDesigner;
			else if (point.Y <= rectSelection.Y)
				return this.m_MiddleTopPortDesigner;
			else if (point.Y >= rectSelection.Bottom)
				return this.m_MiddleBottomPortDesigner;
			else
				return this.m_MiddleRightPortDesigner;
		}

		/// <summary>
		/// Creates a new designer of a port in a specific position over the designer.
		/// </summary>
		/// <param name="position">The initial position of the port designer in the diagram document surface.</param>
		/// <returns>The port desginer created.</returns>
		public override IDiagramPortDesigner CreatePortDesigner(PointF position)
		{
			RectangleF rectNode = this.DesignerBounds;
			// Example: bounds (100,200,80,40) and position (140,240) give (0.5,1.0), which
			// GetPortLinkSpot maps to MiddleBottom.
			PointF posRelative = new PointF((position.X - rectNode.X) / rectNode.Width, (position.Y - rectNode.Y) / rectNode.Height);
			return CreatePortDesignerInRelativePosition(posRelative);
		}

		public override void InitializeFromModel()
		{
			this.Initializing = true;
			GraphicalProperties props = this.Element.GraphicalProperties;
			// Ports are built while Initializing is set and laid out once; only after that are the
			// model's location and size applied as DesignerBounds through ScreenDPI.
			InitializePortDesignersFromModel();
			this.Initializing = false;
			this.LayoutChildren(null);
			this.DesignerBounds = ScreenDPI.GetRectangleF(new RectangleF(props.Location, props.Size));
		}

		public override void AddSelectionHandles(GoSelection sel, GoObject selectedObj)
		{
			GoObject obj = selectedObj;
			if (obj == null)
				return;

			// Old handles, including any marquee, are removed first, so repeated calls do not
			// stack handles; a null view counts as allowing both resizing and reshaping.
			this.RemoveSelectionHandles(sel);
			GoView view = sel.View;
			bool resizing = view == null || view.CanResizeObjects();
			bool reshaping = view == null || view.CanReshapeObjects();
			if (!this.CanResize() || !resizing)
			{
				sel.CreateBoundingHandle(this, obj);
				return;
			}
			RectangleF rectf = this.DesignerBounds;
			DiagramSelection diagramSel = sel as DiagramSelection;
			if (diagramSel != null)
			{       // use DiagramSelection.CreateResizeMarquee for 8 resizing handles but one marqueen around the shape
				RectangleF rr = rectf;
				rr.Inflate(new SizeF(6f, 6f));
				diagramSel.CreateResizeMarquee(selectedObj, rr);
			}
			// Handles sit 6 units outside the bounds. Example: bounds (10,20,100,40) put the
			// corners at (4,14), (116,14), (116,66) and (4,66), and the middle-top handle at
			// (60,14).
			float leftX = rectf.X - 6f;
			float midX = rectf.X + rectf.Width / 2f;
			float rightX = rectf.X + rectf.Width + 6f;
			float topY = rectf.Y - 6f;
			float middleY = rectf.Y + rectf.Height / 2f;
			float bottomY = rectf.Y + rectf.Height + 6f;
			sel.CreateResizeHandle(this, obj, new PointF(leftX, topY), GoObject.TopLeft, true);
			sel.CreateResizeHandle(this, obj, new PointF(rightX, topY), GoObject.TopRight, true);
			sel.CreateResizeHandle(this, obj, new PointF(rightX, bottomY), GoObject.BottomRight, true);
			sel.CreateResizeHandle(this, obj, new PointF(leftX, bottomY), GoObject.BottomLeft, true);
			if (this.CanReshape() && reshaping)
			{
				sel.CreateResizeHandle(this, obj, new PointF(midX, topY), GoObject.MiddleTop, true);
				sel.CreateResizeHandle(this, obj, new PointF(rightX, middleY), GoObject.MiddleRight, true);
				sel.CreateResizeHandle(this, obj, new PointF(midX, bottomY), GoObject.MiddleBottom, true);
				sel.CreateResizeHandle(this, obj, new PointF(leftX, middleY), GoObject.MiddleLeft, true);
			}
		}

		public override void RemoveSelectionHandles(GoSelection sel)
		{
			base.RemoveSelectionHandles(sel);
			DiagramSelection diagramSel = sel as DiagramSelection;
			// The marquee exists only on a DiagramSelection, so only that kind of selection needs
			// the extra removal.
			if (diagramSel != null)
				diagramSel.RemoveResizeMarquee(this);
		}


		public override void Paint(Graphics g, GoView view)
		{
			base.Paint(g, view);
			// The highlight is drawn after the base paint, so it appears on top of the node.
			if (this.Highlight)
				this.PaintHighlight(g, view);
		}
		protected virtual void PaintHighlight(Graphics g, GoView view)
		{
			// print connection point indicator
			DiagramView diaView = view as DiagramView;
			// Nothing is drawn for views that are not a DiagramView, or while printing or
			// exporting. The four filled squares, each DesignersContourWidth on a side, sit inside
			// the bounds at the middle of the top, right, bottom and left edges. Example: bounds
			// (0,0,100,60) and width 6 put the top square at (47,0) and the right one at (94,27).
			if (diaView != null && !diaView.IsPrinting && !diaView.IsExporting)
			{
				using (Pen selPen = new Pen(DiagramView.HighlightPen.Color, 1f))
				{
					float contourWidth = diaView.DesignersContourWidth;
					RectangleF b = this.DesignerBounds;
					GoShape.DrawRectangle(g, view, selPen, selPen.Brush, b.X + b.Width / 2 - contourWidth / 2, b.Y, contourWidth, contourWidth);
					GoShape.DrawRectangle(g, view, selPen, selPen.Brush, b.X + b.Width - contourWidth, b.Y + b.Height / 2 - contourWidth / 2, contourWidth, contourWidth);
					GoShape.DrawRectangle(g, view, selPen, selPen.Brush, b.X + b.Width / 2 - contourWidth / 2, b.Y + b.Height - contourWidth, contourWidth, contourWidth);
					GoShape.DrawRectangle(g, view, selPen, selPen.Brush, b.X, b.Y + b.Height / 2 - contourWidth / 2, contourWidth, contourWidth);
				}
			}
		}

		protected virtual void InitializePortDesignersFromModel()
		{
			BasicNode node = this.Element as BasicNode;
			if (node != null)
			{
				foreach (IDiagramPort port in node.Ports)
				{
					// Ports whose Id is 0, or for which GetPortDesignerByModelId already returns a
					// designer, are skipped.
					if (port.Id != 0 && this.GetPortDesignerByModelId(port.Id) == null)
					{
						// The middle ports are matched by reference to the node's four properties
						// and pinned at fixed fractions, such as (0.5,1) for the bottom.
						if (port == node.MiddleBottomPort)
							this.m_MiddleBottomPortDesigner = this.CreatePortDesignerInRelativePosition(port, new PointF(0.5f, 1f));
						else if (port == node.MiddleTopPort)
							this.m_MiddleTopPortDesigner = this.CreatePortDesignerInRelativePosition(port, new PointF(0.5f, 0f));
						else if (port == node.MiddleLeftPort)
							this.m_MiddleLeftPortDesigner = this.CreatePortDesignerInRelativePosition(port, new PointF(0f, 0.5f));
						else if (port == node.MiddleRightPort)
							this.m_MiddleRightPortDesigner = this.CreatePortDesignerInRelativePosition(port, new PointF(1f, 0.5f));
						else
						{
							// Any other port is placed by its centre relative to the node bounds.
							// Example: node (0,0,200,100) and port (190,40,10,20) have centre
							// (195,50), giving (0.975,0.5); because X is strictly between 0 and 1
							// and Y is not below 0.5, its link spot is MiddleBottom.
							RectangleF nodeBounds = ScreenDPI.GetRectangleF(this.Element.GraphicalProperties.Bounds);
							RectangleF portBounds = ScreenDPI.GetRectangleF(((GraphicalElement)port).GraphicalProperties.Bounds);
							PointF posPort = new PointF(portBounds.X + portBounds.Width / 2, portBounds.Y + portBounds.Height / 2);
							PointF posRelative = new PointF((posPort.X - nodeBounds.X) / nodeBounds.Width, (posPort.Y - nodeBounds.Y) / nodeBounds.Height);
							CreatePortDesignerInRelativePosition(port, posRelative);
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets a new designer of the port. Extensibility point.
		/// </summary>
		/// <returns></returns>
		protected virtual IDiagramPortDesigner CreatePortDesigner()
		{
			//connect port designer
			DiagramPortDesigner pd = new DiagramPortDesigner();
			// The port has no drawn style and a ScreenDPI-scaled 1x1 size, so it is essentially a
			// point on the node; override this to supply another designer.
			pd.Style = GoPortStyle.None;
			pd.AutoRescales = false;
			pd.Size = ScreenDPI.GetSizeF(1f, 1f);
			return pd;
		}

		protected override void CopyChildren(GoGroup newgroup, GoCopyDictionary env)
		{
			base.CopyChildren(newgroup, env);
			// After the base copy, env maps each original child to its copy, so the four fields
			// point at the new group's own port designers rather than the originals.
			BasicNodeDesigner copy = (BasicNodeDesigner)newgroup;
			copy.m_MiddleBottomPortDesigner = (IDiagramPortDesigner)env[this.m_MiddleBottomPortDesigner];
			copy.m_MiddleLeftPortDesigner = (IDiagramPortDesigner)env[this.m_MiddleLeftPortDesigner];
			copy.m_MiddleRightPortDesigner = (IDiagramPortDesigner)env[this.m_MiddleRightPortDesigner];
			copy.m_MiddleTopPortDesigner = (IDiagramPortDesigner)env[this.m_MiddleTopPortDesigner];
		}

		private IDiagramPortDesigner CreatePortDesignerInRelativePosition(PointF relativePosition)
		{
			// Both overloads go through here: the relative position is set, both link spots are
			// set when the designer is a GoPort, and its GoObject is added to this group.
			IDiagramPortDesigner portDesigner = this.CreatePortDesigner();
			portDesigner.RelativePosition = relativePosition;

			//si es go port (puede no serlo si no lo recibe todavia en runtime para poder hacerle override de todos los metodos)
			GoPort goPort = portDesigner as GoPort;
			if (goPort != null)
			{
				int linkSpot = GetPortLinkSpot(relativePosition);
				goPort.FromSpot = linkSpot;
				goPort.ToSpot = linkSpot;
			}

			this.Add(portDesigner.GoObject);
			return portDesigner;
		}

		private IDiagramPortDesigner CreatePortDesignerInRelativePosition(IDiagramPort port, PointF relativePosition)
		{
			IDiagramPortDesigner portDesigner = CreatePortDesignerInRelativePosition(relativePosition);
			portDesigner.Element = (GraphicalElement)port;

			return portDesigner;
		}
		private static int GetPortLinkSpot(PointF relativePosition)
		{
			// X strictly between 0 and 1 gives top or bottom, chosen by Y < 0.5; X at or beyond an
			// edge gives left when X <= 0.5 and right otherwise. Examples: (0.5,0) gives
			// MiddleTop, (1,0.5) gives MiddleRight, and the corner (0,0) gives MiddleLeft.
			if (relativePosition.X < 1 && relativePosition.X > 0) //para las de arriba y las de abajo que deben tener movimiento horizontal
			{
				//mitad de arriba o mitad de abajo
				if (relativePosition.Y < .5)
					return GoObject.MiddleTop;
				else
					return GoObject.MiddleBottom;
			}
			else
			{
				//izquierda o derecha
				if (relativePosition.X <= .5)
					return GoObject.MiddleLeft;
				else
					return GoObject.MiddleRight;
			}
		}
	}
}
