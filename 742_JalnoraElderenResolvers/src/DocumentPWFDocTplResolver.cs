/*
 * Resolver for the template reference property; it adds only a null dependency list to its base
 * class.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DocumentPWFDocTplResolver : DocumentResourceResolverBase
	{
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion IResolver Members
    }
}
