using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	/// <summary>
	/// Visibility resolver for Property PATTERNidINAPPPUBLICKEY
	/// </summary>
	internal sealed class PATTERNidINAPPPUBLICKEYResolver : ResolverBase, IVisibleResolver
    {
		/// <summary>
		/// This method determines the visibility of a property (actions can be Show, Hide, Disable, Enable).
		/// </summary>
		/// <param name="propertyBag">Object which contains all kind of information that is loaded or shown in the Properties Window.</param>
		/// <returns>True if the property is visible, false otherwise.</returns>
		public bool IsVisible(IPropertyBag propertyBag)
        {
			// Only the main object shows this key; unlike the analytics settings, no other flag
			// affects it.
			if ( TypedCompare(propertyBag, "IsMain", false) == 0 )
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
			// Only IsMain affects visibility, so it is the only dependency.
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] 
		{
			"IsMain",
		};
	}
}
