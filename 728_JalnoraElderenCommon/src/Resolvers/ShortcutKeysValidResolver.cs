/*
 * Accepts only a ShortcutKeys instance whose own IsValid check passes; null and values of other
 * types fail, and no dependencies are declared.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using System;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ShortcutKeysValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			Jalnora.Elderen.Common.CustomTypes.ShortcutKeys shortcutKeys = value as Jalnora.Elderen.Common.CustomTypes.ShortcutKeys;
			return shortcutKeys != null && shortcutKeys.IsValid();
		}

		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}
	}
}
