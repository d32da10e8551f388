// Written from its callers: DiagramNode derives from it; DiagramElement.Parent/Root; CompositeElementXmlSerializer
// (GetCompartment, Compartments); 627's Activity, Group and SwimLane (AddCompartment, GetCompartment, GetChildren, GetDescendants);
// FlowNode.GetProcess (Parent); DiagramNode overrides OnDeserialization to give its ports back their node. 641's DiagramViewDocument walks its compartments (foreach).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Diagram
{
    /// <summary>
    /// A diagram element that holds other elements in named compartments.
    /// </summary>
    [Serializable]
    public abstract class CompositeElement : DiagramElement, IDeserializationCallback
    {
        private const string KEY_COMPARTMENTS = "CompositeCompartments";

        private List<CompositeElementCompartment> m_Compartments = new List<CompositeElementCompartment>();

        public CompositeElement()
        {
        }

        public CompositeElement(PropDefinitionCollection propDefinitionCollection)
            : base(propDefinitionCollection)
        {
        }

        public CompositeElement(object owner, PropDefinitionCollection propDefinitionCollection)
            : base(owner, propDefinitionCollection)
        {
        }

        public CompositeElement(Type extendedType)
            : base(extendedType)
        {
        }

        public CompositeElement(SerializationInfo information, StreamingContext context)
            : base(information, context)
        {
            m_Compartments = (List<CompositeElementCompartment>)information.GetValue(KEY_COMPARTMENTS, typeof(List<CompositeElementCompartment>));
        }

        public IEnumerable<CompositeElementCompartment> Compartments
        {
            get { return m_Compartments; }
        }

        public IEnumerator<CompositeElementCompartment> GetEnumerator()
        {
            return m_Compartments.GetEnumerator();
        }

        /// <summary>
        /// The compartment of that id, or null.
        /// </summary>
        public CompositeElementCompartment GetCompartment(string id)
        {
            return m_Compartments.FirstOrDefault(c => c.Id == id);
        }

        protected void AddCompartment(CompositeElementCompartment compartment)
        {
            if (compartment == null)
                throw new ArgumentNullException("compartment");
            compartment.Composite = this;
            m_Compartments.Add(compartment);
        }

        /// <summary>
        /// The elements of every compartment, in compartment order.
        /// </summary>
        public IEnumerable<DiagramElement> GetChildren()
        {
            foreach (CompositeElementCompartment compartment in m_Compartments)
                foreach (DiagramElement element in compartment)
                    yield return element;
        }

        /// <summary>
        /// The children, their children and so on, depth first.
        /// </summary>
        public IEnumerable<DiagramElement> GetDescendants()
        {
            foreach (DiagramElement child in GetChildren())
            {
                yield return child;
                CompositeElement composite = child as CompositeElement;
                if (composite != null)
                    foreach (DiagramElement descendant in composite.GetDescendants())
                        yield return descendant;
            }
        }

        /// <summary>
        /// Copies the children of each compartment into the same compartment of the copy.
        /// </summary>
        public override PropertiesObjectEx Copy(CopyDictionary env)
        {
            CompositeElement copy = (CompositeElement)base.Copy(env);
            foreach (CompositeElementCompartment compartment in m_Compartments)
            {
                CompositeElementCompartment target = copy.GetCompartment(compartment.Id);
                if (target == null)
                    continue;
                foreach (DiagramElement child in compartment)
                {
                    DiagramElement childCopy = (DiagramElement)env.Copy(child);
                    if (!target.Contains(childCopy))
                        target.AddSilently(childCopy);
                }
            }
            return copy;
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(KEY_COMPARTMENTS, m_Compartments);
        }

        /// <summary>
        /// Gives each compartment and each child back its container after deserialization.
        /// </summary>
        public virtual void OnDeserialization(object sender)
        {
            foreach (CompositeElementCompartment compartment in m_Compartments)
            {
                compartment.Composite = this;
                foreach (DiagramElement element in compartment)
                    element.ParentCompartment = compartment;
            }
        }

        internal override void RegisterInDocument(DiagramDocument document)
        {
            base.RegisterInDocument(document);
            foreach (CompositeElementCompartment compartment in m_Compartments)
                compartment.RegisterInDocument(document);
        }

        internal override void UnregisterFromDocument(DiagramDocument document)
        {
            foreach (CompositeElementCompartment compartment in m_Compartments)
                compartment.UnregisterFromDocument(document);
            base.UnregisterFromDocument(document);
        }
    }
}
