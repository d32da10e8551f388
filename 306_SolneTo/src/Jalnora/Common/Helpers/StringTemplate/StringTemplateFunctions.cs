/*
 * Maps template function names to small string transforms and applies one by double indexing. The
 * outer indexer returns the function object for a name, and indexing that object with an input
 * string returns the transformed text, so functions["ToUpper"]["abc"] yields "ABC". The outer
 * lookup lowercases the name first and returns String.Empty for an unknown name instead of
 * throwing. Each transform derives from STFunctionBase and does its work in its indexer getter,
 * where the key is the input value rather than a lookup key.
 */
using System;
using System.Globalization;

using System.Collections.Generic;

namespace Jalnora.Common.Helpers.StringTemplate
{
	public class StringTemplateFunctions : IDictionary<string, object>
	{
        /// <summary>
        /// Registry of built-in functions, keyed by lowercase name. Values are typed as
        /// IDictionary&lt;string, string&gt; so a caller can run any function by indexing it with
        /// its input.
        /// </summary>
        private Dictionary<string, IDictionary<string, string>> m_Functions = new Dictionary<string, IDictionary<string, string>> { 
            {"toupper", new ToUpperFunction()},
            {"tolower", new ToLowerFunction()},
            {"isempty", new IsEmptyFunction()},
            {"toproper", new ToProperFunction()},
            {"increment", new Increment()},
            {"decrement", new Decrement()},
            {"trim", new TrimFunction()},
            { "todoubleinvariantculture", new ToDoubleInvariantCultureFunction()}
        };

		/// <summary>
		/// The getter lowercases the name, but the setter and ContainsKey use it as given, so only
		/// names stored in lowercase can be read back through the getter.
		/// </summary>
		public object this[string key]
		{
			get
			{
                if (m_Functions.ContainsKey(key.ToLower()))
					return m_Functions[key.ToLower()];
				else
					return String.Empty;
			}
			set
			{
				// A name that already exists is left unchanged, so a duplicate is ignored
				// silently. A value that is not an IDictionary<string, string> makes the cast
				// throw InvalidCastException.
				if (m_Functions.ContainsKey(key) == false)
					m_Functions[key] = (IDictionary<string, string>)value;
			}
		}

		public int Count
		{
			get { return m_Functions.Count; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public ICollection<string> Keys
		{
			get { return m_Functions.Keys; }
		}

		public ICollection<object> Values
		{
			get { throw new NotImplementedException(); }
		}

		public void Add(KeyValuePair<string, object> item)
		{
            // Both Add overloads go through the indexer, so a duplicate is ignored instead of
            // throwing as Dictionary.Add would.
            this[item.Key] = item.Value;
		}

		public void Add(string key, object value)
		{
            this[key] = value;
		}

		public void Clear()
		{
			throw new NotImplementedException();
		}

		public bool Contains(KeyValuePair<string, object> item)
		{
			throw new NotImplementedException();
		}

		public bool ContainsKey(string key)
		{
            return m_Functions.ContainsKey(key);
		}

		public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
		{
			throw new NotImplementedException();
		}

		public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
		{
			throw new NotImplementedException();
		}

		public bool Remove(KeyValuePair<string, object> item)
		{
			throw new NotImplementedException();
		}

		public bool Remove(string key)
		{
			throw new NotImplementedException();
		}

		public bool TryGetValue(string key, out object value)
		{
			throw new NotImplementedException();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// Base for every function: subclasses supply only the indexer, whose getter computes the
	/// result from the key, and Count reports 1 whatever the input.
	/// </summary>
	public abstract class STFunctionBase : IDictionary<string, string>
	{
        public abstract string this[string key] { get; set; }

		public int Count
		{
			get { return 1; }
		}

		public bool IsReadOnly
		{
			get { throw new NotImplementedException(); }
		}

		public ICollection<string> Keys
		{
			get { throw new NotImplementedException(); }
		}

		public ICollection<string> Values
		{
			get { throw new NotImplementedException(); }
		}

		public void Add(KeyValuePair<string, string> item)
		{
			throw new NotImplementedException();
		}

		public void Add(string key, string value)
		{
			throw new NotImplementedException();
		}

		public void Clear()
		{
			throw new NotImplementedException();
		}

		public bool Contains(KeyValuePair<string, string> item)
		{
			throw new NotImplementedException();
		}

		public bool ContainsKey(string key)
		{
			throw new NotImplementedException();
		}

		public void CopyTo(KeyValuePair<string, string>[] array, int arrayIndex)
		{
			throw new NotImplementedException();
		}

		public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
		{
			throw new NotImplementedException();
		}

		public bool Remove(KeyValuePair<string, string> item)
		{
			throw new NotImplementedException();
		}

		public bool Remove(string key)
		{
			throw new NotImplementedException();
		}

		public bool TryGetValue(string key, out string value)
		{
			throw new NotImplementedException();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			throw new NotImplementedException();
		}

	}

	public class ToUpperFunction : STFunctionBase
	{
		public override string this[string key]
		{
			get { return key.ToUpper(); }
            set { throw new NotImplementedException(); }
		}

		public String Type
		{
			get { return "TYPE"; }
			set { throw new NotImplementedException(); }
		}
	}

	public class ToLowerFunction : STFunctionBase
	{
		public override string this[string key]
		{
			get { return key.ToLower(); }
            set { throw new NotImplementedException(); }
		}

		public String Type
		{
			get { return "type"; }
			set { throw new NotImplementedException(); }
		}
	}

	public class IsEmptyFunction : STFunctionBase
	{
		public override string this[string key]
		{
			// Turns an absent value into null and passes anything else through: "" gives null, "x"
			// gives "x".
			get { return string.IsNullOrEmpty(key) ? null : key; }
            set { throw new NotImplementedException(); }
		}
	}

	public class ToProperFunction : STFunctionBase
	{
		public override string this[string key]
		{
			// Capitalises the first character and lowercases the rest, so "hELLO" becomes "Hello".
			// An empty input makes Substring(0, 1) throw ArgumentOutOfRangeException.
			get { return key.Substring(0, 1).ToUpper() + key.Substring(1).ToLower(); }
            set { throw new NotImplementedException(); }
		}

		public String Type
		{
			get { return "Type"; }
			set { throw new NotImplementedException(); }
		}
	}

	public class Increment : STFunctionBase
	{
		public override string this[string key]
		{
			// Parses as short, so input outside -32768..32767 throws OverflowException. The
			// addition is done in int, so "32767" gives "32768" without wrapping.
			get { return (short.Parse(key) + 1).ToString(); }
            set { throw new NotImplementedException(); }
		}
	}

	public class Decrement : STFunctionBase
	{
		public override string this[string key]
		{
			// Same parsing rules as Increment. "-32768" gives "-32769" because the subtraction is
			// done in int.
			get { return (short.Parse(key) - 1).ToString(); }
            set { throw new NotImplementedException(); }
		}
	}

	public class TrimFunction : STFunctionBase
	{
		public override string this[string key]
		{
			get { return key.Trim(); }
            set { throw new NotImplementedException(); }
		}
	}

	public class ToDoubleInvariantCultureFunction : STFunctionBase
	{
		public override string this[string key]
		{
			// Parses with the current culture and writes with the invariant culture, so under a
			// culture that uses a comma as decimal separator "1,5" becomes "1.5".
			get { return double.Parse(key).ToString(System.Globalization.CultureInfo.InvariantCulture); }
            set { throw new NotImplementedException(); }
		}
	}
}
