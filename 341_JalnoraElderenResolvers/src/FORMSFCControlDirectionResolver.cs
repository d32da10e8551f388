/*
 * Resolves a two-choice property for ControlType 1 controls. It supplies a default, visibility and
 * applicability, and a fixed name/value table. GetValues returns the static table itself, while
 * GetValueFromName and GetNameFromValue pass it to the base class lookups.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCControlDirectionResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// The value is 1, the "Vertical" entry of m_values, in both branches. The return reports
		/// whether that default applies, which happens only when isVariable matches true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = 1;
				return true;
			}

			value = 1;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0)
				return false;

			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// ControlType 1 alone is not enough: UserMode in the context must match 1 and
			// IsUserControl must match false.
			if (TypedCompare(propertyBag, "ControlType", 1) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
				return true;

			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		// Other methods...
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Returns false whatever the bag holds.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		// Fields...

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(0, "Horizontal"),
			new ValuesItem(1, "Vertical")
		};

		private static string[] m_dependencies = new string[]
		{
			"FormType",
			"ControlType",
			"IsUserControl",
			"isVariable"
		};
	}
}
