/*
 * Provides a numeric zoom property whose default is 100. It is visible in visual mode on non-text
 * forms and applicable only when EnableZoom is true in visual mode. EnableZoom is its only listed
 * dependency.
 */
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMMaxZoomResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "EnableZoom" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a boxed int, while the list-based resolvers here use string keys.
			value = 100;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext<UserModes>(propertyBag, PropertyNames.UserMode, UserModes.Visual) != 0 || TypedCompareFromContext(propertyBag, PropertyNames.FormType, UserControlFormType.Text) == 0)
				return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, PropertyNames.EnableZoom, true) == 0 &&
				TypedCompareFromContext<UserModes>(propertyBag, PropertyNames.UserMode, UserModes.Visual) == 0)
				return true;

			return false;
		}

		#endregion

		public string[] GetDependencies() { return m_dependencies; }
	}
}
