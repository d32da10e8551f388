/*
 * Passes change notifications from layers, compartments, links and elements out to subscribers of
 * the document. Callers use the public Fire methods. Each "after" method (Added, Removed, property
 * change, link connect or disconnect) raises Changed first and then its specific event. The
 * "before" methods (Adding, Removing) raise only their specific event. Each protected On method
 * raises its event only when it has handlers and IsEventNotificationActive is true. That flag is
 * true only while the PauseEventNotofications/ResumeEventNotifications counter is zero, so events
 * raised while paused are dropped, not queued.
 */
using System;

namespace Jalnora.Aldanix.Diagram
{
    public partial class DiagramDocument
    {
        #region Public events

        /// <summary>
        /// Fires after the diagram has been changed.
        /// </summary>
        public event EventHandler<EventArgs> Changed;

        /// <summary>
        /// Fires before an element is added to a container (a layer or a composite element compartment).
        /// </summary>
        public event EventHandler<ChildElementEventArgs> ElementAdding;
        /// <summary>
        /// Fires after an element is added to a container (a layer or a composite element compartment).
        /// </summary>
        public event EventHandler<ChildElementEventArgs> ElementAdded;
        /// <summary>
        /// Fires before an element is removed to a container (a layer or a composite element compartment).
        /// </summary>
        public event EventHandler<ChildElementEventArgs> ElementRemoving;
        /// <summary>
        /// Fires after an element is removed from a container (a layer or a composite element compartment).
        /// </summary>
        public event EventHandler<ChildElementEventArgs> ElementRemoved;
        /// <summary>
        /// Fires after a graphical element's property value has changed.
        /// </summary>
        public event EventHandler<GraphicalElementPropertyValueChangedEventArgs> GraphicalObjectPropertyValueChanged;

        /// <summary>
        /// Fires after a link is connected.
        /// </summary>
        public event EventHandler<LinkConnectionEventArgs> LinkConnected;
        /// <summary>
        /// Fires after a link is disconnected.
        /// </summary>
        public event EventHandler<LinkConnectionEventArgs> LinkDisconnected;
        #endregion

        #region Public methods invoked to fire the events

        /// <summary>
        /// DiagramElement.OnPropertyValueChanged calls this with the element as both obj and owner.
        /// Subscribers to Changed run before those of GraphicalObjectPropertyValueChanged.
        /// </summary>
        public virtual void FireGraphicalObjectPropertyValueChanged(GraphicalElement obj, object owner, string name, object oldValue, object newValue)
        {
            OnChanged(new EventArgs());
            OnGraphicalObjectPropertyValueChanged(new GraphicalElementPropertyValueChangedEventArgs(obj, owner, name, oldValue, newValue));
        }

        /// <summary>
        /// Changed is not raised here because nothing has changed yet. DiagramLayer.Add calls this
        /// before it registers the element and before it stores it, so handlers still see the
        /// element outside the layer.
        /// </summary>
        public virtual void FireElementAdding(DiagramLayer layer, DiagramElement childElement)
        {
            OnElementAdding(new ChildElementEventArgs(layer, childElement));
        }

        /// <summary>
        /// DiagramLayer.Add calls this only after the element is stored and its Layer is set to
        /// this layer.
        /// </summary>
        public virtual void FireElementAdded(DiagramLayer layer, DiagramElement childElement)
        {
            OnChanged(new EventArgs());
            OnElementAdded(new ChildElementEventArgs(layer, childElement));
        }

        /// <summary>
        /// Same as the layer overload, except that the compartment is reported as the container.
        /// </summary>
        public virtual void FireElementAdding(CompositeElementCompartment parentCompartment, DiagramElement childElement)
        {
            OnElementAdding(new ChildElementEventArgs(parentCompartment, childElement));
        }

        public virtual void FireElementAdded(CompositeElementCompartment parentCompartment, DiagramElement childElement)
        {
            OnChanged(new EventArgs());
            OnElementAdded(new ChildElementEventArgs(parentCompartment, childElement));
        }

        /// <summary>
        /// DiagramLayer.Remove calls this before the element leaves the list, even if the element
        /// turns out not to be in the layer.
        /// </summary>
        public virtual void FireElementRemoving(DiagramLayer layer, DiagramElement childElement)
        {
            OnElementRemoving(new ChildElementEventArgs(layer, childElement));
        }

        /// <summary>
        /// DiagramLayer.Remove calls this only when the element is really gone. By then it is
        /// unregistered from the document and its Layer is null.
        /// </summary>
        public virtual void FireElementRemoved(DiagramLayer layer, DiagramElement childElement)
        {
            OnChanged(new EventArgs());
            OnElementRemoved(new ChildElementEventArgs(layer, childElement));
        }

        public virtual void FireElementRemoving(CompositeElementCompartment parentCompartment, DiagramElement childElement)
        {
            OnElementRemoving(new ChildElementEventArgs(parentCompartment, childElement));
        }

        public virtual void FireElementRemoved(CompositeElementCompartment parentCompartment, DiagramElement childElement)
        {
            OnChanged(new EventArgs());
            OnElementRemoved(new ChildElementEventArgs(parentCompartment, childElement));
        }

        /// <summary>
        /// The link, port and isFrom flag are passed unchanged into the event arguments.
        /// </summary>
        public virtual void FireLinkConnected(IDiagramLink link, IDiagramPort port, bool isFrom)
        {
            OnChanged(new EventArgs());
            OnLinkConnected(new LinkConnectionEventArgs(link, port, isFrom));
        }

        public virtual void FireLinkDisconnected(IDiagramLink link, IDiagramPort port, bool isFrom)
        {
            OnChanged(new EventArgs());
            OnLinkDisconnected(new LinkConnectionEventArgs(link, port, isFrom));
        }

        #endregion

        #region Protected methods for raising events

        /// <summary>
        /// Every On method repeats the handler and pause check, so an override that skips base must
        /// check IsEventNotificationActive itself.
        /// </summary>
        protected virtual void OnChanged(EventArgs args)
        {
            if (Changed != null && IsEventNotificationActive)
                Changed(this, args);
        }

        protected virtual void OnGraphicalObjectPropertyValueChanged(GraphicalElementPropertyValueChangedEventArgs args)
        {
            if (GraphicalObjectPropertyValueChanged != null && IsEventNotificationActive)
                GraphicalObjectPropertyValueChanged(this, args);
        }

        protected virtual void OnElementAdding(ChildElementEventArgs args)
        {
            if (ElementAdding != null && IsEventNotificationActive)
                ElementAdding(this, args);
        }

        protected virtual void OnElementAdded(ChildElementEventArgs args)
        {
            if (ElementAdded != null && IsEventNotificationActive)
                ElementAdded(this, args);
        }

        protected virtual void OnElementRemoving(ChildElementEventArgs args)
        {
            if (ElementRemoving != null && IsEventNotificationActive)
                ElementRemoving(this, args);
        }

        protected virtual void OnElementRemoved(ChildElementEventArgs args)
        {
            if (ElementRemoved != null && IsEventNotificationActive)
                ElementRemoved(this, args);
        }

        protected virtual void OnLinkConnected(LinkConnectionEventArgs args)
        {
            if (LinkConnected != null && IsEventNotificationActive)
                LinkConnected(this, args);
        }

        protected virtual void OnLinkDisconnected(LinkConnectionEventArgs args)
        {
            if (LinkDisconnected != null && IsEventNotificationActive)
                LinkDisconnected(this, args);
        }

        #endregion
    }
}
