/*
 * Layers merged objects over a model's object store. Each added object is indexed by guid, by type
 * plus qualified name, by key and by type. Every lookup checks these indexes before falling back
 * to the base model. Listing by type yields the merged objects first, then the base objects whose
 * Id was not among them.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Packages.Comparer.BL.Model
{
	/// <summary>
	/// This implementation returns the highest version (Current) when objects are repeated in both models
	/// 
	/// <para>Hashes the objects into dictionaries instead of scanning all objects in RDBMS</para>
	/// </summary>
	class MergeModelObjects : KBVirtualModelObjects
	{
		private readonly Dictionary<Guid, KBObject> m_ObjectByGuid = new Dictionary<Guid, KBObject>();
		private readonly Dictionary<string, KBObject> m_ObjectByTypeName = new Dictionary<string, KBObject>();
		private readonly Dictionary<EntityKey, KBObject> m_ObjectByKey = new Dictionary<EntityKey, KBObject>();
		/// <summary>
		/// Each per-type list keeps every added object in insertion order, unlike the other
		/// indexes, which hold one object per key.
		/// </summary>
		private readonly Dictionary<Guid, IList<KBObject>> m_ObjectsByType = new Dictionary<Guid, IList<KBObject>>();

		public MergeModelObjects(KBModel model) : base(model) { }

		/// <summary>
		/// Adds the object in all indexes
		/// </summary>
		internal void AddMergedObject(KBObject obj)
		{
			MergeModelObjects.AssertAdd(m_ObjectByGuid, obj.Guid, obj);
			MergeModelObjects.AssertAdd(m_ObjectByTypeName, GetMapKey(obj.Type, obj.QualifiedName), obj);
			MergeModelObjects.AssertAdd(m_ObjectByKey, obj.Key, obj);

			IList<KBObject> objects;
			if (!m_ObjectsByType.TryGetValue(obj.Type, out objects))
			{
				objects = new List<KBObject>();
				m_ObjectsByType.Add(obj.Type, objects);
			}

			objects.Add(obj);
		}

		private static void AssertAdd<TKey>(IDictionary<TKey, KBObject> objectsByKey, TKey key, KBObject obj)
		{
			// A later object with the same key replaces the earlier one in this index.
			objectsByKey[key] = obj;
		}

		public override KBObject Get(Guid type, QualifiedName name)
		{
			KBObject result;

			if (!m_ObjectByTypeName.TryGetValue(GetMapKey(type, name), out result))
			{
				result = base.Get(type, name);
			}

			return result;
		}

		public override KBObject Get(Guid guid)
		{
			KBObject result;

			if (!m_ObjectByGuid.TryGetValue(guid, out result))
			{
				result = base.Get(guid);
			}

			return result;
		}

		public override KBObject Get(EntityKey key)
		{
			KBObject result;

			if (!m_ObjectByKey.TryGetValue(key, out result))
			{
				result = base.Get(key);
			}

			return result;
		}

		public override IEnumerable<KBObject> GetAll(Guid type)
		{
			IEnumerable<KBObject> baseByType = base.GetAll(type);

			IList<KBObject> currentByType;
			if (m_ObjectsByType.TryGetValue(type, out currentByType))
			{
				return GetAllByType(currentByType, baseByType, obj => obj.Id);
			}

			return baseByType;
		}

		public override IEnumerable<EntityKey> GetKeys(Guid type)
		{
			IEnumerable<EntityKey> baseByType = base.GetKeys(type);

			IList<KBObject> currentByType;
			if (m_ObjectsByType.TryGetValue(type, out currentByType))
			{
				return GetAllByType(currentByType.Select(obj => obj.Key), baseByType, obj => obj.Id);
			}

			return baseByType;
		}

		/// <summary>
		/// Example: current ids 3 and 5 with base ids 1, 3 and 5 yield 3, 5, 1. Each current id
		/// hides one base item with that id, because Remove drops the id from the set after its
		/// first match. Both sequences are read lazily, only while the result is iterated.
		/// </summary>
		private static IEnumerable<T> GetAllByType<T>(IEnumerable<T> currentByType, IEnumerable<T> baseByType, Func<T, int> getId)
		{
			var ids = new HashSet<int>();

			foreach (var obj in currentByType)
			{
				ids.Add(getId(obj));
				yield return obj;
			}

			foreach (var objInBase in baseByType)
			{
				if (!ids.Remove(getId(objInBase)))
				{
					yield return objInBase;
				}
			}
		}

		private static string GetMapKey(Guid type, QualifiedName name)
		{
			// Joins the type guid and the name's string form with a dash, so one dictionary can
			// key on both.
			return string.Format("{0}-{1}", type, name);
		}
	}
}
