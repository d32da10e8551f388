/*
 * Shows a property only while PWFTaskVisType matches "R". Because that property defaults to "A",
 * this property starts out hidden, and GetDependencies lists PWFTaskVisType.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SubProcessSecurityInHistoryRolesResolver : SubProcessResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies =
		{
			"PWFTaskVisType",
		};

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
		{
			// "N", "A" and "T" all give a non-zero result here and hide the property.
			if (TypedCompare(propertyBag, "PWFTaskVisType", "R") != 0)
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
