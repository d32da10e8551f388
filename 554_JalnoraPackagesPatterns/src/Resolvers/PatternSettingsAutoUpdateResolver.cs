/*
 * Supplies the default value and visibility of the auto-update property on pattern settings. Both
 * methods go through GetSettings, which accepts only a PropertyManager whose owner is a
 * PatternSettings with a definition.
 */
using System;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Patterns.Resolvers
{
	class PatternSettingsAutoUpdateResolver : IDefaultResolver, IVisibleResolver
	{
		public static readonly IResolver Instance = new PatternSettingsAutoUpdateResolver();

		private PatternSettingsAutoUpdateResolver()
		{
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			PatternSettings settings = GetSettings(properties);
			if (settings != null)
			{
				// The default mirrors whether the definition allows auto-update; unlike the
				// instance resolver, a default is always given, true when no settings resolve.
				value = settings.Definition.AllowAutoUpdate;
			}
			else
			{
				value = true;
			}
			return true;
		}

		public bool IsVisible(IPropertyBag properties)
		{
			PatternSettings settings = GetSettings(properties);
			return settings == null || settings.Definition.AllowAutoUpdate;
		}

		private static PatternSettings GetSettings(IPropertyBag properties)
		{
			PropertyManager pm = properties as PropertyManager;
			if (pm != null)
			{
				PatternSettings settings = pm.Owner as PatternSettings;
				if (settings != null && settings.Definition != null)
				{
					return settings;
				}
			}
			return null;
		}

		public string[] GetDependencies()
		{
			// Neither method reads other properties, so no dependencies are declared.
			return Array.Empty<string>();
		}
	}
}
