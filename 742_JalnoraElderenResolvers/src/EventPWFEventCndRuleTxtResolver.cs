/*
 * Resolver for the condition rule text. It defaults the value to an empty string and shows it only
 * while TypedCompare of PWFEventCndType against "R" gives 0. It lists the type property and
 * PWFEventCndRule as dependencies.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFEventCndRuleTxtResolver : EventResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is an empty string rather than null, and true is returned for every bag.
            value = "";
            return true;
        }

        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "PWFEventCndType", "R") != 0)
                return false;

            return true;
        }

		/// <summary>
		/// PWFEventCndRule is listed here even though IsVisible reads only PWFEventCndType.
		/// </summary>
		private static string[] m_dependencies = new string[]
        {
            "PWFEventCndRule",
			"PWFEventCndType"
        };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
