/*
 * Ordered child collection of a StructNode that also indexes nodes by Key. The list and dictionary
 * are created together on the first add, so an empty collection allocates nothing and every reader
 * treats a missing list as empty. Each add or clear tells the parent to recompute its Size; a
 * collection made with the public constructor has no parent.
 */
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
	public class StructNodes : IEnumerable<StructNode>, System.Collections.IEnumerable
	{
		private IList<StructNode> m_List;

		private IDictionary<string, StructNode> m_Hash;

		private readonly StructNode m_Parent;

		internal StructNodes(StructNode parent)
		{
			m_Parent = parent;
		}

		public StructNodes()
		{
			m_Parent = null;
		}

		public void AddNodes(IEnumerable<StructNode> nodes)
		{
			foreach (StructNode node in nodes)
			{
				AddNode(node);
			}
		}

		public void AddNode(StructNode node)
		{
			InitializeStructures();
			m_List.Add(node);
			// Keys must be unique: a second node with the same Key makes Dictionary.Add throw
			// ArgumentException.
			m_Hash.Add(node.Key, node);
			if (m_Parent != null)
			{
				m_Parent.NodesCollectionSizeChanged();
			}
		}

		private void InitializeStructures()
		{
			if (m_List == null)
			{
				m_List = new List<StructNode>();
				m_Hash = new Dictionary<string, StructNode>();
			}
		}

		public void AddNode(StructNode node, int position)
		{
			InitializeStructures();
			m_List.Insert(position, node);
			m_Hash.Add(node.Key, node);
			if (m_Parent != null)
			{
				m_Parent.NodesCollectionSizeChanged();
			}
		}

		public void Clear()
		{
			if (m_List != null)
			{
				m_List.Clear();
				m_Hash.Clear();
				if (m_Parent != null)
				{
					m_Parent.NodesCollectionSizeChanged();
				}
			}
		}

		/// <summary>
		/// Sums the children's sizes without counting the parent itself; two leaf children give 2.
		/// </summary>
		public int Size
		{
			get
			{
				int num = 0;
				if (m_List != null)
				{
					num += (from node in m_List
					select node.Size).Sum();
				}
				return num;
			}
		}

		/// <summary>
		/// Returns null for a null or empty key, before any add, or when no node has that key.
		/// </summary>
		public StructNode this[string key]
		{
			get
			{
				StructNode value = null;
				if (m_Hash != null && !string.IsNullOrEmpty(key))
				{
					m_Hash.TryGetValue(key, out value);
				}
				return value;
			}
		}

		/// <summary>
		/// Returns null when nothing has been added yet; otherwise an out-of-range index throws as
		/// a List would.
		/// </summary>
		public StructNode this[int index]
		{
			get
			{
				if (m_List == null)
				{
					return null;
				}
				return m_List[index];
			}
		}

		public IEnumerator<StructNode> GetEnumerator()
		{
			if (m_List != null)
			{
				return m_List.GetEnumerator();
			}
			return EmptyEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		private static IEnumerator<StructNode> EmptyEnumerator()
		{
			yield break;
		}

		/// <summary>
		/// Matches on Name, not Key, so every node sharing the name is returned whatever its base
		/// key.
		/// </summary>
		public IEnumerable<StructNode> GetComponents(string name)
		{
			return from node in this
				where node.Name == name
				select node;
		}
	}
}
