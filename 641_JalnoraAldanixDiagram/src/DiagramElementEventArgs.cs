/*
 * Event argument types. One carries a single diagram element; the other describes a property
 * change on a graphical element by its owner, property name, old value and new value.
 * DiagramDocument.FireGraphicalObjectPropertyValueChanged builds the second type. All properties
 * are settable, and the parameterless constructors leave them unset.
 */
using System;

namespace Jalnora.Aldanix.Diagram
{
    public class DiagramElementEventArgs : EventArgs
    {
        public DiagramElementEventArgs()
        {
            
        }

        public DiagramElementEventArgs(DiagramElement element)
        {
            Element = element;
        }

        public DiagramElement Element
        {
            get;
            set;
        }
    }

    public class GraphicalElementPropertyValueChangedEventArgs : EventArgs
    {
        public GraphicalElementPropertyValueChangedEventArgs()
        {

        }

        public GraphicalElementPropertyValueChangedEventArgs(GraphicalElement element, object owner, string name, object oldValue, object value)
        {
            Element = element;
            Owner = owner;
            Name = name;
            OldValue = oldValue;
            Value = value;
        }

        public GraphicalElement Element
        {
            get;
            set;
        }

        /// <summary>
        /// DiagramElement passes itself here, so Owner equals Element for changes coming from
        /// elements.
        /// </summary>
        public object Owner
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public object OldValue
        {
            get;
            set;
        }

        public object Value
        {
            get;
            set;
        }
    }
}
