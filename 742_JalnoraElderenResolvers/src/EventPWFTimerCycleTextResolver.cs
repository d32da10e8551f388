/*
 * Lists PWFTimerCycle as its single dependency. It supplies no default and no visibility rule of
 * its own.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFTimerCycleTextResolver : EventResourceResolverBase
    {
        private static string[] m_dependencies = new string[]
        {
			"PWFTimerCycle"
		};

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
