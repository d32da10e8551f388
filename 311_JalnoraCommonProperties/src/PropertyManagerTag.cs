using System.Collections.Generic;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Help class to store custom tags in <see cref="PropertyManager"/>
	/// </summary>
	public class PropertyManagerTag : Dictionary<string, object>
	{
		/// <summary>
		/// Gets or creates a tag to store information
		/// </summary>
		/// <typeparam name="TKey"></typeparam>
		/// <typeparam name="TVal"></typeparam>
		/// <param name="tagName"></param>
		/// <returns></returns>
		public Dictionary<TKey, TVal> Get<TKey, TVal>(string tagName)
		{
			// Creates the entry on first use, so repeated calls for one tag return the same
			// dictionary.
			if (!ContainsKey(tagName))
			{
				this[tagName] = new Dictionary<TKey, TVal>();
			}
			// If the tag already holds a dictionary of other key or value types, the as cast
			// yields null instead of throwing.
			return this[tagName] as Dictionary<TKey, TVal>;
		}

		public TValue Get<TValue>(string tagName)
		{
			if (TryGetValue(tagName, out object value))
			{
				// A stored value of another type throws InvalidCastException here; only a missing
				// tag returns the default.
				return (TValue)value;
			}
			return default(TValue);
		}
	}
}
