/*
 * Offers three orientation choices, "Default", "Landscape" and "Portrait", and defaults to
 * "Default". The base GetValue and GetName helpers convert between names and values over the same
 * array. The property is hidden when IsMain compares equal to false, so IsMain is the only
 * dependency.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNDefaultLayoutOrientationResolver : ResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// In every entry the key and the display text are the same string, so the shown name and
		/// the stored value match.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("Default","Default"),
			new ValuesItem("Landscape","Landscape"),
			new ValuesItem("Portrait","Portrait")
		};

		private static string[] m_dependencies = new string[]{"IsMain"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the first entry's key; it must stay spelled exactly as it is in the
			// array.
			value = "Default";
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A result of 0 from comparing IsMain with false hides the orientation property.
			if(TypedCompare(propertyBag, "IsMain", false) == 0)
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
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	
	}
}
