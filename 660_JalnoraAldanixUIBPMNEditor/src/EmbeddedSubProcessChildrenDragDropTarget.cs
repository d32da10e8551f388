/*
 * Accepts drops of diagram objects onto the rounded-rectangle area an embedded sub-process uses
 * for its children, and moves those objects into the parent compartment designer. The drop is
 * refused unless that parent is an expanded children compartment. Internal drags take the view's
 * selection, and external drags take the view's dragging object. The move runs inside a document
 * transaction, and for an external drop the new element's model location and size are written back
 * from the dragged object's bounds.
 */
namespace Jalnora.Aldanix.UI.BPMNEditor
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using Northwoods.Go;

    using Jalnora.Aldanix.Diagram;
    using Jalnora.Aldanix.Diagram.UI;
    using Jalnora.Common.Helpers.GDI;

    /// <summary>
    /// Provide the Drop Target for children of an embedded sub-process
    /// </summary>
    [Serializable]
    public class EmbeddedSubProcessChildrenDragDropTarget : RoundedRectangleShape, IDragDropTarget
    {
        #region Properties

        /// <summary>
        /// Null when this shape's parent is not a children compartment designer; OnDropOver refuses
        /// the drop in that case.
        /// </summary>
        private EmbeddedSubProcessChildrenCompartmentDesigner Compartment
        {
            get { return (Parent as EmbeddedSubProcessChildrenCompartmentDesigner); }
        }

        #endregion

        #region IDragDropTarget Members

        public bool IsInDropArea(PointF point)
        {
            return ContainsPoint(point);
        }

        

        public void OnDragOver(DragEventArgs args, DiagramView view, bool external)
        {
            
        }

        public bool OnDropOver(DragEventArgs args, DiagramView view, bool external)
        {
            EmbeddedSubProcessChildrenCompartmentDesigner compartment = Compartment;
            if ((compartment == null) || (!compartment.IsExpanded))
                return false;

            GoCollection collection = new GoCollection();
            if (!external)
            {
                foreach (GoObject designer in ((DiagramView)view).Selection)
                {
                    // Skips labels, objects already directly inside this compartment, and any
                    // object that contains the compartment, because moving an ancestor into its
                    // own descendant would make the object tree circular.
                    if (!(designer is LabelDesigner) && (designer.Parent != compartment) && !compartment.IsChildOf(designer))
                        collection.Add(designer);
                }
            }
            else
            {
                collection.Add(((DiagramView)view).DraggingObject);
            }

            // The transaction groups the move and the model update below into one named change for
            // undo. With no document the same steps run without grouping.
            GoDocument document = Document;
            if (document != null)
                document.StartTransaction();
            compartment.AddCollection(collection, true);

            if (external)
            {
               IGraphicalElementDesigner designer =                    ((DiagramView)view).DraggingObject as IGraphicalElementDesigner;
                if (designer != null)
                {
                    RectangleF worldLocation = ((DiagramView)view).DraggingObject.Bounds;
                    GraphicalProperties eltGraphicalProperties = designer.Element.GraphicalProperties;
                    // The view works in DPI-scaled coordinates, so the bounds are downscaled
                    // before being stored in the model, the reverse of the ScreenDPI scaling
                    // designers apply when they read the model.
                    eltGraphicalProperties.Location = ScreenDPI.GetDownscaledPointF(worldLocation.Location);
                    eltGraphicalProperties.Size = ScreenDPI.GetDownscaledSizeF(worldLocation.Size);

                }
            }

            if (document != null)
                document.FinishTransaction("Add children to embedded subprocess");
            

            // Returns true whenever the compartment is present and expanded, even if every
            // selected object was filtered out.
            return true;
        }

        public void OnDragLeave()
        {
           
        }

        #endregion
    }
}
