using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Common.Collections
{
	/// <summary>
	/// A set that keeps its items ordered by last use: Add puts an item (new or not) at the most
	/// recently used end. It enumerates from the least to the most recently used item.
	/// </summary>
	public class LRUSet<T> : IEnumerable<T>
	{
		private readonly LinkedList<T> m_Order = new LinkedList<T>();
		private readonly Dictionary<T, LinkedListNode<T>> m_Nodes = new Dictionary<T, LinkedListNode<T>>();

		public int Count
		{
			get { return m_Nodes.Count; }
		}

		/// <summary>
		/// The size the owner keeps the set within; the set itself does not evict by it.
		/// </summary>
		public int Capacity { get; set; } = int.MaxValue;

		public bool Remove(T item)
		{
			LinkedListNode<T> node;
			if (!m_Nodes.TryGetValue(item, out node))
				return false;
			m_Order.Remove(node);
			return m_Nodes.Remove(item);
		}

		public void Clear()
		{
			m_Order.Clear();
			m_Nodes.Clear();
		}

		public bool Contains(T item)
		{
			return m_Nodes.ContainsKey(item);
		}

		public IEnumerator<T> GetEnumerator()
		{
			return m_Order.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public void Add(T item)
		{
			LinkedListNode<T> node;
			if (m_Nodes.TryGetValue(item, out node))
			{
				m_Order.Remove(node);
			}
			m_Nodes[item] = m_Order.AddLast(item);
		}

		/// <summary>
		/// Evicts the least recently used items until at most newSize are left.
		/// </summary>
		public void ShrinkTo(int newSize)
		{
			ShrinkTo(newSize, item => false, item => { });
		}

		/// <summary>
		/// Evicts the least recently used items until at most newSize are left. An item for which
		/// inUse returns true is kept and the next one is tried; removed is called for each evicted
		/// item after it left the set.
		/// </summary>
		public void ShrinkTo(int newSize, Func<T, bool> inUse, Action<T> removed)
		{
			LinkedListNode<T> node = m_Order.First;
			while (m_Nodes.Count > newSize && node != null)
			{
				LinkedListNode<T> next = node.Next;
				if (!inUse(node.Value))
				{
					m_Order.Remove(node);
					m_Nodes.Remove(node.Value);
					removed(node.Value);
				}
				node = next;
			}
		}
	}
}
