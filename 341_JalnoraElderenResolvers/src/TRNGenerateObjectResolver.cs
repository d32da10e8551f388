/*
 * Ties a boolean setting to OBJ_IS_INTERFACE. When that property is true, the default becomes
 * false and true is rejected as a value.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNGenerateObjectResolver: TRNResourceResolverBase, IDefaultResolver, IValidResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A default is reported only in this branch. Otherwise value is still set to true, but
			// false is returned.
			if (TypedCompare(propertyBag, "OBJ_IS_INTERFACE", true) == 0)
			{
				value = false;
				return true;
			}
			
			value = true;
			return false;
		}

		#endregion

        #region IValidResolver Members

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Example: value true while OBJ_IS_INTERFACE is true fails. Value false, or any value
            // while OBJ_IS_INTERFACE is false, passes.
            if (TypedCompare(propertyBag, value, true) == 0 && TypedCompare(propertyBag, "OBJ_IS_INTERFACE", true) == 0)
                return false;
            return true;
        }

        #endregion

        #region IDependsResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion

        private static string[] m_dependencies = new string[] { "OBJ_IS_INTERFACE" };
    }
}
