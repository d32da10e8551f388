/*
 * Chooses a boolean default from the context's PWFTaskType rather than from a property in the bag,
 * which is why GetDependencies returns null.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SubProcessPWFTaskVisibleResolver : SubProcessResourceResolverBase, IDefaultResolver
	{

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A match with "N" gives false with a true return; any other type gives true but
			// returns false, so the two outcomes differ in the return value as well as in the out
			// value.
			if (TypedCompareFromContext(propertyBag, "PWFTaskType", "N") == 0)
			{
				value = false;
                return true;
			}
			value = true;
			return false;
		}
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
	}
}
