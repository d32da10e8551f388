/*
 * Drag-and-drop adaptors that turn dropped transactions, tables and modules into new diagram
 * shapes, skipping any object that already has a shape in the document. CanAdapt accepts the drop
 * when at least one dropped object would produce a new shape. Adapt repeats those checks, lays the
 * new shapes out diagonally from the origin and wraps them in a drawing data object. The two
 * concrete adaptors differ only in the object classes they request from the drag-and-drop service.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Nevron.Diagram;
using Nevron.Dom;
using Nevron.GraphicsCore;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common;
using Jalnora.Udm.Framework;
namespace Jalnora.Packages.Diagram.Shapes
{
    public abstract class KBObjectListAdaptor : NDrawingDataObjectAdaptor
    {
        private static NPointF offset = new NPointF(20, 40);

        /// <summary>
        /// Object class Guids passed to the drag-and-drop service; each subclass caches its array
        /// in a static field.
        /// </summary>
        protected abstract Guid[] AcceptedKBObjects { get; }

        public override bool CanAdapt(IDataObject dataObject)
        {
            if (!UIServices.DragAndDrop.HasObjects(dataObject, this.AcceptedKBObjects))
                return false;

            var objs = UIServices.DragAndDrop.GetObjects(dataObject, this.AcceptedKBObjects);

            // Returns true at the first transaction, table or module that has no shape yet;
            // objects of any other type are ignored.
            foreach (var obj in objs)
            {
                if (obj is Transaction &&
                    !ShapeUtils.ExistTransactionShape(this.Document, obj.Id))
                    return true;
                if (obj is Table &&
                    !ShapeUtils.ExistTableShape(this.Document, obj.Id))
                    return true;
                if (obj is Module &&
                    !ShapeUtils.ExistModuleShape(this.Document, obj.Id))
                    return true;
            }
            return false;
        }

        public override object Adapt(IDataObject dataObject)
        {
            // Running CanAdapt again means that a drop in which every object already has a shape
            // returns null.
            if (!this.CanAdapt(dataObject))
                return null;

            // Running position, which hides the static step of the same name. Each new shape is
            // placed at the current position, which then advances by the static (20, 40); three
            // new shapes land at (0,0), (20,40) and (40,80). Objects that produce no shape do not
            // advance it.
            NPointF offset = new NPointF(0f, 0f);

            NNodeList nodes = new NNodeList();
            var objs = UIServices.DragAndDrop.GetObjects(dataObject, this.AcceptedKBObjects);
            foreach (var obj in objs)
            {
                DiagramShape shape = null;
                if (obj is Transaction)
                {
                    if (!ShapeUtils.ExistTransactionShape(this.Document, obj.Id))
                        shape = new TransactionShape(obj as Transaction);
                }
                else if (obj is Table)
                {
                    if (!ShapeUtils.ExistTableShape(this.Document, obj.Id))
                        shape = new TableShape(obj as Table);
                }
                else if (obj is Module)
                {
                    if (!ShapeUtils.ExistModuleShape(this.Document, obj.Id))
                        shape = new ModuleShape(obj as Module);
                }

                if (shape != null)
                {
                    shape.Location = offset;
                    offset += KBObjectListAdaptor.offset;

                    nodes.Add(shape);
                }
            }

            if (nodes.Count > 0)
                return new NDrawingDataObject(this.Document, nodes);
            return null;
        }
    }


    /// <summary>
    /// Acepta tablas y transacciones
    /// </summary>
    public class TableTransactionAdaptor : KBObjectListAdaptor
    {
        private static Guid[] acceptedKBObjects;
        protected override Guid[] AcceptedKBObjects
        {
            get 
            {
                if (acceptedKBObjects == null)
                {
                    acceptedKBObjects = new Guid[] { ObjClass.Transaction, ObjClass.Table };
                }
                return acceptedKBObjects;
            }
        }
    }

    public class ModuleAdaptor : KBObjectListAdaptor
    {
        private static Guid[] acceptedKBObjects;
        protected override Guid[] AcceptedKBObjects
        {
            get 
            {
                if (acceptedKBObjects == null)
                {
                    acceptedKBObjects = new Guid[] { KBObjectClasses.Module };
                }
                return acceptedKBObjects;
            }
        }
    }

}
