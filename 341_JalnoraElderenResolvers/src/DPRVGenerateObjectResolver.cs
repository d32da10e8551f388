/*
 * Decides the default and the accepted values of a generate-object flag from the OBJ_IS_INTERFACE
 * property, which is its only declared dependency. The default and the validity check both test
 * OBJ_IS_INTERFACE against true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVGenerateObjectResolver : DPRVResourceResolverBase, IDefaultResolver, IValidResolver
    {
        /// <summary>
        /// OBJ_IS_INTERFACE is listed here because both methods read it.
        /// </summary>
        private static string[] m_dependencies = new string[] { "OBJ_IS_INTERFACE" };


		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A comparison result of 0 is treated as a match.
			if (TypedCompare(propertyBag, "OBJ_IS_INTERFACE", true) == 0)
			{
				// When OBJ_IS_INTERFACE matches true, the default is false and it is reported as
				// supplied.
				value = false;
				return true;
			}

			// Otherwise value is set to true, but the method returns false.
			value = true;
			return false;
		}

		#endregion

		#region IValidResolver Members
		
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// -> not support as GenerateObject "true" if OBJ_IS_INTERFACE == true
			if (TypedCompare(propertyBag, value, true) == 0
                && TypedCompare(propertyBag, "OBJ_IS_INTERFACE", true) == 0)
			{
				return false;
			}
			// A value is refused only when both comparisons report a match. Any other value is
			// accepted.
			return true;
		}

		#endregion

        #region IPropertyDependencies Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }
}
