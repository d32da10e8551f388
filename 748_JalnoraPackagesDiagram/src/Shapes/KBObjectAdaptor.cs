/*
 * Generic base for drag-and-drop adaptors that accept dropped data containing objects of one KB
 * object type, identified by that type's Guid. Creating the shape is left to subclasses through
 * CreateShape.
 */
using System;
using Nevron.Diagram;
using System.Windows.Forms;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common;
using Jalnora.Udm.Framework;
using Nevron.GraphicsCore;
namespace Jalnora.Packages.Diagram.Shapes
{
    public abstract class KBObjectAdaptor<TKBObjectType> : NDrawingDataObjectAdaptor
        where TKBObjectType : KBObject
    {
        private static NPointF offset = new NPointF(20, 40);

        /// <summary>
        /// Crea la shape correspondiente al kbObject
        /// </summary>
        protected abstract KBObjectShape CreateShape(TKBObjectType obj);

        /// <summary>
        /// Static fields are separate for each type argument, so each closed generic type builds
        /// its own one-element array lazily from typeof(TKBObjectType).GUID.
        /// </summary>
        private static Guid[] acceptedKBObjects = null;
        private static Guid[] AcceptedKBObjects
        {
            get
            {
                if (acceptedKBObjects == null)
                {
                    acceptedKBObjects = new Guid[] {typeof(TKBObjectType).GUID};
                }
                return KBObjectAdaptor<TKBObjectType>.acceptedKBObjects;
            }
        }

        public override bool CanAdapt(IDataObject dataObject)
        {
            if (UIServices.DragAndDrop.HasObjects(dataObject, KBObjectAdaptor<TKBObjectType>.AcceptedKBObjects))
            {
                return true;
            }
            return false;
        }

        protected KBObjectAdaptor()
        {
        }
    }
}
