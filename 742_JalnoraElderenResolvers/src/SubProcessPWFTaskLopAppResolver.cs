/*
 * Shows a property only when both of two conditions hold: PWFTaskLopType matches "S" and
 * PWFTaskLopCndType matches "P". GetDependencies lists both of these properties.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SubProcessPWFTaskLopAppResolver : SubProcessResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies =
		{
			"PWFTaskLopType",
			"PWFTaskLopCndType",
		};

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "PWFTaskLopType", "S") != 0)
			{
				return false;
			}

			// Example: LopType "S" with CndType "R" passes the first check and fails here, so the
			// property is hidden.
			if (TypedCompare(propertyBag, "PWFTaskLopCndType", "P") != 0)
			{
				return false;
			}

			return true;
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
