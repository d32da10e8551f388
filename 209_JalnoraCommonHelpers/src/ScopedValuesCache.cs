/*
 * Caches values per thread under an (object identity, name) key, in an ambient scope held in a
 * thread-static field. The first scope built on a thread becomes current. Later plain scopes get
 * no storage and leave the current one in place, while temporary scopes push themselves over it
 * with a parent link. The static members act on the current scope: writes, removals and clears
 * touch only it, and reads fall back through parents. m_Keys records which names each object has
 * so ClearObject can drop them all, and SetValue trims the cache back to MAX_CACHED_ITEMS.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalnora.Common.Collections;

namespace Jalnora.Common.Helpers
{
	/// <summary>
	/// Memory space to cache values over the calls of a thread.
	/// 
	/// Declare a memory space, cache values and release at the end.
	/// </summary>
	public class ScopedValuesCache : IDisposable
	{
		[ThreadStatic] private static ScopedValuesCache s_CurrentThreadCache;

		private readonly ScopedValuesCache m_ParentCache;
		private readonly LRUDictionary<CacheKey, object> m_Cache;
		private readonly Dictionary<object, List<string>> m_Keys;
		
		private const int MAX_CACHED_ITEMS = 10000;

		private struct CacheKey
		{
			public readonly object Object;
			public readonly string Name;
			
			/// <summary>
			/// Computed once from the object's identity hash and the ordinal name hash; Equals
			/// checks it first, so most mismatches skip the full comparison.
			/// </summary>
			private readonly int HashCode;
			
			public static readonly IEqualityComparer<CacheKey> Comparer = new KeyComparer();
			
			public CacheKey(object obj, string name)
			{
				Object = obj;
				Name = name;
				HashCode = ReferenceComparer.Instance.GetHashCode(obj) 
					^ (17*StringComparer.Ordinal.GetHashCode(name));
			}

			/// <summary>
			/// Evaluates by reference since keys use KeyComparer
			/// </summary>
			public bool IsFromObject(object obj)
			{
				return (Object == obj);
			}
			
			private sealed class KeyComparer : EqualityComparer<CacheKey>
			{
				/// <summary>
				/// Evaluates by reference since keys use KeyComparer
				/// </summary>
				public override bool Equals(CacheKey x, CacheKey y)
				{
					return x.HashCode == y.HashCode &&
						ReferenceComparer.Instance.Equals(x.Object, y.Object) &&
						StringComparer.Ordinal.Equals(x.Name, y.Name);
				}

				public override int GetHashCode(CacheKey obj)
				{
					return obj.HashCode;
				}
			}


			public static implicit operator CacheKey((object, string) t)
			{
				return new CacheKey(t.Item1, t.Item2);
			}
		}

		/// <summary>
		/// Compares by reference and hashes with RuntimeHelpers.GetHashCode, so objects that
		/// override Equals or GetHashCode still get one key set per instance.
		/// </summary>
		private sealed class ReferenceComparer : EqualityComparer<object>
		{
			public static readonly ReferenceComparer Instance = new ReferenceComparer();
			
			private ReferenceComparer() {	}

			public override bool Equals(object x, object y)
			{
				return x == y;
			}

			public override int GetHashCode(object obj)
			{
				return RuntimeHelpers.GetHashCode(obj);
			}
		}
		
		
		public ScopedValuesCache()
			: this(false)
		{
			
		}
		
		
		/// <summary>
		/// If temporaryCache is true then this scope will replace the ambient scope,
		/// and the Dispose will remove this scope and return back the ambient one.
		/// </summary>
		public ScopedValuesCache(bool temporaryCache)
		{
			// A plain scope built while another is current leaves its fields null and does not
			// become current, so its Dispose does nothing.
			if (temporaryCache || s_CurrentThreadCache == null)
			{
				if (temporaryCache && s_CurrentThreadCache != null)
					m_ParentCache = s_CurrentThreadCache;
				
				s_CurrentThreadCache = this;
				m_Cache = new LRUDictionary<CacheKey, object>(0, CacheKey.Comparer);
				m_Keys = new Dictionary<object, List<string>>(ReferenceComparer.Instance);
			}
		}


		public void Dispose()
		{
			// Only the current scope restores its parent, or null; disposing a scope that is not
			// current, for example out of order, changes nothing.
			if (s_CurrentThreadCache == this) 
			{
				if (m_ParentCache != null) 
				{
					s_CurrentThreadCache = m_ParentCache;
				}
				else
					s_CurrentThreadCache = null;
			}
		}
		
		
		public static void SetValue(object obj, string name, object value)
		{
			if (TryGet(out ScopedValuesCache scope))
			{
				var key = new CacheKey(obj, name);
				
				scope.m_Cache[key] = value;
				TrackKey(scope, obj, name);
				
				// Checked after the insert, so the cache can hold MAX_CACHED_ITEMS + 1 entries
				// until the trim; the callback keeps m_Keys in step with each evicted entry.
				if (scope.m_Cache.Count > MAX_CACHED_ITEMS)
				{
					// We consider that what comes in the dictionary is the most relevant item
					scope.m_Cache.ShrinkTo(MAX_CACHED_ITEMS, 
						onRemoveItem: (pair) =>
						{
							UntrackKey(scope, pair.Key.Object, pair.Key.Name);
						});
				}
			}
		}

		private static void TrackKey(ScopedValuesCache scope, object obj, string name)
		{
			if (!scope.m_Keys.TryGetValue(obj, out List<string> list))
			{
				list = new List<string>();
				scope.m_Keys.Add(obj, list);
			}

			if (!list.Contains(name))
			{
				list.Add(name);
			}
		}

		private static void UntrackKey(ScopedValuesCache scope, object obj, string name)
		{
			if (!scope.m_Keys.TryGetValue(obj, out List<string> l))
				return;
			l.Remove(name);
			
			if (l.Count == 0)
			{
				scope.m_Keys.Remove(obj);
			}
		}

		public static void ResetValue(object obj, string name)
		{
			if (TryGet(out ScopedValuesCache scope))
			{
				scope.m_Cache.Remove(new CacheKey(obj, name));
				UntrackKey(scope, obj, name);
			}
		}
		
		
		public static bool TryGetValue<T>(object obj, string name, out T value)
		{
			if (TryGet(out ScopedValuesCache scope))
			{
				while (true)
				{
					if (scope.m_Cache.TryGetValue(new CacheKey(obj, name), out var o))
					{
						// A stored null yields default(T) with true; a stored value of another
						// type makes the cast throw InvalidCastException.
						value = (o != null) ? (T) o : default(T);
						return true;
					}

					if (scope.m_ParentCache == null)
						break;
				
					scope = scope.m_ParentCache;
				}
			}

			value = default(T);
			return false;
		}


		public static bool Enabled
		{
			get {return (s_CurrentThreadCache != null);} 
		}
		
		private static bool TryGet(out ScopedValuesCache scope)
		{
			scope = s_CurrentThreadCache;
			
			return (scope != null);
		}


		public static void Clear()
		{
			if (TryGet(out ScopedValuesCache scope))
			{
				scope.m_Cache.Clear();
				scope.m_Keys.Clear();
			}
		}

		public static void ClearObject(object obj)
		{
			if (TryGet(out ScopedValuesCache scope))
			{
				// Only the current scope's entries are removed; values for obj in parent scopes
				// stay visible to TryGetValue.
				if (scope.m_Keys.TryGetValue(obj, out List<string> keys))
				{
					foreach (var key in keys)
					{
						scope.m_Cache.Remove(new CacheKey(obj, key));
					}

					scope.m_Keys.Remove(obj);
				}
			}
		}
	}
}
