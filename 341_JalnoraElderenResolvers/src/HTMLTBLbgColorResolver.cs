/*
 * Decides whether the table bgColor property applies: it does outside edition mode, or whenever
 * IsAbstractLayoutControl is false. It declares IsAbstractLayoutControl as its dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLTBLbgColorResolver : HTMLTBLResourceResolverBase, IApplyResolver
    {
		private static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

		#region IApplyResolver Members

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Only UserMode InEdition together with IsAbstractLayoutControl true fails both tests
            // and returns false.
            if (TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.NotInEdition) == 0
                || TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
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
