/*
 * Resolver for the end event task roles; it adds only a null dependency list to its base class.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFTaskRolesResolver : EndEventResourceResolverBase
	{
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion IResolver Members
    }
}
