/*
 * Supplies a false default for the case-sensitivity flag and decides visibility from context
 * alone. It applies only when every one of five conditions holds, mixing bag properties with the
 * context UserMode.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTCaseSensitiveResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies =
			new string[] { "ControlType", "EditAutocomplete", "IsUserControl", "DataSourceFromEdit" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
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
			// All five tests must pass: ControlType 2, EditAutocomplete anything but 0, context
			// UserMode "1", not a user control, and DataSourceFromEdit "Attributes". For example,
			// EditAutocomplete 0 rejects regardless of the rest.
			if ((TypedCompare(propertyBag, "ControlType", 2) == 0) &&
				(TypedCompare(propertyBag, "EditAutocomplete", 0) != 0) &&
				(CompareFromContext(propertyBag, "UserMode", "1") == 0) &&
				(TypedCompare(propertyBag, "IsUserControl", false) == 0) &&
				(TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0))
			{
				return true;
			}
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
