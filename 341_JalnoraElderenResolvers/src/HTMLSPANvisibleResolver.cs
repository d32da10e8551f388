/*
 * Defaults visible to true and makes it applicable under context UserMode 0, or under UserMode 1
 * when idIsSDControl is true.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANvisibleResolver : HTMLSPANResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsApplicable (IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
				return true;
			// This differs from the enabled resolver, where idIsSDControl alone is enough. Here it
			// also needs UserMode 1, so any UserMode other than 0 or 1 returns false even when
			// idIsSDControl is true.
			if (TypedCompare(propertyBag, "idIsSDControl", true) == 0)
				if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
					return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[] { "idIsSDControl"};
	}
}
