/*
 * Event resolver that adds only GetDependencies, which returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common;

using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFEventTriggerResolver : EventResourceResolverBase
    {
        public string[] GetDependencies() {
        	return null;
        }
    }
}
