/*
 * Makes a password flag applicable only to ControlType 2, the single bag property it depends on.
 * It supplies no default and no visibility rule.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCIsPasswordResolver : FORMSFCResourceResolverBase, IApplyResolver
    {
        private static string[] m_dependencies = new string[]{
			"ControlType"};

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 2) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
