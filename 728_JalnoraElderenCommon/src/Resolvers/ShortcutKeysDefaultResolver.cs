using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Defaults shortcut keys to ShortcutKeys.None on every call and reports success; it reads
	/// nothing from the property bag and has no dependencies.
	/// </summary>
	public class ShortcutKeysDefaultResolver : IDefaultResolver, IResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = ShortcutKeys.None;
            return true;
        }

        public string[] GetDependencies()
        {
            return Array.Empty<string>();
        }
    }
}
