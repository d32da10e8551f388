/*
 * Hides the ResolversTrigger property: IsVisible returns false whatever bag it is given.
 * GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class OperatorResolversTriggerResolver : OperatorResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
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
