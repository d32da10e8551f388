/*
 * Makes the property applicable only when the context UserMode is 0 and ControlType is 3, which
 * the ControlType table labels Check Box. ControlType is its one declared dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTPROP_RNT_CAPTIONResolver : FORMATTResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "ControlType" };

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 &&
                this.TypedCompare(propertyBag, "ControlType", 3) == 0)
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
