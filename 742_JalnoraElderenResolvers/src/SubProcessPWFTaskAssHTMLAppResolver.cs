/*
 * Shows a property only when PWFTaskAdHoc compares equal to true. This is the opposite test to the
 * resolvers that hide on a match with false, and GetDependencies lists PWFTaskAdHoc.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SubProcessPWFTaskAssHTMLAppResolver : SubProcessResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies =
		{
			"PWFTaskAdHoc",
		};

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any non-zero comparison result means PWFTaskAdHoc is not true, so the property
			// hides.
			if (TypedCompare(propertyBag, "PWFTaskAdHoc", true) != 0)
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
