/*
 * Resolver for the operator task name. GetDefaultValue ignores the property bag, sets an empty
 * string and returns true. Unlike the description resolver it does not implement IVisibleResolver,
 * and GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class OperatorPWFTaskNameResolver : OperatorResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		#endregion

        #region IResolver Members
        /// <summary>
        /// Gets the context dependencies.
        /// </summary>
        /// <returns>The context dependencies.</returns>
        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

}
