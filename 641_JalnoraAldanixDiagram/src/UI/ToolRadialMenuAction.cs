/*
 * Lets the user drag a new object out of a radial menu item while a preview link joins it to the
 * first selected object. Start asks the item for the object, places it at the press point, covers
 * the selection and the new object with transparent box ports, and links them with a copy of the
 * view's new-link prototype. DoMouseMove keeps the object and its box port under the mouse.
 * DoMouseUp hands the object to a drop target or the document and replaces the preview with a link
 * between real node ports. Stop removes the temporary pieces still shown and ends the transaction
 * opened in Start.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Jalnora.Aldanix.Diagram.UI
{
    public class ToolRadialMenuAction : Northwoods.Go.GoTool
    {
		/// <summary>
		/// Object made by the picked menu item; it lives in the view layer while dragging and moves
		/// to a drop target or the document on mouse up.
		/// </summary>
		private Northwoods.Go.GoObject m_CurrentObject;
		/// <summary>
		/// Source of the preview link, sized to the first selected object's selection bounds.
		/// </summary>
		private Northwoods.Go.GoBoxPort m_FromBoxPort;
		private Northwoods.Go.GoBoxPort m_ToBoxPort;
		/// <summary>
		/// Preview link between the two box ports; on mouse up it is replaced by a real link when
		/// both ends are node designers.
		/// </summary>
		private Northwoods.Go.IGoLink m_Link;

        public ToolRadialMenuAction(Northwoods.Go.GoView view) : base(view)
        {
        }

        public override bool CanStart()
        {
            // Exit if click is a context button.
            if (FirstInput.IsContextButton)
            {
                return false;
            }

            // Pick the item designer
            PointF point = FirstInput.DocPoint;

            IRadialMenuItem item = PickMenuItem(point);

            // The tool starts only when the press lands on a radial menu item.
            return item != null;
        }

		public override void Start()
		{
            // The item is picked again from the same first point, since CanStart keeps no result.
            IRadialMenuItem item = PickMenuItem(this.FirstInput.DocPoint);
			if (item is null) {
				return;
			}
			m_CurrentObject = item.CreateObject();

            // An item may produce no object; the tool then stops before any transaction is opened.
            if (m_CurrentObject == null)
            {
				StopTool();
				return;
            }
            
			// Start transaction - tool is recording operations.
			StartTransaction();

            DiagramView diagramView = View as DiagramView;

            if (diagramView != null)
                diagramView.HideCurrentRadialMenu();

			m_CurrentObject.Center = FirstInput.DocPoint;

			View.Layers.Default.Add(m_CurrentObject);

			m_FromBoxPort = new CustomBoxPort();
			m_FromBoxPort.Brush = System.Drawing.Brushes.Transparent;
			m_FromBoxPort.Bounds = View.Selection.First.SelectionObject.Bounds;
			View.Layers.Default.Add(m_FromBoxPort);

            m_ToBoxPort = new CustomBoxPort();
			m_ToBoxPort.Brush = System.Drawing.Brushes.Transparent;
			// The target port starts with the new object's bounds and is kept over it by
			// DoMouseMove.
			m_ToBoxPort.Bounds = m_CurrentObject.Bounds;
            View.Layers.Default.Add(m_ToBoxPort);

			m_Link = (Northwoods.Go.IGoLink)View.NewLinkPrototype.Copy();
			m_Link.FromPort = m_FromBoxPort;
			m_Link.ToPort = m_ToBoxPort;

			View.Layers.Default.Add(m_Link.GoObject);
        }

		public override void DoMouseMove()
		{
			DiagramView diagramView = View as DiagramView;
			IGraphicalElementDesigner newDesigner = m_CurrentObject as IGraphicalElementDesigner;
			
			if (diagramView != null && newDesigner != null)
			{
				// Do alignment in diagram view.
				diagramView.DoSmartAlign(newDesigner, LastInput.DocPoint, SizeF.Empty, false);

				// Center this designer around the new location.
				RectangleF b = newDesigner.DesignerBounds;
				// Example: a 40 by 20 designer with the mouse at (100, 50) gets its top-left at
				// (80, 40), so the mouse stays at its center after smart alignment.
				newDesigner.DesignerBounds = new RectangleF(LastInput.DocPoint.X - b.Width / 2, LastInput.DocPoint.Y - b.Height / 2, b.Width, b.Height);

				// Update new node bounds for the link creation.
				m_ToBoxPort.Size = newDesigner.DesignerBounds.Size;
                m_ToBoxPort.Center = new PointF(newDesigner.DesignerBounds.X + newDesigner.DesignerBounds.Width / 2, newDesigner.DesignerBounds.Y + newDesigner.DesignerBounds.Height / 2);
			}
			else
            {
				// Without a DiagramView or a graphical element designer, the object and its port
				// just follow the mouse, with no alignment.
				m_CurrentObject.Center = LastInput.DocPoint;
                m_ToBoxPort.Center = LastInput.DocPoint;
			}

			View.DoAutoScroll(LastInput.ViewPoint);
		}

		public override void DoMouseUp()
		{
			m_CurrentObject.Remove();

            // try DragDrop
			DiagramView diagramView = View as DiagramView;
			if (diagramView != null)
			{
                IDragDropTarget dragDropTarget = null;

				// Pick topmost object that contain the dragging new node theoritical bounds.  
				System.Collections.IEnumerator objectsEnumerator = diagramView.PickObjectsInRectangle(true, false, m_CurrentObject.Bounds, Northwoods.Go.GoPickInRectangleStyle.SelectableOnlyIntersectsBounds, null, 100).Backwards.GetEnumerator();
				// Document objects under the new object's bounds are tried topmost first; the
				// first one that yields a drop target wins.
				while (dragDropTarget == null && objectsEnumerator.MoveNext())
				{
					dragDropTarget = DiagramView.FindChildDragDropTarget((Northwoods.Go.GoObject)objectsEnumerator.Current, m_CurrentObject.Bounds);
                }

				if (dragDropTarget != null)
				{
					diagramView.DraggingObject = m_CurrentObject;
					dragDropTarget.OnDragOver(LastInput.DragEventArgs, diagramView, true);
					dragDropTarget.OnDropOver(LastInput.DragEventArgs, diagramView, true);
                }
                else
				{
                    // With no drop target the object is added straight to the document.
                    diagramView.Document.Add(m_CurrentObject);
                }

                BasicNodeDesigner sourceDesigner = View.Selection.First as BasicNodeDesigner;
                BasicNodeDesigner targetDesigner = m_CurrentObject as BasicNodeDesigner;

                if (sourceDesigner != null && targetDesigner != null && m_Link != null)
                {
                    Northwoods.Go.GoStroke stroke = GetLinkStroke(m_Link);
                    if (stroke != null)
                    {
                        // slighty hackish way to allow independent portDesigners
                        m_Link.GoObject.Remove();

                        // With more than two points the inner points next to each end are used;
                        // for example four points give point 1 here and point 2 below. With two
                        // points the end points themselves are used.
                        PointF firstPoint = stroke.PointsCount > 2 ? stroke.GetPoint(1) : stroke.GetPoint(0);
                        Northwoods.Go.IGoPort from = sourceDesigner.GetNearestMiddlePort(firstPoint);


                        PointF lastPoint = stroke.PointsCount > 2 ? stroke.GetPoint(stroke.PointsCount - 2) : stroke.GetPoint(stroke.PointsCount - 1);
                        // Both end points are taken before the real link is made between the
                        // nearest middle ports.
                        Northwoods.Go.IGoPort to = targetDesigner.GetNearestMiddlePort(lastPoint);
                        
                        diagramView.CreateLink(from, to);
                    }
                }

				TransactionResult = "New Object";
				View.Selection.Select(m_CurrentObject);
			}
			else
			{
				TransactionResult = null;
			}

			StopTool();
		}

		/// <summary>
		/// Called when the Esc key is pressed.
		/// </summary>
		public override void DoCancelMouse()
		{
			TransactionResult = null;
			StopTool();
		}

		public override void Stop()
		{
			if (m_CurrentObject != null)
			{
                View.StopAutoScroll();

				// An object already moved to the document by DoMouseUp is no longer in the view,
				// so only an abandoned object is removed here.
				if (m_CurrentObject.IsInView)
				{
					View.Layers.Default.Remove(m_CurrentObject);
				}

				m_CurrentObject = null;
			}

			if (m_FromBoxPort != null)
			{
				m_FromBoxPort.Remove();
			}

            if (m_ToBoxPort != null)
            {
                m_ToBoxPort.Remove();
            }

            if (m_Link != null)
            {
                m_Link.GoObject.Remove();
            }

			StopTransaction();
		}

        protected IRadialMenuItem PickMenuItem(PointF dc)
		{
            // Only view objects are searched, and only selectable ones.
            return View.PickObject(false, true, dc, true) as IRadialMenuItem;
		}

        private Northwoods.Go.GoStroke GetLinkStroke(Northwoods.Go.IGoLink link)
        {
            Northwoods.Go.GoObject go = link.GoObject;
            // A labeled link is unwrapped to its inner stroke; anything that is neither link kind
            // gives null, which skips creating the real link.
            if (go is Northwoods.Go.GoLabeledLink)
            {
                return ((Northwoods.Go.GoLabeledLink) go).RealLink;
            }
            if (go is Northwoods.Go.GoLink)
            {
                return (Northwoods.Go.GoLink) go;
            }
            return null;
        }
    }

    /// <summary>
    /// Box port type used for both temporary ports; it adds nothing but the serializable mark.
    /// </summary>
    [System.Serializable]
    public class CustomBoxPort : Northwoods.Go.GoBoxPort
    {
        public CustomBoxPort() : base()
        {
        }
    }
}
