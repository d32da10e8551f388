// Written from its callers: DiagramElement.ParentCompartment/Parent/Remove, DiagramDocument's
// FireElementAdding/Added/Removing/Removed for compartments, CompositeElementXmlSerializer (Id, Add, the
// enumeration), 627's ActivityEventsCompartment (derives from it, overrides Add, reads Composite) and
// Group/SwimLane (new CompositeElementCompartment(this, id)), 641's DiagramViewDocument (Insert on undo). It keeps its elements as DiagramLayer does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Diagram
{
    /// <summary>
    /// A named list of child elements inside a composite element.
    /// </summary>
    [Serializable]
    public class CompositeElementCompartment : IEnumerable<DiagramElement>, ISerializable
    {
        private const string KEY_ID = "CompartmentId";
        private const string KEY_COMPOSITE = "CompartmentComposite";
        private const string KEY_ELEMENTS = "CompartmentElements";

        private string m_Id;
        private CompositeElement m_Composite;
        private List<DiagramElement> m_Elements = new List<DiagramElement>();

        public CompositeElementCompartment()
        {
        }

        public CompositeElementCompartment(CompositeElement composite, string id)
        {
            m_Composite = composite;
            m_Id = id;
        }

        public CompositeElementCompartment(SerializationInfo information, StreamingContext context)
        {
            m_Id = information.GetString(KEY_ID);
            m_Composite = (CompositeElement)information.GetValue(KEY_COMPOSITE, typeof(CompositeElement));
            m_Elements = (List<DiagramElement>)information.GetValue(KEY_ELEMENTS, typeof(List<DiagramElement>));
        }

        public string Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// The composite element that holds this compartment.
        /// </summary>
        public CompositeElement Composite
        {
            get { return m_Composite; }
            internal set { m_Composite = value; }
        }

        public DiagramDocument Document
        {
            get { return m_Composite == null ? null : m_Composite.Document; }
        }

        public int Count
        {
            get { return m_Elements.Count; }
        }

        /// <summary>
        /// Adding null or an element already here does nothing; an element held elsewhere is moved here.
        /// </summary>
        public virtual void Add(DiagramElement element)
        {
            Insert(m_Elements.Count, element);
        }

        /// <summary>
        /// Add at index (kept within the list), as the view document puts back an element where it was.
        /// </summary>
        public void Insert(int index, DiagramElement element)
        {
            if (element == null || element.ParentCompartment == this)
                return;

            element.Remove();

            DiagramDocument doc = Document;
            if (doc != null)
                doc.FireElementAdding(this, element);

            if (doc != null)
                element.RegisterInDocument(doc);

            m_Elements.Insert(Math.Max(0, Math.Min(index, m_Elements.Count)), element);
            element.ParentCompartment = this;

            if (doc != null)
                doc.FireElementAdded(this, element);
        }

        public virtual bool Remove(DiagramElement element)
        {
            if (element == null || !m_Elements.Contains(element))
                return false;

            DiagramDocument doc = Document;
            if (doc != null)
                doc.FireElementRemoving(this, element);

            m_Elements.Remove(element);
            if (doc != null)
                element.UnregisterFromDocument(doc);
            element.ParentCompartment = null;

            if (doc != null)
                doc.FireElementRemoved(this, element);
            return true;
        }

        public bool Contains(DiagramElement element)
        {
            return m_Elements.Contains(element);
        }

        internal void RegisterInDocument(DiagramDocument document)
        {
            foreach (DiagramElement element in m_Elements.ToArray())
                element.RegisterInDocument(document);
        }

        internal void UnregisterFromDocument(DiagramDocument document)
        {
            foreach (DiagramElement element in m_Elements.ToArray())
                element.UnregisterFromDocument(document);
        }

        /// <summary>
        /// Puts an element in the list with no events and no registration (copies and deserialization).
        /// </summary>
        internal void AddSilently(DiagramElement element)
        {
            m_Elements.Add(element);
            element.ParentCompartment = this;
        }

        public IEnumerator<DiagramElement> GetEnumerator()
        {
            return m_Elements.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(KEY_ID, m_Id);
            info.AddValue(KEY_COMPOSITE, m_Composite);
            info.AddValue(KEY_ELEMENTS, m_Elements);
        }
    }
}
