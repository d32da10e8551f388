/*
 * Shared helpers for the query viewer resolvers. On the SD platform, flagged by the
 * SDQueryViewer_IsSDPlatform property, each property is stored under its name with the
 * SDQueryViewer_ prefix. The get and set helpers therefore add the prefix, and GetDependencies
 * lists both forms. GetDefaultOutputFormat follows the "Object" reference to a query object and
 * returns its default output format, which the individual resolvers use for their defaults.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;

namespace GeneXus.uc.QueryViewer.Resolvers
{
	public static class ResolverHelper
	{
		/// <summary>
		/// Returns null when "Object" is unset or does not resolve to a QueryObject; callers then
		/// use their own fallback value.
		/// </summary>
		public static QueryOutputFormat GetDefaultOutputFormat(IPropertyBag properties)
		{
			QueryOutputFormat comp = null;
			KBObjectReference kBOReference = GetPropertyValue<KBObjectReference>(properties, "Object");
			if (kBOReference != null)
			{
				KBObject kbObject = kBOReference.GetKBObject(properties.GetPropertyValue("Model") as KBModel);
				if (kbObject is QueryObject)
				{
					comp = (kbObject as QueryObject).QueryStructurePart.DefaultOutputFormat;
				}
			}

			return comp;
		}

        private static readonly string mSDPrefix = "SDQueryViewer_";

		public static T GetPropertyValue<T>(IPropertyBag properties, string propertyName)
		{
			T value;
			// Example: with the SD flag set, "Type" is read as "SDQueryViewer_Type"; without it,
			// as "Type".
			if (IsSDPlatform(properties))
			{
				value = properties.GetPropertyValue<T>(mSDPrefix + propertyName);
			}
			else
			{
				value = properties.GetPropertyValue<T>(propertyName);
			}
			return value;
		}

		public static void SetPropertyValue(IPropertyBag properties, string propertyName, string propertyValue)
		{
			if (IsSDPlatform(properties))
			{
				properties.SetPropertyValue(mSDPrefix + propertyName, propertyValue);
			}
			else
			{
				properties.SetPropertyValue(propertyName, propertyValue);
			}
		}

		public static bool IsSDPlatform(IPropertyBag properties)
		{
			// Reads the full prefixed key directly rather than through GetPropertyValue, because
			// GetPropertyValue itself calls this method.
			return properties.GetPropertyValue<bool>("SDQueryViewer_IsSDPlatform");
		}

		public static bool IsExternalQuery(IPropertyBag properties)
		{
			return GetPropertyValue<bool>(properties, "IsExternalQuery");
		}

        public static string GetType(IPropertyBag properties)
        {
            return GetPropertyValue<string>(properties, "Type");
        }

        public static string GetChartType(IPropertyBag properties)
        {
            return GetPropertyValue<string>(properties, "ChartType");
        }

        public static string GetMapType(IPropertyBag properties)
        {
            return GetPropertyValue<string>(properties, "MapType");
        }

        public static string GetRegion(IPropertyBag properties)
        {
            return GetPropertyValue<string>(properties, "Region");
        }

        public static string GetCountry(IPropertyBag properties)
        {
            return GetPropertyValue<string>(properties, "Country");
        }

        public static string GetContinent(IPropertyBag properties)
        {
            return GetPropertyValue<string>(properties, "Continent");
        }

        public static string[] GetDependencies(string[] dependencies)
        {
            // Example: { "Object", "Type" } becomes { "Object", "Type", "SDQueryViewer_Object",
            // "SDQueryViewer_Type" }, with the plain names first and the prefixed names after, at
            // matching offsets.
            string[] newDependencies = new string[dependencies.Length * 2];
			for (int i = 0; i < dependencies.Length; i++)
			{
				string propertyName = dependencies[i];
				newDependencies[i] = propertyName;
				newDependencies[dependencies.Length + i] = mSDPrefix + propertyName;
			}
			return newDependencies;
        }

		public static KBObject GetOwnerObject(IPropertyBag properties)
		{
			// The bag must be a PropertyManager, or the cast throws; an owner that is not an
			// IWebTag gives null.
			if (((PropertyManager)properties).Owner is IWebTag)
			{
				return(((PropertyManager)properties).Owner as IWebTag).ContainerObject;
			}
			return null;
		}

	}
}
