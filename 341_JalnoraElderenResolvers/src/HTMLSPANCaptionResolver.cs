/*
 * Keeps Caption hidden and checks its value: under context UserMode 1 an empty or null caption is
 * rejected, and under any other UserMode every value passes.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANCaptionResolver : HTMLSPANResourceResolverBase, IVisibleResolver, IValidResolver
	{
		public bool IsVisible (IPropertyBag propertyBag)
		{
			return false;
		}

		public bool IsValid (IPropertyBag propertyBag, object value)
		{
			// Empty and null are tested separately, the empty string with a typed comparison and
			// null with an untyped one.
			if ((TypedCompare(propertyBag, value, "") == 0) && (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0))
				return false;
			if ((Compare(propertyBag, value, null) == 0) && (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0))
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[] { "Event", "CaptionExpression"};
	}
}
