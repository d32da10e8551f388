using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Manages the cache of already-defined properties in <see cref="PropertyManager"/>
	/// </summary>
	public class ResolversCache
	{
		private readonly IDictionary<int, WeakReference<PropertyManager>> m_Managers;
		private readonly object m_Lock = new object();
		/// <summary>
		/// Threshold rises with the registry size so the dead-entry sweep does not run on every
		/// update once many managers are alive.
		/// </summary>
		private int m_CacheThreshold = MIN_CACHE_THRESHOLD;
		private const int MIN_CACHE_THRESHOLD = 8000;
		private const string USE_ALTERNATE_PROPERTIES_CACHE_LAYOUT = "UseAlternatePropertiesCacheLayout";
		private const string SCOPED_CACHE = "ScopedResolversCache";

		/// <summary>
		/// Property manager default instance
		/// </summary>
		public static ResolversCache Instance { get; } = new ResolversCache();

		private ResolversCache()
		{

			// The setting is read once, when the single instance is created.
			if (UseAlternatePropertiesCacheLayout)
			{
				m_Managers = new BtreeDictionary<int, WeakReference<PropertyManager>>();
			}
			else
			{
				// Pre-sized to the minimum threshold, the count at which the first sweep happens.
				m_Managers = new Dictionary<int, WeakReference<PropertyManager>>(MIN_CACHE_THRESHOLD);
			}
		}

		protected bool UseAlternatePropertiesCacheLayout => ConfigurationHelper.GetUserSetting(USE_ALTERNATE_PROPERTIES_CACHE_LAYOUT, false);

		/// <summary>
		/// Tries to get the cached default value of a given property.
		/// </summary>
		/// <param name="scoped">Specify if using a scoped view (cached so one view does not affect others)</param>
		/// <param name="propertyBag"></param>
		/// <param name="propName"></param>
		/// <param name="value"></param>
		/// <param name="isDefault"></param>
		/// <returns></returns>
		public bool TryGetDefaultValue(bool scoped, IPropertyBag propertyBag, string propName, out object value, out bool isDefault)
		{
			if (TryGetReadableStore(scoped, propertyBag, out IDictionary<string, CacheValue> store))
			{
				lock (store)
				{
					if (store.TryGetValue(propName, out CacheValue cache))
					{
						(bool isSet, bool getIsDefault, object getValue) = CacheValue.GetIsDefault(cache);
						value = getValue;
						isDefault = getIsDefault;
						return isSet;
					}
				}
			}
			// On a miss the outputs hold placeholders; callers go by the return value only.
			value = false;
			isDefault = false;
			return false;
		}

		/// <summary>
		/// Sets the default value of a given property, so resolves return on demand without context
		/// to prevent calculating each property again.
		/// </summary>
		/// <param name="scoped">Specify if using a scoped view (cached so one view does not affect others)</param>
		/// <param name="propertyBag"></param>
		/// <param name="propName"></param>
		/// <param name="value"></param>
		/// <param name="isDefault"></param>
		public void SetDefaultValue(bool @scoped, IPropertyBag propertyBag, string propName, object value, bool isDefault)
		{
			if (TryGetUpdatableStore(scoped, propertyBag, out IDictionary<string, CacheValue> store))
			{
				lock (store)
				{
					// A missing entry gives an empty CacheValue, so setting one flag keeps the
					// others already cached for the property.
					store.TryGetValue(propName, out CacheValue cache);
					// Replaces the stored default value and the default flag together.
					store[propName] = CacheValue.SetIsDefault(cache, isDefault, value);
				}
			}
		}

		/// <summary>
		/// Tries to get if a property should be visible or not. May return false and so must call the relevant <see cref="IVisibleResolver.IsVisible(Context, PropertyManager, string)"/> method and so <see cref="SetIsVisible(bool, IPropertyBag, string, bool)"/>.
		/// </summary>
		/// <param name="scoped"></param>
		/// <param name="propertyBag"></param>
		/// <param name="propName"></param>
		/// <param name="isVisible"></param>
		/// <returns></returns>
		public bool TryGetIsVisible(bool scoped, IPropertyBag propertyBag, string propName, out bool isVisible)
			=> TryGetValue(scoped, propertyBag, propName, CacheValue.GetIsVisible, out isVisible);

		/// <summary>
		/// Sets if a given property should be visible or not to prevent calling <see cref="IVisibleResolver.IsVisible(Context, PropertyManager, string)"/> again.
		/// </summary>
		/// <param name="scoped">Specify if using a scoped view (cached so one view does not affect others)</param>
		/// <param name="propertyBag"></param>
		/// <param name="propName"></param>
		/// <param name="isVisible"></param>
		public void SetIsVisible(bool scoped, IPropertyBag propertyBag, string propName, bool isVisible)
			=> SetValue(scoped, propertyBag, propName, CacheValue.SetIsVisible, isVisible);

		/// <summary>
		/// Tries to get if a given property should be readonly or not. May return false and so must call the relevant <see cref="IReadonlyResolver.IsReadOnly(Context, PropertyManager, string)"/> method and so <see cref="SetIsReadonly(bool, IPropertyBag, string, bool)"/>.
		/// </summary>
		/// <param name="scoped"></param>
		/// <param name="propertyBag"></param>
		/// <param name="propName"></param>
		/// <param name="isReadOnly"></param>
		/// <returns></returns>
		public bool TryGetIsReadonly(bool scoped, IPropertyBag propertyBag, string propName, out bool isReadOnly)
			=> TryGetValue(scoped, propertyBag, propName, CacheValue.GetIsReadOnly, out isReadOnly);

		/// <summary>
		/// Sets if a given property should be readonly or not to prevent calling <see cref="IReadonlyResolver.IsReadOnly(Context, PropertyManager, string)"/> again.
		/// </summary>
		/// <param name="scoped">Specify if using a scoped view (cached so one view does not affect others)</param>
		/// <param name="propertyBag"></param>
		/// <param name="propName"></param>
		/// <param name="isReadOnly"></param>
		public void SetIsReadonly(bool scoped, IPropertyBag propertyBag, string propName, bool isReadOnly)
			=> SetValue(scoped, propertyBag, propName, CacheValue.SetIsReadOnly, isReadOnly);

		/// <summary>
		/// Tries to get if a given property should be applicable or not. May return false and so must call the relevant <see cref="IApplicableResolver.IsApplicable(Context, PropertyManager, string, out string)"/> method and so <see cref="SetIsApplicable(bool, IPropertyBag, string, bool)"/>.
		/// </summary>
		/// <param name="scoped"></param>
		/// <param name="propertyBag"></param>
		/// <param name="propName"></param>
		/// <param name="isApplicable"></param>
		/// <returns></returns>
		public bool TryGetIsApplicable(bool scoped, IPropertyBag propertyBag, string propName, out bool isApplicable)
			=> TryGetValue(scoped, propertyBag, propName, CacheValue.GetIsApplicable, out isApplicable);

		/// <summary>
		/// Sets if a given property should be applicable or not to prevent calling <see cref="IApplicableResolver.IsApplicable(Context, PropertyManager, string, out string)"/> again.
		/// </summary>
		/// <param name="scoped">Specify if using a scoped view (cached so one view does not affect others)</param>
		/// <param name="propertyBag"></param>
		/// <param name="propName"></param>
		/// <param name="isApplicable"></param>
		public void SetIsApplicable(bool scoped, IPropertyBag propertyBag, string propName, bool isApplicable)
			=> SetValue(scoped, propertyBag, propName, CacheValue.SetIsApplicable, isApplicable);

		/// <summary>
		/// Returns true only when the given flag has been set; the out value has no meaning
		/// otherwise.
		/// </summary>
		private bool TryGetValue(bool scoped, IPropertyBag propertyBag, string propName, Func<CacheValue, (bool Exists, bool Value)> getValue, out bool resolverValue)
		{
			if (TryGetReadableStore(scoped, propertyBag, out IDictionary<string, CacheValue> store))
			{
				lock (store)
				{
					if (store.TryGetValue(propName, out CacheValue cache))
					{
						(bool isSet, bool isTrue) = getValue(cache);
						resolverValue = isTrue;
						return isSet;
					}
				}
			}
			resolverValue = false;
			return false;
		}

		private void SetValue(bool scoped, IPropertyBag propertyBag, string propName, Func<CacheValue, bool, CacheValue> setValue, bool resolverResult)
		{
			if (TryGetUpdatableStore(scoped, propertyBag, out IDictionary<string, CacheValue> store))
			{
				lock (store)
				{
					// Reads the existing entry first so flags set by other resolvers for the same
					// property are not lost.
					store.TryGetValue(propName, out CacheValue cache);
					store[propName] = setValue(cache, resolverResult);
				}
			}
		}

		private bool TryGetUpdatableStore(bool scoped, IPropertyBag propertyBag, out IDictionary<string, CacheValue> store)
		{
			// Only property managers are registered, so a non-scoped update for any other bag is
			// dropped.
			if (propertyBag is PropertyManager manager)
			{
				lock (m_Lock)
				{
					if (!TryGetStore(scoped, true, manager, out store))
					{
						return false;
					}
					// Registered by hash code, so two live managers with the same hash share a
					// slot and only the later is cleared by a full invalidation.
					m_Managers[manager.GetHashCode()] = new WeakReference<PropertyManager>(manager);
					// Sweeps run inside the registry lock, on the same path that grows it.
					RemoveDeadManagers();
				}
				return true;
			}
			store = null;
			return false;
		}

		private bool TryGetReadableStore(bool scoped, IPropertyBag propertyBag, out IDictionary<string, CacheValue> store)
		{
			lock (m_Lock)
			{
				// Reading never creates a scoped store or registers a manager.
				return TryGetStore(scoped, false, propertyBag, out store);
			}
		}

		private static bool TryGetStore(bool scoped, bool create, IPropertyBag propertyBag, out IDictionary<string, CacheValue> store)
		{
			if (scoped)
			{
				// Scoped stores hang off the bag itself, so each bag keeps its own results apart
				// from the manager cache.
				if (ScopedValuesCache.TryGetValue(propertyBag, SCOPED_CACHE, out store))
				{
					return true;
				}
				else if (create)
				{
					store = new Dictionary<string, CacheValue>();
					ScopedValuesCache.SetValue(propertyBag, SCOPED_CACHE, store);
					return true;
				}
				return false;
			}
			else if (propertyBag is PropertyManager manager)
			{
				// A non-scoped store is the manager's own dictionary, whatever value create has.
				store = manager.ResolversCache;
				return true;
			}
			store = null;
			return false;
		}

		public void InvalidateCache()
		{
			GCCache(true);
		}

		private void RemoveDeadManagers()
		{
			if (m_Managers.Count > m_CacheThreshold)
			{
				GCCache(false);
				// E.g. 9000 entries left after a sweep raise the next threshold to 18000; fewer
				// than 4000 keep it at 8000.
				m_CacheThreshold = Math.Max(2 * m_Managers.Count, MIN_CACHE_THRESHOLD);
			}
		}

		/// <summary>
		/// Manually trigger the cache collection and optionally requests that all caches are invalidated. If <paramref name="invalidateAll"/> is true, property bags intantiated getting the caching manager will be invalidated, preventing the resolvers caching optimization. Otherwise, only the dead weak references are removed from the cache.
		/// </summary>
		/// <param name="invalidateAll">If true, all the caches are cleared. Otherwise, only the dead caches are collected.</param>
		public void GCCache(bool invalidateAll)
		{
			if (invalidateAll)
			{
				// Live managers are gathered under the lock but cleared after it, so ClearCaches
				// never runs while the registry lock is held.
				LinkedArrayList<PropertyManager> toInvalidate = new LinkedArrayList<PropertyManager>(512);
				lock (m_Lock)
				{
					//mark for invalidation
					foreach (KeyValuePair<int, WeakReference<PropertyManager>> item in m_Managers)
					{
						if (item.Value.TryGetTarget(out PropertyManager manager))
						{
							toInvalidate.Add(manager);
						}
					}
					// After a full invalidation managers are registered again only on their next
					// cache update.
					m_Managers.Clear();
				}
				//invalidate outside lock
				foreach (PropertyManager manager in toInvalidate)
				{
					manager.ClearCaches();
				}
			}
			else
			{
				// Dead keys are collected first because the dictionary cannot be changed while it
				// is being enumerated.
				LinkedArrayList<int> deadWeakrefs = new LinkedArrayList<int>(1024);
				lock (m_Lock)
				{
					//mark for gc'ing
					foreach (KeyValuePair<int, WeakReference<PropertyManager>> item in m_Managers)
					{
						if (!item.Value.TryGetTarget(out PropertyManager _))
						{
							deadWeakrefs.Add(item.Key);
						}
					}
					//GC outside enumeration
					foreach (int hash in deadWeakrefs)
					{
						m_Managers.Remove(hash);
					}
				}
			}
		}

		/// <summary>
		/// Clears the resolver caches of the given property bag.
		/// </summary>
		/// <param name="propertyBag"></param>
		public void InvalidateCache(IPropertyBag propertyBag)
		{
			if (propertyBag == null)
				return;

			PropertyManager manager = propertyBag as PropertyManager;
			// A properties object is cleared through its manager; any other bag is ignored.
			if (manager == null && propertyBag is PropertiesObject propObj)
				manager = propObj.Manager;
			manager?.ClearCaches();
		}

		#region CacheValue structs

		internal struct CacheValue
		{
			private readonly object m_DefaultValue;
			private readonly Status m_Status;

			private CacheValue(Status status, object defaultValue)
			{
				this.m_DefaultValue = defaultValue;
				this.m_Status = status;
			}

			public static (bool IsSet, bool GetValue) GetIsReadOnly(CacheValue cache)
				=> Get(cache.m_Status, Status.IsReadOnlySet, Status.IsReadOnlyValue);

			public static (bool IsSet, bool GetValue) GetIsVisible(CacheValue cache)
				=> Get(cache.m_Status, Status.IsVisibleSet, Status.IsVisibleValue);

			public static (bool IsSet, bool GetValue) GetIsApplicable(CacheValue cache)
				=> Get(cache.m_Status, Status.IsApplicableSet, Status.IsApplicableValue);

			public static (bool IsSet, bool GetValue, object DefaultValue) GetIsDefault(CacheValue cache)
			{
				(bool isSet, bool getValue) = Get(cache.m_Status, Status.IsDefaultSet, Status.IsDevaultValue);
				return (isSet, getValue, cache.m_DefaultValue);
			}

			private static (bool IsSet, bool GetValue) Get(Status status, Status isSetMask, Status getValueMask)
				=> ((status & isSetMask) == isSetMask, (status & getValueMask) == getValueMask);

			public static CacheValue SetIsReadOnly(CacheValue cache, bool isReadOnly)
				=> new CacheValue(Set(cache.m_Status, Status.IsReadOnlyValue, isReadOnly ? Status.IsReadOnlyValue | Status.IsReadOnlySet : Status.IsReadOnlySet), cache.m_DefaultValue);

			public static CacheValue SetIsVisible(CacheValue cache, bool isVisible)
				=> new CacheValue(Set(cache.m_Status, Status.IsVisibleValue, isVisible ? Status.IsVisibleValue | Status.IsVisibleSet : Status.IsVisibleSet), cache.m_DefaultValue);

			public static CacheValue SetIsApplicable(CacheValue cache, bool isApplicable)
				=> new CacheValue(Set(cache.m_Status, Status.IsApplicableValue, isApplicable ? Status.IsApplicableValue | Status.IsApplicableSet : Status.IsApplicableSet), cache.m_DefaultValue);

			public static CacheValue SetIsDefault(CacheValue cache, bool isDefault, object value)
				=> new CacheValue(Set(cache.m_Status, Status.IsDevaultValue, isDefault ? Status.IsDevaultValue | Status.IsDefaultSet : Status.IsDefaultSet), value);

			private static Status Set(Status status, Status setValueMask, Status value)
				=> (status & ~setValueMask) | value;

			[Flags]
			private enum Status
			{
				IsReadOnlySet = 1,
				/// <summary>
				/// Values are Set bit plus one more bit, e.g. read-only true is 3 and read-only
				/// false is 1; each flag has its own pair of bits.
				/// </summary>
				IsReadOnlyValue = IsReadOnlySet | 2,
				IsVisibleSet = 4,
				IsVisibleValue = IsVisibleSet | 8,
				IsApplicableSet = 16,
				IsApplicableValue = IsApplicableSet | 32,
				IsDefaultSet = 64,
				IsDevaultValue = IsDefaultSet | 128
			}
		}

		#endregion
	}
}
