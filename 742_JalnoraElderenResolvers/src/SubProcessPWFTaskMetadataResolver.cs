/*
 * Declares no dependencies and adds nothing beyond what SubProcessResourceResolverBase provides.
 */
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SubProcessPWFTaskMetadataResolver : SubProcessResourceResolverBase
	{

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
	}
}
