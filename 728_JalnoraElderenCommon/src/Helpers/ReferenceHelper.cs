/*
 * Provides three helpers for reference and run information. ReferenceCheckCache remembers yes/no
 * check results per object with the time of the check. ReferenceKeyCache memoizes an entity's
 * references from and to it, filtered by object type, either lazily per key or for the whole model
 * in one PreLoadReferences pass. RunHelper builds a program file name from a generator number,
 * object type and main flag, and reads program details from a model object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.Helpers
{
	public class ReferenceCheckCache
	{
		readonly IDictionary<EntityKey, DateTime> m_NeedSpecDates = new Dictionary<EntityKey, DateTime>(500); //Avoid hash re-assing
		readonly IDictionary<EntityKey, DateTime> m_DontSpecDates = new Dictionary<EntityKey, DateTime>(500); //Avoid hash re-assing

		/// <summary>
		/// Each outcome goes to its own dictionary, so one key can sit in both if checked with
		/// different results.
		/// </summary>
		public void AddResult(EntityKey objectKey, bool result, DateTime checkTime)
		{
			(result ? m_NeedSpecDates : m_DontSpecDates)[objectKey] = checkTime;
		}

		/// <summary>
		/// A positive result answers only builds at or before its check time, and a negative only
		/// builds at or after it. Positive is tried first. Example: a positive stored at time 5
		/// answers true for build time 4 or 5, but not for 6; a negative stored at 5 answers false
		/// for 5 or 6, but not for 4.
		/// </summary>
		public bool ContainsResult(EntityKey objectKey, DateTime lastBuildTime, out bool result)
		{
			DateTime checkTime;
			if (m_NeedSpecDates.TryGetValue(objectKey, out checkTime))
			{
				if (lastBuildTime <= checkTime)
				{
					result = true;
					return true;
				}
			}

			if (m_DontSpecDates.TryGetValue(objectKey, out checkTime))
			{
				if (lastBuildTime >= checkTime)
				{
					result = false;
					return true;
				}
			}

			result = false;
			return false;
		}
	}

	public class ReferenceKeyCache
	{
		/// <summary>
		/// Yields the fixed object types first, then every object type declared by each generator
		/// when the generators service implements IGeneratorsService2. The sequence is enumerated
		/// once, by ToList in the constructor.
		/// </summary>
		static IEnumerable<Guid> GetNonSpecifyableInterestingReferences()
		{
			yield return ObjClass.Attribute;
			yield return ObjClass.Domain;
			yield return ObjClass.DataSelector;
			yield return ObjClass.ExternalObject;
			yield return ObjClass.Theme;
			yield return ObjClass.Image;
			yield return ObjClass.Language;
			yield return ObjClass.QueryDashboard;
			yield return ObjClass.DesignSystem;
			IGeneratorsService2 generators = CalroRaServices.Generators as IGeneratorsService2;
			if (generators != null)
			{
				foreach (var gen in generators.Generators)
				{
					foreach (var objectType in gen.Objects)
						yield return objectType;
				}
			}
		}

		private readonly IDictionary<EntityKey, IList<EntityKeyReference>> m_RefCacheFrom = new Dictionary<EntityKey, IList<EntityKeyReference>>();
		private readonly IDictionary<EntityKey, IList<EntityKeyReference>> m_RefCacheTo = new Dictionary<EntityKey, IList<EntityKeyReference>>();
		private readonly KBModel m_Model;
		private readonly IList<Guid> m_FromTypes;
		private readonly IList<Guid> m_ToTypes;
		bool m_FullLoaded;

		/// <summary>
		/// References to an object are filtered to these types plus the specifiable ones, and
		/// references from it to every KB object type.
		/// </summary>
		public ReferenceKeyCache(KBModel model)
			: this(model, GetNonSpecifyableInterestingReferences().Concat(KBObjectHelper.SpecifiableTypes), KnowledgeBase.GetKBObjectTypes())
		{ }

		public ReferenceKeyCache(KBModel model, IEnumerable<Guid> fromTypes, IEnumerable<Guid> toTypes)
		{
			m_Model = model;
			m_FromTypes = fromTypes.ToList();
			m_ToTypes = toTypes.ToList();
		}

		public IEnumerable<EntityKeyReference> GetReferencesFrom(EntityKey key)
		{
			// From-references are filtered by target type, and the cached entry keeps the target
			// key.
			return GetReferences(key, m_RefCacheFrom, m_Model.GetReferencesFrom, m_ToTypes, r => new EntityKeyReference(r.To, r.LinkTypeInfo));
		}

		public IEnumerable<EntityKeyReference> GetReferencesTo(EntityKey key)
		{
			return GetReferences(key, m_RefCacheTo, m_Model.GetReferencesTo, m_FromTypes, r => new EntityKeyReference(r.From, r.LinkTypeInfo));
		}

		/// <summary>
		/// On a miss before any full load, queries the model, keeps only references whose other end
		/// has a non-zero Id, and caches the list, even an empty one. After a full load a missing
		/// key returns an empty sequence without querying.
		/// </summary>
		private IEnumerable<EntityKeyReference> GetReferences(EntityKey key, IDictionary<EntityKey, IList<EntityKeyReference>> refCache, Func<EntityKey, int, IEnumerable<Guid>, IEnumerable<EntityReference>> references, IEnumerable<Guid> refTypes, Func<EntityReference, EntityKeyReference> loader)
		{
			IList<EntityKeyReference> history;
			if (!refCache.TryGetValue(key, out history) && !m_FullLoaded)
			{
				history = references(key, 1, refTypes)
					.Select(r => new { r, refKey = loader(r) })
					.Where(a => a.refKey.Key.Id != 0)
					.Select(a => a.refKey)
					.ToList();

				refCache.Add(key, history);
			}

			return history ?? Enumerable.Empty<EntityKeyReference>();
		}

		/// <summary>
		/// Loads every reference in one model-wide query. Keys cached before the pass are
		/// snapshotted and skipped, so their lists are not appended twice.
		/// </summary>
		public void PreLoadReferences()
		{
			if (m_FullLoaded)
				return;

			HashSet<EntityKey> cacheFrom = new HashSet<EntityKey>(m_RefCacheFrom.Keys);
			HashSet<EntityKey> cacheTo = new HashSet<EntityKey>(m_RefCacheTo.Keys);

			foreach (EntityReference reference in m_Model.GetReferences(1, m_FromTypes, m_ToTypes))
			{
				// Both ends must have non-zero Ids, matching the filter used for per-key loads.
				if (reference.From.Id != 0 && reference.To.Id != 0)
				{
					CheckAndLoad(m_RefCacheFrom, cacheFrom, reference.From, new EntityKeyReference(reference.To, reference.LinkTypeInfo));
					CheckAndLoad(m_RefCacheTo, cacheTo, reference.To, new EntityKeyReference(reference.From, reference.LinkTypeInfo));
				}
			}

			// From here on, lookups are answered only from the cache.
			m_FullLoaded = true;
		}

		static void CheckAndLoad(IDictionary<EntityKey, IList<EntityKeyReference>> refCache, ICollection<EntityKey> alreadyCachedKeys, EntityKey cahceKey, EntityKeyReference cacheValue)
		{
			if (alreadyCachedKeys.Contains(cahceKey))
				return;

			IList<EntityKeyReference> cached;
			if (!refCache.TryGetValue(cahceKey, out cached))
			{
				cached = new List<EntityKeyReference>();
				refCache.Add(cahceKey, cached);
			}
			cached.Add(cacheValue);
		}
	}

	public class RunHelper
	{
		/// <summary>
		/// Puts the prefix letter after the last backslash. Example: "dir\Proc" with 'a' gives
		/// "dir\aProc"; "Proc" gives "aProc"; with no letter the name is unchanged.
		/// </summary>
		public static string GetPgmFileName(int nGenerator, IEquatable<Guid> pgmType, string pgmName, bool isMain)
		{
			string pgmfileName;
			char firstLetter = GetFirstLetter(nGenerator, pgmType, isMain);
			if (firstLetter != '\0')
				pgmfileName = firstLetter.ToString();
			else
				pgmfileName = "";
			if (pgmName.Contains("\\"))
			{
				int pos = pgmName.LastIndexOf("\\");
				pgmfileName = pgmName.Substring(0, pos + 1) + pgmfileName + pgmName.Substring(pos + 1);
			}
			else
				pgmfileName = pgmfileName + pgmName;

			return pgmfileName;
		}

		/// <summary>
		/// Only main programs get a letter. Transactions get one only for the listed generator
		/// numbers; every other case returns '\0', meaning no prefix.
		/// </summary>
		public static char GetFirstLetter(int nGenerator, IEquatable<Guid> pgmType, bool isMain)
		{
			if (isMain)
			{
				if (pgmType.Equals(ObjClass.Transaction))
				{
					if (nGenerator == 5 || nGenerator == 6 || nGenerator == 11 || nGenerator == 18 || nGenerator == 19)
						return 'n';
				}
				else if (pgmType.Equals(ObjClass.Procedure) || pgmType.Equals(ObjClass.DataProvider))
				{
					return 'a';
				}
				else if (pgmType.Equals(ObjClass.Report))
				{
					return 'o';
				}
				else if (pgmType.Equals(ObjClass.WorkPanel))
					return 'u';
			}

			return '\0';
		}

		/// <summary>
		/// A null key stands for the developer menu and succeeds. An unknown key returns false with
		/// empty values; otherwise the values are read from the object's properties.
		/// </summary>
		public static bool GetProgramInfo(KBModel model, EntityKey objKey, out Guid pgmType, out string pgmName, out bool isMain, out string mainType)
		{
			if (objKey == null)
			{
				pgmType = Guid.Empty;
				pgmName = "DeveloperMenu";
				mainType = string.Empty;
				isMain = true; //So that "Main Programs" filter retrieves Developer Menu
				return true;
			}
			KBObject obj = KBObject.Get(model, objKey);
			if (obj == null)
			{
				pgmType = Guid.Empty;
				pgmName = string.Empty;
				mainType = string.Empty;
				isMain = true;
				return false;
			}

			pgmType = obj.Type;
			pgmName = KBObjectHelper.SignificantQualifiedName(obj);
			mainType = obj.GetPropertyValueString("CALL_PROTOCOL");
			isMain = obj.GetPropertyValue<bool>("IsMain");

			return true;
		}
	}
}
