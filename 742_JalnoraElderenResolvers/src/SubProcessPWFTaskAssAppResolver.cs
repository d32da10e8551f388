/*
 * Resolves visibility for a property: IsVisible ends in false on every call, so the property is
 * always hidden, while GetDependencies still names PWFTaskAdHoc as its one dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SubProcessPWFTaskAssAppResolver : SubProcessResourceResolverBase, IVisibleResolver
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
