/*
 * Resolver for a back-style flag that defaults to true. It is shown only for certain ControlType
 * and AttType values and applies only when the context UserMode is 0.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTBackStyleResolver : HTMLATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Declared dependencies; these are the two properties IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ControlType", "AttType" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden when every ControlType comparison in this chain is nonzero, that is, for any
			// value other than 0, 1, 2, 3, 4, 6 or 7.
			if (base.TypedCompare(propertyBag, "ControlType", 2) != 0 && base.TypedCompare(propertyBag, "ControlType", 0) != 0 && base.TypedCompare(propertyBag, "ControlType", 1) != 0 && base.TypedCompare(propertyBag, "ControlType", 3) != 0 && base.TypedCompare(propertyBag, "ControlType", 0) != 0 && base.TypedCompare(propertyBag, "ControlType", 4) != 0 && base.TypedCompare(propertyBag, "ControlType", 6) != 0 && base.TypedCompare(propertyBag, "ControlType", 7) != 0 && base.TypedCompare(propertyBag, "ControlType", 0) != 0 && base.TypedCompare(propertyBag, "ControlType", 2) != 0 && base.TypedCompare(propertyBag, "ControlType", 3) != 0 && base.TypedCompare(propertyBag, "ControlType", 4) != 0)
			{
				return false;
			}
			// Even with a listed control type, an AttType of 7 or 14 hides the property.
			if (base.TypedCompare(propertyBag, "AttType", 7) == 0 || base.TypedCompare(propertyBag, "AttType", 14) == 0)
				return false;
			return true;
		}

		#endregion
		#region IApplyResolver Member

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies only in UserMode 0, the one value for which HTMLATTAttIDResolver does not
			// apply.
			return (base.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0);
		}

		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
