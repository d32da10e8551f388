/*
 * Inherits an attribute formula from its supertype, and falls back to an empty string. In both
 * cases it reports success.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using System;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class idATTFORMULADefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The out variable stays null when no supertype supplies "Formula".
			AttParentResolver.TryGetSupertype(properties, "Formula", out Attribute parent);
			if (parent != null)
			{
				value = parent.Formula;
				return true;
			}
			// Success with an empty string means "no formula" rather than "unresolved".
			value = string.Empty;
			return true;
		}

		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}
	}
}
