/*
 * Holds the items offered for one side of a comparison and which of them is the default, and gives
 * that default item and its object key.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Comparer.UI.ToolWindows
{
    public class ComparerSide
    {
        public ComparerSide(KBObject obj) : this(obj, null)
        {
        }

        /// <summary>
        /// A single object is wrapped in a one-element array, so Items has a fixed size here and
        /// DefaultIndex is 0.
        /// </summary>
        public ComparerSide(KBObject obj, string displayText) : this(new[]{new ComparerItem(obj, displayText)},0)
        {
        }

        public ComparerSide(IList<IComparerItem> items, int defaultIndex)
        {
            Items = items;
            DefaultIndex = defaultIndex;
        }

        public IList<IComparerItem> Items { get; private set; }
        public int DefaultIndex { get; private set; }

        public ComparerItem DefaultItem
        {
            get
            {
                // Gives null when the item at DefaultIndex is not a ComparerItem; an index outside
                // Items throws.
                return Items[DefaultIndex] as ComparerItem;
            }
        }

        public EntityKey Key
        {
            get 
            {
                // Null whenever DefaultItem is null, so callers must handle a missing key.
                return DefaultItem == null ? null : DefaultItem.Object.Key; 
            }
        }
    }
}
