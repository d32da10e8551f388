/*
 * Governs an on/off property that only makes sense when EditAutocomplete equals 0 and IsPassword
 * is not true; outside that case the property is hidden and a true value is rejected. Within that
 * case, the default is true only for five AttType values. The resolver applies only to
 * non-read-only controls of ControlType 2 that are either not SD controls or in UserMode 1.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTAutocompleteResolver : HTMLATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValidResolver, IApplyResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returns true with value true only when all three tests pass. For example,
			// EditAutocomplete 0, IsPassword false and AttType 6 give true, while AttType 7 falls
			// through to false with false.
			if (TypedCompare(propertyBag, "EditAutocomplete", 0) == 0 && TypedCompare(propertyBag, "IsPassword", true) != 0 && (TypedCompare(propertyBag, "AttType", 4) == 0 || TypedCompare(propertyBag, "AttType", 6) == 0 || TypedCompare(propertyBag, "AttType", 12) == 0 || TypedCompare(propertyBag, "AttType", 5) == 0 || TypedCompare(propertyBag, "AttType", 13) == 0))
			{
				value = true;
				return true;
			}
			else
			{
				value = false;
				return false;
			}
		}
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return (TypedCompare(propertyBag, "EditAutocomplete", 0) == 0 && TypedCompare(propertyBag, "IsPassword", true) != 0);
		}
		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only a true value can be rejected, and exactly when the IsVisible condition fails,
			// so false is always accepted.
			return !(TypedCompare(propertyBag, value, true) == 0 && (TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || TypedCompare(propertyBag, "IsPassword", true) == 0));
		}
		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return (TypedCompare(propertyBag, "ReadOnly", true) != 0 && TypedCompare(propertyBag, "ControlType", 2) == 0 &&
					((TypedCompare(propertyBag, "idIsSDControl", false) == 0) || (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)));

		}
		#endregion
		private static string[] m_dependencies = new string[]{"EditAutocomplete", "IsPassword", "AttType", 
			"ReadOnly", "ControlType", "idIsSDControl"};
		public string[] GetDependencies() { return m_dependencies; }
	}
}
