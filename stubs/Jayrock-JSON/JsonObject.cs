// Stand-in for Jayrock.Json.JsonObject of Jayrock-JSON.dll: the members of a JSON object by name,
// in the order they were added; a missing name reads as null. ToString gives its JSON text.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;

namespace Jayrock.Json
{
	[Serializable]
	public class JsonObject : IDictionary
	{
		private readonly OrderedDictionary m_Members = new OrderedDictionary();

		public JsonObject()
		{
		}

		/// <summary>The members named by names, each with the value at its index in values.</summary>
		public JsonObject(string[] names, object[] values)
		{
			for (int i = 0; i < names.Length; i++)
				m_Members[names[i]] = values[i];
		}

		public object this[string name]
		{
			get { return m_Members[name]; }
			set { m_Members[name] = value; }
		}

		object IDictionary.this[object key]
		{
			get { return m_Members[key]; }
			set { m_Members[key] = value; }
		}

		public void Add(string name, object value)
		{
			m_Members.Add(name, value);
		}

		/// <summary>Sets the member, adding it when missing.</summary>
		public void Put(string name, object value)
		{
			m_Members[name] = value;
		}

		void IDictionary.Add(object key, object value) { m_Members.Add(key, value); }
		public bool Contains(object key) { return m_Members.Contains(key); }
		public void Remove(object key) { m_Members.Remove(key); }
		public void Clear() { m_Members.Clear(); }
		public ICollection Keys { get { return m_Members.Keys; } }
		/// <summary>The member names, in the order they were added (762's SD theme classes walk them).</summary>
		public ICollection Names { get { return m_Members.Keys; } }
		public ICollection Values { get { return m_Members.Values; } }
		public int Count { get { return m_Members.Count; } }
		bool IDictionary.IsFixedSize { get { return false; } }
		bool IDictionary.IsReadOnly { get { return false; } }
		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return this; } }
		void ICollection.CopyTo(Array array, int index) { m_Members.CopyTo(array, index); }
		public IDictionaryEnumerator GetEnumerator() { return m_Members.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return m_Members.GetEnumerator(); }

		public override string ToString()
		{
			StringWriter text = new StringWriter();
			new JsonTextWriter(text).WriteValue(this);
			return text.ToString();
		}
	}
}
