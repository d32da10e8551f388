/*
 * Decides when a color property is shown and whether it applies. IsVisible runs a chain of early
 * exits: fixed AttType values always hide it, and in UserMode 1 it is also hidden when Fill is
 * false or the control is an abstract layout control. IsApplicable rejects only a context FormType
 * of "Text".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTBackColorResolver :HTMLATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 7) == 0 || TypedCompare(propertyBag, "AttType", 14) == 0)
				return false;

			// Fill is listed in the dependencies because this hide rule reads it.
			if (TypedCompare(propertyBag, "Fill", false) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return false;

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
			// Every FormType except "Text" makes the property apply.
			return !(CompareFromContext(propertyBag, "FormType", "Text") == 0);
		}
		#endregion
		private static string[] m_dependencies = new string[]{"AttID", "AttType", "Fill", "IsAbstractLayoutControl"};
		public string[] GetDependencies() { return m_dependencies; }
	}
}
