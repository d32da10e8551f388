/*
 * Keeps two process-wide caches of PrireNor object definitions. One is keyed by CLR type and
 * filled on demand; the other is keyed by class name and filled only through AddDefinitions. Each
 * dictionary is locked on itself, so the two maps are guarded independently.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.WebIdeProxy.Internals
{
	class GxPropDefinitionsCache
	{
		private Dictionary<Type, PrireNorObjectDefinition> m_cache = new Dictionary<Type, PrireNorObjectDefinition>();
		private Dictionary<string, PrireNorObjectDefinition> m_cacheByCls = new Dictionary<string, PrireNorObjectDefinition>();

		static GxPropDefinitionsCache m_instance = new GxPropDefinitionsCache();
		private GxPropDefinitionsCache()
		{
		}

		internal static GxPropDefinitionsCache Instance
		{
			get
			{
				return m_instance;
			}
		}

		/// <summary>
		/// The first request for a type builds the definition from DefinitionsHelper while holding
		/// the lock. Concurrent callers for the same type therefore share a single built result.
		/// </summary>
		internal PrireNorObjectDefinition GetDefinition(Type type)
		{
			lock (m_cache)
			{
				if (!m_cache.ContainsKey(type))
					m_cache[type] = PrireNorObjectDefinition.FromDefinition(DefinitionsHelper.GetDefinitions(type));
				return m_cache[type];
			}
		}

		/// <summary>
		/// Returns null for an unknown class name and never builds a definition.
		/// </summary>
		internal PrireNorObjectDefinition GetDefinition(string objClass)
		{
			lock (m_cacheByCls)
			{
				if (!m_cacheByCls.ContainsKey(objClass))
					return null;

				return m_cacheByCls[objClass];
			}
		}

		internal bool HasDefinitions(string objClass)
		{
			lock (m_cacheByCls)
			{
				return m_cacheByCls.ContainsKey(objClass);
			}
		}

		internal void AddDefinitions(string objClass, PrireNorObjectDefinition def)
		{
			lock (m_cacheByCls)
				m_cacheByCls[objClass] = def;
		}
	}
}
