/*
 * Abstract graphical element with no Id, Guid or container links; it only passes construction and
 * deserialization through to GraphicalElement.
 */
using System;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Diagram
{
    [Serializable]
    public abstract class DiagramElementDecoration : GraphicalElement
    {
        public DiagramElementDecoration()
            : base()
        {
            
        }

        public DiagramElementDecoration(SerializationInfo information, StreamingContext context)
            : base(information, context)
        {
            
        }
    }
}
