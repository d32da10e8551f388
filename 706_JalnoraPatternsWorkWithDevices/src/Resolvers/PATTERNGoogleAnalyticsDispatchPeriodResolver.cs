using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	/// <summary>
	/// Default Value resolver for Property PATTERNGoogleAnalyticsDispatchPeriod
	/// </summary>
	internal sealed class PATTERNGoogleAnalyticsDispatchPeriodResolver : ResolverBase, IDefaultResolver, IVisibleResolver
    {
        /// <summary>
        /// This method returns the default value of a property. It is re-evaluated each time that the dependencies are changed.
        /// </summary>
        /// <param name="propertyBag">Object which contains all kind of information that is loaded or shown in the Properties Window.</param>
        /// <param name="value">Default value if set the property, null otherwise.</param>
        /// <returns>true if there is a default value, false otherwise.</returns>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
			// Fixed default of 1800, whatever the property bag holds; it is re-evaluated when
			// IsMain or EnableAnalytics changes, but the dependencies never alter it.
			value = 1800;
			return true;
        }

		/// <summary>
		/// This method determines the visibility of a property (actions can be Show, Hide, Disable, Enable).
		/// </summary>
		/// <param name="propertyBag">Object which contains all kind of information that is loaded or shown in the Properties Window.</param>
		/// <returns>True if the property is visible, false otherwise.</returns>
		public bool IsVisible(IPropertyBag propertyBag)
        {
			// Same rule as the tracker id: visible only on the main object with analytics enabled.
			if ( TypedCompare(propertyBag, "IsMain", false) == 0 )
			{
				return false;
			}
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
			// These dependencies drive both the visibility and the default-value re-evaluation.
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] 
		{
			"IsMain",
			"EnableAnalytics",
		};
	}
}
