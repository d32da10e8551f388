using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Aldanix.Diagram
{
    /// <summary>
    /// Defines a collection of layers in the diagram. Please do not use ToList extension method on this enumerator
    /// since it's not guaranteed to preserve the order.
    /// </summary>
    [Serializable]
    public sealed class DiagramLayerList : IList<DiagramLayer>
    {
        /// <summary>
        /// Unused by the shown code, which serializes this list through its fields.
        /// </summary>
        private const string KEY_LAYERS = "DiagramLayers";
        private const string KEY_DEFAULT_LAYER = "DefaultDiagramLayer";

        /// <summary>
        /// Not serialized; DiagramDocument.OnDeserialization restores it.
        /// </summary>
        [NonSerialized]
        private DiagramDocument m_Document;
        private readonly List<DiagramLayer> m_Layers;
        private DiagramLayer m_DefaultLayer;

        public DiagramLayerList(DiagramDocument document)
        {
            m_Document = document;
            m_Layers = new List<DiagramLayer>();
        }

        /// <summary>
        /// The diagram document that holds this layer collection.
        /// </summary>
        public DiagramDocument Document
        {
            get { return m_Document; }
            internal set { m_Document = value; }
        }

        public DiagramLayer DefaultLayer
        {
            get { return m_DefaultLayer; }
            set
            {
                // The default layer must already belong to this list's document; null is refused.
                if (value == null || value.Document != Document)
                {
                    throw new ArgumentException("The new default layer must belong to this diagram document.");
                }
                m_DefaultLayer = value;
            }
        }
        #region Methods to insert/create new layers

        /// <summary>
        /// Creates a new layer after the specified layer. 
        /// </summary>
        /// <remarks>If specified layer is null then the created layer is added at the end.</remarks>
        /// <param name="layer">The previous layer.</param>
        /// <returns></returns>
        public DiagramLayer CreateNewLayerAfter(DiagramLayer layer)
        {
            return InternalInsertNewLayer(layer, true);
        }

        /// <summary>
        /// Creates a new layer before the specified layer.
        /// </summary>
        /// <remarks>If specified layer is null then the created layer is added at the beginning.</remarks>
        /// <param name="layer">The next layer.</param>
        /// <returns>The newly created layer.</returns>
        public DiagramLayer CreateNewLayerBefore(DiagramLayer layer)
        {
            return InternalInsertNewLayer(layer, false);
        }

        /// <summary>
        /// Moves the layer directly after the specified reference layer.
        /// </summary>
        /// <param name="layer">The reference layer.</param>
        /// <param name="movingLayer">The moving layer.</param>
        public void MoveAfter(DiagramLayer layer, DiagramLayer movingLayer)
        {
            InternalMoveLayer(layer, movingLayer, true);
        }

        /// <summary>
        /// Gets a layer by its id or null if no layers found.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DiagramLayer GetLayerById(int id)
        {
            return this.FirstOrDefault(layer => layer.Id == id);
        }

        private void InternalMoveLayer(DiagramLayer referenceLayer, DiagramLayer movingLayer, bool after)
        {
            if (referenceLayer == null)
            {
                throw new ArgumentNullException("Reference layer cannot be null.");
            }
            if (movingLayer == null)
            {
                throw new ArgumentNullException("Moving layer cannot be null.");
            }
            if (!m_Layers.Contains(referenceLayer))
            {
                throw new ArgumentException("Reference layer does not belong to layer list.");
            }
            if (!m_Layers.Contains(movingLayer))
            {
                throw new ArgumentException("Moving layer does not belong to layer list.");
            }

            // remove the layer and insert to a new location
            m_Layers.Remove(movingLayer);

            var delta = after ? 1 : -1;
            // The moving layer is already removed, so reference index + 1 lands right after the
            // reference. The clamp keeps the index at 0 or above.
            var index = Math.Max(m_Layers.IndexOf(referenceLayer) + delta, 0);
            m_Layers.Insert(index, movingLayer);
        }

        private DiagramLayer InternalInsertNewLayer(DiagramLayer referenceLayer, bool after)
        {
            if (referenceLayer != null && !m_Layers.Contains(referenceLayer))
            {
                throw new ArgumentException("Reference layer does not belong to layer list.");
            }

            // The new layer is given the document but is not registered in it; it starts empty, so
            // nothing needs registering.
            var layer = new DiagramLayer(Document);

            if (referenceLayer == null)
            {
                // either insert at the beginning or at the end
                if (after)
                    m_Layers.Add(layer);
                else
                    m_Layers.Insert(0, layer);
            }
            else
            {
                // insert before or after
                var delta = after ? 1 : 0;
                // delta 0 inserts at the reference's index, pushing the reference back, which puts
                // the new layer before it.
                var index = Math.Max(m_Layers.IndexOf(referenceLayer) + delta, 0);
                m_Layers.Insert(index, layer);
            }
            return layer;
        }

        private void InternalRemoveLayerFromDocument(DiagramLayer layer)
        {
            layer.UnregisterFromDocument(Document);
        }
        #endregion
        #region List implementation methods

        public int Count
        {
            get { return m_Layers.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        #endregion
        #region ICollection<DiagramLayer> Members

        public bool Remove(DiagramLayer item)
        {
            bool removed = m_Layers.Remove(item);

            // Unregisters the layer's elements but raises no element events; the default layer can
            // be removed this way.
            if (removed)
                item.UnregisterFromDocument(Document);

            return removed;
        }

        public void Add(DiagramLayer item)
        {
            if (item == null)
                return;

            // A layer with no document may be adopted; RegisterInDocument then takes it over.
            if (item.Document != null && item.Document != Document)
            {
                throw new ArgumentException("Cannot add a layer that belongs to another " 
                    + "diagram document.");
            }

            // Adding a layer already in the list does nothing.
            if (!m_Layers.Contains(item))
            {
                m_Layers.Add(item);
                item.RegisterInDocument(Document);
            }
        }

        public void Clear()
        {
            // Elements are unregistered first; the list is cleared, but DefaultLayer still points
            // at the old layer.
            foreach (DiagramLayer layer in m_Layers)
                layer.Clear();
            m_Layers.Clear();
        }

        public bool Contains(DiagramLayer item)
        {
            return m_Layers.Contains(item);
        }

        public void CopyTo(DiagramLayer[] array, int arrayIndex)
        {
            m_Layers.CopyTo(array, arrayIndex);
        }

        #endregion
        #region IEnumerable<DiagramLayer> Members

        /// <summary>
        /// Gets the diagram layer list enumerator. The iteration is guarateed to perserve the order.
        /// </summary>
        /// <returns>Iteration of diagram layers.</returns>
        public IEnumerator<DiagramLayer> GetEnumerator()
        {
            return m_Layers.GetEnumerator();
        }

        #endregion
        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_Layers.GetEnumerator();
        }
        #endregion

        #region IList<DiagramLayer> Members
        public int IndexOf(DiagramLayer item)
        {
            return m_Layers.IndexOf(item);
        }

        public void Insert(int index, DiagramLayer item)
        {
            // Unlike Add, a layer with a null Document is refused when this list has a document.
            if (item.Document != Document)
            {
                throw new ArgumentException("Cannot add a layer that belongs to another "
                    + "diagram document.");
            }

            if (!m_Layers.Contains(item))
            {
                m_Layers.Insert(index, item);
                item.RegisterInDocument(Document);
            }
        }

        public void RemoveAt(int index)
        {
            DiagramLayer layer = m_Layers[index];

            m_Layers.RemoveAt(index);

            layer.UnregisterFromDocument(Document);
        }

        public DiagramLayer this[int index]
        {
            get { return m_Layers[index]; }
            set
            {
                // Assigning a layer already in the list does nothing, and a replacement is neither
                // registered nor the old one unregistered.
                if (!m_Layers.Contains(value))
                    m_Layers[index] = value;
            }
        }
        #endregion
    }
}
