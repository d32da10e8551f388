/*
 * Abstract base for elements placed in a diagram. Each element carries a per-document integer Id,
 * a Guid, a label, and a link to either a layer or a composite compartment, from which Document is
 * derived. Normal constructors create a fresh Guid, graphical properties and an owned label, while
 * the Id stays 0 until DiagramDocument.RegisterElement assigns one. Property changes are forwarded
 * to the owning document, if any, as a GraphicalObjectPropertyValueChanged event. Serialization
 * stores Id, Guid and label; the Layer link is set again by DiagramLayer.OnDeserialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using System.Xml.Serialization;

namespace Jalnora.Aldanix.Diagram
{
    [Serializable]
    public abstract class DiagramElement : GraphicalElement, IDescriptive
    {
        private const string KEY_ID = "DiagramElementId";
        private const string KEY_GUID = "DiagramElementGuid";
        private const string KEY_LABEL = "Label";

        /// <summary>
        /// A value of 0 or less means unassigned, and RegisterElement then gives it QueryNextId. A
        /// positive Id already held by a different element is also replaced.
        /// </summary>
        private int m_Id;
        /// <summary>
        /// RegisterElement replaces Guid.Empty, or a Guid held by another element, with
        /// Guid.NewGuid().
        /// </summary>
        private Guid m_Guid;

        /// <summary>
        /// Document and Remove look at the layer before the compartment.
        /// </summary>
        private DiagramLayer m_Layer;
        private CompositeElementCompartment m_Compartment;
        private DiagramElementLabel m_Label;

        #region Public constructors

        public DiagramElement()
        {
            // CreateGraphicalProperties is virtual and runs from this base constructor, so an
            // override runs before the derived constructor body has set any fields.
            Initialize();
        }

        public DiagramElement(PropDefinitionCollection propDefinitionCollection)
            : base(propDefinitionCollection)
        {
            Initialize();
        }

        public DiagramElement(object owner, PropDefinitionCollection propDefinitionCollection)
            : base(owner, propDefinitionCollection)
        {
            Initialize();
        }

        public DiagramElement(Type extendedType)
            : base(extendedType)
        {
            Initialize();
        }

        #endregion

        #region Deserialization

        public DiagramElement(SerializationInfo information, StreamingContext context)
            : base(information, context)
        {
            // Initialize is not called on this path, so the saved Id and Guid are kept instead of
            // a new Guid being generated.
            Id = information.GetInt32(KEY_ID);
            Guid = (Guid)information.GetValue(KEY_GUID, typeof(Guid));
            m_Label = (DiagramElementLabel)information.GetValue(KEY_LABEL, typeof(DiagramElementLabel));

            // Re-points the restored label at this element.
            m_Label.OwnerElement = this;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// The unique identifier for the element used inside one diagram document.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        public Guid Guid
        {
            get { return m_Guid; }
            set { m_Guid = value; }
        }

        public DiagramElementLabel Label
        {
            get { return m_Label; }
        }

        /// <summary>
        /// The diagram document to which this element belongs.
        /// </summary>
        public override DiagramDocument Document
        {
            get
            {
                // An element in a compartment takes its document from its composite parent. An
                // element with neither a layer nor a parent has no document.
                if (Layer != null)
                    return Layer.Document;
                else if (Parent != null)
                    return Parent.Document;
                // maybe this is a template element?
                else
                    return null;
            }
        }

        /// <summary>
        /// This diagram element type (can be overridden to return a localized string)
        /// </summary>
        public virtual string TypeDescription
        {
            // AssignName uses this when ElementName is blank. For a type named Box, it yields
            // "Box", and if that is taken by an element of the same type, "Box1", "Box2" and so
            // on.
            get { return GetType().Name; }
        }

        /// <summary>
        /// Gets or sets the layer of the diagram document to which this diagram element belongs.
        /// </summary>
        public DiagramLayer Layer
        {
            get { return m_Layer; }
            internal set { m_Layer = value; }
        }

        /// <summary>
        /// Gets or sets the compartment in the composite element that holds this element.
        /// </summary>
        public CompositeElementCompartment ParentCompartment
        {
            get { return m_Compartment; }
            internal set { m_Compartment = value; }
        }

        /// <summary>
        /// Gets the parent composite element that holds this element.
        /// </summary>
        public CompositeElement Parent
        {
            // Null when the element sits directly in a layer.
            get { var comp = ParentCompartment; return comp == null ? null : comp.Composite; }
        }

        /// <summary>
        /// Gets the top level parent composite element.
        /// </summary>
        public CompositeElement Root
        {
            get
            {
                // Climbs the Parent chain to the topmost composite. It returns null, not this
                // element, for an element that has no parent.
                var parent = Parent;
                if (parent != null)
                    while (parent.Parent != null)
                        parent = parent.Parent;
                return parent;
            }
        }

        /// <summary>
        /// Some of the graphical elements don't allow grouping or record matching.
        /// You can override this to enable/disable grouping selection.
        /// </summary>
        public virtual bool AllowsGrouping
        {
            get { return true; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// RegisterElement calls this only after replacing an Id or Guid that clashed with another
        /// element. The base does nothing.
        /// </summary>
        public virtual void ResetUniqueProperties()
        {
            
        }

        public void Remove()
        {
            // Goes through the container's Remove, so removal events and unregistration happen
            // there. An element with no container is left as is.
            DiagramLayer layer = Layer;

            if (layer != null)
            {
                layer.Remove(this);
            }
            else
            {
                CompositeElementCompartment compartment = ParentCompartment;
                if (compartment != null)
                {
                    compartment.Remove(this);
                }
            }
        }

        public override PropertiesObjectEx Copy(CopyDictionary env)
        {
            DiagramElement element = (DiagramElement)base.Copy(env);

            // The copy keeps the same Id and Guid. If it is added to the same document,
            // RegisterElement gives it a new Id and Guid and calls ResetUniqueProperties.
            element.Id = Id;
            element.Guid = Guid;
            if (m_Label != null)
            {
                // Copies the label through the same env and re-owns it, so the copy's label does
                // not point at the original element.
                DiagramElementLabel label = (DiagramElementLabel)m_Label.Copy(env);
                element.m_Label = label;
                element.m_Label.OwnerElement = element;
            }

            return element;
        }
        #endregion

        #region ISerializable Members

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // These keys must match the ones read by the deserialization constructor.
            info.AddValue(KEY_ID, Id);
            info.AddValue(KEY_GUID, Guid);
            info.AddValue(KEY_LABEL, m_Label);
        }

        #endregion

        #region Internal methods

        protected virtual GraphicalProperties CreateGraphicalProperties()
        {
            return new GraphicalProperties();
        }

        /// <summary>
        /// Called by DiagramLayer.Add and DiagramLayer.RegisterInDocument. The base registers only
        /// this element.
        /// </summary>
        internal virtual void RegisterInDocument(DiagramDocument document)
        {
            document.RegisterElement(this);
        }

        internal virtual void UnregisterFromDocument(DiagramDocument document)
        {
            document.UnregisterElement(this);
        }

        #endregion

        #region Private methods

        private void Initialize()
        {
            this.Guid = Guid.NewGuid();
            this.GraphicalProperties = CreateGraphicalProperties();
            this.m_Label = new DiagramElementLabel() { OwnerElement = this };
        }

        protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
        {
            base.OnPropertyValueChanged(args);

            // Null for an element outside any layer or compartment, in which case no document
            // event is raised.
            DiagramDocument document = Document;

            if (document != null)
            {
                document.FireGraphicalObjectPropertyValueChanged(this, this, args.Name, args.OldValue, args.Value);
            }
        }
        #endregion

        #region IDescriptive Members

        /// <summary>
        /// IDescriptive defaults are empty strings; they are separate from TypeDescription.
        /// </summary>
        public virtual string Type
        {
            get { return ""; }
        }

        public virtual string Description
        {
            get { return ""; }
        }

        //
        // Summary:
        //     Determines if the descriptive object is an inmutable entity that cannot be edited.
        public virtual bool IsReadOnly
        {
            get { return false; }
        }
        #endregion

    }
}
