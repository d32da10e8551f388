/*
 * Offers three date and time serialization formats, with the plain date and time format as the
 * default. The option is visible only when OBJ_DATATYPE compares equal to DT_DATETIME.
 * OBJ_DATATYPE is reported as the dependency that this visibility check reads.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMidXmlDateSerializationResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Entries go from least to most detail: date and time, then timezone, then timezone and
		/// milliseconds. The first identifier is the default.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idXmlDateDefaultFormat", "Date & Time"), new ValuesItem("idXmlDateIncludeTimeZone", "Date & Time with Timezone"), new ValuesItem("idXmlDateIncludeTimeZoneAndMillis", "Date & Time with Timezone and Milliseconds") };
		private static string[] m_dependencies = new string[] { "OBJ_DATATYPE" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idXmlDateDefaultFormat";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any non-zero comparison hides the option, for example when OBJ_DATATYPE holds some
			// other data type.
			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATETIME") != 0)
			{
				return false;
			}
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// Only one format can apply to a property at a time.
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
