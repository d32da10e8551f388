/*
 * Provides the timer-date text and declares PWFTimerDate as its one dependency.
 */
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class IntermediateEventPWFTimerDateTextResolver : IntermediateEventResourceResolverBase
    {
		static string[] m_dependencies = new string[] { "PWFTimerDate" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
