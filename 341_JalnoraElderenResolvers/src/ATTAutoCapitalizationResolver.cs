/*
 * Supplies the auto-capitalization choice: three fixed named values and a default of "FirstWord".
 * Visibility comes from context alone. It applies when the bag describes a non-user control of
 * ControlType 2 with an AttType of 5, 13 or 8. Name and value lookups go through base helpers over
 * the same static table.
 */
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTAutoCapitalizationResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Each item pairs a stored value with its display text; the default "FirstWord" is one of
		/// these stored values.
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[]
		{
			new ValuesItem("None", "None"),
			new ValuesItem("FirstWord", "First word"),
			new ValuesItem("EachWord", "First letter of each word"),
		};

		private static string[] m_dependencies =
			new string[] { "ControlType", "IsUserControl", "AttType" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "FirstWord";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden whenever context UserMode is not "1" or FormType is "Text"; no bag property
			// is consulted.
			if ((CompareFromContext(propertyBag, "UserMode", "1") != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
			{
				return false;
			}
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "ControlType", 2) == 0) && (TypedCompare(propertyBag, "IsUserControl", false) == 0))
			{
				if ((TypedCompare(propertyBag, "AttType", 5) == 0) || (TypedCompare(propertyBag, "AttType", 13) == 0) || (TypedCompare(propertyBag, "AttType", 8) == 0))
				{
					return true;
				}
			}
			return false;
		}

		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// Returns the shared static array itself, whatever the bag holds.
		/// </summary>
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

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

}
