/*
 * Resolver for the lapse rule text. It defaults the value to an empty string and shows it only
 * while TypedCompare of PWFEventTimerLapseExprType against "R" gives 0. Both the type property and
 * PWFEventTimerLapseExprRule are listed as dependencies.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFEventTimerLapseExprRuleTxtResolver : EventResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is an empty string rather than null, and true is returned for every bag.
            value = "";
            return true;
        }

        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "PWFEventTimerLapseExprType", "R") != 0)
                return false;

            return true;
        }

		/// <summary>
		/// PWFEventTimerLapseExprRule is listed here although IsVisible reads only the type
		/// property.
		/// </summary>
		private static string[] m_dependencies = new string[]
        {
            "PWFEventTimerLapseExprRule",
			"PWFEventTimerLapseExprType"
        };
		
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
