/*
 * Shows a property unless PWFTaskAdHoc compares equal to false. GetDependencies lists PWFTaskAdHoc
 * so the answer is tied to that property.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SubProcessPWFTaskAHHTMLAppResolver : SubProcessResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies =
			{
				"PWFTaskAdHoc",
			};

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
		{
			// A zero result from TypedCompare counts as a match; for example, PWFTaskAdHoc set to
			// false hides the property, and true shows it.
			if (TypedCompare(propertyBag, "PWFTaskAdHoc", false) == 0)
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
