using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Aldanix.Diagram
{
    public partial class DiagramDocument
    {
        #region ICollection<DiagramElement> Members

        /// <summary>
        /// Adds the specified element to the default diagram layer.
        /// </summary>
        /// <param name="item"></param>
        public void Add(DiagramElement item)
        {
            // Throws if DefaultLayer is null; the constructors always set one, but clearing the
            // layer list leaves it pointing at a removed layer.
            Layers.DefaultLayer.Add(item);
        }

        /// <summary>
        /// Clears the diagram array by removing all elements from all layers.
        /// </summary>
        public void Clear()
        {
            // Each layer unregisters its own elements, which empties the id index that Count uses.
            foreach (DiagramLayer layer in Layers)
                layer.Clear();
        }

        /// <summary>
        /// Indicates whether the diagram contains the specified element.
        /// </summary>
        /// <param name="item">The element.</param>
        /// <returns>True if diagrams contains the element; false otherwise.</returns>
        public bool Contains(DiagramElement item)
        {
            DiagramElement found;
            // Checks against the id index, so elements inside composite compartments count as
            // contained when they are registered. It also requires the indexed element to equal
            // item, so a different element with the same id is not contained.
            return item != null && m_IdIndex.TryGetValue(item.Id, out found) && item.Equals(found);
        }

        /// <summary>
        /// Order follows the id index, not layer order; the array needs room for Count items from
        /// arrayIndex.
        /// </summary>
        public void CopyTo(DiagramElement[] array, int arrayIndex)
        {
            foreach (DiagramElement element in this)
                array[arrayIndex++] = element;
        }

        /// <summary>
        /// Gets the number of elements in all layers.
        /// </summary>
        public int Count
        {
            // Counts every registered element, including those in compartments, not only the
            // top-level layer entries.
            get { return m_IdIndex.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Tries to remove an element from the diagram document.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Remove(DiagramElement item)
        {
            // try to find layer
            if (Contains(item))
            {
                // Item.Layer is null for elements held only in a compartment, so this dereference
                // fails for them.
                return item.Layer.Remove(item);
            }

            // did not find.
            return false;
        }
        #endregion
    }
}
