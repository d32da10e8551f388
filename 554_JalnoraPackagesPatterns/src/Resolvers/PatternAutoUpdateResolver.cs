/*
 * Resolves the auto-update setting on pattern settings objects. It defaults to the definition's
 * AllowAutoUpdate and is read-only and hidden when the definition disallows it. Without settings
 * or a definition it defaults to true, is read-only and stays visible. IsApplicable is true only
 * when the owner is a settings object.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using System;

namespace Jalnora.Packages.Patterns.Resolvers
{
	class PatternAutoUpdateResolver : IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// Requires a PropertyManager: any other bag throws InvalidCastException here and in
			// every other member of this class.
			PatternSettings settings = ((PropertyManager)properties).Owner as PatternSettings;

			if(settings != null && settings.Definition != null)
			{
				value = settings.Definition.AllowAutoUpdate;
			}
			else
			{
				value = true;
			}

			// Always reports a default, so the property never lacks a value.
			return true;
		}

		public bool IsApplicable(IPropertyBag properties)
		{
			var settings = ((PropertyManager)properties).Owner as PatternSettings;

			return settings != null;
		}

		public bool IsReadOnly(IPropertyBag properties)
		{
			PatternSettings settings = ((PropertyManager)properties).Owner as PatternSettings;

			return settings == null || settings.Definition == null || !settings.Definition.AllowAutoUpdate;
		}

		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}

		public bool IsVisible(IPropertyBag properties)
		{
			PatternSettings settings = ((PropertyManager)properties).Owner as PatternSettings;

			return settings == null || settings.Definition == null || settings.Definition.AllowAutoUpdate;
		}
	}
}
