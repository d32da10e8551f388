/*
 * Resolver for the timer date text, which keeps its base's visibility and declares PWFTimerDate as
 * its single dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFTimerDateTextResolver : EndEventResourceResolverBase
	{
        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion IResolver Members

        #region Private

        static string[] m_dependencies = new string[] { "PWFTimerDate" };

        #endregion Private
	}
}
