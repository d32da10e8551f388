/*
 * Resolver for the timer duration text, which keeps its base's visibility and declares
 * PWFTimerDuration as its single dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFTimerDurationTextResolver : EndEventResourceResolverBase
	{
        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion IResolver Members

        #region Private

        static string[] m_dependencies = new string[] { "PWFTimerDuration" };

        #endregion Private
	}
}
