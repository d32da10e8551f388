/*
 * Supplies a boolean default of false and keeps the property hidden, since IsVisible ends in false
 * on every call. GetDependencies names PWFTaskDead, which is the same dependency the
 * deadline-related resolvers declare.
 */
using Jalnora.Common.Properties;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SubProcessPWFTaskConAftDlnResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies =
		{
			"PWFTaskDead",
		};

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Boxed as bool, so the stored default is a Boolean and not a string code.
			value = false;
			return true;
		}

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, "PWFTaskDead", true);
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
