/*
 * Provides the timer-cycle text and declares PWFTimerCycle as its single dependency.
 */
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class IntermediateEventPWFTimerCycleTextResolver : IntermediateEventResourceResolverBase
    {
		static string[] m_dependencies = new string[] { "PWFTimerCycle" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
