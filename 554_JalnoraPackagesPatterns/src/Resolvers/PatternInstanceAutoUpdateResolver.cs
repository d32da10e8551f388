/*
 * Supplies the default value and visibility of the auto-update property on a pattern instance.
 * Both methods go through GetInstance, which accepts only a PropertyManager whose owner is a
 * PatternInstance with a definition; for any other bag, no default is given and the property stays
 * visible.
 */
using System;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Patterns.Resolvers
{
	class PatternInstanceAutoUpdateResolver : IDefaultResolver, IVisibleResolver
	{
		public static readonly IResolver Instance = new PatternInstanceAutoUpdateResolver();

		private PatternInstanceAutoUpdateResolver()
		{
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			PatternInstance instance = GetInstance(properties);
			if (instance != null)
			{
				// The default is read from the settings found for this instance's model and
				// definition; with no settings, false is returned and value is null.
				PatternSettings settings = PatternSettings.Get(instance.Model, instance.Definition);
				if (settings != null)
				{
					value = settings.GetPropertyValue<bool>(Messages.PropertyAutoUpdate);
					return true;
				}
			}
			value = null;
			return false;
		}

		public bool IsVisible(IPropertyBag properties)
		{
			PatternInstance instance = GetInstance(properties);
			// Hidden only when a resolved instance's definition disallows auto-update.
			return instance == null || instance.Definition.AllowAutoUpdate;
		}

		private static PatternInstance GetInstance(IPropertyBag properties)
		{
			PropertyManager pm = properties as PropertyManager;
			if (pm != null)
			{
				PatternInstance instance = pm.Owner as PatternInstance;
				if (instance != null && instance.Definition != null)
				{
					return instance;
				}
			}
			return null;
		}

		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}
	}
}
