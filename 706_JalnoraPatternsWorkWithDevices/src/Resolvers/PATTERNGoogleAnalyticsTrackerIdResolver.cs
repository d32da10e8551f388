using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	/// <summary>
	/// Visibility resolver for Property PATTERNGoogleAnalyticsTrackerId
	/// </summary>
    internal sealed class PATTERNGoogleAnalyticsTrackerIdResolver : ResolverBase, IVisibleResolver
    {
		/// <summary>
		/// This method determines the visibility of a property (actions can be Show, Hide, Disable, Enable).
		/// </summary>
		/// <param name="propertyBag">Object which contains all kind of information that is loaded or shown in the Properties Window.</param>
		/// <returns>True if the property is visible, false otherwise.</returns>
		public bool IsVisible(IPropertyBag propertyBag)
        {
			// Hidden on objects other than the main one; a missing IsMain is compared against
			// false.
			if ( TypedCompare(propertyBag, "IsMain", false) == 0 )
			{
				return false;
			}
			// Even on the main object, the tracker id only matters when analytics is turned on.
			if ( TypedCompare(propertyBag, "EnableAnalytics", false) == 0 )
			{
				return false;
			}
            return true;
        }

        /// <summary>
        /// This method returns the dependencies of the property.
        /// </summary>
        /// <returns>An array of properties names.</returns>
		public string[] GetDependencies()
		{
			// Listing both names makes the visibility re-evaluate whenever either property
			// changes.
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] 
		{
			"IsMain",
			"EnableAnalytics",
		};
	}
}
