/*
 * Resolves the auto-update property of a pattern instance. Its default comes from the model's
 * pattern settings for the instance's definition. It is editable and visible only when the
 * definition allows auto update. When the owner is not a pattern instance with a definition, it is
 * read-only but visible. The class holds no state, so one shared instance serves every bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Packages.Patterns.Objects;
using System;

namespace Jalnora.Packages.Patterns.Resolvers
{
	class AutoUpdateDefaultResolver : IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		/// <summary>
		/// The private constructor makes this field the only instance.
		/// </summary>
		public static readonly IResolver Instance = new AutoUpdateDefaultResolver();

		private AutoUpdateDefaultResolver()
		{ }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			PropertyManager propertyBag = properties as PropertyManager;
			if (propertyBag != null)
			{
				PatternInstance instance = propertyBag.Owner as PatternInstance;
				if (instance != null && instance.Definition != null)
				{
					PatternSettings settings = PatternSettings.Get(instance.Model, instance.Definition);
					// Missing settings lead to returning false, so no default is supplied.
					if (settings != null)
					{
						value = settings.GetPropertyValue<bool>(Messages.PropertyAutoUpdate);
						return true;
					}
				}
			}

			value = null;
			return false;
		}

		public bool IsReadOnly(IPropertyBag properties)
		{
			PropertyManager propertyBag = properties as PropertyManager;
			if (propertyBag != null)
			{
				PatternInstance instance = propertyBag.Owner as PatternInstance;
				if (instance != null && instance.Definition != null)
				{
					return !instance.Definition.AllowAutoUpdate;
				}
			}

			// Without an instance or definition the property is read-only, while IsVisible still
			// shows it.
			return true;
		}

		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}

		public bool IsVisible(IPropertyBag properties)
		{
			PropertyManager propertyBag = properties as PropertyManager;
			if (propertyBag != null)
			{
				PatternInstance instance = propertyBag.Owner as PatternInstance;
				if (instance != null && instance.Definition != null)
				{
					return instance.Definition.AllowAutoUpdate;
				}
			}

			return true;
		}
	}
}
