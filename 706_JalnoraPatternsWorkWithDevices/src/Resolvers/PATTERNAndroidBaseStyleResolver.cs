/*
 * Describes a style property with four fixed choices and a default of "DefautlBaseStyle", the
 * first entry. GetValues hands out the array, and the base GetValue and GetName helpers map
 * between names and values over that same array. The property is hidden when IsMain compares equal
 * to false, so IsMain is its single dependency.
 */
using System;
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
	internal sealed class PATTERNAndroidBaseStyleResolver : ResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Each entry pairs a stored key with its display text, for example "AndroidBaseStyleDark"
		/// with "Dark". GetDefaultValue returns the first key spelled exactly as here, so renaming
		/// that key means changing both places.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("DefautlBaseStyle","Default"),
			new ValuesItem("AndroidBaseStyleDark", "Dark"),
            new ValuesItem("AndroidBaseStyleLight", "Light"),            
			new ValuesItem("AndroidBaseStyleLightWithDarkActionBar", "Light with Dark Action Bar")
		};

		private static string[] m_dependencies = new string[]{"IsMain"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "DefautlBaseStyle";
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// When comparing IsMain with false gives 0, every style choice is hidden. Otherwise it
			// is shown.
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
