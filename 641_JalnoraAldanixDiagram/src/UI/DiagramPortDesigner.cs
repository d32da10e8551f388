/*
 * Shows a model DiagramPort as a GoDiagram port. Its node designer reads RelativePosition to place
 * it inside the node bounds. It takes no data from the model, since both model-sync methods are
 * empty. When highlighted, it draws an extra outline that appears only on screen.
 */
using System;
using Northwoods.Go;
using Jalnora.Udm.Framework;
using System.Drawing;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Aldanix.Diagram.UI
{
	[Serializable]
	public class DiagramPortDesigner : GoPort, IDiagramPortDesigner, IGraphicalElementDesigner
	{
		private DiagramPort m_Port;

		private PointF m_RelativePosition;

		private bool m_Highlight = false;

		public DiagramPortDesigner()
			: this(new DiagramPort())
		{
		}

		public DiagramPortDesigner(DiagramPort port)
		{
			m_Port = port;
		}
 
		public bool Highlight
		{
			get
			{
				return m_Highlight;
			}
			set
			{
				m_Highlight = value;
				// Views are invalidated so the highlight outline is drawn or erased.
				InvalidateViews();
			}
		}

		public PointF RelativePosition
		{
			get
			{
				return m_RelativePosition;
			}
			set
			{
				m_RelativePosition = value;
			}
		}

		public override string GetCursorName(GoView view)
		{
			return null;			
		}

		public override GoObject CopyObject(GoCopyDictionary env)
		{
			DiagramPortDesigner newobj = (DiagramPortDesigner) base.CopyObject(env);
			// Copies drop the model port and need a new Element.
			newobj.m_Port = null;
			return newobj;
		}

		#region IGraphicalElementDesigner Members

		public GraphicalElement Element
		{
			get
			{
				return m_Port;
			}
			set
			{
				m_Port = value as DiagramPort;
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
        #endregion

		public virtual void InitializeFromModel()
		{

		}

		public virtual void UpdateFromModel(GraphicalElementPropertyValueChangedEventArgs args)
		{
                    
		}

		#region IDiagramPortDesigner Members


		public virtual PointF GetProjectedPointInContour(PointF point)
		{			
			// Returns the port's top-left position, whatever point is passed in.
			return Position;
		}
		#endregion

		public override void Paint(Graphics g, GoView view)
		{
			base.Paint (g, view);
			if (Highlight)
			{
				DiagramView diagram = view as DiagramView;
				if (diagram != null)
				{
					// The highlight outline is left out of printed and exported output and appears
					// only in a DiagramView.
					if (!diagram.IsPrinting && !diagram.IsExporting)
					{
						RectangleF myrect = Bounds;
						// The pen is disposed after drawing; its color comes from the view's
						// highlight pen, but its width is always 1.
						using(Pen highlightPen = new Pen(DiagramView.HighlightPen.Color, 1f))
						{
							DrawRectangle(g, view, highlightPen, highlightPen.Brush, myrect.X, myrect.Y, myrect.Width, myrect.Height);
						}
					}
				}
			}
		}
	}
}
