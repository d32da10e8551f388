/*
 * Turns model parts and property objects into XPathDocuments by serializing them to XML text and
 * parsing that text back. Part serializations are kept in a static cache of up to 64 strings. Each
 * key is built from a GUID stored silently on the entity, the entity's VersionId and suffixes for
 * the serialization options. Parts marked Dirty skip the cache entirely. A single lock guards the
 * dictionary and the linked list that records insertion order for eviction, and RemoveFromCache or
 * ClearCache drop entries when an entity's cached text must not be reused.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.XPath;

using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Cache;

namespace Jalnora.Packages.Comparer.BL.Helpers
{
	internal static class XPathDocBuilder
	{
		/// <summary>
		/// Serialized XML text by composite cache key; AddToCache keeps it at no more than
		/// c_CacheLimit entries.
		/// </summary>
		private static readonly IDictionary<string, string> s_SerializedCache;
		/// <summary>
		/// Keys in insertion order, oldest first, so the oldest entry is the one evicted; kept in
		/// step with s_SerializedCache.
		/// </summary>
		private static readonly LinkedList<string> s_CachedKeys;
		/// <summary>
		/// Guards both collections, which are only read or changed while this lock is held.
		/// </summary>
		private static readonly Object s_Lock;
		private const int c_CacheLimit = 64;
		private const string c_ComparerCacheKey = "ComparerCacheKey";
		private const string c_InMemory = "InMemory";

		static XPathDocBuilder()
		{
			s_SerializedCache = new Dictionary<string, string>();
			s_CachedKeys = new LinkedList<string>();
			s_Lock = new Object();
		}

		public static void ClearCache()
		{
			lock (s_Lock)
			{
				s_SerializedCache.Clear();
				s_CachedKeys.Clear();
			}
		}

		public static XPathDocument BuildPartForComparer(KBObjectPart part, bool serializeEvenIsDefault)
		{
			return BuildPart(part, serializeEvenIsDefault, true);
		}

		public static XPathDocument BuildPartForMerge(KBObjectPart part)
		{
			return BuildPart(part, false, false);
		}

		private static XPathDocument BuildPart(KBObjectPart part, bool serializeEvenIsDefault, bool useGuidAsObjectId)
		{
			string strModel;
			// Dirty parts are serialized on every call and are neither looked up in nor added to
			// the cache.
			if (part.Dirty)
			{
				strModel = GetCachedString(part, serializeEvenIsDefault, useGuidAsObjectId);
			}
			else
			{
				// The key grows in a fixed order, e.g.
				// "<guid>::3::evenDefault::inMemory::GuidAsObjectId" for VersionId 3 with all
				// three options set.
				string s = GetKey(part);
				if (serializeEvenIsDefault) s += "::evenDefault";
				if ((((PropertiesObject)part)[c_InMemory] != null) || (((PropertiesObject)part.KBObject)[c_InMemory] != null)) s += "::inMemory";
				if (useGuidAsObjectId) s += "::GuidAsObjectId";
				// The lock is released between lookup and add, so two threads may serialize the
				// same part; AddToCache's ContainsKey check keeps the first value and avoids a
				// duplicate-key exception.
				if (!GetFromCache(s, out strModel))
				{
					strModel = GetCachedString(part, serializeEvenIsDefault, useGuidAsObjectId);
					AddToCache(s, strModel);
				}
			}
			StringReader sr = new StringReader(strModel);
			XPathDocument doc = new XPathDocument(sr);
			return doc;
		}

		public static XPathDocument BuildProperties(PropertiesObject propObj, ISerializerFilter filter)
		{
			StringBuilder str = new StringBuilder();
			StringWriter sw = new StringWriter(str);
			// Property serializations are never cached; disposing the XmlWriter flushes its output
			// into str before ToString reads it.
			using (new ScopedModelObjectCache())
				using (System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(sw))
				propObj.SerializeToXml<StringStorage>(xw, new SerializerVisitor(filter));
			StringReader sr = new StringReader(str.ToString());
			XPathDocument doc = new XPathDocument(sr);
			return doc;
		}

		private static string GetCachedString(ISerializableToTextWriter part, bool serializeEvenIsDefault, bool useGuidAsObjectId)
		{
			using (new ScopedModelObjectCache())
				using (PropertyManager.PropertySpecDescriptor.SkipDefaultEvaluationForSilentSet())
				{
					StringBuilder str = new StringBuilder();
					// Wrapping the output in <Object> gives the parsed document a single root,
					// whatever the part writes.
					str.Append("<Object>");
					// The StringWriter appends into the same builder after the opening tag and is
					// disposed before the closing tag is added.
					using (StringWriter sw = new StringWriter(str))
						part.Serialize(sw, (serializeEvenIsDefault? SerializationMode.SerializeEvenIsDefaultValue : SerializationMode.None) | SerializationMode.SerializeResourceNames | SerializationMode.SerializeImages | (useGuidAsObjectId? SerializationMode.GuidAsObjectId : SerializationMode.None));
					str.Append("</Object>");
					return str.ToString();
				}
		}

		private static string GetKey(Entity entity)
		{
			string key = ((PropertiesObject)entity).GetPropertyValue<string>(c_ComparerCacheKey);  // Caching flag.
			// The first call stores a new GUID on the entity and later calls reuse it; because
			// VersionId is appended, a new version misses entries of an older one, e.g. "g::4" vs
			// "g::5".
			if (string.IsNullOrEmpty(key))
			{
				key = Guid.NewGuid().ToString();
				((PropertiesObject)entity).SilentSetPropertyValue(c_ComparerCacheKey, key);	// To avoid dirty the object, it is set as a transient attribute.
			}
			return key +"::"+entity.VersionId.ToString();
		}
		
		private static void AddToCache(string key, string value)
		{
			lock (s_Lock)
			{
				if (!s_SerializedCache.ContainsKey(key))
				{
					// When the cache already holds 64 entries, the oldest key and its listed
					// suffix variants are removed before the new entry is added.
					if (s_SerializedCache.Count == c_CacheLimit)
					{
						RemoveKey(s_CachedKeys.First.Value);
					}
					s_SerializedCache.Add(key, value);
					s_CachedKeys.AddLast(key);
				}
			}
		}

		private static bool GetFromCache(string key, out string value)
		{
			lock (s_Lock)
			{
				return s_SerializedCache.TryGetValue(key, out value);
			}
		}

		public static void RemoveFromCache(Entity entity)
		{
			string key =  ((PropertiesObject)entity).GetPropertyValue<string>(c_ComparerCacheKey);
			// An entity that never received a cache key has nothing cached.
			if (string.IsNullOrEmpty(key))
				return;

			((PropertiesObject)entity).SilentSetPropertyValue(c_ComparerCacheKey, null);

			key = key + "::" + entity.VersionId.ToString();
			lock (s_Lock)
			{
				RemoveKey(key);
			}
		}

		private static void RemoveKey(string key)
		{
			// Removing a key that is absent is a no-op for both collections; LinkedList.Remove
			// searches the list linearly.
			foreach (string possibleKey in GetPossibleKeys(key))
			{
				s_CachedKeys.Remove(possibleKey);
				s_SerializedCache.Remove(possibleKey);
			}
		}

		private static IEnumerable<String> GetPossibleKeys(string key)
		{
			// Yields the base key and three suffix combinations; keys ending in "::GuidAsObjectId"
			// are not among them.
			yield return key;
			yield return key + "::inMemory";
			yield return key + "::evenDefault";
			yield return key + "::evenDefault::inMemory";
		}
	}	
}
