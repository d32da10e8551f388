/*
 * Provides two generic ways to collect the EntityReference items that a PropertiesObject holds for
 * the entity whose key is fromKey in a model.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System;
using System.Collections.Generic;
using Jalnora.Udm.Framework.Helpers;

namespace Jalnora.Architecture.Common
{
	public static class PropertyReferences
	{
		
		public static IEnumerable<EntityReference> GetReferences<TSource>(KBModel model, EntityKey fromKey, TSource properties) where TSource : PropertiesObject
		{
			return null;
		}
		
		/// <summary>
		/// Adds a callback that receives the source and one Property and returns a bool for each
		/// property.
		/// </summary>
		public static IEnumerable<EntityReference> GetReferences<TSource>(KBModel model, EntityKey fromKey, TSource properties, Func<TSource, Property, bool> isPropertyDefault) where TSource : PropertiesObject
		{
			return null;
		}
	}
}
