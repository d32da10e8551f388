/*
 * Makes PWFAttIsParameter default to true: GetDefaultValue ignores the bag, sets the boxed Boolean
 * true and returns true. GetDependencies returns null, so no context dependencies are declared.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RelevantDataPWFAttIsParameterResolver : RelevantDataResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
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
