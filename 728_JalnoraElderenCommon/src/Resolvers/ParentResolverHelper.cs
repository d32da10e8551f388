/*
 * Supports the parent resolvers. GetPropertyManager gets the PropertyManager behind a bag, and
 * GetCachedValueObject loads a KBObject by key, keeping the last result in that manager's Tag
 * under a caller-chosen name such as "domain".
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	class ParentResolverHelper
	{
		public static PropertyManager GetPropertyManager(IPropertyBag properties)
		{
			// Throws ArgumentException when the bag has no PropertyManager, so
			// GetCachedValueObject throws rather than returning null in that case.
			PropertyManager pm = PropertyManager.GetFrom(properties);
			if (pm == null)
				throw new ArgumentException(Messages.PropertyBagIsNotPropertyManager);
			return pm;
		}

		/// <summary>
		/// This is NOT THREAD SAFE.
		/// Does not throw an exception when value not found (returns null)
		/// </summary>
		public static TValue GetCachedValueObject<TValue>(IPropertyBag bag, EntityKey key, string cacheKey)
			where TValue : KBObject
		{
			KBModel currentModel       = ResolverHelper.GetModel(bag);
			PropertyManager propertyManager = GetPropertyManager(bag);
			TValue value  = propertyManager.Tag.Get<TValue>(cacheKey);
			// A cached object is reused only if its key equals the requested key. Otherwise the
			// object is reloaded from the current model by key.Id and overwrites the slot, so each
			// cacheKey holds one object at a time.
			if (value == null || value.Key != key)
			{
				value = currentModel.GetObjects<TValue>().Get(key.Id);
				propertyManager.Tag[cacheKey] = value;
			}

			return value;
		}
	}
}
