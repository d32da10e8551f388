/*
 * Decides visibility and applicability of a color property that has no default or value list.
 * IsVisible hides it for AttType 7, 14, 92, 93 and 102 through 105, and for abstract layout
 * controls in UserMode 1. IsApplicable rejects only a context FormType of "Text".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTForeColorResolver :HTMLATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 7) == 0 || TypedCompare(propertyBag, "AttType", 14) == 0)
				return false;
			// Fill is not consulted here, so a control with Fill false still shows this property.
			if (TypedCompare(propertyBag, "IsAbstractLayoutControl", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 93) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 92) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 102) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 103) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 104) == 0) return false;
			if (TypedCompare(propertyBag, "AttType", 105) == 0) return false;
			return true;
		}
			
		#endregion
		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return !(CompareFromContext(propertyBag, "FormType", "Text") == 0);
		}
		#endregion
		private static string[] m_dependencies = new string[]{"AttID", "AttType", "IsAbstractLayoutControl"};
		public string[] GetDependencies() { return m_dependencies; }
	}
}
