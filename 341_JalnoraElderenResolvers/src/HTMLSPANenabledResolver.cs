/*
 * Defaults enabled to true and decides when the property applies, depending on idIsSDControl.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANenabledResolver : HTMLSPANResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsApplicable (IPropertyBag propertyBag)
		{
			// Either test is enough. An idIsSDControl of true makes enabled applicable in any
			// UserMode, otherwise only context UserMode 0 does. For example, idIsSDControl false
			// with UserMode 1 returns false.
			if (TypedCompare(propertyBag, "idIsSDControl", true) == 0)
				return true;
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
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
