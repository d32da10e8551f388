/*
 * Keeps objects in a dictionary keyed by `CommandKey`. `Add` rejects duplicates and `Replace`
 * rejects missing keys, each with an error naming the content description, package and id. `Get`
 * returns null for absent keys.
 */
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.FrameworkDE
{
	internal class ObjectById<T> where T : class
	{
		private readonly IDictionary<CommandKey, T> hash = new Dictionary<CommandKey, T>();

		/// <summary>
		/// Only used to name the kind of content in duplicate and missing-key error messages.
		/// </summary>
		private readonly string m_sContentDesc;

		public ObjectById(string sContentDesc)
		{
			m_sContentDesc = sContentDesc;
		}

		public void Add(CommandKey key, T data)
		{
			if (hash.ContainsKey(key))
			{
				throw new GxException(string.Format(CultureInfo.CurrentCulture, "Duplicated {0}. Package: '{1}', Id: '{2}'", new object[3]
				{
					m_sContentDesc,
					key.Package,
					key.Name
				}));
			}
			hash.Add(key, data);
		}

		public void Replace(CommandKey key, T data)
		{
			if (!hash.ContainsKey(key))
			{
				throw new GxException(string.Format(CultureInfo.CurrentCulture, "Unexisting {0}. Package: '{1}', Id: '{2}'", new object[3]
				{
					m_sContentDesc,
					key.Package,
					key.Name
				}));
			}
			hash[key] = data;
		}

		public T Get(CommandKey key)
		{
			if (hash.TryGetValue(key, out T value))
			{
				return value;
			}
			return null;
		}

		public IEnumerable<T> GetAll()
		{
			// Returns the dictionary's live value collection, so later changes show through it.
			return hash.Values;
		}

		public IEnumerable<CommandKey> GetKeys()
		{
			return hash.Keys;
		}

		public void Clear()
		{
			hash.Clear();
		}
	}
}
