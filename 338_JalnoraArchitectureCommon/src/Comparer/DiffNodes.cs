/*
 * Keeps an enumerable collection of DiffNode children in two structures: an ordered list and a
 * dictionary indexed by string key. It can record the node that owns it. Nodes can be added
 * singly, in bulk, or at a given position, and can be cleared. Lookups work by integer index, or
 * by a ModelComponent together with a key, and GetComponents filters by component name.
 */
using System.Collections.Generic;
using System.Collections;
using Jalnora.Architecture.Common.Services.Comparer;
using System.Runtime.CompilerServices;

namespace Jalnora.Architecture.Common.Comparer
{
    /// <summary>
    /// A sub class of DiffObjects may have more values 
    /// to represent it.
    /// </summary>
    public class DiffNodes : IEnumerable<DiffNode>
    {
        /// <summary>
        /// Ordered storage, the form that the integer indexer and the positional AddNode overload
        /// work against.
        /// </summary>
        private IList<DiffNode> nodes;
        /// <summary>
        /// A string-keyed map kept alongside the list, giving keyed lookups without walking the
        /// list.
        /// </summary>
        private IDictionary<string, DiffNode> nodesByKey;
        /// <summary>
        /// Readonly owner node; it is null when the collection is built through the public
        /// parameterless constructor.
        /// </summary>
        private readonly DiffNode parent;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal DiffNodes(DiffNode parent)
        {
        }

        /// <summary>
        /// Chains to the internal constructor with a null parent, so a collection created outside
        /// this assembly never has an owning node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DiffNodes()
            : this(null)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddNodes(IEnumerable<DiffNode> nodes)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddNode(DiffNode node)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SortNodes()
        {
        }

        /// <summary>
        /// Overload that takes an explicit position, unlike AddNode(node), which takes none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddNode(DiffNode node, int position)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear()
        {
        }

        public int Size
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 0; }
        }

        public int Count
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 0; }
        }

        /// <summary>
        /// Lookup needs both a ModelComponent and a key, not the key alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DiffNode Get(ModelComponent compDef, string key)
        {
            return null;
        }

        public DiffNode this[int index]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerator<DiffNode> GetEnumerator()
        {
            return null;
        }

        /// <summary>
        /// Explicit non-generic implementation, needed because IEnumerable&lt;DiffNode&gt; extends
        /// IEnumerable; it can only be reached through an IEnumerable-typed reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerator IEnumerable.GetEnumerator()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IEnumerator<DiffNode> _GetComponents()
        {
            yield break;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerable<DiffNode> GetComponents(string componentName)
        {
            return null;
        }
    }
}
