/*
 * Event resolver whose only added member is GetDependencies, which returns null. Everything else
 * comes from EventResourceResolverBase.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFTaskRolesResolver : EventResourceResolverBase
    {
        public string[] GetDependencies() {
        	return null;
        }
    }
}
