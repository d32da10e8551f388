// Stand-in for Infragistics.Win.UltraWinTree.TreeNodesCollection and SelectedNodesCollection
// (Infragistics4.Win.UltraWinTree.dll): the child nodes of a tree or node, found by index or key, and the
// nodes selected in a tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        readonly TreeNodeCollection m_Inner;

        internal TreeNodesCollection(TreeNodeCollection inner, UltraTreeNode parentNode)
        {
            m_Inner = inner;
            ParentNode = parentNode;
        }

        public UltraTreeNode ParentNode { get; private set; }
        public int Count { get { return m_Inner.Count; } }
        public UltraTreeNode this[int index] { get { return (UltraTreeNode)m_Inner[index]; } }
        public UltraTreeNode this[string key]
        {
            get
            {
                int i = m_Inner.IndexOfKey(key);
                if (i < 0) throw new ArgumentException("No node has the key '" + key + "'.", "key");
                return (UltraTreeNode)m_Inner[i];
            }
        }

        public UltraTreeNode[] All { get { return this.ToArray(); } }

        public UltraTreeNode Add()
        {
            return Add(null, null);
        }

        public UltraTreeNode Add(string key)
        {
            return Add(key, key);
        }

        public UltraTreeNode Add(string key, string text)
        {
            UltraTreeNode node = new UltraTreeNode(key, text);
            Add(node);
            return node;
        }

        public void Add(UltraTreeNode node)
        {
            Insert(m_Inner.Count, node);
        }

        public void AddRange(UltraTreeNode[] nodes)
        {
            foreach (UltraTreeNode node in nodes) Add(node);
        }

        /// <summary>A key must be unique among the siblings, as the suite requires.</summary>
        public void Insert(int index, UltraTreeNode node)
        {
            if (!string.IsNullOrEmpty(node.Key) && Exists(node.Key))
                throw new ArgumentException("A node with the key '" + node.Key + "' already exists.", "node");
            m_Inner.Insert(index, node);
            node.ApplyAppearance();
        }

        public UltraTreeNode Insert(int index, string key, string text)
        {
            UltraTreeNode node = new UltraTreeNode(key, text);
            Insert(index, node);
            return node;
        }

        public bool Exists(string key)
        {
            return key != null && m_Inner.IndexOfKey(key) >= 0;
        }

        public bool Contains(UltraTreeNode node)
        {
            return m_Inner.Contains(node);
        }

        public int IndexOf(UltraTreeNode node)
        {
            return m_Inner.IndexOf(node);
        }

        public void Remove(UltraTreeNode node)
        {
            m_Inner.Remove(node);
        }

        public void RemoveAt(int index)
        {
            m_Inner.RemoveAt(index);
        }

        public void Clear()
        {
            m_Inner.Clear();
        }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            return m_Inner.Cast<UltraTreeNode>().ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class SelectedNodesCollection : IEnumerable<UltraTreeNode>
    {
        readonly List<UltraTreeNode> m_Nodes = new List<UltraTreeNode>();

        public SelectedNodesCollection() { }
        internal SelectedNodesCollection(IEnumerable<UltraTreeNode> nodes) { m_Nodes.AddRange(nodes); }

        public int Count { get { return m_Nodes.Count; } }
        public UltraTreeNode this[int index] { get { return m_Nodes[index]; } }
        public UltraTreeNode[] All { get { return m_Nodes.ToArray(); } }

        public void Add(UltraTreeNode node)
        {
            if (!m_Nodes.Contains(node)) m_Nodes.Add(node);
        }

        public void AddRange(UltraTreeNode[] nodes)
        {
            foreach (UltraTreeNode node in nodes) Add(node);
        }

        /// <summary>Selects the nodes given, first dropping the selection there was when asked (388's remote explorer locating a node).</summary>
        public void AddRange(IList<UltraTreeNode> nodes, bool clearExistingSelection)
        {
            if (clearExistingSelection) Clear();
            foreach (UltraTreeNode node in nodes) Add(node);
        }

        public void Remove(UltraTreeNode node) { m_Nodes.Remove(node); }
        public bool Contains(UltraTreeNode node) { return m_Nodes.Contains(node); }
        public void Clear() { m_Nodes.Clear(); }

        /// <summary>A new collection holding the same nodes.</summary>
        public object Clone()
        {
            SelectedNodesCollection copy = new SelectedNodesCollection();
            copy.m_Nodes.AddRange(m_Nodes);
            return copy;
        }

        /// <summary>Orders the nodes as they stand in the tree, top to bottom.</summary>
        public void SortByPosition()
        {
            m_Nodes.Sort((a, b) => string.CompareOrdinal(Position(a), Position(b)));
        }

        static string Position(TreeNode node)
        {
            string p = string.Empty;
            for (TreeNode n = node; n != null; n = n.Parent) p = n.Index.ToString("D8") + "/" + p;
            return p;
        }

        public IEnumerator<UltraTreeNode> GetEnumerator() { return m_Nodes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The images shown beside a node; disposing it drops them (664's InstanceTreeView, when a node is released).</summary>
    public class ImagesCollection : List<object>, IDisposable
    {
        public void Dispose()
        {
            Clear();
        }
    }
}
