// Written from its callers: DiagramDocument's ElementAdding/Added/Removing/Removed events, raised for an
// element put in or taken from a layer or a composite element's compartment; 627's
// BusinessProcessDiagramDocument reads ChildElement.
using System;

namespace Jalnora.Aldanix.Diagram
{
    /// <summary>
    /// Event data naming a child element and the container (a layer or a compartment) it goes into or leaves.
    /// </summary>
    public class ChildElementEventArgs : EventArgs
    {
        public ChildElementEventArgs(DiagramLayer layer, DiagramElement childElement)
        {
            Layer = layer;
            ChildElement = childElement;
        }

        public ChildElementEventArgs(CompositeElementCompartment parentCompartment, DiagramElement childElement)
        {
            ParentCompartment = parentCompartment;
            ChildElement = childElement;
        }

        public DiagramLayer Layer { get; private set; }

        public CompositeElementCompartment ParentCompartment { get; private set; }

        public DiagramElement ChildElement { get; private set; }
    }
}
