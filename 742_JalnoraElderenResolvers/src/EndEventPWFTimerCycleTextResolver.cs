/*
 * Resolver for the timer cycle text, which keeps its base's visibility and declares PWFTimerCycle
 * as its single dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFTimerCycleTextResolver : EndEventResourceResolverBase
	{
        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion IResolver Members

        #region Private

        static string[] m_dependencies = new string[] { "PWFTimerCycle" };

        #endregion Private
	}
}
