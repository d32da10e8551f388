/*
 * Supplies the rules for a boolean property whose default is always false. It is shown only when
 * the context's UserMode compares equal to 1 and FormType is not "Text". It applies in that same
 * UserMode for either of two kinds of control: a user control with dynamic values fed from
 * "Values", "Attributes" or "DataProvider", or a control whose ControlType is 4, 7, 0, 6 or 1.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTAddEmptyItemResolver : FORMATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Shared by every instance and filled once by the static constructor; GetDependencies
		/// hands out this same array each time.
		/// </summary>
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTAddEmptyItemResolver.m_dependencies;
		}

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			bool isVisible;
			// Hidden when UserMode differs from 1 or FormType equals "Text". The ternary reads
			// FormType only when UserMode matches.
			if ((base.TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ? true : base.TypedCompare(propertyBag, "FormType", "Text") == 0))
			{
				isVisible = false;
			}
			else
			{
				isVisible = true;
			}
			return isVisible;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			bool isApplicable;
			// The final UserMode test is joined by && to the whole either-or group, so neither
			// kind of control qualifies outside UserMode 1.
			if ((base.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 && (base.TypedCompare(propertyBag, "DataSourceFrom", "Values") == 0 || base.TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 || base.TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0) || (base.TypedCompare(propertyBag, "ControlType", 4) == 0 || base.TypedCompare(propertyBag, "ControlType", 7) == 0 || base.TypedCompare(propertyBag, "ControlType", 0) == 0 || base.TypedCompare(propertyBag, "ControlType", 6) == 0 || base.TypedCompare(propertyBag, "ControlType", 1) == 0)) && base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				isApplicable = true;
			}
			else
			{
				isApplicable = false;
			}
			return isApplicable;
		}

		static FORMATTAddEmptyItemResolver()
		{
			FORMATTAddEmptyItemResolver.m_dependencies = new string[]
			{
				"FormType",
				"IsUserControlWithDynamicValues",
				"DataSourceFrom",
				"ControlType"
			};
		}
	}
}
