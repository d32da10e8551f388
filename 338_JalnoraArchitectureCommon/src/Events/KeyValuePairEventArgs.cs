/*
 * Event data that is itself an IDictionary<TK,TV>, so a handler can use the arguments through
 * dictionary members such as the indexer, TryGetValue and enumeration.
 */
namespace Jalnora.Architecture.Common.Events
{
	using System;
	using System.Collections.Generic;

	public class KeyValuePairEventArgs<TK, TV> : EventArgs, IDictionary<TK, TV>
	{
		/// <summary>
		/// Typed to match the constructor's data parameter.
		/// </summary>
		IDictionary<TK, TV> _data;

		public KeyValuePairEventArgs(IDictionary<TK, TV> data)
		{
		}
		#region IDictionary<TK,TV> Members

		public void Add(TK key, TV value)
		{
		}

		public bool ContainsKey(TK key)
		{
			return true;
		}

		public ICollection<TK> Keys
		{
			get { return default(ICollection<TK>); }
		}

		public bool Remove(TK key)
		{
			return true;
		}

		public bool TryGetValue(TK key, out TV value)
		{
			// An out parameter must be assigned on every path before the method returns, so value
			// gets default(TV) first.
			value = default(TV);
			return true;
		}

		public ICollection<TV> Values
		{
			get { return default(ICollection<TV>); }
		}

		public TV this[TK key]
		{
			get
			{
				return default(TV);
			}
			set
			{
			}
		}

		#endregion

		#region ICollection<KeyValuePair<TK,TV>> Members

		/// <summary>
		/// This overload and Remove(KeyValuePair) come from
		/// ICollection&lt;KeyValuePair&lt;TK,TV&gt;&gt;, separate from the key-based Add and Remove
		/// above.
		/// </summary>
		public void Add(KeyValuePair<TK, TV> item)
		{
		}

		public void Clear()
		{
		}

		public bool Contains(KeyValuePair<TK, TV> item)
		{
			return true;
		}

		public void CopyTo(KeyValuePair<TK, TV>[] array, int arrayIndex)
		{
		}

		public int Count
		{
			get { return default(int); }
		}

		public bool IsReadOnly
		{
			// Callers that check IsReadOnly before writing see the collection as read-only.
			get { return true; }
		}

		public bool Remove(KeyValuePair<TK, TV> item)
		{
			return true;
		}

		#endregion

		#region IEnumerable<KeyValuePair<TK,TV>> Members

		public IEnumerator<KeyValuePair<TK, TV>> GetEnumerator()
		{
			return default(IEnumerator<KeyValuePair<TK, TV>>);
		}

		/// <summary>
		/// Explicit implementation of the non-generic IEnumerable, required because
		/// IEnumerable&lt;T&gt; extends it, and reachable only through an IEnumerable reference.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return default(System.Collections.IEnumerator);
		}

		#endregion
	}
}
