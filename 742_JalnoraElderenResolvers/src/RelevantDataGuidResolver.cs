/*
 * Keeps the relevant-data Guid property hidden: IsVisible returns false for any property bag.
 * GetDependencies returns null, and resources come from RelevantDataResourceResolverBase.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RelevantDataGuidResolver : RelevantDataResourceResolverBase, IVisibleResolver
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
