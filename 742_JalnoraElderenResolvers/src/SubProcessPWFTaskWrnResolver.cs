/*
 * Supplies the text "0,0,0" as the default and keeps the property hidden, since IsVisible ends in
 * false on every call. GetDependencies names PWFTaskDead. The default matches the one used by the
 * deadline resolver.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SubProcessPWFTaskWrnResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies =
		{
			"PWFTaskDead",
		};

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "0,0,0";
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
