/*
 * Holds a component name, a key, a size, a NodeType and one DiffNodes child collection, and
 * exposes them through read-only properties; only NodeType can be set from outside. The internal
 * NodesCollectionSizeChanged member lets other code in this assembly tell the node that its child
 * collection's size has changed.
 */
using System.Collections.Generic;
using System.Collections;
using Jalnora.Architecture.Common.Services.Comparer;
using System.Runtime.CompilerServices;

namespace Jalnora.Architecture.Common.Comparer
{
    /// <summary>
    /// It's the representation of any node in the tree. 
    /// </summary>
    public class DiffNode
    {
        private readonly string componentName;
        private readonly string key;
        /// <summary>
        /// Unlike name, key and children, size and nodeType are not readonly, so they can change
        /// after construction.
        /// </summary>
        private int size;
        private NodeType nodeType;
        /// <summary>
        /// Readonly, so the child collection can only be assigned in a constructor and the same
        /// DiffNodes instance stays with the node for its whole lifetime.
        /// </summary>
        private readonly DiffNodes nodes;

        /// <summary>
        /// NoInlining stops the JIT from merging this member into its callers, so it always runs as
        /// its own call frame; the same attribute is on every member below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DiffNode(string componentName, string componentKey)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DiffNode(string componentName, string componentKey, bool caseSensitive)
        {
        }

        public DiffNodes Nodes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        public int Size
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 0; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void NodesCollectionSizeChanged()
        {
        }

        /// <summary>
        /// This is the only public setter on the node, so a node's type can be changed after
        /// creation while its name and key cannot.
        /// </summary>
        public NodeType NodeType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(NodeType); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public string Key
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        public string ComponentName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }
    }
}
