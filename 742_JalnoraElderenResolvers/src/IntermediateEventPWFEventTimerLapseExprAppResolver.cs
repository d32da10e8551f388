/*
 * Shows the lapse-expression procedure property only while PWFEventTimerLapseExprType compares
 * equal to "P", with that type as its single dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class IntermediateEventPWFEventTimerLapseExprAppResolver : IntermediateEventResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
			// The "R" rule choice, or any other value, hides it.
			if (TypedCompare(propertyBag, "PWFEventTimerLapseExprType", "P") != 0)
			    return false;

			return true;
		}

        static string[] m_dependencies = new string[] { "PWFEventTimerLapseExprType" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
