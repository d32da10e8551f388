/*
 * Builds reflection metadata for an object's properties and sorts it into collection, attribute
 * and element lists. ReadKmwTypeInformation walks a per-type cached property array and checks the
 * collection attribute first. Otherwise GetPropertyOptions reads the property's current value and
 * merges its element options with defaults found on the value or on the declared type in
 * ComposeOptions. Results are wrapped in KmwElementInfo or KmwCollectionInfo.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Generics;
using System.Collections;
using System.Reflection;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Jalnora.Architecture.Common.Mime;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Packages.KnowledgeManager.Services.Import
{
	public class KmwReader
	{
		internal static void ReadKmwTypeInformation(object obj, List<KmwElementInfo> attributes, List<KmwElementInfo> elements, List<KmwCollectionInfo> collections, KmwElementAttribute containerOptions)
		{
			Type objInfo = obj.GetType();
			foreach (PropertyInfo propInfo in GetPropertyInfo(objInfo))
			{
				KmwCollectionAttribute collOptions = propInfo.GetAttribute<KmwCollectionAttribute>();
				// A collection attribute takes precedence, so a property carrying both attributes
				// lands only in collections.
				if (collOptions != null)
					collections.Add(new KmwCollectionInfo(propInfo, collOptions));
				else
				{
					KmwElementInfo propOptions = GetPropertyOptions(obj, propInfo);
					// Properties without an element attribute return null and are skipped.
					if (propOptions != null)
						if (propOptions.Type == KmwElementType.Attribute)
							attributes.Add(propOptions);
						else
							elements.Add(propOptions);
				}
			}
		}

		/// <summary>
		/// Keyed by type so reflection runs once per type; GetOrAdd may still invoke the factory
		/// more than once under concurrent first access.
		/// </summary>
		static readonly ConcurrentDictionary<Type, PropertyInfo[]> s_PropInfoCache = new ConcurrentDictionary<Type, PropertyInfo[]>();

		static IEnumerable<PropertyInfo> GetPropertyInfo(Type type)
		{
			PropertyInfo[] info = s_PropInfoCache.GetOrAdd(type, delegate(Type t)
				{
					return t.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
				});

			return info;
		}

		private static KmwElementInfo GetPropertyOptions(object obj, PropertyInfo propertyInfo)
		{
			KmwElementAttribute attribute = propertyInfo.GetAttribute<KmwElementAttribute>();
			if (attribute == null)
				return null;

			// An unnamed attribute falls back to the property name, e.g. property Title becomes
			// "Title".
			if (String.IsNullOrEmpty(attribute.Name))
				attribute.Name = propertyInfo.Name;

			Object valueObj = propertyInfo.GetValue(obj, null);
			attribute = KmwReader.ComposeOptions(valueObj, propertyInfo.PropertyType, attribute);

			return new KmwElementInfo(propertyInfo, attribute, valueObj);
		}

		internal static KmwElementAttribute ComposeOptions(object obj, KmwElementAttribute options)
		{
			// A null value returns options unchanged, with no type-level defaults.
			if (obj == null)
				return options;

			return ComposeOptions(obj, obj.GetType(), options);
		}

		private static KmwElementAttribute ComposeOptions(object obj, Type type, KmwElementAttribute options)
		{
			KmwElementAttribute defaults;
			// With a value present, defaults come from the value itself, so a derived instance in
			// a base-typed property uses the derived defaults.
			if (obj != null)
				defaults = obj.GetAttribute<KmwElementAttribute>();
			else
				defaults = type.GetAttribute<KmwElementAttribute>();

			// With no options, the defaults are returned as-is, possibly null.
			if (options == null)
				return defaults;

			KmwElementAttribute result = new KmwElementAttribute(options);
			if (defaults != null)
				result.LoadDefaultsFrom(defaults);

			return result;
		}
	}

	public class KmwPropInfo<TKmwElement> where TKmwElement : KmwElementAttribute
	{
		public PropertyInfo Info { get; private set; }
		public TKmwElement Options { get; private set; }

		protected KmwPropInfo(PropertyInfo info, TKmwElement options)
		{
			Info = info;
			Options = options;
		}
	}

	public class KmwElementInfo : KmwPropInfo<KmwElementAttribute>
	{
		public object Value { get; private set; }

		public KmwElementInfo(PropertyInfo info, KmwElementAttribute options, object value) : base(info, options)
		{
			Value = value;
		}

		public KmwElementType Type
		{
			get { return Options.Type; }
		}
	}

	public class KmwCollectionInfo : KmwPropInfo<KmwCollectionAttribute>
	{
		public KmwCollectionInfo(PropertyInfo info, KmwCollectionAttribute options) : base(info, options)
		{ }
	}
}
