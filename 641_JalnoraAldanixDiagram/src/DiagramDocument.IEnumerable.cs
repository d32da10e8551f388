/*
 * Enumerates every element registered in the document's id index, in that dictionary's order.
 * After deserialization it also restores the document back-reference that the layer list and the
 * layers keep in non-serialized fields.
 */
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Aldanix.Diagram
{
    public partial class DiagramDocument
    {
        #region IEnumerable<DiagramElement> Members

        /// <summary>
        /// Gets all elements in the document, including elements in composite compartment.
        /// </summary>
        /// <returns>Enumerator for all diagram elements.</returns>
        public IEnumerator<DiagramElement> GetEnumerator()
        {
            return m_IdIndex.Values.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_IdIndex.Values.GetEnumerator();
        }
        #endregion

        #region IDeserializationCallback Members

        public void OnDeserialization(object sender)
        {
            // These back-references stay null after deserialization until this runs.
            m_Layers.Document = this;
            foreach (DiagramLayer layer in m_Layers)
                layer.Document = this;
        }

        #endregion
    }
}
