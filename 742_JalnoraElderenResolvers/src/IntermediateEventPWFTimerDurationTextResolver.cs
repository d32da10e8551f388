/*
 * Provides the timer-duration text and declares PWFTimerDuration as its one dependency.
 */
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class IntermediateEventPWFTimerDurationTextResolver : IntermediateEventResourceResolverBase
    {
		static string[] m_dependencies = new string[] { "PWFTimerDuration" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
