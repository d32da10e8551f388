/*
 * Drives an autocomplete setting whose default, visibility and validity all hinge on
 * EditAutocomplete being 0 and IsPassword not being true. The default is true only for AttType 4,
 * 5, 6, 12 or 13 under that condition. In every other case the method returns false with a value
 * of false. IsValid rejects a true value whenever the visibility condition fails.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTAutocompleteResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValidResolver
	{
		private static string[] m_dependencies = new string[] { "EditAutocomplete", "IsPassword", "AttType", "ControlType", "idIsSDControl" };

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// For example, EditAutocomplete 0, IsPassword false and AttType 5 yield true; AttType
			// 7 falls through to false.
			if (TypedCompare(propertyBag, "EditAutocomplete", 0) == 0 && TypedCompare(propertyBag, "IsPassword", true) != 0)
				if (TypedCompare(propertyBag, "AttType", 4) == 0 || TypedCompare(propertyBag, "AttType", 6) == 0 ||
					TypedCompare(propertyBag, "AttType", 12) == 0 || TypedCompare(propertyBag, "AttType", 5) == 0 ||
					TypedCompare(propertyBag, "AttType", 13) == 0)
				{
					value = true;
					return true;
				}
			value = false;
			return false;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "EditAutocomplete", 0) != 0) || (TypedCompare(propertyBag, "IsPassword", true) == 0))
				return false;
			return true;

		}
		#endregion
		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
            // Here the value itself is compared with true, so a false value is accepted in every
            // case.
            if ((TypedCompare(propertyBag, value, true) == 0) && ((TypedCompare(propertyBag, "EditAutocomplete", 0) != 0) || (TypedCompare(propertyBag, "IsPassword", true) == 0)))
            {
                return false;
            }
			return true;
		}
		#endregion
		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The nested ifs act as one AND: the context ReadOnly must differ from "-1",
			// ControlType must be 2, and either idIsSDControl is false or the context UserMode is
			// "1".
			if (CompareFromContext(propertyBag, "ReadOnly", "-1") != 0)
				if (TypedCompare(propertyBag, "ControlType", 2) == 0)
					if (TypedCompare(propertyBag, "idIsSDControl", false) == 0 || CompareFromContext(propertyBag, "UserMode", "1") == 0)
						return true;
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
