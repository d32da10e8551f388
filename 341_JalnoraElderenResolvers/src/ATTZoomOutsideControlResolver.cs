/*
 * Handles a zoom-outside-control setting that defaults to false and follows the same rules as the
 * zoom resolvers. It is shown only in context UserMode "1" when FormType is not "Text". It applies
 * only when EnableZoom is true in that mode.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTZoomOutsideControlResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "EnableZoom" };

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
			if (CompareFromContext(propertyBag, "UserMode", "1") != 0)
				return false;
			if (CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
		}
		#endregion
		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// For example, EnableZoom true with a UserMode other than "1" is not applicable.
			if (TypedCompare(propertyBag, "EnableZoom", true) == 0 && CompareFromContext(propertyBag, "UserMode", "1") == 0)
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
