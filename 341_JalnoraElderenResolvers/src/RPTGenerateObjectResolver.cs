/*
 * Keeps a Boolean generate setting consistent with OBJ_IS_INTERFACE. When that property is true,
 * the default becomes false and IsValid rejects true. Otherwise the default is true.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTGenerateObjectResolver : RPTResourceResolverBase, IDefaultResolver, IValidResolver
	{
		private static string[] m_dependencies = new string[1]
	    {
		    "OBJ_IS_INTERFACE"
	    };

		#region IDefaultResolver Members

		/// <summary>
		/// In the fallback case it returns false, signalling that the default of true was not
		/// derived from OBJ_IS_INTERFACE.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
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

        /// <summary>
        /// A value is rejected only when both checks match: the value is true and OBJ_IS_INTERFACE
        /// is true.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (TypedCompare(propertyBag, value, true) == 0 && TypedCompare(propertyBag, "OBJ_IS_INTERFACE", true)==0)
                return false;
            return true;
		}

		#endregion

		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
