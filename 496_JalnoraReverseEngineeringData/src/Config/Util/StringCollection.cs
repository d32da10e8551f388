// Written from its callers (496's DataRow, 695's SyneNorTree, 655's DataConverter): the reverse
// engineering's list of strings, which no part holds. Only the members they call.
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.ReverseEngineering.Config.Util
{
	/// <summary>
	/// An ordered list of strings, kept in the order they were added.
	/// </summary>
	public class StringCollection : IEnumerable<string>
	{
		private readonly List<string> items = new List<string>();

		public int Count
		{
			get { return items.Count; }
		}

		public string this[int index]
		{
			get { return items[index]; }
			set { items[index] = value; }
		}

		public void Add(string value)
		{
			items.Add(value);
		}

		public bool Contains(string value)
		{
			return items.Contains(value);
		}

		public void Clear()
		{
			items.Clear();
		}

		public IEnumerator<string> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}
}
