/*
 * Collects knowledge-base objects joined by object-usage references, either those whose references
 * point at a given object or those the object points at, directly or transitively. The direct
 * methods keep only ObjectUsage links whose far end is a KB object type, resolving keys in the
 * object's own model. The transitive overloads walk the direct results depth first, sharing one
 * dictionary keyed by EntityKey as both result and visited set.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.GXplorer.Common.Helpers
{
	public class KBObjectReferencesHelper
	{
		/// <summary>
		/// Get the direct references
		/// </summary>
		/// <param name="obj">The object.</param>
		public static ICollection<KBObject> GetDirectReferencesCallToObj(KBObject obj)
		{
			ICollection<KBObject> result = new List<KBObject>();

			// Takes the From end of each reference that GetReferencesTo returns; no duplicate
			// check, so an object with two usage links may appear twice.
			foreach (EntityReference reference in obj.GetReferencesTo())
			{
				if (reference.LinkType == LinkType.ObjectUsage)
				{
					EntityKey key = reference.From;

					if (PackageManager.Manager.IsKBObject(key.Type))
					{
						KBObject item = KBObject.Get(obj.Model, key);
						// Keys that don't resolve in this model are dropped instead of added as
						// null.
						if (item != null)
						{
							result.Add(item);
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// An object already in references is neither re-added nor re-walked, which ends recursion
		/// on cycles; depth grows with the longest chain.
		/// </summary>
		public static void GetAllReferencesCallToObj(KBObject obj, ref IDictionary<EntityKey, KBObject> references)
		{
			foreach (KBObject currentObj in GetDirectReferencesCallToObj(obj))
			{
				if (!references.ContainsKey(currentObj.Key))
				{
					references.Add(currentObj.Key, currentObj);
					GetAllReferencesCallToObj(currentObj, ref references);
				}
			}
		}

		public static ICollection<KBObject> GetAllReferencesCallToObj(KBObject obj)
		{
			IDictionary<EntityKey, KBObject> result = new Dictionary<EntityKey, KBObject>();
			// Seeding obj stops cycles from walking it again: if A uses B and B uses A, starting
			// at B adds A, finds B present, then B is removed, leaving {A}.
			result.Add(obj.Key, obj);

			GetAllReferencesCallToObj(obj, ref result);

			result.Remove(obj.Key);

			// Values come back in no guaranteed order.
			return result.Values;
		}

		/// <summary>
		/// Get the direct references
		/// </summary>
		/// <param name="obj">The object.</param>
		public static ICollection<KBObject> GetDirectReferencesObjCaller(KBObject obj)
		{
			IList<KBObject> result = new List<KBObject>();

			// Mirror of the caller-side method, following outgoing references and taking each To
			// end.
			foreach (EntityReference reference in obj.GetReferences())
			{
				if (reference.LinkType == LinkType.ObjectUsage)
				{
					EntityKey key = reference.To;

					if (PackageManager.Manager.IsKBObject(key.Type))
					{
						KBObject item = KBObject.Get(obj.Model, key);
						if (item != null)
						{
							result.Add(item);
						}
					}
				}
			}

			return result;
		}

		public static void GetAllReferencesObjCaller(KBObject obj, ref IDictionary<EntityKey, KBObject> references)
		{
			foreach (KBObject currentObj in GetDirectReferencesObjCaller(obj))
			{
				if (!references.ContainsKey(currentObj.Key))
				{
					references.Add(currentObj.Key, currentObj);
					GetAllReferencesObjCaller(currentObj, ref references);
				}
			}
		}

		public static ICollection<KBObject> GetAllReferencesObjCaller(KBObject obj)
		{
			IDictionary<EntityKey, KBObject> result = new Dictionary<EntityKey, KBObject>();
			result.Add(obj.Key, obj);

			GetAllReferencesObjCaller(obj, ref result);

			result.Remove(obj.Key);

			return result.Values;
		}
	}
}
