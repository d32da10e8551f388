using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Specialized;

namespace Jalnora.Aldanix.Diagram
{
    /// <summary>
    /// A main diagram container that holds elements in high-level layers. Each layer holds an
    /// ordered list of elements, but the order cannot be accessed directly.
    /// </summary>
    [Serializable]
    public sealed class DiagramLayer : IList<DiagramElement>, IDeserializationCallback    
    {
        private int m_Id;
        /// <summary>
        /// Not serialized; the document restores this in OnDeserialization.
        /// </summary>
        [NonSerialized]
        private DiagramDocument m_Document;
        /// <summary>
        /// Used as an ordered set: elements are keys, values are always null, so the order is kept
        /// and lookups by element are fast.
        /// </summary>
        private readonly OrderedDictionary m_ElementList;

        public DiagramLayer(DiagramDocument document)
        {
            m_Document = document;
            m_ElementList = new OrderedDictionary();
        }

        /// <summary>
        /// The unique identifier of the diagram layer.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// The diagram document that contains this layer.
        /// </summary>
        public DiagramDocument Document
        {
            get { return m_Document; }
            internal set { m_Document = value; }
        }

        /// <summary>
        /// Registering the whole layer can change ids, guids and names of its elements.
        /// </summary>
        internal void RegisterInDocument(DiagramDocument document)
        {
            m_Document = document;
            foreach (DiagramElement element in this)
                element.RegisterInDocument(document);
        }

        internal void UnregisterFromDocument(DiagramDocument document)
        {
            m_Document = null;
            foreach (DiagramElement element in this)
                element.UnregisterFromDocument(document);
        }

        #region ICollection<DiagramElement> Members

        /// <summary>
        /// Adding an element already in this layer does nothing, as does adding null.
        /// </summary>
        public void Add(DiagramElement element)
        {
            // is this element already in this layer? 
            if (element == null || element.Layer == this) return;

            // if the element is from a different document, we can't move it.
            if (element.Layer != null && element.Layer.Document != null &&
                element.Layer.Document != Document)
            {
                // Moving an element between documents would leave it indexed in the old document,
                // so it is refused.
                throw new ArgumentException("Diagram element already belongs to a layer from " + 
                    "a different diagram document.");
            }

            // remove element from old layer (if not available = has not been added to layer)
            if (element.Layer != null && element.Layer != this)
                element.Layer.Remove(element);

            // The document is read once so the "adding" and "added" events go to the same
            // document.
            DiagramDocument doc = Document;

            // test if we are adding to a layer in document
            if (doc != null)
                doc.FireElementAdding(this, element);

            // register element in document (new element or element added explicitly to layer)
            if (Document != null)
                element.RegisterInDocument(Document);

            // adding here...
            m_ElementList[element] = null;

            // set parent layer of the element
            element.Layer = this;

            // test if we are adding to a layer in document
            if (doc != null)
                doc.FireElementAdded(this, element);
        }

        /// <summary>
        /// Raises "removing" before checking membership, so it fires even for an element that is
        /// not in this layer.
        /// </summary>
        public bool Remove(DiagramElement element)
        {
            if (element == null)
                return false; // tried to remove null == no elements removed.

            DiagramDocument doc = Document;

            // removing element...
            if (doc != null)
                doc.FireElementRemoving(this, element);

            // Unregistering and detaching happen only when a document exists, so without one the
            // element keeps its Layer reference.
            m_ElementList.Remove(element);

            // test if removed
            bool modified = !m_ElementList.Contains(element);

            if (modified && doc != null)
            {
                // element is removed, update document.
                element.UnregisterFromDocument(Document);

                element.Layer = null;

                // removed element...
                doc.FireElementRemoved(this, element);
            }

            return modified;
        }

        public void Clear()
        {
            // Unregisters without raising the removing or removed events.
            DiagramDocument document = Document;
            
            if (document != null)
            {
                foreach (DiagramElement element in this)
                    element.UnregisterFromDocument(document);
            }

            m_ElementList.Clear();
        }

        public bool Contains(DiagramElement item)
        {
            return m_ElementList.Contains(item);
        }

        public void CopyTo(DiagramElement[] array, int arrayIndex)
        {
            foreach (DiagramElement element in this)
                array[arrayIndex++] = element;
        }

        public int Count
        {
            get { return m_ElementList.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }
        #endregion

        #region IEnumerable<DiagramElement> Members

        public IEnumerator<DiagramElement> GetEnumerator()
        {
            foreach (DiagramElement element in m_ElementList.Keys)
                yield return element;
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        #region IDeserializationCallback Members

        /// <summary>
        /// Called on deserialization of the object.
        /// </summary>
        /// <param name="sender"></param>
        public void OnDeserialization(object sender)
        {
            // Element.Layer is restored here, so elements can reach their document after
            // deserialization.
            foreach (DiagramElement element in m_ElementList.Keys)
                element.Layer = this;
        }

        #endregion

    #region IList<DiagramElement> Members
        public int IndexOf(DiagramElement item)
        {
            for (int i = 0; i < m_ElementList.Count; i++)
            {
                // Linear scan over the ordered dictionary by position.
                if ((DiagramElement)m_ElementList[i] == item)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Unlike Add, this does not register in the document, set Layer or raise events; a key
        /// that is already present throws.
        /// </summary>
        public void Insert(int index, DiagramElement item)
        {
            m_ElementList.Insert(index, item, null);
        }

        public void RemoveAt(int index)
        {
            m_ElementList.RemoveAt(index);
        }

        /// <summary>
        /// The setter swaps the value, which is always null; it does not replace the key.
        /// </summary>
        public DiagramElement this[int index]
        {
            get { return (DiagramElement)m_ElementList[index]; }
            set { m_ElementList[index] = value; }
        }

        #endregion
    }
}
