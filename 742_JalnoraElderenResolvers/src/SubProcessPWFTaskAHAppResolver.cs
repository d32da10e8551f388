/*
 * Resolves visibility for a property: IsVisible ends in false on every call, so the property is
 * always hidden, and GetDependencies names PWFTaskAdHoc as the one property it depends on.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SubProcessPWFTaskAHAppResolver : SubProcessResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies =
		{
			"PWFTaskAdHoc",
		};

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, "PWFTaskAdHoc", true);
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
