/*
 * Supplies a boolean default of false and keeps the property hidden, since IsVisible ends in false
 * on every call. GetDependencies names PWFTaskDead. The time-unit resolver lists this property as
 * one of its own dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SubProcessPWFTaskSbmCalResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies =
		{
			"PWFTaskDead",
		};

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            TypedCompare(propertyBag, "PWFTaskDead", false);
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
